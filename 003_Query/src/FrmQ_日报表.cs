/*
 * Lays out a daily and monthly statistics form with tabs for front-desk receipts, detailed
 * statistics, printed reports, monthly reports and net profit. Only the purchase-sales-stock
 * summary tab has its logic here. That tab's radio buttons pick per-warehouse or combined data and
 * daily or monthly ranges. A WHERE clause on 日期 is built from either the date interval or the year
 * and month combos, and passed to one of four db_NowLib queries. The first returned table is bound
 * to the grid, and the totals line is rebuilt from it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;  
using grproLib; 
using Parameters;

namespace Query
{
    public partial class FrmQ_日报表 : Frame.FrmBaseFrame
    {
        private string CurrentReportType = "CurrentReportType";
        private grproLib.GridppReport ReportObject;
        private grproLib.GridppReport gReport;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_前台收款统计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_详细统计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tab_报表;
        private DevComponents.DotNetBar.ButtonX btn_打印预览日;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX btn_打印日;
        private DevComponents.DotNetBar.PanelEx panel_日报表;
        private System.Windows.Forms.DateTimePicker dtp_报表日期;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panel_月报表;
        private DevComponents.DotNetBar.ButtonX btn_打印月;
        private DevComponents.DotNetBar.ButtonX btn_打印预览月;
        private Common.MyComboBox cb_报表月;
        private Common.MyComboBox cb_报表年;
        private DevComponents.DotNetBar.TabItem tab_月报表;
        private Common.MyComboBox cb_进销存起始月;
        private Common.MyComboBox cb_进销存起始年;
        private Common.DateInterval dtp_进销存统计;
        private Frame.TextBoxLine txt_汇总统计;
        private DevComponents.DotNetBar.ButtonX btn_进销存查询;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton_进销存统计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总统计;
        private System.Windows.Forms.Label label2;
        private Common.DateInterval dtp_收付款统计;
        private Frame.TextBoxLine txt_收付款统计;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_收付款统计;
        private DevComponents.DotNetBar.ButtonX btn_收付款查询;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rb_按月收付款;
        private System.Windows.Forms.RadioButton rb_按日收付款;
        private Common.MyComboBox cb_前后台;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.Panel panel_进销存月;
        private Common.MyComboBox cb_进销存结束年;
        private Common.MyComboBox cb_进销存结束月;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_收付款月;
        private Common.MyComboBox cb_收付款起始月;
        private Common.MyComboBox cb_收付款结束年;
        private Common.MyComboBox cb_收付款起始年;
        private Common.MyComboBox cb_收付款结束月;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购退货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报损报溢;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售退货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调整成本;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tab_净利润;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX bnt_净利润;
        private Frame.TextBoxLine txt_净利润合计;
        private System.Windows.Forms.Label label10;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_净利润;
        private System.Windows.Forms.Panel panel3;
        private Common.MyComboBox cb_净利润截止年;
        private Common.MyComboBox cb_净利润结束月;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_净利润起始年;
        private Common.MyComboBox cb_净利润起始月;
        private System.Windows.Forms.Panel panel_进销存统计日或月;
        private System.Windows.Forms.RadioButton rb_按月进销存;
        private System.Windows.Forms.RadioButton rb_按日进销存;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rb_进销存汇总;
        private System.Windows.Forms.RadioButton rb_进销存分库;
        private System.Windows.Forms.CheckBox chk_显示优惠付款方式;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_形状;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_表格;
        private System.Windows.Forms.Panel panel5;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售毛利;
        private System.Windows.Forms.DataGridViewTextBoxColumn 其他费用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报溢报损成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购不计库存成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 净利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款减付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收付款合计;

        /// <summary>
        /// InitializeComponent has to run first, because every field above is created there before
        /// any handler can touch it.
        /// </summary>
        public FrmQ_日报表()
        {
            InitializeComponent();
        }
         
        private void FrmQ_日报表_Load(object sender, EventArgs e)
        { 
            InitWindows();  
        }

        /// <summary>
        /// The queries run on Shown rather than Load, so the window is already drawn while the data
        /// loads. Net profit is loaded through PerformClick, which reuses that button's own click
        /// handling instead of a separate refresh method.
        /// </summary>
        private void FrmQ_日报表_Shown(object sender, EventArgs e)
        {
            this.Refresh_报表分页();
            this.Refresh_汇总统计();
            this.Refresh_收付款统计();
            bnt_净利润.PerformClick();
        }
 
        #region 进销存统计

        /// <summary>
        /// Rebinds the summary grid from one of four queries and rewrites the text line of totals
        /// below it. It runs on startup, on the query button, and after either radio group changes.
        /// </summary>
        private void Refresh_汇总统计()
        {
            db_NowLib SQL = new db_NowLib();
            DataSet ds = null;
            // Per-warehouse is tested first, and the daily/monthly choice is tested inside it. The
            // two groups together give four cases: per-warehouse daily, per-warehouse monthly,
            // combined daily and combined monthly. All four use the same condition string.
            if (rb_进销存分库.Checked)
            {
                if (this.rb_按日进销存.Checked)
                {
                    ds = SQL.Select_分库详细统计_日(getSQLcond_汇总统计());
                }
                else
                {
                    ds = SQL.Select_分库详细统计_月(getSQLcond_汇总统计());
                }
            }
            else if (this.rb_按日进销存.Checked)
            {
                ds = SQL.Select_汇总统计_日(getSQLcond_汇总统计());
            }
            else
            {
                ds = SQL.Select_汇总统计_月(getSQLcond_汇总统计());
            }
            // Only the first table of the returned set is shown, so each query's result must put
            // its rows in table 0.
            if (ds != null)
            {
                this.dgv_汇总统计.DataSource = ds.Tables[0];
                // The count is the number of grid rows, and the totals come from GetSumFrom_Dgv on each
                // named column, so these column names must stay the same as the grid columns.
                txt_汇总统计.Text = "选择条件：" + this.dgv_汇总统计.Rows.Count + " 笔，采购金额：" + CommFun.GetSumFrom_Dgv(this.dgv_汇总统计, "采购金额").ToString("0.00") + "，采购退货：" + CommFun.GetSumFrom_Dgv(this.dgv_汇总统计, "采购退货").ToString("0.00") + "，报溢报损：" + CommFun.GetSumFrom_Dgv(this.dgv_汇总统计, "报损报溢").ToString("0.00");
            }
            else
            {
                // When no data set comes back, the grid and the totals line are both cleared, so
                // figures from an earlier query are not left on screen.
                this.dgv_汇总统计.DataSource = null;
                txt_汇总统计.Text = "";
            }
          
        }
 
        /// <summary>
        /// Returns a WHERE clause with both ends inclusive. The dates are written as quoted
        /// yyyy-MM-dd literals, so the query compares against date strings with no time part.
        /// </summary>
        private string getSQLcond_汇总统计()
        {
            string Cond = "";
            
            if (this.rb_按日进销存.Checked)
            {
                string[] cond = new string[5];
                cond[0] = " where 日期>='";
                // Only the date part of the interval's begin and end values is used, so any time
                // of day set on the picker is dropped.
                cond[1] = dtp_进销存统计._BeginDate.ToString("yyyy-MM-dd");
                cond[2] = "' and 日期<='";
                cond[3] = dtp_进销存统计._EndDate.ToString("yyyy-MM-dd");
                cond[4] = "'";
                Cond = string.Concat(cond);
            }
            else
            {
                // Each combo's text ends in one unit character, which Substring removes before
                // int.Parse. For example, a month text of "3月" gives 3. Empty text makes Substring
                // throw, and text that is not a number followed by one character makes int.Parse
                // throw. In both cases no query runs.
                DateTime start = new System.DateTime(int.Parse(cb_进销存起始年.Text.Substring(0, cb_进销存起始年.Text.Length - 1)), int.Parse(cb_进销存起始月.Text.Substring(0, cb_进销存起始月.Text.Length - 1)), 1);
                DateTime end = new System.DateTime(int.Parse(cb_进销存结束年.Text.Substring(0, cb_进销存结束年.Text.Length - 1)), int.Parse(cb_进销存结束月.Text.Substring(0, cb_进销存结束月.Text.Length - 1)), 1);
                string[] cond = new string[5];
                cond[0] = " where 日期>='";
                cond[1] = start.ToString("yyyy-MM-dd");
                cond[2] = "' and 日期<='";
                // The end combos give the first day of the end month. Adding one month and taking
                // away one day gives that month's last day, so the whole month is included. For
                // example, an end month of 2 gives 28 or 29 depending on the year.
                cond[3] = end.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
                cond[4] = "'";
                Cond = string.Concat(cond);
            }
            return Cond;
        }

        /// <summary>
        /// Runs the query again with the current radio choices and date inputs.
        /// </summary>
        private void btn_进销存查询_Click(object sender, EventArgs e)
        {
            Refresh_汇总统计();
        }
 
        /// <summary>
        /// Only the daily radio has this handler. CheckedChanged fires whether it becomes checked
        /// or unchecked, so switching to monthly also lands here. The date interval is shown for
        /// daily and the year/month panel for monthly, so the condition builder reads the inputs
        /// the user can see.
        /// </summary>
        private void rb_按日进销存_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_按日进销存.Checked)
            {
                dtp_进销存统计.Visible = true;
                panel_进销存月.Visible = false;
            }
            else
            {
                dtp_进销存统计.Visible = false;
                panel_进销存月.Visible = true;
            }
            this.Refresh_汇总统计();
        }

        /// <summary>
        /// Columns are looked up by name, so these strings must match the grid column names.
        /// Per-warehouse mode shows the warehouse, transfer, cost-adjustment and loss/overflow
        /// columns and hides the cost amount column.
        /// </summary>
        private void rb_进销存分库_CheckedChanged(object sender, EventArgs e)
        {
            if ( rb_进销存分库.Checked )
            {
                dgv_汇总统计.Columns["仓库名称"].Visible = true;
                dgv_汇总统计.Columns["调库金额"].Visible = true;
                dgv_汇总统计.Columns["调整成本"].Visible = true;
                dgv_汇总统计.Columns["报损报溢"].Visible = true;
                dgv_汇总统计.Columns["成本金额"].Visible = false;
            }
            else
            {
                dgv_汇总统计.Columns["仓库名称"].Visible = false;
                dgv_汇总统计.Columns["调库金额"].Visible = false;
                dgv_汇总统计.Columns["调整成本"].Visible = false;
                dgv_汇总统计.Columns["报损报溢"].Visible = false;
                // In combined mode the cost amount column is shown only when the cost method
                // setting is not moving weighted average. Otherwise the column keeps its current
                // visibility, so after per-warehouse mode it stays hidden.
                if (Frame.global_Set.str_成本核算 != Frame.Type_成本核算.移动加权平均法.ToString())
                {
                    dgv_汇总统计.Columns["成本金额"].Visible = true;
                }
            }
            // The query is run again after the columns change, so the rows match the newly chosen
            // per-warehouse or combined mode.
            Refresh_汇总统计();
        }

        #endregion
    }
}
