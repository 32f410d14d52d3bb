/*
 * Collects one edited value in a modal dialog: the caller fills the public fields, shows the form,
 * and on OK reads the entered text back from _sReturnText. Load copies the caption and labels in,
 * chooses decimal or integer input, and pre-fills the box. For a fixed price (固定价) a discount box
 * appears, and the price and discount boxes recompute each other as the user types. Each handler
 * acts only while its own box has focus, so the other box's update does not echo back.
 */
#pragma warning disable 1591

using Frame;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class FrmD_ModifyInf : FrmBaseDialog
    {
        /// <summary>
        /// Every string field starts empty and decimal input is the default, so a caller that sets
        /// only some fields still gets defined labels and no null comparisons in the handlers.
        /// </summary>
        public FrmD_ModifyInf()
        {

            _strTitle = "";
            _strInfName = "";
            _strInfValue = "";
            _strName = "";
            _状态 = "";
            _IsInputDecimal = true;
            _str_ModifyType = "";
            _str_Modify_折扣 = "";
            _sReturnText = "";

            InitializeComponent();
        }

        private void FrmD_ModifyInf_Load(object sender, EventArgs e)
        {
            this.Text = lb_Caption.Text = _strTitle;
            lb_InfName.Text = _strInfName;
            lb_InfValue.Text = _strInfValue;
            lb_Name.Text = _strName;

            txt_Input.InputType = _IsInputDecimal ? TextNumBox.enumInputType.小数 : TextNumBox.enumInputType.整数;

            if (_状态 == "修改")
            {
                txt_Input.AllowNegative = true;
            }
            txt_Input.Text = _sReturnText;
            txt_Input.SelectAll();
            txt_Input.Focus();

            // With no discount passed in, the discount is derived from the pre-filled price;
            // Do_计算折扣 only computes here because lb_折扣 was just made visible.
            if (_str_ModifyType == "固定价")
            {
                lb_折扣.Visible = true;
                label1.Visible = true;
                txt_折扣.Visible = true;
                txt_折扣.Text = (_str_Modify_折扣 == "") ? Do_计算折扣() : _str_Modify_折扣;
            }
        }

        /// <summary>
        /// The designer sets this button's DialogResult to None, so the form closes only through
        /// the OK assignment below; each failed check returns and leaves the dialog open.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            decimal input = 0;
            string info = "";

            if (_str_ModifyType == "议价")
            {
                if (Frame.DataType.strToDecimal(txt_Input.Text) == 0)
                {
                    txt_Input.Text = "";
                    txt_Input.Focus();
                    MessageBox.Show("金额不能为零");
                    return;
                }
            }
            else if (_str_ModifyType == "固定价")
            {
                input = Frame.DataType.strToDecimal(txt_Input.Text);

                info = Parameters.ShangPin.售价.check_商品低价销售检查_固定结论(_d_进价, input, _d_普通限价, _d_最低限价, _is_赠品, "", _is_不计算库存, _IsHave_低于普通限价销售权, _IsHave_低于进价销售权);

                if (info != "")
                {
                    MessageBox.Show(info);
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // Price problems the user may override; the question defaults to No, so pressing
                // Enter keeps the dialog open.
                info = Parameters.ShangPin.售价.check_商品低价销售检查_可选结论(_d_进价, input, _d_普通限价, _d_最低限价, _is_赠品, "", _is_不计算库存);

                if (info != "")
                {
                    if (MessageBox.Show(info, "　　", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
            }

            _sReturnText = txt_Input.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txt_Input_TextChanged(object sender, EventArgs e)
        {
            if (txt_Input.Focused == false)
                return;

            if (_str_零售价 == 0 && _str_ModifyType == "固定价")
                return;

            // When editing a negotiated price, a non-empty entry without a plus sign gets one and
            // the caret moves to the end; the rewrite raises TextChanged again, and that pass
            // skips this step because the sign is present.
            if (_状态 == "修改" && _str_ModifyType == "议价" && txt_Input.Text.Trim() != "" && !txt_Input.Text.Contains("+"))
            {
                txt_Input.Text = "+" + txt_Input.Text;
                txt_Input.Select(txt_Input.Text.Length, 0);
            }

            txt_折扣.Text = Do_计算折扣();
        }

        private string Do_计算折扣()
        {
            string s折扣;
            decimal d折扣 = 0;

            s折扣 = "";
            if (!lb_折扣.Visible)
                return s折扣;

            // A price at or above retail, or a zero retail price, yields an empty discount.
            if (Frame.DataType.strToDecimal(txt_Input.Text.Trim()) < _str_零售价 && _str_零售价 > 0)
            {
                d折扣 = Frame.DataType.strToDecimal(txt_Input.Text.Trim()) / _str_零售价;
                // Discount is the price as a fraction of retail, written as its two digits after the
                // point, e.g. 85 / 100 gives "85" and 5 / 100 gives "05";
                // trailing zeros are trimmed, so 80 / 100 gives "8".
                s折扣 = ((d折扣 * 100).ToString("00")).Replace("%", "").TrimEnd("0".ToCharArray());
            }

            return s折扣;                        
        }

        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            decimal 折扣 = 0;
            int i = 0;

            if (txt_折扣.Focused == false)
                return;

            if (_str_零售价 == 0)
                return;

            if (txt_折扣.Text.Trim() == "")
                return;

            // Removing the plus sign raises TextChanged again, and that second pass does the
            // computation.
            if (txt_折扣.Text.Trim().IndexOf("+") > -1)
            {
                txt_折扣.Text = txt_折扣.Text.Trim().Replace("+", "");
                return;
            }

            // Each digit divides by ten, so the text reads as a fraction: with retail 200, "85"
            // gives 0.85 × 200 = 170 and "8" gives 0.8 × 200 = 160, before rounding and
            // two-decimal formatting.
            折扣 = Frame.DataType.strToDecimal(txt_折扣.Text.Trim());
            while (i < txt_折扣.Text.Trim().Length)
            {
                折扣 = 折扣 / 10;

                i++;
            }
            txt_Input.Text = Common.CommonBiz.Deal_售价按规则四舍五入(折扣 * _str_零售价).ToString("n2");
        }

        /// <summary>
        /// Down and Up move between the price and discount boxes; Enter in either box runs the same
        /// OK checks.
        /// </summary>
        private void txt_Input_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                txt_折扣.Focus();
                txt_折扣.SelectAll();
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_折扣_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                txt_Input.Focus();
                txt_Input.SelectAll();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
    }
}

#pragma warning restore 1591
