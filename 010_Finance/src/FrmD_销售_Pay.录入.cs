/*
 * Handles the sale payment dialog's own actions: it moves change into a customer prepayment,
 * cycles through up to three payment-method rows, moves focus between the entry boxes by keyboard,
 * and validates the entered amounts before the dialog is accepted. The KeyDown handlers walk focus
 * down rows 1 to 3 and then to the payer or remarks box, chosen by _IS_POS销售. CheckInput runs its
 * checks in a fixed order and stops at the first failure, showing a message and returning false.
 * The methods share form state kept in the class, such as _oCustomer, _PiaoType, _YingShouFuJinE
 * and the change label text.
 */
using System;
using System.Windows.Forms;
using Frame;

using Common;
namespace Finance
{
    public partial class FrmD_销售_Pay :Frame.FrmBaseDialog
    {
        void btn_进预收款_Click( object sender, EventArgs e )
        {
            // Conversion is offered only while the change label reads _str_找零文本; any other label
            // text stops here with a message.
            if (lb_找零.Text != _str_找零文本)
            {
                MessageBox.Show("当前没有找零金额，不能转为预收款！");
                return;
            }

            FrmD_两个值输入 _FrmD_两个值输入 = new FrmD_两个值输入();
            _FrmD_两个值输入._isShow_名称 = true;
            _FrmD_两个值输入._Lb_Title = "请输入预收款金额！";
            _FrmD_两个值输入._Lb_名称 = "预收款金额:";
            _FrmD_两个值输入._int_名称_小数位数 = 2;
            // The dialog is pre-filled with the current prepayment only when it is nonzero;
            // otherwise it opens blank.
            if (Frame.DataType.strToDecimal(txt_进预收款.Text) != 0M)
            {
                _FrmD_两个值输入.Value_名称 = txt_进预收款.Text;
            }
            else
            {
                _FrmD_两个值输入.Value_名称 = "";
            }

            if (_FrmD_两个值输入.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            decimal _decimal_预收款金额 = Frame.DataType.strToDecimal(txt_进预收款.Text);//预收款金额
            decimal _decimal_找零金额 = Frame.DataType.strToDecimal(txt_找零.Text);   //找零金额

            // The amount that can be converted is the existing prepayment plus the current change,
            // so entering a smaller prepayment gives the difference back to change. Example:
            // prepayment 20 and change 30 give 50; entering 35 leaves change as 15 formatted with
            // "C2".
            decimal _decimal_可转金额 = _decimal_预收款金额 + _decimal_找零金额;
            decimal _decimal_新预收款 = Frame.DataType.strToDecimal(_FrmD_两个值输入.Value_名称);

            if (_decimal_新预收款 <= _decimal_可转金额)
            {
                txt_进预收款.Text = _FrmD_两个值输入.Value_名称;
                txt_找零.Text = (_decimal_可转金额 - _decimal_新预收款).ToString("C2");
            }
            else
            {
                // The limit checked above is change plus the earlier prepayment, not change alone.
                MessageBox.Show("预收款金额不能大于找零金额！");
            }

        }

        void btn_增加付款方式_Click( object sender, EventArgs e )
        {
            Add_付款方式();
        }

        void Add_付款方式()
        {
            // Cycles the visible payment rows 1, 2, 3, then back to 1; Show_付款方式 applies the new
            // count to the form.
            if (_Int_付款方式种类 < 3)
            {
                _Int_付款方式种类++;
            }
            else
            {
                _Int_付款方式种类 = 1;
            }

            Show_付款方式();

           
        }

        void Change_付款方式()
        {
            // Advances the method combo of whichever row has focus, wrapping from the last item to
            // the first; if no row has focus, row 1 is focused and its combo advanced.
            if (txt_收款1.Focused || cb_收款方式1.Focused)
            {
                if (cb_收款方式1.SelectedIndex == cb_收款方式1.Items.Count - 1)
                {
                    cb_收款方式1.SelectedIndex = 0;

                }
                else
                {
                    cb_收款方式1.SelectedIndex++;

                }
            }
            else if (txt_收款2.Focused || cb_收款方式2.Focused)
            {
                if (cb_收款方式2.SelectedIndex == cb_收款方式2.Items.Count - 1)
                {
                    cb_收款方式2.SelectedIndex = 0;

                }
                else
                {
                    cb_收款方式2.SelectedIndex++;

                }
            }
            else if (txt_收款3.Focused || cb_收款方式3.Focused)
            {
                if (cb_收款方式3.SelectedIndex == cb_收款方式3.Items.Count - 1)
                {
                    cb_收款方式3.SelectedIndex = 0;

                }
                else
                {
                    cb_收款方式3.SelectedIndex++;

                }
            }
            else
            {
                txt_收款1.Focus();
                if (cb_收款方式1.SelectedIndex == cb_收款方式1.Items.Count - 1)
                {
                    cb_收款方式1.SelectedIndex = 0;

                }
                else
                {
                    cb_收款方式1.SelectedIndex++;

                }
            }

        }

        void txt_收款1_KeyDown( object sender, KeyEventArgs e )
        {
            // Enter or Down moves to the next visible payment row, or past the last visible row to
            // the payer or remarks box.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                if (pl_2种付款.Visible)
                {
                    txt_收款2.Focus();
                    txt_收款2.SelectAll();
                }
                else
                {
                    set_焦点_收款人或备注();
                }
            }
        }

        void txt_收款2_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                if (pl_3种付款.Visible)
                {
                    txt_收款3.Focus();
                    txt_收款3.SelectAll();
                }
                else
                {
                    set_焦点_收款人或备注();
                } 
            }
            else if(e.KeyCode == Keys.Up)
            {
                // Up from row 2 returns to row 1 and selects its text for overwriting.
                txt_收款1.Focus();
                txt_收款1.SelectAll();
            }
        }

        void txt_收款3_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // Row 3 is the last row, so Enter or Down always leaves the payment rows.
                set_焦点_收款人或备注();
            }
            else if(e.KeyCode == Keys.Up)
            {
                txt_收款2.Focus();
                txt_收款2.SelectAll();

            }
 
        }

        void txt_付款人_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up from the payer box returns to the last visible payment row.
                set_焦点_到3种付款方式();
            }
        }

        void txt_备注_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.Focus();
            }
            else if (e.KeyCode == Keys.Up)
            {
                // In POS sales the payer box is skipped on the way down, so Up from remarks goes
                // back to the payment rows; otherwise it goes to the 收款人 box.
                if (_IS_POS销售)
                {
                    set_焦点_到3种付款方式();
                }
                else
                {
                    txt_收款人.Focus();
                    txt_收款人.SelectAll(); 
                }
                
            }
        }

         void set_焦点_到3种付款方式()
        {
            // Picks the highest-numbered visible row, checking panel 3 before panel 2 and falling
            // back to row 1.
            if (pl_3种付款.Visible)
            {
                txt_收款3.Focus();
                txt_收款3.SelectAll();
            }
            else if (pl_2种付款.Visible)
            {
                txt_收款2.Focus();
                txt_收款2.SelectAll();
            }
            else
            {
                txt_收款1.Focus();
                txt_收款1.SelectAll();
            }
        }

        void set_焦点_收款人或备注()
        {
            // POS sales go straight to remarks; other sales go to the payer box first.
            if (_IS_POS销售)
            {
                txt_备注.Focus();
                txt_备注.SelectAll(); 
            }
            else
            {
                txt_付款人.Focus();
                txt_付款人.SelectAll();
            }
        }

        bool CheckInput()
        {
           
            // If the payment-method check fails, no further checks run and the result is false.
            if (Check_付款方式检查())
            {
                if (!Check_有欠款_其他付款方式不能再欠款())
                {
                    return false;
                }

                decimal _decimal_优惠 = Frame.DataType.strToDecimal(txt_优惠.Text);
                // The discount must not exceed the operator's own allowance.
                if (_decimal_优惠 > _YouHuiJinE_Operator)
                {
                    MessageBox.Show("优惠金额超过操作员设定的优惠金额【" + _YouHuiJinE_Operator + "】\r\n此操作没有权限！");
                    return false;
                }

                decimal _decimal_应收付款 = _YingShouFuJinE;
                // Absolute values are compared, so a negative amount due works too. Example:
                // amount due -80 allows a discount of 50 but rejects 100.
                if (Math.Abs(_decimal_应收付款) < Math.Abs(_decimal_优惠))
                {
                    MessageBox.Show("优惠金额不能大于应收付金额！");
                    return false;
                }

                 decimal _decimal_欠款 = 0M;
                decimal _decimal_找零 = 0M;
                decimal _decimal_用顾客预收款 = return_用顾客预收款();

                // Using prepayment requires a customer object and enough prepayment balance.
                // Example: balance 40 with 60 requested is rejected.
                if (_decimal_用顾客预收款 != 0M)
                {
                    if (_oCustomer == null)
                    {
                        MessageBox.Show("预收款操作，需要顾客系统参数为【使用】，请于信息维护->系数参数设定中更改此参数！");
                        return false;
                    }
                    if (_oCustomer.预收款 < _decimal_用顾客预收款)
                    {
                        MessageBox.Show("顾客预收款余额不足！");
                        return false;
                    }
                }

                //判断欠款
                _decimal_欠款 = return_欠款金额();

                // Any nonzero debt, including a negative one, is allowed only for customers allowed
                // to owe. This reads _oCustomer without the null check used for prepayment.
                if (_decimal_欠款 != 0M)
                {
                    if (_oCustomer.是否允许欠款 == 0)
                    {
                        MessageBox.Show(_oCustomer.顾客名称 + "：非常规顾客不能有欠款！");
                        return false;
                    }
                }

                // A positive debt is refused for the two other-unit bill types.
                if (_decimal_欠款 > 0M)
                {
                    if (_PiaoType == "其他单位款单" || _PiaoType == "其他单位付款单")
                    {
                        MessageBox.Show("其他单位款单不能有欠款！");
                        return false;
                    }
                }

                //收款
                if (_PiaoType == "其他单位款单" || _PiaoType == "其他单位付款单")
                {
                    // These bill types also may not take any money received in this operation.
                    if (return_收银金额() > 0M)
                    {
                        MessageBox.Show( "其他单位款单,本次操作不能有收款！");
                        return false;
                    }
                }

                //找零
                if (lb_找零.Text == _str_找零文本)
                {
                    // Change is counted only while the label shows change. When the global setting
                    // turns change into prepayment automatically, the prepayment box is added
                    // back, so Check_找零是否正确 sees the whole overpayment. Example: change 15 and
                    // prepayment 35 are checked as 50.
                    _decimal_找零 = Frame.DataType.strToDecimal(txt_找零.Text);

                    if (Frame.global_Set.is_找零自动变成预收款==true)
                    {
                        _decimal_找零 = _decimal_找零 + Frame.DataType.strToDecimal(txt_进预收款.Text);
                    }
                }

                // Zero or negative change skips the change check.
                if (_decimal_找零 > 0M)
                {
                    if (!Check_找零是否正确(_decimal_找零))
                    {
                        return false;
                    }
                }
                
            }
            else
            {
                return false;
            }


            // Reached only when every check above has passed.
            return true;
        }
    }
}
