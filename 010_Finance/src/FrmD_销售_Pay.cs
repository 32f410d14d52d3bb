/*
 * Collects payment for a sale. On load it reads the current operator's discount cap, the
 * sales-income category id, a saved print flag, and the customer's balances and points. It then
 * sets up up to three payment-method combos and prefills the first amount box with the amount due.
 * Every edit to an amount box recomputes change and the points display, and F3–F7 route to the
 * payment-method and button handlers. The discount buttons write txt_优惠 and reset the payment
 * amounts before recomputing. Save_收款 passes the filled receipt struct to the sales audit
 * transaction.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Frame;
using Common;
using Frame.MyControls;
using RightManage;

namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Amount due, set by the caller before the form loads; it is shown, used as the discount
        /// dialog's maximum, and used as the base for percentage discounts.
        /// </summary>
        public decimal _YingShouFuJinE;
        public Parameters.o_Customer _oCustomer;
        public string _PiaoType;
        /// <summary>
        /// Defaults to the current business date with the time part removed.
        /// </summary>
        public DateTime _日期;
        public int _票ID;
        public bool _IS_POS销售;
        public Parameters.XiaoShou.stru_销售收款参数集 stru_销售收款;
        public bool _IsPrint;
        //优惠金额
        private decimal _YouHuiJinE_Operator;
        private int _ID_经营分类;
        private int _Int_付款方式种类 = 1;
        private readonly string _str_欠款文本;
        private readonly string _str_找零文本;

        #region __约定__
        public FrmD_销售_Pay()
            : base()
        {
            _日期 = Parameters.Biz_Common.CurrentDate().Date;
            _PiaoType = "";
            // -1 is a placeholder until Load replaces it with the operator's cap.
            _YouHuiJinE_Operator = -1;
            _ID_经营分类 = -1;
            _str_欠款文本 = GetString(10104);
            _str_找零文本 = GetString(10116);
            InitializeComponent();
        }
        private void FrmD_POS_Pay_Load(object sender, EventArgs e)
        {
            _YouHuiJinE_Operator = GetMaxDiscountAmount(Frame.global_Set.sNowOperatorID);
            _ID_经营分类 = GetBusinessCategoryId(Common.Type_JingYing.收入_销售收入);
            if (_PiaoType == GetString(10128) || _PiaoType == GetString(10142))
            {
                chk_收款后打印.Visible = false;
            }
            // Only a stored value of exactly 1 ticks the print-after-receipt box; any other value
            // leaves it unticked.
            int i = LoadRegistryValue(GetString(9610), GetString(10156), GetString(10174), 0);
            chk_收款后打印.Checked = i == 1;
            // Only the first combo is refreshed with both flags true; the second and third get
            // false.
            Refresh_cb付款方式_and_欠款额(cb_收款方式1, true, true);
            Refresh_cb付款方式_and_欠款额(cb_收款方式2, false, false);
            Refresh_cb付款方式_and_欠款额(cb_收款方式3, false, false);
            lb_预收款.Text = "";
            // Builds the balance label from the prepaid amount, then the receivable; the separator
            // is added only when both are nonzero.
            if (_oCustomer != null)
            {
                if (_oCustomer.预收款 != 0)
                {
                    lb_预收款.Text = GetString(10188) + _oCustomer.预收款.ToString(GetString(662));
                }
                if (_oCustomer.应收额 != 0)
                {
                    if (lb_预收款.Text != "")
                    {
                        lb_预收款.Text = lb_预收款.Text + GetString(4296);
                    }
                    lb_预收款.Text = lb_预收款.Text + GetString(10200) + _oCustomer.应收额.ToString(GetString(662));
                }
                // o stays 0 when the conversion rate is 0, which avoids dividing by zero;
                // otherwise, for example, 250 points at a rate of 100 shows 2.5 after formatting.
                decimal o = 0;
                if (GetPointsConversionRate() != 0)
                {
                    decimal aa = _oCustomer.积分;
                    o = decimal.Parse(aa.ToString(GetString(662))) / GetPointsConversionRate();
                }
                lb_积分余额.Text = string.Concat(new string[]
                {
                    GetString(10212),
                    _oCustomer.积分.ToString(GetString(662)),
                    GetString(10226),
                    o.ToString(GetString(662)),
                    GetString(9672)
                });
            }
            // Payer and payee fields are shown only for non-POS sales.
            txt_收款人.Visible =
                lb_收款人.Visible =
                lb_付款人.Visible =
                txt_付款人.Visible = !_IS_POS销售;
            if (_oCustomer != null)
            {
                // If the customer's default asset class is not among the combo's items, Text comes
                // back empty and a fixed fallback text is set.
                cb_收款方式1.SelectedValue = _oCustomer.默认资产分类ID;
                if (cb_收款方式1.Text == "")
                {
                    cb_收款方式1.Text = GetString(2076);
                }
            }
            if (_PiaoType == GetString(2886) || _PiaoType == GetString(10142))
            {
                txt_收款1.ReadOnly =
                    txt_收款2.ReadOnly =
                    txt_收款3.ReadOnly = true;
            }
            Show_付款方式();
            txt_应收金额.Text = _YingShouFuJinE.ToString();
            // Assigning txt_收款1 raises its TextChanged, so change and points are already computed
            // when the form opens.
            txt_应收金额.Text =
                txt_收款1.Text = _YingShouFuJinE.ToString(GetString(662));
            txt_找零.Text = "";
            lb_积分折现1.Text =
                lb_积分折现2.Text =
                lb_积分折现3.Text = "";
            // The prepaid-deposit controls appear only when the global auto-prepaid setting is on.
            lb_进预收款.Visible =
                txt_进预收款.Visible =
                btn_进预收款.Visible = Frame.global_Set.is_找零自动变成预收款;
            txt_收款1.Focus();
            txt_收款1.SelectAll();
        }
        #endregion

        /// <summary>
        /// Saves the receipt the dialog returned in stru_销售收款 (Stock's POS calls it after OK): audits
        /// the sale with its payments; "" on success, otherwise the error.
        /// </summary>
        public static string Save_收款(Parameters.XiaoShou.stru_销售收款参数集 stru_销售收款)
        {
            // Returns the audit's result unchanged: an empty string on success, otherwise the
            // error.
            return Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(stru_销售收款);
        }

        /// <summary>
        /// All three amount boxes share the same recompute, so change always reflects the combined
        /// entries.
        /// </summary>
        private void txt_收款1_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();
            change_积分显示();
        }

        private void txt_收款2_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();
            change_积分显示();
        }

        private void txt_收款3_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();
            change_积分显示();
        }

        /// <summary>
        /// F5–F7 use PerformClick so keyboard and mouse run the same handler.
        /// </summary>
        private void FrmD_销售_Pay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Add_付款方式();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                Change_付款方式();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                btn_优惠.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                btn_计算打折.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btn_进预收款.PerformClick();
            }
        }
        private void btn_优惠_Click(object sender, EventArgs e)
        {
            FrmD_两个值输入 f = new FrmD_两个值输入();
            f._isShow_名称 = true;
            f._Lb_Title = GetString(6564);
            f._Lb_名称 = GetString(9548);
            f._int_名称_小数位数 = 2;
            f._deci_最大金额 = _YingShouFuJinE;
            // txt_优惠 must hold a parsable number, or decimal.Parse throws here.
            if (decimal.Parse(txt_优惠.Text) != 0)
            {
                f.Value_名称 = txt_优惠.Text;
            }
            else
            {
                string st = txt_应收金额.Text;
                // With no discount yet, if the due text contains that marker, the proposal is the
                // part from the first '.' onward with a fixed prefix, plus an extra prefix when
                // the amount due is negative.
                if (st.Contains(GetString(10236)))
                {
                    int i = st.IndexOf('.');
                    st = st.Substring(i, st.Length - i);
                    st = GetString(2932) + st;
                    if (_YingShouFuJinE < 0)
                    {
                        st = GetString(9694) + st;
                    }
                    f.Value_名称 = st;
                }
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                lb_优惠.Visible =
                    txt_优惠.Visible = true;
                txt_优惠.Text = f.Value_名称;
                // Only in single-method mode is payment 1 set to due minus discount, e.g. 105.30 −
                // 0.30 = 105.00; with two or three methods the user splits the amounts.
                if (!pl_2种付款.Visible && !pl_3种付款.Visible)
                {
                    decimal dec1;
                    decimal dec2;
                    dec1 = decimal.Parse(txt_应收金额.Text);
                    dec2 = decimal.Parse(txt_优惠.Text);
                    txt_收款1.Text = (dec1 - dec2).ToString(GetString(662));
                }
                ComputeZhaoLing();
                change_积分显示();
            }
        }
        private void btn_说明_Click(object sender, EventArgs e)
        {
            MessageBox.Show(GetString(10242));
        }
        private void btn_计算打折_Click(object sender, EventArgs e)
        {
            FrmD_计算打折 _frm = new FrmD_计算打折();
            // Any result other than Cancel accepts the rate.
            if (_frm.ShowDialog() != DialogResult.Cancel)
            {
                lb_优惠.Visible =
                    txt_优惠.Visible = true;
                decimal _次数 = _frm.dec_折扣;
                // Math.Round on a decimal rounds to the nearest whole amount, with midpoints going
                // to the even integer; e.g. 123.45 × 0.9 = 111.105 becomes 111, so the discount is
                // 12.45.
                decimal o1 = Math.Round(_YingShouFuJinE * _次数);
                txt_收款1.Text = o1.ToString(GetString(662));
                // Clears the other methods so the whole discounted amount sits on method 1.
                txt_收款2.Text =
                    txt_收款3.Text = "";
                txt_优惠.Text = (_YingShouFuJinE - o1).ToString(GetString(662));
                ComputeZhaoLing();
                change_积分显示();
            }
        }
    }
}
