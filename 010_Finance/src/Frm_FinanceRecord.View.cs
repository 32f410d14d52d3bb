/*
 * Builds the finance ledger form in code. It has a 记账 tab of balances and entry buttons, a 查账 tab
 * whose asset and business groupings Layout查账 lays out the same way, and an intro tab. Grids take
 * fixed columns bound by property name, including hidden ID columns, and all handlers are wired by
 * name at the end.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Finance
{
    /// <summary>
    /// Frm_FinanceRecord's view: no file of the first commit holds its InitializeComponent (Frm_FinanceRecord.LayoutCalls.cs
    /// holds only the outlined setters such a designer calls), so this is a plain one written from the control
    /// fields Frm_FinanceRecord.cs declares and the handlers its pieces hold, wired by name. The grids also carry
    /// the hidden columns the code reads by name: &lt;kind&gt;_PrintState (the record's 已作废) and &lt;kind&gt;_PrintID
    /// (its 费用记录ID, which print_记录 hands to ToPrint.print_收入支出打印).
    /// </summary>
    public partial class Frm_FinanceRecord
    {
        /// <summary>
        /// These columns are appended last to their grids and bound to the same 已作废 and 费用记录ID
        /// fields as the visible columns.
        /// </summary>
        private DataGridViewTextBoxColumn 资产_PrintState;
        private DataGridViewTextBoxColumn 资产_PrintID;
        private DataGridViewTextBoxColumn 经营_PrintState;
        private DataGridViewTextBoxColumn 经营_PrintID;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.img_现金 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.lb_现金 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panel_固定资产 = new DevComponents.DotNetBar.PanelEx();
            this.lb_固定资产 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.img_固定资产 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panel_银行 = new DevComponents.DotNetBar.PanelEx();
            this.lb_银行 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.img_银行 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panel_现金 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl_查账 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_资产 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_经营 = new DevComponents.DotNetBar.TabItem();
            this.dgv_资产 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tree_资产 = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgv_经营 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_经营合计 = new Frame.TextBoxLine();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.txt_资产合计 = new Frame.TextBoxLine();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_编辑银行 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.date_日期资产 = new Common.DateInterval();
            this.chk_显示作废项资产 = new System.Windows.Forms.CheckBox();
            this.chk_显示作废项经营 = new System.Windows.Forms.CheckBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.date_日期经营 = new Common.DateInterval();
            this.btn_作废选项经营 = new DevComponents.DotNetBar.ButtonX();
            this.btn_作废选项资产 = new DevComponents.DotNetBar.ButtonX();
            this.imageList_Main = new System.Windows.Forms.ImageList(this.components);
            this.reflectionLabel3 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.tree_经营 = new System.Windows.Forms.TreeView();
            this.reflectionLabel6 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabel4 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lb_预付款 = new System.Windows.Forms.Label();
            this.lb_总库存 = new System.Windows.Forms.Label();
            this.lb_应收款 = new System.Windows.Forms.Label();
            this.lb_应付款 = new System.Windows.Forms.Label();
            this.lb_预收款 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_预收预付 = new System.Windows.Forms.Panel();
            this.reflectionLabel5 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lb_总资产 = new System.Windows.Forms.Label();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_记账 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_查账 = new DevComponents.DotNetBar.TabItem();
            this.btn_记帐收入 = new DevComponents.DotNetBar.ButtonX();
            this.btn_记帐流转 = new DevComponents.DotNetBar.ButtonX();
            this.btn_记帐支出 = new DevComponents.DotNetBar.ButtonX();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.lb_简介 = new DevComponents.DotNetBar.LabelX();
            this.tabItem_介绍 = new DevComponents.DotNetBar.TabItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.rb_按资产分类 = new System.Windows.Forms.RadioButton();
            this.rb_按收入支出 = new System.Windows.Forms.RadioButton();
            this.Menu_收入 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_编辑收入 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_支出 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_编辑支出 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.Query_资产查询 = new Common.MagicQuery();
            this.Query_经营查询 = new Common.MagicQuery();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_经营打印 = new DevComponents.DotNetBar.ButtonX();
            this.经营费用记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流转_经营 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营已作废 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营自动记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产费用记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流转_资金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产收入或支出 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产已作废 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产自动记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产_PrintState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产_PrintID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营_PrintState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经营_PrintID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.panelEx1.Name = "panelEx1";
            this.img_现金.Name = "img_现金";
            this.lb_现金.Name = "lb_现金";
            this.panel_固定资产.Name = "panel_固定资产";
            this.lb_固定资产.Name = "lb_固定资产";
            this.img_固定资产.Name = "img_固定资产";
            this.panel_银行.Name = "panel_银行";
            this.lb_银行.Name = "lb_银行";
            this.img_银行.Name = "img_银行";
            this.panel_现金.Name = "panel_现金";
            this.tabControl_查账.Name = "tabControl_查账";
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.dgv_资产.Name = "dgv_资产";
            this.tree_资产.Name = "tree_资产";
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer2.Name = "splitContainer2";
            this.dgv_经营.Name = "dgv_经营";
            this.panelEx5.Name = "panelEx5";
            this.label1.Name = "label1";
            this.txt_经营合计.Name = "txt_经营合计";
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.panelEx6.Name = "panelEx6";
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.txt_资产合计.Name = "txt_资产合计";
            this.label2.Name = "label2";
            this.btn_编辑银行.Name = "btn_编辑银行";
            this.labelX1.Name = "labelX1";
            this.date_日期资产.Name = "date_日期资产";
            this.chk_显示作废项资产.Name = "chk_显示作废项资产";
            this.chk_显示作废项经营.Name = "chk_显示作废项经营";
            this.labelX2.Name = "labelX2";
            this.date_日期经营.Name = "date_日期经营";
            this.btn_作废选项经营.Name = "btn_作废选项经营";
            this.btn_作废选项资产.Name = "btn_作废选项资产";
            this.reflectionLabel3.Name = "reflectionLabel3";
            this.reflectionLabel2.Name = "reflectionLabel2";
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.tree_经营.Name = "tree_经营";
            this.reflectionLabel6.Name = "reflectionLabel6";
            this.reflectionLabel4.Name = "reflectionLabel4";
            this.lb_预付款.Name = "lb_预付款";
            this.lb_总库存.Name = "lb_总库存";
            this.lb_应收款.Name = "lb_应收款";
            this.lb_应付款.Name = "lb_应付款";
            this.lb_预收款.Name = "lb_预收款";
            this.label4.Name = "label4";
            this.label3.Name = "label3";
            this.panel_预收预付.Name = "panel_预收预付";
            this.reflectionLabel5.Name = "reflectionLabel5";
            this.lb_总资产.Name = "lb_总资产";
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.btn_记帐收入.Name = "btn_记帐收入";
            this.btn_记帐流转.Name = "btn_记帐流转";
            this.btn_记帐支出.Name = "btn_记帐支出";
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.lb_简介.Name = "lb_简介";
            this.panelEx2.Name = "panelEx2";
            this.rb_按资产分类.Name = "rb_按资产分类";
            this.rb_按收入支出.Name = "rb_按收入支出";
            this.Menu_收入.Name = "Menu_收入";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.MenuItem_编辑收入.Name = "MenuItem_编辑收入";
            this.Menu_支出.Name = "Menu_支出";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.MenuItem_编辑支出.Name = "MenuItem_编辑支出";
            this.btn_刷新.Name = "btn_刷新";
            this.Query_资产查询.Name = "Query_资产查询";
            this.Query_经营查询.Name = "Query_经营查询";
            this.buttonX1.Name = "buttonX1";
            this.btn_经营打印.Name = "btn_经营打印";
            this.经营费用记录ID.Name = "经营费用记录ID";
            this.经营资产分类ID.Name = "经营资产分类ID";
            this.经营经营分类ID.Name = "经营经营分类ID";
            this.经营日期.Name = "经营日期";
            this.经营备注.Name = "经营备注";
            this.经营经营分类.Name = "经营经营分类";
            this.经营资产分类.Name = "经营资产分类";
            this.流转_经营.Name = "流转_经营";
            this.经营金额.Name = "经营金额";
            this.经营经办人.Name = "经营经办人";
            this.经营操作员.Name = "经营操作员";
            this.经营已作废.Name = "经营已作废";
            this.经营自动记录.Name = "经营自动记录";
            this.资产费用记录ID.Name = "资产费用记录ID";
            this.资产资产分类ID.Name = "资产资产分类ID";
            this.资产经营分类ID.Name = "资产经营分类ID";
            this.资产日期.Name = "资产日期";
            this.资产备注.Name = "资产备注";
            this.资产资产分类.Name = "资产资产分类";
            this.资产经营分类.Name = "资产经营分类";
            this.流转_资金.Name = "流转_资金";
            this.资产金额.Name = "资产金额";
            this.资产余额.Name = "资产余额";
            this.资产收入或支出.Name = "资产收入或支出";
            this.资产经办人.Name = "资产经办人";
            this.资产操作员.Name = "资产操作员";
            this.资产已作废.Name = "资产已作废";
            this.资产自动记录.Name = "资产自动记录";
            this.资产_PrintState.Name = "资产_PrintState";
            this.资产_PrintID.Name = "资产_PrintID";
            this.经营_PrintState.Name = "经营_PrintState";
            this.经营_PrintID.Name = "经营_PrintID";
            this.资产费用记录ID.DataPropertyName = "费用记录ID";
            this.资产费用记录ID.HeaderText = "费用记录ID";
            this.资产费用记录ID.Visible = false;
            this.资产资产分类ID.DataPropertyName = "资产分类ID";
            this.资产资产分类ID.HeaderText = "资产分类ID";
            this.资产资产分类ID.Visible = false;
            this.资产经营分类ID.DataPropertyName = "经营分类ID";
            this.资产经营分类ID.HeaderText = "经营分类ID";
            this.资产经营分类ID.Visible = false;
            this.资产日期.DataPropertyName = "日期";
            this.资产日期.HeaderText = "日期";
            this.资产资产分类.DataPropertyName = "资产分类名称";
            this.资产资产分类.HeaderText = "资产分类";
            this.资产经营分类.DataPropertyName = "经营分类名称";
            this.资产经营分类.HeaderText = "经营分类";
            this.流转_资金.HeaderText = "流转";
            this.资产金额.DataPropertyName = "金额";
            this.资产金额.HeaderText = "金额";
            this.资产余额.DataPropertyName = "余额";
            this.资产余额.HeaderText = "余额";
            this.资产收入或支出.DataPropertyName = "收入或支出";
            this.资产收入或支出.HeaderText = "收入或支出";
            this.资产经办人.DataPropertyName = "经办人";
            this.资产经办人.HeaderText = "经办人";
            this.资产操作员.DataPropertyName = "操作员";
            this.资产操作员.HeaderText = "操作员";
            this.资产备注.DataPropertyName = "备注";
            this.资产备注.HeaderText = "备注";
            this.资产已作废.DataPropertyName = "已作废";
            this.资产已作废.HeaderText = "已作废";
            this.资产自动记录.DataPropertyName = "自动记录";
            this.资产自动记录.HeaderText = "自动记录";
            this.资产_PrintState.DataPropertyName = "已作废";
            this.资产_PrintState.HeaderText = "PrintState";
            this.资产_PrintState.Visible = false;
            this.资产_PrintID.DataPropertyName = "费用记录ID";
            this.资产_PrintID.HeaderText = "PrintID";
            this.资产_PrintID.Visible = false;
            this.dgv_资产.AllowUserToAddRows = false;
            this.dgv_资产.ReadOnly = true;
            this.dgv_资产.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_资产.MultiSelect = false;
            this.dgv_资产.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_资产.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.资产费用记录ID, this.资产资产分类ID, this.资产经营分类ID, this.资产日期, this.资产资产分类, this.资产经营分类, this.流转_资金, this.资产金额, this.资产余额, this.资产收入或支出, this.资产经办人, this.资产操作员, this.资产备注, this.资产已作废, this.资产自动记录, this.资产_PrintState, this.资产_PrintID });
            this.经营费用记录ID.DataPropertyName = "费用记录ID";
            this.经营费用记录ID.HeaderText = "费用记录ID";
            this.经营费用记录ID.Visible = false;
            this.经营资产分类ID.DataPropertyName = "资产分类ID";
            this.经营资产分类ID.HeaderText = "资产分类ID";
            this.经营资产分类ID.Visible = false;
            this.经营经营分类ID.DataPropertyName = "经营分类ID";
            this.经营经营分类ID.HeaderText = "经营分类ID";
            this.经营经营分类ID.Visible = false;
            this.经营日期.DataPropertyName = "日期";
            this.经营日期.HeaderText = "日期";
            this.经营资产分类.DataPropertyName = "资产分类名称";
            this.经营资产分类.HeaderText = "资产分类";
            this.经营经营分类.DataPropertyName = "经营分类名称";
            this.经营经营分类.HeaderText = "经营分类";
            this.流转_经营.HeaderText = "流转";
            this.经营金额.DataPropertyName = "金额";
            this.经营金额.HeaderText = "金额";
            this.经营经办人.DataPropertyName = "经办人";
            this.经营经办人.HeaderText = "经办人";
            this.经营操作员.DataPropertyName = "操作员";
            this.经营操作员.HeaderText = "操作员";
            this.经营备注.DataPropertyName = "备注";
            this.经营备注.HeaderText = "备注";
            this.经营已作废.DataPropertyName = "已作废";
            this.经营已作废.HeaderText = "已作废";
            this.经营自动记录.DataPropertyName = "自动记录";
            this.经营自动记录.HeaderText = "自动记录";
            this.经营_PrintState.DataPropertyName = "已作废";
            this.经营_PrintState.HeaderText = "PrintState";
            this.经营_PrintState.Visible = false;
            this.经营_PrintID.DataPropertyName = "费用记录ID";
            this.经营_PrintID.HeaderText = "PrintID";
            this.经营_PrintID.Visible = false;
            this.dgv_经营.AllowUserToAddRows = false;
            this.dgv_经营.ReadOnly = true;
            this.dgv_经营.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_经营.MultiSelect = false;
            this.dgv_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_经营.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.经营费用记录ID, this.经营资产分类ID, this.经营经营分类ID, this.经营日期, this.经营资产分类, this.经营经营分类, this.流转_经营, this.经营金额, this.经营经办人, this.经营操作员, this.经营备注, this.经营已作废, this.经营自动记录, this.经营_PrintState, this.经营_PrintID });
            // 记账 (statistics and the income / expense / transfer buttons)
            this.img_现金.Size = this.img_银行.Size = this.img_固定资产.Size = new Size(40, 40);
            this.img_现金.Dock = this.img_银行.Dock = this.img_固定资产.Dock = DockStyle.Left;
            this.lb_现金.Dock = this.lb_银行.Dock = this.lb_固定资产.Dock = DockStyle.Fill;
            this.btn_编辑银行.Text = "编辑银行";
            this.btn_编辑银行.Dock = DockStyle.Right;
            this.panel_现金.Controls.Add(this.lb_现金);
            this.panel_现金.Controls.Add(this.img_现金);
            this.panel_银行.Controls.Add(this.lb_银行);
            this.panel_银行.Controls.Add(this.btn_编辑银行);
            this.panel_银行.Controls.Add(this.img_银行);
            this.panel_固定资产.Controls.Add(this.lb_固定资产);
            this.panel_固定资产.Controls.Add(this.img_固定资产);
            this.reflectionLabel1.Text = "应收款";
            this.reflectionLabel2.Text = "应付款";
            this.reflectionLabel3.Text = "预收款";
            this.reflectionLabel4.Text = "预付款";
            this.reflectionLabel5.Text = "总库存";
            this.reflectionLabel6.Text = "总资产";
            this.label3.Text = "往来";
            this.label4.Text = "合计";
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.Dock = DockStyle.Fill;
            table.Controls.Add(this.label3, 0, 0);
            table.Controls.Add(this.label4, 1, 0);
            table.Controls.Add(this.reflectionLabel1, 0, 1);
            table.Controls.Add(this.lb_应收款, 1, 1);
            table.Controls.Add(this.reflectionLabel2, 0, 2);
            table.Controls.Add(this.lb_应付款, 1, 2);
            table.Controls.Add(this.reflectionLabel3, 0, 3);
            table.Controls.Add(this.lb_预收款, 1, 3);
            table.Controls.Add(this.reflectionLabel4, 0, 4);
            table.Controls.Add(this.lb_预付款, 1, 4);
            table.Controls.Add(this.reflectionLabel5, 0, 5);
            table.Controls.Add(this.lb_总库存, 1, 5);
            table.Controls.Add(this.reflectionLabel6, 0, 6);
            table.Controls.Add(this.lb_总资产, 1, 6);
            this.panel_预收预付.Controls.Add(table);
            this.btn_记帐收入.Text = "记帐收入";
            this.btn_记帐支出.Text = "记帐支出";
            this.btn_记帐流转.Text = "资金流转";
            foreach (Control c in new Control[] { this.panel_现金, this.panel_银行, this.panel_固定资产, this.btn_记帐收入, this.btn_记帐支出, this.btn_记帐流转 })
            {
                c.Height = 44;
                c.Dock = DockStyle.Top;
            }
            this.panel_预收预付.Dock = DockStyle.Fill;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Controls.Add(this.panel_预收预付);
            this.panelEx1.Controls.Add(this.btn_记帐流转);
            this.panelEx1.Controls.Add(this.btn_记帐支出);
            this.panelEx1.Controls.Add(this.btn_记帐收入);
            this.panelEx1.Controls.Add(this.panel_固定资产);
            this.panelEx1.Controls.Add(this.panel_银行);
            this.panelEx1.Controls.Add(this.panel_现金);
            this.tabControlPanel3.Controls.Add(this.panelEx1);

            // 查账: the grouping choice, then one tab per grouping, each a tree beside its query bar and grid
            this.rb_按资产分类.Text = "按资产分类";
            this.rb_按收入支出.Text = "按收入支出";
            this.btn_刷新.Text = "刷新";
            this.rb_按资产分类.Dock = this.rb_按收入支出.Dock = this.btn_刷新.Dock = DockStyle.Left;
            this.panelEx2.Height = 28;
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Controls.Add(this.btn_刷新);
            this.panelEx2.Controls.Add(this.rb_按收入支出);
            this.panelEx2.Controls.Add(this.rb_按资产分类);
            this.tabItem_资产.Text = "资产";
            this.tabItem_经营.Text = "经营";
            this.labelX1.Text = this.labelX2.Text = "日期";
            this.chk_显示作废项资产.Text = this.chk_显示作废项经营.Text = "显示作废项";
            this.btn_作废选项资产.Text = this.btn_作废选项经营.Text = "作废";
            this.buttonX1.Text = this.btn_经营打印.Text = "打印";
            this.label1.Text = this.label2.Text = "记录数";
            this.dgvToolButton2.dgv_Using = this.dgv_资产;
            this.dgvToolButton1.dgv_Using = this.dgv_经营;
            this.Query_资产查询.dgv_Using = this.dgv_资产;
            this.Query_经营查询.dgv_Using = this.dgv_经营;
            this.tree_资产.ImageList = this.tree_经营.ImageList = this.imageList_Main;
            this.tree_资产.HideSelection = this.tree_经营.HideSelection = false;
            Layout查账(this.tabControlPanel1, this.tabItem_资产, this.splitContainer1, this.tree_资产, this.panelEx6,
                new Control[] { this.labelX1, this.date_日期资产, this.chk_显示作废项资产, this.btn_作废选项资产, this.buttonX1, this.Query_资产查询 },
                this.dgv_资产, new Control[] { this.dgvToolButton2, this.label2, this.txt_资产合计 });
            Layout查账(this.tabControlPanel2, this.tabItem_经营, this.splitContainer2, this.tree_经营, this.panelEx5,
                new Control[] { this.labelX2, this.date_日期经营, this.chk_显示作废项经营, this.btn_作废选项经营, this.btn_经营打印, this.Query_经营查询 },
                this.dgv_经营, new Control[] { this.dgvToolButton1, this.label1, this.txt_经营合计 });
            this.tabControl_查账.Dock = DockStyle.Fill;
            this.tabControl_查账.Controls.Add(this.tabControlPanel1);
            this.tabControl_查账.Controls.Add(this.tabControlPanel2);
            this.tabControl_查账.Tabs.Add(this.tabItem_资产);
            this.tabControl_查账.Tabs.Add(this.tabItem_经营);
            this.tabControlPanel4.Controls.Add(this.tabControl_查账);
            this.tabControlPanel4.Controls.Add(this.panelEx2);

            // 介绍
            this.lb_简介.Text = "记账：记录收入、支出和资金流转；查账：按资产分类或收入支出查看帐目记录。";
            this.lb_简介.AutoSize = true;
            this.tabControlPanel5.Controls.Add(this.lb_简介);

            this.tabItem_记账.Text = "记账";
            this.tabItem_查账.Text = "查账";
            this.tabItem_介绍.Text = "介绍";
            this.tabControl_Main.Dock = DockStyle.Fill;
            foreach (DevComponents.DotNetBar.TabControlPanel panel in new DevComponents.DotNetBar.TabControlPanel[] { this.tabControlPanel3, this.tabControlPanel4, this.tabControlPanel5 })
            {
                panel.Dock = DockStyle.Fill;
                this.tabControl_Main.Controls.Add(panel);
            }
            this.tabControlPanel3.TabItem = this.tabItem_记账;
            this.tabItem_记账.AttachedControl = this.tabControlPanel3;
            this.tabControlPanel4.TabItem = this.tabItem_查账;
            this.tabItem_查账.AttachedControl = this.tabControlPanel4;
            this.tabControlPanel5.TabItem = this.tabItem_介绍;
            this.tabItem_介绍.AttachedControl = this.tabControlPanel5;
            this.tabControl_Main.Tabs.Add(this.tabItem_记账);
            this.tabControl_Main.Tabs.Add(this.tabItem_查账);
            this.tabControl_Main.Tabs.Add(this.tabItem_介绍);

            this.MenuItem_编辑收入.Text = "编辑项目名称(&T)";
            this.MenuItem_编辑支出.Text = "编辑支出项目名称(&T)";
            this.Menu_收入.Items.AddRange(new ToolStripItem[] { this.toolStripSeparator1, this.MenuItem_编辑收入 });
            this.Menu_支出.Items.AddRange(new ToolStripItem[] { this.toolStripSeparator2, this.MenuItem_编辑支出 });

            // handlers, by name
            this.Load += new System.EventHandler(this.Frm_FinanceRecord_Load);
            this.Shown += new System.EventHandler(this.Frm_FinanceRecord_Shown);
            this.SizeChanged += new System.EventHandler(this.Frm_FinanceRecord_SizeChanged);
            this.dgv_资产.VisibleChanged += new System.EventHandler(this.dgv_资产_VisibleChanged);
            this.dgv_经营.VisibleChanged += new System.EventHandler(this.dgv_经营_VisibleChanged);
            this.img_现金.Click += new System.EventHandler(this.img_现金_Click);
            this.img_银行.Click += new System.EventHandler(this.img_银行_Click);
            this.img_固定资产.Click += new System.EventHandler(this.img_固定资产_Click);
            this.tree_资产.AfterSelect += new TreeViewEventHandler(this.tree_资产_AfterSelect);
            this.tree_经营.AfterSelect += new TreeViewEventHandler(this.tree_经营_AfterSelect);
            this.chk_显示作废项资产.CheckedChanged += new System.EventHandler(this.chk_显示作废项资产_CheckedChanged);
            this.chk_显示作废项经营.CheckedChanged += new System.EventHandler(this.chk_显示作废项经营_CheckedChanged);
            this.rb_按资产分类.CheckedChanged += new System.EventHandler(this.rb_按资产分类_CheckedChanged);
            this.btn_编辑银行.Click += new System.EventHandler(this.btn_编辑银行_Click);
            this.buttonX1.Click += new System.EventHandler(this.btn_打印_Click);
            this.btn_经营打印.Click += new System.EventHandler(this.btn_经营打印_Click);
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            this.btn_作废选项资产.Click += new System.EventHandler(this.btn_作废选项资产_Click);
            this.btn_作废选项经营.Click += new System.EventHandler(this.btn_作废选项经营_Click);
            this.btn_记帐收入.Click += new System.EventHandler(this.btn_记帐收入_Click);
            this.btn_记帐支出.Click += new System.EventHandler(this.btn_记帐支出_Click);
            this.btn_记帐流转.Click += new System.EventHandler(this.btn_记帐流转_Click);
            this.MenuItem_编辑收入.Click += new System.EventHandler(this.MenuItem_编辑收入_Click);
            this.MenuItem_编辑支出.Click += new System.EventHandler(this.MenuItem_编辑支出_Click);
            this.Query_资产查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_资产查询_MagicQuery查询事件);
            this.Query_经营查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_经营查询_MagicQuery查询事件);
            this.tabControl_Main.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl_Main_SelectedTabChanged);

            this.ClientSize = new Size(900, 600);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.lb_Caption.Text = "财务帐目";
            this.Text = "财务帐目";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One 查账 tab: the tree on the left; on the right the query bar on top, the grid, and the count at the bottom.
        /// </summary>
        private static void Layout查账(DevComponents.DotNetBar.TabControlPanel panel, DevComponents.DotNetBar.TabItem tab,
            SplitContainer split, TreeView tree, Panel bar, Control[] barControls, DataGridView dgv, Control[] bottom)
        {
            tree.Dock = DockStyle.Fill;
            split.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(tree);
            bar.Height = 30;
            bar.Dock = DockStyle.Top;
            // WinForms docks the last-added control first, so adding in reverse shows barControls
            // left to right in array order.
            for (int i = barControls.Length - 1; i >= 0; i--)
            {
                barControls[i].Dock = DockStyle.Left;
                bar.Controls.Add(barControls[i]);
            }
            // Index 1 is the DateInterval in both calls. The last control, added first and so
            // docked last, fills the remaining width.
            barControls[1].Width = 260;
            barControls[barControls.Length - 1].Dock = DockStyle.Fill;
            Panel foot = new Panel();
            foot.Height = 26;
            foot.Dock = DockStyle.Bottom;
            for (int i = bottom.Length - 1; i >= 0; i--)
            {
                bottom[i].Dock = DockStyle.Left;
                foot.Controls.Add(bottom[i]);
            }
            // The grid is added before foot and bar, so it is docked last and fills the space
            // between them.
            split.Panel2.Controls.Add(dgv);
            split.Panel2.Controls.Add(foot);
            split.Panel2.Controls.Add(bar);
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(split);
            panel.TabItem = tab;
            tab.AttachedControl = panel;
        }
    }
}
