/*
 * Collects a mobile payment authorization code. When shown, focus goes to the text box; Enter in
 * the box runs the OK handler, which accepts only a trimmed entry of exactly 18 characters, stores
 * it in the public field and closes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RightManage;
using Frame;

namespace Finance
{
    /// <summary>
    /// FrmD_付款码
    /// </summary>
    public partial class FrmD_移动支付授权码 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Callers read this after the dialog closes; it stays "" unless the code passes the
        /// checks.
        /// </summary>
        public string _str_支付授权码 = "";

        /// <summary>
        /// 构造函数.
        /// </summary>
        public FrmD_移动支付授权码()
        {
            InitializeComponent();
        }

        private void FrmD_付款码_Load(object sender, EventArgs e)
        {

        }

        private void FrmD_付款码_Shown(object sender, EventArgs e)
        {
            txt_微信条码.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str余额支付编码 = txt_微信条码.Text.Trim();

            if (str余额支付编码 != "")
            {
                if (str余额支付编码.Length != 18)
                {
                    // Resetting DialogResult to None keeps the modal dialog open so the entry can
                    // be corrected.
                    this.DialogResult = DialogResult.None;

                    MessageBox.Show("付款码应为18位！");
                    return;
                }

                _str_支付授权码 = txt_微信条码.Text;
                
            }
            else
            {
                this.DialogResult = DialogResult.None;

                MessageBox.Show("请录入付款码！");
                return ;
            }

            this.Close();

        }

        private void txt_微信条码_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the same validation path as clicking OK.
            if (e.KeyCode == Keys.Return)
                btn_Ok.PerformClick();
        }
    }
}
