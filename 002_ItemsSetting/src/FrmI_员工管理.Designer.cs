namespace ItemsSetting
{
    partial class FrmI_员工管理
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.DotNetBar.PanelEx panel_按钮栏;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.ListView lstv_员工;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX bt_新增;
        private DevComponents.DotNetBar.ButtonX bt_复制新增;
        private DevComponents.DotNetBar.ButtonX bt_修改;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.RadioButton rb_库管员;
        private System.Windows.Forms.RadioButton rb_业务员;
        private System.Windows.Forms.RadioButton rb_采购员;
        private System.Windows.Forms.RadioButton rb_All;
        private System.Windows.Forms.DataGridViewTextBoxColumn 员工ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 性别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 职务;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 住址;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 采购管理权;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 销售管理权;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 库存管理权;
        private System.Windows.Forms.DataGridViewTextBoxColumn 身份证号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出生日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Stays false until FrmI_员工管理_Load has applied the saved view. Until then the list and
        /// grid fills return at once, so a radio CheckedChanged raised earlier loads nothing.
        /// </summary>
        private bool _IsInitOk;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private DevComponents.DotNetBar.ButtonX bt_删除;
        private DevComponents.DotNetBar.ButtonX btn_打开;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.rb_All = new System.Windows.Forms.RadioButton();
            this.rb_采购员 = new System.Windows.Forms.RadioButton();
            this.rb_业务员 = new System.Windows.Forms.RadioButton();
            this.rb_库管员 = new System.Windows.Forms.RadioButton();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem();
            this.lstv_员工 = new System.Windows.Forms.ListView();
            this.panel_按钮栏 = new DevComponents.DotNetBar.PanelEx();
            this.bt_新增 = new DevComponents.DotNetBar.ButtonX();
            this.bt_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.bt_修改 = new DevComponents.DotNetBar.ButtonX();
            this.bt_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.员工ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.职务 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.住址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购管理权 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.销售管理权 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.库存管理权 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.身份证号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出生日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel_按钮栏.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panelEx2);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panel_按钮栏);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Controls.Add(this.dgvToolButton1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Size = new System.Drawing.Size(892, 433);
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.rb_All);
            this.panelEx2.Controls.Add(this.rb_采购员);
            this.panelEx2.Controls.Add(this.rb_业务员);
            this.panelEx2.Controls.Add(this.rb_库管员);
            this.panelEx2.Controls.Add(this.btn_表格);
            this.panelEx2.Controls.Add(this.btn_图形);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Size = new System.Drawing.Size(892, 47);
            // 
            // rb_All
            // 
            this.rb_All.Text = "全部";
            this.rb_All.Name = "rb_All";
            this.rb_All.Location = new System.Drawing.Point(8, 15);
            this.rb_All.Size = new System.Drawing.Size(80, 24);
            this.rb_All.Checked = true;
            this.rb_All.CheckedChanged += new System.EventHandler(this.rb_All_CheckedChanged);
            // 
            // rb_采购员
            // 
            this.rb_采购员.Text = "采购员";
            this.rb_采购员.Name = "rb_采购员";
            this.rb_采购员.Location = new System.Drawing.Point(94, 15);
            this.rb_采购员.Size = new System.Drawing.Size(80, 24);
            this.rb_采购员.CheckedChanged += new System.EventHandler(this.rb_采购员_CheckedChanged);
            // 
            // rb_业务员
            // 
            this.rb_业务员.Text = "业务员";
            this.rb_业务员.Name = "rb_业务员";
            this.rb_业务员.Location = new System.Drawing.Point(180, 15);
            this.rb_业务员.Size = new System.Drawing.Size(80, 24);
            this.rb_业务员.CheckedChanged += new System.EventHandler(this.rb_业务员_CheckedChanged);
            // 
            // rb_库管员
            // 
            this.rb_库管员.Text = "库管员";
            this.rb_库管员.Name = "rb_库管员";
            this.rb_库管员.Location = new System.Drawing.Point(266, 15);
            this.rb_库管员.Size = new System.Drawing.Size(80, 24);
            this.rb_库管员.CheckedChanged += new System.EventHandler(this.rb_库管员_CheckedChanged);
            // 
            // btn_表格
            // 
            this.btn_表格.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_表格.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_表格.Text = "表格";
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Location = new System.Drawing.Point(352, 15);
            this.btn_表格.Size = new System.Drawing.Size(90, 24);
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            // 
            // btn_图形
            // 
            this.btn_图形.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_图形.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_图形.Text = "图形";
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Location = new System.Drawing.Point(448, 15);
            this.btn_图形.Size = new System.Drawing.Size(90, 24);
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Location = new System.Drawing.Point(3, 53);
            this.tabControl1.Size = new System.Drawing.Size(777, 350);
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
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.员工ID,
            this.姓名,
            this.性别,
            this.职务,
            this.提成比例,
            this.联系电话,
            this.住址,
            this.采购管理权,
            this.销售管理权,
            this.库存管理权,
            this.身份证号,
            this.出生日期,
            this.备注});
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lstv_员工);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            // 
            // tabItem_图形
            // 
            this.tabItem_图形.Text = "图形";
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.AttachedControl = this.tabControlPanel2;
            // 
            // lstv_员工
            // 
            this.lstv_员工.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_员工.Name = "lstv_员工";
            this.lstv_员工.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_员工.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] { new System.Windows.Forms.ListViewGroup("男", System.Windows.Forms.HorizontalAlignment.Left), new System.Windows.Forms.ListViewGroup("女", System.Windows.Forms.HorizontalAlignment.Left) });
            this.lstv_员工.LargeImageList = this.imageListMain;
            this.lstv_员工.MultiSelect = false;
            this.lstv_员工.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_员工_MouseDoubleClick);
            // 
            // panel_按钮栏
            // 
            this.panel_按钮栏.Controls.Add(this.bt_新增);
            this.panel_按钮栏.Controls.Add(this.bt_复制新增);
            this.panel_按钮栏.Controls.Add(this.bt_修改);
            this.panel_按钮栏.Controls.Add(this.bt_删除);
            this.panel_按钮栏.Controls.Add(this.btn_打开);
            this.panel_按钮栏.Name = "panel_按钮栏";
            this.panel_按钮栏.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.panel_按钮栏.Location = new System.Drawing.Point(782, 53);
            this.panel_按钮栏.Size = new System.Drawing.Size(108, 350);
            // 
            // bt_新增
            // 
            this.bt_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_新增.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bt_新增.Text = "新增(&N)";
            this.bt_新增.Name = "bt_新增";
            this.bt_新增.Location = new System.Drawing.Point(4, 0);
            this.bt_新增.Size = new System.Drawing.Size(100, 23);
            this.bt_新增.Click += new System.EventHandler(this.bt_新增_Click);
            // 
            // bt_复制新增
            // 
            this.bt_复制新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_复制新增.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bt_复制新增.Text = "复制新增";
            this.bt_复制新增.Name = "bt_复制新增";
            this.bt_复制新增.Location = new System.Drawing.Point(4, 29);
            this.bt_复制新增.Size = new System.Drawing.Size(100, 23);
            this.bt_复制新增.Click += new System.EventHandler(this.bt_复制新增_Click);
            // 
            // bt_修改
            // 
            this.bt_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bt_修改.Text = "修改(&M)";
            this.bt_修改.Name = "bt_修改";
            this.bt_修改.Location = new System.Drawing.Point(4, 58);
            this.bt_修改.Size = new System.Drawing.Size(100, 23);
            this.bt_修改.Click += new System.EventHandler(this.bt_修改_Click);
            // 
            // bt_删除
            // 
            this.bt_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bt_删除.Text = "删除(&D)";
            this.bt_删除.Name = "bt_删除";
            this.bt_删除.Location = new System.Drawing.Point(4, 87);
            this.bt_删除.Size = new System.Drawing.Size(100, 23);
            this.bt_删除.Click += new System.EventHandler(this.bt_删除_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打开.Text = "打开";
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Location = new System.Drawing.Point(4, 116);
            this.btn_打开.Size = new System.Drawing.Size(100, 23);
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "合计：";
            this.label1.Name = "label1";
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label1.Location = new System.Drawing.Point(3, 411);
            this.label1.Size = new System.Drawing.Size(35, 14);
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_合计.Location = new System.Drawing.Point(37, 411);
            this.txt_合计.Size = new System.Drawing.Size(655, 17);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.dgvToolButton1.Location = new System.Drawing.Point(698, 408);
            this.dgvToolButton1.Size = new System.Drawing.Size(90, 24);
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            // 
            // panelEx1
            // 
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.panelEx1.Location = new System.Drawing.Point(3, 405);
            this.panelEx1.Size = new System.Drawing.Size(0, 0);
            // 
            // 员工ID
            // 
            this.员工ID.DataPropertyName = "员工ID";
            this.员工ID.HeaderText = "员工ID";
            this.员工ID.Name = "员工ID";
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            // 
            // 性别
            // 
            this.性别.DataPropertyName = "性别";
            this.性别.HeaderText = "性别";
            this.性别.Name = "性别";
            // 
            // 职务
            // 
            this.职务.DataPropertyName = "职务";
            this.职务.HeaderText = "职务";
            this.职务.Name = "职务";
            // 
            // 提成比例
            // 
            this.提成比例.DataPropertyName = "提成比例";
            this.提成比例.HeaderText = "提成比例";
            this.提成比例.Name = "提成比例";
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            // 
            // 住址
            // 
            this.住址.DataPropertyName = "住址";
            this.住址.HeaderText = "住址";
            this.住址.Name = "住址";
            // 
            // 采购管理权
            // 
            this.采购管理权.DataPropertyName = "采购管理权";
            this.采购管理权.HeaderText = "采购管理权";
            this.采购管理权.Name = "采购管理权";
            // 
            // 销售管理权
            // 
            this.销售管理权.DataPropertyName = "销售管理权";
            this.销售管理权.HeaderText = "销售管理权";
            this.销售管理权.Name = "销售管理权";
            // 
            // 库存管理权
            // 
            this.库存管理权.DataPropertyName = "库存管理权";
            this.库存管理权.HeaderText = "库存管理权";
            this.库存管理权.Name = "库存管理权";
            // 
            // 身份证号
            // 
            this.身份证号.DataPropertyName = "身份证号";
            this.身份证号.HeaderText = "身份证号";
            this.身份证号.Name = "身份证号";
            // 
            // 出生日期
            // 
            this.出生日期.DataPropertyName = "出生日期";
            this.出生日期.HeaderText = "出生日期";
            this.出生日期.Name = "出生日期";
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "姓名";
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
            // FrmI_员工管理
            // 
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmI_员工管理";
            this.Text = "员工管理";
            this.lb_Caption.Text = "员工管理";
            this.Load += new System.EventHandler(this.FrmI_员工管理_Load);
            this.Shown += new System.EventHandler(this.FrmI_员工管理_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel_按钮栏.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
