/*
 * A fixed-size About dialog whose public labels are filled in by the caller before it is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 关于窗口：注册信息、版本、版本类型与公司网址。MainForm 在载入时填写各标签，从“关于”菜单打开。
    /// </summary>
    public class Frm_About : System.Windows.Forms.Form
    {
        public Label lb_regist;
        public Label lb_ver;
        public Label lbVerType;
        public Label lb_网址文字;
        public Label lb_host;
        private Button btn_Ok;

        public Frm_About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OK button's DialogResult closes the dialog when it is shown modally, and
        /// AcceptButton makes Enter do the same.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_regist = new Label();
            this.lb_ver = new Label();
            this.lbVerType = new Label();
            this.lb_网址文字 = new Label();
            this.lb_host = new Label();
            this.btn_Ok = new Button();
            this.SuspendLayout();
            this.lb_regist.AutoSize = true;
            this.lb_regist.Location = new Point(24, 20);
            this.lb_regist.Name = "lb_regist";
            this.lb_ver.AutoSize = true;
            this.lb_ver.Location = new Point(24, 50);
            this.lb_ver.Name = "lb_ver";
            this.lbVerType.AutoSize = true;
            this.lbVerType.Location = new Point(24, 80);
            this.lbVerType.Name = "lbVerType";
            this.lb_网址文字.AutoSize = true;
            this.lb_网址文字.Location = new Point(24, 110);
            this.lb_网址文字.Name = "lb_网址文字";
            this.lb_网址文字.Text = "网址：";
            this.lb_host.AutoSize = true;
            this.lb_host.Location = new Point(80, 110);
            this.lb_host.Name = "lb_host";
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Ok.Location = new Point(250, 150);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(80, 28);
            this.btn_Ok.Text = "确定";
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new Size(350, 195);
            this.Controls.Add(this.lb_regist);
            this.Controls.Add(this.lb_ver);
            this.Controls.Add(this.lbVerType);
            this.Controls.Add(this.lb_网址文字);
            this.Controls.Add(this.lb_host);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_About";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
