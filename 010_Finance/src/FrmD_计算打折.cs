/*
 * A modal dialog collects a discount as up to three whole digits; on OK it turns them into a
 * decimal fraction in dec_折扣, which the caller reads once the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_计算打折 : FrmBaseDialog
    {
        public decimal _deci_最大金额 = 0;
        public decimal dec_折扣;
        public FrmD_计算打折()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 处理：加载状态；
        /// 异常提示：无；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_计算打折_Load(object sender, EventArgs e)
        {
            txt_信息.Focus();
        }

        /// <summary>
        /// 处理：按确定；
        /// 异常提示：
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_信息.Text == "")
            {
                MessageBox.Show("折扣不能为空!");
                return;
            }

            // The digits become the fractional part: typing 85 gives "0.85", so 0.85.
            dec_折扣 = DataType.strToDecimal("0." + txt_信息.Text);

            // The OK button's own DialogResult is None, so the dialog closes only here, after the
            // empty check passes.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

    }
}
