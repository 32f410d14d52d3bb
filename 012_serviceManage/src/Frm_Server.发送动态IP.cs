/*
 * One pass of the dynamic-IP job for the server form. It checks the account fields, fetches the
 * public IP through the account, then reads the dial-up, network-card and external-command IPs,
 * logging each step to the dynamic-IP log box and errors to the error label. The setting
 * global_Set.sIP获取方式 decides which local IP is compared with the public one and which IP is sent,
 * and nothing is sent when they match. The stop methods log, pause briefly and then set the
 * service state to stopped.
 */
using System;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        #region Do
        void Do_发送动态IP(string str_新海账号, string str_新海密码)
        {
            // The account prefix appears in log lines only in rental-server mode; otherwise it is
            // blank.
            string str_账号 = "账号:" + str_新海账号 + " ";
            if (!global_Set.is_租用服务器模式)
            {
                str_账号 = "";
            }

            //检测账号是否已填写
            string str_err = Check_新海账号填写(str_新海账号, str_新海密码);
            // An empty string means no error. Missing fields stop the service state, while a later
            // lookup error only skips this pass.
            if (str_err != "")
            {
                Common.Loginfo(txt_日志_动态IP, str_err, false);
                StateNow_动态IP = enum_State.停止;
                return;
            }

            Common.Loginfo(txt_日志_动态IP, str_账号 + "获取公网IP...", false);
            // str_err is passed by ref and reused, so any non-empty value after the call counts as
            // failure.
            string str_ip = Common.GetIP_新海账号(str_新海账号, str_新海密码, ref str_err);
            if (str_err != "")
            {
                Common.Loginfo(lab_错误, str_err, false);
                string str_提示 = "网络错误";
                // Only the codes matched by isNeed_关闭定时检测 set the flag; any other error is logged
                // as a network error, and the pass returns without changing the state.
                if (isNeed_关闭定时检测(str_err))
                {
                    _isNeed_关闭定时检测 = true;
                    str_提示 = "账号异常,停止定时检测";
                }
                Common.Loginfo(txt_日志_动态IP, "|" + str_提示, true);
                Common.Loginfo(txt_日志_动态IP, "|跳过", true);
                return;
            }
            Common.Loginfo(txt_日志_动态IP, "|[" + str_ip + "]", true);

            Common.Loginfo(txt_日志_动态IP, "获取拨号IP...", false);
            string str_ip_拨号 = Common.GetIP_拨号();
            // A failed local lookup only logs a skip and carries on. The value is still used
            // below, where isIP guards every comparison.
            if (Common.isIP(str_ip_拨号))
            {
                Common.Loginfo(txt_日志_动态IP, "|[" + str_ip_拨号 + "]", true);
            }
            else
            {
                Common.Loginfo(lab_错误, "获取IP失败", false);
                Common.Loginfo(txt_日志_动态IP, "|失败", true);
                Common.Loginfo(txt_日志_动态IP, "|跳过", true);
            }

            Common.Loginfo(txt_日志_动态IP, "获取本机IP...", false);
            string str_ip_网卡 = Common.GetIP_网卡();
            if (Common.isIP(str_ip_网卡))
            {
                Common.Loginfo(txt_日志_动态IP, "|[" + str_ip_网卡 + "]", true);
            }
            else
            {
                Common.Loginfo(lab_错误, "获取IP失败", false);
                Common.Loginfo(txt_日志_动态IP, "|失败", true);
                Common.Loginfo(txt_日志_动态IP, "|跳过", true);
            }

            Common.Loginfo(txt_日志_动态IP, "获取外部IP...", false);
            string str_ip_外部 = Common.GetIP_外部命令();
            if (Common.isIP(str_ip_外部))
            {
                Common.Loginfo(txt_日志_动态IP, "|[" + str_ip_外部 + "]", true);
            }
            else
            {
                Common.Loginfo(lab_错误, "获取IP失败", false);
                Common.Loginfo(txt_日志_动态IP, "|失败", true);
                Common.Loginfo(txt_日志_动态IP, "|跳过", true);
            }

            //IP未变化时不发送
            bool is_IP相同 = false;
            switch (global_Set.sIP获取方式)
            {
                case 1:
                    is_IP相同 = (str_ip_拨号 == str_ip && Common.isIP(str_ip_拨号))
                        || (str_ip_网卡 == str_ip && Common.isIP(str_ip_网卡))
                        || (str_ip_外部 == str_ip && Common.isIP(str_ip_外部));
                    break;
                case 2:
                    is_IP相同 = str_ip_拨号 == str_ip && Common.isIP(str_ip_拨号);
                    break;
                case 3:
                    is_IP相同 = str_ip_网卡 == str_ip && Common.isIP(str_ip_网卡);
                    break;
                case 4:
                    is_IP相同 = str_ip_外部 == str_ip && Common.isIP(str_ip_外部);
                    break;
            }
            if (is_IP相同)
            {
                Common.Loginfo(txt_日志_动态IP, "IP地址相同", false);
                return;
            }

            //发送动态IP
            string str_IP_send = str_ip;
            if (global_Set.sIP获取方式 == 2)
            {
                str_IP_send = str_ip_拨号;
            }
            if (global_Set.sIP获取方式 == 3)
            {
                str_IP_send = str_ip_网卡;
            }
            if (global_Set.sIP获取方式 == 4)
            {
                str_IP_send = str_ip_外部;
            }
            // In modes 2 to 4, an invalid chosen IP ends the pass silently, after its earlier
            // failure log.
            if (global_Set.sIP获取方式 >= 2 && global_Set.sIP获取方式 <= 4 && !Common.isIP(str_IP_send))
            {
                return;
            }
            Common.Loginfo(txt_日志_动态IP, str_账号 + "发送:" + str_IP_send + "...", false);

            string str_返回 = "";
            // Mode 1 sends no IP of its own and uses SendIP_新海账号 instead, while modes 2 to 4 send
            // the chosen local IP, which has already been accepted by isIP above.
            if (global_Set.sIP获取方式 == 1)
            {
                str_返回 = Common.SendIP_新海账号(str_新海账号, str_新海密码);
            }
            else
            {
                str_返回 = Common.SendIP(str_新海账号, str_新海密码, str_IP_send);
            }
            // An empty reply means success; any other text is shown as what was received.
            if (str_返回 == "")
            {
                Common.Loginfo(txt_日志_动态IP, "|OK", true);
            }
            else
            {
                Common.Loginfo(lab_错误, str_返回, false);
                Common.Loginfo(txt_日志_动态IP, "收到:" + str_返回, true);
            }
        }
        /// <summary>
        /// This is a substring match, so a code anywhere in the message counts.
        /// </summary>
        bool isNeed_关闭定时检测(string str_err)
        {
            if (str_err.Contains("E998:"))
            {
                return true;
            }
            if (str_err.Contains("E997:"))
            {
                return true;
            }
            if (str_err.Contains("E996:"))
            {
                return true;
            }
            if (str_err.Contains("E995:"))
            {
                return true;
            }
            if (str_err.Contains("E994:"))
            {
                return true;
            }
            return false;
        }
        void Do_停止动态IP服务()
        {
            Common.Loginfo(txt_日志_动态IP, "正在等待最后一次执行结束", false);
            // Blocks the calling thread for 100 ms before the state is marked stopped.
            System.Threading.Thread.Sleep(100);
            Common.Loginfo(txt_日志_动态IP, "停止...", true);
            Common.Loginfo(lab_错误, "", false);

            StateNow_动态IP = enum_State.停止;
        }
        void Do_停止云备份服务()
        {
            Common.Loginfo(txt_日志_云备份, "正在等待最后一次执行结束", false);

            System.Threading.Thread.Sleep(100);
            Common.Loginfo(txt_日志_云备份, "停止...", true);
            Common.Loginfo(lab_错误, "", false);
            StateNow_云备份 = enum_State.停止;
        }

        #endregion
        string Check_新海账号填写(string str_新海账号, string str_新海密码)
        {
            // Only empty strings are caught here; a null value would pass this check.
            if (str_新海账号 == "" || str_新海密码 == "")
            {
                return "未填写邮箱或密码-新海账号";
            }
            return "";
        }
        string Check_卡号填写(string str_卡号, string str_密码)
        {
            // In rental-server mode the card check is skipped entirely.
            if (global_Set.is_租用服务器模式)
            {
                return "";
            }
            // An empty card number and an empty password both return the same message.
            if (str_卡号 == "")
            {
                return "未填写卡号";
            }
            if (str_密码 == "")
            {
                return "未填写卡号";
            }
            return "";
        }
    }

}
