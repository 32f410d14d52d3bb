namespace Query
{
    partial class FrmQ_调库查询
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The form's controls, written from the field list and the handlers of the code pieces (the designer file is not in the first commit).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chk_从仓库 = new System.Windows.Forms.CheckBox();
            this.dtp_日期_调库单 = new Common.DateInterval();
            this.dgvToolButton_调库单 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton_调库明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.chk_到仓库 = new System.Windows.Forms.CheckBox();
            this.cb_从仓库 = new Common.MyComboBox();
            this.cb_到仓库 = new Common.MyComboBox();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.cb_到仓库_调库明细 = new Common.MyComboBox();
            this.chk_到仓库_调库明细 = new System.Windows.Forms.CheckBox();
            this.cb_从仓库_调库明细 = new Common.MyComboBox();
            this.chk_从仓库_调库明细 = new System.Windows.Forms.CheckBox();
            this.dtp_日期_调库明细 = new Common.DateInterval();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_拼音码_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label11 = new System.Windows.Forms.Label();
            this.Query_调库明细 = new Common.MagicQuery();
            this.Query_调库单 = new Common.MagicQuery();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.lb_票状态 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_票状态_调库明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_票状态_调库明细 = new System.Windows.Forms.Label();
            this.调库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出库_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库金额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_调库单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票状态_调库明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_调库明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_调库单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ci_全部 = new DevComponents.Editors.ComboItem();
            this.ci_已出库 = new DevComponents.Editors.ComboItem();
            this.ci_已入库 = new DevComponents.Editors.ComboItem();
            this.ci_全部_调库明细 = new DevComponents.Editors.ComboItem();
            this.ci_已出库_调库明细 = new DevComponents.Editors.ComboItem();
            this.ci_已入库_调库明细 = new DevComponents.Editors.ComboItem();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tab_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_票
            // 
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.调库票ID,
            this.日期1,
            this.票号_票,
            this.出库_票,
            this.入库_票,
            this.品种数_票,
            this.调库金额_票,
            this.操作员_票,
            this.备注_票,
            this.时间_调库单,
            this.票状态});
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Height = 200;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToDeleteRows = false;
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersWidth = 25;
            this.dgv_明细.RowTemplate.Height = 23;
            this.dgv_明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.品名_账,
            this.商家编码_账,
            this.规格_账,
            this.单位_账,
            this.数量_账,
            this.进价_账,
            this.销售金额_明细,
            this.副数量_帐,
            this.副单位_帐,
            this.批号_账,
            this.序列号,
            this.品牌_账,
            this.商品备注});
            // 
            // panel_条件_tabControlPanel1 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel1 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel1.Height = 70;
            panel_条件_tabControlPanel1.Controls.Add(this.chk_从仓库);
            panel_条件_tabControlPanel1.Controls.Add(this.dtp_日期_调库单);
            panel_条件_tabControlPanel1.Controls.Add(this.label2);
            panel_条件_tabControlPanel1.Controls.Add(this.chk_到仓库);
            panel_条件_tabControlPanel1.Controls.Add(this.cb_从仓库);
            panel_条件_tabControlPanel1.Controls.Add(this.cb_到仓库);
            panel_条件_tabControlPanel1.Controls.Add(this.Query_调库单);
            panel_条件_tabControlPanel1.Controls.Add(this.lb_票状态);
            panel_条件_tabControlPanel1.Controls.Add(this.cb_票状态);
            System.Windows.Forms.Panel panel_合计_tabControlPanel1 = new System.Windows.Forms.Panel();
            panel_合计_tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_tabControlPanel1.Height = 32;
            panel_合计_tabControlPanel1.Controls.Add(this.dgvToolButton_调库单);
            panel_合计_tabControlPanel1.Controls.Add(this.label3);
            panel_合计_tabControlPanel1.Controls.Add(this.txt_票合计);
            // 
            // chk_从仓库
            // 
            this.chk_从仓库.Location = new System.Drawing.Point(5, 6);
            this.chk_从仓库.Name = "chk_从仓库";
            this.chk_从仓库.Size = new System.Drawing.Size(90, 22);
            this.chk_从仓库.Text = "从仓库";
            this.chk_从仓库.CheckedChanged += new System.EventHandler(this.chk_从仓库_CheckedChanged);
            // 
            // dtp_日期_调库单
            // 
            this.dtp_日期_调库单.Location = new System.Drawing.Point(101, 6);
            this.dtp_日期_调库单.Name = "dtp_日期_调库单";
            this.dtp_日期_调库单.Size = new System.Drawing.Size(320, 23);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(427, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "日期";
            this.label2.AutoSize = true;
            // 
            // chk_到仓库
            // 
            this.chk_到仓库.Location = new System.Drawing.Point(493, 6);
            this.chk_到仓库.Name = "chk_到仓库";
            this.chk_到仓库.Size = new System.Drawing.Size(90, 22);
            this.chk_到仓库.Text = "到仓库";
            this.chk_到仓库.CheckedChanged += new System.EventHandler(this.chk_到仓库_CheckedChanged);
            // 
            // cb_从仓库
            // 
            this.cb_从仓库.Location = new System.Drawing.Point(589, 6);
            this.cb_从仓库.Name = "cb_从仓库";
            this.cb_从仓库.Size = new System.Drawing.Size(110, 23);
            this.cb_从仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_从仓库.Enabled = false;
            // 
            // cb_到仓库
            // 
            this.cb_到仓库.Location = new System.Drawing.Point(705, 6);
            this.cb_到仓库.Name = "cb_到仓库";
            this.cb_到仓库.Size = new System.Drawing.Size(110, 23);
            this.cb_到仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_到仓库.Enabled = false;
            // 
            // Query_调库单
            // 
            this.Query_调库单.Location = new System.Drawing.Point(5, 36);
            this.Query_调库单.Name = "Query_调库单";
            this.Query_调库单.Size = new System.Drawing.Size(300, 26);
            this.Query_调库单.dgv_Using = this.dgv_票;
            this.Query_调库单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_调库单_MagicQuery查询事件);
            // 
            // lb_票状态
            // 
            this.lb_票状态.Location = new System.Drawing.Point(311, 36);
            this.lb_票状态.Name = "lb_票状态";
            this.lb_票状态.Size = new System.Drawing.Size(60, 20);
            this.lb_票状态.Text = "票状态";
            this.lb_票状态.AutoSize = true;
            // 
            // cb_票状态
            // 
            this.cb_票状态.Location = new System.Drawing.Point(377, 36);
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.Size = new System.Drawing.Size(110, 23);
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态.Items.AddRange(new object[] {
            this.ci_全部,
            this.ci_已出库,
            this.ci_已入库});
            // 
            // dgvToolButton_调库单
            // 
            this.dgvToolButton_调库单.Location = new System.Drawing.Point(5, 5);
            this.dgvToolButton_调库单.Name = "dgvToolButton_调库单";
            this.dgvToolButton_调库单.Size = new System.Drawing.Size(75, 25);
            this.dgvToolButton_调库单.dgv_Using = this.dgv_票;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(86, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.Text = "合计";
            this.label3.AutoSize = true;
            // 
            // txt_票合计
            // 
            this.txt_票合计.Location = new System.Drawing.Point(152, 5);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.Size = new System.Drawing.Size(500, 21);
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Controls.Add(panel_条件_tabControlPanel1);
            this.tabControlPanel1.Controls.Add(panel_合计_tabControlPanel1);
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToDeleteRows = false;
            this.dgv_全部明细.ReadOnly = true;
            this.dgv_全部明细.RowHeadersWidth = 25;
            this.dgv_全部明细.RowTemplate.Height = 23;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期,
            this.票号,
            this.品名,
            this.商家编码,
            this.规格,
            this.单位,
            this.数量,
            this.进价,
            this.调库金额,
            this.副数量,
            this.副单位,
            this.出库,
            this.入库,
            this.品牌,
            this.批号,
            this.序列号_全部明细,
            this.条码,
            this.操作员,
            this.备注,
            this.时间,
            this.票状态_调库明细,
            this.商品备注_明细});
            // 
            // panel_条件_tabControlPanel2 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel2 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel2.Height = 70;
            panel_条件_tabControlPanel2.Controls.Add(this.cb_到仓库_调库明细);
            panel_条件_tabControlPanel2.Controls.Add(this.chk_到仓库_调库明细);
            panel_条件_tabControlPanel2.Controls.Add(this.cb_从仓库_调库明细);
            panel_条件_tabControlPanel2.Controls.Add(this.chk_从仓库_调库明细);
            panel_条件_tabControlPanel2.Controls.Add(this.dtp_日期_调库明细);
            panel_条件_tabControlPanel2.Controls.Add(this.label5);
            panel_条件_tabControlPanel2.Controls.Add(this.txt_拼音码_明细);
            panel_条件_tabControlPanel2.Controls.Add(this.label11);
            panel_条件_tabControlPanel2.Controls.Add(this.Query_调库明细);
            panel_条件_tabControlPanel2.Controls.Add(this.btn_序列号);
            panel_条件_tabControlPanel2.Controls.Add(this.cb_票状态_调库明细);
            panel_条件_tabControlPanel2.Controls.Add(this.lb_票状态_调库明细);
            System.Windows.Forms.Panel panel_合计_tabControlPanel2 = new System.Windows.Forms.Panel();
            panel_合计_tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_tabControlPanel2.Height = 32;
            panel_合计_tabControlPanel2.Controls.Add(this.dgvToolButton_调库明细);
            panel_合计_tabControlPanel2.Controls.Add(this.label1);
            panel_合计_tabControlPanel2.Controls.Add(this.txt_明细合计);
            // 
            // cb_到仓库_调库明细
            // 
            this.cb_到仓库_调库明细.Location = new System.Drawing.Point(5, 6);
            this.cb_到仓库_调库明细.Name = "cb_到仓库_调库明细";
            this.cb_到仓库_调库明细.Size = new System.Drawing.Size(110, 23);
            this.cb_到仓库_调库明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_到仓库_调库明细.Enabled = false;
            // 
            // chk_到仓库_调库明细
            // 
            this.chk_到仓库_调库明细.Location = new System.Drawing.Point(121, 6);
            this.chk_到仓库_调库明细.Name = "chk_到仓库_调库明细";
            this.chk_到仓库_调库明细.Size = new System.Drawing.Size(90, 22);
            this.chk_到仓库_调库明细.Text = "到仓库";
            this.chk_到仓库_调库明细.CheckedChanged += new System.EventHandler(this.chk_到仓库_调库明细_CheckedChanged);
            // 
            // cb_从仓库_调库明细
            // 
            this.cb_从仓库_调库明细.Location = new System.Drawing.Point(217, 6);
            this.cb_从仓库_调库明细.Name = "cb_从仓库_调库明细";
            this.cb_从仓库_调库明细.Size = new System.Drawing.Size(110, 23);
            this.cb_从仓库_调库明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_从仓库_调库明细.Enabled = false;
            // 
            // chk_从仓库_调库明细
            // 
            this.chk_从仓库_调库明细.Location = new System.Drawing.Point(333, 6);
            this.chk_从仓库_调库明细.Name = "chk_从仓库_调库明细";
            this.chk_从仓库_调库明细.Size = new System.Drawing.Size(90, 22);
            this.chk_从仓库_调库明细.Text = "从仓库";
            this.chk_从仓库_调库明细.CheckedChanged += new System.EventHandler(this.chk_从仓库_调库明细_CheckedChanged);
            // 
            // dtp_日期_调库明细
            // 
            this.dtp_日期_调库明细.Location = new System.Drawing.Point(429, 6);
            this.dtp_日期_调库明细.Name = "dtp_日期_调库明细";
            this.dtp_日期_调库明细.Size = new System.Drawing.Size(320, 23);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(755, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.Text = "日期";
            this.label5.AutoSize = true;
            // 
            // txt_拼音码_明细
            // 
            this.txt_拼音码_明细.Location = new System.Drawing.Point(821, 6);
            this.txt_拼音码_明细.Name = "txt_拼音码_明细";
            this.txt_拼音码_明细.Size = new System.Drawing.Size(120, 23);
            this.txt_拼音码_明细.TextChanged += new System.EventHandler(this.txt_拼音码_明细_TextChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(5, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 20);
            this.label11.Text = "拼音码";
            this.label11.AutoSize = true;
            // 
            // Query_调库明细
            // 
            this.Query_调库明细.Location = new System.Drawing.Point(71, 36);
            this.Query_调库明细.Name = "Query_调库明细";
            this.Query_调库明细.Size = new System.Drawing.Size(300, 26);
            this.Query_调库明细.dgv_Using = this.dgv_全部明细;
            this.Query_调库明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_调库明细_MagicQuery查询事件);
            // 
            // btn_序列号
            // 
            this.btn_序列号.Location = new System.Drawing.Point(377, 36);
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Size = new System.Drawing.Size(75, 25);
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // cb_票状态_调库明细
            // 
            this.cb_票状态_调库明细.Location = new System.Drawing.Point(458, 36);
            this.cb_票状态_调库明细.Name = "cb_票状态_调库明细";
            this.cb_票状态_调库明细.Size = new System.Drawing.Size(110, 23);
            this.cb_票状态_调库明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_票状态_调库明细.Items.AddRange(new object[] {
            this.ci_全部_调库明细,
            this.ci_已出库_调库明细,
            this.ci_已入库_调库明细});
            // 
            // lb_票状态_调库明细
            // 
            this.lb_票状态_调库明细.Location = new System.Drawing.Point(574, 36);
            this.lb_票状态_调库明细.Name = "lb_票状态_调库明细";
            this.lb_票状态_调库明细.Size = new System.Drawing.Size(60, 20);
            this.lb_票状态_调库明细.Text = "票状态";
            this.lb_票状态_调库明细.AutoSize = true;
            // 
            // dgvToolButton_调库明细
            // 
            this.dgvToolButton_调库明细.Location = new System.Drawing.Point(5, 5);
            this.dgvToolButton_调库明细.Name = "dgvToolButton_调库明细";
            this.dgvToolButton_调库明细.Size = new System.Drawing.Size(75, 25);
            this.dgvToolButton_调库明细.dgv_Using = this.dgv_全部明细;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(86, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "合计";
            this.label1.AutoSize = true;
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Location = new System.Drawing.Point(152, 5);
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.Size = new System.Drawing.Size(500, 21);
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(panel_条件_tabControlPanel2);
            this.tabControlPanel2.Controls.Add(panel_合计_tabControlPanel2);
            // 
            // tab_Main
            // 
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tp_调库单,
            this.tp_调库明细});
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tp_调库明细;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tp_调库单;
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            // 
            // tp_调库单
            // 
            this.tp_调库单.AttachedControl = this.tabControlPanel1;
            this.tp_调库单.Name = "tp_调库单";
            this.tp_调库单.Text = "调库单";
            // 
            // tp_调库明细
            // 
            this.tp_调库明细.AttachedControl = this.tabControlPanel2;
            this.tp_调库明细.Name = "tp_调库明细";
            this.tp_调库明细.Text = "调库明细";
            this.ci_全部.Text = "全部";
            this.ci_已出库.Text = "已出库";
            this.ci_已入库.Text = "已入库";
            this.ci_全部_调库明细.Text = "全部";
            this.ci_已出库_调库明细.Text = "已出库";
            this.ci_已入库_调库明细.Text = "已入库";
            this.调库票ID.DataPropertyName = "调库票ID";
            this.调库票ID.HeaderText = "调库票ID";
            this.调库票ID.Name = "调库票ID";
            this.日期1.DataPropertyName = "日期";
            this.日期1.HeaderText = "日期";
            this.日期1.Name = "日期1";
            this.票号_票.DataPropertyName = "票号";
            this.票号_票.HeaderText = "票号";
            this.票号_票.Name = "票号_票";
            this.出库_票.DataPropertyName = "出库";
            this.出库_票.HeaderText = "出库";
            this.出库_票.Name = "出库_票";
            this.入库_票.DataPropertyName = "入库";
            this.入库_票.HeaderText = "入库";
            this.入库_票.Name = "入库_票";
            this.品种数_票.DataPropertyName = "品种数";
            this.品种数_票.HeaderText = "品种数";
            this.品种数_票.Name = "品种数_票";
            this.调库金额_票.DataPropertyName = "调库金额";
            this.调库金额_票.HeaderText = "调库金额";
            this.调库金额_票.Name = "调库金额_票";
            this.操作员_票.DataPropertyName = "操作员";
            this.操作员_票.HeaderText = "操作员";
            this.操作员_票.Name = "操作员_票";
            this.备注_票.DataPropertyName = "备注";
            this.备注_票.HeaderText = "备注";
            this.备注_票.Name = "备注_票";
            this.时间_调库单.DataPropertyName = "时间";
            this.时间_调库单.HeaderText = "时间";
            this.时间_调库单.Name = "时间_调库单";
            this.票状态.DataPropertyName = "票状态";
            this.票状态.HeaderText = "票状态";
            this.票状态.Name = "票状态";
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.调库金额.DataPropertyName = "调库金额";
            this.调库金额.HeaderText = "调库金额";
            this.调库金额.Name = "调库金额";
            this.副数量.DataPropertyName = "副数量";
            this.副数量.HeaderText = "副数量";
            this.副数量.Name = "副数量";
            this.副单位.DataPropertyName = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            this.出库.DataPropertyName = "出库";
            this.出库.HeaderText = "出库";
            this.出库.Name = "出库";
            this.入库.DataPropertyName = "入库";
            this.入库.HeaderText = "入库";
            this.入库.Name = "入库";
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.序列号_全部明细.DataPropertyName = "序列号";
            this.序列号_全部明细.HeaderText = "序列号";
            this.序列号_全部明细.Name = "序列号_全部明细";
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            this.票状态_调库明细.DataPropertyName = "票状态";
            this.票状态_调库明细.HeaderText = "票状态";
            this.票状态_调库明细.Name = "票状态_调库明细";
            this.商品备注_明细.DataPropertyName = "商品备注";
            this.商品备注_明细.HeaderText = "商品备注";
            this.商品备注_明细.Name = "商品备注_明细";
            this.品名_账.DataPropertyName = "品名";
            this.品名_账.HeaderText = "品名";
            this.品名_账.Name = "品名_账";
            this.商家编码_账.DataPropertyName = "商家编码";
            this.商家编码_账.HeaderText = "商家编码";
            this.商家编码_账.Name = "商家编码_账";
            this.规格_账.DataPropertyName = "规格";
            this.规格_账.HeaderText = "规格";
            this.规格_账.Name = "规格_账";
            this.单位_账.DataPropertyName = "单位";
            this.单位_账.HeaderText = "单位";
            this.单位_账.Name = "单位_账";
            this.数量_账.DataPropertyName = "数量";
            this.数量_账.HeaderText = "数量";
            this.数量_账.Name = "数量_账";
            this.进价_账.DataPropertyName = "进价";
            this.进价_账.HeaderText = "进价";
            this.进价_账.Name = "进价_账";
            this.销售金额_明细.DataPropertyName = "销售金额";
            this.销售金额_明细.HeaderText = "销售金额";
            this.销售金额_明细.Name = "销售金额_明细";
            this.副数量_帐.DataPropertyName = "副数量";
            this.副数量_帐.HeaderText = "副数量";
            this.副数量_帐.Name = "副数量_帐";
            this.副单位_帐.DataPropertyName = "副单位";
            this.副单位_帐.HeaderText = "副单位";
            this.副单位_帐.Name = "副单位_帐";
            this.批号_账.DataPropertyName = "批号";
            this.批号_账.HeaderText = "批号";
            this.批号_账.Name = "批号_账";
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.品牌_账.DataPropertyName = "品牌";
            this.品牌_账.HeaderText = "品牌";
            this.品牌_账.Name = "品牌_账";
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            // 
            // FrmQ_调库查询
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "FrmQ_调库查询";
            this.Text = "";
            this.lb_Caption.Text = "调库查询";
            this.Load += new System.EventHandler(this.FrmQ_调库查询_Load);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tab_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
