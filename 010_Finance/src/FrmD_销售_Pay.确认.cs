/*
 * Validates the sales payment dialog's payment rows and, on OK, packs them into the sales receipt
 * parameter set. There are up to three rows, each a method combo with an amount box, and rows 2
 * and 3 count only while their panels are visible. btn_Ok_Click runs the checks and gets the
 * discount, cash, debt, change, prepayment and points amounts from the return_ helpers. It then
 * asks for confirmation, fills stru_销售收款 and sets DialogResult to OK. A failed check or a cancel
 * returns early and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using RightManage;
using Parameters.XiaoShou;
using ItemsSetting;

namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        #region 付款检查
        /// <summary>
        /// Checks the rows in order and stops at the first problem with a warning and false. Row 1
        /// is always checked. Duplicate methods are found by SelectedIndex, and row 3 is compared
        /// against both row 1 and row 2.
        /// </summary>
        private bool Check_付款方式检查()
        {
            if (cb_收款方式1.Text == "")
            {
                MessageBox.Show("付款方式选择错误！", "付款方式检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (txt_收款1.Text == "")
            {
                MessageBox.Show("付款金额不能为空！", "付款方式检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_收款1.Focus();
                return false;
            }
            // A hidden row is skipped, so any leftover text in its controls never blocks the
            // payment.
            if (pl_2种付款.Visible)
            {
                if (cb_收款方式2.Text == "")
                {
                    MessageBox.Show("付款方式选择错误！", "付款方式检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式2.Focus();
                    return false;
                }
                if (cb_收款方式1.SelectedIndex == cb_收款方式2.SelectedIndex)
                {
                    MessageBox.Show("付款方式相同！", "付款方式检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式2.Focus();
                    return false;
                }
                if (txt_收款2.Text == "")
                {
                    MessageBox.Show("付款金额不能为空！", "付款方式检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_收款2.Focus();
                    return false;
                }
            }
            if (pl_3种付款.Visible)
            {
                if (cb_收款方式3.Text == "")
                {
                    MessageBox.Show("付款方式选择错误！", "付款方式检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式3.Focus();
                    return false;
                }
                if (cb_收款方式1.SelectedIndex == cb_收款方式3.SelectedIndex)
                {
                    MessageBox.Show("付款方式相同！", "付款方式检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式3.Focus();
                    return false;
                }
                if (cb_收款方式2.SelectedIndex == cb_收款方式3.SelectedIndex)
                {
                    MessageBox.Show("付款方式相同！", "付款方式检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式3.Focus();
                    return false;
                }
                if (txt_收款3.Text == "")
                {
                    MessageBox.Show("付款金额不能为空！", "付款方式检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_收款3.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Applies only when the remainder label shows the debt text and the remainder is positive,
        /// because that remainder is already treated as debt. In that case no visible row may also
        /// use the debt method. Otherwise it returns true.
        /// </summary>
        private bool Check_有欠款_其他付款方式不能再欠款()
        {
            if (Frame.DataType.strToDecimal(txt_找零.Text) <= 0)
                return true;
            if (lb_找零.Text != _str_欠款文本)
                return true;

            bool b_错误 = false;
            if (cb_收款方式1.Text == _str_欠款文本)
                b_错误 = true;
            if (pl_2种付款.Visible)
            {
                if (cb_收款方式2.Text == _str_欠款文本)
                    b_错误 = true;
            }
            if (pl_3种付款.Visible)
            {
                if (cb_收款方式3.Text == _str_欠款文本)
                    b_错误 = true;
            }
            if (b_错误)
                MessageBox.Show("选择欠款方式后，付款不能再有金额");
            return !b_错误;
        }
        #endregion
        #region 找零
        /// <summary>
        /// Takes the amount of the first row, checked in the order 1, 2, 3, whose method is the
        /// change text; panel visibility is not checked. The comparison uses absolute values, so a
        /// change of 5 matches a row amount of 5 or -5. If no row uses the change method, the
        /// amount stays 0 and only a zero change passes.
        /// </summary>
        private bool Check_找零是否正确(decimal deci_找零)
        {
            decimal deci_找零付款额 = 0;
            if (cb_收款方式1.Text == _str_找零文本)
                deci_找零付款额 = Frame.DataType.strToDecimal(txt_收款1.Text);
            else if (cb_收款方式2.Text == _str_找零文本)
                deci_找零付款额 = Frame.DataType.strToDecimal(txt_收款2.Text);
            else if (cb_收款方式3.Text == _str_找零文本)
                deci_找零付款额 = Frame.DataType.strToDecimal(txt_收款3.Text);

            if (Math.Abs(deci_找零付款额) == Math.Abs(deci_找零))
                return true;

            // The message depends on the row amount: a non-positive amount is reported as invalid,
            // and a positive one as a mismatch with the computed difference.
            if (deci_找零付款额 <= 0)
                MessageBox.Show("付款方式的金额不合法", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                MessageBox.Show("找零金额的合，应该与购货金额与客户给付总额的差，相同","", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
        #endregion Check_付款方式检查
        #region 返回优惠金额
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private decimal return_积分折现金额() {
            // Matches rows by the points method, as change_积分显示 does; if several rows match, the
            // last visible one wins.
            decimal deci_积分优惠 = 0;
            string str_积分文本 = GetString(11396);
            if (cb_收款方式1.Text == str_积分文本)
                deci_积分优惠 = Frame.DataType.strToDecimal(txt_收款1.Text);
            if (pl_2种付款.Visible)
            {
                if (cb_收款方式2.Text == str_积分文本)
                    deci_积分优惠 = Frame.DataType.strToDecimal(txt_收款2.Text);
            }
            if (pl_3种付款.Visible)
            {
                if (cb_收款方式3.Text == str_积分文本)
                    deci_积分优惠 = Frame.DataType.strToDecimal(txt_收款3.Text);
            }

            return deci_积分优惠;
        }
        #endregion 返回优惠金额
        #region 返回欠款金额
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private decimal return_欠款金额() {
            // The remainder box wins when its label shows the debt text and its value is positive.
            // For example, receivable 1000 with 800 paid leaves 200 there, and 200 is returned.
            if (lb_找零.Text == _str_欠款文本)
            {
                if (Frame.DataType.strToDecimal(txt_找零.Text) > 0)
                    return Frame.DataType.strToDecimal(txt_找零.Text);
            }

            // Otherwise the debt is the amount of the last visible row with no method selected
            // (SelectedIndex -1), or 0 if there is none.
            decimal deci_欠款额 = 0;
            if (cb_收款方式1.SelectedIndex == -1)
                deci_欠款额 = Frame.DataType.strToDecimal(txt_收款1.Text);
            if (pl_2种付款.Visible)
            {
                if (cb_收款方式2.SelectedIndex == -1)
                    deci_欠款额 = Frame.DataType.strToDecimal(txt_收款2.Text);
            }
            if (pl_3种付款.Visible)
            {
                if (cb_收款方式3.SelectedIndex == -1)
                    deci_欠款额 = Frame.DataType.strToDecimal(txt_收款3.Text);
            }
            return deci_欠款额;
        }
        #endregion 返回欠款金额

        #region 其它控件
        #region Click
        /// <summary>
        /// Nothing is written to stru_销售收款 until every check, the points test, the debt limit and
        /// the user's confirmation have passed.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e) {
            if (CheckInput())
            {
                decimal deci_优惠 =Frame.DataType.strToDecimal(txt_优惠.Text);
                decimal deci_收银 = return_收银金额();
                decimal deci_欠款额 = return_欠款金额();

                // The prepayment amount is read only while its box is visible; otherwise it stays
                // 0.
                decimal deci_进预收款 = 0;
                if (txt_进预收款.Visible)
                    deci_进预收款 = Frame.DataType.strToDecimal(txt_进预收款.Text);

                decimal deci_找零 = 0;
                // Change counts only when the remainder label shows the change text. With the
                // global auto-prepayment flag set, the prepayment box amount is added to it, and
                // that box is read here even when hidden.
                if (lb_找零.Text == _str_找零文本)
                {
                    deci_找零 =  Frame.DataType.strToDecimal(txt_找零.Text);
                    if (Frame.global_Set.is_找零自动变成预收款)
                        deci_找零 += Frame.DataType.strToDecimal(txt_进预收款.Text);
                }

                decimal deci_积分折现金额 = return_积分折现金额();
                // Points needed are the cash value times JiFen_ZheXian. For example, 20 × 100 =
                // 2000 points, and if the customer has fewer the save is refused.
                if (deci_积分折现金额 > 0)
                {
                    decimal deci_所需积分 = deci_积分折现金额 * Frame.global_Set.JiFen_ZheXian;
                    if (deci_所需积分 > _oCustomer.积分)
                    {
                        MessageBox.Show("会员积分不足！");
                        return;
                    }
                }

                // The debt limit is checked with the debt derived above, before the user is asked
                // to confirm.
                if (checkOk_欠款限额(deci_欠款额) == false)
                    return;

                string str_确认信息 = "确认收款吗？";
                // The discount appears in the prompt unless the text is blank or exactly "0", so
                // "0.00" is still shown.
                if (txt_优惠.Text.Trim() != "0" && txt_优惠.Text.Trim() != "")
                    str_确认信息 = "优惠金额：" + txt_优惠.Text + "，确认收款吗？";
                if (MessageBox.Show(str_确认信息, "付款方式检查", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    return;

                // A fresh parameter set is created on each attempt. return_多种付款明细 reports problems
                // through the ref string, and any non-empty text aborts.
                stru_销售收款 = new stru_销售收款参数集();
                string str_出错信息 = "";
                List<stru_销售一种收款信息> stru_销售一种收款信息s = return_多种付款明细(ref str_出错信息);
                if (str_出错信息 != "")
                {
                    MessageBox.Show(str_出错信息);
                    return;
                }
                // The mobile payment step receives the detail list by ref, so it may replace it,
                // and a false result stops the save.
                if (isOk_输入移动支付授权码(ref stru_销售一种收款信息s) == false)
                    return;

                if (_PiaoType == "2" || _PiaoType == "3")
                {
                    stru_销售收款.财务记录类型 = enumFinanceRec.顾客_销售;
                }
                else
                {
                    stru_销售收款.财务记录类型 = enumFinanceRec.顾客_销售;
                }

                stru_销售收款.日期 = _日期;

                stru_销售收款.S收款人 = txt_收款人.Text;
                stru_销售收款.S付款人 = txt_付款人.Text;
                stru_销售收款.str_备注 = txt_备注.Text;

                stru_销售收款.顾客ID = _oCustomer.顾客ID;
                stru_销售收款.S顾客 = _oCustomer.顾客名称;
                stru_销售收款.Int_票ID = _票ID;

                stru_销售收款.deci_优惠额 = deci_优惠;
                stru_销售收款.deci_收银 = deci_收银;
                stru_销售收款.deci_欠款额 = deci_欠款额;
                // The collected amount is receivable minus debt minus discount; for example, 1000
                // − 200 − 50 = 750. Cash, change and prepayment are stored separately.
                stru_销售收款.deci_收款额 = _YingShouFuJinE - deci_欠款额 - deci_优惠;

                stru_销售收款.stru_收款方式 = stru_销售一种收款信息s.ToArray();
                stru_销售收款.str_付款说明 = return_付款说明(stru_销售一种收款信息s, deci_优惠, deci_欠款额);

                stru_销售收款.deci_找零 = deci_找零;
                stru_销售收款.deci_进预收款 = deci_进预收款;

                // Setting DialogResult to OK closes the modal dialog, and stru_销售收款 and _IsPrint
                // then hold this payment and the print choice.
                CustomerDisplay(txt_应收金额.Text);
                _IsPrint = chk_收款后打印.Checked;
                this.DialogResult = DialogResult.OK;
            }

        }
        #endregion Click
        #endregion 其它控件
    }
}
