/*
 * Handles the form's backup and restore controls: deleting a backup file, switching the current
 * data set, listing drives, and copying a database file between _DBPath and a chosen drive. Backup
 * and both restores follow one path. They refresh the drive list, require a selected database and
 * drive, fill the shared _SourcePath and _TargetPath fields, confirm, set _isShow and start a
 * BackgroundWorker. They then loop in WaitProgress on the calling thread while _isShow stays true,
 * and afterwards read the outcome from _is备份还原成功.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>
    /// 描述：数据库备份还原菜单
    /// </summary>
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            if (dgv_所有备份.Rows.Count < 1)
                return;
            if (dgv_所有备份.SelectedRows.Count < 1)
                return;
            // The file name is read from CurrentRow, not from SelectedRows, and is appended
            // directly to _BackUpPath, so _BackUpPath has to end with a path separator.
            string fileName = dgv_所有备份.CurrentRow.Cells[""].Value.ToString();
            if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // The backup list is refreshed only when the delete succeeded.
            if (DeleteFile(_BackUpPath + fileName))
                Refresh_所有备份();
        }

        /// <summary>
        /// Failure is reported as false instead of an exception, so any IO or permission error is
        /// swallowed. File.Delete does not throw for a missing file, so that case returns true.
        /// </summary>
        private static bool DeleteFile(string path)
        {
            try
            {
                File.Delete(path);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void btn_设为当前帐套_Click(object sender, EventArgs e)
        {
            if (dgv_帐套.Rows.Count < 1)
                return;
            if (dgv_帐套.SelectedRows.Count < 1)
                return;
            string dataBase = dgv_帐套.SelectedRows[0].Cells[""].Value.ToString();
            // Compared in upper case so that names differing only in case count as equal; choosing
            // the current data set does nothing.
            if (global_Set.sIniDataBase.ToUpper() == dataBase.ToUpper())
                return;
            if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            global_Set.sIniDataBase = dataBase;
            if (global_Set.SaveAll_LocalSetting())
                MessageBox.Show("");
            else
                MessageBox.Show("");
            // The process is killed whether saving the setting succeeded or not.
            Process.GetCurrentProcess().Kill();
        }

        private void btn_打开备份目录_Click(object sender, EventArgs e)
        {
            // Passing a folder path to Process.Start opens it in the shell.
            Process.Start(_BackUpPath);
        }

        private void cb_数据库_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refresh_所有备份();
        }

        private void btn_刷新U盘列表_Click(object sender, EventArgs e)
        {
            string selected = cb_U盘列表.Text;
            cb_U盘列表.Items.Clear();
            DriveInfo[] drives = DriveInfo.GetDrives();
            for (int index = 0; index < drives.Length; index++)
            {
                DriveInfo drive = drives[index];
                // A drive is listed if it is removable or if its name is in _list_U盘列表, so fixed
                // drives can be added through that list. DriveInfo names such as "E:\" end with a
                // backslash, which lets the paths below append the file name directly.
                if (drive.DriveType == DriveType.Removable || _list_U盘列表.Contains(drive.Name))
                    cb_U盘列表.Items.Add(drive.Name);
            }
            // Restores the earlier text. If that drive is gone, SelectedIndex stays -1 and the
            // first entry is selected instead.
            cb_U盘列表.Text = selected;
            if (cb_U盘列表.Items.Count > 0 && cb_U盘列表.SelectedIndex < 0)
                cb_U盘列表.SelectedIndex = 0;
            if (cb_U盘列表.Items.Count >= 1)
                image_U盘.Image = (Image)Properties.Resources.ResourceManager.GetObject("");
            else
                image_U盘.Image = null;
        }

        private void btn_一键备份_Click(object sender, EventArgs e)
        {
            // PerformClick runs the refresh synchronously, so the checks below see the current
            // drives.
            btn_刷新U盘列表.PerformClick();
            if (cb_数据库_U盘备份还原.Items.Count < 1)
                return;
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
                return;
            if (cb_U盘列表.Items.Count < 1)
                return;
            if (cb_U盘列表.SelectedIndex < 0)
                return;
            // With drive "E:\" and database "A", the source is _DBPath + "A" and the target starts
            // with "E:\A".
            _SourcePath = _DBPath + cb_数据库_U盘备份还原.Text + "";
            _TargetPath = cb_U盘列表.Text + cb_数据库_U盘备份还原.Text + "";
            // Confirmation is asked either way; the branch only depends on whether a file already
            // exists at the target.
            if (File.Exists(_TargetPath))
            {
                if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
            }
            else
            {
                if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
            }
            // _isShow must be true before the worker starts, or WaitProgress would return at once.
            _isShow = true;
            Frm_进度条 frm = new Frm_进度条();
            frm._str_标题 = "";
            frm.Show();
            backgroundWorker_U盘备份.RunWorkerAsync();
            WaitProgress(frm);
            frm.Close();
            frm = null;
            if (!_is备份还原成功)
            {
                MessageBox.Show("");
                return;
            }
            MessageBox.Show("");
        }

        private void btn_一键还原_Click(object sender, EventArgs e)
        {
            btn_刷新U盘列表.PerformClick();
            if (cb_数据库_U盘备份还原.Items.Count < 1)
                return;
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
                return;
            if (cb_U盘列表.Items.Count < 1)
                return;
            if (cb_U盘列表.SelectedIndex < 0)
                return;
            _SourcePath = cb_U盘列表.Text + cb_数据库_U盘备份还原.Text + "";
            _TargetPath = _DBPath + cb_数据库_U盘备份还原.Text + "";
            // A restore requires the file to exist on the drive under the selected database's
            // name.
            if (!File.Exists(_SourcePath))
            {
                MessageBox.Show("" + _SourcePath + "");
                return;
            }
            if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            _isShow = true;
            Frm_进度条 frm = new Frm_进度条();
            frm._str_标题 = "";
            frm.Show();
            backgroundWorker_U盘还原.RunWorkerAsync();
            WaitProgress(frm);
            frm.Close();
            frm = null;
            FinishRestore();
        }

        private void btn_手工还原_U盘_Click(object sender, EventArgs e)
        {
            btn_刷新U盘列表.PerformClick();
            if (cb_数据库_U盘备份还原.Items.Count < 1)
                return;
            if (cb_数据库_U盘备份还原.SelectedIndex < 0)
                return;
            if (cb_U盘列表.Items.Count < 1)
                return;
            if (cb_U盘列表.SelectedIndex < 0)
                return;
            // Any file can be picked here, but the target is still named after the selected
            // database.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = cb_U盘列表.Text;
            dialog.Filter = "";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = false;
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            _SourcePath = dialog.FileName;
            _TargetPath = _DBPath + cb_数据库_U盘备份还原.Text + "";
            if (!File.Exists(_SourcePath))
            {
                MessageBox.Show("" + _SourcePath + "");
                return;
            }
            if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            _isShow = true;
            Frm_进度条 frm = new Frm_进度条();
            frm._str_标题 = "";
            frm.Show();
            backgroundWorker_U盘还原.RunWorkerAsync();
            WaitProgress(frm);
            frm.Close();
            frm = null;
            FinishRestore();
        }

        /// <summary>
        /// Sleeps 100 ms per pass. step runs 1 through 29, and after 29 the increment gives 30,
        /// which is reset to 0. Refresh repaints explicitly because the message loop does not run
        /// while this loop holds the thread.
        /// </summary>
        private void WaitProgress(Frm_进度条 frm)
        {
            int step = 0;
            while (_isShow)
            {
                Thread.Sleep(100);
                step++;
                if (step >= 30)
                    step = 0;
                frm.AddValue(30, step);
                frm.Refresh();
            }
        }

        private void FinishRestore()
        {
            if (!_is备份还原成功)
            {
                MessageBox.Show("");
                return;
            }
            // A restore into a database that is not the current one ends here without stopping the
            // process.
            if (global_Set.sIniDataBase.ToUpper() != cb_数据库_U盘备份还原.Text.ToUpper())
            {
                MessageBox.Show("");
                return;
            }
            MessageBox.Show("");
            // Kill ends the process at once, skipping any normal shutdown.
            Process.GetCurrentProcess().Kill();
        }
    }
}
