/*
 * Collects a new password twice in masked boxes and, when both entries are equal, copies it into
 * _strName1 and closes with DialogResult.OK; a mismatch shows a message and keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// FrmD_修改密码 的摘要说明。
    /// </summary>
    public partial class FrmD_修改登录密码 : System.Windows.Forms.Form
    {
        public string _strName1 = "";

        public FrmD_修改登录密码()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void FrmD_修改密码_Load(object sender, System.EventArgs e)
        {
            lb_提示信息.Text = "";
        }

        private void btn_确定_Click(object sender, System.EventArgs e)
        {
            // Exact string comparison, so two empty boxes also pass and _strName1 becomes empty.
            if (txt_Name1.Text != txt_Name2.Text)
            {
                MessageBox.Show("两次输入密码必须相同！");
                txt_Name1.Focus();
                return;
            }

            _strName1 = txt_Name1.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_取消_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void txt_Name2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the confirm box runs the same check as clicking OK.
                btn_确定.PerformClick();
            }
        }


    }
}
