namespace Query
{
    partial class FrmQ_单品流通表
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgv_List = new System.Windows.Forms.DataGridView();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtProduct_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_Mat_No1 = new Frame.TextBoxLine();
            this.lbl_Mat_No = new Frame.TextBoxLine();
            this.label1 = new Frame.MyControls.LableLine();
            this.lbl_Start_Date = new Frame.TextBoxLine();
            this.chk_Order = new System.Windows.Forms.CheckBox();
            this.txt_Product_No = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cob_Brand = new Common.MyComboBox();
            this.label26 = new Frame.MyControls.LableLine();
            this.label29 = new Frame.MyControls.LableLine();
            this.label2 = new Frame.MyControls.LableLine();
            this.label4 = new Frame.MyControls.LableLine();
            this.cob_Style_Grade = new Common.MyComboBox();
            this.label46 = new Frame.MyControls.LableLine();
            this.label3 = new Frame.MyControls.LableLine();
            this.lbl_End_Date = new Frame.TextBoxLine();
            this.uiStyleMatchAll1 = new Frame.UIStyleMatchAll();
            this.myComboBox4 = new Common.MyComboBox();
            this.myComboBox3 = new Common.MyComboBox();
            this.myComboBox2 = new Common.MyComboBox();
            this.label19 = new Frame.MyControls.LableLine();
            this.label16 = new Frame.MyControls.LableLine();
            this.label27 = new Frame.MyControls.LableLine();
            this.cob_lead_time = new Common.MyComboBox();
            this.label31 = new Frame.MyControls.LableLine();
            this.cob_outlay_level = new Common.MyComboBox();
            this.label32 = new Frame.MyControls.LableLine();
            this.cob_bigtype = new Common.MyComboBox();
            this.label33 = new Frame.MyControls.LableLine();
            this.cob_smalltype = new Common.MyComboBox();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.uiStyleMatchAll2 = new Frame.UIStyleMatchAll();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_List)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorScheme.TabBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(237)))), ((int)(((byte)(194)))));
            this.panelEx1.ColorScheme.TabBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(222)))), ((int)(((byte)(134)))));
            this.panelEx1.ColorScheme.TabBorder = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(219)))), ((int)(((byte)(137)))));
            this.panelEx1.ColorScheme.TabBorder2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(219)))), ((int)(((byte)(137)))));
            this.panelEx1.ColorScheme.TabBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            this.panelEx1.ColorScheme.TabItemText = System.Drawing.Color.Black;
            this.panelEx1.ColorScheme.TabItemTextShadow = System.Drawing.Color.White;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.Bevel;
            this.panelEx1.TabIndex = 0;
            // 
            // dgv_List
            // 
            this.dgv_List.AllowUserToAddRows = false;
            this.dgv_List.AllowUserToDeleteRows = false;
            this.dgv_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.95F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c1,
            this.c2,
            this.c3,
            this.c4,
            this.c5,
            this.c6,
            this.c7});
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.95F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_List.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_List.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_List.Name = "dgv_List";
            this.dgv_List.MultiSelect = false;
            this.dgv_List.ReadOnly = true;
            this.dgv_List.RowHeadersWidth = 25;
            this.dgv_List.RowTemplate.Height = 30;
            this.dgv_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_List.ShowCellToolTips = false;
            this.dgv_List.SelectionChanged += new System.EventHandler(this.dgv_List_SelectionChanged);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.dgv_Using = this.dgv_List;
            this.dgvToolButton1.ExcelCaption = "物料明细表";
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.dgvToolButton1.TheEndText = "19.合     计：";
            this.dgvToolButton1.TheHeaderText = "序号";
            // 
            // c1
            // 
            this.c1.DataPropertyName = "Season_Code";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.c1.DefaultCellStyle = dataGridViewCellStyle3;
            this.c1.HeaderText = "季度";
            this.c1.Name = "c1";
            this.c1.ReadOnly = true;
            this.c1.Width = 70;
            // 
            // c2
            // 
            this.c2.DataPropertyName = "PRODUCT_NO";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = "0";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.c2.DefaultCellStyle = dataGridViewCellStyle4;
            this.c2.HeaderText = "款号";
            this.c2.Name = "c2";
            this.c2.ReadOnly = true;
            this.c2.Width = 90;
            // 
            // c3
            // 
            this.c3.DataPropertyName = "PRODUCT_NAME";
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.c3.DefaultCellStyle = dataGridViewCellStyle5;
            this.c3.HeaderText = "款名";
            this.c3.Name = "c3";
            this.c3.ReadOnly = true;
            this.c3.Width = 120;
            // 
            // c4
            // 
            this.c4.DataPropertyName = "BLOCK_FLAG";
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.c4.DefaultCellStyle = dataGridViewCellStyle6;
            this.c4.HeaderText = "上架状态";
            this.c4.Name = "c4";
            this.c4.ReadOnly = true;
            this.c4.Width = 90;
            // 
            // c5
            // 
            this.c5.DataPropertyName = "ASK_SALE";
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.c5.DefaultCellStyle = dataGridViewCellStyle7;
            this.c5.HeaderText = "预销售数量";
            this.c5.Name = "c5";
            this.c5.ReadOnly = true;
            this.c5.Width = 70;
            // 
            // c6
            // 
            this.c6.DataPropertyName = "SN_SALE";
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.c6.DefaultCellStyle = dataGridViewCellStyle8;
            this.c6.HeaderText = "上架数量";
            this.c6.Name = "c6";
            this.c6.ReadOnly = true;
            this.c6.Width = 70;
            // 
            // c7
            // 
            this.c7.DataPropertyName = "AMOUNT_SALE";
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.c7.DefaultCellStyle = dataGridViewCellStyle9;
            this.c7.HeaderText = "销售金额";
            this.c7.Name = "c7";
            this.c7.ReadOnly = true;
            this.c7.Width = 70;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.txtProduct_Name);
            this.panelEx2.Controls.Add(this.lbl_Mat_No1);
            this.panelEx2.Controls.Add(this.lbl_Mat_No);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Controls.Add(this.lbl_Start_Date);
            this.panelEx2.Controls.Add(this.chk_Order);
            this.panelEx2.Controls.Add(this.txt_Product_No);
            this.panelEx2.Controls.Add(this.cob_Brand);
            this.panelEx2.Controls.Add(this.label26);
            this.panelEx2.Controls.Add(this.label29);
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Controls.Add(this.label4);
            this.panelEx2.Controls.Add(this.cob_Style_Grade);
            this.panelEx2.Controls.Add(this.label46);
            this.panelEx2.Controls.Add(this.label3);
            this.panelEx2.Controls.Add(this.lbl_End_Date);
            this.panelEx2.Controls.Add(this.myComboBox4);
            this.panelEx2.Controls.Add(this.myComboBox3);
            this.panelEx2.Controls.Add(this.myComboBox2);
            this.panelEx2.Controls.Add(this.label19);
            this.panelEx2.Controls.Add(this.label16);
            this.panelEx2.Controls.Add(this.label27);
            this.panelEx2.Controls.Add(this.cob_lead_time);
            this.panelEx2.Controls.Add(this.label31);
            this.panelEx2.Controls.Add(this.cob_outlay_level);
            this.panelEx2.Controls.Add(this.label32);
            this.panelEx2.Controls.Add(this.cob_bigtype);
            this.panelEx2.Controls.Add(this.label33);
            this.panelEx2.Controls.Add(this.cob_smalltype);
            this.panelEx2.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.panelEx2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(217)))), ((int)(((byte)(211)))));
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 86);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(6);
            this.panelEx2.Size = new System.Drawing.Size(983, 305);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(217)))), ((int)(((byte)(211)))));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaption;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.HotTrack;
            this.panelEx2.Style.BorderColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(222)))), ((int)(((byte)(134)))));
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.TabIndex = 2;
            // 
            // txtProduct_Name
            // 
            this.txtProduct_Name.BackColor = System.Drawing.Color.Transparent;
            this.txtProduct_Name.Border.Class = "TextBoxBorder";
            this.txtProduct_Name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProduct_Name.Font = new System.Drawing.Font("微软雅黑", 11.95F);
            this.txtProduct_Name.FocusHighlightEnabled = true;
            this.txtProduct_Name.Location = new System.Drawing.Point(160, 5);
            this.txtProduct_Name.Name = "txtProduct_Name";
            this.txtProduct_Name.Size = new System.Drawing.Size(100, 25);
            this.txtProduct_Name.TabIndex = 58;
            this.txtProduct_Name.WatermarkText = "[商品名称]";
            // 
            // lbl_Mat_No1
            // 
            this.lbl_Mat_No1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mat_No1.Border.Class = "TextBoxBorder";
            this.lbl_Mat_No1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Mat_No1.Font = new System.Drawing.Font("微软雅黑", 11.95F);
            this.lbl_Mat_No1.LineColor = System.Drawing.Color.Gray;
            this.lbl_Mat_No1.Location = new System.Drawing.Point(160, 35);
            this.lbl_Mat_No1.Name = "lbl_Mat_No1";
            this.lbl_Mat_No1.notNullWidth = 2;
            this.lbl_Mat_No1.ReadOnly = false;
            this.lbl_Mat_No1.Size = new System.Drawing.Size(102, 25);
            this.lbl_Mat_No1.TabIndex = 57;
            // 
            // lbl_Mat_No
            // 
            this.lbl_Mat_No.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Mat_No.Border.Class = "TextBoxBorder";
            this.lbl_Mat_No.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Mat_No.Font = new System.Drawing.Font("微软雅黑", 11.95F);
            this.lbl_Mat_No.LineColor = System.Drawing.Color.Gray;
            this.lbl_Mat_No.Location = new System.Drawing.Point(160, 65);
            this.lbl_Mat_No.Name = "lbl_Mat_No";
            this.lbl_Mat_No.notNullWidth = 2;
            this.lbl_Mat_No.ReadOnly = false;
            this.lbl_Mat_No.Size = new System.Drawing.Size(102, 25);
            this.lbl_Mat_No.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.LabelLang = "物料品号";
            this.label1.LineColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(79, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 23);
            this.label1.TabIndex = 55;
            this.label1.Text = "物料品号：";
            this.label1.Translate = false;
            // 
            // lbl_Start_Date
            // 
            this.lbl_Start_Date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Start_Date.Border.Class = "TextBoxBorder";
            this.lbl_Start_Date.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Start_Date.Font = new System.Drawing.Font("微软雅黑", 11.95F);
            this.lbl_Start_Date.LineColor = System.Drawing.Color.Gray;
            this.lbl_Start_Date.Location = new System.Drawing.Point(376, 185);
            this.lbl_Start_Date.Name = "lbl_Start_Date";
            this.lbl_Start_Date.notNullWidth = 2;
            this.lbl_Start_Date.ReadOnly = false;
            this.lbl_Start_Date.Size = new System.Drawing.Size(100, 25);
            this.lbl_Start_Date.TabIndex = 54;
            // 
            // chk_Order
            // 
            this.chk_Order.AutoSize = true;
            this.chk_Order.BackColor = System.Drawing.Color.Transparent;
            this.chk_Order.Location = new System.Drawing.Point(896, 256);
            this.chk_Order.Name = "chk_Order";
            this.chk_Order.Size = new System.Drawing.Size(15, 14);
            this.chk_Order.TabIndex = 51;
            this.chk_Order.UseVisualStyleBackColor = false;
            this.chk_Order.CheckedChanged += new System.EventHandler(this.chk_Order_CheckedChanged);
            // 
            // txt_Product_No
            // 
            this.txt_Product_No.BackColor = System.Drawing.Color.Transparent;
            this.txt_Product_No.Border.Class = "TextBoxBorder";
            this.txt_Product_No.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Product_No.Font = new System.Drawing.Font("微软雅黑", 11.95F);
            this.txt_Product_No.FocusHighlightEnabled = true;
            this.txt_Product_No.Location = new System.Drawing.Point(784, 255);
            this.txt_Product_No.Name = "txt_Product_No";
            this.txt_Product_No.Size = new System.Drawing.Size(108, 25);
            this.txt_Product_No.TabIndex = 26;
            this.txt_Product_No.WatermarkText = "[款号]";
            // 
            // cob_Brand
            // 
            this.cob_Brand.Add_Space = false;
            this.cob_Brand.allowDown = false;
            this.cob_Brand.allowEnter = false;
            this.cob_Brand.allowUp = false;
            this.cob_Brand.ContentType = Common.EnumContentType.合成都用;
            this.cob_Brand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cob_Brand.DropDownHeight = 160;
            this.cob_Brand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cob_Brand.FormattingEnabled = true;
            this.cob_Brand.IntegralHeight = false;
            this.cob_Brand.ItemHeight = 26;
            this.cob_Brand.Location = new System.Drawing.Point(657, 35);
            this.cob_Brand.Name = "cob_Brand";
            this.cob_Brand.Size = new System.Drawing.Size(240, 32);
            this.cob_Brand.System_Type = "";
            this.cob_Brand.TabIndex = 6;
            this.cob_Brand.option = "Brand_[No]";
            this.cob_Brand.SelectedIndexChanged += new System.EventHandler(this.cob_Brand_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.LabelLang = "供应周期：";
            this.label26.LineColor = System.Drawing.Color.Gray;
            this.label26.Location = new System.Drawing.Point(73, 126);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(81, 23);
            this.label26.TabIndex = 50;
            this.label26.Text = "供应周期：";
            this.label26.Translate = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.LabelLang = "[款式等级]：";
            this.label29.LineColor = System.Drawing.Color.Gray;
            this.label29.Location = new System.Drawing.Point(66, 156);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(88, 23);
            this.label29.TabIndex = 30;
            this.label29.Text = "款式等级：";
            this.label29.Translate = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 11.95F);
            this.label2.LabelLang = "[系列]：";
            this.label2.LineColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(103, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 23);
            this.label2.TabIndex = 10;
            this.label2.Text = "系列：";
            this.label2.Translate = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.LabelLang = "[季节]：";
            this.label4.LineColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(102, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 23);
            this.label4.TabIndex = 53;
            this.label4.Text = "季节：";
            this.label4.Translate = true;
            // 
            // cob_Style_Grade
            // 
            this.cob_Style_Grade.Add_Space = false;
            this.cob_Style_Grade.allowDown = false;
            this.cob_Style_Grade.allowEnter = false;
            this.cob_Style_Grade.allowUp = false;
            this.cob_Style_Grade.ContentType = Common.EnumContentType.合成都用;
            this.cob_Style_Grade.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cob_Style_Grade.DropDownHeight = 160;
            this.cob_Style_Grade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cob_Style_Grade.FormattingEnabled = true;
            this.cob_Style_Grade.IntegralHeight = false;
            this.cob_Style_Grade.ItemHeight = 26;
            this.cob_Style_Grade.Location = new System.Drawing.Point(162, 155);
            this.cob_Style_Grade.Name = "cob_Style_Grade";
            this.cob_Style_Grade.Size = new System.Drawing.Size(240, 32);
            this.cob_Style_Grade.System_Type = "";
            this.cob_Style_Grade.TabIndex = 52;
            this.cob_Style_Grade.option = "Style_Grade_[No]";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.LabelLang = "[开始日期]：";
            this.label46.LineColor = System.Drawing.Color.Gray;
            this.label46.Location = new System.Drawing.Point(303, 186);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(87, 23);
            this.label46.TabIndex = 49;
            this.label46.Text = "开始日期：";
            this.label46.Translate = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LabelLang = "[品牌]：";
            this.label3.LineColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(608, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 23);
            this.label3.TabIndex = 11;
            this.label3.Text = "品牌：";
            this.label3.Translate = true;
            // 
            // lbl_End_Date
            // 
            this.lbl_End_Date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_End_Date.Border.Class = "TextBoxBorder";
            this.lbl_End_Date.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_End_Date.Font = new System.Drawing.Font("微软雅黑", 11.95F);
            this.lbl_End_Date.LineColor = System.Drawing.Color.Gray;
            this.lbl_End_Date.Location = new System.Drawing.Point(657, 185);
            this.lbl_End_Date.Name = "lbl_End_Date";
            this.lbl_End_Date.notNullWidth = 2;
            this.lbl_End_Date.ReadOnly = false;
            this.lbl_End_Date.Size = new System.Drawing.Size(100, 25);
            this.lbl_End_Date.TabIndex = 48;
            // 
            // uiStyleMatchAll1
            // 
            this.uiStyleMatchAll1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiStyleMatchAll1.dtp_End_Date = null;
            this.uiStyleMatchAll1.dtp_Start_Date = this.lbl_Start_Date;
            this.uiStyleMatchAll1.Location = new System.Drawing.Point(0, 0);
            this.uiStyleMatchAll1.Name = "uiStyleMatchAll1";
            this.uiStyleMatchAll1.Parentform = null;
            this.uiStyleMatchAll1.SAP_Form = null;
            this.uiStyleMatchAll1.Size = new System.Drawing.Size(916, 1);
            this.uiStyleMatchAll1.TabIndex = 52;
            this.uiStyleMatchAll1.lbl_Mat_No_EditValue = this.lbl_Mat_No1;
            this.uiStyleMatchAll1.lbl_Mat_No1_EditValue = this.lbl_Mat_No;
            this.uiStyleMatchAll1.lbl_Product_Name_EditValue = this.txtProduct_Name;
            this.uiStyleMatchAll1.cob_Brand_Value = this.cob_Brand;
            this.uiStyleMatchAll1.cob_Planner_Value = null;
            this.uiStyleMatchAll1.cob_Season_Value = this.myComboBox3;
            this.uiStyleMatchAll1.cob_Series_Value = this.myComboBox2;
            this.uiStyleMatchAll1.cob_Size_Group1_Value = this.cob_Style_Grade;
            this.uiStyleMatchAll1.cob_Temp_Band_Value = null;
            this.uiStyleMatchAll1.cob_Year_Value = this.myComboBox4;
            this.uiStyleMatchAll1.txt_Product_No_EditValue = this.txt_Product_No;
            this.uiStyleMatchAll1.TypeValue = null;
            // 
            // myComboBox4
            // 
            this.myComboBox4.Add_Space = false;
            this.myComboBox4.allowDown = false;
            this.myComboBox4.allowEnter = false;
            this.myComboBox4.allowUp = false;
            this.myComboBox4.ContentType = Common.EnumContentType.合成都用;
            this.myComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.myComboBox4.DropDownHeight = 250;
            this.myComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.myComboBox4.FormattingEnabled = true;
            this.myComboBox4.IntegralHeight = false;
            this.myComboBox4.ItemHeight = 26;
            this.myComboBox4.Location = new System.Drawing.Point(160, 95);
            this.myComboBox4.Name = "myComboBox4";
            this.myComboBox4.Size = new System.Drawing.Size(240, 32);
            this.myComboBox4.System_Type = "";
            this.myComboBox4.TabIndex = 61;
            this.myComboBox4.option = "Year_[No]";
            // 
            // myComboBox3
            // 
            this.myComboBox3.Add_Space = false;
            this.myComboBox3.allowDown = false;
            this.myComboBox3.allowEnter = false;
            this.myComboBox3.allowUp = false;
            this.myComboBox3.ContentType = Common.EnumContentType.合成都用;
            this.myComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.myComboBox3.DropDownHeight = 250;
            this.myComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.myComboBox3.FormattingEnabled = true;
            this.myComboBox3.IntegralHeight = false;
            this.myComboBox3.ItemHeight = 26;
            this.myComboBox3.Location = new System.Drawing.Point(160, 125);
            this.myComboBox3.Name = "myComboBox3";
            this.myComboBox3.Size = new System.Drawing.Size(240, 32);
            this.myComboBox3.System_Type = "";
            this.myComboBox3.TabIndex = 60;
            this.myComboBox3.option = "Season_Code";
            // 
            // myComboBox2
            // 
            this.myComboBox2.Add_Space = false;
            this.myComboBox2.allowDown = false;
            this.myComboBox2.allowEnter = false;
            this.myComboBox2.allowUp = false;
            this.myComboBox2.ContentType = Common.EnumContentType.合成都用;
            this.myComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.myComboBox2.DropDownHeight = 160;
            this.myComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.myComboBox2.FormattingEnabled = true;
            this.myComboBox2.IntegralHeight = false;
            this.myComboBox2.ItemHeight = 26;
            this.myComboBox2.Location = new System.Drawing.Point(161, 185);
            this.myComboBox2.Name = "myComboBox2";
            this.myComboBox2.Size = new System.Drawing.Size(103, 32);
            this.myComboBox2.System_Type = "";
            this.myComboBox2.TabIndex = 59;
            this.myComboBox2.option = "Series_[No]";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.LabelLang = "[款式]：";
            this.label19.LineColor = System.Drawing.Color.Gray;
            this.label19.Location = new System.Drawing.Point(603, 216);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 23);
            this.label19.TabIndex = 27;
            this.label19.Text = "款式：";
            this.label19.Translate = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.LabelLang = "[款名]：";
            this.label16.LineColor = System.Drawing.Color.Gray;
            this.label16.Location = new System.Drawing.Point(103, 186);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 23);
            this.label16.TabIndex = 24;
            this.label16.Text = "款名：";
            this.label16.Translate = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.LabelLang = "[款号]：";
            this.label27.LineColor = System.Drawing.Color.Gray;
            this.label27.Location = new System.Drawing.Point(610, 258);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(50, 23);
            this.label27.TabIndex = 25;
            this.label27.Text = "款号：";
            this.label27.Translate = true;
            // 
            // cob_lead_time
            // 
            this.cob_lead_time.Add_Space = false;
            this.cob_lead_time.allowDown = false;
            this.cob_lead_time.allowEnter = false;
            this.cob_lead_time.allowUp = false;
            this.cob_lead_time.ContentType = Common.EnumContentType.合成都用;
            this.cob_lead_time.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cob_lead_time.DropDownHeight = 160;
            this.cob_lead_time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cob_lead_time.FormattingEnabled = true;
            this.cob_lead_time.IntegralHeight = false;
            this.cob_lead_time.ItemHeight = 26;
            this.cob_lead_time.Location = new System.Drawing.Point(162, 125);
            this.cob_lead_time.Name = "cob_lead_time";
            this.cob_lead_time.Size = new System.Drawing.Size(240, 32);
            this.cob_lead_time.System_Type = "";
            this.cob_lead_time.TabIndex = 63;
            this.cob_lead_time.option = "Lead_time_[No]";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.LabelLang = "大类：";
            this.label31.LineColor = System.Drawing.Color.Gray;
            this.label31.Location = new System.Drawing.Point(513, 156);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(139, 23);
            this.label31.TabIndex = 65;
            this.label31.Text = "商品大类：";
            this.label31.Translate = true;
            // 
            // cob_outlay_level
            // 
            this.cob_outlay_level.Add_Space = false;
            this.cob_outlay_level.allowDown = false;
            this.cob_outlay_level.allowEnter = false;
            this.cob_outlay_level.allowUp = false;
            this.cob_outlay_level.ContentType = Common.EnumContentType.合成都用;
            this.cob_outlay_level.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cob_outlay_level.DropDownHeight = 160;
            this.cob_outlay_level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cob_outlay_level.FormattingEnabled = true;
            this.cob_outlay_level.IntegralHeight = false;
            this.cob_outlay_level.ItemHeight = 26;
            this.cob_outlay_level.Location = new System.Drawing.Point(657, 155);
            this.cob_outlay_level.Name = "cob_outlay_level";
            this.cob_outlay_level.Size = new System.Drawing.Size(240, 32);
            this.cob_outlay_level.System_Type = "";
            this.cob_outlay_level.TabIndex = 64;
            this.cob_outlay_level.option = "Outlay_Level_[No]";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.LabelLang = "中类：";
            this.label32.LineColor = System.Drawing.Color.Gray;
            this.label32.Location = new System.Drawing.Point(513, 186);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(139, 23);
            this.label32.TabIndex = 67;
            this.label32.Text = "商品中类：";
            this.label32.Translate = true;
            // 
            // cob_bigtype
            // 
            this.cob_bigtype.Add_Space = false;
            this.cob_bigtype.allowDown = false;
            this.cob_bigtype.allowEnter = false;
            this.cob_bigtype.allowUp = false;
            this.cob_bigtype.ContentType = Common.EnumContentType.合成都用;
            this.cob_bigtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cob_bigtype.DropDownHeight = 160;
            this.cob_bigtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cob_bigtype.FormattingEnabled = true;
            this.cob_bigtype.IntegralHeight = false;
            this.cob_bigtype.ItemHeight = 26;
            this.cob_bigtype.Location = new System.Drawing.Point(657, 185);
            this.cob_bigtype.Name = "cob_bigtype";
            this.cob_bigtype.Size = new System.Drawing.Size(240, 32);
            this.cob_bigtype.System_Type = "";
            this.cob_bigtype.TabIndex = 66;
            this.cob_bigtype.option = "BigType_[No]";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.LabelLang = "小类：";
            this.label33.LineColor = System.Drawing.Color.Gray;
            this.label33.Location = new System.Drawing.Point(513, 216);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(139, 23);
            this.label33.TabIndex = 69;
            this.label33.Text = "商品小类：";
            this.label33.Translate = true;
            // 
            // cob_smalltype
            // 
            this.cob_smalltype.Add_Space = false;
            this.cob_smalltype.allowDown = false;
            this.cob_smalltype.allowEnter = false;
            this.cob_smalltype.allowUp = false;
            this.cob_smalltype.ContentType = Common.EnumContentType.合成都用;
            this.cob_smalltype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cob_smalltype.DropDownHeight = 160;
            this.cob_smalltype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cob_smalltype.FormattingEnabled = true;
            this.cob_smalltype.IntegralHeight = false;
            this.cob_smalltype.ItemHeight = 26;
            this.cob_smalltype.Location = new System.Drawing.Point(657, 215);
            this.cob_smalltype.Name = "cob_smalltype";
            this.cob_smalltype.Size = new System.Drawing.Size(240, 32);
            this.cob_smalltype.System_Type = "";
            this.cob_smalltype.TabIndex = 68;
            this.cob_smalltype.option = "SmallType_[No]";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.uiStyleMatchAll1);
            this.panelEx3.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.panelEx3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(217)))), ((int)(((byte)(211)))));
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 86);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(983, 305);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(217)))), ((int)(((byte)(211)))));
            this.panelEx3.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaption;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.HotTrack;
            this.panelEx3.Style.BorderColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(222)))), ((int)(((byte)(134)))));
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.TabIndex = 65;
            // 
            // uiStyleMatchAll2
            // 
            this.uiStyleMatchAll2.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiStyleMatchAll2.dtp_End_Date = null;
            this.uiStyleMatchAll2.dtp_Start_Date = null;
            this.uiStyleMatchAll2.Location = new System.Drawing.Point(0, 0);
            this.uiStyleMatchAll2.Name = "uiStyleMatchAll2";
            this.uiStyleMatchAll2.Parentform = null;
            this.uiStyleMatchAll2.SAP_Form = null;
            this.uiStyleMatchAll2.Size = new System.Drawing.Size(913, 1);
            this.uiStyleMatchAll2.TabIndex = 53;
            this.uiStyleMatchAll2.lbl_Mat_No_EditValue = null;
            this.uiStyleMatchAll2.lbl_Mat_No1_EditValue = null;
            this.uiStyleMatchAll2.lbl_Product_Name_EditValue = null;
            this.uiStyleMatchAll2.cob_Brand_Value = null;
            this.uiStyleMatchAll2.cob_Planner_Value = null;
            this.uiStyleMatchAll2.cob_Season_Value = null;
            this.uiStyleMatchAll2.cob_Series_Value = null;
            this.uiStyleMatchAll2.cob_Size_Group1_Value = null;
            this.uiStyleMatchAll2.cob_Temp_Band_Value = null;
            this.uiStyleMatchAll2.cob_Year_Value = null;
            this.uiStyleMatchAll2.txt_Product_No_EditValue = null;
            this.uiStyleMatchAll2.TypeValue = null;
            // 
            // FrmQ_List_单品流通表
            // 
            this.ClientSize = new System.Drawing.Size(983, 411);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.dgv_List);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dgvToolButton1);
            this.Font = new System.Drawing.Font("微软雅黑", 11.95F);
            this.Name = "FrmQ_List_单品流通表";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单品流通表";
            this.Load += new System.EventHandler(this.打开窗体_Tai_Shows);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_List)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        public Frame.MyControls.dgvToolButton dgvToolButton1;
        public System.Windows.Forms.DataGridView dgv_List;
        public DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn c5;
        private System.Windows.Forms.DataGridViewTextBoxColumn c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn c7;
        public DevComponents.DotNetBar.PanelEx panelEx2;
        public Frame.UIStyleMatchAll uiStyleMatchAll1;
        public Common.MyComboBox myComboBox4;
        public Common.MyComboBox myComboBox3;
        public Common.MyComboBox myComboBox2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtProduct_Name;
        public Frame.TextBoxLine lbl_Mat_No1;
        public Frame.TextBoxLine lbl_Mat_No;
        public Frame.MyControls.LableLine label1;
        public Frame.TextBoxLine lbl_Start_Date;
        public System.Windows.Forms.CheckBox chk_Order;
        public DevComponents.DotNetBar.Controls.TextBoxX txt_Product_No;
        public Common.MyComboBox cob_Brand;
        public Frame.MyControls.LableLine label26;
        public Frame.MyControls.LableLine label29;
        public Frame.MyControls.LableLine label2;
        public Frame.MyControls.LableLine label4;
        public Common.MyComboBox cob_Style_Grade;
        public Frame.MyControls.LableLine label46;
        public Frame.MyControls.LableLine label3;
        public Frame.TextBoxLine lbl_End_Date;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        public Frame.UIStyleMatchAll uiStyleMatchAll2;
        public Frame.MyControls.LableLine label19;
        public Frame.MyControls.LableLine label16;
        public Frame.MyControls.LableLine label27;
        public Common.MyComboBox cob_lead_time;
        public Frame.MyControls.LableLine label31;
        public Common.MyComboBox cob_outlay_level;
        public Frame.MyControls.LableLine label32;
        public Common.MyComboBox cob_bigtype;
        public Frame.MyControls.LableLine label33;
        public Common.MyComboBox cob_smalltype;
    }
}
