namespace Query
{
    partial class FrmQ_费用曲线图
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The form's controls, written from the field list and the handlers of the code pieces (the designer file is not in the first commit).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.dtp_曲线图 = new Common.DateInterval();
            this.btn_查询_曲线图 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.btn_打印_曲线图 = new DevComponents.DotNetBar.ButtonX();
            this.cb_金额显示 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_选择项目_曲线 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_查询_资金流动表 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_资金流动表 = new Common.DateInterval();
            this.dgv_资金流动表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_查询_资金使用统计 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择项目_资金使用统计 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_资金使用统计 = new Common.DateInterval();
            this.dgv_资金统计表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txt_资金使用统计 = new Frame.TextBoxLine(this.components);
            this.cb_分类统计 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Sum资金流动表 = new Frame.TextBoxLine(this.components);
            this.资产类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.增减金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期末金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数据状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem_曲线图 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_资金流动表 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_资金使用统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Name = "grid_view";
            // 
            // panel_条件_tabControlPanel1 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel1 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel1.Height = 40;
            panel_条件_tabControlPanel1.Controls.Add(this.dtp_曲线图);
            panel_条件_tabControlPanel1.Controls.Add(this.btn_查询_曲线图);
            panel_条件_tabControlPanel1.Controls.Add(this.label2);
            panel_条件_tabControlPanel1.Controls.Add(this.cb_显示数据值);
            panel_条件_tabControlPanel1.Controls.Add(this.btn_打印_曲线图);
            panel_条件_tabControlPanel1.Controls.Add(this.cb_金额显示);
            panel_条件_tabControlPanel1.Controls.Add(this.btn_选择项目_曲线);
            // 
            // dtp_曲线图
            // 
            this.dtp_曲线图.Location = new System.Drawing.Point(5, 6);
            this.dtp_曲线图.Name = "dtp_曲线图";
            this.dtp_曲线图.Size = new System.Drawing.Size(320, 23);
            // 
            // btn_查询_曲线图
            // 
            this.btn_查询_曲线图.Location = new System.Drawing.Point(331, 6);
            this.btn_查询_曲线图.Name = "btn_查询_曲线图";
            this.btn_查询_曲线图.Size = new System.Drawing.Size(75, 25);
            this.btn_查询_曲线图.Text = "查询";
            this.btn_查询_曲线图.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(412, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "日期";
            this.label2.AutoSize = true;
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.Location = new System.Drawing.Point(478, 6);
            this.cb_显示数据值.Name = "cb_显示数据值";
            this.cb_显示数据值.Size = new System.Drawing.Size(90, 22);
            this.cb_显示数据值.Text = "显示数据值";
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged_1);
            // 
            // btn_打印_曲线图
            // 
            this.btn_打印_曲线图.Location = new System.Drawing.Point(574, 6);
            this.btn_打印_曲线图.Name = "btn_打印_曲线图";
            this.btn_打印_曲线图.Size = new System.Drawing.Size(75, 25);
            this.btn_打印_曲线图.Text = "打印";
            this.btn_打印_曲线图.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_金额显示
            // 
            this.cb_金额显示.Location = new System.Drawing.Point(655, 6);
            this.cb_金额显示.Name = "cb_金额显示";
            this.cb_金额显示.Size = new System.Drawing.Size(110, 23);
            this.cb_金额显示.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_金额显示.Items.AddRange(new object[] {
            "元",
            "万元"});
            this.cb_金额显示.SelectedIndexChanged += new System.EventHandler(this.cb_金额显示_SelectedIndexChanged);
            // 
            // btn_选择项目_曲线
            // 
            this.btn_选择项目_曲线.Location = new System.Drawing.Point(771, 6);
            this.btn_选择项目_曲线.Name = "btn_选择项目_曲线";
            this.btn_选择项目_曲线.Size = new System.Drawing.Size(75, 25);
            this.btn_选择项目_曲线.Text = "选择项目";
            this.btn_选择项目_曲线.Click += new System.EventHandler(this.btn_选择曲线_Click);
            this.tabControlPanel1.Controls.Add(this.grid_view);
            this.tabControlPanel1.Controls.Add(panel_条件_tabControlPanel1);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabItem_曲线图,
            this.tabItem_资金流动表,
            this.tabItem_资金使用统计});
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_曲线图;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem_资金流动表;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tabItem_资金使用统计;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            // 
            // dgv_资金流动表
            // 
            this.dgv_资金流动表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_资金流动表.Name = "dgv_资金流动表";
            this.dgv_资金流动表.AllowUserToAddRows = false;
            this.dgv_资金流动表.AllowUserToDeleteRows = false;
            this.dgv_资金流动表.ReadOnly = true;
            this.dgv_资金流动表.RowHeadersWidth = 25;
            this.dgv_资金流动表.RowTemplate.Height = 23;
            this.dgv_资金流动表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_资金流动表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.资产类别,
            this.期初金额,
            this.增减金额,
            this.期末金额,
            this.数据状态});
            // 
            // panel_条件_tabControlPanel2 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel2 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel2.Height = 40;
            panel_条件_tabControlPanel2.Controls.Add(this.label1);
            panel_条件_tabControlPanel2.Controls.Add(this.btn_查询_资金流动表);
            panel_条件_tabControlPanel2.Controls.Add(this.dtp_资金流动表);
            System.Windows.Forms.Panel panel_合计_tabControlPanel2 = new System.Windows.Forms.Panel();
            panel_合计_tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_tabControlPanel2.Height = 32;
            panel_合计_tabControlPanel2.Controls.Add(this.dgvToolButton2);
            panel_合计_tabControlPanel2.Controls.Add(this.label5);
            panel_合计_tabControlPanel2.Controls.Add(this.txt_Sum资金流动表);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "日期";
            this.label1.AutoSize = true;
            // 
            // btn_查询_资金流动表
            // 
            this.btn_查询_资金流动表.Location = new System.Drawing.Point(71, 6);
            this.btn_查询_资金流动表.Name = "btn_查询_资金流动表";
            this.btn_查询_资金流动表.Size = new System.Drawing.Size(75, 25);
            this.btn_查询_资金流动表.Text = "查询";
            this.btn_查询_资金流动表.Click += new System.EventHandler(this.btn_查询_资金流动表_Click);
            // 
            // dtp_资金流动表
            // 
            this.dtp_资金流动表.Location = new System.Drawing.Point(152, 6);
            this.dtp_资金流动表.Name = "dtp_资金流动表";
            this.dtp_资金流动表.Size = new System.Drawing.Size(320, 23);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(5, 5);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 25);
            this.dgvToolButton2.dgv_Using = this.dgv_资金流动表;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(86, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.Text = "合计";
            this.label5.AutoSize = true;
            // 
            // txt_Sum资金流动表
            // 
            this.txt_Sum资金流动表.Location = new System.Drawing.Point(152, 5);
            this.txt_Sum资金流动表.Name = "txt_Sum资金流动表";
            this.txt_Sum资金流动表.Size = new System.Drawing.Size(500, 21);
            this.tabControlPanel2.Controls.Add(this.dgv_资金流动表);
            this.tabControlPanel2.Controls.Add(panel_条件_tabControlPanel2);
            this.tabControlPanel2.Controls.Add(panel_合计_tabControlPanel2);
            // 
            // dgv_资金统计表
            // 
            this.dgv_资金统计表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_资金统计表.Name = "dgv_资金统计表";
            this.dgv_资金统计表.AllowUserToAddRows = false;
            this.dgv_资金统计表.AllowUserToDeleteRows = false;
            this.dgv_资金统计表.ReadOnly = true;
            this.dgv_资金统计表.RowHeadersWidth = 25;
            this.dgv_资金统计表.RowTemplate.Height = 23;
            this.dgv_资金统计表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_资金统计表.AutoGenerateColumns = true;
            // 
            // panel_条件_tabControlPanel3 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel3 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel3.Height = 70;
            panel_条件_tabControlPanel3.Controls.Add(this.label3);
            panel_条件_tabControlPanel3.Controls.Add(this.btn_查询_资金使用统计);
            panel_条件_tabControlPanel3.Controls.Add(this.btn_选择项目_资金使用统计);
            panel_条件_tabControlPanel3.Controls.Add(this.dtp_资金使用统计);
            panel_条件_tabControlPanel3.Controls.Add(this.txt_资金使用统计);
            panel_条件_tabControlPanel3.Controls.Add(this.cb_分类统计);
            System.Windows.Forms.Panel panel_合计_tabControlPanel3 = new System.Windows.Forms.Panel();
            panel_合计_tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_tabControlPanel3.Height = 32;
            panel_合计_tabControlPanel3.Controls.Add(this.dgvToolButton1);
            panel_合计_tabControlPanel3.Controls.Add(this.label4);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.Text = "日期";
            this.label3.AutoSize = true;
            // 
            // btn_查询_资金使用统计
            // 
            this.btn_查询_资金使用统计.Location = new System.Drawing.Point(71, 6);
            this.btn_查询_资金使用统计.Name = "btn_查询_资金使用统计";
            this.btn_查询_资金使用统计.Size = new System.Drawing.Size(75, 25);
            this.btn_查询_资金使用统计.Text = "查询";
            this.btn_查询_资金使用统计.Click += new System.EventHandler(this.btn_查询_资金使用统计_Click);
            // 
            // btn_选择项目_资金使用统计
            // 
            this.btn_选择项目_资金使用统计.Location = new System.Drawing.Point(152, 6);
            this.btn_选择项目_资金使用统计.Name = "btn_选择项目_资金使用统计";
            this.btn_选择项目_资金使用统计.Size = new System.Drawing.Size(75, 25);
            this.btn_选择项目_资金使用统计.Text = "选择项目";
            this.btn_选择项目_资金使用统计.Click += new System.EventHandler(this.btn_选择项目_资金使用统计_Click);
            // 
            // dtp_资金使用统计
            // 
            this.dtp_资金使用统计.Location = new System.Drawing.Point(233, 6);
            this.dtp_资金使用统计.Name = "dtp_资金使用统计";
            this.dtp_资金使用统计.Size = new System.Drawing.Size(320, 23);
            // 
            // txt_资金使用统计
            // 
            this.txt_资金使用统计.Location = new System.Drawing.Point(5, 36);
            this.txt_资金使用统计.Name = "txt_资金使用统计";
            this.txt_资金使用统计.Size = new System.Drawing.Size(500, 21);
            // 
            // cb_分类统计
            // 
            this.cb_分类统计.Location = new System.Drawing.Point(511, 36);
            this.cb_分类统计.Name = "cb_分类统计";
            this.cb_分类统计.Size = new System.Drawing.Size(110, 23);
            this.cb_分类统计.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_分类统计.Items.AddRange(new object[] {
            "经营分类",
            "经营单位"});
            this.cb_分类统计.SelectedIndexChanged += new System.EventHandler(this.cb_分类统计_SelectedIndexChanged);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(5, 5);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 25);
            this.dgvToolButton1.dgv_Using = this.dgv_资金统计表;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(86, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.Text = "合计";
            this.label4.AutoSize = true;
            this.tabControlPanel3.Controls.Add(this.dgv_资金统计表);
            this.tabControlPanel3.Controls.Add(panel_条件_tabControlPanel3);
            this.tabControlPanel3.Controls.Add(panel_合计_tabControlPanel3);
            // 
            // tabItem_曲线图
            // 
            this.tabItem_曲线图.AttachedControl = this.tabControlPanel1;
            this.tabItem_曲线图.Name = "tabItem_曲线图";
            this.tabItem_曲线图.Text = "曲线图";
            // 
            // tabItem_资金流动表
            // 
            this.tabItem_资金流动表.AttachedControl = this.tabControlPanel2;
            this.tabItem_资金流动表.Name = "tabItem_资金流动表";
            this.tabItem_资金流动表.Text = "资金流动表";
            // 
            // tabItem_资金使用统计
            // 
            this.tabItem_资金使用统计.AttachedControl = this.tabControlPanel3;
            this.tabItem_资金使用统计.Name = "tabItem_资金使用统计";
            this.tabItem_资金使用统计.Text = "资金使用统计";
            this.资产类别.DataPropertyName = "资产类别";
            this.资产类别.HeaderText = "资产类别";
            this.资产类别.Name = "资产类别";
            this.期初金额.DataPropertyName = "期初金额";
            this.期初金额.HeaderText = "期初金额";
            this.期初金额.Name = "期初金额";
            this.增减金额.DataPropertyName = "增减金额";
            this.增减金额.HeaderText = "增减金额";
            this.增减金额.Name = "增减金额";
            this.期末金额.DataPropertyName = "期末金额";
            this.期末金额.HeaderText = "期末金额";
            this.期末金额.Name = "期末金额";
            this.数据状态.DataPropertyName = "数据状态";
            this.数据状态.HeaderText = "数据状态";
            this.数据状态.Name = "数据状态";
            // 
            // FrmQ_费用曲线图
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "FrmQ_费用曲线图";
            this.Text = "";
            this.lb_Caption.Text = "费用曲线图";
            this.Load += new System.EventHandler(this.FrmQ_费用曲线图_Load);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
