/*
 * Edits the four database connection values kept in global_Set. Load copies them into the boxes.
 * OK writes them back and then calls SaveAll_LocalSetting, so the global_Set values change in
 * memory before the save is attempted, and they stay changed if it fails.
 */
using System;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Edits the SQL Server connection the backups use (server, instance or port, login,
    /// password); OK saves them to the settings file.
    /// </summary>
    public class FrmD_数据库连接设置 : Form
    {
        public FrmD_数据库连接设置()
        {
            InitializeComponent();
        }

        private void FrmD_数据库连接设置_Load(object sender, EventArgs e)
        {
            txt_服务器名称.Text = global_Set.sServerName;
            txt_实例名或端口号.Text = global_Set.str_实例名或端口号;
            txt_登录名.Text = global_Set.sLoginName;
            txt_密码.Text = global_Set.sPassword;
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            // The server, instance/port and login name are trimmed. The password below is kept as
            // typed, so its spaces count.
            global_Set.sServerName = txt_服务器名称.Text.Trim();
            global_Set.str_实例名或端口号 = txt_实例名或端口号.Text.Trim();
            global_Set.sLoginName = txt_登录名.Text.Trim();
            global_Set.sPassword = txt_密码.Text;
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("操作失败!");
                // Replaces the button's OK result so the dialog stays open after the error
                // message.
                this.DialogResult = DialogResult.None;
            }
        }

        private System.Windows.Forms.Label lb_服务器名称;
        private System.Windows.Forms.Label lb_实例名或端口号;
        private System.Windows.Forms.Label lb_登录名;
        private System.Windows.Forms.Label lb_密码;
        private System.Windows.Forms.TextBox txt_服务器名称;
        private System.Windows.Forms.TextBox txt_实例名或端口号;
        private System.Windows.Forms.TextBox txt_登录名;
        private System.Windows.Forms.TextBox txt_密码;
        private System.Windows.Forms.Button btn_确定;
        private System.Windows.Forms.Button btn_取消;

        /// <summary>
        /// Puts each label at the left and its box on the same row, 30 pixels apart. Tab order runs
        /// down the four boxes, then OK, then Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_服务器名称 = new System.Windows.Forms.Label();
            this.lb_实例名或端口号 = new System.Windows.Forms.Label();
            this.lb_登录名 = new System.Windows.Forms.Label();
            this.lb_密码 = new System.Windows.Forms.Label();
            this.txt_服务器名称 = new System.Windows.Forms.TextBox();
            this.txt_实例名或端口号 = new System.Windows.Forms.TextBox();
            this.txt_登录名 = new System.Windows.Forms.TextBox();
            this.txt_密码 = new System.Windows.Forms.TextBox();
            this.btn_确定 = new System.Windows.Forms.Button();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lb_服务器名称.Location = new System.Drawing.Point(12, 20);
            this.lb_服务器名称.Size = new System.Drawing.Size(100, 21);
            this.lb_服务器名称.Text = "服务器名称：";
            this.lb_实例名或端口号.Location = new System.Drawing.Point(12, 50);
            this.lb_实例名或端口号.Size = new System.Drawing.Size(100, 21);
            this.lb_实例名或端口号.Text = "实例名或端口号：";
            this.lb_登录名.Location = new System.Drawing.Point(12, 80);
            this.lb_登录名.Size = new System.Drawing.Size(100, 21);
            this.lb_登录名.Text = "登录名：";
            this.lb_密码.Location = new System.Drawing.Point(12, 110);
            this.lb_密码.Size = new System.Drawing.Size(100, 21);
            this.lb_密码.Text = "密码：";
            this.txt_服务器名称.Location = new System.Drawing.Point(115, 17);
            this.txt_服务器名称.Name = "txt_服务器名称";
            this.txt_服务器名称.Size = new System.Drawing.Size(180, 21);
            this.txt_服务器名称.TabIndex = 0;
            this.txt_实例名或端口号.Location = new System.Drawing.Point(115, 47);
            this.txt_实例名或端口号.Name = "txt_实例名或端口号";
            this.txt_实例名或端口号.Size = new System.Drawing.Size(180, 21);
            this.txt_实例名或端口号.TabIndex = 1;
            this.txt_登录名.Location = new System.Drawing.Point(115, 77);
            this.txt_登录名.Name = "txt_登录名";
            this.txt_登录名.Size = new System.Drawing.Size(180, 21);
            this.txt_登录名.TabIndex = 2;
            this.txt_密码.Location = new System.Drawing.Point(115, 107);
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(180, 21);
            this.txt_密码.TabIndex = 3;
            this.btn_确定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_确定.Location = new System.Drawing.Point(139, 145);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(75, 23);
            this.btn_确定.TabIndex = 4;
            this.btn_确定.Text = "确定";
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            this.btn_取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_取消.Location = new System.Drawing.Point(220, 145);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(75, 23);
            this.btn_取消.TabIndex = 5;
            this.btn_取消.Text = "取消";
            this.AcceptButton = this.btn_确定;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(314, 183);
            this.Controls.Add(this.lb_服务器名称);
            this.Controls.Add(this.lb_实例名或端口号);
            this.Controls.Add(this.lb_登录名);
            this.Controls.Add(this.lb_密码);
            this.Controls.Add(this.txt_服务器名称);
            this.Controls.Add(this.txt_实例名或端口号);
            this.Controls.Add(this.txt_登录名);
            this.Controls.Add(this.txt_密码);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.btn_取消);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_数据库连接设置";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据库连接设置";
            this.Load += new System.EventHandler(this.FrmD_数据库连接设置_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
