namespace ItemsSetting
{
    partial class Frm_Goods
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_更多功能 = new DevComponents.DotNetBar.ButtonX();
            this.btn_特定商品 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.btn_编辑分类 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.GoodsTypeTree = new Common.GoodsTree(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.Query_商品 = new Common.MagicQuery();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否启用序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.标识 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否不计算库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_品名 = new Frame.TextNumBox();
            this.txt_条码 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.Menu_功能 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_打印价签 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem添加到价签打印列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintChoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPrintDuo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.批量条码生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.界面所有商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设定商品分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置积分金额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置预警下限ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.启用商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停用商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重新生成所有商品拼音码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_特定商品 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_全部商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_特价商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_非特价商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_停用商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_非停用商品 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Menu_功能.SuspendLayout();
            this.Menu_特定商品.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_编辑分类);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.btn_更多功能);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.GoodsTypeTree);
            this.panel_Main.Controls.Add(this.dgvToolButton1);
            this.panel_Main.Controls.Add(this.btn_导入数据);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_复制新增);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Size = new System.Drawing.Size(892, 433);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_更多功能
            // 
            this.btn_更多功能.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更多功能.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更多功能.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_更多功能.Location = new System.Drawing.Point(784, 374);
            this.btn_更多功能.Name = "btn_更多功能";
            this.btn_更多功能.Size = new System.Drawing.Size(96, 24);
            this.btn_更多功能.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_更多功能.TabIndex = 36;
            this.btn_更多功能.Text = "更多功能(&A)";
            this.btn_更多功能.Click += new System.EventHandler(this.btn_更多功能_Click);
            // 
            // btn_特定商品
            // 
            this.btn_特定商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_特定商品.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_特定商品.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_特定商品.Location = new System.Drawing.Point(788, 15);
            this.btn_特定商品.Name = "btn_特定商品";
            this.btn_特定商品.Size = new System.Drawing.Size(96, 24);
            this.btn_特定商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_特定商品.TabIndex = 37;
            this.btn_特定商品.Text = "特定商品";
            this.btn_特定商品.Click += new System.EventHandler(this.btn_特定商品_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(779, 401);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 26);
            this.label3.TabIndex = 32;
            this.label3.Text = "|<<   >>|\r\n　PageDown";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_复制新增
            // 
            this.btn_复制新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_复制新增.Location = new System.Drawing.Point(784, 82);
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Size = new System.Drawing.Size(100, 23);
            this.btn_复制新增.TabIndex = 29;
            this.btn_复制新增.Text = "复制新增(&D)";
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Location = new System.Drawing.Point(698, 408);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.TabIndex = 29;
            this.dgvToolButton1.Text = "显示";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(323, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 28;
            this.label2.Text = "条码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.DisplayMember = "Text";
            this.cb_数量显示类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.FormattingEnabled = true;
            this.cb_数量显示类型.ItemHeight = 17;
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Location = new System.Drawing.Point(490, 15);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(105, 23);
            this.cb_数量显示类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数量显示类型.TabIndex = 37;
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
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
            this.ci_全部显示.Text = "全部商品";
            // 
            // btn_编辑分类
            // 
            this.btn_编辑分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_编辑分类.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_编辑分类.Location = new System.Drawing.Point(1, 405);
            this.btn_编辑分类.Name = "btn_编辑分类";
            this.btn_编辑分类.Size = new System.Drawing.Size(193, 23);
            this.btn_编辑分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_编辑分类.TabIndex = 37;
            this.btn_编辑分类.Text = "商品分类编辑(&T)";
            this.btn_编辑分类.Click += new System.EventHandler(this.btn_编辑分类_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(196, 411);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "小计:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(230, 411);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(462, 17);
            this.txt_合计.TabIndex = 26;
            // 
            // GoodsTypeTree
            // 
            this.GoodsTypeTree.AllowDrop = true;
            this.GoodsTypeTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.GoodsTypeTree.HideSelection = false;
            this.GoodsTypeTree.ItemHeight = 20;
            this.GoodsTypeTree.Location = new System.Drawing.Point(0, 53);
            this.GoodsTypeTree.Name = "GoodsTypeTree";
            this.GoodsTypeTree.Size = new System.Drawing.Size(194, 350);
            this.GoodsTypeTree.TabIndex = 30;
            this.GoodsTypeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.GoodsTypeTree_AfterSelect);
            this.GoodsTypeTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.GoodsTypeTree_DragDrop);
            this.GoodsTypeTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.GoodsTypeTree_DragEnter);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(892, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(770, 0);
            this.panel_Close.Size = new System.Drawing.Size(122, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(114, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(892, 40);
            this.lb_Caption.Text = "商品档案管理";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Query_商品);
            this.panel1.Controls.Add(this.btn_特定商品);
            this.panel1.Controls.Add(this.cb_数量显示类型);
            this.panel1.Controls.Add(this.lb_顾客名称);
            this.panel1.Controls.Add(this.txt_品名);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_条码);
            this.panel1.Controls.Add(this.txt_拼音码);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 47);
            this.panel1.TabIndex = 0;
            // 
            // Query_商品
            // 
            this.Query_商品.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Query_商品.Location = new System.Drawing.Point(601, 14);
            this.Query_商品.Name = "Query_商品";
            this.Query_商品.Size = new System.Drawing.Size(178, 24);
            this.Query_商品.TabIndex = 72;
            this.Query_商品.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_商品_MagicQuery查询事件);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowDrop = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.标识,
            this.商品ID,
            this.商家编码,
            this.分类,
            this.品名,
            this.规格,
            this.单位,
            this.零售价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.商品折扣,
            this.特价,
            this.积分金额,
            this.特价商品,
            this.是否不计算库存,
            this.预警下限,
            this.库存数量,
            this.最低限价,
            this.普通限价,
            this.默认进价,
            this.品牌,
            this.拼音码,
            this.条码,
            this.是否已停用,
            this.是否启用序列号,
            this.分类编号,
            this.商品备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(199, 53);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(576, 350);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseMove);
            this.dgv_Main.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgv_Main_DragEnter);
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 65;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 是否已停用
            // 
            this.是否已停用.DataPropertyName = "是否已停用";
            this.是否已停用.HeaderText = "是否已停用";
            this.是否已停用.Name = "是否已停用";
            this.是否已停用.ReadOnly = true;
            // 
            // 是否启用序列号
            // 
            this.是否启用序列号.DataPropertyName = "是否启用序列号";
            this.是否启用序列号.HeaderText = "是否启用序列号";
            this.是否启用序列号.Name = "是否启用序列号";
            this.是否启用序列号.ReadOnly = true;
            this.是否启用序列号.Width = 120;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.Width = 85;
            // 
            // 标识
            // 
            this.标识.DataPropertyName = "标识";
            this.标识.HeaderText = "";
            this.标识.Name = "标识";
            this.标识.ReadOnly = true;
            this.标识.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.标识.Width = 25;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            this.商家编码.Visible = false;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 75;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 45;
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.零售价.DefaultCellStyle = dataGridViewCellStyle6;
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.Width = 60;
            // 
            // 参考售价1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.参考售价1.DefaultCellStyle = dataGridViewCellStyle7;
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.ReadOnly = true;
            this.参考售价1.Width = 80;
            // 
            // 参考售价2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.参考售价2.DefaultCellStyle = dataGridViewCellStyle8;
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.ReadOnly = true;
            this.参考售价2.Width = 80;
            // 
            // 参考售价3
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.参考售价3.DefaultCellStyle = dataGridViewCellStyle9;
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.ReadOnly = true;
            this.参考售价3.Width = 80;
            // 
            // 商品折扣
            // 
            this.商品折扣.DataPropertyName = "商品折扣";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.商品折扣.DefaultCellStyle = dataGridViewCellStyle10;
            this.商品折扣.HeaderText = "商品折扣";
            this.商品折扣.Name = "商品折扣";
            this.商品折扣.ReadOnly = true;
            this.商品折扣.Width = 75;
            // 
            // 特价
            // 
            this.特价.DataPropertyName = "特价";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.特价.DefaultCellStyle = dataGridViewCellStyle11;
            this.特价.HeaderText = "特价";
            this.特价.Name = "特价";
            this.特价.ReadOnly = true;
            this.特价.Width = 60;
            // 
            // 积分金额
            // 
            this.积分金额.DataPropertyName = "积分金额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.积分金额.DefaultCellStyle = dataGridViewCellStyle12;
            this.积分金额.HeaderText = "积分金额";
            this.积分金额.Name = "积分金额";
            this.积分金额.ReadOnly = true;
            this.积分金额.Width = 75;
            // 
            // 特价商品
            // 
            this.特价商品.DataPropertyName = "特价商品";
            this.特价商品.HeaderText = "特价商品";
            this.特价商品.Name = "特价商品";
            this.特价商品.ReadOnly = true;
            // 
            // 是否不计算库存
            // 
            this.是否不计算库存.DataPropertyName = "是否不计算库存";
            this.是否不计算库存.HeaderText = "是否不计算库存";
            this.是否不计算库存.Name = "是否不计算库存";
            this.是否不计算库存.ReadOnly = true;
            this.是否不计算库存.Width = 120;
            // 
            // 预警下限
            // 
            this.预警下限.DataPropertyName = "预警下限";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.预警下限.DefaultCellStyle = dataGridViewCellStyle13;
            this.预警下限.HeaderText = "预警下限";
            this.预警下限.Name = "预警下限";
            this.预警下限.ReadOnly = true;
            this.预警下限.Width = 70;
            // 
            // 库存数量
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = null;
            this.库存数量.DefaultCellStyle = dataGridViewCellStyle14;
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            this.库存数量.Width = 80;
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.最低限价.DefaultCellStyle = dataGridViewCellStyle15;
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.ReadOnly = true;
            this.最低限价.Width = 70;
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.普通限价.DefaultCellStyle = dataGridViewCellStyle16;
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.ReadOnly = true;
            this.普通限价.Width = 70;
            // 
            // 默认进价
            // 
            this.默认进价.DataPropertyName = "默认进价";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.默认进价.DefaultCellStyle = dataGridViewCellStyle17;
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            this.默认进价.ReadOnly = true;
            this.默认进价.Width = 70;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Width = 70;
            // 
            // 分类编号
            // 
            this.分类编号.DataPropertyName = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            this.分类编号.ReadOnly = true;
            this.分类编号.Width = 80;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            this.商品备注.Width = 120;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 180;
            // 
            // txt_品名
            // 
            this.txt_品名.Border.Class = "TextBoxBorder";
            this.txt_品名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_品名.Location = new System.Drawing.Point(45, 15);
            this.txt_品名.MaxLength = 100;
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(106, 23);
            this.txt_品名.TabIndex = 0;
            this.txt_品名.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_品名_KeyDown);
            // 
            // txt_条码
            // 
            this.txt_条码.Border.Class = "TextBoxBorder";
            this.txt_条码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_条码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_条码.Location = new System.Drawing.Point(364, 15);
            this.txt_条码.MaxLength = 100;
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(106, 23);
            this.txt_条码.TabIndex = 2;
            this.txt_条码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_品名_KeyDown);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(212, 15);
            this.txt_拼音码.MaxLength = 100;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_拼音码.TabIndex = 1;
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_品名_KeyDown);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(157, 19);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 28;
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(4, 18);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客名称.TabIndex = 27;
            this.lb_顾客名称.Text = "品名";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_导入数据
            // 
            this.btn_导入数据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导入数据.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_导入数据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导入数据.Location = new System.Drawing.Point(784, 346);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Size = new System.Drawing.Size(96, 23);
            this.btn_导入数据.TabIndex = 29;
            this.btn_导入数据.Text = "导入数据(&I)";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(784, 140);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 29;
            this.btn_删除.Text = "删除(&R)";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_修改.Location = new System.Drawing.Point(784, 111);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 29;
            this.btn_修改.Text = "修改(&E)";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(784, 53);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 29;
            this.btn_新增.Text = "新增(&N)";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // Menu_功能
            // 
            this.Menu_功能.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_打印价签,
            this.MenuItem_显示图片,
            this.批量条码生成ToolStripMenuItem,
            this.界面所有商品ToolStripMenuItem,
            this.重新生成所有商品拼音码ToolStripMenuItem});
            this.Menu_功能.Name = "Menu_功能";
            this.Menu_功能.Size = new System.Drawing.Size(209, 114);
            // 
            // MenuItem_打印价签
            // 
            this.MenuItem_打印价签.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem添加到价签打印列表,
            this.MenuItemPrintChoice,
            this.toolStripSeparator1,
            this.MenuItemPrint1,
            this.MenuItemPrintDuo});
            this.MenuItem_打印价签.Name = "MenuItem_打印价签";
            this.MenuItem_打印价签.Size = new System.Drawing.Size(208, 22);
            this.MenuItem_打印价签.Text = "打印价签";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // menuItem添加到价签打印列表
            // 
            this.menuItem添加到价签打印列表.Name = "menuItem添加到价签打印列表";
            this.menuItem添加到价签打印列表.Size = new System.Drawing.Size(184, 22);
            this.menuItem添加到价签打印列表.Text = "添加到价签打印列表";
            this.menuItem添加到价签打印列表.Click += new System.EventHandler(this.MenuItem_添加到价签打印列表_Click);
            // 
            // MenuItemPrintChoice
            // 
            this.MenuItemPrintChoice.Name = "MenuItemPrintChoice";
            this.MenuItemPrintChoice.Size = new System.Drawing.Size(184, 22);
            this.MenuItemPrintChoice.Text = "价签选项设置";
            this.MenuItemPrintChoice.Click += new System.EventHandler(this.MenuItemPrintChoice_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // MenuItemPrint1
            // 
            this.MenuItemPrint1.Name = "MenuItemPrint1";
            this.MenuItemPrint1.Size = new System.Drawing.Size(184, 22);
            this.MenuItemPrint1.Text = "一行一品名打印";
            this.MenuItemPrint1.Click += new System.EventHandler(this.MenuItemPrint1_Click);
            // 
            // MenuItemPrintDuo
            // 
            this.MenuItemPrintDuo.Name = "MenuItemPrintDuo";
            this.MenuItemPrintDuo.Size = new System.Drawing.Size(184, 22);
            this.MenuItemPrintDuo.Text = "一行两品名打印";
            this.MenuItemPrintDuo.Click += new System.EventHandler(this.MenuItemPrintDuo_Click);
            // 
            // MenuItem_显示图片
            // 
            this.MenuItem_显示图片.Name = "MenuItem_显示图片";
            this.MenuItem_显示图片.Size = new System.Drawing.Size(208, 22);
            this.MenuItem_显示图片.Text = "显示选中商品图片";
            this.MenuItem_显示图片.Click += new System.EventHandler(this.MenuItem_显示图片_Click);
            // 
            // 批量条码生成ToolStripMenuItem
            // 
            this.批量条码生成ToolStripMenuItem.Name = "批量条码生成ToolStripMenuItem";
            this.批量条码生成ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.批量条码生成ToolStripMenuItem.Text = "批量条码生成";
            this.批量条码生成ToolStripMenuItem.Click += new System.EventHandler(this.批量条码生成ToolStripMenuItem_Click);
            // 
            // 界面所有商品ToolStripMenuItem
            // 
            this.界面所有商品ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设定商品分类ToolStripMenuItem,
            this.设置积分金额ToolStripMenuItem,
            this.设置预警下限ToolStripMenuItem,
            this.toolStripSeparator4,
            this.启用商品ToolStripMenuItem,
            this.停用商品ToolStripMenuItem});
            this.界面所有商品ToolStripMenuItem.Name = "界面所有商品ToolStripMenuItem";
            this.界面所有商品ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.界面所有商品ToolStripMenuItem.Text = "批量操作";
            // 
            // 设定商品分类ToolStripMenuItem
            // 
            this.设定商品分类ToolStripMenuItem.Name = "设定商品分类ToolStripMenuItem";
            this.设定商品分类ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设定商品分类ToolStripMenuItem.Text = "设定商品分类";
            this.设定商品分类ToolStripMenuItem.Click += new System.EventHandler(this.设定商品分类ToolStripMenuItem_Click);
            // 
            // 设置积分金额ToolStripMenuItem
            // 
            this.设置积分金额ToolStripMenuItem.Name = "设置积分金额ToolStripMenuItem";
            this.设置积分金额ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置积分金额ToolStripMenuItem.Text = "设置积分金额";
            this.设置积分金额ToolStripMenuItem.Click += new System.EventHandler(this.设置积分金额ToolStripMenuItem_Click);
            // 
            // 设置预警下限ToolStripMenuItem
            // 
            this.设置预警下限ToolStripMenuItem.Name = "设置预警下限ToolStripMenuItem";
            this.设置预警下限ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置预警下限ToolStripMenuItem.Text = "设置预警下限";
            this.设置预警下限ToolStripMenuItem.Click += new System.EventHandler(this.设置预警下限ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
            // 
            // 启用商品ToolStripMenuItem
            // 
            this.启用商品ToolStripMenuItem.Name = "启用商品ToolStripMenuItem";
            this.启用商品ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.启用商品ToolStripMenuItem.Text = "启用商品";
            this.启用商品ToolStripMenuItem.Click += new System.EventHandler(this.启用商品ToolStripMenuItem_Click);
            // 
            // 停用商品ToolStripMenuItem
            // 
            this.停用商品ToolStripMenuItem.Name = "停用商品ToolStripMenuItem";
            this.停用商品ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.停用商品ToolStripMenuItem.Text = "停用商品";
            this.停用商品ToolStripMenuItem.Click += new System.EventHandler(this.停用商品ToolStripMenuItem_Click);
            // 
            // 重新生成所有商品拼音码ToolStripMenuItem
            // 
            this.重新生成所有商品拼音码ToolStripMenuItem.Name = "重新生成所有商品拼音码ToolStripMenuItem";
            this.重新生成所有商品拼音码ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.重新生成所有商品拼音码ToolStripMenuItem.Text = "重新生成所有商品拼音码";
            this.重新生成所有商品拼音码ToolStripMenuItem.Click += new System.EventHandler(this.重新生成所有商品拼音码ToolStripMenuItem_Click);
            // 
            // Menu_特定商品
            // 
            this.Menu_特定商品.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_全部商品,
            this.toolStripSeparator2,
            this.toolStripMenuItem_特价商品,
            this.toolStripMenuItem_非特价商品,
            this.toolStripSeparator3,
            this.toolStripMenuItem_停用商品,
            this.toolStripMenuItem_非停用商品});
            this.Menu_特定商品.Name = "Menu_功能";
            this.Menu_特定商品.Size = new System.Drawing.Size(137, 126);
            // 
            // toolStripMenuItem_全部商品
            // 
            this.toolStripMenuItem_全部商品.Name = "toolStripMenuItem_全部商品";
            this.toolStripMenuItem_全部商品.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_全部商品.Tag = "全部";
            this.toolStripMenuItem_全部商品.Text = "全部商品";
            this.toolStripMenuItem_全部商品.Click += new System.EventHandler(this.toolStripMenuItem_全部商品_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(133, 6);
            // 
            // toolStripMenuItem_特价商品
            // 
            this.toolStripMenuItem_特价商品.Name = "toolStripMenuItem_特价商品";
            this.toolStripMenuItem_特价商品.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_特价商品.Tag = "特价";
            this.toolStripMenuItem_特价商品.Text = "特价商品";
            this.toolStripMenuItem_特价商品.Click += new System.EventHandler(this.toolStripMenuItem_特价商品_Click);
            // 
            // toolStripMenuItem_非特价商品
            // 
            this.toolStripMenuItem_非特价商品.Name = "toolStripMenuItem_非特价商品";
            this.toolStripMenuItem_非特价商品.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_非特价商品.Tag = "非特价";
            this.toolStripMenuItem_非特价商品.Text = "非特价商品";
            this.toolStripMenuItem_非特价商品.Click += new System.EventHandler(this.toolStripMenuItem_非特价商品_Click);
            // 
            // toolStripMenuItem_停用商品
            // 
            this.toolStripMenuItem_停用商品.Name = "toolStripMenuItem_停用商品";
            this.toolStripMenuItem_停用商品.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_停用商品.Tag = "停用";
            this.toolStripMenuItem_停用商品.Text = "停用商品";
            this.toolStripMenuItem_停用商品.Click += new System.EventHandler(this.toolStripMenuItem_停用商品_Click);
            // 
            // toolStripMenuItem_非停用商品
            // 
            this.toolStripMenuItem_非停用商品.Name = "toolStripMenuItem_非停用商品";
            this.toolStripMenuItem_非停用商品.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_非停用商品.Tag = "非停用";
            this.toolStripMenuItem_非停用商品.Text = "非停用商品";
            this.toolStripMenuItem_非停用商品.Click += new System.EventHandler(this.toolStripMenuItem_非停用商品_Click);
            // 
            // Frm_Goods
            // 
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_Goods";
            this.Text = "商品档案管理";
            this.Shown += new System.EventHandler(this.Frm_Goods_Shown);
            this.Load += new System.EventHandler(this.FrmQ_Goods_Load);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Menu_功能.ResumeLayout(false);
            this.Menu_特定商品.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private DevComponents.DotNetBar.ButtonX btn_编辑分类;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private Common.GoodsTree GoodsTypeTree;
        private System.Windows.Forms.Panel panel1;
        private Frame.TextNumBox txt_品名;
        private Frame.TextNumBox txt_条码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_顾客名称;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private System.Windows.Forms.ContextMenuStrip Menu_功能;
        private System.Windows.Forms.ToolStripMenuItem 设定商品分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置积分金额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量条码生成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置预警下限ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 启用商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停用商品ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip Menu_特定商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_非停用商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_非特价商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_特价商品;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_停用商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_全部商品;
        private System.Windows.Forms.ToolStripMenuItem 界面所有商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重新生成所有商品拼音码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示图片;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_打印价签;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem添加到价签打印列表;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintChoice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrint1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintDuo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private Common.MagicQuery Query_商品;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_特定商品;
        private DevComponents.DotNetBar.ButtonX btn_更多功能;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否启用序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否不计算库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
    }
}
