namespace ItemsSetting
{
    partial class Frm_提成设置
    {
        private System.ComponentModel.IContainer components;
        private Common.GoodsTree GoodsTypeTree;
        private Common.MagicQuery btn_查询;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.CheckBox chk_仅显示设置商品;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_商品提成;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_业务员提成;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_业务员;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_姓名;
        private DevComponents.DotNetBar.ButtonX btn_查询业务员;
        private DevComponents.DotNetBar.ButtonX btn_保存业务员提成;
        private Frame.TextBoxLine txt_业务员合计;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private DevComponents.DotNetBar.ButtonX btn_批量设置提成;
        private System.Windows.Forms.Label label5;
        private Frame.TextBoxLine txt_合计;
        private bool bl_是否修改;
        private bool bl_修改业务员提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_属性;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_属性二;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_提成比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_提成金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_提成方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_设置时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_修改;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col业务员_选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn col业务员_编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col业务员_姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn col业务员_销售提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn col业务员_职务;
        private System.Windows.Forms.DataGridViewTextBoxColumn col业务员_部门;
        private System.Windows.Forms.DataGridViewTextBoxColumn col业务员_是否修改;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.btn_查询 = new Common.MagicQuery();
            this.chk_仅显示设置商品 = new System.Windows.Forms.CheckBox();
            this.GoodsTypeTree = new Common.GoodsTree(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_商品提成 = new DevComponents.DotNetBar.TabItem();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_业务员提成 = new DevComponents.DotNetBar.TabItem();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_批量设置提成 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.btn_查询业务员 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存业务员提成 = new DevComponents.DotNetBar.ButtonX();
            this.txt_业务员合计 = new Frame.TextBoxLine(this.components);
            this.dgv_业务员 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_属性 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_属性二 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_提成比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_提成金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_提成方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_设置时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_修改 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col业务员_选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col业务员_编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col业务员_姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col业务员_销售提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col业务员_职务 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col业务员_部门 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col业务员_是否修改 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务员)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_品名);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_条码);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.chk_仅显示设置商品);
            this.panel_Main.Controls.Add(this.GoodsTypeTree);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.btn_保存);
            this.panel_Main.Controls.Add(this.btn_批量设置提成);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Size = new System.Drawing.Size(892, 433);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "品名：";
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(8, 15);
            this.label1.Size = new System.Drawing.Size(42, 14);
            // 
            // txt_品名
            // 
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Location = new System.Drawing.Point(56, 15);
            this.txt_品名.Size = new System.Drawing.Size(106, 24);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "拼音码：";
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(168, 15);
            this.label2.Size = new System.Drawing.Size(56, 14);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Location = new System.Drawing.Point(230, 15);
            this.txt_拼音码.Size = new System.Drawing.Size(106, 24);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "条码：";
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(342, 15);
            this.label3.Size = new System.Drawing.Size(42, 14);
            // 
            // txt_条码
            // 
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Location = new System.Drawing.Point(390, 15);
            this.txt_条码.Size = new System.Drawing.Size(106, 24);
            // 
            // btn_查询
            // 
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Location = new System.Drawing.Point(502, 15);
            this.btn_查询.Size = new System.Drawing.Size(178, 24);
            this.btn_查询.dgv_Using = this.dgv_Main;
            this.btn_查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.btn_查询_MagicQuery查询事件);
            // 
            // chk_仅显示设置商品
            // 
            this.chk_仅显示设置商品.Text = "仅显示设置商品";
            this.chk_仅显示设置商品.Name = "chk_仅显示设置商品";
            this.chk_仅显示设置商品.Location = new System.Drawing.Point(686, 15);
            this.chk_仅显示设置商品.Size = new System.Drawing.Size(110, 24);
            this.chk_仅显示设置商品.CheckedChanged += new System.EventHandler(this.chk_仅显示设置商品_CheckedChanged);
            // 
            // GoodsTypeTree
            // 
            this.GoodsTypeTree.Name = "GoodsTypeTree";
            this.GoodsTypeTree.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.GoodsTypeTree.Location = new System.Drawing.Point(0, 53);
            this.GoodsTypeTree.Size = new System.Drawing.Size(194, 350);
            this.GoodsTypeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.GoodsTypeTree_AfterSelect);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem_商品提成);
            this.tabControl1.Tabs.Add(this.tabItem_业务员提成);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Location = new System.Drawing.Point(199, 53);
            this.tabControl1.Size = new System.Drawing.Size(581, 350);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem_商品提成;
            // 
            // tabItem_商品提成
            // 
            this.tabItem_商品提成.Text = "商品提成";
            this.tabItem_商品提成.Name = "tabItem_商品提成";
            this.tabItem_商品提成.AttachedControl = this.tabControlPanel1;
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_编码,
            this.col_品名,
            this.col_拼音码,
            this.col_条码,
            this.col_属性,
            this.col_属性二,
            this.col_零售价,
            this.col_提成比例,
            this.col_提成金额,
            this.col_提成方式,
            this.col_设置时间,
            this.col_修改});
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelEx1);
            this.tabControlPanel2.Controls.Add(this.dgv_业务员);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_业务员提成;
            // 
            // tabItem_业务员提成
            // 
            this.tabItem_业务员提成.Text = "业务员提成";
            this.tabItem_业务员提成.Name = "tabItem_业务员提成";
            this.tabItem_业务员提成.AttachedControl = this.tabControlPanel2;
            // 
            // btn_保存
            // 
            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_保存.Text = "保存(&S)";
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_保存.Location = new System.Drawing.Point(784, 53);
            this.btn_保存.Size = new System.Drawing.Size(100, 23);
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            // 
            // btn_批量设置提成
            // 
            this.btn_批量设置提成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量设置提成.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_批量设置提成.Text = "批量设置提成";
            this.btn_批量设置提成.Name = "btn_批量设置提成";
            this.btn_批量设置提成.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_批量设置提成.Location = new System.Drawing.Point(784, 82);
            this.btn_批量设置提成.Size = new System.Drawing.Size(100, 23);
            this.btn_批量设置提成.Click += new System.EventHandler(this.btn_批量设置提成_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Text = "合计：";
            this.label5.Name = "label5";
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label5.Location = new System.Drawing.Point(199, 411);
            this.label5.Size = new System.Drawing.Size(35, 14);
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_合计.Location = new System.Drawing.Point(233, 411);
            this.txt_合计.Size = new System.Drawing.Size(459, 17);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.txt_姓名);
            this.panelEx1.Controls.Add(this.btn_查询业务员);
            this.panelEx1.Controls.Add(this.btn_保存业务员提成);
            this.panelEx1.Controls.Add(this.txt_业务员合计);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "姓名：";
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(6, 8);
            this.label4.Size = new System.Drawing.Size(50, 24);
            // 
            // txt_姓名
            // 
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Location = new System.Drawing.Point(62, 6);
            this.txt_姓名.Size = new System.Drawing.Size(120, 24);
            // 
            // btn_查询业务员
            // 
            this.btn_查询业务员.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询业务员.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询业务员.Text = "查询";
            this.btn_查询业务员.Name = "btn_查询业务员";
            this.btn_查询业务员.Location = new System.Drawing.Point(188, 6);
            this.btn_查询业务员.Size = new System.Drawing.Size(80, 24);
            this.btn_查询业务员.Click += new System.EventHandler(this.btn_查询业务员_Click);
            // 
            // btn_保存业务员提成
            // 
            this.btn_保存业务员提成.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存业务员提成.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_保存业务员提成.Text = "保存业务员提成";
            this.btn_保存业务员提成.Name = "btn_保存业务员提成";
            this.btn_保存业务员提成.Location = new System.Drawing.Point(274, 6);
            this.btn_保存业务员提成.Size = new System.Drawing.Size(120, 24);
            this.btn_保存业务员提成.Click += new System.EventHandler(this.btn_保存业务员提成_Click);
            // 
            // txt_业务员合计
            // 
            this.txt_业务员合计.Name = "txt_业务员合计";
            this.txt_业务员合计.Location = new System.Drawing.Point(400, 6);
            this.txt_业务员合计.Size = new System.Drawing.Size(200, 24);
            // 
            // dgv_业务员
            // 
            this.dgv_业务员.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col业务员_选择,
            this.col业务员_编码,
            this.col业务员_姓名,
            this.col业务员_销售提成,
            this.col业务员_职务,
            this.col业务员_部门,
            this.col业务员_是否修改});
            this.dgv_业务员.Name = "dgv_业务员";
            this.dgv_业务员.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_业务员.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_业务员_CellValueChanged);
            this.dgv_业务员.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_业务员_DataError);
            // 
            // col_编码
            // 
            this.col_编码.DataPropertyName = "编码";
            this.col_编码.HeaderText = "编码";
            this.col_编码.Name = "col_编码";
            this.col_编码.Name = "编码";
            this.col_编码.ReadOnly = true;
            // 
            // col_品名
            // 
            this.col_品名.DataPropertyName = "品名";
            this.col_品名.HeaderText = "品名";
            this.col_品名.Name = "col_品名";
            this.col_品名.Name = "品名";
            this.col_品名.ReadOnly = true;
            // 
            // col_拼音码
            // 
            this.col_拼音码.DataPropertyName = "拼音码";
            this.col_拼音码.HeaderText = "拼音码";
            this.col_拼音码.Name = "col_拼音码";
            this.col_拼音码.Name = "拼音码";
            this.col_拼音码.ReadOnly = true;
            // 
            // col_条码
            // 
            this.col_条码.DataPropertyName = "条码";
            this.col_条码.HeaderText = "条码";
            this.col_条码.Name = "col_条码";
            this.col_条码.Name = "条码";
            this.col_条码.ReadOnly = true;
            // 
            // col_属性
            // 
            this.col_属性.DataPropertyName = "属性";
            this.col_属性.HeaderText = "属性";
            this.col_属性.Name = "col_属性";
            this.col_属性.Name = "属性";
            this.col_属性.ReadOnly = true;
            // 
            // col_属性二
            // 
            this.col_属性二.DataPropertyName = "属性二";
            this.col_属性二.HeaderText = "属性二";
            this.col_属性二.Name = "col_属性二";
            this.col_属性二.Name = "属性二";
            this.col_属性二.ReadOnly = true;
            // 
            // col_零售价
            // 
            this.col_零售价.DataPropertyName = "零售价";
            this.col_零售价.HeaderText = "零售价";
            this.col_零售价.Name = "col_零售价";
            this.col_零售价.Name = "零售价";
            this.col_零售价.ReadOnly = true;
            // 
            // col_提成比例
            // 
            this.col_提成比例.DataPropertyName = "提成比例";
            this.col_提成比例.HeaderText = "提成比例";
            this.col_提成比例.Name = "col_提成比例";
            this.col_提成比例.Name = "提成比例";
            // 
            // col_提成金额
            // 
            this.col_提成金额.DataPropertyName = "提成金额";
            this.col_提成金额.HeaderText = "提成金额";
            this.col_提成金额.Name = "col_提成金额";
            this.col_提成金额.Name = "提成金额";
            // 
            // col_提成方式
            // 
            this.col_提成方式.DataPropertyName = "提成方式";
            this.col_提成方式.HeaderText = "提成方式";
            this.col_提成方式.Name = "col_提成方式";
            this.col_提成方式.Name = "提成方式";
            // 
            // col_设置时间
            // 
            this.col_设置时间.DataPropertyName = "设置时间";
            this.col_设置时间.HeaderText = "设置时间";
            this.col_设置时间.Name = "col_设置时间";
            this.col_设置时间.Name = "设置时间";
            this.col_设置时间.ReadOnly = true;
            // 
            // col_修改
            // 
            this.col_修改.DataPropertyName = "修改";
            this.col_修改.HeaderText = "修改";
            this.col_修改.Name = "col_修改";
            this.col_修改.Name = "修改";
            this.col_修改.Visible = false;
            // 
            // col业务员_选择
            // 
            this.col业务员_选择.DataPropertyName = "选择";
            this.col业务员_选择.HeaderText = "选择";
            this.col业务员_选择.Name = "col业务员_选择";
            this.col业务员_选择.Name = "选择";
            this.col业务员_选择.FalseValue = "False";
            this.col业务员_选择.TrueValue = "True";
            // 
            // col业务员_编码
            // 
            this.col业务员_编码.DataPropertyName = "编码";
            this.col业务员_编码.HeaderText = "编码";
            this.col业务员_编码.Name = "col业务员_编码";
            this.col业务员_编码.Name = "编码";
            this.col业务员_编码.ReadOnly = true;
            // 
            // col业务员_姓名
            // 
            this.col业务员_姓名.DataPropertyName = "姓名";
            this.col业务员_姓名.HeaderText = "姓名";
            this.col业务员_姓名.Name = "col业务员_姓名";
            this.col业务员_姓名.Name = "姓名";
            this.col业务员_姓名.ReadOnly = true;
            // 
            // col业务员_销售提成
            // 
            this.col业务员_销售提成.DataPropertyName = "销售提成";
            this.col业务员_销售提成.HeaderText = "销售提成";
            this.col业务员_销售提成.Name = "col业务员_销售提成";
            this.col业务员_销售提成.Name = "销售提成";
            // 
            // col业务员_职务
            // 
            this.col业务员_职务.DataPropertyName = "职务";
            this.col业务员_职务.HeaderText = "职务";
            this.col业务员_职务.Name = "col业务员_职务";
            this.col业务员_职务.Name = "职务";
            this.col业务员_职务.ReadOnly = true;
            // 
            // col业务员_部门
            // 
            this.col业务员_部门.DataPropertyName = "部门";
            this.col业务员_部门.HeaderText = "部门";
            this.col业务员_部门.Name = "col业务员_部门";
            this.col业务员_部门.Name = "部门";
            this.col业务员_部门.ReadOnly = true;
            // 
            // col业务员_是否修改
            // 
            this.col业务员_是否修改.DataPropertyName = "是否修改";
            this.col业务员_是否修改.HeaderText = "是否修改";
            this.col业务员_是否修改.Name = "col业务员_是否修改";
            this.col业务员_是否修改.Name = "是否修改";
            this.col业务员_是否修改.Visible = false;
            // 
            // Frm_提成设置
            // 
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_提成设置";
            this.Text = "提成设置";
            this.lb_Caption.Text = "提成设置";
            this.Load += new System.EventHandler(this.Frm_提成设置_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务员)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
