/*
 * Shows a per-product shortage summary in an upper grid and, for the selected product, its order
 * documents in a lower grid. On Load, Refresh_Data runs one summary query, binds its first table
 * to dgv_汇总 and writes the row count and summed quantities into txt_明细合计. A selection change in
 * dgv_汇总 rebinds dgv_票 from a second query keyed by that row's 商品ID. Both grids use fixed columns
 * bound by DataPropertyName, so the query column names must match the strings LoadString returns
 * for those columns.
 */
using Frame;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Query
{
	public class FrmQ_销售订单缺货汇总:FrmBaseFrame
	{
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private Frame.MyControls.dgvToolButton dgvToolButton1;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_汇总;
		private Label label1;
		private TextBoxLine txt_明细合计;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
		private Label lb_计算机公式;
		private DataGridViewTextBoxColumn 订单票ID_销售单;
		private DataGridViewTextBoxColumn 录入日期_销售单;
		private DataGridViewTextBoxColumn 交货日期;
		private DataGridViewTextBoxColumn 票号_销售单;
		private DataGridViewTextBoxColumn 顾客名称_销售单;
		private DataGridViewTextBoxColumn 顾客ID;
		private DataGridViewTextBoxColumn 顾客地址;
		private DataGridViewTextBoxColumn 联系电话;
		private DataGridViewTextBoxColumn 顾客分类;
		private DataGridViewTextBoxColumn 数量_明;
		private DataGridViewTextBoxColumn 品种数_销售单;
		private DataGridViewTextBoxColumn 订单金额;
		private DataGridViewTextBoxColumn 业务员_销售单;
		private DataGridViewTextBoxColumn 操作员_销售单;
		private DataGridViewTextBoxColumn 单据号;
		private DataGridViewTextBoxColumn 备注_销售单;
		private Label lb_票标题;
		private Label lb_数量说明;
		private DataGridViewTextBoxColumn 商品ID;
		private DataGridViewTextBoxColumn 品名;
		private DataGridViewTextBoxColumn 规格;
		private DataGridViewTextBoxColumn 单位;
		private DataGridViewTextBoxColumn 品牌;
		private DataGridViewTextBoxColumn 商家编码;
		private DataGridViewTextBoxColumn 订单数量;
		private DataGridViewTextBoxColumn 商品分类;
		private DataGridViewTextBoxColumn 数量;
		private DataGridViewTextBoxColumn 出库数量;
		private DataGridViewTextBoxColumn 未完成数量;
		private DataGridViewTextBoxColumn 库存数量;
		private DataGridViewTextBoxColumn 缺货数量;
		/// <summary>
		/// When set, Refresh_Data narrows the summary query to this product's 商品ID.
		/// </summary>
		private Parameters.o_Goods oGoods;
		private bool _Isinit = true;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Every caption, column name and format string comes through this id lookup, and one id is
		/// reused wherever the same text is needed. For example, 528 names the 数量 column and is
		/// also the column summed in Refresh_Data.
		/// </summary>
		private static string LoadString(int id)
		{
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.lb_计算机公式 = new Label();
			this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
			this.dgv_汇总 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.label1 = new Label();
			this.txt_明细合计 = new TextBoxLine(this.components);
			this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.订单票ID_销售单 = new DataGridViewTextBoxColumn();
			this.录入日期_销售单 = new DataGridViewTextBoxColumn();
			this.交货日期 = new DataGridViewTextBoxColumn();
			this.票号_销售单 = new DataGridViewTextBoxColumn();
			this.顾客名称_销售单 = new DataGridViewTextBoxColumn();
			this.顾客ID = new DataGridViewTextBoxColumn();
			this.顾客地址 = new DataGridViewTextBoxColumn();
			this.联系电话 = new DataGridViewTextBoxColumn();
			this.顾客分类 = new DataGridViewTextBoxColumn();
			this.数量_明 = new DataGridViewTextBoxColumn();
			this.品种数_销售单 = new DataGridViewTextBoxColumn();
			this.订单金额 = new DataGridViewTextBoxColumn();
			this.业务员_销售单 = new DataGridViewTextBoxColumn();
			this.操作员_销售单 = new DataGridViewTextBoxColumn();
			this.单据号 = new DataGridViewTextBoxColumn();
			this.备注_销售单 = new DataGridViewTextBoxColumn();
			this.lb_票标题 = new Label();
			this.lb_数量说明 = new Label();
			this.商品ID = new DataGridViewTextBoxColumn();
			this.品名 = new DataGridViewTextBoxColumn();
			this.规格 = new DataGridViewTextBoxColumn();
			this.单位 = new DataGridViewTextBoxColumn();
			this.品牌 = new DataGridViewTextBoxColumn();
			this.商家编码 = new DataGridViewTextBoxColumn();
			this.订单数量 = new DataGridViewTextBoxColumn();
			this.商品分类 = new DataGridViewTextBoxColumn();
			this.数量 = new DataGridViewTextBoxColumn();
			this.出库数量 = new DataGridViewTextBoxColumn();
			this.未完成数量 = new DataGridViewTextBoxColumn();
			this.库存数量 = new DataGridViewTextBoxColumn();
			this.缺货数量 = new DataGridViewTextBoxColumn();
			this.panel_Top.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgv_汇总).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgv_票).BeginInit();
			this.SuspendLayout();
			this.panel_Top.Size = new Size(847, 40);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Close.Location = new Point(757, 0);
			this.lb_Caption.Size = new Size(847, 40);
			this.lb_Caption.Text = LoadString(54506);
			this.panel_Main.Controls.Add(this.lb_数量说明);
			this.panel_Main.Controls.Add(this.lb_票标题);
			this.panel_Main.Controls.Add(this.dgv_票);
			this.panel_Main.Controls.Add(this.dgvToolButton1);
			this.panel_Main.Controls.Add(this.dgv_汇总);
			this.panel_Main.Controls.Add(this.label1);
			this.panel_Main.Controls.Add(this.txt_明细合计);
			this.panel_Main.Controls.Add(this.panelEx1);
			this.panel_Main.Size = new Size(847, 504);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panelEx1.CanvasColor = SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx1.Controls.Add(this.lb_计算机公式);
			this.panelEx1.Dock = DockStyle.Top;
			this.panelEx1.Location = new Point(0, 0);
			this.panelEx1.Name = LoadString(1188);
			this.panelEx1.Size = new Size(847, 37);
			this.panelEx1.Style.Alignment = StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 0;
			this.lb_计算机公式.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lb_计算机公式.AutoSize = true;
			this.lb_计算机公式.Font = new Font(LoadString(34), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lb_计算机公式.Location = new Point(483, 9);
			this.lb_计算机公式.Name = LoadString(36162);
			this.lb_计算机公式.Size = new Size(359, 12);
			this.lb_计算机公式.TabIndex = 68;
			this.lb_计算机公式.Text = LoadString(54522);
			this.dgvToolButton1.AccessibleRole = AccessibleRole.PushButton;
			this.dgvToolButton1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.dgvToolButton1.dgv_Using = this.dgv_汇总;
			this.dgvToolButton1.ExcelCaption = null;
			this.dgvToolButton1.isToExcelAndPrint = true;
			this.dgvToolButton1.Location = new Point(765, 290);
			this.dgvToolButton1.menuLocation = ToolStripDropDownDirection.Default;
			this.dgvToolButton1.Name = LoadString(1270);
			this.dgvToolButton1.NoShowColumns = "";
			this.dgvToolButton1.Size = new Size(75, 24);
			this.dgvToolButton1.TabIndex = 49;
			this.dgvToolButton1.Text = LoadString(268);
			this.dgvToolButton1.TheEndText = "";
			this.dgvToolButton1.TheHeaderText = "";
			this.dgv_汇总.AllowUserToAddRows = false;
			this.dgv_汇总.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
			this.dgv_汇总.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_汇总.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font(LoadString(34), 10.5f);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgv_汇总.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_汇总.ColumnHeadersHeight = 30;
			this.dgv_汇总.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgv_汇总.Columns.AddRange(new DataGridViewColumn[]
			{
				this.商品ID,
				this.品名,
				this.规格,
				this.单位,
				this.品牌,
				this.商家编码,
				this.订单数量,
				this.商品分类,
				this.数量,
				this.出库数量,
				this.未完成数量,
				this.库存数量,
				this.缺货数量
			});
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font(LoadString(34), 10.5f);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.dgv_汇总.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgv_汇总.GridColor = Color.FromArgb(208, 215, 229);
			this.dgv_汇总.Location = new Point(1, 26);
			this.dgv_汇总.MultiSelect = false;
			this.dgv_汇总.Name = LoadString(36248);
			this.dgv_汇总.ReadOnly = true;
			this.dgv_汇总.RowHeadersWidth = 25;
			this.dgv_汇总.RowTemplate.Height = 23;
			this.dgv_汇总.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv_汇总.Size = new Size(846, 262);
			this.dgv_汇总.TabIndex = 46;
			this.dgv_汇总.SelectionChanged += new EventHandler(this.dgv_汇总_SelectionChanged);
			this.label1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(-1, 296);
			this.label1.Name = LoadString(1254);
			this.label1.Size = new Size(35, 14);
			this.label1.TabIndex = 48;
			this.label1.Text = LoadString(228);
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			this.txt_明细合计.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.txt_明细合计.BackColor = Color.FromArgb(175, 210, 255);
			this.txt_明细合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_明细合计.Border.BorderBottomColor = Color.FromArgb(0, 0, 0);
			this.txt_明细合计.Border.BorderBottomWidth = 1;
			this.txt_明细合计.Border.Class = LoadString(188);
			this.txt_明细合计.LineColor = Color.FromArgb(0, 0, 0);
			this.txt_明细合计.Location = new Point(40, 294);
			this.txt_明细合计.Name = LoadString(10610);
			this.txt_明细合计.ReadOnly = true;
			this.txt_明细合计.Size = new Size(719, 17);
			this.txt_明细合计.TabIndex = 47;
			this.dgv_票.AllowUserToAddRows = false;
			this.dgv_票.AllowUserToDeleteRows = false;
			this.dgv_票.AllowUserToOrderColumns = true;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(224, 224, 224);
			this.dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgv_票.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = SystemColors.Control;
			dataGridViewCellStyle5.Font = new Font(LoadString(34), 10.5f);
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgv_票.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_票.Columns.AddRange(new DataGridViewColumn[]
			{
				this.订单票ID_销售单,
				this.录入日期_销售单,
				this.交货日期,
				this.票号_销售单,
				this.顾客名称_销售单,
				this.顾客ID,
				this.顾客地址,
				this.联系电话,
				this.顾客分类,
				this.数量_明,
				this.品种数_销售单,
				this.订单金额,
				this.业务员_销售单,
				this.操作员_销售单,
				this.单据号,
				this.备注_销售单
			});
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Window;
			dataGridViewCellStyle6.Font = new Font(LoadString(34), 10.5f);
			dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			this.dgv_票.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgv_票.GridColor = Color.FromArgb(208, 215, 229);
			this.dgv_票.Location = new Point(1, 341);
			this.dgv_票.MultiSelect = false;
			this.dgv_票.Name = LoadString(9224);
			this.dgv_票.ReadOnly = true;
			this.dgv_票.RowHeadersWidth = 25;
			this.dgv_票.RowTemplate.Height = 23;
			this.dgv_票.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv_票.Size = new Size(839, 156);
			this.dgv_票.TabIndex = 50;
			this.订单票ID_销售单.DataPropertyName = LoadString(11098);
			this.订单票ID_销售单.HeaderText = LoadString(11098);
			this.订单票ID_销售单.Name = LoadString(36264);
			this.订单票ID_销售单.ReadOnly = true;
			this.订单票ID_销售单.ToolTipText = LoadString(36286);
			this.订单票ID_销售单.Visible = false;
			this.录入日期_销售单.DataPropertyName = LoadString(9550);
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = LoadString(382);
			this.录入日期_销售单.DefaultCellStyle = dataGridViewCellStyle7;
			this.录入日期_销售单.HeaderText = LoadString(9550);
			this.录入日期_销售单.Name = LoadString(36338);
			this.录入日期_销售单.ReadOnly = true;
			this.录入日期_销售单.ToolTipText = LoadString(36358);
			this.录入日期_销售单.Width = 80;
			this.交货日期.DataPropertyName = LoadString(9610);
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = LoadString(382);
			this.交货日期.DefaultCellStyle = dataGridViewCellStyle8;
			this.交货日期.HeaderText = LoadString(9610);
			this.交货日期.Name = LoadString(9610);
			this.交货日期.ReadOnly = true;
			this.交货日期.ToolTipText = LoadString(36408);
			this.票号_销售单.DataPropertyName = LoadString(424);
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.票号_销售单.DefaultCellStyle = dataGridViewCellStyle9;
			this.票号_销售单.HeaderText = LoadString(424);
			this.票号_销售单.Name = LoadString(4302);
			this.票号_销售单.ReadOnly = true;
			this.票号_销售单.ToolTipText = LoadString(36458);
			this.顾客名称_销售单.DataPropertyName = LoadString(1510);
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.顾客名称_销售单.DefaultCellStyle = dataGridViewCellStyle10;
			this.顾客名称_销售单.HeaderText = LoadString(998);
			this.顾客名称_销售单.Name = LoadString(4318);
			this.顾客名称_销售单.ReadOnly = true;
			this.顾客名称_销售单.ToolTipText = LoadString(36504);
			this.顾客名称_销售单.Width = 165;
			this.顾客ID.DataPropertyName = LoadString(22072);
			this.顾客ID.HeaderText = LoadString(22072);
			this.顾客ID.Name = LoadString(22072);
			this.顾客ID.ReadOnly = true;
			this.顾客ID.ToolTipText = LoadString(36542);
			this.顾客ID.Visible = false;
			this.顾客地址.DataPropertyName = LoadString(22376);
			this.顾客地址.HeaderText = LoadString(22376);
			this.顾客地址.Name = LoadString(22376);
			this.顾客地址.ReadOnly = true;
			this.顾客地址.ToolTipText = LoadString(36592);
			this.联系电话.DataPropertyName = LoadString(22388);
			this.联系电话.HeaderText = LoadString(22388);
			this.联系电话.Name = LoadString(22388);
			this.联系电话.ReadOnly = true;
			this.联系电话.ToolTipText = LoadString(36630);
			this.联系电话.Visible = false;
			this.顾客分类.DataPropertyName = LoadString(22400);
			this.顾客分类.HeaderText = LoadString(22176);
			this.顾客分类.Name = LoadString(22176);
			this.顾客分类.ReadOnly = true;
			this.顾客分类.ToolTipText = LoadString(22414);
			this.数量_明.DataPropertyName = LoadString(528);
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = LoadString(1600);
			this.数量_明.DefaultCellStyle = dataGridViewCellStyle11;
			this.数量_明.HeaderText = LoadString(528);
			this.数量_明.Name = LoadString(54590);
			this.数量_明.ReadOnly = true;
			this.品种数_销售单.DataPropertyName = LoadString(4338);
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.品种数_销售单.DefaultCellStyle = dataGridViewCellStyle12;
			this.品种数_销售单.HeaderText = LoadString(4338);
			this.品种数_销售单.Name = LoadString(4348);
			this.品种数_销售单.ReadOnly = true;
			this.品种数_销售单.ToolTipText = LoadString(36682);
			this.品种数_销售单.Width = 55;
			this.订单金额.DataPropertyName = LoadString(11256);
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = LoadString(1600);
			this.订单金额.DefaultCellStyle = dataGridViewCellStyle13;
			this.订单金额.HeaderText = LoadString(11256);
			this.订单金额.Name = LoadString(11256);
			this.订单金额.ReadOnly = true;
			this.订单金额.ToolTipText = LoadString(36730);
			this.业务员_销售单.DataPropertyName = LoadString(10472);
			this.业务员_销售单.HeaderText = LoadString(3514);
			this.业务员_销售单.Name = LoadString(4538);
			this.业务员_销售单.ReadOnly = true;
			this.业务员_销售单.ToolTipText = LoadString(36780);
			this.业务员_销售单.Width = 70;
			this.操作员_销售单.DataPropertyName = LoadString(1170);
			this.操作员_销售单.HeaderText = LoadString(1170);
			this.操作员_销售单.Name = LoadString(36828);
			this.操作员_销售单.ReadOnly = true;
			this.操作员_销售单.ToolTipText = LoadString(36846);
			this.操作员_销售单.Width = 70;
			this.单据号.DataPropertyName = LoadString(1006);
			this.单据号.HeaderText = LoadString(1006);
			this.单据号.Name = LoadString(1006);
			this.单据号.ReadOnly = true;
			this.单据号.ToolTipText = LoadString(36894);
			this.备注_销售单.DataPropertyName = LoadString(1180);
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.备注_销售单.DefaultCellStyle = dataGridViewCellStyle14;
			this.备注_销售单.HeaderText = LoadString(1180);
			this.备注_销售单.Name = LoadString(4654);
			this.备注_销售单.ReadOnly = true;
			this.备注_销售单.ToolTipText = LoadString(36942);
			this.备注_销售单.Visible = false;
			this.lb_票标题.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.lb_票标题.AutoSize = true;
			this.lb_票标题.BackColor = Color.Transparent;
			this.lb_票标题.Location = new Point(3, 320);
			this.lb_票标题.Name = LoadString(36988);
			this.lb_票标题.Size = new Size(63, 14);
			this.lb_票标题.TabIndex = 51;
			this.lb_票标题.Text = LoadString(35786);
			this.lb_票标题.TextAlign = ContentAlignment.MiddleRight;
			this.lb_数量说明.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.lb_数量说明.AutoSize = true;
			this.lb_数量说明.BackColor = Color.Transparent;
			this.lb_数量说明.ImageAlign = ContentAlignment.MiddleRight;
			this.lb_数量说明.Location = new Point(670, 320);
			this.lb_数量说明.Name = LoadString(37004);
			this.lb_数量说明.RightToLeft = RightToLeft.Yes;
			this.lb_数量说明.Size = new Size(168, 14);
			this.lb_数量说明.TabIndex = 54;
			this.lb_数量说明.Text = LoadString(35798);
			this.lb_数量说明.TextAlign = ContentAlignment.MiddleRight;
			this.商品ID.DataPropertyName = LoadString(1402);
			this.商品ID.HeaderText = LoadString(1402);
			this.商品ID.Name = LoadString(1402);
			this.商品ID.ReadOnly = true;
			this.商品ID.ToolTipText = LoadString(1402);
			this.商品ID.Visible = false;
			this.品名.DataPropertyName = LoadString(450);
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.品名.DefaultCellStyle = dataGridViewCellStyle15;
			this.品名.HeaderText = LoadString(450);
			this.品名.Name = LoadString(450);
			this.品名.ReadOnly = true;
			this.品名.Width = 165;
			this.规格.DataPropertyName = LoadString(476);
			this.规格.HeaderText = LoadString(476);
			this.规格.Name = LoadString(476);
			this.规格.ReadOnly = true;
			this.规格.Width = 70;
			this.单位.DataPropertyName = LoadString(502);
			this.单位.HeaderText = LoadString(502);
			this.单位.Name = LoadString(502);
			this.单位.ReadOnly = true;
			this.单位.Width = 42;
			this.品牌.DataPropertyName = LoadString(660);
			this.品牌.HeaderText = LoadString(660);
			this.品牌.Name = LoadString(660);
			this.品牌.ReadOnly = true;
			this.品牌.Visible = false;
			this.品牌.Width = 110;
			this.商家编码.DataPropertyName = LoadString(12094);
			this.商家编码.HeaderText = LoadString(12094);
			this.商家编码.Name = LoadString(12094);
			this.商家编码.ReadOnly = true;
			this.商家编码.Visible = false;
			this.订单数量.DataPropertyName = LoadString(37022);
			dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Format = LoadString(536);
			this.订单数量.DefaultCellStyle = dataGridViewCellStyle16;
			this.订单数量.HeaderText = LoadString(37022);
			this.订单数量.Name = LoadString(37022);
			this.订单数量.ReadOnly = true;
			this.订单数量.Width = 80;
			this.商品分类.DataPropertyName = LoadString(10582);
			this.商品分类.HeaderText = LoadString(37034);
			this.商品分类.Name = LoadString(37034);
			this.商品分类.ReadOnly = true;
			this.数量.DataPropertyName = LoadString(528);
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Format = LoadString(1600);
			this.数量.DefaultCellStyle = dataGridViewCellStyle17;
			this.数量.HeaderText = LoadString(528);
			this.数量.Name = LoadString(528);
			this.数量.ReadOnly = true;
			this.出库数量.DataPropertyName = LoadString(35972);
			dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.Format = LoadString(1600);
			this.出库数量.DefaultCellStyle = dataGridViewCellStyle18;
			this.出库数量.HeaderText = LoadString(37046);
			this.出库数量.Name = LoadString(37046);
			this.出库数量.ReadOnly = true;
			this.出库数量.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.出库数量.ToolTipText = LoadString(37058);
			this.出库数量.Width = 80;
			this.未完成数量.DataPropertyName = LoadString(37088);
			dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Format = LoadString(1600);
			this.未完成数量.DefaultCellStyle = dataGridViewCellStyle19;
			this.未完成数量.HeaderText = LoadString(37088);
			this.未完成数量.Name = LoadString(37088);
			this.未完成数量.ReadOnly = true;
			this.未完成数量.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.未完成数量.ToolTipText = LoadString(37102);
			this.未完成数量.Width = 85;
			this.库存数量.DataPropertyName = LoadString(33984);
			dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.Format = LoadString(1600);
			this.库存数量.DefaultCellStyle = dataGridViewCellStyle20;
			this.库存数量.HeaderText = LoadString(33984);
			this.库存数量.Name = LoadString(33984);
			this.库存数量.ReadOnly = true;
			this.库存数量.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.库存数量.ToolTipText = LoadString(54602);
			this.缺货数量.DataPropertyName = LoadString(54634);
			dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.Format = LoadString(1600);
			this.缺货数量.DefaultCellStyle = dataGridViewCellStyle21;
			this.缺货数量.HeaderText = LoadString(54634);
			this.缺货数量.Name = LoadString(54634);
			this.缺货数量.ReadOnly = true;
			this.缺货数量.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.缺货数量.ToolTipText = LoadString(54646);
			this.缺货数量.Width = 80;
			this.ClientSize = new Size(847, 544);
			this.Font = new Font(LoadString(34), 10.5f);
			this.Name = LoadString(54740);
			this.Text = LoadString(54506);
			this.Load += new EventHandler(this.FrmQ_销售订单缺货汇总_Load);
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.panelEx1.ResumeLayout(false);
			this.panelEx1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgv_汇总).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgv_票).EndInit();
			this.ResumeLayout(false);
		}
		private void FrmQ_销售订单缺货汇总_Load(object sender, EventArgs e)
		{
			// Columns are bound through DataPropertyName only; turning auto-generation back on
			// would append every query column to both grids.
			this.dgv_票.AutoGenerateColumns = false;
			this.dgv_汇总.AutoGenerateColumns = false;
			// Binding dgv_汇总 inside Refresh_Data can raise SelectionChanged, which fills dgv_票 for
			// the current row during this call.
			this.Refresh_Data();
			// _Isinit stays true through the first load, so anything checking it can tell the
			// initial fill from later refreshes.
			this._Isinit = false;
		}
		public FrmQ_销售订单缺货汇总()
		{
			// Only builds the controls; no data is queried until the Load event.
			this.InitializeComponent();
		}
		private void Refresh_Data()
		{
			string text = "";
			this.lb_票标题.Text = "";
			// With no oGoods set the filter string stays empty and the query covers all products.
			if (this.oGoods != null)
			{
				// The product filter is a text fragment built by appending the numeric ID, and it
				// is passed to Query_缺货汇总 as is.
				text = text + LoadString(54770) + this.oGoods.商品ID.ToString();
			}
			DataSet dataSet = new Parameters.db_Soldalix_Out_Order().Query_缺货汇总(text);
			// A null result clears the grid and the footer instead of leaving the previous figures
			// on screen.
			if (dataSet == null)
			{
				this.dgv_汇总.DataSource = null;
				this.txt_明细合计.Text = "";
				return;
			}
			this.dgv_汇总.DataSource = dataSet.Tables[0];
			// Interim footer with only the row count, overwritten further down once the sums
			// exist. RowCount matches the table's rows because AllowUserToAddRows is off, so there
			// is no placeholder row.
			this.txt_明细合计.Text = LoadString(25358) + this.dgv_汇总.RowCount.ToString() + LoadString(12902);
			// Sums are read by column name from the DataTable, not from the grid, so hidden or
			// reordered grid columns don't change them.
			decimal quantity = Frame.CommFun.GetSumFromDataTable(dataSet.Tables[0], LoadString(528));
			decimal outQuantity = Frame.CommFun.GetSumFromDataTable(dataSet.Tables[0], LoadString(35972));
			decimal stockQuantity = Frame.CommFun.GetSumFromDataTable(dataSet.Tables[0], LoadString(33984));
			// The footer open and shortage totals are derived from the summed columns, not summed
			// from the 未完成数量 and 缺货数量 columns. Example: ordered 100, shipped 30, stock 50 gives
			// open 70 and shortage 50 - 70 = -20.
			decimal unfinishedQuantity = quantity - outQuantity;
			decimal shortageQuantity = stockQuantity - unfinishedQuantity;
			// All five figures use the same format id 4366, interleaved with labels in this fixed
			// order: count, ordered, shipped, stock, open, shortage.
			this.txt_明细合计.Text = string.Concat(new string[]
			{
				LoadString(25358),
				this.dgv_汇总.RowCount.ToString(),
				LoadString(35982),
				quantity.ToString(LoadString(4366)),
				LoadString(35996),
				outQuantity.ToString(LoadString(4366)),
				LoadString(54800),
				stockQuantity.ToString(LoadString(4366)),
				LoadString(36008),
				unfinishedQuantity.ToString(LoadString(4366)),
				LoadString(54816),
				shortageQuantity.ToString(LoadString(4366))
			});
		}
		private void dgv_汇总_SelectionChanged(object sender, EventArgs e)
		{
			// Clears the lower grid first so it never shows documents for a product that is no
			// longer selected, including when the top grid empties.
			this.dgv_票.DataSource = null;
			if (this.dgv_汇总.CurrentRow == null)
			{
				return;
			}
			// Reads the hidden 商品ID column by name, so that column must stay in dgv_汇总 even while
			// invisible. A null cell value would throw on ToString.
			int goodsId = Frame.DataType.strToInt(this.dgv_汇总.CurrentRow.Cells[LoadString(1402)].Value.ToString());
			// Both the title and the explanation label embed the selected row's 品名.
			this.lb_票标题.Text = LoadString(36032) + this.dgv_汇总.CurrentRow.Cells[LoadString(450)].Value.ToString() + LoadString(36042);
			this.lb_数量说明.Text = LoadString(36054) + this.dgv_汇总.CurrentRow.Cells[LoadString(450)].Value.ToString() + LoadString(36070);
			Parameters.db_Piao_Out_Order db_Piao_Out_Order = new Parameters.db_Piao_Out_Order();
			// Queries by product ID alone; the second argument is passed as an empty string.
			DataSet dataSet = db_Piao_Out_Order.SelectPiaoInfoByCond商品ID(goodsId, "");
			// Only the first table of the returned set is shown.
			this.dgv_票.DataSource = dataSet.Tables[0];
		}
	}
}
