/*
 * Builds one new grid row per goods item for a batch-add dialog, in a sale mode and a
 * stock-transfer mode. Both methods add a row, then fill it from the goods record and, where used,
 * the stock record oNowLib. The sale mode hands the item to do_de_销售批量添加 instead when that
 * delegate is set. Goods whose CustomPrice is 1 get no stock data in a sale row and are refused
 * outright for a transfer.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        //销售
        private void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib,
            decimal deci_卖价, decimal deci_数量, bool is_赠品销售)
        {
            if (oGoods == null)
                return;

            // When the delegate is set, no row is built here. The handler receives the goods,
            // stock, quantity, price, an empty string and a zero int by ref, and the returned int
            // is ignored.
            if (do_de_销售批量添加 != null)
            {
                int int_ = 0;
                do_de_销售批量添加(oGoods, oNowLib, deci_数量, deci_卖价, "", ref int_);
                return;
            }

            dgv_Main.Rows.Add();
            // After Rows.Add, the added row is second to last when the grid keeps its blank
            // new-row line at the end, so RowCount - 2 picks it.
            DataGridViewRow dgvrow = dgv_Main.Rows[dgv_Main.RowCount - 2];
            if (dgv_Main.Columns.Contains("类别"))
            {
                // The type is looked up only when the grid has that column; if no type matches,
                // the cell stays empty.
                o_GoodsType oType = (o_GoodsType)o_GoodsTypeBusiness.GetModelByWhere(Lib.GetWhere("ID", oGoods.TypeID, "="));
                if (oType != null)
                {
                    dgvrow.Cells["类别"].Value = oType.TypeName;
                }
            }

            //虚头信息
            dgvrow.Cells["商品ID"].Value = oGoods.ID;
            dgvrow.Cells["商品编码"].Value = oGoods.GoodsID;
            dgvrow.Cells["条形码"].Value = oGoods.BarCode;
            dgvrow.Cells["名称"].Value = oGoods.GoodsName;
            dgvrow.Cells["明细规格"].Value = oGoods.Spec;
            dgvrow.Cells["型号"].Value = oGoods.Model;
            dgvrow.Cells["单位"].Value = oGoods.Unit;
            //备注
            dgvrow.Cells["备注"].Value = oGoods.Remark;
            dgvrow.Cells["厂家"].Value = oGoods.Factory;

            //零售价
            dgvrow.Cells["零售价"].Value = oGoods.Price;
            dgvrow.Cells["会员价"].Value = oGoods.VipPrice;
            dgvrow.Cells["批发价"].Value = oGoods.TradePrice;
            // Discount is sale price over retail price: retail 20 and sale 15 give 0.75. A retail
            // price of 0 gives 1 and avoids dividing by zero.
            dgvrow.Cells["折扣"].Value = (oGoods.Price == 0 ? 1 : deci_卖价 / oGoods.Price);
            dgvrow.Cells["卖价"].Value = deci_卖价;
            dgvrow.Cells["实提数量"].Value = deci_数量;
            // Amount is price times quantity: 15 × 4 = 60.
            dgvrow.Cells["金额"].Value = deci_卖价 * deci_数量;

            // Only in this branch does the row read cost and location from oNowLib, so the stock
            // record must be non-null here.
            if (oGoods.CustomPrice != 1)
            {
                dgvrow.Cells["成本金额"].Value = oNowLib.InPrice * deci_数量;
                dgvrow.Cells["库区"].Value = oNowLib.LibName;
                dgvrow.Cells["进价"].Value = oNowLib.InPrice;
                dgvrow.Cells["库房ID"].Value = oNowLib.LibID;
                dgvrow.Cells["库区表ID"].Value = oNowLib.ID;

                // DateTime.MinValue is treated as having no inbound date, so the cell is left
                // unset.
                if (dgv_Main.Columns.Contains("进货日期") && oNowLib.InDate != DateTime.MinValue)
                    dgvrow.Cells["进货日期"].Value = oNowLib.InDate;

                //库区类型
                int int_库房ID = oNowLib.LibID;
                o_Lib g = (o_Lib)o_LibBusiness.Get_LibByLibId(int_库房ID.ToString());
                if (g != null)
                    dgvrow.Cells["库房属性"].Value = g.LibTypeName;
            }
            else
            {
                dgvrow.Cells["库区"].Value = "";
                dgvrow.Cells["进价"].Value = 0;
                dgvrow.Cells["库房ID"].Value = 0;
                dgvrow.Cells["成本金额"].Value = 0;
            }

            // A gift line is first priced normally, then its price, amount and discount are
            // zeroed. Quantity and cost stay as they are.
            if (is_赠品销售)
            {
                dgvrow.Cells["赠品"].Value = 1;
                dgvrow.Cells["卖价"].Value = 0;
                dgvrow.Cells["金额"].Value = 0;
                dgvrow.Cells["折扣"].Value = 0;
            }
        }

        //调库
        private void Add_NewRow_调库(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量)
        {
            if (oGoods == null)
                return;

            // The message is shown and no row is added.
            if (oGoods.CustomPrice == 1)
            {
                MessageBox.Show("该商品不能调库！");
                return;
            }

            dgv_Main.Rows.Add();
            DataGridViewRow dgvrow = dgv_Main.Rows[dgv_Main.RowCount - 2];
            if (dgv_Main.Columns.Contains("类别"))
            {
                o_GoodsType oType = (o_GoodsType)o_GoodsTypeBusiness.GetModelByWhere(Lib.GetWhere("ID", oGoods.TypeID, "="));
                if (oType != null)
                    dgvrow.Cells["类别"].Value = oType.TypeName;
            }

            //虚头信息
            dgvrow.Cells["商品ID"].Value = oGoods.ID;
            dgvrow.Cells["商品编码"].Value = oGoods.GoodsID;
            dgvrow.Cells["条形码"].Value = oGoods.BarCode;
            dgvrow.Cells["名称"].Value = oGoods.GoodsName;
            dgvrow.Cells["明细规格"].Value = oGoods.Spec;

            dgvrow.Cells["厂家"].Value = oGoods.Factory;

            dgvrow.Cells["型号"].Value = oGoods.Model;
            dgvrow.Cells["单位"].Value = oGoods.Unit;
            dgvrow.Cells["进价"].Value = oNowLib.InPrice;
            dgvrow.Cells["实提数量"].Value = deci_数量;
            // Transfer rows carry cost only: an in-price of 8 with quantity 4 gives 32.
            dgvrow.Cells["进价金额"].Value = oNowLib.InPrice * deci_数量;

            dgvrow.Cells["库区"].Value = oNowLib.LibName;
            dgvrow.Cells["库房ID"].Value = oNowLib.LibID;
            dgvrow.Cells["库区表ID"].Value = oNowLib.ID;
        }
    }
}
