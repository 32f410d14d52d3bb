using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 通用提示窗口：ShowMsg 在屏幕右下角显示提示，几秒后自行关闭；ShowWaitBox 显示"请稍候"之类的信息，
    /// 直到调用者的工作完成后消息循环再次空闲时关闭；cm_ShowDialog 以模式窗口显示信息，按确定关闭。
    /// </summary>
    public class FrmD_CommonDialog : Form
    {
        private readonly Label lb_Msg = new Label();
        private readonly Button btn_Ok = new Button();
        private readonly Timer timer_关闭 = new Timer();

        public FrmD_CommonDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            Text = "系统信息";
            ClientSize = new Size(320, 130);
            lb_Msg.SetBounds(10, 10, 300, 80);
            lb_Msg.TextAlign = ContentAlignment.MiddleCenter;
            btn_Ok.Text = "确定";
            btn_Ok.SetBounds(120, 95, 80, 28);
            btn_Ok.DialogResult = DialogResult.OK;
            // Hides instead of closing so ShowMsg can show the same instance again. In ShowDialog,
            // the OK DialogResult also ends the modal loop.
            btn_Ok.Click += (s, e) => Hide();
            AcceptButton = btn_Ok;
            Controls.Add(lb_Msg);
            Controls.Add(btn_Ok);
            timer_关闭.Interval = 3000;
            timer_关闭.Tick += (s, e) => { timer_关闭.Stop(); Hide(); };
        }

        /// <summary>右下角的提示，3 秒后关闭。</summary>
        public void ShowMsg(string msg)
        {
            lb_Msg.Text = msg;
            btn_Ok.Visible = true;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            StartPosition = FormStartPosition.Manual;
            // Bottom-right of the primary screen's working area, so the box sits above the
            // taskbar.
            Location = new Point(area.Right - Width, area.Bottom - Height);
            Show();
            // Stopping first restarts the 3-second countdown, so a second message gets its full
            // time.
            timer_关闭.Stop();
            timer_关闭.Start();
        }

        /// <summary>模式提示窗口。</summary>
        public void cm_ShowDialog(string msg)
        {
            lb_Msg.Text = msg;
            btn_Ok.Visible = true;
            StartPosition = FormStartPosition.CenterScreen;
            ShowDialog();
        }

        /// <summary>等待信息：立即画出，调用者的工作结束、消息循环空闲后关闭。</summary>
        public void ShowWaitBox(string msg)
        {
            lb_Msg.Text = msg;
            btn_Ok.Visible = false;
            StartPosition = FormStartPosition.CenterScreen;
            Show();
            // Paints at once, because the caller's work that follows keeps the message loop from
            // painting.
            Refresh();
            // Idle fires only after the caller's work returns and the queued messages are
            // processed.
            Application.Idle += close_WaitBox;
        }

        private void close_WaitBox(object sender, EventArgs e)
        {
            // Unsubscribes first so the handler runs once. Close disposes this modeless form, so
            // the instance cannot be shown again.
            Application.Idle -= close_WaitBox;
            Close();
        }
    }
}
