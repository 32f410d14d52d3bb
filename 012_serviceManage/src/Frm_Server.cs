/*
 * Runs a tray-hosted form that loads local settings and then, after a short startup countdown,
 * starts two periodic services: dynamic IP sending and cloud backup. Each service has its own
 * BackgroundWorker. Each service runs in a loop: the worker's completion handler resets that
 * service's counter and restarts its timer. Once the counter reaches zero while the service is
 * enabled and in the 启动 state, the timer starts the worker again and stops itself. The StateNow_
 * properties are read and written by the workers, the timers and the completion handlers alike. A
 * separate timer empties both log boxes at midnight.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

// ------ Xml系列 -------
using System.Xml.Serialization;
using Microsoft.Win32;

// 发送动态IP


namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        // 初始化良好
        private bool _init_OK = false;

        /// <summary>
        /// Startup countdown in ticks, consumed by timer_初始化读秒_Tick; with 10 the services start on
        /// the tenth tick.
        /// </summary>
        private int _int_初始化读秒_总秒数 = 10;
        private int _int_初始化读秒_总秒数_debug = 3;

        /// <summary>
        /// Reloaded into a service's counter each time its worker completes, so with 1200 the next
        /// run begins 1200 ticks after the previous one ended.
        /// </summary>
        private int _int_倒计时读秒_总秒数 = 1200;
        private int _int_倒计时读秒_总秒数_debug = 30;

        /// <summary>
        /// “动态IP服务”中的倒计时
        /// </summary>
        private int _int_倒计时读秒_动态IP;
        /// <summary>
        /// “云备份服务”中的倒计时
        /// </summary>
        private int _int_倒计时读秒_云备份;

        private bool _isNeed_检查密码 = true;

        private bool _IsExit = false;

        private enum_State _stateNow_动态IP = enum_State.停止;
        private enum_State _stateNow_云备份 = enum_State.停止;

        /// <summary>
        /// Checked after each dynamic IP run. When it is set and the service is running, the
        /// completion handler stops the service instead of restarting its countdown.
        /// </summary>
        private bool _isNeed_关闭定时检测 = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_卡号设置;
        private System.Windows.Forms.Button btn_数据库连接;
        private System.Windows.Forms.Label lb_标头;
        private System.Windows.Forms.CheckBox chk_开机启动;
        private System.Windows.Forms.NotifyIcon NotifyIcon_托盘;
        private System.Windows.Forms.ContextMenuStrip menu_功能菜单;
        private System.Windows.Forms.ToolStripMenuItem mItem_打开窗口;
        private System.Windows.Forms.ToolStripMenuItem mItem_退出;
        private System.ComponentModel.BackgroundWorker backgroundWorker_发送动态IP;
        private System.ComponentModel.BackgroundWorker backgroundWorker_执行云备份;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_动态IP;
        private System.Windows.Forms.TextBox txt_日志_动态IP;
        private System.Windows.Forms.TabPage tabPage_云备份;
        private System.Windows.Forms.TextBox txt_日志_云备份;
        private System.Windows.Forms.Label lb_动态IP;
        private System.Windows.Forms.Label lb_云备份;
        private System.Windows.Forms.Timer timer_初始化读秒;
        private System.Windows.Forms.Label lb_倒计时_动态IP;
        private System.Windows.Forms.Label lb_倒计时_云备份;
        private System.Windows.Forms.MenuStrip menu_菜单;
        private System.Windows.Forms.ToolStripMenuItem 启动功能ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_云备份;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_动态IP;
        private System.Windows.Forms.ToolStripMenuItem 系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_修改密码;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_启动状态_云备份;
        private System.Windows.Forms.Button btn_启动or暂停_云备份;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_云备份管理;
        private System.Windows.Forms.Label lb_说明_数据库连接;
        private System.Windows.Forms.Label lb_说明_卡号;
        private System.Windows.Forms.Button btn_启动or暂停_动态IP;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_新海账号设置;
        private System.Windows.Forms.Label lb_说明_新海账号;
        private System.Windows.Forms.Label lb_启动状态_动态IP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_修改设置;
        private System.Windows.Forms.Panel panel_读秒窗口;
        private System.Windows.Forms.Label lb_读秒窗口;
        private System.Windows.Forms.Button btn_用户安全密码;
        private System.Windows.Forms.Button btn_清空消息列表_动态IP;
        private System.Windows.Forms.Button btn_清空消息列表_云备份;
        private System.Windows.Forms.ToolTip toolTip_Main;
        private System.Windows.Forms.Timer timer_动态IP倒计时;
        private System.Windows.Forms.Timer timer_云备份倒计时;
        private System.Windows.Forms.Timer timer_定时清空文本内容;
        private System.Windows.Forms.TabPage tab_定时删除文件;
        private System.Windows.Forms.CheckBox chk_定时删除;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_删除路径;
        private System.Windows.Forms.TextBox txt_定时删除记录;
        private System.Windows.Forms.Button btn_手工删除;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_delDays;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtp_删除时间;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer_定时删除文件;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_SaveDays;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown num_SaveSize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btn_关闭定时删除;
        private System.Windows.Forms.Label lab_错误;

        public Frm_Server()
        {
            InitializeComponent();
        }

        private void Frm_云备份管理_Load(object sender, EventArgs e)
        {
            // Writing the current settings first when the XML file is absent gives the load below
            // a file to read.
            if (!File.Exists(global_Set.xmlFileName))
            {
                global_Set.SaveAll_LocalSetting();
            }

            // A non-empty return is an error message. The form then leaves the taskbar and stops
            // here, so _init_OK stays false and no timer or service is started.
            string errMsg = global_Set.LoadAll_LocalSetting();
            if (errMsg != "")
            {
                MessageBox.Show(errMsg);
                this.ShowInTaskbar = false;
                return;
            }

            if (global_Set.is_租用服务器模式)
            {
                this.Text +=
                   String.Concat("[ cloudId：", global_Set.int_ServerRentID, "]");
                // Shows the full countdown on the backup label before any backup has run.
                lb_倒计时_云备份.Text = GetString_分秒(_int_倒计时读秒_总秒数, "备份中.....");
            }
            else
            {
                tabControl_Main.SelectedTab = tab_定时删除文件;
            }

            this.WindowState = FormWindowState.Minimized;

            // Only the exact stored value "Service_Cloud" means auto-start. Any other value,
            // including the "None" default, unchecks the box and is written back as "None", and
            // SetAutoRun then follows the checkbox.
            string i = CommonX.LoadReg("serviceManage", "Run", "Run", "None");
            this.chk_开机启动.Checked = (i == "Service_Cloud");
            CommonX.SaveReg("serviceManage", "Run", "Run",
                i == "Service_Cloud" ? "Service_Cloud" : "None");
            CommonX.SetAutoRun(Application.ExecutablePath, chk_开机启动.Checked);

            // 看出备份服务是否需要开启
            MenuItem_动态IP.Visible = global_Set.Is_启用服务_动态IP;
            MenuItem_云备份.Visible = global_Set.Is_启用服务_云备份;
            if (!global_Set.Is_启用服务_动态IP)
                tabControl_Main.SelectedTab = tabPage_动态IP;
            if (!global_Set.Is_启用服务_云备份)
                tabControl_Main.SelectedTab = tabPage_云备份;
            NotifyIcon_托盘.Icon = new Icon(service_Manage.Properties.Resources.download, 32, 32);

            // Both services begin stopped and are switched to 启动 only when the startup countdown
            // ends.
            StateNow_动态IP = enum_State.停止;
            StateNow_云备份 = enum_State.停止;
            _init_OK = true;
            timer_定时清空文本内容.Start();

            // Missing required parameters end the load here. The panel and the startup timer are
            // never started, so neither service runs, although the clearing timer started above
            // keeps ticking.
            string str = Check_检查多种必填参数();
            if (str != "")
            {
                MessageBox.Show(
                    "尚未设置云备份服务器中需要的重要参数，无权使用此项功能！\r\n" + str
                    );
                return;
            }

            panel_读秒窗口.Visible = true;
            timer_初始化读秒.Start();
        }

        private void Frm_Server_Shown(object sender, EventArgs e)
        {
            toolTip_Main.SetToolTip(lb_说明_卡号, global_Set.Cloud_卡号);
            toolTip_Main.SetToolTip(lb_说明_新海账号, global_Set.str_新海账号);
            // Together with the earlier minimize, hiding on first show leaves only the tray icon
            // visible.
            this.Hide();
        }

        /// <summary>
        /// 启动读秒，结束后启动各项服务
        /// </summary>
        private void timer_初始化读秒_Tick(object sender, EventArgs e)
        {
            // The label shows the value before the decrement: starting at 10, ticks show 10秒 down
            // to 2秒 and return, and the tick showing 1秒 drops the counter to 0 and falls through.
            lb_读秒窗口.Text = _int_初始化读秒_总秒数.ToString() + "秒";
            _int_初始化读秒_总秒数--;
            if (_int_初始化读秒_总秒数 >= 1)
            {
                return;
            }

            panel_读秒窗口.Visible = false;
            panel_Main.Enabled = true;
            btn_修改设置.Enabled = true;

            // RunWorkerAsync is skipped while a worker is busy, since a BackgroundWorker throws if
            // started again before it finishes.
            if (global_Set.Is_启用服务_动态IP)
            {
                StateNow_动态IP = enum_State.启动;
                if (!this.backgroundWorker_发送动态IP.IsBusy)
                {
                    this.backgroundWorker_发送动态IP.RunWorkerAsync();
                }
            }

            if (global_Set.Is_启用服务_云备份)
            {
                StateNow_云备份 = enum_State.启动;
                if (!this.backgroundWorker_执行云备份.IsBusy)
                {
                    this.backgroundWorker_执行云备份.RunWorkerAsync();
                }
            }

            // The counter is not reloaded, so the startup countdown runs only once.
            timer_初始化读秒.Stop();
        }

        private void timer_动态IP倒计时_Tick(object sender, EventArgs e)
        {
            // The label shows the count before this tick's decrement, and the decrement below
            // never takes the counter under 0.
            lb_倒计时_动态IP.Text = GetString_分秒(_int_倒计时读秒_动态IP, "发送中.....");

            if (_int_倒计时读秒_动态IP > 0)
            {
                _int_倒计时读秒_动态IP--;
            }

            if (_int_倒计时读秒_动态IP >= 1)
                return;
            // If the count is done but the service is disabled or not in 启动, the timer keeps
            // running and returns on every tick. Setting the state back to 启动 then triggers a send
            // on the next tick.
            if (!global_Set.Is_启用服务_动态IP)
                return;
            if (StateNow_动态IP != enum_State.启动)
                return;

            if (!this.backgroundWorker_发送动态IP.IsBusy)
            {
                this.backgroundWorker_发送动态IP.RunWorkerAsync();
            }
            // The timer stops here, and the worker's completion handler restarts it after
            // reloading the counter.
            timer_动态IP倒计时.Stop();
        }

        private void timer_云备份倒计时_Tick(object sender, EventArgs e)
        {
            // Same countdown logic as the dynamic IP timer, applied to the backup worker and its
            // counter.
            lb_倒计时_云备份.Text = GetString_分秒(_int_倒计时读秒_云备份, "备份中.....");

            if (_int_倒计时读秒_云备份 > 0)
            { _int_倒计时读秒_云备份 -= 1; }

            if (_int_倒计时读秒_云备份 >= 1)
                return;
            if (!global_Set.Is_启用服务_云备份)
                return;
            if (StateNow_云备份 != enum_State.启动)
                return;

            if (!this.backgroundWorker_执行云备份.IsBusy)
            {
                this.backgroundWorker_执行云备份.RunWorkerAsync();
            }
            timer_云备份倒计时.Stop();
        }

        private void timer_定时清空文本内容_Tick(object sender, EventArgs e)
        {
            DateTime d = DateTime.Now;
            // Every tick that lands in the 00:00 minute clears both logs, so they may be cleared
            // more than once in that minute.
            if (d.Hour == 0 && DateTime.Now.Minute == 0)
            {
                txt_日志_动态IP.Clear();
                txt_日志_云备份.Clear();
            }
        }

        /// <summary>
        /// 发送动态IP
        /// </summary>
        private void backgroundWorker_发送动态IP_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A non-empty result lists the missing parameters for the dynamic IP service.
                string strERR = Check_检查必填参数_动态IP();

                if (strERR != "")
                {
                    CommonX.Write_出错信息(txt_日志_动态IP, "1-3 动态IP服务提示>", strERR);
                    SaveLog.Write_App(strERR, false);
                    // The completion handler still restarts the countdown, but its ticks will not
                    // start another send until the state is set back to 启动.
                    this.StateNow_动态IP = enum_State.停止;
                    return;
                }

                Do_发送动态IP(
                     global_Set.str_新海账号,
                     global_Set.str_新海密码);
            }
            catch (Exception ex)
            {
                // The password is replaced by asterisks, so the log records only the account and
                // the exception message.
                string str = "=>1-3 动态IP服务提示> 账号："
                     + global_Set.str_新海账号 + "   密码："
                     + "******"
                     + "    \r\n 动态IP发送中...="
                     + ex.Message;
                SaveLog.Write_App(str, false);
            }
        }

        /// <summary>
        /// 更新发送动态IP的信息
        /// </summary>
        private void backgroundWorker_发送动态IP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The completion handler runs after every DoWork exit, including the early return and
            // a caught exception, because DoWork does not rethrow. The counter is therefore
            // reloaded each time.
            this._int_倒计时读秒_动态IP = _int_倒计时读秒_总秒数;

            // The service is stopped only when the flag is set and the service is currently
            // running. In that case the timer is not restarted, which ends the cycle.
            if (_isNeed_关闭定时检测 && StateNow_动态IP == enum_State.启动)
            {
                Do_停止动态IP服务();

                string str = "账号："
                        + global_Set.str_新海账号 + "   密码："
                        + "******"
                        + "]";
                SaveLog.Write_App(str, false);
                return;
            }

            // Restarting the timer begins the next countdown toward another send.
            timer_动态IP倒计时.Start();
        }
    }
}
