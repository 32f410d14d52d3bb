/*
 * Lets the user pick previously sold lines from one customer's sales details so they can be
 * returned, and hands the picks back to the caller. Load sets a default date range, shows the
 * customer and fills the grid through RefreshData_AllMingXi. The query control's search event
 * calls the same method. The OK click turns every checked grid row into a Goods_TuiHuo and closes
 * the dialog with OK. The caller must assign oCustomer before showing the dialog, and reads
 * ls_TuiHuo only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;

namespace Stock
{
	public class FrmD_ChooseSaleGoods : FrmBaseDialog
	{
		/// <summary>
		/// The caller sets this before Load. Its name fills the header, and its ID limits the query
		/// to that customer's sales.
		/// </summary>
		public o_Customer oCustomer;
		/// <summary>
		/// Rebuilt on each OK click and holds one entry per checked row. It is only meaningful when
		/// the dialog returns OK.
		/// </summary>
		public List<Goods_TuiHuo> ls_TuiHuo;
		private IContainer components;
		private PanelEx panel_已收款;
		private dgvToolButton dgvToolButton_Goods;
		private LabelX labelX1;
		private DataGridViewX dgv_全部明细;
		private LableLine txt_顾客;
		private LabelX labelX3;
		private TextBoxX txt_票号;
		private LabelX labelX2;
		private TextBoxX txt_序列号;
		private LabelX labelX4;
		private Check_All chk_选中;
		private Common.MagicQuery Query_销售明细;
		private Common.DateInterval dtp_日期;
		private DataGridViewCheckBoxColumn 选择;
		private DataGridViewTextBoxColumn 仓库ID;
		private DataGridViewTextBoxColumn 供应商ID;
		private DataGridViewTextBoxColumn 商品ID;
		private DataGridViewTextBoxColumn 库存ID;
		private DataGridViewTextBoxColumn 日期;
		private DataGridViewTextBoxColumn 票号;
		private DataGridViewTextBoxColumn 商家编码;
		private DataGridViewTextBoxColumn 品名;
		private DataGridViewTextBoxColumn 规格;
		private DataGridViewTextBoxColumn 单位;
		private DataGridViewTextBoxColumn 数量;
		private DataGridViewTextBoxColumn 分类;
		private DataGridViewTextBoxColumn 进价;
		private DataGridViewTextBoxColumn 零售价;
		private DataGridViewTextBoxColumn 卖价;
		private DataGridViewTextBoxColumn 销售金额;
		private DataGridViewTextBoxColumn 序列号;
		private DataGridViewTextBoxColumn 有效期;
		private DataGridViewTextBoxColumn 供应商;
		private DataGridViewTextBoxColumn 品牌;
		private DataGridViewTextBoxColumn 批号;
		private DataGridViewTextBoxColumn 单据号_明细;
		private DataGridViewTextBoxColumn 帐备注1;
		private DataGridViewTextBoxColumn 帐备注2;
		private DataGridViewTextBoxColumn 帐备注3;
		private DataGridViewTextBoxColumn 帐备注4;
		private DataGridViewTextBoxColumn 序列号_明细;
		private DataGridViewTextBoxColumn 业务员;
		private DataGridViewTextBoxColumn 操作员_明细;
		private DataGridViewTextBoxColumn 仓库名称;
		private DataGridViewTextBoxColumn 货位_销售明细;
		private DataGridViewTextBoxColumn 条码;
		private DataGridViewTextBoxColumn 付款方式;
		private DataGridViewTextBoxColumn 销售方式;
		private DataGridViewTextBoxColumn 折扣;
		private DataGridViewTextBoxColumn 备注;
		private DataGridViewTextBoxColumn 时间;

		public FrmD_ChooseSaleGoods()
		{
			this.InitializeComponent();
		}

		private void FrmD_ChooseSaleGoods_Load(object sender, EventArgs e)
		{
			// With auto-generation off, the grid shows only the designer columns, matched to the
			// table by DataPropertyName.
			this.dgv_全部明细.AutoGenerateColumns = false;
			// The range starts at midnight one month back, so a Load at 14:20 starts at 00:00:00
			// on the same day of the previous month.
			this.dtp_日期._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
			this.dtp_日期._EndDate = DateTime.Now;
			this.txt_序列号.Focus();
			// oCustomer is read here without a null check, so a missing customer throws before any
			// query runs.
			this.txt_顾客.Text = this.oCustomer.顾客名称;
			// The query columns are refreshed before the first load, because RefreshData_AllMingXi
			// appends Query_销售明细.getJoinSQL().
			this.Query_销售明细.refresh_Dgv所有列();
			this.RefreshData_AllMingXi();
		}

		private void btn_Ok_Click(object sender, EventArgs e)
		{
			this.ls_TuiHuo = new List<Goods_TuiHuo>();
			foreach (DataGridViewRow dataGridViewRow in this.dgv_全部明细.Rows)
			{
				// A row is taken only when its 选择 cell is neither null nor an empty string.
				if (dataGridViewRow.Cells["选择"].Value == null)
				{
					continue;
				}
				if (dataGridViewRow.Cells["选择"].Value.ToString() == "")
				{
					continue;
				}
				// The goods record is looked up by ID once for each taken row.
				o_Goods o_Goods = biz_Goods.Query_oByID(DataType.string_from_obj(dataGridViewRow.Cells["商品ID"].Value));
				o_NowLib o_NowLib = new o_NowLib();
				o_NowLib.仓库ID = DataType.int_from_obj(dataGridViewRow.Cells["仓库ID"].Value);
				o_NowLib.供应商ID = DataType.int_from_obj(dataGridViewRow.Cells["供应商ID"].Value);
				o_NowLib.进价 = DataType.decimal_from_obj(dataGridViewRow.Cells["进价"].Value);
				o_NowLib.库存ID = DataType.int_from_obj(dataGridViewRow.Cells["库存ID"].Value);
				o_NowLib.批号 = DataType.string_from_obj(dataGridViewRow.Cells["批号"].Value);
				// The expiry date stays unset when the cell is empty. Text that DateTime.Parse
				// cannot read throws and aborts the whole click.
				if (dataGridViewRow.Cells["有效期"].Value != null && dataGridViewRow.Cells["有效期"].Value.ToString() != "")
				{
					o_NowLib.有效期 = DateTime.Parse(dataGridViewRow.Cells["有效期"].Value.ToString());
				}
				OutLib.para_添加商品 por_nowlibout_添加 = new OutLib.para_添加商品();
				por_nowlibout_添加.o常规.单价 = DataType.decimal_from_obj(dataGridViewRow.Cells["卖价"].Value);
				por_nowlibout_添加.o常规.数量 = DataType.decimal_from_obj(dataGridViewRow.Cells["数量"].Value);
				por_nowlibout_添加.o常规.序列号 = DataType.string_from_obj(dataGridViewRow.Cells["序列号"].Value);
				// Only leading and trailing commas are stripped, so ",A1,B2," becomes "A1,B2".
				por_nowlibout_添加.o常规.序列号 = por_nowlibout_添加.o常规.序列号.Trim(new char[] { ',' });
				Goods_TuiHuo goods_TuiHuo = new Goods_TuiHuo();
				goods_TuiHuo.oGoods = o_Goods;
				goods_TuiHuo.oNowlib = o_NowLib;
				goods_TuiHuo.P_添加商品 = por_nowlibout_添加;
				this.ls_TuiHuo.Add(goods_TuiHuo);
			}
			// btn_Ok has no DialogResult of its own, so the dialog stays open with a prompt until
			// at least one row is taken.
			if (this.ls_TuiHuo.Count != 0)
			{
				this.DialogResult = DialogResult.OK;
				return;
			}
			MessageBox.Show("请选择要退还的商品");
		}

		/// <summary>
		/// Builds the filter text passed to Select_销售明细. The end date gets 23:59:59 so the whole
		/// last day matches, and only rows with 状态 = 1 are kept. A serial filter matches as a
		/// substring, with single quotes doubled, and also requires 数量 &gt; 0. The query control's
		/// join text is appended last.
		/// </summary>
		private void RefreshData_AllMingXi()
		{
			string[] array = new string[5];
			array[0] = " and [日期] >= '";
			array[1] = this.dtp_日期._BeginDate.ToString("yyyy-MM-dd");
			array[2] = "' and [日期] <= '";
			array[3] = this.dtp_日期._EndDate.ToString("yyyy-MM-dd");
			array[4] = " 23:59:59' ";
			string text = string.Concat(array);
			text += " and [状态] = 1  ";
			if (this.oCustomer != null)
			{
				text = text + " and [单位ID] = " + this.oCustomer.顾客ID.ToString();
			}
			if (this.txt_序列号.Text.Trim() != "")
			{
				text = text + " and Out_明细 .[序列号] like '%" + this.txt_序列号.Text.Trim().Replace("'", "''") + "%' and  Out_明细.[数量] > 0 ";
			}
			text = text + " " + this.Query_销售明细.getJoinSQL();
			DataSet dataSet = new db_Piao_Out().Select_销售明细(text);
			if (dataSet != null)
			{
				this.dgv_全部明细.DataSource = dataSet.Tables[0];
				return;
			}
			// When no DataSet comes back, the grid is cleared instead of keeping old rows.
			this.dgv_全部明细.DataSource = null;
		}

		/// <summary>
		/// A search from the query control reruns the full query, including the date, customer and
		/// serial filters.
		/// </summary>
		private void Query_销售明细_MagicQuery查询事件()
		{
			this.RefreshData_AllMingXi();
		}

		private void txt_序列号_Leave(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires the OK click, the Load handler and the query event, and ties
		/// chk_选中 and Query_销售明细 to the grid.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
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
			this.panel_已收款 = new PanelEx();
			this.dtp_日期 = new Common.DateInterval();
			this.Query_销售明细 = new Common.MagicQuery();
			this.dgv_全部明细 = new DataGridViewX();
			this.txt_序列号 = new TextBoxX();
			this.labelX4 = new LabelX();
			this.txt_票号 = new TextBoxX();
			this.labelX2 = new LabelX();
			this.txt_顾客 = new LableLine(this.components);
			this.labelX3 = new LabelX();
			this.dgvToolButton_Goods = new dgvToolButton(this.components);
			this.labelX1 = new LabelX();
			this.chk_选中 = new Check_All(this.components);
			this.选择 = new DataGridViewCheckBoxColumn();
			this.仓库ID = new DataGridViewTextBoxColumn();
			this.供应商ID = new DataGridViewTextBoxColumn();
			this.商品ID = new DataGridViewTextBoxColumn();
			this.库存ID = new DataGridViewTextBoxColumn();
			this.日期 = new DataGridViewTextBoxColumn();
			this.票号 = new DataGridViewTextBoxColumn();
			this.商家编码 = new DataGridViewTextBoxColumn();
			this.品名 = new DataGridViewTextBoxColumn();
			this.规格 = new DataGridViewTextBoxColumn();
			this.单位 = new DataGridViewTextBoxColumn();
			this.数量 = new DataGridViewTextBoxColumn();
			this.分类 = new DataGridViewTextBoxColumn();
			this.进价 = new DataGridViewTextBoxColumn();
			this.零售价 = new DataGridViewTextBoxColumn();
			this.卖价 = new DataGridViewTextBoxColumn();
			this.销售金额 = new DataGridViewTextBoxColumn();
			this.序列号 = new DataGridViewTextBoxColumn();
			this.有效期 = new DataGridViewTextBoxColumn();
			this.供应商 = new DataGridViewTextBoxColumn();
			this.品牌 = new DataGridViewTextBoxColumn();
			this.批号 = new DataGridViewTextBoxColumn();
			this.单据号_明细 = new DataGridViewTextBoxColumn();
			this.帐备注1 = new DataGridViewTextBoxColumn();
			this.帐备注2 = new DataGridViewTextBoxColumn();
			this.帐备注3 = new DataGridViewTextBoxColumn();
			this.帐备注4 = new DataGridViewTextBoxColumn();
			this.序列号_明细 = new DataGridViewTextBoxColumn();
			this.业务员 = new DataGridViewTextBoxColumn();
			this.操作员_明细 = new DataGridViewTextBoxColumn();
			this.仓库名称 = new DataGridViewTextBoxColumn();
			this.货位_销售明细 = new DataGridViewTextBoxColumn();
			this.条码 = new DataGridViewTextBoxColumn();
			this.付款方式 = new DataGridViewTextBoxColumn();
			this.销售方式 = new DataGridViewTextBoxColumn();
			this.折扣 = new DataGridViewTextBoxColumn();
			this.备注 = new DataGridViewTextBoxColumn();
			this.时间 = new DataGridViewTextBoxColumn();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.panel_已收款.SuspendLayout();
			((ISupportInitialize)this.dgv_全部明细).BeginInit();
			this.SuspendLayout();
			this.btn_Cancel.Location = new Point(152, 9);
			this.btn_Cancel.Size = new Size(117, 35);
			this.btn_Ok.DialogResult = DialogResult.None;
			this.btn_Ok.Location = new Point(28, 9);
			this.btn_Ok.Size = new Size(117, 35);
			this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
			this.panel_Bottom.Location = new Point(0, 455);
			this.panel_Bottom.Size = new Size(1072, 51);
			this.panel_BottomBtn.Location = new Point(791, 0);
			this.panel_BottomBtn.Size = new Size(281, 51);
			this.panel_Top.Size = new Size(1072, 47);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Close.Location = new Point(927, 0);
			this.panel_Close.Size = new Size(145, 47);
			this.btn_导航.Size = new Size(34, 33);
			this.btn_Close.Size = new Size(137, 33);
			this.lb_Caption.Size = new Size(1072, 47);
			this.lb_Caption.Text = "售出退还";
			this.panel_Main.Controls.Add(this.dgv_全部明细);
			this.panel_Main.Controls.Add(this.chk_选中);
			this.panel_Main.Controls.Add(this.panel_已收款);
			this.panel_Main.Location = new Point(0, 47);
			this.panel_Main.Size = new Size(1072, 506);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_已收款, 0);
			this.panel_Main.Controls.SetChildIndex(this.chk_选中, 0);
			this.panel_Main.Controls.SetChildIndex(this.dgv_全部明细, 0);
			this.panel_已收款.CanvasColor = SystemColors.Control;
			this.panel_已收款.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.panel_已收款.Controls.Add(this.dtp_日期);
			this.panel_已收款.Controls.Add(this.Query_销售明细);
			this.panel_已收款.Controls.Add(this.txt_序列号);
			this.panel_已收款.Controls.Add(this.labelX4);
			this.panel_已收款.Controls.Add(this.txt_票号);
			this.panel_已收款.Controls.Add(this.labelX2);
			this.panel_已收款.Controls.Add(this.txt_顾客);
			this.panel_已收款.Controls.Add(this.labelX3);
			this.panel_已收款.Controls.Add(this.dgvToolButton_Goods);
			this.panel_已收款.Controls.Add(this.labelX1);
			this.panel_已收款.Dock = DockStyle.Top;
			this.panel_已收款.Location = new Point(0, 0);
			this.panel_已收款.Name = "panel_已收款";
			this.panel_已收款.Size = new Size(1072, 65);
			this.panel_已收款.Style.Alignment = StringAlignment.Center;
			this.panel_已收款.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.panel_已收款.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			this.panel_已收款.Style.Border = eBorderType.SingleLine;
			this.panel_已收款.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.panel_已收款.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.panel_已收款.Style.GradientAngle = 90;
			this.panel_已收款.TabIndex = 12;
			this.dtp_日期._BeginDate = new DateTime(0L);
			this.dtp_日期._CurrentDate = new DateTime(0L);
			this.dtp_日期._EndDate = new DateTime(0L);
			this.dtp_日期._IsHorizontal = true;
			this.dtp_日期.BackColor = Color.Transparent;
			this.dtp_日期.Font = new Font("Tahoma", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dtp_日期.Location = new Point(47, 6);
			this.dtp_日期.MaximumSize = new Size(320, 23);
			this.dtp_日期.MinimumSize = new Size(320, 23);
			this.dtp_日期.Name = "dtp_日期";
			this.dtp_日期.Size = new Size(320, 23);
			this.dtp_日期.TabIndex = 80;
			this.Query_销售明细.BackColor = Color.Transparent;
			this.Query_销售明细.dgv_Using = this.dgv_全部明细;
			this.Query_销售明细.Font = new Font("Tahoma", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Query_销售明细.is横向 = true;
			this.Query_销售明细.Location = new Point(243, 36);
			this.Query_销售明细.Name = "Query_销售明细";
			this.Query_销售明细.NoShowColumns = "";
			this.Query_销售明细.Size = new Size(197, 24);
			this.Query_销售明细.TabIndex = 79;
			this.Query_销售明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_销售明细_MagicQuery查询事件);
			this.dgv_全部明细.AllowUserToAddRows = false;
			this.dgv_全部明细.AllowUserToDeleteRows = false;
			this.dgv_全部明细.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
			this.dgv_全部明细.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font("Tahoma", 10.5f);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgv_全部明细.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_全部明细.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_全部明细.Columns.AddRange(new DataGridViewColumn[]
			{
				this.选择,
				this.仓库ID,
				this.供应商ID,
				this.商品ID,
				this.库存ID,
				this.日期,
				this.票号,
				this.商家编码,
				this.品名,
				this.规格,
				this.单位,
				this.数量,
				this.分类,
				this.进价,
				this.零售价,
				this.卖价,
				this.销售金额,
				this.序列号,
				this.有效期,
				this.供应商,
				this.品牌,
				this.批号,
				this.单据号_明细,
				this.帐备注1,
				this.帐备注2,
				this.帐备注3,
				this.帐备注4,
				this.序列号_明细,
				this.业务员,
				this.操作员_明细,
				this.仓库名称,
				this.货位_销售明细,
				this.条码,
				this.付款方式,
				this.销售方式,
				this.折扣,
				this.备注,
				this.时间
			});
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font("Tahoma", 10.5f);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.dgv_全部明细.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgv_全部明细.Dock = DockStyle.Fill;
			this.dgv_全部明细.GridColor = Color.FromArgb(208, 215, 229);
			this.dgv_全部明细.Location = new Point(0, 65);
			this.dgv_全部明细.MultiSelect = false;
			this.dgv_全部明细.Name = "dgv_全部明细";
			this.dgv_全部明细.ReadOnly = true;
			this.dgv_全部明细.RowHeadersWidth = 25;
			this.dgv_全部明细.RowTemplate.Height = 23;
			this.dgv_全部明细.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv_全部明细.ShowCellToolTips = false;
			this.dgv_全部明细.Size = new Size(1072, 390);
			this.dgv_全部明细.TabIndex = 13;
			this.txt_序列号.Border.Class = "TextBoxBorder";
			this.txt_序列号.FocusHighlightEnabled = true;
			this.txt_序列号.ImeMode = ImeMode.Off;
			this.txt_序列号.Location = new Point(641, 10);
			this.txt_序列号.MaxLength = 100;
			this.txt_序列号.Name = "txt_序列号";
			this.txt_序列号.Size = new Size(231, 23);
			this.txt_序列号.TabIndex = 78;
			this.txt_序列号.WatermarkText = "多个用逗号隔开";
			this.txt_序列号.Leave += new EventHandler(this.txt_序列号_Leave);
			this.labelX4.BackgroundStyle.Class = "";
			this.labelX4.Location = new Point(591, 13);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new Size(56, 23);
			this.labelX4.TabIndex = 77;
			this.labelX4.Text = "序列号";
			this.txt_票号.Border.Class = "TextBoxBorder";
			this.txt_票号.FocusHighlightEnabled = true;
			this.txt_票号.ImeMode = ImeMode.Off;
			this.txt_票号.Location = new Point(42, 36);
			this.txt_票号.MaxLength = 100;
			this.txt_票号.Name = "txt_票号";
			this.txt_票号.Size = new Size(175, 23);
			this.txt_票号.TabIndex = 59;
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.Location = new Point(10, 37);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new Size(37, 23);
			this.labelX2.TabIndex = 58;
			this.labelX2.Text = "票号";
			this.txt_顾客.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
			this.txt_顾客.BackgroundStyle.BorderBottomColor = Color.Blue;
			this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
			this.txt_顾客.BackgroundStyle.Class = "";
			this.txt_顾客.LineColor = Color.Blue;
			this.txt_顾客.Location = new Point(418, 4);
			this.txt_顾客.Name = "txt_顾客";
			this.txt_顾客.Size = new Size(158, 28);
			this.txt_顾客.TabIndex = 57;
			this.labelX3.AutoSize = true;
			this.labelX3.BackgroundStyle.Class = "";
			this.labelX3.Location = new Point(381, 13);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new Size(36, 20);
			this.labelX3.TabIndex = 56;
			this.labelX3.Text = "顾客";
			this.dgvToolButton_Goods.AccessibleRole = AccessibleRole.PushButton;
			this.dgvToolButton_Goods.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.dgvToolButton_Goods.dgv_Using = null;
			this.dgvToolButton_Goods.ExcelCaption = null;
			this.dgvToolButton_Goods.isToExcelAndPrint = false;
			this.dgvToolButton_Goods.Location = new Point(1032, 38);
			this.dgvToolButton_Goods.menuLocation = ToolStripDropDownDirection.BelowLeft;
			this.dgvToolButton_Goods.Name = "dgvToolButton_Goods";
			this.dgvToolButton_Goods.NoShowColumns = "";
			this.dgvToolButton_Goods.Size = new Size(37, 24);
			this.dgvToolButton_Goods.TabIndex = 55;
			this.dgvToolButton_Goods.Text = "dgvToolButton1";
			this.dgvToolButton_Goods.TheEndText = "";
			this.dgvToolButton_Goods.TheHeaderText = "";
			this.dgvToolButton_Goods.UseWaitCursor = true;
			this.labelX1.AutoSize = true;
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.Location = new Point(9, 12);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(36, 20);
			this.labelX1.TabIndex = 11;
			this.labelX1.Text = "日期";
			this.chk_选中.AutoSize = true;
			this.chk_选中.dgv_ColumnName = "选择";
			this.chk_选中.dgv_Using = this.dgv_全部明细;
			this.chk_选中.Location = new Point(42, 71);
			this.chk_选中.Name = "chk_选中";
			this.chk_选中.Size = new Size(15, 14);
			this.chk_选中.TabIndex = 169;
			this.chk_选中.UseVisualStyleBackColor = true;
			this.选择.FalseValue = "";
			this.选择.HeaderText = "";
			this.选择.Name = "选择";
			this.选择.ReadOnly = true;
			this.选择.TrueValue = "";
			this.选择.Width = 50;
			this.仓库ID.DataPropertyName = "仓库ID";
			this.仓库ID.HeaderText = "仓库ID";
			this.仓库ID.Name = "仓库ID";
			this.仓库ID.ReadOnly = true;
			this.仓库ID.Visible = false;
			this.供应商ID.DataPropertyName = "供应商ID";
			this.供应商ID.HeaderText = "供应商ID";
			this.供应商ID.Name = "供应商ID";
			this.供应商ID.ReadOnly = true;
			this.供应商ID.Visible = false;
			this.商品ID.DataPropertyName = "商品ID";
			dataGridViewCellStyle4.Format = "";
			this.商品ID.DefaultCellStyle = dataGridViewCellStyle4;
			this.商品ID.HeaderText = "商品ID";
			this.商品ID.Name = "商品ID";
			this.商品ID.ReadOnly = true;
			this.商品ID.ToolTipText = "MaintenanceCenter_ID";
			this.商品ID.Visible = false;
			this.库存ID.DataPropertyName = "库存ID";
			this.库存ID.HeaderText = "库存ID";
			this.库存ID.Name = "库存ID";
			this.库存ID.ReadOnly = true;
			this.库存ID.Visible = false;
			this.日期.DataPropertyName = "日期";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "yyyy-MM-dd";
			this.日期.DefaultCellStyle = dataGridViewCellStyle5;
			this.日期.HeaderText = "日期";
			this.日期.Name = "日期";
			this.日期.ReadOnly = true;
			this.日期.Width = 80;
			this.票号.DataPropertyName = "票号";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.票号.DefaultCellStyle = dataGridViewCellStyle6;
			this.票号.HeaderText = "票号";
			this.票号.Name = "票号";
			this.票号.ReadOnly = true;
			this.票号.ToolTipText = "票号";
			this.商家编码.DataPropertyName = "商家编码";
			this.商家编码.HeaderText = "商家编码";
			this.商家编码.Name = "商家编码";
			this.商家编码.ReadOnly = true;
			this.商家编码.Visible = false;
			this.品名.DataPropertyName = "品名";
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.品名.DefaultCellStyle = dataGridViewCellStyle7;
			this.品名.HeaderText = "品名";
			this.品名.Name = "品名";
			this.品名.ReadOnly = true;
			this.品名.Width = 165;
			this.规格.DataPropertyName = "规格";
			this.规格.HeaderText = "规格";
			this.规格.Name = "规格";
			this.规格.ReadOnly = true;
			this.规格.Width = 70;
			this.单位.DataPropertyName = "单位";
			this.单位.HeaderText = "单位";
			this.单位.Name = "单位";
			this.单位.ReadOnly = true;
			this.单位.ToolTipText = "单位";
			this.单位.Width = 42;
			this.数量.DataPropertyName = "数量";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "0.##";
			this.数量.DefaultCellStyle = dataGridViewCellStyle8;
			this.数量.HeaderText = "数量";
			this.数量.Name = "数量";
			this.数量.ReadOnly = true;
			this.数量.Width = 42;
			this.分类.DataPropertyName = "分类";
			this.分类.HeaderText = "分类";
			this.分类.Name = "分类";
			this.分类.ReadOnly = true;
			this.分类.ToolTipText = "分类";
			this.进价.DataPropertyName = "进价";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "0.##";
			this.进价.DefaultCellStyle = dataGridViewCellStyle9;
			this.进价.HeaderText = "进价";
			this.进价.Name = "进价";
			this.进价.ReadOnly = true;
			this.进价.ToolTipText = "进价";
			this.进价.Visible = false;
			this.进价.Width = 75;
			this.零售价.DataPropertyName = "零售价";
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "0.00";
			this.零售价.DefaultCellStyle = dataGridViewCellStyle10;
			this.零售价.HeaderText = "零售价";
			this.零售价.Name = "零售价";
			this.零售价.ReadOnly = true;
			this.零售价.ToolTipText = "零售价";
			this.零售价.Visible = false;
			this.零售价.Width = 75;
			this.卖价.DataPropertyName = "卖价";
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "0.##";
			this.卖价.DefaultCellStyle = dataGridViewCellStyle11;
			this.卖价.HeaderText = "卖价";
			this.卖价.Name = "卖价";
			this.卖价.ReadOnly = true;
			this.卖价.Width = 75;
			this.销售金额.DataPropertyName = "销售金额";
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "0.00";
			this.销售金额.DefaultCellStyle = dataGridViewCellStyle12;
			this.销售金额.HeaderText = "销售金额";
			this.销售金额.Name = "销售金额";
			this.销售金额.ReadOnly = true;
			this.销售金额.ToolTipText = "销售金额";
			this.销售金额.Width = 75;
			this.序列号.DataPropertyName = "序列号";
			this.序列号.HeaderText = "序列号";
			this.序列号.Name = "序列号";
			this.序列号.ReadOnly = true;
			this.序列号.Visible = false;
			this.有效期.DataPropertyName = "有效期";
			dataGridViewCellStyle13.Format = "yyyy-MM-dd";
			this.有效期.DefaultCellStyle = dataGridViewCellStyle13;
			this.有效期.HeaderText = "有效期";
			this.有效期.Name = "有效期";
			this.有效期.ReadOnly = true;
			this.供应商.DataPropertyName = "供应商";
			this.供应商.HeaderText = "供应商";
			this.供应商.Name = "供应商";
			this.供应商.ReadOnly = true;
			this.供应商.ToolTipText = "供应商";
			this.品牌.DataPropertyName = "品牌";
			this.品牌.HeaderText = "品牌";
			this.品牌.Name = "品牌";
			this.品牌.ReadOnly = true;
			this.品牌.Visible = false;
			this.品牌.Width = 110;
			this.批号.DataPropertyName = "批号";
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.批号.DefaultCellStyle = dataGridViewCellStyle14;
			this.批号.HeaderText = "批号";
			this.批号.Name = "批号";
			this.批号.ReadOnly = true;
			this.批号.Width = 85;
			this.单据号_明细.DataPropertyName = "单据号";
			this.单据号_明细.HeaderText = "单据号";
			this.单据号_明细.Name = "单据号_明细";
			this.单据号_明细.ReadOnly = true;
			this.单据号_明细.ToolTipText = "单据号";
			this.帐备注1.DataPropertyName = "帐备注1";
			this.帐备注1.HeaderText = "帐备注1";
			this.帐备注1.Name = "帐备注1";
			this.帐备注1.ReadOnly = true;
			this.帐备注2.DataPropertyName = "帐备注2";
			this.帐备注2.HeaderText = "帐备注2";
			this.帐备注2.Name = "帐备注2";
			this.帐备注2.ReadOnly = true;
			this.帐备注3.DataPropertyName = "帐备注3";
			this.帐备注3.HeaderText = "帐备注3";
			this.帐备注3.Name = "帐备注3";
			this.帐备注3.ReadOnly = true;
			this.帐备注4.DataPropertyName = "帐备注4";
			this.帐备注4.HeaderText = "帐备注4";
			this.帐备注4.Name = "帐备注4";
			this.帐备注4.ReadOnly = true;
			this.序列号_明细.DataPropertyName = "序列号";
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.序列号_明细.DefaultCellStyle = dataGridViewCellStyle15;
			this.序列号_明细.HeaderText = "序列号";
			this.序列号_明细.Name = "序列号_明细";
			this.序列号_明细.ReadOnly = true;
			this.序列号_明细.ToolTipText = "序列号";
			this.业务员.DataPropertyName = "业务员";
			this.业务员.HeaderText = "业务员";
			this.业务员.Name = "业务员";
			this.业务员.ReadOnly = true;
			this.业务员.Width = 70;
			this.操作员_明细.DataPropertyName = "操作员";
			this.操作员_明细.HeaderText = "操作员";
			this.操作员_明细.Name = "操作员_明细";
			this.操作员_明细.ReadOnly = true;
			this.操作员_明细.ToolTipText = "操作员";
			this.仓库名称.DataPropertyName = "仓库名称";
			dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.仓库名称.DefaultCellStyle = dataGridViewCellStyle16;
			this.仓库名称.HeaderText = "仓库名称";
			this.仓库名称.Name = "仓库名称";
			this.仓库名称.ReadOnly = true;
			this.仓库名称.Visible = false;
			this.仓库名称.Width = 70;
			this.货位_销售明细.DataPropertyName = "货位";
			this.货位_销售明细.HeaderText = "货位";
			this.货位_销售明细.Name = "货位_销售明细";
			this.货位_销售明细.ReadOnly = true;
			this.条码.DataPropertyName = "条码";
			this.条码.HeaderText = "条码";
			this.条码.Name = "条码";
			this.条码.ReadOnly = true;
			this.条码.ToolTipText = "条码";
			this.付款方式.DataPropertyName = "付款方式";
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.付款方式.DefaultCellStyle = dataGridViewCellStyle17;
			this.付款方式.HeaderText = "付款方式";
			this.付款方式.Name = "付款方式";
			this.付款方式.ReadOnly = true;
			this.付款方式.Visible = false;
			this.付款方式.Width = 70;
			this.销售方式.DataPropertyName = "销售方式";
			dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.销售方式.DefaultCellStyle = dataGridViewCellStyle18;
			this.销售方式.HeaderText = "销售方式";
			this.销售方式.Name = "销售方式";
			this.销售方式.ReadOnly = true;
			this.销售方式.Visible = false;
			this.销售方式.Width = 70;
			this.折扣.DataPropertyName = "折扣";
			dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Format = "0.##";
			this.折扣.DefaultCellStyle = dataGridViewCellStyle19;
			this.折扣.HeaderText = "折扣";
			this.折扣.Name = "折扣";
			this.折扣.ReadOnly = true;
			this.折扣.ToolTipText = "折扣";
			this.折扣.Width = 75;
			this.备注.DataPropertyName = "备注";
			dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.备注.DefaultCellStyle = dataGridViewCellStyle20;
			this.备注.HeaderText = "备注";
			this.备注.Name = "备注";
			this.备注.ReadOnly = true;
			this.备注.ToolTipText = "备注";
			this.备注.Visible = false;
			this.时间.DataPropertyName = "时间";
			dataGridViewCellStyle21.Format = "HH:mm:ss";
			this.时间.DefaultCellStyle = dataGridViewCellStyle21;
			this.时间.HeaderText = "时间";
			this.时间.Name = "时间";
			this.时间.ReadOnly = true;
			this.时间.ToolTipText = "时间";
			this.时间.Width = 65;
			this.AutoScaleDimensions = new SizeF(7f, 14f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1072, 553);
			this.Font = new Font("Tahoma", 10.5f);
			this.Name = "FrmD_ChooseSaleGoods";
			this.Text = "FrmD_ChooseSaleGoods";
			this.Load += new EventHandler(this.FrmD_ChooseSaleGoods_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.panel_已收款.ResumeLayout(false);
			this.panel_已收款.PerformLayout();
			((ISupportInitialize)this.dgv_全部明细).EndInit();
			this.ResumeLayout(false);
		}
	}
}
