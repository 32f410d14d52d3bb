/*
 * Manages a local configuration file at xmlFileName through decryption, backup, daily-style backup
 * refresh and restore. Each file method returns an empty string on success and a message
 * otherwise, and no exception escapes them. Backup and restore share one backup path, which is
 * xmlFileName plus a fixed suffix.
 */
using System;
using System.IO;

namespace Frame
{
    public partial class global_Set
    {
        public static string Dec_Pass(string strMM)
        {
            string msg = strMM;
            // Drops the first character, so the input must be non-null and hold at least one
            // character, or Substring throws.
            msg = msg.Substring(1);
            // The three replacements run in order, each on the previous result, before
            // SymmetryCrypt decrypts with a constant key.
            msg = msg.Replace("Sd0msghtm3wEM9VZjyc(5452)", "Sd0msghtm3wEM9VZjyc(5446)");
            msg = msg.Replace("Sd0msghtm3wEM9VZjyc(5466)", "Sd0msghtm3wEM9VZjyc(5460)");
            msg = msg.Replace("Sd0msghtm3wEM9VZjyc(5474)", "Sd0msghtm3wEM9VZjyc(208)");
            SymmetryCrypt crypt = new SymmetryCrypt("Sd0msghtm3wEM9VZjyc(5406)");
            return crypt.DecryptString(msg);
        }

        public static string do_备份本地配置文件()
        {
            string mes = null;
            string path = xmlFileName;
            string backupPath = xmlFileName + "Sd0msghtm3wEM9VZjyc(5488)";
            try
            {
                if (File.Exists(path))
                {
                    // Overwrite is true, so an existing backup is replaced.
                    File.Copy(path, backupPath, true);
                    mes = "";
                }
                else
                {
                    // A missing source file makes no backup and returns a message ending in the
                    // path.
                    mes = "Sd0msghtm3wEM9VZjyc(5500)" + path;
                }
            }
            catch
            {
                mes = "Sd0msghtm3wEM9VZjyc(5546)" + path;
            }
            return mes;
        }

        public static string do_每天备份一次本地配置()
        {
            string mes = null;
            string path = xmlFileName;
            string backupPath = xmlFileName + "Sd0msghtm3wEM9VZjyc(5488)";
            try
            {
                if (File.Exists(backupPath))
                {
                    FileInfo info2 = new FileInfo(backupPath);
                    DateTime time2 = DateTime.Now;
                    string info = time2.ToString("Sd0msghtm3wEM9VZjyc(3574)");
                    DateTime time = info2.LastWriteTime;
                    // Both times are compared as strings in the same format, so the copy is
                    // skipped whenever they format identically.
                    if (time.ToString("Sd0msghtm3wEM9VZjyc(3574)") == info)
                    {
                        mes = "";
                        return mes;
                    }
                }
                if (File.Exists(backupPath))
                {
                    // The old backup is deleted first, so if the copy below throws, no backup
                    // remains and the catch returns a message.
                    File.Delete(backupPath);
                }
                File.Copy(path, backupPath, true);
                mes = "";
            }
            catch
            {
                mes = "Sd0msghtm3wEM9VZjyc(5546)" + path;
            }
            return mes;
        }

        public static string do_还原本地配置文件()
        {
            string result = null;
            string path = xmlFileName;
            string sourceFileName = xmlFileName + "Sd0msghtm3wEM9VZjyc(5488)";
            string mes = "";
            try
            {
                // The stage label set before each risky step becomes the prefix of the error
                // message in the matching catch.
                mes = "Sd0msghtm3wEM9VZjyc(5572)";
                if (File.Exists(sourceFileName))
                {
                    File.Copy(sourceFileName, path, true);
                    result = "";
                    // A successful restore returns here, so the deletion below runs only when no
                    // backup exists.
                    return result;
                }
            }
            catch (Exception exception)
            {
                result = mes + exception.Message + "Sd0msghtm3wEM9VZjyc(340)" + path;
                return result;
            }
            mes = "";
            try
            {
                mes = "Sd0msghtm3wEM9VZjyc(5602)";
                if (File.Exists(path))
                {
                    // With no backup, the current configuration file is deleted rather than kept.
                    File.Delete(path);
                }
                mes = "Sd0msghtm3wEM9VZjyc(5634)";
                result = "";
            }
            catch (Exception exception2)
            {
                result = mes + exception2.Message;
            }
            return result;
        }
    }
}
