/*
 * Wraps calls to two web service proxies that the static constructor builds once and every method
 * shares. Each method body catches all exceptions and returns "" or null instead of throwing. The
 * string methods clear str_Err first and accept a reply only after a check. Otherwise they return
 * "" and set str_Err to a fixed failure prefix followed by the detail. getXuanChuan probes the
 * network first and leaves its ref arguments unchanged on any failure.
 */
using System;



namespace Frame
{
    public class WebService_API
    {

        static Service1.Web1.Service1 myService1;
        static ServerRent.Web1.ServerRent myServerRent1;


        /// <summary>
        /// Runs once before the class is first used; all later calls reuse both proxy instances.
        /// </summary>
        static WebService_API()
        {
            myService1 = new Service1.Web1.Service1();
            myServerRent1 = new ServerRent.Web1.ServerRent();
        }

        /// <summary>
        /// 获取服务器IP
        /// </summary>
        public static string MibeRix_GetIP(string str_新海账号, string str_新海密码, ref string str_Err)
        {
            string str_异常;
            str_Err = "";

            try
            {
                // The service can report its own error through str_Err. The reply is returned only
                // when that error stays empty and the text passes MyString.IsIP. For example, an
                // empty error with a failing reply gives "" and the busy message after the failure
                // prefix.
                string str_qq = myService1.GetIP2(str_新海账号, str_新海密码, ref str_Err);
                if (str_Err == "")
                {
                    if (MyString.IsIP(str_qq))
                    {
                        return str_qq;
                    }
                    else
                    {
                        str_异常 = "系统繁忙,请稍后再试!";
                    }
                }
                else
                {
                    str_异常 = str_Err;
                }
            }
            catch (Exception er) { str_异常 = er.Message; }

            str_Err = "连接服务器失败!\r\n" + str_异常;
            return "";
        }

        public static string MibeRix_GetQQs(string cond, ref string str_Err)
        {
            string str_异常;
            str_Err = "";

            try
            {
                // Follows the same pattern as MibeRix_GetIP, but any non-empty reply is accepted
                // without a format check.
                string str_qq = myService1.Get_QQs(cond, ref str_Err);
                if (str_Err == "")
                {
                    if (str_qq != "")
                    {
                        return str_qq;
                    }
                    else
                    {
                        str_异常 = "没得到QQ!";
                    }
                }
                else
                {
                    str_异常 = str_Err;
                }
            }
            catch (Exception er) { str_异常 = er.Message; }

            str_Err = "连接服务器失败!\r\n" + str_异常;
            return "";
        }


        //使用租用服务器获取新IP
        public static string ServerRent_GetIP(string str_卡号, string str_密码, ref string str_Err)
        {
            string str_异常;
            str_Err = "";

            try
            {
                // This call takes no error argument, so str_Err is still "" here and the outcome
                // depends only on the MyString.IsIP check or an exception.
                string str_qq = myServerRent1.ServerRent_GetIP(str_卡号, str_密码);
                if (str_Err == "")
                {
                    if (MyString.IsIP(str_qq))
                    {
                        return str_qq;
                    }
                    else
                    {
                        str_异常 = "系统繁忙,请稍后再试!";
                    }
                }
                else
                {
                    str_异常 = str_Err;
                }
            }
            catch (Exception er) { str_异常 = er.Message; }

            str_Err = "连接服务器失败!\r\n" + str_异常;
            return "";
        }

        //获取下载链接
        public static string Get_DownLoadURL(string str_type)
        {
            string strtemp = "";
            try
            {
                // Exceptions are swallowed, so an empty reply and a failed call both give "" with
                // no detail.
                strtemp = myService1.Get_DownLoadURL(str_type);
                if (strtemp != "")
                {
                    return strtemp;
                }
            }
            catch (Exception) { }

            return "";
        }


        /// <summary>

        /// 取得傻瓜、傻瓜展示下发的促销信息

        /// </summary>

        /// <param name="str_标题"></param>

        /// <param name="str_网址"></param>

        /// <param name="dt"></param>

        /// <param name="str_宣传类别"></param>

        public static void getXuanChuan(ref string str_标题, ref string str_网址, ref DateTime dt, string str_宣传类别 = "傻瓜进销存")
        {
            try
            {
                // The DNS lookup and the ping of the first address act as a connectivity check; if
                // either fails, the service is never called.
                System.Net.IPAddress[] ips = System.Net.Dns.GetHostAddresses("www.163.com");

                if (ips.Length == 0)
                    return;

                string ip = ips[0].ToString();
                System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                if (ping.Send(ip).Status != System.Net.NetworkInformation.IPStatus.Success)
                {
                    return;
                }

                // The ref arguments are overwritten only when an object comes back, so callers
                // otherwise keep their prior values.
                Service1.Web1.o_XuanChuan XC = myService1.querySoftXuanChuanDateTime(str_宣传类别, global_Set.dt_宣传信息不显示);
                if (XC != null)
                {
                    str_标题 = XC.标题;
                    str_网址 = XC.网址;
                    dt = XC.添加日期;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 使用租用服务器获取服务器信息
        /// </summary>
        /// <returns></returns>
        public static ServerRent.Web1.o_WEBJxcInfo MibeRix_GetWebJxcInfo(string str_卡号, string str_密码, ref string str_Err)
        {
            str_Err = "";
            try
            {
                // The service fills str_Err itself; only an exception replaces it with the failure
                // prefix and message and returns null.
                return myServerRent1.get_WebJxcInfo(str_卡号, str_密码, ref str_Err);
            }
            catch (Exception er)
            {
                str_Err = "连接服务器失败 !\r\n" + er.Message;

                return null;
            }
        }

        /// <summary>
        /// 根据sim卡号查询服务，不分台式机与移动设备
        /// </summary>
        /// <param name="cardName"></param>
        /// <returns></returns>
        public static ServerRent.Web1.o_Service MibeRix_GetServiceInfo(string cardName)
        {
            try
            {
                string new_cond = "不分台式机与移动设备" + "/*/" + cardName;

                ServerRent.Web1.o_Service[] servicesInfo = myServerRent1.get_ServiceInfo(new_cond);
                if (servicesInfo != null)
                {
                    // Only the first match is returned. An empty array makes the index throw, and
                    // the catch turns that into null, the same as a null reply.
                    return servicesInfo[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

    }
}
