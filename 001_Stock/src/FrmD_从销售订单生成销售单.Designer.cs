namespace Stock
{
    partial class FrmD_从销售订单生成销售单
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.panel_查询条件 = new DevComponents.DotNetBar.PanelEx();
            this.btn_业务员 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_已审核查询 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_已审核 = new Common.DateInterval();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_订单审核 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.订单审核_订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_录入日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_门店ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_网上订单状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单审核_网上订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menu_业务员 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_所有业务员 = new System.Windows.Forms.ToolStripMenuItem();
            this.tttToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_查询条件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单审核)).BeginInit();
            this.Menu_业务员.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 395);
            this.panel_Bottom.Size = new System.Drawing.Size(820, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(579, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(820, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(730, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(820, 40);
            this.lb_Caption.Text = "从销售订单生成销售单";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_订单审核);
            this.panel_Main.Controls.Add(this.panel_查询条件);
            this.panel_Main.Size = new System.Drawing.Size(820, 439);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_查询条件, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_订单审核, 0);
            // 
            // panel_查询条件
            // 
            this.panel_查询条件.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_查询条件.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_查询条件.Controls.Add(this.btn_业务员);
            this.panel_查询条件.Controls.Add(this.label6);
            this.panel_查询条件.Controls.Add(this.txt_票号);
            this.panel_查询条件.Controls.Add(this.label8);
            this.panel_查询条件.Controls.Add(this.btn_已审核查询);
            this.panel_查询条件.Controls.Add(this.dtp_已审核);
            this.panel_查询条件.Controls.Add(this.txt_顾客);
            this.panel_查询条件.Controls.Add(this.btn_顾客);
            this.panel_查询条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询条件.Location = new System.Drawing.Point(0, 0);
            this.panel_查询条件.Name = "panel_查询条件";
            this.panel_查询条件.Size = new System.Drawing.Size(820, 37);
            this.panel_查询条件.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_查询条件.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_查询条件.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_查询条件.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_查询条件.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_查询条件.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_查询条件.Style.GradientAngle = 90;
            this.panel_查询条件.TabIndex = 10;
            // 
            // btn_业务员
            // 
            this.btn_业务员.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_业务员.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_业务员.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_业务员.Location = new System.Drawing.Point(729, 6);
            this.btn_业务员.Name = "btn_业务员";
            this.btn_业务员.Size = new System.Drawing.Size(89, 23);
            this.btn_业务员.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_业务员.TabIndex = 75;
            this.btn_业务员.Text = "所有业务员";
            this.btn_业务员.Click += new System.EventHandler(this.btn_业务员_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 74;
            this.label6.Text = "日期";
            // 
            // txt_票号
            // 
            this.txt_票号.Border.Class = "TextBoxBorder";
            this.txt_票号.FocusHighlightEnabled = true;
            this.txt_票号.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_票号.Location = new System.Drawing.Point(546, 6);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(100, 23);
            this.txt_票号.TabIndex = 73;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(469, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 72;
            this.label8.Text = "票号：";
            // 
            // btn_已审核查询
            // 
            this.btn_已审核查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_已审核查询.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_已审核查询.Location = new System.Drawing.Point(646, 3);
            this.btn_已审核查询.Name = "btn_已审核查询";
            this.btn_已审核查询.Size = new System.Drawing.Size(83, 30);
            this.btn_已审核查询.TabIndex = 71;
            this.btn_已审核查询.Text = "查询";
            this.btn_已审核查询.Click += new System.EventHandler(this.btn_已审核查询_Click);
            // 
            // dtp_已审核
            // 
            this.dtp_已审核._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_已审核._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_已审核._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_已审核._IsHorizontal = true;
            this.dtp_已审核.BackColor = System.Drawing.Color.Transparent;
            this.dtp_已审核.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_已审核.Location = new System.Drawing.Point(24, 6);
            this.dtp_已审核.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_已审核.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_已审核.Name = "dtp_已审核";
            this.dtp_已审核.Size = new System.Drawing.Size(320, 23);
            this.dtp_已审核.TabIndex = 70;
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Gray;
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.Gray;
            this.txt_顾客.Location = new System.Drawing.Point(389, 8);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(80, 19);
            this.txt_顾客.TabIndex = 69;
            // 
            // btn_顾客
            // 
            this.btn_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_顾客.Location = new System.Drawing.Point(344, 10);
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Size = new System.Drawing.Size(45, 15);
            this.btn_顾客.TabIndex = 68;
            this.btn_顾客.Text = "";
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            // 
            // dgv_订单审核
            // 
            this.dgv_订单审核.AllowUserToAddRows = false;
            this.dgv_订单审核.AllowUserToDeleteRows = false;
            this.dgv_订单审核.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_订单审核.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_订单审核.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_订单审核.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_订单审核.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单审核_订单票ID,
            this.订单审核_顾客ID,
            this.订单审核_录入日期,
            this.订单审核_票号,
            this.订单审核_品种数,
            this.订单审核_订单金额,
            this.订单审核_顾客名称,
            this.订单审核_经办人,
            this.订单审核_操作员,
            this.订单审核_单据号,
            this.订单审核_备注,
            this.订单审核_交货日期,
            this.订单审核_门店ID,
            this.订单审核_状态,
            this.订单审核_网上订单状态,
            this.订单审核_网上订单});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_订单审核.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_订单审核.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_订单审核.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_订单审核.Location = new System.Drawing.Point(0, 37);
            this.dgv_订单审核.Name = "dgv_订单审核";
            this.dgv_订单审核.ReadOnly = true;
            this.dgv_订单审核.RowHeadersWidth = 25;
            this.dgv_订单审核.RowTemplate.Height = 23;
            this.dgv_订单审核.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_订单审核.ShowCellToolTips = false;
            this.dgv_订单审核.Size = new System.Drawing.Size(820, 358);
            this.dgv_订单审核.TabIndex = 11;
            // 
            // 订单审核_订单票ID
            // 
            this.订单审核_订单票ID.DataPropertyName = "订单票ID";
            this.订单审核_订单票ID.HeaderText = "订单票ID";
            this.订单审核_订单票ID.Name = "订单审核_订单票ID";
            this.订单审核_订单票ID.ReadOnly = true;
            this.订单审核_订单票ID.Visible = false;
            // 
            // 订单审核_顾客ID
            // 
            this.订单审核_顾客ID.DataPropertyName = "顾客ID";
            this.订单审核_顾客ID.HeaderText = "顾客ID";
            this.订单审核_顾客ID.Name = "订单审核_顾客ID";
            this.订单审核_顾客ID.ReadOnly = true;
            this.订单审核_顾客ID.ToolTipText = "顾客ID";
            this.订单审核_顾客ID.Visible = false;
            // 
            // 订单审核_录入日期
            // 
            this.订单审核_录入日期.DataPropertyName = "录入日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.订单审核_录入日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.订单审核_录入日期.HeaderText = "录入日期";
            this.订单审核_录入日期.Name = "订单审核_录入日期";
            this.订单审核_录入日期.ReadOnly = true;
            this.订单审核_录入日期.Width = 80;
            // 
            // 订单审核_票号
            // 
            this.订单审核_票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.订单审核_票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.订单审核_票号.HeaderText = "票号";
            this.订单审核_票号.Name = "订单审核_票号";
            this.订单审核_票号.ReadOnly = true;
            this.订单审核_票号.ToolTipText = "票号";
            // 
            // 订单审核_品种数
            // 
            this.订单审核_品种数.DataPropertyName = "品种数";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.订单审核_品种数.DefaultCellStyle = dataGridViewCellStyle6;
            this.订单审核_品种数.HeaderText = "品种数";
            this.订单审核_品种数.Name = "订单审核_品种数";
            this.订单审核_品种数.ReadOnly = true;
            this.订单审核_品种数.ToolTipText = "品种数";
            this.订单审核_品种数.Width = 55;
            // 
            // 订单审核_订单金额
            // 
            this.订单审核_订单金额.DataPropertyName = "订单金额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.00";
            this.订单审核_订单金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.订单审核_订单金额.HeaderText = "订单金额";
            this.订单审核_订单金额.Name = "订单审核_订单金额";
            this.订单审核_订单金额.ReadOnly = true;
            this.订单审核_订单金额.Width = 75;
            // 
            // 订单审核_顾客名称
            // 
            this.订单审核_顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.订单审核_顾客名称.DefaultCellStyle = dataGridViewCellStyle8;
            this.订单审核_顾客名称.HeaderText = "顾客名称";
            this.订单审核_顾客名称.Name = "订单审核_顾客名称";
            this.订单审核_顾客名称.ReadOnly = true;
            this.订单审核_顾客名称.Width = 165;
            // 
            // 订单审核_经办人
            // 
            this.订单审核_经办人.DataPropertyName = "经办人";
            this.订单审核_经办人.HeaderText = "经办人";
            this.订单审核_经办人.Name = "订单审核_经办人";
            this.订单审核_经办人.ReadOnly = true;
            this.订单审核_经办人.Visible = false;
            this.订单审核_经办人.Width = 70;
            // 
            // 订单审核_操作员
            // 
            this.订单审核_操作员.DataPropertyName = "操作员";
            this.订单审核_操作员.HeaderText = "操作员";
            this.订单审核_操作员.Name = "订单审核_操作员";
            this.订单审核_操作员.ReadOnly = true;
            this.订单审核_操作员.Visible = false;
            this.订单审核_操作员.Width = 70;
            // 
            // 订单审核_单据号
            // 
            this.订单审核_单据号.DataPropertyName = "单据号";
            this.订单审核_单据号.HeaderText = "单据号";
            this.订单审核_单据号.Name = "订单审核_单据号";
            this.订单审核_单据号.ReadOnly = true;
            this.订单审核_单据号.ToolTipText = "单据号";
            // 
            // 订单审核_备注
            // 
            this.订单审核_备注.DataPropertyName = "备注";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.订单审核_备注.DefaultCellStyle = dataGridViewCellStyle9;
            this.订单审核_备注.HeaderText = "备注";
            this.订单审核_备注.Name = "订单审核_备注";
            this.订单审核_备注.ReadOnly = true;
            this.订单审核_备注.ToolTipText = "备注";
            this.订单审核_备注.Visible = false;
            // 
            // 订单审核_交货日期
            // 
            this.订单审核_交货日期.DataPropertyName = "交货日期";
            dataGridViewCellStyle10.Format = "yyyy-MM-dd";
            dataGridViewCellStyle10.NullValue = null;
            this.订单审核_交货日期.DefaultCellStyle = dataGridViewCellStyle10;
            this.订单审核_交货日期.HeaderText = "交货日期";
            this.订单审核_交货日期.Name = "订单审核_交货日期";
            this.订单审核_交货日期.ReadOnly = true;
            this.订单审核_交货日期.Visible = false;
            this.订单审核_交货日期.Width = 80;
            // 
            // 订单审核_门店ID
            // 
            this.订单审核_门店ID.DataPropertyName = "门店ID";
            this.订单审核_门店ID.HeaderText = "门店ID";
            this.订单审核_门店ID.Name = "订单审核_门店ID";
            this.订单审核_门店ID.ReadOnly = true;
            this.订单审核_门店ID.Visible = false;
            // 
            // 订单审核_状态
            // 
            this.订单审核_状态.DataPropertyName = "状态";
            this.订单审核_状态.HeaderText = "状态";
            this.订单审核_状态.Name = "订单审核_状态";
            this.订单审核_状态.ReadOnly = true;
            this.订单审核_状态.Visible = false;
            // 
            // 订单审核_网上订单状态
            // 
            this.订单审核_网上订单状态.DataPropertyName = "网上订单状态";
            this.订单审核_网上订单状态.HeaderText = "网上订单状态";
            this.订单审核_网上订单状态.Name = "订单审核_网上订单状态";
            this.订单审核_网上订单状态.ReadOnly = true;
            this.订单审核_网上订单状态.Visible = false;
            // 
            // 订单审核_网上订单
            // 
            this.订单审核_网上订单.DataPropertyName = "网上订单";
            this.订单审核_网上订单.HeaderText = "网上订单";
            this.订单审核_网上订单.Name = "订单审核_网上订单";
            this.订单审核_网上订单.ReadOnly = true;
            this.订单审核_网上订单.Visible = false;
            // 
            // Menu_业务员
            // 
            this.Menu_业务员.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_所有业务员,
            this.tttToolStripMenuItem});
            this.Menu_业务员.Name = "Menu_业务员";
            this.Menu_业务员.Size = new System.Drawing.Size(145, 48);
            // 
            // MenuItem_所有业务员
            // 
            this.MenuItem_所有业务员.Name = "MenuItem_所有业务员";
            this.MenuItem_所有业务员.Size = new System.Drawing.Size(144, 22);
            this.MenuItem_所有业务员.Text = "所有业务员";
            // 
            // tttToolStripMenuItem
            // 
            this.tttToolStripMenuItem.Name = "tttToolStripMenuItem";
            this.tttToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.tttToolStripMenuItem.Text = "ttt";
            // 
            // FrmD_从销售订单生成销售单
            // 
            this.ClientSize = new System.Drawing.Size(820, 479);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_从销售订单生成销售单";
            this.Text = "从销售订单生成销售单";
            this.Load += new System.EventHandler(this.FrmD_从销售订单生成销售单_Load);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_查询条件.ResumeLayout(false);
            this.panel_查询条件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单审核)).EndInit();
            this.Menu_业务员.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panel_查询条件;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_网上订单状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_网上订单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_已审核查询;
        private Common.DateInterval dtp_已审核;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX btn_业务员;
        private System.Windows.Forms.ContextMenuStrip Menu_业务员;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_所有业务员;
        private System.Windows.Forms.ToolStripMenuItem tttToolStripMenuItem;
    }
}
