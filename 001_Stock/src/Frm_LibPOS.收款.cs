/*
 * Handles the gift, payment and hold actions of the point-of-sale form. Pay runs its steps in one
 * do/while(false) block, where a failed step breaks out and leaves the ticket unpaid. It saves the
 * ticket, reloads it from Dt_销售, redraws the grid from it and checks each line. Then it opens the
 * payment dialog and saves the collection. Pay and the hold handler both save through
 * SavePiaoSoldalix and clear the 销售出库 busy state before InitWindowShow resets the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using System.IO.Ports;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// Writes the given price, retail price and amount into the row, then stores in 空白 the
        /// passed amount minus the 金额 cell as read back, and sets 赠品标志 to 1 or 0. It returns true
        /// on every path.
        /// </summary>
        private bool Modify_赠品(bool Is_赠品, int iRowIndex, decimal Price_卖价, decimal Price_零售价, decimal JinE_销售金额)
        {
            decimal da_差额 = 0;
            dgv_Main.Rows[iRowIndex].Cells["单价"].Value = Price_卖价;
            dgv_Main.Rows[iRowIndex].Cells["零售价"].Value = Price_零售价;
            dgv_Main.Rows[iRowIndex].Cells["金额"].Value = JinE_销售金额;
            decimal da_实收 = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells["金额"].Value);
            da_差额 = JinE_销售金额 - da_实收;
            dgv_Main.Rows[iRowIndex].Cells["空白"].Value = da_差额;
            dgv_Main.Rows[iRowIndex].Cells["赠品标志"].Value = Is_赠品 ? 1 : 0;
            return (true);
        }

        private void btn_赠品_Click(object sender, EventArgs e)
        {
            // Totals are refreshed after the gift change so they include it.
            set_赠品();
            set_刷新合计();
        }

        private void btn_收款_Click(object sender, EventArgs e)
        {
            Pay();
        }

        private void Pay()
        {
            string msg_Err = "";
            string msg_低于进价 = "";
            string msg_库存警告 = "";
            string msg_低于进价确认 = "";
            string msg_单据检查 = "";
            string msg_收款 = "";
            string msg1 = string.Empty;

            do
            {
                // When this flag is off, Pay ends at once and shows no message.
                if (!Common.testSomething._testHenHao) break;

                if (_oCustomer == null)
                {
                    MessageBox.Show("请先选择客户", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }

                // Any non-empty text returned by the check is shown as the reason and stops
                // payment.
                if ("" != (msg1 = check_POS销售不允许使用序列号商品()))
                {
                    MessageBox.Show(msg1);
                    break;
                }

                if (check_商品列表零售价检查() == false) break;

                if (!SavePiaoSoldalix()) break;

                // An empty ticket number after saving stops payment without a message.
                if (_oPiaoOut.票号 == "") break;

                // The ticket is reloaded by its 销售票ID, so the amount, date and payment fields used
                // below come from the saved record rather than from the form.
                _oPiaoOut = (Parameters.o_Piao_Out)Db.GetObject("select * from Dt_销售 where ID = " + _oPiaoOut.销售票ID.ToString());
                if (_oPiaoOut == null)
                {
                    MessageBox.Show("单据不存在", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }

                #region *****收款当天更新单据日期*****
                // The date is moved to today only while both payment description and method are
                // empty. For example, a ticket dated yesterday with both fields empty is redated,
                // and only the 日期 column is written.
                if (_oPiaoOut.付款说明 == "" && _oPiaoOut.付款方式 == "" && _oPiaoOut.日期 != DateTime.Now.Date)
                {
                    _oPiaoOut.日期 = DateTime.Now.Date;
                    if (!Parameters.biz_Piao_Out.Modify(_oPiaoOut, "日期"))
                    {
                        MessageBox.Show("更新单据日期失败");
                        break;
                    }
                }
                #endregion

                // The grid is redrawn from the reloaded ticket before the line checks, which read
                // its cells.
                showDgv(_oPiaoOut);

                #region *****检查商品明细*****
                // Line checks run only when lb_状态 is empty, the retail case. A held ticket gets
                // the whole-order dialog further down instead.
                if (lb_状态.Text == "")
                {
                    foreach (DataGridViewRow row in dgv_Main.Rows)
                    {
                        // Rows missing quantity, price or cost are skipped.
                        if (row == null) continue;
                        if (row.Cells["数量"].Value == null) continue;
                        if (row.Cells["单价"].Value == null) continue;
                        if (row.Cells["进价"].Value == null) continue;

                        decimal da_卖价 = Convert.ToDecimal(row.Cells["单价"].Value.ToString());
                        decimal da_进价 = Convert.ToDecimal(row.Cells["进价"].Value.ToString());
                        decimal da_数量 = Convert.ToDecimal(row.Cells["数量"].Value.ToString());
                        string str_商品 = row.Cells["品名"].Value.ToString();
                        if (Convert.ToString(row.Cells["条码"].Value) != "")
                            str_商品 = str_商品 + " " + Convert.ToString(row.Cells["条码"].Value) + " ";

                        if (da_数量 == 0)
                            msg_Err = msg_Err + str_商品 + " 数量为0\r\n";

                        // A below-cost line is flagged only when it is not a special-price item
                        // and its price is non-zero. For example, price 8 with cost 10 is flagged,
                        // while price 0 is not. With the below-cost permission the line becomes a
                        // yes/no question; otherwise it blocks the sale.
                        if (get_是否特价商品(row) == 0 && da_卖价 < da_进价 && da_卖价 != 0)
                        {
                            if (_IsHave_低于进价销售权)
                                msg_低于进价确认 = msg_低于进价确认 + str_商品 + " 售价低于进价，是否继续销售？\r\n";
                            else
                                msg_低于进价 = msg_低于进价 + str_商品 + " 进价:" + da_进价.ToString("#0.00") + " 售价低于进价，不允许销售\r\n";
                        }

                        // When negative stock is allowed, an over-stock line becomes a warning the
                        // user can accept; otherwise it joins the blocking errors.
                        if (Frame.global_Set.Allow产生负库存)
                        {
                            string str_库存警告 = Check_指定行数量超过库存(row.Index);
                            if (str_库存警告 != "")
                                msg_库存警告 = msg_库存警告 + str_库存警告 + "\r\n";
                        }
                        else
                        {
                            string str_库存错误 = Check_指定行数量超过库存(row.Index);
                            if (str_库存错误 != "")
                                msg_Err = msg_Err + str_库存错误 + "\r\n";
                        }
                    }
                }
                #endregion

                // Messages follow a fixed order: blocking errors first, then below-cost refusals,
                // then the ticket consistency check, and only then the two yes/no questions. This
                // way nothing is confirmed while a hard error remains.
                if (msg_Err != "")
                {
                    MessageBox.Show(msg_Err, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }

                if (msg_低于进价 != "")
                {
                    MessageBox.Show(msg_低于进价, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }

                msg_单据检查 = new Parameters.db_Piao_Out().Check_票帐数据一致性(_oPiaoOut.销售票ID);
                if (msg_单据检查 != "")
                {
                    MessageBox.Show(msg_单据检查);
                    break;
                }

                if (msg_库存警告 != "")
                {
                    // Both questions default to No, so pressing Enter cancels payment.
                    if (MessageBox.Show(msg_库存警告, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        break;
                }

                if (msg_低于进价确认 != "")
                {
                    if (MessageBox.Show(msg_低于进价确认, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        break;
                }

                #region *****整单提示*****
                // For a held ticket, the dialog appears only when the ticket has lines, and any
                // result other than OK stops payment.
                if (lb_状态.Text != "")
                {
                    DataTable dt_整单 = new Parameters.db_Soldalix_Out().SelectBy_OutPiaoID(_oPiaoOut.销售票ID.ToString())?.Tables[0];
                    if (dt_整单 != null && dt_整单.Rows.Count != 0)
                    {
                        Common.FrmD_整单提示 frm = new Common.FrmD_整单提示();
                        frm._str_提示 = "请核对整单商品信息";
                        frm._dt = dt_整单;
                        if (frm.ShowDialog() != DialogResult.OK) break;
                    }
                }
                #endregion

                #region *****启动收款流程*****
                Finance.FrmD_销售_Pay f = new Finance.FrmD_销售_Pay();
                // An empty label means a retail sale; otherwise it is the collection of a held
                // ticket. The amount due is the reloaded 销售金额.
                f._PiaoType = lb_状态.Text == "" ? "零售" : "挂单收款";
                f._YingShouFuJinE = _oPiaoOut.销售金额;
                f._oCustomer = _oCustomer;
                f._日期 = _oPiaoOut.日期.Date;
                f._票ID = _oPiaoOut.销售票ID;
                f._IS_POS销售 = true;
                if (f.ShowDialog() == DialogResult.Cancel) break;

                // Save_收款 returns an empty string on success and error text otherwise.
                msg_收款 = Finance.FrmD_销售_Pay.Save_收款(f.stru_销售收款);
                if (msg_收款 != "")
                {
                    MessageBox.Show(msg_收款, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }

                // The busy state is cleared only after the payment has been saved.
                if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.销售出库))
                {
                    MessageBox.Show("设置操作状态失败");
                    break;
                }

                #region POS机自动打印小票
                // A print failure is shown but does not stop the reset below, since the payment is
                // already saved.
                try
                {
                    if (Frame.global_Set.iPrintPiaoWithPay == 1)//启动打印小票功能并且支付成功后自动打印小票
                        Print(_oPiaoOut.销售票ID.ToString(), false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                #endregion
                // Clearing the totals and calling InitWindowShow prepare the form for the next
                // sale.
                txt_总金额.Text = "";
                txt_总数量.Text = "";
                InitWindowShow();
                #endregion
            }
            while (false);
        }

        /// <summary>
        /// Saves the current ticket without taking payment, clears the busy state and resets the
        /// form.
        /// </summary>
        private void btn_挂单_Click(object sender, EventArgs e)
        {
            do
            {
                // The warehouse change handler is detached while saving and resetting, so the
                // reset does not fire it. It is attached again after the block, so an early break
                // also restores it.
                cb_仓库.SelectedIndexChanged -= new EventHandler(cb_仓库_SelectedIndexChanged);

                if (check_商品列表零售价检查() == false) break;

                // A failed save stops here, so the busy state and the form stay as they are.
                if (!SavePiaoSoldalix()) break;
                if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.销售出库))
                {
                    MessageBox.Show("设置操作状态失败");
                    break;
                }
                InitWindowShow();

                // Totals are refreshed after the reset so they match the form that InitWindowShow
                // leaves.
                set_刷新合计();
            }
            while (false);

            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }
    }
}
