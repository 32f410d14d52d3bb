/*
 * Converts short date strings and fetches rented external server data from a remote service proxy,
 * copying the results into local plain objects. Both query methods build a credential from
 * global_Set.int_ServerRentID and put it on one shared static ServerRent proxy right before each
 * call. Each method then copies every returned record into a new list. The proxies are created
 * once in the static constructor, so they exist before any method runs, and query failures come
 * back as null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace service_Manage
{
    class Biz_Common
    {
        /// <summary>
        /// Created once by the static constructor and held as object, so each use casts it to its
        /// concrete proxy type.
        /// </summary>
        private static object myService;
        private static object myService_ServerRent;

        /// <summary>
        /// 将8位日期字符串(如MM/dd/yy)转为yy-MM-dd格式
        /// </summary>
        /// <param name="str_Date"></param>
        /// <returns></returns>
        public static string Convert_日期格式(object str_Date)
        {
            string d;
            string m;
            string[] str;
            // Only input of exactly eight characters is reordered; any other length is returned
            // unchanged. A non-string argument fails the cast and null fails on Length, both
            // throwing to the caller.
            if (((string)str_Date).Length == 8)
            {
                // For "12/31/99": d takes "12", m takes "99", then d is reused for "31", giving
                // "99-12-31". Characters at positions 2 and 5 are skipped whatever they are.
                d = ((string)str_Date).Substring(0, 2);
                m = ((string)str_Date).Substring(6, 2);
                str = new string[5];

                str[0] = m;
                str[1] = "-";
                str[2] = d;

                d = ((string)str_Date).Substring(3, 2);
                str[3] = "-";
                str[4] = d;

                return String.Concat(str);
            }
            else
            {
                return ((string)str_Date);
            }
        }

        /// <summary>
        /// 查询租用外网服务器的数据库帐套名列表
        /// </summary>
        /// <param name="RentServerID"></param>
        /// <returns></returns>
        public static List<o_ServerRentInfo> Query_租用外网服务器_数据库帐套名列表(int RentServerID)
        {
            try
            {
                // The credential is rebuilt and set on the shared proxy on every call, and it must
                // be in place before ServerRent_GetByServer runs. It uses the global rent ID,
                // while RentServerID only selects which records come back.
                service_Manage.com.norvovan.www.ServerRent.CertificationProxy certificationProxyValue = new service_Manage.com.norvovan.www.ServerRent.CertificationProxy();
                certificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();
                certificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).CertificationProxyValue = certificationProxyValue;

                com.norvovan.www.ServerRent.ServerRentInfo[] ServerRentArray = ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).ServerRent_GetByServer(RentServerID);


                List<o_ServerRentInfo> list = new List<o_ServerRentInfo>();
                o_ServerRentInfo objInfo;

                // Each service record becomes a fresh local object, and the backup plan ID is
                // turned into text here.
                foreach (service_Manage.com.norvovan.www.ServerRent.ServerRentInfo CurrObj in ServerRentArray)
                {
                    objInfo = new o_ServerRentInfo();
                    objInfo.CardName = CurrObj.CardName;
                    objInfo.备份方案ID = CurrObj.备份方案ID.ToString();
                    objInfo.DBName = CurrObj.DBName;
                    objInfo.服务器ID = CurrObj.服务器ID;
                    list.Add(objInfo);
                }

                return list;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 查询外网服务器信息列表
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public static List<o_ALiYunServer> Query_外网服务器信息列表(object cond)
        {
            try
            {
                service_Manage.com.norvovan.www.ServerRent.CertificationProxy certificationProxyValue = new service_Manage.com.norvovan.www.ServerRent.CertificationProxy();
                certificationProxyValue.CardName = global_Set.int_ServerRentID.ToString();
                certificationProxyValue.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).CertificationProxyValue = certificationProxyValue;

                // The query text is passed through as is; if cond is not a string, the cast throws
                // and the method returns null.
                com.norvovan.www.ServerRent.os_ALiYunServer ServerRentArray = ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).ServerDoc_Query((string)cond);

                List<o_ALiYunServer> list = new List<o_ALiYunServer>();
                o_ALiYunServer objInfo;

                // If the result or its objs array is null, the loop throws and the catch returns
                // null.
                foreach (service_Manage.com.norvovan.www.ServerRent.o_ALiYunServer CurrObj in ServerRentArray.objs)
                {
                    objInfo = new o_ALiYunServer();
                    objInfo.阿里云服务器ID = CurrObj.阿里云服务器ID;
                    objInfo.名称 = CurrObj.名称;
                    objInfo.外网IP = CurrObj.外网IP;
                    list.Add(objInfo);
                }

                return list;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs once before the class is first used, so the query methods can cast the proxies
        /// without null checks.
        /// </summary>
        static Biz_Common()
        {
            myService = new com.norvovan.www.Service1();
            myService_ServerRent = new com.norvovan.www.ServerRent.ServerRent();
        }
    }

    public class o_ServerRentInfo
    {
        /// <summary>
        /// The strings start as empty text so readers of an unfilled object get no nulls, and 服务器ID
        /// keeps the int default 0.
        /// </summary>
        public o_ServerRentInfo()
        {
            CardName = "";
            备份方案ID = "";
            DBName = "";
        }
        /// <summary>
        ///   备份方案ID
        /// </summary>
        public string 备份方案ID;
        /// <summary>
        ///   卡片名称
        /// </summary>
        public string CardName;
        /// <summary>
        ///   数据库名称
        /// </summary>
        public string DBName;
        /// <summary>
        ///  服务器ID
        /// </summary>
        public int 服务器ID;
    }

    /// <summary>
    /// 阿里云服务器
    /// </summary>
    public class o_ALiYunServer
    {
        /// <summary>
        /// Nothing is set here, so 名称 and 外网IP stay null and the ID stays 0 until assigned.
        /// </summary>
        public o_ALiYunServer()
        {

        }

        private int _阿里云服务器ID;
        /// <summary>
        ///    阿里云服务器ID
        /// </summary>
        public int 阿里云服务器ID
        {
            get { return _阿里云服务器ID; }
            set { _阿里云服务器ID = value; }
        }
        private string _名称;
        /// <summary>
        ///    名称
        /// </summary>
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        private string _外网IP;
        /// <summary>
        ///    外网IP
        /// </summary>
        public string 外网IP
        {
            get { return _外网IP; }
            set { _外网IP = value; }
        }
    }
}
