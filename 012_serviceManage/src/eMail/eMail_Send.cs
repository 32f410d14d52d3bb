/*
 * Builds and sends one email over SMTP from values captured by the constructor, returning a text
 * result instead of a success flag. Each of the three send methods first rejects a blank sender
 * account or password and returns a message for that. It then builds a MailMessage and an
 * SmtpClient from the stored fields and calls Send. An empty string means Send returned normally;
 * anything else is accumulated failure text. Do_发送邮件 sends the stored subject, body and optional
 * attachment, while the two test methods send a fixed subject with a timestamped body.
 */
using System;
using System.Linq;
using System.IO;

using System.Net;
using System.Net.Mail;
using System.Net.Mime;

using service_Manage;

namespace eMail
{
    class eMail_Send
    {
        /// <summary>
        /// Text values are held as object, so every use casts them back to string; the constructor
        /// only ever assigns strings, so those casts succeed.
        /// </summary>
        object str_SMTP服务器地址 = "";
        /// <summary>
        /// Stays 0 until the constructor runs; the send methods treat 0 or below as "keep the
        /// SmtpClient default port".
        /// </summary>
        int int_SMTP端口;
        object str_发送邮箱账号 = "";
        object str_发送邮箱密码 = "";
        object str_接收邮箱账号 = "";

        object str_邮件主题行 = "";
        object str_邮件正文 = "";
        object str_附件文件名及路径 = "";


        /// <summary>
        /// Only copies the arguments into fields. All checking happens later, when one of the send
        /// methods runs, so a bad value is reported only then.
        /// </summary>
        public eMail_Send(string SMTP服务器地址, int SMTP端口, string 发送邮箱账号, string 发送邮箱密码, string 接收邮箱账号,
                string 邮件主题行, string 邮件正文, string 附件文件名及路径)
        {
            str_SMTP服务器地址 = SMTP服务器地址;
            int_SMTP端口 = SMTP端口;
            str_发送邮箱账号 = 发送邮箱账号;
            str_发送邮箱密码 = 发送邮箱密码;
            str_接收邮箱账号 = 接收邮箱账号;

            str_邮件主题行 = 邮件主题行;
            str_邮件正文 = 邮件正文;
            str_附件文件名及路径 = 附件文件名及路径;
        }


        // 发送已接受到的参数值为数据的邮件
        public string Do_发送邮件()
        {
            // A null account would throw on Trim here rather than return a message. The receiver
            // address is never checked: MailAddress throws on empty or malformed text a few lines
            // below, outside any try, so that exception reaches the caller.
            if (((string)str_发送邮箱账号).Trim() == "")
            {
                return "发送邮箱账号为空！";
            }
            if (((string)str_发送邮箱密码).Trim() == "")
            {
                return "发送邮箱密码为空！";
            }

            //实例化Addrss类，并指定发送邮件的地址。
            MailAddress Addrss_发送邮箱账号 = new MailAddress((string)str_发送邮箱账号);

            //实例化MaillAddress类，并指定接受邮件的地址。
            MailAddress Addrss_接收邮箱账号 = new MailAddress((string)str_接收邮箱账号);

            //实例化MailMessage类，并指定发送邮件的地址和接收邮件的地址。
            MailMessage message = new MailMessage(Addrss_发送邮箱账号, Addrss_接收邮箱账号 );
            //创建邮件对象
            message.Subject = (string)str_邮件主题行;
            message.Body = (string)str_邮件正文;
            // High priority is set for every message, including the test messages below.
            message.Priority = MailPriority.High;

            //实例化Attaachment类，并指定附件的路径。
            Attachment _fileName_路径 = null;
            // File.Exists is false for a missing, empty or null path, so the mail then goes out
            // with no attachment and no error text.
            if (System.IO.File.Exists((string)str_附件文件名及路径))
            {
                // Octet marks the file as generic binary data whatever its extension. The
                // Attachment keeps the file open until it is disposed in the finally block.
                _fileName_路径 = new Attachment((string)str_附件文件名及路径, MediaTypeNames.Application.Octet);

                ContentDisposition ContentDisposition_PathName;



                // The Attachment's own ContentDisposition is edited in place, so the dates set
                // below end up in the header that is sent.
                ContentDisposition_PathName = _fileName_路径.ContentDisposition;


                // The three file-system timestamps are copied so the receiver sees the file's own
                // creation, write and access times.
                ContentDisposition_PathName.CreationDate = System.IO.File.GetCreationTime((string)str_附件文件名及路径);
                ContentDisposition_PathName.ModificationDate = System.IO.File.GetLastWriteTime((string)str_附件文件名及路径);
                ContentDisposition_PathName.ReadDate = System.IO.File.GetLastAccessTime((string)str_附件文件名及路径);




                message.Attachments.Add(_fileName_路径);
            }



            //实例化SmtpClient类。
            SmtpClient client = new SmtpClient();

            // Stays empty on success; the callers read an empty result as "sent".
            string str_SendResult = "";



            client.Host = (string)str_SMTP服务器地址;



            //为避免请求的操作已超时，设置上限为100万毫秒。
            client.Timeout = 1000000;




            // The sender account doubles as the SMTP login name, so it must be the full login the
            // server expects.
            client.Credentials = new NetworkCredential((string)str_发送邮箱账号, (string)str_发送邮箱密码);
            client.DeliveryMethod = SmtpDeliveryMethod.Network;//设置发送电子邮件使用的方式。

            // Example: a stored port of 0 leaves the SmtpClient default (25), while 465 or 587 is
            // applied as given.
            if (int_SMTP端口 > 0)
            {
                client.Port = int_SMTP端口;
            }





            try
            {
                // The inner try turns send errors into text, and the outer finally releases the
                // attachment's file whether Send succeeds or fails.
                try
                {//这个类是是发邮件的.用的System.Net.Mail空间.
                    client.Send(message);
                }
                catch (SmtpFailedRecipientsException ex)
                {
                    // Each failed recipient appends its own text, so several failures build one
                    // combined string.
                    for (int i = 0; i < ex.InnerExceptions.Length; i++)
                    {
                        SmtpStatusCode status = ex.InnerExceptions[i].StatusCode;//判断邮件错误的原因.用的System.Net.Mail命名空间.
                        // Only four status codes get a readable reason, each starting with a line
                        // break. Any other code, including the two listed before default, appends
                        // just the recipient address with no separator.
                        switch (status)
                        {
                            case SmtpStatusCode.MailboxBusy:
                                str_SendResult += "\r\n邮件发送失败！原因：" + "邮箱正忙！";
                                break;
                            case SmtpStatusCode.MailboxUnavailable:
                                str_SendResult += "\r\n邮件发送失败！原因：" + "接收方不可靠！";
                                break;
                            case SmtpStatusCode.ExceededStorageAllocation:
                                str_SendResult += "\r\n邮件发送失败！原因：" + "信箱已满！";
                                break;
                            case SmtpStatusCode.InsufficientStorage:
                                str_SendResult += "\r\n邮件发送失败！原因：" + "存贮容量不够！";
                                break;
                            case SmtpStatusCode.LocalErrorInProcessing:
                            case SmtpStatusCode.UserNotLocalTryAlternatePath:
                            default:
                                str_SendResult += (ex.InnerExceptions[i].FailedRecipient ?? "").Trim();
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure, such as a wrong host, bad credentials or a timeout, adds
                    // the exception's message, which is never empty, so a failed send never
                    // returns "".
                    str_SendResult += ex.Message;
                }
            }
            finally
            {
                // The attachment exists only when the file was found, hence the null check before
                // Dispose.
                if (_fileName_路径 != null)
                {
                    _fileName_路径.Dispose();
                }
            }

            return str_SendResult;
        }


        // 发送测试邮件
        public string Do_发送一封测试邮件()
        {
            // The checks match Do_发送邮件 but the texts start with "测试：", so callers can tell which
            // method produced them.
            if (((string)str_发送邮箱账号).Trim() == "")
            {
                return "测试：发送邮箱账号为空！";
            }
            if (((string)str_发送邮箱密码).Trim() == "")
            {
                return "测试：发送邮箱密码为空！";
            }
            // Adds a format check on the sender that the other two methods lack; the receiver
            // address is still unchecked before MailAddress.
            if (!CommonX.IsEmail((string)str_发送邮箱账号))
            {
                return "测试：发送邮箱账号格式不正确！";
            }

            //实例化Addrss类，并指定发送邮件的地址。
            MailAddress Addrss_发送邮箱账号 = new MailAddress((string)str_发送邮箱账号);

            //实例化MaillAddress类，并指定接受邮件的地址。
            MailAddress Addrss_接收邮箱账号 = new MailAddress((string)str_接收邮箱账号);

            //实例化MailMessage类，并指定发送邮件的地址和接收邮件的地址。
            MailMessage message = new MailMessage(Addrss_发送邮箱账号, Addrss_接收邮箱账号);


            //创建邮件对象
            message.Subject = "邮件标题_测试";
            message.Priority = MailPriority.High;
            // The body ends with the send time in yyyy-MM-dd HH:mm:ss format, so repeated tests
            // can be told apart.
            message.Body = "邮件描述_测试" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            //实例化SmtpClient类。
            SmtpClient client = new SmtpClient();

            string str_SendResult = "";



            client.Host = (string)str_SMTP服务器地址;



            //为避免请求的操作已超时，设置上限为100万毫秒。
            client.Timeout = 1000000;

            




            client.Credentials = new NetworkCredential((string)str_发送邮箱账号, (string)str_发送邮箱密码);
            client.DeliveryMethod = SmtpDeliveryMethod.Network;//设置发送电子邮件使用的方式。
            
            if (int_SMTP端口 > 0)
            {
                client.Port = int_SMTP端口;
            }





            // There is no attachment here, so no finally block is needed; the catch clauses give
            // the same text as in Do_发送邮件.
            try
            {//这个类是是发邮件的.用的System.Net.Mail空间.
                client.Send(message);
            }
            catch (SmtpFailedRecipientsException ex)
            {
                // The more specific SmtpFailedRecipientsException catch has to stay before the
                // general Exception catch, or it would never be reached.
                for (int i = 0; i < ex.InnerExceptions.Length; i++)
                {
                    SmtpStatusCode status = ex.InnerExceptions[i].StatusCode;//判断邮件错误的原因.用的System.Net.Mail命名空间.
                    switch (status)
                    {
                        case SmtpStatusCode.MailboxBusy:
                            str_SendResult += "\r\n邮件发送失败！原因：" + "邮箱正忙！";
                            break;
                        case SmtpStatusCode.MailboxUnavailable:
                            str_SendResult += "\r\n邮件发送失败！原因：" + "接收方不可靠！";
                            break;
                        case SmtpStatusCode.ExceededStorageAllocation:
                            str_SendResult += "\r\n邮件发送失败！原因：" + "信箱已满！";
                            break;
                        case SmtpStatusCode.InsufficientStorage:
                            str_SendResult += "\r\n邮件发送失败！原因：" + "存贮容量不够！";
                            break;
                        case SmtpStatusCode.LocalErrorInProcessing:
                        case SmtpStatusCode.UserNotLocalTryAlternatePath:
                        default:
                            str_SendResult += (ex.InnerExceptions[i].FailedRecipient ?? "").Trim();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                str_SendResult += ex.Message;
            }

            // An empty string again means Send returned without throwing.
            return str_SendResult;
        }


        // 发送测试邮件（不校验账号格式）
        public string Do_发送测试()
        {
            // Same checks and texts as Do_发送邮件, with no "测试：" prefix and no IsEmail check.
            if (((string)str_发送邮箱账号).Trim() == "")
            {
                return "发送邮箱账号为空！";
            }
            if (((string)str_发送邮箱密码).Trim() == "")
            {
                return "发送邮箱密码为空！";
            }

            MailAddress from = new MailAddress((string)str_发送邮箱账号);
            MailAddress to = new MailAddress((string)str_接收邮箱账号);

            MailMessage testMessage = new MailMessage(from, to);
            testMessage.Priority = MailPriority.High;
            testMessage.Subject = "邮件标题_测试";
            testMessage.Body = "邮件描述_测试" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            SmtpClient smtp = new SmtpClient();
            smtp.Host = (string)str_SMTP服务器地址;
            // All SmtpClient settings are applied before Send, so their order here does not
            // matter.
            if (int_SMTP端口 > 0)
            {
                smtp.Port = int_SMTP端口;
            }
            smtp.Credentials = new NetworkCredential((string)str_发送邮箱账号, (string)str_发送邮箱密码);
            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            smtp.Timeout = 1000000;

            string result = "";

            try
            {
                smtp.Send(testMessage);
            }
            catch (SmtpFailedRecipientsException ex)
            {
                // Builds the same text as the other two methods. Any status without its own case
                // falls to default and adds only the recipient address.
                for (int n = 0; n < ex.InnerExceptions.Length; n++)
                {
                    switch (ex.InnerExceptions[n].StatusCode)
                    {
                        case SmtpStatusCode.MailboxBusy:
                            result += "\r\n邮件发送失败！原因：" + "邮箱正忙！";
                            break;
                        case SmtpStatusCode.MailboxUnavailable:
                            result += "\r\n邮件发送失败！原因：" + "接收方不可靠！";
                            break;
                        case SmtpStatusCode.ExceededStorageAllocation:
                            result += "\r\n邮件发送失败！原因：" + "信箱已满！";
                            break;
                        case SmtpStatusCode.InsufficientStorage:
                            result += "\r\n邮件发送失败！原因：" + "存贮容量不够！";
                            break;
                        default:
                            result += (ex.InnerExceptions[n].FailedRecipient ?? "").Trim();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                result += ex.Message;
            }

            return result;
        }
    }
}
