/*
 * Builds a form of several reminder tabs and fills each one with data when it opens. Load reads a
 * permission and stored per-company settings, sets default filters and runs each tab's query.
 * Shown then refreshes the 近效期 grid (only when an ERP database exists), restores the reminder
 * checkboxes and turns red the text of every tab whose grid holds rows. Settings come from
 * _DBConn.GetFieldValue_设置参数值, keyed by company ID, this form's Name and a control name, with a
 * fallback value passed on each call. Load always finishes before Shown, and Shown depends on that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.Class;
using Frame.DAO;
using Common;
namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {

        /// <summary>
        /// Set once in Load from the "ShowRetailPrice" permission for this form's Name; when false,
        /// Load removes the 进价 and 金额 columns from dgv_近效期商品 before any data is shown.
        /// </summary>
        private bool _IsHave_进价利润查看权; 
        /// <summary>
        /// Designer-created controls and grid columns follow; the handlers below only set their
        /// values and run their queries.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgv_近效期;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_合计_近效期;
        private System.Windows.Forms.RadioButton rb_选择有效期范围;
        private Common.DateInterval dtp_日期;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rb_选择今天之后;
        private DevComponents.Editors.IntegerInput int_几个月之内;
        private DevComponents.Editors.IntegerInput int_几天之内;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_近效期商品;
        private Common.MagicQuery Query_近效期商品;
        private System.Windows.Forms.GroupBox gb_选择有效期范围;
        private System.Windows.Forms.GroupBox gb_选择今天之后;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.GroupBox groupBox1;
        private Frame.TextNumBox txt_拼音码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Common.GoodsTree tree_Goods;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存预警;
        private Frame.MyControls.LableLine txt_预警提醒_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_生日提醒;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_生日提醒_合计;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_邻近日期;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Label label9;
        private Common.MagicQuery Query_订单;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单;
        private System.Windows.Forms.Label label10;
        private Frame.TextBoxLine txt_订单_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商or顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购单;
        private System.Windows.Forms.CheckBox chk_近效期提醒;
        private System.Windows.Forms.CheckBox chk_顾客生日;
        private System.Windows.Forms.CheckBox chk_到期订单;
        private System.Windows.Forms.CheckBox chk_库存预警;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_顾客欠款预警;
        private System.Windows.Forms.CheckBox chk_提醒顾客欠款;
        private System.Windows.Forms.Label label11;
        private Common.MyComboBox cb_欠款预警日期;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客欠款;
        private DevComponents.Editors.ComboItem comboItem5;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private System.Windows.Forms.Label label12;
        private Frame.TextBoxLine txt_顾客欠款_合计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_顾客交易查询;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客上次进货时间查询;
        private System.Windows.Forms.Label label13;
        private Frame.TextBoxLine txt_合计_顾客上次进货时间查询;
        private Frame.MyControls.dgvToolButton dgvToolButton5;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_欠款金额大于;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客欠款;
        private Frame.TextNumBox txt_顾客上次进货查询_拼音码或条码;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客上次进货时间查询;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_欠款;
        private System.Windows.Forms.CheckBox chk_提醒顾客进货时间;
        private System.Windows.Forms.Label label17;
        private Frame.TextNumBox txt_多少天内没有进货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 上次销售时间_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 至今未发生交易天数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日_进货查询;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认业务员;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        /// <summary>
        /// Load removes the columns named 进价 and 金额 from dgv_近效期商品 by name when the user lacks the
        /// permission, so this field can outlive that grid column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码2;

        /// <summary>
        /// Only builds the controls; every query and stored setting is applied later in the Load
        /// and Shown handlers.
        /// </summary>
        public Frm_近效期商品查询()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the Win32 extended style WS_EX_COMPOSITED (0x02000000), which makes Windows paint
        /// the form and all its child controls double-buffered in one pass; this cuts flicker on a
        /// form this full of grids and tabs.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void Frm_近效期商品查询_Load(object sender, EventArgs e)
        {
            // The permission is checked before any grid is filled, so users without it never see
            // the price and amount columns, even briefly.
            _IsHave_进价利润查看权 = _CurrSystemInfo.IsHaveFunctionPermissions("ShowRetailPrice", this.Name);
            if (!_IsHave_进价利润查看权)
            {
                // Columns.Remove by name throws ArgumentException if no column has that name, so
                // renaming these columns in the designer would break Load.
                dgv_近效期商品.Columns.Remove("进价");
                dgv_近效期商品.Columns.Remove("金额");
            }
            // The default range runs from now to one month ahead; AddMonths clamps to the end of
            // the month, so a start on the 31st before a 30-day month ends on the 30th.
            dtp_日期.StartDate = _CurrSystemInfo.GetTime();
            dtp_日期.EndDate = _CurrSystemInfo.GetTime().AddMonths(1);
            // This default of 3 stays only when there is no ERP database; otherwise Shown replaces
            // it with the stored value before the 近效期 data is refreshed.
            int_几个月之内.Text = "3";
            dgv_近效期商品.FillEmptyUntilVisible = false;
            // Both MagicQuery components are set up here, before any query that uses them runs.
            Query_近效期商品.Init_Query();
            Query_订单.Init_Query();
            // The range picker starts disabled, and nothing in this file enables it again.
            gb_选择有效期范围.Enabled = false;
            tree_Goods.InitTree();
            dgv_库存预警.FillEmptyUntilVisible = false;
            // PerformClick raises the button's Click event just as a user click would, so the 库存预警
            // grid is filled through the same handler as a manual search, after the goods tree
            // above is ready.
            btn_查询.PerformClick();
            dgv_生日提醒.FillEmptyUntilVisible = false;

            // The first 邻近日期 option is selected before refresh_生日提醒_Data runs, so the birthday
            // query always starts with a choice made.
            cb_邻近日期.SelectedIndex = 0;

            refresh_生日提醒_Data();
            dgv_订单.FillEmptyUntilVisible = false;
            // .Date strips the time of day, so Query_到期订单 starts from midnight of the current day.
            dtp_交货日期.Value = _CurrSystemInfo.GetTime().Date;

            Query_到期订单();

            // The int overload is used with a fallback of 0; the box is ticked only when the
            // stored value is exactly 1.
            chk_提醒顾客欠款.Checked = _DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "chk_提醒顾客欠款", 0) == 1;
            // The option is stored as text with a fallback of "1" and is applied by setting the
            // combo box's Text.
            string str = _DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "cb_欠款预警日期", "1");

            cb_欠款预警日期.Text = str;

            // The stored amount is read as a string, converted to decimal and formatted with no
            // decimals, so a stored "150.6" shows as "151"; text that is not a number makes
            // Convert.ToDecimal throw.
            txt_欠款金额大于.Text = Convert.ToDecimal(_DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "txt_欠款金额大于", "0")).ToString("0");
            dgv_顾客欠款.FillEmptyUntilVisible = false;

            // The first option is chosen only when the saved text matched no item, so the debt
            // query runs with the stored option when there is one.
            if (cb_欠款预警日期.SelectedIndex < 0) cb_欠款预警日期.SelectedIndex = 0;

            Query_顾客欠款();

            chk_提醒顾客进货时间.Checked = _DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "chk_提醒顾客进货时间", 0) == 1;
            // The day count is stored as an int with a fallback of 30 and shown as plain text.
            txt_多少天内没有进货.Text = _DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "txt_多少天内没有进货", 30).ToString();
            dgv_顾客上次进货时间查询.FillEmptyUntilVisible = false;
            // This query fills dgv_顾客上次进货时间查询 during Load, so computer_至今未发生交易天数 in Shown runs
            // against rows that already exist.
            Query_顾客上次进货时间查询();
        }
        /// <summary>
        /// Runs after Load has filled every grid except dgv_近效期商品, which is refreshed here only
        /// when an ERP database exists.
        /// </summary>
        private void Frm_近效期商品查询_Shown(object sender, EventArgs e)
        {
            if (_DBConfig.IsHaveDB_ERP)
            {
                // The variable named day holds the stored value for int_几个月之内 (fallback 1); it
                // replaces the 3 set in Load, and refresh_近效期_Data runs with it.
                int day = _DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "int_几个月之内", 1);
                int_几个月之内.Text = day.ToString();
                refresh_近效期_Data();
            }
            else
            {
                // Without an ERP database the 近效期 tab is hidden and its data is never refreshed.
                tabItem1.Visible = false;
            }

            // Each reminder checkbox is ticked only when its stored value is exactly 1; 库存预警
            // passes 1 as its fallback, while the other three pass 0.
            chk_近效期提醒.Checked = _DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "chk_近效期提醒", 0) == 1;
            chk_库存预警.Checked = _DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "chk_库存预警", 1) == 1;
            chk_到期订单.Checked = _DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "chk_到期订单", 0) == 1;
            chk_顾客生日.Checked = _DBConn.GetFieldValue_设置参数值(_DBConfig.CompanyID, this.Name, "chk_顾客生日", 0) == 1;

            // Runs after every grid query in Load, including the last-purchase query it works on.
            computer_至今未发生交易天数();

            // A tab's text turns red when its grid holds any row; colours are only set to red here
            // and never reset, so they show the state at opening.
            if (dgv_近效期商品.Rows.Count > 0)
            {
                tabItem1.TextColor = Color.Red;
            }
            if (dgv_库存预警.Rows.Count > 0)
            {
                tabItem2.TextColor = Color.Red;
            }
            if (dgv_订单.Rows.Count > 0)
            {
                tabItem3.TextColor = Color.Red;
            }
            if (dgv_生日提醒.Rows.Count > 0)
            {
                tabItem4.TextColor = Color.Red;
            }
            if (dgv_顾客欠款.Rows.Count > 0)
            {
                tabItem_顾客欠款预警.TextColor = Color.Red;
            }
            if (dgv_顾客上次进货时间查询.Rows.Count > 0)
            {
                tabItem_顾客交易查询.TextColor = Color.Red;
            }
        }

    }
}
