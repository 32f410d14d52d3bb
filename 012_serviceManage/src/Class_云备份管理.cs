/*
 * Backs up databases to the cloud. Each database is exported to a local backup file, compressed
 * with a password, and uploaded by FTP to each storage slot of a backup plan, and then the local
 * files are deleted. do_云备份 picks one of two paths by a global flag. The rented-server path loads
 * plans 1 to 10 once and then walks every account set listed for the rent ID. The single-user path
 * looks up FTP slots by card number and password. Every path ends in do_对某一数据库帐套的完整备份过程, and all
 * progress and errors are written to the given TextBox.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;
using System.Web.Services;
using service_Manage.com.norvovan.www;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Net.NetworkInformation;

namespace service_Manage
{
    /// <summary>
    /// Has only static methods and keeps no state of its own; database, FTP and folder settings
    /// come either from parameters or from global_Set.
    /// </summary>
    public class Class_云备份管理
    {

        #region 云备份主程序-first

        /// <summary>
        /// 云备份的总接口
        /// </summary>
        /// <param name="ctrl_显示"></param>
        public static void do_云备份(TextBox ctrl_显示)
        {
            // The flag alone chooses the path, so the rented-server path ignores the card number
            // and password, and the single-user path ignores the rent ID.
            if (global_Set.is_租用服务器模式 == true)//租用服务器模式
            {
                do_云备份_租用服务器(ctrl_显示, global_Set.int_ServerRentID);
            }
            else
            {
                do_云备份_单人自动(ctrl_显示, global_Set.Cloud_卡号, global_Set.Cloud_密码, global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, global_Set.sIniDataBase);
            }
        }


        /// <summary>
        /// 针对单人用户：自动备份时的接口
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <param name="user_卡号"></param>
        /// <param name="user_密码"></param>
        /// <param name="db_服务器名称"></param>
        /// <param name="db_实例名或端口号"></param>
        /// <param name="db_数据库登录名"></param>
        /// <param name="db_数据库密码"></param>
        /// <param name="db_数据库帐套名"></param>
        public static void do_云备份_单人自动(TextBox ctrl_显示, string user_卡号, string user_密码, string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码, string db_数据库帐套名)
        {
            string str_err = "";
            // The lookup reports failure in two ways, an error text through ref and a null result,
            // so both are checked before any backup starts.
            os_CloudServer ftpInfos = Class_云备份功能函数.GetFtp信息By_卡号密码(user_卡号, user_密码, ref str_err);
            if (str_err.Length > 0)
            {
                CommonX.Write_出错信息(ctrl_显示, string.Concat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5606), user_卡号, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5612)), str_err);
                return;
            }

            if (ftpInfos == null)
            {
                CommonX.Write_出错信息(ctrl_显示, string.Concat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5606), user_卡号, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5612)), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5648));
                return;
            }
            // Passes false for the repeat flag, while the manual path passes true.
            do_底层云备份功能函数(ctrl_显示, ftpInfos, user_卡号, db_服务器名称, db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, false);
        }

        /// <summary>
        /// 对单个卡号   、单个ID的备份任务。
        /// 
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <param name="user_卡号"></param>
        /// <param name="user_备份方案ID"></param>
        public static void do_云备份_单人手动(TextBox ctrl_显示, string user_卡号, string user_备份方案ID, string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码, string db_数据库帐套名)
        {
            string str_err = "";

            // Unlike the automatic path, this looks up FTP slots by a backup plan ID instead of by
            // card number and password.
            os_CloudServer ftpInfos = Class_云备份功能函数.GetFtp信息By_备份方案ID(user_备份方案ID, ref str_err);
            if (str_err.Length > 0)
            {
                CommonX.Write_出错信息(ctrl_显示, str_err, string.Concat("备份方案ID(", user_备份方案ID, ")对应的FTP信息时发生："));
                return;
            }

            if (ftpInfos == null)
            {
                CommonX.Write_出错信息(ctrl_显示, string.Concat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5670), user_备份方案ID, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5718)), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5750));
                return;
            }

            // A false result means that no storage slot received the upload, and then no
            // statistics are sent.
            bool res = do_底层云备份功能函数(ctrl_显示, ftpInfos, user_卡号, db_服务器名称, db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, true);

            if (res == false)
            {
                return;
            }

            // The statistics are sent under global_Set.int_ServerRentID, not under the card number
            // passed in.
            str_err = Class_云备份功能函数.do_上传云备份统计情况(global_Set.int_ServerRentID, db_数据库帐套名);//上传云备份统计表

            // Both outcomes go through the error writer; only the message text and the error
            // string passed along differ.
            if (str_err != "")
            {
                CommonX.Write_出错信息(ctrl_显示, string.Concat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5808), db_数据库帐套名, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5802)), str_err);
            }
            else
            {
                CommonX.Write_出错信息(ctrl_显示, string.Concat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5774), db_数据库帐套名, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5802)), str_err);
            }
        }


        //对某一个数据库的备份过程
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <param name="ftpInfos"></param>
        /// <param name="user_卡号"></param>
        /// <param name="db_服务器名称"></param>
        /// <param name="db_实例名或端口号"></param>
        /// <param name="db_数据库登录名"></param>
        /// <param name="db_数据库密码"></param>
        /// <param name="db_数据库帐套名"></param>
        /// <param name="is_当天已备份_允许再次备份"></param>
        /// <returns></returns>
        private static bool do_底层云备份功能函数(object ctrl_显示, object ftpInfos, object user_卡号, object db_服务器名称, object db_实例名或端口号, object db_数据库登录名, object db_数据库密码, object db_数据库帐套名, bool is_当天已备份_允许再次备份)
        {
            bool Result = false;

            // Each entry of objs is one FTP storage slot, and the same database is exported and
            // uploaded once per slot.
            o_CloudServer[] cloudInfos = ((os_CloudServer)ftpInfos).objs;
            string file_压缩文件名;
            string ftp_文件名;
            string ftp_相对文件夹名称;
            o_CloudServer item;
            bool res = false;//ftp仓是返回成功与否
            int k;
            string db_备份文件路径;
            for (k = 0; k < cloudInfos.Length; k++)
            {
                item = cloudInfos[k];

                // The local backup path and the compressed file name are the same for every slot,
                // so each pass overwrites the last one's files; the full process deletes a stale
                // backup file first.
                db_备份文件路径 = global_Set.DB_备份目录 + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5836);
                file_压缩文件名 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2410);
                ftp_相对文件夹名称 = string.Concat(global_Set._ftpPath, (string)user_卡号, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(876));
                // The remote name includes the current time and is rebuilt each pass, so uploads
                // of one database to different slots can get different names.
                ftp_文件名 = string.Concat((string)db_数据库帐套名, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5858), System.DateTime.Now.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5864)), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5898));

                res = do_对某一数据库帐套的完整备份过程(ctrl_显示, user_卡号, db_服务器名称, db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, db_备份文件路径, global_Set.DB_备份目录, file_压缩文件名, global_Set.Cloud_用户安全密码, item.备份服务器IP, item.FTP账号, item.密码, ftp_文件名, ftp_相对文件夹名称);

                // A failed slot does not stop the loop; later slots are still tried.
                if (res == false) continue;//失败则下一个

                // The success date is saved after every successful slot, not once per database.
                if (Class_云备份参数管理.save_本地配置文件_云备份成功日期((string)db_数据库帐套名) == false)
                {
                    CommonX.Write_出错信息((Control)ctrl_显示, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5910), (string)db_数据库帐套名);
                }
                // The result is true when at least one slot succeeded, and false when objs is
                // empty or every slot failed.
                Result = true;
            }

            return Result;
        }

        #endregion

        #region 云备份主程序-租用服务器
        //基于租用服务器的备份过程。
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <param name="int_ServerRentID"></param>
        public static void do_云备份_租用服务器(TextBox ctrl_显示, int int_ServerRentID)
        {
            // 0----处理局部变量

            /// 目标：
            /// 得到备份方案的信息 ，并缓存在内存里
            ///
            Dictionary<string, os_CloudServer> dic_ftp详情 = get_备份方案的详细(ctrl_显示);

            ///处理
            /// 1---遍历每一个数据库帐套
            /// 
            /// ---遍历该数据库帐套支持的仓位
            /// ---当天已备份过，则跳过
            /// ---把数据导出，并压缩
            /// ---上传该文件，并上传统计表。
            /// 

            List<o_ServerRentInfo> infos = Biz_Common.Query_租用外网服务器_数据库帐套名列表(int_ServerRentID);

            // Null and an empty list are treated the same: one message, and no backup is
            // attempted.
            if (infos == null || infos.Count < 1)
            {
                CommonX.Write_出错信息(ctrl_显示, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5936), "");
                return;
            }
            CommonX.Write_显示信息_换行(ctrl_显示, string.Concat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5956), infos.Count.ToString(), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5996)));

            int k;
            os_CloudServer ftpWareHouse = null;
            o_CloudServer[] cloudInfos;
            o_CloudServer item;
            string str_err = "";
            string db_备份文件路径;
            string file_压缩文件名;
            string ftp_文件名;
            string ftp_相对文件夹名称;
            foreach (o_ServerRentInfo info in infos)
            {
                // An account set whose plan ID was not among plans 1 to 10 with at least one slot
                // is skipped without any message.
                if (dic_ftp详情.ContainsKey(info.备份方案ID) == false)
                {
                    continue;
                }
                ftpWareHouse = dic_ftp详情[info.备份方案ID];

                cloudInfos = ftpWareHouse.objs;

                // Slots are tried in array order, and each successful one does the export,
                // compression and upload again.
                for (k = 0; k < cloudInfos.Length; k++)
                {
                    item = cloudInfos[k];

                    // The check runs for every slot, after a success may already have saved the
                    // date, so the result of an earlier slot can decide whether later slots of the
                    // same account set are backed up.
                    if (true == Class_云备份参数管理.Is_当前成功完成了云备份(info.DBName))//如果已经备份过，则跳过
                    {
                        continue;
                    }
                    CommonX.Write_显示信息_换行(ctrl_显示, string.Concat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6006), info.DBName, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4414)));

                    db_备份文件路径 = global_Set.DB_备份目录 + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5836);
                    file_压缩文件名 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2410);
                    ftp_相对文件夹名称 = string.Concat(global_Set._ftpPath, info.CardName, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(876));
                    // The remote folder is built from this account set's own CardName, so each
                    // card uploads into its own folder under _ftpPath.
                    ftp_文件名 = string.Concat(info.DBName, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5858), DateTime.Now.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5864)), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5898));

                    //---------------------------------------------
                    bool res = do_对某一数据库帐套的完整备份过程(ctrl_显示, info.CardName, global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, info.DBName, db_备份文件路径, global_Set.DB_备份目录, file_压缩文件名, global_Set.Cloud_用户安全密码, item.备份服务器IP, item.FTP账号, item.密码, ftp_文件名, ftp_相对文件夹名称);
                    // After a failed attempt no date is saved and no statistics are sent, so the
                    // next slot or the next run tries this account set again.
                    if (res)
                    {
                        if (Class_云备份参数管理.save_本地配置文件_云备份成功日期(info.DBName) == false)
                        {
                            CommonX.Write_出错信息(ctrl_显示, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5910), info.DBName);
                        }

                        // Statistics are sent after every successful slot, so an account set
                        // backed up to two slots is reported twice.
                        str_err = Class_云备份功能函数.do_上传云备份统计情况(int_ServerRentID, info.DBName);//上传云备份统计表
                        if (str_err != "")
                        {
                            CommonX.Write_出错信息(ctrl_显示, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6024), str_err);
                        }
                        else
                        {
                            CommonX.Write_出错信息(ctrl_显示, string.Concat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5774), info.DBName, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5802)), str_err);
                        }
                    }
                    // The pause follows every attempted slot, whether it succeeded or failed;
                    // slots skipped by the date check go straight to the next one and get no
                    // pause.
                    Class_云备份功能函数.do_延时();
                }
            }
        }

        #endregion

        #region 基础方法


        /// <summary>
        /// 获取所有备份方案对应的ftp信息
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <returns></returns>
        private static Dictionary<string, os_CloudServer> get_备份方案的详细(TextBox ctrl_显示)
        {
            Dictionary<string, os_CloudServer> dic_ftp详情 = new Dictionary<string, os_CloudServer>();
            os_CloudServer ftpInfos;
            string str_err = "";
            // Plan IDs are tried as the strings "1" to "10", and these match the string 备份方案ID of
            // each account set; any other ID never gets a dictionary entry.
            for (int i = 1; i <= 10; i++)//最多允许10个方案
            {
                //01 *** 获取服务器参数
                ftpInfos = Class_云备份功能函数.GetFtp信息By_备份方案ID(i.ToString(), ref str_err);
                // An error only skips this plan number, so one failing plan does not stop the
                // others from loading.
                if (str_err.Length > 0)
                {
                    CommonX.Write_出错信息(ctrl_显示, str_err, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6050));
                    continue;
                }

                // Plans without slots are left out of the dictionary, which makes the caller skip
                // their account sets instead of looping over an empty array.
                if (ftpInfos == null || ftpInfos.objs.Length < 1)
                {
                    continue;
                }
                dic_ftp详情.Add(i.ToString(), ftpInfos);
            }
            return dic_ftp详情;
        }

        private static bool do_对某一数据库帐套的完整备份过程(object ctrl_显示, object user_卡号, object db_服务器名称, object db_实例名或端口号, object db_数据库登录名, object db_数据库密码, object db_数据库帐套名, object db_备份文件路径, object file_压缩文件夹路径, object file_压缩文件名, object file_压缩密码, object ftp_服务器IP, object ftp_账号, object ftp_密码, object ftp_文件名, object ftp_相对文件夹名称)
        {
            string res = "";
            string file_压缩文件路径;
            bool Result = false;
            string str_步骤 = "";

            // Removes a backup left by an earlier pass or run so that the export writes a new
            // file; the pause gives the file system time before the export starts.
            if (File.Exists((string)db_备份文件路径))
            {
                File.Delete((string)db_备份文件路径);
                Class_云备份功能函数.do_延时();
            }

            CommonX.Write_显示信息_换行((Control)ctrl_显示, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6082));
            // The server name and the instance-or-port value are joined with no separator, so the
            // second value must carry any separator the connection needs.
            res = CommonX.Do_从数据库导出备份文件((string)db_服务器名称 + (string)db_实例名或端口号, (string)db_数据库登录名, (string)db_数据库密码, (string)db_数据库帐套名, (string)db_备份文件路径);
            // Any non-empty text counts as an export error; it is written to the application log
            // and to the TextBox, and nothing is compressed or uploaded.
            if (res != "")
            {
                SaveLog.Write_App(res, false);
                CommonX.Write_出错信息((Control)ctrl_显示, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6112), res);
                return false;
            }

            CommonX.Write_显示信息((Control)ctrl_显示, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6124));

            // The compression password is global_Set.Cloud_用户安全密码 on every path, whatever card is
            // being backed up.
            if (Class_云备份功能函数.Do_压缩文件((TextBox)ctrl_显示, (string)db_备份文件路径, (string)file_压缩文件夹路径, (string)file_压缩文件名, (string)file_压缩密码) == false)
            {
                CommonX.Write_显示信息_换行((Control)ctrl_显示, string.Concat(new string[] { btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5606), (string)user_卡号, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6136), (string)db_数据库帐套名, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6142) }));
                return false;
            }

            Class_云备份功能函数.do_延时();

            // The folder and the file name are joined directly, so the folder value must end with
            // a path separator.
            file_压缩文件路径 = (string)file_压缩文件夹路径 + (string)file_压缩文件名;
            Result = Class_云备份功能函数.Do_上传文件的过程((TextBox)ctrl_显示, file_压缩文件路径, (string)ftp_服务器IP, (string)ftp_账号, (string)ftp_密码, (string)ftp_文件名, (string)ftp_相对文件夹名称, (string)user_卡号);

            // After a failed upload both local files are left in place; the next call deletes the
            // backup file before exporting again.
            if (Result == false)
            {
                return false;
            }

            //备份成功，删除本地文件
            str_步骤 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3964);
            // str_步骤 records the cleanup step in progress, so the catch message can name the
            // deletion that failed.
            try
            {
                if (File.Exists((string)db_备份文件路径))
                {
                    str_步骤 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6174);
                    File.Delete((string)db_备份文件路径);
                    Class_云备份功能函数.do_延时();
                }

                if (File.Exists(file_压缩文件路径))
                {
                    str_步骤 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6180);
                    File.Delete(file_压缩文件路径);
                    Class_云备份功能函数.do_延时();
                }
            }
            catch
            {
                // A cleanup failure is only reported and does not change the result, because the
                // upload already succeeded.
                CommonX.Write_显示信息_换行((Control)ctrl_显示, string.Concat(new string[] { btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5606), (string)user_卡号, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6136), (string)db_数据库帐套名, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6186), str_步骤 }));
            }
            return true;
        }

        #endregion

    }
}
