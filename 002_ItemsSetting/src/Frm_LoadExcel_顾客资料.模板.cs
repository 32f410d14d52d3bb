/*
 * Checks and reads customer data for an import form. Check_条码唯一性及名称重复 walks the rows of dgv_Main
 * and compares each row's key and name with the stored records from db_Customer and with the other
 * rows of the grid. A duplicate name blocks the import. A duplicate key only asks the user to
 * confirm. ReadXml_顾客资料 turns an XML file into a DataTable: the first index group of values gives
 * the column headers, and each later group gives one data row. The button handler opens a file
 * from the application folder. The progress window field _frm_进度条 is created and then cleared
 * inside the check.
 */
using Frame;
using Parameters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// Column names, filter fragments and message texts below are all obtained by passing a
        /// number to this helper.
        /// </summary>
        private static string GetString(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Check_条码唯一性及名称重复()
        {
            string str_名称 = "";
            string str_已有重名 = "";
            string str_文件内重名 = "";
            int n重复编号 = 0;
            DataTable table = null;
            // If SelectAll returns null, table stays null and every stored-record check is
            // skipped. That includes the in-file key check, which sits inside the table block, so
            // only in-file name repeats are still caught.
            DataSet set = new db_Customer().SelectAll();
            if (set != null)
            {
                table = set.Tables[0];
            }
            // A progress window is shown only above 100 rows, so exactly 100 rows show none.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条._str_标题 = GetString(112494);
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            Dictionary<string, string> dic_名称 = new Dictionary<string, string>();
            Dictionary<string, string> dic_编号 = new Dictionary<string, string>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // The key is trimmed but the name is not, so "Ann " and "Ann" count as different
                // names.
                string key = dgv_Main.Rows[i].Cells[GetString(111946)].Value.ToString().Trim();
                str_名称 = dgv_Main.Rows[i].Cells[GetString(96002)].Value.ToString();
                if (table != null)
                {
                    // Apostrophes are doubled so the value fits inside a quoted DataTable.Select
                    // filter; for example, O'Neil becomes O''Neil.
                    DataRow[] rowArray = table.Select(GetString(112522) + key.Replace("'", "''") + GetString(97084));
                    if (rowArray != null && rowArray.Length != 0)
                    {
                        // A code already stored adds one to n重复编号 for every matching stored row.
                        // These rows are not rejected here; they lead to the OK/Cancel prompt at
                        // the end.
                        n重复编号 += rowArray.Length;
                    }
                    else
                    {
                        // A key is checked against earlier rows only when no stored row matches.
                        // For example, a key that is not stored and appears three times adds 2:
                        // the first occurrence is remembered and the other two each add one.
                        string str1 = "";
                        if (dic_编号.TryGetValue(key, out str1))
                        {
                            n重复编号++;
                        }
                        else
                        {
                            dic_编号.Add(key, "");
                        }
                    }
                }
                // An empty name skips the name checks and also the progress update for that row.
                if (str_名称 == "")
                {
                    continue;
                }
                if (table != null)
                {
                    DataRow[] rowArray2 = table.Select(GetString(112540) + str_名称.Replace("'", "''") + GetString(97084));
                    if (rowArray2 != null && rowArray2.Length != 0)
                    {
                        string str5 = str_已有重名;
                        string[] strArray = new string[6];
                        strArray[0] = str5;
                        strArray[1] = GetString(97090);
                        // i + 2 turns the zero-based grid index into a spreadsheet row number.
                        // This assumes one header row, so grid row 0 is reported as row 2.
                        strArray[2] = (i + 2).ToString();
                        strArray[3] = GetString(112552);
                        strArray[4] = str_名称;
                        strArray[5] = GetString(107910);
                        str_已有重名 = string.Concat(strArray);
                    }
                }
                string str6 = "";
                if (dic_名称.TryGetValue(str_名称, out str6))
                {
                    // Only the later occurrence of a repeated name is reported. For names at grid
                    // rows 0 and 3, only row 5 is listed.
                    str_文件内重名 = str_文件内重名 + GetString(97120) + (i + 2).ToString() + GetString(112552);
                }
                else
                {
                    dic_名称.Add(str_名称, "");
                }
                // The window exists only when the 100-row threshold was passed, so a null check
                // replaces a second row count.
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                }
            }
            if (_frm_进度条 != null)
            {
                // The field is reset to null so that a later call does not treat a closed window
                // as still open.
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            string message = "";
            if (str_已有重名 != "")
            {
                message = str_已有重名 + GetString(112558);
            }
            if (str_文件内重名 != "")
            {
                message = message + str_文件内重名 + GetString(112584);
            }
            // Any name problem returns false at this point, so the key prompt below is never
            // reached in that case.
            if (message != "")
            {
                MessageBox.Show(message, GetString(2882), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Short-circuit evaluation means no prompt appears when the count is zero. OK accepts
            // the duplicate keys and returns true.
            if (n重复编号 != 0 && MessageBox.Show(GetString(112604) + n重复编号.ToString() + GetString(112628), GetString(105270), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable ReadXml_顾客资料(string str_XmlFilePath)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, Load does not fetch external resources such as DTDs.
            document.XmlResolver = null;
            document.Load(str_XmlFilePath);
            MemoryStream stream = new MemoryStream();
            // The parsed document is written to memory and read back so that DataSet.ReadXml can
            // infer its tables from it.
            document.Save(stream);
            stream.Position = 0L;
            DataSet ds = new DataSet();
            ds.ReadXml(stream);
            // The relations ReadXml inferred are removed, and a single named relation is added
            // that joins the two tables on a column of the same name.
            ds.Relations.Clear();
            ds.Relations.Add(GetString(97426), ds.Tables[GetString(97448)].Columns[GetString(97460)], ds.Tables[GetString(97478)].Columns[GetString(97460)]);
            DataTable dt_明细 = new DataTable(GetString(97490));
            dt_明细.Columns.Add(GetString(97460));
            dt_明细.Columns.Add(GetString(97510));
            dt_明细.Columns.Add(GetString(97526));
            dt_明细.Columns.Add(GetString(97538));
            // Id and index are taken by position from columns 0 and 1. If there are several child
            // rows, only the last child's name and value survive; with none, both stay empty.
            foreach (DataRow row in ds.Relations[GetString(97426)].ParentTable.Rows)
            {
                string str_Id = row[0].ToString();
                string str_Index = row[1].ToString();
                string str_Name = "";
                string str_Value = "";
                DataRow[] childRows = row.GetChildRows(GetString(97426));
                foreach (DataRow childRow in childRows)
                {
                    str_Name = childRow[0].ToString();
                    str_Value = childRow[1].ToString();
                }
                object[] values = new object[4];
                values[0] = str_Id;
                values[1] = str_Index;
                values[2] = str_Name;
                values[3] = str_Value;
                dt_明细.Rows.Add(values);
            }
            ArrayList arr值 = new ArrayList();
            DataTable table = new DataTable();
            int n组号 = 0;
            // The index must parse as an integer, and grouping works only when indexes start at 0
            // and rise by one. For example, indexes 0,0,1,1,2,2 with values A,B,x,y,p,q give
            // columns A and B and rows [x,y] and [p,q].
            for (int x = 0; x < dt_明细.Rows.Count; x++)
            {
                string str_Index = dt_明细.Rows[x][1].ToString();
                string str_Value = dt_明细.Rows[x][3].ToString();
                // Rows arrive ordered by row index, so a change of index ends the current row. The
                // row still open when the loop ends is written after the loop.
                if (n组号 == Convert.ToInt32(str_Index))
                {
                    arr值.Add(str_Value);
                    continue;
                }
                if (n组号 == 0)
                {
                    for (int i = 0; i < arr值.Count; i++)
                    {
                        // Repeated header text makes Columns.Add throw a DuplicateNameException.
                        table.Columns.Add(arr值[i].ToString());
                    }
                }
                else
                {
                    // A group with more values than there are columns makes Rows.Add throw; a
                    // shorter group leaves the remaining cells null.
                    table.Rows.Add(arr值.ToArray());
                }
                arr值.Clear();
                n组号++;
                arr值.Add(str_Value);
            }
            if (arr值.Count > 0)
            {
                if (n组号 == 0)
                {
                    for (int i = 0; i < arr值.Count; i++)
                    {
                        table.Columns.Add(arr值[i].ToString());
                    }
                }
                else
                {
                    table.Rows.Add(arr值.ToArray());
                }
            }
            // Empty input returns a table with no columns, and a header-only file returns columns
            // but no rows.
            return table;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string str = Application.StartupPath + GetString(112646);
                if (File.Exists(str))
                {
                    // Exceptions thrown by Process.Start are caught below and produce a different
                    // message from the one for a missing file.
                    Process.Start(str);
                }
                else
                {
                    MessageBox.Show(GetString(97654));
                }
            }
            catch (Exception)
            {
                MessageBox.Show(GetString(97682));
            }
        }
    }
}
