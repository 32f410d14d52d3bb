/*
 * Reports installation events to a web service, each at most once per machine. make_用户号 builds a
 * user number when the global one is empty and saves it through IniSetting. Each upload method
 * first reads a stored flag and probes the service with CheckActiveWebService. It then sends the
 * user number, software name and a source string cut to 200 characters, and writes the flag "ok"
 * only when the service replies with an empty string.
 */
using Frame;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Parameters
{
    public class web_InstallQuery
    {
        #region 静态函数

        /// <summary>
        /// 生成用户号并存储到本机
        /// </summary>
        public static void make_用户号()
        {
            // A new number is made only when none is held yet, so an existing user number is never
            // replaced.
            if (global_Set.Used_用户号 == "")
            {
                Random ranq = new Random();
                int int_随机数 = 0;
                string str_用户号;
                DateTime date_now;

                date_now = DateTime.Now;
                int_随机数 = ranq.Next(1, 999999);
                // The result is 15 timestamp digits followed by the unpadded random value, which
                // Next(1, 999999) keeps between 1 and 999998, so a user number is 16 to 21
                // characters long.
                str_用户号 = date_now.ToString("yyMMddHHmmssfff") + int_随机数.ToString();
                global_Set.Used_用户号 = str_用户号;

                IniSetting.SaveGlobalSet("www_myOwn_com", "App_config", global_Set.Used_用户号);
            }
        }

        /// <summary>
        /// 发送软件首次安装信息
        /// </summary>
        /// <param name="str_软件名称"></param>
        /// <param name="str_用户号"></param>
        public static void UpLoad_首次安装信息(string str_软件名称, string str_用户号, string str_来源)
        {
            if (1 != 0)
            {
                /// 看一看，是否已经上传过？
                string str_已上传 = IniSetting.LoadGlobalSet("www_myOwn_com", "web_InstallQuery", "");

                if (str_已上传 == "ok")
                {
                    return;
                }
            }

            Parameters.norvovan.MyService myService = new Parameters.norvovan.MyService();

            if (1 != 0)
            {
                // This probe runs before the try block, so an unreachable service returns quietly
                // without logging and leaves the flag unset, and a later call tries again.
                if (CheckActiveWebService(myService.Url) == false)
                {
                    // 网址无法打开。
                    return;
                }

                // The service call itself gets 2 seconds, shorter than the 5 seconds allowed for
                // the probe.
                myService.Timeout = 2000;   // 2秒
            }

            try
            {
                // For example, a 250-character source is sent as its first 200 characters.
                if (str_来源.Length > 200)
                {
                    // 截断过长部分
                    str_来源 = str_来源.Substring(0, 200);
                }

                string str_传回 = myService.Update_Install(str_用户号, str_软件名称, str_来源);

                // Only an empty reply counts as success; a non-empty reply is logged as the
                // failure text and the flag stays unset.
                if (str_传回 == "")
                {
                    if (!IniSetting.SaveGlobalSet("www_myOwn_com", "web_InstallQuery", "ok"))
                    {
                        SaveLog.Write_App("保存首次安装标记失败", true);
                    }
                }
                else
                {
                    SaveLog.Write_App("发送失败: " + str_传回, true);
                }
            }
            catch (Exception ee)
            {
                // Exceptions from the call are logged and leave the flag unset, so the upload is
                // retried on a later run.
                SaveLog.Write_App("发送失败: " + ee.Message, true);
            }
            finally
            {
                // Runs after success, a failure reply or an exception.
                myService.Abort();
                myService = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 发送软件正版安装信息
        /// </summary>
        /// <param name="str_软件名称"></param>
        /// <param name="str_用户号"></param>
        public static void UpLoad_首次正版信息(string str_软件名称, string str_用户号, string str_来源)
        {
            // Same flow as UpLoad_首次安装信息, but it uses its own Verify_InstallQuery flag, so each
            // upload is recorded independently.
            if (1 != 0)
            {
                /// 看一看，是否已经上传过？
                string str_已上传 = (string)IniSetting.LoadGlobalSet("www_myOwn_com", "Verify_InstallQuery", "");

                if (str_已上传 == "ok")
                {
                    return;
                }
            }

            Parameters.norvovan.MyService myService = new Parameters.norvovan.MyService();

            if (1 != 0)
            {
                if (CheckActiveWebService(myService.Url) == false)
                {
                    // 网址无法打开。
                    return;
                }

                myService.Timeout = 2000;   // 2秒
            }

            try
            {
                if (str_来源.Length > 200)
                {
                    // 截断过长部分
                    str_来源 = str_来源.Substring(0, 200);
                }

                string str_传回 = myService.Update_Install(str_用户号, str_软件名称, str_来源);

                if (str_传回 == "")
                {
                    if (!IniSetting.SaveGlobalSet("www_myOwn_com", "Verify_InstallQuery", "ok"))
                    {
                        SaveLog.Write_App("保存正版安装标记失败", true);
                    }
                }
                else
                {
                    SaveLog.Write_App("发送失败: " + str_传回, true);
                }
            }
            catch (Exception ee)
            {
                SaveLog.Write_App("发送失败: " + ee.Message, true);
            }
            finally
            {
                myService.Abort();
                myService = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <param name="pDt"></param>
        /// <returns></returns>
        private static string SerializeDataTableXml(object pDt)
        {
            // A null argument yields an empty string instead of XML.
            if (pDt != null)
            {
                StringBuilder sb = new StringBuilder();
                XmlWriter xw = XmlWriter.Create(sb);

                {
                    XmlSerializer formatter = new XmlSerializer(typeof(object));
                    formatter.Serialize(xw, pDt);
                    // Closing the writer flushes its buffered output into sb before the text is
                    // read.
                    xw.Close();
                }

                return sb.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 测试网址是否可用
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static Boolean CheckActiveWebService(object url)
        {
            try
            {
                // The HelloWorld operation name is appended as a query string to the service URL.
                string uriString = url + "?op=HelloWorld";
                System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uriString);

                if (1 != 0)
                {
                    // 使用绑定的Credentials，即默认的验证。
                    httpWebRequest.UseDefaultCredentials = true;
                    // A HEAD request asks only for status and headers, so the probe downloads no
                    // body.
                    httpWebRequest.Method = "HEAD";
                    httpWebRequest.Timeout = 5000;   // 5秒钟
                }

                System.Net.HttpWebResponse httpWebResponse =
                    (System.Net.HttpWebResponse)httpWebRequest.GetResponse();

                // Both checks must pass: status 200 and a content type that starts with
                // "text/xml", compared ordinally. A 200 response of any other type falls through
                // and returns false.
                if (httpWebResponse.StatusCode == System.Net.HttpStatusCode.OK &&
                     httpWebResponse.ContentType.StartsWith("text/xml", StringComparison.Ordinal))
                {
                    return true;
                }
            }
            catch (System.Net.WebException we)
            {
                // GetResponse raises WebException for timeouts and error statuses, and these are
                // traced and reported as unavailable.
                System.Diagnostics.Trace.Write(we.Message);
                return false;
            }

            return false;
        }
        #endregion
    }
}
