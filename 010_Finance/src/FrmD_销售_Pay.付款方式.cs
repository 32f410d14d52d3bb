/*
 * Controls a sales payment dialog's payment rows and, for each row whose method matches the text
 * GetString(11396), shows the amount divided by GetPointsConversionRate(). Show_付款方式 shows the
 * second and third panels according to _Int_付款方式种类. change_积分显示 reads panel visibility, so its
 * result follows whatever Show_付款方式 last set. Each method combo box change reruns it, and the
 * print checkbox stores its state in the registry.
 */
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
            switch (_Int_付款方式种类)
            {

                #region //显示一种付款类型
                // With one payment type the second and third amounts are cleared, so the hidden
                // panels keep no old amounts. Any value other than 1, 2 or 3 leaves the panels as
                // they are.
                case 1:
                    FocusControl(txt_收款1);

                    pl_2种付款.Visible = false;

                    pl_3种付款.Visible = false;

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

            // Both labels are hidden first, and each matching row shows them again, so lb_积分余额
            // stays visible if any row matches.
            lb_积分余额.Visible = lb_积分折现1.Visible = false;

            if (cb_收款方式1.Text == GetString(11396))
            {
                lb_积分余额.Visible = lb_积分折现1.Visible = true;
                // For example, an amount of 500 with a rate of 100 gives 5, formatted with
                // GetString(662).
                Dec1 = DecimalDivide(StringToDecimal(txt_收款1.Text), IntToDecimal(GetPointsConversionRate()));
                lb_积分折现1.Text = GetString(11408) + Dec1.ToString(GetString(662)) + GetString(11416);
            }

            // Rows 2 and 3 are checked only while their panel is visible, and their labels are
            // left unchanged when it is hidden.
            if (pl_2种付款.Visible)
            {
                lb_积分折现2.Visible = false;
                if (cb_收款方式2.Text == GetString(11396))
                {
                    lb_积分余额.Visible = lb_积分折现2.Visible = true;
                    Dec2 = DecimalDivide(StringToDecimal(txt_收款2.Text), IntToDecimal(GetPointsConversionRate()));
                    lb_积分折现2.Text = GetString(11408) + Dec2.ToString(GetString(662)) + GetString(11416);
                }
            }

            if (pl_3种付款.Visible)
            {
                lb_积分折现3.Visible = false;
                if (cb_收款方式3.Text == GetString(11396))
                {
                    lb_积分余额.Visible = lb_积分折现3.Visible = true;
                    Dec3 = DecimalDivide(StringToDecimal(txt_收款3.Text), IntToDecimal(GetPointsConversionRate()));
                    lb_积分折现3.Text = GetString(11408) + Dec3.ToString(GetString(662)) + GetString(11416);
                }
            }
        }

        private void chk_收款后打印_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 when checked and 0 otherwise.
            SaveRegistryValue(GetString(9610), GetString(10156), GetString(10174), chk_收款后打印.Checked ? 1 : 0);
        }
    }
}
