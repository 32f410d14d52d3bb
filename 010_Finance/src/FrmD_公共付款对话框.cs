/*
 * A Windows Forms dialog that records a payment or receipt against a customer or supplier. The
 * constructor stores the record type, the party and the amount due, and builds a Rule_公共付款 from
 * the type. Load fills the date and note fields and then sets up labels and controls from that
 * rule. Editing the actual amount recalculates the debt or discount field. OK runs CheckInput,
 * copies the inputs into _stru_返回参数, and sets DialogResult.OK only after the user confirms.
 * Callers must set _日期 and _str_备注 before the form loads, because Load reads both.
 */
using System;
using System.Windows.Forms;

using Parameters;
using Common;
using Frame;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
        // What the dialog works on and hands back; its callers set _日期 and read _stru_返回参数 and
        // _IsPrint after OK.
        public stru_付款参数集 _stru_返回参数;
        public o_Customer _oCustomer;
        public o_Supplier _oSupplier;
        public enumFinanceRec _recType;
        public string _str_备注;
        public DateTime _日期;
        public bool _IsPrint;
        /// <summary>
        /// Amount due as passed to the constructor; it is the base for the debt or discount field
        /// and for the balance check when zero payments are allowed.
        /// </summary>
        private decimal _JinE_应收付;
        /// <summary>
        /// Built once from the record type; it decides titles, labels, sign rules, whether debt or
        /// discount is allowed, and whether zero is accepted.
        /// </summary>
        private Parameters.Rule_公共付款 _rule;

        #region "构造方法"

        public FrmD_公共付款对话框(enumFinanceRec _recTypeIni, o_Supplier _oSupplierIni, o_Customer _oCustomerIni, decimal _JinE_应收付Ini)
        {
            _stru_返回参数 = new stru_付款参数集();

            InitializeComponent();

            _oCustomer = _oCustomerIni;

            _recType = _recTypeIni;
            _oSupplier = _oSupplierIni;
            _str_备注 = "";

            _rule = new Parameters.Rule_公共付款(_recTypeIni);

            // Defaults to the current date with the time stripped; a caller can overwrite it
            // before Load.
            _日期 = Parameters.Biz_Common.CurrentDate().Date;
            _JinE_应收付 = _JinE_应收付Ini;
        }

        #endregion

        #region "窗体事件"

        private void FrmD_CommonPay_Load(object sender, EventArgs e)
        {
            // The text box shows the date as yyyyMMdd with no separators, while the picker holds
            // the value returned on OK.
            txt_收付款日期.Text = _日期.ToString("yyyyMMdd");
            dtp_日期.Value = _日期;
            txt_备注.Text = _str_备注; 

            if (_recType == enumFinanceRec.采购_结算 || _recType == enumFinanceRec.销售_结算带打印
                || _recType == enumFinanceRec.销售_结账打印收据 || _recType == enumFinanceRec.采购_结账打印收据)
            {
                // Only these four settlement types show the picker; for other types it stays
                // hidden but dtp_日期.Value is still returned.
                dtp_日期.Visible = true;
            }

            //默认打印
            if (_recType == enumFinanceRec.销售_结算带打印)
            {
                // Only a stored value of 1 ticks the print box; any other result leaves it
                // unticked.
                int IsPrint = Frame.CommonX.LoadReg("充值后打印", "Y", "Y", 0);
                chk_收付款后打印.Checked = IsPrint == 1 ? true : false;
            }

            // Runs before the rule-based setup, which then selects the party's default asset
            // category in cb_付款方式.
            Refresh_cb付款方式_and_欠款额();

            set_根据规则初始化控件();

            txt_实际收付金额.SelectAll();
            txt_实际收付金额.Focus();                
        }

        /// <summary>
        /// 根据对话框的规则初始化控件显示
        /// </summary>
        void set_根据规则初始化控件()
        {
            txt_应收付金额.Text = txt_实际收付金额.Text = _JinE_应收付.ToString();

            lb_Caption.Text = _rule.付款窗口标题;

            //应收付额
            lb_应收付金额.Text = _rule.应收付额显示文字;

            lb_实际收付金额.Text = _rule.顾客或供应商 == "顾客" ? "实收金额" : "实付金额";

            lb_收付款对象.Text = _rule.顾客或供应商;
            // The debt/discount field appears if either debt or discount is allowed.
            lb_欠款金额.Visible = txt_欠款金额.Visible = _rule.is允许欠款 || _rule.is允许优惠;

            //优惠控件
            btn_优惠.Visible = _rule.is允许欠款 && _rule.is允许优惠;
            // Only the rule "正数" blocks negative input; every other value allows it.
            txt_实际收付金额.AllowNegative = _rule.输入正负限制 != "正数";

            // When both debt and discount are allowed, the later check wins, so the label starts
            // as 欠款额 and btn_优惠 can switch it.
            if (lb_欠款金额.Visible == true)
            {
                if (_rule.is允许优惠)
                    lb_欠款金额.Text = "优惠额";
                if (_rule.is允许欠款)
                    lb_欠款金额.Text = "欠款额";
            }

            // Only the displayed receivable changes to the customer's total; the debt calculation
            // still uses _JinE_应收付.
            if (_rule.thisPayType == enumFinanceRec.销售_结算带打印)
            {
                txt_应收付金额.Text = _oCustomer.应收额.ToString();
            }
            if (_rule.thisPayType == enumFinanceRec.采购_结算)
            {
                txt_应收付金额.Text = _oSupplier.应付额.ToString();
            }

            //可优惠额
            txt_输入优惠额.Visible = lb_输入优惠额.Visible = _rule.Is优惠手输入;

            //付款方式(现金 / 支票 , 客预付款 / 现金等)
            if (_oCustomer != null)
            {
                cb_付款方式.SelectedValue = _oCustomer.默认资产分类ID;
                // If the default category matches no item, the text is empty and falls back to
                // "默认方式".
                if (cb_付款方式.Text == "")
                {
                    cb_付款方式.Text = "默认方式";//需要预设该类方式
                }
            }

            if (_oSupplier != null)
            {
                cb_付款方式.SelectedValue = _oSupplier.默认资产分类ID;
                if (cb_付款方式.Text == "")
                {
                    cb_付款方式.Text = "默认方式";
                }
            }
        }

        /// <summary>
        /// 确定 
        /// </summary>
        void btn_Ok_Click(object sender, EventArgs e)
        {
            #region "检查输入"
            // An empty message means every check passed.
            string str_检查输入信息 = CheckInput();

            if (str_检查输入信息 != "")
            {
                MessageBox.Show(str_检查输入信息);
                return;
            }
            #endregion

            //金额
            _stru_返回参数.金额 = Frame.DataType.strToDecimal(txt_实际收付金额.Text);

            //付款人
            _stru_返回参数.付款人 = txt_付款人.Text;

            //收款人
            _stru_返回参数.收款人 = txt_收款人.Text;

            //备注
            _stru_返回参数.备注 = txt_备注.Text;

            //
            _stru_返回参数.付款方式 = cb_付款方式.Text;

            //顾客或供应商
            _stru_返回参数.顾客或供应商
                = _rule.顾客或供应商 == "顾客"
                ? _oCustomer.顾客名称 : _oSupplier.名称;

            //供应商id or 顾客id
            if (_oSupplier != null)
            {
                // If both parties are set, the customer ID assigned below overwrites this one.
                _stru_返回参数.顾客或供应商ID = _oSupplier.供应商ID;
            }
            if (_oCustomer != null)
            {
                _stru_返回参数.顾客或供应商ID = _oCustomer.顾客ID;
            }

            //设置
            _stru_返回参数.财务记录类型 = _recType;

            //资产分类( 为在这个业务环节方便,输出了该值,该值也有可能传入)
            _stru_返回参数.资产分类ID = Frame.DataType.int_from_obj(cb_付款方式.SelectedValue);
            // Prepayment use is decided by the displayed method text, not by the selected ID.
            _stru_返回参数.使用预付款 = (cb_付款方式.Text == "预付款" || cb_付款方式.Text == "预收款");

            //优惠
            if (txt_输入优惠额.Visible)
            {
                // The discount comes from the manual field when that field is shown. Otherwise it
                // comes from the shared field when its label reads 优惠额, and it is 0 when the label
                // reads 欠款额.
                _stru_返回参数.优惠额 = Frame.DataType.strToDecimal(txt_输入优惠额.Text);
            }
            else
            {
                _stru_返回参数.优惠额 = lb_欠款金额.Text == "优惠额" ? Frame.DataType.strToDecimal(txt_欠款金额.Text) : 0;
            }
        
            //日期
            _stru_返回参数.日期 = dtp_日期.Value;

            //是否打印
            _IsPrint = chk_收付款后打印.Checked;

            //确认信息
            string str_确认信息 = "";
            if (lb_欠款金额.Visible && txt_欠款金额.Text.Trim() != "")
            {
                str_确认信息 = lb_欠款金额.Text + "：" + txt_欠款金额.Text + "\r\n";
            }
            if (txt_输入优惠额.Visible && txt_输入优惠额.Text.Trim() != "")
            {
                // This overwrites the debt line instead of appending to it, so only the discount
                // is shown when both apply.
                str_确认信息 = "优惠额：" + txt_输入优惠额.Text + "\r\n";
            }
            str_确认信息 = str_确认信息 + "确定提交吗？";

            // On Cancel the dialog stays open, although _stru_返回参数 and _IsPrint are already
            // filled.
            if (MessageBox.Show(str_确认信息, "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 检查输入是否正确
        /// </summary>
        string CheckInput()
        {
            if (txt_实际收付金额.Text.Trim() == "")  //实际付款为空时
            {
                txt_实际收付金额.Focus();
                return "请输入实际收付金额";
            }

            decimal temp = Frame.DataType.strToDecimal(txt_实际收付金额.Text),
                yTemp = Frame.DataType.strToDecimal(txt_输入优惠额.Text);  //临时实收付金额和优惠金额

            decimal YouHui = Frame.DataType.strToDecimal(txt_欠款金额.Text);

            string strYouHui = ((lb_欠款金额.Visible == true) ? lb_欠款金额.Text : "");

            if (_rule.输入正负限制 == "负数")
            {
                // The check uses a non-short-circuit OR, so a positive actual amount or a positive
                // manual discount is rejected.
                if (temp > 0 | yTemp > 0) return "实际付款金额不能为正数";
            }

            if (!_rule.is允许0付款)
            {
                // The discount counts toward the non-zero rule, so an actual amount of 0 with a
                // discount of 50 is accepted.
                decimal TempPayMoney = temp;

                if (txt_输入优惠额.Visible)
                {
                    TempPayMoney += yTemp;
                }
                else if (strYouHui == "优惠额")
                {
                    //优惠到额外价值项
                    TempPayMoney += YouHui;
                }

                if (TempPayMoney == 0) return "实际收付金额不能为0";
            }
            else
            {
                // The absolute sum of amount and manual discount must not exceed the absolute
                // amount due; for example, a due of 100 with 80 entered and a discount of 30 gives
                // 110, which fails.
                if (Math.Abs(temp + yTemp) > Math.Abs(_JinE_应收付))
                    return "余额不平";
            }

            if (cb_付款方式.Text == "预付款" || cb_付款方式.Text == "预收款")
            {
                // The prepayment balance shown in txt_显示预付款 must cover the entered amount.
                if (Frame.DataType.strToDecimal(txt_显示预付款.Text) < Frame.DataType.strToDecimal(txt_实际收付金额.Text))
                {
                    return "使用预付款账户时，账户余额不够本次交易金额";
                }
            }

            //检查收付款是否超过应收付额
            if (_recType == enumFinanceRec.销售_结账打印收据)
            {
                // Compared with the displayed receivable, which for some types was replaced by the
                // party's total.
                if (Math.Abs(temp + yTemp) > Frame.DataType.strToDecimal(txt_应收付金额.Text)) return "实收款与优惠额之和不能大于应收金额";
            }

            if (_recType == enumFinanceRec.采购_结账打印收据)
            {
                if (Math.Abs(temp + yTemp) > Frame.DataType.strToDecimal(txt_应收付金额.Text)) return "实付款与优惠额之和不能大于应付金额";
            }

            return "";
        }

        #endregion

        #region "控件"

        //计算欠款，优惠
        private void txt_实际收付金额_TextChanged(object sender, EventArgs e)
        {
            if (_rule.输入正负限制 == "负数")
            {
                decimal paySum = Frame.DataType.strToDecimal(txt_实际收付金额.Text);//实际收付款

                if (paySum > 0)
                {
                    // Positive input is flipped to negative. Setting Text re-enters this handler,
                    // but the value is now negative, so it does not flip again.
                    txt_实际收付金额.Text = (paySum * -1).ToString();
                    txt_实际收付金额.SelectionStart = 99;
                }
            }

            // The field is recalculated only when it is visible, as amount due minus entered
            // amount; for example, a due of 100 with 60 entered gives 40.
            if (lb_欠款金额.Visible == false)
            {
                return;
            }

            //应收付额 减去 输入收付额
            txt_欠款金额.Text = (_JinE_应收付 - Frame.DataType.strToDecimal(txt_实际收付金额.Text)).ToString();
        }

        //点优惠
        private void btn_优惠_Click(object sender, EventArgs e)
        {

            if (!_rule.is允许优惠)
            {
                return;
            }

            // Switching is blocked when paying from a prepayment receipt.
            if (cb_付款方式.Text == "预收款" )//不能手动输入优惠额
            {
                return;
            }

            // Switching the label changes how OK reads the same number: as a discount, or as
            // unpaid debt that yields a discount of 0.
            lb_欠款金额.Text = (lb_欠款金额.Text == "优惠额") ? "欠款额" : "优惠额";
            
        }

        #endregion

    }



}
