/*
 * Lets the user pick goods for a stock count (盘点) in one of two ways and passes the choice back
 * through public fields. On load it fills the second tab's grid with stock rows of store _sLibID
 * whose goods are in the planned list of count _sPanDianID. On the first tab the user ticks
 * categories in the tree and presses 查询, and RefreshData shows the rows matched by GetCond. OK
 * stores a category condition in _sCond and the full condition in _sSQL, or the marker "剩余商品" and
 * the count-only condition when the second tab is chosen. The caller must set _sPanDianID and
 * _sLibID before the form loads, because loading already puts them into SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 根据条件选择商品，剩余库存盘点中的分类选择，盘点中增加商品
    /// </summary>
    public class FrmD_ChooseGoodsCond : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.TabControl tabC_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.Panel panel_Tree;
        private DevComponents.DotNetBar.TabItem tabItem_自选商品;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_剩余商品;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Second;
        private Common.GoodsTree tree_分类;
        private System.Windows.Forms.Panel panel_合计1;
        private System.Windows.Forms.Label lb_合计;
        private Frame.TextBoxLine txt_合计;
        private Frame.MyControls.dgvToolButton btn_工具;
        private System.Windows.Forms.Panel panel_合计2;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_剩余合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 剩余库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品_商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;

        public FrmD_ChooseGoodsCond()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Input values that the caller sets: InitDgvSecondContent, GetCond and btn_Ok_Click all
        /// put them inside quoted SQL literals.
        /// </summary>
        public string _sPanDianID;  // 盘点码
        public string _sLibID;  //仓库编码
        /// <summary>
        /// Output: the category condition from GetSQLString, or "剩余商品" for the second tab.
        /// </summary>
        public string _sCond;     //用于选择的条件
        /// <summary>
        /// Output: on the first tab this starts with "1=1"; on the second tab it starts with "and".
        /// </summary>
        public string _sSQL;   //用于选择的SQL语句

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabC_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_合计1 = new System.Windows.Forms.Panel();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.btn_工具 = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_Tree = new System.Windows.Forms.Panel();
            this.tree_分类 = new Common.GoodsTree(this.components);
            this.tabItem_自选商品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Second = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.剩余库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品_商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_合计2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_剩余合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.tabItem_剩余商品 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabC_Main)).BeginInit();
            this.tabC_Main.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panel_合计1.SuspendLayout();
            this.panel_Tree.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Second)).BeginInit();
            this.panel_合计2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label7);
            this.panel_Bottom.Controls.Add(this.label6);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 406);
            this.panel_Bottom.Size = new System.Drawing.Size(718, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.label6, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label7, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(477, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(718, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(628, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(718, 40);
            this.lb_Caption.Text = "选择盘点商品";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabC_Main);
            this.panel_Main.Size = new System.Drawing.Size(718, 450);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabC_Main, 0);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.拼音码,
            this.品名,
            this.规格,
            this.单位,
            this.品牌,
            this.库存数量,
            this.条码,
            this.分类,
            this.商品备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(236, 1);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(481, 347);
            this.dgv_Main.TabIndex = 10;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 80;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 180;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 50;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Visible = false;
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "库存数量";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.库存数量.DefaultCellStyle = dataGridViewCellStyle2;
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            this.库存数量.Width = 80;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Visible = false;
            this.条码.Width = 120;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_查询.Location = new System.Drawing.Point(65, 348);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(103, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 14;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(12, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "提示：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(56, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(269, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "请先选择分类并查询，再点击确定。";
            // 
            // tabC_Main
            // 
            this.tabC_Main.BackColor = System.Drawing.Color.Transparent;
            this.tabC_Main.CanReorderTabs = true;
            this.tabC_Main.Controls.Add(this.tabControlPanel1);
            this.tabC_Main.Controls.Add(this.tabControlPanel2);
            this.tabC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC_Main.Location = new System.Drawing.Point(0, 0);
            this.tabC_Main.Name = "tabC_Main";
            this.tabC_Main.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabC_Main.SelectedTabIndex = 0;
            this.tabC_Main.Size = new System.Drawing.Size(718, 406);
            this.tabC_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabC_Main.TabIndex = 15;
            this.tabC_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabC_Main.Tabs.Add(this.tabItem_自选商品);
            this.tabC_Main.Tabs.Add(this.tabItem_剩余商品);
            this.tabC_Main.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.panel_合计1);
            this.tabControlPanel1.Controls.Add(this.panel_Tree);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(718, 379);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_自选商品;
            // 
            // panel_合计1
            // 
            this.panel_合计1.BackColor = System.Drawing.Color.Transparent;
            this.panel_合计1.Controls.Add(this.lb_合计);
            this.panel_合计1.Controls.Add(this.txt_合计);
            this.panel_合计1.Controls.Add(this.btn_工具);
            this.panel_合计1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计1.Location = new System.Drawing.Point(236, 348);
            this.panel_合计1.Name = "panel_合计1";
            this.panel_合计1.Size = new System.Drawing.Size(481, 30);
            this.panel_合计1.TabIndex = 12;
            // 
            // lb_合计
            // 
            this.lb_合计.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_合计.AutoSize = true;
            this.lb_合计.Location = new System.Drawing.Point(3, 8);
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Size = new System.Drawing.Size(35, 14);
            this.lb_合计.TabIndex = 5;
            this.lb_合计.Text = "合计：";
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "TextBoxBorder";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(44, 4);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(362, 17);
            this.txt_合计.TabIndex = 6;
            // 
            // btn_工具
            // 
            this.btn_工具.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_工具.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_工具.dgv_Using = this.dgv_Main;
            this.btn_工具.ExcelCaption = null;
            this.btn_工具.isToExcelAndPrint = true;
            this.btn_工具.Location = new System.Drawing.Point(412, 4);
            this.btn_工具.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.btn_工具.Name = "btn_工具";
            this.btn_工具.NoShowColumns = "";
            this.btn_工具.Size = new System.Drawing.Size(59, 23);
            this.btn_工具.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_工具.TabIndex = 7;
            this.btn_工具.Text = "工具";
            this.btn_工具.TheEndText = "";
            this.btn_工具.TheHeaderText = "";
            // 
            // panel_Tree
            // 
            this.panel_Tree.BackColor = System.Drawing.Color.Transparent;
            this.panel_Tree.Controls.Add(this.tree_分类);
            this.panel_Tree.Controls.Add(this.btn_查询);
            this.panel_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Tree.Location = new System.Drawing.Point(1, 1);
            this.panel_Tree.Name = "panel_Tree";
            this.panel_Tree.Size = new System.Drawing.Size(235, 377);
            this.panel_Tree.TabIndex = 11;
            // 
            // tree_分类
            // 
            this.tree_分类.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_分类.CheckBoxes = true;
            this.tree_分类.HideSelection = false;
            this.tree_分类.ItemHeight = 20;
            this.tree_分类.Location = new System.Drawing.Point(1, 1);
            this.tree_分类.Name = "tree_分类";
            this.tree_分类.Size = new System.Drawing.Size(234, 343);
            this.tree_分类.TabIndex = 15;
            // 
            // tabItem_自选商品
            // 
            this.tabItem_自选商品.AttachedControl = this.tabControlPanel1;
            this.tabItem_自选商品.Name = "tabItem_自选商品";
            this.tabItem_自选商品.Text = "自选商品";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_Second);
            this.tabControlPanel2.Controls.Add(this.panel_合计2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(718, 379);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_剩余商品;
            // 
            // dgv_Second
            // 
            this.dgv_Second.AllowUserToAddRows = false;
            this.dgv_Second.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Second.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Second.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Second.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品_商品ID,
            this.商品_拼音码,
            this.商品_品名,
            this.商品_规格,
            this.商品_单位,
            this.商品_品牌,
            this.剩余库存数量,
            this.商品_条码,
            this.商品_分类,
            this.商品_商品备注});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Second.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_Second.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Second.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Second.Location = new System.Drawing.Point(1, 1);
            this.dgv_Second.MultiSelect = false;
            this.dgv_Second.Name = "dgv_Second";
            this.dgv_Second.ReadOnly = true;
            this.dgv_Second.RowHeadersWidth = 25;
            this.dgv_Second.RowTemplate.Height = 23;
            this.dgv_Second.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Second.Size = new System.Drawing.Size(716, 347);
            this.dgv_Second.TabIndex = 11;
            // 
            // 商品_商品ID
            // 
            this.商品_商品ID.DataPropertyName = "商品ID";
            this.商品_商品ID.HeaderText = "商品ID";
            this.商品_商品ID.Name = "商品_商品ID";
            this.商品_商品ID.ReadOnly = true;
            this.商品_商品ID.Visible = false;
            // 
            // 商品_拼音码
            // 
            this.商品_拼音码.DataPropertyName = "拼音码";
            this.商品_拼音码.HeaderText = "拼音码";
            this.商品_拼音码.Name = "商品_拼音码";
            this.商品_拼音码.ReadOnly = true;
            this.商品_拼音码.Width = 80;
            // 
            // 商品_品名
            // 
            this.商品_品名.DataPropertyName = "品名";
            this.商品_品名.HeaderText = "品名";
            this.商品_品名.Name = "商品_品名";
            this.商品_品名.ReadOnly = true;
            this.商品_品名.Width = 180;
            // 
            // 商品_规格
            // 
            this.商品_规格.DataPropertyName = "规格";
            this.商品_规格.HeaderText = "规格";
            this.商品_规格.Name = "商品_规格";
            this.商品_规格.ReadOnly = true;
            // 
            // 商品_单位
            // 
            this.商品_单位.DataPropertyName = "单位";
            this.商品_单位.HeaderText = "单位";
            this.商品_单位.Name = "商品_单位";
            this.商品_单位.ReadOnly = true;
            this.商品_单位.Width = 50;
            // 
            // 商品_品牌
            // 
            this.商品_品牌.DataPropertyName = "品牌";
            this.商品_品牌.HeaderText = "品牌";
            this.商品_品牌.Name = "商品_品牌";
            this.商品_品牌.ReadOnly = true;
            this.商品_品牌.Visible = false;
            // 
            // 剩余库存数量
            // 
            this.剩余库存数量.DataPropertyName = "库存数量";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.剩余库存数量.DefaultCellStyle = dataGridViewCellStyle5;
            this.剩余库存数量.HeaderText = "库存数量";
            this.剩余库存数量.Name = "剩余库存数量";
            this.剩余库存数量.ReadOnly = true;
            this.剩余库存数量.Width = 80;
            // 
            // 商品_条码
            // 
            this.商品_条码.DataPropertyName = "条码";
            this.商品_条码.HeaderText = "条码";
            this.商品_条码.Name = "商品_条码";
            this.商品_条码.ReadOnly = true;
            this.商品_条码.Visible = false;
            this.商品_条码.Width = 120;
            // 
            // 商品_分类
            // 
            this.商品_分类.DataPropertyName = "分类";
            this.商品_分类.HeaderText = "分类";
            this.商品_分类.Name = "商品_分类";
            this.商品_分类.ReadOnly = true;
            // 
            // 商品_商品备注
            // 
            this.商品_商品备注.DataPropertyName = "商品备注";
            this.商品_商品备注.HeaderText = "商品备注";
            this.商品_商品备注.Name = "商品_商品备注";
            this.商品_商品备注.ReadOnly = true;
            // 
            // panel_合计2
            // 
            this.panel_合计2.BackColor = System.Drawing.Color.Transparent;
            this.panel_合计2.Controls.Add(this.label1);
            this.panel_合计2.Controls.Add(this.txt_剩余合计);
            this.panel_合计2.Controls.Add(this.dgvToolButton1);
            this.panel_合计2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计2.Location = new System.Drawing.Point(1, 348);
            this.panel_合计2.Name = "panel_合计2";
            this.panel_合计2.Size = new System.Drawing.Size(716, 30);
            this.panel_合计2.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "合计：";
            // 
            // txt_剩余合计
            // 
            this.txt_剩余合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_剩余合计.BackColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.txt_剩余合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_剩余合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_剩余合计.Border.BorderBottomWidth = 1;
            this.txt_剩余合计.Border.Class = "TextBoxBorder";
            this.txt_剩余合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_剩余合计.Location = new System.Drawing.Point(44, 4);
            this.txt_剩余合计.Name = "txt_剩余合计";
            this.txt_剩余合计.ReadOnly = true;
            this.txt_剩余合计.Size = new System.Drawing.Size(597, 17);
            this.txt_剩余合计.TabIndex = 6;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Second;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(647, 4);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(59, 23);
            this.dgvToolButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dgvToolButton1.TabIndex = 7;
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // tabItem_剩余商品
            // 
            this.tabItem_剩余商品.AttachedControl = this.tabControlPanel2;
            this.tabItem_剩余商品.Name = "tabItem_剩余商品";
            this.tabItem_剩余商品.Text = "剩余商品";
            // 
            // FrmD_ChooseGoodsCond
            // 
            this.ClientSize = new System.Drawing.Size(718, 490);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChooseGoodsCond";
            this.Text = "选择盘点商品";
            this.Load += new System.EventHandler(this.FrmD_ChooseGoodsCond_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_ChooseGoodsCond_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabC_Main)).EndInit();
            this.tabC_Main.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_合计1.ResumeLayout(false);
            this.panel_合计1.PerformLayout();
            this.panel_Tree.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Second)).EndInit();
            this.panel_合计2.ResumeLayout(false);
            this.panel_合计2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 把值中的单引号转义后再拼入SQL
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling single quotes keeps the value inside its SQL string literal. A null passes
            // through, and string concatenation then adds nothing for it.
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmD_ChooseGoodsCond_Load(object sender, EventArgs e)
        {
            tree_分类.Refresh_Tree();
            // The grid columns are defined in the designer. Turning off auto generation stops
            // extra DataTable columns from being added, so it has to happen before
            // InitDgvSecondContent binds dgv_Second.
            dgv_Main.AutoGenerateColumns = dgv_Second.AutoGenerateColumns = false;
            this.InitDgvSecondContent();    //初始化dgv_Second

        }
        /// <summary>
        /// 初始化dgv_Second
        /// </summary>
        private void InitDgvSecondContent()
        {
            string sCond;
            // The text begins with "and", so it is added to the WHERE clause of db_NowLib's query.
            // The exists subquery keeps only goods that are in this count's planned list for the
            // same store.
            sCond = "and exists(select * from 盘点拟盘数据库 where PanDianID ='" + SqlText(_sPanDianID) + "' and LibID='" + SqlText(_sLibID) + "' and 盘点拟盘数据库.GoodsID=库存总数库.GoodsID) and LibID ='" + SqlText(_sLibID) + "'";

            Parameters.db_NowLib db = new Parameters.db_NowLib();
            System.Data.DataSet ds = db.SelectInfByCond(sCond);
            
            // A null DataSet clears the grid.
            dgv_Second.DataSource = (ds == null) ? null : ds.Tables[0];
            // The sum uses the grid column name 剩余库存数量, not the bound field 库存数量.
            txt_剩余合计.Text = "合计：合计 " + dgv_Second.RowCount + "行 , " + Frame.CommFun.GetSumFrom_Dgv(dgv_Second, "剩余库存数量", "").ToString();
           
        }
        /// <summary>
        /// 获取查询条件
        /// </summary>
        private string GetCond()
        {
            // Starting with "1=1" lets every later piece be added with "and".
            string strTemp = "1=1";
            string[] arrTree;
            string strTreeSel;

            #region 得到TreeView中的条件
            // The result is read as a comma-separated list of quoted class Ids. An empty string
            // means no category is ticked.
            strTreeSel = tree_分类.GetSelectSQL("1=1");
            if (strTreeSel != "")
            {
                strTreeSel = strTreeSel.Replace("'", "");
                // It opens with "1=0" so each Id adds one "or" branch. For example, Ids A and B
                // give "(1=0 or …A… or …B…)". Each branch matches every class whose PXCode starts
                // with the PXCode of the ticked class.
                strTemp = strTemp + " and (1=0";
                arrTree = strTreeSel.Split(new char[] { ',' });
                for (int i = 0; i < arrTree.Length; i++)
                {
                    strTemp = strTemp + " or 库存总数库.GoodsID in (select GoodsID from 商品数据库 where 商品数据库.GoodsClassID in (SELECT Id FROM 商品分类数据库 WHERE PXCode LIKE (select PXCode from 商品分类数据库 WHERE Id='" + arrTree[i] + "')+'%'))";
                }
                strTemp = strTemp + ")";
            }
            else
                strTemp = strTemp + " ";
            #endregion

            #region 盘点商品Id
            // This is the same count and store restriction that InitDgvSecondContent uses.
            strTemp = strTemp + " and exists(select PanDianID,GoodsID from 盘点拟盘数据库 where PanDianID ='" + SqlText(_sPanDianID) + "' and LibID='" + SqlText(_sLibID) + "' and 盘点拟盘数据库.GoodsID=库存总数库.GoodsID) and LibID ='" + SqlText(_sLibID) + "'";
            #endregion

            return strTemp;
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            string sCond;
            sCond = GetCond();
            System.Data.DataSet ds = null;
            if (sCond != "")
                ds = new Parameters.db_NowLib().SelectInfByCond(sCond);
            
           dgv_Main.DataSource = (ds == null) ? null : ds.Tables[0];
           // Shows the row count and the sum of the 库存数量 column.
           txt_合计.Text = "合计：合计 " + dgv_Main.RowCount + "行 , " + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "库存数量", "").ToString();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // What is returned depends on which tab is visible when OK is pressed.
            if (tabC_Main.SelectedTab == tabItem_自选商品) //如果是‘自选商品’选项卡
            {
                // An empty grid means no query was run or the query matched nothing, so the dialog
                // stays open.
                if (dgv_Main.RowCount < 1)
                {
                    MessageBox.Show("请先查询出要选择的商品！", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // _sCond gets only the category filter, while _sSQL gets that filter plus the
                // count restriction.
                _sCond = GetSQLString();
                _sSQL = GetCond();
            }
            else if (tabC_Main.SelectedTab == tabItem_剩余商品)
            {
                _sCond = "剩余商品";
                _sSQL = "and exists(select PanDianID,GoodsID from 盘点拟盘数据库 where PanDianID ='" + SqlText(_sPanDianID) + "' and LibID='" + SqlText(_sLibID) + "' and 盘点拟盘数据库.GoodsID=库存总数库.GoodsID) and LibID ='" + SqlText(_sLibID) + "'";
            }
            if (_sCond == "")
            {
                return;
            }
            if (_sSQL == "")
            {
                return;
            }
            // btn_Ok's DialogResult is set to None in InitializeComponent, so the dialog closes
            // with OK only here.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 得到SQL字符串
        /// </summary>
        private string GetSQLString()
        {
            string sReturn="";
            string strTreeSel = tree_分类.GetSelectSQL("1=1");
            if (strTreeSel != "")
            {
                // These are the same Ids as in GetCond, but the column is written as plain GoodsID
                // with no table prefix.
                string[] arrTree = strTreeSel.Replace("'", "").Split(new char[] { ',' });
                sReturn = sReturn + " and (1=0";
                for (int i = 0; i < arrTree.Length; i++)
                    sReturn = sReturn +" or GoodsID in (select GoodsID from 商品数据库 where 商品数据库.GoodsClassID in (SELECT Id FROM 商品分类数据库 WHERE PXCode LIKE (select PXCode from 商品分类数据库 WHERE Id='"+arrTree[i]+"')+'%'))";
                sReturn = sReturn + ")" + "    ";
            }
            else
                sReturn = sReturn + " and 1=1" + "    ";

            // Strips the leading "and" so the text stands alone. For example, " and 1=1    " is
            // trimmed to "and 1=1", and Substring(3) leaves " 1=1".
            if (sReturn.Trim().StartsWith("and"))      //去除and
                sReturn = sReturn.Trim().Substring(3);
            return sReturn;
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void FrmD_ChooseGoodsCond_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc reaches this handler even when a child control has focus, because KeyPreview is
            // true.
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

    }
}
