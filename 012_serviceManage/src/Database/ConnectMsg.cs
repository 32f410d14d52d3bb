/*
 * Holds SQL Server login details and builds a connection string from them. Read_XML_File fills the
 * fields from the shared global_Set values, then getConnectString joins them, adding a timeout
 * only when one is set. Copy makes a new object with the same six field values. A private check
 * looks for the settings file and can change the shared database name.
 */
using System;
using System.IO;

namespace service_Manage.Database

{
    /// <summary>
    /// 数据库连接信息的类
    /// </summary>
    public class ConnectMsg
    {

        /// <summary>
        /// 数据库实例名
        /// </summary>
        public String str_数据库实例名;

        /// <summary>
        /// SQL SERVER登录名
        /// </summary>
        public String sLoginName;
        /// <summary>
        /// SQL SERVER登录密码
        /// </summary>
        public String sPassword;
        /// <summary>
        /// SQLSERVER名称
        /// </summary>
        public String sServerName;
        /// <summary>
        /// SQLSERVER数据库名
        /// </summary>
        public String sIniDataBase;

        /// <summary>
        /// A value of zero or less leaves the timeout out of the connection string. Read_XML_File
        /// does not set this field.
        /// </summary>
        public int int_连接数据库超时_秒;

        /// <summary>
        /// 构建数据库连接字符串
        /// </summary>
        /// <returns></returns>
        public string getConnectString()
        {
            string sConnectSql;
            // Server and instance are joined with no separator, so the instance value must carry
            // its own: server "db01" with ",1433" gives "Data Source=db01,1433".
            sConnectSql = "Password=" + this.sPassword + ";User ID=" + this.sLoginName + ";Data Source=" + this.sServerName + this.str_数据库实例名 + ";Initial Catalog=" + this.sIniDataBase + ";";

            //超时
            if (this.int_连接数据库超时_秒 > 0)
            {
                // For example, 30 adds "Connection Timeout = 30;".
                sConnectSql = sConnectSql + "Connection Timeout = " + int_连接数据库超时_秒 + ";";
            }

            return sConnectSql;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConnectMsg()
        {
            // A new object therefore builds a string with empty values and no timeout.
            this.sLoginName = "";
            this.sPassword = "";
            this.sServerName = "";
            this.sIniDataBase = "";
            this.str_数据库实例名 = "";
            this.int_连接数据库超时_秒 = 0;
        }

        /// <summary>
        /// 检查数据库文件是否存在
        /// </summary>
        /// <returns></returns>
        private bool IsAccessExists()
        {
            String sDir;
            sDir = global_Set.AppStartPath + "\\Settings.ini";
            if (File.Exists(sDir + global_Set.sIniDataBase + ""))
            {
                return true;
            }
            if (File.Exists(sDir + ""))
            {
                // When only the settings file is found, this also overwrites the global database
                // name.
                global_Set.sIniDataBase = "dx_data";
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 从全局设置读取数据库信息
        /// </summary>
        /// <returns></returns>
        public bool Read_XML_File()
        {
            this.sLoginName = global_Set.sLoginName;
            this.sPassword = global_Set.sPassword;
            this.sServerName = global_Set.sServerName;
            this.sIniDataBase = global_Set.sIniDataBase;
            this.str_数据库实例名 = global_Set.str_实例名或端口号;

            // Always reports success; no value is checked.
            return true;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <param name="conMsg"></param>
        /// <returns></returns>
        public ConnectMsg Copy(ConnectMsg conMsg)
        {
            // All six fields come from the argument, not from this instance, so a null argument
            // throws.
            ConnectMsg conMsg1 = new ConnectMsg();
            conMsg1.sLoginName = conMsg.sLoginName;
            conMsg1.sPassword = conMsg.sPassword;
            conMsg1.sServerName = conMsg.sServerName;
            conMsg1.sIniDataBase = conMsg.sIniDataBase;
            conMsg1.str_数据库实例名 = conMsg.str_数据库实例名;
            conMsg1.int_连接数据库超时_秒 = conMsg.int_连接数据库超时_秒;
            return conMsg1;
        }
    }
}
