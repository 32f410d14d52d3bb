/*
 * A two-step import form for supplier records. Picking a file loads its worksheet names, or, if
 * that throws, falls back to ReadXml_供应商资料 and lists one fixed sheet entry. Pressing next on the
 * first tab reads the chosen sheet, or the cached fallback table, binds a copy to the grid, shows
 * the row count and checks each row, stopping at the first bad one. Pressing back steps the tabs
 * back and hides the total. When the fallback table was in use, it also clears the path, the sheet
 * list and the cache. The navigation and import buttons are enabled according to the tab position.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Result of the last sheet query; set to null when the query throws.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Table cached by the fallback reader; while non-null, ReadGoodsInfo returns it instead of
        /// querying the selected sheet.
        /// </summary>
        private DataTable _dt_XmlDataTable;
        private Frm_进度条 _frm_进度条;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private Label label3;
        private TextBoxLine txt_Excel文件路径;
        private Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxLine txt_合计;
        private Label lb_合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DataGridViewTextBoxColumn 供应商分类;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 地址;
        private DataGridViewTextBoxColumn 联系人;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 期初应付额;
        private DataGridViewTextBoxColumn 期初预付额;
        private DataGridViewTextBoxColumn 已停用;
        private DataGridViewTextBoxColumn 供应商备注;
        private DataGridViewTextBoxColumn 账号;
        private DataGridViewTextBoxColumn 税号;
        private DataGridViewTextBoxColumn 联系电话2;

        public Frm_LoadExcel_供应商资料()
        {
            InitializeComponent();
        }

        private void Frm_LoadExcel_供应商资料_Load(object sender, EventArgs e)
        {
            // With auto generation off, the grid shows only the designer-defined columns.
            dgv_Main.AutoGenerateColumns = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Title = "选择文件";
            fd.Multiselect = false;
            fd.Filter = "xls文件|*xls";
            fd.FilterIndex = 1;
            if (fd.ShowDialog() != DialogResult.OK) return;
            txt_Excel文件路径.Text = fd.FileName;

            // The first attempt treats the file as a workbook; any exception while listing sheets
            // moves on to the fallback reader.
            try
            {
                cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                // Drops any earlier fallback table, so the next step queries the selected sheet
                // instead of returning stale data.
                _dt_XmlDataTable = null;
            }
            catch (Exception)
            {
                try
                {
                    _dt_XmlDataTable = ReadXml_供应商资料(fd.FileName);
                    // The data source must be cleared before Items can be edited. The single entry
                    // then makes SelectedIndex 0, which passes the index check in Check_ExcelFile.
                    cb_ExcelWorkSheet.DataSource = null;
                    cb_ExcelWorkSheet.Items.Clear();
                    cb_ExcelWorkSheet.Items.Add("供应商资料");
                    cb_ExcelWorkSheet.SelectedIndex = 0;
                    return;
                }
                catch (Exception)
                {
                    _dt_XmlDataTable = null;
                }
                // Both readers failed, so the list is left empty with SelectedIndex -1, and the
                // next step reports a bad path.
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("载入的文件打开失败，请选择文件类型为xls的Excel格式文件,重新选择文件（您选择的文件只能为Excel格式）");
            }
        }

        private ArrayList LoadExcelTableName()
        {
            var arrList = new System.Collections.ArrayList();
            // Takes the third column of each schema row as the sheet name.
            foreach (DataRow dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
                arrList.Add(dr[2]);
            return arrList;
        }

        #region
        /// <summary>
        /// 从指定的工作簿中导入数据到供应商资料dt
        /// </summary>
        private DataTable ReadGoodsInfo()
        {
            // The fallback table is returned as is, and the sheet combo text is ignored.
            if (_dt_XmlDataTable != null)
                return _dt_XmlDataTable;

            try
            {
                // Declares these two columns as decimal for the sheet read; Check_ExcelFile later
                // tests the same names for numeric text.
                Dictionary<string, Type> dic = new Dictionary<string, Type>();
                dic.Add("进货价", typeof(decimal));
                dic.Add("小类编码", typeof(decimal));

                // The sheet name is wrapped in brackets with a trailing $, e.g. Sheet1 becomes
                // select * from [Sheet1$].
                _ds = Frame.CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text + "$]", txt_Excel文件路径.Text, dic);
            }
            catch (Exception)
            {
                // Any read failure is turned into a null result rather than an exception.
                _ds = null;
            }

            if (_ds == null)
                return null;

            return _ds.Tables[0];
        }

        private bool Check_ExcelFile()
        {
            DataTable dt_Data;
            // Validation happens only when leaving the first tab; moving on from any later tab
            // always succeeds.
            if (tabItem_第一步 != tabControl1.SelectedTab)
                return true;

            if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("Excel文件路径值有误");
                return false;
            }

            dt_Data = ReadGoodsInfo();
            if (dt_Data != null)
                dt_Data = dt_Data.Copy();

            dgv_Main.DataSource = dt_Data;

            if (dt_Data == null)
                txt_合计.Text = "";
            else
                txt_合计.Text = "合计:" + dt_Data.Rows.Count.ToString();

            #region 数据检查

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                string msg = "";
                // Moving the current cell selects the row being checked, so the error message
                // refers to the selected row.
                dgv_Main.CurrentCell = dgv_Main.Rows[i].Cells[供应商分类.Name];
                if (dgv_Main.Rows[i].Cells[供应商分类.Name].Value == null || dgv_Main.Rows[i].Cells[供应商分类.Name].Value.ToString() == "")
                    msg = msg + "【供应商分类信息】不能为空;";

                // The numeric test runs only when the column exists and the cell is not empty;
                // e.g. 12.5 passes and abc fails.
                if (dgv_Main.Columns.Contains("进货价")
                    && dgv_Main.Rows[i].Cells["进货价"].Value != null
                    && dgv_Main.Rows[i].Cells["进货价"].Value.ToString() != ""
                    && !Microsoft.VisualBasic.Information.IsNumeric(dgv_Main.Rows[i].Cells["进货价"].Value.ToString()))
                    msg = msg + "【进货价】格式有误;";

                if (dgv_Main.Columns.Contains("小类编码")
                    && dgv_Main.Rows[i].Cells["小类编码"].Value != null
                    && dgv_Main.Rows[i].Cells["小类编码"].Value.ToString() != ""
                    && !Microsoft.VisualBasic.Information.IsNumeric(dgv_Main.Rows[i].Cells["小类编码"].Value.ToString()))
                    msg = msg + "【小类编码】格式有误;";

                // The first row with any problem stops the check and blocks the step.
                if (msg != "")
                {
                    MessageBox.Show("选中行数据有问题,具体情况为:" + msg + "请修改后重新导入");
                    return false;
                }
            }
            #endregion

            return true;
        }
        #endregion

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            #region
            if (!Check_ExcelFile())
                return;

            // Advances while not on the last tab.
            if (tabControl1.SelectedIndex < tabControl1.Tabs.Count - 1)
            {
                tabControl1.SelectedIndex++;
                btn_上一步.Enabled = true;
            }
            else
            {
                btn_上一步.Enabled = true;
                btn_下一步.Enabled = false;
            }

            // Reaching the last tab disables next and enables import; any other tab keeps import
            // off.
            if (tabControl1.SelectedIndex == tabControl1.Tabs.Count - 1)
            {
                btn_下一步.Enabled = false;
                btn_导入数据.Enabled = true;
            }
            else
            {
                btn_导入数据.Enabled = false;
            }
            #endregion

            lb_合计.Visible = txt_合计.Visible = true;
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            #region
            if (tabControl1.SelectedIndex > 0)
            {
                tabControl1.SelectedIndex--;
                btn_下一步.Enabled = true;
            }
            else
            {
                btn_上一步.Enabled = false;
                btn_下一步.Enabled = true;
            }

            if (tabControl1.SelectedIndex == 0)
                btn_上一步.Enabled = false;

            btn_导入数据.Enabled = false;
            lb_合计.Visible = txt_合计.Visible = false;

            // A fallback load leaves the combo with only the fixed entry, so the file and cache
            // are reset and the file must be chosen again.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
            #endregion
        }
    }
}
