/*
 * Fills grid rows from a goods record for purchase orders, sales orders and processing templates,
 * and decides whether a sales-out price may be accepted. The purchase and sales builders append a
 * row, then write into the second-to-last row and compute the amount as price times quantity. The
 * template builder first refuses duplicates, then hands the new row to Add_新行, which picks its
 * column set by a name suffix. The price check lets other operation types and gift sales pass,
 * then runs two permission checks in a fixed order.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Parameters;
using Frame;
using RightManage;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 加行
        /// <summary>
        /// Does nothing for a null goods record. Amount example: price 2.5 and quantity 4 give 10.
        /// </summary>
        private void Add_NewRow_采购订单(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量)
        {
            if (oGoods == null)
                return;
            dgv_Main.Rows.Add();
            // Rows.Count - 2 is the row before the last one, so this relies on the grid keeping a
            // trailing new-row entry after Add; without that entry the previous row would be
            // overwritten.
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            // The model column is optional, so it is filled only when the grid has it and the
            // goods type lookup finds a record.
            if (dgv_Main.Columns.Contains("ch_型号"))
            {
                o_GoodsType oGoodsType = ((o_GoodsType)(new db_GoodsType().FindNumber("t_GoodsTypes", oGoods.FatherGoods)));
                if (oGoodsType != null)
                    row.Cells["ch_型号"].Value = oGoodsType.ToString();
            }
            row.Cells["ch_规格"].Value = oGoods.GoodsSpec;
            row.Cells["cltxtGoodsBarCode"].Value = oGoods.GoodsBarCode;
            row.Cells["ch_单位"].Value = oGoods.GoodsUnit;
            row.Cells["chid"].Value = oGoods.LngID;
            row.Cells["cl_编号"].Value = oGoods.GoodsCode;
            row.Cells["cl_商品"].Value = oGoods.GoodsName;
            row.Cells["cltxtGoodsMnemonic"].Value = oGoods.GoodsMnemonic;
            row.Cells["ch备注"].Value = oGoods.Note;
            row.Cells["ch_品牌"].Value = oGoods.GoodsBrand;
            row.Cells["cl_进价"].Value = deci_进价;
            row.Cells["cl_数量"].Value = deci_数量;
            row.Cells["cl_金额"].Value = deci_进价 * deci_数量;
        }
       
        /// <summary>
        /// Same row layout as the purchase builder, plus price reference columns and a stock
        /// balance.
        /// </summary>
        private void Add_NewRow_销售订单(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量)
        {
            if (oGoods == null)
                return;
            dgv_Main.Rows.Add();
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            if (dgv_Main.Columns.Contains("ch_型号"))
            {
                o_GoodsType oGoodsType = ((o_GoodsType)(new db_GoodsType().FindNumber("t_GoodsTypes", oGoods.FatherGoods)));
                if (oGoodsType != null)
                    row.Cells["ch_型号"].Value = oGoodsType.ToString();
            }
            row.Cells["ch_规格"].Value = oGoods.GoodsSpec;
            row.Cells["cltxtGoodsBarCode"].Value = oGoods.GoodsBarCode;
            row.Cells["ch_单位"].Value = oGoods.GoodsUnit;
            row.Cells["chid"].Value = oGoods.LngID;
            row.Cells["cl_编号"].Value = oGoods.GoodsCode;
            row.Cells["cl_商品"].Value = oGoods.GoodsName;
            row.Cells["cltxtGoodsMnemonic"].Value = oGoods.GoodsMnemonic;
            row.Cells["ch备注"].Value = oGoods.Note;
            row.Cells["ch_品牌"].Value = oGoods.GoodsBrand;

            // Holds the ratio of the sale price to the minimum price, and 1 when the minimum price
            // is zero so there is no division by zero; for example, a price of 12 against a
            // minimum of 10 gives 1.2.
            row.Cells["clSalePrice"].Value = (oGoods.MinPriceL == new decimal(0) ? new decimal(1) : deci_卖价 / oGoods.MinPriceL);
            row.Cells["cl_最低价"].Value = oGoods.MinPriceL.ToString("0.00");
            row.Cells["cltxt批发价"].Value = oGoods.BigPrice.ToString("0.00");
            row.Cells["ch零售价"].Value = oGoods.Price.ToString("0.00");
            row.Cells["cl_单价"].Value = deci_卖价;
            row.Cells["cl_数量"].Value = deci_数量;
            row.Cells["cl_金额"].Value = deci_卖价 * deci_数量;

            // The balance is read again from the database, filtered by goods id, instead of coming
            // from the oNowLib argument.
            decimal deci = new db_NowLib().JcSLZD("FgoodsID=" + oGoods.LngID.ToString());
            row.Cells["cl_结存"].Value = deci;
        }

        private void Add_NewRow_加工模板(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_原料数量)
        {
            if (oGoods == null)
                return;
            // Stops after the duplicate check has shown its message, so a material is never listed
            // twice.
            if (!Check_检查是否存在商品(dgv_Main, oGoods, "原料"))
                return;

            int row = 0;
           
            // Rows.Add returns the new row's index, so this path does not depend on where the
            // new-row entry sits.
            row = dgv_Main.Rows.Add();
            DataGridViewRow rows = dgv_Main.Rows[row];
            Add_新行(rows, oGoods, "原料", oNowLib, deci_原料数量);
        }

        /// <summary>
        /// Compares ids as strings against the ID column for the given suffix and warns about the
        /// first match.
        /// </summary>
        private bool Check_检查是否存在商品(DataGridView dgv, o_Goods oGoods, string str_原料或产品)
        {
            foreach (DataGridViewRow dgvdr in dgv.Rows)
            {
                if (dgvdr.Cells["cltxtID" + str_原料或产品].Value.ToString() == oGoods.LngID.ToString())
                {
                    MessageBox.Show(oGoods.GoodsName + "已存在!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The suffix picks which column set is written; only the "原料" suffix also fills the unit
        /// id, unit and quantity cells.
        /// </summary>
        private void Add_新行(DataGridViewRow row, o_Goods oGoods, string str_原料或产品, o_NowLib oNowLib, decimal deci_原料数量)
        {
            row.Cells["cltxtID" + str_原料或产品].Value = oGoods.LngID;
            row.Cells["cltxtGoodsName" + str_原料或产品].Value = oGoods.GoodsName;
            row.Cells["cltxtGoodsBarCode" + str_原料或产品].Value = oGoods.GoodsBarCode;
            row.Cells["cltxtGoodsMnemonic" + str_原料或产品].Value = oGoods.GoodsMnemonic;
            if (str_原料或产品 == "原料")
            {
                int num = 0;
                string str = "";          //计量单位
                // With a stock record, the id is taken from it even if the t_Libs lookup returns
                // nothing, which leaves the name empty. Without one, the first record from a full
                // search is used.
                if (oNowLib != null)
                {
                    num = oNowLib.LngID;
                    o_Lib op = ((o_Lib)(new db_Lib().FindNumber("t_Libs", oNowLib.LngID.ToString())));
                    if (op != null)
                        str = op.strLibName;
                }
                else
                {
                    os_Lib osLib = ((os_Lib)(new db_Lib().Find()));
                    if (osLib != null)
                    {
                        o_Lib op = osLib.objs[0];
                        num = op.LngID;
                        str = op.strLibName;
                    }
                }
                row.Cells["cltxt_单位ID"].Value = num;
                row.Cells["cltxt计量单位"].Value = str;
                row.Cells["cltxt数量"].Value = deci_原料数量;
            }
            row.Cells["cltxtNote" + str_原料或产品].Value = oGoods.Note;
        }
        #endregion

        #region 判断是否可以加行
        /// <summary>
        /// 检查价格
        /// 销售权 库存量
        /// </summary>
        private bool check_销售_检查价格()
        {
            // Only sales-out entries are checked; every other operation type passes.
            if (this._strType != FrmD_批量添加商品.en_操作类型.销售出库)
            {
                return true;
            }
            // Gift sales skip all price checks.
            if (rb_赠品销售.Checked)
            {
                return true;
            }
            if (this._oGoods == null)
            {
                MessageBox.Show("请先选择商品!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // A price box that does not hold a valid number is refused with a message.
            decimal deci_价格;
            if (!decimal.TryParse(txt_单价_出库.Text, out deci_价格))
            {
                MessageBox.Show("请输入正确的单价!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Stays 0 when no stock record is selected, and this quantity goes to both permission
            // checks.
            decimal dec = new decimal(0);
            if (this._oNowLib != null)
            {
                dec = this._oNowLib.Number;
            }
            // The price-change permission is checked first, so a refusal there stops the flow
            // before the below-cost check runs.
            if (!check_修改销售价权(dec, deci_价格))
            {
                return false;
            }
            return check_低于进价销售权(dec, deci_价格);
        }
        #endregion
        
    }
}
