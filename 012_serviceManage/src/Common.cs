using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// The dynamic IP service: finds this server's addresses and reports its IP to the vendor's
    /// web service under the 新海 account. Errors come back as text; "" means success.
    /// </summary>
    public class Common
    {
        static com.norvovan.www.Service1 myService = new com.norvovan.www.Service1();

        /// <summary>
        /// Writes to a log box or label: false starts a new time-stamped line, true carries on the
        /// current line.
        /// </summary>
        public static void Loginfo(Control ctrl, string text, bool is_接续) { if (is_接续) CommonX.Write_显示信息(ctrl, text); else CommonX.Write_显示信息_换行(ctrl, text); }

        public static bool isIP(string ip) => CommonX.IsIP(ip ?? "");

        /// <summary>
        /// The IP the vendor's service holds for the account; "" with the reason in str_Err on failure.
        /// </summary>
        public static string GetIP_新海账号(string str_新海账号, string str_新海密码, ref string str_Err)
        {
            str_Err = "";
            try
            {
                string str_ip = myService.GetIP2(str_新海账号, str_新海密码, ref str_Err);
                if (str_Err != "")
                {
                    return "";
                }
                if (isIP(str_ip))
                {
                    return str_ip;
                }
                str_Err = "服务器返回的IP无效:" + str_ip;
            }
            catch (Exception ex)
            {
                str_Err = ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Has the service take the address this call comes from as the account's IP.
        /// </summary>
        public static string SendIP_新海账号(string str_新海账号, string str_新海密码)
        {
            try
            {
                return myService.SendIP2(str_新海账号, str_新海密码) ?? "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Sends the given IP as the account's IP.
        /// </summary>
        public static string SendIP(string str_新海账号, string str_新海密码, string str_IP)
        {
            try
            {
                return myService.SendIP(str_新海账号, str_新海密码, str_IP) ?? "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// IPv4 address of the dial-up (PPP) connection, or "" when there is none.
        /// </summary>
        public static string GetIP_拨号()
        {
            return GetIP_of(true);
        }

        /// <summary>
        /// IPv4 address of the first working network card, or "" when there is none.
        /// </summary>
        public static string GetIP_网卡()
        {
            return GetIP_of(false);
        }

        /// <summary>
        /// The public IP as an outside site sees it, or "".
        /// </summary>
        public static string GetIP_外部命令()
        {
            return CommonX.return_本机外网IP_获取方式2();
        }

        private static string GetIP_of(bool is_拨号)
        {
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;
                    if ((nic.NetworkInterfaceType == NetworkInterfaceType.Ppp) != is_拨号)
                        continue;
                    foreach (UnicastIPAddressInformation addr in nic.GetIPProperties().UnicastAddresses)
                    {
                        if (addr.Address.AddressFamily == AddressFamily.InterNetwork)
                            return addr.Address.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("获取IP失败:" + ex.Message, false);
            }
            return "";
        }
    }
}
