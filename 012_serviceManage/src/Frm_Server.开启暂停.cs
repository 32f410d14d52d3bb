/*
 * Handles starting and pausing two background services in the main form: dynamic IP and cloud
 * backup. Each service keeps its state in a property whose setter calls the matching ChangeState
 * method. That method re-checks the stored settings, repaints the status labels and button, zeroes
 * the countdown on stop, updates the tray icon, and shows or hides the service's tab. The
 * Do_开启or暂停 methods toggle a service. From stopped, they validate settings, set the state and
 * start the background worker; from running, they ask for confirmation and hand off to the stop
 * method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        private enum_State StateNow_动态IP
        {
            get
            {
                return this._stateNow_动态IP;
            }
            set
            {
                // The field is stored before ChangeState_动态IP runs because that method reads the
                // state back through the getter, which only returns the field.
                this._stateNow_动态IP = value;
                this.ChangeState_动态IP();
            }
        }

        private Frm_Server.enum_State StateNow_云备份
        {
            get
            {
                return this._stateNow_云备份;
            }
            set
            {
                this._stateNow_云备份 = value;
                this.ChangeState_云备份();
            }
        }

        /// <summary>
        /// Rebuilds the dynamic IP UI from global_Set and the current state without changing the
        /// state. Do_开启or暂停_动态IP also calls it directly after a failed check so the error label is
        /// shown.
        /// </summary>
        private void ChangeState_动态IP()
        {
            string str2 = "";
            if (global_Set.is_租用服务器模式)
            {
                // In rented-server mode, the account and password fields are comma-separated and
                // the loop starts at index 1, so the first item is skipped. For accounts "x,a,b"
                // and passwords "y,p,q", it checks (a,p) and then (b,q).
                string[] strArray = global_Set.str_新海账号.Split(new char[] { ',' });
                string[] strArray2 = global_Set.str_新海密码.Split(new char[] { ',' });
                // This indexes the password array with the same index. An account without a
                // matching password entry is marked as wrongly filled.
                for (int i = 0; i < (strArray.Length - 1); i++)
                {
                    str2 = ((i + 1) < strArray2.Length) ? this.Check_新海账号填写(strArray[i + 1], strArray2[i + 1]) : "填写有误";
                    if (str2 != "")
                    {
                        this.lb_说明_新海账号.ForeColor = Color.Red;
                        this.lb_说明_新海账号.Text = "填写有误";
                        break;
                    }
                    // Reached only after an entry passes, and it rewrites the label with the whole
                    // account list on each pass. When the list has no comma, the loop body never
                    // runs and the label keeps its previous text.
                    this.lb_说明_新海账号.ForeColor = Color.Black;
                    this.lb_说明_新海账号.Text = global_Set.str_新海账号;
                }
            }
            else
            {
                // Otherwise one account/password pair is checked. Check_新海账号填写 returns an empty
                // string when the pair is acceptable and a message otherwise.
                str2 = this.Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);
                if (str2 != "")
                {
                    this.lb_说明_新海账号.ForeColor = Color.Red;
                    this.lb_说明_新海账号.Text = "填写有误";
                }
                else
                {
                    this.lb_说明_新海账号.ForeColor = Color.Black;
                    this.lb_说明_新海账号.Text = global_Set.str_新海账号;
                }
            }
            if (this.StateNow_动态IP == enum_State.停止)
            {
                this.lb_启动状态_动态IP.ForeColor = Color.Red;
                this.lb_启动状态_动态IP.Text = "暂 停";
                this.btn_启动or暂停_动态IP.Text = "启 动";
                this.lb_动态IP.Enabled = false;
                this.lb_倒计时_动态IP.Enabled = false;
                // The countdown counter is zeroed only on stop; the running branch leaves it as it
                // is.
                this._int_倒计时读秒_动态IP = 0;
            }
            else
            {
                this.lb_启动状态_动态IP.ForeColor = Color.Black;
                this.lb_启动状态_动态IP.Text = "运行中";
                this.btn_启动or暂停_动态IP.Text = "暂 停";
                this.lb_动态IP.Enabled = true;
                this.lb_倒计时_动态IP.Enabled = true;
            }
            this.Change_托盘图标();
            // Tab visibility follows the enabled flag, not the run state, so a paused but enabled
            // service keeps its tab.
            this.Refresh_服务分页显示(this.tabPage_动态IP, global_Set.Is_启用服务_动态IP);
        }

        private void ChangeState_云备份()
        {
            string str = "";
            if (global_Set.is_租用服务器模式)
            {
                // In rented mode the card fields are not checked; any ServerRentID of 1 or more
                // counts as valid and clears the label.
                if (global_Set.int_ServerRentID >= 1)
                {
                    this.lb_说明_卡号.ForeColor = Color.Black;
                    this.lb_说明_卡号.Text = "";
                }
                else
                {
                    this.lb_说明_卡号.ForeColor = Color.Red;
                    this.lb_说明_卡号.Text = "填写有误";
                }
                this.lb_说明_数据库连接.ForeColor = Color.Black;
                // In rented mode the connection label leaves out the database name.
                this.lb_说明_数据库连接.Text = global_Set.sLoginName + global_Set.str_实例名或端口号;
            }
            else
            {
                str = this.Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);
                if (str != "")
                {
                    this.lb_说明_卡号.ForeColor = Color.Red;
                    this.lb_说明_卡号.Text = "填写有误";
                }
                else
                {
                    this.lb_说明_卡号.ForeColor = Color.Black;
                    this.lb_说明_卡号.Text = global_Set.Cloud_卡号;
                }
                // The database setting counts as wrong while it still holds the 请选择数据库 placeholder
                // text.
                if (global_Set.sIniDataBase.Contains("请选择数据库"))
                {
                    this.lb_说明_数据库连接.ForeColor = Color.Red;
                    this.lb_说明_数据库连接.Text = "填写有误";
                }
                else
                {
                    this.lb_说明_数据库连接.ForeColor = Color.Black;
                    this.lb_说明_数据库连接.Text = global_Set.sLoginName + global_Set.str_实例名或端口号 + "/" + global_Set.sIniDataBase;
                }
            }
            if (this.StateNow_云备份 == enum_State.停止)
            {
                this.lb_启动状态_云备份.ForeColor = Color.Red;
                this.lb_启动状态_云备份.Text = "暂 停";
                this.btn_启动or暂停_云备份.Text = "启 动";
                this.lb_倒计时_云备份.Enabled = false;
                this.lb_云备份.Enabled = false;
                this._int_倒计时读秒_云备份 = 0;
            }
            else
            {
                this.lb_启动状态_云备份.ForeColor = Color.Black;
                this.lb_启动状态_云备份.Text = "运行中";
                this.btn_启动or暂停_云备份.Text = "暂 停";
                this.lb_倒计时_云备份.Enabled = true;
                this.lb_云备份.Enabled = true;
            }
            this.Change_托盘图标();
            this.Refresh_服务分页显示(this.tabPage_云备份, global_Set.Is_启用服务_云备份);
        }

        private void Change_托盘图标()
        {
            // The running icon appears only if at least one service is enabled and every enabled
            // service is started. With cloud enabled and started and IP disabled, it gives 运行.ico;
            // with both enabled and IP stopped, it gives 停止.ico.
            bool isRunning = true;
            if (!global_Set.Is_启用服务_云备份 && !global_Set.Is_启用服务_动态IP)
            {
                isRunning = false;
            }
            if (global_Set.Is_启用服务_云备份 && (this.StateNow_云备份 == enum_State.停止))
            {
                isRunning = false;
            }
            if (global_Set.Is_启用服务_动态IP && (this.StateNow_动态IP == enum_State.停止))
            {
                isRunning = false;
            }
            string iconFile = isRunning ? "运行.ico" : "停止.ico";
            // The file name is relative, so it resolves against the process's current directory,
            // and a new Icon is loaded on each call.
            this.NotifyIcon_托盘.Icon = new Icon(iconFile);
        }

        private void Refresh_服务分页显示(TabPage tp, bool isShow)
        {
            // The page is added or removed only when its presence differs from isShow, so repeated
            // calls change nothing. An added page goes to the end of the tab strip.
            if ((isShow == true) && (this.tabControl_Main.Contains(tp) == false))
            {
                this.tabControl_Main.TabPages.Add(tp);
            }
            else if ((isShow == false) && this.tabControl_Main.Contains(tp))
            {
                this.tabControl_Main.TabPages.Remove(tp);
            }
        }

        private void Do_开启or暂停_动态IP服务()
        {
            if (this.StateNow_动态IP == enum_State.停止)
            {
                // Cleared on every start attempt, including one that then fails validation.
                this._isNeed_关闭定时检测 = false;
                string text = "";
                if (global_Set.is_租用服务器模式)
                {
                    string[] strArray = global_Set.str_新海账号.Split(new char[] { ',' });
                    string[] strArray2 = global_Set.str_新海密码.Split(new char[] { ',' });
                    // Uses the same skip-first-entry walk as ChangeState_动态IP, but a missing
                    // password is passed as an empty string. The error text therefore comes from
                    // Check_新海账号填写 rather than being fixed here.
                    for (int i = 0; i < (strArray.Length - 1); i++)
                    {
                        text = this.Check_新海账号填写(strArray[i + 1], ((i + 1) < strArray2.Length) ? strArray2[i + 1] : "");
                        if (text != "")
                        {
                            // Repaints the labels to mark the wrong setting before the message box
                            // blocks.
                            this.ChangeState_动态IP();
                            MessageBox.Show(text);
                            return;
                        }
                    }
                }
                else
                {
                    text = this.Check_新海账号填写(global_Set.str_新海账号, global_Set.str_新海密码);
                    if (text != "")
                    {
                        this.ChangeState_动态IP();
                        MessageBox.Show(text);
                        return;
                    }
                }
                // With the service disabled, the method returns silently and the state stays 停止.
                if (!global_Set.Is_启用服务_动态IP)
                {
                    return;
                }
                // Assigning the property runs ChangeState_动态IP, so the labels and tray icon update
                // before the worker starts.
                this.StateNow_动态IP = enum_State.启动;
                // If the worker is still busy, the state is marked started, but no new run or log
                // entry is made.
                if (this.backgroundWorker_发送动态IP.IsBusy == true)
                {
                    return;
                }
                SaveLog.Write_App("动态IP服务已启动", false);
                this.backgroundWorker_发送动态IP.RunWorkerAsync();
            }
            else if (MessageBox.Show("是否确认暂停服务?", "动态IP服务使用中", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Declining the confirmation leaves the service running.
                this.Do_停止动态IP服务();
            }
        }

        private void Do_开启or暂停_云备份服务()
        {
            if (this.StateNow_云备份 == enum_State.停止)
            {
                string str2 = "";
                if (global_Set.is_租用服务器模式)
                {
                    // In rented mode, the card and password lists are walked the same way,
                    // skipping index 0. Each pair is checked with Check_新海账号填写 rather than
                    // Check_卡号填写.
                    string[] strArray = global_Set.Cloud_卡号.Split(new char[] { ',' });
                    string[] strArray2 = global_Set.Cloud_密码.Split(new char[] { ',' });
                    for (int i = 0; i < (strArray.Length - 1); i++)
                    {
                        str2 = this.Check_新海账号填写(strArray[i + 1], ((i + 1) < strArray2.Length) ? strArray2[i + 1] : "");
                        if (str2 != "")
                        {
                            this.ChangeState_云备份();
                            MessageBox.Show(str2);
                            return;
                        }
                    }
                    // Also rejects a blank database name, which ChangeState_云备份 does not flag; it
                    // only looks for the placeholder and only outside rented mode.
                    if ((global_Set.sIniDataBase.Trim() == "") || global_Set.sIniDataBase.Contains("请选择数据库"))
                    {
                        this.ChangeState_云备份();
                        MessageBox.Show("租用服务器数据库设置有误");
                        return;
                    }
                }
                else
                {
                    str2 = this.Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);
                    if (str2 != "")
                    {
                        this.ChangeState_云备份();
                        MessageBox.Show(str2);
                        return;
                    }
                    // Same database check as in rented mode, with a different message.
                    if ((global_Set.sIniDataBase.Trim() == "") || global_Set.sIniDataBase.Contains("请选择数据库"))
                    {
                        this.ChangeState_云备份();
                        MessageBox.Show("数据库设置有误");
                        return;
                    }
                }
                // Disabled cloud backup returns without changing state or showing a message.
                if (!global_Set.Is_启用服务_云备份)
                {
                    return;
                }
                // Setting the state repaints the cloud backup UI and tray icon through
                // ChangeState_云备份.
                this.StateNow_云备份 = enum_State.启动;
                // A worker that is still busy keeps running, and no second run or log entry is
                // made.
                if (this.backgroundWorker_执行云备份.IsBusy == true)
                {
                    return;
                }
                SaveLog.Write_App("云备份服务已启动", false);
                this.backgroundWorker_执行云备份.RunWorkerAsync();
            }
            else if (MessageBox.Show("是否确认暂停服务?", "云备份服务使用中", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Declining the confirmation leaves cloud backup running.
                this.Do_停止云备份服务();
            }
        }
    }
}
