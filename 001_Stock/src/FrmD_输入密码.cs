/*
 * Password prompt: the box gets focus on load, Enter in it clicks OK, and OK compares the typed
 * text with global_Set.str_弹出钱箱密码, setting _is_密码正确 on a match or showing an error otherwise.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class FrmD_输入密码 : FrmBaseDialog
    {
        /// <summary>
        /// Stays false unless an exact, case-sensitive match was entered.
        /// </summary>
        public bool _is_密码正确 = false;

        public FrmD_输入密码()
        {
			InitializeComponent();
        }

        private void FrmD_输入密码_Load(object sender, EventArgs e)
        {
            this.txt_密码.Focus();
        }

        private void txt_密码_KeyDown(object sender, KeyEventArgs e)
        {
            // Routes Enter to OK, since AcceptButton is null in the designer.
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_密码.Text == global_Set.str_弹出钱箱密码)
            {
                _is_密码正确 = true;
            }
            else
            {
                MessageBox.Show("输入的密码不正确！");
                return;
            }
        }

 

    }
}
