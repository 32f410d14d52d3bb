/*
 * Backs up the current database to remote cloud storage, and lists, downloads, restores and
 * deletes those backups. At load one key of the form "card;database" is built from global_Set,
 * placed in both combo boxes and mapped to the cloud password in a dictionary; the get_ helpers
 * split that key back apart. Backup and list refresh run on designer-made BackgroundWorkers, and
 * the refresh hands its table and error text to the UI thread through fields. Download and restore
 * pass a lazily created worker by ref to Cloud_下载. Button EnabledChanged handlers show the
 * progress panels, and the download panel in turn disables the whole tab control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.IO;

using service_Manage;
using service_Manage.com.norvovan.www;


namespace service_Manage
{
    public partial class Frm_管理互联网备份 : Form
    {
        /// <summary>
        /// Error text from the refresh worker; an empty string means success, and the completion
        /// handler shows a message only when it is non-empty.
        /// </summary>
        private string _Err_刷新备份文件列表;
        /// <summary>
        /// Raw backup list from Cloud_查看. It is filtered and bound on the UI thread after the
        /// refresh worker finishes.
        /// </summary>
        private DataTable _Dt_备份列表;
        /// <summary>
        /// Result string of Cloud_下载 or Cloud_还原, where "" means success; the download completion
        /// handler reads it.
        /// </summary>
        private string _err_下载;
        /// <summary>
        /// Created on the first manual download, with its handlers attached only then, and passed
        /// by ref to Cloud_下载 on every download.
        /// </summary>
        private BackgroundWorker _backWork_下载进度;
        /// <summary>
        /// Built the same way as the download worker, but used by the restore path, which polls
        /// IsBusy before restoring.
        /// </summary>
        private BackgroundWorker _backWorker_还原;
        /// <summary>
        /// Maps the combined "card;database" text to the cloud password; init_卡号列表 adds exactly one
        /// entry.
        /// </summary>
        private Dictionary<string, string> _list_卡号数据库名称_密码;


        /// <summary>
        /// Opens the folder through the shell when it exists, otherwise shows a message.
        /// </summary>
        public void openDirectory(String path)
        {
            if (Directory.Exists(path))
            {
                System.Diagnostics.Process.Start(path);
            }
            else
            {
                MessageBox.Show("无文件");
            }


        }




        /// <summary>
        /// The error fields start as "" because the handlers compare against "" to decide success.
        /// The dictionary is created before Load, which fills it.
        /// </summary>
        public Frm_管理互联网备份()
        {
            // Turns off the cross-thread check so the DoWork handlers can read combo text and
            // append to the log box from the worker thread.
            Control.CheckForIllegalCrossThreadCalls = false;


            _err_下载 = "";


            _Err_刷新备份文件列表 = "";


            InitializeComponent();
            _list_卡号数据库名称_密码 = new Dictionary<string, string>();

        }

        /// <summary>
        /// The card list must be filled here, before Shown runs. AutoGenerateColumns is false so
        /// only the four designer columns, bound by DataPropertyName, appear.
        /// </summary>
        private void Frm_云备份管理_Load(object sender, EventArgs e)
        {
            init_卡号列表();
            // retrun_过滤云文件列表 compares this combo's Text with enum member names, so the displayed
            // items must be those names.
            biz_Enum.DataBindings(cb_日期条件, typeof(enum_日期条件));

            dgv_云文件列表.AutoGenerateColumns = false;
        }
        /// <summary>
        /// Runs after Load, so both combos are already filled. The form closes when the cloud card
        /// or password is empty or no database is selected.
        /// </summary>
        private void Frm_云备份管理_Shown(object sender, EventArgs e)
        {
            if (global_Set.Cloud_卡号 == "") { MessageBox.Show("您没有开通云服务"); this.Close(); return; }
            if (global_Set.Cloud_密码 == "") { MessageBox.Show("您没有开通云服务"); this.Close(); return; }

            if (global_Set.sIniDataBase.Trim() == "")
            {
                MessageBox.Show("软件尚未进入任何机构的账套.");
                this.Close();
                return;
            }
            if (global_Set.sIniDataBase.Contains("请选择数据库"))
            {
                MessageBox.Show("软件尚未进入任何机构的账套.");
                this.Close();
            }


        }



        private void btn_关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// The button stays disabled until the worker's completion handler runs; if a run is
        /// already busy, that run's completion re-enables it.
        /// </summary>
        private void btn_备份到互联网_Click(object sender, EventArgs e)
        {
            btn_备份到互联网.Enabled = false;
            if (this.backgroundWorker_备份到云.IsBusy != true)
            {
                // Start the asynchronous operation.
                this.backgroundWorker_备份到云.RunWorkerAsync();
            }

        }
        /// <summary>
        /// Runs on the worker thread. Example key "C001;DB1" gives card "C001" and database "DB1",
        /// and the password is looked up by the whole key.
        /// </summary>
        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            CommonX.Write_显示信息_换行(txt_日志_云备份, "开始备份...");

            String str_数据库名称;



            str_数据库名称 = get_卡号对应的数据库名称(cb_卡号列表_备份.Text);
            String str_卡号 = get_卡号(cb_卡号列表_备份.Text);

            String str_密码 = get_卡号对应的密码(cb_卡号列表_备份.Text);

            // An early return still ends the worker normally, so RunWorkerCompleted re-enables the
            // backup button.
            if (str_卡号 == "" || str_密码 == "")
            {
                CommonX.Write_显示信息_换行(txt_日志_云备份, "卡号或密码为空，请先设置");
                return;
            }

            if (str_数据库名称 == "")
            {

                CommonX.Write_显示信息_换行(txt_日志_云备份, "卡号：" + str_卡号 + " 请先选择省票数据库");
                return;

            }
            // Uses the selected card and database plus the SQL server name, instance or port,
            // login and password from global_Set; progress is written into the log box.
            Class_云备份管理.do_云备份_单人自动(txt_日志_云备份, str_卡号, str_密码,
                global_Set.sServerName,
                global_Set.str_实例名或端口号,
                global_Set.sLoginName,
                global_Set.sPassword,
                str_数据库名称);

        }

        private void backgroundWorker_备份到云_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_备份到互联网.Enabled = true;
        }

        /// <summary>
        /// Member names double as the filter combo's text; 全部 applies no date filter.
        /// </summary>
        public enum enum_日期条件
        {

            全部,
            最近7天,
            最近15天,
            最近30天

        }


        /// <summary>
        /// Disabling the button shows the "querying" panel through btn_刷新列表_EnabledChanged; the
        /// completion handler hides it again.
        /// </summary>
        private void btn_刷新云备份列表_Click(object sender, EventArgs e)
        {
            btn_刷新列表.Enabled = false;
            if (this.backgroundWorker_刷新云备份.IsBusy != true)
            {
                // Start the asynchronous operation.
                this.backgroundWorker_刷新云备份.RunWorkerAsync();
            }


        }

        /// <summary>
        /// First checks the global cloud card and password, then takes the card and password for
        /// the item chosen in the restore combo.
        /// </summary>
        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            String str_卡号;
            String str_密码;
            service_Manage.com.norvovan.www.os_CloudServer ws;

            String err;


            if (global_Set.Cloud_卡号 == "")
            {
                _Err_刷新备份文件列表 = "请您先联系服务器主管领取卡号";
                return;

            }
            if (global_Set.Cloud_密码 == "")
            {
                _Err_刷新备份文件列表 = "请您先联系服务器主管领取卡号";
                return;
            }

            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            str_密码 = get_卡号对应的密码(cb_卡号列表_还原.Text);

            err = "";
            ws = Class_云备份功能函数.GetFtp信息By_卡号密码(str_卡号, str_密码, ref err);

            // On a connection error only the error field is set, and _Dt_备份列表 keeps whatever it
            // held before.
            if (err != "")
            {
                _Err_刷新备份文件列表 = err;
                return;
            }

            _Dt_备份列表 = Class_云还原功能函数.Cloud_查看(
                str_卡号,
               ws,
             ref _Err_刷新备份文件列表,
              ""
             );

        }

        /// <summary>
        /// Runs on the UI thread. A null table from the filter leaves the grid empty, and
        /// re-enabling the button hides the query panel before any error is shown.
        /// </summary>
        private void backgroundWorker_刷新云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            {
                DataTable dt过滤;
                dt过滤 = retrun_过滤云文件列表(_Dt_备份列表);

                dgv_云文件列表.DataSource = dt过滤;

                btn_刷新列表.Enabled = true;

                if (_Err_刷新备份文件列表 != "")
                {
                    MessageBox.Show(_Err_刷新备份文件列表);
                }


            }
        }



        /// <summary>
        /// Switching card empties the grid, so download, restore and delete need a fresh refresh
        /// for the new card.
        /// </summary>
        private void cb_卡号列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgv_云文件列表.DataSource = null;
        }

        /// <summary>
        /// Returns a copy of the rows sorted newest first and limited to the chosen date window, or
        /// null when there are no rows.
        /// </summary>
        private DataTable retrun_过滤云文件列表(DataTable dt)
        {
            if (dt == null) return null;


            DataView dv_Date;
            dv_Date = new DataView(dt); ;

            dv_Date.Sort = "备份日期 desc";



            String fiterDate;



            DateTime rddt_备份日期;

            rddt_备份日期 = DateTime.MinValue;
            // With today as day D, 最近7天 keeps rows from D-8 at midnight up to before D+1; 最近15天
            // and 最近30天 start at D-15 and D-30. Text matching no name keeps MinValue as the lower
            // bound.
            if (cb_日期条件.Text.Equals(enum_日期条件.最近7天.ToString()))
            {
                rddt_备份日期 = DateTime.Now.AddDays(-8);
            }
            if (cb_日期条件.Text.Equals(enum_日期条件.最近15天.ToString()))
            {
                rddt_备份日期 = DateTime.Now.AddDays(-15);
            }
            if (cb_日期条件.Text.Equals(enum_日期条件.最近30天.ToString()))
            {
                rddt_备份日期 = DateTime.Now.AddDays(-30);
            }


            if (cb_日期条件.Text.Equals(enum_日期条件.全部.ToString()))
            {

            }
            else
            {
                // Both bounds are date-only strings, so the window starts at midnight and the
                // upper bound takes in every backup from today.
                fiterDate = "备份日期" + ">=" + "'" + rddt_备份日期.ToString("yyyy-MM-dd") + "'";
                fiterDate = fiterDate + " and " + "备份日期" + "<" + "'" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + "'";

                dv_Date.RowFilter = fiterDate;
            }


            // Returning null instead of an empty table makes the grid show no rows at all.
            if (dv_Date.Count < 1)
            {
                return null;
            }

            return dv_Date.ToTable();

        }




        /// <summary>
        /// Needs a selected row. The file name and the hidden server-ID column come from the
        /// current row, and an ID below 1 is refused.
        /// </summary>
        private void btn_下载备份文件_Click(object sender, EventArgs e)
        {
            String str_卡号;
            String str_密码;
            int bak_服务器Id;
            String str_文件名;
            String str_保存文件名;
            service_Manage.com.norvovan.www.os_CloudServer ws;

            String err;


            if (dgv_云文件列表.RowCount < 1)
            {
                return;
            }
            if (dgv_云文件列表.SelectedRows.Count < 1)
            {
                return;
            }

            str_文件名 = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);



            str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            bak_服务器Id = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);

            if (bak_服务器Id < 1)
            {
                MessageBox.Show("请选择一个文件进行下载");
                return;
            }


            System.Windows.Forms.SaveFileDialog SaveFileDialog1 = new SaveFileDialog();



            // Only .bak files are offered. Cancelling the dialog returns before any control is
            // disabled.
            SaveFileDialog1.Filter = "支持所有倍福省票数据库文件|*" + ".bak";

            SaveFileDialog1.FilterIndex = 1;
            SaveFileDialog1.RestoreDirectory = true;

            if (SaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {



                str_保存文件名 = SaveFileDialog1.FileName;


            }
            else
            {
                return;
            }



            // Disabling the button shows the download panel, which disables the tab control.
            // Cloud_下载 then runs with the worker and stores its result for the completion handler.
            this.btn_手工下载备份.Enabled = false;

            if (this._backWork_下载进度 == null)
            {
                this._backWork_下载进度 = new BackgroundWorker();
                this._backWork_下载进度.ProgressChanged += new ProgressChangedEventHandler(this._backWork_下载进度_ProgressChanged);
                this._backWork_下载进度.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._backWork_下载进度_RunWorkerCompleted);
            }

            str_密码 = get_卡号对应的密码(cb_卡号列表_还原.Text);

            err = "";
            ws = Class_云备份功能函数.GetFtp信息By_卡号密码(str_卡号, str_密码, ref err);

            // On a connection error the button is re-enabled, which hides the panel again.
            if (err != "")
            {
                MessageBox.Show(err);
                this.btn_手工下载备份.Enabled = true;
                return;
            }

            // Start the asynchronous operation.
            this._err_下载 = Class_云还原功能函数.Cloud_下载(str_卡号,
                                           ws,
                                             bak_服务器Id,
                                            str_文件名,
                                            str_保存文件名,
                                            ref this._backWork_下载进度
                                            );

        }





        /// <summary>
        /// Copies the reported percentage into the bar, whose default range is 0 to 100.
        /// </summary>
        private void _backWork_下载进度_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar_进度.Value = e.ProgressPercentage;

        }

        /// <summary>
        /// Shows _err_下载 as Cloud_下载 returned it. Re-enabling the button then hides the panel
        /// through btn_手工下载备份_EnabledChanged, on failure too.
        /// </summary>
        private void _backWork_下载进度_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this._err_下载 != "")
            {
                MessageBox.Show(this._err_下载);
            }
            else
            {
                MessageBox.Show("下载完成");

                this.panel_下载进度.Visible = false;
            }

            this.btn_手工下载备份.Enabled = true;
        }

        private void btn_手工下载备份_EnabledChanged(object sender, EventArgs e)
        {
            this.panel_下载进度.Visible = !this.btn_手工下载备份.Enabled;
        }

        /// <summary>
        /// Downloads the chosen backup into DB_备份目录\网络下载, waits for that download, then restores it
        /// into the database named in the restore combo.
        /// </summary>
        private void btn_从互联网还原_Click(object sender, EventArgs e)
        {
            String str_卡号 = "";
            String str_密码 = "";
            int bak_服务器Id = 0;
            String str_文件名 = "";
            String 文件备份目录 = "";
            String str_数据库名称 = "";

            service_Manage.com.norvovan.www.os_CloudServer ws;
            string err = "";


            if (dgv_云文件列表.RowCount < 1)
            {
                return;
            }
            if (dgv_云文件列表.SelectedRows.Count < 1)
            {
                return;
            }

            str_文件名 = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);

            str_卡号 = get_卡号(cb_卡号列表_还原.Text);

            str_数据库名称 = get_卡号对应的数据库名称(cb_卡号列表_还原.Text);

            bak_服务器Id = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);

            if (bak_服务器Id < 1)
            {
                MessageBox.Show("请选择一个文件进行下载");
                return;
            }


            if (MessageBox.Show("请确认您的数据库处于连接状态(在管理里实例管理里查看实例名称后输入)\r\n是否继续执行...", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Disabling the button only shows the panel. The worker's completion handler or the
            // error path below hides it.
            this.btn_从互联网还原.Enabled = false;

            if (this._backWorker_还原 == null)
            {
                this._backWorker_还原 = new BackgroundWorker();
                this._backWorker_还原.ProgressChanged += new ProgressChangedEventHandler(this._backWorker_还原_ProgressChanged);
                this._backWorker_还原.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._backWorker_还原_RunWorkerCompleted);
            }

            str_密码 = get_卡号对应的密码(cb_卡号列表_还原.Text);

            err = "";
            ws = Class_云备份功能函数.GetFtp信息By_卡号密码(str_卡号, str_密码, ref err);

            if (err != "")
            {
                MessageBox.Show(err);
                this.panel_下载进度.Visible = false;
                this.btn_从互联网还原.Enabled = true;
                return;
            }

            文件备份目录 = global_Set.DB_备份目录 + "\\" + "网络下载";

            // Start the asynchronous operation.
            this._err_下载 = Class_云还原功能函数.Cloud_下载(str_卡号,
                                            ws,
                                              bak_服务器Id,
                                            str_文件名,
                                            文件备份目录,
                                            ref this._backWorker_还原);

            // Application.DoEvents keeps the message loop running so the worker's progress and
            // completion events run while this handler waits for IsBusy to turn false.
            do
            {
                Application.DoEvents();
            }
            while (this._backWorker_还原.IsBusy);

            // This overwrites the download result, so only the restore outcome is reported.
            // Cloud_还原 also receives the user's security password from global_Set.
            this._err_下载 = Class_云还原功能函数.Cloud_还原(str_卡号,
                                             ws,
                                             bak_服务器Id,
                                            str_文件名,
                                            global_Set.Cloud_用户安全密码,
                                            global_Set.sServerName,
                                            global_Set.str_实例名或端口号,
                                            global_Set.sLoginName,
                                            global_Set.sPassword,
                                            str_数据库名称);



            if (this._err_下载 != "")
            {
                MessageBox.Show(this._err_下载);
            }
            else { MessageBox.Show("还原成功"); }

            this.btn_从互联网还原.Enabled = true;

        }



        private void _backWorker_还原_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar_进度.Value = e.ProgressPercentage;

        }

        /// <summary>
        /// Hiding the panel re-enables the tab control through panel_下载进度_VisibleChanged.
        /// </summary>
        private void _backWorker_还原_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            this.panel_下载进度.Visible = false;

        }

        private void btn_从互联网还原_EnabledChanged(object sender, EventArgs e)
        {
            if (this.btn_从互联网还原.Enabled == false)
            {
                this.panel_下载进度.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the selected backup on the server. On success it removes the row from the grid
        /// without refreshing the list.
        /// </summary>
        private void btn_删除备份_Click(object sender, EventArgs e)
        {

            String str_密码;
            String str_卡号;
            String str_文件名;
            string str_返回值;


            service_Manage.com.norvovan.www.os_CloudServer ws;

            String err;



            if (dgv_云文件列表.RowCount < 1)
            {
                return;
            }
            if (dgv_云文件列表.SelectedRows.Count < 1)
            {
                return;
            }

            str_文件名 = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);

            str_卡号 = get_卡号(cb_卡号列表_还原.Text);



            int bak_服务器Id;
            bak_服务器Id = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);

            if (bak_服务器Id < 1)
            {
                MessageBox.Show("请选择一个文件进行下载");
                return;
            }

            // Counts the rows shown after the date filter, not all server backups. With 最近7天
            // showing 3 rows, deletion is refused however many exist.
            if (dgv_云文件列表.Rows.Count < 4)
            {
                MessageBox.Show("备份文件少于4个，不能删除");
                return;
            }


            if (MessageBox.Show("您确定要删除该备份文件吗?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }


            btn_删除备份.Enabled = false;

            str_密码 = get_卡号对应的密码(cb_卡号列表_还原.Text);

            str_返回值 = "";

            err = "";
            ws = Class_云备份功能函数.GetFtp信息By_卡号密码(str_卡号, str_密码, ref err);

            if (err != "")
            {
                MessageBox.Show(err);
                btn_删除备份.Enabled = true;
                return;
            }



            // Cloud_删除 returns "" on success; any other text is shown after "删除失败。".
            str_返回值 = Class_云还原功能函数.Cloud_删除(str_卡号, ws, bak_服务器Id, str_文件名);


            if (str_返回值 != "") { MessageBox.Show("删除失败。" + str_返回值); }
            else
            {
                if (dgv_云文件列表.CurrentRow.Index >= 0)
                {
                    dgv_云文件列表.Rows.RemoveAt(dgv_云文件列表.CurrentRow.Index);
                }

                MessageBox.Show("删除成功");
            }


            btn_删除备份.Enabled = true;


        }
        /// <summary>
        /// Builds the single "card;database" key from global_Set. Dictionary.Add throws on a
        /// duplicate key, so this runs once per form instance, from Load.
        /// </summary>
        void init_卡号列表()
        {
            String str_数据库名称;




            str_数据库名称 = global_Set.Cloud_卡号 + ";" + global_Set.sIniDataBase;
            this._list_卡号数据库名称_密码.Add(str_数据库名称, global_Set.Cloud_密码);


            this.cb_卡号列表_还原.Items.Clear();


            this.cb_卡号列表_备份.Items.Clear();

            this.cb_卡号列表_还原.Items.Add(str_数据库名称);
            this.cb_卡号列表_备份.Items.Add(str_数据库名称);
            if (this.cb_卡号列表_备份.Items.Count > 0)
            {
                this.cb_卡号列表_备份.SelectedIndex = 0;
            }
            if (this.cb_卡号列表_还原.Items.Count > 0)
            {
                this.cb_卡号列表_还原.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// TryGetValue sets the out value to null when the key is missing, so an unknown key yields
        /// null, not "".
        /// </summary>
        String get_卡号对应的密码(String str_卡号及数据库名称)
        {
            string str_密码 = "";

            _list_卡号数据库名称_密码.TryGetValue(str_卡号及数据库名称, out str_密码);

            return str_密码;


        }
        /// <summary>
        /// Returns the text between the first and second ';', e.g. "C001;DB1" gives "DB1"; text
        /// without ';' gives "".
        /// </summary>
        String get_卡号对应的数据库名称(String str_卡号及数据库名称)
        {

            String str_数据库名称;

            if (!str_卡号及数据库名称.Contains(";")) return "";


            str_数据库名称 = str_卡号及数据库名称.Split(new char[] { ';' })[1];



            return str_数据库名称;

        }


        /// <summary>
        /// Returns the text before the first ';', e.g. "C001;DB1" gives "C001"; text without ';'
        /// gives "".
        /// </summary>
        String get_卡号(String str_卡号及数据库名称)
        {

            String str_卡号;
            if (!str_卡号及数据库名称.Contains(";")) return "";

            str_卡号 = str_卡号及数据库名称.Split(new char[] { ';' })[0];

            return str_卡号;

        }






        /// <summary>
        /// The "querying" panel is visible exactly while the refresh button is disabled.
        /// </summary>
        private void btn_刷新列表_EnabledChanged(object sender, EventArgs e)
        {
            this.panel_进度条_查看.Visible = !btn_刷新列表.Enabled;
        }



        /// <summary>
        /// Moves the caret to the end and scrolls, so the newest log line stays in view.
        /// </summary>
        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
            ((TextBox)sender).ScrollToCaret();

        }




        /// <summary>
        /// Ends the database connections for the database in the restore combo, after a
        /// confirmation. The server name and the instance-or-port text are joined as they are, and
        /// "" means success.
        /// </summary>
        private void btn_终止所有的数据库连接_Click(object sender, EventArgs e)
        {
            String str_数据库名称;
            String str_返回值;


            if (MessageBox.Show("确定要终止数据库连接吗?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            str_数据库名称 = get_卡号对应的数据库名称(cb_卡号列表_还原.Text);


            str_返回值 = CommonX.Do_终止所有的数据库连接(global_Set.sServerName + global_Set.str_实例名或端口号,
                            global_Set.sLoginName,
                            global_Set.sPassword,
                            str_数据库名称);

            if (str_返回值 != "")
            {
                MessageBox.Show("数据库 " + str_数据库名称 + " 执行结果：" + str_返回值);
                return;
            }
            else
            {

                MessageBox.Show("数据库 " + str_数据库名称 + " 执行成功！");

            }

        }








        /// <summary>
        /// Refuses to close while the download or restore worker is busy; the backup and refresh
        /// workers are not checked.
        /// </summary>
        private void Frm_管理互联网备份_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (_backWork_下载进度 != null && _backWork_下载进度.IsBusy == true)
            {
                e.Cancel = true;

                MessageBox.Show("系统正在退出！");
                return;
            }
            if (_backWorker_还原 != null && _backWorker_还原.IsBusy == true)
            {
                e.Cancel = true;

                MessageBox.Show("系统正在退出！");
                return;
            }

        }

        /// <summary>
        /// Disabling the tab control blocks other actions during a transfer, while the close button
        /// outside it stays usable and is checked in FormClosing.
        /// </summary>
        private void panel_下载进度_VisibleChanged(object sender, EventArgs e)
        {
            this.tabControl_Main.Enabled = !this.panel_下载进度.Visible;
        }

        /// <summary>
        /// The title label's double-click handler does nothing.
        /// </summary>
        private void lb__DoubleClick(object sender, EventArgs e)
        {
            return;

        }



        /// <summary>
        /// After confirmation, clears the stored date of the last successful cloud backup and
        /// writes all local settings; SaveAll_LocalSetting returns false when the file cannot be
        /// written.
        /// </summary>
        private void btn_清空本地配置_已备份日期_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("一般情况下不需要进行清空操作\r\n请您确认要清空上次备份日期？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                global_Set.Cloud_最新成功云备份日期 = "";
                if (global_Set.SaveAll_LocalSetting() == false)
                {
                    MessageBox.Show("当前无法写入本地配置文件，请检查本地配置文件是否损坏?");

                }
                else
                {
                    MessageBox.Show("执行成功");
                }
            }


        }


    }
}
