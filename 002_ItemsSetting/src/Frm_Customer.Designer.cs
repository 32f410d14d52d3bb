namespace ItemsSetting
{
    partial class Frm_Customer
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格计算方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 固定折扣;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_显示分类树 = new System.Windows.Forms.CheckBox();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_电话拼音码条码 = new Frame.TextNumBox();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.Query_销售单 = new Common.MagicQuery();
            this.chk_显示停用 = new System.Windows.Forms.CheckBox();
            this.custTree = new Common.CustomerTree(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem();
            this.lstv_顾客 = new System.Windows.Forms.ListView();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_更多功能 = new DevComponents.DotNetBar.ButtonX();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选定价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初已收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否允许欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生日 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开户日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.传真 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格计算方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.固定折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.cms_右击菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.当前顾客ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改期初应收额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改期初预收额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.默认顾客设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.界面所有顾客ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设定顾客类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设定分类树分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.默认付款方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.默认业务员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.临近生日提醒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.cms_右击菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.custTree);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Controls.Add(this.dgvToolButton1);
            this.panel_Main.Controls.Add(this.btn_更多功能);
            this.panel_Main.Size = new System.Drawing.Size(892, 433);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk_显示分类树);
            this.panel1.Controls.Add(this.lb_顾客名称);
            this.panel1.Controls.Add(this.txt_顾客名称);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_电话拼音码条码);
            this.panel1.Controls.Add(this.cb_数量显示类型);
            this.panel1.Controls.Add(this.Query_销售单);
            this.panel1.Controls.Add(this.chk_显示停用);
            this.panel1.Name = "panel1";
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(892, 47);
            // 
            // chk_显示分类树
            // 
            this.chk_显示分类树.Text = "显示分类树";
            this.chk_显示分类树.Name = "chk_显示分类树";
            this.chk_显示分类树.Location = new System.Drawing.Point(8, 15);
            this.chk_显示分类树.Size = new System.Drawing.Size(110, 24);
            this.chk_显示分类树.Checked = true;
            this.chk_显示分类树.CheckedChanged += new System.EventHandler(this.chk_显示分类树_CheckedChanged);
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Text = "顾客名称：";
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Location = new System.Drawing.Point(124, 15);
            this.lb_顾客名称.Size = new System.Drawing.Size(70, 14);
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Location = new System.Drawing.Point(200, 15);
            this.txt_顾客名称.Size = new System.Drawing.Size(106, 24);
            this.txt_顾客名称.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_顾客名称_KeyPress);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Text = "电话/拼音码/条码：";
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Location = new System.Drawing.Point(312, 15);
            this.lb_拼音码.Size = new System.Drawing.Size(140, 14);
            // 
            // txt_电话拼音码条码
            // 
            this.txt_电话拼音码条码.Name = "txt_电话拼音码条码";
            this.txt_电话拼音码条码.Location = new System.Drawing.Point(458, 15);
            this.txt_电话拼音码条码.Size = new System.Drawing.Size(106, 24);
            this.txt_电话拼音码条码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_电话拼音码条码_KeyPress);
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Location = new System.Drawing.Point(570, 15);
            this.cb_数量显示类型.Size = new System.Drawing.Size(105, 24);
            // 
            // Query_销售单
            // 
            this.Query_销售单.Name = "Query_销售单";
            this.Query_销售单.Location = new System.Drawing.Point(681, 15);
            this.Query_销售单.Size = new System.Drawing.Size(178, 24);
            this.Query_销售单.dgv_Using = this.dgv_Main;
            this.Query_销售单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售单_MagicQuery查询事件);
            // 
            // chk_显示停用
            // 
            this.chk_显示停用.Text = "显示停用";
            this.chk_显示停用.Name = "chk_显示停用";
            this.chk_显示停用.Location = new System.Drawing.Point(865, 15);
            this.chk_显示停用.Size = new System.Drawing.Size(110, 24);
            this.chk_显示停用.CheckedChanged += new System.EventHandler(this.chk_显示停用_CheckedChanged);
            // 
            // custTree
            // 
            this.custTree.Name = "custTree";
            this.custTree.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.custTree.Location = new System.Drawing.Point(0, 53);
            this.custTree.Size = new System.Drawing.Size(194, 350);
            this.custTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.custTree_AfterSelect);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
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
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            // 
            // tabItem_表格
            // 
            this.tabItem_表格.Text = "表格";
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.AttachedControl = this.tabControlPanel1;
            this.tabItem_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.分类,
            this.顾客名称,
            this.顾客类型,
            this.选定价格,
            this.是否积分,
            this.积分,
            this.应收额,
            this.预收款,
            this.期初应收额,
            this.期初已收额,
            this.期初欠款额,
            this.期初优惠额,
            this.期初预收额,
            this.所属区域,
            this.分类编号,
            this.是否允许欠款,
            this.已停用,
            this.拼音码,
            this.条码,
            this.生日,
            this.开户日期,
            this.证件号码,
            this.默认付款方式,
            this.联系人,
            this.默认业务员,
            this.联系电话,
            this.顾客地址,
            this.顾客备注,
            this.传真,
            this.Email,
            this.QQ,
            this.联系电话2,
            this.价格计算方式,
            this.固定折扣});
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.ContextMenuStrip = this.cms_右击菜单;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lstv_顾客);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.Text = "图形";
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            this.tabItem_图形.Click += new System.EventHandler(this.btn_图形_Click);
            // 
            // lstv_顾客
            // 
            this.lstv_顾客.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_顾客.Name = "lstv_顾客";
            this.lstv_顾客.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_顾客.LargeImageList = this.imageListMain;
            this.lstv_顾客.MultiSelect = false;
            this.lstv_顾客.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_顾客_MouseDoubleClick);
            this.lstv_顾客.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstv_顾客_MouseDown);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btn_新增);
            this.panelEx1.Controls.Add(this.btn_复制新增);
            this.panelEx1.Controls.Add(this.btn_修改);
            this.panelEx1.Controls.Add(this.btn_删除);
            this.panelEx1.Controls.Add(this.btn_导入数据);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx1.Location = new System.Drawing.Point(782, 53);
            this.panelEx1.Size = new System.Drawing.Size(108, 350);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新增.Text = "新增(&N)";
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Location = new System.Drawing.Point(4, 0);
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制新增.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Location = new System.Drawing.Point(4, 29);
            this.btn_复制新增.Size = new System.Drawing.Size(100, 23);
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改.Text = "修改(&M)";
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Location = new System.Drawing.Point(4, 58);
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Text = "删除(&D)";
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Location = new System.Drawing.Point(4, 87);
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Location = new System.Drawing.Point(4, 116);
            this.btn_导入数据.Size = new System.Drawing.Size(100, 23);
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "合计：";
            this.label1.Name = "label1";
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label1.Location = new System.Drawing.Point(199, 411);
            this.label1.Size = new System.Drawing.Size(35, 14);
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_合计.Location = new System.Drawing.Point(233, 411);
            this.txt_合计.Size = new System.Drawing.Size(459, 17);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.dgvToolButton1.Location = new System.Drawing.Point(698, 408);
            this.dgvToolButton1.Size = new System.Drawing.Size(90, 24);
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            // 
            // btn_更多功能
            // 
            this.btn_更多功能.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更多功能.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_更多功能.Text = "更多功能(&A)";
            this.btn_更多功能.Name = "btn_更多功能";
            this.btn_更多功能.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_更多功能.Location = new System.Drawing.Point(794, 408);
            this.btn_更多功能.Size = new System.Drawing.Size(90, 24);
            this.btn_更多功能.Click += new System.EventHandler(this.btn_更多功能_Click);
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            // 
            // 选定价格
            // 
            this.选定价格.DataPropertyName = "选定价格";
            this.选定价格.HeaderText = "选定价格";
            this.选定价格.Name = "选定价格";
            // 
            // 是否积分
            // 
            this.是否积分.DataPropertyName = "是否积分";
            this.是否积分.HeaderText = "是否积分";
            this.是否积分.Name = "是否积分";
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            // 
            // 应收额
            // 
            this.应收额.DataPropertyName = "应收额";
            this.应收额.HeaderText = "应收额";
            this.应收额.Name = "应收额";
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            // 
            // 期初应收额
            // 
            this.期初应收额.DataPropertyName = "期初应收额";
            this.期初应收额.HeaderText = "期初应收额";
            this.期初应收额.Name = "期初应收额";
            // 
            // 期初已收额
            // 
            this.期初已收额.DataPropertyName = "期初已收额";
            this.期初已收额.HeaderText = "期初已收额";
            this.期初已收额.Name = "期初已收额";
            // 
            // 期初欠款额
            // 
            this.期初欠款额.DataPropertyName = "期初欠款额";
            this.期初欠款额.HeaderText = "期初欠款额";
            this.期初欠款额.Name = "期初欠款额";
            // 
            // 期初优惠额
            // 
            this.期初优惠额.DataPropertyName = "期初优惠额";
            this.期初优惠额.HeaderText = "期初优惠额";
            this.期初优惠额.Name = "期初优惠额";
            // 
            // 期初预收额
            // 
            this.期初预收额.DataPropertyName = "期初预收额";
            this.期初预收额.HeaderText = "期初预收额";
            this.期初预收额.Name = "期初预收额";
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            // 
            // 是否允许欠款
            // 
            this.是否允许欠款.DataPropertyName = "是否允许欠款";
            this.是否允许欠款.HeaderText = "是否允许欠款";
            this.是否允许欠款.Name = "是否允许欠款";
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            // 
            // 生日
            // 
            this.生日.DataPropertyName = "生日";
            this.生日.HeaderText = "生日";
            this.生日.Name = "生日";
            // 
            // 开户日期
            // 
            this.开户日期.DataPropertyName = "开户日期";
            this.开户日期.HeaderText = "开户日期";
            this.开户日期.Name = "开户日期";
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            // 
            // 默认付款方式
            // 
            this.默认付款方式.DataPropertyName = "默认付款方式";
            this.默认付款方式.HeaderText = "默认付款方式";
            this.默认付款方式.Name = "默认付款方式";
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            // 
            // 默认业务员
            // 
            this.默认业务员.DataPropertyName = "默认业务员";
            this.默认业务员.HeaderText = "默认业务员";
            this.默认业务员.Name = "默认业务员";
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            // 
            // 传真
            // 
            this.传真.DataPropertyName = "传真";
            this.传真.HeaderText = "传真";
            this.传真.Name = "传真";
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            // 
            // QQ
            // 
            this.QQ.DataPropertyName = "QQ";
            this.QQ.HeaderText = "QQ";
            this.QQ.Name = "QQ";
            // 
            // 联系电话2
            // 
            this.联系电话2.DataPropertyName = "联系电话2";
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.Name = "联系电话2";
            // 
            // 价格计算方式
            // 
            this.价格计算方式.DataPropertyName = "价格计算方式";
            this.价格计算方式.HeaderText = "价格计算方式";
            this.价格计算方式.Name = "价格计算方式";
            // 
            // 固定折扣
            // 
            this.固定折扣.DataPropertyName = "固定折扣";
            this.固定折扣.HeaderText = "固定折扣";
            this.固定折扣.Name = "固定折扣";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "顾客名称";
            this.columnHeader1.Name = "columnHeader1";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Name = "columnHeader2";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Name = "columnHeader3";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Name = "columnHeader4";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Name = "columnHeader5";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Name = "columnHeader6";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Name = "columnHeader7";
            // 
            // imageListMain
            // 
            // 
            // cms_右击菜单
            // 
            this.cms_右击菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.当前顾客ToolStripMenuItem,
            this.界面所有顾客ToolStripMenuItem,
            this.临近生日提醒ToolStripMenuItem});
            this.cms_右击菜单.Name = "cms_右击菜单";
            // 
            // 当前顾客ToolStripMenuItem
            // 
            this.当前顾客ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改期初应收额ToolStripMenuItem,
            this.修改期初预收额ToolStripMenuItem,
            this.默认顾客设置ToolStripMenuItem});
            this.当前顾客ToolStripMenuItem.Text = "当前顾客";
            this.当前顾客ToolStripMenuItem.Name = "当前顾客ToolStripMenuItem";
            // 
            // 修改期初应收额ToolStripMenuItem
            // 
            this.修改期初应收额ToolStripMenuItem.Text = "修改期初应收额";
            this.修改期初应收额ToolStripMenuItem.Name = "修改期初应收额ToolStripMenuItem";
            this.修改期初应收额ToolStripMenuItem.Click += new System.EventHandler(this.修改期初应收额ToolStripMenuItem_Click);
            // 
            // 修改期初预收额ToolStripMenuItem
            // 
            this.修改期初预收额ToolStripMenuItem.Text = "修改期初预收额";
            this.修改期初预收额ToolStripMenuItem.Name = "修改期初预收额ToolStripMenuItem";
            this.修改期初预收额ToolStripMenuItem.Click += new System.EventHandler(this.修改期初预收额ToolStripMenuItem_Click);
            // 
            // 默认顾客设置ToolStripMenuItem
            // 
            this.默认顾客设置ToolStripMenuItem.Text = "默认顾客设置";
            this.默认顾客设置ToolStripMenuItem.Name = "默认顾客设置ToolStripMenuItem";
            this.默认顾客设置ToolStripMenuItem.Click += new System.EventHandler(this.默认顾客设置ToolStripMenuItem_Click);
            // 
            // 界面所有顾客ToolStripMenuItem
            // 
            this.界面所有顾客ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设定顾客类型ToolStripMenuItem,
            this.设定分类树分类ToolStripMenuItem,
            this.默认付款方式ToolStripMenuItem,
            this.默认业务员ToolStripMenuItem});
            this.界面所有顾客ToolStripMenuItem.Text = "界面所有顾客";
            this.界面所有顾客ToolStripMenuItem.Name = "界面所有顾客ToolStripMenuItem";
            // 
            // 设定顾客类型ToolStripMenuItem
            // 
            this.设定顾客类型ToolStripMenuItem.Text = "设定顾客类型";
            this.设定顾客类型ToolStripMenuItem.Name = "设定顾客类型ToolStripMenuItem";
            this.设定顾客类型ToolStripMenuItem.Click += new System.EventHandler(this.设定顾客类型ToolStripMenuItem_Click);
            // 
            // 设定分类树分类ToolStripMenuItem
            // 
            this.设定分类树分类ToolStripMenuItem.Text = "设定分类树分类";
            this.设定分类树分类ToolStripMenuItem.Name = "设定分类树分类ToolStripMenuItem";
            this.设定分类树分类ToolStripMenuItem.Click += new System.EventHandler(this.设定分类树分类ToolStripMenuItem_Click);
            // 
            // 默认付款方式ToolStripMenuItem
            // 
            this.默认付款方式ToolStripMenuItem.Text = "默认付款方式";
            this.默认付款方式ToolStripMenuItem.Name = "默认付款方式ToolStripMenuItem";
            this.默认付款方式ToolStripMenuItem.Click += new System.EventHandler(this.默认付款方式ToolStripMenuItem_Click);
            // 
            // 默认业务员ToolStripMenuItem
            // 
            this.默认业务员ToolStripMenuItem.Text = "默认业务员";
            this.默认业务员ToolStripMenuItem.Name = "默认业务员ToolStripMenuItem";
            this.默认业务员ToolStripMenuItem.Click += new System.EventHandler(this.默认业务员ToolStripMenuItem_Click);
            // 
            // 临近生日提醒ToolStripMenuItem
            // 
            this.临近生日提醒ToolStripMenuItem.Text = "临近生日提醒";
            this.临近生日提醒ToolStripMenuItem.Name = "临近生日提醒ToolStripMenuItem";
            this.临近生日提醒ToolStripMenuItem.Click += new System.EventHandler(this.临近生日提醒ToolStripMenuItem_Click);
            // 
            // ci_前100名
            // 
            this.ci_前100名.Text = "前100名";
            // 
            // ci_前1000名
            // 
            this.ci_前1000名.Text = "前1000名";
            // 
            // ci_全部显示
            // 
            this.ci_全部显示.Text = "全部显示";
            // 
            // Frm_Customer
            // 
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_Customer";
            this.Text = "顾客资料";
            this.lb_Caption.Text = "顾客资料";
            this.Load += new System.EventHandler(this.FrmQ_Customer_Load);
            this.Shown += new System.EventHandler(this.Frm_Customer_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.cms_右击菜单.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
