namespace Query
{
    partial class FrmQ_采购订单查询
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_采购订单查询));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.comboBox_供应商 = new System.Windows.Forms.ComboBox();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.tbox_txmh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBox_Id = new System.Windows.Forms.CheckBox();
            this.comboBox_仓位 = new System.Windows.Forms.ComboBox();
            this.comboBox_库房 = new System.Windows.Forms.ComboBox();
            this.btn_仓位 = new DevComponents.DotNetBar.ButtonX();
            this.btn_库房 = new DevComponents.DotNetBar.ButtonX();
            this.tbox_FindMaterialNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lab_仓位 = new System.Windows.Forms.Label();
            this.lab_库房 = new System.Windows.Forms.Label();
            this.btn_确定 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_FilterNames = new Frame.MyControls.dgvToolButton();
            this.label_合计数 = new System.Windows.Forms.Label();
            this.groupBox2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgv_采购订单 = new System.Windows.Forms.DataGridView();
            this.订单编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Uid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.制单人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_总数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_统一交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_DetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_MaterialID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_材质 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_条纹名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_门幅 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_克重 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_长度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_订单数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_备注1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_物料号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_条纹皮重 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_条纹头重 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_条纹匹重 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_定位错误 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_备注2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_采购单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_交货日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_制单日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_操作时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_修改日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_修改人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_审核日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_审核人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_终单日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_终单人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_采购收货数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_色布码单数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_总金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_负责人ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_负责人员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_色布收货数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_色布负差量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_色布负差主数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_色布负差辅数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_色布收货主数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_色布收货辅数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_码单负差数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_码单ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_本厂无色布码单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgb_订单资金类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_忽赖色差最小值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_忽赖色差最大值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbg_订单单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_关联订单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCol_回丝色差补贴价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_采购订单)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.comboBox_供应商);
            this.panelEx1.Controls.Add(this.btn_供应商);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.tbox_txmh);
            this.panelEx1.Controls.Add(this.checkBox_Id);
            this.panelEx1.Controls.Add(this.comboBox_仓位);
            this.panelEx1.Controls.Add(this.comboBox_库房);
            this.panelEx1.Controls.Add(this.btn_仓位);
            this.panelEx1.Controls.Add(this.btn_库房);
            this.panelEx1.Controls.Add(this.tbox_FindMaterialNumber);
            this.panelEx1.Controls.Add(this.lab_仓位);
            this.panelEx1.Controls.Add(this.lab_库房);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(732, 72);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 91;
            // 
            // comboBox_供应商
            // 
            this.comboBox_供应商.FormattingEnabled = true;
            this.comboBox_供应商.Location = new System.Drawing.Point(270, 42);
            this.comboBox_供应商.Name = "comboBox_供应商";
            this.comboBox_供应商.Size = new System.Drawing.Size(158, 21);
            this.comboBox_供应商.TabIndex = 97;
            this.comboBox_供应商.SelectedIndexChanged += new System.EventHandler(this.comboBox_供应商_SelectedIndexChanged);
            // 
            // btn_供应商
            // 
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.BackColor = System.Drawing.Color.Transparent;
            this.btn_供应商.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_供应商.Location = new System.Drawing.Point(201, 41);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(66, 22);
            this.btn_供应商.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_供应商.TabIndex = 96;
            this.btn_供应商.Text = "供 应 商";
            this.btn_供应商.Visible = false;
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 95;
            this.label1.Text = "订单号";
            // 
            // tbox_txmh
            // 
            // 
            // 
            // 
            this.tbox_txmh.Border.Class = "TextBoxBorder";
            this.tbox_txmh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbox_txmh.Border.HighlightOnWatermark = false;
            this.tbox_txmh.FocusHighlightEnabled = true;
            this.tbox_txmh.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbox_txmh.Location = new System.Drawing.Point(7, 41);
            this.tbox_txmh.Name = "tbox_txmh";
            this.tbox_txmh.Size = new System.Drawing.Size(187, 21);
            this.tbox_txmh.TabIndex = 94;
            this.tbox_txmh.TextChanged += new System.EventHandler(this.tbox_txmh_TextChanged);
            // 
            // checkBox_Id
            // 
            this.checkBox_Id.AutoSize = true;
            this.checkBox_Id.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Id.Location = new System.Drawing.Point(52, 5);
            this.checkBox_Id.Name = "checkBox_Id";
            this.checkBox_Id.Size = new System.Drawing.Size(48, 17);
            this.checkBox_Id.TabIndex = 17;
            this.checkBox_Id.Text = "精确";
            this.checkBox_Id.UseVisualStyleBackColor = false;
            // 
            // comboBox_仓位
            // 
            this.comboBox_仓位.FormattingEnabled = true;
            this.comboBox_仓位.Location = new System.Drawing.Point(270, 9);
            this.comboBox_仓位.Name = "comboBox_仓位";
            this.comboBox_仓位.Size = new System.Drawing.Size(158, 21);
            this.comboBox_仓位.TabIndex = 19;
            // 
            // comboBox_库房
            // 
            this.comboBox_库房.FormattingEnabled = true;
            this.comboBox_库房.Location = new System.Drawing.Point(521, 9);
            this.comboBox_库房.Name = "comboBox_库房";
            this.comboBox_库房.Size = new System.Drawing.Size(158, 21);
            this.comboBox_库房.TabIndex = 15;
            this.comboBox_库房.SelectedIndexChanged += new System.EventHandler(this.comboBox_库房_SelectedIndexChanged);
            // 
            // btn_仓位
            // 
            this.btn_仓位.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_仓位.BackColor = System.Drawing.Color.Transparent;
            this.btn_仓位.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_仓位.Location = new System.Drawing.Point(201, 8);
            this.btn_仓位.Name = "btn_仓位";
            this.btn_仓位.Size = new System.Drawing.Size(66, 22);
            this.btn_仓位.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_仓位.TabIndex = 18;
            this.btn_仓位.Text = "物流仓位";
            this.btn_仓位.Visible = false;
            this.btn_仓位.Click += new System.EventHandler(this.btn_仓位_Click);
            // 
            // btn_库房
            // 
            this.btn_库房.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_库房.BackColor = System.Drawing.Color.Transparent;
            this.btn_库房.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_库房.Location = new System.Drawing.Point(436, 8);
            this.btn_库房.Name = "btn_库房";
            this.btn_库房.Size = new System.Drawing.Size(66, 22);
            this.btn_库房.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_库房.TabIndex = 14;
            this.btn_库房.Text = "物流基地";
            this.btn_库房.Visible = false;
            this.btn_库房.Click += new System.EventHandler(this.btn_库房_Click);
            // 
            // tbox_FindMaterialNumber
            // 
            this.tbox_FindMaterialNumber.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.tbox_FindMaterialNumber.Border.Class = "TextBoxBorder";
            this.tbox_FindMaterialNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbox_FindMaterialNumber.Border.HighlightOnWatermark = false;
            this.tbox_FindMaterialNumber.FocusHighlightEnabled = true;
            this.tbox_FindMaterialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.tbox_FindMaterialNumber.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbox_FindMaterialNumber.Location = new System.Drawing.Point(655, 9);
            this.tbox_FindMaterialNumber.Name = "tbox_FindMaterialNumber";
            this.tbox_FindMaterialNumber.Size = new System.Drawing.Size(70, 21);
            this.tbox_FindMaterialNumber.TabIndex = 16;
            this.tbox_FindMaterialNumber.TextChanged += new System.EventHandler(this.tbox_FindMaterialNumber_TextChanged);
            // 
            // lab_仓位
            // 
            this.lab_仓位.AutoSize = true;
            this.lab_仓位.BackColor = System.Drawing.Color.Transparent;
            this.lab_仓位.Location = new System.Drawing.Point(231, 13);
            this.lab_仓位.Name = "lab_仓位";
            this.lab_仓位.Size = new System.Drawing.Size(37, 13);
            this.lab_仓位.TabIndex = 3;
            this.lab_仓位.Text = "仓位：";
            // 
            // lab_库房
            // 
            this.lab_库房.AutoSize = true;
            this.lab_库房.BackColor = System.Drawing.Color.Transparent;
            this.lab_库房.Location = new System.Drawing.Point(483, 13);
            this.lab_库房.Name = "lab_库房";
            this.lab_库房.Size = new System.Drawing.Size(43, 13);
            this.lab_库房.TabIndex = 2;
            this.lab_库房.Text = "库房： ";
            // 
            // btn_确定
            // 
            this.btn_确定.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_确定.BackColor = System.Drawing.Color.Transparent;
            this.btn_确定.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_确定.Location = new System.Drawing.Point(625, 41);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(68, 23);
            this.btn_确定.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_确定.TabIndex = 1;
            this.btn_确定.Text = "确  定";
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.panelEx1);
            this.groupBox1.Controls.Add(this.btn_确定);
            this.groupBox1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 66);
            // 
            // 
            // 
            this.groupBox1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.groupBox1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.groupBox1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.groupBox1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.groupBox1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupBox1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.groupBox1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupBox1.Style.GradientAngle = 90;
            // 
            // 
            // 
            this.groupBox1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.groupBox1.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.groupBox1.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.groupBox1.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.groupBox1.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupBox1.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.groupBox1.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupBox1.StyleMouseOver.GradientAngle = 90;
            this.groupBox1.TabIndex = 92;
            this.groupBox1.Text = "[ 供应商采购订单查询 ]";
            // 
            // btn_FilterNames
            // 
            this.btn_FilterNames.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_FilterNames.AutoSize = true;
            this.btn_FilterNames.BackColor = System.Drawing.Color.Transparent;
            this.btn_FilterNames.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_FilterNames.dgv_Using = this.dgv_采购订单;
            this.btn_FilterNames.EntityName = "CGDDCX";
            this.btn_FilterNames.ExcelCaption = null;
            this.btn_FilterNames.IsCanRefCols = true;
            this.btn_FilterNames.isToExcelAndPrint = true;
            this.btn_FilterNames.Location = new System.Drawing.Point(19, 12);
            this.btn_FilterNames.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.btn_FilterNames.Name = "btn_FilterNames";
            this.btn_FilterNames.NoShowColumns = null;
            this.btn_FilterNames.Size = new System.Drawing.Size(83, 24);
            this.btn_FilterNames.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_FilterNames.TabIndex = 94;
            this.btn_FilterNames.Text = "显示列管理";
            this.btn_FilterNames.TheEndText = "";
            this.btn_FilterNames.TheHeaderText = "";
            this.btn_FilterNames.Click += new System.EventHandler(this.btn_FilterNames_Click);
            // 
            // label_合计数
            // 
            this.label_合计数.AutoSize = true;
            this.label_合计数.BackColor = System.Drawing.Color.Transparent;
            this.label_合计数.ForeColor = System.Drawing.Color.Maroon;
            this.label_合计数.Location = new System.Drawing.Point(162, 16);
            this.label_合计数.Name = "label_合计数";
            this.label_合计数.Size = new System.Drawing.Size(65, 13);
            this.label_合计数.TabIndex = 93;
            this.label_合计数.Text = "[合计数 0 ]";
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Client;
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.btn_FilterNames);
            this.groupBox2.Controls.Add(this.label_合计数);
            this.groupBox2.Controls.Add(this.dgv_采购订单);
            this.groupBox2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 66);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(732, 354);
            // 
            // 
            // 
            this.groupBox2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.groupBox2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.groupBox2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.groupBox2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.groupBox2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupBox2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.groupBox2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupBox2.Style.GradientAngle = 90;
            // 
            // 
            // 
            this.groupBox2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.groupBox2.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.groupBox2.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.groupBox2.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.groupBox2.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupBox2.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.groupBox2.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupBox2.StyleMouseOver.GradientAngle = 90;
            this.groupBox2.TabIndex = 93;
            this.groupBox2.Text = "[ 供应商采购订单查询表 ]";
            // 
            // dgv_采购订单
            // 
            this.dgv_采购订单.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dgv_采购订单.AllowUserToAddRows = false;
            this.dgv_采购订单.AllowUserToDeleteRows = false;
            this.dgv_采购订单.AllowUserToOrderColumns = true;
            this.dgv_采购订单.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_采购订单.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgv_采购订单.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgv_采购订单.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_采购订单.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dgv_采购订单.ColumnHeadersHeight = 35;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_采购订单.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_采购订单.Location = new System.Drawing.Point(19, 38);
            this.dgv_采购订单.Name = "dgv_采购订单";
            this.dgv_采购订单.ReadOnly = true;
            this.dgv_采购订单.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_采购订单.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_采购订单.RowHeadersWidth = 52;
            this.dgv_采购订单.RowTemplate.Height = 23;
            this.dgv_采购订单.Size = new System.Drawing.Size(694, 306);
            // 
            // 订单编号
            // 
            this.订单编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.订单编号.FillWeight = 29.24221F;
            this.订单编号.HeaderText = "订单编号";
            this.订单编号.Name = "订单编号";
            // 
            // 订单日期
            // 
            this.订单日期.FillWeight = 58.48443F;
            this.订单日期.HeaderText = "订单日期";
            this.订单日期.Name = "订单日期";
            this.订单日期.Width = 110;
            // 
            // Uid
            // 
            this.Uid.HeaderText = "Uid";
            this.Uid.Name = "Uid";
            this.Uid.Visible = false;
            // 
            // 供应商
            // 
            this.供应商.FillWeight = 19.77557F;
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.Width = 170;
            // 
            // 制单人
            // 
            this.制单人.FillWeight = 81.94969F;
            this.制单人.HeaderText = "制单人";
            this.制单人.Name = "制单人";
            this.制单人.Width = 55;
            // 
            // 操作时间
            // 
            this.操作时间.FillWeight = 47.40969F;
            this.操作时间.HeaderText = "操作时间";
            this.操作时间.Name = "操作时间";
            this.操作时间.Width = 120;
            // 
            // Column_总金额
            // 
            this.Column_总金额.FillWeight = 59.20958F;
            this.Column_总金额.HeaderText = "总金额";
            this.Column_总金额.Name = "Column_总金额";
            // 
            // Column_总数量
            // 
            this.Column_总数量.FillWeight = 97.33234F;
            this.Column_总数量.HeaderText = "总数量";
            this.Column_总数量.Name = "Column_总数量";
            // 
            // Column_备注
            // 
            this.Column_备注.HeaderText = "备注";
            this.Column_备注.Name = "Column_备注";
            this.Column_备注.Visible = false;
            // 
            // Column_统一交货日期
            // 
            this.Column_统一交货日期.HeaderText = "统一交货日期";
            this.Column_统一交货日期.Name = "Column_统一交货日期";
            this.Column_统一交货日期.Visible = false;
            // 
            // dgvCol_DetailID
            // 
            this.dgvCol_DetailID.HeaderText = "明细ID";
            this.dgvCol_DetailID.Name = "dgvCol_DetailID";
            this.dgvCol_DetailID.Visible = false;
            // 
            // dgvCol_MaterialID
            // 
            this.dgvCol_MaterialID.HeaderText = "物料ID";
            this.dgvCol_MaterialID.Name = "dgvCol_MaterialID";
            this.dgvCol_MaterialID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            // 
            // dgvCol_材质
            // 
            this.dgvCol_材质.HeaderText = "材质";
            this.dgvCol_材质.Name = "dgvCol_材质";
            this.dgvCol_材质.Visible = false;
            // 
            // dgvCol_条纹名称
            // 
            this.dgvCol_条纹名称.HeaderText = "条纹名称";
            this.dgvCol_条纹名称.Name = "dgvCol_条纹名称";
            this.dgvCol_条纹名称.Visible = false;
            // 
            // dgvCol_门幅
            // 
            this.dgvCol_门幅.HeaderText = "门幅";
            this.dgvCol_门幅.Name = "dgvCol_门幅";
            this.dgvCol_门幅.Visible = false;
            // 
            // dgvCol_克重
            // 
            this.dgvCol_克重.HeaderText = "克重";
            this.dgvCol_克重.Name = "dgvCol_克重";
            this.dgvCol_克重.Visible = false;
            // 
            // dgvCol_长度
            // 
            this.dgvCol_长度.HeaderText = "长度";
            this.dgvCol_长度.Name = "dgvCol_长度";
            this.dgvCol_长度.Visible = false;
            // 
            // dgvCol_订单数量
            // 
            this.dgvCol_订单数量.HeaderText = "订单数量";
            this.dgvCol_订单数量.Name = "dgvCol_订单数量";
            // 
            // dgvCol_单价
            // 
            this.dgvCol_单价.HeaderText = "单价";
            this.dgvCol_单价.Name = "dgvCol_单价";
            // 
            // dgvCol_备注1
            // 
            this.dgvCol_备注1.HeaderText = "备注1";
            this.dgvCol_备注1.Name = "dgvCol_备注1";
            this.dgvCol_备注1.Visible = false;
            // 
            // dgvCol_物料号
            // 
            this.dgvCol_物料号.HeaderText = "物料号";
            this.dgvCol_物料号.Name = "dgvCol_物料号";
            // 
            // dgvCol_条纹皮重
            // 
            this.dgvCol_条纹皮重.HeaderText = "条纹皮重";
            this.dgvCol_条纹皮重.Name = "dgvCol_条纹皮重";
            this.dgvCol_条纹皮重.Visible = false;
            // 
            // dgvCol_条纹头重
            // 
            this.dgvCol_条纹头重.HeaderText = "条纹头重";
            this.dgvCol_条纹头重.Name = "dgvCol_条纹头重";
            this.dgvCol_条纹头重.Visible = false;
            // 
            // dgvCol_条纹匹重
            // 
            this.dgvCol_条纹匹重.HeaderText = "条纹匹重";
            this.dgvCol_条纹匹重.Name = "dgvCol_条纹匹重";
            this.dgvCol_条纹匹重.Visible = false;
            // 
            // dgvCol_定位错误
            // 
            this.dgvCol_定位错误.HeaderText = "定位错误";
            this.dgvCol_定位错误.Name = "dgvCol_定位错误";
            this.dgvCol_定位错误.Visible = false;
            // 
            // dgvCol_备注2
            // 
            this.dgvCol_备注2.HeaderText = "备注2";
            this.dgvCol_备注2.Name = "dgvCol_备注2";
            this.dgvCol_备注2.Visible = false;
            // 
            // dgvCol_采购单位
            // 
            this.dgvCol_采购单位.HeaderText = "采购单位";
            this.dgvCol_采购单位.Name = "dgvCol_采购单位";
            this.dgvCol_采购单位.Visible = false;
            // 
            // dgvCol_交货日期
            // 
            this.dgvCol_交货日期.HeaderText = "交货日期";
            this.dgvCol_交货日期.Name = "dgvCol_交货日期";
            this.dgvCol_交货日期.Visible = false;
            // 
            // dgvCol_制单日期
            // 
            this.dgvCol_制单日期.HeaderText = "制单日期";
            this.dgvCol_制单日期.Name = "dgvCol_制单日期";
            this.dgvCol_制单日期.Visible = false;
            // 
            // dgvCol_操作时间
            // 
            this.dgvCol_操作时间.HeaderText = "操作时间";
            this.dgvCol_操作时间.Name = "dgvCol_操作时间";
            this.dgvCol_操作时间.Visible = false;
            // 
            // dgvCol_修改日期
            // 
            this.dgvCol_修改日期.HeaderText = "修改日期";
            this.dgvCol_修改日期.Name = "dgvCol_修改日期";
            this.dgvCol_修改日期.Visible = false;
            // 
            // dgvCol_修改人
            // 
            this.dgvCol_修改人.FillWeight = 51.08974F;
            this.dgvCol_修改人.HeaderText = "修改人";
            this.dgvCol_修改人.Name = "dgvCol_修改人";
            this.dgvCol_修改人.Width = 55;
            // 
            // dgvCol_审核日期
            // 
            this.dgvCol_审核日期.HeaderText = "审核日期";
            this.dgvCol_审核日期.Name = "dgvCol_审核日期";
            this.dgvCol_审核日期.Visible = false;
            // 
            // dgvCol_审核人
            // 
            this.dgvCol_审核人.HeaderText = "审核人";
            this.dgvCol_审核人.Name = "dgvCol_审核人";
            this.dgvCol_审核人.Visible = false;
            // 
            // dgvCol_终单日期
            // 
            this.dgvCol_终单日期.HeaderText = "终单日期";
            this.dgvCol_终单日期.Name = "dgvCol_终单日期";
            this.dgvCol_终单日期.Visible = false;
            // 
            // dgvCol_终单人
            // 
            this.dgvCol_终单人.HeaderText = "终单人";
            this.dgvCol_终单人.Name = "dgvCol_终单人";
            this.dgvCol_终单人.Visible = false;
            // 
            // dgvCol_采购收货数量
            // 
            this.dgvCol_采购收货数量.HeaderText = "采购收货数量";
            this.dgvCol_采购收货数量.Name = "dgvCol_采购收货数量";
            // 
            // dgvCol_色布码单数量
            // 
            this.dgvCol_色布码单数量.HeaderText = "色布码单数量";
            this.dgvCol_色布码单数量.Name = "dgvCol_色布码单数量";
            // 
            // dgvCol_总金额
            // 
            this.dgvCol_总金额.HeaderText = "总金额";
            this.dgvCol_总金额.Name = "dgvCol_总金额";
            // 
            // dgvCol_负责人ID
            // 
            this.dgvCol_负责人ID.HeaderText = "负责人ID";
            this.dgvCol_负责人ID.Name = "dgvCol_负责人ID";
            this.dgvCol_负责人ID.Visible = false;
            // 
            // dgvCol_负责人员
            // 
            this.dgvCol_负责人员.HeaderText = "负责人员";
            this.dgvCol_负责人员.Name = "dgvCol_负责人员";
            // 
            // dgvCol_色布收货数量
            // 
            this.dgvCol_色布收货数量.HeaderText = "色布收货数量";
            this.dgvCol_色布收货数量.Name = "dgvCol_色布收货数量";
            // 
            // dgvCol_色布负差量
            // 
            this.dgvCol_色布负差量.HeaderText = "色布负差量";
            this.dgvCol_色布负差量.Name = "dgvCol_色布负差量";
            this.dgvCol_色布负差量.Visible = false;
            // 
            // dgvCol_色布负差主数量
            // 
            this.dgvCol_色布负差主数量.HeaderText = "色布负差主数量";
            this.dgvCol_色布负差主数量.Name = "dgvCol_色布负差主数量";
            this.dgvCol_色布负差主数量.Visible = false;
            // 
            // dgvCol_色布负差辅数量
            // 
            this.dgvCol_色布负差辅数量.HeaderText = "色布负差辅数量";
            this.dgvCol_色布负差辅数量.Name = "dgvCol_色布负差辅数量";
            this.dgvCol_色布负差辅数量.Visible = false;
            // 
            // dgvCol_色布收货主数量
            // 
            this.dgvCol_色布收货主数量.HeaderText = "色布收货主数量";
            this.dgvCol_色布收货主数量.Name = "dgvCol_色布收货主数量";
            this.dgvCol_色布收货主数量.Visible = false;
            // 
            // dgvCol_色布收货辅数量
            // 
            this.dgvCol_色布收货辅数量.HeaderText = "色布收货辅数量";
            this.dgvCol_色布收货辅数量.Name = "dgvCol_色布收货辅数量";
            this.dgvCol_色布收货辅数量.Visible = false;
            // 
            // dgvCol_码单负差数量
            // 
            this.dgvCol_码单负差数量.HeaderText = "码单负差数量";
            this.dgvCol_码单负差数量.Name = "dgvCol_码单负差数量";
            // 
            // dgvCol_码单ID
            // 
            this.dgvCol_码单ID.HeaderText = "码单ID";
            this.dgvCol_码单ID.Name = "dgvCol_码单ID";
            this.dgvCol_码单ID.Visible = false;
            // 
            // dgvCol_本厂无色布码单
            // 
            this.dgvCol_本厂无色布码单.HeaderText = "本厂无色布码单";
            this.dgvCol_本厂无色布码单.Name = "dgvCol_本厂无色布码单";
            // 
            // dgb_订单资金类别
            // 
            this.dgb_订单资金类别.HeaderText = "订单资金类别";
            this.dgb_订单资金类别.Name = "dgb_订单资金类别";
            // 
            // dgv_忽赖色差最小值
            // 
            this.dgv_忽赖色差最小值.HeaderText = "忽赖色差最小值";
            this.dgv_忽赖色差最小值.Name = "dgv_忽赖色差最小值";
            // 
            // dgv_忽赖色差最大值
            // 
            this.dgv_忽赖色差最大值.HeaderText = "忽赖色差最大值";
            this.dgv_忽赖色差最大值.Name = "dgv_忽赖色差最大值";
            // 
            // dbg_订单单位ID
            // 
            this.dbg_订单单位ID.HeaderText = "订单单位ID";
            this.dbg_订单单位ID.Name = "dbg_订单单位ID";
            this.dbg_订单单位ID.Visible = false;
            // 
            // Column_关联订单
            // 
            this.Column_关联订单.HeaderText = "关联订单";
            this.Column_关联订单.Name = "Column_关联订单";
            // 
            // dgvCol_回丝色差补贴价格
            // 
            this.dgvCol_回丝色差补贴价格.HeaderText = "回丝色差补贴价格";
            this.dgvCol_回丝色差补贴价格.Name = "dgvCol_回丝色差补贴价格";
            // 
            // FrmQ_采购订单查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(732, 420);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmQ_采购订单查询";
            this.ShowIcon = false;
            this.Tag = "";
            this.Load += new System.EventHandler(this.FrmQ_采购订单查询_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_采购订单)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupBox1;
        private DevComponents.DotNetBar.ButtonX btn_确定;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ComboBox comboBox_仓位;
        private System.Windows.Forms.ComboBox comboBox_库房;
        private DevComponents.DotNetBar.ButtonX btn_仓位;
        private DevComponents.DotNetBar.ButtonX btn_库房;
        private DevComponents.DotNetBar.Controls.TextBoxX tbox_FindMaterialNumber;
        private System.Windows.Forms.Label lab_仓位;
        private System.Windows.Forms.Label lab_库房;
        private DevComponents.DotNetBar.Controls.GroupPanel groupBox2;
        private System.Windows.Forms.DataGridView dgv_采购订单;
        private System.Windows.Forms.CheckBox checkBox_Id;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbox_txmh;
        private System.Windows.Forms.ComboBox comboBox_供应商;
        private System.Windows.Forms.Label label_合计数;
        private Frame.MyControls.dgvToolButton btn_FilterNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn Uid;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 制单人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_统一交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_DetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_MaterialID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_材质;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_条纹名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_门幅;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_克重;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_长度;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_订单数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_备注1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_物料号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_条纹皮重;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_条纹头重;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_条纹匹重;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_定位错误;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_备注2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_采购单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_制单日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_操作时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_修改日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_修改人;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_审核日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_审核人;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_终单日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_终单人;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_采购收货数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_色布码单数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_总金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_负责人ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_负责人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_色布收货数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_色布负差量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_色布负差主数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_色布负差辅数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_色布收货主数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_色布收货辅数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_码单负差数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_码单ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_本厂无色布码单;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgb_订单资金类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_忽赖色差最小值;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_忽赖色差最大值;
        private System.Windows.Forms.DataGridViewTextBoxColumn dbg_订单单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_关联订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCol_回丝色差补贴价格;
    }
}
