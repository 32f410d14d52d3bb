/*
 * Runs the cloud backup on a background worker and handles the server window's buttons, menu items
 * and closing. Most settings handlers follow one order: refuse while the related service is
 * running, ask for the login password through CheckOk_登录密码, show an edit dialog, save through
 * global_Set.SaveAll_LocalSetting, then call ChangeState_云备份 or ChangeState_动态IP so the running
 * state follows the new settings. Once the password has been accepted, _isNeed_检查密码 stays false
 * until the window is closed to the tray. Closing then also puts the window back into read-only
 * mode through set_窗口只读.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
		/// <summary>
		/// 执行 - 云备份
		/// </summary>
		private void backgroundWorker_执行云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            // str is reused as the error text returned through ref by both Is_当前成功完成了云备份 calls, so
            // it is cleared before the first of them.
            string str = "";
            try
            {
                // A non-empty string here means a required parameter is missing: it is logged and
                // the service is stopped.
                string str_日志路径 = Class_云备份参数管理.Check_检查必备参数_云备份();
                if (str_日志路径 != "")
                {
                    CommonX.Write_显示信息_换行(this.txt_日志_云备份, str_日志路径);
                    this.StateNow_云备份 = Frm_Server.enum_State.停止;
                    return;
                }
                str = "";
                // Today's backup is made only while none has succeeded yet today.
                if (!Class_云备份参数管理.Is_当前成功完成了云备份(this.txt_日志_云备份, ref str) && str == "")
                    Class_云备份管理.do_云备份(this.txt_日志_云备份);
                // The check runs a second time, after the backup, so a backup made just now counts
                // as done. Either way the countdown goes back to the full interval.
                if (Class_云备份参数管理.Is_当前成功完成了云备份(this.txt_日志_云备份, ref str))
                {
                    CommonX.Write_显示信息_换行(this.txt_日志_云备份, "云备份完成.");
                    this._int_倒计时读秒_云备份 = this._int_倒计时读秒_总秒数;
                    return;
                }
                // Here no success was recorded. A non-empty str from either check is shown as the
                // reason. An error from the first check also means do_云备份 was skipped.
                if (str != "")
                    CommonX.Write_显示信息_换行(this.txt_日志_云备份, "本次备份遇到错误, 原因: " + str);
                else
                    CommonX.Write_显示信息_换行(this.txt_日志_云备份, "(不可能)本次备份出错.");
            }
            catch (Exception ex)
            {
                // Errors are written to the app log together with the card number, and shown in
                // the backup log box. The worker then ends normally, so RunWorkerCompleted still
                // restarts the timer.
                SaveLog.Write_App("卡号: " + global_Set.Cloud_卡号, false);
                SaveLog.Write_App("运行服务器(云备份)时, 发生致命的Bug: " + ex.ToString(), false);
                CommonX.Write_显示信息_换行(this.txt_日志_云备份, "我发生了错误--" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs after every DoWork, on success, error or early stop alike. It resets the countdown
        /// to the full number of seconds and starts the timer again, which sets up the next
        /// attempt.
        /// </summary>
        private void backgroundWorker_执行云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this._int_倒计时读秒_云备份 = this._int_倒计时读秒_总秒数;
            this.timer_云备份倒计时.Start();
        }
        /// <summary>
        /// 设置 - 新海账号 服务
        /// </summary>
        private void btn_新海账号设置_Click(object sender, EventArgs e)
        {
            string str = "";
            // Account settings are locked only while the dynamic IP service is running, because
            // ChangeState_动态IP below applies the new values.
            if (this._stateNow_动态IP == Frm_Server.enum_State.启动)
            {
                str = str + "动态IP";
                MessageBox.Show("请<暂停>：当前" + str + "服务,\r\n再进行参数的修改!");
                return;
            }
            if (!this.CheckOk_登录密码())
                return;
            FrmEdit_新海账号服务 frmEditServerAccout = new FrmEdit_新海账号服务();
            if (frmEditServerAccout.ShowDialog() != DialogResult.OK)
                return;
            // The tooltip is read back from global_Set after the dialog, so it shows whatever
            // value the dialog left there.
            this.toolTip_Main.SetToolTip(this.lb_说明_新海账号, global_Set.str_新海账号);
            this.ChangeState_动态IP();
        }

        /// <summary>
        /// 卡号设置
        /// </summary>
        private void btn_卡号设置_Click(object sender, EventArgs e)
        {
            string str = "";
            // In rented-server mode this button edits the server choice instead of the card
            // number. It skips both the running-service check and the password.
            if (global_Set.is_租用服务器模式)
            {
                FrmD_服务器 frmD_服务器 = new FrmD_服务器();
                if (frmD_服务器.ShowDialog() != DialogResult.OK)
                    return;
                // Any old " [ID:…]" tail is cut off before a new one is added, so repeated edits
                // do not stack tails. For example, "服务器 [ID:7]" becomes "服务器" and then "服务器
                // [ID:9]". A tail at index 0 is not cut, because the check is index > 0.
                int index = this.Text.IndexOf(" [ID:");
                if (index > 0)
                    this.Text = this.Text.Substring(0, index);
                // Mode is read again after the dialog, so the ID is appended only if the dialog
                // left rented mode on.
                if (global_Set.is_租用服务器模式)
                    this.Text = this.Text + " [ID:" + global_Set.int_ServerRentID.ToString() + "]";
                return;
            }
            if (this._stateNow_云备份 == Frm_Server.enum_State.启动)
            {
                str = str + "云备份";
                MessageBox.Show("请<暂停>：当前" + str + "服务,\r\n再进行参数的修改!");
                return;
            }
            if (!this.CheckOk_登录密码())
                return;
            FrmD_编辑卡号 云备份服务 = new FrmD_编辑卡号();
            云备份服务.txt_新海卡号.Text = global_Set.Cloud_卡号;
            云备份服务.txt_新海密码.Text = global_Set.Cloud_密码;
            云备份服务._str_数据库名称 = global_Set.sIniDataBase;
            if (云备份服务.ShowDialog() != DialogResult.OK)
                return;
            // The card number and password are trimmed before saving. A failed save is only
            // reported: the tooltip and service state are still updated.
            global_Set.Cloud_卡号 = 云备份服务.txt_新海卡号.Text.Trim();
            global_Set.Cloud_密码 = 云备份服务.txt_新海密码.Text.Trim();
            global_Set.sIniDataBase = 云备份服务._str_数据库名称;
            if (!global_Set.SaveAll_LocalSetting())
                MessageBox.Show("操作失败!");
            this.toolTip_Main.SetToolTip(this.lb_说明_卡号, global_Set.Cloud_卡号);
            this.ChangeState_云备份();
        }

        /// <summary>
        /// 数据库连接
        /// </summary>
        private void btn_数据库连接_Click(object sender, EventArgs e)
        {
            if (this._stateNow_云备份 == Frm_Server.enum_State.启动)
            {
                MessageBox.Show("请<暂停>：当前云备份服务,\r\n再进行<数据库参数设置>的修改!");
                return;
            }
            if (!this.CheckOk_登录密码())
                return;
            if (new FrmD_数据库连接设置().ShowDialog() != DialogResult.OK)
                return;
            this.ChangeState_云备份();
        }

        /// <summary>
        /// 启动or暂停 - 动态IP
        /// </summary>
        private void btn_启动or暂停_动态IP_Click(object sender, EventArgs e)
        {
            this.Do_开启or暂停_动态IP服务();
        }
        /// <summary>
        /// 启动or暂停 - 云备份
        /// </summary>
        private void btn_启动or暂停_云备份_Click(object sender, EventArgs e)
        {
            this.Do_开启or暂停_云备份服务();
        }

        /// <summary>
        /// 云备份管理
        /// </summary>
        private void btn_云备份管理_Click(object sender, EventArgs e)
        {
            if (!this.CheckOk_登录密码())
                return;
            // Any exception from either management dialog is swallowed, so the server window stays
            // up.
            try
            {
                if (global_Set.is_租用服务器模式)
                {
					Frm_备份管理_租用服务器 备份管理_租用服务器 = new Frm_备份管理_租用服务器();
                    备份管理_租用服务器.ShowDialog();
                }
                else
                {
                    Frm_管理互联网备份 frmHttpMgr = new Frm_管理互联网备份();
                    frmHttpMgr.ShowDialog();
                }
            }
            catch
            {
            }
        }   

        private void MenuItem_云备份_Click(object sender, EventArgs e)
        {
            // Unchecking is refused while the cloud backup service is both enabled and running.
            // The item is set back to checked and nothing is saved.
            if (!this.MenuItem_云备份.Checked)
            {
                if (global_Set.Is_启用服务_云备份 && this.StateNow_云备份 == Frm_Server.enum_State.启动)
                {
                    this.MenuItem_云备份.Checked = true;
                    MessageBox.Show("当前:[云备份]服务已开启");
                    return;
                }
            }
            // In every other case the item's checked state becomes the setting. ChangeState_云备份
            // runs even if the save fails.
            global_Set.Is_启用服务_云备份 = this.MenuItem_云备份.Checked;
            if (!global_Set.SaveAll_LocalSetting())
                MessageBox.Show("操作失败!");
            this.ChangeState_云备份();
        }
        private void MenuItem_动态IP_Click(object sender, EventArgs e)
        {
            // Same rule as the cloud backup item, applied to the dynamic IP service.
            if (!this.MenuItem_动态IP.Checked)
            {
                if (global_Set.Is_启用服务_动态IP && this.StateNow_动态IP == Frm_Server.enum_State.启动)
                {
                    this.MenuItem_动态IP.Checked = true;
                    MessageBox.Show("当前:[动态IP]服务已开启");
                    return;
                }
            }
            global_Set.Is_启用服务_动态IP = this.MenuItem_动态IP.Checked;
            if (!global_Set.SaveAll_LocalSetting())
                MessageBox.Show("操作失败!");
            this.ChangeState_动态IP();
        }

        /// <summary>
        /// Splits a count of seconds into minutes and seconds by integer division. For example, 125
        /// gives 2 and 125 − 120 = 5, so the result is "2分5秒" plus the suffix. A negative count
        /// such as −65 gives "-1分-5秒".
        /// </summary>
        private string GetString_分秒(int int_倒计时, string str_后缀文字)
        {
            int int_分 = int_倒计时 / 60;
            int int_秒 = int_倒计时 - int_分 * 60;
            string str = int_分.ToString() + "分" + int_秒.ToString() + "秒";
            str = str + str_后缀文字;
            return str;
        }


        private void chk_开机启动_CheckedChanged(object sender, EventArgs e)
        {
            // _init_OK keeps the checkbox being set during start-up from writing the registry and
            // the autorun entry again.
            if (!this._init_OK)
                return;
            CommonX.SaveReg("serviceManage", "Run", "Run", this.chk_开机启动.Checked ? "Service_Cloud" : "None");
            CommonX.SetAutoRun(Application.ExecutablePath, this.chk_开机启动.Checked);
        }

        private void btn_用户安全密码_Click(object sender, EventArgs e)
        {
            if (!this.CheckOk_登录密码())
                return;
            FrmD_修改登录密码 frmD_修改安全认证密码 = new FrmD_修改登录密码();
            if (frmD_修改安全认证密码.ShowDialog() != DialogResult.OK)
                return;
            global_Set.Cloud_用户安全密码 = frmD_修改安全认证密码._strName1;
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("操作失败!");
                return;
            }
            MessageBox.Show("修改安全认证密码成功...");
        }

        private void btn_修改设置_Click(object sender, EventArgs e)
        {
            if (!this.CheckOk_登录密码())
                return;
            this.set_窗口只读(false);
        }

        /// <summary>
        /// Returns true at once after one successful entry, until FormClosing sets _isNeed_检查密码
        /// again. The typed text goes through Tools_String.strMD5_And_BinToHex and is compared with
        /// the stored sDBToolPwd. Cancel or a wrong entry returns false.
        /// </summary>
        private bool CheckOk_登录密码()
        {
            if (!this._isNeed_检查密码)
                return true;
            FrmD_InputPath frmD_InputPath = new FrmD_InputPath();
            frmD_InputPath._InputType = "InputPassWordUsed";
            if (frmD_InputPath.ShowDialog() == DialogResult.Cancel)
                return false;
            if (Tools_String.strMD5_And_BinToHex(frmD_InputPath._retrun_Value) != global_Set.sDBToolPwd)
            {
                MessageBox.Show("您的密码输入错误!");
            }
            else
            {
                this._isNeed_检查密码 = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Always asks for the current password, even when CheckOk_登录密码 would pass. The new
        /// password is stored in the same converted form that the password check compares against.
        /// </summary>
        private void MenuItem_修改密码_Click(object sender, EventArgs e)
        {
            FrmD_InputPath frmD_InputPath = new FrmD_InputPath();
            frmD_InputPath._InputType = "InputPassWordUsed";
            if (frmD_InputPath.ShowDialog() == DialogResult.Cancel)
                return;
            if (Tools_String.strMD5_And_BinToHex(frmD_InputPath._retrun_Value) != global_Set.sDBToolPwd)
            {
                MessageBox.Show("您的密码输入错误!");
            }
            else
            {
                FrmD_修改登录密码 frmD_修改登录密码 = new FrmD_修改登录密码();
                if (frmD_修改登录密码.ShowDialog() != DialogResult.OK)
                    return;
                // Choosing Cancel here drops the new password, even though the dialog returned OK.
                if (MessageBox.Show("登录密码已经修改成功.\r\n系统将会重新登录!", "修改登录密码", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                global_Set.sDBToolPwd = Tools_String.strMD5_And_BinToHex(frmD_修改登录密码._strName1);
                global_Set.SaveAll_LocalSetting();
                MessageBox.Show("修改登录密码成功...");
            }
        }

        private void Frm_Server_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.set_窗口只读(true);
            // Unless _IsExit is set, closing only hides the window to the tray. It shows a
            // 3-second balloon and requires the password again for the next settings change.
            if (!this._IsExit)
            {
                this.NotifyIcon_托盘.ShowBalloonTip(3000);
                e.Cancel = true;
                this.Show_窗口(false);
                this._isNeed_检查密码 = true;
            }
        }

        /// <summary>
        /// Toggles between two states. In read-only mode only btn_修改设置 is enabled. In edit mode it
        /// is disabled and every other button, the menu and the autorun checkbox are enabled.
        /// </summary>
        private void set_窗口只读(bool is_只读)
        {
            this.btn_修改设置.Enabled = is_只读;
            bool flag = !is_只读;
            this.btn_用户安全密码.Enabled = flag;
            this.btn_清空消息列表_云备份.Enabled = flag;
            this.btn_清空消息列表_动态IP.Enabled = flag;
            this.btn_云备份管理.Enabled = flag;
            this.btn_新海账号设置.Enabled = flag;
            this.btn_卡号设置.Enabled = flag;
            this.btn_数据库连接.Enabled = flag;
            this.btn_启动or暂停_云备份.Enabled = flag;
            this.btn_启动or暂停_动态IP.Enabled = flag;
            this.menu_菜单.Enabled = flag;
            this.chk_开机启动.Enabled = flag;
        }
    }
}
