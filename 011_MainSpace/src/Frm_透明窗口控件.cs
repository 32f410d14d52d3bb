/*
 * Shows a borderless, partly see-through tutorial panel that downloads a tutorial archive in the
 * background, opens that archive or an online tutorial link, and stores whether the panel is shown
 * at login. One WebClient is created in the constructor and wired to the progress and completion
 * handlers in Load. The download button's text and busyIng together track whether a download is
 * running, and the completion handler restores both. The login checkbox reads its state through
 * Frame.CommonX.LoadReg on Load and writes it back on every change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public class Frm_透明窗口控件 : Form
    {
        /// <summary>
        /// The same client is reused for every download, and its IsBusy flag stops a second
        /// download from starting.
        /// </summary>
        private WebClient _webClient;
        private string _teacPath;
        /// <summary>
        /// Caches the online tutorial link. It stays empty until the first successful fetch in
        /// btn_打开教程2_Click.
        /// </summary>
        private string url_软件教程;

        private IContainer components;
        private ButtonX btn_Close;
        private ButtonX btn_下载1;
        private Label label1;
        private Label label2;
        private Label label3;
        private CheckBox chk_登录显示;
        private ButtonX btn_停止下载;
        private ButtonX btn_打开教程2;
        private ButtonX btn_打开教程1;

        public Frm_透明窗口控件()
        {
            InitializeComponent();

            url_软件教程 = "";
            this._webClient = new WebClient();

            // File names are appended to this string as is, so the archive path is this value
            // followed directly by "newhandtactic.rar".
            _teacPath = Frame.global_Set.AppStartPath + "Tool/软件新手教程.zip";
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Frm_透明窗口控件_Load(object sender, EventArgs e)
        {
            chk_登录显示.Select();

            // The handlers are attached here, before any download can start, so the first
            // download's progress and completion are reported.
            this._webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            this._webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);

            // A missing entry defaults to "True", so the window is hidden at login only when
            // "False" is stored.
            if (Frame.CommonX.LoadReg("Register", "frm_登录", "isShow", "True") == "False")
                chk_登录显示.Checked = false;
            else
                chk_登录显示.Checked = true;

            // The open button starts enabled only if an archive from an earlier download is
            // already on disk.
            this.setBtnStatus();
        }

        private void setBtnStatus()
        {
            // Called on Load and after a stop. It sets the button from whether the file exists,
            // not from whether a download finished.
            btn_打开教程1.Enabled = System.IO.File.Exists(this._teacPath + "newhandtactic.rar");
        }
        private void btn_下载1_Click(object sender, EventArgs e)
        {
            // The button text doubles as the download state: while a download runs it shows a
            // percentage, so any click other than on "下载" is ignored.
            if (this.btn_下载1.Text != "下载")
                return;

            // An empty URL from the web service means there is nothing to download, and the click
            // ends with no message.
            string url = Frame.WebService_API.Get_DownLoadURL("");
            if (url == "")
                return;
            url += "newhandtactic.rar";

            // A new download is not started while one is still running on the same client.
            if (this._webClient.IsBusy)
                return;

            this._webClient.DownloadFileAsync(new Uri(url), this._teacPath + "newhandtactic.rar");

            // The buttons switch to the busy state only after the asynchronous download has been
            // started.
            this.busyIng(true);
        }
        private void busyIng(bool isBusy)
        {
            this.btn_停止下载.Visible = isBusy;
            // Closing is blocked while a download runs and is allowed again when the completed
            // handler calls busyIng(false).
            this.btn_Close.Enabled = !isBusy;

            this.btn_打开教程1.Enabled = !isBusy;
        }
        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // For example, at 37 percent the text becomes "已下载37%". This is not "下载", so further
            // clicks on the download button are ignored.
            this.btn_下载1.Text = "已下载" + e.ProgressPercentage.ToString() + "%";
        }
        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A cancelled or failed download leaves the open button disabled even if an older archive still
            // exists on disk.
            if (e.Cancelled || e.Error != null)
            {
                this.btn_打开教程1.Enabled = false;
                // A cancellation shows no message. Only a real failure reports Error.Message.
                if (!e.Cancelled)
                    MessageBox.Show(e.Error.Message);
            }
            else
            {
                this.btn_打开教程1.Enabled = true;
                MessageBox.Show("下载完成");
            }

            // Restoring "下载" is what lets the download button start a new download.
            this.btn_下载1.Text = "下载";

            this.busyIng(false);
        }
        private void btn_停止下载_Click(object sender, EventArgs e)
        {
            // CancelAsync only asks the running download to stop. The button states are then set
            // by setBtnStatus below instead of waiting for the completion handler.
            this._webClient.CancelAsync();

            this._webClient.Dispose();

            this.setBtnStatus();
        }

        private void btn_打开教程1_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(this._teacPath + "newhandtactic.rar"))
            {
                MessageBox.Show("请先下载教程，之后再打开");
                return;
            }

            try
            {
                // This opens the archive with whatever program the shell associates with it; an
                // exception means no such program was found.
                System.Diagnostics.Process.Start(this._teacPath + "newhandtactic.rar");
            }
            catch
            {
                MessageBox.Show("请检查此电脑是否安装了压缩解压缩软件");
            }
        }

        private void btn_打开教程2_Click(object sender, EventArgs e)
        {
            // The online link is fetched only once per window; if it comes back empty, the next
            // click asks again.
            if (string.IsNullOrEmpty(url_软件教程))
            {
                string msg = "";
                string teaching = "";

                DateTime saveDate = DateTime.MinValue;
                // getXuanChuan fills three values by reference. Only teaching is kept; msg and
                // saveDate are discarded.
                Frame.WebService_API.getXuanChuan(ref msg, ref teaching, ref saveDate, "");

                url_软件教程 = teaching;
            }

            Uri tutorialUri;
            // Only absolute http or https links are opened; anything else returns without a
            // message.
            if (!Uri.TryCreate(url_软件教程, UriKind.Absolute, out tutorialUri)
                || (tutorialUri.Scheme != Uri.UriSchemeHttp && tutorialUri.Scheme != Uri.UriSchemeHttps))
                return;

            try
            {
                System.Diagnostics.Process.Start(tutorialUri.AbsoluteUri);
            }
            catch
            {
                // If the default browser cannot be started, Internet Explorer is tried with the
                // link in quotes.
                System.Diagnostics.Process.Start("IEXPLORE.EXE", "\"" + tutorialUri.AbsoluteUri + "\"");
            }
        }
        /// <summary>
        /// Extracts an archive by running rar.exe with the x command in the tutorial folder.
        /// Process.Start does not wait, so this returns while extraction may still be running.
        /// </summary>
        private void rar_x(string rarFileName)
        {
            ProcessStartInfo procinfo = new System.Diagnostics.ProcessStartInfo("rar.exe");
            procinfo.WorkingDirectory = this._teacPath;
            procinfo.WindowStyle = ProcessWindowStyle.Hidden;

            // rar.exe runs in the tutorial folder, and the file name is quoted so paths with
            // spaces stay one argument.
            procinfo.Arguments = " x " + "\"" + rarFileName + "\"";

            try
            {
                System.Diagnostics.Process.Start(procinfo);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        /// <summary>
        /// This also fires when Load sets Checked, which writes back the value it just read.
        /// </summary>
        private void chk_登录显示_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_登录显示.Checked == true)
                Frame.CommonX.SaveReg("Register", "frm_登录", "isShow", "True");
            else
                Frame.CommonX.SaveReg("Register", "frm_登录", "isShow", "False");
        }

        /// <summary>
        /// Only the designer container is disposed here. The base Dispose handles the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless window. TransparencyKey equals SystemColors.Control, so areas
        /// painted in that colour show through. StartPosition is Manual, so the caller places the
        /// window, and it does not appear in the taskbar. The stop button starts hidden until
        /// busyIng shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Close = new ButtonX();
            this.btn_下载1 = new ButtonX();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.chk_登录显示 = new CheckBox();
            this.btn_停止下载 = new ButtonX();
            this.btn_打开教程2 = new ButtonX();
            this.btn_打开教程1 = new ButtonX();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.AccessibleRole = AccessibleRole.PushButton;
            this.btn_Close.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_Close.Location = new Point(458, 28);
            this.btn_Close.Margin = new Padding(4);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new Size(74, 31);
            this.btn_Close.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_Close.TabIndex = 0;
            this.btn_Close.Text = "";
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // btn_下载1
            // 
            this.btn_下载1.AccessibleRole = AccessibleRole.PushButton;
            this.btn_下载1.BackColor = Color.FromArgb(198, 223, 249);
            this.btn_下载1.ColorTable = eButtonColor.Blue;
            this.btn_下载1.Location = new Point(40, 207);
            this.btn_下载1.Margin = new Padding(4);
            this.btn_下载1.Name = "btn_下载1";
            this.btn_下载1.Size = new Size(235, 27);
            this.btn_下载1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_下载1.TabIndex = 1;
            this.btn_下载1.Text = "下载";
            this.btn_下载1.Tooltip = "";
            this.btn_下载1.Click += new EventHandler(this.btn_下载1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(73, 106);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(440, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Blue;
            this.label2.Location = new Point(39, 134);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(120, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Blue;
            this.label3.Location = new Point(71, 165);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(456, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "";
            // 
            // chk_登录显示
            // 
            this.chk_登录显示.AutoSize = true;
            this.chk_登录显示.BackColor = Color.FromArgb(230, 241, 253);
            this.chk_登录显示.Checked = true;
            this.chk_登录显示.CheckState = CheckState.Checked;
            this.chk_登录显示.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.chk_登录显示.ForeColor = Color.FromArgb(64, 64, 64);
            this.chk_登录显示.Location = new Point(407, 295);
            this.chk_登录显示.Name = "chk_登录显示";
            this.chk_登录显示.Size = new Size(108, 16);
            this.chk_登录显示.TabIndex = 6;
            this.chk_登录显示.Text = "";
            this.chk_登录显示.UseVisualStyleBackColor = false;
            this.chk_登录显示.CheckedChanged += new EventHandler(this.chk_登录显示_CheckedChanged);
            // 
            // btn_停止下载
            // 
            this.btn_停止下载.AccessibleRole = AccessibleRole.PushButton;
            this.btn_停止下载.BackColor = Color.Transparent;
            this.btn_停止下载.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_停止下载.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_停止下载.Location = new Point(237, 285);
            this.btn_停止下载.Margin = new Padding(4);
            this.btn_停止下载.Name = "btn_停止下载";
            this.btn_停止下载.Size = new Size(88, 22);
            this.btn_停止下载.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_停止下载.TabIndex = 7;
            this.btn_停止下载.Text = "";
            this.btn_停止下载.Visible = false;
            this.btn_停止下载.Click += new EventHandler(this.btn_停止下载_Click);
            // 
            // btn_打开教程2
            // 
            this.btn_打开教程2.AccessibleRole = AccessibleRole.PushButton;
            this.btn_打开教程2.Location = new Point(283, 246);
            this.btn_打开教程2.Margin = new Padding(4);
            this.btn_打开教程2.Name = "btn_打开教程2";
            this.btn_打开教程2.Size = new Size(235, 31);
            this.btn_打开教程2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_打开教程2.TabIndex = 9;
            this.btn_打开教程2.Text = "";
            this.btn_打开教程2.Tooltip = "";
            this.btn_打开教程2.Click += new EventHandler(this.btn_打开教程2_Click);
            // 
            // btn_打开教程1
            // 
            this.btn_打开教程1.AccessibleRole = AccessibleRole.PushButton;
            this.btn_打开教程1.Location = new Point(40, 246);
            this.btn_打开教程1.Margin = new Padding(4);
            this.btn_打开教程1.Name = "btn_打开教程1";
            this.btn_打开教程1.Size = new Size(235, 31);
            this.btn_打开教程1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_打开教程1.TabIndex = 8;
            this.btn_打开教程1.Text = "";
            this.btn_打开教程1.Tooltip = "";
            this.btn_打开教程1.Click += new EventHandler(this.btn_打开教程1_Click);
            // 
            // Frm_透明窗口控件
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(561, 319);
            this.Controls.Add(this.btn_打开教程2);
            this.Controls.Add(this.btn_打开教程1);
            this.Controls.Add(this.btn_停止下载);
            this.Controls.Add(this.chk_登录显示);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_下载1);
            this.Controls.Add(this.btn_Close);
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.Name = "Frm_透明窗口控件";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Frm_透明窗口控件";
            this.TransparencyKey = SystemColors.Control;
            this.Load += new EventHandler(this.Frm_透明窗口控件_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
