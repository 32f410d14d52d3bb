using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;
using RightManage;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        // 刷新数据
        private void ShowTexts()
        {
            o_CustomerType o_CustomerType = null;

            // Trim means an operator type of only spaces also counts as blank.
            if (this._strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = CstMessage.i(2656);
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + CstMessage.i(2532);

            // These two types are the only ones that require a customer and show the balance and
            // score fields.
            bool isModifyOrView = _strOperatorType == CstMessage.i(2516) || _strOperatorType == CstMessage.i(2524);
            if (isModifyOrView && _oCustomer == null)
            {
                this.lb_Msg.Text = CstMessage.i(2676);
                this.panel_Main.Enabled = false;
                return;
            }

            if (_oCustomer != null)
            {
                if (_strOperatorType == CstMessage.i(2762))
                {
                    // This changes the held customer object itself, not just the display, so the
                    // default-customer branch below is skipped for this type.
                    _oCustomer.defaultflag = 0;
                }
                // A default customer always has scoring unchecked, whatever score_flag holds.
                if (_oCustomer.defaultflag == 1)
                {
                    this.lb_默认顾客.Text = CstMessage.i(66338);
                    this.chk_是否积分.Checked = false;
                }
                else
                {
                    this.lb_默认顾客.Text = "";
                    this.chk_是否积分.Checked = (_oCustomer.score_flag == 1 ? true : false);
                }
                this._str顾客ID = _oCustomer.customerid.ToString();
                this.txt_顾客名称.Text = _oCustomer.customername.ToString();
                // For this operator type the pinyin code box is left empty instead of copied.
                if (_strOperatorType == CstMessage.i(2700))
                {
                    this.txt_拼音码.Text = "";
                }
                else
                {
                    this.txt_拼音码.Text = _oCustomer.pycode.ToString();
                }
                this.txt_条码.Text = _oCustomer.barcode.ToString();
                this.txt_证件号码.Text = _oCustomer.idcode.ToString();
                // The customer type is chosen in the combo box here, so the discount lookup at the
                // end of the method depends on this step running first.
                NullPointTodefaultValue.defaultToComboBoxObject(cb_顾客类型, _oCustomer.customertype);
                this.txt_所属区域.Text = _oCustomer.areacode.ToString();
                this.dtp_生日.Text = _oCustomer.birthday.ToString();
                this.dtp_开户日期.Text = _oCustomer.opendate.ToString();
                this.txt_联系电话.Text = _oCustomer.telphone.ToString();
                this.txt_顾客地址.Text = _oCustomer.address.ToString();
                if (isModifyOrView)
                {
                    this.txt_积分.Text = _oCustomer.score.ToString();
                    this.txt_期初应收额.Text = _oCustomer.initialrecv.ToString();
                    this.txt_期初预收额.Text = _oCustomer.initialprerecv.ToString();
                    this.txt_欠款限额.Text = _oCustomer.debtlimit.ToString();
                    this.txt_累计积分.Text = _oCustomer.totalscore.ToString();
                    this.txt_累计消费金额.Text = _oCustomer.totalamount.ToString();
                    this.txt_应收额.Text = _oCustomer.payable.ToString();
                    this.txt_预收款.Text = _oCustomer.prepayment.ToString();
                }
                this.chk_是否允许欠款.Checked = (_oCustomer.allowowe == 1 ? true : false);
                this.chk_已停用.Checked = (_oCustomer.stopflag == 1 ? true : false);
                this.txt_顾客备注.Text = _oCustomer.remark.ToString();
                this.txt_分类.Text = _CustomerTreeText;
                // These fields are assigned directly rather than through ToString, so a null value
                // just leaves the control empty.
                this.cb_选定价格.Text = _oCustomer.pricepolicy;
                this.txt_Email.Text = _oCustomer.email;
                this.txt_QQ.Text = _oCustomer.qq;
                this.txt_传真.Text = _oCustomer.faxno;
                this.txt_联系电话2.Text = _oCustomer.telphone2;
                NullPointTodefaultValue.defaultToComboBoxObject(this.cb_默认业务员, _oCustomer.operatorid);
                NullPointTodefaultValue.defaultToComboBoxObject(this.cb_默认付款方式, _oCustomer.paymode);
                this.txt_联系人.Text = _oCustomer.contactor;
            }

            // This runs even when no customer is held, and it overrides the scoring checkbox set
            // above.
            if (_strOperatorType == CstMessage.i(2762))
            {
                this.dtp_开户日期.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                this.chk_是否积分.Checked = true;
            }

            // 期初应收额、期初预收额不可修改
            if (isModifyOrView)
            {
                this.txt_期初应收额.ReadOnly = true;
                this.txt_期初应收额.BackColor = SystemColors.Control;
                this.txt_期初应收额.TabStop = false;
                this.txt_期初预收额.ReadOnly = true;
                this.txt_期初预收额.BackColor = SystemColors.Control;
                this.txt_期初预收额.TabStop = false;
            }

            // With no selected type the lookup is skipped and txt_折扣 keeps whatever text it
            // already had.
            if (this.cb_顾客类型.SelectedItem != null)
            {
                o_CustomerType = (o_CustomerType)CstDB.GetCustomerType(this.cb_顾客类型.SelectedItem.ToString());
            }
            if (o_CustomerType != null)
            {
                // The stored discount is a fraction, shown as a percentage with up to two
                // decimals: 0.8 gives "80%", and 0.8567 gives "85.67%".
                decimal num1 = o_CustomerType.discount * 100;
                this.txt_折扣.Text = (num1.ToString("#0.##") + "%");
            }
        }
    }
}
