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
            MemoryStream outStream;
            DataSet dataSet;
            DataTable table;
            DataTable table2;
            string str3;
            string str;
            string str2;
            string str4;
            DataRow row;
            object[] values;
            ArrayList list;
            int num;
            int num2;
            string str5;
            string str6;
            DataRow[] rowArray;
            int num3;
            document = new XmlDocument();
            document.Load(str_XmlFilePath);
            outStream = new MemoryStream();
            document.Save(outStream);
            // Rewinds so ReadXml reads the saved document from the start instead of from the end
            // of the stream.
            outStream.Position = 0L;
            dataSet = new DataSet();
            dataSet.ReadXml(outStream);
            dataSet.Relations.Clear();
            // Joins each Row to its Cell children on Row_Id. This requires ReadXml to have
            // inferred tables named "Row" and "Cell" with a Row_Id column, or it throws.
            dataSet.Relations.Add("Row_Cell", dataSet.Tables["Row"].Columns["Row_Id"], dataSet.Tables["Cell"].Columns["Row_Id"]);
            table = new DataTable("ITEM_SUPPLIER");
            table.Columns.Add("Row_Id");
            table.Columns.Add("模板行");
            table.Columns.Add("供应商代码");
            table.Columns.Add("信息行");
            foreach (DataRow row2 in dataSet.Relations["Row_Cell"].ParentTable.Rows)
            {
                str3 = row2[0].ToString();
                str = row2[1].ToString();
                str2 = "";
                str4 = "";
                rowArray = row2.GetChildRows("Row_Cell");
                // Each pass overwrites str2 and str4, so only the last Cell of a Row is kept.
                for (num3 = 0; num3 < rowArray.Length; num3++)
                {
                    row = rowArray[num3];
                    str2 = row[0].ToString();
                    str4 = row[1].ToString();
                }
                values = new object[4];
                values[0] = str3;
                values[1] = str;
                values[2] = str2;
                values[3] = str4;
                table.Rows.Add(values);
            }
            list = new ArrayList();
            table2 = new DataTable();
            num = 0;
            for (num2 = 0; num2 < table.Rows.Count; num2++)
            {
                str5 = table.Rows[num2][1].ToString();
                str6 = table.Rows[num2][3].ToString();
                // Groups consecutive rows by 模板行, which must match the counter num and parse as an
                // integer, or Convert throws. For 模板行 values 0,0,1,1,2, the two 0 rows become
                // headers, and the 1 rows become a data row once the 2 arrives.
                if (num == Convert.ToInt32(str5))
                {
                    list.Add(str6);
                    continue;
                }
                // Group 0 supplies the column names. Duplicate names make Columns.Add throw.
                if (num == 0)
                {
                    for (num3 = 0; num3 < list.Count; num3++)
                    {
                        table2.Columns.Add(list[num3].ToString());
                    }
                }
                else
                {
                    // A group with more values than there are header columns makes Rows.Add throw.
                    table2.Rows.Add(list.ToArray());
                }
                // The row that closed the group starts the next one.
                list.Clear();
                num++;
                list.Add(str6);
            }
            // The last group has no following row to close it, so it is added here.
            if (list.Count > 0)
            {
                if (num == 0)
                {
                    for (num3 = 0; num3 < list.Count; num3++)
                    {
                        table2.Columns.Add(list[num3].ToString());
                    }
                }
                else
                {
                    table2.Rows.Add(list.ToArray());
                }
            }
            return table2;
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string path = Application.StartupPath + "\\模板\\供应商资料模板.xls";
                if (!File.Exists(path))
                {
                    MessageBox.Show("模板不存在!");
                }
                else
                {
                    // Opens the template with whatever program the shell associates with .xls.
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
