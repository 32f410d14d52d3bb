namespace Query
{
    partial class FrmQ_序列号管理
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The form's controls, written from the field list and the handlers of the code pieces (the designer file is not in the first commit).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.Tree_Goods = new Common.GoodsTree(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_规格 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.btn_修改序列号 = new DevComponents.DotNetBar.ButtonX();
            this.txt_品牌 = new Frame.TextNumBox();
            this.Query_采购单 = new Common.MagicQuery();
            this.btn_强制停用序列号 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.dgv_序列号流通 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_序列号查询 = new DevComponents.DotNetBar.ButtonX();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_序列号 = new Frame.TextNumBox();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.原因 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商或顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.首次付款说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.从仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.到仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.ti_序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ti_序列号流通 = new DevComponents.DotNetBar.TabItem(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlPanel1.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Main
            // 
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.分类,
            this.序列号,
            this.品名,
            this.规格,
            this.单位,
            this.品牌,
            this.售价,
            this.仓库,
            this.进价,
            this.备注});
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // Tree_Goods
            // 
            this.Tree_Goods.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods.Width = 180;
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.HideSelection = false;
            this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            this.Tree_Goods.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterCheck);
            // 
            // panel_条件_tabControlPanel1 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel1 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel1.Height = 70;
            panel_条件_tabControlPanel1.Controls.Add(this.lb_顾客名称);
            panel_条件_tabControlPanel1.Controls.Add(this.txt_品名);
            panel_条件_tabControlPanel1.Controls.Add(this.lb_拼音码);
            panel_条件_tabControlPanel1.Controls.Add(this.txt_规格);
            panel_条件_tabControlPanel1.Controls.Add(this.label1);
            panel_条件_tabControlPanel1.Controls.Add(this.cb_数量显示类型);
            panel_条件_tabControlPanel1.Controls.Add(this.btn_修改序列号);
            panel_条件_tabControlPanel1.Controls.Add(this.txt_品牌);
            panel_条件_tabControlPanel1.Controls.Add(this.Query_采购单);
            panel_条件_tabControlPanel1.Controls.Add(this.btn_强制停用序列号);
            System.Windows.Forms.Panel panel_合计_tabControlPanel1 = new System.Windows.Forms.Panel();
            panel_合计_tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_合计_tabControlPanel1.Height = 32;
            panel_合计_tabControlPanel1.Controls.Add(this.dgvToolButton2);
            panel_合计_tabControlPanel1.Controls.Add(this.label3);
            panel_合计_tabControlPanel1.Controls.Add(this.txt_合计);
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.Location = new System.Drawing.Point(5, 6);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(60, 20);
            this.lb_顾客名称.Text = "品名";
            this.lb_顾客名称.AutoSize = true;
            // 
            // txt_品名
            // 
            this.txt_品名.Location = new System.Drawing.Point(71, 6);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(100, 23);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.Location = new System.Drawing.Point(177, 6);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(60, 20);
            this.lb_拼音码.Text = "规格";
            this.lb_拼音码.AutoSize = true;
            // 
            // txt_规格
            // 
            this.txt_规格.Location = new System.Drawing.Point(243, 6);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(100, 23);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(349, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "品牌";
            this.label1.AutoSize = true;
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Location = new System.Drawing.Point(415, 6);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(110, 23);
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
            // 
            // btn_修改序列号
            // 
            this.btn_修改序列号.Location = new System.Drawing.Point(531, 6);
            this.btn_修改序列号.Name = "btn_修改序列号";
            this.btn_修改序列号.Size = new System.Drawing.Size(75, 25);
            this.btn_修改序列号.Text = "修改序列号";
            this.btn_修改序列号.Click += new System.EventHandler(this.btn_修改序列号_Click);
            // 
            // txt_品牌
            // 
            this.txt_品牌.Location = new System.Drawing.Point(612, 6);
            this.txt_品牌.Name = "txt_品牌";
            this.txt_品牌.Size = new System.Drawing.Size(100, 23);
            // 
            // Query_采购单
            // 
            this.Query_采购单.Location = new System.Drawing.Point(5, 36);
            this.Query_采购单.Name = "Query_采购单";
            this.Query_采购单.Size = new System.Drawing.Size(300, 26);
            this.Query_采购单.dgv_Using = this.dgv_Main;
            this.Query_采购单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购单_MagicQuery查询事件);
            // 
            // btn_强制停用序列号
            // 
            this.btn_强制停用序列号.Location = new System.Drawing.Point(311, 36);
            this.btn_强制停用序列号.Name = "btn_强制停用序列号";
            this.btn_强制停用序列号.Size = new System.Drawing.Size(75, 25);
            this.btn_强制停用序列号.Text = "强制停用序列号";
            this.btn_强制停用序列号.Click += new System.EventHandler(this.btn_强制停用序列号_Click);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Location = new System.Drawing.Point(5, 5);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 25);
            this.dgvToolButton2.dgv_Using = this.dgv_Main;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(86, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.Text = "合计";
            this.label3.AutoSize = true;
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(152, 5);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(500, 21);
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods);
            this.tabControlPanel1.Controls.Add(panel_条件_tabControlPanel1);
            this.tabControlPanel1.Controls.Add(panel_合计_tabControlPanel1);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ti_序列号,
            this.ti_序列号流通});
            this.panel_Main.Controls.Add(this.tabControl_Main);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.ti_序列号;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.ti_序列号流通;
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            // 
            // dgv_序列号流通
            // 
            this.dgv_序列号流通.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_序列号流通.Name = "dgv_序列号流通";
            this.dgv_序列号流通.AllowUserToAddRows = false;
            this.dgv_序列号流通.AllowUserToDeleteRows = false;
            this.dgv_序列号流通.ReadOnly = true;
            this.dgv_序列号流通.RowHeadersWidth = 25;
            this.dgv_序列号流通.RowTemplate.Height = 23;
            this.dgv_序列号流通.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_序列号流通.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期,
            this.原因,
            this.票号,
            this.供应商或顾客,
            this.卖价,
            this.首次付款说明,
            this.操作员,
            this.帐备注,
            this.从仓库,
            this.到仓库,
            this.时间});
            // 
            // panel_条件_tabControlPanel2 (conditions)
            // 
            System.Windows.Forms.Panel panel_条件_tabControlPanel2 = new System.Windows.Forms.Panel();
            panel_条件_tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件_tabControlPanel2.Height = 40;
            panel_条件_tabControlPanel2.Controls.Add(this.label8);
            panel_条件_tabControlPanel2.Controls.Add(this.lb_规格);
            panel_条件_tabControlPanel2.Controls.Add(this.btn_序列号查询);
            panel_条件_tabControlPanel2.Controls.Add(this.label7);
            panel_条件_tabControlPanel2.Controls.Add(this.label9);
            panel_条件_tabControlPanel2.Controls.Add(this.txt_序列号);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Text = "品牌";
            this.label8.AutoSize = true;
            // 
            // lb_规格
            // 
            this.lb_规格.Location = new System.Drawing.Point(71, 6);
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Size = new System.Drawing.Size(60, 20);
            this.lb_规格.Text = "规格";
            this.lb_规格.AutoSize = true;
            // 
            // btn_序列号查询
            // 
            this.btn_序列号查询.Location = new System.Drawing.Point(137, 6);
            this.btn_序列号查询.Name = "btn_序列号查询";
            this.btn_序列号查询.Size = new System.Drawing.Size(75, 25);
            this.btn_序列号查询.Text = "查询";
            this.btn_序列号查询.Click += new System.EventHandler(this.btn_序列号查询_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(218, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Text = "序列号";
            this.label7.AutoSize = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(284, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.Text = "商品名称";
            this.label9.AutoSize = true;
            // 
            // txt_序列号
            // 
            this.txt_序列号.Location = new System.Drawing.Point(350, 6);
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.Size = new System.Drawing.Size(100, 23);
            this.txt_序列号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号_KeyDown);
            this.tabControlPanel2.Controls.Add(this.dgv_序列号流通);
            this.tabControlPanel2.Controls.Add(panel_条件_tabControlPanel2);
            // 
            // ti_序列号
            // 
            this.ti_序列号.AttachedControl = this.tabControlPanel1;
            this.ti_序列号.Name = "ti_序列号";
            this.ti_序列号.Text = "序列号";
            // 
            // ti_序列号流通
            // 
            this.ti_序列号流通.AttachedControl = this.tabControlPanel2;
            this.ti_序列号流通.Name = "ti_序列号流通";
            this.ti_序列号流通.Text = "序列号流通";
            this.ci_前100名.Text = "前100名";
            this.ci_前1000名.Text = "前1000名";
            this.ci_全部显示.Text = "全部显示";
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.原因.DataPropertyName = "原因";
            this.原因.HeaderText = "原因";
            this.原因.Name = "原因";
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.供应商或顾客.DataPropertyName = "供应商或顾客";
            this.供应商或顾客.HeaderText = "供应商或顾客";
            this.供应商或顾客.Name = "供应商或顾客";
            this.卖价.DataPropertyName = "卖价";
            this.卖价.HeaderText = "卖价";
            this.卖价.Name = "卖价";
            this.首次付款说明.DataPropertyName = "首次付款说明";
            this.首次付款说明.HeaderText = "首次付款说明";
            this.首次付款说明.Name = "首次付款说明";
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.帐备注.DataPropertyName = "备注";
            this.帐备注.HeaderText = "备注";
            this.帐备注.Name = "帐备注";
            this.从仓库.DataPropertyName = "从仓库";
            this.从仓库.HeaderText = "从仓库";
            this.从仓库.Name = "从仓库";
            this.到仓库.DataPropertyName = "到仓库";
            this.到仓库.HeaderText = "到仓库";
            this.到仓库.Name = "到仓库";
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.序列号.DataPropertyName = "ID";
            this.序列号.HeaderText = "ID";
            this.序列号.Name = "ID";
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
            this.售价.DataPropertyName = "售价";
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            // 
            // FrmQ_序列号管理
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "FrmQ_序列号管理";
            this.Text = "";
            this.lb_Caption.Text = "序列号管理";
            this.Load += new System.EventHandler(this.FrmQ_序列号管理_Load);
            this.tabControlPanel1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tabControl_Main.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
