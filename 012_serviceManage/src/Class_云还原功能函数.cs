/*
 * Lists, deletes, downloads and restores database backups kept on one or more FTP backup servers,
 * each described by an o_CloudServer entry in os_CloudServer.objs. Each operation finds the server
 * entry by IP or by 自动编号ID, opens a FtpManage connection with that entry's account and works in
 * the card number's folder under global_Set._ftpPath. Cloud_查看 turns the remote file listings into
 * a read-only DataTable whose ID column is what callers then pass to Cloud_删除, Cloud_下载 or
 * Cloud_还原. Cloud_还原 chains a download into the backup directory, a password test on the RAR
 * archive with a retry dialog, extraction and a database restore through CommonX, then removes the
 * temporary files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using service_Manage.com.norvovan.www;
using System.ComponentModel;

namespace service_Manage
{
    /// <summary>
    /// All members are static and no fields are shared, so each call takes its server list and card
    /// number from its own arguments.
    /// </summary>
    public class Class_云还原功能函数
    {
        /// <summary>
        /// 获取云备份列表
        /// </summary>
        /// <param name="str_卡号">卡号(获取的是指定卡号的云端备份明细)</param>
        /// <param name="ftpInfos">备份服务器信息</param>
        /// <param name="Err_云备份">错误信息</param>
        /// <param name="ftp_服务器IP">FTP服务器IP(指定的话就会只获取指定服务器的备份列表)</param>
        /// <returns></returns>
        public static DataTable Cloud_查看(string str_卡号,os_CloudServer ftpInfos,ref string Err_云备份, string ftp_服务器IP = "")
        {
            // Maps each server's file listing to that server's ID as text; string[] keys compare
            // by reference, so every non-empty listing gets its own entry even if two servers
            // return the same names.
            Dictionary<string[], string> ls字符串数组 = new Dictionary<string[], string>();
            o_CloudServer ftpInfo;
            string err = "";//错误信息
            string[] strLists;//服务器文件列表
            if (ftpInfos != null)
            {
                //获取全部的服务器信息
                o_CloudServer[] ftpInfo列表 = ftpInfos.objs;
                for (int i = 0; i < ftpInfo列表.Length; i++)
                {
                    ftpInfo = ftpInfo列表[i];
                    // A blank filter (after trimming) queries every server; otherwise only an
                    // entry whose IP equals the untrimmed argument exactly is queried.
                    if (ftp_服务器IP.Trim() == "" || ftp_服务器IP == ftpInfo.备份服务器IP)
                    {
                        // Reset so that a server whose listing assigns nothing is not added with
                        // the previous server's files.
                        strLists = null;
                        FtpManage ftp = new FtpManage(ftpInfo.备份服务器IP, ftpInfo.FTP账号, ftpInfo.密码);//连接服务器
                        err = ftp.Do_获取服务器文件列表(global_Set._ftpPath + str_卡号, true, ref strLists);
                        // The error is appended to Err_云备份 and the loop goes on to the remaining
                        // servers, so one failing server does not hide the others' backups.
                        if (err != "")
                        {
                            Err_云备份 += err;
                        }
                        if (strLists != null && strLists.Length > 0)
                        {
                            ls字符串数组.Add(strLists, ftpInfo.自动编号ID.ToString());
                        }
                    }
                }
            }
            else
            {
                return null;
            }

            // Null also results when every queried server failed or had no files, so callers must
            // handle null and not only zero rows.
            if (ls字符串数组 == null || (ls字符串数组 != null && ls字符串数组.Count < 1))
            {
                return null;//如果没有一个服务列表列表 就返回
            }

            DataTable dt = newDataTable_备份列表();

            //根据服务器ID 匹配ftp文件
            foreach (KeyValuePair<string[], string> kv in ls字符串数组)
            {
                string[] strLists2 = kv.Key;
                int ID = DataType.strToInt(kv.Value);
                if (strLists2 != null && strLists2.Length >= 1)
                {
                    foreach (string str in strLists2)
                    {
                        // Each listing line is split by CommonX and lines with fewer than three
                        // parts are skipped; parts 0 and 1 are joined with a space and parsed as
                        // the backup date-time, part 2 is the size in bytes, and an optional part
                        // 3 fills the remark column.
                        List<string> strs文件明细 = CommonX.return_ftp文件明细(str);
                        if (strs文件明细.Count >= 3)
                        {
                            // All fields are set while the row is still detached, because the
                            // columns are read-only and would reject assignment once the row is in
                            // the table.
                            DataRow drow = dt.NewRow();
                            drow[M2000FieldName.自动编号ID] = ID;
                            DateTime t1 = DataType.strToDatetime(Biz_Common.Convert_日期格式(strs文件明细[0]) + " " + strs文件明细[1]);//拼备份日期时间
                            drow[M2000FieldName.修改日期时间] = t1;
                            try
                            {
                                // Bytes to megabytes: a size of 5242880 gives 5. If the conversion
                                // throws, the size cell stays DBNull and the row is still added.
                                drow[M2000FieldName.数据库大小M] = DataType.strToDecimal(strs文件明细[2]) / 1048576; //1M == 1048576Byte
                            }
                            catch
                            {
                            }
                            if (strs文件明细.Count > 3)
                                drow[M2000FieldName.服务器备注] = strs文件明细[3];
                            dt.Rows.Add(drow);
                        }
                    }
                }

            }
            return dt;
        }

        /// <summary>
        /// 生成云备份列表DataTable
        /// </summary>
        /// <returns></returns>
        private static DataTable newDataTable_备份列表()
        {
            //DataTable返回值
            DataTable dt = new DataTable();
            // Schema used by Cloud_查看: four read-only columns named by M2000FieldName constants,
            // which readers of the table must use too.
            dt.TableName = "备份列表";
            //ID
            DataColumn dataColumn = new DataColumn();
            dataColumn.DataType = typeof(Int32);
            dataColumn.ColumnName = M2000FieldName.自动编号ID;
            dataColumn.ReadOnly = true;
            dt.Columns.Add(dataColumn);
            //备份日期时间
            dataColumn = new DataColumn();
            dataColumn.DataType = typeof(DateTime);
            dataColumn.ColumnName = M2000FieldName.修改日期时间;
            dataColumn.ReadOnly = true;
            dt.Columns.Add(dataColumn);
            //服务器备注名称
            dataColumn = new DataColumn();
            dataColumn.DataType = typeof(string);
            dataColumn.ColumnName = M2000FieldName.服务器备注;
            dataColumn.ReadOnly = true;
            dt.Columns.Add(dataColumn);
            //数据大小
            dataColumn = new DataColumn();
            dataColumn.DataType = typeof(decimal);
            dataColumn.ColumnName = M2000FieldName.数据库大小M;
            dataColumn.ReadOnly = true;
            dt.Columns.Add(dataColumn);

            return dt;

        }

        /// <summary>
        /// 删除云端备份
        /// </summary>
        /// <param name="str_卡号">卡号</param>
        /// <param name="infos">备份服务器信息</param>
        /// <param name="int_备份服务器ID">备份服务器ID</param>
        /// <param name="str_ftp文件名称">FTP数据库文件名称</param>
        /// <returns>
        /// 空=删除成功
        /// 否则为错误信息
        /// </returns>
        public static string Cloud_删除(string str_卡号, os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称)
        {
            // Every entry whose 自动编号ID matches is tried and the first FTP error is returned at
            // once; a null list or no matching ID returns the same empty string as a successful
            // delete.
            string errCloud = "";
            if (infos != null)
            {
                o_CloudServer[] infoss = infos.objs;
                o_CloudServer info;
                for (int i = 0; i < infoss.Length; i++)
                {
                    info = infoss[i];
                    if (int_备份服务器ID == info.自动编号ID)
                    {
                        FtpManage ftp = new FtpManage(info.备份服务器IP, info.FTP账号, info.密码);//连接服务器

                        // The target folder is the card's folder under the shared FTP root, the
                        // same folder Cloud_查看 lists.
                        string err = ftp.Do_删除服务器指定文件(global_Set._ftpPath + str_卡号 + "/", str_ftp文件名称);
                        if (err != "")
                        {
                            errCloud = err;//这是指定ID的错误
                            return errCloud;
                        }
                    }
                }
            }
            else
            {
                return "";
            }
            return errCloud;
        }

        /// <summary>
        /// 有交互界面的还原
        /// </summary>
        /// <param name="str_卡号">门店卡号</param>
        /// <param name="infos">ftp连接信息</param>
        /// <param name="int_备份服务器ID">备份服务器ID</param>
        /// <param name="str_ftp文件名称">FTP文件名称</param>
        /// <param name="filePassword">密码</param>
        /// <param name="sServerName">服务器名称或IP</param>
        /// <param name="sPort">服务器端口</param>
        /// <param name="sLoginName">登录用户名</param>
        /// <param name="sPassword">登录用户密码</param>
        /// <param name="sIniDataBase">还原到指定数据库</param>
        /// <returns></returns>
        public static string Cloud_还原(string str_卡号, os_CloudServer infos,int int_备份服务器ID, string str_ftp文件名称,
            string filePassword, string sServerName, string sPort, string sLoginName, string sPassword, string sIniDataBase)
        {
            string ret = "";//返回信息
            try
            {

                // Both temporary paths are fixed names in the backup directory: the archive is
                // saved as ninety7v2.rar and extraction must yield a file named ninety7v2 beside
                // it, which the check further down requires.
                string DbPath = global_Set.DB_备份目录 + "\\ninety7v2";//解压完成存放的本地路径
                string DbRarPath = global_Set.DB_备份目录 + "\\ninety7v2.rar";//下载的文件存放地址

                bool b = false;//是否继续往下操作

                if (File.Exists(DbRarPath))
                {
                    File.Delete(DbRarPath);//如果存在就替换
                }

                ret = Cloud_下载(str_卡号, infos,int_备份服务器ID, str_ftp文件名称, DbRarPath);//下载FTP目录下的压缩包加卡号存放在备份根目录下(用户设置的数据库还原目录)
                if (ret != "")
                {
                    return ret;
                }

                //先测试是否为正确的拥有密码的压缩包
                bool ifTestRAR = myRar.TestRAR(DbRarPath, filePassword);
                if (ifTestRAR)
                {
                    b = true;
                }
                else
                {
                    int i1 = 0;
                    while (i1 < 3)
                    {
                        //密码不对时让用户重新输入密码,最多三次
                        FrmD_InputPath frmlogin = new FrmD_InputPath();

                        frmlogin._InputType = "DB";
                        if (frmlogin.ShowDialog() != DialogResult.OK)
                        {
                            break;
                        }
                        // The text entered in the dialog replaces filePassword and is the password
                        // later used by UnRAR.
                        filePassword = frmlogin._retrun_Value;
                        if (myRar.TestRAR(DbRarPath, filePassword))
                        {
                            b = true;
                            break;
                        }
                        i1++;
                    }
                }

                // Reached when the first test and every retry failed, or the dialog was closed.
                if (!b)
                {
                    ret = "压缩包损坏无法解压，请重新下载";
                    return ret;
                }

                //带密码解压
                if (!myRar.UnRAR(global_Set.DB_备份目录, DbRarPath, filePassword))
                {
                    ret = "解压压缩包失败，请重试";
                    return ret;
                }

                if (!File.Exists(DbPath))
                {
                    ret = "解压后的数据库文件不存在：" + DbPath;
                    return ret;
                }

                // Server name and port are concatenated as passed in; a non-empty result from
                // CommonX is returned as the error and skips the cleanup.
                ret = CommonX.Do_还原数据库(sServerName + sPort, sLoginName, sPassword, sIniDataBase, DbPath);//还原指定
                if (ret != "")
                {
                    return ret;
                }

                //清空文件
                if (File.Exists(DbPath))
                {
                    File.Delete(DbPath);
                }
                if (File.Exists(DbRarPath))
                {
                    File.Delete(DbRarPath);
                }
                ret = "";
            }
            catch (System.Exception ex)
            {
                // Any exception in the steps above, including the dialog and file operations, is
                // returned as its message, so callers always receive a string.
                return ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// 从指定的备份服务器下载云端备份
        /// </summary>
        /// <param name="str_卡号">卡号</param>
        /// <param name="infos">备份服务器信息</param>
        /// <param name="int_备份服务器ID">备份服务器ID</param>
        /// <param name="str_ftp文件名称">FTP文件名称</param>
        /// <param name="str_本地存储地址">下载到本地的地址</param>
        /// <param name="backWorker">下载进度</param>
        /// <returns>空的话表示成功，否则显示错误信息</returns>

        public static string Cloud_下载(string str_卡号, os_CloudServer infos,int int_备份服务器ID, string str_ftp文件名称, string str_本地存储地址,ref BackgroundWorker backWorker)
        {
            string Err = "";
            try
            {
                // An existing file at the target path is removed first so the download starts
                // without an old copy there.
                if (File.Exists(str_本地存储地址))
                {
                    File.Delete(str_本地存储地址);//如果存在就替换
                }

                int int_当前查询服务器ID = 0;
                // If infos is null or no entry has the requested ID, nothing is downloaded and the
                // empty success string is returned.
                if (infos != null)
                {
                    o_CloudServer[] infoss = infos.objs;
                    for (int_当前查询服务器ID = 0; int_当前查询服务器ID < infoss.Length; int_当前查询服务器ID++)
                    {
                        o_CloudServer info = infoss[int_当前查询服务器ID];

                        if (info.自动编号ID == int_备份服务器ID)
                        {
                            FtpManage ftp = new FtpManage(info.备份服务器IP, info.FTP账号, info.密码);//连接服务器

                            // The local path is split at its last backslash: "C:\b\x.rar" gives
                            // directory "C:\b\" and file "x.rar"; with no backslash the directory
                            // is empty and the whole string is the file name. The worker is passed
                            // by reference so FtpManage can report progress through it.
                            Err =  ftp.Do_下载(str_本地存储地址.Substring(0, str_本地存储地址.LastIndexOf("\\") + 1), str_本地存储地址.Substring(str_本地存储地址.LastIndexOf("\\") + 1), global_Set._ftpPath + str_卡号 + "/", str_ftp文件名称,ref backWorker);//具体从哪个地址下载
                            //下载出错就返回错误信息
                            if (Err != "")
                            {
                                return Err;
                            }
                        }
                    }
                    return "";
                }
                else
                {
                    return "";
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions, such as a failed delete of the old local file, come back as their
                // message instead of propagating.
                Err = ex.Message;
            }
            return Err;
        }
        /// <summary>
        /// 下载重载
        /// </summary>
        /// <param name="str_卡号"></param>
        /// <param name="infos"></param>
        /// <param name="int_备份服务器ID"></param>
        /// <param name="str_ftp文件名称"></param>
        /// <param name="str_本地存储地址"></param>
        /// <returns></returns>
        public static string Cloud_下载(string str_卡号, os_CloudServer infos,int int_备份服务器ID, string str_ftp文件名称, string str_本地存储地址)
        {
            // Same lookup and download as the progress overload but without a BackgroundWorker;
            // Cloud_还原 uses this form.
            string Err = "";
            try
            {
                if (File.Exists(str_本地存储地址))
                {
                    File.Delete(str_本地存储地址);//如果存在就替换
                }

                int int_当前查询服务器ID = 0;
                if (infos != null)
                {
                    o_CloudServer[] infoss = infos.objs;
                    for (int_当前查询服务器ID = 0; int_当前查询服务器ID < infoss.Length; int_当前查询服务器ID++)
                    {
                        o_CloudServer info = infoss[int_当前查询服务器ID];

                        if (info.自动编号ID == int_备份服务器ID)
                        {
                            FtpManage ftp = new FtpManage(info.备份服务器IP, info.FTP账号, info.密码);//连接服务器

                            // Same split of the local path into directory and file name as in the
                            // progress overload.
                            Err = ftp.Do_下载(str_本地存储地址.Substring(0, str_本地存储地址.LastIndexOf("\\") + 1), str_本地存储地址.Substring(str_本地存储地址.LastIndexOf("\\") + 1), global_Set._ftpPath + str_卡号 + "/", str_ftp文件名称);//具体从哪个地址下载

                            //下载出错就返回错误信息
                            if (Err != "")
                            {
                                return Err;
                            }
                        }
                    }
                    return "";
                }
                else
                {
                    return "";
                }
            }
            catch (System.Exception ex)
            {
                Err = ex.Message;
            }
            return Err;
        }
    }
}
