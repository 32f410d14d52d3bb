#pragma warning disable 1591

namespace Common
{
    partial class FrmD_SelectGoodsX
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.Menu_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_新增商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_修改商品信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_复制新增商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_显示商品图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_拆分商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_合并商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_查看数量 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_刷新商品分类树 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Dgv = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_商品多选 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Goods = new DevComponents.DotNetBar.PanelEx();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.标识 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.总数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.虚拟库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_NowLib = new DevComponents.DotNetBar.PanelEx();
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.虚拟库存数量_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Tree = new DevComponents.DotNetBar.PanelEx();
            this.Tree_Goods = new Common.GoodsTree(this.components);
            this.panel_Cond = new System.Windows.Forms.Panel();
            this.rb_按编码 = new System.Windows.Forms.RadioButton();
            this.rb_按分类树 = new System.Windows.Forms.RadioButton();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_仓库 = new System.Windows.Forms.Label();
            this.chk_商品多选 = new System.Windows.Forms.CheckBox();
            this.chk_批量添加商品 = new System.Windows.Forms.CheckBox();
            this.lb_进价 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_历史价 = new Frame.MyControls.LableLine(this.components);
            this.lb_商品行数 = new System.Windows.Forms.Label();
            this.btn_设置 = new Frame.MyButton();
            this.panel_History = new System.Windows.Forms.Panel();
            this.panel_显示区域 = new DevComponents.DotNetBar.PanelEx();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.dgvToolButton_库存 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton(this.components);
            this.Menu_商品菜单.SuspendLayout();
            this.panel_Dgv.SuspendLayout();
            this.panel_Goods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            this.panel_NowLib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.panel_Tree.SuspendLayout();
            this.panel_Cond.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_History.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_显示区域.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(983, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(893, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Dgv);
            this.panel_Main.Controls.Add(this.splitter1);
            this.panel_Main.Controls.Add(this.panel_Tree);
            this.panel_Main.Controls.Add(this.panel_Cond);
            this.panel_Main.Size = new System.Drawing.Size(983, 449);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Cond, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Tree, 0);
            this.panel_Main.Controls.SetChildIndex(this.splitter1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Dgv, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(983, 40);
            this.lb_Caption.Text = "选择商品";
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品菜单.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_商品菜单.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btn_商品菜单.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_商品菜单.Location = new System.Drawing.Point(596, 227);
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Size = new System.Drawing.Size(76, 17);
            this.btn_商品菜单.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_商品菜单.TabIndex = 13;
            this.btn_商品菜单.Text = "√商品菜单";
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            // 
            // Menu_商品菜单
            // 
            this.Menu_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_新增商品,
            this.MenuItem_修改商品信息,
            this.MenuItem_复制新增商品,
            this.MenuItem_显示商品图片,
            this.MenuItem_拆分商品,
            this.MenuItem_合并商品,
            this.MenuItem_查看数量,
            this.MenuItem_刷新商品分类树});
            this.Menu_商品菜单.Name = "contextMenuStrip1";
            this.Menu_商品菜单.Size = new System.Drawing.Size(205, 180);
            // 
            // MenuItem_新增商品
            // 
            this.MenuItem_新增商品.Name = "MenuItem_新增商品";
            this.MenuItem_新增商品.Size = new System.Drawing.Size(204, 22);
            this.MenuItem_新增商品.Text = "新增商品(Alt+A)";
            this.MenuItem_新增商品.Click += new System.EventHandler(this.MenuItem_新增商品_Click);
            // 
            // MenuItem_修改商品信息
            // 
            this.MenuItem_修改商品信息.Name = "MenuItem_修改商品信息";
            this.MenuItem_修改商品信息.Size = new System.Drawing.Size(204, 22);
            this.MenuItem_修改商品信息.Text = "修改商品信息(Alt+S)";
            this.MenuItem_修改商品信息.Click += new System.EventHandler(this.MenuItem_修改商品信息_Click);
            // 
            // MenuItem_复制新增商品
            // 
            this.MenuItem_复制新增商品.Name = "MenuItem_复制新增商品";
            this.MenuItem_复制新增商品.Size = new System.Drawing.Size(204, 22);
            this.MenuItem_复制新增商品.Text = "复制新增商品(Alt+D)";
            this.MenuItem_复制新增商品.Click += new System.EventHandler(this.MenuItem_复制新增商品_Click);
            // 
            // MenuItem_显示商品图片
            // 
            this.MenuItem_显示商品图片.Name = "MenuItem_显示商品图片";
            this.MenuItem_显示商品图片.Size = new System.Drawing.Size(204, 22);
            this.MenuItem_显示商品图片.Text = "查看商品图片(Alt+F)";
            this.MenuItem_显示商品图片.Click += new System.EventHandler(this.MenuItem_显示商品图片_Click);
            // 
            // MenuItem_拆分商品
            // 
            this.MenuItem_拆分商品.Name = "MenuItem_拆分商品";
            this.MenuItem_拆分商品.Size = new System.Drawing.Size(204, 22);
            this.MenuItem_拆分商品.Text = "拆分商品(Alt+W)";
            this.MenuItem_拆分商品.Click += new System.EventHandler(this.MenuItem_拆分商品_Click);
            // 
            // MenuItem_合并商品
            // 
            this.MenuItem_合并商品.Name = "MenuItem_合并商品";
            this.MenuItem_合并商品.Size = new System.Drawing.Size(204, 22);
            this.MenuItem_合并商品.Text = "合并商品(Alt+E)";
            this.MenuItem_合并商品.Click += new System.EventHandler(this.MenuItem_合并商品_Click);
            // 
            // MenuItem_查看数量
            // 
            this.MenuItem_查看数量.Name = "MenuItem_查看数量";
            this.MenuItem_查看数量.Size = new System.Drawing.Size(204, 22);
            this.MenuItem_查看数量.Text = "查看数量(Alt+R)";
            this.MenuItem_查看数量.Click += new System.EventHandler(this.MenuItem_查看数量_Click);
            // 
            // MenuItem_刷新商品分类树
            // 
            this.MenuItem_刷新商品分类树.Name = "MenuItem_刷新商品分类树";
            this.MenuItem_刷新商品分类树.Size = new System.Drawing.Size(204, 22);
            this.MenuItem_刷新商品分类树.Text = "刷新商品分类树(Alt+Q)";
            this.MenuItem_刷新商品分类树.Click += new System.EventHandler(this.刷新商品分类树ToolStripMenuItem_Click);
            // 
            // panel_Dgv
            // 
            this.panel_Dgv.Controls.Add(this.lb_商品行数);
            this.panel_Dgv.Controls.Add(this.dgvToolButton_库存);
            this.panel_Dgv.Controls.Add(this.btn_商品多选);
            this.panel_Dgv.Controls.Add(this.chk_商品多选);
            this.panel_Dgv.Controls.Add(this.label1);
            this.panel_Dgv.Controls.Add(this.lb_提示);
            this.panel_Dgv.Controls.Add(this.dgvToolButton_采购查询);
            this.panel_Dgv.Controls.Add(this.panel_显示区域);
            this.panel_Dgv.Controls.Add(this.panel_Goods);
            this.panel_Dgv.Controls.Add(this.panel_NowLib);
            this.panel_Dgv.Controls.Add(this.btn_商品菜单);
            this.panel_Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Dgv.Location = new System.Drawing.Point(204, 30);
            this.panel_Dgv.Name = "panel_Dgv";
            this.panel_Dgv.Size = new System.Drawing.Size(779, 371);
            this.panel_Dgv.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(157, 231);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 60;
            this.label1.Text = "标识：P-采购商品";
            // 
            // btn_商品多选
            // 
            this.btn_商品多选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品多选.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_商品多选.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_商品多选.Location = new System.Drawing.Point(85, 227);
            this.btn_商品多选.Name = "btn_商品多选";
            this.btn_商品多选.Size = new System.Drawing.Size(42, 24);
            this.btn_商品多选.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_商品多选.TabIndex = 64;
            this.btn_商品多选.Text = "多选";
            this.btn_商品多选.Click += new System.EventHandler(this.btn_商品多选_Click);
            // 
            // panel_Goods
            // 
            this.panel_Goods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Goods.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Goods.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Goods.Controls.Add(this.dgv_Goods);
            this.panel_Goods.Location = new System.Drawing.Point(5, 3);
            this.panel_Goods.Name = "panel_Goods";
            this.panel_Goods.Size = new System.Drawing.Size(772, 221);
            this.panel_Goods.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Goods.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Goods.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Goods.Style.BorderWidth = 2;
            this.panel_Goods.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Goods.Style.GradientAngle = 90;
            this.panel_Goods.TabIndex = 11;
            // 
            // lb_提示
            // 
            this.lb_提示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_提示.AutoSize = true;
            this.lb_提示.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.Location = new System.Drawing.Point(6, 374);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(137, 12);
            this.lb_提示.TabIndex = 0;
            this.lb_提示.Text = "标识：P-采购商品";
            this.lb_提示.Visible = false;
            // 
            // dgv_Goods
            // 
            this.dgv_Goods.AllowUserToAddRows = false;
            this.dgv_Goods.AllowUserToDeleteRows = false;
            this.dgv_Goods.AllowUserToOrderColumns = true;
            this.dgv_Goods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Goods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Goods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Goods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.标识,
            this.选中,
            this.商家编码,
            this.品名,
            this.规格,
            this.品牌,
            this.总数量,
            this.虚拟库存数量,
            this.单位,
            this.默认进价,
            this.零售价,
            this.参考售价,
            this.参考价2,
            this.参考价3,
            this.特价,
            this.普通限价,
            this.最低限价,
            this.拼音码,
            this.条码,
            this.分类,
            this.备注});
            this.dgv_Goods.ContextMenuStrip = this.Menu_商品菜单;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Goods.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Goods.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Goods.HighlightSelectedColumnHeaders = false;
            this.dgv_Goods.Location = new System.Drawing.Point(3, 3);
            this.dgv_Goods.MultiSelect = false;
            this.dgv_Goods.Name = "dgv_Goods";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Goods.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Goods.RowHeadersWidth = 25;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgv_Goods.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Goods.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv_Goods.RowTemplate.Height = 25;
            this.dgv_Goods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Goods.Size = new System.Drawing.Size(766, 215);
            this.dgv_Goods.TabIndex = 1;
            this.dgv_Goods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellDoubleClick);
            this.dgv_Goods.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Goods_CellMouseDown);
            this.dgv_Goods.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellValueChanged);
            this.dgv_Goods.CurrentCellChanged += new System.EventHandler(this.dgv_Goods_CurrentCellChanged);
            this.dgv_Goods.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_Goods_CurrentCellDirtyStateChanged);
            this.dgv_Goods.SelectionChanged += new System.EventHandler(this.dgv_Goods_SelectionChanged);
            this.dgv_Goods.Enter += new System.EventHandler(this.dgv_Goods_Enter);
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.Frozen = true;
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 标识
            // 
            this.标识.DataPropertyName = "标识";
            this.标识.Frozen = true;
            this.标识.HeaderText = "标识";
            this.标识.Name = "标识";
            this.标识.ReadOnly = true;
            this.标识.Visible = false;
            this.标识.Width = 25;
            // 
            // 选中
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = false;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.选中.DefaultCellStyle = dataGridViewCellStyle5;
            this.选中.FalseValue = "";
            this.选中.Frozen = true;
            this.选中.HeaderText = "选中";
            this.选中.Name = "选中";
            this.选中.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.选中.TrueValue = "1";
            this.选中.Width = 34;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.Frozen = true;
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            this.商家编码.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.Frozen = true;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 180;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.Frozen = true;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 95;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Width = 80;
            // 
            // 总数量
            // 
            this.总数量.DataPropertyName = "总数量";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "F2";
            this.总数量.DefaultCellStyle = dataGridViewCellStyle6;
            this.总数量.HeaderText = "总数量";
            this.总数量.Name = "总数量";
            this.总数量.ReadOnly = true;
            this.总数量.Width = 60;
            // 
            // 虚拟库存数量
            // 
            this.虚拟库存数量.DataPropertyName = "虚拟库存数量";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "F2";
            this.虚拟库存数量.DefaultCellStyle = dataGridViewCellStyle7;
            this.虚拟库存数量.HeaderText = "虚拟库存";
            this.虚拟库存数量.Name = "虚拟库存数量";
            this.虚拟库存数量.ReadOnly = true;
            this.虚拟库存数量.Width = 75;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 45;
            // 
            // 默认进价
            // 
            this.默认进价.DataPropertyName = "默认进价";
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            this.默认进价.ReadOnly = true;
            this.默认进价.Visible = false;
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "F2";
            this.零售价.DefaultCellStyle = dataGridViewCellStyle8;
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.Width = 80;
            // 
            // 参考售价
            // 
            this.参考售价.DataPropertyName = "参考售价";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "F2";
            this.参考售价.DefaultCellStyle = dataGridViewCellStyle9;
            this.参考售价.HeaderText = "参考售价";
            this.参考售价.Name = "参考售价";
            this.参考售价.ReadOnly = true;
            this.参考售价.Width = 75;
            // 
            // 参考价2
            // 
            this.参考价2.DataPropertyName = "参考价2";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "F2";
            this.参考价2.DefaultCellStyle = dataGridViewCellStyle10;
            this.参考价2.HeaderText = "参考价2";
            this.参考价2.Name = "参考价2";
            this.参考价2.ReadOnly = true;
            this.参考价2.Width = 75;
            // 
            // 参考价3
            // 
            this.参考价3.DataPropertyName = "参考价3";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "F2";
            this.参考价3.DefaultCellStyle = dataGridViewCellStyle11;
            this.参考价3.HeaderText = "参考价3";
            this.参考价3.Name = "参考价3";
            this.参考价3.ReadOnly = true;
            this.参考价3.Width = 75;
            // 
            // 特价
            // 
            this.特价.DataPropertyName = "特价";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "F2";
            this.特价.DefaultCellStyle = dataGridViewCellStyle12;
            this.特价.HeaderText = "特价";
            this.特价.Name = "特价";
            this.特价.ReadOnly = true;
            this.特价.Width = 75;
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "F2";
            this.普通限价.DefaultCellStyle = dataGridViewCellStyle13;
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.ReadOnly = true;
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "F2";
            this.最低限价.DefaultCellStyle = dataGridViewCellStyle14;
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.ReadOnly = true;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 70;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Width = 70;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.Visible = false;
            this.分类.Width = 70;
            // 
            // 备注
            // 
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Visible = false;
            this.备注.Width = 90;
            // 
            // panel_NowLib
            // 
            this.panel_NowLib.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_NowLib.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_NowLib.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_NowLib.Controls.Add(this.dgv_NowLib);
            this.panel_NowLib.Location = new System.Drawing.Point(157, 246);
            this.panel_NowLib.Name = "panel_NowLib";
            this.panel_NowLib.Size = new System.Drawing.Size(620, 120);
            this.panel_NowLib.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_NowLib.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_NowLib.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_NowLib.Style.BorderWidth = 2;
            this.panel_NowLib.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_NowLib.Style.GradientAngle = 90;
            this.panel_NowLib.TabIndex = 10;
            // 
            // dgv_NowLib
            // 
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgv_NowLib.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_NowLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.仓库ID,
            this.供应商ID,
            this.仓库名称,
            this.进价,
            this.数量,
            this.虚拟库存数量_库存,
            this.单位_1,
            this.批号,
            this.供应商,
            this.有效期,
            this.序列号,
            this.入库日期});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_NowLib.EnableHeadersVisualStyles = false;
            this.dgv_NowLib.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_NowLib.HighlightSelectedColumnHeaders = false;
            this.dgv_NowLib.Location = new System.Drawing.Point(3, 3);
            this.dgv_NowLib.MultiSelect = false;
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.PaintEnhancedSelection = false;
            this.dgv_NowLib.ReadOnly = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_NowLib.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgv_NowLib.RowHeadersWidth = 25;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgv_NowLib.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgv_NowLib.RowTemplate.Height = 23;
            this.dgv_NowLib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NowLib.Size = new System.Drawing.Size(614, 114);
            this.dgv_NowLib.TabIndex = 9;
            this.dgv_NowLib.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellDoubleClick);
            this.dgv_NowLib.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_NowLib_RowPostPaint);
            this.dgv_NowLib.SelectionChanged += new System.EventHandler(this.dgv_NowLib_SelectionChanged);
            this.dgv_NowLib.Enter += new System.EventHandler(this.dgv_NowLib_Enter);
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            this.仓库名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库名称.Width = 80;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "F2";
            this.进价.DefaultCellStyle = dataGridViewCellStyle19;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Visible = false;
            this.进价.Width = 70;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "F2";
            this.数量.DefaultCellStyle = dataGridViewCellStyle20;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 60;
            // 
            // 虚拟库存数量_库存
            // 
            this.虚拟库存数量_库存.DataPropertyName = "虚拟库存数量";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "F2";
            this.虚拟库存数量_库存.DefaultCellStyle = dataGridViewCellStyle21;
            this.虚拟库存数量_库存.HeaderText = "虚拟库存";
            this.虚拟库存数量_库存.Name = "虚拟库存数量_库存";
            this.虚拟库存数量_库存.ReadOnly = true;
            this.虚拟库存数量_库存.Width = 75;
            // 
            // 单位_1
            // 
            this.单位_1.DataPropertyName = "单位";
            this.单位_1.HeaderText = "单位";
            this.单位_1.Name = "单位_1";
            this.单位_1.ReadOnly = true;
            this.单位_1.Width = 45;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.批号.DefaultCellStyle = dataGridViewCellStyle22;
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            this.批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批号.Width = 135;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            this.供应商.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.供应商.Width = 65;
            // 
            // 有效期
            // 
            this.有效期.DataPropertyName = "有效期";
            dataGridViewCellStyle23.Format = "d";
            this.有效期.DefaultCellStyle = dataGridViewCellStyle23;
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.ReadOnly = true;
            this.有效期.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.有效期.Width = 79;
            // 
            // 序列号
            // 
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            this.序列号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序列号.Visible = false;
            this.序列号.Width = 80;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            dataGridViewCellStyle24.Format = "d";
            this.入库日期.DefaultCellStyle = dataGridViewCellStyle24;
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            this.入库日期.ReadOnly = true;
            this.入库日期.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_Tree
            // 
            this.panel_Tree.Controls.Add(this.Tree_Goods);
            this.panel_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Tree.Location = new System.Drawing.Point(0, 30);
            this.panel_Tree.Name = "panel_Tree";
            this.panel_Tree.Size = new System.Drawing.Size(200, 371);
            this.panel_Tree.Style.BorderWidth = 2;
            this.panel_Tree.TabIndex = 11;
            // 
            // Tree_Goods
            // 
            this.Tree_Goods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tree_Goods.FullRowSelect = true;
            this.Tree_Goods.HideSelection = false;
            this.Tree_Goods.ItemHeight = 20;
            this.Tree_Goods.Location = new System.Drawing.Point(4, 3);
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.Size = new System.Drawing.Size(193, 364);
            this.Tree_Goods.TabIndex = 0;
            this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            this.Tree_Goods.Enter += new System.EventHandler(this.Tree_Goods_Enter);
            this.Tree_Goods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tree_Goods_KeyDown);
            // 
            // panel_Cond
            // 
            this.panel_Cond.Controls.Add(this.cb_数量显示类型);
            this.panel_Cond.Controls.Add(this.label6);
            this.panel_Cond.Controls.Add(this.btn_设置);
            this.panel_Cond.Controls.Add(this.rb_按编码);
            this.panel_Cond.Controls.Add(this.rb_按分类树);
            this.panel_Cond.Controls.Add(this.txt_编码);
            this.panel_Cond.Controls.Add(this.lb_仓库);
            this.panel_Cond.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Cond.Location = new System.Drawing.Point(0, 0);
            this.panel_Cond.Name = "panel_Cond";
            this.panel_Cond.Size = new System.Drawing.Size(983, 30);
            this.panel_Cond.TabIndex = 8;
            // 
            // rb_按编码
            // 
            this.rb_按编码.AutoSize = true;
            this.rb_按编码.Location = new System.Drawing.Point(102, 7);
            this.rb_按编码.Name = "rb_按编码";
            this.rb_按编码.Size = new System.Drawing.Size(74, 18);
            this.rb_按编码.TabIndex = 14;
            this.rb_按编码.Text = "按编码";
            this.rb_按编码.UseVisualStyleBackColor = true;
            this.rb_按编码.CheckedChanged += new System.EventHandler(this.rb_按分类树_CheckedChanged);
            // 
            // rb_按分类树
            // 
            this.rb_按分类树.AutoSize = true;
            this.rb_按分类树.Location = new System.Drawing.Point(8, 7);
            this.rb_按分类树.Name = "rb_按分类树";
            this.rb_按分类树.Size = new System.Drawing.Size(88, 18);
            this.rb_按分类树.TabIndex = 13;
            this.rb_按分类树.Text = "按分类树";
            this.rb_按分类树.UseVisualStyleBackColor = true;
            this.rb_按分类树.CheckedChanged += new System.EventHandler(this.rb_按分类树_CheckedChanged);
            // 
            // txt_编码
            // 
            this.txt_编码.FocusHighlightEnabled = true;
            this.txt_编码.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_编码.Location = new System.Drawing.Point(179, 5);
            this.txt_编码.MaxLength = 100;
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(114, 23);
            this.txt_编码.TabIndex = 12;
            this.txt_编码.TextChanged += new System.EventHandler(this.txt_编码_TextChanged);
            // 
            // lb_仓库
            // 
            this.lb_仓库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_仓库.Location = new System.Drawing.Point(728, 9);
            this.lb_仓库.Name = "lb_仓库";
            this.lb_仓库.Size = new System.Drawing.Size(198, 14);
            this.lb_仓库.TabIndex = 10;
            this.lb_仓库.Text = "------------------------";
            this.lb_仓库.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_商品多选
            // 
            this.chk_商品多选.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chk_商品多选.AutoSize = true;
            this.chk_商品多选.Location = new System.Drawing.Point(7, 230);
            this.chk_商品多选.Name = "chk_商品多选";
            this.chk_商品多选.Size = new System.Drawing.Size(82, 18);
            this.chk_商品多选.TabIndex = 63;
            this.chk_商品多选.Text = "商品多选";
            this.chk_商品多选.UseVisualStyleBackColor = true;
            this.chk_商品多选.CheckedChanged += new System.EventHandler(this.chk_商品多选_CheckedChanged);
            // 
            // chk_批量添加商品
            // 
            this.chk_批量添加商品.AutoSize = true;
            this.chk_批量添加商品.Location = new System.Drawing.Point(8, 15);
            this.chk_批量添加商品.Name = "chk_批量添加商品";
            this.chk_批量添加商品.Size = new System.Drawing.Size(117, 18);
            this.chk_批量添加商品.TabIndex = 12;
            this.chk_批量添加商品.Text = "批量添加商品";
            this.chk_批量添加商品.UseVisualStyleBackColor = true;
            this.chk_批量添加商品.CheckedChanged += new System.EventHandler(this.chk_批量添加商品_CheckedChanged);
            // 
            // lb_进价
            // 
            this.lb_进价.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_进价.AutoSize = true;
            this.lb_进价.Location = new System.Drawing.Point(3, 48);
            this.lb_进价.Name = "lb_进价";
            this.lb_进价.Size = new System.Drawing.Size(49, 14);
            this.lb_进价.TabIndex = 0;
            this.lb_进价.Text = "进价：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label6.Location = new System.Drawing.Point(410, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 12);
            this.label6.TabIndex = 79;
            this.label6.Text = "历史价:------------------";
            // 
            // txt_历史价
            // 
            this.txt_历史价.AutoSize = true;
            this.txt_历史价.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_历史价.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_历史价.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_历史价.BackgroundStyle.Class = "";
            this.txt_历史价.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_历史价.Location = new System.Drawing.Point(3, 4);
            this.txt_历史价.Name = "txt_历史价";
            this.txt_历史价.Size = new System.Drawing.Size(79, 20);
            this.txt_历史价.TabIndex = 10;
            this.txt_历史价.Text = "txt_历史价";
            this.txt_历史价.Visible = false;
            // 
            // lb_商品行数
            // 
            this.lb_商品行数.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_商品行数.AutoSize = true;
            this.lb_商品行数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_商品行数.Location = new System.Drawing.Point(510, 229);
            this.lb_商品行数.Name = "lb_商品行数";
            this.lb_商品行数.Size = new System.Drawing.Size(59, 12);
            this.lb_商品行数.TabIndex = 66;
            this.lb_商品行数.Text = "lb_商品行数";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(3, 9);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(107, 9);
            // 
            // btn_设置
            // 
            this.btn_设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设置.Font = new System.Drawing.Font("微软雅黑", 9.25F);
            this.btn_设置.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_设置.Location = new System.Drawing.Point(926, 6);
            this.btn_设置.Name = "btn_设置";
            this.btn_设置.Size = new System.Drawing.Size(53, 20);
            this.btn_设置.TabIndex = 15;
            this.btn_设置.Text = "设置";
            this.btn_设置.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_设置.Click += new System.EventHandler(this.btn_设置_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.chk_批量添加商品);
            this.panel_Bottom.Controls.Add(this.panel_History);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 401);
            this.panel_Bottom.Size = new System.Drawing.Size(983, 48);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_History, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_批量添加商品, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_History
            // 
            this.panel_History.Controls.Add(this.txt_历史价);
            this.panel_History.Location = new System.Drawing.Point(131, 9);
            this.panel_History.Name = "panel_History";
            this.panel_History.Size = new System.Drawing.Size(488, 30);
            this.panel_History.TabIndex = 11;
            this.panel_History.Visible = false;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(761, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(222, 48);
            // 
            // panel_显示区域
            // 
            this.panel_显示区域.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_显示区域.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.panel_显示区域.Controls.Add(this.lb_进价);
            this.panel_显示区域.Location = new System.Drawing.Point(3, 267);
            this.panel_显示区域.Name = "panel_显示区域";
            this.panel_显示区域.Size = new System.Drawing.Size(148, 101);
            this.panel_显示区域.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_显示区域.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_显示区域.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_显示区域.Style.GradientAngle = 90;
            this.panel_显示区域.TabIndex = 14;
            this.panel_显示区域.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.splitter1.Location = new System.Drawing.Point(200, 30);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 371);
            this.splitter1.TabIndex = 12;
            this.splitter1.TabStop = false;
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.FormattingEnabled = true;
            this.cb_数量显示类型.ItemHeight = 17;
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Location = new System.Drawing.Point(299, 5);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(105, 23);
            this.cb_数量显示类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数量显示类型.TabIndex = 80;
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
            // 
            // dgvToolButton_库存
            // 
            this.dgvToolButton_库存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_库存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_库存.DropDownMenu = null;
            this.dgvToolButton_库存.ShowAddBtn = true;
            this.dgvToolButton_库存.Location = new System.Drawing.Point(730, 224);
            this.dgvToolButton_库存.direction = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.dgvToolButton_库存.Name = "dgvToolButton_库存";
            this.dgvToolButton_库存.Size = new System.Drawing.Size(44, 22);
            this.dgvToolButton_库存.TabIndex = 65;
            this.dgvToolButton_库存.CaptionText = "库存统计";
            this.dgvToolButton_库存.ToolTip = "库存统计";
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_采购查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_采购查询.DropDownMenu = null;
            this.dgvToolButton_采购查询.ShowAddBtn = true;
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(678, 224);
            this.dgvToolButton_采购查询.direction = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(44, 22);
            this.dgvToolButton_采购查询.TabIndex = 53;
            this.dgvToolButton_采购查询.CaptionText = "采购查询";
            this.dgvToolButton_采购查询.ToolTip = "采购查询";
            // 
            // FrmD_SelectGoodsX
            // 
            this.AcceptButton = null;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(983, 489);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_SelectGoodsX";
            this.Text = "商品选择";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_SelectGoodsX_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_SelectGoodsX_Load);
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsX_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Cond.ResumeLayout(false);
            this.panel_Cond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            this.Menu_商品菜单.ResumeLayout(false);
            this.panel_History.ResumeLayout(false);
            this.panel_History.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.panel_Dgv.ResumeLayout(false);
            this.panel_Dgv.PerformLayout();
            this.panel_显示区域.ResumeLayout(false);
            this.panel_显示区域.PerformLayout();
            this.panel_Goods.ResumeLayout(false);
            this.panel_NowLib.ResumeLayout(false);
            this.panel_Tree.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private System.Windows.Forms.ContextMenuStrip Menu_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_新增商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_修改商品信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_复制新增商品;
        private System.Windows.Forms.Panel panel_Dgv;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示商品图片;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_拆分商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_合并商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_查看数量;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_刷新商品分类树;
        private System.Windows.Forms.Label lb_仓库;
        private Frame.MyButton btn_设置;
        private DevComponents.DotNetBar.PanelEx panel_Goods;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private System.Windows.Forms.Label lb_商品行数;
        private System.Windows.Forms.Label lb_提示;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private Common.GoodsTree Tree_Goods;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        private System.Windows.Forms.CheckBox chk_商品多选;
        private System.Windows.Forms.Panel panel_Cond;
        private Common.MyComboBox cb_数量显示类型;
        private System.Windows.Forms.CheckBox chk_批量添加商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.RadioButton rb_按编码;
        private System.Windows.Forms.RadioButton rb_按分类树;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private Frame.MyControls.LableLine txt_历史价;
        private System.Windows.Forms.Label lb_进价;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel_History;
        private DevComponents.DotNetBar.PanelEx panel_Tree;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private DevComponents.DotNetBar.PanelEx panel_显示区域;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_商品多选;
        private System.Windows.Forms.Splitter splitter1;
        private Frame.MyControls.dgvToolButton dgvToolButton_库存;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
    }
}
