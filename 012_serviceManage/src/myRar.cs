/*
 * All three methods build a command line for Run, which starts Rar.exe with no window, blocks the
 * calling thread until it exits and counts only exit code 0 as success.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Packs, tests and unpacks password-protected backups with Rar.exe, which sits beside the
    /// program. Each call returns false when Rar.exe fails or can't be started.
    /// </summary>
    public class myRar
    {
        public static bool RAR(string str_源文件, string str_压缩文件存放目录, string str_压缩文件名称, string str_压缩密码)
        {
            // Folder and name are joined by plain concatenation, so the folder must end with a
            // backslash: D:\bak\ and a.rar give D:\bak\a.rar.
            string str_压缩文件 = str_压缩文件存放目录 + str_压缩文件名称;
            // -ep stores the file without its folder path and -hp encrypts the file names as well
            // as the data; success also needs the archive to exist afterwards.
            return Run("a -ep -y -hp" + str_压缩密码 + " \"" + str_压缩文件 + "\" \"" + str_源文件 + "\"") && File.Exists(str_压缩文件);
        }

        public static bool TestRAR(string str_压缩文件, string str_压缩密码)
        {
            return Run("t -y -p" + str_压缩密码 + " \"" + str_压缩文件 + "\"");
        }

        public static bool UnRAR(string str_解压目录, string str_压缩文件, string str_压缩密码)
        {
            // -o+ overwrites files already in the target folder without asking.
            return Run("x -y -o+ -p" + str_压缩密码 + " \"" + str_压缩文件 + "\" \"" + str_解压目录 + "\\\\\"");
        }

        private static bool Run(string arguments)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(Application.StartupPath + "\\Rar.exe", arguments);
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                using (Process p = Process.Start(startInfo))
                {
                    p.WaitForExit();
                    return p.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("Rar.exe执行失败:" + ex.Message, false);
                return false;
            }
        }
    }
}
