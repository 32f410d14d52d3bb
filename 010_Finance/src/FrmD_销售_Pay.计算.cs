/*
 * Handles the arithmetic and data-gathering for a sales payment dialog with up to three payment
 * rows and a discount. It fills a payment-method combo box from asset categories chosen by the
 * settings, and works out either the debt or the change. The whole-unit part of any change can be
 * moved into the customer's prepayment. It then builds the per-method payment records and a text
 * summary of them. ComputeZhaoLing must run before return_多种付款明细, because that method reads lb_找零
 * and the change and prepayment boxes to decide how much to take off cash rows. The dialog also
 * checks the customer's debt limit, asks for a mobile payment code for each WeChat or Alipay
 * record, and sends text to the customer pole display.
 */
namespace Finance
{
    #region using
    using Common;
    using Frame;
    using Parameters;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    #endregion
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        #region 界面自动刷新数据
        /// <summary>
        /// Builds an OR filter on 名称 that always starts with cash. WeChat and Alipay are added only
        /// when the global switch is on, the caller allows them, and the bill type contains 销售退货 or
        /// 冲红. Debt is added when int_启用欠款 is nonzero. For example, a 冲红 bill with WeChat and debt
        /// enabled gives (名称 = '现金' or 名称 = '微信支付' or 名称 = '欠款').
        /// </summary>
        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式, bool allow_微信支付, bool allow_支付宝支付)
        {
            string str_取数据条件 = "名称 = '现金'";
            //付款方式
            if (global_Set.payment.wx_启用微信支付 && allow_微信支付)
            {
                if (_PiaoType.Contains("销售退货") || _PiaoType.Contains("冲红"))
                    str_取数据条件 += " or 名称 = '微信支付'";
            }
            if (global_Set.payment.ali_启用支付宝支付 && allow_支付宝支付)
            {
                if (_PiaoType.Contains("销售退货") || _PiaoType.Contains("冲红"))
                    str_取数据条件 += " or 名称 = '支付宝'";
            }

            //按设置启用“欠款”
            if (global_Set.int_启用欠款 != 0)
                str_取数据条件 += " or 名称 = '欠款'";

            // Brackets keep the OR chain as one term when the query uses it.
            str_取数据条件 = "(" + str_取数据条件 + ")";

            DataSet ds_付款方式 = new db_Finance_ZiChan().SelectByCond_销售收款对话框(str_取数据条件, true);
            cb_付款方式.DataSource = ds_付款方式.Tables[0];
            // SelectedValue becomes 资产分类ID; later code treats a row as filled in only when this
            // value converts to more than zero.
            cb_付款方式.ValueMember = "资产分类ID";
            cb_付款方式.DisplayMember = "名称";
        }
        #endregion
        #region MyFun_计算找零
        /// <summary>
        /// 计算找零。
        /// </summary>
        private void ComputeZhaoLing()
        {
            decimal deci_收款1 = Frame.DataType.strToDecimal(txt_收款1.Text);
            decimal deci_收款2 = Frame.DataType.strToDecimal(txt_收款2.Text);
            decimal deci_收款3 = Frame.DataType.strToDecimal(txt_收款3.Text);
            decimal deci_优惠 = Frame.DataType.strToDecimal(txt_优惠.Text);

            // A positive result means the customer is short. For example, due 100, paid 60 + 30,
            // discount 5 leaves 5 owed. Due 100 paid 120 gives -20, which is 20 change.
            decimal deci_找零 = _YingShouFuJinE - deci_收款1 - deci_收款2 - deci_收款3 - deci_优惠;
            // Top-up card bills always take the debt branch, even when overpaid, so they never
            // show change or split it into prepayment.
            if (deci_找零 > 0 || _PiaoType.Contains("开充值卡") || _PiaoType.Contains("收储值卡款"))
            {
                //应收额大于实收，必然是欠了
                this.lb_找零.Text = _str_欠款文本;
                this.lb_找零.ForeColor = Color.Red;
                txt_找零.Text = deci_找零.ToString("F" + global_Set.intDecimalPlace);
                // Clears any earlier prepayment split, because a split only comes from change.
                txt_进预收款.Text = "";
                return;
            }

            this.lb_找零.Text = _str_找零文本;
            this.lb_找零.ForeColor = Color.Blue;
            // The value is negated so the change is shown as a positive number.
            txt_找零.Text = (-1 * deci_找零).ToString("F" + global_Set.intDecimalPlace);
            Fun_找零的零头进入预收款();
        }
        /// <summary>
        /// 收银时,找零的零头自动进预收款（用不找余额的货币）
        /// </summary>
        private void Fun_找零的零头进入预收款()
        {
            decimal deci = 0;
            decimal deci2 = 0;

            // Runs only while the label shows the change text set by ComputeZhaoLing.
            if (lb_找零.Text != _str_找零文本)
                return;
            if (!global_Set.is_找零自动变成预收款)
                return;
            deci = Frame.DataType.strToDecimal(txt_找零.Text);

            // The remainder after dividing by the rounding unit stays as change, and the rest goes
            // to prepayment. With change 27.5 and unit 10, the remainder is 7.5, so 20 goes to
            // prepayment and 7.5 is kept as change. With change 7.5, deci equals deci2, so nothing
            // is moved.
            deci2 = deci % global_Set.deci_预存款取整单位;
            if (deci > deci2)
            {
                txt_进预收款.Text = (deci - deci2).ToString("F" + global_Set.intDecimalPlace);
                txt_找零.Text = deci2.ToString("F" + global_Set.intDecimalPlace);
            }
            else
            {
                txt_进预收款.Text = "";
            }
        }
        #endregion
        #region 返回实体计算数据
        /// <summary>
        /// 返回各收款方式的收银金额合计
        /// </summary>
        /// <returns></returns>
        private decimal return_收银金额()
        {
            // A row counts only if its method's ID converts to more than zero. Rows 2 and 3 count
            // only while their panels are visible. The discount is not included.
            decimal deci_收银 = 0;
            if (Frame.DataType.int_from_obj(cb_收款方式1.SelectedValue) > 0)
            {
                deci_收银 = deci_收银 + Frame.DataType.strToDecimal(txt_收款1.Text);
            }
            if (pl_2种付款.Visible)
            {
                if (Frame.DataType.int_from_obj(cb_收款方式2.SelectedValue) > 0)
                {
                    deci_收银 = deci_收银 + Frame.DataType.strToDecimal(txt_收款2.Text);
                }
            }
            if (pl_3种付款.Visible)
            {
                if (Frame.DataType.int_from_obj(cb_收款方式3.SelectedValue) > 0)
                {
                    deci_收银 = deci_收银 + Frame.DataType.strToDecimal(txt_收款3.Text);
                }
            }
            return deci_收银;
        }

        /// <summary>
        /// Finds prepayment rows by the text of the displayed method, not by ID. Any method whose
        /// name contains 预付款 counts.
        /// </summary>
        private decimal return_用顾客预收款()
        {
            decimal deci_收银 = 0;
            if (cb_收款方式1.Text.Contains("预付款"))
            {
                deci_收银 = deci_收银 + Frame.DataType.strToDecimal(txt_收款1.Text);
            }
            if (pl_2种付款.Visible)
            {
                if (cb_收款方式2.Text.Contains("预付款"))
                {
                    deci_收银 = deci_收银 + Frame.DataType.strToDecimal(txt_收款2.Text);
                }
            }
            if (pl_3种付款.Visible)
            {
                if (cb_收款方式3.Text.Contains("预付款"))
                {
                    deci_收银 = deci_收银 + Frame.DataType.strToDecimal(txt_收款3.Text);
                }
            }
            return deci_收银;
        }

        //返回 多种付款 明细
        private List<Parameters.XiaoShou.stru_销售一种收款信息> return_多种付款明细(ref string err)
        {
            err = "";
            decimal deci_优惠 = 0;
            decimal deci_找零 = 0;

            deci_优惠 = Frame.DataType.strToDecimal(txt_优惠.Text);
            // Change is taken off cash only in the change state; while the debt text is shown,
            // deci_找零 stays 0.
            if (lb_找零.Text == _str_找零文本)
            {
                deci_找零 = Frame.DataType.strToDecimal(txt_找零.Text);
                if (global_Set.is_找零自动变成预收款)
                {
                    // Adds back the part moved into prepayment, so the cash record holds only what
                    // was kept. For example, due 102.5 and cash 130 gives change 27.5, split as
                    // 7.5 + 20. deci_找零 is 27.5, so the cash record becomes 102.5.
                    deci_找零 += Frame.DataType.strToDecimal(txt_进预收款.Text);
                }
            }

            List<Parameters.XiaoShou.stru_销售一种收款信息> ls_收款方法 = new List<Parameters.XiaoShou.stru_销售一种收款信息>();
            if (Frame.DataType.int_from_obj(cb_收款方式1.SelectedValue) > 0)
            {
                decimal deci_收1 = Frame.DataType.strToDecimal(txt_收款1.Text);
                //在现金支付中减掉找零
                if (cb_收款方式1.Text == "现金")
                    deci_收1 = deci_收1 - deci_找零;
                //填写了的条目才保存
                if (deci_收1 != 0)
                {
                    Parameters.XiaoShou.stru_销售一种收款信息 str = new Parameters.XiaoShou.stru_销售一种收款信息();
                    str.使用预付款 = cb_收款方式1.Text.Contains("预付款");
                    str.资产分类ID = Frame.DataType.int_from_obj(cb_收款方式1.SelectedValue);
                    str.付款方式 = cb_收款方式1.Text;
                    str.优惠额 = 0;
                    str.金额 = deci_收1;
                    ls_收款方法.Add(str);
                }
            }
            if (pl_2种付款.Visible && Frame.DataType.int_from_obj(cb_收款方式2.SelectedValue) > 0)
            {
                decimal deci_收2 = Frame.DataType.strToDecimal(txt_收款2.Text);
                //在现金支付中减掉找零
                if (cb_收款方式2.Text == "现金")
                    deci_收2 = deci_收2 - deci_找零;
                //填写了的条目才保存
                if (deci_收2 != 0)
                {
                    Parameters.XiaoShou.stru_销售一种收款信息 str = new Parameters.XiaoShou.stru_销售一种收款信息();
                    str.付款方式 = cb_收款方式2.Text;
                    str.资产分类ID = Frame.DataType.int_from_obj(cb_收款方式2.SelectedValue);
                    str.使用预付款 = cb_收款方式2.Text.Contains("预付款");
                    str.优惠额 = 0;
                    str.金额 = deci_收2;
                    ls_收款方法.Add(str);
                }
            }

            if (pl_3种付款.Visible && Frame.DataType.int_from_obj(cb_收款方式3.SelectedValue) > 0)
            {
                decimal deci_收3 = Frame.DataType.strToDecimal(txt_收款3.Text);
                stru_销售收款.deci_收银 = return_收银金额();
                //在现金支付中减掉找零
                if (cb_收款方式3.Text == "现金")
                    deci_收3 = deci_收3 - deci_找零;
                //填写了的条目才保存
                if (deci_收3 != 0)
                {
                    Parameters.XiaoShou.stru_销售一种收款信息 str = new Parameters.XiaoShou.stru_销售一种收款信息();
                    str.付款方式 = cb_收款方式3.Text;
                    str.资产分类ID = Frame.DataType.int_from_obj(cb_收款方式3.SelectedValue);
                    str.使用预付款 = cb_收款方式3.Text.Contains("预付款");
                    str.优惠额 = 0;
                    str.金额 = deci_收3;
                    // The third row takes the discount only if it is the first record; the step
                    // after the loop sets the discount on record 0 either way.
                    if (ls_收款方法.Count < 1)
                        str.优惠额 = deci_优惠;
                    ls_收款方法.Add(str);
                }
            }
            //优惠额
            if (deci_优惠 != 0)
            {

                // A bill paid fully by discount still needs one record to carry the discount. It
                // gets a zero-amount record using row 1's method, and an error is returned if that
                // ID is negative.
                if (deci_优惠 == _YingShouFuJinE && ls_收款方法.Count < 1) //如果全是优惠卡付的需要保存进去
                {
                    Parameters.XiaoShou.stru_销售一种收款信息 str_销售一种收款信息 = new Parameters.XiaoShou.stru_销售一种收款信息();
                    str_销售一种收款信息.付款方式 = cb_收款方式1.Text;
                    str_销售一种收款信息.金额 = 0;
                    str_销售一种收款信息.使用预付款 = false;
                    str_销售一种收款信息.资产分类ID = Frame.DataType.int_from_obj(cb_收款方式1.SelectedValue);
                    if (str_销售一种收款信息.资产分类ID < 0)
                    {
                        err = "请重新配置现金资产分类";
                        return null;
                    }
                    ls_收款方法.Add(str_销售一种收款信息);
                }
                else if (ls_收款方法.Count < 1)
                {
                    // With a discount but no records, a zero-amount record is attached to the
                    // first asset category whose name contains 现金.
                    o_Finance_ZiChan oFinance_ZiChan = biz_Finance_ZiChan.Query_oByCond("名称 like '%现金%'");
                    if (oFinance_ZiChan == null)
                    {
                        err = "请重新配置现金资产分类";
                        return null;
                    }
                    Parameters.XiaoShou.stru_销售一种收款信息 str_销售一种收款信息 = new Parameters.XiaoShou.stru_销售一种收款信息();
                    str_销售一种收款信息.付款方式 = cb_收款方式1.Text;
                    str_销售一种收款信息.金额 = 0;
                    str_销售一种收款信息.使用预付款 = false;
                    str_销售一种收款信息.资产分类ID = oFinance_ZiChan.资产分类ID;
                    ls_收款方法.Add(str_销售一种收款信息);
                }
                // The record is read, changed and written back at index 0, so the whole discount
                // sits on the first record.
                Parameters.XiaoShou.stru_销售一种收款信息 str1 = ls_收款方法[0];
                str1.优惠额 = deci_优惠;
                ls_收款方法[0] = str1;

                // The shared stru_销售收款.stru_收款方式 is updated here only when there is a discount.
                stru_销售收款.stru_收款方式 = ls_收款方法.ToArray();
            }
            // Returns null only on the two configuration errors, with err set. Callers must check
            // for null before using the list.
            return ls_收款方法;
        }

        //返回付款说明
        private string return_付款说明(List<Parameters.XiaoShou.stru_销售一种收款信息> ls_收款方法, decimal deci_优惠额, decimal deci_欠款额)
        {
            // Builds text such as 现金：90；微信支付：10；优惠额：5订单欠款：3. Zero-amount records are left out, and
            // no separator is placed between the discount and debt parts.
            string str_付款说明 = "";
            if (ls_收款方法.Count > 0)
            {
                foreach (var obj in ls_收款方法)
                {
                    if (obj.金额 != 0)
                    {
                        str_付款说明 = str_付款说明 + obj.付款方式 + "：" + obj.金额 + "；";
                    }
                }
            }
            if (deci_优惠额 != 0)
            {
                str_付款说明 = str_付款说明 + "优惠额：" + deci_优惠额;
            }
            if (deci_欠款额 != 0)
            {
                str_付款说明 = str_付款说明 + "订单欠款：" + deci_欠款额;
            }

            return str_付款说明;
        }
        #endregion
        #region 检查数据是否可以返回
        //检查是否超过顾客的欠款限额
        private bool checkOk_欠款限额(decimal deci_本次欠款)
        {
            //没有设置欠款限额时不检查
            if (_oCustomer.欠款限额 == 0)
                return true;

            decimal deci_qk = _oCustomer.应收额 + deci_本次欠款;
            if (deci_qk > _oCustomer.欠款限额)
            {
                string[] strMessage = new string[5];
                strMessage[0] = "累计现金欠款已经达到";
                strMessage[1] = deci_qk.ToString("F" + global_Set.intDecimalPlace);
                strMessage[2] = "元；欠款限额为";
                strMessage[3] = _oCustomer.欠款限额.ToString("F" + global_Set.intDecimalPlace);
                strMessage[4] = "元；不能继续销售啦！";
                MessageBox.Show(string.Concat(strMessage));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Opens one modal code dialog for each WeChat or Alipay record, in list order. Cancelling
        /// any of them returns false at once, while codes already written to earlier records stay
        /// in the list.
        /// </summary>
        private bool isOk_输入移动支付授权码(ref List<Parameters.XiaoShou.stru_销售一种收款信息> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                //输入授权码
                Parameters.XiaoShou.stru_销售一种收款信息 str = list[i];
                if (PayMentString.Is_微信支付(str.付款方式) || PayMentString.Is_支付宝支付(str.付款方式))
                {
                    FrmD_移动支付授权码 frmD_移动支付授权码 = new FrmD_移动支付授权码();
                    if (frmD_移动支付授权码.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return false;
                    }
                    else
                    {
                        str.str_手机支付码 = frmD_移动支付授权码._str_支付授权码;
                        // Writes the record back into the list so the entered code is kept.
                        list[i] = str;
                    }
                }
            }
            return true;
        }
        #endregion
        //液晶屏显示
        private void CustomerDisplay(string str_显示内容)
        {
            // A port setting containing N turns the pole display off.
            if (global_Set.sCustomerDisplayPort.Contains("N"))
                return;
            // Display errors are shown in a message box instead of being thrown, so the payment
            // steps can go on.
            try
            {
                PoleDisplayer.Display(str_显示内容, PoleDisplayType.ijinyintai, global_Set.sCustomerDisplayPort, global_Set.sCustomerDisplayPortBit);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "客显显示错误");
            }
        }
    }
}
