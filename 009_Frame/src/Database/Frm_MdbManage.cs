/*
 * Manages Access account-set databases and their dated backup copies from one form. On load, the
 * text of FunctionName decides which tabs show and which grids get filled. The grids are filled
 * from the .mdb files in _DBPath and from the .bak files in _BackUpPath. bakDb_备份数据库 copies the
 * current account set's .mdb into the backup folder at most once a day, and delOld_删除旧数据库备份 prunes
 * old copies. _BackUpPath is assigned only by do_设置新备份路径, so that method must succeed before the
 * backup, prune or backup-list code reads it.
 */
namespace Frame.Database
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Metro;
    using Frame;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Web.UI;
    using System.Windows.Forms;

    public partial class Frm_MdbManage : FrmBaseFrame
    {
        private IContainer components = null;
        /// <summary>
        /// Win32 device-change message and its arrival and removal-complete event codes.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        /// <summary>
        /// Read once when the form is built; it is the folder scanned for .mdb files and the folder
        /// the live database is copied from.
        /// </summary>
        private string _DBPath = global_Set.sIniDataBasePath;
        private BackgroundWorker backgroundWorker_U盘备份;
        private BackgroundWorker backgroundWorker_U盘还原;
        private BackgroundWorker backgroundWorker_备份到云;
        private BackgroundWorker backgroundWorker_从云还原;
        private BackgroundWorker backgroundWorker_刷新云备份;
        private string _BackUpPath;
        private ButtonX btn_还原帐套;
        private ButtonX btn_从云还原;
        private ButtonX btn_备份帐套;
        private ButtonX btn_备份到云;
        private ButtonX btn_刷新;
        private ButtonX btn_刷新U盘列表;
        private ButtonX btn_删除备份;
        private ButtonX btn_删除数据库;
        private ButtonX btn_删除云备份;
        private ButtonX btn_压缩数据库;
        private ButtonX btn_打开备份目录;
        private ButtonX btn_手工还原_备份到U盘;
        private ButtonX btn_新建数据库;
        private ButtonX btn_设为当前帐套;
        private ButtonX btn_一键备份;
        private ButtonX btn_一键还原;
        private ComboBoxEx cb_数据库_备份到云;
        private ComboBoxEx cb_数据库_备份还原;
        private ComboBoxEx cb_数据库_U盘备份还原;
        private ComboBoxEx cb_U盘列表;
        private DataGridViewX dgv_备份到云;
        private DataGridViewX dgv_帐套;
        private DataGridViewX dgv_所有备份;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Subject;
        private DataGridViewTextBoxColumn size;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn 帐套名称;
        private DataGridViewTextBoxColumn 创建时间;
        private DataGridViewTextBoxColumn 当前帐套;
        private DataGridViewTextBoxColumn 文件名;
        private DataGridViewTextBoxColumn 日期;
        private Label label1;
        private Label label10;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label8;
        private Label label9;
        private Label lb_DB_BakPath;
        private List<string> _list_U盘列表;
        private bool _isShow;
        private bool _is备份还原成功 = false;
        private string _SourcePath;
        private string _TargetPath;
        private string _str_RefreshErr = "";
        private DataTable _dt_云备份列表;
        private string _str_SendErr = "";
        private string _str_ReceiveErr = "";
        private PictureBox image_U盘;
        private DevComponents.DotNetBar.TabControl tab_数据库管理;
        private TabControlPanel tabControlPanel1;
        private TabControlPanel tabControlPanel2;
        private TabControlPanel tabControlPanel3;
        private TabControlPanel Panel_备份到U盘;
        private TabItem tabItem_数据库备份还原;
        private TabItem tabItem_备份到云;
        private TabItem tabItem_数据库管理;
        private TabItem tabItem_U盘一键备份还原;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool do_设置新备份路径()
        {
            // Tries three folders in order: the configured backup path, a "数据库备份" folder under the
            // start path, then the start path itself. The first that exists wins, and if none
            // exists, _BackUpPath keeps its old value. bakDb_备份数据库 appends the file name directly
            // to the chosen string, so it is expected to end with a separator, as the second
            // candidate does.
            string str = global_Set.DB_备份路径;
            if (!Directory.Exists(str))
            {
                str = global_Set.AppStartPath + @"数据库备份\";
            }
            if (!Directory.Exists(str))
            {
                str = global_Set.AppStartPath;
            }
            if (!Directory.Exists(str))
            {
                return false;
            }
            this._BackUpPath = str;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_MdbManage_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = this.FunctionName;
            // Only the "系统授权" function gets the backup, USB and cloud tabs. Every other function
            // sees just the account-set list.
            if (this.FunctionName == "系统授权")
            {
                this.tabItem_数据库管理.Visible = false;
                // The database list is filled before the backup grid, because Refresh_所有备份 keeps
                // only files matching the item selected in cb_数据库_备份还原.
                this.Refresh_数据库列表();
                this.Refresh_所有备份();
                // Runs the refresh-USB-list button's Click handler as if it had been pressed.
                this.btn_刷新U盘列表.PerformClick();
                this.Get_云备份参数();
                // The cloud tab's visibility follows the global cloud-backup setting instead of
                // being always shown.
                this.tabItem_备份到云.Visible = global_Set.Cloud_Enable_云备份;
            }
            else
            {
                this.tabItem_数据库备份还原.Visible = false;
                this.tabItem_U盘一键备份还原.Visible = false;
                this.tabItem_备份到云.Visible = false;
                this.Refresh_帐套();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_MdbManage_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load. For a non-Access setup, the whole tab control is hidden and
            // a message says backup and restore are unavailable.
            if (!global_Set.isAccessDatabase)
            {
                this.tab_数据库管理.Visible = false;
                MessageBox.Show("您的帐套[" + this.FunctionName + "]不支持备份和还原功能\r\n单用户SQL数据库不支持备份还原功能\r\n如果当前帐套是单用户SQL数据库，设置->基本设置，选官Access帐套之后再还原数据库文件");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void delOld_删除旧数据库备份()
        {
            if (Directory.Exists(this._BackUpPath))
            {
                DirectoryInfo info = new DirectoryInfo(this._BackUpPath);
                // The search pattern is the account-set name followed by "_" and a wildcard, so
                // every dated backup file of that account set is returned for pruning.
                FileInfo[] fileInfoArray = info.GetFiles(global_Set.sIniDataBase + "_*.bak");
                // Pruning starts only once 35 or more backup files exist, so a small set is never
                // trimmed even if it is old.
                if (fileInfoArray.Length >= 35)
                {
                    // The cutoff is the account-set prefix plus the date 35 days ago. For example,
                    // on 20240310 with account set Shop, it is "Shop_20240204".
                    string str = global_Set.sIniDataBase + "_" + DateTime.Now.AddDays(-35.0).ToString("yyyyMMdd");
                    for (int i = 0; i < fileInfoArray.Length; i++)
                    {
                        // Only the first cutoff-length characters of each name are compared, which
                        // is the name and date part. "Shop_20240201…" sorts before "Shop_20240204"
                        // and is deleted. "Shop_20240204…" is equal, so it is kept.
                        string str2 = fileInfoArray[i].Name.Substring(0, str.Length);
                        if (str2.CompareTo(str) < 0)
                        {
                            fileInfoArray[i].Delete();
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool bakDb_备份数据库()
        {
            bool flag;
            // Without an existing backup folder, nothing is copied and false is returned.
            if (!Directory.Exists(this._BackUpPath))
            {
                return false;
            }
            // The source is always the current account set's .mdb inside _DBPath, whichever
            // database the combo boxes show.
            string bakName = this._DBPath + @"\" + global_Set.sIniDataBase + ".mdb";
            try
            {
                // Limits backups to one per day: if a file named with today's yyyyMMdd date and
                // ending in ".bak" already exists, no copy is made and the call still reports success.
                if (Directory.GetFiles(this._BackUpPath, global_Set.sIniDataBase + "_" + DateTime.Now.ToString("yyyyMMdd") + "*.bak").Length > 0)
                {
                    flag = true;
                }
                else
                {
                    // The new file carries a time stamp down to hundredths of a second, e.g.
                    // Shop_2024010514302512.bak, which the day check above finds on a later call.
                    string backUpFile = this._BackUpPath + global_Set.sIniDataBase + "_" + DateTime.Now.ToString("yyyyMMddHHmmssff") + ".bak";
                    string results = DBCommonObject.BackupAccess(bakName, backUpFile);
                    // BackupAccess signals success with an empty string; any other text counts as
                    // failure.
                    if (results == "")
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception, such as a locked or missing .mdb, is logged and turned into a
                // false result instead of being raised.
                SaveLog.Write_Sql("备份数据库出错:" + DataType.string_from_obj(exception), SqlLogType.Error);
                flag = false;
            }
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_帐套()
        {
            // Rebuilt from scratch on every call, so repeated refreshes do not duplicate rows.
            this.dgv_帐套.Rows.Clear();
            string[] strArray = Directory.GetFiles(this._DBPath);
            if ((strArray == null) || (strArray.Length <= 0))
            {
                return;
            }
            for (int index = 0; index < strArray.Length; index++)
            {
                string str = strArray[index];
                FileInfo info = new FileInfo(str);
                DateTime creationTime = info.CreationTime;
                string str2 = Path.GetFileName(str);
                if (str2.LastIndexOf('.') >= 0)
                {
                    // The extension test is case-insensitive, so "Shop.MDB" is listed as "Shop".
                    // Files without a dot are skipped.
                    if (str2.Substring(str2.LastIndexOf('.')).ToLower() == ".mdb")
                    {
                        int rowIndex = this.dgv_帐套.Rows.Add();
                        string str3 = str2.Substring(0, str2.LastIndexOf('.'));
                        this.dgv_帐套[0, rowIndex].Value = str3;
                        // Column 1 gets a tick when the file name, ignoring case, equals the
                        // active account set.
                        this.dgv_帐套[1, rowIndex].Value = (str3.ToLower() == global_Set.sIniDataBase.ToLower()) ? "√" : "";
                        // Column 2 is the file's creation time, formatted with the program-wide
                        // date format.
                        this.dgv_帐套[2, rowIndex].Value = creationTime.ToString(global_Set.DateFormaterString);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_所有备份()
        {
            this.dgv_所有备份.Rows.Clear();
            // Reads _BackUpPath directly, so it relies on do_设置新备份路径 having set it first.
            string[] strArray = Directory.GetFiles(this._BackUpPath);
            if ((strArray == null) || (strArray.Length <= 0))
            {
                return;
            }
            for (int num = 0; num < strArray.Length; num++)
            {
                string str2 = strArray[num];
                FileInfo info = new FileInfo(str2);
                DateTime creationTime = info.CreationTime;
                string str = Path.GetFileName(str2);
                // The selection check sits inside the loop, so with nothing selected every file is
                // skipped and the grid stays empty.
                if (this.cb_数据库_备份还原.SelectedIndex < 0)
                {
                    continue;
                }
                if (str.LastIndexOf('.') < 0)
                {
                    continue;
                }
                if (str.Substring(str.LastIndexOf('.')).ToLower() != ".bak")
                {
                    continue;
                }
                // A name must start with the selected database plus "_". With "Shop" selected,
                // "Shop_20240105.bak" is listed, but "Shop2_….bak" and "MyShop_….bak" are not.
                if (str.IndexOf(this.cb_数据库_备份还原.SelectedItem + "_") != 0)
                {
                    continue;
                }
                int rowIndex = this.dgv_所有备份.Rows.Add();
                string str3 = str.Substring(0, str.LastIndexOf('.'));
                // The name is rebuilt with a lower-case ".bak", so "Shop_1.BAK" is shown as
                // "Shop_1.bak".
                this.dgv_所有备份[0, rowIndex].Value = str3 + ".bak";
                this.dgv_所有备份[1, rowIndex].Value = creationTime.ToString(global_Set.DateFormaterString);
            }
        }
    }
}
