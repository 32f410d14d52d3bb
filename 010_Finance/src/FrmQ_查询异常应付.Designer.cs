namespace Finance
{
    partial class FrmQ_查询异常应付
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_查询异常应付));
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_供应商ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tab_分页 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_应付差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.来往单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.原因 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款金额_贷 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_应付差异2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.供应商ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_往来2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置2 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_供应商ID2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar2 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btn_票检查 = new System.Windows.Forms.Button();
            this.pl_进度条.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_分页)).BeginInit();
            this.tab_分页.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_应付差异)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_应付差异2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来2)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_进度条
            // 
            this.pl_进度条.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_进度条.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.label1);
            this.pl_进度条.Controls.Add(this.txt_供应商ID);
            this.pl_进度条.Controls.Add(this.progressBar);
            resources.ApplyResources(this.pl_进度条, "pl_进度条");
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_进度条.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.pl_进度条.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.pl_进度条.Style.BackColorGradientAngle = 90;
            this.pl_进度条.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_进度条.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pl_进度条.Style.BorderBottomColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条.Style.BorderBottomWidth = 1;
            this.pl_进度条.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pl_进度条.Style.BorderLeftColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条.Style.BorderLeftWidth = 1;
            this.pl_进度条.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pl_进度条.Style.BorderRightColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条.Style.BorderRightWidth = 1;
            this.pl_进度条.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pl_进度条.Style.BorderTopColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条.Style.BorderTopWidth = 1;
            this.pl_进度条.Style.CornerDiameter = 4;
            this.pl_进度条.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pl_进度条.Style.GradientAngle = 90;
            // 
            // lb_检索位置
            // 
            resources.ApplyResources(this.lb_检索位置, "lb_检索位置");
            // 
            // btn_控制进度条
            // 
            resources.ApplyResources(this.btn_控制进度条, "btn_控制进度条");
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.UseVisualStyleBackColor = true;
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txt_供应商ID
            // 
            // 
            // 
            // 
            this.txt_供应商ID.Border.Class = "TextBoxBorder";
            this.txt_供应商ID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txt_供应商ID, "txt_供应商ID");
            this.txt_供应商ID.ForeColor = System.Drawing.Color.Black;
            this.txt_供应商ID.Name = "txt_供应商ID";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            // 
            // 
            // 
            this.progressBar.BackStyle.Class = "";
            this.progressBar.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.ForeColor = System.Drawing.Color.White;
            this.progressBar.Name = "progressBar";
            this.progressBar.TextVisible = true;
            // 
            // tab_分页
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.tab_分页.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tab_分页.ControlBox.MenuBox.Name = "";
            this.tab_分页.ControlBox.Name = "";
            this.tab_分页.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tab_分页.ControlBox.MenuBox,
            this.tab_分页.ControlBox.CloseBox});
            resources.ApplyResources(this.tab_分页, "tab_分页");
            this.tab_分页.ForeColor = System.Drawing.Color.Black;
            this.tab_分页.Name = "tab_分页";
            this.tab_分页.SelectedTabFont = new System.Drawing.Font("微软雅黑", 12F);
            this.tab_分页.SelectedTabIndex = 0;
            this.tab_分页.Style = DevComponents.DotNetBar.eTabStripStyle.Classic;
            this.tab_分页.Tabs.Add(this.tabItem1);
            this.tab_分页.Tabs.Add(this.tabItem2);
            this.tab_分页.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_往来);
            this.tabControlPanel1.Controls.Add(this.dgv_应付差异);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(846, 546);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // dgv_应付差异
            // 
            this.dgv_应付差异.AllowUserToAddRows = false;
            this.dgv_应付差异.AllowUserToDeleteRows = false;
            this.dgv_应付差异.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_应付差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.供应商名称,
            this.应付额,
            this.统计应付额});
            this.dgv_应付差异.Dock = System.Windows.Forms.DockStyle.Left;
            resources.ApplyResources(this.dgv_应付差异, "dgv_应付差异");
            this.dgv_应付差异.Name = "dgv_应付差异";
            this.dgv_应付差异.ReadOnly = true;
            this.dgv_应付差异.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_应付差异.SelectionChanged += new System.EventHandler(this.dgv_应收差异_SelectionChanged);
            // 
            // 供应商ID
            // 
            resources.ApplyResources(this.供应商ID, "供应商ID");
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            // 
            // 供应商名称
            // 
            resources.ApplyResources(this.供应商名称, "供应商名称");
            this.供应商名称.Name = "供应商名称";
            this.供应商名称.ReadOnly = true;
            // 
            // 应付额
            // 
            resources.ApplyResources(this.应付额, "应付额");
            this.应付额.Name = "应付额";
            this.应付额.ReadOnly = true;
            // 
            // 统计应付额
            // 
            this.统计应付额.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.统计应付额.CellTemplate.Style.Format = "N2";
            this.统计应付额.CellTemplate.Style.NullValue = null;
            this.统计应付额.CellTemplate.Style.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.统计应付额, "统计应付额");
            this.统计应付额.Name = "统计应付额";
            this.统计应付额.ReadOnly = true;
            this.统计应付额.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.来往单位ID,
            this.日期_往来记录,
            this.原因,
            this.期初金额,
            this.入库金额,
            this.付款方式_往来记录,
            this.付款金额_贷,
            this.优惠,
            this.结余金额});
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.dgv_往来, "dgv_往来");
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // 来往单位ID
            // 
            resources.ApplyResources(this.来往单位ID, "来往单位ID");
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            // 
            // 日期_往来记录
            // 
            resources.ApplyResources(this.日期_往来记录, "日期_往来记录");
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            // 
            // 原因
            // 
            resources.ApplyResources(this.原因, "原因");
            this.原因.Name = "原因";
            this.原因.ReadOnly = true;
            // 
            // 期初金额
            // 
            this.期初金额.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初金额.CellTemplate.Style.Format = "N2";
            this.期初金额.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.期初金额, "期初金额");
            this.期初金额.Name = "期初金额";
            this.期初金额.ReadOnly = true;
            this.期初金额.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // 入库金额
            // 
            this.入库金额.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.入库金额.CellTemplate.Style.Format = "N2";
            this.入库金额.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.入库金额, "入库金额");
            this.入库金额.Name = "入库金额";
            this.入库金额.ReadOnly = true;
            // 
            // 付款方式_往来记录
            // 
            resources.ApplyResources(this.付款方式_往来记录, "付款方式_往来记录");
            this.付款方式_往来记录.Name = "付款方式_往来记录";
            this.付款方式_往来记录.ReadOnly = true;
            // 
            // 付款金额_贷
            // 
            this.付款金额_贷.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.付款金额_贷.CellTemplate.Style.Format = "N2";
            this.付款金额_贷.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.付款金额_贷, "付款金额_贷");
            this.付款金额_贷.Name = "付款金额_贷";
            this.付款金额_贷.ReadOnly = true;
            this.付款金额_贷.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // 优惠
            // 
            this.优惠.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.优惠.CellTemplate.Style.Format = "N2";
            this.优惠.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.优惠, "优惠");
            this.优惠.Name = "优惠";
            this.优惠.ReadOnly = true;
            // 
            // 结余金额
            // 
            this.结余金额.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.结余金额.CellTemplate.Style.Format = "N2";
            this.结余金额.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.结余金额, "结余金额");
            this.结余金额.Name = "结余金额";
            this.结余金额.ReadOnly = true;
            this.结余金额.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            resources.ApplyResources(this.tabItem1, "tabItem1");
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_应付差异2);
            this.tabControlPanel2.Controls.Add(this.dgv_往来2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(840, 579);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // dgv_应付差异2
            // 
            this.dgv_应付差异2.AllowUserToAddRows = false;
            this.dgv_应付差异2.AllowUserToDeleteRows = false;
            this.dgv_应付差异2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_应付差异2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID2,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.dgv_应付差异2.Dock = System.Windows.Forms.DockStyle.Left;
            resources.ApplyResources(this.dgv_应付差异2, "dgv_应付差异2");
            this.dgv_应付差异2.Name = "dgv_应付差异2";
            this.dgv_应付差异2.ReadOnly = true;
            this.dgv_应付差异2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // 供应商ID2
            // 
            resources.ApplyResources(this.供应商ID2, "供应商ID2");
            this.供应商ID2.Name = "供应商ID2";
            this.供应商ID2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.CellTemplate.Style.Format = "N2";
            this.dataGridViewTextBoxColumn4.CellTemplate.Style.NullValue = null;
            this.dataGridViewTextBoxColumn4.CellTemplate.Style.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn5.CellTemplate.Style.Format = "N2";
            this.dataGridViewTextBoxColumn5.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn6.CellTemplate.Style.Format = "N2";
            this.dataGridViewTextBoxColumn6.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.dataGridViewTextBoxColumn6, "dataGridViewTextBoxColumn6");
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn7.CellTemplate.Style.Format = "N2";
            this.dataGridViewTextBoxColumn7.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.dataGridViewTextBoxColumn7, "dataGridViewTextBoxColumn7");
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgv_往来2
            // 
            this.dgv_往来2.AllowUserToAddRows = false;
            this.dgv_往来2.AllowUserToDeleteRows = false;
            this.dgv_往来2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8});
            this.dgv_往来2.Dock = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.dgv_往来2, "dgv_往来2");
            this.dgv_往来2.Name = "dgv_往来2";
            this.dgv_往来2.ReadOnly = true;
            this.dgv_往来2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // dataGridViewTextBoxColumn8
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn8, "dataGridViewTextBoxColumn8");
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            resources.ApplyResources(this.tabItem2, "tabItem2");
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lb_检索位置2);
            this.panelEx1.Controls.Add(this.btn_控制进度条2);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.txt_供应商ID2);
            this.panelEx1.Controls.Add(this.progressBar2);
            this.panelEx1.Controls.Add(this.btn_票检查);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.panelEx1.Style.BackColorGradientAngle = 90;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderBottomColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.panelEx1.Style.BorderBottomWidth = 1;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.panelEx1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderLeftColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.panelEx1.Style.BorderLeftWidth = 1;
            this.panelEx1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderRightColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.panelEx1.Style.BorderRightWidth = 1;
            this.panelEx1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderTopColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.panelEx1.Style.BorderTopWidth = 1;
            this.panelEx1.Style.CornerDiameter = 4;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // lb_检索位置2
            // 
            resources.ApplyResources(this.lb_检索位置2, "lb_检索位置2");
            // 
            // btn_控制进度条2
            // 
            resources.ApplyResources(this.btn_控制进度条2, "btn_控制进度条2");
            this.btn_控制进度条2.Name = "btn_控制进度条2";
            this.btn_控制进度条2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txt_供应商ID2
            // 
            // 
            // 
            // 
            this.txt_供应商ID2.Border.Class = "TextBoxBorder";
            this.txt_供应商ID2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txt_供应商ID2, "txt_供应商ID2");
            this.txt_供应商ID2.ForeColor = System.Drawing.Color.Black;
            this.txt_供应商ID2.Name = "txt_供应商ID2";
            // 
            // progressBar2
            // 
            resources.ApplyResources(this.progressBar2, "progressBar2");
            // 
            // 
            // 
            this.progressBar2.BackStyle.Class = "";
            this.progressBar2.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar2.ForeColor = System.Drawing.Color.White;
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.TextVisible = true;
            // 
            // btn_票检查
            // 
            resources.ApplyResources(this.btn_票检查, "btn_票检查");
            this.btn_票检查.Name = "btn_票检查";
            this.btn_票检查.UseVisualStyleBackColor = true;
            // 
            // FrmQ_查询异常应付
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tab_分页);
            this.Controls.Add(this.pl_进度条);
            this.Controls.Add(this.panelEx1);
            this.Name = "FrmQ_查询异常应付";
            this.Load += new System.EventHandler(this.FrmQ_查询异常应付_Load);
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_分页)).EndInit();
            this.tab_分页.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_应付差异)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_应付差异2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来2)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Button btn_控制进度条;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商ID;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.TabControl tab_分页;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应付差异;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计应付额;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应付差异2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lb_检索位置2;
        private System.Windows.Forms.Button btn_控制进度条2;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商ID2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar2;
        private System.Windows.Forms.Button btn_票检查;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款金额_贷;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

    }
}
