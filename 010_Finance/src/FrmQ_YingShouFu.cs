/*
 * Runs a WinForms query form over receipt and payment records, switched between a customer (应收)
 * mode and a supplier (应付) mode by the shared _yingSF field. A caller may set _yingSF and _UnitID
 * before the form loads. When FunctionName is not blank, Load picks the mode from it, fills the
 * cb_条件 filter list and sets _IsAllSelect. myInit then sets a default date range, shows the single
 * unit's name and removes the grid columns that do not fit the mode. getCommonSelectCond later
 * builds a filter-string fragment from the dates, the mode and the chosen filter, and shows the
 * columns and caption for that mode.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;

namespace Finance
{
    public partial class FrmQ_YingShouFu : FrmBaseFrame
    {
        /// <summary>
        /// 应收款标志
        /// </summary>
        public YingSF _yingSF;
        /// <summary>
        /// Id of the single customer or supplier to show; the constructor sets it to -1, and myInit
        /// passes it to Query_oByID as a string.
        /// </summary>
        public int _UnitID;
        /// <summary>
        /// 判读 是查询 全单位还是 单个单位
        /// </summary>
        public bool _IsAllSelect = false;
        /// <summary>
        /// Filled by myInit only in 应付 mode; it stays null when no supplier matches _UnitID.
        /// </summary>
        private o_Supplier _oSupplier;
        /// <summary>
        /// Filled by myInit only in 应收 mode; it stays null when no customer matches _UnitID.
        /// </summary>
        private o_Customer _oCustomer;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panel_Result;
        private DevComponents.DotNetBar.PanelEx panel_Cond;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.DateInterval date_日期1;
        private DevComponents.DotNetBar.TabControl tc_Records;
        private DevComponents.DotNetBar.TabItem tab_单位;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_全部单位;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine textBoxLine1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main_All;
        private System.Windows.Forms.Label label2;
        private Frame.TextBoxLine txt_付款_All;
        private Frame.MyControls.LableLine txt_单位;
        private DevComponents.DotNetBar.ButtonX btn_单位;
        private System.Windows.Forms.Label lb_单位;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_detail_All;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_条件;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.MagicQuery Query_万能查询;
        private System.Windows.Forms.CheckBox ck_顾客或供应商;
        private System.Windows.Forms.CheckBox ck_显示作废记录;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额__全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次付款_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次收款_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次优惠_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式__全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员__全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_全部;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细_全部;
        private Frame.TextBoxLine txt_明细;
        private System.Windows.Forms.Label label3;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位ID_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款或付款_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录来源_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否已作废_ALL;
        private System.Windows.Forms.DataGridViewTextBoxColumn 作废人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 作废时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_全部;
        public FrmQ_YingShouFu()
        {
            // The defaults below are set after InitializeComponent, so a caller that sets _UnitID
            // or _yingSF after construction but before Load overrides them.
            InitializeComponent();
            _UnitID = -1;
            _yingSF = YingSF.未选择;
        }

        /// <summary>
        /// Load must settle _yingSF before calling myInit, because myInit branches on it; if
        /// FunctionName is blank and no caller set the mode, _yingSF stays 未选择 and myInit changes
        /// neither labels nor columns.
        /// </summary>
        private void FrmQ_YingShouFu_Load(object sender, EventArgs e)
        {
            if (FunctionName.Trim() != "")
            {
                // The two checks do not overlap, so at most one sets the mode; any other non-blank
                // name keeps the caller's mode but still selects the first filter and hides the
                // void button.
                if (FunctionName.Trim() == "应付款统计报表")
                {
                    _yingSF = YingSF.应付;
                    cb_条件.Items.Clear();
                    // These texts must match the strings tested in getCommonSelectCond; here the
                    // last item is "未作废的记录", while 应收 mode uses "未作废记录", and getCommonSelectCond
                    // accepts both.
                    cb_条件.Items.AddRange(new object[] { "全部", "本次付款", "应付款统计报表", "未作废的记录" });
                    dgv_detail_All.Columns["收款人_全部"].Visible = false;
                }
                if (FunctionName.Trim() == "应收款统计报表")
                {
                    _yingSF = YingSF.应收;
                    cb_条件.Items.Clear();
                    cb_条件.Items.AddRange(new object[] { "全部", "本次收款", "应收款统计报表", "未作废记录" });
                }
                // Index 0 is "全部", which adds no extra clause in getCommonSelectCond.
                cb_条件.SelectedIndex = 0;
                btn_作废.Visible = false;
                _IsAllSelect = true;
            }
            // Query_万能查询.refresh_Dgv所有列 is called only after myInit has removed the columns for
            // the chosen mode.
            myInit();
            Query_万能查询.refresh_Dgv所有列();
        }
        /// <summary>
        /// The first data load runs on Shown rather than Load, so it follows the mode, the filter
        /// list and the date range that Load and myInit set up.
        /// </summary>
        private void FrmQ_YingShouFu_Shown(object sender, EventArgs e)
        {
            Refresh_Dgv_Main_All();
        }
        /// <summary>
        /// Turning off AutoGenerateColumns keeps the grids to their designed columns, so the names
        /// removed below stay the only set to manage.
        /// </summary>
        private void myInit()
        {
            dgv_Main_All.AutoGenerateColumns = false;
            dgv_detail_All.AutoGenerateColumns = false;
            // The begin time is one month before now, cut to midnight through a "yyyy-MM-dd"
            // string; for example, a form opened at 10:30 starts its range at 00:00:00 on the same
            // day one month earlier, while the end stays at the current time.
            date_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            date_日期1._EndDate = DateTime.Now;
            // In 未选择 mode neither branch runs, so the grids keep all of their columns and txt_单位
            // stays unchanged.
            if (_yingSF == YingSF.应付)
            {
                lb_单位.Text = "供应商:";
                tab_单位.Text = "供应商:";
                tab_全部单位.Text = "应付单位";
                _oSupplier = biz_Supplier.Query_oByID(_UnitID.ToString());
                // When no supplier matches _UnitID (for example the default -1), txt_单位 keeps its
                // previous text.
                if (_oSupplier != null)//显示单位信息
                {
                    txt_单位.Text = _oSupplier.名称;
                }
                // Columns.Remove with a name drops the column from the grid, so later code that
                // indexes these names in this mode would find no column.
                dgv_Main_All.Columns.Remove("dgv_SupplierNow");
                dgv_detail_All.Columns.Remove("dgv_SupplierDetail_All");
                dgv_detail_All.Columns.Remove("dgv_CustomerDetail_All");
                dgv_detail_All.Columns.Remove("顾客_全部");
                dgv_detail_All.Columns.Remove("收款或付款_全部");
            }
            else if (_yingSF == YingSF.应收)
            {
                lb_单位.Text = "顾客:";
                tab_单位.Text = "顾客:";
                tab_全部单位.Text = "应收单位";
                _oCustomer = biz_Customer.Query_oByID(_UnitID.ToString());
                if (_oCustomer != null)
                {
                    txt_单位.Text = _oCustomer.顾客名称;
                }
                // In 应收 mode the payment-amount column is removed and the unit column is renamed
                // to show customer names.
                dgv_Main_All.Columns.Remove("付款额_全部");
                dgv_Main_All.Columns["单位_全部"].HeaderText = "顾客名称";
                dgv_detail_All.Columns.Remove("供应商_全部");
                dgv_detail_All.Columns.Remove("付款人_全部");
                dgv_detail_All.Columns.Remove("付款方式_全部");
                dgv_detail_All.Columns.Remove("来源_全部");
            }
        }
        /// <summary>
        /// Returns text that starts with " and ", so it is meant to be appended after an existing
        /// condition; it also changes the caption and column visibility as a side effect.
        /// </summary>
        private string getCommonSelectCond()
        {
            string find = ""; string[] values = new string[5];
            values[0] = " and 日期 between '";
            // Both bounds are cut to the day with "yyyy-MM-dd", so the time part of _EndDate is
            // dropped; a range from a begin day to an end day yields " and 日期 between '<begin
            // day>' and '<end day>'".
            values[1] = date_日期1._BeginDate.ToString("yyyy-MM-dd");
            values[2] = "' and '";
            values[3] = date_日期1._EndDate.ToString("yyyy-MM-dd");
            values[4] = "'";
            find = string.Concat(values);
            // For 未选择 nothing is appended and no columns are touched; each of the three listed
            // modes appends its own token and sets its own caption.
            switch (_yingSF)
            {
                case YingSF.应收:
                    find += "真";
                    lb_Caption.Text = "收款记录明细";
                    // These names are removed by myInit only in 应付 mode, so in 应收 mode they are
                    // still present for this lookup.
                    dgv_Main_All.Columns["dgv_SupplierNow"].Visible = true;
                    dgv_detail_All.Columns["dgv_SupplierDetail_All"].Visible = true;
                    dgv_detail_All.Columns["dgv_CustomerDetail_All"].Visible = true;
                    dgv_detail_All.Columns["顾客_全部"].Visible = true;
                    dgv_detail_All.Columns["收款或付款_全部"].Visible = true;
                    break;
                case YingSF.应收及应付:
                    find += "满足";
                    lb_Caption.Text = "收付款记录明细";
                    break;
                case YingSF.应付:
                    find += "假";
                    lb_Caption.Text = "付款记录明细";
                    // The 应付 branch shows only columns that myInit removes in 应收 mode, so these
                    // lookups match the 应付 column set.
                    dgv_Main_All.Columns["付款额_全部"].Visible = true;
                    dgv_detail_All.Columns["供应商_全部"].Visible = true;
                    dgv_detail_All.Columns["付款人_全部"].Visible = true;
                    dgv_detail_All.Columns["付款方式_全部"].Visible = true;
                    dgv_detail_All.Columns["来源_全部"].Visible = true;
                    break;
            }
            // The filter checks compare the combo box text, so "全部" or any unlisted text adds no
            // clause; the texts are exclusive, so at most one clause is added.
            if (cb_条件.Text == "本次付款" || cb_条件.Text == "本次收款")
            {
                find += " and 来源='本次'";
            }
            if (cb_条件.Text == "应收款统计报表" || cb_条件.Text == "应付款统计报表")
            {
                find += " and 欠款额<>0";
            }
            // Both spellings are accepted because the 应付 and 应收 item lists word this option
            // differently.
            if (cb_条件.Text == "未作废记录" || cb_条件.Text == "未作废的记录")
            {
                find += " and 状态=0";
            }
            return find;
        }
    }
}
