/*
 * A Windows Forms dialog for backing up and restoring databases on a rented server through an
 * FTP-based cloud store. On show it loads the rented server's card/database pairs into two combo
 * boxes, and `_list` maps each "card;database" entry to a backup-scheme ID that every action uses
 * to fetch FTP details. Backing up and refreshing the file list run on designer BackgroundWorkers.
 * Downloading and restoring hand lazily created workers to `Class_云还原功能函数`, and their progress
 * drives a shared progress bar. Button `EnabledChanged` handlers show the progress panels, and the
 * download panel in turn disables the tab control, so a button's enabled state also controls what
 * the user can reach.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using service_Manage.com.norvovan.www;

namespace service_Manage
{
    public partial class Frm_备份管理_租用服务器 : Form
    {
        /// <summary>
        /// Error text from the last list refresh, set on the worker thread and shown by the
        /// completion handler.
        /// </summary>
        private string _Err_刷新备份文件列表 = "";
        /// <summary>
        /// Raw file list from the last successful `Cloud_查看` call; the completion handler filters
        /// it by date before binding.
        /// </summary>
        private DataTable _Dt_备份列表;
        private string _err_下载 = "";

        /// <summary>
        /// Created on first download and reused afterwards, so its handlers are attached only once.
        /// </summary>
        BackgroundWorker _backWork_下载进度;

        BackgroundWorker _backWorker_还原;

        /// <summary>
        /// Rebuilt by `init_卡号列表` and read through `get_备份方案ID`.
        /// </summary>
        Dictionary<string, string> _list = new Dictionary<string, string>(); //key:卡号;帐套名_value:备份方案ID

        public Frm_备份管理_租用服务器()
        {
            InitializeComponent();

            // Turns off the cross-thread check so the `DoWork` handlers can read combo-box text
            // and write the log text box from the worker thread.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void Frm_备份管理_租用服务器_Shown(object sender, EventArgs e)
        {
            // Without this the grid would add columns for every table field; the designer columns
            // bind by `DataPropertyName`.
            dgv_云文件列表.AutoGenerateColumns = false;
            biz_Enum.DataBindings(cb_日期条件, typeof(Frm_管理互联网备份.enum_日期条件));

            // The dialog closes when the rented server has no database entries.
            if (!init_卡号列表(""))
            {
                this.Close();
            }
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_备份到互联网_Click(object sender, EventArgs e)
        {
            // The button is disabled before the busy check, and the worker's completion handler is
            // what enables it again.
            btn_备份到互联网.Enabled = false;
            if (backgroundWorker_备份到云.IsBusy)
            {
                return;
            }
            backgroundWorker_备份到云.RunWorkerAsync();
        }

        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            bool bol_备份外网数据库;
            string str_卡号, str_备份方案, str_帐套名;

            bol_备份外网数据库 = false;
            // This special entry exists only in the backup combo and has no `_list` entry, so it
            // branches off before any card/scheme lookup.
            if (cb_卡号列表_备份.Text == "备份外网数据库")
            {
                bol_备份外网数据库 = true;
            }
            CommonX.Write_显示信息_换行(this.txt_日志_云备份, "开始备份……");

            if (bol_备份外网数据库)
            {
                Class_云备份管理.do_云备份_租用服务器(this.txt_日志_云备份, global_Set.int_ServerRentID);
                return;
            }

            // The entry text has the form "card;database"; for "A001;db1" this gives "A001" here
            // and "db1" as the database name below.
            str_卡号 = get_卡号(cb_卡号列表_备份.Text);
            str_备份方案 = get_备份方案ID(cb_卡号列表_备份.Text);
            str_帐套名 = get_帐套名(cb_卡号列表_备份.Text);
            if (str_卡号 == "" || str_备份方案 == "")
            {
                CommonX.Write_显示信息_换行(this.txt_日志_云备份, "请选择卡号。");
                return;
            }

            Class_云备份管理.do_云备份_单人手动(this.txt_日志_云备份, str_卡号, str_备份方案, global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, str_帐套名);
        }

        private void backgroundWorker_备份到云_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_备份到互联网.Enabled = true;
        }

        private void btn_刷新云备份列表_Click(object sender, EventArgs e)
        {
            this.btn_刷新列表.Enabled = false;
            if (backgroundWorker_刷新云备份.IsBusy)
                return;

            this.backgroundWorker_刷新云备份.RunWorkerAsync();
        }

        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            string str_备份方案ID, str_卡号, str_Err;
            os_CloudServer ftp_Info;

            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            str_备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            str_Err = "";

            // The scheme ID selects the FTP server; a lookup error is stored, and `Cloud_查看` is
            // then skipped.
            ftp_Info = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_备份方案ID, ref str_Err);
            if (str_Err != "") _Err_刷新备份文件列表 = str_Err;
            else
            {
                _Dt_备份列表 = Class_云还原功能函数.Cloud_查看(str_卡号, ftp_Info, ref _Err_刷新备份文件列表, "");
            }
        }

        private void backgroundWorker_刷新云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Filtering happens on the UI thread because it reads the date-condition combo; a null
            // result leaves the grid empty.
            DataTable dt = retrun_过滤云文件列表(_Dt_备份列表);
            dgv_云文件列表.DataSource = dt;

            btn_刷新列表.Enabled = true;

            if (_Err_刷新备份文件列表 != "")
            {
                MessageBox.Show(_Err_刷新备份文件列表);
            }
        }

        private void cb_卡号列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the grid so a file listed for one card cannot be downloaded, restored or
            // deleted under another.
            dgv_云文件列表.DataSource = null;
        }

        private void btn_下载备份文件_Click(object sender, EventArgs e)
        {
            string FileName, str_卡号, str_备份方案ID, str_Err, str_DB_Backup路径;
            os_CloudServer ftp_info;
            int int_备份日期数量;
            SaveFileDialog saveFD;

            // Both checks are needed: a grid can have rows with none of them selected.
            if (dgv_云文件列表.RowCount < 1) return;
            if (dgv_云文件列表.SelectedRows.Count < 1) return;

            FileName = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            // The hidden `备份服务器ID` column must hold a positive integer; zero or a non-number
            // rejects the selection.
            int_备份日期数量 = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);
            if (int_备份日期数量 < 1)
            {
                MessageBox.Show("请选择一个备份文件。");
                return;
            }

            saveFD = new SaveFileDialog();
            saveFD.Filter = "数据库备份文件|*.bak";
            saveFD.FilterIndex = 1;
            saveFD.RestoreDirectory = true;
            if (saveFD.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            str_DB_Backup路径 = saveFD.FileName;

            // Disabling the button shows the download panel through `btn_手工下载备份_EnabledChanged`,
            // and that in turn disables the tab control.
            this.btn_手工下载备份.Enabled = false;
            if (_backWork_下载进度 == null)
            {
                _backWork_下载进度 = new BackgroundWorker();
                _backWork_下载进度.ProgressChanged += new ProgressChangedEventHandler(_backWork_下载进度_ProgressChanged);
                _backWork_下载进度.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backWork_下载进度_RunWorkerCompleted);
            }

            str_备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            str_Err = "";
            ftp_info = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_备份方案ID, ref str_Err);
            if (str_Err != "")
            {
                MessageBox.Show(str_Err);
                this.btn_手工下载备份.Enabled = true;
                return;
            }

            // The worker goes in by reference so `Cloud_下载` can report progress and completion
            // through the handlers attached above.
            _err_下载 = Class_云还原功能函数.Cloud_下载(str_卡号, ftp_info, int_备份日期数量, FileName, str_DB_Backup路径, ref _backWork_下载进度);
        }

        private void _backWork_下载进度_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar_进度.Value = e.ProgressPercentage;
        }

        private void _backWork_下载进度_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_err_下载 != "")
                MessageBox.Show(_err_下载);
            else
            {
                MessageBox.Show("下载完成。");
                // On error the panel stays visible until the button is enabled again on the next
                // line, which hides it through the `EnabledChanged` handler.
                this.panel_下载进度.Visible = false;
            }
            this.btn_手工下载备份.Enabled = true;
        }

        private void btn_手工下载备份_EnabledChanged(object sender, EventArgs e)
        {
            // Ties the panel to the button's state: disabled shows it, enabled hides it.
            this.panel_下载进度.Visible = !this.btn_手工下载备份.Enabled;
        }

        private void btn_从互联网还原_Click(object sender, EventArgs e)
        {
            string FileName, str_卡号, str_备份方案_Id, str_帐套名, str_DB_BackUp路径, str_Err;
            int int_备份日期数量;
            os_CloudServer ftp_info;

            if (dgv_云文件列表.RowCount < 1) return;
            if (dgv_云文件列表.SelectedRows.Count < 1) return;

            FileName = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            str_帐套名 = get_帐套名(cb_卡号列表_还原.Text);
            int_备份日期数量 = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);
            if (int_备份日期数量 < 1)
            {
                MessageBox.Show("请选择一个备份文件。");
                return;
            }

            // The restore only goes ahead after OK in this confirmation.
            if (MessageBox.Show("您确定要还原到外网服务器吗？\n\r外网服务器的网站数据库将被清空，然后再恢复当前服务器的数据备份。", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            this.btn_从互联网还原.Enabled = false;
            if (_backWorker_还原 == null)
            {
                _backWorker_还原 = new BackgroundWorker();
                _backWorker_还原.ProgressChanged += new ProgressChangedEventHandler(_backWorker_还原_ProgressChanged);
                _backWorker_还原.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backWorker_还原_RunWorkerCompleted);
            }

            str_备份方案_Id = get_备份方案ID(cb_卡号列表_还原.Text);
            str_Err = "";
            ftp_info = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_备份方案_Id, ref str_Err);
            if (str_Err != "")
            {
                MessageBox.Show(str_Err);
                this.btn_从互联网还原.Enabled = true;
                return;
            }

            // Restores always download to the same file name in the configured backup directory,
            // so each restore replaces the previous download there.
            str_DB_BackUp路径 = global_Set.DB_备份目录 + @"\云备份还原.bak";
            _err_下载 = Class_云还原功能函数.Cloud_下载(str_卡号, ftp_info, int_备份日期数量, FileName, str_DB_BackUp路径, ref _backWorker_还原);
            // Keeps pumping UI messages so progress and completion events are handled while this
            // click handler waits. The loop body runs at least once.
            do
            {
                Application.DoEvents();
            }
            while (_backWorker_还原.IsBusy);

            // The restore itself runs on the UI thread after the download worker has finished. Its
            // result replaces the download result in `_err_下载`, and only this result is shown.
            _err_下载 = Class_云还原功能函数.Cloud_还原(str_卡号, ftp_info, int_备份日期数量, FileName, global_Set.Cloud_用户安全密码, global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, str_帐套名);
            if (_err_下载 != "")
            {
                MessageBox.Show(_err_下载);
            }
            else
            {
                MessageBox.Show("还原完成。");
            }
            this.btn_从互联网还原.Enabled = true;
        }

        private void _backWorker_还原_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar_进度.Value = e.ProgressPercentage;
        }

        private void _backWorker_还原_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) 
        {
            // Hiding the panel re-enables the tab control; the restore button itself is enabled
            // again only at the end of the click handler.
            this.panel_下载进度.Visible = false; 
        }

        private void btn_从互联网还原_EnabledChanged(object sender, EventArgs e)
        {
            // Only shows the panel; hiding is left to the restore worker's completion handler.
            if (!this.btn_从互联网还原.Enabled) panel_下载进度.Visible = true;
        }

        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            string str_卡号, str_云备份方案ID, FileName;
            string err="";
            int num_备份服务器ID;
            os_CloudServer ftp_Info;

            if (dgv_云文件列表.RowCount < 1) return;
            if (dgv_云文件列表.SelectedRows.Count < 1) return;

            FileName = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            num_备份服务器ID = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);
            if (num_备份服务器ID < 1)
            {
                MessageBox.Show("请选择一个备份文件。");
                return;
            }
            // With fewer than four listed files, a delete is refused. The count is taken from the
            // filtered grid, not from everything stored on the server.
            if (dgv_云文件列表.Rows.Count < 4)
            {
                MessageBox.Show("备份文件数量过少，不能删除。");
                return;
            }
            if (MessageBox.Show("确认要删除吗？", "删除文件", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            btn_删除备份.Enabled = false;
            str_云备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            err = "";
            ftp_Info = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_云备份方案ID, ref err);
            if (err != "")
            {
                MessageBox.Show(err);
                btn_删除备份.Enabled = true;
                return;
            }

            err = Class_云还原功能函数.Cloud_删除(str_卡号, ftp_Info, num_备份服务器ID, FileName);
            if (err != "")
            {
                MessageBox.Show("出错了：" + err);
            }
            else
            {
                // After a successful delete the row is removed from the grid in place, so no new
                // list request is made.
                if (dgv_云文件列表.CurrentRow.Index >= 0)
                {
                    dgv_云文件列表.Rows.RemoveAt(dgv_云文件列表.CurrentRow.Index);
                }
                MessageBox.Show("删除成功。");
            }
            btn_删除备份.Enabled = true;
        }

        /// <summary>
        /// Rebuilds both combos and `_list` from the rented server's entries, keeping only cards
        /// whose name contains the trimmed filter; an empty filter keeps every card. It returns
        /// false only when the server has no entries at all, not when the filter matches nothing.
        /// </summary>
        private bool init_卡号列表(string like_卡号条件)
        {
            List<o_ServerRentInfo> list;
            string str_Err, str_卡号及帐套名;

            this.cb_卡号列表_备份.Items.Clear();
            this.cb_卡号列表_还原.Items.Clear();
            _list.Clear();

            list = Biz_Common.Query_租用外网服务器_数据库帐套名列表(global_Set.int_ServerRentID);
            if (list == null || list.Count < 1)
            {
                str_Err = "没有找到到租用服务器信息";
                CommonX.Write_出错信息(this.txt_日志_云备份, str_Err, "");
                MessageBox.Show(str_Err);
                return false;
            }

            foreach (o_ServerRentInfo myServerRent in list)
            {
                if (like_卡号条件.Trim() != "" && !myServerRent.CardName.Contains(like_卡号条件.Trim()))
                {
                    continue;
                }

                str_卡号及帐套名 = myServerRent.CardName + ";" + myServerRent.DBName;
                this.cb_卡号列表_备份.Items.Add(str_卡号及帐套名);
                this.cb_卡号列表_还原.Items.Add(str_卡号及帐套名);
                // `Dictionary.Add` throws `ArgumentException` if two entries give the same
                // "card;database" text.
                _list.Add(str_卡号及帐套名, myServerRent.备份方案ID);
            }
            // Added after the loop, so this entry is always last and is present even when the
            // filter matches no card.
            this.cb_卡号列表_备份.Items.Add("备份外网数据库");
            if (this.cb_卡号列表_备份.Items.Count > 0) this.cb_卡号列表_备份.SelectedIndex = 0;
            // When nothing matches the filter, the restore combo is left empty with no selection.
            if (this.cb_卡号列表_还原.Items.Count > 0) this.cb_卡号列表_还原.SelectedIndex = 0;
            return true;
        }

        private string get_备份方案ID(string str_卡号及帐套名)
        {
            string str_云备份方案ID = "";
            // `TryGetValue` sets the out value to null when the key is missing, so an unknown
            // entry yields null rather than the initial empty string.
            _list.TryGetValue( str_卡号及帐套名,out str_云备份方案ID);

            return str_云备份方案ID;
        }

        private string get_帐套名(string str_卡号及帐套名)
        {
            // Returns the text after the first ';'; text without a ';' gives an empty name.
            if (str_卡号及帐套名.Contains(";"))
            { 
               var ss= str_卡号及帐套名.Split( new char[] {';'});
               return ss[1];
            }
            else
            {
               return "";
            }
        }

        private string get_卡号(string str_卡号及数据库名称)
        {
            string str_卡号名称;
            if (str_卡号及数据库名称.Contains(";"))
            {
                str_卡号名称 = str_卡号及数据库名称.Split(new char[] { ';' })[0];
                return str_卡号名称;
            }
            else
            {
                return "";
            }
        }

        private void btn_刷新列表_EnabledChanged(object sender, EventArgs e)
        {
            // Shows the "refreshing" panel while the refresh button is disabled, that is, while
            // the list worker runs.
            panel_进度条_查看.Visible = !btn_刷新列表.Enabled;
        }

        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            // Putting the caret at the end and scrolling to it keeps the newest log line in view
            // as text is appended.
            txt_日志_云备份.Select(txt_日志_云备份.Text.Length, 0);
            txt_日志_云备份.ScrollToCaret();
        }

        /// <summary>
        /// 终止所有数据库连接
        /// </summary>
        private void btn_终止所有的数据库连接_Click(object sender, EventArgs e)
        {
            string db_还原的数据库名, err_中断外部连接;
            if (MessageBox.Show("              确认要??\n\r-终止所有的数据库连接-\n\r并将此数据库设置为!只能供一人单独访问?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The database comes from the restore tab's selected entry, so it is empty when
            // nothing is selected there.
            db_还原的数据库名 = get_帐套名(cb_卡号列表_还原.Text);

            // The server name and the instance-or-port value are joined into one string here,
            // while the backup and restore calls pass them separately.
            err_中断外部连接 = CommonX.Do_终止所有的数据库连接(global_Set.sServerName + global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, db_还原的数据库名);

            if (err_中断外部连接 != "")
            {
                MessageBox.Show("数据库 " + db_还原的数据库名 + " 终止连接出错：" + err_中断外部连接);
            }
            else
            {
                MessageBox.Show("数据库 " + db_还原的数据库名 + " 已恢复成单用户。需要立即还原数据!");
            }
        }


        private void Frm_管理互联网备份_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked while either the download or the restore worker is running; the
            // workers are null until first used.
            if (((_backWork_下载进度 != null) && _backWork_下载进度.IsBusy) || (_backWorker_还原 != null && _backWorker_还原.IsBusy))
            {
                e.Cancel = true;
                MessageBox.Show("还原操作正在进行中……");
            }
        }

        private void panel_下载进度_VisibleChanged(object sender, EventArgs e)
        {
            // Locks both tabs while a download or restore shows its progress panel.
            this.tabControl_Main.Enabled = !(this.panel_下载进度.Visible);
        }

        private void lb__DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 清空本地配置中的最新成功云备份日期
        /// </summary>
        private void btn_清空本地配置_已备份日期_Click(object sender, EventArgs e)
        {
            bool b_带有危险元素警告;
            // Anything other than OK leaves the stored date unchanged.
            if (MessageBox.Show("  ??确认要\n\r清空本地配置_已完成的备份日期", "系统提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // Clears the stored date of the latest successful cloud backup, then saves all local
            // settings. A true result means saving failed.
            global_Set.Cloud_最新成功云备份日期 = "";
            b_带有危险元素警告 = !global_Set.SaveAll_LocalSetting();
            if (b_带有危险元素警告)
            {
                MessageBox.Show("保存本地配置时有警告。");
            }
            else
            {
                MessageBox.Show("已清空本地配置_已完成的备份日期。");
            }
        }

        public void openDirectory(string path)
        {
            if (Directory.Exists(path))
            {
                // `Process.Start` on a folder path opens it in the shell's file browser.
                Process.Start(path);
            }
            else
            {
                MessageBox.Show("目录不存在");
            }
        }

        /// <summary>
        /// 过滤满足指定时间段的文件列表
        /// </summary>
        private DataTable retrun_过滤云文件列表(DataTable dt)
        {
            DataView dv;
            DateTime dt_最早日期;
            string str_过滤条件;
            // Returns null for a null table and also, below, when no row passes the filter.
            if (dt == null) return null;

            dv = new DataView(dt);
            dt_最早日期 = DateTime.MinValue;

            // `最近7天` goes back 8 days, `最近15天` 15 and `最近30天` 30. If the text matches none of
            // these and is not `全部`, the earliest date stays `DateTime.MinValue`, so only the
            // upper bound actually filters.
            if (cb_日期条件.Text == Frm_管理互联网备份.enum_日期条件.最近7天.ToString())
            {
                dt_最早日期 = DateTime.Now.AddDays(-8);
            }
            else if (cb_日期条件.Text == Frm_管理互联网备份.enum_日期条件.最近15天.ToString())
            {
                dt_最早日期 = DateTime.Now.AddDays(-15);
            }
            else if (cb_日期条件.Text == Frm_管理互联网备份.enum_日期条件.最近30天.ToString())
            {
                dt_最早日期 = DateTime.Now.AddDays(-30);
            }
            if (cb_日期条件.Text != Frm_管理互联网备份.enum_日期条件.全部.ToString())
            {
                // The window runs from midnight of the earliest date up to, but not including,
                // midnight tomorrow. For example, `最近15天` keeps rows dated from 15 days ago
                // through today, written as `#yyyy-MM-dd#` DataView date literals.
                str_过滤条件 = "(备份日期 >= #" + dt_最早日期.ToString("yyyy-MM-dd") + "#)";
                str_过滤条件 = str_过滤条件 + " AND (备份日期 < #" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + "#)";
                dv.RowFilter = str_过滤条件;
            }
            // Newest backups are listed first.
            dv.Sort = "备份日期 DESC";
            if (dv.Count < 1) return null;
            return dv.ToTable();
        } 

        private void btn_查找卡号_Click(object sender, EventArgs e)
        {
            // Reloads both combos keeping only cards whose name contains the search text; on a
            // false result the same call is made a second time.
            if (!init_卡号列表(txt_待查找的卡号.Text))
            {
                init_卡号列表(txt_待查找的卡号.Text);
            }
        }

    }
}
