/*
 * Shows SMS text handed in by the caller and saves it under a user-chosen name. On OK it checks
 * that both name and text are non-blank, refuses a name whose stored value is already non-empty,
 * then writes the text under that name.
 */
using System;
using System.Windows.Forms;
using Frame;
namespace ItemsSetting
{
    public partial class FrmD_保存短信内容 : FrmBaseDialog
    {
        /// <summary>
        /// Set this before the form loads, because Load copies it into the text box.
        /// </summary>
        public string str_短信内容;
        public FrmD_保存短信内容()
        {
            InitializeComponent();
        }

        private void FrmD_保存短信内容_Load(object sender, EventArgs e)
        {
            btn_Ok.Click += new EventHandler(btn_Ok_Click);

            txt_短信内容.Text = str_短信内容;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_文件名.Text.Trim() == "")
            {
                MessageBox.Show("文件名不能为空！");
                txt_文件名.Focus();
                // Resetting DialogResult to None keeps the dialog open so the user can correct the
                // input.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (txt_短信内容.Text.Trim() == "")
            {
                MessageBox.Show("短信内容不能为空！");
                txt_短信内容.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }

            string st_path = "";
            st_path = Frame.CommonX.LoadReg("Setting", "Path", txt_文件名.Text, "");
            // A non-empty lookup means the name is taken, so existing entries are never
            // overwritten.
            if (st_path != "")
            {
                MessageBox.Show(txt_文件名.Text + "已存在！");
                this.DialogResult = DialogResult.None;
                return;
            }


            if (Frame.CommonX.SaveReg("Setting", "Path", txt_文件名.Text, txt_短信内容.Text))
            {
                MessageBox.Show("保存成功!");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败!");
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
