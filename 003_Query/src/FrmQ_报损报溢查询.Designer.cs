namespace Query
{
    partial class FrmQ_报损报溢查询
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The form's controls, written from the field list and the handlers of the code pieces (the designer file is not in the first commit).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_条码_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.cb_查询方式_明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txt_输入码_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_品名_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtp_明细 = new Common.DateInterval();
            this.txt_票号_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label6 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cb_仓库_单 = new Common.MyComboBox();
            this.cb_查询方式_单 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_单 = new Common.DateInterval();
            this.txt_票号_单 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.Query_票 = new Common.MagicQuery();
            this.Query_全部明细 = new Common.MagicQuery();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_报损报溢单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量_mx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位_mx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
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
            this.入库票ID,
            this.日期1,
            this.票号,
            this.名称,
            this.品种数,
            this.入库金额,
            this.付款额,
            this.欠款额,
            this.操作员,
            this.采购员,
            this.付款方式,
            this.入库方式,
            this.备注,
            this.时间_报损报溢单});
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
            this.品名,
            this.规格,
            this.单位,
            this.数量,
            this.进价,
            this.金额,
            this.副数量,
            this.副单位,
            this.批号,
            this.序列号,
            this.品牌,
            this.仓库名称});
            // 
            // panel_条件_tabControlPanel1 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel1 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel1.Height = 70;
            panel_条件_tabControlPanel1.Controls.Add(this.label6);
            panel_条件_tabControlPanel1.Controls.Add(this.cb_仓库_单);
            panel_条件_tabControlPanel1.Controls.Add(this.cb_查询方式_单);
            panel_条件_tabControlPanel1.Controls.Add(this.label4);
            panel_条件_tabControlPanel1.Controls.Add(this.dtp_单);
            panel_条件_tabControlPanel1.Controls.Add(this.txt_票号_单);
            panel_条件_tabControlPanel1.Controls.Add(this.label2);
            panel_条件_tabControlPanel1.Controls.Add(this.label5);
            panel_条件_tabControlPanel1.Controls.Add(this.Query_票);
            System.Windows.Forms.Panel panel_合计_tabControlPanel1 = new System.Windows.Forms.Panel();
            panel_合计_tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_tabControlPanel1.Height = 32;
            panel_合计_tabControlPanel1.Controls.Add(this.dgvToolButton2);
            panel_合计_tabControlPanel1.Controls.Add(this.label3);
            panel_合计_tabControlPanel1.Controls.Add(this.txt_票合计);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.Text = "仓库";
            this.label6.AutoSize = true;
            // 
            // cb_仓库_单
            // 
            this.cb_仓库_单.Location = new System.Drawing.Point(71, 6);
            this.cb_仓库_单.Name = "cb_仓库_单";
            this.cb_仓库_单.Size = new System.Drawing.Size(110, 23);
            this.cb_仓库_单.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库_单.ContentType = Common.EnumContentType.Libs;
            // 
            // cb_查询方式_单
            // 
            this.cb_查询方式_单.Location = new System.Drawing.Point(187, 6);
            this.cb_查询方式_单.Name = "cb_查询方式_单";
            this.cb_查询方式_单.Size = new System.Drawing.Size(110, 23);
            this.cb_查询方式_单.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_查询方式_单.Items.AddRange(new object[] {
            "报损报溢",
            "报损",
            "报溢"});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(303, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.Text = "单号";
            this.label4.AutoSize = true;
            // 
            // dtp_单
            // 
            this.dtp_单.Location = new System.Drawing.Point(369, 6);
            this.dtp_单.Name = "dtp_单";
            this.dtp_单.Size = new System.Drawing.Size(320, 23);
            // 
            // txt_票号_单
            // 
            this.txt_票号_单.Location = new System.Drawing.Point(695, 6);
            this.txt_票号_单.Name = "txt_票号_单";
            this.txt_票号_单.Size = new System.Drawing.Size(120, 23);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(821, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "日期";
            this.label2.AutoSize = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(887, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.Text = "类型";
            this.label5.AutoSize = true;
            // 
            // Query_票
            // 
            this.Query_票.Location = new System.Drawing.Point(5, 36);
            this.Query_票.Name = "Query_票";
            this.Query_票.Size = new System.Drawing.Size(300, 26);
            this.Query_票.dgv_Using = this.dgv_票;
            this.Query_票.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_票_MagicQuery查询事件);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(5, 5);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 25);
            this.dgvToolButton2.dgv_Using = this.dgv_票;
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
            this.票号_全部明细,
            this.分类,
            this.品名_全部明细,
            this.规格_全部明细,
            this.单位_全部明细,
            this.数量_全部明细,
            this.进价_全部明细,
            this.金额_全部明细,
            this.副数量_mx,
            this.副单位_mx,
            this.名称_全部明细,
            this.品牌_全部明细,
            this.批号_全部明细,
            this.序列号_全部明细,
            this.操作员_全部明细,
            this.仓库名称_全部明细,
            this.入库方式_全部明细,
            this.备注_全部明细,
            this.帐备注,
            this.时间});
            // 
            // panel_条件_tabControlPanel2 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel2 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel2.Height = 100;
            panel_条件_tabControlPanel2.Controls.Add(this.txt_条码_明细);
            panel_条件_tabControlPanel2.Controls.Add(this.label15);
            panel_条件_tabControlPanel2.Controls.Add(this.cb_仓库_明细);
            panel_条件_tabControlPanel2.Controls.Add(this.cb_查询方式_明细);
            panel_条件_tabControlPanel2.Controls.Add(this.txt_输入码_明细);
            panel_条件_tabControlPanel2.Controls.Add(this.txt_品名_明细);
            panel_条件_tabControlPanel2.Controls.Add(this.label10);
            panel_条件_tabControlPanel2.Controls.Add(this.label11);
            panel_条件_tabControlPanel2.Controls.Add(this.label12);
            panel_条件_tabControlPanel2.Controls.Add(this.dtp_明细);
            panel_条件_tabControlPanel2.Controls.Add(this.txt_票号_明细);
            panel_条件_tabControlPanel2.Controls.Add(this.label16);
            panel_条件_tabControlPanel2.Controls.Add(this.label8);
            panel_条件_tabControlPanel2.Controls.Add(this.label9);
            panel_条件_tabControlPanel2.Controls.Add(this.btn_序列号);
            panel_条件_tabControlPanel2.Controls.Add(this.Query_全部明细);
            System.Windows.Forms.Panel panel_合计_tabControlPanel2 = new System.Windows.Forms.Panel();
            panel_合计_tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_tabControlPanel2.Height = 32;
            panel_合计_tabControlPanel2.Controls.Add(this.dgvToolButton1);
            panel_合计_tabControlPanel2.Controls.Add(this.label1);
            panel_合计_tabControlPanel2.Controls.Add(this.txt_明细合计);
            // 
            // txt_条码_明细
            // 
            this.txt_条码_明细.Location = new System.Drawing.Point(5, 6);
            this.txt_条码_明细.Name = "txt_条码_明细";
            this.txt_条码_明细.Size = new System.Drawing.Size(120, 23);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(131, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 20);
            this.label15.Text = "条码";
            this.label15.AutoSize = true;
            // 
            // cb_仓库_明细
            // 
            this.cb_仓库_明细.Location = new System.Drawing.Point(197, 6);
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.cb_仓库_明细.Size = new System.Drawing.Size(110, 23);
            this.cb_仓库_明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库_明细.ContentType = Common.EnumContentType.Libs;
            // 
            // cb_查询方式_明细
            // 
            this.cb_查询方式_明细.Location = new System.Drawing.Point(313, 6);
            this.cb_查询方式_明细.Name = "cb_查询方式_明细";
            this.cb_查询方式_明细.Size = new System.Drawing.Size(110, 23);
            this.cb_查询方式_明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_查询方式_明细.Items.AddRange(new object[] {
            "报损报溢",
            "报损",
            "报溢"});
            // 
            // txt_输入码_明细
            // 
            this.txt_输入码_明细.Location = new System.Drawing.Point(429, 6);
            this.txt_输入码_明细.Name = "txt_输入码_明细";
            this.txt_输入码_明细.Size = new System.Drawing.Size(120, 23);
            this.txt_输入码_明细.TextChanged += new System.EventHandler(this.txt_输入码_明细_TextChanged);
            // 
            // txt_品名_明细
            // 
            this.txt_品名_明细.Location = new System.Drawing.Point(555, 6);
            this.txt_品名_明细.Name = "txt_品名_明细";
            this.txt_品名_明细.Size = new System.Drawing.Size(120, 23);
            this.txt_品名_明细.TextChanged += new System.EventHandler(this.txt_品名_明细_TextChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(681, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 20);
            this.label10.Text = "单号";
            this.label10.AutoSize = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(747, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 20);
            this.label11.Text = "类型";
            this.label11.AutoSize = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(813, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.Text = "仓库";
            this.label12.AutoSize = true;
            // 
            // dtp_明细
            // 
            this.dtp_明细.Location = new System.Drawing.Point(5, 36);
            this.dtp_明细.Name = "dtp_明细";
            this.dtp_明细.Size = new System.Drawing.Size(320, 23);
            // 
            // txt_票号_明细
            // 
            this.txt_票号_明细.Location = new System.Drawing.Point(331, 36);
            this.txt_票号_明细.Name = "txt_票号_明细";
            this.txt_票号_明细.Size = new System.Drawing.Size(120, 23);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(457, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 20);
            this.label16.Text = "品名";
            this.label16.AutoSize = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(523, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Text = "输入码";
            this.label8.AutoSize = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(589, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.Text = "日期";
            this.label9.AutoSize = true;
            // 
            // btn_序列号
            // 
            this.btn_序列号.Location = new System.Drawing.Point(655, 36);
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Size = new System.Drawing.Size(75, 25);
            this.btn_序列号.Text = "序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // Query_全部明细
            // 
            this.Query_全部明细.Location = new System.Drawing.Point(5, 66);
            this.Query_全部明细.Name = "Query_全部明细";
            this.Query_全部明细.Size = new System.Drawing.Size(300, 26);
            this.Query_全部明细.dgv_Using = this.dgv_全部明细;
            this.Query_全部明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_全部明细_MagicQuery查询事件);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(5, 5);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 25);
            this.dgvToolButton1.dgv_Using = this.dgv_全部明细;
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
            this.tp_票,
            this.tp_明细});
            this.tab_Main.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Main_SelectedTabChanged);
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tp_票;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tp_明细;
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            // 
            // tp_票
            // 
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "报损报溢单";
            // 
            // tp_明细
            // 
            this.tp_明细.AttachedControl = this.tabControlPanel2;
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "报损报溢明细";
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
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
            this.进价.HeaderText = "成本价";
            this.进价.Name = "成本价";
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "成本金额";
            this.金额.Name = "成本金额";
            this.副数量.DataPropertyName = "副数量";
            this.副数量.HeaderText = "副数量";
            this.副数量.Name = "副数量";
            this.副单位.DataPropertyName = "副单位";
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            this.入库票ID.DataPropertyName = "入库票ID";
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "入库票ID";
            this.日期1.DataPropertyName = "日期";
            this.日期1.HeaderText = "日期";
            this.日期1.Name = "日期1";
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.入库金额.DataPropertyName = "入库金额";
            this.入库金额.HeaderText = "入库金额";
            this.入库金额.Name = "入库金额";
            this.付款额.DataPropertyName = "付款额";
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            this.欠款额.DataPropertyName = "欠款额";
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.采购员.DataPropertyName = "采购员";
            this.采购员.HeaderText = "采购员";
            this.采购员.Name = "采购员";
            this.付款方式.DataPropertyName = "付款方式";
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.入库方式.DataPropertyName = "入库方式";
            this.入库方式.HeaderText = "入库方式";
            this.入库方式.Name = "入库方式";
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.时间_报损报溢单.DataPropertyName = "时间";
            this.时间_报损报溢单.HeaderText = "时间";
            this.时间_报损报溢单.Name = "时间_报损报溢单";
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.票号_全部明细.DataPropertyName = "票号";
            this.票号_全部明细.HeaderText = "票号";
            this.票号_全部明细.Name = "票号_全部明细";
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.品名_全部明细.DataPropertyName = "品名";
            this.品名_全部明细.HeaderText = "品名";
            this.品名_全部明细.Name = "品名_全部明细";
            this.规格_全部明细.DataPropertyName = "规格";
            this.规格_全部明细.HeaderText = "规格";
            this.规格_全部明细.Name = "规格_全部明细";
            this.单位_全部明细.DataPropertyName = "单位";
            this.单位_全部明细.HeaderText = "单位";
            this.单位_全部明细.Name = "单位_全部明细";
            this.数量_全部明细.DataPropertyName = "数量";
            this.数量_全部明细.HeaderText = "数量";
            this.数量_全部明细.Name = "数量_全部明细";
            this.进价_全部明细.DataPropertyName = "进价";
            this.进价_全部明细.HeaderText = "进价";
            this.进价_全部明细.Name = "进价";
            this.金额_全部明细.DataPropertyName = "金额";
            this.金额_全部明细.HeaderText = "进价金额";
            this.金额_全部明细.Name = "进价金额";
            this.副数量_mx.DataPropertyName = "副数量";
            this.副数量_mx.HeaderText = "副数量";
            this.副数量_mx.Name = "副数量_mx";
            this.副单位_mx.DataPropertyName = "副单位";
            this.副单位_mx.HeaderText = "副单位";
            this.副单位_mx.Name = "副单位_mx";
            this.名称_全部明细.DataPropertyName = "名称";
            this.名称_全部明细.HeaderText = "名称";
            this.名称_全部明细.Name = "名称_全部明细";
            this.品牌_全部明细.DataPropertyName = "品牌";
            this.品牌_全部明细.HeaderText = "品牌";
            this.品牌_全部明细.Name = "品牌_全部明细";
            this.批号_全部明细.DataPropertyName = "批号";
            this.批号_全部明细.HeaderText = "批号";
            this.批号_全部明细.Name = "批号_全部明细";
            this.序列号_全部明细.DataPropertyName = "序列号";
            this.序列号_全部明细.HeaderText = "序列号";
            this.序列号_全部明细.Name = "序列号";
            this.操作员_全部明细.DataPropertyName = "操作员";
            this.操作员_全部明细.HeaderText = "操作员";
            this.操作员_全部明细.Name = "操作员_全部明细";
            this.仓库名称_全部明细.DataPropertyName = "仓库名称";
            this.仓库名称_全部明细.HeaderText = "仓库名称";
            this.仓库名称_全部明细.Name = "仓库名称_全部明细";
            this.入库方式_全部明细.DataPropertyName = "入库方式";
            this.入库方式_全部明细.HeaderText = "入库方式";
            this.入库方式_全部明细.Name = "入库方式_全部明细";
            this.备注_全部明细.DataPropertyName = "备注";
            this.备注_全部明细.HeaderText = "备注";
            this.备注_全部明细.Name = "备注_全部明细";
            this.帐备注.DataPropertyName = "帐备注";
            this.帐备注.HeaderText = "帐备注";
            this.帐备注.Name = "帐备注";
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            // 
            // FrmQ_报损报溢查询
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "FrmQ_报损报溢查询";
            this.Text = "";
            this.lb_Caption.Text = "报损报溢查询";
            this.Load += new System.EventHandler(this.FrmQ_报损报溢查询_Load);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tab_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
