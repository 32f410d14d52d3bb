/*
 * Reads and writes ComputerLogin rows for o_ComputerLogin: writes and key lookups hand table, key
 * and field names to ParamSql, while SelectAll and SelectByCond run literal SQL through the
 * inherited dbFunction.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_ComputerLogin: the SQL of o_ComputerLogin, table ComputerLogin keyed by 本机号; values go as parameters (ParamSql).
    /// </summary>
    public class db_ComputerLogin : Frame.Database.base_db
    {
        private const string TableName = "ComputerLogin";
        private const string KeyName = "本机号";
        /// <summary>
        /// Holds the key 本机号 as well, so Insert sends the caller's own 本机号 with the other columns;
        /// unlike the other tables there is no autoID overload here.
        /// </summary>
        private static readonly string[] Fields = { "本机号", "是否上线", "登录时间", "退出时间", "机器编号" };

        public bool Insert(o_ComputerLogin obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        public bool Update(o_ComputerLogin obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public bool Update(o_ComputerLogin obj1, string fieldList)
        {
            return ParamSql.Update(TableName, obj1, fieldList, KeyName);
        }

        public bool Delete(string str_本机号)
        {
            return ParamSql.Delete(TableName, KeyName, str_本机号);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from " + TableName);
        }

        public DataSet SelectByID(string str_本机号)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_本机号);
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // The method writes the "where" itself, so cond carries only the condition text and
            // must not be empty.
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }
    }
}
