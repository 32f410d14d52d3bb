/*
 * Static helpers for a Windows Forms program: spotting a second running copy of the executable,
 * fixing the working directory, registering auto-start, reading and writing settings under
 * HKEY_LOCAL_MACHINE, checking e-mail, IPv4 and URL text, probing local ports and remote TCP
 * hosts, fetching the public IP from a web page, updating controls across threads, and running SQL
 * Server commands. The Write_ methods pass through Do_异步控件操作 and Set_控件显示 calls MyInvokeMethod
 * directly; either way the call is marshalled onto the control's UI thread when needed. Each
 * database helper builds a connection string, wraps names with return_SQL标识符 and literals with
 * return_SQL字符串, then hands the statement to ExecuteNonQuery or GetDataSet. Those two catch every
 * exception and report it as a message string or a null DataSet. SaveReg and LoadReg share
 * Regist_AppName as the key under which settings are kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Resources;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Web;
using System.Security.Cryptography;

namespace service_Manage
{
    public class CommonX
    {
        /// <summary>
        /// Key path opened relative to HKLM\Software by both SaveReg and LoadReg, so it is appended
        /// to that key rather than to the hive root; both sides must keep using it for saved
        /// settings to be found again.
        /// </summary>
        static string Regist_AppName = "Software\\belvitix";


        /// <summary>
        /// Returns true when at least one other process runs the same executable file as this one;
        /// the full path of Application.ExecutablePath is compared, so a copy of the program
        /// started from another folder is not counted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Is_软件进程已启动()
        {
            //'取得运行时的路径名
            string[] myStrPath = Application.ExecutablePath.Split('\\');

            // *** 得到此进程的程序名
            string myProcessName = myStrPath[myStrPath.Length - 1];

            // A snapshot of the processes on the machine at this moment; a process that exits
            // during the loop may fail its MainModule read and land in the catch.
            System.Diagnostics.Process[] Processes;
            Processes = System.Diagnostics.Process.GetProcesses();

            int intCount = 0;
            foreach (System.Diagnostics.Process temp_Process in Processes)
            {
                // Reading MainModule throws for processes this one may not inspect, such as system
                // processes or, on Windows, a 64-bit process seen from 32-bit code; each such
                // failure is logged and that process is skipped, so it never adds to the count.
                try
                {
                    // *** 取得程序进程的全路径
                    string myCompletePath = temp_Process.MainModule.FileName.ToLower();
                    // Both paths are lowercased so the match ignores case, as Windows paths do.
                    // The current process matches too, which is why the count must be greater than
                    // one.
                    // Under Mono the main module of every program is the runtime itself; the
                    // program's own file is then found among the files the process has mapped.
                    string myMaps = "/proc/" + temp_Process.Id + "/maps";
                    if (myCompletePath == Application.ExecutablePath.ToLower()
                        || (File.Exists(myMaps) && File.ReadAllText(myMaps).ToLower().Contains(Application.ExecutablePath.ToLower())))
                    {
                        // *** 如果进程名相同，让计数器增加1
                        intCount = intCount + 1;
                    }
                }
                catch (System.Exception e)
                {
                    // Logging runs once per inaccessible process, so a single call can write many
                    // lines to the application log.
                    SaveLog.Write_App("进程异常" + "," + e.Message, false);
                }
            }

            // *** 如果此进程数大于1返回真
            if (intCount > 1)
            {
                // Example: this program plus one earlier copy gives intCount 2 and true; running
                // alone gives 1 and false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检测并设置应用程序工作目录.void
        /// </summary>
        /// 
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string Do_检测并设置应用程序工作目录()
        {
            // Set before the try so the error text can still show what was read, or an empty
            // string if GetCurrentDirectory itself failed.
            string sCurrentDir = "";

            try
            {
                // Lowercased on both sides so a difference only in letter case does not cause a
                // needless change of directory.
                sCurrentDir = Directory.GetCurrentDirectory().ToLower();
                //'如果应用程序工作目录不是程序的当前工作目录,则进行设置
                if (sCurrentDir != Application.StartupPath.ToLower())
                {
                    // Relative paths used anywhere in the process resolve against the current
                    // directory, which can differ from the program folder when the program is
                    // started by a shortcut, the system or another process.
                    Directory.SetCurrentDirectory(Application.StartupPath);
                }
                // An empty string means success; callers test for a non-empty return to detect
                // failure.
                return "";
            }
            catch (Exception e)
            {
                // The failure text is both logged and returned, so the caller can show the same
                // message to the user.
                string str1 = "应用程序当前工作目录设置失败,请重新安装程序!";
                str1 = str1 + "当前目录为:" + sCurrentDir;
                str1 = str1 + "\n应用程序目录为:" + Application.StartupPath.ToLower();
                str1 = str1 + "失败原因: " + e.Message;
                SaveLog.Write_App(str1, false);
                return str1;
            }

        }



        /******************************************************
     * 解析ftp连接，把对象属性拆分到一个字典里面
     * 参数：FTP上的文件信息
     * fileInfo: 
     * |rw-r--r--    1 root     root     12165504 Jun 15 09:08 9aeeb235dc1f2ea48e82d81474262786.pdf  
     * 或    
     * drw-r--r--   12 root     root         4096 Jun 01 10:42 synergy7
     * ********************************************************/
        /// <summary>
        /// 解析ftp连接，把对象属性拆分到一个字典里面
        /// </summary>
        /// <param name="fileInfo">FTP上的文件信息</param>
        /// <returns></returns>
        public static List<string> return_ftp文件明细(string fileInfo)
        {
            // The items keep the column order of the listing line; the directory sample above
            // gives nine items, with the name last at index 8.
            List<string> arrayObj = new List<string>();
            // Splitting on single spaces leaves empty strings between padding spaces; dropping
            // them collapses each run of spaces, but a file name that itself contains spaces is
            // split into several items too.
            string[] temp = fileInfo.Split(' ');
            foreach (var s in temp)
            {
                if (s != "")
                {
                    arrayObj.Add(s);
                }
            }

            return arrayObj;
        }



        /// <summary>
        /// 从资源文件中，按名称取。
        /// </summary>
        /// <param name="sName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static Icon GetImageResource(string sName)
        {
            // GetObject returns null for an unknown name and the cast then yields null; a resource
            // of another type, such as a Bitmap, makes the cast throw InvalidCastException to the
            // caller.
            return (Icon)Properties.Resources.ResourceManager.GetObject(sName);
        }

        /// <summary>
        /// Adds or removes a value named after the executable's file name under the machine-wide
        /// Run key, whose entries Windows starts at logon; the file must exist even when removing,
        /// otherwise nothing changes and an error box appears.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetAutoRun(string fileName, bool isAutoRun)
        {
            try
            {

                RegistryKey HKLM = null;
                try
                {
                    if (System.IO.File.Exists(fileName) == false)
                    {
                        throw new Exception("设置自动运行失败，文件不存在");
                    }
                    //得到程序名称如："CDPlay.exe"
                    string messageFileName = fileName.Substring(fileName.LastIndexOf("\\") + 1);

                    // Opened writable and created if missing; writing under HKEY_LOCAL_MACHINE
                    // normally needs administrator rights, and a refusal surfaces as an exception
                    // shown in the message box.
                    HKLM = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    if (HKLM == null)
                    {
                        HKLM = Registry.LocalMachine.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
                    }

                    // The value name is only the file name, e.g. C:\Apps\Tool.exe gives Tool.exe,
                    // so two programs with the same file name in different folders share one
                    // entry; DeleteValue with false does not throw when the value is absent.
                    if (isAutoRun)
                    {
                        //将指定的值添加到此注册表项的指定名称/值对中
                        HKLM.SetValue(messageFileName, fileName);
                    }
                    else
                    {
                        //删除此注册表项下的不具有子级的指定值
                        HKLM.DeleteValue(messageFileName, false);
                    }


                }
                catch (Exception ex)
                {
                    // Rewrapping with ex.ToString() puts the exception type and stack trace into
                    // Message, so the outer message box shows them along with the text.
                    throw new Exception(ex.ToString());
                }
                finally
                {
                    // The finally closes the key on every path, including the rethrow above,
                    // before the outer catch shows its box.
                    if (HKLM != null)
                    {
                        HKLM.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are never passed back: the method returns normally and the only sign of
                // failure is this modal box, which blocks the calling thread until it is
                // dismissed.
                MessageBox.Show("设置自动运行失败:" + e.Message);
            }

        }


        /// <summary>
        /// 是否E-mail
        /// </summary>
        /// <param name="str_Email"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsEmail(string str_Email)
        {
            // The try turns any exception from the match, such as the ArgumentNullException raised
            // for a null argument, into false.
            try
            {
                Regex regex = new Regex(
                    @"^[a-zA-Z0-9_.-]+@([a-zA-Z0-9][a-zA-Z0-9-]+\.)+[a-zA-Z]{2,6}$"
                    );
                return regex.IsMatch(str_Email);
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// 是否IP地址
        /// </summary>
        /// <param name="IP"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsIP(string IP)
        {
            string num = "(25[0-5]|2[0-4]\\d|[0-1]\\d{2}|[1-9]?\\d)";

            // Anchors at both ends require exactly four dotted octets with nothing around them; a
            // null IP throws ArgumentNullException here rather than returning false.
            return System.Text.RegularExpressions.Regex.IsMatch(IP, $@"^{num}\.{num}\.{num}\.{num}$");    //判断ip地址的正则表达式；       
        }


        /// <summary>
        /// 是否URL
        /// </summary>
        /// <param name="str_url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsUrl(string str_url)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(str_url, @"^((ht|f)tps?):\/\/([\w-]+(\.[\w-]+)*\/?)+(\?([\w\-\.,@?^=%&:\/~\+#]*)+)?$");
        }


        /// <summary>
		/// 使用第1种方法取得本机外网IP
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string return_本机外网IP_获取方式2()
        {
            // A failed download or decode gives an empty string, and so does any extracted text
            // that does not pass IsIP.
            string webPageContent, patten;
            webPageContent = "";
            patten = "";
            try
            {
                WebClient wc = new WebClient();
                Byte[] pageData = wc.DownloadData("http://1212.ip138.com/ic.asp");

                // The page is decoded as GB2312; on .NET Core and later that code page needs
                // CodePagesEncodingProvider registered, otherwise GetEncoding throws and the
                // method returns empty.
                webPageContent = System.Text.Encoding.GetEncoding("GB2312").GetString(pageData);

                patten = "(?<=\\[)(.*)(?=\\])";  //IP正则
            }
            catch
            {
                return "";
            }

            // When nothing matches, Match yields an empty string, which IsIP rejects, so the
            // method returns empty.
            string str_IP = System.Text.RegularExpressions.Regex.Match(webPageContent, patten).ToString();

            if (CommonX.IsIP(str_IP))
            {
                return str_IP;
            }
            else
            {
                return "";
            }


        }


        /// <summary>
        /// 使用第2种方法取得本机外网IP
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string return_本机外网IP_获取方式3()
        {
            // Same page and same final check as return_本机外网IP_获取方式2, but the page is read through
            // WebRequest and cut by index instead of by regex.
            string tempip = "";
            try
            {
                System.Net.WebRequest wr = System.Net.WebRequest.Create("http://1212.ip138.com/ic.asp");
                System.IO.Stream s = wr.GetResponse().GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(s, Encoding.GetEncoding("GB2312"));

                string all = sr.ReadToEnd(); //读取网站的数据

                int start = all.IndexOf("[") + 1;
                int end = all.LastIndexOf("]");
                tempip = all.Substring(start, end - start);
            }
            catch { tempip = ""; }


            // Any text that is not a plain dotted IPv4 address, including a long slice when
            // several bracket pairs exist, ends as an empty string here.
            if (CommonX.IsIP(tempip))
            {
                return tempip;
            }
            else
            {
                return "";
            }
        }


        /// <summary>
        /// 使用第3种方法取得本机外网IP
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string return_本机外网IP_获取方式4()
        {
            // Behaves exactly like return_本机外网IP_获取方式3: same request, GB2312 decoding, bracket
            // slicing and IsIP check.
            string tempip = "";
            try
            {
                System.Net.WebRequest wr = System.Net.WebRequest.Create("http://1212.ip138.com/ic.asp");
                System.IO.Stream s = wr.GetResponse().GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(s, System.Text.Encoding.GetEncoding("GB2312"));

                string all = sr.ReadToEnd(); //读取网站的数据

                int start = all.IndexOf("[") + 1;
                int end = all.LastIndexOf("]");
                tempip = all.Substring(start, end - start);
            }
            catch { tempip = ""; }

            if (CommonX.IsIP(tempip))
            {
                return tempip;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        ///  判断端口是否已经被占用
        /// </summary>
        /// <param name="int_端口号">端口号</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Is_端口已经被占用(int int_端口号)
        {
            // Lists sockets with netstat through a hidden cmd.exe and reports whether any TCP
            // line's local address ends in the port; UDP entries are ignored, and a TCP connection
            // in any state counts, not only LISTENING.
            ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            Process p = new Process();
            try
            {
                //查询端口已经被什么程序占用
                startInfo.FileName = "cmd.exe";

                // UseShellExecute must be false for the standard streams to be redirected;
                // CreateNoWindow keeps the console hidden.
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardInput = true;
                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardError = true;
                startInfo.CreateNoWindow = true;

                p.StartInfo = startInfo;

                p.Start();

                p.StandardInput.WriteLine("netstat -nao");
                // Closing standard input makes cmd exit after running netstat, so the output
                // stream reaches its end and the read loop can finish; without it ReadLine would
                // block waiting for more output.
                p.StandardInput.Dispose();

                string s;
                while ((s = p.StandardOutput.ReadLine()) != null)
                {
                    s = s.Trim();

                    // Lines without the TCP prefix, such as cmd's startup text, the echoed command
                    // and the netstat headers, are skipped.
                    if (s.StartsWith("TCP", StringComparison.OrdinalIgnoreCase))
                    {
                        //使用正则表达式无敌牛逼            
                        var regex = new System.Text.RegularExpressions.Regex(@"\s+", System.Text.RegularExpressions.RegexOptions.Compiled);
                        s = regex.Replace(s, ",");

                        string[] temp = s.Split(',');
                        if (temp[1].EndsWith(":" + int_端口号))
                        {
                            return true;
                        }
                    }
                }
                p.Close();
                return false;
            }

            catch
            {
                // Any failure, including cmd not starting, reports the port as free.
                p.Close();
                return false;
            }
        }


        /// <summary>
        /// 连接远程Tcp主机（用于测试远程Tcp服务器能否连通）
        /// </summary>
        /// <param name="str_IP">让测试机连接的地址</param>
        /// <param name="int_端口号">端口</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string Is_Connect_远程Tcp主机(string str_IP, int int_端口号)
        {
            // Returns an empty string once a connection is made and the exception message
            // otherwise, so callers test the result for emptiness rather than as a bool.
            try
            {
                TcpClient tcpClient = new TcpClient();
                tcpClient.ReceiveTimeout = 5000;
                tcpClient.Connect(str_IP, int_端口号);
                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        
        #region 保存设置到注册表
        /// <summary>
        /// 保存设置到注册表
        /// </summary>
        /// <param name="groupMain">应用程序名称</param>
        /// <param name="groupSub">主键值</param>
        /// <param name="itemName">选项名称</param>
        /// <param name="itemValue">选项值</param>
        public static bool SaveReg(string groupMain, string groupSub, string itemName, string itemValue)
        {
            RegistryKey myRegistryKeyLocalMachine, myRegistryKeyAppName, myRegistryKeyMain, myRegistryKeySub;

            // Each level is created if missing (CreateSubKey also opens an existing key), giving
            // HKLM\Software\Regist_AppName\groupMain\groupSub; these opens sit before the try, so
            // a refused or failed open throws to the caller instead of returning false.
            myRegistryKeyLocalMachine = Registry.LocalMachine.OpenSubKey("Software", true);
            myRegistryKeyAppName = myRegistryKeyLocalMachine.CreateSubKey(Regist_AppName);
            myRegistryKeyMain = myRegistryKeyAppName.CreateSubKey(groupMain);
            myRegistryKeySub = myRegistryKeyMain.CreateSubKey(groupSub);

            try
            {
                // Stored as REG_SZ, so only the string LoadReg reads it back; the int overload's
                // unboxing cast fails on it and returns its default.
                myRegistryKeySub.SetValue(itemName, itemValue, RegistryValueKind.String);

            }
            catch (System.Exception) { return false; }

            finally
            {
                // Keys are closed innermost first, on both the success path and the false path.
                myRegistryKeySub.Close();
                myRegistryKeyMain.Close();
                myRegistryKeyAppName.Close();
                myRegistryKeyLocalMachine.Close();
            }
            return true;
        }

        #endregion

        #region 从注册表读取数值数据
        /// <summary>
        /// 从注册表读取数值型数据
        /// </summary>
        /// <param name="groupMain">主键名称</param>
        /// <param name="groupSub">子键名称</param>
        /// <param name="itemName">选项名称</param>
        /// <param name="defaultValue">默认值0</param>
        /// <returns>设置值</returns>
        public static string LoadReg(string groupMain, string groupSub, string itemName, string defaultValue)
        {
            RegistryKey myRegistryKeyLocalMachine, myRegistryKeyAppName, myRegistryKeyMain, myRegistryKeySub;

            // Opened read-only, so reading needs no write rights; each missing level returns
            // defaultValue.
            myRegistryKeyLocalMachine = Registry.LocalMachine.OpenSubKey("Software");

            myRegistryKeyAppName = myRegistryKeyLocalMachine.OpenSubKey(Regist_AppName);

            if (myRegistryKeyAppName == null)
            {
                return defaultValue;
            }

            myRegistryKeyMain = myRegistryKeyAppName.OpenSubKey(groupMain);
            if (myRegistryKeyMain == null)
            {
                return defaultValue;
            }

            myRegistryKeySub = myRegistryKeyMain.OpenSubKey(groupSub);
            if (myRegistryKeySub == null)
            {
                return defaultValue;
            }

            try
            {
                // A missing value makes GetValue return null and ToString throw, which the catch
                // turns into defaultValue; a DWORD saved by the int SaveReg comes back as its
                // decimal text, e.g. 5 gives "5".
                return myRegistryKeySub.GetValue(itemName).ToString();
            }
            catch (System.Exception) { return defaultValue; }
            finally
            {
                // The finally runs after the return expression is evaluated, so the keys close
                // whether the value or the default is returned.
                myRegistryKeySub.Close();
                myRegistryKeyMain.Close();
                myRegistryKeyAppName.Close();
                myRegistryKeyLocalMachine.Close();
            }
        }

        #endregion

        #region 保存设置到注册表
        /// <summary>
        /// 保存设置到注册表
        /// </summary>
        /// <param name="groupMain">应用程序名称</param>
        /// <param name="groupSub">主键值</param>
        /// <param name="itemName">选项名称</param>
        /// <param name="itemValue">选项值</param>
        public static bool SaveReg(string groupMain, string groupSub, string itemName, int itemValue)
        {
            RegistryKey myRegistryKeyLocalMachine, myRegistryKeyAppName, myRegistryKeyMain, myRegistryKeySub;

            myRegistryKeyLocalMachine = Registry.LocalMachine.OpenSubKey("Software", true);
            myRegistryKeyAppName = myRegistryKeyLocalMachine.CreateSubKey(Regist_AppName);
            myRegistryKeyMain = myRegistryKeyAppName.CreateSubKey(groupMain);
            myRegistryKeySub = myRegistryKeyMain.CreateSubKey(groupSub);

            try
            {
                // Stored as REG_DWORD, which GetValue returns as a boxed int, the exact type
                // LoadReg's int cast needs.
                myRegistryKeySub.SetValue(itemName, itemValue, RegistryValueKind.DWord);
            }
            catch (System.Exception) { return false; }

            finally
            {
                myRegistryKeySub.Close();
                myRegistryKeyMain.Close();
                myRegistryKeyAppName.Close();
                myRegistryKeyLocalMachine.Close();
            }
            return true;

        }

        #endregion

        #region 从注册表读取数值数据
        /// <summary>
        /// 从注册表读取数值型数据
        /// </summary>
        /// <param name="groupMain">主键名称</param>
        /// <param name="groupSub">子键名称</param>
        /// <param name="itemName">选项名称</param>
        /// <param name="defaultValue">默认值0</param>
        /// <returns>设置值</returns>
        public static int LoadReg(string groupMain, string groupSub, string itemName, int defaultValue)
        {
            RegistryKey myRegistryKeyLocalMachine, myRegistryKeyAppName, myRegistryKeyMain, myRegistryKeySub;

            myRegistryKeyLocalMachine = Registry.LocalMachine.OpenSubKey("Software");

            myRegistryKeyAppName = myRegistryKeyLocalMachine.OpenSubKey(Regist_AppName);

            if (myRegistryKeyAppName == null)
            {
                return defaultValue;
            }

            myRegistryKeyMain = myRegistryKeyAppName.OpenSubKey(groupMain);
            if (myRegistryKeyMain == null)
            {
                return defaultValue;
            }

            myRegistryKeySub = myRegistryKeyMain.OpenSubKey(groupSub);
            if (myRegistryKeySub == null)
            {
                return defaultValue;
            }

            int s;
            try
            {
                // Unboxing needs an exact int: a REG_SZ value such as "5", a REG_QWORD value or a
                // missing value (null) all throw and give defaultValue.
                s = (int)myRegistryKeySub.GetValue(itemName);
            }
            catch (System.Exception) { return defaultValue; }
            finally
            {
                myRegistryKeySub.Close();
                myRegistryKeyMain.Close();
                myRegistryKeyAppName.Close();
                myRegistryKeyLocalMachine.Close();
            }
            // s is only read after the try has succeeded, because every failure path has already
            // returned defaultValue.
            return s;

        }
        #endregion


        /// <summary>
        /// Reads a value from the machine-wide environment key and returns it only when it is
        /// stored as a DWORD; any other kind, a missing value or a missing key gives 0, so 0 cannot
        /// be told apart from failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static int LoadRegInt(string itemName)
        {
            RegistryKey myRegistryKeyLocalMachine;

            myRegistryKeyLocalMachine = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Environment");
            if (myRegistryKeyLocalMachine == null)
            {
                return 0;
            }

            try
            {
                return (int)myRegistryKeyLocalMachine.GetValue(itemName);
            }
            catch (System.Exception) { return 0; }
            finally
            {

                myRegistryKeyLocalMachine.Close();
            }
        }


        /// <summary>
        /// Signature matches MyInvokeMethod so it can be wrapped for Control.BeginInvoke;
        /// MyInvokeMethod takes object where this takes Control and string, which parameter
        /// variance of method group conversion allows.
        /// </summary>
        private delegate void MyInvokeDelegate(Control myControl, string myText, bool isShow);

        #region 异步控件操作方法
        /// <summary>
        /// 异步控件操作方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static void MyInvokeMethod(object myControl, object myText, bool isShow)
        {
            // Exact type comparison: only controls whose runtime type is precisely TextBox, Label
            // or Button are changed, and a class derived from one of them is left as it is.
            Type invokeMyControl = myControl.GetType();
            #region 单行文本
            // A TextBox accumulates text, each call appending to its content, which is how the
            // timestamped lines build up; a null text still applies the visibility.
            if (invokeMyControl.Equals(typeof(TextBox)))
            {
                if (myText != null)
                {
                    ((TextBox)myControl).Text = ((TextBox)myControl).Text + (string)myText;
                }
                ((TextBox)myControl).Visible = isShow;
            }
            #endregion
            #region 标签
            // Labels and buttons replace their text rather than append to it.
            if (invokeMyControl.Equals(typeof(Label)))
            {
                if (myText != null)
                {
                    ((Label)myControl).Text = (string)myText;
                }
                ((Label)myControl).Visible = isShow;
            }
            #endregion
            #region 按钮
            if (invokeMyControl.Equals(typeof(Button)))
            {
                if (myText != null)
                {
                    ((Button)myControl).Text = (string)myText;
                }
                ((Button)myControl).Visible = isShow;
            }
            #endregion
        }
        #endregion


        #region // 带有换行功能的显示方式。在控件上显示当前时间和输出的文本 myControl:控件 myText:输出文本 err:错误
        /// <summary>
        /// // 带有换行功能的显示方式。在控件上显示当前时间和输出的文本 myControl:控件 myText:输出文本 err:错误
        /// </summary>
        /// <param name="myControl"></param>
        /// <param name="myText"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static void Do_异步控件操作(object myControl, object myText, bool isShow, bool is_换行, object err)
        {
            // Nothing is shown when either the control or the text is null, so a null text cannot
            // change visibility through this path.
            if (myControl == null)
            {
                return;
            }

            if (myText == null)
            {
                return;
            }
            if (is_换行)
            {
                // Example: started at 14:03:05 becomes a CRLF followed by 14:03:05 started,
                // putting each message on its own TextBox line.
                myText = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + myText;
            }


            // err is cast from object to string, so it must be a string or null; null is not equal
            // to "" and so appends the error label with nothing after it.
            if ((string)err != "")
            {
                myText = myText + "出错信息" + err + " ";
            }


            try
            {
                // BeginInvoke queues the update on the control's UI thread and returns at once, so
                // exceptions thrown by MyInvokeMethod then happen on that thread and are not
                // caught here; only failures of InvokeRequired or of the posting itself reach this
                // catch.
                if (((Control)myControl).InvokeRequired)
                {
                    ((Control)myControl).BeginInvoke(new MyInvokeDelegate(MyInvokeMethod), new object[] { myControl, myText, isShow });
                }
                else
                {
                    MyInvokeMethod(myControl, myText, isShow);
                }

            }
            catch (System.Exception e)
            {
                SaveLog.Write_App("控件显示信息失败:" + "," + e.Message, false);
            }
        }
        #endregion


        #region // 显示本次出错信息 myControl:控件 myText:输出文本
        /// <summary>
        /// //  显示本次出错信息 myControl:控件 myText:输出文本
        /// </summary>
        /// <param name="myControl"></param>
        /// <param name="myText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void Write_出错信息(Control myControl, string myText, string err)
        {
            // Shows the text without a time stamp and with err appended after a label; a null
            // myText shows nothing, the error included.
            Do_异步控件操作(myControl, myText, true, false, err);
        }
        #endregion

        #region 带有换行功能的显示方式。在控件上显示当前时间和输出的文本 myControl:控件 myText:输出文本
        /// <summary>
        /// 带有换行功能的显示方式。在控件上显示当前时间和输出的文本 myControl:控件 myText:输出文本
        /// </summary>
        /// <param name="myControl"></param>
        /// <param name="myText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void Write_显示信息_换行(Control myControl, string myText)
        {
            // Time-stamped, line-broken form with no error part.
            Do_异步控件操作(myControl, myText, true, true, "");
        }
        #endregion

        #region 不带有换行功能的显示方式，界面控件设置文字 myControl:控件 myText:输出文本
        /// <summary>
        /// 不带有换行功能的显示方式，界面控件设置文字 myControl:控件 myText:输出文本
        /// </summary>
        /// <param name="myControl"></param>
        /// <param name="myText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void Write_显示信息(Control myControl, string myText)
        {
            // Plain form with no line break and no time stamp; on a TextBox the text is appended
            // directly to what is already there.
            Do_异步控件操作(myControl, myText, true, false, "");
        }
        #endregion

        #region 控件显示 true: 显示  false:不显示
        /// <summary>
        /// 控件显示 true: 显示  false:不显示
        /// </summary>
        /// <param name="myControl"></param>
        /// <param name="isShow"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void Set_控件显示(Control myControl, bool isShow)
        {
            if (myControl == null)
            {
                return;
            }

            try
            {
                if (myControl.InvokeRequired)
                {
                    // Passing null text makes MyInvokeMethod change only Visible, leaving any text
                    // as it is.
                    myControl.BeginInvoke(new MyInvokeDelegate(MyInvokeMethod), new object[] { myControl, null, isShow });
                }
                else
                {
                    MyInvokeMethod(myControl, null, isShow);
                }
            }
            catch (System.Exception e)
            {
                SaveLog.Write_App("控件显示信息失败:" + "," + e.Message, false);
            }
        }
        #endregion


        #region 执行非查询语句

        /// <summary>
        /// 执行非查询语句,以String的方式返回操作是否成功
        /// </summary>
        /// <param name="sql">非查询SQL语句</param>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <returns>成功:返回空字符串；失败:返回错误信息</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string ExecuteNonQuery(string sql, string connectionString)
        {
            // Uses a 30-second command timeout; opening the connection is still governed by any
            // Connect Timeout in the connection string.
            return ExecuteNonQuery(sql, connectionString, 30);
        }

        /// <summary>
        /// 执行非查询语句,以String的方式返回操作是否成功
        /// </summary>
        /// <param name="sql">非查询SQL语句</param>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="int_Timeout">超时时间</param>
        /// <returns>成功:返回空字符串；失败:返回错误信息</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string ExecuteNonQuery(string sql, string connectionString, int int_Timeout)
        {
            // Returns an empty string on success and the exception message on any failure, so no
            // exception escapes; the row count from ExecuteNonQuery is discarded.
            try
            {
                // The using block closes the connection on both success and failure before either
                // return.
                using (SqlConnection mycon = new SqlConnection(connectionString))
                {
                    SqlCommand myCommand = new SqlCommand(sql, mycon);
                    // CommandTimeout is in seconds, and 0 means wait without limit.
                    myCommand.CommandTimeout = int_Timeout;
                    mycon.Open();
                    myCommand.ExecuteNonQuery();
                }
                return "";
            }
            catch (System.Exception e)
            {
                return e.Message;
            }
        }
        #endregion

        #region 执行sql语句返回数据集
        /// <summary>
        /// 执行sql语句返回数据集
        /// </summary>
        /// <param name="queryString">sql语句</param>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="str_Err">错误通知</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static DataSet GetDataSet(string queryString, string connectionString, ref string str_Err)
        {
            // Cleared first so a reused variable does not keep an old message after a successful
            // call.
            str_Err = "";
            DataSet dataSet = new DataSet();

            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    SqlDataAdapter dapt = new SqlDataAdapter();
                    dapt.SelectCommand = new SqlCommand(queryString, connection);
                    // Fill opens the closed connection itself and closes it again; each result set
                    // of the batch becomes one DataTable in the DataSet.
                    dapt.Fill(dataSet);
                }
                return dataSet;
            }
            catch (Exception e)
            {
                str_Err = e.Message;
                // On failure the caller gets null, not an empty DataSet, and must check for it
                // before use.
                return null;
            }
        }
        #endregion


        /// <summary>
        /// 把名称写成带方括号的SQL标识符
        /// </summary>
        private static string return_SQL标识符(string name)
        {
            // Doubling each ] keeps the name inside one bracketed identifier: a]b becomes [a]]b];
            // null becomes [].
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string return_SQL字符串(string value)
        {
            // Doubles each single quote so the text stays inside one quoted literal: O'Neil
            // becomes O''Neil; null becomes an empty string, and the caller supplies the
            // surrounding quotes.
            return (value ?? "").Replace("'", "''");
        }


		#region 备份数据库
		/// <summary>
		/// 备份数据库
		/// </summary>
		/// <param name="sServerName"></param>
		/// <param name="sLoginName">登陆帐户</param>
		/// <param name="sPassword">登陆密码</param>
		/// <param name="sIniDataBase">要进行连接的数据库</param>
		/// <param name="FullBackFileName">数据库服务器的备份文件路径</param>
		///<returns>成功:返回空字符串；失败:返回错误信息</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string Do_从数据库导出备份文件(string sServerName, string sLoginName, string sPassword, string sIniDataBase, string FullBackFileName)
        {
            string myConnection;
            string sqlCommand;
            // Nine pieces joined in order into a connection string: server S, login u and database
            // D give Data Source=S;User ID=u;Initial Catalog=D;Connect
            // Timeout=100;Password=...;Persist Security Info=True.
            string[] myStrPath = new string[9];
            string err;

            myStrPath[0] = "Data Source=";
            myStrPath[1] = sServerName;
            myStrPath[2] = ";User ID=";
            myStrPath[3] = sLoginName;
            myStrPath[4] = ";Initial Catalog=";
            myStrPath[5] = sIniDataBase;
            myStrPath[6] = ";Connect Timeout=100;Password=";
            myStrPath[7] = sPassword;
            myStrPath[8] = ";Persist Security Info=True";

            myConnection = string.Concat(myStrPath);

            // BACKUP writes the file on the database server's disk, using the path as the server
            // sees it.
            sqlCommand = "Backup Database " + return_SQL标识符(sIniDataBase) + " TO DISK = '" + return_SQL字符串(FullBackFileName) + "' WITH NOFORMAT ";

            // A 100-second command timeout, longer than the 30-second default of ExecuteNonQuery,
            // leaves room for large databases.
            err = CommonX.ExecuteNonQuery(sqlCommand, myConnection, 100);

            if (err != "")
            {
                return err;
            }

            // This existence check runs on the local machine, so it passes only when
            // FullBackFileName is reachable from here, such as when the server is local or the
            // path is a share both sides can see.
            if (System.IO.File.Exists(FullBackFileName) == false)
            {
                return "备份文件不存在:";
            }

            return "";

        }


        /// <summary>
        /// 还原数据库
        /// </summary>
        /// <param name="sServerName"></param>
        /// <param name="sLoginName">登陆帐户</param>
        /// <param name="sPassword">登陆密码</param>
        /// <param name="DBName">db数据库名</param>
        /// <param name="FullBackFileName">数据库服务器的备份文件路径</param>
        ///<returns>成功:返回空字符串；失败:返回错误信息</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string Do_还原数据库(string sServerName, string sLoginName, string sPassword, string DBName, string FullBackFileName)
        {
            string myConnection;
            string sqlCommand;
            string[] myStrPath = new string[9];
            string err;

            myStrPath[0] = "Data Source=";
            myStrPath[1] = sServerName;
            myStrPath[2] = ";User ID=";
            myStrPath[3] = sLoginName;
            myStrPath[4] = ";Initial Catalog=";
            myStrPath[5] = DBName;
            myStrPath[6] = ";Connect Timeout=60;Password=";
            myStrPath[7] = sPassword;
            myStrPath[8] = " ;Persist Security Info=True";

            myConnection = String.Concat(myStrPath);

            // Same bracket and quote handling as the backup; RESTORE needs the database to have no
            // other sessions, which Do_终止所有的数据库连接 arranges by switching it to single-user mode.
            sqlCommand = "RESTORE DATABASE " + return_SQL标识符(DBName) + " FROM DISK = '" + return_SQL字符串(FullBackFileName) + "'";

            // Runs with the default 30-second command timeout, not the 100 seconds used for the
            // backup.
            err = CommonX.ExecuteNonQuery(sqlCommand, myConnection);

            return err;
        }


        /// <summary>
        /// 得到服务器中的所有数据库连接
        /// </summary>
        /// <param name="sServerName"></param>
        /// <param name="sLoginName">登陆帐户</param>
        /// <param name="sPassword">登陆密码</param>
        /// <param name="DBName">db数据库名</param>
        ///<returns>成功:返回数据集；失败:返回null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static DataSet retrun_所有的数据库连接(string sServerName, string sLoginName, string sPassword, string DBName)
        {
            string myConnection;
            string sqlCommand;
            string[] myStrPath = new string[9];
            string err = "";

            myStrPath[0] = "Data Source=";
            myStrPath[1] = sServerName;
            myStrPath[2] = ";User ID=";
            myStrPath[3] = sLoginName;
            myStrPath[4] = ";Initial Catalog=";
            myStrPath[5] = DBName;
            myStrPath[6] = ";Connect Timeout=60;Password=";
            myStrPath[7] = sPassword;
            myStrPath[8] = " ;Persist Security Info=True";

            myConnection = String.Concat(myStrPath);

            // sysprocesses lists every session on the server, not only those in DBName; ServerName
            // and DatabaseName do not depend on the row and so repeat on every row, and spid
            // appears twice, once as spid and once as ServerProcessID.
            sqlCommand = "SELECT PROCESS.spid, SERVERPROPERTY('ServerName') AS ServerName, DB_NAME('" + return_SQL字符串(DBName) + "') AS DatabaseName , PROCESS.spid AS ServerProcessID FROM  master.dbo.sysprocesses PROCESS";


            // The error text in err is dropped; a failure is seen only as a null DataSet.
            return GetDataSet(sqlCommand, myConnection, ref err);


        }


        /// <summary>
        /// 终止所有的数据库连接，设置数据库为单一连接
        /// </summary>
        /// <param name="sServerName"></param>
        /// <param name="sLoginName">登陆帐户</param>
        /// <param name="sPassword">登陆密码</param>
        /// <param name="DBName">db数据库名</param>
        ///<returns>成功:返回空字符串；失败:返回错误信息</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string Do_终止所有的数据库连接(string sServerName, string sLoginName, string sPassword, string DBName)
        {
            string myConnection;
            string sqlCommand;
            string[] myStrPath = new string[9];
            string err;

            myStrPath[0] = "Data Source=";
            myStrPath[1] = sServerName;
            myStrPath[2] = ";User ID=";
            myStrPath[3] = sLoginName;
            myStrPath[4] = ";Initial Catalog=";
            myStrPath[5] = DBName;
            myStrPath[6] = ";Connect Timeout=100;Password=";
            myStrPath[7] = sPassword;
            myStrPath[8] = " ;Persist Security Info=True";

            myConnection = string.Concat(myStrPath);

            // WITH ROLLBACK IMMEDIATE rolls back open transactions of other sessions and
            // disconnects them, then leaves the database in single-user mode; it stays that way
            // after this call, since nothing here switches it back to multi-user.
            sqlCommand = "alter   database   " + return_SQL标识符(DBName) + "   set   single_user   with   rollback   immediate";
            // Default 30-second timeout; an empty return means the switch succeeded.
            err = CommonX.ExecuteNonQuery(sqlCommand, myConnection);

            return err;
        }
        #endregion


    }
}
