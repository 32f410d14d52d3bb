/*
 * Sends SMS messages, queries the account balance, changes the password and registers accounts
 * through one of two backends. The backend is chosen by whether the enterprise code
 * (Frame.global_Set.qydm_短信群发, or the code passed to Reg_注册) starts with '#'. With '#', the prefix
 * is stripped and a form-encoded request carrying a method field is posted through remotePost to
 * SmsSendUrl. Otherwise the Wss web-service proxy is called after 去掉接口账号前缀 trims the account
 * prefixes. Negative reply codes become "code|text" messages through the 错误参数说明 helpers, and
 * credentials are read from Frame.global_Set on every call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.Security.Cryptography;

namespace ItemsSetting
{
    /// <summary>
    /// Instances hold only the proxy and the URL read in the constructor. The send methods report
    /// failure through returned strings, while the balance and registration methods report it
    /// through thrown exceptions.
    /// </summary>
    public class SendMessage
    {
        /// <summary>
        /// 云短信发送地址
        /// </summary>
        private string urlx;

        /// <summary>
        /// 云短信发送地址：取程序设置 ItemsSetting_SmsSendUrl（见 005_MainExe/App.config，指向本机），未设置时为本机。
        /// </summary>
        private static string SmsSendUrl
        {
            // The setting is read on each access. A missing key falls back to the literal default,
            // but an empty value is returned as is, because ?? only replaces null.
            get { return System.Configuration.ConfigurationManager.AppSettings["ItemsSetting_SmsSendUrl"] ?? "http://127.0.0.1/http/sendSms.async"; }
        }

        /// <summary>
        /// 短信Web服务
        /// </summary>
        private com._020sms.y.ISmsService Wss;

        /// <summary>
        /// 构造函数 
        /// 实例化Web服务对象
        /// 初始云短信发送地址
        /// </summary>
        public SendMessage()
        {
            urlx = SmsSendUrl;
            Wss = new com._020sms.y.ISmsService();
        }

        /// <summary>
        /// 批量发送短信
        /// </summary>
        /// <param name="list_手机号">手机号集合</param>
        /// <param name="str_发送内容">发送内容</param>
        /// <returns>返回 (手机号,返回结果) </returns>
        public Dictionary<string, string> Send_批量短信(List<string> list_手机号, string str_发送内容)
        {
            // An empty dictionary means every number was accepted. On the '#' path a rejected
            // batch maps every number to the same message. On the other path only the numbers that
            // failed are added. Numbers must be distinct, because Dictionary.Add throws on a
            // duplicate key.
            Dictionary<string, string> dic_返回结果 = new Dictionary<string, string>();

            string str_调用结果 = "";

            if (Frame.global_Set.qydm_短信群发.StartsWith("#"))
            {

                string str_企业代码 = Frame.global_Set.qydm_短信群发;
                if (str_企业代码.StartsWith("#"))
                    str_企业代码 = str_企业代码.Substring("#".Length);

                string mobile = "";
                // Each number is prepended, so the list ends up reversed. For example, ["a","b"]
                // gives "a,", then "b,a,", which the Trim turns into "b,a". An empty list posts an
                // empty phone field.
                foreach (string item in list_手机号)
                    mobile = item + "," + mobile;
                mobile = mobile.Trim(new char[] { ',' });//去掉末尾的逗号
                string postData = "method=SDK_BatchSend&key=" + FormEncode(str_企业代码) + "&password=" + FormEncode(Frame.global_Set.pw_短信群发) + "&phone=" + FormEncode(mobile) + "&content=" + FormEncode(str_发送内容);
                string url = SmsSendUrl;

                string str_代码 = "";
                try
                {
                    str_调用结果 = remotePost(url, postData);
                    // remotePost returns the exception text instead of throwing, so a transport
                    // failure lands here as a non-"success" reply and is reported as the error
                    // text.
                    if (!str_调用结果.StartsWith("success"))
                    {
                        str_代码 = str_调用结果;
                        // These checks are substring tests and each later match overwrites the
                        // earlier one. A reply of "-12" contains both "-1" and "-2", so it ends
                        // with the "-2" message. Any other failure keeps the raw reply.
                        if (str_调用结果.Contains("-1")) str_代码 = "fennodex(OBROTRA)网络传输失败";
                        if (str_调用结果.Contains("-2")) str_代码 = "fennodex(OBROTRA)企业账号密错误或系统异常";
                        if (str_调用结果.Contains("-3")) str_代码 = "fennodex(OBROTRA)企业账号密错误或系统异常";
                    }
                    else
                        return dic_返回结果;
                }
                catch (Exception) { str_代码 = "网络通信失败"; }

                foreach (string item in list_手机号)
                    dic_返回结果.Add(item, str_代码);
            }
            else
            {
                foreach (string item in list_手机号)
                {
                    // Send_短信 returns "" on success, so only failures are recorded.
                    str_调用结果 = Send_短信(item, str_发送内容);
                    if (str_调用结果 != "") dic_返回结果.Add(item, str_调用结果);
                }
            }

            return dic_返回结果;
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="str_手机号码">手机号码</param>
        /// <param name="str_发送内容">发送内容</param>
        /// <returns>返回发送结果,发送成功返回空字符</returns>
        public string Send_短信(string str_手机号码, string str_发送内容)
        {
            // Returns "" when the message was accepted. Otherwise it returns a message or the raw
            // reply. On the '#' path a "success"-prefixed reply is blanked, and any other text,
            // including exception text from remotePost, is passed back.
            string str_调用返回结果 = "";
            if (Frame.global_Set.qydm_短信群发.StartsWith("#"))
            {
                //云短信
                try
                {
                    string str_企业代码 = Frame.global_Set.qydm_短信群发;

                    if (str_企业代码.StartsWith("#"))
                        str_企业代码 = str_企业代码.Substring("#".Length);

                    string url = SmsSendUrl;

                    // The eight pieces alternate a literal field name and its GBK-percent-encoded
                    // value, and they are joined in that order. The mobile field here is named
                    // differently from the batch request's phone field.
                    string[] strPostData = new string[8];
                    strPostData[0] = "method=SDK_Send&key=";
                    strPostData[1] = FormEncode(str_企业代码);
                    strPostData[2] = "&password=";
                    strPostData[3] = FormEncode(Frame.global_Set.pw_短信群发);
                    strPostData[4] = "&mobile=";
                    strPostData[5] = FormEncode(str_手机号码);
                    strPostData[6] = "&content=";
                    strPostData[7] = FormEncode(str_发送内容);

                    string postData = strPostData[0] + strPostData[1] + strPostData[2] + strPostData[3] + strPostData[4] + strPostData[5] + strPostData[6] + strPostData[7];

                    str_调用返回结果 = remotePost(url, postData);

                    if (str_调用返回结果.StartsWith("success"))
                        str_调用返回结果 = "";
                }
                catch (Exception) { return "网络通信失败"; }
            }
            else
            {
                try
                {
                    string str_企业代码 = Frame.global_Set.qydm_短信群发;
                    string str_用户账号 = Frame.global_Set.sn_短信群发;

                    去掉接口账号前缀(ref str_企业代码, ref str_用户账号);

                    // The reply must be an integer string. A non-numeric reply makes
                    // Convert.ToInt32 throw a FormatException, which the WebException catch below
                    // does not handle, so it reaches the caller.
                    str_调用返回结果 = Wss.smsSend(str_企业代码, "", str_企业代码, Frame.global_Set.pw_短信群发, str_手机号码, str_发送内容, "", "", "");
                    if (Convert.ToInt32(str_调用返回结果) >= 0)
                    {
                        // Only 1 counts as success. Any other non-negative code, such as "0", is
                        // returned unchanged and is therefore non-empty.
                        if (Convert.ToInt32(str_调用返回结果) == 1)
                            str_调用返回结果 = "";
                    }
                    else if (str_调用返回结果 == "-101")
                        str_调用返回结果 = "API内部错误";
                    else
                        str_调用返回结果 = 错误参数说明(str_调用返回结果);
                }
                catch (System.Net.WebException) { str_调用返回结果 = "网络通信失败"; }
            }

            return str_调用返回结果;
        }

        /// <summary>
        /// 查询账号余额
        /// </summary>
        /// <returns>返回账户余额如:90</returns>
        public int Accout_余额()
        {
            // A non-negative balance is returned directly. Every other outcome falls through to
            // the throw at the end, with str_调用结果 holding the message.
            string str_调用结果 = "";
            int i_返回余额 = 0;

            if (Frame.global_Set.qydm_短信群发.StartsWith("#"))
            {
                //云短信
                try
                {
                    string str_企业代码 = Frame.global_Set.qydm_短信群发;
                    string postData;
                    string url;

                    if (str_企业代码.StartsWith("#"))
                        str_企业代码 = str_企业代码.Substring("#".Length);

                    url = SmsSendUrl;
                    postData = "method=SDK_Balance&key=" + FormEncode(str_企业代码) + "&password=" + FormEncode(Frame.global_Set.pw_短信群发);
                    str_调用结果 = remotePost(url, postData);

                    // If remotePost returned exception text, the parse throws. The catch-all below
                    // then replaces the message with "网络通信失败" before the final throw.
                    if (Convert.ToInt32(str_调用结果) < 0)
                        str_调用结果 = 错误参数说明(str_调用结果);
                    else
                    {
                        i_返回余额 = Convert.ToInt32(str_调用结果);
                        return i_返回余额;
                    }
                }
                catch (Exception) { str_调用结果 = "网络通信失败"; }
            }
            else
            {
                try
                {
                    string str_企业代码 = Frame.global_Set.qydm_短信群发;
                    string str_用户账号 = Frame.global_Set.sn_短信群发;

                    去掉接口账号前缀(ref str_企业代码, ref str_用户账号);

                    // On this path a non-numeric reply throws a FormatException past the
                    // WebException catch, instead of reaching the final throw.
                    str_调用结果 = Wss.account(str_企业代码, str_用户账号, Frame.global_Set.pw_短信群发);
                    if (Convert.ToInt32(str_调用结果) >= 0)
                    {
                        i_返回余额 = Convert.ToInt32(str_调用结果);
                        return i_返回余额;
                    }
                    else
                        str_调用结果 = 错误参数说明(str_调用结果);
                }
                catch (System.Net.WebException) { str_调用结果 = "网络通信失败"; }
            }

            // The exception message is either the mapped error text or "网络通信失败".
            throw new Exception(str_调用结果);
        }

        /// <summary>
        /// 企业代码去掉前缀“9999”、用户账号去掉前缀“zzc”，即短信接口的账号
        /// </summary>
        private static void 去掉接口账号前缀(ref string str_企业代码, ref string str_用户账号)
        {
            // Each prefix is removed once, and only when it leads the string. For example,
            // "9999123" becomes "123" and "zzcabc" becomes "abc", while "zz9999" is unchanged. A
            // null argument throws on StartsWith.
            if (str_企业代码.StartsWith("9999"))
                str_企业代码 = str_企业代码.Substring("9999".Length);

            if (str_用户账号.StartsWith("zzc"))
                str_用户账号 = str_用户账号.Substring("zzc".Length);
        }

        /// <summary>
        /// 账户密码修改
        /// </summary>
        /// <param name="str_新密码">账户新密码</param>
        /// <returns>返回结果</returns>
        public string Updata_密码(string str_新密码)
        {
            string strResult = "";
            try
            {
                // This method always goes through the Wss proxy and does not test for a '#'
                // prefix, unlike the other operations.
                string str_企业代码 = Frame.global_Set.qydm_短信群发;
                string str_用户账号 = Frame.global_Set.sn_短信群发;

                去掉接口账号前缀(ref str_企业代码, ref str_用户账号);

                strResult = Wss.updatePassword(str_企业代码, str_用户账号, Frame.global_Set.pw_短信群发, str_新密码);
                // Any non-negative code is reported as "密码修改成功". A non-numeric reply throws a
                // FormatException, because only WebException is caught.
                if (Convert.ToInt32(strResult) < 0)
                    strResult = 错误参数说明(strResult);
                else
                    strResult = "密码修改成功";
            }
            catch (System.Net.WebException) { return "网络通信失败"; }
            return strResult;
        }

        /// <summary>
        /// 注册账户
        /// </summary>
        /// <param name="str_企业代码">企业代码</param>
        /// <param name="str_用户名">用户名</param>
        /// <param name="str_密码">密码</param>
        /// <returns>返回注册结果</returns>
        public int Reg_注册(string str_企业代码, string str_用户名, string str_密码)
        {
            // Returns the non-negative code from the backend. Any negative code or failure ends in
            // the throw at the bottom.
            string strResult = "";

            if (str_企业代码.StartsWith("#"))
            {
                //云短信
                try
                {
                    str_企业代码 = str_企业代码.Substring("#".Length);

                    string url = SmsSendUrl;
                    // On the '#' path str_用户名 is not sent; only the key and password go in the
                    // request.
                    string postData = "method=SDK_Register&key=" + FormEncode(str_企业代码) + "&password=" + FormEncode(str_密码);

                    strResult = remotePost(url, postData);

                    if (Convert.ToInt32(strResult) >= 0)
                        return Convert.ToInt32(strResult);
                    else
                        strResult = gy错误参数说明(strResult);
                }
                catch (Exception) { strResult = "网络通信失败"; }
            }
            else
            {
                try
                {
                    去掉接口账号前缀(ref str_企业代码, ref str_用户名);

                    // After the prefix trimming, the same account call that Accout_余额 uses is made
                    // with the supplied code, name and password.
                    strResult = Wss.account(str_企业代码, str_用户名, str_密码);
                    if (Convert.ToInt32(strResult) >= 0)
                        return Convert.ToInt32(strResult);
                    else
                        strResult = 错误参数说明(strResult);
                }
                catch (System.Net.WebException) { strResult = "网络通信失败"; }
            }
            throw new Exception(strResult);
        }

        #region 发送短信_公用函数
        /// <summary>
        /// 向远程页面POST发送数据
        /// </summary>
        /// <param name="Url">远程页面</param>
        /// <param name="strMessage">要发送的数据</param>
        /// <returns>返回页面响应</returns>
        public string remotePost(string Url, string strMessage)
        {
            // Both the request body and the reply are GBK-encoded. The values in strMessage are
            // expected to be percent-encoded already by FormEncode, which uses GBK bytes as well.
            WebClient WebClientObj = new WebClient();

            WebClientObj.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
            WebClientObj.Headers.Add("Accept-Charset", "GB2312");

            WebClientObj.Headers.Add("User-Agent", "GALVILORWebClient");
            try
            {
                byte[] responseData = WebClientObj.UploadData(Url, "POST", Encoding.GetEncoding("GBK").GetBytes(strMessage));

                string strReturn = Encoding.GetEncoding("GBK").GetString(responseData);

                return strReturn;
            }
            catch (Exception ex)
            {
                // Errors are returned as ordinary text rather than thrown, so callers must tell a
                // reply from an exception dump by its content.
                return ex.ToString();
            }
        }

        /// <summary>
        /// 按GBK编码对表单字段值进行URL编码
        /// </summary>
        /// <param name="value">字段值</param>
        /// <returns>编码后的字符串</returns>
        private static string FormEncode(string value)
        {
            // Null and empty both encode to "", which leaves the field present but empty in the
            // form body.
            if (string.IsNullOrEmpty(value))
                return "";

            StringBuilder sb = new StringBuilder();
            // Encoding works per GBK byte, not per character. Bytes for a-z, A-Z, 0-9 and - _ . *
            // are kept, and every other byte becomes %XX in uppercase hex. A space becomes "%20"
            // rather than "+", and a character stored as two GBK bytes becomes two %XX groups.
            foreach (byte b in Encoding.GetEncoding("GBK").GetBytes(value))
            {
                char c = (char)b;
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_' || c == '.' || c == '*')
                    sb.Append(c);
                else
                    sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="pwd">要加密的字符串</param>
        /// <returns>返回加密后的字符串</returns>
        private string MD5(string pwd)
        {
            // Encoding.Default uses the process's default code page, so the same text can hash
            // differently from the GBK encoding used elsewhere in this class.
            System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider();
            byte[] data = Encoding.Default.GetBytes(pwd);
            byte[] hash = md5.ComputeHash(data);
            md5.Clear();

            string str = "";
            // Each byte is written as lowercase hex and padded to two digits. For example, 0x0A
            // gives "a", which becomes "0a", so the result is always 32 characters.
            for (int i = 0; i < hash.Length; i++)
                str = str + hash[i].ToString("x").PadLeft(2, '0');

            return str;
        }

        #endregion

        #region 错误代码说明

        /// <summary>
        /// 显示错误发送信息 
        /// </summary>
        /// <param name="参数">错误返回代码</param>
        /// <returns>返回说明文字</returns>
        private string 错误参数说明(string 参数)
        {
            string result = "";
            // Known codes map to "code|text". -19 and -20 map to text without the code prefix. Any
            // unknown value, including a non-negative one, is returned unchanged.
            switch (参数)
            {
                case "-1":
                    result = "-1|系统异常";
                    break;
                case "-2":
                    result = "-2|非法参数";
                    break;
                case "-3":
                    result = "-3|企业代码或用户长度大于10个字节";
                    break;
                case "-4":
                    result = "-4|密码不足3个字节或企业代码在企嘿客中不存在";
                    break;
                case "-5":
                    result = "-5|账户余额不足";
                    break;
                case "-6":
                    result = "-6|企业代码单次提交号码过多";
                    break;
                case "-7":
                    result = "-7|网络传输失败";
                    break;
                case "-8":
                    result = "-8|手机号个数与内容长度个数不符";
                    break;
                case "-9":
                    result = "-9|手机号不合法";
                    break;
                case "-10":
                    result = "-10|企业代码账户锁定";
                    break;
                case "-11":
                    result = "-11|企业代码账号密码错误";
                    break;
                case "-12":
                    result = "-12|企业代码账号密错误或系统异常";
                    break;
                case "-13":
                    result = "-13|发送短信内容超过350字符";
                    break;
                case "-14":
                    result = "-14|定时时间格式不对";
                    break;
                case "-15":
                    result = "-15|企业代码被停用";
                    break;
                case "-16":
                    result = "-16|扩展号格式不对";
                    break;
                case "-17":
                    result = "-17|扩展号和调用方式占用8位长度";
                    break;
                case "-18":
                    result = "-18|企业代码位数不够20位,右端用9补齐";
                    break;
                case "-101":
                    result = "-101|未知错误";
                    break;
                case "-19":
                    result = "账户资金账户不足,请联系管理员";
                    break;
                case "-20":
                    result = "话费不足";
                    break;
                default:
                    result = 参数;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 显示错误发送信息 -注册接口专用- 
        /// </summary>
        /// <param name="参数">返回代码</param>
        /// <returns>返回说明文字</returns>
        private string gy错误参数说明(string 参数)
        {
            string result = "";
            // Only -2 and -3 are mapped, and every other value returns "".
            switch (参数)
            {
                case "-2":
                    result = "-2|企业代码格式不正确";
                    break;
                case "-3":
                    result = "-3|企业代码长度大于10个字节";
                    break;
            }
            return result;
        }

        /// <summary>
        /// 显示错误发送信息 -状态报告用-
        /// </summary>
        /// <param name="str_状态码">状态码</param>
        /// <returns>返回说明文字</returns>
        private string get_云短信状态信息(string str_状态码)
        {
            string result = "";
            // Unknown codes return "". Several texts differ from 错误参数说明 for the same code because
            // they describe status-report replies.
            switch (str_状态码)
            {
                case "-1":
                    result = "-1|系统异常";
                    break;
                case "-2":
                    result = "-2|非法参数";
                    break;
                case "-3":
                    result = "-3|企业代码或用户长度不够10个字节";
                    break;
                case "-4":
                    result = "-4|密码不足3个字节或企业代码在企嘿客中不存在";
                    break;
                case "-5":
                    result = "-5|余额元不足";
                    break;
                case "-6":
                    result = "-6|企业代码单次提交号码过多";
                    break;
                case "-7":
                    result = "-7|网络传输失败";
                    break;
                case "-8":
                    result = "-8|上传无记录或者序列不存在";
                    break;
                case "-9":
                    result = "-9|手机号不合法";
                    break;
                case "-10":
                    result = "-10|企业代码账户锁定";
                    break;
                case "-11":
                    result = "-11|企业代码账户密码错误";
                    break;
                case "-12":
                    result = "-11|企业代码账户密码错误";
                    break;
                case "-13":
                    result = "-13|获取状态报告内容超过400条";
                    break;
                case "-14":
                    result = "-14|用户账户被停用";
                    break;
                case "-15":
                    result = "-15|企业代码账户被停用";
                    break;
                case "-16":
                    result = "-16|条件时间格式不对";
                    break;
                case "-17":
                    result = "-17|企业代码位数不够20位,右端用9补齐";
                    break;
                case "-101":
                    result = "-101|未知错误";
                    break;
                default:
                    return result;
            }
            return result;
        }
        #endregion

        #region remotePost_public
        /// <summary>
        /// 向指定URL发送POST 方式(不支持中文,需要中文请发此语句:System.Text.Encoding.GetEncoding("utf-8").GetString(doPost)) 
        /// </summary>
        /// <param name="url">发送的url</param>
        /// <param name="bData">发送的数据</param>
        /// <returns>返回响应的数据</returns>
        public static string doPostRequest(string url, byte[] bData)
        {
            // Any failure while sending or reading returns string.Empty, so an empty result cannot
            // be told apart from an empty response body. A null bData also ends here, because its
            // Length is read inside the try.
            Stream outstream;

            HttpWebRequest req;

            string result = string.Empty;



            try
            {

                req = (HttpWebRequest)HttpWebRequest.Create(url);

                req.Method = "POST";

                req.ContentType = "application/x-www-form-urlencoded";

                // The 5000 ms timeout covers the GetRequestStream and GetResponse calls.
                req.Timeout = 5000;

                // ContentLength must be set before GetRequestStream is called, and the full byte
                // count has to be written afterwards.
                req.ContentLength = bData.Length;

                outstream = req.GetRequestStream();

                outstream.Write(bData, 0, bData.Length);

                outstream.Close();

            }
            catch (Exception ex)
            {

                return result;

            }



            try
            {

                HttpWebResponse info = (HttpWebResponse)req.GetResponse();

                // The reply is decoded as ASCII, so any byte above 0x7F comes out as '?'. This is
                // why the summary says Chinese text is not supported.
                StreamReader srdr = new StreamReader(info.GetResponseStream(), System.Text.Encoding.ASCII);

                result = srdr.ReadToEnd();

                srdr.Close();

                info.Close();

            }

            catch (Exception ex)
            {

                return result;

            }

            return result;

        }



        /// <summary>
        /// 向指定URL发送GET 方式(不支持中文,需要中文请发此语句:System.Text.Encoding.GetEncoding("utf-8").GetString(doGet))
        /// </summary>
        /// <param name="url">发送的url</param>
        /// <returns>返回响应的数据</returns>

        public static string doGetRequest(string url)
        {

            HttpWebRequest request;

            String result = string.Empty;



            try
            {

                // Building the request can fail only for a malformed URL, which returns
                // string.Empty. The ContentType header is set even though a GET sends no body.
                request = (HttpWebRequest)HttpWebRequest.Create(url);

                request.Timeout = 5000;

                request.Method = "GET";

                request.ContentType = "application/x-www-form-urlencoded";

            }
            catch (Exception ex)
            {

                return result;

            }



            try
            {

                // Any exception from the response, including a timeout or an HTTP error status
                // that GetResponse raises as WebException, returns string.Empty.
                HttpWebResponse info = (HttpWebResponse)request.GetResponse();

                StreamReader srdr = new StreamReader(info.GetResponseStream(), System.Text.Encoding.ASCII);

                result = srdr.ReadToEnd();

                srdr.Close();

                info.Close();

            }

            catch (Exception ex)
            {

                return result;

            }

            return result;

        }



        #endregion
    }
}
