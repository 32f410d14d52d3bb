/*
 * Wraps a few Windows system tasks: setting the clock through the native SetSystemTime call,
 * counting processes to detect another running copy, adding a program to the machine-wide Run
 * registry key so it starts at logon, and creating a directory. The public methods are static,
 * share no state, and report failure through a return value or a message box instead of letting
 * exceptions escape.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Frame
{
    public class MySystem
    {
        /// <summary>
        /// The struct is passed by reference, so its field order and types must match the native
        /// SYSTEMTIME layout.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "SetSystemTime")]
        private static extern bool SetSystemTime(ref SystemTime SysTime);

        [DllImport("Kernel32.dll", EntryPoint = "GetSystemTime")]
        private static extern void GetSystemTime(ref SystemTime SysTime);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetSystemTime(DateTime NewDateTime)
        {
            try
            {
                SystemTime SysTime = new SystemTime();
                // The native call expects UTC, so local time is converted first; for example,
                // 08:00 at UTC+8 becomes 00:00.
                DateTime NewDate_Gmt = NewDateTime.ToUniversalTime();
                SysTime.wYear = (ushort)NewDate_Gmt.Year;
                SysTime.wMonth = (ushort)NewDate_Gmt.Month;
                SysTime.wDay = (ushort)NewDate_Gmt.Day;
                SysTime.wHour = (ushort)NewDate_Gmt.Hour;
                SysTime.wMinute = (ushort)NewDate_Gmt.Minute;
                SysTime.wSecond = (ushort)NewDate_Gmt.Second;
                SysTime.wMiliseconds = (ushort)NewDate_Gmt.Millisecond;
                // Returns the native success flag; the day of week stays at zero because the call
                // ignores it.
                return SetSystemTime(ref SysTime);
            }
            catch
            {
                // Any managed exception during the conversion or the call yields false.
                return false;
            }
        }

        /// <summary>
        /// 结构体、结构基元类中包含的字段是基本类型的，这样才 能保证结构体的变量直接映射到内存中 的一段数据。
        /// </summary>
        private struct SystemTime
        {
            public ushort wYear;//年
            public ushort wMonth;//月
            public ushort wDayOfWeek;//星期
            public ushort wDay;//天
            public ushort wHour;//时
            public ushort wMinute;//分
            public ushort wSecond;//秒
            public ushort wMiliseconds;//毫秒
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Is_软件进程已启动()
        {
            string[] pathParts = System.Windows.Forms.Application.ExecutablePath.Split(new char[] { '\\' });
            int partCount = pathParts.Length;
            // Paths are compared in lower case because Windows paths are case-insensitive.
            string FileName = Application.ExecutablePath.ToLower();
            System.Diagnostics.Process[] myproc = System.Diagnostics.Process.GetProcesses();
            int len = myproc.Length;
            int count = 0;
            for (int i = 0; i < len; i++)
            {
                // Only processes with this fixed name are counted, and only when their full
                // executable path matches.
                if (myproc[i].ProcessName == "DispVoucher")
                {
                    try
                    {
                        // Reading another process's main module can throw, for example on access
                        // denied, and the empty catch skips that process.
                        string pfn = myproc[i].MainModule.FileName.ToLower();
                        if (pfn == FileName)
                        {
                            count++;
                        }
                    }
                    catch
                    {

                    }

                }
            }

            // The current process counts itself, so a count of two or more means another copy runs
            // from the same path.
            if (count > 1)
                return "软件已经启动....";
            else
                return "";
        }

        /// <summary>
        /// 设置软件开机自动运行
        /// </summary>
        /// <param name="fileName">要具体路径</param>
        /// <param name="isAutoRun">真或假</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetAutoRun(string fileName, bool isAutoRun)
        {
            try
            {
                RegistryKey reg = null;
                try
                {
                    // A missing file throws here, and the outer catch turns it into a message box,
                    // so callers never see the exception.
                    if (!System.IO.File.Exists(fileName))
                    {
                        throw new Exception("该文件不存在,请指定具体路径！");
                    }
                    // The value name is the text after the last backslash: "C:\App\a.exe" gives
                    // "a.exe", and a path with no backslash is used whole.
                    string name = fileName.Substring(fileName.LastIndexOf(@"\") + 1);
                    reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                    if (reg == null)
                    {
                        reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    }
                    if (isAutoRun)
                    {
                        reg.SetValue(name, fileName);
                    }
                    else
                    {
                        reg.SetValue(name, false);
                    }
                }
                catch (Exception ex)
                {
                    // Rewrapping with ToString means the message box shows the inner type, message
                    // and stack trace.
                    throw new Exception(ex.ToString());
                }
                finally
                {
                    if (reg != null)
                    {
                        // The key is closed in finally so it is released on both success and
                        // failure.
                        reg.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("设置软件开机自动运行失败，请开启管理员权限进行操作\r\n系统提示：" + ex.Message + " \r\n请联系售后技术人员！");
            }
        }

        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="path">盘符:\\目录\\目录</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool do_创建目录(string path)
        {
            bool result;
            try
            {
                // Creates every missing parent and does nothing if the directory already exists;
                // any exception, such as one from an invalid path, returns false.
                Directory.CreateDirectory(path);
                if (Directory.Exists(path))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }
    }
}
