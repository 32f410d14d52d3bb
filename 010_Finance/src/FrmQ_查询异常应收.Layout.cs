/*
 * Builds two tabs, each with a left-docked difference grid beside a detail grid, plus two search
 * panels with progress bars.
 */
namespace Finance
{
    // The first commit holds FrmQ_查询异常应收's fields (FrmQ_查询异常应收.Designer.cs) and code but not its
    // InitializeComponent: this one is its twin FrmQ_查询异常应付's (FrmQ_查询异常应付.Designer.cs) with the
    // customer-side names, plus the wiring of the second tab's handlers that the code holds.
    partial class FrmQ_查询异常应收
    {
        /// <summary>
        /// Layout stays suspended until every control and handler is set, then resumes once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_查询异常应收));
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_顾客ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_应收差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.原因 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应收 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_应收差异2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.顾客ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_往来2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.pl_进度条2 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置2 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_顾客ID2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar2 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btn_票检查 = new System.Windows.Forms.Button();
            this.pl_进度条.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_应收差异)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_应收差异2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来2)).BeginInit();
            this.pl_进度条2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_进度条
            // 
            this.pl_进度条.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_进度条.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.label1);
            this.pl_进度条.Controls.Add(this.txt_顾客ID);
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
            // txt_顾客ID
            // 
            // 
            // 
            // 
            this.txt_顾客ID.Border.Class = "TextBoxBorder";
            this.txt_顾客ID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txt_顾客ID, "txt_顾客ID");
            this.txt_顾客ID.ForeColor = System.Drawing.Color.Black;
            this.txt_顾客ID.Name = "txt_顾客ID";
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
            // tabControl1
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabControl1.ControlBox.MenuBox.Name = "";
            this.tabControl1.ControlBox.Name = "";
            this.tabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControl1.ControlBox.MenuBox,
            this.tabControl1.ControlBox.CloseBox});
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.ForeColor = System.Drawing.Color.Black;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 12F);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Classic;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_往来);
            this.tabControlPanel1.Controls.Add(this.dgv_应收差异);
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
            // dgv_应收差异
            // 
            this.dgv_应收差异.AllowUserToAddRows = false;
            this.dgv_应收差异.AllowUserToDeleteRows = false;
            this.dgv_应收差异.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_应收差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.应收额,
            this.统计应收额});
            this.dgv_应收差异.Dock = System.Windows.Forms.DockStyle.Left;
            resources.ApplyResources(this.dgv_应收差异, "dgv_应收差异");
            this.dgv_应收差异.Name = "dgv_应收差异";
            this.dgv_应收差异.ReadOnly = true;
            this.dgv_应收差异.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_应收差异.SelectionChanged += new System.EventHandler(this.dgv_应收差异_SelectionChanged);
            // 
            // 顾客ID
            // 
            resources.ApplyResources(this.顾客ID, "顾客ID");
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            // 
            // 顾客名称
            // 
            resources.ApplyResources(this.顾客名称, "顾客名称");
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            // 
            // 应收额
            // 
            resources.ApplyResources(this.应收额, "应收额");
            this.应收额.Name = "应收额";
            this.应收额.ReadOnly = true;
            // 
            // 统计应收额
            // 
            this.统计应收额.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.统计应收额.CellTemplate.Style.Format = "N2";
            this.统计应收额.CellTemplate.Style.NullValue = null;
            this.统计应收额.CellTemplate.Style.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.统计应收额, "统计应收额");
            this.统计应收额.Name = "统计应收额";
            this.统计应收额.ReadOnly = true;
            this.统计应收额.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.单位ID,
            this.日期_往来记录,
            this.原因,
            this.期初应收,
            this.销售金额,
            this.付款方式_往来记录,
            this.付款金额,
            this.优惠,
            this.结余金额});
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.dgv_往来, "dgv_往来");
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // 单位ID
            // 
            resources.ApplyResources(this.单位ID, "单位ID");
            this.单位ID.Name = "单位ID";
            this.单位ID.ReadOnly = true;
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
            // 期初应收
            // 
            this.期初应收.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.期初应收.CellTemplate.Style.Format = "N2";
            this.期初应收.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.期初应收, "期初应收");
            this.期初应收.Name = "期初应收";
            this.期初应收.ReadOnly = true;
            this.期初应收.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // 销售金额
            // 
            this.销售金额.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.销售金额.CellTemplate.Style.Format = "N2";
            this.销售金额.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.销售金额, "销售金额");
            this.销售金额.Name = "销售金额";
            this.销售金额.ReadOnly = true;
            // 
            // 付款方式_往来记录
            // 
            resources.ApplyResources(this.付款方式_往来记录, "付款方式_往来记录");
            this.付款方式_往来记录.Name = "付款方式_往来记录";
            this.付款方式_往来记录.ReadOnly = true;
            // 
            // 付款金额
            // 
            this.付款金额.CellTemplate.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.付款金额.CellTemplate.Style.Format = "N2";
            this.付款金额.CellTemplate.Style.NullValue = null;
            resources.ApplyResources(this.付款金额, "付款金额");
            this.付款金额.Name = "付款金额";
            this.付款金额.ReadOnly = true;
            this.付款金额.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            this.tabControlPanel2.Controls.Add(this.dgv_应收差异2);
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
            // dgv_应收差异2
            // 
            this.dgv_应收差异2.AllowUserToAddRows = false;
            this.dgv_应收差异2.AllowUserToDeleteRows = false;
            this.dgv_应收差异2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_应收差异2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID2,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.dgv_应收差异2.Dock = System.Windows.Forms.DockStyle.Left;
            resources.ApplyResources(this.dgv_应收差异2, "dgv_应收差异2");
            this.dgv_应收差异2.Name = "dgv_应收差异2";
            this.dgv_应收差异2.ReadOnly = true;
            this.dgv_应收差异2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // 顾客ID2
            // 
            resources.ApplyResources(this.顾客ID2, "顾客ID2");
            this.顾客ID2.Name = "顾客ID2";
            this.顾客ID2.ReadOnly = true;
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
            // pl_进度条2
            // 
            this.pl_进度条2.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_进度条2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pl_进度条2.Controls.Add(this.lb_检索位置2);
            this.pl_进度条2.Controls.Add(this.btn_控制进度条2);
            this.pl_进度条2.Controls.Add(this.label2);
            this.pl_进度条2.Controls.Add(this.txt_顾客ID2);
            this.pl_进度条2.Controls.Add(this.progressBar2);
            this.pl_进度条2.Controls.Add(this.btn_票检查);
            resources.ApplyResources(this.pl_进度条2, "pl_进度条2");
            this.pl_进度条2.Name = "pl_进度条2";
            this.pl_进度条2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_进度条2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.pl_进度条2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(238)))), ((int)(((byte)(252)))));
            this.pl_进度条2.Style.BackColorGradientAngle = 90;
            this.pl_进度条2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_进度条2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pl_进度条2.Style.BorderBottomColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条2.Style.BorderBottomWidth = 1;
            this.pl_进度条2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pl_进度条2.Style.BorderLeftColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条2.Style.BorderLeftWidth = 1;
            this.pl_进度条2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pl_进度条2.Style.BorderRightColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条2.Style.BorderRightWidth = 1;
            this.pl_进度条2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pl_进度条2.Style.BorderTopColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.pl_进度条2.Style.BorderTopWidth = 1;
            this.pl_进度条2.Style.CornerDiameter = 4;
            this.pl_进度条2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pl_进度条2.Style.GradientAngle = 90;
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
            // txt_顾客ID2
            // 
            // 
            // 
            // 
            this.txt_顾客ID2.Border.Class = "TextBoxBorder";
            this.txt_顾客ID2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txt_顾客ID2, "txt_顾客ID2");
            this.txt_顾客ID2.ForeColor = System.Drawing.Color.Black;
            this.txt_顾客ID2.Name = "txt_顾客ID2";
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
            // FrmQ_查询异常应收
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pl_进度条);
            this.Controls.Add(this.pl_进度条2);
            this.lb_Caption.Text = "查询异常应收";
            this.Name = "FrmQ_查询异常应收";
            this.btn_控制进度条2.Click += new System.EventHandler(this.btn_控制进度条2_Click);
            this.dgv_应收差异2.SelectionChanged += new System.EventHandler(this.dgv_应收差异2_SelectionChanged_1);
            this.btn_票检查.Click += new System.EventHandler(this.btn_票检查_Click);
            this.Load += new System.EventHandler(this.FrmQ_查询异常应收_Load);
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_应收差异)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_应收差异2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来2)).EndInit();
            this.pl_进度条2.ResumeLayout(false);
            this.pl_进度条2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
