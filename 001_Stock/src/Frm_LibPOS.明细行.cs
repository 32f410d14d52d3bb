/*
 * Manages the detail rows of a sales grid. Add_一行商品 appends a goods row with price, amount, cost
 * and profit filled in and marks its status cell "新增". saveRow reads a row's cells into a
 * sale-detail record, writes it according to the edit type passed in, and sets the status cell to
 * "Saved". getCellText turns a missing cell or an empty value into an empty string for the ID
 * conversions.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;
using Finance;

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        #region 变量     

        #region 保存

        /// <summary>
        /// Returns false without writing when the ticket ID is below 1 or the due date cannot be
        /// parsed. It also returns false when an insert reports failure; otherwise it returns true.
        /// </summary>
        bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out oSoldalix = new Parameters.o_Soldalix_Out();
            // The ID cells go through getCellText, so a null cell or value reaches the converter
            // as "". The decimal cells pass their raw Value instead.
            oSoldalix.销售帐ID = Frame.DataType.int_from_obj(getCellText(row.Cells[this.销售帐ID.Name]));
            oSoldalix.销售票ID = Frame.DataType.int_from_obj(getCellText(row.Cells[this.销售票ID.Name]));
            // A row with no ticket ID, such as 0, is left untouched and its status cell keeps its
            // old value.
            if (oSoldalix.销售票ID < 1)
                return false;
            oSoldalix.商品ID = Frame.DataType.int_from_obj(getCellText(row.Cells[this.商品ID.Name]));
            oSoldalix.仓库ID = Frame.DataType.int_from_obj(getCellText(row.Cells[this.仓库ID.Name]));
            oSoldalix.成本金额 = Frame.DataType.decimal_from_obj(row.Cells[this.成本金额.Name].Value);
            oSoldalix.进价 = Frame.DataType.decimal_from_obj(row.Cells[this.进价.Name].Value);
            oSoldalix.利润 = Frame.DataType.decimal_from_obj(row.Cells[this.利润.Name].Value);
            // The stored sale price comes from the 单价 column.
            oSoldalix.卖价 = Frame.DataType.decimal_from_obj(row.Cells[this.单价.Name].Value);
            oSoldalix.批号 = getCellText(row.Cells[this.批号.Name]);
            oSoldalix.数量 = Frame.DataType.decimal_from_obj(row.Cells[this.数量.Name].Value);
            oSoldalix.销售金额 = Frame.DataType.decimal_from_obj(row.Cells[this.金额.Name].Value);
            oSoldalix.赠品标志 = Frame.DataType.int_from_obj(row.Cells[this.赠品标志.Name].Value);
            // The timestamp is the moment of saving, not the moment the row was added.
            oSoldalix.时间 = System.DateTime.Now;
            oSoldalix.帐供应商ID = Frame.DataType.int_from_obj(row.Cells[this.帐供应商ID.Name].Value);

            // An empty due-date cell leaves 有效期 unset. Text that cannot be read as a date
            // cancels the save with a message, before anything is written.
            string str_DI = Frame.DataType.string_from_obj(row.Cells[this.有效期.Name].Value);
            if (str_DI != "")
            {
                try
                {
                    oSoldalix.有效期 = Convert.ToDateTime(str_DI);
                }
                catch
                {
                    MessageBox.Show("到期日期中含有不正常数据");
                    return false;
                }
            }

            int pint_Out_Soldalix_ID = 0;
            bool pbool_Out = false;
            // Only "新增" and "修改" reach the data layer. Any other edit type still marks the
            // row as saved and returns true.
            if (editType == "新增")
            {
                pint_Out_Soldalix_ID = 0;
                // Insert returns the new record's ID through the ref argument.
                pbool_Out = new Parameters.db_Soldalix_Out().Insert(oSoldalix, ref pint_Out_Soldalix_ID);
                // The ID is written into the row's 销售帐ID cell before the result is checked, so the
                // cell is set even when the insert fails.
                row.Cells[this.销售帐ID.Name].Value = pint_Out_Soldalix_ID;
                if (!pbool_Out)
                    return false;
            }
            if (editType == "修改")
            {
                pbool_Out = Parameters.biz_Soldalix_Out.Modify(oSoldalix);
            }

            row.Cells[this.要保存吗.Name].Value = "Saved";
            return true;
        }

        #endregion

        #endregion

        #region 私有方法

        /// <summary>
        /// 获取Cell 内容
        /// </summary>
        string getCellText(DataGridViewCell cell)
        {
            // Both a null cell and a null value give "".
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }

        /// <summary>
        /// 添加一行商品
        /// </summary>
        public void Add_一行商品(Parameters.o_Goods oGoods,
            Parameters.o_NowLib oNowLib,
            decimal deci_数量,
            decimal deci_电子称单价_当前行使用)
        {
            // With null goods no row is added.
            if (oGoods == null)
                return;
            dgv_Main.Rows.Add();
            // Focus moves to the new row's 品名 cell. Every later line addresses the same last row
            // by index.
            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[品名.Name];

            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[商品ID.Name].Value = oGoods.商品ID;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[条码.Name].Value = oGoods.条码;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[品名.Name].Value = oGoods.品名;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[规格.Name].Value = oGoods.规格;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[单位.Name].Value = oGoods.单位;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[拼音码.Name].Value = oGoods.拼音码;
            decimal deci_单价 = 0;

            // A positive scale price wins. Zero or a negative value falls back to the customer
            // price, which is computed from _oCustomer's 顾客ID and the goods ID, then rounded by
            // the sale-price rule.
            if (deci_电子称单价_当前行使用 > 0)//商品价格有可能在当前行完成
            {
                deci_单价 = deci_电子称单价_当前行使用;
            }
            else
            {
                int int_Cus_ID = _oCustomer.顾客ID;
                decimal deci_tmp = Parameters.ShangPin.售价.Compute_销售价格(int_Cus_ID.ToString(), oGoods.商品ID.ToString());
                deci_单价 = Frame.CommFun.Deal_售价按规则四舍五入(deci_tmp);
            }

            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[零售价.Name].Value = oGoods.零售价.ToString("0.00");
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[单价.Name].Value = deci_单价;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[数量.Name].Value = deci_数量;
            // Math.Round defaults to rounding a midpoint to even. For example, 2.5 × 0.938 = 2.345
            // gives 2.34.
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[金额.Name].Value = System.Math.Round(deci_单价 * deci_数量, 2);
            //增加类型
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[不计算库存.Name].Value = oGoods.不计算库存;
            // saveRow treats the "新增" status as an insert.
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[要保存吗.Name].Value = "新增";

            // Stock-tracked goods (不计算库存 == 0) take cost, batch, warehouse and supplier from
            // oNowLib. The warehouse name is looked up by its ID.
            if (oGoods.不计算库存 == 0)
            {
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[进价.Name].Value = oNowLib.进价.ToString("0.00");
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[批号.Name].Value = oNowLib.批号;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[仓库ID.Name].Value = oNowLib.仓库ID;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[仓库.Name].Value = Parameters.biz_Lib.Query_oByID(oNowLib.仓库ID.ToString()).仓库名称;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[成本金额.Name].Value = System.Math.Round(oNowLib.进价 * deci_数量, 2);
                // Profit is sales minus cost, rounded to 2 places. For example, price 12, cost 8
                // and quantity 3 give 36 − 24 = 12.
                decimal deci_毛利 = System.Math.Round(deci_单价 * deci_数量 - oNowLib.进价 * deci_数量, 2);
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[利润.Name].Value = deci_毛利;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[帐供应商ID.Name].Value = oNowLib.供应商ID;
            }
            else
            {
                // Goods that are not stock-tracked get zero cost fields, so the whole amount is
                // booked as profit.
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[进价.Name].Value = 0;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[批号.Name].Value = "";
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[仓库ID.Name].Value = 0;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[仓库.Name].Value = "";
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[帐供应商ID.Name].Value = 0;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[成本金额.Name].Value = 0;
                decimal deci_总金额 = System.Math.Round(deci_单价 * deci_数量, 2);
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[利润.Name].Value = deci_总金额;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here, and only when called from Dispose().
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
