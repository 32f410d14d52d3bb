/*
 * The Load handler fills the text box from global_Set; the OK handler checks the entry, assigns it
 * and saves, and sets DialogResult back to None on any failure so the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Sets the ID of this rented server (global_Set.int_ServerRentID); OK saves it to the
    /// settings file.
    /// </summary>
    public class FrmD_服务器 : Form
    {
        public FrmD_服务器()
        {
            InitializeComponent();
        }

        private void FrmD_服务器_Load(object sender, EventArgs e)
        {
            txt_ServerRentID.Text = global_Set.int_ServerRentID.ToString();
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            int id;
            if (!int.TryParse(txt_ServerRentID.Text.Trim(), out id) || id < 1)
            {
                MessageBox.Show("服务器ID必须是大于0的整数");
                // The OK button's own DialogResult would close the form, so clearing it keeps the
                // dialog open for another try; for example " 0" trims to "0", parses, fails the id
                // < 1 test and lands here.
                this.DialogResult = DialogResult.None;
                return;
            }
            // The value is assigned before saving, so it stays in global_Set even when the save
            // below fails.
            global_Set.int_ServerRentID = id;
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("操作失败!");
                this.DialogResult = DialogResult.None;
            }
        }

        private System.Windows.Forms.Label lb_ServerRentID;
        private System.Windows.Forms.TextBox txt_ServerRentID;
        private System.Windows.Forms.Button btn_确定;
        private System.Windows.Forms.Button btn_取消;

        private void InitializeComponent()
        {
            this.lb_ServerRentID = new System.Windows.Forms.Label();
            this.txt_ServerRentID = new System.Windows.Forms.TextBox();
            this.btn_确定 = new System.Windows.Forms.Button();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lb_ServerRentID.Location = new System.Drawing.Point(12, 20);
            this.lb_ServerRentID.Size = new System.Drawing.Size(80, 21);
            this.lb_ServerRentID.Text = "服务器ID：";
            this.txt_ServerRentID.Location = new System.Drawing.Point(95, 17);
            this.txt_ServerRentID.Name = "txt_ServerRentID";
            this.txt_ServerRentID.Size = new System.Drawing.Size(160, 21);
            this.txt_ServerRentID.TabIndex = 0;
            this.btn_确定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_确定.Location = new System.Drawing.Point(99, 55);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(75, 23);
            this.btn_确定.TabIndex = 1;
            this.btn_确定.Text = "确定";
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            this.btn_取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_取消.Location = new System.Drawing.Point(180, 55);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(75, 23);
            this.btn_取消.TabIndex = 2;
            this.btn_取消.Text = "取消";
            this.AcceptButton = this.btn_确定;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(274, 93);
            this.Controls.Add(this.lb_ServerRentID);
            this.Controls.Add(this.txt_ServerRentID);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.btn_取消);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_服务器";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "租用服务器";
            this.Load += new System.EventHandler(this.FrmD_服务器_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
