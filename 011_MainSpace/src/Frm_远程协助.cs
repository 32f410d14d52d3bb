/*
 * Shows a small fixed dialog that starts Windows Remote Assistance (msra.exe) on request. The
 * constructor builds its controls directly in code rather than in a separate InitializeComponent.
 * The start button launches the process and then closes the dialog. The close button and Esc
 * dismiss it with Cancel.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 远程协助：主界面的“远程协助”按钮打开它，由它启动 Windows 远程协助（msra.exe），请客服人员远程处理问题。
    /// </summary>
    public class Frm_远程协助 : System.Windows.Forms.Form
    {
        private Label lb_说明;
        private Button btn_启动;
        private Button btn_Cancel;

        public Frm_远程协助()
        {
            this.lb_说明 = new Label();
            this.btn_启动 = new Button();
            this.btn_Cancel = new Button();
            this.lb_说明.Location = new Point(20, 20);
            this.lb_说明.Size = new Size(340, 40);
            this.lb_说明.Text = "启动 Windows 远程协助，邀请客服人员连接到本机处理问题。";
            this.btn_启动.Location = new Point(150, 72);
            this.btn_启动.Size = new Size(100, 28);
            this.btn_启动.Text = "启动远程协助";
            this.btn_启动.Click += new EventHandler(this.btn_启动_Click);
            // DialogResult.Cancel on the button, together with CancelButton, lets a click or Esc
            // close a modal dialog without any handler.
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(260, 72);
            this.btn_Cancel.Size = new Size(100, 28);
            this.btn_Cancel.Text = "关闭";
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(380, 116);
            this.Controls.Add(this.lb_说明);
            this.Controls.Add(this.btn_启动);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_远程协助";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "远程协助";
        }

        private void btn_启动_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start throws if msra.exe cannot be found or launched. The catch then
                // shows the error text and skips Close, so the dialog stays open for another try.
                Process.Start("msra.exe");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法启动远程协助：" + ex.Message);
            }
        }
    }
}
