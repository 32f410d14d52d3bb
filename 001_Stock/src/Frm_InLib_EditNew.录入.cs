/*
 * Handles grid editing and the buttons of a stock-in entry form. Typed cell text is filtered and
 * checked as a date or a decimal, and a changed quantity is passed on to Draw_单元格. Ending an edit
 * in a tagged column refreshes the totals. The select-goods dialog either adds rows to the grid
 * itself or returns one item that is turned into a new row. Price-tag printing and the warehouse
 * text box both read from the form's own controls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Frame.Database;
using Parameters;
using Parameters.My_System;


namespace Stock
{
	public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
	{
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Header-row events arrive with RowIndex -1 and are ignored.
			if (e.RowIndex < 0)
				return;
			string columnName = this.dgv_Main.Columns[e.ColumnIndex].Name;
			// The unit column is excluded because this handler writes to the unit cell below,
			// which would otherwise re-enter it.
			if (columnName == "商品ID" || columnName == "入库票ID" || columnName == "单位")
				return;
			DataGridViewRow row = this.dgv_Main.Rows[e.RowIndex];
			// A unit of "0" is replaced with "件" whenever any other column in the row changes.
			if (getCellText(row.Cells["单位"]) == "0")
				row.Cells["单位"].Value = "件";
			if (columnName != "数量")
				return;
			// A null cell converts to 0 and returns early; otherwise 5 passes true and -3 passes
			// false to Draw_单元格.
			int quantity = Convert.ToInt32(row.Cells["数量"].Value);
			if (quantity == 0)
				return;
			Draw_单元格(row, quantity > 0);
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Convert.ToString of a null Tag gives "", so only tagged columns refresh totals.
			if (!(Convert.ToString(this.dgv_Main.Columns[e.ColumnIndex].Tag) == ""))
				this.set_刷新合计();
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// The filtered text is written back to the editor before any check runs.
			if (this.dgv_Main.EditingControl != null)
				this.dgv_Main.EditingControl.Text = CommonBiz.To_过滤特殊字符(e.FormattedValue.ToString());
			string columnTag = Convert.ToString(this.dgv_Main.Columns[e.ColumnIndex].Tag);
			if (columnTag == "")
				return;
			if (this.dgv_Main.Columns[e.ColumnIndex].ReadOnly)
				return;
			if (columnTag == "日期")
			{
				int number = 0;
				bool isNumber = int.TryParse(e.FormattedValue.ToString(), out number);
				// Inserting at index 6 before index 4 keeps the positions valid, so 12345678
				// becomes 1234-56-78.
				if (e.FormattedValue.ToString().Length == 8 && isNumber && this.dgv_Main.EditingControl != null)
					this.dgv_Main.EditingControl.Text = e.FormattedValue.ToString().Insert(6, "-").Insert(4, "-");
				if (e.FormattedValue.ToString() != "" && this.dgv_Main.EditingControl != null)
				{
					try
					{
						// This parse only checks the text; on failure the edit is cancelled so the
						// cell keeps focus.
						Convert.ToDateTime(this.dgv_Main.EditingControl.Text);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message + "错误信息：");
						e.Cancel = true;
					}
				}
				return;
			}
			// Other tagged, editable columns must parse as decimal, and empty text is allowed.
			if (e.FormattedValue.ToString() != "")
			{
				try
				{
					if (this.dgv_Main.EditingControl != null)
						Convert.ToDecimal(this.dgv_Main.EditingControl.Text);
				}
				catch
				{
					// A failed parse cancels the edit and resets the editor text to "0".
					e.Cancel = true;
					if (this.dgv_Main.EditingControl != null)
						this.dgv_Main.EditingControl.Text = "0";
					MessageBox.Show("形式填充数据出错！");
				}
			}
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private void btn_打印价签_Click(object sender, EventArgs e) => Frm_InLib_Edit.print_价签(this.dgv_Main, true, row => new[] { row.Cells["商品ID"].Value, row.Cells["品名"].Value,
			row.Cells["规格"].Value, this.txt_供应商.Text, "", "", row.Cells["数量"].Value, "", row.Cells["有效期"].Value,
			row.Cells["零售价"].Value, row.Cells["参考售价1"].Value, row.Cells["参考售价2"].Value, row.Cells["参考售价3"].Value });

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private void btn_选择已有商品_Click(object sender, EventArgs e)
		{
			Common.FrmD_SelectGoodsX frmDSelectGoodsX = new Common.FrmD_SelectGoodsX();
			frmDSelectGoodsX._IS清空商品ID为空 = false;
			// The grid is passed by ref so the dialog can add rows in bulk; the code below adds
			// only the single item returned on OK.
			frmDSelectGoodsX.set_批量添加(ref this.dgv_Main, this._PiaoType);
			frmDSelectGoodsX.set_窗口功能类型(Common.enum_选择商品类型.商品入库, false);
			if (frmDSelectGoodsX.ShowDialog() != DialogResult.OK)
				return;
			Parameters.o_Goods goods = frmDSelectGoodsX._oGoods;
			Parameters.o_NowLib nowLib = frmDSelectGoodsX._oNowLib;
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			// The code-to-name map of every goods type is passed to Add_新增一行商品; Dictionary.Add
			// throws if two types share a 分类编号.
			Parameters.os_GoodsType oGoodsTypes = biz_GoodsType.QueryAll();
			Parameters.o_GoodsType[] goodsTypes = oGoodsTypes.objs;
			for (int index = 0; index < goodsTypes.Length; ++index)
			{
				Parameters.o_GoodsType oGoodsType = goodsTypes[index];
				dictionary.Add(oGoodsType.分类编号, oGoodsType.名称);
			}
			Parameters.o_Soldalix_InNew soldalixInNew = new Parameters.o_Soldalix_InNew();
			soldalixInNew.商家编码 = goods.商家编码;
			soldalixInNew.品名 = goods.品名;
			soldalixInNew.规格 = goods.规格;
			soldalixInNew.单位 = goods.单位;
			soldalixInNew.零售价 = goods.零售价;
			soldalixInNew.品牌 = goods.品牌;
			soldalixInNew.商品ID = goods.商品ID;
			soldalixInNew.条码 = goods.条码;
			// The goods' default purchase price becomes the row's 进价.
			soldalixInNew.进价 = goods.默认进价;
			soldalixInNew.备注 = goods.商品备注;
			this.Add_新增一行商品(soldalixInNew, dictionary);
			// Focus returns to the button so another item can be chosen at once.
			this.btn_选择已有商品.Focus();
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.txt_仓库.Text = this.cb_仓库.Text;
		}
	}
}
