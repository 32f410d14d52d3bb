/*
 * Imports sales-order lines from an .xlsx worksheet through a two-tab wizard and hands them back
 * to the caller in a public array. Choosing a file fills the sheet combo box. Pressing Next reads
 * the chosen sheet into _dt and moves to the second tab, which holds the matching controls and the
 * grid. Import walks the grid rows marked as matched, looks up each product and builds one order
 * line per row, then closes the form. The fields _dt, _匹配方式 and the match counters carry state
 * between these steps, and _int_匹配数 must be positive before import does anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Common;
using Frame;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Public output of the wizard: each element holds a goods ID, a quantity and a sale price
        /// for one imported grid row.
        /// </summary>
        public Parameters.o_Soldalix_Out_Order[] _oSoldalixOutOrders;
        /// <summary>
        /// Comma-separated column names that Check_Excel文件中的字段 looks up in _dt. With the
        /// constructor's empty value, "," splits into two empty names, neither is found, and the
        /// result trims to an empty string.
        /// </summary>
        public string _匹配方式;
        /// <summary>
        /// 第一步导入Excel档案后，已经读取的Excel数据
        /// </summary>
        DataSet _ds;
        /// <summary>
        /// 如果Excel档案中的Sheet内容大于一个的时候
        /// </summary>
        DataTable _dt;
        /// <summary>
        /// 无匹配结果
        /// </summary>
        int _int_无匹配数;
        /// <summary>
        /// 多匹配数
        /// </summary>
        int _int_多匹配数;
        /// <summary>
        /// 匹配数
        /// </summary>
        int _int_匹配数;
        /// <summary>
        /// Exists only while an import runs: btn_导入数据_Click creates it, feeds it and closes it,
        /// then sets it back to null.
        /// </summary>
        Frame.Frm_进度条 _frm_进度条;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private Frame.TextNumBox txt_匹配方式;
        private System.Windows.Forms.Label lb_匹配商品方式;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;

        #region 构造方法
        public Frm_LoadExcel_销售订单商品导入()
        {
            InitializeComponent();

            _匹配方式 = "";
        }

        #endregion

        #region 自定义方法
        /// <summary>
        /// 加载页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            DataGridView_CheckBox(dgv_Main, false);
        }

        /// <summary>
        /// 【选择Excel】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            // Only .xlsx files are offered, and RestoreDirectory false lets the dialog leave the
            // process's current directory at the chosen folder.
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "*.XLSX|*.XLSX";
            fd.ValidateNames = true;
            fd.RestoreDirectory = false;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The path is stored before the sheets are read, because LoadExcelTableName takes
                // the path from this text box.
                this.txt_Excel文件路径.Text = fd.FileName;

                try
                {
                    cb_ExcelWorkSheet.DataSource =  LoadExcelTableName();
                }
                catch (Exception)
                {
                    // Clearing the list stops the combo from still offering an earlier file's
                    // sheets, so Check_ExcelFile finds no sheet selected and stops at Next.
                    this.cb_ExcelWorkSheet.DataSource = null;
                    MessageBoxEx.Show("导入的Excel的文件, 档案有误!");
                }
            }
        }

        /// <summary>
        /// 读取Excel中的工作表名称
        /// </summary>
        /// <returns></returns>
        private ArrayList LoadExcelTableName()
        {
            ArrayList a = new ArrayList();

            foreach (DataRow dr in CommFun.GetExcelSheetNames(this.txt_Excel文件路径.Text).Rows)
            {
                // The third column of each row of the table CommFun.GetExcelSheetNames returns is
                // taken as the sheet name, in that table's row order.
                a.Add(dr[2]);
            }
            return a;
        }

        /// <summary>
        /// 读取商品的信息
        /// </summary>
        /// <returns></returns>
        private DataSet ReadGoodsInfo()
        {
            Dictionary<string, Type> t = new Dictionary<string, Type>();
            #region
            t.Add("数量", typeof(decimal));
            t.Add("单价", typeof(decimal));
            t.Add("金额", typeof(decimal));

            #endregion
            // The sheet name picked in the combo box is wrapped as [name$] so the query reads the
            // whole worksheet; quantity, unit price and amount are read with typeof(decimal)
            // instead of the inferred type.
            return CommFun.GetExcelSheetContent("SELECT * FROM [" + this.cb_ExcelWorkSheet.Text + "$]",
                this.txt_Excel文件路径.Text, t);
        }

        /// <summary>
        /// 检验导入的信息是否正常
        /// </summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            #region 检验Excel表中的内容
            /*
             * 获取 Excel_sheet 内容
             */
            if (tabControl1.SelectedTab == tabItem_第一步)
            {
                // The path is checked again at Next, since the file can be moved or deleted after
                // it was chosen.
                if (File.Exists(txt_Excel文件路径.Text) == false)
                {
                    MessageBoxEx.Show("Excel不存在,请重新导入!");
                    return false;
                }

                // The index is -1 when no sheet is listed, for example after a failed load or
                // before any file was chosen.
                if (cb_ExcelWorkSheet.SelectedIndex >= 0)
                {
                    DataSet ds = ReadGoodsInfo();
                    // Only the first table of the returned DataSet is used, and Copy gives _dt its
                    // own schema and rows apart from ds.
                    _dt = ds.Tables[0];
                    _dt = _dt.Copy();
                }
                else
                {
                    MessageBoxEx.Show("Excel不存在,请重新导入!");
                    return false;
                }
            }

            #endregion
            // On any tab but the first, nothing is checked and the wizard may advance.
            return true;
        }

        /// <summary>
        /// 检验匹配方式中的字段是否存在于Excel中
        /// </summary>
        /// <returns></returns>
        private string Check_Excel文件中的字段()
        {
            string strNoExit = "";
            bool isExit = false;
            // Example: "条码,品名" becomes "条码,品名," and splits into "条码", "品名" and "". If _dt has only
            // 条码, the result grows to "品名,," and trims to "品名", so missing names come back
            // comma-separated and an empty string means all were found.
            string s = _匹配方式 + ",";
            string[] s_s = s.Split(',');
            for (int a = 0; a < s_s.Length; a++)
            {
                for (int n = 0; n < _dt.Columns.Count; n++)
                {
                    if (s_s[a] == _dt.Columns[n].ColumnName)
                    {
                        isExit = true;
                        break;
                    }
                }

                if (isExit == false)
                {
                    strNoExit += s_s[a] + ",";
                }

                // Resetting the flag per name keeps a hit for one name from hiding a miss on the
                // next.
                isExit = false;
            }

            // Trim already strips commas at both ends, so the TrimEnd that follows has nothing
            // left to remove.
            strNoExit = strNoExit.Trim(',');
            return strNoExit.TrimEnd(',');
        }

        /// <summary>
        /// 上一步、下一步 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            // The sheet is read inside this check, so _dt reflects the sheet and file as they are
            // when Next is pressed, and a failed check keeps the wizard on its tab.
            if (Check_ExcelFile() == false)
            {
                return;
            }

            // Each time the wizard advances, the match method box is reset from the saved
            // match method (FrmD_选择商品匹配方式, which joins its fields with '.'; the sheet check
            // splits them by ','), overwriting any edit made earlier.
            this.txt_匹配方式.Text = CommonX.LoadReg("UI", "商品匹配方式", "商品匹配方式", "").Replace(".", ",");

            Change_面板(true);
        }

        /// <summary>
        /// 点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        /// <summary>
        /// 改变面板
        /// </summary>
        private void Change_面板(bool isNext)
        {
            // With the two tabs here, Next from index 0 moves to 1 and enables Back; index 1 is
            // then the last tab, so Next is disabled and Import enabled.
            if (isNext == true)
            {
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedTabIndex += 1;
                    btn_上一步.Enabled = true;
                }
                else
                {
                    // Already on the last tab: no move, and Back stays usable.
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }

                if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                }
                else
                {
                    // Import is allowed only on the last tab, where the grid is.
                    btn_导入数据.Enabled = false;
                }
            }
            else
            {
                // Back from index 1 returns to 0 and re-enables Next, and Back is then disabled
                // because index 0 is the first tab.
                if (tabControl1.SelectedTabIndex > 0)
                {
                    tabControl1.SelectedTabIndex -= 1;
                    btn_下一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }

                if (tabControl1.SelectedTabIndex == 0)
                {
                    btn_上一步.Enabled = false;
                }

                // Import is disabled on every backward move, so it never stays active on the first
                // tab.
                this.btn_导入数据.Enabled = false;
            }
        }

        /// <summary>
        /// 导入信息到订单中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            #region 验证
            // _int_匹配数 is the gate for import; only the match step (btn_开始匹配_Click) sets it, so
            // this button does nothing before a match.
            if (_int_匹配数 <= 0)
            {
                MessageBoxEx.Show("Excel中无导入详细数据!");

                return;
            }
            #endregion

            #region
            // The count shown comes from _int_匹配数, not from the loop below, which can still skip
            // rows.
            string strInfo = "共导出" + _int_匹配数 + "条数据导入至订单中";

            if (MessageBoxEx.Show(strInfo, "友情提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条.Show();
                // Refresh paints the progress window before the loop keeps the UI thread busy.
                _frm_进度条.Refresh();
                /*
                 * 查找对应的表中列的信息
                 */
                List<Parameters.o_Soldalix_Out_Order> o_oSoldalixOutOrders = new List<Parameters.o_Soldalix_Out_Order>();

                for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    // Only rows whose match cell text is exactly "True", as a boolean true prints,
                    // are imported.
                    if (this.dgv_Main.Rows[i].Cells["匹配"].Value.ToString() != "True")
                        continue;

                    #region  商品信息项目
                    // An empty ID cell converts to 0 and, like any ID below 1, is skipped.
                    int int_Gid = Convert.ToInt32(this.dgv_Main.Rows[i].Cells["商品ID"].Value);
                    if (int_Gid < 1)
                        continue;

                    // The product is looked up by its ID as a string, and rows with no product
                    // record are dropped.
                    Parameters.o_Goods gds = Parameters.biz_Goods.Query_oByID(int_Gid.ToString());
                    if (gds == null)
                        continue;

                    Parameters.o_Soldalix_Out_Order o_oSoldalixOutOrder = new Parameters.o_Soldalix_Out_Order();
                    // The goods ID comes from the product record, while quantity and price come straight
                    // from the grid cells; Convert.ToDecimal turns a null cell into 0 and throws
                    // on text that is not a number.
                    o_oSoldalixOutOrder.商品ID = gds.商品ID;
                    o_oSoldalixOutOrder.数量 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["数量"].Value);
                    o_oSoldalixOutOrder.售价 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["单价"].Value);
                    #endregion

                    // The progress window gets the total row count and the current index, so
                    // skipped rows do not advance it.
                    if (_frm_进度条 != null)
                        _frm_进度条.AddValue(this.dgv_Main.Rows.Count, i);

                    o_oSoldalixOutOrders.Add(o_oSoldalixOutOrder);
                }

                // _oSoldalixOutOrders is only assigned when at least one line survives; otherwise it
                // keeps its previous value, null on a fresh form, which the caller must handle.
                if (o_oSoldalixOutOrders.Count > 0)
                    _oSoldalixOutOrders = o_oSoldalixOutOrders.ToArray();

                if (_frm_进度条 != null)
                {
                    // The progress window is closed before this form closes, so it does not
                    // outlive the wizard.
                    _frm_进度条.Close();
                    _frm_进度条 = null;
                }
                // Closing the form is how the result is returned; the caller reads
                // _oSoldalixOutOrders afterwards.
                this.Close();
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// 查看模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked for in the MoBan folder under the application's startup
                // directory.
                string path = Application.StartupPath + "\\MoBan\\销售订单导入模板.xlsx";

                if (File.Exists(path) == false)
                {
                    MessageBoxEx.Show("未找到模板文件!");
                }
                else
                {
                    // Starting a document path opens it in the program the system associates with
                    // .xlsx files.
                    Process.Start(path);
                }
            }
            catch (Exception)
            {
                // Any exception from the existence check or the launch ends in this one generic
                // message.
                MessageBoxEx.Show("非法操作");
            }
        }
    }
}
