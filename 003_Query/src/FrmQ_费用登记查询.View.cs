/*
 * Builds the expense query form's two tabs in code. InitializeComponent creates the controls and
 * both grids' columns, then passes each tab's set to LayoutTab, which docks the controls and links
 * the query box and tool button to that tab's grid. Handlers are attached once everything is
 * placed.
 */
using System.Windows.Forms;

namespace Query
{
    /// <summary>
    /// FrmQ_费用登记查询's plain view: no file of the first commit holds the form's InitializeComponent
    /// (FrmQ_费用登记查询.控件.cs holds only its field list), so the controls that list declares are created here,
    /// in a simple Dock layout, with the handlers of FrmQ_费用登记查询.Members.cs wired by name. Each tab holds
    /// its category tree beside a bar (日期, 显示作废项), the query box, the grid and the total.
    /// </summary>
    partial class FrmQ_费用登记查询
    {
        /// <summary>
        /// Each AddRange order is the grid's column order. The ID columns are hidden but still
        /// bound, so their values stay in each row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tab_收付款统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_资产 = new DevComponents.DotNetBar.TabItem(this.components);
            this.chk_显示作废项资产 = new System.Windows.Forms.CheckBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_资产 = new System.Windows.Forms.TreeView();
            this.dgv_资产 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_资产合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.date_日期资产 = new Common.DateInterval();
            this.Query_资产分类 = new Common.MagicQuery();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_经营 = new DevComponents.DotNetBar.TabItem(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chk_显示作废项经营 = new System.Windows.Forms.CheckBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tree_经营 = new System.Windows.Forms.TreeView();
            this.dgv_经营 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_经营合计 = new Frame.TextBoxLine(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.date_日期经营 = new Common.DateInterval();
            this.query_经营分类 = new Common.MagicQuery();
            this.资产费用记录ID = Column("资产费用记录ID", "费用记录ID", "费用记录ID", false);
            this.资产资产分类ID = Column("资产资产分类ID", "资产分类ID", "资产分类ID", false);
            this.资产经营分类ID = Column("资产经营分类ID", "经营分类ID", "经营分类ID", false);
            this.资产日期 = Column("资产日期", "日期", "日期", true);
            this.资产资产分类 = Column("资产资产分类", "资产分类名称", "资产分类", true);
            this.资产经营分类 = Column("资产经营分类", "经营分类名称", "经营分类", true);
            this.流转_资金 = Column("流转_资金", "", "流转", true);
            this.资产金额 = Column("资产金额", "金额", "金额", true);
            this.资产余额 = Column("资产余额", "余额", "余额", true);
            this.资产收入或支出 = Column("资产收入或支出", "收入或支出", "收入或支出", true);
            this.资产经办人 = Column("资产经办人", "经办人", "经办人", true);
            this.资产操作员 = Column("资产操作员", "操作员", "操作员", true);
            this.资产备注 = Column("资产备注", "备注", "备注", true);
            this.资产已作废 = Column("资产已作废", "已作废", "已作废", true);
            this.资产自动记录 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.经营费用记录ID = Column("经营费用记录ID", "费用记录ID", "费用记录ID", false);
            this.经营资产分类ID = Column("经营资产分类ID", "资产分类ID", "资产分类ID", false);
            this.经营经营分类ID = Column("经营经营分类ID", "经营分类ID", "经营分类ID", false);
            this.经营日期 = Column("经营日期", "日期", "日期", true);
            this.经营经营分类 = Column("经营经营分类", "经营分类名称", "经营分类", true);
            this.经营资产分类 = Column("经营资产分类", "资产分类名称", "资产分类", true);
            this.流转_经营 = Column("流转_经营", "", "流转", true);
            this.经营金额 = Column("经营金额", "金额", "金额", true);
            this.经营经办人 = Column("经营经办人", "经办人", "经办人", true);
            this.经营操作员 = Column("经营操作员", "操作员", "操作员", true);
            this.经营备注 = Column("经营备注", "备注", "备注", true);
            this.经营已作废 = Column("经营已作废", "已作废", "已作废", true);
            this.经营自动记录 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.统计为费用 = Column("统计为费用", "是否统计为费用", "统计为费用", true);
            this.SuspendLayout();

            this.资产自动记录.Name = "资产自动记录";
            this.资产自动记录.DataPropertyName = "自动记录";
            this.资产自动记录.HeaderText = "自动记录";
            this.经营自动记录.Name = "经营自动记录";
            this.经营自动记录.DataPropertyName = "自动记录";
            this.经营自动记录.HeaderText = "自动记录";
            this.dgv_资产.Name = "dgv_资产";
            this.dgv_资产.Columns.AddRange(new DataGridViewColumn[] { this.资产费用记录ID, this.资产资产分类ID, this.资产经营分类ID, this.资产日期, this.资产资产分类, this.资产经营分类, this.流转_资金, this.资产金额, this.资产余额, this.资产收入或支出, this.资产经办人, this.资产操作员, this.资产备注, this.资产已作废, this.资产自动记录 });
            this.dgv_经营.Name = "dgv_经营";
            this.dgv_经营.Columns.AddRange(new DataGridViewColumn[] { this.经营费用记录ID, this.经营资产分类ID, this.经营经营分类ID, this.经营日期, this.经营经营分类, this.经营资产分类, this.流转_经营, this.经营金额, this.经营经办人, this.经营操作员, this.经营备注, this.经营已作废, this.经营自动记录, this.统计为费用 });

            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabItem_资产.Name = "tabItem_资产";
            this.tabItem_资产.Text = "资产";
            this.splitContainer1.Name = "splitContainer1";
            this.tree_资产.Name = "tree_资产";
            this.panelEx6.Name = "panelEx6";
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "日期";
            this.date_日期资产.Name = "date_日期资产";
            this.chk_显示作废项资产.Name = "chk_显示作废项资产";
            this.chk_显示作废项资产.Text = "显示作废项";
            this.Query_资产分类.Name = "Query_资产分类";
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Text = "表格工具";
            this.dgvToolButton2.ExcelCaption = "资产费用记录";
            this.label1.Name = "label1";
            this.label1.Text = "记录数";
            this.txt_资产合计.Name = "txt_资产合计";
            LayoutTab(this.tabControlPanel1, this.tabItem_资产, this.splitContainer1, this.tree_资产, this.panelEx6,
                new Control[] { this.labelX1, this.date_日期资产, this.chk_显示作废项资产 }, this.Query_资产分类, this.dgv_资产,
                this.dgvToolButton2, this.label1, this.txt_资产合计);

            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabItem_经营.Name = "tabItem_经营";
            this.tabItem_经营.Text = "经营";
            this.splitContainer2.Name = "splitContainer2";
            this.tree_经营.Name = "tree_经营";
            this.panelEx5.Name = "panelEx5";
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "日期";
            this.date_日期经营.Name = "date_日期经营";
            this.chk_显示作废项经营.Name = "chk_显示作废项经营";
            this.chk_显示作废项经营.Text = "显示作废项";
            this.query_经营分类.Name = "query_经营分类";
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "表格工具";
            this.dgvToolButton1.ExcelCaption = "经营费用记录";
            this.label3.Name = "label3";
            this.label3.Text = "记录数";
            this.txt_经营合计.Name = "txt_经营合计";
            LayoutTab(this.tabControlPanel2, this.tabItem_经营, this.splitContainer2, this.tree_经营, this.panelEx5,
                new Control[] { this.labelX2, this.date_日期经营, this.chk_显示作废项经营 }, this.query_经营分类, this.dgv_经营,
                this.dgvToolButton1, this.label3, this.txt_经营合计);
            // The field list declares these two without a panel or a reader: they are made, not placed.
            this.tab_收付款统计.Name = "tab_收付款统计";
            this.tab_收付款统计.Text = "收付款统计";
            this.checkBox1.Name = "checkBox1";

            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Dock = DockStyle.Fill;
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            this.tabControl_Main.Tabs.Add(this.tabItem_资产);
            this.tabControl_Main.Tabs.Add(this.tabItem_经营);
            this.tabControl_Main.SelectedTabIndex = 0;

            this.Load += new System.EventHandler(this.FrmQ_费用登记查询_Load);
            this.tree_资产.AfterSelect += new TreeViewEventHandler(this.tree_资产_AfterSelect);
            this.tree_经营.AfterSelect += new TreeViewEventHandler(this.tree_经营_AfterSelect);
            this.chk_显示作废项资产.CheckedChanged += new System.EventHandler(this.chk_显示作废项资产_CheckedChanged);
            this.chk_显示作废项经营.CheckedChanged += new System.EventHandler(this.chk_显示作废项经营_CheckedChanged);
            this.Query_资产分类.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_资产分类_MagicQuery查询事件);
            this.query_经营分类.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.query_经营分类_MagicQuery查询事件);

            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmQ_费用登记查询";
            this.lb_Caption.Text = "费用登记查询";
            this.Text = "费用登记查询";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Column("资产日期", "日期", "日期", true) gives a visible column bound to field 日期. Both grids
        /// bind the same fields, so the 资产/经营 name prefix keeps the column names distinct.
        /// </summary>
        private static DataGridViewTextBoxColumn Column(string name, string property, string header, bool visible)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name;
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Visible = visible;
            return column;
        }

        /// <summary>
        /// One tab: the tree on the left; on the right the bar, the query box, the grid and, at the bottom, the
        /// grid tool button with the total.
        /// </summary>
        private static void LayoutTab(DevComponents.DotNetBar.TabControlPanel panel, DevComponents.DotNetBar.TabItem tab,
            SplitContainer split, TreeView tree, Panel bar, Control[] barControls, Common.MagicQuery query,
            DevComponents.DotNetBar.Controls.DataGridViewX dgv, Frame.MyControls.dgvToolButton tool, Label label, Frame.TextBoxLine total)
        {
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            split.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(tree);
            bar.Height = 30;
            bar.Dock = DockStyle.Top;
            // WinForms docks the last-added control first, so adding in reverse puts
            // barControls[0] leftmost: label, then date, then check box.
            for (int i = barControls.Length - 1; i >= 0; i--)
            {
                barControls[i].Dock = DockStyle.Left;
                bar.Controls.Add(barControls[i]);
            }
            barControls[0].Width = 40;
            query.Dock = DockStyle.Top;
            query.Height = 60;
            query.dgv_Using = dgv;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToAddRows = false;
            dgv.ReadOnly = true;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.RowHeadersVisible = false;
            dgv.Dock = DockStyle.Fill;
            tool.dgv_Using = dgv;
            Panel foot = new Panel();
            foot.Height = 30;
            foot.Dock = DockStyle.Bottom;
            total.ReadOnly = true;
            total.Width = 300;
            // Added in this order, so tool docks leftmost, then label, then total.
            foreach (Control c in new Control[] { total, label, tool })
            {
                c.Dock = DockStyle.Left;
                foot.Controls.Add(c);
            }
            // The grid is added first so it fills last, after the bottom footer and the top query
            // and bar have taken their space; the bar, added last, sits above the query box.
            split.Panel2.Controls.Add(dgv);
            split.Panel2.Controls.Add(foot);
            split.Panel2.Controls.Add(query);
            split.Panel2.Controls.Add(bar);
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(split);
            panel.TabItem = tab;
            tab.AttachedControl = panel;
        }
    }
}
