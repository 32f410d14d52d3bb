/*
 * Collects a name and a mobile number. The OK handler rejects an empty or malformed number with a
 * message box, and otherwise stores the trimmed inputs in the public fields and closes with
 * DialogResult.OK. Callers should read str_姓名 and str_手机号 only after an OK result.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RightManage;
using Parameters;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class FrmD_添加手机号 : FrmBaseDialog
    {
        public string str_姓名;
        public string str_手机号;

        public FrmD_添加手机号()
        {
            str_姓名 = "";
            str_手机号 = "";
            InitializeComponent();
        }

        /// <summary>
        /// The designer sets btn_Ok's DialogResult to None, so the dialog stays open after a failed
        /// check.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {

            if (((txt_手机号.Text.Trim().ToString() == "")))
            {
                MessageBox.Show("请输入手机号");
                return;
            }
            else
            {
                if (!checkPhone(txt_手机号.Text.Trim().ToString()))
                {
                    MessageBox.Show("请输入正确的手机号");
                    return;
                }
              
            }
            str_姓名 = txt_姓名.Text.Trim().ToString();
            str_手机号 = txt_手机号.Text.Trim().ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 检查手机号
        /// </summary>
        /// <param name="number">手机号</param>
        /// <returns></returns>
        private bool checkPhone(String number)
        {
            // Matches exactly 11 digits: an allowed 3-digit prefix plus 8 digits. "15012345678"
            // passes, but "15212345678" fails because 152 is not in 15[0136789].
            string pattern = @"^(13[0-9]|14[0-9]|15[0136789]|17[0-9]|18[0-9])\d{8}$";
            if (Regex.IsMatch(number, pattern))
            {
                return true;
            }
            return false;
        }
    }
}
