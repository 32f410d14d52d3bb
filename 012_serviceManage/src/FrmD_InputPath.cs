/*
 * Shows a modal prompt for one masked password. Load switches the wording when _InputType is "DB".
 * OK copies the text into _retrun_Value, and the button's DialogResult then closes the form.
 * Cancel leaves _retrun_Value at its earlier value, "" for a new form.
 */
using System;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Asks for one password. _InputType says which one ("InputPassWordUsed": the login password,
    /// "DB": the password of a backup archive); after OK the text is in _retrun_Value.
    /// </summary>
    public class FrmD_InputPath : Form
    {
        public string _InputType = "";
        public string _retrun_Value = "";

        public FrmD_InputPath()
        {
            InitializeComponent();
        }

        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            // _InputType is read only here, so it must be set before the form is shown. Any other
            // value keeps the login-password wording.
            if (_InputType == "DB")
            {
                this.Text = "压缩包密码";
                lb_提示.Text = "请输入压缩包密码：";
            }
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            // Runs before the OK DialogResult closes the form. Enter reaches here too, through
            // AcceptButton.
            _retrun_Value = txt_Input.Text;
        }

        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.TextBox txt_Input;
        private System.Windows.Forms.Button btn_确定;
        private System.Windows.Forms.Button btn_取消;

        private void InitializeComponent()
        {
            this.lb_提示 = new System.Windows.Forms.Label();
            this.txt_Input = new System.Windows.Forms.TextBox();
            this.btn_确定 = new System.Windows.Forms.Button();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(20, 20);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Text = "请输入登录密码：";
            this.txt_Input.Location = new System.Drawing.Point(20, 45);
            this.txt_Input.Name = "txt_Input";
            this.txt_Input.PasswordChar = '*';
            this.txt_Input.Size = new System.Drawing.Size(240, 21);
            this.txt_Input.TabIndex = 0;
            this.btn_确定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_确定.Location = new System.Drawing.Point(104, 80);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(75, 23);
            this.btn_确定.TabIndex = 1;
            this.btn_确定.Text = "确定";
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            this.btn_取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_取消.Location = new System.Drawing.Point(185, 80);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(75, 23);
            this.btn_取消.TabIndex = 2;
            this.btn_取消.Text = "取消";
            this.AcceptButton = this.btn_确定;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(284, 121);
            this.Controls.Add(this.lb_提示);
            this.Controls.Add(this.txt_Input);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.btn_取消);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_InputPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "登录密码";
            this.Load += new System.EventHandler(this.FrmD_InputPath_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
