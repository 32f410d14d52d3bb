using System;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 显示付款方式个数
        /// </summary>
        private void Show_付款方式()
        {
            // Only 1, 2 or 3 change the layout; any other count leaves the panels as they are.
            switch (_Int_付款方式种类)
            {

                #region //显示一种付款类型
                case 1:
                    lap7vumwjIaFwIkYPhn(txt_收款1);

                    pl_2种付款.Visible = false;

                    pl_3种付款.Visible = false;

                    // The amounts on the hidden second and third lines are cleared so they do not
                    // linger once only one line is shown.
                    txt_收款2.Text = "";

                    txt_收款3.Text = "";

                    break;
                #endregion

                #region //显示两种付款类型
                case 2:
                    pl_2种付款.Visible = true;

                    pl_3种付款.Visible = false;
                    break;
                #endregion

                #region //显示三种付款类型

                case 3:
                    pl_2种付款.Visible = true;

                    pl_3种付款.Visible = true;

                    break;
                #endregion
            }
        }
        /// <summary>
        /// Any method change refreshes the points display for all visible lines, not only this one.
        /// </summary>
        private void cb_收款方式1_SelectedValueChanged(object sender, EventArgs e)
        {
            change_积分显示();
        }

        private void cb_收款方式2_SelectedValueChanged(object sender, EventArgs e)
        {
            change_积分显示();
        }

        private void cb_收款方式3_SelectedValueChanged(object sender, EventArgs e)
        {
            change_积分显示();
        }

        /// <summary>
        /// 显示积分折现
        /// </summary>
        private void change_积分显示()
        {
            decimal Dec1 = 0, Dec2 = 0, Dec3 = 0;

            // Both labels start hidden so they disappear when no line uses the points method. The
            // balance label is shared, so any matching line turns it back on.
            lb_积分余额.Visible = lb_积分折现1.Visible = false;

            if (cb_收款方式1.Text == Ri1dXxDd0casCQxoJiH(11396))
            {
                lb_积分余额.Visible = lb_积分折现1.Visible = true;
                Dec1 = Vgc0A7m8iAeQ6BibC1k(BLnbg3DXIUGE93GeNnM(txt_收款1.Text), KqncYaDtpXeuOhB2ReY(QxPUE8DHu4iOPV4pqxQ()));
                lb_积分折现1.Text = Ri1dXxDd0casCQxoJiH(11408) + Dec1.ToString(Ri1dXxDd0casCQxoJiH(662)) + Ri1dXxDd0casCQxoJiH(11416);
            }

            if (pl_2种付款.Visible)
            {
                // This label is reset only while its panel is visible.
                lb_积分折现2.Visible = false;
                if (cb_收款方式2.Text == Ri1dXxDd0casCQxoJiH(11396))
                {
                    lb_积分余额.Visible = lb_积分折现2.Visible = true;
                    Dec2 = Vgc0A7m8iAeQ6BibC1k(BLnbg3DXIUGE93GeNnM(txt_收款2.Text), KqncYaDtpXeuOhB2ReY(QxPUE8DHu4iOPV4pqxQ()));
                    lb_积分折现2.Text = Ri1dXxDd0casCQxoJiH(11408) + Dec2.ToString(Ri1dXxDd0casCQxoJiH(662)) + Ri1dXxDd0casCQxoJiH(11416);
                }
            }

            if (pl_3种付款.Visible)
            {
                lb_积分折现3.Visible = false;
                if (cb_收款方式3.Text == Ri1dXxDd0casCQxoJiH(11396))
                {
                    lb_积分余额.Visible = lb_积分折现3.Visible = true;
                    Dec3 = Vgc0A7m8iAeQ6BibC1k(BLnbg3DXIUGE93GeNnM(txt_收款3.Text), KqncYaDtpXeuOhB2ReY(QxPUE8DHu4iOPV4pqxQ()));
                    lb_积分折现3.Text = Ri1dXxDd0casCQxoJiH(11408) + Dec3.ToString(Ri1dXxDd0casCQxoJiH(662)) + Ri1dXxDd0casCQxoJiH(11416);
                }
            }
        }

        // The obfuscator's proxies of this part's calls, each one line (PLAN): the hidden-string wrapper and
        // the helpers of FrmD_销售_Pay.Calls.cs they stand for.
        static string Ri1dXxDd0casCQxoJiH(int id) => GetString(id);
        static bool lap7vumwjIaFwIkYPhn(object control) => FocusControl(control);
        static decimal Vgc0A7m8iAeQ6BibC1k(decimal a, decimal b) => DecimalDivide(a, b);
        static decimal BLnbg3DXIUGE93GeNnM(object text) => StringToDecimal(text);
        static decimal KqncYaDtpXeuOhB2ReY(int value) => IntToDecimal(value);
        static int QxPUE8DHu4iOPV4pqxQ() => GetPointsConversionRate();
        static bool dYMI52NbnZrZAQvl9y4(object a, object b, object c, int value) => SaveRegistryValue(a, b, c, value);

        private void chk_收款后打印_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the checkbox as 1 when checked and 0 otherwise, each time it changes.
            dYMI52NbnZrZAQvl9y4(Ri1dXxDd0casCQxoJiH(9610), Ri1dXxDd0casCQxoJiH(10156), Ri1dXxDd0casCQxoJiH(10174), chk_收款后打印.Checked ? 1 : 0);
        }
    }
}
