/*
 * Fills rows of the outbound stock grid from goods, current-stock and serial-number records, and
 * keeps a short timestamped log of user actions for a diagnostic report. The serial-number entry
 * point checks its lookups and hands off to the row filler, which writes goods details and a
 * customer-specific price and discount. Stock-location fields are then written only for goods type
 * 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Parameters;
using Finance;
using Frame;
using RightManage;
using Common;

using DevComponents.DotNetBar;

namespace Stock
{
	public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
	{
        /// <summary>
        /// Returns an empty string on success and a message otherwise, so callers must test the
        /// result. It passes true so that each serial gets its own new row, even when the cursor
        /// sits on an existing row.
        /// </summary>
        public string Add_一行商品_用序列号选择商品(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib)
        {
            if (oNowLib_serial == null)
            {
                return "没有找到相应的库存商品，可能是您录入的序列号重复，或序列号录入不完整";
            }

            int id = oNowLib_serial.Goods_id;
            o_Goods oGoods = (o_Goods)Query_Goods.GetObject(id.ToString());
            if (oGoods == null)
            {
                return "没有找到相应的商品档案，Goods_id=" + oNowLib_serial.Goods_id.ToString();
            }
            else
            {
                Add_一行商品(oGoods, oNowLib, oNowLib_serial, true);
                return "";
            }
        }
		private void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib,o_NowLib_serial oNowLib_serial,bool is_通过序列号批量新增)
		{
			if (oGoods == null) return;

			// When a row is added while the new-entry row exists, that row stays last. So RowCount
			// - 2 is the added row: for example, 2 data rows plus the new-entry row give 3, and
			// after Add the added row sits at index 2. Moving the current cell there makes
			// CurrentRow the target of every write below.
			if (dgv_Main.CurrentRow.IsNewRow || is_通过序列号批量新增)
			{
				dgv_Main.Rows.Add();
				dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells[dgv_Main_col_code.Name];
			}

            dgv_Main.CurrentRow.Cells[dgv_Main_col_Goods_id.Name].Value = oGoods.id;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_code.Name].Value = oGoods.as_code;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_Name.Name].Value = oGoods.as_Name;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_Standard.Name].Value = oGoods.as_Standard;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_Spec.Name].Value = oGoods.as_Spec;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_Unit.Name].Value = oGoods.as_Unit;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_barcode.Name].Value = oGoods.as_barcode;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_Brand.Name].Value = oGoods.as_Brand;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_Place.Name].Value = oGoods.as_Place;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_Memo.Name].Value = oGoods.as_Memo;

			dgv_Main.CurrentRow.Cells[dgv_Main_col_SellPrice.Name].Value = oGoods.Goods_Sell_Price.ToString("####0.####");
			dgv_Main.CurrentRow.Cells[dgv_Main_col_ValueAdd.Name].Value = oGoods.Goods_ValueAdd.ToString("####0.####");
			dgv_Main.CurrentRow.Cells[dgv_Main_col_BuyPrice.Name].Value = oGoods.Goods_Buy_Price.ToString("####0.####");

			int priceType = this._oCustomer.Customer_PriceType;
			decimal price = 销售价格表.求客户价格(priceType.ToString(), oGoods.id.ToString());
			// Discount is the customer price over the list sell price, so a price of 80 against
			// 100 gives 0.8. A sell price of zero yields 1 rather than dividing by zero.
			decimal discount = oGoods.Goods_Sell_Price == 0 ? 1 : price / oGoods.Goods_Sell_Price;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_PriceOut.Name].Value = (double)price;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_discount.Name].Value = discount;

			dgv_Main.CurrentRow.Cells[dgv_Main_col_payType.Name].Value = 1;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_Goods_type.Name].Value = oGoods.Goods_type;

            o_GoodsType oGoodsType = (o_GoodsType)Query_GoodsType.GetObject(" GoodsType_id='" + oGoods.as_GoodsType_id + "'");
            if (oGoodsType != null)
            {
                dgv_Main.CurrentRow.Cells[dgv_Main_col_GoodsType_name.Name].Value = oGoodsType.as_GoodsType_name;
            }

			// Non-zero goods types carry no stock data, so their quantity, batch and storehouse
			// fields are zeroed or blanked and the method stops.
			if (oGoods.Goods_type != 0)
			{
				dgv_Main.CurrentRow.Cells[dgv_Main_col_Lib_num.Name].Value = 0;
				dgv_Main.CurrentRow.Cells[dgv_Main_col_PH.Name].Value = "";
				dgv_Main.CurrentRow.Cells[dgv_Main_col_StoreHouse_id.Name].Value = 0;
				dgv_Main.CurrentRow.Cells[dgv_Main_col_StoreHouse_name.Name].Value = "";
				dgv_Main.CurrentRow.Cells[dgv_Main_col_XinJiuChengDu.Name].Value = 0;
				return;
			}

			dgv_Main.CurrentRow.Cells[dgv_Main_col_Lib_num.Name].Value = oNowLib.Lib_num.ToString("####0.####");
			dgv_Main.CurrentRow.Cells[dgv_Main_col_PH.Name].Value = oNowLib.as_PH;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_serial.Name].Value = oNowLib_serial != null ? "," + oNowLib_serial.as_序列号_all + "," : "";
			dgv_Main.CurrentRow.Cells[dgv_Main_col_StoreHouse_id.Name].Value = oNowLib.StoreHouse_id;
			// DateTime.MinValue means no production date, and the cell is then left as it was.
			if (oNowLib.Produt_Date != DateTime.MinValue)
			{
				dgv_Main.CurrentRow.Cells[dgv_Main_col_Produt_Date.Name].Value = oNowLib.Produt_Date;
			}
			dgv_Main.CurrentRow.Cells[dgv_Main_col_StoreHouse_name.Name].Value = Query_StoreHouse.GetObject(oNowLib.StoreHouse_id.ToString()).as_StoreHouse_name;
			dgv_Main.CurrentRow.Cells[dgv_Main_col_XinJiuChengDu.Name].Value = oNowLib.e_XinJiuChengDu;
		}
		#region 用户操作记录
		/// <summary>
		/// Entries are stamped to the second, and the log holds at most 100 of them, with the
		/// oldest dropped first.
		/// </summary>
		private void Write_用户操作(string steps)
		{
			list_用户操作.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + steps);
			if (list_用户操作.Count > 100)
			{
				list_用户操作.RemoveAt(0);
			}
		}
		/// <summary>
		/// The header holds the product name, the bill id when a bill is loaded, and a row count
		/// that leaves out the trailing new-entry row. The logged actions follow, newest first.
		/// </summary>
		private string return_最近用户操作()
		{
			string ss = "最近用户操作：" + Application.ProductName + "\r\n";

			if (_oPiaoOut != null)
			{
				ss = string.Concat(new object[] { ss, "单号：", _oPiaoOut.id, "\r\n" });
			}
			ss = string.Concat(new object[] { ss, "当前行数：", dgv_Main.Rows.Count - 1, "\r\n" });

			int j = list_用户操作.Count - 1;

			for (j = list_用户操作.Count - 1; j >= 0; j--)
			{
				ss = ss + list_用户操作[j] + "\r\n";
			}
			return ss;
		}
		#endregion
	}
}
