/*
 * A partial Windows Forms class, derived from FrmBaseFrame, that shows finance records in two
 * parallel views: an asset view and an operations view. Each view has a category tree, a record
 * grid, a date interval, a checkbox for showing voided entries, a void button, a query control and
 * a total box. Cash, bank and fixed-asset summary panels sit above the views. The Load handler
 * runs setup in a fixed order: image list, grid options, trees, totals, icons, dates. Shown then
 * selects the default grouping radio button, so that selection happens after all of Load's setup.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Common;
using Frame;
using Frame.MyControls;

namespace Finance
{
    /// <summary>
    /// 财务帐目
    /// </summary>
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Per the comment's "less than" rule, a grid of 4999 rows is searched locally and one of
        /// exactly 5000 goes to the database. Changing this value moves that boundary for this form
        /// instance only.
        /// </summary>
        int _BigDgvCount = 5000;     //小于该变量，则用本地搜索，否则用数据库搜索

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// The cash, bank and fixed-asset summaries each pair a ReflectionImage with a
        /// ReflectionLabel inside a PanelEx. Their images are assigned in Load rather than in the
        /// designer fields.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ReflectionImage img_现金;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_现金;
        private DevComponents.DotNetBar.PanelEx panel_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_固定资产;
        private DevComponents.DotNetBar.PanelEx panel_银行;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_银行;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_银行;
        private DevComponents.DotNetBar.PanelEx panel_现金;
        /// <summary>
        /// The inner tab control holds the two record views. The controls below come in pairs
        /// suffixed 资产 and 经营, one set per view, and changes to one view usually need the matching
        /// change in the other.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl_查账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_资产;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_经营;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资产;
        private System.Windows.Forms.TreeView tree_资产;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_经营;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_经营合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_资产合计;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_编辑银行;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.DateInterval date_日期资产;
        private System.Windows.Forms.CheckBox chk_显示作废项资产;
        private System.Windows.Forms.CheckBox chk_显示作废项经营;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_日期经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项资产;
        private System.Windows.Forms.ImageList imageList_Main;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel3;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.TreeView tree_经营;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel6;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel4;
        /// <summary>
        /// Labels for the prepaid, total stock, receivable, payable, advance-receipt and
        /// total-asset figures shown alongside the summary panels.
        /// </summary>
        private System.Windows.Forms.Label lb_预付款;
        private System.Windows.Forms.Label lb_总库存;
        private System.Windows.Forms.Label lb_应收款;
        private System.Windows.Forms.Label lb_应付款;
        private System.Windows.Forms.Label lb_预收款;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel_预收预付;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel5;
        private System.Windows.Forms.Label lb_总资产;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_记账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_查账;
        private DevComponents.DotNetBar.ButtonX btn_记帐收入;
        private DevComponents.DotNetBar.ButtonX btn_记帐流转;
        private DevComponents.DotNetBar.ButtonX btn_记帐支出;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.LabelX lb_简介;
        private DevComponents.DotNetBar.TabItem tabItem_介绍;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.RadioButton rb_按资产分类;
        private System.Windows.Forms.RadioButton rb_按收入支出;
        private System.Windows.Forms.ContextMenuStrip Menu_收入;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑收入;
        private System.Windows.Forms.ContextMenuStrip Menu_支出;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑支出;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        /// <summary>
        /// One MagicQuery per view, so the asset and operations searches keep separate query state.
        /// </summary>
        private Common.MagicQuery Query_资产查询;
        private Common.MagicQuery Query_经营查询;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_经营打印;
        /// <summary>
        /// Operations grid columns, declared explicitly. Because Load turns off
        /// AutoGenerateColumns, binding does not add a column per data field, and these declared
        /// columns are the ones the grid shows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_经营;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营已作废;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营自动记录;
        /// <summary>
        /// Asset grid columns. There are fifteen here against thirteen for operations: this set
        /// adds a running balance (余额) and an income-or-expense column, and uses 流转_资金 where
        /// operations uses 流转_经营.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_资金;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产收入或支出;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产已作废;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产自动记录;

        #region 窗体 void | Frm_FinanceRecord()

        /// <summary>
        /// Only builds the designer controls. All data and display setup waits for the Load event,
        /// so the controls exist before any of it runs.
        /// </summary>
        public Frm_FinanceRecord()
        {
            InitializeComponent();
        }
        #endregion

        #region Frm_FinanceRecord_Load(object sender, EventArgs e)

        /// <summary>
        /// Order matters here. The image list is filled before the trees and summaries are built,
        /// and the grid column option is set before any data can be bound.
        /// </summary>
        private void Frm_FinanceRecord_Load(object sender, EventArgs e)
        {
            // Registers every keyed image first, so later setup steps can look images up by string
            // key.
            this.InitImageListMain();

            //初始化表格数据
            this.dgv_经营.AutoGenerateColumns =
            this.dgv_资产.AutoGenerateColumns = false;

            this.InitTree资产();//初始化 记帐分类 树
            this.InitTree经营();//初始化 记帐分类 树
            this.Refresh_财务费用统计显示();//刷新 财务费用统计显示

            // The bank and fixed-asset panels load the same resource image, money_efinance_1_32,
            // so they look identical. Cash uses money_efinance_2_32.
            this.img_现金.Image = (Image)FrmResources.Finance.GetObject("money_efinance_2_32");
            this.img_银行.Image = (Image)FrmResources.Finance.GetObject("money_efinance_1_32");
            this.img_固定资产.Image = (Image)FrmResources.Finance.GetObject("money_efinance_1_32");

            // Both record views default to the last month, counted back from now. For
            // example, if now is the 15th of March, the start is the 15th of February and
            // the end is the 15th of March. The start and end dates are the same in both views.
            this.date_日期经营._BeginDate = date_日期资产._BeginDate = DateTime.Now.AddMonths(-1);
            // DateTime.Now is read again here, separately from the start-date line. The end can
            // therefore be a few milliseconds more than one month after the start.
            this.date_日期资产._EndDate = this.date_日期经营._EndDate = DateTime.Now;

            // Runs last in Load, so the form first appears with this grid tool button hidden.
            this.dgvToolButton2.Hide();
        }
        #endregion

        /// <summary>
        /// Shown fires after Load has completed and the form is first displayed. Setting Checked to
        /// true raises CheckedChanged only if the button was not already checked, so any handler
        /// for it runs at most once here.
        /// </summary>
        private void Frm_FinanceRecord_Shown(object sender, EventArgs e)
        {
            //初始化默认状态
            this.rb_按资产分类.Checked = true;
        }

        #region void InitImageListMain()

        /// <summary>
        /// Adds each image under a string key with ImageList.Images.Add(key, image). The method is
        /// called once from Load; a second call would add every key again as duplicate entries.
        /// </summary>
        private void InitImageListMain()
        {
            // Reused as a temporary holder for the last four resources, which are stored under
            // names different from their resource names.
            Image map;

            this.imageList_Main.Images.Add("img_orderlist", (Image)FrmResources.Finance.GetObject("img_orderlist"));
            this.imageList_Main.Images.Add("img_fund", (Image)FrmResources.Finance.GetObject("img_fund"));
            this.imageList_Main.Images.Add("img_总收入", (Image)FrmResources.Finance.GetObject("img_总收入"));
            this.imageList_Main.Images.Add("img_growth", (Image)FrmResources.Finance.GetObject("img_growth"));
            this.imageList_Main.Images.Add("img_总支出", (Image)FrmResources.Finance.GetObject("img_总支出"));
            this.imageList_Main.Images.Add("img_money", (Image)FrmResources.Finance.GetObject("img_money"));
            this.imageList_Main.Images.Add("img_shuoming", (Image)FrmResources.Finance.GetObject("img_shuoming"));
            this.imageList_Main.Images.Add("img_fund4", (Image)FrmResources.Finance.GetObject("img_fund4"));
            this.imageList_Main.Images.Add("img_fund_29", (Image)FrmResources.Finance.GetObject("img_fund_29"));
            this.imageList_Main.Images.Add("img_fund_4", (Image)FrmResources.Finance.GetObject("img_fund_4"));
            this.imageList_Main.Images.Add("img_record", (Image)FrmResources.Finance.GetObject("img_record"));
            this.imageList_Main.Images.Add("img_EquipmentImprove", (Image)FrmResources.Finance.GetObject("img_EquipmentImprove"));
            this.imageList_Main.Images.Add("img_bank", (Image)FrmResources.Finance.GetObject("img_bank"));
            this.imageList_Main.Images.Add("img_manage", (Image)FrmResources.Finance.GetObject("img_manage"));
            this.imageList_Main.Images.Add("img_flag_13_blue", (Image)FrmResources.Finance.GetObject("img_flag_13_blue"));
            this.imageList_Main.Images.Add("img_flag_12_orange", (Image)FrmResources.Finance.GetObject("img_flag_12_orange"));
            this.imageList_Main.Images.Add("img_合伙人", (Image)FrmResources.Finance.GetObject("img_合伙人"));
            this.imageList_Main.Images.Add("img_合伙人结算", (Image)FrmResources.Finance.GetObject("img_合伙人结算"));
            this.imageList_Main.Images.Add("img_flag_7_purple", (Image)FrmResources.Finance.GetObject("img_flag_7_purple"));

            // These keys reuse the summary panels' names (现金, 银行, 固定资产). As in Load, 银行 and 固定资产
            // come from the same resource image.
            map = (Image)FrmResources.Finance.GetObject("money_efinance_2_32");
            this.imageList_Main.Images.Add("img_现金", map);
            map = (Image)FrmResources.Finance.GetObject("money_efinance_1_32");
            this.imageList_Main.Images.Add("img_银行", map);
            map = (Image)FrmResources.Finance.GetObject("money_efinance_1_32");
            this.imageList_Main.Images.Add("img_固定资产", map);
            // The total-assets key is the only one of these four with its own resource image,
            // img_assets.
            map = (Image)FrmResources.Finance.GetObject("img_assets");
            this.imageList_Main.Images.Add("img_总资产", map);
        }
        #endregion
    }

}
