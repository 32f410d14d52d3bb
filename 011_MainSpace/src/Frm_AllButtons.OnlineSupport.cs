/*
 * Loads the list of online-support contacts and opens either a channel chat link or a contact
 * dialog when the support button is clicked; it also handles a quick product-lookup box. A click
 * on the support button starts bw_Main if the list is not loaded. The worker runs InitQQLink,
 * which fills lst_QQ from a local agent file or from the web service and sets isLoadOK. When the
 * worker completes, the button icon is chosen from isLoadOK. Both lst_QQ and isLoadOK are shared
 * by the click handler, the worker and the completion handler, and isLoadOK stops a second load.
 */
namespace MainSpace
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// A local agent file takes precedence over the web service: if the file exists, its result
        /// is final even when it holds no contacts. Unregistered copies ask the service for the
        /// guest key instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitQQLink()
        {
            string text = "";
            string str2;
            string filePath;
            string key;
            if (this.isLoadOK)
            {
                return;
            }
            filePath = global_Set.AppStartPath + Frame.global_Set.file_AgentService;
            if (System.IO.File.Exists(filePath))
            {
                this.InitQQLink_代理商服务(filePath);
                return;
            }
            key = "Online_QQ";
            if (!Frame.global_Set.isRegistered)
            {
                key = "Online_QQ_Guest";
            }
            str2 = Frame.WebService_API.MibeRix_GetQQs(key, ref text);
            // Any error text leaves isLoadOK false, so the next click starts the worker and tries
            // again.
            if (text != "")
            {
                btn_获取信息_Click("获取在线客服失败", true);
                return;
            }
            // Every comma-separated piece is added, so "a,,b" adds three entries, one of them
            // empty.
            string[] strArray = str2.Split(new char[] { ',' });
            foreach (string str3 in strArray)
            {
                this.lst_QQ.Add(str3);
            }
            this.isLoadOK = true;
        }

        /// <summary>
        /// Collects the inner text of every child of every top-level Online_QQ element. isLoadOK
        /// becomes true once such an element is found, even an empty one. Malformed XML makes Load
        /// throw; when this runs under bw_Main_DoWork, that handler's catch reports it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitQQLink_代理商服务(string filePath)
        {
            XmlDocument document = null;
            XmlElement documentElement = null;
            if (!System.IO.File.Exists(filePath))
            {
                return;
            }
            document = new XmlDocument();
            // A null resolver keeps the parser from fetching external resources that the file
            // references.
            document.XmlResolver = null;
            document.Load(filePath);
            documentElement = document.DocumentElement;
            foreach (XmlNode node2 in documentElement.ChildNodes)
            {
                if (node2.Name != "Online_QQ")
                {
                    continue;
                }
                foreach (XmlNode node3 in node2.ChildNodes)
                {
                    this.lst_QQ.Add(node3.InnerText);
                }
                this.isLoadOK = true;
            }
        }

        /// <summary>
        /// Two paths. A non-default, non-empty software source uses a per-channel chat link.
        /// Otherwise, or when that link comes back empty, the handler falls through to the contact
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_在线客服_LinkClicked(object sender, EventArgs e)
        {
            string text;
            string str2;
            DateTime time;
            if ((Frame.global_Set.sSoftSource != "service.example") && (Frame.global_Set.sSoftSource != ""))
            {
                // Only an empty or null cache triggers the fetch, so an empty result is fetched
                // again on every click.
                if (string.IsNullOrEmpty(this._某渠道的聊天链接))
                {
                    text = "";
                    str2 = "";
                    time = DateTime.MinValue;
                    // Only the link returned in str2 is kept; the text and time results are
                    // discarded.
                    Frame.WebService_API.getXuanChuan(ref text, ref str2, ref time, "http://" + Frame.global_Set.sSoftSource);
                    this._某渠道的聊天链接 = str2;
                }
                if (this._某渠道的聊天链接 != "")
                {
                    try
                    {
                        // Only an absolute http or https link is opened. A relative path, any
                        // other scheme, or a Process.Start failure lands in the catch, which shows
                        // the link in a message box.
                        if (!IsWebLink(this._某渠道的聊天链接))
                        {
                            throw new ArgumentException("chat link");
                        }
                        Process.Start(this._某渠道的聊天链接);
                    }
                    catch
                    {
                        btn_获取信息_Click("/EditOnline_QQ.aspx", this._某渠道的聊天链接);
                    }
                    return;
                }
            }
            if (!this.isLoadOK)
            {
                try
                {
                    // RunWorkerAsync throws while the worker is still busy, for example on a quick
                    // second click; that exception is logged and ignored.
                    this.bw_Main.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    WriteLog(ex.ToString());
                }
            }
            // The worker runs asynchronously, so on the first click the list is usually still
            // empty here. The message therefore asks the user to click again.
            if (this.lst_QQ.Count == 0)
            {
                MessageBox.Show("当前无反应，请您稍等1或2秒钟后再次点击左侧的“在线客服”图标，就没问题啦！", "提示：输入{0} ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Frm_QQ客服 fQQ客服 = new Frm_QQ客服();
            fQQ客服.list_qq = this.lst_QQ;
            fQQ客服.ShowDialog();
        }

        /// <summary>
        /// Accepts only absolute URIs whose scheme is http or https.
        /// </summary>
        private static bool IsWebLink(string link)
        {
            Uri uri;
            return Uri.TryCreate(link, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Runs on the worker thread and brackets the load with progress 0 and 100. Exceptions are
        /// caught here and reported through btn_获取信息_Click, so they do not reach RunWorkerCompleted
        /// as an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bw_Main_DoWork(object sender, DoWorkEventArgs e)
        {
                try
                {
                        this.bw_Main.ReportProgress(0, "加载状态");
                        this.InitQQLink();
                        bw_Main.ReportProgress(100, "完成加载");
                }
                catch
                {
                    btn_获取信息_Click("Online_QQ", true);
                }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bw_Main_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // For progress 100 with state "完成加载", the logged line is "正在获取完成加载状态100".
            object[] objArray1 = new Object[4];
            objArray1[0] = "正在获取";
            objArray1[1] = e.UserState;
            objArray1[2] = "状态";
            objArray1[3] = e.ProgressPercentage.ToString();
            WriteLog(string.Concat(objArray1));
        }

        /// <summary>
        /// Shows the normal support icon after a successful load, otherwise the offline icon. A
        /// failure while setting the image becomes the button's tooltip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bw_Main_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
                try
                {
                        if (this.isLoadOK)
                        {
                            this.btn_在线客服.Image = Frame.global_Set.ui客服图标;
                        }
                        else
                        {
                            this.btn_在线客服.Image = Frame.global_Set.ui掉线图标;
                        }
                        return;
                }
                catch
                {
                    btn_获取信息_Click("加载无响应，此“网上客服Q”功能暂时不可用。/r/n如果有网络上的问题完全可以直接通过下面的“远程协助”来解决。", true);
                    return;
                }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_在线客服_MouseEnter(object sender, EventArgs e)
        {
            // The cast assumes the handler is wired only to ButtonX controls; any other sender
            // throws.
            SetButtonAppearance((DevComponents.DotNetBar.ButtonX)sender, HoverAppearance());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_在线客服_MouseLeave(object sender, EventArgs e)
        {
            SetButtonAppearance((DevComponents.DotNetBar.ButtonX)sender, NormalAppearance());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panel_Intr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the test dialog only while the support button has focus, on a right-button
            // double click reported with fewer than 10 clicks.
            if (this.btn_在线客服.Focused && (e.Button == MouseButtons.Right) && (e.Clicks < 10))
            {
                ItemsSetting.Frm_TestAction action = new ItemsSetting.Frm_TestAction();
                action.FrmMain = this.FrmMain;
                action.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_注册_Click(object sender, EventArgs e)
        {
            Frm_远程协助 frm_远程协助 = new Frm_远程协助();
            frm_远程协助.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Help_Click(object sender, EventArgs e)
        {
            // The balloon appears only after the modal window closes. It is then disabled, so it
            // is shown through this path once.
            Frm_透明窗口背景 frm_透明窗口背景 = new Frm_透明窗口背景();
            frm_透明窗口背景.ShowDialog();
            balloon_Help.ShowBalloon(btn_Help);
            balloon_Help.Enabled = false;
        }

        private void txt_查询商品信息_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Trims the box, moves the caret to the end, and does nothing on blank input. Each call
        /// creates a new lookup form and stores it in _FrmQ查询商品信息 so ProcessCmdKey can close it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void show_商品速查()
        {
            this.txt_查询商品信息.Text = this.txt_查询商品信息.Text.Trim();
            this.txt_查询商品信息.SelectionStart = this.txt_查询商品信息.Text.Length;
            if (this.txt_查询商品信息.Text.Trim() == "")
            {
                return;
            }
            this._FrmQ查询商品信息 = new FrmQ_查询商品信息();
            this._FrmQ查询商品信息.txt_编码.Text = this.txt_查询商品信息.Text;
            if (!this._FrmQ查询商品信息.Visible)
            {
                this._FrmQ查询商品信息.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape clears the box when it has focus and otherwise moves focus to it. In both
            // cases the key still goes on to the base handler.
            if (keyData == Keys.Escape)
            {
                if (this.txt_查询商品信息.Focused)
                {
                    this.txt_查询商品信息.Text = "";
                    this.txt_查询商品信息.SelectionStart = 999;
                }
                else
                {
                    this.txt_查询商品信息.Focus();
                }
            }
            // A bare Space is always consumed here. Because this returns true even when no lookup
            // form exists, unmodified spaces never reach this form's controls.
            if (keyData == Keys.Space)
            {
                if ((this._FrmQ查询商品信息 != null))
                {
                    this._FrmQ查询商品信息.Close();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_查询商品信息_MouseEnter(object sender, EventArgs e)
        {
            // Same colour as HoverAppearance; the MouseLeave colour matches NormalAppearance.
            this.txt_查询商品信息.BackColor = Color.FromArgb(0x65, 0x93, 0xcf);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_查询商品信息_MouseLeave(object sender, EventArgs e)
        {
            this.txt_查询商品信息.BackColor = Color.FromArgb(0x47, 0x68, 0xa2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_查询商品信息_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the product lookup for the current text.
            if (e.KeyCode == Keys.Return)
            {
                this.show_商品速查();
            }
        }

        /// <summary>
        /// 在线客服的状态信息：记入日志，并作为客服按钮的提示文字（在后台加载时也不弹出对话框）。
        /// </summary>
        private void btn_获取信息_Click(string sMsg, bool isErr)
        {
            WriteLog(sMsg);
            this.btn_在线客服.Tooltip = sMsg;
        }

        /// <summary>
        /// 渠道聊天链接打不开时，把链接告诉用户。
        /// </summary>
        private void btn_获取信息_Click(string sPage, string sLink)
        {
            // sPage is used as the message box caption.
            MessageBox.Show("请在浏览器中打开：" + sLink, sPage);
        }

        private void WriteLog(string sMsg)
        {
            SaveLog.Write_App(sMsg);
        }

        /// <summary>
        /// Only the background colour changes; other button properties are left as they are.
        /// </summary>
        private static void SetButtonAppearance(DevComponents.DotNetBar.ButtonX btn, Color backColor)
        {
            btn.BackColor = backColor;
        }

        private static Color HoverAppearance()
        {
            return Color.FromArgb(0x65, 0x93, 0xcf);
        }

        private static Color NormalAppearance()
        {
            return Color.FromArgb(0x47, 0x68, 0xa2);
        }
    }
}
