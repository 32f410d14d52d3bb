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

        bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out oSoldalix = new Parameters.o_Soldalix_Out();
            oSoldalix.Soldalix_ID = Message.MessageObject.ToInt(getCellText(row.Cells[this.Soldalix_ID.Name]));
            oSoldalix.Soldalix_Order = Message.MessageObject.ToInt(getCellText(row.Cells[this.Soldalix_Order.Name]));
            // Rows without a positive order number are not saved, and their edit type is left
            // unchanged.
            if (oSoldalix.Soldalix_Order < 1)
                return false;
            oSoldalix.Goods_ID = Message.MessageObject.ToInt(getCellText(row.Cells[this.Goods_ID.Name]));
            oSoldalix.Lib_ID = Message.MessageObject.ToInt(getCellText(row.Cells[this.Lib_ID.Name]));
            oSoldalix.Cost_Total = Message.MessageObject.ToDecimal(row.Cells[this.Cost_Total.Name].Value);
            oSoldalix.Cost_Price = Message.MessageObject.ToDecimal(row.Cells[this.Cost_Price.Name].Value);
            oSoldalix.Profit = Message.MessageObject.ToDecimal(row.Cells[this.Profit.Name].Value);
            oSoldalix.Soldalix_Sale_Price = Message.MessageObject.ToDecimal(row.Cells[this.Soldalix_Sale_Price.Name].Value);
            oSoldalix.Goods_DI = getCellText(row.Cells[this.Goods_DI.Name]);
            oSoldalix.Soldalix_Out_Num = Message.MessageObject.ToDecimal(row.Cells[this.Soldalix_Out_Num.Name].Value);
            oSoldalix.Soldalix_Sale_Total = Message.MessageObject.ToDecimal(row.Cells[this.Soldalix_Sale_Total.Name].Value);
            oSoldalix.Soldalix_State = Message.MessageObject.ToInt(row.Cells[this.Soldalix_State.Name].Value);
            oSoldalix.Soldalix_Date = System.DateTime.Now;
            oSoldalix.NowLib_ID = Message.MessageObject.ToInt(row.Cells[this.NowLib_ID.Name].Value);

            // An empty due-date cell leaves Soldalix_DI unset. Text that cannot be read as a date
            // cancels the save with a message, before anything is written.
            string str_DI = Message.MessageObject.ToString(row.Cells[this.Soldalix_DI.Name].Value);
            if (str_DI != "")
            {
                try
                {
                    oSoldalix.Soldalix_DI = Convert.ToDateTime(str_DI);
                }
                catch
                {
                    MessageDialog.ShowInformationMessage("到期日期中含有不正常数据");
                    return false;
                }
            }

            int pint_Out_Soldalix_ID = 0;
            bool pbool_Out = false;
            // Only "Add" and "Update" reach the data layer. Any other edit type still marks the
            // row as saved and returns true.
            if (editType == "Add")
            {
                pint_Out_Soldalix_ID = 0;
                pbool_Out = Parameters.biz_Soldalix_Out.Add(oSoldalix, ref pint_Out_Soldalix_ID);
                // The returned ID is written into the row before the result is checked, so the
                // cell may be changed even when the add fails.
                row.Cells[this.Soldalix_ID.Name].Value = pint_Out_Soldalix_ID;
                if (!pbool_Out)
                    return false;
            }
            if (editType == "Update")
            {
                pbool_Out = Parameters.biz_Soldalix_Out.Update(oSoldalix);
            }

            // The row is marked "Saved" only after the add or update step.
            row.Cells[this.EditType.Name].Value = "Saved";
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
            // A missing cell or a null value gives an empty string, which the numeric conversions
            // receive in place of null.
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
            if (oGoods == null)
                return;
            // The new row is always the last one, and every cell below writes to it by index. It
            // is also made current, so the grid moves focus to its name cell.
            dgv_Main.Rows.Add();
            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_Name.Name];

            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_ID.Name].Value = oGoods.Goods_ID;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_Code.Name].Value = oGoods.Goods_Code;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_Name.Name].Value = oGoods.Goods_Name;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_Format.Name].Value = oGoods.Goods_Format;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_Unit.Name].Value = oGoods.Goods_JiaGe_per;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_Type_Name.Name].Value = oGoods.Goods_TypeName;
            decimal deci_单价 = 0;

            // A weighed price above zero overrides the stock price for this row only. Zero or a
            // negative value falls through to the other branch.
            if (deci_电子称单价_当前行使用 > 0)//商品价格有可能在当前行完成
            {
                deci_单价 = deci_电子称单价_当前行使用;
            }
            else
            {
                int int_Cus_ID = _oCustomer.Cus_ID;
                decimal deci_tmp = Convert.ToDecimal(int_Cus_ID.ToString() + oGoods.Goods_ID.ToString());
                deci_单价 = deci_tmp;
            }

            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_Packet_Num.Name].Value = oGoods.Goods_Dzhekou.ToString("0.00");
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Soldalix_Sale_Price.Name].Value = deci_单价;
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Soldalix_Out_Num.Name].Value = deci_数量;
            // The sale total is rounded to 2 places, for example a price of 3.50 × 1.235 = 4.3225,
            // stored as 4.32.
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Soldalix_Sale_Total.Name].Value = System.Math.Round(deci_单价 * deci_数量, 2);
            //增加类型
            dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_Type.Name].Value = oGoods.Goods_Type;

            // Only type 0 goods take cost, due date and store data from oNowLib. For them, oNowLib
            // must not be null.
            if (oGoods.Goods_Type == 0)
            {
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Cost_Price.Name].Value = oNowLib.deci_NowPrice.ToString("0.00");
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_DI.Name].Value = oNowLib.Goods_DI;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Lib_ID.Name].Value = oNowLib.Lib_ID;
                // This looks up the store by ID, so one extra data call is made for each added
                // row.
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Lib_Name.Name].Value = Parameters.biz_Lib.GetModel(oNowLib.Lib_ID.ToString()).Lib_Name;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Cost_Total.Name].Value = System.Math.Round(oNowLib.deci_NowPrice * deci_数量, 2);
                // Profit is rounded once from the unrounded difference, so it can differ by 0.01
                // from the displayed sale total minus the cost total. For example, 4.3225 − 2.4637
                // = 1.8588 gives 1.86, while 4.32 − 2.46 = 1.86.
                decimal deci_毛利 = System.Math.Round(deci_单价 * deci_数量 - oNowLib.deci_NowPrice * deci_数量, 2);
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Profit.Name].Value = deci_毛利;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[NowLib_ID.Name].Value = oNowLib.NowLib_ID;
            }
            else
            {
                // Goods that are not type 0 carry no cost or store. Their cost is zero, so the
                // whole rounded sale total counts as profit.
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Cost_Price.Name].Value = 0;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Goods_DI.Name].Value = "";
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Lib_ID.Name].Value = 0;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Lib_Name.Name].Value = "";
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[NowLib_ID.Name].Value = 0;
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Cost_Total.Name].Value = 0;
                decimal deci_总金额 = System.Math.Round(deci_单价 * deci_数量, 2);
                dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[Profit.Name].Value = deci_总金额;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
