/*
 * Starts the desktop application. It sets up WinForms and installs handlers for unhandled
 * exceptions, starts a bundled local SQL program if one is present, and then runs a chain of
 * checks: environment, local settings, database connection, server settings, and the date and
 * decimal formats. After the checks it runs daily jobs, registration or trial checks, first-run
 * setup and login, and finally opens the main form. Each step returns false or a non-empty error
 * string, and Main stops at the first failure, usually after calling Face_Close and showing a
 * message. The steps share state through the global_Set statics and through FrmRegist, which Main
 * creates before any step that casts it. On a non-Access install, a first argument of "upd" opens
 * the database management tool instead of the main window.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using Frame.Database;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using System.Data.SqlClient;
using Parameters;
using MainSpace;
using Common;

namespace MainExe
{
    static class Program
    {
        /// <summary>
        /// Native entry points in FaceControl.dll. Main passes short step markers to Face_WriteInfo
        /// as startup advances, and Face_Close is called before most message boxes and dialogs, and
        /// once more before the first-run and login dialogs.
        /// </summary>
        [DllImport("FaceControl.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Face_Close();
        [DllImport("FaceControl.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Face_WriteInfo(String info);

        /// <summary>
        /// Held as Object and cast to Frm_UseReg at every use. It stays null until Main assigns it,
        /// so do_日常数据处理, do_单机加密验证等 and Login must only run after that assignment.
        /// </summary>
        private static Object FrmRegist;
        /// <summary>
        /// Set in Main from the registry value Setting/Log/AutoUpload. Both exception handlers read
        /// it to choose the log type they write.
        /// </summary>
        private static bool is自动上传日志;

        #region COM组件的自注册
        /// <summary>
        /// COM self-registration entry points, used by GridReport_注册表的自注册. A negative return value
        /// is treated as failure, following the COM HRESULT convention.
        /// </summary>
        [DllImport("gregn50.dll")]
        public static extern Int32 DllRegisterServer();   //gridreport自注册
        [DllImport("grdes50.dll", EntryPoint = "DllRegisterServer")]
        public static extern Int32 DllRegisterGrdesServer();   //gridPrint
        #endregion 

        /// <summary>
        /// WinForms and the COM report controls need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Face_WriteInfo("a1");
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // The default is 0, so a missing registry value leaves automatic upload off.
                if (CommonX.LoadReg("Setting", "Log", "AutoUpload", 0) != 0)
                    is自动上传日志 = true;
                // These handlers are installed before any database work. Exceptions raised on this
                // thread before Application.Run are caught by Main's own catch block instead.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
                open_迷你sql();
                // Any non-Access database sets the edition to the network edition before the rest
                // of the startup reads en_版本名称.
                if (global_Set.isAccessDatabase == false)
                    global_Set.en_版本名称 = en_软件版本.网络版;

                // ini_环境 returns false only when another instance is already running. Its other
                // problems only show a message.
                if (!ini_环境()) return;
                if (args.Length > 0)	//数据库管理
                {
                    // The argument is lower-cased, so "UPD" works too. Access installs ignore it
                    // and start normally.
                    if (args[0].ToLower() == "upd" && global_Set.isAccessDatabase == false)
                    {
                        open_数据库管理工具();
                        return;
                    }
                }

                Face_WriteInfo("a2");
                if (Load_本地全局设置() == false) 
                    return;
                Face_WriteInfo("a3");
                if (ini_数据库连接() == false) return;     //先初始化数据库连接，以取得一些全局变量。
                // Server-side settings can only be read after ini_数据库连接 has connected, and a false
                // result means the server was never initialised.
                if (global_Set.LoadAll_ServerSetting() == false)
                {
                    MessageBoxShow_Face("第一次启动软件前，请先启动时光设置工具进行初始化!");
                    return;
                }
                // This check runs a query, so it must come after the connection is set up.
                string sErr = do_检测系统时间小数点设置();
                if (sErr != "")
                {
                    MessageBoxShow_Face(sErr);
                    return;
                }

                // Must be created before do_日常数据处理, do_单机加密验证等 and Login, because each of them
                // casts this object.
                FrmRegist = new Frm_UseReg();
                do_日常数据处理();
                Face_WriteInfo("a4");
                Do_每日执行一次();
                Face_WriteInfo("a5");
                if (!do_单机加密验证等()) return;
                Face_WriteInfo("a6");
                MainForm mmm = new MainForm();
                mmm.FrmReg = (Frm_UseReg)FrmRegist;
                // Called before the first-run and login dialogs appear. The main form is built
                // earlier but is only shown by Application.Run.
                Face_Close();
                if (!FirstRun_欢迎界面()) return;
                if (!Login("")) return;
                // Blocks until the main form closes, and the handlers installed above cover
                // exceptions raised inside its message loop.
                Application.Run(mmm);

            }
            catch (Exception e)
            {
                // Startup failures are always logged with the SqlConnect type, whatever the
                // auto-upload setting is.
                SaveLog.Write_Sql(e.Message, SqlLogType.SqlConnect);
                MessageBox.Show("程序初始化时出错啦，错误信息:\n" + e.Message + "\n请与系统管理员联系。");
                return;
            }
        }

        static bool ini_环境()
        {
            // A missing component file only shows a message, and the method carries on to the next
            // check.
            if (DogFunction.checkDllFile_Base() == false)
            {
                Face_Close();
                ShowMessage("缺少软件运行所需的组件文件!");
            }
            string sErr = MySystem.Is_软件进程已启动();
            if (sErr != "")
            {
                Face_Close();
                ShowMessage(sErr);
                return false;
            }
            // Takes the root of the start path as the drive: "D:" for "D:\App\Bin", and "/" where
            // the path has no drive letter (Mono on Linux).
            string sPath = Path.GetPathRoot(Application.StartupPath).TrimEnd('\\');	//取得程序所在的盘符
            // The free-space value is multiplied by 1024 before the range test. Values of 0 or
            // less, or of 100 or more, return at once with no message.
            long lSize = GetDiskSN.GetHardDiskFreeSpace(sPath) * 1024;
            if (lSize <= 0 || lSize >= 100)
                return true;
            Face_Close();
            string[] s = new string[5];
            s[0] = "false!";
            s[1] = sPath;
            s[2] = "Total Size:";
            s[3] = lSize.ToString();
            s[4] = "CD-ROM";
            // The method returns true after this message too, so startup goes on.
            MessageBox.Show(string.Concat(s), "系统信息");
            return true;
        }

        /// <summary>
        /// 载入本地全局设置，并确定权限文件。
        /// </summary>
        /// <returns></returns>
        private static bool Load_本地全局设置()
        {
            // Writes a settings file from the current values when none exists, so the load below
            // always has a file to read.
            if (File.Exists(global_Set.xmlFileName) == false)
                global_Set.SaveAll_LocalSetting();
            string b = global_Set.LoadAll_LocalSetting();
            if (b != "")
            {
                MessageBoxShow_Face(b);
                // Whether the user restores or cancels, the method returns false, so the software
                // must be started again.
                if (MessageBox.Show("本地配置文件载入失败，是否还原本地配置文件?", "系统信息", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return false;
                string sRestore = global_Set.do_还原本地配置文件();
                if (sRestore == "")
                    ShowMessage("本地配置文件已还原，请重新启动软件!");
                else
                    ShowMessage(sRestore);
                return false;
            }
            b = global_Set.do_每天备份一次本地配置();
            if (b != "")
            {
                MessageBoxShow_Face(b);
                return false;
            }
            // Stores an encrypted copy of the registration code in Common.testSomething.rrr for
            // other code to read.
            SymmetryCrypt sc = new SymmetryCrypt("<crypt-key>");
            Common.testSomething.rrr = sc.EncryptString(global_Set.reg_code);
            // These assignments run in order and the later ones override the earlier ones, so a
            // warehouse install gets Right_Store.xml even when the edition is service.
            global_Set.xml_RightFile = global_Set.AppStartPath + "\\Right.xml";
            if (global_Set.en_版本名称 == en_软件版本.service)
                global_Set.xml_RightFile = global_Set.AppStartPath + "\\Right_Service.xml";
            if (global_Set.en_版本名称 == en_软件版本.营业员工具)
                global_Set.xml_RightFile = global_Set.AppStartPath + "\\Right.xml";
            if (global_Set.is_仓库软件)
                global_Set.xml_RightFile = global_Set.AppStartPath + "\\Right_Store.xml";
            if (File.Exists(global_Set.xml_RightFile) == false)
            {
                MessageBoxShow_Face("权限文件不存在：" + global_Set.xml_RightFile);
                return false;
            }
            // The selection mode comes from the registry and defaults to the by-code mode when no
            // value is set.
            global_Set.type_商品选择模式 = CommonX.LoadReg("Setting", "商品选择模式", "商品选择模式", Common.Type_商品选择方式.按编码.ToString());
            return true;
        }

        /// <summary>
        /// 初始化数据库连接
        /// </summary>
        /// <returns></returns>
        static bool ini_数据库连接()
        {
            ConnectMsg cm_服务器端 = new ConnectMsg();
            cm_服务器端.Read_XML_File();
            // Set before IniConnect so that database errors are not thrown as exceptions during
            // connection.
            global_Set.willThrowSqlError = false;
            // "." is turned into the loopback address on port 1433, and the default instance name
            // MSSQLSERVER is cleared so no instance is appended. open_数据库管理工具 applies the same
            // normalisation.
            if (global_Set.sServerName.Trim() == ".")
                global_Set.sServerName = "127.0.0.1,1433";
            if (global_Set.str_实例名或端口号 == "MSSQLSERVER")
                global_Set.str_实例名或端口号 = "";
            // When a non-Access install has no database name, it connects with fixed defaults and
            // goes straight to the settings window. The method then returns false, so the program
            // exits and must be restarted.
            if (global_Set.isAccessDatabase == false && cm_服务器端.sIniDataBase == "")
            {
                //未设置数据库时使用默认连接，并直接进入设置窗口
                global_Set.sServerName = "127.0.0.1,1433";
                global_Set.str_实例名或端口号 = "";
                global_Set.sPassword = "<db-password>";
                cm_服务器端.sIniDataBase = "ServerCommonInfo";
                First_直接进入设置窗口();
                return false;
            }
            // do_处理连接失败 reports the error and may open the settings tool, but the start still ends
            // here.
            if (base_db.dbFunction.IniConnect(cm_服务器端) == false)
            {
                do_处理连接失败();
                return false;
            }
            if (Common.CommonFunction.Check_软件标识() == false)
            {
                Face_Close();
                ShowMessage("软件标识验证失败!");
                return false;
            }
            return true;
        }

        static void do_日常数据处理()
        {
            string sTemp;
            // use_code is built from the Safety code followed by fenverel_Code._ErrCode.
            global_Set.use_code = Safety.sUseCode("") + fenverel_Code._ErrCode;
            global_Set.sSoftSource = ((Frm_UseReg)FrmRegist).get_下载来源();	//从下载源下载的已嵌入值。
            // Takes two characters starting at position 4 of the edition enum name. A name shorter
            // than 6 characters has no such part, and the uploads below are skipped.
            string sName = global_Set.en_版本名称.ToString();
            sTemp = sName.Length >= 6 ? "Ver" + sName.Substring(4, 2) : "";
            // The user number is made even when the uploads below are skipped.
            Parameters.web_InstallQuery.make_用户号();
            if (sTemp == "")
                return;
            Parameters.web_InstallQuery.UpLoad_首次安装信息(sTemp, global_Set.Used_用户号, global_Set.sSoftSource);
            // The second upload runs only after the install upload and only for a valid
            // registration code, and it sends the user number and source with an "_R" suffix.
            if (((Frm_UseReg)FrmRegist).testRegCodeOk() == false)
                return;
            Parameters.web_InstallQuery.UpLoad_首次正版信息(sTemp, global_Set.Used_用户号 + "_R", global_Set.sSoftSource + "_R");
        }

        static void Do_每日执行一次()
        {
            // The day's key is today's date as text. Once it is stored, any later start on the
            // same day skips all three jobs.
            String sEday = DateTime.Today.ToString("yyyy-MM-dd");
            string sErr = "";
            if (global_Set.date已处理日期 == sEday)
                return;
            do_自动备份数据库();
            send_短信每日一报();
            // Zero stock is cleared only when a number of days is set. An error is shown but does
            // not stop the day from being marked as done.
            if (global_Set.i几天后清空0库存 != 0)
            {
                sErr = Parameters.KuCun.库存管理.Clear0Db();
                if (sErr != "")
                    MessageBoxShow_Face(sErr);
            }
            // The date is saved only after every job has returned. An exception in any of them
            // goes up to Main's catch, and the jobs run again on the next start.
            global_Set.date已处理日期 = sEday;
            global_Set.Save_已处理日期();
        }

        static bool do_单机加密验证等()
        {
            // Access installs use the local registration and trial checks. Network installs
            // instead take the time from the server.
            if (global_Set.isAccessDatabase)
            {
                if (((Frm_UseReg)FrmRegist).testRegCodeOk())
                    global_Set.isRegistered = true;
                else
                {
                    int iDays = ((Frm_UseReg)FrmRegist).testInstallDateOk();
                    // A trial with no days left opens the registration form and stops the start.
                    // Fewer than 7 days left only shows a warning.
                    if (iDays <= 0)
                    {
                        Face_Close();
                        ShowMessage(global_Set.en_版本名称.ToString() + " 试用期已到!");
                        ((Form)FrmRegist).ShowDialog();
                        return false;
                    }
                    if (iDays < 7)
                    {
                        Face_Close();
                        ShowMessage("试用期即将结束，请尽快注册!");
                    }
                }
            }
            else
            {
                DateTime dServer = Parameters.biz_Operator.GetServerDateTime();
                TimeSpan ts = dServer.Subtract(DateTime.Now);
                // The local clock is set to the server time. ts.Minutes is the minutes part of the
                // difference, and squaring it makes the check independent of sign: a 7-minute gap
                // gives 49, which is more than 25, so it is logged.
                MySystem.SetSystemTime(dServer);
                if (ts.Minutes * ts.Minutes > 25)
                    SaveLog.Write_App("本机时间与服务器时间相差 " + ts.Minutes.ToString() + " 分钟，已自动校正。", true);
            }
            // Report control registration must succeed before the print base form is created. The
            // form instance itself is discarded right away.
            if (GridReport_注册表的自注册() == false)
                return false;
            Common.Utility.GridppReport_正版注册();
            new Common.Frm_PrintBase();
            return true;
        }

        static string do_检测系统时间小数点设置()
        {
            string sSql = "";
            // A fixed date is sent through the database as text and read back as a yyyy-mm-dd
            // string. An empty result or an exception means the system date settings don't
            // round-trip.
            DateTime dTest = new DateTime(2013, 12, 31, 23, 59, 59);
            string sResult = "";
            string sErr_时间格式 = "系统时间格式设置不正确，请将短日期格式设置为 yyyy-MM-dd!";
            if (global_Set.isAccessDatabase)
                sSql = "select Format(#" + dTest.ToString("yyyy-MM-dd HH:mm:ss") + "#,'yyyy-mm-dd')";
            else
                sSql = "select convert(varchar(10),cast('" + dTest.ToString("yyyy-MM-dd HH:mm:ss") + "' as datetime),120)";
            try
            {
                sResult = base_db.dbFunction.GetStringValue(sSql, false);
                if (sResult == "")
                    return sErr_时间格式;
            }
            catch
            {
                return sErr_时间格式;
            }
            try
            {
                // decimal.Parse uses the current culture, so an exception here is reported as a
                // wrong decimal separator setting.
                decimal.Parse("1.5");
            }
            catch
            {
                return "系统小数点设置不正确，请设置为“.”!";
            }
            return "";
        }

        #region //判断是否已注册
        private static bool IsGridReport_在注册表已注册()
        {
            bool ret = true;
            try
            {
                // Creating the COM object is the registration test. Any exception is taken to mean
                // the class is not registered.
                grproLib.GridppReport aa = new grproLib.GridppReportClass();
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        static bool GridReport_注册表的自注册()
        {
            Int32 a;
            // a stays 0 when the control is already registered, and the method then returns true.
            a = 0;
            if (IsGridReport_在注册表已注册() == false)
            {
                a = DllRegisterServer();
                if (a < 0)
                    ShowMessage("请从世纪时光客户服务中心下载相关解决工具.");
                else
                {
                    //通过 Grdes50.dll来注册
                    a = DllRegisterGrdesServer();
                    if (a < 0)
                        ShowMessage("报表设计控件注册失败!");
                }
            }
            return a >= 0;
        }
        #endregion

        static bool FirstRun_欢迎界面()
        {
            // The flag defaults to 1, so setup runs unless it has been saved as 0 before.
            if (IniSetting.LoadGlobalSet("加密", "FirstRun", 1m) != 1m)
                return true;
            try
            {
                // The first-run setup dialog is shown only when the store table has no rows.
                if (new Parameters.db_NowLib().GetNowLibRows() < 1)
                {
                    Frm_首次运行设置 ff = new Frm_首次运行设置();
                    ff.ShowDialog();
                }
            }
            catch (System.Exception)
            {
                // Returning before the flag is saved means the setup is tried again on the next
                // start.
                ShowMessage("初始设置时出错!");
                return false;
            }
            // After setup the flag is cleared and today's date is stored DES-encrypted under
            // SysKey.
            IniSetting.SaveGlobalSet("加密", "FirstRun", 0m);
            SymmetryCrypt sc;
            sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES);
            String syk;
            syk = sc.EncryptString(DateTime.Today.ToString("yyyy-MM-dd"));
            IniSetting.SaveGlobalSet("加密", "SysKey", syk);
            return true;
        }

        /// <summary>
        /// 以这形式提供登录工号号以达到调用它事但不显示登录窗口的功能
        /// </summary>
        /// <param name="sOfficeID"></param>
        /// <returns></returns>
        public static bool Login(Object sOfficeID)
        {
            bool ret_IsLoginOk = false;
            if (global_Set.isAccessDatabase == false)
            {
                // In chain mode, a terminal without a store ID asks for one. Outside chain mode,
                // any store limit is reset to 0 and saved.
                if (global_Set.is_连锁模式 && global_Set.LimitLibID < 1)
                {
                    Frm_设置本机仓库_连锁 f3;
                    f3 = new Frm_设置本机仓库_连锁();
                    f3.ShowDialog();
                }
                if (global_Set.is_连锁模式 == false && global_Set.LimitLibID != 0)
                {
                    global_Set.LimitLibID = 0;
                    if (global_Set.SaveAll_LocalSetting() == false)
                        ShowMessage("默认使用本机唯一的仓库进行销售管理!");
                }
            }
            FrmLogin f = new FrmLogin();
            // The argument is cast to string, so a non-string value throws. Main passes "".
            f.sOfficeID = (string)sOfficeID;
            f.FrmReg = (Frm_UseReg)FrmRegist;
            if (f.ShowDialog() != DialogResult.OK)
                return ret_IsLoginOk;
            if (global_Set.isAccessDatabase == false)
            {
                string s;
                s = Safety.Get_本机序列号();
                // Registers this machine by its serial number. Any error message ends the whole
                // process through Environment.Exit.
                string sErr = Parameters.biz_ComputerLogin.ComputerLogin(s);
                if (sErr != "")
                {
                    Face_Close();
                    ShowMessage(sErr);
                    Environment.Exit(0);
                    return false;
                }
                // Busy-state records are cleared and server settings are reloaded after login, and
                // failures here only show messages.
                if (Parameters.My_System.忙状态控制.ClearAll_忙状态() == false)
                    ShowMessage("清除忙状态失败，本机编号：" + global_Set.ComputerNum.ToString());
                if (global_Set.LoadAll_ServerSetting() == false)
                    ShowMessage("第一次启动软件前，请先启动时光设置工具进行初始化!");
            }
            ret_IsLoginOk = true;
            return ret_IsLoginOk;
        }


        #region / 异常处理，异常日志处理
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            System.Exception ex = e.Exception;
            // The log text is the stack trace, then a separator, then the message. The same text
            // is shown to the user.
            string exLog = ex.StackTrace + "============" + ex.Message;
            if (is自动上传日志 == true)
            {
                SaveLog.Write_Sql(exLog, SqlLogType.SqlConnect);
            }
            else
            {
                SaveLog.Write_Sql(exLog, SqlLogType.App);
            }

            MessageBox.Show(exLog, "异常提示");
        }
        //处理非UI线程异常
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is cast to Exception, and the log is built the same way as in the
            // thread handler.
            System.Exception ex = (System.Exception)e.ExceptionObject;
            string exLog = ex.StackTrace + "============" + ex.Message;
            if (is自动上传日志 == true)
            {
                SaveLog.Write_Sql(exLog, SqlLogType.SqlConnect);
            }
            else
            {
                SaveLog.Write_Sql(exLog, SqlLogType.App);
            }
            MessageBox.Show(exLog, "异常提示");
        }
        #endregion

        static void open_数据库管理工具()
        {
            global_Set.sCurrentWindowName = "数据库管理";
            FrmD_InputPath frm1 = new FrmD_InputPath();
            string s1 = "";
            SG_Manager f = null;
            frm1._InputType = "Path";
            if (frm1.ShowDialog() == DialogResult.Cancel)
                return;
            // The trimmed input must equal sDBToolPwd. Local settings are loaded only after the
            // password matches.
            if (frm1._strName.Trim() != global_Set.sDBToolPwd)
            {
                ShowMessage("密码错误!");
                return;
            }
            s1 = global_Set.LoadAll_LocalSetting();
            if (s1 != "")
            {
                ShowMessage(s1);
                return;
            }
            if (global_Set.sServerName.Trim() == ".")
                global_Set.sServerName = "127.0.0.1,1433";
            if (global_Set.str_实例名或端口号 == "MSSQLSERVER")
                global_Set.str_实例名或端口号 = "";
            // Opens the manager with database management allowed. The program ends when this
            // method returns.
            f = new SG_Manager();
            f.is允许数据库管理 = true;
            f.ShowDialog();
        }


        static void do_处理连接失败()
        {
            FrmD_InputPath frm1 = null;
            SG_Manager f = null;
            Face_Close();
            ShowMessage("连接数据库服务器失败，请检查配置文件中的配置是否正确。\r" + base_db.dbFunction.sErrMsg);
            // Access installs only get the error message. Network installs can fix the connection
            // in the manager after giving the password.
            if (global_Set.isAccessDatabase)
                return;
            if (MessageBox.Show("请输入管理员密码!", "系统信息", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            frm1 = new FrmD_InputPath();
            frm1._InputType = "Path";
            if (frm1.ShowDialog() == DialogResult.Cancel)
                return;
            if (frm1._strName.Trim() != global_Set.sDBToolPwd)
            {
                ShowMessage("密码错误!");
                return;
            }
            f = new SG_Manager();
            f.ShowDialog();
            // Startup still ends after the manager closes, so the new settings apply only after a
            // restart.
            ShowMessage("设置完成，请重新启动软件!");
        }

        static void First_直接进入设置窗口()
        {
            String sErr;
            Face_Close();
            sErr = "空信息!";
            if (global_Set.is_仓库软件)
                sErr = "仓库软件首次运行!";
            ShowMessage(sErr + "\r请点击确定(OK)键关闭，回去处理错误信息!");
            SG_Manager f = new SG_Manager();
            // Database management is allowed here because no database has been configured yet.
            f.is允许数据库管理 = true;
            f.ShowDialog();
            ShowMessage("设置完成，请重新启动软件!");
        }


        static void do_自动备份数据库()
        {
            Frm_MdbManage f = null;
            String sErr = "";
            string S备份路径 = global_Set.DB_备份路径;
            // An empty backup path turns automatic backup off, and the image-optimised IP mode
            // also skips it.
            if (S备份路径.Trim() == "") return;
            if (global_Set.str_IP获取方式 == Type_IP获取方式.使用IP_映像优化版.ToString())
                return;
            f = new Frm_MdbManage();
            if (Directory.Exists(S备份路径) == false)
            {
                Face_Close();
                ShowMessage("备份路径 " + S备份路径 + " 不存在，无法自动备份数据库!");
                return;
            }
            // Old backups are deleted before the new backup is made.
            f.delOld_删除旧数据库备份();
            if (global_Set.isAccessDatabase)
            {
                if (f.bakDb_备份数据库() == false)
                    MessageBoxShow_Face("自动备份数据库失败!");
                return;
            }
            sErr = DBCommonObject.Backup_SQL_DB();								//使用 Sql server 服务端提供的功能进行备份到指定的文件。
            if (sErr != "")
                MessageBoxShow_Face(sErr);
        }


        static void send_短信每日一报()
        {
            string sMsg = "";
            if (global_Set.str_每日一报手机号 == "") return;
            if (global_Set.qydm_短信群发 == "") return;
            if (global_Set.pw_短信群发 == "") return;
            DateTime dNow = DateTime.Now;
            // Yesterday's totals are compared with a seven-day window. Run on the 10th, the report
            // covers the 9th and the window runs from the 2nd to the 8th, which is seven days and
            // why the fee total is divided by 7.
            string s_昨天 = dNow.AddDays(-1).ToString("yyyy-MM-dd");
            Parameters.db_Piao_Out o_票总账;
            o_票总账 = new Parameters.db_Piao_Out();
            System.Data.DataSet ds = o_票总账.acountPiaoSoldalix(s_昨天, s_昨天);
            // Reads the first row of the first table as the summary row.
            DataRow dr = ds.Tables[0].Rows[0];
            decimal czBankld = DataType.strToDecimal(dr["手续费汇总"].ToString());
            decimal d金额 = DataType.strToDecimal(dr["交易金额汇总"].ToString());
            decimal d笔数 = DataType.strToDecimal(dr["交易笔数"].ToString());
            DateTime dWeek2 = dNow.AddDays(-2);
            string s_2 = dWeek2.ToString("yyyy-MM-dd");
            DateTime dWeek = dNow.AddDays(-8);
            string s_end = dWeek.ToString("yyyy-MM-dd");
            System.Data.DataSet ds2 = o_票总账.acountPiaoSoldalix(s_end, s_2);
            decimal c2 = DataType.strToDecimal(ds2.Tables[0].Rows[0]["手续费汇总"].ToString()) / 7;

            sMsg = "日报：" + s_昨天 + " 交易金额:" + d金额.ToString("#,#.#.#") + " 笔数:" + d笔数.ToString("#,0") + " 手续费:" + czBankld.ToString("#,#.#.#") + "\r";
            sMsg += "备注:" + s_end + "至" + s_2 + "日均手续费:" + c2.ToString("#,#.#.#");

            ItemsSetting.SendMessage m = new ItemsSetting.SendMessage();
            // The message is sent only while the SMS account has a positive balance, and the
            // result is logged.
            if (m.Accout_余额() <= 0)
            {
                SaveLog.Write_App("短信余额不足，每日一报未发送!", true);
                return;
            }
            String mstr = m.Send_短信(global_Set.str_每日一报手机号, sMsg);
            SaveLog.Write_App("短信每日一报：" + mstr, true);
        }

        static void MessageBoxShow_Face(Object msg)
        {
            // Face_Close is called before the message box is shown.
            Face_Close();
            ShowMessage(msg);
        }

        private static void open_迷你sql()
        {
            String s = global_Set.AppStartPath + "\\minisql\\SOLBase.exe";
            if (File.Exists(s) == false)
                return;
            // Every process's main module path is compared with the executable path without regard
            // to case. Processes whose module can't be read throw and are skipped.
            Process[] AllProcesses = Process.GetProcesses();					//取得当前所有系统进程
            foreach (Process pr in AllProcesses)
            {
                try
                {
                    String filepath = pr.MainModule.FileName.ToLower();
                    if (s.ToLower() == filepath)
                        return;
                }
                catch { }
            }
            // Started only when no running process has this path.
            if (File.Exists(s))
                Process.Start(s);
        }

        internal static DialogResult ShowMessage(object msg)
        {
            // The message is cast to string, so only string arguments can be shown.
            return MessageBox.Show((string)msg);
        }
    }
}
