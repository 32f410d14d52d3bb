/*
 * Data access for the OperatorRole table, built on Frame.Database.base_db and its dbFunction
 * helper. Insert and Update assemble statements through SqlBuilder from the three fields of
 * o_OperatorRole. Delete and SelectAll write the SQL text directly, and Delete quotes its two keys
 * through EscapeSql. Each method runs one statement and returns either ExecuteSQL's result or
 * GetDataSet's DataSet.
 */
using System;
using System.Data;

namespace Parameters
{
    public class db_OperatorRole:Frame.Database.base_db
    {
        public db_OperatorRole()
            : base()
        { }

        public bool Insert(o_OperatorRole obj1)
        {
            Frame.Database.SqlBuilder mySqlBuilder = null;
            string strSql = null;

            mySqlBuilder = new Frame.Database.SqlBuilder();
            mySqlBuilder.SetTableName("OperatorRole");
            mySqlBuilder.AddField("操作员ID", obj1.操作员ID);
            mySqlBuilder.AddField("角色ID", obj1.角色ID);
            mySqlBuilder.AddField("权限值", obj1.权限值);
            strSql = mySqlBuilder.GetSql_Insert();

            return dbFunction.ExecuteSQL(strSql);
        }

        public bool Update(o_OperatorRole obj1)
        {
            Frame.Database.SqlBuilder mySqlBuilder = null;
            string strSql = null;

            mySqlBuilder = new Frame.Database.SqlBuilder();
            mySqlBuilder.SetTableName("OperatorRole");
            mySqlBuilder.AddField("操作员ID", obj1.操作员ID);
            mySqlBuilder.AddField("角色ID", obj1.角色ID);
            mySqlBuilder.AddField("权限值", obj1.权限值);

            // Both key columns go into the where-condition, so a row is matched by its role and
            // operator pair. The same values are also added among the fields.
            mySqlBuilder.SetUpdateWhere("角色ID", obj1.角色ID);
            mySqlBuilder.SetUpdateWhere("操作员ID", obj1.操作员ID);
            strSql = mySqlBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);
        }


        
        //根据角色删除
        public bool Delete(string strRoleID, string strOperatorID)
        {
            string sql = null;

            sql = " delete from OperatorRole ";
            sql = sql + " where ";
            sql = sql + "角色ID='" + EscapeSql(strRoleID) + "' " + "  and  操作员ID='" + EscapeSql(strOperatorID) + "'";

            bool result = dbFunction.ExecuteSQL(sql);

            // isModiZero is read after the statement runs, and when it is set Delete reports false
            // even if ExecuteSQL returned true.
            if (dbFunction.isModiZero == true) return false;

            return result;
        }


        //从数据库中查询所有
        public DataSet SelectAll()
        {
            string strSql = null;

            strSql = "select * from ";
            strSql = strSql + "OperatorRole";
            strSql = strSql + "  order by 角色ID ASC ";

            return dbFunction.GetDataSet(strSql);
        }


        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil inside the quoted literal. A
            // null result concatenates as an empty string, giving 角色ID=''.
            if (value == null) return null;
            return value.Replace("'", "''");
        }
    }
}
