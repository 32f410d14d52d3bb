namespace Query
{
    partial class FrmQ_进销存统计
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The form's controls, written from the field list and the handlers of the code pieces (the designer file is not in the first commit).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtp_日期1 = new Common.DateInterval();
            this.btn_查询_采购明细 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_商品 = new Frame.DataGridViewEx();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.dt_起始日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_结束日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cb_图形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rb_金额 = new System.Windows.Forms.RadioButton();
            this.rb_数 = new System.Windows.Forms.RadioButton();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.pl_报表 = new DevComponents.DotNetBar.PanelEx();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.Tree_Goods_明细 = new Common.GoodsTree(this.components);
            this.Tree_Goods = new Common.GoodsTree(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_商品列表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb_分类类统计 = new System.Windows.Forms.RadioButton();
            this.rb_商品统计 = new System.Windows.Forms.RadioButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cb_仓库 = new Common.MyComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_编码 = new Frame.TextNumBox();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进货数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进货金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拆分数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拆分金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.panel_Main.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.pl_报表.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabItem1,
            this.tabItem2});
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            // 
            // dgv_商品
            // 
            this.dgv_商品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_商品.Name = "dgv_商品";
            this.dgv_商品.AllowUserToAddRows = false;
            this.dgv_商品.AllowUserToDeleteRows = false;
            this.dgv_商品.ReadOnly = true;
            this.dgv_商品.RowHeadersWidth = 25;
            this.dgv_商品.RowTemplate.Height = 23;
            this.dgv_商品.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_商品.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID_明细,
            this.分类,
            this.品名,
            this.规格,
            this.单位,
            this.品牌,
            this.条码,
            this.期初库存,
            this.期初金额,
            this.进货数量,
            this.进货金额,
            this.销售数量,
            this.销售金额,
            this.销售成本,
            this.拆分数量,
            this.拆分金额,
            this.调库数量,
            this.调库金额,
            this.库存数,
            this.库存金额});
            // 
            // Tree_Goods_明细
            // 
            this.Tree_Goods_明细.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods_明细.Width = 180;
            this.Tree_Goods_明细.Name = "Tree_Goods_明细";
            this.Tree_Goods_明细.HideSelection = false;
            this.Tree_Goods_明细.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_明细_AfterSelect);
            // 
            // dgv_商品列表
            // 
            this.dgv_商品列表.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgv_商品列表.Width = 220;
            this.dgv_商品列表.Name = "dgv_商品列表";
            this.dgv_商品列表.AllowUserToAddRows = false;
            this.dgv_商品列表.AllowUserToDeleteRows = false;
            this.dgv_商品列表.ReadOnly = true;
            this.dgv_商品列表.RowHeadersWidth = 25;
            this.dgv_商品列表.RowTemplate.Height = 23;
            this.dgv_商品列表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_商品列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.商品品名,
            this.商品规格});
            this.dgv_商品列表.Visible = false;
            this.dgv_商品列表.CurrentCellChanged += new System.EventHandler(this.dgv_商品列表_CurrentCellChanged);
            // 
            // panel_条件_tabControlPanel2 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel2 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel2.Height = 70;
            panel_条件_tabControlPanel2.Controls.Add(this.labelX1);
            panel_条件_tabControlPanel2.Controls.Add(this.dtp_日期1);
            panel_条件_tabControlPanel2.Controls.Add(this.btn_查询_采购明细);
            panel_条件_tabControlPanel2.Controls.Add(this.rb_分类类统计);
            panel_条件_tabControlPanel2.Controls.Add(this.rb_商品统计);
            panel_条件_tabControlPanel2.Controls.Add(this.labelX3);
            panel_条件_tabControlPanel2.Controls.Add(this.cb_仓库);
            panel_条件_tabControlPanel2.Controls.Add(this.labelX4);
            panel_条件_tabControlPanel2.Controls.Add(this.txt_编码);
            System.Windows.Forms.Panel panel_合计_tabControlPanel2 = new System.Windows.Forms.Panel();
            panel_合计_tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_tabControlPanel2.Height = 32;
            panel_合计_tabControlPanel2.Controls.Add(this.dgvToolButton1);
            panel_合计_tabControlPanel2.Controls.Add(this.label7);
            panel_合计_tabControlPanel2.Controls.Add(this.txt_合计);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(5, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 20);
            this.labelX1.Text = "日期";
            // 
            // dtp_日期1
            // 
            this.dtp_日期1.Location = new System.Drawing.Point(71, 6);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            // 
            // btn_查询_采购明细
            // 
            this.btn_查询_采购明细.Location = new System.Drawing.Point(397, 6);
            this.btn_查询_采购明细.Name = "btn_查询_采购明细";
            this.btn_查询_采购明细.Size = new System.Drawing.Size(75, 25);
            this.btn_查询_采购明细.Text = "查询";
            this.btn_查询_采购明细.Click += new System.EventHandler(this.btn_查询_采购明细_Click);
            // 
            // rb_分类类统计
            // 
            this.rb_分类类统计.Location = new System.Drawing.Point(478, 6);
            this.rb_分类类统计.Name = "rb_分类类统计";
            this.rb_分类类统计.Size = new System.Drawing.Size(90, 22);
            this.rb_分类类统计.Text = "分类统计";
            this.rb_分类类统计.Checked = true;
            // 
            // rb_商品统计
            // 
            this.rb_商品统计.Location = new System.Drawing.Point(574, 6);
            this.rb_商品统计.Name = "rb_商品统计";
            this.rb_商品统计.Size = new System.Drawing.Size(90, 22);
            this.rb_商品统计.Text = "商品统计";
            this.rb_商品统计.CheckedChanged += new System.EventHandler(this.rb_商品统计_CheckedChanged);
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(670, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 20);
            this.labelX3.Text = "仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Location = new System.Drawing.Point(736, 6);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(110, 23);
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(852, 6);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 20);
            this.labelX4.Text = "编码";
            // 
            // txt_编码
            // 
            this.txt_编码.Location = new System.Drawing.Point(5, 36);
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(100, 23);
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Location = new System.Drawing.Point(5, 5);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 25);
            this.dgvToolButton1.dgv_Using = this.dgv_商品;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(86, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Text = "合计";
            this.label7.AutoSize = true;
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(152, 5);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(500, 21);
            this.tabControlPanel2.Controls.Add(this.dgv_商品);
            this.tabControlPanel2.Controls.Add(this.Tree_Goods_明细);
            this.tabControlPanel2.Controls.Add(this.dgv_商品列表);
            this.tabControlPanel2.Controls.Add(panel_条件_tabControlPanel2);
            this.tabControlPanel2.Controls.Add(panel_合计_tabControlPanel2);
            // 
            // pl_报表
            // 
            this.pl_报表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_报表.Name = "pl_报表";
            // 
            // Tree_Goods
            // 
            this.Tree_Goods.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods.Width = 180;
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.HideSelection = false;
            this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            // 
            // panel_条件_tabControlPanel1 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel1 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel1.Height = 40;
            panel_条件_tabControlPanel1.Controls.Add(this.dt_起始日期);
            panel_条件_tabControlPanel1.Controls.Add(this.dt_结束日期);
            panel_条件_tabControlPanel1.Controls.Add(this.labelX2);
            panel_条件_tabControlPanel1.Controls.Add(this.cb_图形状);
            panel_条件_tabControlPanel1.Controls.Add(this.rb_金额);
            panel_条件_tabControlPanel1.Controls.Add(this.rb_数);
            panel_条件_tabControlPanel1.Controls.Add(this.btn_查询);
            // 
            // dt_起始日期
            // 
            this.dt_起始日期.Location = new System.Drawing.Point(5, 6);
            this.dt_起始日期.Name = "dt_起始日期";
            this.dt_起始日期.Size = new System.Drawing.Size(120, 23);
            // 
            // dt_结束日期
            // 
            this.dt_结束日期.Location = new System.Drawing.Point(131, 6);
            this.dt_结束日期.Name = "dt_结束日期";
            this.dt_结束日期.Size = new System.Drawing.Size(120, 23);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(257, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 20);
            this.labelX2.Text = "日期";
            // 
            // cb_图形状
            // 
            this.cb_图形状.Location = new System.Drawing.Point(323, 6);
            this.cb_图形状.Name = "cb_图形状";
            this.cb_图形状.Size = new System.Drawing.Size(110, 23);
            this.cb_图形状.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图形状.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem8});
            this.cb_图形状.SelectedValueChanged += new System.EventHandler(this.cb_图形状_SelectedValueChanged);
            // 
            // rb_金额
            // 
            this.rb_金额.Location = new System.Drawing.Point(439, 6);
            this.rb_金额.Name = "rb_金额";
            this.rb_金额.Size = new System.Drawing.Size(90, 22);
            this.rb_金额.Text = "金额";
            // 
            // rb_数
            // 
            this.rb_数.Location = new System.Drawing.Point(535, 6);
            this.rb_数.Name = "rb_数";
            this.rb_数.Size = new System.Drawing.Size(90, 22);
            this.rb_数.Text = "数量";
            this.rb_数.Checked = true;
            this.rb_数.CheckedChanged += new System.EventHandler(this.rb_数_CheckedChanged);
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(631, 6);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 25);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.tabControlPanel1.Controls.Add(this.pl_报表);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods);
            this.tabControlPanel1.Controls.Add(panel_条件_tabControlPanel1);
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Name = "grid_view";
            this.pl_报表.Controls.Add(this.grid_view);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "统计图";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "进销存统计";
            this.comboItem3.Text = "折线图 ";
            this.comboItem4.Text = "柱状图 ";
            this.comboItem8.Text = "饼状图 ";
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品品名.DataPropertyName = "品名";
            this.商品品名.HeaderText = "品名";
            this.商品品名.Name = "商品品名";
            this.商品规格.DataPropertyName = "规格";
            this.商品规格.HeaderText = "规格";
            this.商品规格.Name = "商品规格";
            this.商品ID_明细.DataPropertyName = "商品ID";
            this.商品ID_明细.HeaderText = "商品ID";
            this.商品ID_明细.Name = "商品ID_明细";
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.期初库存.DataPropertyName = "期初库存";
            this.期初库存.HeaderText = "期初库存";
            this.期初库存.Name = "期初库存";
            this.期初金额.DataPropertyName = "期初金额";
            this.期初金额.HeaderText = "期初金额";
            this.期初金额.Name = "期初金额";
            this.进货数量.DataPropertyName = "进货数量";
            this.进货数量.HeaderText = "进货数量";
            this.进货数量.Name = "进货数量";
            this.进货金额.DataPropertyName = "进货金额";
            this.进货金额.HeaderText = "进货金额";
            this.进货金额.Name = "进货金额";
            this.销售数量.DataPropertyName = "销售数量";
            this.销售数量.HeaderText = "销售数量";
            this.销售数量.Name = "销售数量";
            this.销售金额.DataPropertyName = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            this.销售成本.DataPropertyName = "销售成本";
            this.销售成本.HeaderText = "销售成本";
            this.销售成本.Name = "销售成本";
            this.拆分数量.DataPropertyName = "拆分数量";
            this.拆分数量.HeaderText = "拆分数量";
            this.拆分数量.Name = "拆分数量";
            this.拆分金额.DataPropertyName = "拆分金额";
            this.拆分金额.HeaderText = "拆分金额";
            this.拆分金额.Name = "拆分金额";
            this.调库数量.DataPropertyName = "调库数量";
            this.调库数量.HeaderText = "调库数量";
            this.调库数量.Name = "调库数量";
            this.调库金额.DataPropertyName = "调库金额";
            this.调库金额.HeaderText = "调库金额";
            this.调库金额.Name = "调库金额";
            this.库存数.DataPropertyName = "库存数";
            this.库存数.HeaderText = "库存数";
            this.库存数.Name = "库存数";
            this.库存金额.DataPropertyName = "库存金额";
            this.库存金额.HeaderText = "库存金额";
            this.库存金额.Name = "库存金额";
            // 
            // FrmQ_进销存统计
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "FrmQ_进销存统计";
            this.Text = "";
            this.lb_Caption.Text = "进销存统计";
            this.Shown += new System.EventHandler(this.FrmQ_进销存统计_Shown);
            this.panel_Main.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.pl_报表.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
