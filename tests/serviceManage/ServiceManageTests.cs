/*
 * Tests the backup service program's forms and helpers by calling their private handlers and
 * methods directly. The areas covered are settings save and load, deletion of old files, database
 * and scheduled cloud backups, FTP transfer and listing, filtering of the backup list, dynamic IP
 * reporting, the card check and report mail. Priv reaches handlers and fields through reflection,
 * passing the arguments the forms' events would pass. Every test shares the static global_Set
 * values, so the constructor resets them and points the settings file into a fresh temp folder.
 * The collection keeps these tests from running alongside other collections. FTP and SMTP traffic
 * goes to the loopback servers the tests open, or to nothing on 127.0.0.1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using service_Manage;
using service_Manage.com.norvovan.www;
using Xunit;

namespace Tests.serviceManage
{
    /// <summary>Reaches the forms' private handlers and controls, as their events do.</summary>
    static class Priv
    {
        /// <summary>
        /// Covers public and non-public, instance and static members, so a private handler or field
        /// is found whatever its access.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Invoke returns the method's result boxed, or null for a void method; an exception inside
        /// the method arrives wrapped in TargetInvocationException.
        /// </summary>
        public static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, All).Invoke(o, args);
        /// <summary>
        /// GetField returns null for an unknown name, which then fails with NullReferenceException;
        /// a wrong T fails the cast.
        /// </summary>
        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        /// <summary>
        /// The value must be assignable to the field's type, as when a parsed enum member is
        /// written into a private state field.
        /// </summary>
        public static void Set(object o, string name, object v) => o.GetType().GetField(name, All).SetValue(o, v);
    }

    /// <summary>
    /// DisableParallelization keeps this collection from running at the same time as any other
    /// collection, so the static settings in global_Set are not changed underneath a running test.
    /// </summary>
    [CollectionDefinition("serviceManage", DisableParallelization = true)]
    public class ServiceManageCollection { }

    [Collection("serviceManage")]
    public class ServiceManageTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, named with
        /// a GUID to avoid clashes.
        /// </summary>
        readonly string tmp = Path.Combine(Path.GetTempPath(), "sm_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Resets the shared statics before each test so a value set by an earlier test cannot leak
        /// in. The settings file lives in the temp folder, and the FTP path "bak/" matches the
        /// folder the FTP test creates.
        /// </summary>
        public ServiceManageTests()
        {
            Directory.CreateDirectory(tmp);
            global_Set.xmlFileName = Path.Combine(tmp, "setting.xml");
            global_Set.is_租用服务器模式 = false;
            global_Set._ftpPath = "bak/";
        }

        /// <summary>
        /// Errors are swallowed, so a file that is still locked leaves the folder behind but does
        /// not fail the test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(tmp, true); } catch { } }

        /// <summary>
        /// One server entry with ID 7 and account u/p at the loopback FTP address; the listing must
        /// return this ID, and deletion selects the server by it.
        /// </summary>
        static os_CloudServer Servers(LoopbackFtp ftp) =>
            new os_CloudServer { objs = new[] { new o_CloudServer { 自动编号ID = 7, 备份服务器IP = ftp.Address, FTP账号 = "u", 密码 = "p" } } };

        // ---- run as the companion window ----

        [Fact]
        public void WorkingFolderIsSetToTheProgramFolder()
        {
            // The current directory belongs to the whole process, so it is restored in finally for
            // the tests that follow.
            string before = Directory.GetCurrentDirectory();
            try
            {
                Directory.SetCurrentDirectory(tmp);
                // An empty string means success: the call moves the directory from tmp back to
                // Application.StartupPath.
                Assert.Equal("", CommonX.Do_检测并设置应用程序工作目录());
                Assert.Equal(Application.StartupPath, Directory.GetCurrentDirectory());
            }
            finally { Directory.SetCurrentDirectory(before); }
        }

        // ---- settings: login password changed, written and read back ----

        [Fact]
        public void ChangedLoginPasswordIsWrittenAndReadBack()
        {
            // The hash must not appear verbatim in the saved file, yet loading must give it back
            // exactly, so the value is stored in another form and decoded on load.
            string hash = Tools_String.strMD5_And_BinToHex("新密码1");
            global_Set.sDBToolPwd = hash;
            global_Set.str_新海账号 = "a@b.cn";
            Assert.True(global_Set.SaveAll_LocalSetting());
            Assert.DoesNotContain(hash, File.ReadAllText(global_Set.xmlFileName));

            // Both values are cleared first, so the assertions below can only pass if the values
            // came from the file.
            global_Set.sDBToolPwd = "";
            global_Set.str_新海账号 = "";
            Assert.Equal("", global_Set.LoadAll_LocalSetting());
            Assert.Equal(hash, global_Set.sDBToolPwd);
            Assert.Equal("a@b.cn", global_Set.str_新海账号);
        }

        [Fact]
        public void MissingSettingsFileIsReported()
        {
            global_Set.xmlFileName = Path.Combine(tmp, "none.xml");
            // Loading a file that was never written returns error text naming the file instead of
            // throwing.
            Assert.Contains("none.xml", global_Set.LoadAll_LocalSetting());
        }

        // ---- scheduled deletion of old files ----

        static void Age(string file, int days, int size)
        {
            // The extra hour puts the time at 23:00 on the day before the named one; for example,
            // days = 2 gives 23:00 three calendar days before today.
            File.WriteAllBytes(file, new byte[size]);
            File.SetLastWriteTime(file, DateTime.Today.AddDays(-days).AddHours(-1));
        }

        [Fact]
        public void OldFilesAreDeletedAndPreviewCountsTheSame()
        {
            // Whole days since DateTime.MinValue (864,000,000,000 ticks per day), taken mod 3; for
            // example, day 737,500 gives r = 1.
            int r = (int)(DateTime.Today.Ticks / 864000000000) % 3;
            // With r = 1, kept = 4 (4 % 3 = 1) and gone = 5 (5 % 3 = 2). Both ages lie between the
            // 3 and 10 passed below, so only the turn decides between them.
            int kept = Enumerable.Range(4, 3).First(a => a % 3 == r);   // inside the interval, this day's turn to stay
            int gone = Enumerable.Range(4, 3).First(a => a % 3 != r);
            string dir = Path.Combine(tmp, "del");
            // An empty subfolder is expected to be removed by the deletion run.
            Directory.CreateDirectory(Path.Combine(dir, "empty"));
            Age(Path.Combine(dir, "new.bak"), 2, 10);        // kept: within the days to keep
            Age(Path.Combine(dir, "old.bak"), 20, 10);       // deleted: past the interval
            Age(Path.Combine(dir, "turn.bak"), kept, 10);    // kept: its turn
            Age(Path.Combine(dir, "big.bak"), gone, 10);     // deleted: over the size and not its turn
            Age(Path.Combine(dir, "small.bak"), gone, 0);    // kept: not over the size

            using (var frm = new Frm_Server())
            {
                var log = new TextBox();
                // The last argument true only counts: the result is 2, and the next check shows
                // all five files still present.
                Assert.Equal(2, (int)Priv.Call(frm, "DeleteFiles", dir, 3, 10, 0, log, true));
                Assert.Equal(5, Directory.GetFiles(dir).Length);
                // With false, the same two files (old.bak and big.bak) are deleted, so the preview
                // count and the real count agree.
                Assert.Equal(2, (int)Priv.Call(frm, "DeleteFiles", dir, 3, 10, 0, log, false));
                Assert.Equal(new[] { "new.bak", "small.bak", "turn.bak" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(x => x));
                Assert.False(Directory.Exists(Path.Combine(dir, "empty")));
                // The log box receives a summary carrying the count of deleted files.
                Assert.Contains("2个文件已被删除", log.Text);
            }
        }

        [Fact]
        public void DeletionStopsAtAMissingPathAndReportsIt()
        {
            using (var frm = new Frm_Server())
            {
                var log = new TextBox();
                // A missing folder returns 0 and writes an error line to the log rather than
                // throwing.
                Assert.Equal(0, (int)Priv.Call(frm, "DeleteFiles", Path.Combine(tmp, "nothere"), 3, 10, 0, log, false));
                Assert.Contains("删除文件发生错误", log.Text);
            }
        }

        // ---- database backup: no SQL Server here ----

        [Fact]
        public void BackupWithoutServerReturnsTheConnectionError()
        {
            // Named pipes fail at once here, without the 100-second wait of a TCP connect.
            string err = CommonX.Do_从数据库导出备份文件("np:127.0.0.1", "sa", "pw", "dx_data", Path.Combine(tmp, "dx.bak"));
            Assert.NotEqual("", err);
            // A nonempty error that is not a keyword error shows the connection string parsed and
            // the failure came from connecting; no backup file may be left behind.
            Assert.DoesNotContain("Keyword not supported", err);   // the connection string itself is well formed
            Assert.False(File.Exists(Path.Combine(tmp, "dx.bak")));
        }

        [Fact]
        public void ScheduledBackupWithoutCardIsRefusedAndStopped()
        {
            global_Set.Is_启用服务_云备份 = true;
            global_Set.Cloud_卡号 = "";
            using (var frm = new Frm_Server())
            {
                // DoWork is called directly with a null sender, so the work runs on the test
                // thread and the log is complete when the call returns.
                Priv.Call(frm, "backgroundWorker_执行云备份_DoWork", null, new DoWorkEventArgs(null));
                Assert.Contains("帐号密码必输", Priv.Get<TextBox>(frm, "txt_日志_云备份").Text);
                // The state field's type is not named here, so its value is compared through
                // ToString with the enum member's name.
                Assert.Equal("停止", Priv.Get<object>(frm, "_stateNow_云备份").ToString());
            }
        }

        [Fact]
        public void ScheduledBackupRunsAndReportsTheUnreachableService()
        {
            global_Set.Is_启用服务_云备份 = true;
            global_Set.Cloud_卡号 = "8001";
            global_Set.Cloud_密码 = "pw";
            global_Set.sIniDataBase = "dx_data";
            // Clearing the last success date keeps the run from treating today's backup as already
            // done.
            global_Set.Cloud_最新成功云备份日期 = "";
            using (var frm = new Frm_Server())
            {
                Priv.Call(frm, "backgroundWorker_执行云备份_DoWork", null, new DoWorkEventArgs(null));
                string log = Priv.Get<TextBox>(frm, "txt_日志_云备份").Text;
                Assert.Contains("8001", log);                  // the backup ran for the card
                // The card number in the log shows the run went ahead; the error line shows no
                // backup was recorded for today.
                Assert.Contains("(不可能)本次备份出错.", log);   // and today's backup is still missing
            }
        }

        [Fact]
        public void TodaysBackupIsDoneOnlyOncePerDatabase()
        {
            global_Set.is_租用服务器模式 = true;
            global_Set.Cloud_最新成功云备份日期 = "";
            // Success dates are kept per database, and saving db1 twice still returns true; db3
            // was never saved, so it reads false.
            Assert.True(Class_云备份参数管理.save_本地配置文件_云备份成功日期("db1"));
            Assert.True(Class_云备份参数管理.save_本地配置文件_云备份成功日期("db2"));
            Assert.True(Class_云备份参数管理.save_本地配置文件_云备份成功日期("db1"));
            Assert.True(Class_云备份参数管理.Is_当前成功完成了云备份("db1"));
            Assert.True(Class_云备份参数管理.Is_当前成功完成了云备份("db2"));
            Assert.False(Class_云备份参数管理.Is_当前成功完成了云备份("db3"));
        }

        // ---- FTP: send the backup, manage kept backups, test a connection ----

        [Fact]
        public void BackupIsSentListedFetchedAndDeletedOverFtp()
        {
            using (var ftp = new LoopbackFtp())
            {
                string local = Path.Combine(tmp, "dx.rar");
                File.WriteAllBytes(local, Encoding.ASCII.GetBytes(new string('x', 3000)));
                var m = new FtpManage(ftp.Address, "u", "p");
                // The parent folder exists beforehand, so only the card's subfolder needs
                // creating; a second call on an existing folder also returns "".
                ftp.Dirs.Add("bak");

                Assert.Equal("", m.Do_检查并创建服务器指定文件夹("bak/", "8001"));
                Assert.Contains("bak/8001", ftp.Dirs);
                Assert.Equal("", m.Do_检查并创建服务器指定文件夹("bak/", "8001"));   // already there
                // The local folder ends with a separator and the remote folder with "/", since
                // each is joined to its file name.
                Assert.Equal("", m.Do_上传(tmp + Path.DirectorySeparatorChar, "dx.rar", "bak/8001/", "dx_20200403.rar"));
                Assert.Equal(3000, ftp.Files["bak/8001/dx_20200403.rar"].Length);

                // The listing's dates are read the way the program's users (zh-CN) read them.
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // Thread culture is switched only around the listing and restored in finally, so
                // later tests keep their own culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
                DataTable dt;
                try { dt = Class_云还原功能函数.Cloud_查看("8001", Servers(ftp), ref Unused, ""); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                DataRow row = dt.Rows.Cast<DataRow>().Single();
                Assert.Equal(7, row["备份服务器ID"]);
                Assert.Equal("dx_20200403.rar", row["文件名"]);
                Assert.Equal(ftp.Stamp, row["备份日期"]);
                // Size is given in megabytes as a decimal: 3000 / 1048576 ≈ 0.00286.
                Assert.Equal(3000m / 1048576, row["文件大小"]);

                string back = Path.Combine(tmp, "back.rar");
                Assert.Equal("", m.Do_下载(tmp + Path.DirectorySeparatorChar, "back.rar", "bak/8001/", "dx_20200403.rar"));
                Assert.Equal(3000, new FileInfo(back).Length);

                // Deletion selects the server by ID 7 from the list; afterwards the loopback
                // server holds no files.
                Assert.Equal("", Class_云还原功能函数.Cloud_删除("8001", Servers(ftp), 7, "dx_20200403.rar"));
                Assert.Empty(ftp.Files);
            }
        }
        /// <summary>
        /// A ref argument needs a variable to refer to, which this static field provides.
        /// </summary>
        static string Unused = "";

        [Fact]
        public void UploadOfAMissingFileIsRefused()
        {
            using (var ftp = new LoopbackFtp())
            {
                // A missing local file returns an error text, and nothing reaches the server.
                string err = new FtpManage(ftp.Address, "u", "p").Do_上传(tmp + Path.DirectorySeparatorChar, "none.rar", "", "none.rar");
                Assert.Contains("不存在", err);
                Assert.Empty(ftp.Files);
            }
        }

        [Fact]
        public void FtpTestWindowListsTheServerFiles()
        {
            using (var ftp = new LoopbackFtp())
            using (var frm = new Ftp_Test())
            {
                ftp.Files["a.rar"] = new byte[1];
                ftp.Files["b.rar"] = new byte[2];
                Priv.Get<TextBox>(frm, "txt_服务器IP").Text = ftp.Address;
                // A blank path lists the server root, where the two seeded files were placed.
                Priv.Get<TextBox>(frm, "txt_ftpPath").Text = "";
                Priv.Call(frm, "btn_获取备份列表_Click", null, EventArgs.Empty);
                // The list's DataSource is a string array; sorting makes the check independent of
                // listing order.
                Assert.Equal(new[] { "a.rar", "b.rar" }, ((string[])Priv.Get<ListBox>(frm, "list_Files").DataSource).OrderBy(x => x));
            }
        }

        [Fact]
        public void BackupListIsFilteredByTheChosenPeriod()
        {
            using (var frm = new Frm_管理互联网备份())
            {
                var cb = Priv.Get<ComboBox>(frm, "cb_日期条件");
                // Fills the combo box from the enum's members; four items result, and the first is
                // shown.
                biz_Enum.DataBindings(cb, typeof(Frm_管理互联网备份.enum_日期条件));
                Assert.Equal(4, cb.Items.Count);
                Assert.Equal("全部", cb.Text);

                var dt = new DataTable();
                dt.Columns.Add("备份日期", typeof(DateTime));
                dt.Rows.Add(DateTime.Now.AddDays(-3));
                dt.Rows.Add(DateTime.Now.AddDays(-20));
                dt.Rows.Add(DateTime.Now.AddDays(-100));
                // Rows are 3, 20 and 100 days old: all three pass the default option, two pass the
                // 30-day option and one passes the 7-day option.
                Assert.Equal(3, ((DataTable)Priv.Call(frm, "retrun_过滤云文件列表", dt)).Rows.Count);
                cb.Text = "最近30天";
                Assert.Equal(2, ((DataTable)Priv.Call(frm, "retrun_过滤云文件列表", dt)).Rows.Count);
                cb.Text = "最近7天";
                Assert.Single(((DataTable)Priv.Call(frm, "retrun_过滤云文件列表", dt)).Rows);
            }
        }

        [Fact]
        public void RentedServerBackupListIsFilteredByPeriodToo()
        {
            using (var frm = new Frm_备份管理_租用服务器())
            {
                var cb = Priv.Get<ComboBox>(frm, "cb_日期条件");
                // This form is filled with the enum from the other backup form, and it filters the
                // same column.
                biz_Enum.DataBindings(cb, typeof(Frm_管理互联网备份.enum_日期条件));
                cb.Text = "最近15天";
                var dt = new DataTable();
                dt.Columns.Add("备份日期", typeof(DateTime));
                dt.Rows.Add(DateTime.Now.AddDays(-1));
                dt.Rows.Add(DateTime.Now.AddDays(-2));
                dt.Rows.Add(DateTime.Now.AddDays(-40));
                DataTable shown = (DataTable)Priv.Call(frm, "retrun_过滤云文件列表", dt);
                Assert.Equal(2, shown.Rows.Count);
                // Of the rows 1, 2 and 40 days old, the 15-day option keeps two, and the first
                // returned is the newer.
                Assert.True((DateTime)shown.Rows[0]["备份日期"] > (DateTime)shown.Rows[1]["备份日期"]);   // newest first
            }
        }

        // ---- the server's IP reported to the vendor's service (nothing answers on 127.0.0.1) ----

        [Fact]
        public void DynamicIpSendStopsWhenTheServiceCantBeReached()
        {
            global_Set.is_租用服务器模式 = false;
            using (var frm = new Frm_Server())
            {
                Priv.Call(frm, "Do_发送动态IP", "a@b.cn", "pw");
                string log = Priv.Get<TextBox>(frm, "txt_日志_动态IP").Text;
                Assert.Contains("获取公网IP...", log);
                Assert.Contains("|网络错误", log);
                Assert.Contains("|跳过", log);
                Assert.DoesNotContain("发送:", log);
                // A network error does not set the flag that stops the timed check; only account
                // errors do, as the theory below shows.
                Assert.False(Priv.Get<bool>(frm, "_isNeed_关闭定时检测"));
            }
        }

        [Fact]
        public void DynamicIpWithoutAccountStopsTheService()
        {
            using (var frm = new Frm_Server())
            {
                // The field is set to its enum member by name, parsed through the field's runtime
                // type, so the test starts from the started state.
                Priv.Set(frm, "_stateNow_动态IP", Enum.Parse(Priv.Get<object>(frm, "_stateNow_动态IP").GetType(), "启动"));
                Priv.Call(frm, "Do_发送动态IP", "", "pw");
                Assert.Contains("未填写邮箱或密码-新海账号", Priv.Get<TextBox>(frm, "txt_日志_动态IP").Text);
                // An empty account both logs a message and moves the state to stopped.
                Assert.Equal("停止", Priv.Get<object>(frm, "_stateNow_动态IP").ToString());
            }
        }

        [Fact]
        public void RentedAccountWithoutPasswordIsMarkedWrong()
        {
            global_Set.is_租用服务器模式 = true;
            // Both values are comma lists, here with two accounts but only one password; the label
            // then reports the entry as wrong.
            global_Set.str_新海账号 = ",a@b.cn,c@d.cn";
            global_Set.str_新海密码 = ",pw";
            using (var frm = new Frm_Server())
            {
                Priv.Call(frm, "ChangeState_动态IP");
                Assert.Equal("填写有误", Priv.Get<Label>(frm, "lb_说明_新海账号").Text);
            }
        }

        [Theory]
        [InlineData("E994: 账号已过期", true)]
        [InlineData("连接服务器失败 E998: 密码错误", true)]
        [InlineData("E993: 系统繁忙", false)]
        public void OnlyAccountErrorsStopTheTimedCheck(string err, bool stop)
        {
            // Codes E994 and E998 stop the check, and E993 does not; the second case shows a code
            // found in the middle of the text.
            using (var frm = new Frm_Server())
                Assert.Equal(stop, (bool)Priv.Call(frm, "isNeed_关闭定时检测", err));
        }

        // ---- card number ----

        [Fact]
        public void CardTestAgainstUnreachableServiceKeepsSaveDisabled()
        {
            using (var frm = new FrmD_编辑卡号())
            {
                // These text boxes are reached directly, without Priv.
                frm.txt_新海卡号.Text = "8001";
                frm.txt_新海密码.Text = "pw1";
                Priv.Call(frm, "btn_测试_Click", null, EventArgs.Empty);
                Assert.Contains("连接完成：不可用。", Priv.Get<TextBox>(frm, "txt_卡号测试").Text);
                // The confirm button stays disabled when the card test cannot reach the service.
                Assert.False(Priv.Get<Button>(frm, "btn_确定").Enabled);
            }
        }

        // ---- mail a report ----

        static object Mail(int port, string from, string attachment) =>
            Activator.CreateInstance(typeof(CommonX).Assembly.GetType("eMail.eMail_Send"),
                "127.0.0.1", port, from, "pw", "boss@example.cn", "备份报告", "今日备份完成", attachment);

        [Fact]
        public void ReportIsMailedWithItsAttachment()
        {
            using (var smtp = new LoopbackSmtp())
            {
                string file = Path.Combine(tmp, "report.txt");
                File.WriteAllText(file, "ok");
                // An empty result means the mail was sent; the loopback server captured exactly
                // one message, which names the recipient and the attachment's file name.
                Assert.Equal("", Priv.Call(Mail(smtp.Port, "srv@example.cn", file), "Do_发送邮件"));
                string msg = smtp.Messages.Single();
                Assert.Contains("boss@example.cn", msg);
                Assert.Contains("report.txt", msg);
            }
        }

        [Fact]
        public void MailWithoutSenderIsRefused()
        {
            using (var smtp = new LoopbackSmtp())
            {
                // A sender of only a space counts as empty, so the mail is refused and nothing is
                // sent.
                Assert.Equal("发送邮箱账号为空！", Priv.Call(Mail(smtp.Port, " ", ""), "Do_发送邮件"));
                Assert.Empty(smtp.Messages);
            }
        }
    }
}
