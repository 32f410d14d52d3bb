/*
 * Manages the form's tray icon, window showing, log boxes and scheduled or manual file cleanup.
 * Tray clicks and the open menu item all restore the window through Show_窗口, and the exit menu
 * item sets _IsExit before asking the application to quit. A timer checks each tick whether the
 * cleanup checkbox is on and the clock matches the chosen hour and minute, then calls DeleteFiles.
 * The manual button calls DeleteFiles twice: a counting preview, then the real deletion after the
 * user confirms. DeleteFiles keeps or removes each file by its age in days, its size and a
 * three-day keep rotation, then removes empty folders.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        #region　窗口和控件事件


        /// <summary>
        /// Handles the Windows end-of-session query directly instead of through the normal form
        /// handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_QUERYENDSESSION = 0x0011;

            if (m.Msg == WM_QUERYENDSESSION)
            {
                // A nonzero result tells Windows the session may end, and returning here keeps the
                // message away from the base handler.
                m.Result = new IntPtr(1);
                return;
            }

            base.WndProc(ref m);
        }
        private void btn_清空消息列表_云备份_Click(object sender, EventArgs e)
        {
            this.txt_日志_云备份.Clear();
        }

        private void btn_清空消息列表_动态IP_Click(object sender, EventArgs e)
        {
            this.txt_日志_动态IP.Clear();
        }

        private void NotifyIcon_托盘_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button opens the window, so right clicks are left to the tray menu.
            if (e.Button != MouseButtons.Left) { return; }

            this.Show_窗口(true);
        }

        private void NotifyIcon_托盘_DoubleClick(object sender, EventArgs e)
        {
            this.Show_窗口(true);
        }

        private void mItem_打开窗口_Click(object sender, EventArgs e)
        {
            this.Show_窗口(true);
        }

        private void mItem_退出_Click(object sender, EventArgs e)
        {
            // _IsExit is set before Application.Exit so it is already true while the exit
            // proceeds.
            this._IsExit = true;
            Application.Exit();
        }


        #endregion

        #region　自定义方法/事件


        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="isShow"></param>
        private void Show_窗口(bool isShow)
        {
            // The window is restored from a minimized state in both cases, and isShow only decides
            // whether it appears in the taskbar and comes to the front.
            this.WindowState = FormWindowState.Normal;

            if (isShow)
            {
                this.ShowInTaskbar = true;
                this.BringToFront();
            }
            else
            {
                this.ShowInTaskbar = false;
            }
        }

        /// <summary>
        /// 检查多种必填参数
        /// </summary>
        private string Check_检查多种必填参数()
        {
            // An empty string means every check passed, and any other text is the first problem
            // found.
            string str返回 = "";

            //--- 动态IP参数检查 ---
            try
            {
                str返回 = this.Check_检查必填参数_动态IP();

                if (str返回 != "") { return str返回; }
            }
            catch (Exception ex)
            { str返回 = "云备份参数出错：" + ex.Message; }

            return str返回;
        }

        /// <summary>
        /// 检查必填参数_动态IP
        /// </summary>
        private string Check_检查必填参数_动态IP()
        {
            string str返回 = "";

            // When the service is switched off its parameters are not needed, so the check passes
            // with an empty string.
            if (global_Set.Is_启用服务_动态IP == false)
            { return str返回; }

            str返回 = this.Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);

            if (str返回 != "") { return str返回; }

            return str返回;
        }

        /// <summary>
        /// 动态IP日志显示框
        /// </summary>
        private void txt_日志_动态IP_TextChanged(object sender, EventArgs e)
        {
            // Putting a zero-length selection at the end of the text and scrolling to the caret
            // keeps the newest log line in view after each change.
            this.txt_日志_动态IP.Select(   //自动滚到底部
                this.txt_日志_动态IP.Text.Length, 0);
            this.txt_日志_动态IP.ScrollToCaret();
        }

        /// <summary>
        /// 云备份日志显示框
        /// </summary>
        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            this.txt_日志_云备份.Select(   //自动滚到底部
                this.txt_日志_云备份.Text.Length, 0);
            this.txt_日志_云备份.ScrollToCaret();
        }

        #region 定时删除子项

        /// <summary>
        /// 删除文件 定时器
        /// </summary>
        private void timer_定时删除文件_Tick(object sender, EventArgs e)
        {
            // Scheduled cleanup runs only in the rented-server mode and only while its checkbox is
            // ticked.
            if (global_Set.is_租用服务器模式 == false) { return; }

            if (!this.chk_定时删除.Checked) { return; }

            //获取现在时间
            DateTime dtp_现在 = DateTime.Now;

            // Only the hour and minute of the chosen time are compared, so the run repeats daily
            // at that time.
            if (dtp_现在.Hour != this.dtp_删除时间.Value.Hour) { return; }

            //当时间与设定时间相等时
            if (DateTime.Now.Minute == this.dtp_删除时间.Value.Minute)
            {
                this.txt_定时删除记录.Clear();
                // The timer is paused while the deletion runs and started again afterwards.
                this.timer_定时删除文件.Stop();

                int saveDays = (int)this.num_SaveDays.Value;    //保存天数
                int delDays = (int)this.num_delDays.Value;      //删除间隔
                int saveSize = (int)this.num_SaveSize.Value;    //保存空间

                this.DeleteFiles(this.txt_删除路径.Text, saveDays, delDays, saveSize,
                    this.txt_定时删除记录, false);

                this.timer_定时删除文件.Start();
            }
        }

        /// <summary>
        /// 自动删除定时启用
        /// </summary>
        private void chk_定时删除_CheckedChanged(object sender, EventArgs e)
        {
            // While automatic deletion is on, the path and the manual button are locked so the
            // scheduled run uses a fixed path.
            this.btn_手工删除.Enabled = !this.chk_定时删除.Checked;
            this.txt_删除路径.Enabled = !this.chk_定时删除.Checked;

            if (this.chk_定时删除.Checked)
            {
                this.timer_定时删除文件.Enabled = true;
                this.timer_定时删除文件.Start();
            }
            else
            {
                this.timer_定时删除文件.Stop();
                this.timer_定时删除文件.Enabled = false;
            }
        }

        /// <summary>
        /// 手工删除
        /// </summary>
        private void btn_手工删除_Click(object sender, EventArgs e)
        {
            try
            {
                string path = this.txt_删除路径.Text;   //指定路径

                int saveDays = (int)this.num_SaveDays.Value;    //保存天数
                int delDays = (int)this.num_delDays.Value;      //删除间隔
                int saveSize = (int)this.num_SaveSize.Value;    //保存空间

                // The first call only counts the files, without deleting or writing to the log, so
                // the user sees the number before confirming.
                int count = this.DeleteFiles(path, saveDays, delDays, saveSize,
                    this.txt_定时删除记录, true);   //预览删除

                if (MessageBox.Show("预览：将会删除" + count.ToString() + "个文件！",
                    "", MessageBoxButtons.OKCancel) != DialogResult.OK) { return; }

                this.DeleteFiles(path, saveDays, delDays, saveSize,
                    this.txt_定时删除记录, false);  //删除文件
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误>>" + ex.Message);
            }
        }

        /// <summary>
        /// 删除文件 主体 返回需要删除的个数
        /// </summary>
        /// <param name="path">指定路径 多个用“,”隔开</param>
        /// <param name="saveDays">指定天数 删除多少天之前文件</param>
        /// <param name="delDays">指定时间 删除文件的间隔天数</param>
        /// <param name="saveSize">指定大小 保存空间不能小于多少Mb</param>
        /// <param name="isCount">不删除只预览 </param>
        private int DeleteFiles(string path, int saveDays, int delDays, int saveSize,
            TextBox txt_显示, bool isCount)
        {
            //今天零点
            DateTime endDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                                   DateTime.Now.Day, 0, 0, 0);
            // 864000000000 is the number of 100-nanosecond ticks in one day, so this is the
            // whole-day count of today's midnight.
            int TotalDays = (int)(endDate.Ticks / 864000000000);    //今天的总天数
            // Files whose age in days gives this same remainder when divided by 3 are kept in the
            // size-limited band below.
            int _RemainderValue = TotalDays % 3;
            int delCount = 0;
            int fileDays = 0;
            string[] bfcode = null;

            try
            {
                // Each comma-separated entry is scanned with all its subfolders.
                bfcode = path.Split(',');
                DirectoryInfo theFolder = null;

                FileInfo[] files = null;
                DirectoryInfo[] dirs = null;
                foreach (var e in bfcode)
                {
                    theFolder = new DirectoryInfo(e);
                    files = theFolder.GetFiles("*", SearchOption.AllDirectories);

                    for (int i = 0; i < files.Length; ++i)
                    {
                        FileInfo s = files[i];
                        TimeSpan days = endDate - s.LastWriteTime;
                        // Age is counted from today's midnight and truncated: a file written three
                        // days earlier at 10:00 is 2.58 days old, so fileDays is 2.
                        fileDays = (int)(days.TotalDays);

                        // With saveDays 7, delDays 30 and saveSize 10, a file aged 5 days is
                        // always kept.
                        if (fileDays <= saveDays) { continue; }

                        //未超过删除间隔时，只删除超过指定大小且不在保留轮次内的文件
                        if (fileDays <= delDays)
                        {
                            // In the band up to delDays, a 20-day-old file of 5 MB is kept, while
                            // one of 50 MB is deleted unless 20 % 3 equals the rotation remainder;
                            // a 40-day-old file is deleted whatever its size.
                            if (s.Length <= (saveSize * 1024 * 1024)) { continue; }
                            if (fileDays % 3 == _RemainderValue) { continue; }
                        }

                        ++delCount;
                        // In preview mode the file is counted but neither logged nor deleted.
                        if (isCount) { continue; }

                        //删除文件
                        txt_显示.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + s.FullName + s.LastWriteTime.ToString("yyyy-MM-dd"));
                        s.Delete();
                    }

                    // Empty-folder removal is skipped in preview mode, since no file has been
                    // removed.
                    if (isCount) { continue; }

                    //查找文件夹
                    dirs = theFolder.GetDirectories("*", SearchOption.AllDirectories);
                    foreach (var dir in dirs)
                    {
                        // A folder is removed only when it holds no files and no subfolders.
                        if (dir.GetFileSystemInfos().Length < 1)
                        {
                            //删除文件夹
                            dir.Delete();
                            txt_显示.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + dir.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error ends the scan of all remaining paths, and the count gathered so far is
                // still returned.
                txt_显示.AppendText("删除文件发生错误，错误信息：" + ex.Message);
            }

            if (!isCount)
            {
                txt_显示.AppendText(delCount.ToString() + "个文件已被删除。");
            }

            return delCount;
        }

        /// <summary>
        /// 关闭定时删除
        /// </summary>
        private void btn_关闭定时删除_Click(object sender, EventArgs e)
        {
            // The cleanup tab can be removed only once automatic deletion is off and the path is
            // empty, and the user has to confirm.
            if (this.chk_定时删除.Checked)
            {
                MessageBox.Show("请先关闭自动定时删除文件功能！");
                return;
            }

            if (this.txt_删除路径.Text != "")
            {
                MessageBox.Show("请先清空删除路径！");
                return;
            }

            if (MessageBox.Show("确定去掉“定时删除文件”参数？",
                "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }

            // Removing the tab and stopping the timer takes scheduled cleanup out of the form.
            this.tabControl_Main.TabPages.Remove(this.tab_定时删除文件);
            this.timer_定时删除文件.Stop();
        }


        #endregion


        #endregion

        #region　非窗口和控件事件


        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are disposed only on an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion


    }
}
