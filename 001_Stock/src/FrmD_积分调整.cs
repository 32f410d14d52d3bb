/*
 * Shows a customer's current points and submits a points redemption for them. The caller sets
 * _oCustomer before showing the dialog; Load fills the points line, Shown focuses the amount box,
 * and Enter in the remark box triggers OK.
 */
using Frame;
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_积分调整 : FrmBaseDialog
    {
        /// <summary>
        /// Set by the caller before Load; when null the points line is blank and OK refuses to
        /// save.
        /// </summary>
        public Parameters.o_Customer _oCustomer;

        public FrmD_积分调整()
        {
            InitializeComponent();
        }

        private void FrmD_SetJiFen_Load(object sender, EventArgs e)
        {
            // F0 rounds to a whole number, e.g. 125.6 displays as "126".
            txt_顾客积分.Text = _oCustomer != null ? _oCustomer.积分.ToString("F0") : "";
        }

        private void FrmD_SetJiFen_Shown(object sender, EventArgs e)
        {
            txt_调整积分.Focus();
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick(); // 确定
            }
        }
        // 确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this._oCustomer == null)
            {
                System.Windows.Forms.MessageBox.Show("请先选择顾客！");
                return;
            }
            decimal saleJifen = Frame.DataType.strToDecimal(this.txt_调整积分.Text);
            int vipid = this._oCustomer.顾客ID;
            string rs = Parameters.XiaoShou.积分.SaveJiFenDuiHuan(vipid.ToString(), "", saleJifen, this.txt_备注.Text, "0");
            // Any non-empty result is shown as a message, and DialogResult None keeps the dialog
            // open so the user can retry.
            if (rs != "")
            {
                System.Windows.Forms.MessageBox.Show(rs);
                DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }
    }
}
