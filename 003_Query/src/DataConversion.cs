/*
 * Reads table names and per-column structure from a SQL Server database and turns them into lists
 * used for building matching tables in an Access database. Both connection fields are held as
 * object and cast to Frame.Database.DBConnect at each use, so they must hold such instances before
 * any query method runs. Query methods return raw DataSets, and the parsing methods turn those
 * into the shared name and structure lists. Those lists are cleared and refilled on each call, so
 * a list a caller kept from an earlier call changes on the next parse.
 */
using System;
using System.Collections.Generic;

namespace Query
{
    class DataConversion
    {
        #region 定义
        /// <summary>
        /// SqlServer数据库链接
        /// </summary>
        private object dbSqlserver;
        /// <summary>
        /// MDB数据库链接
        /// </summary>
        private object dbAccess;
        /// <summary>
        /// 数据库名称列表
        /// </summary>
        private List<string> SqlServerTableNames;
        /// <summary>
        /// 数据库结构
        /// </summary>
        private List<SqlServerTableStruct> sqlServerTable;
        #endregion

        #region 对外方法
        /// <summary>
        /// 初始化
        /// </summary>
        public DataConversion(){
        }

        #endregion

        #region 内部方法
        /// <summary>
        /// 获取SqlServer中的数据库表名
        /// </summary>
        /// <returns>表名</returns>
        private System.Data.DataSet GetTableNameList_SqlServer()
        {
            // The xtype 'U' filter limits sysobjects to user tables, and distinct yields each name
            // once; GetTableNameList reads the column back as "name".
            string TableName_SqlServer = "select distinct d.name from sysobjects d where d.xtype='U' and d.status>=0";
            return ((Frame.Database.DBConnect)dbSqlserver).GetDataSet(TableName_SqlServer);
        }

        /// <summary>
        /// 获取SqlServer表结构
        /// </summary>
        private System.Data.DataSet GetTableStruct_SqlServer(string TableName)
        {
            // The name is trimmed and single quotes are doubled so it stays one string literal;
            // for example, O'Neil is sent as 'O''Neil'.
            string TableStruct_SqlServer = "Execute sp_fieldIntroduces_select '" + TableName.Trim().Replace("'", "''") + "'";
            return ((Frame.Database.DBConnect)dbSqlserver).GetDataSet(TableStruct_SqlServer);
        }

        /// <summary>
        /// 解析数据表名称
        /// </summary>
        /// <param name="ds">链接</param>
        /// <returns>名称列表</returns>
        private List<string> GetTableNameList(System.Data.DataSet ds)
        {
            // Empty input, or a first table with no rows, returns null rather than an empty list,
            // so callers must check for null.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                if (SqlServerTableNames == null)
                {
                    SqlServerTableNames = new List<string>();
                }
                // Clearing reuses the same list object, so a list returned by an earlier call is
                // emptied and refilled as well.
                SqlServerTableNames.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    SqlServerTableNames.Add(ds.Tables[0].Rows[i]["name"].ToString());
                }
                return SqlServerTableNames;
            }
            return null;
        }

        /// <summary>
        /// 解析结构
        /// </summary>
        /// <param name="ds">数据链接</param>
        /// <returns>结构列表</returns>
        private List<SqlServerTableStruct> GetTableStruct(System.Data.DataSet ds,string TableName)
        {
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                if (sqlServerTable == null)
                {
                    sqlServerTable = new List<SqlServerTableStruct>();
                }
                // This follows the same reuse as the name list: earlier structure results are
                // replaced in place rather than in a new list.
                sqlServerTable.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    SqlServerTableStruct sqlStruct = new SqlServerTableStruct();
                    // Each row describes one column of TableName, so the passed-in name is copied
                    // onto every entry.
                    sqlStruct.tableName = TableName;                    //表名
                    sqlStruct.fieldName = ds.Tables[0].Rows[i]["fieldName"].ToString();                  //字段名称
                    // Values go through ToString before Frame.DataType.strToInt, so a DBNull cell
                    // reaches the conversion as an empty string.
                    sqlStruct.indicate = Frame.DataType.strToInt(ds.Tables[0].Rows[i]["indicate"].ToString());            //标识符
                    sqlStruct.majorKey = Frame.DataType.strToInt(ds.Tables[0].Rows[i]["majorKey"].ToString());            //主关键字
                    sqlStruct.dataType = ds.Tables[0].Rows[i]["DATATYPENAME"].ToString();              //数据类型
                    sqlStruct.dataLong = Frame.DataType.strToInt(ds.Tables[0].Rows[i]["DATALEN"].ToString());              //数据长度
                    sqlStruct.decimalDigits = Frame.DataType.strToInt(ds.Tables[0].Rows[i]["decimalDigits"].ToString());      //整数长度
                    sqlStruct.isAllowNull = Frame.DataType.strToInt(ds.Tables[0].Rows[i]["isAllowNull"].ToString());        //是否允许为空
                    sqlStruct.fieldIntroductions = ds.Tables[0].Rows[i]["introductions"].ToString();    //含义
                    sqlServerTable.Add(sqlStruct);
                }
                return sqlServerTable;
            }
            return null;
        }

        /// <summary>
        /// 判断mdb中的表是否存在
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <returns>true or false</returns>
        private bool IsTableExist_Access(string tableName)
        {
            string sqlCommont = "";
            // A null name becomes an empty string, and quotes are doubled before the name is
            // placed in the MSysObjects lookup.
            sqlCommont = "select * from MSysObjects where Name='" + (tableName ?? "").Replace("'", "''") + "'";
            // Existence is judged only by GetDataSet returning a non-null DataSet; the number of
            // rows is not checked.
            if (((Frame.Database.DBConnect)dbAccess).GetDataSet(sqlCommont) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 创建Access中的表
        /// </summary>
        /// <param name="sqlStr">SQL语句</param>
        private bool CreateTableStruct(string sqlStr)
        {
            try
            {
                ((Frame.Database.DBConnect)dbAccess).ExecuteSQL_throw(sqlStr);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user in a warning box and reported as false instead
                // of being rethrown; the box title names a same-named table as the likely cause.
                System.Windows.Forms.MessageBox.Show(ex.Message, "表创建失败！请确认没有同名表存在！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// 按制定的结构创建SQL语句（用于创建表存储历史数据）
        /// </summary>
        /// <param name="sqlServerTableStruct">SqlServer表结构</param>
        /// <returns>创建表的字符串</returns>
        private string GetSql_CreateAccessTable(List<SqlServerTableStruct> sqlServerTableStruct)
        {
            string sql = "";
            return sql;
        }

        /// <summary>
        /// 按制定的结构创建Access数据库中的历史数据表
        /// </summary>
        /// <param name="sqlServerTableStruct">制定的表结构</param>
        /// <returns>创建表是否成功</returns>
        private bool CreateTableStruct_Access(List<SqlServerTableStruct> sqlServerTableStruct)
        {
            return true;
        }
        #endregion
    }
}
