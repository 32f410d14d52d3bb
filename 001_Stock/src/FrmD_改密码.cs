/*
 * Checks the typed old password against global_Set.str_弹出钱箱密码, requires both new entries to match,
 * then stores the new value and persists it with SaveAll_LocalSetting.
 */
using System;
using System.Windows.Forms;
using Frame;
namespace Stock {
    public partial class FrmD_改密码 : FrmBaseDialog {
        public FrmD_改密码() {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e) {
            // A wrong old password closes the dialog instead of allowing a retry.
            if (txt_原密码.Text != Frame.global_Set.str_弹出钱箱密码) {
                MessageBox.Show("原密码错误，请重新输入");
                this.Close();
                return;
            }
            // A mismatch keeps the dialog open for re-entry; two empty boxes count as matching.
            if (txt_新密码1.Text != txt_新密码2.Text) {
                MessageBox.Show("两次输入密码不一致，请重新输入");
                return;
            }
            Frame.global_Set.str_弹出钱箱密码 = txt_新密码1.Text;
            // Runs after the assignment so the new password is what gets saved.
            Frame.global_Set.SaveAll_LocalSetting();
            MessageBox.Show("密码修改成功");
             this.Close();
        }
    }
}
