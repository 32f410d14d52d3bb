/*
 * Load copies the account, password and IP mode from global_Set into the controls; OK trims the
 * texts, writes all three back and saves, and on a failed save sets DialogResult back to None so
 * the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Edits the 新海 account of the dynamic IP service and how this server's IP is found
    /// (global_Set.sIP获取方式 1 to 4); OK saves them to the settings file.
    /// </summary>
    public class FrmEdit_新海账号服务 : Form
    {
        public FrmEdit_新海账号服务()
        {
            InitializeComponent();
        }

        private void FrmEdit_新海账号服务_Load(object sender, EventArgs e)
        {
            txt_新海账号.Text = global_Set.str_新海账号;
            txt_新海密码.Text = global_Set.str_新海密码;
            // The list holds modes 1 to 4 at indexes 0 to 3; a stored mode outside that range,
            // such as 0 or 7, shows as mode 1.
            cb_IP获取方式.SelectedIndex = (global_Set.sIP获取方式 >= 1 && global_Set.sIP获取方式 <= 4) ? global_Set.sIP获取方式 - 1 : 0;
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            global_Set.str_新海账号 = txt_新海账号.Text.Trim();
            global_Set.str_新海密码 = txt_新海密码.Text.Trim();
            // Index back to mode, e.g. index 2 gives 3; the DropDownList style and the selection
            // made in Load keep SelectedIndex from being -1 here.
            global_Set.sIP获取方式 = cb_IP获取方式.SelectedIndex + 1;
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("操作失败!");
                this.DialogResult = DialogResult.None;
            }
        }

        private System.Windows.Forms.Label lb_新海账号;
        private System.Windows.Forms.Label lb_新海密码;
        private System.Windows.Forms.Label lb_IP获取方式;
        private System.Windows.Forms.TextBox txt_新海账号;
        private System.Windows.Forms.TextBox txt_新海密码;
        private System.Windows.Forms.ComboBox cb_IP获取方式;
        private System.Windows.Forms.Button btn_确定;
        private System.Windows.Forms.Button btn_取消;

        private void InitializeComponent()
        {
            this.lb_新海账号 = new System.Windows.Forms.Label();
            this.lb_新海密码 = new System.Windows.Forms.Label();
            this.lb_IP获取方式 = new System.Windows.Forms.Label();
            this.txt_新海账号 = new System.Windows.Forms.TextBox();
            this.txt_新海密码 = new System.Windows.Forms.TextBox();
            this.cb_IP获取方式 = new System.Windows.Forms.ComboBox();
            this.btn_确定 = new System.Windows.Forms.Button();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lb_新海账号.Location = new System.Drawing.Point(12, 20);
            this.lb_新海账号.Size = new System.Drawing.Size(80, 21);
            this.lb_新海账号.Text = "新海账号：";
            this.lb_新海密码.Location = new System.Drawing.Point(12, 50);
            this.lb_新海密码.Size = new System.Drawing.Size(80, 21);
            this.lb_新海密码.Text = "密码：";
            this.lb_IP获取方式.Location = new System.Drawing.Point(12, 80);
            this.lb_IP获取方式.Size = new System.Drawing.Size(80, 21);
            this.lb_IP获取方式.Text = "IP获取方式：";
            this.txt_新海账号.Location = new System.Drawing.Point(95, 17);
            this.txt_新海账号.Name = "txt_新海账号";
            this.txt_新海账号.Size = new System.Drawing.Size(200, 21);
            this.txt_新海账号.TabIndex = 0;
            this.txt_新海密码.Location = new System.Drawing.Point(95, 47);
            this.txt_新海密码.Name = "txt_新海密码";
            this.txt_新海密码.PasswordChar = '*';
            this.txt_新海密码.Size = new System.Drawing.Size(200, 21);
            this.txt_新海密码.TabIndex = 1;
            this.cb_IP获取方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_IP获取方式.Items.AddRange(new object[] { "1 任一本机IP", "2 拨号IP", "3 网卡IP", "4 外部IP" });
            this.cb_IP获取方式.Location = new System.Drawing.Point(95, 77);
            this.cb_IP获取方式.Name = "cb_IP获取方式";
            this.cb_IP获取方式.Size = new System.Drawing.Size(200, 20);
            this.cb_IP获取方式.TabIndex = 2;
            this.btn_确定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_确定.Location = new System.Drawing.Point(139, 115);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(75, 23);
            this.btn_确定.TabIndex = 3;
            this.btn_确定.Text = "确定";
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            this.btn_取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_取消.Location = new System.Drawing.Point(220, 115);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(75, 23);
            this.btn_取消.TabIndex = 4;
            this.btn_取消.Text = "取消";
            this.AcceptButton = this.btn_确定;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(314, 153);
            this.Controls.Add(this.lb_新海账号);
            this.Controls.Add(this.lb_新海密码);
            this.Controls.Add(this.lb_IP获取方式);
            this.Controls.Add(this.txt_新海账号);
            this.Controls.Add(this.txt_新海密码);
            this.Controls.Add(this.cb_IP获取方式);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.btn_取消);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEdit_新海账号服务";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新海账号设置";
            this.Load += new System.EventHandler(this.FrmEdit_新海账号服务_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
