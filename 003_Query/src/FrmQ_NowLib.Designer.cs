namespace Query
{
    partial class FrmQ_NowLib
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The form's controls, written from the names and handlers its code pieces use (no designer file and no field list is in the first commit).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitC_Main = new System.Windows.Forms.SplitContainer();
            this.tree_Goods = new Common.GoodsTree(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.radio_明细查询 = new System.Windows.Forms.RadioButton();
            this.radio_汇总查询 = new System.Windows.Forms.RadioButton();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_库存数量过滤 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txt_数量 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_数量显示类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_商品停用 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_显示图片 = new DevComponents.DotNetBar.ButtonX();
            this.tabS_Libs = new DevComponents.DotNetBar.TabStrip();
            this.Query_明细 = new Common.MagicQuery();
            this.Query_汇总 = new Common.MagicQuery();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_汇总 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgvToolButton_汇总 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.txt_库存数 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_天数积压 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_仓库 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查询积压 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_积压商品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_工具积压 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计积压 = new Frame.TextBoxLine(this.components);
            this.cb_分组 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgv_分组统计 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_工具 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计分组 = new Frame.TextBoxLine(this.components);
            this.商品编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_批号明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_有效期明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_序列号明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_成本单价明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_成本金额明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库房 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_批号汇总 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_有效期汇总 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_真实库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_成本单价汇总 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_积压商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_积压成本单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_积压成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_分组 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NowStockNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_分组成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitC_Main.Panel1.SuspendLayout();
            this.splitC_Main.Panel2.SuspendLayout();
            this.splitC_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitC_Main
            // 
            this.splitC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitC_Main.Name = "splitC_Main";
            this.splitC_Main.SplitterDistance = 165;
            this.splitC_Main.Panel1.Controls.Add(this.tree_Goods);
            this.splitC_Main.Panel2.Controls.Add(this.tabControl1);
            this.tree_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Goods.Name = "tree_Goods";
            this.tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Goods_AfterSelect);
            this.tree_Goods.Resize += new System.EventHandler(this.tree_Goods_Resize);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "库存查询";
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "积压商品";
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "分组统计";
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.tabItem1, this.tabItem2, this.tabItem3 });
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1: stock by warehouse (detail or summary)
            // 
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_明细.RowHeadersWidth = 25;
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.商品编号, this.品名, this.规格, this.单位, this.仓库编号, this.clm_批号明细, this.clm_有效期明细, this.clm_序列号明细, this.数量, this.clm_成本单价明细, this.clm_成本金额明细, this.金额 });
            this.商品编号.Name = "商品编号";
            this.商品编号.HeaderText = "商品ID";
            this.商品编号.DataPropertyName = "商品ID";
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            this.仓库编号.Name = "仓库编号";
            this.仓库编号.HeaderText = "仓库ID";
            this.仓库编号.DataPropertyName = "仓库ID";
            this.clm_批号明细.Name = "clm_批号明细";
            this.clm_批号明细.HeaderText = "批号";
            this.clm_批号明细.DataPropertyName = "批号";
            this.clm_有效期明细.Name = "clm_有效期明细";
            this.clm_有效期明细.HeaderText = "有效期";
            this.clm_有效期明细.DataPropertyName = "有效期";
            this.clm_序列号明细.Name = "clm_序列号明细";
            this.clm_序列号明细.HeaderText = "序列号";
            this.clm_序列号明细.DataPropertyName = "序列号";
            this.数量.Name = "数量";
            this.数量.HeaderText = "数量";
            this.数量.DataPropertyName = "数量";
            this.clm_成本单价明细.Name = "clm_成本单价明细";
            this.clm_成本单价明细.HeaderText = "成本单价";
            this.clm_成本单价明细.DataPropertyName = "进价";
            this.clm_成本金额明细.Name = "clm_成本金额明细";
            this.clm_成本金额明细.HeaderText = "成本金额";
            this.clm_成本金额明细.DataPropertyName = "进价金额";
            this.金额.Name = "金额";
            this.金额.HeaderText = "金额";
            this.金额.DataPropertyName = "金额";
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            System.Windows.Forms.Panel panel_合计_dgv_明细 = new System.Windows.Forms.Panel();
            panel_合计_dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_dgv_明细.Height = 30;
            this.dgvToolButton_明细.Location = new System.Drawing.Point(3, 3);
            this.dgvToolButton_明细.Name = "dgvToolButton_明细";
            this.dgvToolButton_明细.Size = new System.Drawing.Size(80, 23);
            this.dgvToolButton_明细.Text = "表格工具";
            panel_合计_dgv_明细.Controls.Add(this.dgvToolButton_明细);
            this.dgvToolButton_明细.dgv_Using = this.dgv_明细;
            this.dgvToolButton_明细.ExcelCaption = "库存明细";
            this.txt_合计.Location = new System.Drawing.Point(90, 5);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(600, 21);
            panel_合计_dgv_明细.Controls.Add(this.txt_合计);
            this.txt_合计.ReadOnly = true;
            this.tabControlPanel1.Controls.Add(panel_合计_dgv_明细);
            this.dgv_明细.CurrentCellChanged += new System.EventHandler(this.dgv_明细_CurrentCellChanged);
            this.dgv_汇总.AllowUserToAddRows = false;
            this.dgv_汇总.AllowUserToDeleteRows = false;
            this.dgv_汇总.ReadOnly = true;
            this.dgv_汇总.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_汇总.RowHeadersWidth = 25;
            this.dgv_汇总.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_汇总.Name = "dgv_汇总";
            this.dgv_汇总.Visible = false;
            this.dgv_汇总.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.商品ID, this.库房, this.clm_批号汇总, this.clm_有效期汇总, this.库存数量, this.clm_真实库存, this.clm_成本单价汇总, this.clm_成本金额, this.零售金额 });
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.库房.Name = "库房";
            this.库房.HeaderText = "仓库";
            this.库房.DataPropertyName = "仓库ID";
            this.clm_批号汇总.Name = "clm_批号汇总";
            this.clm_批号汇总.HeaderText = "批号";
            this.clm_批号汇总.DataPropertyName = "批号";
            this.clm_有效期汇总.Name = "clm_有效期汇总";
            this.clm_有效期汇总.HeaderText = "有效期";
            this.clm_有效期汇总.DataPropertyName = "有效期";
            this.库存数量.Name = "库存数量";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.DataPropertyName = "数量";
            this.clm_真实库存.Name = "clm_真实库存";
            this.clm_真实库存.HeaderText = "真实库存";
            this.clm_真实库存.DataPropertyName = "真实库存";
            this.clm_成本单价汇总.Name = "clm_成本单价汇总";
            this.clm_成本单价汇总.HeaderText = "成本单价";
            this.clm_成本单价汇总.DataPropertyName = "进价";
            this.clm_成本金额.Name = "clm_成本金额";
            this.clm_成本金额.HeaderText = "库存成本";
            this.clm_成本金额.DataPropertyName = "库存成本";
            this.零售金额.Name = "零售金额";
            this.零售金额.HeaderText = "零售金额";
            this.零售金额.DataPropertyName = "零售金额";
            this.dgv_汇总.CurrentCellChanged += new System.EventHandler(this.dgv_汇总_CurrentCellChanged);
            this.tabControlPanel1.Controls.Add(this.dgv_汇总);
            this.dgv_汇总.BringToFront();
            this.dgv_明细.BringToFront();
            this.dgvToolButton_汇总.Location = new System.Drawing.Point(3, 3);
            this.dgvToolButton_汇总.Name = "dgvToolButton_汇总";
            this.dgvToolButton_汇总.Size = new System.Drawing.Size(80, 23);
            this.dgvToolButton_汇总.Text = "表格工具";
            this.dgvToolButton_汇总.Visible = false;
            this.dgvToolButton_汇总.dgv_Using = this.dgv_汇总;
            this.dgvToolButton_汇总.ExcelCaption = "库存汇总";
            panel_合计_dgv_明细.Controls.Add(this.dgvToolButton_汇总);
            System.Windows.Forms.Panel panel_条件 = new System.Windows.Forms.Panel();
            panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件.Height = 92;
            this.radio_明细查询.Location = new System.Drawing.Point(5, 6);
            this.radio_明细查询.Name = "radio_明细查询";
            this.radio_明细查询.Size = new System.Drawing.Size(80, 20);
            this.radio_明细查询.Text = "明细查询";
            panel_条件.Controls.Add(this.radio_明细查询);
            this.radio_明细查询.Checked = true;
            this.radio_明细查询.CheckedChanged += new System.EventHandler(this.radio_明细查询_CheckedChanged);
            this.radio_汇总查询.Location = new System.Drawing.Point(90, 6);
            this.radio_汇总查询.Name = "radio_汇总查询";
            this.radio_汇总查询.Size = new System.Drawing.Size(80, 20);
            this.radio_汇总查询.Text = "汇总查询";
            panel_条件.Controls.Add(this.radio_汇总查询);
            System.Windows.Forms.Label lb_拼音码 = new System.Windows.Forms.Label();
            lb_拼音码.AutoSize = true;
            lb_拼音码.Location = new System.Drawing.Point(180, 9);
            lb_拼音码.Text = "拼音码/品名";
            panel_条件.Controls.Add(lb_拼音码);
            this.txt_拼音码.Location = new System.Drawing.Point(260, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(110, 21);
            panel_条件.Controls.Add(this.txt_拼音码);
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            System.Windows.Forms.Label lb_库存数量 = new System.Windows.Forms.Label();
            lb_库存数量.AutoSize = true;
            lb_库存数量.Location = new System.Drawing.Point(380, 9);
            lb_库存数量.Text = "库存数量";
            panel_条件.Controls.Add(lb_库存数量);
            this.cb_库存数量过滤.Location = new System.Drawing.Point(440, 5);
            this.cb_库存数量过滤.Name = "cb_库存数量过滤";
            this.cb_库存数量过滤.Size = new System.Drawing.Size(50, 21);
            panel_条件.Controls.Add(this.cb_库存数量过滤);
            this.cb_库存数量过滤.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_库存数量过滤.Items.AddRange(new object[] { ">", ">=", "=", "<", "<=", "<>" });
            this.txt_数量.Location = new System.Drawing.Point(495, 5);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(60, 21);
            panel_条件.Controls.Add(this.txt_数量);
            System.Windows.Forms.Label lb_数量显示类型 = new System.Windows.Forms.Label();
            lb_数量显示类型.AutoSize = true;
            lb_数量显示类型.Location = new System.Drawing.Point(565, 9);
            lb_数量显示类型.Text = "数量显示";
            panel_条件.Controls.Add(lb_数量显示类型);
            this.cb_数量显示类型.Location = new System.Drawing.Point(625, 5);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(70, 21);
            panel_条件.Controls.Add(this.cb_数量显示类型);
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Items.AddRange(new object[] { "全部", "套数", "零数" });
            System.Windows.Forms.Label lb_商品停用 = new System.Windows.Forms.Label();
            lb_商品停用.AutoSize = true;
            lb_商品停用.Location = new System.Drawing.Point(705, 9);
            lb_商品停用.Text = "商品状态";
            panel_条件.Controls.Add(lb_商品停用);
            this.cb_商品停用.Location = new System.Drawing.Point(765, 5);
            this.cb_商品停用.Name = "cb_商品停用";
            this.cb_商品停用.Size = new System.Drawing.Size(70, 21);
            panel_条件.Controls.Add(this.cb_商品停用);
            this.cb_商品停用.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_商品停用.Items.AddRange(new object[] { "全部", "未停用", "已停用" });
            this.btn_序列号.Location = new System.Drawing.Point(845, 4);
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Size = new System.Drawing.Size(70, 23);
            this.btn_序列号.Text = "序列号";
            panel_条件.Controls.Add(this.btn_序列号);
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            this.btn_显示图片.Location = new System.Drawing.Point(920, 4);
            this.btn_显示图片.Name = "btn_显示图片";
            this.btn_显示图片.Size = new System.Drawing.Size(70, 23);
            this.btn_显示图片.Text = "显示图片";
            panel_条件.Controls.Add(this.btn_显示图片);
            this.btn_显示图片.Click += new System.EventHandler(this.btn_显示图片_Click);
            this.tabS_Libs.Dock = System.Windows.Forms.DockStyle.None;
            this.tabS_Libs.Location = new System.Drawing.Point(5, 30);
            this.tabS_Libs.Name = "tabS_Libs";
            this.tabS_Libs.Size = new System.Drawing.Size(800, 26);
            panel_条件.Controls.Add(this.tabS_Libs);
            this.tabS_Libs.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabS_Libs_SelectedTabChanged);
            this.Query_明细.Location = new System.Drawing.Point(5, 58);
            this.Query_明细.Name = "Query_明细";
            this.Query_明细.Size = new System.Drawing.Size(800, 30);
            panel_条件.Controls.Add(this.Query_明细);
            this.Query_明细.dgv_Using = this.dgv_明细;
            this.Query_明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_明细_MagicQuery查询事件);
            this.Query_汇总.Location = new System.Drawing.Point(5, 58);
            this.Query_汇总.Name = "Query_汇总";
            this.Query_汇总.Size = new System.Drawing.Size(800, 30);
            panel_条件.Controls.Add(this.Query_汇总);
            this.Query_汇总.dgv_Using = this.dgv_汇总;
            this.Query_汇总.Visible = false;
            this.Query_汇总.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_汇总_MagicQuery查询事件);
            this.tabControlPanel1.Controls.Add(panel_条件);
            this.dgv_明细.BringToFront();
            // 
            // tabControlPanel2: slow-moving goods
            // 
            // 
            // dgv_积压商品
            // 
            this.dgv_积压商品.AllowUserToAddRows = false;
            this.dgv_积压商品.AllowUserToDeleteRows = false;
            this.dgv_积压商品.ReadOnly = true;
            this.dgv_积压商品.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_积压商品.RowHeadersWidth = 25;
            this.dgv_积压商品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_积压商品.Name = "dgv_积压商品";
            this.dgv_积压商品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clm_积压商品, this.商品数量, this.clm_积压成本单价, this.clm_积压成本金额, this.商品金额 });
            this.clm_积压商品.Name = "clm_积压商品";
            this.clm_积压商品.HeaderText = "商品";
            this.clm_积压商品.DataPropertyName = "商品名称";
            this.商品数量.Name = "商品数量";
            this.商品数量.HeaderText = "商品数量";
            this.商品数量.DataPropertyName = "商品数量";
            this.clm_积压成本单价.Name = "clm_积压成本单价";
            this.clm_积压成本单价.HeaderText = "成本单价";
            this.clm_积压成本单价.DataPropertyName = "成本单价";
            this.clm_积压成本金额.Name = "clm_积压成本金额";
            this.clm_积压成本金额.HeaderText = "成本金额";
            this.clm_积压成本金额.DataPropertyName = "商品金额";
            this.商品金额.Name = "商品金额";
            this.商品金额.HeaderText = "金额";
            this.商品金额.DataPropertyName = "商品金额";
            this.tabControlPanel2.Controls.Add(this.dgv_积压商品);
            System.Windows.Forms.Panel panel_合计_dgv_积压商品 = new System.Windows.Forms.Panel();
            panel_合计_dgv_积压商品.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_dgv_积压商品.Height = 30;
            this.btn_工具积压.Location = new System.Drawing.Point(3, 3);
            this.btn_工具积压.Name = "btn_工具积压";
            this.btn_工具积压.Size = new System.Drawing.Size(80, 23);
            this.btn_工具积压.Text = "表格工具";
            panel_合计_dgv_积压商品.Controls.Add(this.btn_工具积压);
            this.btn_工具积压.dgv_Using = this.dgv_积压商品;
            this.btn_工具积压.ExcelCaption = "积压商品";
            this.txt_合计积压.Location = new System.Drawing.Point(90, 5);
            this.txt_合计积压.Name = "txt_合计积压";
            this.txt_合计积压.Size = new System.Drawing.Size(600, 21);
            panel_合计_dgv_积压商品.Controls.Add(this.txt_合计积压);
            this.txt_合计积压.ReadOnly = true;
            this.tabControlPanel2.Controls.Add(panel_合计_dgv_积压商品);
            System.Windows.Forms.Panel panel_积压条件 = new System.Windows.Forms.Panel();
            panel_积压条件.Dock = System.Windows.Forms.DockStyle.Top;
            panel_积压条件.Height = 34;
            System.Windows.Forms.Label lb_库存数 = new System.Windows.Forms.Label();
            lb_库存数.AutoSize = true;
            lb_库存数.Location = new System.Drawing.Point(5, 9);
            lb_库存数.Text = "库存大于";
            panel_积压条件.Controls.Add(lb_库存数);
            this.txt_库存数.Location = new System.Drawing.Point(65, 5);
            this.txt_库存数.Name = "txt_库存数";
            this.txt_库存数.Size = new System.Drawing.Size(60, 21);
            this.txt_库存数.Text = "0";
            panel_积压条件.Controls.Add(this.txt_库存数);
            System.Windows.Forms.Label lb_天数积压 = new System.Windows.Forms.Label();
            lb_天数积压.AutoSize = true;
            lb_天数积压.Location = new System.Drawing.Point(135, 9);
            lb_天数积压.Text = "积压天数";
            panel_积压条件.Controls.Add(lb_天数积压);
            this.txt_天数积压.Location = new System.Drawing.Point(195, 5);
            this.txt_天数积压.Name = "txt_天数积压";
            this.txt_天数积压.Size = new System.Drawing.Size(60, 21);
            this.txt_天数积压.Text = "30";
            panel_积压条件.Controls.Add(this.txt_天数积压);
            System.Windows.Forms.Label lb_仓库 = new System.Windows.Forms.Label();
            lb_仓库.AutoSize = true;
            lb_仓库.Location = new System.Drawing.Point(265, 9);
            lb_仓库.Text = "仓库";
            panel_积压条件.Controls.Add(lb_仓库);
            this.cb_仓库.Location = new System.Drawing.Point(300, 5);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(100, 21);
            panel_积压条件.Controls.Add(this.cb_仓库);
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.Items.AddRange(new object[] { "全部" });
            this.cb_仓库.SelectedIndex = 0;
            this.btn_查询积压.Location = new System.Drawing.Point(410, 4);
            this.btn_查询积压.Name = "btn_查询积压";
            this.btn_查询积压.Size = new System.Drawing.Size(70, 23);
            this.btn_查询积压.Text = "查询";
            panel_积压条件.Controls.Add(this.btn_查询积压);
            this.btn_查询积压.Click += new System.EventHandler(this.btn_查询积压_Click);
            this.tabControlPanel2.Controls.Add(panel_积压条件);
            this.dgv_积压商品.BringToFront();
            // 
            // tabControlPanel3: stock grouped
            // 
            // 
            // dgv_分组统计
            // 
            this.dgv_分组统计.AllowUserToAddRows = false;
            this.dgv_分组统计.AllowUserToDeleteRows = false;
            this.dgv_分组统计.ReadOnly = true;
            this.dgv_分组统计.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_分组统计.RowHeadersWidth = 25;
            this.dgv_分组统计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_分组统计.Name = "dgv_分组统计";
            this.dgv_分组统计.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clm_分组, this.NowStockNum, this.clm_分组成本金额 });
            this.clm_分组.Name = "clm_分组";
            this.clm_分组.HeaderText = "分组";
            this.clm_分组.DataPropertyName = "分组";
            this.NowStockNum.Name = "NowStockNum";
            this.NowStockNum.HeaderText = "库存数量";
            this.NowStockNum.DataPropertyName = "NowStockNum";
            this.clm_分组成本金额.Name = "clm_分组成本金额";
            this.clm_分组成本金额.HeaderText = "成本金额";
            this.clm_分组成本金额.DataPropertyName = "NowStockMoney";
            this.tabControlPanel3.Controls.Add(this.dgv_分组统计);
            System.Windows.Forms.Panel panel_合计_dgv_分组统计 = new System.Windows.Forms.Panel();
            panel_合计_dgv_分组统计.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_dgv_分组统计.Height = 30;
            this.btn_工具.Location = new System.Drawing.Point(3, 3);
            this.btn_工具.Name = "btn_工具";
            this.btn_工具.Size = new System.Drawing.Size(80, 23);
            this.btn_工具.Text = "表格工具";
            panel_合计_dgv_分组统计.Controls.Add(this.btn_工具);
            this.btn_工具.dgv_Using = this.dgv_分组统计;
            this.btn_工具.ExcelCaption = "分组统计";
            this.txt_合计分组.Location = new System.Drawing.Point(90, 5);
            this.txt_合计分组.Name = "txt_合计分组";
            this.txt_合计分组.Size = new System.Drawing.Size(600, 21);
            panel_合计_dgv_分组统计.Controls.Add(this.txt_合计分组);
            this.txt_合计分组.ReadOnly = true;
            this.tabControlPanel3.Controls.Add(panel_合计_dgv_分组统计);
            System.Windows.Forms.Panel panel_分组条件 = new System.Windows.Forms.Panel();
            panel_分组条件.Dock = System.Windows.Forms.DockStyle.Top;
            panel_分组条件.Height = 34;
            this.cb_分组.Location = new System.Drawing.Point(5, 5);
            this.cb_分组.Name = "cb_分组";
            this.cb_分组.Size = new System.Drawing.Size(150, 21);
            panel_分组条件.Controls.Add(this.cb_分组);
            this.cb_分组.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_分组.Items.AddRange(new object[] { "按款号分组统计", "按单号分组统计" });
            this.cb_分组.SelectedIndexChanged += new System.EventHandler(this.cb_分组_SelectedIndexChanged);
            this.tabControlPanel3.Controls.Add(panel_分组条件);
            this.dgv_分组统计.BringToFront();
            // 
            // FrmQ_NowLib
            // 
            this.panel_Main.Controls.Add(this.splitC_Main);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmQ_NowLib";
            this.Text = "库存查询";
            this.Load += new System.EventHandler(this.FrmQ_NowLib_Load);
            this.Shown += new System.EventHandler(this.FrmQ_NowLib_Shown);
            this.splitC_Main.Panel1.ResumeLayout(false);
            this.splitC_Main.Panel2.ResumeLayout(false);
            this.splitC_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitC_Main;
        private Common.GoodsTree tree_Goods;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private System.Windows.Forms.RadioButton radio_明细查询;
        private System.Windows.Forms.RadioButton radio_汇总查询;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_库存数量过滤;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_数量;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数量显示类型;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_商品停用;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private DevComponents.DotNetBar.ButtonX btn_显示图片;
        private DevComponents.DotNetBar.TabStrip tabS_Libs;
        private Common.MagicQuery Query_明细;
        private Common.MagicQuery Query_汇总;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总;
        private Frame.MyControls.dgvToolButton dgvToolButton_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_汇总;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_库存数;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_天数积压;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_仓库;
        private DevComponents.DotNetBar.ButtonX btn_查询积压;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_积压商品;
        private Frame.MyControls.dgvToolButton btn_工具积压;
        private Frame.TextBoxLine txt_合计积压;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分组统计;
        private Frame.MyControls.dgvToolButton btn_工具;
        private Frame.TextBoxLine txt_合计分组;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_批号明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_有效期明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_序列号明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_成本单价明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_成本金额明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库房;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_批号汇总;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_有效期汇总;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_真实库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_成本单价汇总;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_积压商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_积压成本单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_积压成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_分组;
        private System.Windows.Forms.DataGridViewTextBoxColumn NowStockNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_分组成本金额;

        // State the code pieces read and set (declared in no piece).
        private bool _IsHave_进价利润查看权;
        private bool _IsInitOk;
        private Common.FrmD_商品图片 _FrmD_商品图片;
    }
}
