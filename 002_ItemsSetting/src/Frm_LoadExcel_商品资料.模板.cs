/*
 * A partial class for an Excel import form for product data. It opens a bundled template and
 * re-reads the chosen Excel file. It marks required product names in the grid, and rebuilds a
 * DataTable from saved XML. In that XML, the group with index 0 supplies the column names and each
 * later group supplies one data row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Diagnostics;

using System.Xml;
using System.Collections;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template path is fixed relative to the executable folder. A missing file and
                // any exception show the same message.
                string str_TempFilePath = Application.StartupPath + "\\模板\\商品资料模板.xls";
                if (File.Exists(str_TempFilePath))
                {
                    // The .xls file is opened through the shell's file association, so the result
                    // depends on the program installed for that extension.
                    System.Diagnostics.Process.Start(str_TempFilePath);
                    return;
                }
                MessageBox.Show("打开文件夹失败，请与管理员联系。");
            }
            catch (Exception)
            {
                MessageBox.Show("打开文件夹失败，请与管理员联系。");
            }
        }

        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int s = 0;
            int c = 0;
            // The check runs only while the last row paints, so the whole grid is scanned once per
            // repaint pass rather than once per row.
            if (e.RowIndex != dgv_Main.Rows.Count - 1)
                return;
            for (s = 0; s < dgv_Main.Rows.Count; s++)
            {
                if (!is必填分类(s))
                    continue;
                // Convert.ToInt32 turns a null cell into 0, so an unset count is treated as
                // missing and the name turns red.
                c = Convert.ToInt32(dgv_Main.Rows[s].Cells["商品名称_必填"].Value);
                if (c > 0)
                    continue;
                dgv_Main.Rows[s].Cells["商品名称"].Style.ForeColor = Color.Red;
            }
        }

        private void btn_重新读取_Click(object sender, EventArgs e)
        {
            if (File.Exists(txt_Excel文件路径.Text))
            {
                do_读取excel(txt_Excel文件路径.Text);
            }
            else
            {
                // If the path no longer exists, the text box is unlocked so the user can type a
                // valid path.
                txt_Excel文件路径.ReadOnly = false;
            }
        }

        /// <summary>
        /// 读取保存后的商品资料xml文件
        /// </summary>
        /// <param name="str_XmlFilePath"></param>
        private DataTable ReadXml_商品资料(string str_XmlFilePath)
        {
            DataTable table = null;
            XmlDocument doc = null;
            System.IO.MemoryStream stream;
            DataSet ds = null;
            DataTable dt_明细 = null;
            ArrayList arr值 = null;
            int x = 0;
            int n组号 = 0;
            doc = new XmlDocument();
            // A null resolver stops the loader from fetching external entities or DTDs referenced
            // by the file.
            doc.XmlResolver = null;
            doc.Load(str_XmlFilePath);
            stream = new System.IO.MemoryStream();
            doc.Save(stream);
            stream.Position = 0L;
            ds = new DataSet();
            ds.ReadXml(stream);
            // The inferred relations are replaced by one explicit parent-child link on 商品资料_Id
            // between the 商品资料 and Table tables.
            ds.Relations.Clear();
            ds.Relations.Add("商品资料_Table", ds.Tables["商品资料"].Columns["商品资料_Id"], ds.Tables["Table"].Columns["商品资料_Id"]);

            dt_明细 = new DataTable("商品资料");
            dt_明细.Columns.Add("商品资料_Id");
            dt_明细.Columns.Add("Index");
            dt_明细.Columns.Add("Name");
            dt_明细.Columns.Add("Value");
            foreach (DataRow row in ds.Relations["商品资料_Table"].ParentTable.Rows)
            {
                string str_Id = row[0].ToString();
                string str_Index = row[1].ToString();
                string str_Name = "";
                string str_Value = "";
                // Only the last child row's name and value survive this loop. A parent with no
                // children gets empty strings.
                foreach (DataRow row2 in row.GetChildRows("商品资料_Table"))
                {
                    str_Name = row2[0].ToString();
                    str_Value = row2[1].ToString();
                }
                dt_明细.Rows.Add(new object[] { str_Id, str_Index, str_Name, str_Value });
            }
            dt_明细.Select("", "Index");

            table = new DataTable();
            arr值 = new ArrayList();
            n组号 = 0;
            for (x = 0; x < dt_明细.Rows.Count; x++)
            {
                string str_Index = dt_明细.Rows[x][1].ToString();
                string str_Value = dt_明细.Rows[x][3].ToString();
                // The group counter grows by one on each index change, so indexes 0,0,1,1 give two
                // groups. Index 0 becomes the header and index 1 becomes one row. A non-numeric
                // index throws.
                if (n组号 != Convert.ToInt32(str_Index))
                {
                    Add分组(table, arr值, n组号);
                    arr值.Clear();
                    n组号++;
                }
                arr值.Add(str_Value);
            }
            // The final group is flushed after the loop, because no later index change triggers
            // it.
            Add分组(table, arr值, n组号);
            return table;
        }

        /// <summary>
        /// 第一组作为列名，其余各组作为数据行
        /// </summary>
        private void Add分组(DataTable table, ArrayList arr值, int n组号)
        {
            // Adding a duplicate column name throws a DuplicateNameException.
            if (n组号 == 0)
            {
                for (int i = 0; i < arr值.Count; i++)
                {
                    table.Columns.Add(arr值[i].ToString());
                }
            }
            else
            {
                // A group with more values than there are columns makes Rows.Add throw.
                table.Rows.Add(arr值.ToArray());
            }
        }
    }
}
