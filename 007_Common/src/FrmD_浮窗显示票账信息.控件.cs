namespace Common
{
    partial class FrmD_浮窗显示票账信息
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#if false // 此窗口另一版设计（660x256）的 InitializeComponent；窗口用 FrmD_浮窗显示票账信息.Designer.cs 中较全的一版
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_浮窗显示票账信息));
            this.panel_Max = new System.Windows.Forms.Panel();
            this.btn_不透明 = new DevComponents.DotNetBar.ButtonX();
            this.btn_更透明 = new DevComponents.DotNetBar.ButtonX();
            this.btn_关闭 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Full = new System.Windows.Forms.Panel();
            this.txt_交货日期 = new System.Windows.Forms.Label();
            this.lb_交货日期 = new System.Windows.Forms.Label();
            this.txt_单据号 = new System.Windows.Forms.Label();
            this.lb_单据号 = new System.Windows.Forms.Label();
            this.txt_票ID = new System.Windows.Forms.Label();
            this.lb_票ID = new System.Windows.Forms.Label();
            this.txt_备注信息 = new System.Windows.Forms.Label();
            this.lb_备注信息 = new System.Windows.Forms.Label();
            this.lb_仓库信息 = new System.Windows.Forms.Label();
            this.txt_票号 = new System.Windows.Forms.Label();
            this.lb_票号 = new System.Windows.Forms.Label();
            this.txt_合计品种 = new System.Windows.Forms.Label();
            this.txt_合计数量 = new System.Windows.Forms.Label();
            this.txt_合计金额 = new System.Windows.Forms.Label();
            this.lb_合计品种 = new System.Windows.Forms.Label();
            this.lb_合计数量 = new System.Windows.Forms.Label();
            this.lb_合计金额 = new System.Windows.Forms.Label();
            this.txt_采购员或业务员 = new System.Windows.Forms.Label();
            this.txt_客户或供应商 = new System.Windows.Forms.Label();
            this.txt_日期 = new System.Windows.Forms.Label();
            this.lb_采购员或业务员 = new System.Windows.Forms.Label();
            this.lb_客户或供应商 = new System.Windows.Forms.Label();
            this.lb_日期 = new System.Windows.Forms.Label();
            this.panel_合计 = new System.Windows.Forms.Panel();
            this.panel_票信息 = new System.Windows.Forms.Panel();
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
            this.panel_标题 = new System.Windows.Forms.Panel();
            this.lb_标题 = new System.Windows.Forms.Label();
            this.panel_Max.SuspendLayout();
            this.panel_Full.SuspendLayout();
            this.panel_合计.SuspendLayout();
            this.panel_票信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_标题.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Max
            // 
            this.panel_Max.Controls.Add(this.btn_不透明);
            this.panel_Max.Controls.Add(this.btn_更透明);
            this.panel_Max.Controls.Add(this.btn_关闭);
            this.panel_Max.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Max.Location = new System.Drawing.Point(569, 0);
            this.panel_Max.Name = "panel_Max";
            this.panel_Max.Size = new System.Drawing.Size(91, 234);
            this.panel_Max.TabIndex = 1;
            // 
            // btn_不透明
            // 
            this.btn_不透明.Location = new System.Drawing.Point(7, 149);
            this.btn_不透明.Name = "btn_不透明";
            this.btn_不透明.Size = new System.Drawing.Size(75, 61);
            this.btn_不透明.TabIndex = 3;
            this.btn_不透明.Text = "不透明";
            this.btn_不透明.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // btn_更透明
            // 
            this.btn_更透明.Location = new System.Drawing.Point(7, 84);
            this.btn_更透明.Name = "btn_更透明";
            this.btn_更透明.Size = new System.Drawing.Size(75, 61);
            this.btn_更透明.TabIndex = 2;
            this.btn_更透明.Text = "更透明";
            this.btn_更透明.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // btn_关闭
            // 
            this.btn_关闭.Location = new System.Drawing.Point(5, 5);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new System.Drawing.Size(77, 73);
            this.btn_关闭.TabIndex = 0;
            this.btn_关闭.Text = "关闭";
            this.btn_关闭.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // panel_Full
            // 
            this.panel_Full.Controls.Add(this.txt_交货日期);
            this.panel_Full.Controls.Add(this.lb_交货日期);
            this.panel_Full.Controls.Add(this.txt_单据号);
            this.panel_Full.Controls.Add(this.lb_单据号);
            this.panel_Full.Controls.Add(this.txt_票ID);
            this.panel_Full.Controls.Add(this.lb_票ID);
            this.panel_Full.Controls.Add(this.txt_备注信息);
            this.panel_Full.Controls.Add(this.lb_备注信息);
            this.panel_Full.Controls.Add(this.lb_仓库信息);
            this.panel_Full.Controls.Add(this.txt_票号);
            this.panel_Full.Controls.Add(this.lb_票号);
            this.panel_Full.Controls.Add(this.txt_合计品种);
            this.panel_Full.Controls.Add(this.txt_合计数量);
            this.panel_Full.Controls.Add(this.txt_合计金额);
            this.panel_Full.Controls.Add(this.lb_合计品种);
            this.panel_Full.Controls.Add(this.lb_合计数量);
            this.panel_Full.Controls.Add(this.lb_合计金额);
            this.panel_Full.Controls.Add(this.txt_采购员或业务员);
            this.panel_Full.Controls.Add(this.txt_客户或供应商);
            this.panel_Full.Controls.Add(this.txt_日期);
            this.panel_Full.Controls.Add(this.lb_采购员或业务员);
            this.panel_Full.Controls.Add(this.lb_客户或供应商);
            this.panel_Full.Controls.Add(this.lb_日期);
            this.panel_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Full.Location = new System.Drawing.Point(0, 0);
            this.panel_Full.Name = "panel_Full";
            this.panel_Full.Size = new System.Drawing.Size(660, 234);
            this.panel_Full.TabIndex = 0;
            this.panel_Full.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.panel_Full.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.panel_Full.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_交货日期
            // 
            this.txt_交货日期.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_交货日期.Location = new System.Drawing.Point(429, 5);
            this.txt_交货日期.Name = "txt_交货日期";
            this.txt_交货日期.Size = new System.Drawing.Size(124, 21);
            this.txt_交货日期.TabIndex = 14;
            this.txt_交货日期.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_交货日期.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_交货日期.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_交货日期
            // 
            this.lb_交货日期.Location = new System.Drawing.Point(357, 5);
            this.lb_交货日期.Name = "lb_交货日期";
            this.lb_交货日期.Size = new System.Drawing.Size(69, 21);
            this.lb_交货日期.TabIndex = 13;
            this.lb_交货日期.Text = "交  货：";
            this.lb_交货日期.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_交货日期.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_交货日期.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_交货日期.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_单据号
            // 
            this.txt_单据号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_单据号.Location = new System.Drawing.Point(447, 87);
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.Size = new System.Drawing.Size(124, 21);
            this.txt_单据号.TabIndex = 16;
            this.txt_单据号.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_单据号.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_单据号.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_单据号
            // 
            this.lb_单据号.Location = new System.Drawing.Point(375, 87);
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.Size = new System.Drawing.Size(69, 21);
            this.lb_单据号.TabIndex = 15;
            this.lb_单据号.Text = "单据号：";
            this.lb_单据号.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_单据号.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_单据号.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_单据号.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_票ID
            // 
            this.txt_票ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_票ID.Location = new System.Drawing.Point(447, 61);
            this.txt_票ID.Name = "txt_票ID";
            this.txt_票ID.Size = new System.Drawing.Size(124, 21);
            this.txt_票ID.TabIndex = 18;
            this.txt_票ID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_票ID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_票ID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_票ID
            // 
            this.lb_票ID.Location = new System.Drawing.Point(375, 61);
            this.lb_票ID.Name = "lb_票ID";
            this.lb_票ID.Size = new System.Drawing.Size(69, 21);
            this.lb_票ID.TabIndex = 17;
            this.lb_票ID.Text = "票ID:";
            this.lb_票ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_票ID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_票ID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_票ID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_备注信息
            // 
            this.txt_备注信息.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_备注信息.Location = new System.Drawing.Point(67, 114);
            this.txt_备注信息.Name = "txt_备注信息";
            this.txt_备注信息.Size = new System.Drawing.Size(504, 21);
            this.txt_备注信息.TabIndex = 12;
            this.txt_备注信息.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_备注信息.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_备注信息.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_备注信息
            // 
            this.lb_备注信息.Location = new System.Drawing.Point(0, 114);
            this.lb_备注信息.Name = "lb_备注信息";
            this.lb_备注信息.Size = new System.Drawing.Size(69, 21);
            this.lb_备注信息.TabIndex = 11;
            this.lb_备注信息.Text = "备  注：";
            this.lb_备注信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_备注信息.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_备注信息.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_备注信息.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_仓库信息
            // 
            this.lb_仓库信息.Location = new System.Drawing.Point(6, 87);
            this.lb_仓库信息.Name = "lb_仓库信息";
            this.lb_仓库信息.Size = new System.Drawing.Size(300, 21);
            this.lb_仓库信息.TabIndex = 8;
            this.lb_仓库信息.Text = "仓库：";
            this.lb_仓库信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_仓库信息.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_仓库信息.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_仓库信息.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_票号
            // 
            this.txt_票号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_票号.Location = new System.Drawing.Point(140, 5);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(211, 21);
            this.txt_票号.TabIndex = 8;
            this.txt_票号.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_票号.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_票号.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_票号
            // 
            this.lb_票号.Location = new System.Drawing.Point(3, 5);
            this.lb_票号.Name = "lb_票号";
            this.lb_票号.Size = new System.Drawing.Size(131, 21);
            this.lb_票号.TabIndex = 7;
            this.lb_票号.Text = "票 号：";
            this.lb_票号.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_票号.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_票号.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_票号.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_合计品种
            // 
            this.txt_合计品种.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_合计品种.Location = new System.Drawing.Point(448, 33);
            this.txt_合计品种.Name = "txt_合计品种";
            this.txt_合计品种.Size = new System.Drawing.Size(125, 21);
            this.txt_合计品种.TabIndex = 23;
            this.txt_合计品种.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_合计品种.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_合计品种.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_合计数量
            // 
            this.txt_合计数量.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_合计数量.Location = new System.Drawing.Point(74, 33);
            this.txt_合计数量.Name = "txt_合计数量";
            this.txt_合计数量.Size = new System.Drawing.Size(136, 21);
            this.txt_合计数量.TabIndex = 22;
            this.txt_合计数量.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_合计数量.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_合计数量.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_合计金额
            // 
            this.txt_合计金额.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_合计金额.Location = new System.Drawing.Point(336, 33);
            this.txt_合计金额.Name = "txt_合计金额";
            this.txt_合计金额.Size = new System.Drawing.Size(111, 21);
            this.txt_合计金额.TabIndex = 21;
            this.txt_合计金额.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_合计金额.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_合计金额.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_合计品种
            // 
            this.lb_合计品种.Location = new System.Drawing.Point(372, 33);
            this.lb_合计品种.Name = "lb_合计品种";
            this.lb_合计品种.Size = new System.Drawing.Size(83, 21);
            this.lb_合计品种.TabIndex = 20;
            this.lb_合计品种.Text = "合计品种：";
            this.lb_合计品种.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_合计品种.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_合计品种.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_合计品种.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_合计数量
            // 
            this.lb_合计数量.Location = new System.Drawing.Point(3, 33);
            this.lb_合计数量.Name = "lb_合计数量";
            this.lb_合计数量.Size = new System.Drawing.Size(68, 21);
            this.lb_合计数量.TabIndex = 19;
            this.lb_合计数量.Text = "合计数量：";
            this.lb_合计数量.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_合计数量.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_合计数量.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_合计数量.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_合计金额
            // 
            this.lb_合计金额.Location = new System.Drawing.Point(212, 33);
            this.lb_合计金额.Name = "lb_合计金额";
            this.lb_合计金额.Size = new System.Drawing.Size(125, 21);
            this.lb_合计金额.TabIndex = 18;
            this.lb_合计金额.Text = "合计金额：";
            this.lb_合计金额.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_合计金额.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_合计金额.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_合计金额.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_采购员或业务员
            // 
            this.txt_采购员或业务员.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_采购员或业务员.Location = new System.Drawing.Point(447, 140);
            this.txt_采购员或业务员.Name = "txt_采购员或业务员";
            this.txt_采购员或业务员.Size = new System.Drawing.Size(124, 21);
            this.txt_采购员或业务员.TabIndex = 5;
            this.txt_采购员或业务员.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_采购员或业务员.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_采购员或业务员.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_客户或供应商
            // 
            this.txt_客户或供应商.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_客户或供应商.Location = new System.Drawing.Point(65, 140);
            this.txt_客户或供应商.Name = "txt_客户或供应商";
            this.txt_客户或供应商.Size = new System.Drawing.Size(290, 21);
            this.txt_客户或供应商.TabIndex = 4;
            this.txt_客户或供应商.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_客户或供应商.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_客户或供应商.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // txt_日期
            // 
            this.txt_日期.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_日期.Location = new System.Drawing.Point(140, 59);
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Size = new System.Drawing.Size(211, 21);
            this.txt_日期.TabIndex = 2;
            this.txt_日期.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.txt_日期.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.txt_日期.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_采购员或业务员
            // 
            this.lb_采购员或业务员.Location = new System.Drawing.Point(362, 140);
            this.lb_采购员或业务员.Name = "lb_采购员或业务员";
            this.lb_采购员或业务员.Size = new System.Drawing.Size(83, 21);
            this.lb_采购员或业务员.TabIndex = 3;
            this.lb_采购员或业务员.Text = "业务员：";
            this.lb_采购员或业务员.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_采购员或业务员.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_采购员或业务员.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_采购员或业务员.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_客户或供应商
            // 
            this.lb_客户或供应商.Location = new System.Drawing.Point(3, 140);
            this.lb_客户或供应商.Name = "lb_客户或供应商";
            this.lb_客户或供应商.Size = new System.Drawing.Size(56, 21);
            this.lb_客户或供应商.TabIndex = 2;
            this.lb_客户或供应商.Text = "客  户：";
            this.lb_客户或供应商.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_客户或供应商.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_客户或供应商.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_客户或供应商.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lb_日期
            // 
            this.lb_日期.Location = new System.Drawing.Point(3, 59);
            this.lb_日期.Name = "lb_日期";
            this.lb_日期.Size = new System.Drawing.Size(131, 21);
            this.lb_日期.TabIndex = 1;
            this.lb_日期.Text = "日 期：";
            this.lb_日期.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_日期.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.lb_日期.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.lb_日期.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // panel_合计
            // 
            this.panel_合计.Controls.Add(this.panel_票信息);
            this.panel_合计.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_合计.Location = new System.Drawing.Point(0, 23);
            this.panel_合计.Name = "panel_合计";
            this.panel_合计.Size = new System.Drawing.Size(660, 233);
            this.panel_合计.TabIndex = 2;
            this.panel_合计.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseDown);
            this.panel_合计.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.panel_合计.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseUp);
            // 
            // panel_票信息
            // 
            this.panel_票信息.Controls.Add(this.panel_Max);
            this.panel_票信息.Controls.Add(this.panel_Full);
            this.panel_票信息.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_票信息.Location = new System.Drawing.Point(0, 0);
            this.panel_票信息.Name = "panel_票信息";
            this.panel_票信息.Size = new System.Drawing.Size(660, 234);
            this.panel_票信息.TabIndex = 6;
            this.panel_票信息.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseDown);
            this.panel_票信息.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseUp);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_Main.BackgroundColor = System.Drawing.Color.Silver;
            this.dgv_Main.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_Main.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenVertical;
            this.dgv_Main.ColumnHeadersHeight = 26;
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
            this.dgv_Main.Location = new System.Drawing.Point(0, 258);
            this.dgv_Main.Margin = new System.Windows.Forms.Padding(0);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersWidth = 35;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(660, 28);
            this.dgv_Main.TabIndex = 10;
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // 票ID
            // 
            this.票ID.DataPropertyName = "票ID";
            this.票ID.HeaderText = "票ID";
            this.票ID.MaxInputLength = 10;
            this.票ID.MinimumWidth = 90;
            this.票ID.Name = "票ID";
            this.票ID.ReadOnly = true;
            // 
            // 帐ID
            // 
            this.帐ID.DataPropertyName = "帐ID";
            this.帐ID.HeaderText = "帐ID";
            this.帐ID.MaxInputLength = 10;
            this.帐ID.MinimumWidth = 90;
            this.帐ID.Name = "帐ID";
            this.帐ID.ReadOnly = true;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.MaxInputLength = 10;
            this.商品ID.MinimumWidth = 90;
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.MaxInputLength = 10;
            this.商家编码.MinimumWidth = 90;
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.MaxInputLength = 10;
            this.品名.MinimumWidth = 90;
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.MaxInputLength = 10;
            this.品牌.MinimumWidth = 90;
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.MaxInputLength = 10;
            this.分类.MinimumWidth = 90;
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.MaxInputLength = 10;
            this.规格.MinimumWidth = 90;
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            // 
            // 多单位
            // 
            this.多单位.DataPropertyName = "多单位";
            this.多单位.HeaderText = "多单位";
            this.多单位.MaxInputLength = 10;
            this.多单位.MinimumWidth = 90;
            this.多单位.Name = "多单位";
            this.多单位.ReadOnly = true;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.数量.MaxInputLength = 10;
            this.数量.MinimumWidth = 90;
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.MaxInputLength = 10;
            this.单位.MinimumWidth = 90;
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.MaxInputLength = 10;
            this.进价.MinimumWidth = 90;
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            // 
            // 售价
            // 
            this.售价.DataPropertyName = "售价";
            this.售价.HeaderText = "售价";
            this.售价.MaxInputLength = 10;
            this.售价.MinimumWidth = 90;
            this.售价.Name = "售价";
            this.售价.ReadOnly = true;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            this.单价.HeaderText = "单价";
            this.单价.MaxInputLength = 10;
            this.单价.MinimumWidth = 90;
            this.单价.Name = "单价";
            this.单价.ReadOnly = true;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.金额.MaxInputLength = 10;
            this.金额.MinimumWidth = 90;
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            // 
            // 入库数量
            // 
            this.入库数量.DataPropertyName = "入库数量";
            this.入库数量.HeaderText = "入库数量";
            this.入库数量.MaxInputLength = 10;
            this.入库数量.MinimumWidth = 90;
            this.入库数量.Name = "入库数量";
            this.入库数量.ReadOnly = true;
            // 
            // 未入库数量
            // 
            this.未入库数量.DataPropertyName = "未入库数量";
            this.未入库数量.HeaderText = "未入库数量";
            this.未入库数量.MaxInputLength = 10;
            this.未入库数量.MinimumWidth = 90;
            this.未入库数量.Name = "未入库数量";
            this.未入库数量.ReadOnly = true;
            // 
            // 出库数量
            // 
            this.出库数量.DataPropertyName = "出库数量";
            this.出库数量.HeaderText = "出库数量";
            this.出库数量.MaxInputLength = 10;
            this.出库数量.MinimumWidth = 90;
            this.出库数量.Name = "出库数量";
            this.出库数量.ReadOnly = true;
            // 
            // 未完成数量
            // 
            this.未完成数量.DataPropertyName = "未完成数量";
            this.未完成数量.HeaderText = "未完成数量";
            this.未完成数量.MaxInputLength = 10;
            this.未完成数量.MinimumWidth = 90;
            this.未完成数量.Name = "未完成数量";
            this.未完成数量.ReadOnly = true;
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "库存数量";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.MaxInputLength = 10;
            this.库存数量.MinimumWidth = 90;
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.MaxInputLength = 500;
            this.备注.MinimumWidth = 90;
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // panel_标题
            // 
            this.panel_标题.BackgroundImage = global::Common.Properties.Resources.背景标题;
            this.panel_标题.Controls.Add(this.lb_标题);
            this.panel_标题.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_标题.Location = new System.Drawing.Point(0, 0);
            this.panel_标题.Name = "panel_标题";
            this.panel_标题.Size = new System.Drawing.Size(660, 23);
            this.panel_标题.TabIndex = 0;
            // 
            // lb_标题
            // 
            this.lb_标题.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_标题.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_标题.ForeColor = System.Drawing.Color.Black;
            this.lb_标题.Location = new System.Drawing.Point(0, 0);
            this.lb_标题.Name = "lb_标题";
            this.lb_标题.Size = new System.Drawing.Size(660, 23);
            this.lb_标题.TabIndex = 19;
            this.lb_标题.Text = "销售票";
            this.lb_标题.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_标题.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDown);
            this.lb_标题.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseMove);
            this.lb_标题.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseUp);
            // 
            // FrmD_浮窗显示票账信息
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(660, 256);
            this.Controls.Add(this.dgv_Main);
            this.Controls.Add(this.panel_合计);
            this.Controls.Add(this.panel_标题);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(676, 294);
            this.MinimumSize = new System.Drawing.Size(676, 294);
            this.Name = "FrmD_浮窗显示票账信息";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "浮窗显示票账信息";
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_浮窗显示票账信息_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_浮窗显示票账信息_Load);
            this.DoubleClick += new System.EventHandler(this.FrmD_浮窗显示票账信息_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmD_浮窗显示票账信息_MouseUp);
            this.panel_Max.ResumeLayout(false);
            this.panel_Full.ResumeLayout(false);
            this.panel_合计.ResumeLayout(false);
            this.panel_票信息.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_标题.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
#endif

        private DevComponents.DotNetBar.ButtonX btn_关闭;
        private System.Windows.Forms.Panel panel_Size;
        private System.Windows.Forms.Panel panel_Max;
        private DevComponents.DotNetBar.ButtonX btn_不透明;
        private DevComponents.DotNetBar.ButtonX btn_更透明;
        private System.Windows.Forms.Panel panel_Full;
        private System.Windows.Forms.Panel panel_合计;
        private System.Windows.Forms.Panel panel_票信息;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_标题;
        private System.Windows.Forms.Label lb_标题;
        private System.Windows.Forms.Label lb_票号;
        private System.Windows.Forms.Label txt_日期;
        private System.Windows.Forms.Label txt_票号;
        private System.Windows.Forms.Label lb_日期;
        private System.Windows.Forms.Label txt_客户或供应商;
        private System.Windows.Forms.Label lb_客户或供应商;
        private System.Windows.Forms.Label txt_采购员或业务员;
        private System.Windows.Forms.Label txt_单据号;
        private System.Windows.Forms.Label lb_采购员或业务员;
        private System.Windows.Forms.Label lb_单据号;
        private System.Windows.Forms.Label lb_仓库信息;
        private System.Windows.Forms.Label txt_合计品种;
        private System.Windows.Forms.Label txt_合计数量;
        private System.Windows.Forms.Label txt_合计金额;
        private System.Windows.Forms.Label lb_合计品种;
        private System.Windows.Forms.Label lb_合计数量;
        private System.Windows.Forms.Label lb_合计金额;
        private System.Windows.Forms.Label txt_备注信息;
        private System.Windows.Forms.Label lb_备注信息;
        private System.Windows.Forms.Label txt_票ID;
        private System.Windows.Forms.Label lb_票ID;
        private System.Windows.Forms.Label txt_交货日期;
        private System.Windows.Forms.Label lb_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 多单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未入库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未完成数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
