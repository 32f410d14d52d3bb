/*
 * Creates the goods search form's controls: a search bar at the top, a read-only goods grid
 * filling the middle and a stock grid docked below. It then wires the load, search and selection
 * handlers.
 */
namespace MainSpace
{
    /// <summary>
    /// FrmQ_查询商品信息's plain view: no file of the first commit holds the form's InitializeComponent, so the
    /// controls FrmQ_查询商品信息.Fields.cs declares are created here (search bar on top, goods list, stock detail below)
    /// and the handlers of FrmQ_查询商品信息.Search.cs and FrmQ_查询商品信息.Members.cs are wired by name.
    /// </summary>
    partial class FrmQ_查询商品信息
    {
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
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton(this.components);
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_History = new System.Windows.Forms.Panel();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.总数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_NowLib = new DevComponents.DotNetBar.PanelEx();
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // search bar
            System.Windows.Forms.Panel panel_条件 = new System.Windows.Forms.Panel();
            panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            panel_条件.Height = 32;
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(5, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "编码/拼音码/条码";
            panel_条件.Controls.Add(this.lb_拼音码);
            this.txt_编码.Location = new System.Drawing.Point(115, 5);
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(160, 21);
            this.txt_编码.TabIndex = 0;
            panel_条件.Controls.Add(this.txt_编码);
            this.ci_前100名.Text = "前100名";
            this.ci_前1000名.Text = "前1000名";
            this.ci_全部显示.Text = "全部显示";
            this.cb_数量显示类型.Items.AddRange(new object[] { this.ci_前100名, this.ci_前1000名, this.ci_全部显示 });
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Location = new System.Drawing.Point(283, 5);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(90, 21);
            panel_条件.Controls.Add(this.cb_数量显示类型);
            this.btn_查询.Location = new System.Drawing.Point(381, 4);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.Text = "查询";
            panel_条件.Controls.Add(this.btn_查询);
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(464, 4);
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(80, 23);
            this.dgvToolButton_采购查询.Text = "表格工具";
            this.dgvToolButton_采购查询.dgv_Using = this.dgv_Goods;
            this.dgvToolButton_采购查询.ExcelCaption = "查询商品信息";
            panel_条件.Controls.Add(this.dgvToolButton_采购查询);
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(552, 9);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Text = "空格键：显示/隐藏进价";
            panel_条件.Controls.Add(this.lb_提示);
            this.panel_History.Name = "panel_History";
            this.panel_History.Visible = false;
            // goods list
            this.dgv_Goods.Name = "dgv_Goods";
            this.dgv_Goods.AllowUserToAddRows = false;
            this.dgv_Goods.AllowUserToDeleteRows = false;
            this.dgv_Goods.ReadOnly = true;
            this.dgv_Goods.AutoGenerateColumns = false;
            this.dgv_Goods.MultiSelect = false;
            this.dgv_Goods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Goods.RowHeadersWidth = 25;
            this.dgv_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.商品ID.Name = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Visible = false;
            this.品名.Name = "品名";
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.规格.Name = "规格";
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.品牌.Name = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.单位.Name = "单位";
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.总数量.Name = "总数量";
            this.总数量.DataPropertyName = "总数量";
            this.总数量.HeaderText = "总数量";
            this.售价.Name = "售价";
            this.售价.DataPropertyName = "零售价";
            this.售价.HeaderText = "售价";
            this.商品折扣.Name = "商品折扣";
            this.商品折扣.DataPropertyName = "商品折扣";
            this.商品折扣.HeaderText = "商品折扣";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.DataPropertyName = "参考售价";
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.DataPropertyName = "参考价2";
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.DataPropertyName = "参考价3";
            this.参考售价3.HeaderText = "参考售价3";
            this.普通限价.Name = "普通限价";
            this.普通限价.DataPropertyName = "普通限价";
            this.普通限价.HeaderText = "普通限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.DataPropertyName = "最低限价";
            this.最低限价.HeaderText = "最低限价";
            this.特价.Name = "特价";
            this.特价.DataPropertyName = "特价";
            this.特价.HeaderText = "特价";
            this.拼音码.Name = "拼音码";
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.条码.Name = "条码";
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.商家编码.Name = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.分类.Name = "分类";
            this.分类.DataPropertyName = "分类编号";
            this.分类.HeaderText = "分类";
            this.备注.Name = "备注";
            this.备注.DataPropertyName = "商品备注";
            this.备注.HeaderText = "备注";
            this.dgv_Goods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.商品ID, this.品名, this.规格, this.品牌, this.单位, this.总数量, this.售价, this.商品折扣, this.参考售价1,
                this.参考售价2, this.参考售价3, this.普通限价, this.最低限价, this.特价, this.拼音码, this.条码, this.商家编码,
                this.分类, this.备注 });
            // stock detail of the current goods
            this.panel_NowLib.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_NowLib.Height = 180;
            this.panel_NowLib.Name = "panel_NowLib";
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.ReadOnly = true;
            this.dgv_NowLib.AutoGenerateColumns = false;
            this.dgv_NowLib.MultiSelect = false;
            this.dgv_NowLib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NowLib.RowHeadersWidth = 25;
            this.dgv_NowLib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.库存ID.Name = "库存ID";
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Visible = false;
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.进价.Name = "进价";
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.数量.Name = "数量";
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.批号.Name = "批号";
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.供应商.Name = "供应商";
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.入库日期.Name = "入库日期";
            this.入库日期.DataPropertyName = "入库日期";
            this.入库日期.HeaderText = "入库日期";
            this.dgv_NowLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.库存ID, this.仓库ID, this.仓库名称, this.进价, this.数量, this.批号, this.供应商, this.入库日期 });
            this.panel_NowLib.Controls.Add(this.dgv_NowLib);
            // handlers
            this.Load += new System.EventHandler(this.FrmQ_查询商品信息_Load);
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.dgv_Goods.CurrentCellChanged += new System.EventHandler(this.dgv_Goods_CurrentCellChanged);
            this.dgv_Goods.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgv_NowLib.Enter += new System.EventHandler(this.dgv_Enter);
            this.panel_Main.Controls.Add(this.dgv_Goods);
            this.panel_Main.Controls.Add(this.panel_NowLib);
            this.panel_Main.Controls.Add(this.panel_History);
            this.panel_Main.Controls.Add(panel_条件);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmQ_查询商品信息";
            this.Text = "查询商品信息";
            this.lb_Caption.Text = "查询商品信息";
            this.ResumeLayout(false);
        }
    }
}
