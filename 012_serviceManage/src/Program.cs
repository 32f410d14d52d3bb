/*
 * Starts the Windows Forms app. After a startup call, it stops with a message box if CommonX says
 * the process is already started or its working-directory step returns text. Otherwise it sets the
 * global_Set mode flag from whether a file exists, makes sure the log folder exists, and runs
 * Frm_Server. Any exception is written to the app log and shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace service_Manage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must come before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.iPUhfqEzXc4lF();
            try
            {
                if (CommonX.Is_软件进程已启动())
                {
                    MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7008));
                    return;
                }

                string DownPathinfo = CommonX.Do_检测并设置应用程序工作目录();
                // An empty string means the directory step succeeded; any other text is the error
                // to show.
                if (DownPathinfo != "")
                {
                    MessageBox.Show(DownPathinfo);
                    return;
                }

                if (File.Exists(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7028)))
                {
                    global_Set.is_租用服务器模式 = true;
                }
                else
                {
                    global_Set.is_租用服务器模式 = false;
                    // The ID is reset to 0 only here; when the file exists it keeps its current
                    // value.
                    global_Set.int_ServerRentID = 0;
                }

                if (!Directory.Exists(global_Set.save_log_Path))
                {
                    Directory.CreateDirectory(global_Set.save_log_Path);
                }

                Frm_Server frm_Server_1 = new Frm_Server();
                // Blocks until the form closes.
                Application.Run(frm_Server_1);
            }
            catch (Exception ex)
            {
                SaveLog.Write_App(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7050) + ex.Message, false);
                MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7050) + ex.Message);
            }
        }
    }
}
