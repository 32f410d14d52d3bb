namespace Stock.OutLib
{
    public partial class Frm_OutLib
    {
        private System.ComponentModel.IContainer components = null;
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_OutLib));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup(resources.GetString("listViewGroup1.Header"), System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup(resources.GetString("listViewGroup2.Header"), System.Windows.Forms.HorizontalAlignment.Left);
            this.tabPanel_框架 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.dgv_草稿 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.销售票ID_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_草稿单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstv_草稿 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_采购生产销售 = new DevComponents.DotNetBar.ButtonX();
            this.btn_从销售订单生成销售单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制销售单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_整单退货 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新票 = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.btn_样式 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_草稿单 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_right = new System.Windows.Forms.Panel();
            this.dgv_审核 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.销售票ID_审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.标号_审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号_审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称_顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_历史票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收银_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员_审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式_销售单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_审核 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstv_已收款 = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查看 = new DevComponents.DotNetBar.ButtonX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_销售查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_指定日期加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_指定日期减 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rb_指定日期 = new System.Windows.Forms.RadioButton();
            this.rb_昨天 = new System.Windows.Forms.RadioButton();
            this.rb_今天 = new System.Windows.Forms.RadioButton();
            this.dgvToolButton_审核 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.contextMenuStrip_样式 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.大图标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.草稿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.草稿隐藏列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.草稿保存布局ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.审核隐藏列ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.审核保存布局ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tabPanel_框架.SuspendLayout();
            this.panel_left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_草稿)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_审核)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.contextMenuStrip_样式.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(845, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(755, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(845, 40);
            this.lb_Caption.Text = resources.GetString("lb_Caption.Text");
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabPanel_框架);
            this.panel_Main.Size = new System.Drawing.Size(845, 435);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabPanel_框架
            // 
            this.tabPanel_框架.ColumnCount = 2;
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.Controls.Add(this.panel_left, 0, 0);
            this.tabPanel_框架.Controls.Add(this.panel_right, 1, 0);
            this.tabPanel_框架.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_框架.Location = new System.Drawing.Point(0, 0);
            this.tabPanel_框架.Name = "tabPanel_框架";
            this.tabPanel_框架.RowCount = 1;
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabPanel_框架.Size = new System.Drawing.Size(845, 435);
            this.tabPanel_框架.TabIndex = 0;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.dgv_草稿);
            this.panel_left.Controls.Add(this.lstv_草稿);
            this.panel_left.Controls.Add(this.panel1);
            this.panel_left.Controls.Add(this.panel2);
            this.panel_left.Controls.Add(this.dgvToolButton_草稿单);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(3, 3);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(416, 429);
            this.panel_left.TabIndex = 0;
            // 
            // dgv_草稿
            // 
            this.dgv_草稿.AllowUserToAddRows = false;
            this.dgv_草稿.AllowUserToDeleteRows = false;
            this.dgv_草稿.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_草稿.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_草稿.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_草稿.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_草稿.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.销售票ID_销售单,
            this.顾客ID,
            this.日期_销售单,
            this.票号_销售单,
            this.品种数_销售单,
            this.销售金额_草稿单,
            this.顾客名称_销售单,
            this.业务员_销售单,
            this.单据号,
            this.备注_销售单,
            this.时间_销售单});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_草稿.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_草稿.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_草稿.Location = new System.Drawing.Point(0, 70);
            this.dgv_草稿.Name = "dgv_草稿";
            this.dgv_草稿.ReadOnly = true;
            this.dgv_草稿.RowHeadersWidth = 25;
            this.dgv_草稿.RowTemplate.Height = 23;
            this.dgv_草稿.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_草稿.Size = new System.Drawing.Size(416, 317);
            this.dgv_草稿.TabIndex = 5;
            this.dgv_草稿.Visible = false;
            this.dgv_草稿.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_草稿_CellDoubleClick);
            // 
            // 销售票ID_销售单
            // 
            this.销售票ID_销售单.DataPropertyName = resources.GetString("销售票ID_销售单.DataPropertyName");
            this.销售票ID_销售单.HeaderText = resources.GetString("销售票ID_销售单.HeaderText");
            this.销售票ID_销售单.Name = resources.GetString("销售票ID_销售单.Name");
            this.销售票ID_销售单.ReadOnly = true;
            this.销售票ID_销售单.Visible = false;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = resources.GetString("顾客ID.DataPropertyName");
            this.顾客ID.HeaderText = resources.GetString("顾客ID.HeaderText");
            this.顾客ID.Name = resources.GetString("顾客ID.Name");
            this.顾客ID.ReadOnly = true;
            this.顾客ID.ToolTipText = resources.GetString("顾客ID.ToolTipText");
            this.顾客ID.Visible = false;
            // 
            // 日期_销售单
            // 
            this.日期_销售单.DataPropertyName = resources.GetString("日期_销售单.DataPropertyName");
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = resources.GetString("日期_销售单.DefaultCellStyle.Format");
            this.日期_销售单.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期_销售单.HeaderText = resources.GetString("日期_销售单.HeaderText");
            this.日期_销售单.Name = resources.GetString("日期_销售单.Name");
            this.日期_销售单.ReadOnly = true;
            this.日期_销售单.Width = 80;
            // 
            // 票号_销售单
            // 
            this.票号_销售单.DataPropertyName = resources.GetString("票号_销售单.DataPropertyName");
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号_销售单.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号_销售单.HeaderText = resources.GetString("票号_销售单.HeaderText");
            this.票号_销售单.Name = resources.GetString("票号_销售单.Name");
            this.票号_销售单.ReadOnly = true;
            this.票号_销售单.ToolTipText = resources.GetString("票号_销售单.ToolTipText");
            // 
            // 品种数_销售单
            // 
            this.品种数_销售单.DataPropertyName = resources.GetString("品种数_销售单.DataPropertyName");
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数_销售单.DefaultCellStyle = dataGridViewCellStyle6;
            this.品种数_销售单.HeaderText = resources.GetString("品种数_销售单.HeaderText");
            this.品种数_销售单.Name = resources.GetString("品种数_销售单.Name");
            this.品种数_销售单.ReadOnly = true;
            this.品种数_销售单.ToolTipText = resources.GetString("品种数_销售单.ToolTipText");
            this.品种数_销售单.Width = 55;
            // 
            // 销售金额_草稿单
            // 
            this.销售金额_草稿单.DataPropertyName = resources.GetString("销售金额_草稿单.DataPropertyName");
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = resources.GetString("销售金额_草稿单.DefaultCellStyle.Format");
            this.销售金额_草稿单.DefaultCellStyle = dataGridViewCellStyle7;
            this.销售金额_草稿单.HeaderText = resources.GetString("销售金额_草稿单.HeaderText");
            this.销售金额_草稿单.Name = resources.GetString("销售金额_草稿单.Name");
            this.销售金额_草稿单.ReadOnly = true;
            this.销售金额_草稿单.Width = 75;
            // 
            // 顾客名称_销售单
            // 
            this.顾客名称_销售单.DataPropertyName = resources.GetString("顾客名称_销售单.DataPropertyName");
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称_销售单.DefaultCellStyle = dataGridViewCellStyle8;
            this.顾客名称_销售单.HeaderText = resources.GetString("顾客名称_销售单.HeaderText");
            this.顾客名称_销售单.Name = resources.GetString("顾客名称_销售单.Name");
            this.顾客名称_销售单.ReadOnly = true;
            this.顾客名称_销售单.Width = 165;
            // 
            // 业务员_销售单
            // 
            this.业务员_销售单.DataPropertyName = resources.GetString("业务员_销售单.DataPropertyName");
            this.业务员_销售单.HeaderText = resources.GetString("业务员_销售单.HeaderText");
            this.业务员_销售单.Name = resources.GetString("业务员_销售单.Name");
            this.业务员_销售单.ReadOnly = true;
            this.业务员_销售单.Width = 70;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = resources.GetString("单据号.DataPropertyName");
            this.单据号.HeaderText = resources.GetString("单据号.HeaderText");
            this.单据号.Name = resources.GetString("单据号.Name");
            this.单据号.ReadOnly = true;
            this.单据号.ToolTipText = resources.GetString("单据号.ToolTipText");
            // 
            // 备注_销售单
            // 
            this.备注_销售单.DataPropertyName = resources.GetString("备注_销售单.DataPropertyName");
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注_销售单.DefaultCellStyle = dataGridViewCellStyle9;
            this.备注_销售单.HeaderText = resources.GetString("备注_销售单.HeaderText");
            this.备注_销售单.Name = resources.GetString("备注_销售单.Name");
            this.备注_销售单.ReadOnly = true;
            this.备注_销售单.ToolTipText = resources.GetString("备注_销售单.ToolTipText");
            this.备注_销售单.Visible = false;
            // 
            // 时间_销售单
            // 
            this.时间_销售单.DataPropertyName = resources.GetString("时间_销售单.DataPropertyName");
            dataGridViewCellStyle10.Format = resources.GetString("时间_销售单.DefaultCellStyle.Format");
            dataGridViewCellStyle10.NullValue = null;
            this.时间_销售单.DefaultCellStyle = dataGridViewCellStyle10;
            this.时间_销售单.HeaderText = resources.GetString("时间_销售单.HeaderText");
            this.时间_销售单.Name = resources.GetString("时间_销售单.Name");
            this.时间_销售单.ReadOnly = true;
            this.时间_销售单.ToolTipText = resources.GetString("时间_销售单.ToolTipText");
            this.时间_销售单.Width = 65;
            // 
            // lstv_草稿
            // 
            this.lstv_草稿.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_草稿.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = resources.GetString("listViewGroup1.Header");
            listViewGroup1.Name = "listViewGroup1";
            this.lstv_草稿.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lstv_草稿.HideSelection = false;
            this.lstv_草稿.LargeImageList = this.imageListMain;
            this.lstv_草稿.Location = new System.Drawing.Point(0, 70);
            this.lstv_草稿.Name = resources.GetString("lstv_草稿.Name");
            this.lstv_草稿.ShowItemToolTips = true;
            this.lstv_草稿.Size = new System.Drawing.Size(416, 317);
            this.lstv_草稿.TabIndex = 4;
            this.lstv_草稿.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_草稿.UseCompatibleStateImageBehavior = false;
            this.lstv_草稿.View = System.Windows.Forms.View.Tile;
            this.lstv_草稿.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstv_草稿_KeyDown);
            this.lstv_草稿.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_采购生产销售);
            this.panel1.Controls.Add(this.btn_从销售订单生成销售单);
            this.panel1.Controls.Add(this.btn_复制销售单);
            this.panel1.Controls.Add(this.btn_整单退货);
            this.panel1.Controls.Add(this.btn_新票);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 70);
            this.panel1.TabIndex = 2;
            // 
            // btn_采购生产销售
            // 
            this.btn_采购生产销售.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_采购生产销售.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_采购生产销售.Location = new System.Drawing.Point(291, 12);
            this.btn_采购生产销售.Name = "btn_采购生产销售";
            this.btn_采购生产销售.Size = new System.Drawing.Size(171, 22);
            this.btn_采购生产销售.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_采购生产销售.TabIndex = 49;
            this.btn_采购生产销售.Text = resources.GetString("btn_采购生产销售.Text");
            this.btn_采购生产销售.Visible = false;
            this.btn_采购生产销售.Click += new System.EventHandler(this.btn_采购生产销售_Click);
            // 
            // btn_从销售订单生成销售单
            // 
            this.btn_从销售订单生成销售单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_从销售订单生成销售单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_从销售订单生成销售单.Location = new System.Drawing.Point(296, 40);
            this.btn_从销售订单生成销售单.Name = "btn_从销售订单生成销售单";
            this.btn_从销售订单生成销售单.Size = new System.Drawing.Size(171, 22);
            this.btn_从销售订单生成销售单.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_从销售订单生成销售单.TabIndex = 3;
            this.btn_从销售订单生成销售单.Text = resources.GetString("btn_从销售订单生成销售单.Text");
            this.btn_从销售订单生成销售单.Click += new System.EventHandler(this.btn_从销售订单生成销售单_Click);
            // 
            // btn_复制销售单
            // 
            this.btn_复制销售单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.balloonTipBase.SetBalloonCaption(this.btn_复制销售单, resources.GetString("btn_复制销售单.SuperTooltip"));
            this.balloonTipBase.SetBalloonText(this.btn_复制销售单, resources.GetString("btn_复制销售单.SuperTooltip1"));
            this.btn_复制销售单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_复制销售单.Location = new System.Drawing.Point(165, 12);
            this.btn_复制销售单.Name = "btn_复制销售单";
            this.btn_复制销售单.Size = new System.Drawing.Size(113, 22);
            this.btn_复制销售单.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制销售单.TabIndex = 2;
            this.btn_复制销售单.Text = resources.GetString("btn_复制销售单.Text");
            this.btn_复制销售单.Visible = false;
            this.btn_复制销售单.Click += new System.EventHandler(this.btn_复制销售单_Click);
            // 
            // btn_整单退货
            // 
            this.btn_整单退货.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.balloonTipBase.SetBalloonCaption(this.btn_整单退货, resources.GetString("btn_整单退货.SuperTooltip"));
            this.balloonTipBase.SetBalloonText(this.btn_整单退货, resources.GetString("btn_整单退货.SuperTooltip1"));
            this.btn_整单退货.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_整单退货.Location = new System.Drawing.Point(165, 40);
            this.btn_整单退货.Name = "btn_整单退货";
            this.btn_整单退货.Size = new System.Drawing.Size(101, 22);
            this.btn_整单退货.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_整单退货.TabIndex = 2;
            this.btn_整单退货.Text = resources.GetString("btn_整单退货.Text");
            this.btn_整单退货.Visible = false;
            this.btn_整单退货.Click += new System.EventHandler(this.btn_整单退货_Click);
            // 
            // btn_新票
            // 
            this.btn_新票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新票.Image = ((System.Drawing.Image)(resources.GetObject("btn_新票.Image")));
            this.btn_新票.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_新票.Location = new System.Drawing.Point(9, 10);
            this.btn_新票.Name = "btn_新票";
            this.btn_新票.Size = new System.Drawing.Size(137, 52);
            this.btn_新票.TabIndex = 0;
            this.btn_新票.Text = resources.GetString("btn_新票.Text");
            this.btn_新票.Click += new System.EventHandler(this.btn_新票_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn_刷新);
            this.panel2.Controls.Add(this.btn_样式);
            this.panel2.Controls.Add(this.btn_删除);
            this.panel2.Controls.Add(this.btn_打开);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 387);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(416, 42);
            this.panel2.TabIndex = 3;
            // 
            // btn_刷新
            // 
            this.btn_刷新.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_刷新.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_刷新.Location = new System.Drawing.Point(219, 6);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(72, 28);
            this.btn_刷新.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_刷新.TabIndex = 17;
            this.btn_刷新.Text = resources.GetString("btn_刷新.Text");
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_样式
            // 
            this.btn_样式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_样式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_样式.BackColor = System.Drawing.SystemColors.Window;
            this.btn_样式.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_样式.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_样式.Location = new System.Drawing.Point(297, 6);
            this.btn_样式.Name = "btn_样式";
            this.btn_样式.Size = new System.Drawing.Size(102, 28);
            this.btn_样式.TabIndex = 1;
            this.btn_样式.Text = resources.GetString("btn_样式.Text");
            this.btn_样式.Click += new System.EventHandler(this.btn_样式_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.BackColor = System.Drawing.SystemColors.Control;
            this.btn_删除.Location = new System.Drawing.Point(87, 6);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(72, 28);
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = resources.GetString("btn_删除.Text");
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.TabIndex = 0;
            this.btn_打开.Text = resources.GetString("btn_打开.Text");
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // dgvToolButton_草稿单
            // 
            this.dgvToolButton_草稿单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_草稿单.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_草稿单.dgv_Using = this.dgv_草稿;
            this.dgvToolButton_草稿单.ContextMenuStrip = null;
            this.dgvToolButton_草稿单.isToExcelAndPrint = true;
            this.dgvToolButton_草稿单.Location = new System.Drawing.Point(369, 171);
            this.dgvToolButton_草稿单.Name = "dgvToolButton_草稿单";
            this.dgvToolButton_草稿单.Size = new System.Drawing.Size(10, 10);
            this.dgvToolButton_草稿单.TabIndex = 48;
            this.dgvToolButton_草稿单.Text = resources.GetString("dgvToolButton_草稿单.Text");
            this.dgvToolButton_草稿单.Text = "";
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.dgv_审核);
            this.panel_right.Controls.Add(this.lstv_已收款);
            this.panel_right.Controls.Add(this.panel4);
            this.panel_right.Controls.Add(this.panel3);
            this.panel_right.Controls.Add(this.dgvToolButton_审核);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(425, 3);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(417, 429);
            this.panel_right.TabIndex = 1;
            // 
            // dgv_审核
            // 
            this.dgv_审核.AllowUserToAddRows = false;
            this.dgv_审核.AllowUserToDeleteRows = false;
            this.dgv_审核.AllowUserToOrderColumns = true;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_审核.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_审核.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_审核.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_审核.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.销售票ID_审核,
            this.日期_审核,
            this.标号_审核,
            this.单据号_审核,
            this.顾客名称_顾客,
            this.品种数_审核,
            this.销售金额_历史票,
            this.收款额_销售单,
            this.优惠_销售单,
            this.欠款额_销售单,
            this.收银_销售单,
            this.业务员_审核,
            this.收款员_销售单,
            this.付款方式_销售单,
            this.销售方式_销售单,
            this.备注_审核,
            this.时间_审核});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_审核.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_审核.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_审核.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_审核.Location = new System.Drawing.Point(0, 70);
            this.dgv_审核.MultiSelect = false;
            this.dgv_审核.Name = "dgv_审核";
            this.dgv_审核.ReadOnly = true;
            this.dgv_审核.RowHeadersWidth = 25;
            this.dgv_审核.RowTemplate.Height = 23;
            this.dgv_审核.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_审核.Size = new System.Drawing.Size(417, 317);
            this.dgv_审核.TabIndex = 4;
            this.dgv_审核.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_审核_CellDoubleClick);
            // 
            // 销售票ID_审核
            // 
            this.销售票ID_审核.DataPropertyName = resources.GetString("销售票ID_审核.DataPropertyName");
            this.销售票ID_审核.HeaderText = resources.GetString("销售票ID_审核.HeaderText");
            this.销售票ID_审核.Name = resources.GetString("销售票ID_审核.Name");
            this.销售票ID_审核.ReadOnly = true;
            this.销售票ID_审核.Visible = false;
            // 
            // 日期_审核
            // 
            this.日期_审核.DataPropertyName = resources.GetString("日期_审核.DataPropertyName");
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = resources.GetString("日期_审核.DefaultCellStyle.Format");
            this.日期_审核.DefaultCellStyle = dataGridViewCellStyle14;
            this.日期_审核.HeaderText = resources.GetString("日期_审核.HeaderText");
            this.日期_审核.Name = resources.GetString("日期_审核.Name");
            this.日期_审核.ReadOnly = true;
            this.日期_审核.Width = 80;
            // 
            // 标号_审核
            // 
            this.标号_审核.DataPropertyName = resources.GetString("标号_审核.DataPropertyName");
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.标号_审核.DefaultCellStyle = dataGridViewCellStyle15;
            this.标号_审核.HeaderText = resources.GetString("标号_审核.HeaderText");
            this.标号_审核.Name = resources.GetString("标号_审核.Name");
            this.标号_审核.ReadOnly = true;
            this.标号_审核.ToolTipText = resources.GetString("标号_审核.ToolTipText");
            // 
            // 单据号_审核
            // 
            this.单据号_审核.DataPropertyName = resources.GetString("单据号_审核.DataPropertyName");
            this.单据号_审核.HeaderText = resources.GetString("单据号_审核.HeaderText");
            this.单据号_审核.Name = resources.GetString("单据号_审核.Name");
            this.单据号_审核.ReadOnly = true;
            this.单据号_审核.ToolTipText = resources.GetString("单据号_审核.ToolTipText");
            // 
            // 顾客名称_顾客
            // 
            this.顾客名称_顾客.DataPropertyName = resources.GetString("顾客名称_顾客.DataPropertyName");
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称_顾客.DefaultCellStyle = dataGridViewCellStyle16;
            this.顾客名称_顾客.HeaderText = resources.GetString("顾客名称_顾客.HeaderText");
            this.顾客名称_顾客.Name = resources.GetString("顾客名称_顾客.Name");
            this.顾客名称_顾客.ReadOnly = true;
            this.顾客名称_顾客.Width = 165;
            // 
            // 品种数_审核
            // 
            this.品种数_审核.DataPropertyName = resources.GetString("品种数_审核.DataPropertyName");
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数_审核.DefaultCellStyle = dataGridViewCellStyle17;
            this.品种数_审核.HeaderText = resources.GetString("品种数_审核.HeaderText");
            this.品种数_审核.Name = resources.GetString("品种数_审核.Name");
            this.品种数_审核.ReadOnly = true;
            this.品种数_审核.ToolTipText = resources.GetString("品种数_审核.ToolTipText");
            this.品种数_审核.Width = 55;
            // 
            // 销售金额_历史票
            // 
            this.销售金额_历史票.DataPropertyName = resources.GetString("销售金额_历史票.DataPropertyName");
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = resources.GetString("销售金额_历史票.DefaultCellStyle.Format");
            this.销售金额_历史票.DefaultCellStyle = dataGridViewCellStyle18;
            this.销售金额_历史票.HeaderText = resources.GetString("销售金额_历史票.HeaderText");
            this.销售金额_历史票.Name = resources.GetString("销售金额_历史票.Name");
            this.销售金额_历史票.ReadOnly = true;
            this.销售金额_历史票.Width = 75;
            // 
            // 收款额_销售单
            // 
            this.收款额_销售单.DataPropertyName = resources.GetString("收款额_销售单.DataPropertyName");
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = resources.GetString("收款额_销售单.DefaultCellStyle.Format");
            this.收款额_销售单.DefaultCellStyle = dataGridViewCellStyle19;
            this.收款额_销售单.HeaderText = resources.GetString("收款额_销售单.HeaderText");
            this.收款额_销售单.Name = resources.GetString("收款额_销售单.Name");
            this.收款额_销售单.ReadOnly = true;
            this.收款额_销售单.Width = 75;
            // 
            // 优惠_销售单
            // 
            this.优惠_销售单.DataPropertyName = resources.GetString("优惠_销售单.DataPropertyName");
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = resources.GetString("优惠_销售单.DefaultCellStyle.Format");
            this.优惠_销售单.DefaultCellStyle = dataGridViewCellStyle20;
            this.优惠_销售单.HeaderText = resources.GetString("优惠_销售单.HeaderText");
            this.优惠_销售单.Name = resources.GetString("优惠_销售单.Name");
            this.优惠_销售单.ReadOnly = true;
            this.优惠_销售单.Width = 75;
            // 
            // 欠款额_销售单
            // 
            this.欠款额_销售单.DataPropertyName = resources.GetString("欠款额_销售单.DataPropertyName");
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = resources.GetString("欠款额_销售单.DefaultCellStyle.Format");
            this.欠款额_销售单.DefaultCellStyle = dataGridViewCellStyle21;
            this.欠款额_销售单.HeaderText = resources.GetString("欠款额_销售单.HeaderText");
            this.欠款额_销售单.Name = resources.GetString("欠款额_销售单.Name");
            this.欠款额_销售单.ReadOnly = true;
            this.欠款额_销售单.Width = 75;
            // 
            // 收银_销售单
            // 
            this.收银_销售单.DataPropertyName = resources.GetString("收银_销售单.DataPropertyName");
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = resources.GetString("收银_销售单.DefaultCellStyle.Format");
            dataGridViewCellStyle22.NullValue = null;
            this.收银_销售单.DefaultCellStyle = dataGridViewCellStyle22;
            this.收银_销售单.HeaderText = resources.GetString("收银_销售单.HeaderText");
            this.收银_销售单.Name = resources.GetString("收银_销售单.Name");
            this.收银_销售单.ReadOnly = true;
            this.收银_销售单.Visible = false;
            this.收银_销售单.Width = 75;
            // 
            // 业务员_审核
            // 
            this.业务员_审核.DataPropertyName = resources.GetString("业务员_审核.DataPropertyName");
            this.业务员_审核.HeaderText = resources.GetString("业务员_审核.HeaderText");
            this.业务员_审核.Name = resources.GetString("业务员_审核.Name");
            this.业务员_审核.ReadOnly = true;
            this.业务员_审核.Width = 70;
            // 
            // 收款员_销售单
            // 
            this.收款员_销售单.DataPropertyName = resources.GetString("收款员_销售单.DataPropertyName");
            this.收款员_销售单.HeaderText = resources.GetString("收款员_销售单.HeaderText");
            this.收款员_销售单.Name = resources.GetString("收款员_销售单.Name");
            this.收款员_销售单.ReadOnly = true;
            this.收款员_销售单.Width = 70;
            // 
            // 付款方式_销售单
            // 
            this.付款方式_销售单.DataPropertyName = resources.GetString("付款方式_销售单.DataPropertyName");
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式_销售单.DefaultCellStyle = dataGridViewCellStyle23;
            this.付款方式_销售单.HeaderText = resources.GetString("付款方式_销售单.HeaderText");
            this.付款方式_销售单.Name = resources.GetString("付款方式_销售单.Name");
            this.付款方式_销售单.ReadOnly = true;
            this.付款方式_销售单.Width = 70;
            // 
            // 销售方式_销售单
            // 
            this.销售方式_销售单.DataPropertyName = resources.GetString("销售方式_销售单.DataPropertyName");
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.销售方式_销售单.DefaultCellStyle = dataGridViewCellStyle24;
            this.销售方式_销售单.HeaderText = resources.GetString("销售方式_销售单.HeaderText");
            this.销售方式_销售单.Name = resources.GetString("销售方式_销售单.Name");
            this.销售方式_销售单.ReadOnly = true;
            this.销售方式_销售单.Width = 70;
            // 
            // 备注_审核
            // 
            this.备注_审核.DataPropertyName = resources.GetString("备注_审核.DataPropertyName");
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注_审核.DefaultCellStyle = dataGridViewCellStyle25;
            this.备注_审核.HeaderText = resources.GetString("备注_审核.HeaderText");
            this.备注_审核.Name = resources.GetString("备注_审核.Name");
            this.备注_审核.ReadOnly = true;
            this.备注_审核.ToolTipText = resources.GetString("备注_审核.ToolTipText");
            this.备注_审核.Visible = false;
            // 
            // 时间_审核
            // 
            this.时间_审核.DataPropertyName = resources.GetString("时间_审核.DataPropertyName");
            dataGridViewCellStyle26.Format = resources.GetString("时间_审核.DefaultCellStyle.Format");
            dataGridViewCellStyle26.NullValue = null;
            this.时间_审核.DefaultCellStyle = dataGridViewCellStyle26;
            this.时间_审核.HeaderText = resources.GetString("时间_审核.HeaderText");
            this.时间_审核.Name = resources.GetString("时间_审核.Name");
            this.时间_审核.ReadOnly = true;
            this.时间_审核.ToolTipText = resources.GetString("时间_审核.ToolTipText");
            this.时间_审核.Width = 65;
            // 
            // lstv_已收款
            // 
            this.lstv_已收款.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_已收款.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.lstv_已收款.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup2.Header = resources.GetString("listViewGroup2.Header");
            listViewGroup2.Name = "listViewGroup1";
            this.lstv_已收款.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup2});
            this.lstv_已收款.HideSelection = false;
            this.lstv_已收款.LargeImageList = this.imageListMain;
            this.lstv_已收款.Location = new System.Drawing.Point(0, 70);
            this.lstv_已收款.Name = resources.GetString("lstv_已收款.Name");
            this.lstv_已收款.ShowItemToolTips = true;
            this.lstv_已收款.Size = new System.Drawing.Size(417, 317);
            this.lstv_已收款.TabIndex = 3;
            this.lstv_已收款.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_已收款.UseCompatibleStateImageBehavior = false;
            this.lstv_已收款.View = System.Windows.Forms.View.Tile;
            this.lstv_已收款.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_已收款_MouseDoubleClick);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Width = 150;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Window;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btn_反审核);
            this.panel4.Controls.Add(this.btn_查看);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 387);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(417, 42);
            this.panel4.TabIndex = 2;
            // 
            // btn_反审核
            // 
            this.btn_反审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_反审核.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_反审核.BackColor = System.Drawing.SystemColors.Control;
            this.btn_反审核.Enabled = false;
            this.btn_反审核.Location = new System.Drawing.Point(338, 5);
            this.btn_反审核.Name = "btn_反审核";
            this.btn_反审核.Size = new System.Drawing.Size(72, 28);
            this.btn_反审核.TabIndex = 1;
            this.btn_反审核.Text = resources.GetString("btn_反审核.Text");
            this.btn_反审核.Click += new System.EventHandler(this.btn_反审核_Click);
            // 
            // btn_查看
            // 
            this.btn_查看.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看.BackColor = System.Drawing.SystemColors.Control;
            this.btn_查看.Location = new System.Drawing.Point(7, 6);
            this.btn_查看.Name = "btn_查看";
            this.btn_查看.Size = new System.Drawing.Size(72, 28);
            this.btn_查看.TabIndex = 0;
            this.btn_查看.Text = resources.GetString("btn_查看.Text");
            this.btn_查看.Click += new System.EventHandler(this.btn_查看_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_销售查询);
            this.panel3.Controls.Add(this.btn_指定日期加);
            this.panel3.Controls.Add(this.btn_指定日期减);
            this.panel3.Controls.Add(this.dtp_日期);
            this.panel3.Controls.Add(this.rb_指定日期);
            this.panel3.Controls.Add(this.rb_昨天);
            this.panel3.Controls.Add(this.rb_今天);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(417, 70);
            this.panel3.TabIndex = 0;
            // 
            // btn_销售查询
            // 
            this.btn_销售查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_销售查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_销售查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_销售查询.Location = new System.Drawing.Point(323, 32);
            this.btn_销售查询.Name = "btn_销售查询";
            this.btn_销售查询.Size = new System.Drawing.Size(88, 22);
            this.btn_销售查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_销售查询.TabIndex = 17;
            this.btn_销售查询.Text = resources.GetString("btn_销售查询.Text");
            this.btn_销售查询.Click += new System.EventHandler(this.btn_销售查询_Click);
            // 
            // btn_指定日期加
            // 
            this.btn_指定日期加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_指定日期加.BackColor = System.Drawing.Color.Transparent;
            this.btn_指定日期加.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_指定日期加.Location = new System.Drawing.Point(361, 32);
            this.btn_指定日期加.Name = "btn_指定日期加";
            this.btn_指定日期加.Size = new System.Drawing.Size(21, 22);
            this.btn_指定日期加.TabIndex = 16;
            this.btn_指定日期加.Text = resources.GetString("btn_指定日期加.Text");
            this.btn_指定日期加.Tooltip = resources.GetString("btn_指定日期加.Tooltip");
            this.btn_指定日期加.Visible = false;
            this.btn_指定日期加.Click += new System.EventHandler(this.btn_指定日期加_Click);
            // 
            // btn_指定日期减
            // 
            this.btn_指定日期减.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_指定日期减.BackColor = System.Drawing.Color.Transparent;
            this.btn_指定日期减.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_指定日期减.Location = new System.Drawing.Point(339, 32);
            this.btn_指定日期减.Name = "btn_指定日期减";
            this.btn_指定日期减.Size = new System.Drawing.Size(21, 22);
            this.btn_指定日期减.TabIndex = 15;
            this.btn_指定日期减.Text = resources.GetString("btn_指定日期减.Text");
            this.btn_指定日期减.Tooltip = resources.GetString("btn_指定日期减.Tooltip");
            this.btn_指定日期减.Visible = false;
            this.btn_指定日期减.Click += new System.EventHandler(this.btn_指定日期减_Click);
            // 
            // dtp_日期
            // 
            // 
            // 
            // 
            this.dtp_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.ButtonDropDown.Visible = true;
            this.dtp_日期.CustomFormat = resources.GetString("dtp_日期.CustomFormat");
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_日期.Location = new System.Drawing.Point(213, 31);
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 4;
            this.dtp_日期.Visible = false;
            // 
            // rb_指定日期
            // 
            this.rb_指定日期.AutoSize = true;
            this.rb_指定日期.Location = new System.Drawing.Point(126, 33);
            this.rb_指定日期.Name = "rb_指定日期";
            this.rb_指定日期.Size = new System.Drawing.Size(81, 18);
            this.rb_指定日期.TabIndex = 3;
            this.rb_指定日期.TabStop = true;
            this.rb_指定日期.Text = resources.GetString("rb_指定日期.Text");
            this.rb_指定日期.UseVisualStyleBackColor = true;
            this.rb_指定日期.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // rb_昨天
            // 
            this.rb_昨天.AutoSize = true;
            this.rb_昨天.Location = new System.Drawing.Point(67, 33);
            this.rb_昨天.Name = "rb_昨天";
            this.rb_昨天.Size = new System.Drawing.Size(53, 18);
            this.rb_昨天.TabIndex = 3;
            this.rb_昨天.TabStop = true;
            this.rb_昨天.Text = resources.GetString("rb_昨天.Text");
            this.rb_昨天.UseVisualStyleBackColor = true;
            this.rb_昨天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // rb_今天
            // 
            this.rb_今天.AutoSize = true;
            this.rb_今天.Checked = true;
            this.rb_今天.Location = new System.Drawing.Point(8, 33);
            this.rb_今天.Name = "rb_今天";
            this.rb_今天.Size = new System.Drawing.Size(53, 18);
            this.rb_今天.TabIndex = 3;
            this.rb_今天.TabStop = true;
            this.rb_今天.Text = resources.GetString("rb_今天.Text");
            this.rb_今天.UseVisualStyleBackColor = true;
            this.rb_今天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // dgvToolButton_审核
            // 
            this.dgvToolButton_审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_审核.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_审核.dgv_Using = this.dgv_审核;
            this.dgvToolButton_审核.ContextMenuStrip = null;
            this.dgvToolButton_审核.isToExcelAndPrint = true;
            this.dgvToolButton_审核.Location = new System.Drawing.Point(203, 209);
            this.dgvToolButton_审核.Name = "dgvToolButton_审核";
            this.dgvToolButton_审核.Size = new System.Drawing.Size(10, 10);
            this.dgvToolButton_审核.TabIndex = 49;
            this.dgvToolButton_审核.Text = resources.GetString("dgvToolButton_审核.Text");
            this.dgvToolButton_审核.Text = "";
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BackColor = System.Drawing.Color.Transparent;
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(331, 260);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(180, 50);
            this.panel_编辑窗口容器.TabIndex = 5;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_出库票编辑窗口的父容器_VisibleChanged);
            // 
            // contextMenuStrip_样式
            // 
            this.contextMenuStrip_样式.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.样式ToolStripMenuItem,
            this.草稿ToolStripMenuItem,
            this.审核ToolStripMenuItem});
            this.contextMenuStrip_样式.Name = "contextMenuStrip_详细信息";
            this.contextMenuStrip_样式.Size = new System.Drawing.Size(101, 70);
            // 
            // 样式ToolStripMenuItem
            // 
            this.样式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.大图标ToolStripMenuItem,
            this.详细信息ToolStripMenuItem});
            this.样式ToolStripMenuItem.Name = "样式ToolStripMenuItem";
            this.样式ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.样式ToolStripMenuItem.Text = resources.GetString("样式ToolStripMenuItem.Text");
            // 
            // 大图标ToolStripMenuItem
            // 
            this.大图标ToolStripMenuItem.Name = "大图标ToolStripMenuItem";
            this.大图标ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.大图标ToolStripMenuItem.Text = resources.GetString("大图标ToolStripMenuItem.Text");
            this.大图标ToolStripMenuItem.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click);
            // 
            // 详细信息ToolStripMenuItem
            // 
            this.详细信息ToolStripMenuItem.Name = "详细信息ToolStripMenuItem";
            this.详细信息ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.详细信息ToolStripMenuItem.Text = resources.GetString("详细信息ToolStripMenuItem.Text");
            this.详细信息ToolStripMenuItem.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click);
            // 
            // 草稿ToolStripMenuItem
            // 
            this.草稿ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.草稿隐藏列ToolStripMenuItem,
            this.草稿保存布局ToolStripMenuItem});
            this.草稿ToolStripMenuItem.Name = "草稿ToolStripMenuItem";
            this.草稿ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.草稿ToolStripMenuItem.Text = resources.GetString("草稿ToolStripMenuItem.Text");
            // 
            // 草稿隐藏列ToolStripMenuItem
            // 
            this.草稿隐藏列ToolStripMenuItem.Name = "草稿隐藏列ToolStripMenuItem";
            this.草稿隐藏列ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.草稿隐藏列ToolStripMenuItem.Text = resources.GetString("草稿隐藏列ToolStripMenuItem.Text");
            this.草稿隐藏列ToolStripMenuItem.Click += new System.EventHandler(this.草稿隐藏列ToolStripMenuItem_Click);
            // 
            // 草稿保存布局ToolStripMenuItem
            // 
            this.草稿保存布局ToolStripMenuItem.Name = "草稿保存布局ToolStripMenuItem";
            this.草稿保存布局ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.草稿保存布局ToolStripMenuItem.Text = resources.GetString("草稿保存布局ToolStripMenuItem.Text");
            this.草稿保存布局ToolStripMenuItem.Click += new System.EventHandler(this.草稿保存布局ToolStripMenuItem_Click);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.审核隐藏列ToolStripMenuItem1,
            this.审核保存布局ToolStripMenuItem1});
            this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
            this.审核ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.审核ToolStripMenuItem.Text = resources.GetString("审核ToolStripMenuItem.Text");
            // 
            // 审核隐藏列ToolStripMenuItem1
            // 
            this.审核隐藏列ToolStripMenuItem1.Name = "审核隐藏列ToolStripMenuItem1";
            this.审核隐藏列ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.审核隐藏列ToolStripMenuItem1.Text = resources.GetString("审核隐藏列ToolStripMenuItem1.Text");
            this.审核隐藏列ToolStripMenuItem1.Click += new System.EventHandler(this.审核隐藏列ToolStripMenuItem1_Click);
            // 
            // 审核保存布局ToolStripMenuItem1
            // 
            this.审核保存布局ToolStripMenuItem1.Name = "审核保存布局ToolStripMenuItem1";
            this.审核保存布局ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.审核保存布局ToolStripMenuItem1.Text = resources.GetString("审核保存布局ToolStripMenuItem1.Text");
            this.审核保存布局ToolStripMenuItem1.Click += new System.EventHandler(this.审核保存布局ToolStripMenuItem1_Click);
            // 
            // Frm_OutLib
            // 
            this.ClientSize = new System.Drawing.Size(845, 475);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_OutLib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = resources.GetString("$this.Text");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_OutLib_FormClosing);
            this.Load += new System.EventHandler(this.Frm_OutLib_Load);
            this.Shown += new System.EventHandler(this.Frm_OutLib_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.panel_编辑窗口容器, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tabPanel_框架.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_草稿)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_审核)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.contextMenuStrip_样式.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
