namespace ItemsSetting
{
    partial class Frm_LoadExcel_顾客资料
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine(this.components);
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.chk_自动添加顾客类型 = new System.Windows.Forms.CheckBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选定价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否允许欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否正式会员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生日 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开户日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.传真 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.lb_合计);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Controls.Add(this.btn_上一步);
            this.panel_Main.Controls.Add(this.btn_下一步);
            this.panel_Main.Controls.Add(this.btn_导入数据);
            this.panel_Main.Size = new System.Drawing.Size(892, 433);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Size = new System.Drawing.Size(886, 393);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.labelX1);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Controls.Add(this.txt_Excel文件路径);
            this.tabControlPanel2.Controls.Add(this.btn_选择Excel文件位置);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.cb_ExcelWorkSheet);
            this.tabControlPanel2.Controls.Add(this.btn_查看模板);
            this.tabControlPanel2.Controls.Add(this.chk_自动添加顾客类型);
            this.tabControlPanel2.Controls.Add(this.labelX4);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            // 
            // tabItem_第一步
            // 
            this.tabItem_第一步.Text = "第一步：选择文件";
            this.tabItem_第一步.Name = "tabItem_第一步";
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panelEx1);
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            // 
            // tabItem_第二步
            // 
            this.tabItem_第二步.Text = "第二步：核对数据";
            this.tabItem_第二步.Name = "tabItem_第二步";
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            // 
            // labelX1
            // 
            this.labelX1.Text = "请先选择Excel文件和工作表，然后点击“下一步”核对要导入的数据。";
            this.labelX1.Name = "labelX1";
            this.labelX1.Location = new System.Drawing.Point(20, 20);
            this.labelX1.Size = new System.Drawing.Size(700, 40);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "Excel文件：";
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(20, 80);
            this.label3.Size = new System.Drawing.Size(90, 14);
            // 
            // txt_Excel文件路径
            // 
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            this.txt_Excel文件路径.Location = new System.Drawing.Point(110, 77);
            this.txt_Excel文件路径.Size = new System.Drawing.Size(460, 21);
            // 
            // btn_选择Excel文件位置
            // 
            this.btn_选择Excel文件位置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择Excel文件位置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择Excel文件位置.Text = "选择文件";
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(580, 75);
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(90, 24);
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "工作表：";
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(20, 120);
            this.label4.Size = new System.Drawing.Size(90, 14);
            // 
            // cb_ExcelWorkSheet
            // 
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(110, 117);
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(200, 23);
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btn_查看模板
            // 
            this.btn_查看模板.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看模板.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Location = new System.Drawing.Point(580, 115);
            this.btn_查看模板.Size = new System.Drawing.Size(90, 24);
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            // 
            // chk_自动添加顾客类型
            // 
            this.chk_自动添加顾客类型.Text = "自动添加顾客类型";
            this.chk_自动添加顾客类型.Name = "chk_自动添加顾客类型";
            this.chk_自动添加顾客类型.Location = new System.Drawing.Point(110, 160);
            this.chk_自动添加顾客类型.Size = new System.Drawing.Size(200, 24);
            // 
            // labelX4
            // 
            this.labelX4.Text = "";
            this.labelX4.Name = "labelX4";
            this.labelX4.Location = new System.Drawing.Point(20, 192);
            this.labelX4.Size = new System.Drawing.Size(700, 24);
            // 
            // panelEx1
            // 
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客名称,
            this.顾客类型,
            this.选定价格,
            this.积分,
            this.期初应收额,
            this.期初预收额,
            this.所属区域,
            this.是否允许欠款,
            this.是否正式会员,
            this.默认业务员,
            this.已停用,
            this.拼音码,
            this.条码,
            this.生日,
            this.开户日期,
            this.证件号码,
            this.联系电话,
            this.顾客地址,
            this.联系人,
            this.传真,
            this.Email,
            this.联系电话2,
            this.QQ,
            this.顾客备注,
            this.分类ID,
            this.顾客分类,
            this.分类编号});
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            // 
            // lb_合计
            // 
            this.lb_合计.AutoSize = true;
            this.lb_合计.Text = "合计：";
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lb_合计.Location = new System.Drawing.Point(6, 406);
            this.lb_合计.Size = new System.Drawing.Size(50, 14);
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_合计.Location = new System.Drawing.Point(56, 406);
            this.txt_合计.Size = new System.Drawing.Size(512, 17);
            // 
            // btn_上一步
            // 
            this.btn_上一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上一步.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_上一步.Location = new System.Drawing.Point(592, 402);
            this.btn_上一步.Size = new System.Drawing.Size(90, 24);
            this.btn_上一步.Enabled = false;
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            // 
            // btn_下一步
            // 
            this.btn_下一步.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下一步.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_下一步.Location = new System.Drawing.Point(688, 402);
            this.btn_下一步.Size = new System.Drawing.Size(90, 24);
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_导入数据.Location = new System.Drawing.Point(784, 402);
            this.btn_导入数据.Size = new System.Drawing.Size(90, 24);
            this.btn_导入数据.Enabled = false;
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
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
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            // 
            // 期初应收额
            // 
            this.期初应收额.DataPropertyName = "期初应收额";
            this.期初应收额.HeaderText = "期初应收额";
            this.期初应收额.Name = "期初应收额";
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
            // 是否允许欠款
            // 
            this.是否允许欠款.DataPropertyName = "是否允许欠款";
            this.是否允许欠款.HeaderText = "是否允许欠款";
            this.是否允许欠款.Name = "是否允许欠款";
            // 
            // 是否正式会员
            // 
            this.是否正式会员.DataPropertyName = "是否正式会员";
            this.是否正式会员.HeaderText = "是否正式会员";
            this.是否正式会员.Name = "是否正式会员";
            // 
            // 默认业务员
            // 
            this.默认业务员.DataPropertyName = "默认业务员";
            this.默认业务员.HeaderText = "默认业务员";
            this.默认业务员.Name = "默认业务员";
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
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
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
            // 联系电话2
            // 
            this.联系电话2.DataPropertyName = "联系电话2";
            this.联系电话2.HeaderText = "联系电话2";
            this.联系电话2.Name = "联系电话2";
            // 
            // QQ
            // 
            this.QQ.DataPropertyName = "QQ";
            this.QQ.HeaderText = "QQ";
            this.QQ.Name = "QQ";
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            // 
            // 分类ID
            // 
            this.分类ID.DataPropertyName = "分类ID";
            this.分类ID.HeaderText = "分类ID";
            this.分类ID.Name = "分类ID";
            // 
            // 顾客分类
            // 
            this.顾客分类.DataPropertyName = "顾客分类";
            this.顾客分类.HeaderText = "顾客分类";
            this.顾客分类.Name = "顾客分类";
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            // 
            // Frm_LoadExcel_顾客资料
            // 
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_LoadExcel_顾客资料";
            this.Text = "导入顾客资料";
            this.lb_Caption.Text = "导入顾客资料";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_顾客资料_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
