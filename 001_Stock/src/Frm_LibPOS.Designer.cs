namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 必需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LibPOS));
            this.panel_GoodsList = new System.Windows.Forms.Panel();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_选择 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否特价商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_SellList = new System.Windows.Forms.Panel();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.赠品标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.不计算库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Input = new DevComponents.DotNetBar.PanelEx();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.lb_状态 = new System.Windows.Forms.Label();
            this.lb_总数量 = new DevComponents.DotNetBar.LabelX();
            this.lb_应收额 = new DevComponents.DotNetBar.LabelX();
            this.lb_折扣 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_电子称模式 = new System.Windows.Forms.Label();
            this.txt_备注 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.txt_总金额 = new Frame.MyControls.LableLine(this.components);
            this.chk_显示提示 = new System.Windows.Forms.CheckBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cb_业务员 = new Common.MyComboBox();
            this.txt_商品编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_总数量 = new Frame.MyControls.LableLine(this.components);
            this.txt_积分 = new Frame.MyControls.LableLine(this.components);
            this.txt_折扣 = new Frame.MyControls.LableLine(this.components);
            this.txt_单号 = new Frame.MyControls.LableLine(this.components);
            this.txt_仓库 = new Frame.MyControls.LableLine(this.components);
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btn_业务员 = new DevComponents.DotNetBar.ButtonX();
            this.cb_仓库 = new Common.MyComboBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Buttons = new DevComponents.DotNetBar.PanelEx();
            this.btn_切换退货状态 = new DevComponents.DotNetBar.ButtonX();
            this.btn_改数量 = new DevComponents.DotNetBar.ButtonX();
            this.btn_重打 = new DevComponents.DotNetBar.ButtonX();
            this.btn_收款 = new DevComponents.DotNetBar.ButtonX();
            this.btn_退出 = new DevComponents.DotNetBar.ButtonX();
            this.btn_赠品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_挂单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_调单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全清 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_改单价 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_反审核 = new DevComponents.DotNetBar.ButtonX();
            this.btn_钱箱 = new DevComponents.DotNetBar.ButtonX();
            this.btn_POS设置 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Title = new DevComponents.DotNetBar.PanelEx();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_GoodsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            this.panel_SellList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Input.SuspendLayout();
            this.panel_Buttons.SuspendLayout();
            this.panel_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(912, 47);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(798, 0);
            this.panel_Close.Size = new System.Drawing.Size(114, 47);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 33);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(106, 33);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(912, 47);
            this.lb_Caption.Text = "示例小店收银系统";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_SellList);
            this.panel_Main.Controls.Add(this.panel_GoodsList);
            this.panel_Main.Controls.Add(this.panel_Buttons);
            this.panel_Main.Controls.Add(this.panel_Input);
            this.panel_Main.Controls.Add(this.panel_Title);
            this.panel_Main.Location = new System.Drawing.Point(0, 47);
            this.panel_Main.Size = new System.Drawing.Size(912, 674);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            // 
            // panel_GoodsList
            // 
            this.panel_GoodsList.Controls.Add(this.dgv_Goods);
            this.panel_GoodsList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_GoodsList.Location = new System.Drawing.Point(0, 458);
            this.panel_GoodsList.Name = "panel_GoodsList";
            this.panel_GoodsList.Size = new System.Drawing.Size(802, 117);
            this.panel_GoodsList.TabIndex = 13;
            // 
            // dgv_Goods
            // 
            this.dgv_Goods.AllowUserToAddRows = false;
            this.dgv_Goods.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Goods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Goods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Goods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._库存ID,
            this._商品ID,
            this._仓库ID,
            this._编码,
            this._品名,
            this._规格,
            this.进价_选择,
            this._单位,
            this._数量,
            this._零售价,
            this._批号,
            this.品牌,
            this.是否特价商品});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Goods.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Goods.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Goods.Location = new System.Drawing.Point(0, 0);
            this.dgv_Goods.MultiSelect = false;
            this.dgv_Goods.Name = "dgv_Goods";
            this.dgv_Goods.ReadOnly = true;
            this.dgv_Goods.RowHeadersWidth = 25;
            this.dgv_Goods.RowTemplate.Height = 23;
            this.dgv_Goods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Goods.Size = new System.Drawing.Size(802, 117);
            this.dgv_Goods.TabIndex = 0;
            this.dgv_Goods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Goods_KeyDown);
            // 
            // _库存ID
            // 
            this._库存ID.DataPropertyName = "库存ID";
            this._库存ID.HeaderText = "库存ID";
            this._库存ID.Name = "_库存ID";
            this._库存ID.ReadOnly = true;
            this._库存ID.Visible = false;
            // 
            // _商品ID
            // 
            this._商品ID.DataPropertyName = "商品ID";
            this._商品ID.HeaderText = "商品ID";
            this._商品ID.Name = "_商品ID";
            this._商品ID.ReadOnly = true;
            this._商品ID.Visible = false;
            // 
            // _仓库ID
            // 
            this._仓库ID.DataPropertyName = "仓库ID";
            this._仓库ID.HeaderText = "仓库ID";
            this._仓库ID.Name = "_仓库ID";
            this._仓库ID.ReadOnly = true;
            this._仓库ID.Visible = false;
            // 
            // _编码
            // 
            this._编码.DataPropertyName = "编码";
            this._编码.HeaderText = "编码";
            this._编码.Name = "_编码";
            this._编码.ReadOnly = true;
            this._编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._编码.Visible = false;
            // 
            // _品名
            // 
            this._品名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._品名.DataPropertyName = "品名";
            this._品名.FillWeight = 300F;
            this._品名.HeaderText = "品名";
            this._品名.Name = "_品名";
            this._品名.ReadOnly = true;
            this._品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _规格
            // 
            this._规格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._规格.DataPropertyName = "规格";
            this._规格.FillWeight = 150F;
            this._规格.HeaderText = "规格";
            this._规格.Name = "_规格";
            this._规格.ReadOnly = true;
            this._规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 进价_选择
            // 
            this.进价_选择.DataPropertyName = "进价";
            this.进价_选择.HeaderText = "进价";
            this.进价_选择.Name = "进价_选择";
            this.进价_选择.ReadOnly = true;
            this.进价_选择.Visible = false;
            // 
            // _单位
            // 
            this._单位.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._单位.DataPropertyName = "单位";
            this._单位.HeaderText = "单位";
            this._单位.Name = "_单位";
            this._单位.ReadOnly = true;
            this._单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _数量
            // 
            this._数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._数量.DataPropertyName = "数量";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._数量.DefaultCellStyle = dataGridViewCellStyle3;
            this._数量.HeaderText = "数量";
            this._数量.Name = "_数量";
            this._数量.ReadOnly = true;
            this._数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _零售价
            // 
            this._零售价.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._零售价.DefaultCellStyle = dataGridViewCellStyle4;
            this._零售价.HeaderText = "零售价";
            this._零售价.Name = "_零售价";
            this._零售价.ReadOnly = true;
            this._零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // _批号
            // 
            this._批号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._批号.DataPropertyName = "批号";
            this._批号.FillWeight = 150F;
            this._批号.HeaderText = "批号";
            this._批号.Name = "_批号";
            this._批号.ReadOnly = true;
            this._批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 品牌
            // 
            this.品牌.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.品牌.DataPropertyName = "品牌";
            this.品牌.FillWeight = 150F;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 是否特价商品
            // 
            this.是否特价商品.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.是否特价商品.DataPropertyName = "是否特价商品";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.是否特价商品.DefaultCellStyle = dataGridViewCellStyle5;
            this.是否特价商品.HeaderText = "是否特价商品";
            this.是否特价商品.Name = "是否特价商品";
            this.是否特价商品.ReadOnly = true;
            this.是否特价商品.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_SellList
            // 
            this.panel_SellList.Controls.Add(this.dgv_Main);
            this.panel_SellList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SellList.Location = new System.Drawing.Point(0, 62);
            this.panel_SellList.Name = "panel_SellList";
            this.panel_SellList.Size = new System.Drawing.Size(802, 396);
            this.panel_SellList.TabIndex = 14;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.dgv_Main.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_Main.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_Main.ColumnHeadersHeight = 25;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.拼音码,
            this.帐供应商ID,
            this.销售帐ID,
            this.销售票ID,
            this.商品ID,
            this.仓库ID,
            this.品名,
            this.规格,
            this.单位,
            this.零售价,
            this.单价,
            this.数量,
            this.金额,
            this.批号,
            this.条码,
            this.仓库,
            this.进价,
            this.成本金额,
            this.利润,
            this.有效期,
            this.赠品标志,
            this.空白,
            this.要保存吗,
            this.不计算库存});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(802, 396);
            this.dgv_Main.TabIndex = 4;
            this.dgv_Main.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Main_DataBindingComplete);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.拼音码.Visible = false;
            this.拼音码.Width = 70;
            // 
            // 帐供应商ID
            // 
            this.帐供应商ID.DataPropertyName = "帐供应商ID";
            this.帐供应商ID.HeaderText = "帐供应商ID";
            this.帐供应商ID.Name = "帐供应商ID";
            this.帐供应商ID.ReadOnly = true;
            this.帐供应商ID.Visible = false;
            // 
            // 销售帐ID
            // 
            this.销售帐ID.DataPropertyName = "销售帐ID";
            this.销售帐ID.HeaderText = "销售帐ID";
            this.销售帐ID.Name = "销售帐ID";
            this.销售帐ID.ReadOnly = true;
            this.销售帐ID.Visible = false;
            // 
            // 销售票ID
            // 
            this.销售票ID.DataPropertyName = "销售票ID";
            this.销售票ID.HeaderText = "销售票ID";
            this.销售票ID.Name = "销售票ID";
            this.销售票ID.ReadOnly = true;
            this.销售票ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 品名
            // 
            this.品名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.品名.DataPropertyName = "品名";
            this.品名.FillWeight = 200F;
            this.品名.HeaderText = "品名";
            this.品名.MinimumWidth = 100;
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 规格
            // 
            this.规格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.规格.DataPropertyName = "规格";
            this.规格.FillWeight = 120F;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            this.单位.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 零售价
            // 
            this.零售价.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.零售价.DefaultCellStyle = dataGridViewCellStyle10;
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单价
            // 
            this.单价.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle11;
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.ReadOnly = true;
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 数量
            // 
            this.数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle12;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 金额
            // 
            this.金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额.DefaultCellStyle = dataGridViewCellStyle13;
            this.金额.FillWeight = 120F;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 批号
            // 
            this.批号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.批号.DataPropertyName = "批号";
            this.批号.FillWeight = 120F;
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            this.批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 条码
            // 
            this.条码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.条码.DataPropertyName = "条码";
            this.条码.FillWeight = 120F;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 仓库
            // 
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            this.仓库.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.仓库.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库.Visible = false;
            this.仓库.Width = 80;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle14;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Visible = false;
            this.进价.Width = 80;
            // 
            // 成本金额
            // 
            this.成本金额.DataPropertyName = "成本金额";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.成本金额.DefaultCellStyle = dataGridViewCellStyle15;
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.Name = "成本金额";
            this.成本金额.ReadOnly = true;
            this.成本金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.成本金额.Visible = false;
            this.成本金额.Width = 80;
            // 
            // 利润
            // 
            this.利润.DataPropertyName = "利润";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.利润.DefaultCellStyle = dataGridViewCellStyle16;
            this.利润.HeaderText = "利润";
            this.利润.Name = "利润";
            this.利润.ReadOnly = true;
            this.利润.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.利润.Visible = false;
            this.利润.Width = 80;
            // 
            // 有效期
            // 
            this.有效期.DataPropertyName = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.ReadOnly = true;
            this.有效期.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.有效期.Visible = false;
            // 
            // 赠品标志
            // 
            this.赠品标志.DataPropertyName = "赠品标志";
            this.赠品标志.HeaderText = "赠品标志";
            this.赠品标志.Name = "赠品标志";
            this.赠品标志.ReadOnly = true;
            this.赠品标志.Visible = false;
            // 
            // 空白
            // 
            this.空白.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.空白.HeaderText = "";
            this.空白.Name = "空白";
            this.空白.ReadOnly = true;
            this.空白.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 要保存吗
            // 
            this.要保存吗.DataPropertyName = "要保存吗";
            this.要保存吗.HeaderText = "要保存吗";
            this.要保存吗.Name = "要保存吗";
            this.要保存吗.ReadOnly = true;
            this.要保存吗.Visible = false;
            // 
            // 不计算库存
            // 
            this.不计算库存.DataPropertyName = "不计算库存";
            this.不计算库存.HeaderText = "不计算库存";
            this.不计算库存.Name = "不计算库存";
            this.不计算库存.ReadOnly = true;
            this.不计算库存.Visible = false;
            // 
            // panel_Input
            // 
            this.panel_Input.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Input.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Input.Controls.Add(this.lb_电子称模式);
            this.panel_Input.Controls.Add(this.btn_查询);
            this.panel_Input.Controls.Add(this.lb_总数量);
            this.panel_Input.Controls.Add(this.txt_总数量);
            this.panel_Input.Controls.Add(this.txt_总金额);
            this.panel_Input.Controls.Add(this.lb_应收额);
            this.panel_Input.Controls.Add(this.txt_商品编码);
            this.panel_Input.Controls.Add(this.labelX12);
            this.panel_Input.Controls.Add(this.txt_积分);
            this.panel_Input.Controls.Add(this.lb_状态);
            this.panel_Input.Controls.Add(this.labelX6);
            this.panel_Input.Controls.Add(this.txt_折扣);
            this.panel_Input.Controls.Add(this.lb_折扣);
            this.panel_Input.Controls.Add(this.labelX4);
            this.panel_Input.Controls.Add(this.txt_顾客);
            this.panel_Input.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Input.Location = new System.Drawing.Point(0, 575);
            this.panel_Input.Name = "panel_Input";
            this.panel_Input.Size = new System.Drawing.Size(912, 99);
            this.panel_Input.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Input.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Input.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Input.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Input.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Input.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Input.Style.GradientAngle = 90;
            this.panel_Input.TabIndex = 0;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btn_查询.Image = ((System.Drawing.Image)(resources.GetObject("btn_查询.Image")));
            this.btn_查询.Location = new System.Drawing.Point(455, 21);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(33, 55);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 112;
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // lb_状态
            // 
            this.lb_状态.AutoSize = true;
            this.lb_状态.ForeColor = System.Drawing.Color.Blue;
            this.lb_状态.Location = new System.Drawing.Point(181, 77);
            this.lb_状态.Name = "lb_状态";
            this.lb_状态.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_状态.Size = new System.Drawing.Size(40, 16);
            this.lb_状态.TabIndex = 98;
            this.lb_状态.Text = "标题";
            // 
            // lb_总数量
            // 
            this.lb_总数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_总数量.AutoSize = true;
            // 
            // 
            // 
            this.lb_总数量.BackgroundStyle.Class = "";
            this.lb_总数量.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_总数量.ForeColor = System.Drawing.Color.Red;
            this.lb_总数量.Location = new System.Drawing.Point(646, 14);
            this.lb_总数量.Name = "lb_总数量";
            this.lb_总数量.Size = new System.Drawing.Size(102, 41);
            this.lb_总数量.TabIndex = 111;
            this.lb_总数量.Text = "00.00";
            // 
            // lb_应收额
            // 
            this.lb_应收额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_应收额.AutoSize = true;
            // 
            // 
            // 
            this.lb_应收额.BackgroundStyle.Class = "";
            this.lb_应收额.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_应收额.ForeColor = System.Drawing.Color.Red;
            this.lb_应收额.Location = new System.Drawing.Point(676, 53);
            this.lb_应收额.Name = "lb_应收额";
            this.lb_应收额.Size = new System.Drawing.Size(72, 41);
            this.lb_应收额.TabIndex = 107;
            this.lb_应收额.Text = "00.00";
            // 
            // lb_折扣
            // 
            this.lb_折扣.AutoSize = true;
            // 
            // 
            // 
            this.lb_折扣.BackgroundStyle.Class = "";
            this.lb_折扣.Location = new System.Drawing.Point(5, 68);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Size = new System.Drawing.Size(41, 23);
            this.lb_折扣.TabIndex = 0;
            this.lb_折扣.Text = "积分：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(537, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "单号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(234, 3);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(456, 16);
            this.label2.TabIndex = 114;
            this.label2.Text = "连接电子秤错误，电子称模式无效，请检查电子秤的蓝牙连接是否正常。";
            this.label2.Visible = false;
            // 
            // lb_电子称模式
            // 
            this.lb_电子称模式.AutoSize = true;
            this.lb_电子称模式.ForeColor = System.Drawing.Color.Blue;
            this.lb_电子称模式.Location = new System.Drawing.Point(364, 80);
            this.lb_电子称模式.Name = "lb_电子称模式";
            this.lb_电子称模式.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_电子称模式.Size = new System.Drawing.Size(88, 16);
            this.lb_电子称模式.TabIndex = 113;
            this.lb_电子称模式.Text = "电子称模式：";
            this.lb_电子称模式.Visible = false;
            // 
            // txt_备注
            // 
            this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_备注.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.Location = new System.Drawing.Point(576, 32);
            this.txt_备注.MaxLength = 80;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(365, 26);
            this.txt_备注.TabIndex = 11;
            // 
            // txt_顾客
            // 
            // 
            // 
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.Location = new System.Drawing.Point(44, 12);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(120, 20);
            this.txt_顾客.TabIndex = 1;
            // 
            // txt_总金额
            // 
            this.txt_总金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_总金额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_总金额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_总金额.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_总金额.BackgroundStyle.Class = "";
            this.txt_总金额.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_总金额.ForeColor = System.Drawing.Color.Red;
            this.txt_总金额.Location = new System.Drawing.Point(753, 59);
            this.txt_总金额.Name = "txt_总金额";
            this.txt_总金额.Size = new System.Drawing.Size(126, 26);
            this.txt_总金额.TabIndex = 108;
            // 
            // chk_显示提示
            // 
            this.chk_显示提示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_显示提示.AutoSize = true;
            this.chk_显示提示.Checked = true;
            this.chk_显示提示.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_显示提示.Location = new System.Drawing.Point(818, 34);
            this.chk_显示提示.Name = "chk_显示提示";
            this.chk_显示提示.Size = new System.Drawing.Size(91, 20);
            this.chk_显示提示.TabIndex = 4;
            this.chk_显示提示.Text = "显示提示";
            this.chk_显示提示.UseVisualStyleBackColor = true;
            this.chk_显示提示.CheckedChanged += new System.EventHandler(this.chk_显示提示_CheckedChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(12, 32);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(41, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "顾客：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(186, 32);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(57, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "商品：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(377, 32);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(41, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "仓库";
            // 
            // cb_业务员
            // 
            this.cb_业务员.ContentType = Common.EnumContentType.EmployeeName;
            this.cb_业务员.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_业务员.FormattingEnabled = true;
            this.cb_业务员.ItemHeight = 20;
            this.cb_业务员.Location = new System.Drawing.Point(240, 30);
            this.cb_业务员.Name = "cb_业务员";
            this.cb_业务员.Size = new System.Drawing.Size(90, 26);
            this.cb_业务员.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_业务员.TabIndex = 0;
            // 
            // txt_商品编码
            // 
            // 
            // 
            // 
            this.txt_商品编码.Border.Class = "";
            this.txt_商品编码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_商品编码.Location = new System.Drawing.Point(183, 37);
            this.txt_商品编码.MaxLength = 100;
            this.txt_商品编码.Name = "txt_商品编码";
            this.txt_商品编码.Size = new System.Drawing.Size(270, 19);
            this.txt_商品编码.TabIndex = 0;
            this.txt_商品编码.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txt_商品编码.TextChanged += new System.EventHandler(this.txt_商品编码_TextChanged);
            this.txt_商品编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品编码_KeyDown);
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(5, 12);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(41, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "会员：";
            // 
            // txt_总数量
            // 
            this.txt_总数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txt_总数量.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_总数量.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_总数量.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_总数量.BackgroundStyle.Class = "";
            this.txt_总数量.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_总数量.Location = new System.Drawing.Point(753, 17);
            this.txt_总数量.Name = "txt_总数量";
            this.txt_总数量.Size = new System.Drawing.Size(126, 26);
            this.txt_总数量.TabIndex = 110;
            // 
            // txt_积分
            // 
            // 
            // 
            // 
            this.txt_积分.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_积分.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_积分.BackgroundStyle.Class = "";
            this.txt_积分.Location = new System.Drawing.Point(44, 40);
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.Size = new System.Drawing.Size(120, 20);
            this.txt_积分.TabIndex = 1;
            // 
            // txt_折扣
            // 
            // 
            // 
            // 
            this.txt_折扣.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_折扣.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_折扣.BackgroundStyle.Class = "";
            this.txt_折扣.Location = new System.Drawing.Point(44, 68);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(120, 20);
            this.txt_折扣.TabIndex = 1;
            // 
            // txt_单号
            // 
            // 
            // 
            // 
            this.txt_单号.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_单号.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_单号.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_单号.BackgroundStyle.Class = "";
            this.txt_单号.Location = new System.Drawing.Point(52, 33);
            this.txt_单号.Name = "txt_单号";
            this.txt_单号.Size = new System.Drawing.Size(128, 20);
            this.txt_单号.TabIndex = 1;
            // 
            // txt_仓库
            // 
            // 
            // 
            // 
            this.txt_仓库.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_仓库.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_仓库.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_仓库.BackgroundStyle.Class = "";
            this.txt_仓库.Location = new System.Drawing.Point(418, 31);
            this.txt_仓库.Name = "txt_仓库";
            this.txt_仓库.Size = new System.Drawing.Size(103, 24);
            this.txt_仓库.TabIndex = 5;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(5, 40);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(41, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "积分：";
            // 
            // btn_业务员
            // 
            this.btn_业务员.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_业务员.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_业务员.Location = new System.Drawing.Point(334, 32);
            this.btn_业务员.Name = "btn_业务员";
            this.btn_业务员.Size = new System.Drawing.Size(36, 23);
            this.btn_业务员.TabIndex = 114;
            this.btn_业务员.Text = "...";
            this.btn_业务员.Click += new System.EventHandler(this.btn_业务员_Click);
            // 
            // cb_仓库
            // 
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_仓库.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.FormattingEnabled = true;
            this.cb_仓库.ItemHeight = 20;
            this.cb_仓库.Location = new System.Drawing.Point(418, 30);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(103, 26);
            this.cb_仓库.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_仓库.TabIndex = 1;
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX12.BackgroundStyle.Class = "TextBoxBorder";
            this.labelX12.Location = new System.Drawing.Point(182, 21);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(272, 54);
            this.labelX12.TabIndex = 101;
            // 
            // btn_顾客
            // 
            this.btn_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_顾客.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_顾客.Location = new System.Drawing.Point(0, 35);
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Size = new System.Drawing.Size(110, 24);
            this.btn_顾客.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_顾客.TabIndex = 2;
            this.btn_顾客.Text = "F2-选择会员";
            this.btn_顾客.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            // 
            // panel_Buttons
            // 
            this.panel_Buttons.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Buttons.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Buttons.Controls.Add(this.btn_切换退货状态);
            this.panel_Buttons.Controls.Add(this.btn_反审核);
            this.panel_Buttons.Controls.Add(this.btn_赠品);
            this.panel_Buttons.Controls.Add(this.btn_全清);
            this.panel_Buttons.Controls.Add(this.btn_顾客);
            this.panel_Buttons.Controls.Add(this.btn_钱箱);
            this.panel_Buttons.Controls.Add(this.btn_保存);
            this.panel_Buttons.Controls.Add(this.btn_退出);
            this.panel_Buttons.Controls.Add(this.btn_收款);
            this.panel_Buttons.Controls.Add(this.btn_POS设置);
            this.panel_Buttons.Controls.Add(this.btn_重打);
            this.panel_Buttons.Controls.Add(this.btn_删除);
            this.panel_Buttons.Controls.Add(this.btn_改数量);
            this.panel_Buttons.Controls.Add(this.btn_调单);
            this.panel_Buttons.Controls.Add(this.btn_挂单);
            this.panel_Buttons.Controls.Add(this.btn_改单价);
            this.panel_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Buttons.Location = new System.Drawing.Point(802, 62);
            this.panel_Buttons.Name = "panel_Buttons";
            this.panel_Buttons.Size = new System.Drawing.Size(110, 513);
            this.panel_Buttons.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Buttons.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Buttons.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Buttons.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Buttons.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Buttons.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Buttons.Style.GradientAngle = 90;
            this.panel_Buttons.TabIndex = 11;
            // 
            // btn_切换退货状态
            // 
            this.btn_切换退货状态.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_切换退货状态.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_切换退货状态.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_切换退货状态.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)), true);
            this.btn_切换退货状态.Location = new System.Drawing.Point(0, 180);
            this.btn_切换退货状态.Name = "btn_切换退货状态";
            this.btn_切换退货状态.Size = new System.Drawing.Size(110, 24);
            this.btn_切换退货状态.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_切换退货状态.TabIndex = 10;
            this.btn_切换退货状态.Text = "shift+C 退货";
            this.btn_切换退货状态.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_切换退货状态.Click += new System.EventHandler(this.btn_切换_Click);
            // 
            // btn_改数量
            // 
            this.btn_改数量.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_改数量.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_改数量.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_改数量.Location = new System.Drawing.Point(0, 209);
            this.btn_改数量.Name = "btn_改数量";
            this.btn_改数量.Size = new System.Drawing.Size(110, 24);
            this.btn_改数量.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_改数量.TabIndex = 2;
            this.btn_改数量.Text = "-:改数量";
            this.btn_改数量.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_改数量.Click += new System.EventHandler(this.btn_改数量_Click);
            // 
            // btn_重打
            // 
            this.btn_重打.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_重打.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_重打.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_重打.Location = new System.Drawing.Point(0, 296);
            this.btn_重打.Name = "btn_重打";
            this.btn_重打.Size = new System.Drawing.Size(110, 24);
            this.btn_重打.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_重打.TabIndex = 2;
            this.btn_重打.Text = "shift+Q 重打";
            this.btn_重打.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_重打.Click += new System.EventHandler(this.btn_重打_Click);
            // 
            // btn_收款
            // 
            this.btn_收款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_收款.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_收款.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_收款.Location = new System.Drawing.Point(0, 6);
            this.btn_收款.Name = "btn_收款";
            this.btn_收款.Size = new System.Drawing.Size(110, 24);
            this.btn_收款.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_收款.TabIndex = 2;
            this.btn_收款.Text = "Home:收款";
            this.btn_收款.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_收款.Click += new System.EventHandler(this.btn_收款_Click);
            // 
            // btn_退出
            // 
            this.btn_退出.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_退出.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_退出.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_退出.Location = new System.Drawing.Point(0, 444);
            this.btn_退出.Name = "btn_退出";
            this.btn_退出.Size = new System.Drawing.Size(110, 24);
            this.btn_退出.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_退出.TabIndex = 2;
            this.btn_退出.Text = "Esc:退出";
            this.btn_退出.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_退出.Click += new System.EventHandler(this.btn_退出_Click);
            // 
            // btn_赠品
            // 
            this.btn_赠品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_赠品.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_赠品.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_赠品.Location = new System.Drawing.Point(0, 325);
            this.btn_赠品.Name = "btn_赠品";
            this.btn_赠品.Size = new System.Drawing.Size(110, 24);
            this.btn_赠品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_赠品.TabIndex = 2;
            this.btn_赠品.Text = "+:加赠品";
            this.btn_赠品.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_赠品.Click += new System.EventHandler(this.btn_赠品_Click);
            // 
            // btn_挂单
            // 
            this.btn_挂单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_挂单.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_挂单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_挂单.Location = new System.Drawing.Point(0, 64);
            this.btn_挂单.Name = "btn_挂单";
            this.btn_挂单.Size = new System.Drawing.Size(110, 24);
            this.btn_挂单.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_挂单.TabIndex = 2;
            this.btn_挂单.Text = "Ctrl+Q 挂单";
            this.btn_挂单.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_挂单.Click += new System.EventHandler(this.btn_挂单_Click);
            // 
            // btn_调单
            // 
            this.btn_调单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_调单.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_调单.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_调单.Location = new System.Drawing.Point(0, 93);
            this.btn_调单.Name = "btn_调单";
            this.btn_调单.Size = new System.Drawing.Size(110, 24);
            this.btn_调单.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_调单.TabIndex = 2;
            this.btn_调单.Text = "Ctrl+S 调单";
            this.btn_调单.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_调单.Click += new System.EventHandler(this.btn_调单_Click);
            // 
            // btn_全清
            // 
            this.btn_全清.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全清.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_全清.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_全清.Location = new System.Drawing.Point(0, 151);
            this.btn_全清.Name = "btn_全清";
            this.btn_全清.Size = new System.Drawing.Size(110, 24);
            this.btn_全清.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_全清.TabIndex = 2;
            this.btn_全清.Text = "Del:全清";
            this.btn_全清.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_全清.Click += new System.EventHandler(this.btn_全清_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(0, 267);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(110, 24);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 2;
            this.btn_删除.Text = "";
            this.btn_删除.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_改单价
            // 
            this.btn_改单价.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_改单价.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_改单价.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_改单价.Location = new System.Drawing.Point(0, 238);
            this.btn_改单价.Name = "btn_改单价";
            this.btn_改单价.Size = new System.Drawing.Size(110, 24);
            this.btn_改单价.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_改单价.TabIndex = 2;
            this.btn_改单价.Text = "*:改单价";
            this.btn_改单价.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_改单价.Click += new System.EventHandler(this.btn_改单价_Click);
            // 
            // btn_保存
            // 
            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_保存.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_保存.Location = new System.Drawing.Point(0, 413);
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Size = new System.Drawing.Size(110, 24);
            this.btn_保存.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_保存.TabIndex = 2;
            this.btn_保存.Text = "S:保存";
            this.btn_保存.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            // 
            // btn_反审核
            // 
            this.btn_反审核.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_反审核.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_反审核.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_反审核.Location = new System.Drawing.Point(0, 354);
            this.btn_反审核.Name = "btn_反审核";
            this.btn_反审核.Size = new System.Drawing.Size(110, 24);
            this.btn_反审核.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_反审核.TabIndex = 3;
            this.btn_反审核.Text = "Ctrl+A 反审核";
            this.btn_反审核.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_反审核.Click += new System.EventHandler(this.btn_反审核_Click);
            // 
            // btn_钱箱
            // 
            this.btn_钱箱.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_钱箱.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_钱箱.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_钱箱.Location = new System.Drawing.Point(0, 122);
            this.btn_钱箱.Name = "btn_钱箱";
            this.btn_钱箱.Size = new System.Drawing.Size(110, 24);
            this.btn_钱箱.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_钱箱.TabIndex = 2;
            this.btn_钱箱.Text = "shift+F 打开钱箱";
            this.btn_钱箱.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_钱箱.Click += new System.EventHandler(this.btn_钱箱_Click);
            // 
            // btn_POS设置
            // 
            this.btn_POS设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_POS设置.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_POS设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_POS设置.Location = new System.Drawing.Point(0, 383);
            this.btn_POS设置.Name = "btn_POS设置";
            this.btn_POS设置.Size = new System.Drawing.Size(110, 24);
            this.btn_POS设置.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_POS设置.TabIndex = 2;
            this.btn_POS设置.Text = "~:POS设置";
            this.btn_POS设置.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_POS设置.Click += new System.EventHandler(this.btn_POS设置_Click);
            // 
            // panel_Title
            // 
            this.panel_Title.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Title.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Title.Controls.Add(this.btn_业务员);
            this.panel_Title.Controls.Add(this.label2);
            this.panel_Title.Controls.Add(this.txt_仓库);
            this.panel_Title.Controls.Add(this.chk_显示提示);
            this.panel_Title.Controls.Add(this.txt_单号);
            this.panel_Title.Controls.Add(this.txt_备注);
            this.panel_Title.Controls.Add(this.labelX1);
            this.panel_Title.Controls.Add(this.labelX3);
            this.panel_Title.Controls.Add(this.cb_仓库);
            this.panel_Title.Controls.Add(this.cb_业务员);
            this.panel_Title.Controls.Add(this.label1);
            this.panel_Title.Controls.Add(this.labelX2);
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Location = new System.Drawing.Point(0, 0);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new System.Drawing.Size(912, 62);
            this.panel_Title.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Title.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Title.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Title.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Title.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Title.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Title.Style.GradientAngle = 90;
            this.panel_Title.TabIndex = 5;
            // 
            // Frm_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(912, 721);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Main";
            this.Text = "示例小店收银系统";
            this.Load += new System.EventHandler(this.Frm_POS_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_POS_FormClosing);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_GoodsList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            this.panel_SellList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Input.ResumeLayout(false);
            this.panel_Input.PerformLayout();
            this.panel_Buttons.ResumeLayout(false);
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
