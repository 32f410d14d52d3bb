/*
 * Static helpers for a cloud backup flow: they compress a source with a Rar.exe found beside the
 * application, upload a file over FTP into a per-card server folder, fetch cloud server records
 * from one web service, and report backup statistics to a second one. Progress and errors are
 * written to a TextBox through CommonX, and failures are also logged through SaveLog. Both
 * web-service proxies are static fields created once in the static constructor and shared by every
 * call. Before each service call, a CertificationProxy is set whose CardName is
 * global_Set.int_ServerRentID and whose Key is KeyManage.CreateKey of that same value.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace service_Manage
{
    public class Class_云备份功能函数
    {
        /// <summary>
        /// Shared by both GetFtp methods; each of them replaces CertificationProxyValue on this one
        /// instance before calling the service.
        /// </summary>
        static service_Manage.com.norvovan.www.Service1 _myService;

        #region 方法：(方法)压缩文件
        /// <summary>
        /// 方法：压缩文件
        /// </summary>
        /// <param name="str_源文件">要压缩的文件或文件夹绝对路径</param>
        /// <param name="str_压缩文件存放目录">压缩包文件存储位置</param>
        /// <param name="str_压缩文件名称">压缩包文件名称</param>
        /// <param name="str_压缩密码">压缩包密码</param>
        /// <returns></returns>

        //先调用winRAR压缩文件；不建议采用FileZiper压缩库的方式压缩文件，采用winRAR压缩会明显减少文件大小，减少文件/夹上传的时间
        //一般的备份文件都非常大


        public static bool Do_压缩文件(TextBox writeText, string str_源文件, string str_压缩文件存放目录, string str_压缩文件名称, string str_压缩密码)
        {
            string exePath;

            CommonX.Write_显示信息_换行(writeText, "压缩文件");

            // StartupPath has no trailing separator, hence the added backslash; if the exe is
            // missing, the method returns false before anything is deleted.
            exePath = System.Windows.Forms.Application.StartupPath + "\\Rar.exe";
            if (!System.IO.File.Exists(exePath))
            {
                CommonX.Write_出错信息(writeText, "服务器Copy模块", "未找到压缩程序：" + exePath);
                return false;
            }

            try
            {
                //删除已存在的同名压缩文件
                string str_压缩文件 = str_压缩文件存放目录 + str_压缩文件名称;
                // The archive path is plain concatenation, so the directory argument must end with
                // a separator: "D:\bak\" + "a.rar" gives "D:\bak\a.rar", but "D:\bak" gives
                // "D:\baka.rar". If the old file cannot be deleted, compression is not attempted.
                if (System.IO.File.Exists(str_压缩文件))
                {
                    System.IO.File.Delete(str_压缩文件);
                }
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("远程服务器压缩异常：" + ex.Message, false);
                CommonX.Write_出错信息(writeText, "服务器Copy模块", "未成功删除旧的压缩文件");
                return false;
            }



            // myRar.RAR does the actual compression with the password; only its bool result
            // decides the return value.
            if (myRar.RAR(str_源文件, str_压缩文件存放目录, str_压缩文件名称, str_压缩密码))
            {
                CommonX.Write_显示信息(writeText, "完成");
                return true;
            }
            else
            {
                SaveLog.Write_App("未成功压缩文件", false);
                CommonX.Write_出错信息(writeText, "Di3ctory_压缩文件", "未成功压缩文件");
                return false;
            }

        }

        #endregion

        //发送方法

        /// <summary>
        /// 发送文件到指定服务器
        /// </summary>
        /// <param name="writeText">显示控件</param>
        /// <param name="string_本地文件">本地文件</param>
        /// <param name="user_卡号">本地文件所属客户卡号用于生成服务器路径</param>
        /// <returns></returns>
        public static bool Do_上传文件的过程(TextBox writeText, string string_本地文件, string ftp_服务器IP, string ftp_账号, string ftp_密码, string ftp_文件名, string ftp_相对文件夹名称, string user_卡号)
        {
            FtpManage myFtp_Previous;
            string str_错误;

            // Connection details come only from the parameters, not from global settings.
            myFtp_Previous = new FtpManage(ftp_服务器IP, ftp_账号, ftp_密码);
            CommonX.Write_显示信息_换行(writeText, "开始连接服务器...");

            //查找或者新建一个服务器文件夹
            str_错误 = myFtp_Previous.Do_检查并创建服务器指定文件夹(global_Set._ftpPath, user_卡号);

            // An empty string means success; the folder is created from global_Set._ftpPath and
            // the card number, and any failure stops the upload before it starts.
            if (str_错误 != "")
            {
                // The eight pieces are joined without separators, so each label piece carries its
                // own leading comma, e.g. "创建服务器文件夹失败：timeout，卡号：1001，服务器：…，账号：…。".
                string[] dd = new string[8];

                dd[0] = "创建服务器文件夹失败：" + str_错误;
                dd[1] = "，卡号：";
                dd[2] = user_卡号;
                dd[3] = "，服务器：";
                dd[4] = ftp_服务器IP;
                dd[5] = "，账号：";
                dd[6] = ftp_账号;
                dd[7] = "。";

                SaveLog.Write_App(String.Concat(dd), false);
                CommonX.Write_出错信息(writeText, "服务器Copy模块", str_错误);
                CommonX.Write_显示信息(writeText, "连接异常!");
                return false;
            }

            CommonX.Write_显示信息(writeText, "完成");
            CommonX.Write_显示信息(writeText, "上传文件...");

            // Splits at the last backslash: "C:\bak\db.rar" gives the name "db.rar" and the
            // directory "C:\bak\" with its trailing backslash kept. With no backslash, LastIndexOf
            // returns -1, so the name is the whole string and the directory is "".
            string str_文件名 = string_本地文件.Substring(string_本地文件.LastIndexOf("\\") + 1);
            string str_文件目录 = string_本地文件.Substring(0, string_本地文件.LastIndexOf("\\") + 1);

            // The local directory and name are uploaded into ftp_相对文件夹名称 under the remote name
            // ftp_文件名; an empty return again means success.
            str_错误 = myFtp_Previous.Do_上传(str_文件目录, str_文件名, ftp_相对文件夹名称, ftp_文件名);

            if (str_错误 == "")
            {
                CommonX.Write_显示信息_换行(writeText, "上传成功");
                return true;
            }

            // Same message layout as the folder failure, but with the upload error as the prefix.
            string[] ee = new string[8];

            ee[0] = "上传文件失败：" + str_错误;
            ee[1] = "，卡号：";
            ee[2] = user_卡号;
            ee[3] = "，服务器：";
            ee[4] = ftp_服务器IP;
            ee[5] = "，账号：";
            ee[6] = ftp_账号;
            ee[7] = "。";

            SaveLog.Write_App(String.Concat(ee), false);
            CommonX.Write_显示信息_换行(writeText, "上传失败：" + str_错误);
            return false;

        }




        /// <summary>
        /// 延时
        /// </summary>
        /// <returns>延时过程</returns>
        public static void do_延时()
        {
            // Ten passes of a 100 ms sleep give about one second of delay. DoEvents in each pass
            // lets the UI thread keep handling messages meanwhile.
            int ii = 0;

            for (; ; )
            {
                if (ii >= 10)
                    break;
                System.Threading.Thread.Sleep(100);

                Application.DoEvents();


                ii++;
            }
        }



        #region 通过Webservice获取外挂云服务器ftp信息


        /// <summary>
        /// 通过webservice获取外挂服务器的ftp的信息
        /// </summary>
        /// <param name="str_备份方案ID">备份方案编号</param>
        /// <returns>获取Ftp服务器列表</returns>

        public static service_Manage.com.norvovan.www.os_CloudServer GetFtp信息By_备份方案ID(string str_备份方案ID, ref string Err)
        {
            service_Manage.com.norvovan.www.os_CloudServer _os_CloudServer;
            Err = "";

            // The service's Err is rethrown so that service errors and exceptions share one catch
            // path. The result is the server record on success, or null with Err set on any
            // failure.
            try
            {
                //4.标准身份验证
                service_Manage.com.norvovan.www.CertificationProxy myCertificationProxyValue = new service_Manage.com.norvovan.www.CertificationProxy();
                myCertificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();

                myCertificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());

                _myService.CertificationProxyValue = myCertificationProxyValue;

                // The plan ID is concatenated directly into the filter, e.g. "7" gives
                // "security_BackupSubject_Plan.PlanNO=7".
                _os_CloudServer = _myService.Get_CloudServers("security_BackupSubject_Plan.PlanNO=" + str_备份方案ID, ref Err);

                if (Err != "")
                {
                    throw new Exception(Err);
                }

                return _os_CloudServer;


            }
            catch (Exception ex)
            {
                Err = ex.Message;
                // This one network error text is replaced with a fixed message; all other messages
                // pass through unchanged.
                if (ex.Message.Contains("指定的网络名不再可用"))
                    Err = "网络已中断,请联系管理员处理！";
            }
            return null;
        }


        /// <summary>
        /// 通过webservice获取外挂服务器的ftp的信息
        /// </summary>
        /// <param name="user_卡号"></param>
        /// <param name="user_密码"></param>
        /// <returns>获取Ftp服务器列表</returns>

        public static service_Manage.com.norvovan.www.os_CloudServer GetFtp信息By_卡号密码(string user_卡号, string user_密码, ref string Err)
        {
            service_Manage.com.norvovan.www.os_CloudServer _os_CloudServer;
            Err = "";

            // Same pattern as the plan-ID lookup: it authenticates, calls the service, and
            // rethrows a non-empty Err, returning null with Err set on failure.
            try
            {
                //4.标准身份验证
                service_Manage.com.norvovan.www.CertificationProxy myCertificationProxyValue = new service_Manage.com.norvovan.www.CertificationProxy();
                myCertificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();

                myCertificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());

                _myService.CertificationProxyValue = myCertificationProxyValue;


                // Selects servers by the user's card and password instead of by a filter string.
                _os_CloudServer = _myService.Get_UserCloudServers(user_卡号, user_密码, ref Err);

                if (Err != "")
                {
                    throw new Exception(Err);
                }
                return _os_CloudServer;


            }
            catch (Exception ex)
            {
                Err = ex.Message;
                if (ex.Message.Contains("指定的网络名不再可用"))
                    Err = "网络已中断,请联系管理员处理！";
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Proxy for the statistics service; it is used only by do_上传云备份统计情况.
        /// </summary>
        static service_Manage.com.norvovan.www.ServerRent.ServerRent _myService_ServerRent;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Class_云备份功能函数()
        {
            
            //连接文件时的部分
            _myService = new service_Manage.com.norvovan.www.Service1();

             //连接普通数据时的部分
            _myService_ServerRent = new service_Manage.com.norvovan.www.ServerRent.ServerRent();

            
        }

        /// <summary>
        /// Returns "" on success or the exception message on failure; the result of
        /// UpdateDB_BackupInfo itself is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string do_上传云备份统计情况(int int_服务器ID, string db_数据库帐套名)
        {
           
            try
            {
                service_Manage.com.norvovan.www.ServerRent.CertificationProxy myCertificationProxyValue = new service_Manage.com.norvovan.www.ServerRent.CertificationProxy();
                myCertificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();

                myCertificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                _myService_ServerRent.CertificationProxyValue = myCertificationProxyValue;

                _myService_ServerRent.UpdateDB_BackupInfo(int_服务器ID, db_数据库帐套名);

                   
                
            }
            catch (Exception ex)
            {
                return ex.Message;   
            }
            return "";
        }
    }
}
