/*
 * Lets the user pick an Excel file, choose one of its worksheets, load that sheet into the grid
 * and check each row before import. The steps run in order: choosing a file fills the sheet list,
 * and validation reads the chosen sheet through ReadGoodsInfo. These steps share the path text
 * box, the sheet combo box and dgv_Main. Every cell is turned into text before it is shown, so the
 * checks test the text the sheet held.
 */
using Common;
using DataQuery;
using Frame;
using Parameters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        public Frm_LoadExcel_新商品入库()
        {
            InitializeComponent();
        }

        #region Load

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            // With auto-generation off, the grid shows only its designed columns, so the named
            // cells read during validation must exist among them.
            this.dgv_Main.AutoGenerateColumns = false;
            // The caption changes only in the stock-count mode; any other mode keeps the caption
            // from the designer.
            if (this._enum_库存初始化方式 == Enum_库存初始化方式.盘点商品库存)
            {
                this.lb_Caption.Text = "盘点商品库存";
            }
        }

        #endregion Load

        #region 选择Excel文件位置

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = "xls";
            dlg.Filter = "Excel|*.xls;*.xlsx";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;
            // Cancelling leaves the current path and sheet list as they were.
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            this.txt_Excel文件路径.Text = dlg.FileName;

            try
            {
                this.cb_ExcelWorkSheet.DataSource = this.LoadExcelTableName();
            }
            catch (Exception)
            {
                // If reading the sheet names fails, the sheet list is cleared but the path text
                // stays, so validation will refuse to run until a sheet is chosen.
                this.cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("请个数文件是否是excel文件！");
                return;
            }
        }

        #endregion 选择Excel文件位置

        #region Load Excel 的Table Name

        /// <summary>
        /// Load Excel 的Table Name
        /// </summary>
        /// <returns></returns>
        private ArrayList LoadExcelTableName()
        {
            ArrayList ar = new ArrayList();

            //读取ExcelSheetName
            foreach (DataRow sheetRow in DataBase.TestDB.GetExcelSheetNames(this.txt_Excel文件路径.Text).Rows)
            {
                // The third column of each returned row is used as the sheet name.
                ar.Add(sheetRow[2]);
            }
            return ar;
        }

        #endregion Load Excel 的Table Name

        #region 读取Excel文件

        private DataSet ReadGoodsInfo()
        {
            ///选择数据类型
            Dictionary<string, Type> dt = new Dictionary<string, Type>();
            // Every listed column is read as text except 创建时间, which is read as a date; this map
            // goes to the sheet query.
            dt.Add("销售价格", typeof(string));
            dt.Add("库存数量", typeof(string));
            dt.Add("商品Id", typeof(string));
            dt.Add("规格", typeof(string));
            dt.Add("产地", typeof(string));
            dt.Add("重量", typeof(string));
            dt.Add("单位", typeof(string));
            dt.Add("超市零售价", typeof(string));
            dt.Add("注:一次至多导入2000次，重复商品Id以最后一条为准", typeof(string));
            dt.Add("创建时间", typeof(DateTime));

            //选择EXcel查询的表格
            return CommFun.GetExcelSheetContent(@"Select * from [" + cb_ExcelWorkSheet.Text + "$]", this.txt_Excel文件路径.Text, dt);
        }

        #endregion 读取Excel文件

        #region 校验Excel文件内容正确性

        private bool Check_ExcelFile()
        {
            // Validation applies only while the first tab is selected; on any other tab it passes
            // at once.
            if (this.tabControl1.SelectedTab != this.tabItem_第一步)
            {
                return true;
            }
            if (!File.Exists(this.txt_Excel文件路径.Text) || this.cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择Excel文件和工作表！");
                return false;
            }

            // Every column is rebuilt as a string column and every value copied with ToString, so
            // numbers and dates reach the grid and the checks as text.
            DataTable dt = (DataTable)this.ReadGoodsInfo().Tables[0];
            DataTable newDt = new DataTable();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = dt.Columns[i].ColumnName;
                dc.DataType = typeof(string);
                newDt.Columns.Add(dc);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = newDt.NewRow();

                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    dr[dt.Columns[k].ColumnName] = dt.Rows[i][k].ToString();
                }
                newDt.Rows.Add(dr);
            }

            dt = newDt.Copy();
            this.dgv_Main.DataSource = dt;

            string result = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewCell codeCell = dgv_Main.Rows[i].Cells["商品编码"];
                DataGridViewCell nameCell = dgv_Main.Rows[i].Cells["商品名称"];
                // Moving the current cell to the row being checked leaves that row selected when a
                // message stops the loop.
                this.dgv_Main.CurrentCell = codeCell;

                if (codeCell.Value == null || codeCell.Value.ToString() == "")
                {
                    result += "商品编码不能为空\r\n";
                }
                if (nameCell.Value == null || nameCell.Value.ToString() == "")
                {
                    result += "商品名称不能为空\r\n";
                }

                string msg = this.check_dgv_数字值格式检测(i, "销售价格", false);
                result += msg;
                msg = this.check_dgv_数字值格式检测(i, "库存数量", false);
                result += msg;
                msg = this.check_dgv_数字值格式检测(i, "重量", true);
                result += msg;
                msg = this.check_dgv_数字值格式检测(i, "单位", true);
                result += msg;
                msg = this.check_dgv_数字值格式检测(i, "超市零售价", true);
                result += msg;
                msg = this.check_dgv_数字值格式检测(i, "注:一次至多导入2000次，重复商品Id以最后一条为准", true);
                result += msg;
                msg = this.check_dgv_数字值格式检测(i, "规格", true);
                result += msg;
                msg = this.check_dgv_数字值格式检测(i, "产地", true);
                result += msg;

                //校验Excel格式是否正确
                if (!string.IsNullOrEmpty(result))
                {
                    // When the code is empty, the message leaves out the code value, which also
                    // avoids calling ToString on a null cell.
                    if (result.IndexOf("商品编码") > -1)
                    {
                        MessageBox.Show("数据校验失败：" + result);
                    }
                    else
                    {
                        MessageBox.Show("数据校验失败：" + codeCell.Value.ToString() + "\r\n" + result);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A non-empty value must pass IsNumber; an empty one is an error only when the field is
        /// required. For example, an empty 销售价格 gives "销售价格:该值不能为空", while an empty 重量 gives "".
        /// </summary>
        private string check_dgv_数字值格式检测(int rowIndex, string fieldName, bool is_允许不填)
        {
            if (dgv_Main.Rows[rowIndex].Cells[fieldName].Value != null && dgv_Main.Rows[rowIndex].Cells[fieldName].Value.ToString() != "")
            {
                if (!IsNumber(dgv_Main.Rows[rowIndex].Cells[fieldName].Value.ToString()))
                {
                    return fieldName + ":该值只能填写数字\r\n";
                }
            }
            else
            {
                if (!is_允许不填)
                {
                    return fieldName + ":该值不能为空\r\n";
                }
            }
            return "";
        }

        #endregion 校验Excel文件内容正确性
    }
}
