/*
 * Reads an XML file with Row and Cell tables into a DataTable of supplier data, and opens the
 * supplier template workbook. ReadXml_供应商资料 loads the XML into a DataSet and links Row to Cell by
 * Row_Id. It flattens each Row into one record, then regroups the records by template row: group 0
 * gives column names, and each later group gives one data row. The button handler opens the
 * template file with the shell, and Dispose releases the components container.
 */
namespace ItemsSetting
{
    using DevComponents.DotNetBar;
    using Frame;
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        private DataTable ReadXml_供应商资料(string str_XmlFilePath)
        {
            XmlDocument document;
            MemoryStream stream;
            DataSet ds;
            DataTable dt_明细;
            DataTable table;
            string str_Id;
            string str_Index;
            string str_Name;
            string str_Value;
            DataRow row;
            object[] values;
            ArrayList arr值;
            int n组号;
            int x;
            string str_模板行;
            string str_信息行;
            DataRow[] childRows;
            int i;
            document = new XmlDocument();
            document.Load(str_XmlFilePath);
            stream = new MemoryStream();
            // Saving to a memory stream lets DataSet.ReadXml infer tables from the loaded
            // document. The position must be reset to 0, or ReadXml would start reading at the end
            // of the stream.
            document.Save(stream);
            stream.Position = 0L;
            ds = new DataSet();
            ds.ReadXml(stream);
            // Replaces whatever relations ReadXml inferred with one named Row_Cell. This requires
            // tables named Row and Cell, each with a Row_Id column.
            ds.Relations.Clear();
            ds.Relations.Add("Row_Cell", ds.Tables["Row"].Columns["Row_Id"], ds.Tables["Cell"].Columns["Row_Id"]);
            dt_明细 = new DataTable("ITEM_SUPPLIER");
            dt_明细.Columns.Add("Row_Id");
            dt_明细.Columns.Add("模板行");
            dt_明细.Columns.Add("供应商代码");
            dt_明细.Columns.Add("信息行");
            // The parent table is the Row table. Its fields are read by position, so the Row's
            // first column gives the id and its second gives the template-row index.
            foreach (DataRow row2 in ds.Relations["Row_Cell"].ParentTable.Rows)
            {
                str_Id = row2[0].ToString();
                str_Index = row2[1].ToString();
                str_Name = "";
                str_Value = "";
                childRows = row2.GetChildRows("Row_Cell");
                // Each pass overwrites str_Name and str_Value, so only the last Cell of a Row is kept.
                for (i = 0; i < childRows.Length; i++)
                {
                    row = childRows[i];
                    str_Name = row[0].ToString();
                    str_Value = row[1].ToString();
                }
                // Fills Row_Id, 模板行, 供应商代码 and 信息行 in that order, from the Row's id and index and
                // the last cell's first and second fields.
                values = new object[4];
                values[0] = str_Id;
                values[1] = str_Index;
                values[2] = str_Name;
                values[3] = str_Value;
                dt_明细.Rows.Add(values);
            }
            arr值 = new ArrayList();
            table = new DataTable();
            n组号 = 0;
            for (x = 0; x < dt_明细.Rows.Count; x++)
            {
                str_模板行 = dt_明细.Rows[x][1].ToString();
                str_信息行 = dt_明细.Rows[x][3].ToString();
                // Groups consecutive rows by 模板行, which must match the counter n组号 and parse as an
                // integer, or Convert throws. For 模板行 values 0,0,1,1,2, the two 0 rows become
                // headers, and the 1 rows become a data row once the 2 arrives.
                if (n组号 == Convert.ToInt32(str_模板行))
                {
                    arr值.Add(str_信息行);
                    continue;
                }
                if (n组号 == 0)
                {
                    for (i = 0; i < arr值.Count; i++)
                    {
                        // Header values become column names. A repeated value would make
                        // Columns.Add throw.
                        table.Columns.Add(arr值[i].ToString());
                    }
                }
                else
                {
                    // Values fill columns left to right. A group shorter than the header leaves
                    // the remaining fields empty, while a longer one makes Rows.Add throw.
                    table.Rows.Add(arr值.ToArray());
                }
                arr值.Clear();
                n组号++;
                arr值.Add(str_信息行);
            }
            // The last group has no following row to close it, so it is added here.
            if (arr值.Count > 0)
            {
                if (n组号 == 0)
                {
                    for (i = 0; i < arr值.Count; i++)
                    {
                        table.Columns.Add(arr值[i].ToString());
                    }
                }
                else
                {
                    table.Rows.Add(arr值.ToArray());
                }
            }
            return table;
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string path = Application.StartupPath + "\\模板\\供应商资料模板.xls";
                if (!File.Exists(path))
                {
                    // A missing file gets its own message, kept apart from a failure to open it.
                    MessageBox.Show("模板不存在!");
                }
                else
                {
                    // Opens the .xls with whatever program the system associates with it. Any
                    // exception falls through to the failure message.
                    Process.Start(path);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("查看模板失败!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the form holds no components, so it is checked first.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
