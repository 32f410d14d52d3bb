/*
 * Builds a fixed welcome dialog whose only button closes it with DialogResult.OK, also triggered
 * by Enter through AcceptButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 首次运行的欢迎窗口：Program.FirstRun_欢迎界面 在首次运行且还没有库存记录时打开它，关闭后进入登录。
    /// </summary>
    public class Frm_首次运行设置 : System.Windows.Forms.Form
    {
        private Label lb_欢迎;
        private Button btn_Ok;

        public Frm_首次运行设置()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lb_欢迎 = new Label();
            this.btn_Ok = new Button();
            this.SuspendLayout();
            this.lb_欢迎.Location = new Point(20, 20);
            this.lb_欢迎.Name = "lb_欢迎";
            this.lb_欢迎.Size = new Size(360, 60);
            this.lb_欢迎.Text = "欢迎使用！这是首次运行，登录后请先在系统设置中完成期初设置，再录入商品与库存。";
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Ok.Location = new Point(280, 96);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(100, 28);
            this.btn_Ok.Text = "进入系统";
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new Size(400, 140);
            this.Controls.Add(this.lb_欢迎);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_首次运行设置";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "首次运行";
            this.ResumeLayout(false);
        }
    }
}
