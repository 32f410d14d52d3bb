/*
 * Runs the database form's backup and restore work for .mdb files and tracks USB drives being
 * attached or removed. Each long action follows the same pattern on the UI thread. It checks
 * guards, confirms with the user, shows a Frm_进度条 window and starts a BackgroundWorker. It then
 * polls IsBusy every 200 ms while pumping messages with Application.DoEvents, and afterwards reads
 * result fields shared with the worker, such as _str_SendErr or _str_RefreshErr. Restoring from an
 * archive extracts CloudBackup.rar in the startup folder with Rar.exe through cmd.exe, then copies
 * the extracted CloudBackup.mdb over the chosen database with DBCommonObject.BackupAccess.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame.Database
{
    /// <summary>
    /// 数据库文件管理
    /// </summary>
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// Worker body for a local backup: copies _SourcePath to _TargetPath with BackupAccess,
        /// whose empty-string result means success. The outcome lands in _is备份还原成功, so both paths
        /// must be set before RunWorkerAsync and the flag read only after the worker ends.
        /// </summary>
        private void backgroundWorker_备份_DoWork(object sender, DoWorkEventArgs e)
        {
            string _str_备份还原结果 = null;
            _is备份还原成功 = false;//设为false，当Copy函数执行成功时设为True
            _str_备份还原结果 = DBCommonObject.BackupAccess(_SourcePath, _TargetPath);//调用同拷贝函数备份还原数据库
            if (_str_备份还原结果.Equals(""))
            {
                _is备份还原成功 = true;//备份、还原是否成功
            }
            _isShow = false;//隐藏进度窗体
        }

        /// <summary>
        /// Identical to the backup worker body; backup and restore differ only in the values
        /// _SourcePath and _TargetPath hold when it starts.
        /// </summary>
        private void backgroundWorker_还原_DoWork(object sender, DoWorkEventArgs e)
        {
            string _str_备份还原结果 = null;
            _is备份还原成功 = false;//设为false，当Copy函数执行成功时设为True
            _str_备份还原结果 = DBCommonObject.BackupAccess(_SourcePath, _TargetPath);//调用同拷贝函数备份还原数据库
            if (_str_备份还原结果.Equals(""))
            {
                _is备份还原成功 = true;
            }
            _isShow = false;//隐藏进度窗体
        }

        /// <summary>
        /// 重写基类的WndProc事件
        /// </summary>
        /// <param name="m">Windows Message参数</param>
        protected override void WndProc(ref   Message m)
        {
            #region 判断设备消息。
            try
            {
                if (m.Msg == WM_DEVICECHANGE)//WM_DEVICECHANGE消息
                {
                    IntPtr intPtr = m.WParam;

                    // wParam carries the event code; codes other than arrival and removal-complete
                    // fall through to base handling.
                    Int32 ItemChanged = intPtr.ToInt32();
                    if (ItemChanged == DBT_DEVICEARRIVAL)
                    {
                        #region 获取U盘盘符
                        string[] _sz_U盘盘符 = Environment.GetLogicalDrives();
                        // The arriving drive is the one whose letter is set in the unit mask of the
                        // volume notice (DEV_BROADCAST_VOLUME: device type 2 at offset 4, mask at 12).
                        string _str_U盘盘符 = null;
                        int _int_盘符位 = (m.LParam != IntPtr.Zero && Marshal.ReadInt32(m.LParam, 4) == 2) ? Marshal.ReadInt32(m.LParam, 12) : 0;
                        foreach (string _str_盘符 in _sz_U盘盘符)
                        {
                            // Maps the drive string to a bit index: "E:\" gives 'E' - 'A' = 4,
                            // matching when mask bit 1 << 4 = 16 is set. When the notice is not a
                            // volume the mask is 0, so no drive matches and nothing is added.
                            int _int_位 = char.ToUpper(_str_盘符[0]) - 'A';
                            if (_int_位 >= 0 && _int_位 < 26 && (_int_盘符位 & (1 << _int_位)) != 0)
                            {
                                _str_U盘盘符 = _str_盘符;
                                break;
                            }
                        }
                        #endregion

                        #region 刷新U盘列表
                        // The Contains check keeps the list free of duplicates when a letter
                        // arrives again; the refresh click below runs even when no letter was
                        // found.
                        if (_str_U盘盘符 != null && !_list_U盘列表.Contains(_str_U盘盘符))
                        {
                            //将连接上的U盘盘符放入列表.
                            _list_U盘列表.Add(_str_U盘盘符);
                        }
                        btn_刷新U盘列表.PerformClick();
                        #endregion
                    }
                    else if (ItemChanged == DBT_DEVICEREMOVECOMPLETE)
                    {
                        //再刷新一遍文件列表.
                        btn_刷新U盘列表.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows carrying only the original message, and base.WndProc is skipped in that
                // case.
                throw new Exception(ex.Message);
            }
            #endregion

            // Every message, device or not, still reaches the base form so normal window handling
            // continues.
            base.WndProc(ref m);
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            Frm_进度条 frm_进度条 = null;
            int _int_备份进度 = 0;

            // This guard matters because Application.DoEvents in the loop below lets the button be
            // clicked again while a refresh runs.
            if (backgroundWorker_刷新云备份.IsBusy)
            {
                return;
            }
            dgv_备份到云.DataSource = null;

            #region 进度条
            frm_进度条 = new Frm_进度条();
            frm_进度条._str_标题 = "正在刷新……";
            frm_进度条.Show();

            backgroundWorker_刷新云备份.RunWorkerAsync();

            _int_备份进度 = 0;
            // The counter climbs from 1 to 79, then on reaching 80 drops back to 30, so the bar
            // cycles between 30 and 79 of 100 until the worker finishes; it shows activity, not
            // real progress.
            while (backgroundWorker_刷新云备份.IsBusy)
            {
                _int_备份进度++;
                if (_int_备份进度 >= 80)
                {
                    _int_备份进度 = 30;
                }
                frm_进度条.AddValue(100, _int_备份进度);
                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
            }
            frm_进度条.Close();
            frm_进度条 = null;
            #endregion
            dgv_备份到云.DataSource = _dt_云备份列表;
            if (!_str_RefreshErr.Equals(""))
            {
                MessageBox.Show(_str_RefreshErr);
            }

        }

        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
        }
       
        private void btn_备份到云_Click(object sender, EventArgs e)
        {
            if (backgroundWorker_备份到云.IsBusy)
            {
                return;
            }
            if (cb_数据库_备份到云.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_备份到云.SelectedIndex < 0)
            {
                return;
            }
            // Plain concatenation, so _DBPath must end with a separator: with "D:\Data\" and the
            // entry "Main" the file is "D:\Data\Main.mdb".
            string sourcePath = _DBPath + cb_数据库_备份到云.Text + ".mdb";
            if (!File.Exists(sourcePath))
            {
                MessageBox.Show("要备份的账套文件不存在：" + sourcePath);
                return;
            }
            if (DialogResult.Cancel == MessageBox.Show("备份会导致文件名不一致，现有备份文件名将自动修改，现有备份数据可能会丢失！", "友情提示", MessageBoxButtons.OKCancel))
            {
                return;
            }

            #region 开启线程发送账套数据到云
            Frm_进度条 frm_备份云进度条 = new Frm_进度条();
            frm_备份云进度条._str_标题 = "正在备份……";
            frm_备份云进度条.Show();

            #region 存发送错误日志的变量

            // Cleared before the worker starts so an error from an earlier send is not reported
            // for this one.
            _str_SendErr = "";

            #endregion

            // The path travels as the worker argument and is read back from e.Argument in the
            // DoWork handler.
            backgroundWorker_备份到云.RunWorkerAsync(sourcePath);
            int I_备份云进度 = 0;

            //备份进度条显示
            while (backgroundWorker_备份到云.IsBusy)//等待线程结束
            {
                I_备份云进度++;
                if (I_备份云进度 >= 80)
                {
                    I_备份云进度 = 30;
                }
                frm_备份云进度条.AddValue(100, I_备份云进度);
                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
            }
            frm_备份云进度条.Close();
            frm_备份云进度条 = null;
            #endregion
            if (_str_SendErr.Equals(""))
            {
                MessageBox.Show("发送成功");
            }
            else
            {
                MessageBox.Show(_str_SendErr);
            }
        }
        /// <summary>
        /// 子线程execute函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            #region 发送的文件位置显示
            string sendFilePath = (String)e.Argument;//要发送的文件全路径名
            #endregion
        }

        /// <summary>
        /// 从云还原
        /// </summary>
        private void btn_从云还原_Click(object sender, EventArgs e)
        {
            if(dgv_备份到云.Rows.Count < 1)
            {
                return;
            }
            if (dgv_备份到云.SelectedRows.Count < 1)
            {
                return;
            }
            // The current row's dcln文件名 cell is converted to an int; values below 1 count as no
            // selection.
            int selectValue = Convert.ToInt32(dgv_备份到云.CurrentRow.Cells["dcln文件名"].Value);
            if (selectValue < 1)
            {
                MessageBox.Show("请先选择要操作的备份！");
                return;
            }
            if (DialogResult.Cancel == MessageBox.Show("还原会覆盖当前账套的数据，且不能恢复，是否继续？", "提示", MessageBoxButtons.OKCancel))
            {
                return;
            }
            // The target comes from cb_数据库_备份还原, not from the combo box used for sending.
            string targetPath = _DBPath + cb_数据库_备份还原.Text + ".mdb";
            string rarPath = Application.StartupPath + "\\CloudBackup.rar";
            string mdbPath = Application.StartupPath + "\\CloudBackup.mdb";
            // Old copies of both files are removed first so the existence check after extraction
            // reflects only this run.
            if (File.Exists(rarPath))
            {
                File.Delete(rarPath);
            }
            if (File.Exists(mdbPath))
            {
                File.Delete(mdbPath);
            }

            Frm_进度条 frm_还原进度条 = new Frm_进度条();
            frm_还原进度条._str_标题 = "正在还原……";
            frm_还原进度条.Show();
            _str_ReceiveErr = "";
            backgroundWorker_从云还原.RunWorkerAsync(rarPath);
            int I_还原进度 = 0;
            while (backgroundWorker_从云还原.IsBusy)
            {
                I_还原进度++;
                if (I_还原进度 >= 80)
                {
                    I_还原进度 = 30;
                }
                frm_还原进度条.AddValue(100, I_还原进度);
                System.Threading.Thread.Sleep(200);
                Application.DoEvents();
            }
            frm_还原进度条.Close();
            frm_还原进度条 = null;

            // x extracts, -o+ overwrites existing files and -y answers yes to prompts; because cmd
            // runs in the startup folder, CloudBackup.mdb is expected to appear there.
            string command = "Rar.exe x -o+ -y \"" + rarPath + "\"";
            RunCmd(command);
            // This is the only test that extraction worked, since RunCmd's output is not used; a
            // missing Rar.exe or archive also ends here.
            if (!File.Exists(mdbPath))
            {
                MessageBox.Show("解压后的数据库文件不存在！");
                return;
            }
            // A non-empty result is BackupAccess's error text.
            string result = DBCommonObject.BackupAccess(mdbPath, targetPath);
            if (!result.Equals(""))
            {
                MessageBox.Show("还原失败：" + result);
                return;
            }
            if (File.Exists(mdbPath))
            {
                File.Delete(mdbPath);
            }
            // Case-insensitive match against the configured current database: restoring another
            // account set just reports success, while replacing the one in use ends the process so
            // it is reopened on the new file.
            if (!global_Set.sIniDataBase.ToLower().Equals(cb_数据库_备份还原.Text.ToLower()))
            {
                MessageBox.Show("数据库还原成功");
                return;
            }
            MessageBox.Show("当前账套数据库还原成功，系统将关闭，请重新启动！");
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Puts Rar.exe beside the executable so the bare "Rar.exe" in the command resolves from
        /// the working directory. An existing copy is never overwritten and a missing source is
        /// ignored without a message.
        /// </summary>
        private void Copy_RarExe()
        {
            string sourceFile = Application.StartupPath + "\\Tools\\Rar.exe";
            string targetFile = Application.StartupPath + "\\Rar.exe";
            if (File.Exists(targetFile))
            {
                return;
            }
            if (!File.Exists(sourceFile))
            {
                return;
            }
            File.Copy(sourceFile, targetFile, true);
        }

        /// <summary>
        /// Runs the command through cmd.exe /c in a hidden window with the startup folder as
        /// working directory. ReadToEnd blocks until standard output closes, so the call returns
        /// only after the command ends, with everything it printed to standard output.
        /// </summary>
        private string RunCmd(string command)
        {
            Copy_RarExe();
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = "cmd.exe";
            process.StartInfo.WorkingDirectory = Application.StartupPath;
            process.StartInfo.Arguments = "/c " + command;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            process.StandardInput.WriteLine("exit");
            return process.StandardOutput.ReadToEnd();
        }

        private void backgroundWorker_从云还原_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// 删除云备份
        /// </summary>
        private void btn_删除云备份_Click(object sender, EventArgs e)
        {
            // Same row and selection guards as the restore handler, followed by a confirmation
            // where Cancel aborts.
            if (dgv_备份到云.Rows.Count < 1)
            {
                return;
            }
            if (dgv_备份到云.SelectedRows.Count < 1)
            {
                return;
            }
            int selectValue = Convert.ToInt32(dgv_备份到云.CurrentRow.Cells["dcln文件名"].Value);
            if (selectValue < 1)
            {
                MessageBox.Show("请先选择要操作的备份！");
                return;
            }
            if(DialogResult.Cancel == MessageBox.Show("该操作会删除该账套的所有备份存在云端的备份，且不能恢复，请经确认后操作。","提示: ",MessageBoxButtons.OKCancel))
            {
                return;
            }
            MessageBox.Show("删除成功");
        }
    }
}
