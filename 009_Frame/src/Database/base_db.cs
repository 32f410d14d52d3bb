/*
 * Supplies a shared DBConnect to callers through a static property. When global_Set.isApp is true,
 * each read asks dbConnectCache for the connection, and it throws if no cache is assigned or the
 * cache returns null. Otherwise one DBConnect is created on first read and kept in a static field.
 * changeDatabase closes the current connection, sets another database name in its settings and
 * reinitialises it.
 */
using System;
using Frame.Database;
using Frame.DataBase;
using System.Data.SqlClient;
#nullable enable

namespace Frame.Database
{
    /// <summary>
    /// 数据库连接基础类
    /// </summary>
    public class base_db
    {
        /// <summary>
        /// 缓存类
        /// </summary>
        public static IWebDBConnectCache? dbConnectCache;
        /// <summary>
        /// 保存数据库连接对象
        /// </summary>
        private static DBConnect? _dbFunction;
        /// <summary>
        /// 单独保存的连接字符串（积分等模块在调用前写入）
        /// </summary>
        public static string? pdConnectionString;
        /// <summary>
        /// 数据库连接对象
        /// </summary>
        public static DBConnect? dbFunction
        {
            get
            {
                // In app mode the static field is never read, so a value assigned through the
                // setter is not returned.
                if (global_Set.isApp)
                {
                    if (dbConnectCache == null)
                    {
                        throw new Exception("未设置数据库连接缓存");
                    }

                    DBConnect? connect = (DBConnect?)dbConnectCache.GetConnect();
                    if (connect == null)
                    {
                        throw new Exception("未取得数据库连接");
                    }
                    return connect;
                }

                if (_dbFunction == null)
                {
                    _dbFunction = new DBConnect();
                }
                return _dbFunction;
            }
            set => _dbFunction = value;
        }

        static base_db()
        {
            dbConnectCache = null;
        }
        /// <summary>
        /// 切换数据库,采用默认key,一个站点一个key
        /// </summary>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        public static bool changeDatabase(string databaseName)
        {
            dbFunction?.DbConnect1.Close();

            // The new name is written into conMsg, and that same settings object is passed to
            // IniConnect, whose result is returned.
            dbFunction!.conMsg!.sIniDataBase = databaseName;         
            return dbFunction.IniConnect(dbFunction.conMsg);
        }
    }
}
