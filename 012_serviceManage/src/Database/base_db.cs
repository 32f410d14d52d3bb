namespace service_Manage.Database
{
    /// <summary>
    /// 数据库基础类
    /// </summary>
    public class base_db
    {
        /// <summary>
        /// 实例化数据库连接类 
        /// </summary>
        public static DBConnect dbFunction;
        /// <summary>
        /// Fixed pool of 1000 slots. The static constructor creates only the array, so every slot
        /// is null until assigned.
        /// </summary>
        public static DBConnect[] dbFunctions;

        /// <summary>
        /// 构造函数
        /// </summary>
        public base_db()
        {
        }

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static base_db()
        {
            dbFunction = new DBConnect();

            dbFunctions = new DBConnect[1000];
        }

        /// <summary>
        /// 切换数据库连接
        /// </summary>
        /// <param name="databaseName">数据库名称</param>
        /// <returns></returns>
        public static bool changeDatabase(string databaseName)
        {
            // The old connection is closed before the catalog changes, so a failed reconnect
            // leaves no open connection.
            dbFunction.DbConnect1.Close();
            dbFunction.conMsg.sIniDataBase = databaseName;
            return dbFunction.IniConnect(dbFunction.conMsg);
        }

    }
}
