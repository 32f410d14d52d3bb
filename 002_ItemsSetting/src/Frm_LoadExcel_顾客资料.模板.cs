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
        private static string GetString(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Check_条码唯一性及名称重复()
        {
            string str2 = "";
            string str4 = "";
            string str3 = "";
            int num = 0;
            DataTable table = null;
            DataSet set = (DataSet)new db_Customer().SelectAll();
            if (set != null)
            {
                table = set.Tables[0];
            }
            // The progress window only appears for more than 100 rows, which is why every use of
            // it checks for null.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条._str_标题 = GetString(112494);
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            for (int num2 = 0; num2 < dgv_Main.Rows.Count; num2++)
            {
                // Code and name are read with Value.ToString(), so an empty cell holding null
                // throws here. Only the code is trimmed before it is compared.
                string key = dgv_Main.Rows[num2].Cells[GetString(111946)].Value.ToString().Trim();
                str2 = dgv_Main.Rows[num2].Cells[GetString(96002)].Value.ToString();
                if (table != null)
                {
                    DataRow[] rowArray = table.Select(GetString(112522) + key.Replace("'", "''") + GetString(97084));
                    if (rowArray != null && rowArray.Length != 0)
                    {
                        // A code already stored adds one to num for every matching stored row.
                        // These rows are not rejected here; they lead to the OK/Cancel prompt at
                        // the end.
                        num += rowArray.Length;
                    }
                    else
                    {
                        string str1 = "";
                        // A code that repeats within the file counts once for each repeat after
                        // the first, but only if it is not already stored.
                        if (dictionary.TryGetValue(key, out str1))
                        {
                            num++;
                        }
                        else
                        {
                            dictionary.Add(key, "");
                        }
                    }
                }
                // An empty name skips the name checks and also the progress update for that row.
                if (str2 == "")
                {
                    continue;
                }
                if (table != null)
                {
                    DataRow[] rowArray2 = table.Select(GetString(112540) + str2.Replace("'", "''") + GetString(97084));
                    if (rowArray2 != null && rowArray2.Length != 0)
                    {
                        string str5 = str4;
                        string[] strArray = new string[6];
                        strArray[0] = str5;
                        strArray[1] = GetString(97090);
                        // num2 + 2 turns the zero-based grid index into a spreadsheet row number.
                        // This assumes one header row, so grid row 0 is reported as row 2.
                        strArray[2] = (num2 + 2).ToString();
                        strArray[3] = GetString(112552);
                        strArray[4] = str2;
                        strArray[5] = GetString(107910);
                        str4 = string.Concat(strArray);
                    }
                }
                string str6 = "";
                if (dictionary2.TryGetValue(str2, out str6))
                {
                    str3 = str3 + GetString(97120) + (num2 + 2).ToString() + GetString(112552);
                }
                else
                {
                    dictionary2.Add(str2, "");
                }
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, num2);
                }
            }
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            string message = "";
            if (str4 != "")
            {
                message = str4 + GetString(112558);
            }
            if (str3 != "")
            {
                message = message + str3 + GetString(112584);
            }
            // A name clash, either with a stored customer or inside the file, blocks the import
            // outright, even before duplicate codes are asked about.
            if (message != "")
            {
                MessageBox.Show(message, GetString(2882), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (num != 0 && MessageBox.Show(GetString(112604) + num.ToString() + GetString(112628), GetString(105270), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable ReadXml_顾客资料(string str_XmlFilePath)
        {
            XmlDocument document = new XmlDocument();
            // Setting XmlResolver to null keeps the loader from fetching any external DTD or
            // entity the file names.
            document.XmlResolver = null;
            document.Load(str_XmlFilePath);
            // The document is saved to memory and read back so that DataSet.ReadXml infers its
            // tables from the parsed XML rather than from the raw file.
            MemoryStream w = new MemoryStream();
            document.Save(w);
            w.Position = 0L;
            DataSet ds = new DataSet();
            ds.ReadXml(w);
            // Relations inferred by ReadXml are dropped and replaced by a single relation on the
            // shared key column, which drives the grouping below.
            ds.Relations.Clear();
            ds.Relations.Add(GetString(97426), ds.Tables[GetString(97448)].Columns[GetString(97460)], ds.Tables[GetString(97478)].Columns[GetString(97460)]);
            DataTable table = new DataTable(GetString(97490));
            table.Columns.Add(GetString(97460));
            table.Columns.Add(GetString(97510));
            table.Columns.Add(GetString(97526));
            table.Columns.Add(GetString(97538));
            foreach (DataRow row in ds.Relations[GetString(97426)].ParentTable.Rows)
            {
                string str = row[0].ToString();
                string str2 = row[1].ToString();
                string str3 = "";
                string str4 = "";
                DataRow[] childRows = row.GetChildRows(GetString(97426));
                // When a parent row has several child rows, only the last child's two values are
                // kept.
                foreach (DataRow childRow in childRows)
                {
                    str3 = childRow[0].ToString();
                    str4 = childRow[1].ToString();
                }
                object[] values = new object[4];
                values[0] = str;
                values[1] = str2;
                values[2] = str3;
                values[3] = str4;
                table.Rows.Add(values);
            }
            ArrayList list = new ArrayList();
            DataTable table2 = new DataTable();
            int num = 0;
            for (int num2 = 0; num2 < table.Rows.Count; num2++)
            {
                string str = table.Rows[num2][1].ToString();
                string str5 = table.Rows[num2][3].ToString();
                // Rows arrive ordered by row index, so a change of index ends the current row. The
                // row still open when the loop ends is written after the loop.
                if (num == Convert.ToInt32(str))
                {
                    list.Add(str5);
                    continue;
                }
                // The first completed group in the sheet is taken as the column headers. Every
                // later group becomes a data row, so a row with more cells than there are headers
                // fails in Rows.Add.
                if (num == 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        table2.Columns.Add(list[i].ToString());
                    }
                }
                else
                {
                    table2.Rows.Add(list.ToArray());
                }
                list.Clear();
                num++;
                list.Add(str5);
            }
            if (list.Count > 0)
            {
                if (num == 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        table2.Columns.Add(list[i].ToString());
                    }
                }
                else
                {
                    table2.Rows.Add(list.ToArray());
                }
            }
            return table2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string str = Application.StartupPath + GetString(112646);
                if (File.Exists(str))
                {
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
