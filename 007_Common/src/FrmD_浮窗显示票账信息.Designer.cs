namespace Common
{
    public partial class FrmD_浮窗显示票账信息 : Frame.FrmBaseFrame
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_关闭 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Size = new System.Windows.Forms.Panel();
            this.panel_Max = new System.Windows.Forms.Panel();
            this.btn_不透明 = new DevComponents.DotNetBar.ButtonX();
            this.btn_更透明 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Full = new System.Windows.Forms.Panel();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.多单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未入库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未完成数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_合计 = new System.Windows.Forms.Panel();
            this.txt_合计品种 = new System.Windows.Forms.Label();
            this.txt_合计数量 = new System.Windows.Forms.Label();
            this.txt_合计金额 = new System.Windows.Forms.Label();
            this.lb_合计品种 = new System.Windows.Forms.Label();
            this.txt_备注信息 = new System.Windows.Forms.Label();
            this.lb_合计数量 = new System.Windows.Forms.Label();
            this.lb_合计金额 = new System.Windows.Forms.Label();
            this.lb_备注信息 = new System.Windows.Forms.Label();
            this.panel_票信息 = new System.Windows.Forms.Panel();
            this.txt_交货日期 = new System.Windows.Forms.Label();
            this.txt_日期 = new System.Windows.Forms.Label();
            this.lb_仓库信息 = new System.Windows.Forms.Label();
            this.txt_采购员或业务员 = new System.Windows.Forms.Label();
            this.txt_单据号 = new System.Windows.Forms.Label();
            this.txt_客户或供应商 = new System.Windows.Forms.Label();
            this.txt_票ID = new System.Windows.Forms.Label();
            this.lb_交货日期 = new System.Windows.Forms.Label();
            this.txt_票号 = new System.Windows.Forms.Label();
            this.lb_日期 = new System.Windows.Forms.Label();
            this.lb_采购员或业务员 = new System.Windows.Forms.Label();
            this.lb_单据号 = new System.Windows.Forms.Label();
            this.lb_客户或供应商 = new System.Windows.Forms.Label();
            this.lb_票ID = new System.Windows.Forms.Label();
            this.lb_票号 = new System.Windows.Forms.Label();
            this.panel_标题 = new System.Windows.Forms.Panel();
            this.lb_标题 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Max.SuspendLayout();
            this.panel_Full.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_合计.SuspendLayout();
            this.panel_票信息.SuspendLayout();
            this.panel_标题.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.btn_关闭);
            this.panel_Top.Size = new System.Drawing.Size(800, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Controls.SetChildIndex(this.lb_Caption, 0);
            this.panel_Top.Controls.SetChildIndex(this.panel_Close, 0);
            this.panel_Top.Controls.SetChildIndex(this.btn_关闭, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(676, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(766, 40);
            this.lb_Caption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDown);
            this.lb_Caption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseMove);
            this.lb_Caption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseUp);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Max);
            this.panel_Main.Size = new System.Drawing.Size(800, 560);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_关闭
            // 
            this.btn_关闭.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_关闭.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_关闭.Location = new System.Drawing.Point(710, 7);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new System.Drawing.Size(82, 26);
            this.btn_关闭.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_关闭.TabIndex = 8;
            this.btn_关闭.Text = "关闭";
            this.btn_关闭.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // panel_Size
            // 
            this.panel_Size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Size.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_Size.Location = new System.Drawing.Point(772, 539);
            this.panel_Size.Name = "panel_Size";
            this.panel_Size.Size = new System.Drawing.Size(26, 19);
            this.panel_Size.TabIndex = 9;
            this.panel_Size.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseDown);
            this.panel_Size.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseMove);
            this.panel_Size.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseUp);
            // 
            // panel_Max
            // 
            this.panel_Max.BackColor = System.Drawing.Color.White;
            this.panel_Max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Max.Controls.Add(this.panel_Size);
            this.panel_Max.Controls.Add(this.btn_不透明);
            this.panel_Max.Controls.Add(this.btn_更透明);
            this.panel_Max.Controls.Add(this.panel_Full);
            this.panel_Max.Controls.Add(this.panel_合计);
            this.panel_Max.Controls.Add(this.panel_票信息);
            this.panel_Max.Controls.Add(this.panel_标题);
            this.panel_Max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Max.Location = new System.Drawing.Point(0, 0);
            this.panel_Max.Name = "panel_Max";
            this.panel_Max.Size = new System.Drawing.Size(800, 560);
            this.panel_Max.TabIndex = 10;
            this.panel_Max.DoubleClick += new System.EventHandler(this.FrmD_浮窗显示票账信息_DoubleClick);
            this.panel_Max.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseDown);
            this.panel_Max.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseMove);
            this.panel_Max.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseUp);
            // 
            // btn_不透明
            // 
            this.btn_不透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_不透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_不透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_不透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_不透明.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_不透明.Location = new System.Drawing.Point(755, 539);
            this.btn_不透明.Name = "btn_不透明";
            this.btn_不透明.Size = new System.Drawing.Size(17, 20);
            this.btn_不透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_不透明.TabIndex = 10;
            this.btn_不透明.Text = "囧";
            this.btn_不透明.Click += new System.EventHandler(this.btn_不透明_Click);
            // 
            // btn_更透明
            // 
            this.btn_更透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_更透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_更透明.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_更透明.Location = new System.Drawing.Point(738, 539);
            this.btn_更透明.Name = "btn_更透明";
            this.btn_更透明.Size = new System.Drawing.Size(17, 20);
            this.btn_更透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_更透明.TabIndex = 9;
            this.btn_更透明.Text = "囧";
            this.btn_更透明.Click += new System.EventHandler(this.btn_更透明_Click);
            // 
            // panel_Full
            // 
            this.panel_Full.Controls.Add(this.dgv_Main);
            this.panel_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Full.Location = new System.Drawing.Point(0, 101);
            this.panel_Full.Name = "panel_Full";
            this.panel_Full.Size = new System.Drawing.Size(798, 418);
            this.panel_Full.TabIndex = 14;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.AllowUserToResizeColumns = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeight = 25;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票ID,
            this.帐ID,
            this.商品ID,
            this.商家编码,
            this.品名,
            this.品牌,
            this.分类,
            this.规格,
            this.多单位,
            this.数量,
            this.单位,
            this.进价,
            this.售价,
            this.单价,
            this.金额,
            this.入库数量,
            this.未入库数量,
            this.出库数量,
            this.未完成数量,
            this.库存数量,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Main.Size = new System.Drawing.Size(798, 418);
            this.dgv_Main.TabIndex = 13;
            this.dgv_Main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.dgv_Main.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.dgv_Main.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // 票ID
            // 
            this.票ID.DataPropertyName = "票ID";
            this.票ID.HeaderText = "票ID";
            this.票ID.Name = "票ID";
            this.票ID.ReadOnly = true;
            this.票ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.票ID.Visible = false;
            // 
            // 帐ID
            // 
            this.帐ID.DataPropertyName = "帐ID";
            this.帐ID.HeaderText = "帐ID";
            this.帐ID.Name = "帐ID";
            this.帐ID.ReadOnly = true;
            this.帐ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.帐ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品ID.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            this.商家编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商家编码.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.MinimumWidth = 120;
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 200;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品牌.DefaultCellStyle = dataGridViewCellStyle4;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 90;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.Width = 60;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 多单位
            // 
            this.多单位.DataPropertyName = "多单位";
            this.多单位.HeaderText = "多单位";
            this.多单位.Name = "多单位";
            this.多单位.ReadOnly = true;
            this.多单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.多单位.Width = 60;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle5;
            this.数量.HeaderText = "数量";
            this.数量.MaxInputLength = 10;
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 60;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 50;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle6;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 70;
            // 
            // 售价
            // 
            this.售价.DataPropertyName = "售价";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.售价.DefaultCellStyle = dataGridViewCellStyle7;
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            this.售价.ReadOnly = true;
            this.售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.售价.Width = 70;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle8;
            this.单价.HeaderText = "单价";
            this.单价.MaxInputLength = 12;
            this.单价.Name = "单价";
            this.单价.ReadOnly = true;
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 70;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额.DefaultCellStyle = dataGridViewCellStyle9;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.金额.Width = 80;
            // 
            // 入库数量
            // 
            this.入库数量.DataPropertyName = "入库数量";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.入库数量.DefaultCellStyle = dataGridViewCellStyle10;
            this.入库数量.HeaderText = "入库数量";
            this.入库数量.Name = "入库数量";
            this.入库数量.ReadOnly = true;
            this.入库数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.入库数量.Width = 80;
            // 
            // 未入库数量
            // 
            this.未入库数量.DataPropertyName = "未入库数量";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.未入库数量.DefaultCellStyle = dataGridViewCellStyle11;
            this.未入库数量.HeaderText = "未入库数量";
            this.未入库数量.Name = "未入库数量";
            this.未入库数量.ReadOnly = true;
            this.未入库数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.未入库数量.Width = 90;
            // 
            // 出库数量
            // 
            this.出库数量.DataPropertyName = "出库数量";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.出库数量.DefaultCellStyle = dataGridViewCellStyle12;
            this.出库数量.HeaderText = "出库数量";
            this.出库数量.Name = "出库数量";
            this.出库数量.ReadOnly = true;
            this.出库数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.出库数量.Width = 80;
            // 
            // 未完成数量
            // 
            this.未完成数量.DataPropertyName = "未完成数量";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.未完成数量.DefaultCellStyle = dataGridViewCellStyle13;
            this.未完成数量.HeaderText = "未完成数量";
            this.未完成数量.Name = "未完成数量";
            this.未完成数量.ReadOnly = true;
            this.未完成数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.未完成数量.Width = 90;
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "库存数量";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.库存数量.DefaultCellStyle = dataGridViewCellStyle14;
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            this.库存数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.库存数量.Width = 80;
            // 
            // 备注
            // 
            this.备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.备注.HeaderText = "备注";
            this.备注.MaxInputLength = 100;
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_合计
            // 
            this.panel_合计.Controls.Add(this.txt_合计品种);
            this.panel_合计.Controls.Add(this.txt_合计数量);
            this.panel_合计.Controls.Add(this.txt_合计金额);
            this.panel_合计.Controls.Add(this.lb_合计品种);
            this.panel_合计.Controls.Add(this.txt_备注信息);
            this.panel_合计.Controls.Add(this.lb_合计数量);
            this.panel_合计.Controls.Add(this.lb_合计金额);
            this.panel_合计.Controls.Add(this.lb_备注信息);
            this.panel_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计.Location = new System.Drawing.Point(0, 519);
            this.panel_合计.Name = "panel_合计";
            this.panel_合计.Size = new System.Drawing.Size(798, 39);
            this.panel_合计.TabIndex = 13;
            this.panel_合计.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.panel_合计.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.panel_合计.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_合计品种
            // 
            this.txt_合计品种.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计品种.Location = new System.Drawing.Point(420, 13);
            this.txt_合计品种.Name = "txt_合计品种";
            this.txt_合计品种.Size = new System.Drawing.Size(63, 14);
            this.txt_合计品种.TabIndex = 1;
            this.txt_合计品种.Text = "2020-08-08";
            // 
            // txt_合计数量
            // 
            this.txt_合计数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计数量.Location = new System.Drawing.Point(545, 13);
            this.txt_合计数量.Name = "txt_合计数量";
            this.txt_合计数量.Size = new System.Drawing.Size(53, 14);
            this.txt_合计数量.TabIndex = 1;
            this.txt_合计数量.Text = "2020-08";
            // 
            // txt_合计金额
            // 
            this.txt_合计金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计金额.Location = new System.Drawing.Point(659, 13);
            this.txt_合计金额.Name = "txt_合计金额";
            this.txt_合计金额.Size = new System.Drawing.Size(63, 14);
            this.txt_合计金额.TabIndex = 1;
            this.txt_合计金额.Text = "￥1365.00";
            // 
            // lb_合计品种
            // 
            this.lb_合计品种.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_合计品种.AutoSize = true;
            this.lb_合计品种.Location = new System.Drawing.Point(337, 13);
            this.lb_合计品种.Name = "lb_合计品种";
            this.lb_合计品种.Size = new System.Drawing.Size(77, 14);
            this.lb_合计品种.TabIndex = 0;
            this.lb_合计品种.Text = "合计品种：";
            // 
            // txt_备注信息
            // 
            this.txt_备注信息.Location = new System.Drawing.Point(70, 13);
            this.txt_备注信息.Name = "txt_备注信息";
            this.txt_备注信息.Size = new System.Drawing.Size(124, 14);
            this.txt_备注信息.TabIndex = 1;
            this.txt_备注信息.Text = "*商品明细汇总表";
            // 
            // lb_合计数量
            // 
            this.lb_合计数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_合计数量.AutoSize = true;
            this.lb_合计数量.Location = new System.Drawing.Point(490, 13);
            this.lb_合计数量.Name = "lb_合计数量";
            this.lb_合计数量.Size = new System.Drawing.Size(49, 14);
            this.lb_合计数量.TabIndex = 0;
            this.lb_合计数量.Text = "合计量:";
            // 
            // lb_合计金额
            // 
            this.lb_合计金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_合计金额.AutoSize = true;
            this.lb_合计金额.Location = new System.Drawing.Point(604, 13);
            this.lb_合计金额.Name = "lb_合计金额";
            this.lb_合计金额.Size = new System.Drawing.Size(49, 14);
            this.lb_合计金额.TabIndex = 0;
            this.lb_合计金额.Text = "合计额:";
            // 
            // lb_备注信息
            // 
            this.lb_备注信息.AutoSize = true;
            this.lb_备注信息.Location = new System.Drawing.Point(11, 13);
            this.lb_备注信息.Name = "lb_备注信息";
            this.lb_备注信息.Size = new System.Drawing.Size(63, 14);
            this.lb_备注信息.TabIndex = 0;
            this.lb_备注信息.Text = "备  注：";
            // 
            // panel_票信息
            // 
            this.panel_票信息.Controls.Add(this.txt_交货日期);
            this.panel_票信息.Controls.Add(this.txt_日期);
            this.panel_票信息.Controls.Add(this.lb_仓库信息);
            this.panel_票信息.Controls.Add(this.txt_采购员或业务员);
            this.panel_票信息.Controls.Add(this.txt_单据号);
            this.panel_票信息.Controls.Add(this.txt_客户或供应商);
            this.panel_票信息.Controls.Add(this.txt_票ID);
            this.panel_票信息.Controls.Add(this.lb_交货日期);
            this.panel_票信息.Controls.Add(this.txt_票号);
            this.panel_票信息.Controls.Add(this.lb_日期);
            this.panel_票信息.Controls.Add(this.lb_采购员或业务员);
            this.panel_票信息.Controls.Add(this.lb_单据号);
            this.panel_票信息.Controls.Add(this.lb_客户或供应商);
            this.panel_票信息.Controls.Add(this.lb_票ID);
            this.panel_票信息.Controls.Add(this.lb_票号);
            this.panel_票信息.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_票信息.Location = new System.Drawing.Point(0, 43);
            this.panel_票信息.Name = "panel_票信息";
            this.panel_票信息.Size = new System.Drawing.Size(798, 58);
            this.panel_票信息.TabIndex = 12;
            this.panel_票信息.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.panel_票信息.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.panel_票信息.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_交货日期
            // 
            this.txt_交货日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_交货日期.Location = new System.Drawing.Point(576, 13);
            this.txt_交货日期.Name = "txt_交货日期";
            this.txt_交货日期.Size = new System.Drawing.Size(77, 14);
            this.txt_交货日期.TabIndex = 1;
            this.txt_交货日期.Text = "2020-08-08";
            // 
            // txt_日期
            // 
            this.txt_日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日期.Location = new System.Drawing.Point(714, 13);
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Size = new System.Drawing.Size(77, 14);
            this.txt_日期.TabIndex = 1;
            this.txt_日期.Text = "2020-01-01";
            // 
            // lb_仓库信息
            // 
            this.lb_仓库信息.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_仓库信息.Location = new System.Drawing.Point(662, 35);
            this.lb_仓库信息.Name = "lb_仓库信息";
            this.lb_仓库信息.Size = new System.Drawing.Size(129, 14);
            this.lb_仓库信息.TabIndex = 1;
            this.lb_仓库信息.Text = "分公司仓库(分仓)";
            // 
            // txt_采购员或业务员
            // 
            this.txt_采购员或业务员.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_采购员或业务员.Location = new System.Drawing.Point(576, 35);
            this.txt_采购员或业务员.Name = "txt_采购员或业务员";
            this.txt_采购员或业务员.Size = new System.Drawing.Size(49, 14);
            this.txt_采购员或业务员.TabIndex = 1;
            this.txt_采购员或业务员.Text = "经手人1";
            // 
            // txt_单据号
            // 
            this.txt_单据号.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_单据号.Location = new System.Drawing.Point(367, 35);
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.Size = new System.Drawing.Size(120, 14);
            this.txt_单据号.TabIndex = 1;
            this.txt_单据号.Text = "XSD20080800001";
            // 
            // txt_客户或供应商
            // 
            this.txt_客户或供应商.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_客户或供应商.Location = new System.Drawing.Point(70, 35);
            this.txt_客户或供应商.Name = "txt_客户或供应商";
            this.txt_客户或供应商.Size = new System.Drawing.Size(221, 14);
            this.txt_客户或供应商.TabIndex = 1;
            this.txt_客户或供应商.Text = "供应商";
            // 
            // txt_票ID
            // 
            this.txt_票ID.Location = new System.Drawing.Point(274, 13);
            this.txt_票ID.Name = "txt_票ID";
            this.txt_票ID.Size = new System.Drawing.Size(86, 14);
            this.txt_票ID.TabIndex = 1;
            this.txt_票ID.Text = "100001";
            this.txt_票ID.Visible = false;
            // 
            // lb_交货日期
            // 
            this.lb_交货日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_交货日期.AutoSize = true;
            this.lb_交货日期.Location = new System.Drawing.Point(493, 13);
            this.lb_交货日期.Name = "lb_交货日期";
            this.lb_交货日期.Size = new System.Drawing.Size(77, 14);
            this.lb_交货日期.TabIndex = 0;
            this.lb_交货日期.Text = "交货日期：";
            // 
            // txt_票号
            // 
            this.txt_票号.Location = new System.Drawing.Point(70, 13);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(142, 14);
            this.txt_票号.TabIndex = 1;
            this.txt_票号.Text = "S2008080001";
            // 
            // lb_日期
            // 
            this.lb_日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_日期.AutoSize = true;
            this.lb_日期.Location = new System.Drawing.Point(659, 13);
            this.lb_日期.Name = "lb_日期";
            this.lb_日期.Size = new System.Drawing.Size(49, 14);
            this.lb_日期.TabIndex = 0;
            this.lb_日期.Text = "开单日:";
            // 
            // lb_采购员或业务员
            // 
            this.lb_采购员或业务员.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_采购员或业务员.AutoSize = true;
            this.lb_采购员或业务员.Location = new System.Drawing.Point(493, 35);
            this.lb_采购员或业务员.Name = "lb_采购员或业务员";
            this.lb_采购员或业务员.Size = new System.Drawing.Size(77, 14);
            this.lb_采购员或业务员.TabIndex = 0;
            this.lb_采购员或业务员.Text = "经手人：";
            // 
            // lb_单据号
            // 
            this.lb_单据号.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_单据号.AutoSize = true;
            this.lb_单据号.Location = new System.Drawing.Point(297, 35);
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.Size = new System.Drawing.Size(63, 14);
            this.lb_单据号.TabIndex = 0;
            this.lb_单据号.Text = "单据号：";
            // 
            // lb_客户或供应商
            // 
            this.lb_客户或供应商.AutoSize = true;
            this.lb_客户或供应商.Location = new System.Drawing.Point(11, 35);
            this.lb_客户或供应商.Name = "lb_客户或供应商";
            this.lb_客户或供应商.Size = new System.Drawing.Size(63, 14);
            this.lb_客户或供应商.TabIndex = 0;
            this.lb_客户或供应商.Text = "供应商：";
            // 
            // lb_票ID
            // 
            this.lb_票ID.AutoSize = true;
            this.lb_票ID.Location = new System.Drawing.Point(218, 13);
            this.lb_票ID.Name = "lb_票ID";
            this.lb_票ID.Size = new System.Drawing.Size(49, 14);
            this.lb_票ID.TabIndex = 0;
            this.lb_票ID.Text = "ID号：";
            this.lb_票ID.Visible = false;
            // 
            // lb_票号
            // 
            this.lb_票号.AutoSize = true;
            this.lb_票号.Location = new System.Drawing.Point(11, 13);
            this.lb_票号.Name = "lb_票号";
            this.lb_票号.Size = new System.Drawing.Size(63, 14);
            this.lb_票号.TabIndex = 0;
            this.lb_票号.Text = "票  号：";
            // 
            // panel_标题
            // 
            this.panel_标题.Controls.Add(this.lb_标题);
            this.panel_标题.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_标题.Location = new System.Drawing.Point(0, 0);
            this.panel_标题.Name = "panel_标题";
            this.panel_标题.Size = new System.Drawing.Size(798, 43);
            this.panel_标题.TabIndex = 11;
            this.panel_标题.Visible = false;
            // 
            // lb_标题
            // 
            this.lb_标题.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_标题.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_标题.Location = new System.Drawing.Point(0, 0);
            this.lb_标题.Name = "lb_标题";
            this.lb_标题.Size = new System.Drawing.Size(798, 43);
            this.lb_标题.TabIndex = 0;
            this.lb_标题.Text = "标题";
            this.lb_标题.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_标题.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_标题.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_标题.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // FrmD_浮窗显示票账信息
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.CancelButton = this.btn_关闭;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_浮窗显示票账信息";
            this.ShowInTaskbar = false;
            this.Text = "浮窗显示票账明细";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_浮窗显示票账信息_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_浮窗显示票账信息_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Max.ResumeLayout(false);
            this.panel_Full.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_合计.ResumeLayout(false);
            this.panel_合计.PerformLayout();
            this.panel_票信息.ResumeLayout(false);
            this.panel_票信息.PerformLayout();
            this.panel_标题.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
