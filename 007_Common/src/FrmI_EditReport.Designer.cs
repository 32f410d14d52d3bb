namespace Common
{
    partial class FrmI_EditReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmI_EditReport));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anotherSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repeatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plasterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.autoResizetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildFieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildColumnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.objectLookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.layoutWindowLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutWindowRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.commonViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.chineseInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.databaseQueryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fieldCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnTitleLayoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印机设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.StaticBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fieldBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richtextBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shapeBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsubReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.pageHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.gourpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.formatMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.alignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignCenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.alignTopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignMiddleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignBottomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.alignGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameWidthMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameHightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameBothMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.lSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lSpaceEquallyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.lSpaceIncraseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceEquallyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceIncreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.axGRDesigner = new AxgrdesLib.AxGRDesigner();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGRDesigner)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.reportMenu,
            this.insertMenu,
            this.formatMenu,
            this.HelpMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(556, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenuItem,
            this.openMenuItem,
            this.saveMenuItem,
            this.anotherSaveMenuItem,
            this.toolStripSeparator1,
            this.exitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(58, 21);
            this.fileMenu.Text = "文件";
            // 
            // newMenuItem
            // 
            this.newMenuItem.Name = "newMenuItem";
            this.newMenuItem.Size = new System.Drawing.Size(128, 22);
            this.newMenuItem.Text = "新建";
            this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Size = new System.Drawing.Size(128, 22);
            this.openMenuItem.Text = "打开";
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.Size = new System.Drawing.Size(128, 22);
            this.saveMenuItem.Text = "保存";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // anotherSaveMenuItem
            // 
            this.anotherSaveMenuItem.Name = "anotherSaveMenuItem";
            this.anotherSaveMenuItem.Size = new System.Drawing.Size(128, 22);
            this.anotherSaveMenuItem.Text = "另存为";
            this.anotherSaveMenuItem.Click += new System.EventHandler(this.anotherSaveMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(125, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(128, 22);
            this.exitMenuItem.Text = "退出";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // editMenu
            // 
            this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelMenuItem,
            this.repeatMenuItem,
            this.toolStripSeparator2,
            this.cutMenuItem,
            this.copyMenuItem,
            this.plasterMenuItem,
            this.deleteMenuItem,
            this.selectAllMenuItem,
            this.toolStripSeparator3,
            this.autoResizetMenuItem,
            this.buildFieldMenuItem,
            this.buildColumnMenuItem});
            this.editMenu.Name = "editMenu";
            this.editMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.editMenu.Size = new System.Drawing.Size(59, 21);
            this.editMenu.Text = "编辑";
            // 
            // cancelMenuItem
            // 
            this.cancelMenuItem.Name = "cancelMenuItem";
            this.cancelMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.cancelMenuItem.Size = new System.Drawing.Size(186, 22);
            this.cancelMenuItem.Text = "取消";
            this.cancelMenuItem.Click += new System.EventHandler(this.cancelMenuItem_Click);
            // 
            // repeatMenuItem
            // 
            this.repeatMenuItem.Name = "repeatMenuItem";
            this.repeatMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.repeatMenuItem.Size = new System.Drawing.Size(186, 22);
            this.repeatMenuItem.Text = "重复";
            this.repeatMenuItem.Click += new System.EventHandler(this.repeatMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Name = "cutMenuItem";
            this.cutMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutMenuItem.Size = new System.Drawing.Size(186, 22);
            this.cutMenuItem.Text = "剪切";
            this.cutMenuItem.Click += new System.EventHandler(this.cutMenuItem_Click);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyMenuItem.Size = new System.Drawing.Size(186, 22);
            this.copyMenuItem.Text = "复制";
            this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
            // 
            // plasterMenuItem
            // 
            this.plasterMenuItem.Name = "plasterMenuItem";
            this.plasterMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.plasterMenuItem.Size = new System.Drawing.Size(186, 22);
            this.plasterMenuItem.Text = "粘贴";
            this.plasterMenuItem.Click += new System.EventHandler(this.plasterMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteMenuItem.Size = new System.Drawing.Size(186, 22);
            this.deleteMenuItem.Text = "删除";
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
            // 
            // selectAllMenuItem
            // 
            this.selectAllMenuItem.Name = "selectAllMenuItem";
            this.selectAllMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllMenuItem.Size = new System.Drawing.Size(186, 22);
            this.selectAllMenuItem.Text = "选中所有";
            this.selectAllMenuItem.Click += new System.EventHandler(this.selectAllMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // autoResizetMenuItem
            // 
            this.autoResizetMenuItem.Name = "autoResizetMenuItem";
            this.autoResizetMenuItem.Size = new System.Drawing.Size(186, 22);
            this.autoResizetMenuItem.Text = "自动调整";
            this.autoResizetMenuItem.Click += new System.EventHandler(this.autoResizetMenuItem_Click);
            // 
            // buildFieldMenuItem
            // 
            this.buildFieldMenuItem.Name = "buildFieldMenuItem";
            this.buildFieldMenuItem.Size = new System.Drawing.Size(186, 22);
            this.buildFieldMenuItem.Text = "构建字段";
            this.buildFieldMenuItem.Click += new System.EventHandler(this.buildFieldMenuItem_Click);
            // 
            // buildColumnMenuItem
            // 
            this.buildColumnMenuItem.Name = "buildColumnMenuItem";
            this.buildColumnMenuItem.Size = new System.Drawing.Size(186, 22);
            this.buildColumnMenuItem.Text = "构建列";
            this.buildColumnMenuItem.Click += new System.EventHandler(this.buildColumnMenuItem_Click);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarMenuItem,
            this.statusMenuItem,
            this.toolStripSeparator4,
            this.objectLookMenuItem,
            this.propertyEditMenuItem,
            this.toolStripSeparator5,
            this.layoutWindowLeftMenuItem,
            this.layoutWindowRightMenuItem,
            this.toolStripSeparator6,
            this.commonViewMenuItem,
            this.pageViewMenuItem,
            this.toolStripSeparator7,
            this.chineseInterfaceMenuItem,
            this.englishInterfaceMenuItem});
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(60, 21);
            this.viewMenu.Text = "视图";
            // 
            // toolbarMenuItem
            // 
            this.toolbarMenuItem.Checked = true;
            this.toolbarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolbarMenuItem.Name = "toolbarMenuItem";
            this.toolbarMenuItem.Size = new System.Drawing.Size(188, 22);
            this.toolbarMenuItem.Text = "工具栏";
            this.toolbarMenuItem.Click += new System.EventHandler(this.toolbarMenuItem_Click);
            // 
            // statusMenuItem
            // 
            this.statusMenuItem.Name = "statusMenuItem";
            this.statusMenuItem.Size = new System.Drawing.Size(188, 22);
            this.statusMenuItem.Text = "状态栏";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(185, 6);
            // 
            // objectLookMenuItem
            // 
            this.objectLookMenuItem.Checked = true;
            this.objectLookMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.objectLookMenuItem.Name = "objectLookMenuItem";
            this.objectLookMenuItem.Size = new System.Drawing.Size(188, 22);
            this.objectLookMenuItem.Text = "对象查看区";
            this.objectLookMenuItem.Click += new System.EventHandler(this.objectLookMenuItem_Click);
            // 
            // propertyEditMenuItem
            // 
            this.propertyEditMenuItem.Checked = true;
            this.propertyEditMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.propertyEditMenuItem.Name = "propertyEditMenuItem";
            this.propertyEditMenuItem.Size = new System.Drawing.Size(188, 22);
            this.propertyEditMenuItem.Text = "属性编辑器";
            this.propertyEditMenuItem.Click += new System.EventHandler(this.propertyEditMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
            // 
            // layoutWindowLeftMenuItem
            // 
            this.layoutWindowLeftMenuItem.Name = "layoutWindowLeftMenuItem";
            this.layoutWindowLeftMenuItem.Size = new System.Drawing.Size(188, 22);
            this.layoutWindowLeftMenuItem.Text = "左侧窗口布局";
            this.layoutWindowLeftMenuItem.Click += new System.EventHandler(this.layoutWindowLeftMenuItem_Click);
            // 
            // layoutWindowRightMenuItem
            // 
            this.layoutWindowRightMenuItem.Name = "layoutWindowRightMenuItem";
            this.layoutWindowRightMenuItem.Size = new System.Drawing.Size(188, 22);
            this.layoutWindowRightMenuItem.Text = "右侧窗口布局";
            this.layoutWindowRightMenuItem.Click += new System.EventHandler(this.layoutWindowRightMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(185, 6);
            // 
            // commonViewMenuItem
            // 
            this.commonViewMenuItem.Name = "commonViewMenuItem";
            this.commonViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.commonViewMenuItem.Size = new System.Drawing.Size(188, 22);
            this.commonViewMenuItem.Text = "普通视图";
            this.commonViewMenuItem.Click += new System.EventHandler(this.commonViewMenuItem_Click);
            // 
            // pageViewMenuItem
            // 
            this.pageViewMenuItem.Name = "pageViewMenuItem";
            this.pageViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.pageViewMenuItem.Size = new System.Drawing.Size(188, 22);
            this.pageViewMenuItem.Text = "页面视图";
            this.pageViewMenuItem.Click += new System.EventHandler(this.pageViewMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(185, 6);
            // 
            // chineseInterfaceMenuItem
            // 
            this.chineseInterfaceMenuItem.Name = "chineseInterfaceMenuItem";
            this.chineseInterfaceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.chineseInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
            this.chineseInterfaceMenuItem.Text = "中文界面";
            this.chineseInterfaceMenuItem.Click += new System.EventHandler(this.chineseInterfaceMenuItem_Click);
            // 
            // englishInterfaceMenuItem
            // 
            this.englishInterfaceMenuItem.Name = "englishInterfaceMenuItem";
            this.englishInterfaceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.englishInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
            this.englishInterfaceMenuItem.Text = "英文界面";
            this.englishInterfaceMenuItem.Click += new System.EventHandler(this.englishInterfaceMenuItem_Click);
            // 
            // reportMenu
            // 
            this.reportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSetMenuItem,
            this.parameterCollectionMenuItem,
            this.toolStripSeparator8,
            this.databaseQueryMenuItem,
            this.fieldCollectionMenuItem,
            this.groupCollectionMenuItem,
            this.columnCollectionMenuItem,
            this.columnTitleLayoutMenuItem,
            this.打印机设置ToolStripMenuItem});
            this.reportMenu.Name = "reportMenu";
            this.reportMenu.Size = new System.Drawing.Size(60, 21);
            this.reportMenu.Text = "报表";
            // 
            // pageSetMenuItem
            // 
            this.pageSetMenuItem.Name = "pageSetMenuItem";
            this.pageSetMenuItem.Size = new System.Drawing.Size(163, 22);
            this.pageSetMenuItem.Text = "页面设置";
            this.pageSetMenuItem.Click += new System.EventHandler(this.pageSetMenuItem_Click);
            // 
            // parameterCollectionMenuItem
            // 
            this.parameterCollectionMenuItem.Name = "parameterCollectionMenuItem";
            this.parameterCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            this.parameterCollectionMenuItem.Text = "参数管理";
            this.parameterCollectionMenuItem.Click += new System.EventHandler(this.parameterCollectionMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(160, 6);
            // 
            // databaseQueryMenuItem
            // 
            this.databaseQueryMenuItem.Name = "databaseQueryMenuItem";
            this.databaseQueryMenuItem.Size = new System.Drawing.Size(163, 22);
            this.databaseQueryMenuItem.Text = "数据库查询";
            this.databaseQueryMenuItem.Click += new System.EventHandler(this.databaseQueryMenuItem_Click);
            // 
            // fieldCollectionMenuItem
            // 
            this.fieldCollectionMenuItem.Name = "fieldCollectionMenuItem";
            this.fieldCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fieldCollectionMenuItem.Text = "字段集管理";
            this.fieldCollectionMenuItem.Click += new System.EventHandler(this.fieldCollectionMenuItem_Click);
            // 
            // groupCollectionMenuItem
            // 
            this.groupCollectionMenuItem.Name = "groupCollectionMenuItem";
            this.groupCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            this.groupCollectionMenuItem.Text = "分组管理";
            this.groupCollectionMenuItem.Click += new System.EventHandler(this.groupCollectionMenuItem_Click);
            // 
            // columnCollectionMenuItem
            // 
            this.columnCollectionMenuItem.Name = "columnCollectionMenuItem";
            this.columnCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
            this.columnCollectionMenuItem.Text = "列集合管理";
            this.columnCollectionMenuItem.Click += new System.EventHandler(this.columnCollectionMenuItem_Click);
            // 
            // columnTitleLayoutMenuItem
            // 
            this.columnTitleLayoutMenuItem.Name = "columnTitleLayoutMenuItem";
            this.columnTitleLayoutMenuItem.Size = new System.Drawing.Size(163, 22);
            this.columnTitleLayoutMenuItem.Text = "列标题布局";
            this.columnTitleLayoutMenuItem.Click += new System.EventHandler(this.columnTitleLayoutMenuItem_Click);
            // 
            // 打印机设置ToolStripMenuItem
            // 
            this.打印机设置ToolStripMenuItem.Name = "打印机设置ToolStripMenuItem";
            this.打印机设置ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.打印机设置ToolStripMenuItem.Text = "打印机设置";
            this.打印机设置ToolStripMenuItem.Click += new System.EventHandler(this.打印机设置ToolStripMenuItem_Click);
            // 
            // insertMenu
            // 
            this.insertMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StaticBoxMenuItem,
            this.memoBoxMenuItem,
            this.fieldBoxMenuItem,
            this.summaryBoxMenuItem,
            this.systemBoxMenuItem,
            this.richtextBoxMenuItem,
            this.shapeBoxMenuItem,
            this.lineMenuItem,
            this.pictureBoxMenuItem,
            this.chartMenuItem,
            this.bsubReportMenuItem,
            this.toolStripSeparator9,
            this.pageHeaderMenuItem,
            this.pageFooterMenuItem,
            this.reportHeaderMenuItem,
            this.reportFooterMenuItem,
            this.detailGridMenuItem,
            this.toolStripSeparator10,
            this.gourpMenuItem,
            this.columnMenuItem,
            this.FieldMenuItem,
            this.parameterMenuItem1});
            this.insertMenu.Name = "insertMenu";
            this.insertMenu.Size = new System.Drawing.Size(56, 21);
            this.insertMenu.Text = "插入";
            // 
            // StaticBoxMenuItem
            // 
            this.StaticBoxMenuItem.Name = "StaticBoxMenuItem";
            this.StaticBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.StaticBoxMenuItem.Text = "静态框";
            this.StaticBoxMenuItem.Click += new System.EventHandler(this.StaticBoxMenuItem_Click);
            // 
            // memoBoxMenuItem
            // 
            this.memoBoxMenuItem.Name = "memoBoxMenuItem";
            this.memoBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.memoBoxMenuItem.Text = "备注对象";
            this.memoBoxMenuItem.Click += new System.EventHandler(this.memoBoxMenuItem_Click);
            // 
            // fieldBoxMenuItem
            // 
            this.fieldBoxMenuItem.Name = "fieldBoxMenuItem";
            this.fieldBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fieldBoxMenuItem.Text = "字段对象";
            this.fieldBoxMenuItem.Click += new System.EventHandler(this.fieldBoxMenuItem_Click);
            // 
            // summaryBoxMenuItem
            // 
            this.summaryBoxMenuItem.Name = "summaryBoxMenuItem";
            this.summaryBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.summaryBoxMenuItem.Text = "统计对象";
            this.summaryBoxMenuItem.Click += new System.EventHandler(this.summaryBoxMenuItem_Click);
            // 
            // systemBoxMenuItem
            // 
            this.systemBoxMenuItem.Name = "systemBoxMenuItem";
            this.systemBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.systemBoxMenuItem.Text = "系统对象";
            this.systemBoxMenuItem.Click += new System.EventHandler(this.systemBoxMenuItem_Click);
            // 
            // richtextBoxMenuItem
            // 
            this.richtextBoxMenuItem.Name = "richtextBoxMenuItem";
            this.richtextBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.richtextBoxMenuItem.Text = "文本框对象";
            this.richtextBoxMenuItem.Click += new System.EventHandler(this.richtextBoxMenuItem_Click);
            // 
            // shapeBoxMenuItem
            // 
            this.shapeBoxMenuItem.Name = "shapeBoxMenuItem";
            this.shapeBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.shapeBoxMenuItem.Text = "图形对象";
            this.shapeBoxMenuItem.Click += new System.EventHandler(this.shapeBoxMenuItem_Click);
            // 
            // lineMenuItem
            // 
            this.lineMenuItem.Name = "lineMenuItem";
            this.lineMenuItem.Size = new System.Drawing.Size(152, 22);
            this.lineMenuItem.Text = "线图对象";
            this.lineMenuItem.Click += new System.EventHandler(this.lineMenuItem_Click);
            // 
            // pictureBoxMenuItem
            // 
            this.pictureBoxMenuItem.Name = "pictureBoxMenuItem";
            this.pictureBoxMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pictureBoxMenuItem.Text = "图片对象";
            this.pictureBoxMenuItem.Click += new System.EventHandler(this.pictureBoxMenuItem_Click);
            // 
            // chartMenuItem
            // 
            this.chartMenuItem.Name = "chartMenuItem";
            this.chartMenuItem.Size = new System.Drawing.Size(152, 22);
            this.chartMenuItem.Text = "图表对象";
            // 
            // bsubReportMenuItem
            // 
            this.bsubReportMenuItem.Name = "bsubReportMenuItem";
            this.bsubReportMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bsubReportMenuItem.Text = "子报表对象";
            this.bsubReportMenuItem.Click += new System.EventHandler(this.bsubReportMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(149, 6);
            // 
            // pageHeaderMenuItem
            // 
            this.pageHeaderMenuItem.Name = "pageHeaderMenuItem";
            this.pageHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pageHeaderMenuItem.Text = "页眉带";
            this.pageHeaderMenuItem.Click += new System.EventHandler(this.pageHeaderMenuItem_Click);
            // 
            // pageFooterMenuItem
            // 
            this.pageFooterMenuItem.Name = "pageFooterMenuItem";
            this.pageFooterMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pageFooterMenuItem.Text = "页脚带";
            this.pageFooterMenuItem.Click += new System.EventHandler(this.pageFooterMenuItem_Click);
            // 
            // reportHeaderMenuItem
            // 
            this.reportHeaderMenuItem.Name = "reportHeaderMenuItem";
            this.reportHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
            this.reportHeaderMenuItem.Text = "报表标题带";
            this.reportHeaderMenuItem.Click += new System.EventHandler(this.reportHeaderMenuItem_Click);
            // 
            // reportFooterMenuItem
            // 
            this.reportFooterMenuItem.Name = "reportFooterMenuItem";
            this.reportFooterMenuItem.Size = new System.Drawing.Size(152, 22);
            this.reportFooterMenuItem.Text = "报表注释带";
            this.reportFooterMenuItem.Click += new System.EventHandler(this.reportFooterMenuItem_Click);
            // 
            // detailGridMenuItem
            // 
            this.detailGridMenuItem.Name = "detailGridMenuItem";
            this.detailGridMenuItem.Size = new System.Drawing.Size(152, 22);
            this.detailGridMenuItem.Text = "明细网格";
            this.detailGridMenuItem.Click += new System.EventHandler(this.detailGridMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(149, 6);
            // 
            // gourpMenuItem
            // 
            this.gourpMenuItem.Name = "gourpMenuItem";
            this.gourpMenuItem.Size = new System.Drawing.Size(152, 22);
            this.gourpMenuItem.Text = "分组带";
            this.gourpMenuItem.Click += new System.EventHandler(this.gourpMenuItem_Click);
            // 
            // columnMenuItem
            // 
            this.columnMenuItem.Name = "columnMenuItem";
            this.columnMenuItem.Size = new System.Drawing.Size(152, 22);
            this.columnMenuItem.Text = "列";
            this.columnMenuItem.Click += new System.EventHandler(this.columnMenuItem_Click);
            // 
            // FieldMenuItem
            // 
            this.FieldMenuItem.Name = "FieldMenuItem";
            this.FieldMenuItem.Size = new System.Drawing.Size(152, 22);
            this.FieldMenuItem.Text = "字段带";
            this.FieldMenuItem.Click += new System.EventHandler(this.FieldMenuItem_Click);
            // 
            // parameterMenuItem1
            // 
            this.parameterMenuItem1.Name = "parameterMenuItem1";
            this.parameterMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.parameterMenuItem1.Text = "参数带";
            this.parameterMenuItem1.Click += new System.EventHandler(this.parameterMenuItem1_Click);
            // 
            // formatMenu
            // 
            this.formatMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignMenuItem,
            this.sameSizeMenuItem,
            this.toolStripSeparator13,
            this.lSpaceMenuItem,
            this.vSpaceMenuItem,
            this.toolStripSeparator14,
            this.bringToFrontMenu,
            this.sendToBackMenuItem});
            this.formatMenu.Name = "formatMenu";
            this.formatMenu.Size = new System.Drawing.Size(58, 21);
            this.formatMenu.Text = "格式";
            // 
            // alignMenuItem
            // 
            this.alignMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignLeftMenuItem,
            this.alignCenterMenuItem,
            this.alignRightMenuItem,
            this.toolStripSeparator12,
            this.alignTopMenuItem,
            this.alignMiddleMenuItem,
            this.alignBottomMenuItem,
            this.toolStripSeparator11,
            this.alignGridMenuItem});
            this.alignMenuItem.Name = "alignMenuItem";
            this.alignMenuItem.Size = new System.Drawing.Size(151, 22);
            this.alignMenuItem.Text = "对齐";
            // 
            // alignLeftMenuItem
            // 
            this.alignLeftMenuItem.Name = "alignLeftMenuItem";
            this.alignLeftMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignLeftMenuItem.Text = "左对齐";
            this.alignLeftMenuItem.Click += new System.EventHandler(this.alignLeftMenuItem_Click);
            // 
            // alignCenterMenuItem
            // 
            this.alignCenterMenuItem.Name = "alignCenterMenuItem";
            this.alignCenterMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignCenterMenuItem.Text = "居中";
            this.alignCenterMenuItem.Click += new System.EventHandler(this.alignCenterMenuItem_Click);
            // 
            // alignRightMenuItem
            // 
            this.alignRightMenuItem.Name = "alignRightMenuItem";
            this.alignRightMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignRightMenuItem.Text = "右对齐";
            this.alignRightMenuItem.Click += new System.EventHandler(this.alignRightMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(162, 6);
            // 
            // alignTopMenuItem
            // 
            this.alignTopMenuItem.Name = "alignTopMenuItem";
            this.alignTopMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignTopMenuItem.Text = "顶部对齐";
            this.alignTopMenuItem.Click += new System.EventHandler(this.alignTopMenuItem_Click);
            // 
            // alignMiddleMenuItem
            // 
            this.alignMiddleMenuItem.Name = "alignMiddleMenuItem";
            this.alignMiddleMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignMiddleMenuItem.Text = "中部对齐";
            this.alignMiddleMenuItem.Click += new System.EventHandler(this.alignMiddleMenuItem_Click);
            // 
            // alignBottomMenuItem
            // 
            this.alignBottomMenuItem.Name = "alignBottomMenuItem";
            this.alignBottomMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignBottomMenuItem.Text = "底部对齐";
            this.alignBottomMenuItem.Click += new System.EventHandler(this.alignBottomMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(162, 6);
            // 
            // alignGridMenuItem
            // 
            this.alignGridMenuItem.Name = "alignGridMenuItem";
            this.alignGridMenuItem.Size = new System.Drawing.Size(165, 22);
            this.alignGridMenuItem.Text = "对齐网格";
            this.alignGridMenuItem.Click += new System.EventHandler(this.alignGridMenuItem_Click);
            // 
            // sameSizeMenuItem
            // 
            this.sameSizeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sameWidthMenuItem,
            this.sameHightMenuItem,
            this.sameBothMenuItem,
            this.sameGridMenuItem});
            this.sameSizeMenuItem.Name = "sameSizeMenuItem";
            this.sameSizeMenuItem.Size = new System.Drawing.Size(151, 22);
            this.sameSizeMenuItem.Text = "相同尺寸";
            // 
            // sameWidthMenuItem
            // 
            this.sameWidthMenuItem.Name = "sameWidthMenuItem";
            this.sameWidthMenuItem.Size = new System.Drawing.Size(177, 22);
            this.sameWidthMenuItem.Text = "相同宽度";
            this.sameWidthMenuItem.Click += new System.EventHandler(this.sameWidthMenuItem_Click);
            // 
            // sameHightMenuItem
            // 
            this.sameHightMenuItem.Name = "sameHightMenuItem";
            this.sameHightMenuItem.Size = new System.Drawing.Size(177, 22);
            this.sameHightMenuItem.Text = "相同高度";
            this.sameHightMenuItem.Click += new System.EventHandler(this.sameHightMenuItem_Click);
            // 
            // sameBothMenuItem
            // 
            this.sameBothMenuItem.Name = "sameBothMenuItem";
            this.sameBothMenuItem.Size = new System.Drawing.Size(177, 22);
            this.sameBothMenuItem.Text = "相同大小";
            this.sameBothMenuItem.Click += new System.EventHandler(this.sameBothMenuItem_Click);
            // 
            // sameGridMenuItem
            // 
            this.sameGridMenuItem.Name = "sameGridMenuItem";
            this.sameGridMenuItem.Size = new System.Drawing.Size(177, 22);
            this.sameGridMenuItem.Text = "相同网格";
            this.sameGridMenuItem.Click += new System.EventHandler(this.sameGridMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(148, 6);
            // 
            // lSpaceMenuItem
            // 
            this.lSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lSpaceEquallyMenu,
            this.lSpaceIncraseMenuItem,
            this.lSpaceDecreaseMenuItem,
            this.lSpaceRemoveMenuItem});
            this.lSpaceMenuItem.Name = "lSpaceMenuItem";
            this.lSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
            this.lSpaceMenuItem.Text = "水平间距";
            // 
            // lSpaceEquallyMenu
            // 
            this.lSpaceEquallyMenu.Name = "lSpaceEquallyMenu";
            this.lSpaceEquallyMenu.Size = new System.Drawing.Size(139, 22);
            this.lSpaceEquallyMenu.Text = "平均";
            this.lSpaceEquallyMenu.Click += new System.EventHandler(this.lSpaceEquallyMenu_Click);
            // 
            // lSpaceIncraseMenuItem
            // 
            this.lSpaceIncraseMenuItem.Name = "lSpaceIncraseMenuItem";
            this.lSpaceIncraseMenuItem.Size = new System.Drawing.Size(139, 22);
            this.lSpaceIncraseMenuItem.Text = "增加";
            this.lSpaceIncraseMenuItem.Click += new System.EventHandler(this.lSpaceIncraseMenuItem_Click);
            // 
            // lSpaceDecreaseMenuItem
            // 
            this.lSpaceDecreaseMenuItem.Name = "lSpaceDecreaseMenuItem";
            this.lSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
            this.lSpaceDecreaseMenuItem.Text = "减少";
            this.lSpaceDecreaseMenuItem.Click += new System.EventHandler(this.lSpaceDecreaseMenuItem_Click);
            // 
            // lSpaceRemoveMenuItem
            // 
            this.lSpaceRemoveMenuItem.Name = "lSpaceRemoveMenuItem";
            this.lSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
            this.lSpaceRemoveMenuItem.Text = "去除";
            this.lSpaceRemoveMenuItem.Click += new System.EventHandler(this.lSpaceRemoveMenuItem_Click);
            // 
            // vSpaceMenuItem
            // 
            this.vSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vSpaceEquallyMenuItem,
            this.vSpaceIncreaseMenuItem,
            this.vSpaceDecreaseMenuItem,
            this.vSpaceRemoveMenuItem});
            this.vSpaceMenuItem.Name = "vSpaceMenuItem";
            this.vSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
            this.vSpaceMenuItem.Text = "垂直间距";
            // 
            // vSpaceEquallyMenuItem
            // 
            this.vSpaceEquallyMenuItem.Name = "vSpaceEquallyMenuItem";
            this.vSpaceEquallyMenuItem.Size = new System.Drawing.Size(139, 22);
            this.vSpaceEquallyMenuItem.Text = "平均";
            this.vSpaceEquallyMenuItem.Click += new System.EventHandler(this.vSpaceEquallyMenuItem_Click);
            // 
            // vSpaceIncreaseMenuItem
            // 
            this.vSpaceIncreaseMenuItem.Name = "vSpaceIncreaseMenuItem";
            this.vSpaceIncreaseMenuItem.Size = new System.Drawing.Size(139, 22);
            this.vSpaceIncreaseMenuItem.Text = "增加";
            this.vSpaceIncreaseMenuItem.Click += new System.EventHandler(this.vSpaceIncreaseMenuItem_Click);
            // 
            // vSpaceDecreaseMenuItem
            // 
            this.vSpaceDecreaseMenuItem.Name = "vSpaceDecreaseMenuItem";
            this.vSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
            this.vSpaceDecreaseMenuItem.Text = "减少";
            this.vSpaceDecreaseMenuItem.Click += new System.EventHandler(this.vSpaceDecreaseMenuItem_Click);
            // 
            // vSpaceRemoveMenuItem
            // 
            this.vSpaceRemoveMenuItem.Name = "vSpaceRemoveMenuItem";
            this.vSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
            this.vSpaceRemoveMenuItem.Text = "去除";
            this.vSpaceRemoveMenuItem.Click += new System.EventHandler(this.vSpaceRemoveMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(148, 6);
            // 
            // bringToFrontMenu
            // 
            this.bringToFrontMenu.Name = "bringToFrontMenu";
            this.bringToFrontMenu.Size = new System.Drawing.Size(151, 22);
            this.bringToFrontMenu.Text = "元素置前";
            this.bringToFrontMenu.Click += new System.EventHandler(this.bringToFrontMenu_Click);
            // 
            // sendToBackMenuItem
            // 
            this.sendToBackMenuItem.Name = "sendToBackMenuItem";
            this.sendToBackMenuItem.Size = new System.Drawing.Size(151, 22);
            this.sendToBackMenuItem.Text = "元素置后";
            this.sendToBackMenuItem.Click += new System.EventHandler(this.sendToBackMenuItem_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new System.Drawing.Size(61, 21);
            this.HelpMenu.Text = "帮助";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // axGRDesigner
            // 
            this.axGRDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axGRDesigner.Enabled = true;
            this.axGRDesigner.Location = new System.Drawing.Point(0, 25);
            this.axGRDesigner.Name = "axGRDesigner";
            this.axGRDesigner.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGRDesigner.OcxState")));
            this.axGRDesigner.Size = new System.Drawing.Size(556, 393);
            this.axGRDesigner.TabIndex = 1;
            // 
            // FrmI_EditReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 418);
            this.Controls.Add(this.axGRDesigner);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimizeBox = false;
            this.Name = "FrmI_EditReport";
            this.Text = "报表设计器";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmI_EditReport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmI_EditReport_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGRDesigner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem editMenu;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem reportMenu;
        private System.Windows.Forms.ToolStripMenuItem insertMenu;
        private System.Windows.Forms.ToolStripMenuItem formatMenu;
        private System.Windows.Forms.ToolStripMenuItem newMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anotherSaveMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repeatMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plasterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem autoResizetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildFieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildColumnMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolbarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem objectLookMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertyEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowRightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commonViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseInterfaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishInterfaceMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem pageSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseQueryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnTitleLayoutMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem StaticBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem summaryBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem richtextBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shapeBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pictureBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chartMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bsubReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gourpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem alignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.ToolStripMenuItem alignCenterMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem alignRightMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem alignTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignMiddleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignBottomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem alignGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameWidthMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameHightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameBothMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameGridMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem lSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceEquallyMenu;
        private System.Windows.Forms.ToolStripMenuItem lSpaceIncraseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceEquallyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceIncreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontMenu;
        private System.Windows.Forms.ToolStripMenuItem sendToBackMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private AxgrdesLib.AxGRDesigner axGRDesigner;
        private System.Windows.Forms.ToolStripMenuItem 打印机设置ToolStripMenuItem;
    }
}
