namespace ItemsSetting
{
    partial class Frm_LoadExcel_商品资料
    {
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col_选择;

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
            this.btn_重新读取 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_全选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全不选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择分类 = new DevComponents.DotNetBar.ButtonX();
            this.lb_商品分类提示 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.Col_选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.不计算库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开启序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tabControlPanel2.Controls.Add(this.btn_重新读取);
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
            // btn_重新读取
            // 
            this.btn_重新读取.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_重新读取.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_重新读取.Text = "重新读取";
            this.btn_重新读取.Name = "btn_重新读取";
            this.btn_重新读取.Location = new System.Drawing.Point(110, 160);
            this.btn_重新读取.Size = new System.Drawing.Size(200, 24);
            this.btn_重新读取.Click += new System.EventHandler(this.btn_重新读取_Click);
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
            this.panelEx1.Controls.Add(this.btn_全选);
            this.panelEx1.Controls.Add(this.btn_全不选);
            this.panelEx1.Controls.Add(this.btn_选择分类);
            this.panelEx1.Controls.Add(this.lb_商品分类提示);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // btn_全选
            // 
            this.btn_全选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全选.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_全选.Text = "全选";
            this.btn_全选.Name = "btn_全选";
            this.btn_全选.Location = new System.Drawing.Point(6, 6);
            this.btn_全选.Size = new System.Drawing.Size(90, 24);
            this.btn_全选.Visible = false;
            this.btn_全选.Click += new System.EventHandler(this.btn_全选_Click);
            // 
            // btn_全不选
            // 
            this.btn_全不选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全不选.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_全不选.Text = "全不选";
            this.btn_全不选.Name = "btn_全不选";
            this.btn_全不选.Location = new System.Drawing.Point(102, 6);
            this.btn_全不选.Size = new System.Drawing.Size(90, 24);
            this.btn_全不选.Visible = false;
            this.btn_全不选.Click += new System.EventHandler(this.btn_全不选_Click);
            // 
            // btn_选择分类
            // 
            this.btn_选择分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择分类.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择分类.Text = "选择分类";
            this.btn_选择分类.Name = "btn_选择分类";
            this.btn_选择分类.Location = new System.Drawing.Point(198, 6);
            this.btn_选择分类.Size = new System.Drawing.Size(90, 24);
            this.btn_选择分类.Visible = false;
            this.btn_选择分类.Click += new System.EventHandler(this.btn_选择分类_Click);
            // 
            // lb_商品分类提示
            // 
            this.lb_商品分类提示.AutoSize = true;
            this.lb_商品分类提示.Text = "";
            this.lb_商品分类提示.Name = "lb_商品分类提示";
            this.lb_商品分类提示.Location = new System.Drawing.Point(294, 6);
            this.lb_商品分类提示.Size = new System.Drawing.Size(300, 24);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_选择,
            this.分类编号,
            this.分类ID,
            this.商品分类,
            this.品名,
            this.规格,
            this.单位,
            this.售价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.普通限价,
            this.商品折扣,
            this.最低限价,
            this.默认进价,
            this.特价,
            this.品牌,
            this.预警下限,
            this.商品备注,
            this.拼音码,
            this.条码,
            this.不计算库存,
            this.开启序列号,
            this.商家编码});
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_Main_RowPostPaint);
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
            // Col_选择
            // 
            this.Col_选择.DataPropertyName = "Col_选择";
            this.Col_选择.HeaderText = "选择";
            this.Col_选择.Name = "Col_选择";
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            // 
            // 分类ID
            // 
            this.分类ID.DataPropertyName = "分类ID";
            this.分类ID.HeaderText = "分类ID";
            this.分类ID.Name = "分类ID";
            // 
            // 商品分类
            // 
            this.商品分类.DataPropertyName = "商品分类";
            this.商品分类.HeaderText = "商品分类";
            this.商品分类.Name = "商品分类";
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            // 
            // 售价
            // 
            this.售价.DataPropertyName = "售价";
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            // 
            // 参考售价1
            // 
            this.参考售价1.DataPropertyName = "参考售价1";
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            // 
            // 参考售价2
            // 
            this.参考售价2.DataPropertyName = "参考售价2";
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            // 
            // 参考售价3
            // 
            this.参考售价3.DataPropertyName = "参考售价3";
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            // 
            // 商品折扣
            // 
            this.商品折扣.DataPropertyName = "商品折扣";
            this.商品折扣.HeaderText = "商品折扣";
            this.商品折扣.Name = "商品折扣";
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            // 
            // 默认进价
            // 
            this.默认进价.DataPropertyName = "默认进价";
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            // 
            // 特价
            // 
            this.特价.DataPropertyName = "特价";
            this.特价.HeaderText = "特价";
            this.特价.Name = "特价";
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            // 
            // 预警下限
            // 
            this.预警下限.DataPropertyName = "预警下限";
            this.预警下限.HeaderText = "预警下限";
            this.预警下限.Name = "预警下限";
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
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
            // 不计算库存
            // 
            this.不计算库存.DataPropertyName = "不计算库存";
            this.不计算库存.HeaderText = "不计算库存";
            this.不计算库存.Name = "不计算库存";
            // 
            // 开启序列号
            // 
            this.开启序列号.DataPropertyName = "开启序列号";
            this.开启序列号.HeaderText = "开启序列号";
            this.开启序列号.Name = "开启序列号";
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            // 
            // Frm_LoadExcel_商品资料
            // 
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_LoadExcel_商品资料";
            this.Text = "导入商品资料";
            this.lb_Caption.Text = "导入商品资料";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_LoadExcel_商品资料_FormClosed);
            this.Load += new System.EventHandler(this.Frm_LoadExcel_商品资料_Load);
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
