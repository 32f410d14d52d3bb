/*
 * Lets the user pick goods for the current row of the outbound-order grid, then checks the order
 * before collection. SelectGoods first checks that a customer is chosen and the previous row is
 * complete. It then opens FrmD_SelectGoodsX, set up according to _type_销售方式, and writes the chosen
 * goods into the grid through mod_销售明细, handling either one pick or a multi-select. isOk_收款前检查
 * runs its checks in order and stops at the first that fails; one of those checks is
 * check_SoldalixInfo, which counts complete and incomplete rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RightManage;
using Stock.OutLib;
using Common;
namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Needs a customer whose 顾客ID is at least 1. strCode is trimmed and passed to the dialog
        /// as its starting code. If the current row is the grid's new row, is需要新增行 is forced to
        /// true whatever the caller passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectGoods(string strCode, bool is需要新增行)
        {
            if (this._o数据层.oCustomer == null || Convert.ToInt32(this._o数据层.oCustomer.顾客ID) < 1)
            {
                MessageBox.Show("请先选择顾客！");
                txt_顾客IME.Focus();
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // On the first row this index is -1, so the check is skipped. Otherwise a row above
            // whose 商品ID is below 1 blocks selection, so goods can only be entered one row after
            // another.
            int i上一行 = dgv_Main.CurrentRow.Index - 1;
            if (i上一行 >= 0 && Convert.ToInt32(dgv_Main.Rows[i上一行].Cells["商品ID"].Value) < 1)
            {
                MessageBox.Show("请先完成上一行商品的录入！");
                return;
            }
            dgv_Main.ClearSelection();
            strCode = strCode.Trim();
            if (dgv_Main.CurrentRow.IsNewRow)
                is需要新增行 = true;

            FrmD_SelectGoodsX selectGoods = new FrmD_SelectGoodsX();
            selectGoods.set_批量添加(ref dgv_Main, _type_销售方式);
            selectGoods.do_de_销售批量添加 = new de_销售批量添加(this.mod_销售明细.do_新增一行商品_商品选择窗口批量加);
            selectGoods._IniCode = strCode;
            // Both "退货" and "留样" tie the dialog to the current customer. "退货" also limits it to
            // the warehouse in cb_仓库, but only when that value is positive. Any other mode keeps
            // the dialog's own defaults.
            if (_type_销售方式 == "退货")
            {
                selectGoods.set_窗口功能类型(enum_选择商品类型.销售退货, false);
                //选择本客户本期的销售货品
                selectGoods.set_顾客ID(Convert.ToInt32(this._o数据层.oCustomer.顾客ID));
                int 成品所在仓库 = Convert.ToInt32(cb_仓库.SelectedValue);
                if (成品所在仓库 > 0)
                    selectGoods.set_仓库ID(成品所在仓库);
            }
            if (_type_销售方式 == "留样")
            {
                selectGoods.set_窗口功能类型(enum_选择商品类型.商品出库, false);
                selectGoods.set_顾客ID(Convert.ToInt32(this._o数据层.oCustomer.顾客ID));
            }

            DataGridViewRow dvr = null;
            // There are three outcomes: on cancel, focus goes back to 条码 if that column is
            // visible; otherwise either one item or a multi-select list is written into the grid.
            if (selectGoods.ShowDialog() != DialogResult.OK)
            {
                if (dgv_Main.CurrentRow.Cells["条码"].Visible)
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["条码"];
            }
            else if (selectGoods._os_Goods多选.Count == 0)
            {
                Parameters.o_Goods goods = selectGoods._oGoods;
                Parameters.o_NowLib nowLib = selectGoods._oNowLib;
                int i = 0;
                string str说明 = goods.商品备注;
                string strE = "";
                // A null Tag means the row holds no goods yet, so a row is added. Otherwise the
                // goods in the row at this index are replaced.
                Row_Data rowData = (Row_Data)dgv_Main.CurrentRow.Tag;
                if (rowData == null)
                    strE = this.mod_销售明细.do_新增一行商品_商品选择窗口(goods, nowLib, str说明, is需要新增行, ref i);
                else
                    strE = this.mod_销售明细.do_修改一行商品(dgv_Main.CurrentRow.Index, goods, nowLib);
                if (strE != "")
                {
                    MessageBox.Show(strE);
                }
                else
                {
                    dvr = this.dgv_Main.CurrentRow;
                    // If the current row ends up on the grid's new row, the row above it is used.
                    // For example, with the new row at index 3, focus goes to 数量 on row 2.
                    if (dvr.IsNewRow && dvr.Index > 0)
                        dvr = this.dgv_Main.Rows[dvr.Index - 1];
                    if (dvr.Cells["数量"].Visible)
                        dgv_Main.CurrentCell = dvr.Cells["数量"];
                }
            }
            else
            {
                dgv_Main.ClearSelection();
                string strE = "";
                foreach (o_Goods多选之一 one in selectGoods._os_Goods多选)
                {
                    // The ref counter starts at zero for each item. Each item has its remark
                    // cleared and always asks for a new row.
                    int 循环 = 0;
                    one.oGoods.商品备注 = "";
                    string strOne = this.mod_销售明细.do_新增一行商品_商品选择窗口(one.oGoods, one.oNowLib, "", true, ref 循环);
                    if (strOne != "")
                        strE = strE == "" ? strOne : strE + "\r\n" + strOne;
                }
                if (strE != "")
                {
                    MessageBox.Show(strE);
                }
                dvr = this.dgv_Main.CurrentRow;
                if (dvr.IsNewRow && dvr.Index > 0)
                    dvr = this.dgv_Main.Rows[dvr.Index - 1];
                if (dvr.Cells["数量"].Visible)
                    dgv_Main.CurrentCell = dvr.Cells["数量"];
            }
            // Editing begins and the totals are refreshed on all three paths, cancel included.
            dgv_Main.BeginEdit(true);
            do_刷新合计();
        }
        #region 保存前检测
        /// <summary>
        /// Returns false when the order is already approved, the date is rejected, rows are empty
        /// or incomplete, a handler throws, or any row has an invalid quantity. The below-cost
        /// check blocks only if the user cancels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool isOk_收款前检查()
        {
            if (this._state.State == Enum_State.已审核)
                return false;
            if (Frame.DateFun.continue_DateError(dtp_日期.Value) == false)
                return false;

            string result = check_SoldalixInfo();
            if (result != "")
            {
                MessageBox.Show(result, "正在整理单据...");
                return false;
            }
            try
            {
                // Subscribers report interface errors by throwing; the exception message is shown
                // and the check fails.
                if (ev_保存前检测界面错误 != null)
                    ev_保存前检测界面错误(this, "");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            //检查非法负数量行，退货单允许
            DataTable dt_Tips = check_低价销售_退货必须负数量();
            if (dt_Tips.Rows.Count > 0)
            {
                Common.FrmD_整单提示 整单 = new Common.FrmD_整单提示();
                整单._dt = dt_Tips;
                整单._str_提示 = "单号为" + this._o数据层.oPiao.票号 + "的出库单存在数量不合法的商品行，请检查！";
                // With _is_询问 false the dialog only informs the user, so this path always returns
                // false.
                整单._is_询问 = false;
                整单.ShowDialog();
                return false;
            }

            dt_Tips = null;
            dt_Tips = check_有低价销售权_检查是否低于进价();
            if (dt_Tips.Rows.Count > 0)
            {
                Common.FrmD_整单提示 制单 = new Common.FrmD_整单提示();
                制单._dt = dt_Tips;
                制单._str_提示 = "存在品号为" + this._o数据层.oPiao.票号 + "的出库单产品价格低于秤砣产品进价，请检查下数据，以免导致亏损！";
                // With _is_询问 true the user may confirm and go on; only Cancel stops the check.
                制单._is_询问 = true;
                if (制单.ShowDialog() == DialogResult.Cancel)
                    return false;
            }

            return true;
        }
        /// <summary>
        /// The grid's new row is ignored. For example, 3 complete rows and 1 row missing 卖价 give
        /// "有空行". No complete rows gives "空票", even when incomplete rows exist, because that test
        /// comes first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string check_SoldalixInfo()
        {
            int i = 0; int ii = 0;
            foreach (System.Windows.Forms.DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (getCellText(row.Cells["商品ID"]) == "")
                {
                    i++;
                    continue;
                }
                if (getCellText(row.Cells["商品ID"]) == "0")
                {
                    i++;
                    continue;
                }
                if (getCellText(row.Cells["数量"]) == "")
                {
                    i++;
                    continue;
                }
                if (getCellText(row.Cells["卖价"]) == "")
                {
                    i++;
                    continue;
                }

                ii++;
            }
            if (ii == 0) return "空票";
            if (i > 0) return "有空行";
            return "";
        }
        #endregion

    }
}
