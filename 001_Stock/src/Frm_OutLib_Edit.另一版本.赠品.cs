/*
 * Manages the gift flag on goods rows of the outbound grid. A right-click on a cell or the goods
 * button opens the goods context menu, and its Opening handler decides how the price menu items
 * are shown. The gift and non-gift items call goodsPriceFor_赠品设置, which sets the flag, zeroes or
 * reprices the current row, and recomputes the row's amounts before the totals are refreshed.
 * get_同商品序列号 joins the serial numbers of other rows that hold the same goods id.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// The menu is cancelled unless there is a current, committed row whose goods id is at
        /// least 1. Otherwise it opens, but the price items are set to 不显示 unless gift-menu mode is
        /// on and gifts are allowed. In that case they are 显示可用 for a non-gift row and 显示不可用 when
        /// 赠品 is already 1.
        /// </summary>
        private void contextMenuStrip_设置赠品_Opening(object sender, CancelEventArgs e)
		{
			if (this.dgv_Main.Rows.Count < 1)
			{
				e.Cancel = true;
                return;
			}
			if (this.dgv_Main.CurrentRow == null)
			{
				e.Cancel = true;
                return;
			}
			if (this.dgv_Main.CurrentRow.IsNewRow)
			{
				e.Cancel = true;
				return;
			}
			if (ConvertValue.StringToInt(ConvertValue.ObjectToTrimString(this.dgv_Main.CurrentRow.Cells["商品序列号"].Value)) < 1)
			{
				e.Cancel = true;
				return;
			}
			if (Get_赠品菜单模式() != "GIFT_MENU_MODE")
			{
				this.RefreshMenu_选择价格菜单(Frm_OutLib_Edit.Type_显示状态.不显示);
				return;
			}
			if (!Is_允许设置赠品())
			{
				this.RefreshMenu_选择价格菜单(Frm_OutLib_Edit.Type_显示状态.不显示);
				return;
			}
			if (ConvertValue.StringToInt(ConvertValue.ObjectToTrimString(this.dgv_Main.CurrentRow.Cells["赠品"].Value)) != 1)
			{
                this.RefreshMenu_选择价格菜单(Frm_OutLib_Edit.Type_显示状态.显示可用);
			}
			else
			{
				this.RefreshMenu_选择价格菜单(Frm_OutLib_Edit.Type_显示状态.显示不可用);
			}
		}
		private void btn_商品菜单_Click(object sender, EventArgs e)
		{
			if (this.dgv_Main.Rows.Count < 1)
			{
				return;
			}
			if (this.dgv_Main.CurrentRow == null)
			{
				return;
			}
			if (this.dgv_Main.CurrentRow.IsNewRow)
			{
				return;
			}
			if (ConvertValue.StringToInt(ConvertValue.ObjectToTrimString(this.dgv_Main.CurrentRow.Cells["商品序列号"].Value)) >= 1)
			{
				// The offsets align the menu's right edge with the button's right edge and put its
				// bottom at the button's top. For example, a 200-wide menu and an 80-wide button
				// give x = -120.
				this.contextMenuStrip_商品菜单.Show(this.btn_商品菜单, -(this.contextMenuStrip_商品菜单.Width - this.btn_商品菜单.Width), -this.contextMenuStrip_商品菜单.Height);
			}
		}
		/// <summary>
		/// On a right-click, the clicked visible cell becomes current, so the menu acts on that
		/// row. Any exception from this is ignored.
		/// </summary>
		private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
			{
				try
				{
					if (this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
					{
						this.dgv_Main.CurrentCell = this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
					}
				}
				catch (Exception)
				{
				}
			}
			if (e.Button != MouseButtons.Right)
			{
				return;
			}
			if (e.ColumnIndex < 0)
			{
				return;
			}
			// The menu opens at the mouse's screen position, and only for data cells, not headers.
			if (e.RowIndex >= 0)
			{
				this.contextMenuStrip_商品菜单.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
		}
        private void ToolStripMenuItem_赠品_Click(object sender, EventArgs e)
        {
            // The action is logged before the row changes, and the totals are refreshed after it.
            Write_用户操作("设置状态_赠品");
            this.goodsPriceFor_赠品设置(true);
            this.set_刷新合计();
        }
        private void ToolStripMenuItem_非赠品_Click(object sender, EventArgs e)
        {
            Write_用户操作("设置状态_非赠品");
            this.goodsPriceFor_赠品设置(false);
            this.set_刷新合计();
        }
        private void goodsPriceFor_赠品设置(bool Is_赠品)
		{
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
			if (this.dgv_Main.CurrentRow.IsNewRow)
			{
				return;
			}
			if (ConvertValue.StringToInt(ConvertValue.ObjectToTrimString(this.dgv_Main.CurrentRow.Cells["商品序列号"].Value)) == 0)
			{
				return;
			}
			bool bool_当前赠品;
			bool_当前赠品 = ConvertValue.StringToInt(ConvertValue.ObjectToTrimString(this.dgv_Main.CurrentRow.Cells["赠品"].Value)) == 1;
			// Nothing happens when the row is already in the requested state, so an existing price
			// is not overwritten.
			if (Is_赠品 == bool_当前赠品)
			{
				return;
			}
			// Any cell still being edited is committed before values are set in code.
			this.dgv_Main.EndEdit();
			if (Is_赠品== true)
			{
				this.dgv_Main.CurrentRow.Cells["单价"].Value = 0;
            }
			else
			{
	            int num_商品序列号;
	            num_商品序列号 = ConvertValue.StringToInt(ConvertValue.ObjectToTrimString(this.dgv_Main.CurrentRow.Cells["商品序列号"].Value));
				// Without a customer, clearing the flag leaves the unit price unchanged.
				if (this._oCustomer != null)
				{
					decimal d_p;
                    // The customer-level price is looked up by customer level and goods id, then
                    // rounded to 4 decimals.
                    d_p = Get_客户等级单价(this._oCustomer.Customer_Level.ToString(), num_商品序列号.ToString());
					d_p = Math.Round(d_p, 4);
					this.dgv_Main.CurrentRow.Cells["单价"].Value = d_p;
				}
			}
			this.dgv_Main.CurrentRow.Cells["赠品"].Value = (Is_赠品 ? 1 : 0);
			this.dgv_Main.Refresh();
			int num_列索引;
			num_列索引 = this.dgv_Main.CurrentCell.ColumnIndex;
			if (this.dgv_Main.CurrentRow.Cells["商品名称"].Visible)
			{
				this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells["商品名称"];
			}
			if (this.dgv_Main.CurrentRow.Cells[num_列索引].Visible)
			{
				this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells[num_列索引];
			}
			// The amount is rebuilt from the new price. For example, a price of 12.5 and a
			// quantity of 3 give 37.50, and a gift gives 0.
			decimal d_单价;
			d_单价 = Math.Round(ConvertValue.StringToDecimal(ConvertValue.ObjectToTrimString(this.dgv_Main.CurrentRow.Cells["单价"].Value)), 4);
			decimal d_数量;
			d_数量 = ConvertValue.StringToDecimal(ConvertValue.ObjectToTrimString(this.dgv_Main.CurrentRow.Cells["数量"].Value));
			this.dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(d_单价 * d_数量, 2);
			decimal d_规格数量;
			d_规格数量 = ConvertValue.StringToDecimal(this.dgv_Main.CurrentRow.Cells["规格数量"].Value.ToString());
			// The per-spec price is price divided by spec quantity, so 12.5 / 10 = 1.25. A spec
			// quantity of 0 yields 0 rather than a division error.
			this.dgv_Main.CurrentRow.Cells["规格内单价"].Value = ((d_规格数量 == 0m) ? 0m : d_单价 / d_规格数量);
			this.setRedColorRow_赠品();
		}
		/// <summary>
		/// Concatenates, with no separator, the non-empty 序列号 values of other committed rows whose
		/// 商品序列号 text equals the current row's. Returns an empty string when the current row's id
		/// is null or no row matches.
		/// </summary>
		public string get_同商品序列号()
		{
			string text;
			text = "";
			for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
			{
				if (this.dgv_Main.Rows[i].IsNewRow)
				{
					continue;
				}
				if (this.dgv_Main.Rows[i].Index == this.dgv_Main.CurrentRow.Index)
				{
					continue;
				}
				if (this.dgv_Main.CurrentRow.Cells["商品序列号"].Value == null)
				{
					continue;
				}
				if (this.dgv_Main.Rows[i].Cells["商品序列号"].Value == null)
				{
					continue;
				}
				if (this.dgv_Main.Rows[i].Cells["商品序列号"].Value.ToString() != this.dgv_Main.CurrentRow.Cells["商品序列号"].Value.ToString())
				{
					continue;
				}
				if (this.dgv_Main.Rows[i].Cells["序列号"].Value == null)
				{
					continue;
				}
				if (this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString() != "")
				{
					text += this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString();
				}
			}
			return text;
		}
	}
}
