/*
 * Reads and writes rows of the t_CustomReport table for o_CustomReport objects through the
 * inherited dbFunction. Insert and Update fill a fresh SqlBuilder with the object's columns, have
 * it produce the SQL text and run it. Each matching GetSQL_ method builds the same text and
 * returns it without running it, so it can be logged. Delete and the Select methods join SQL text
 * by hand, and any ID passes through SafeID first. No state is shared between calls.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame.Database;
using System.Data;
using Frame;

namespace Parameters
{
	public partial class db_CustomReport : base_db
	{
		public db_CustomReport()
		{
            Region(this);
		}

		/// <summary>
		/// 功能: 插入记录
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Insert(o_CustomReport obj1)
		{           
			SqlBuilder sbd; string sql;

			// A new builder per call keeps fields from an earlier statement out of this one.
			sbd= SqlBuilder.CreateNew();
			sbd.SetTableName("t_CustomReport");
			// ReportID is not written here; it serves only as the key in updates and deletes.
			sbd.AddField("报表类型",obj1.报表类型);
			sbd.AddField("报表名称",obj1.报表名称);
			sbd.AddField("明细网格sql",obj1.明细网格sql);
			sbd.AddField("参数sql",obj1.参数sql);
			sbd.AddField("FileID",obj1.FileID);
			sbd.AddField("已停用",obj1.已停用);
			sbd.AddField("备注",obj1.备注);
			sbd.AddField("创建时间",obj1.创建时间);
			sbd.AddField("序号",obj1.序号);
			sql=sbd.GetSql_Insert(); 
			// The result is whatever bool ExecuteSQL reports for the statement.
			return dbFunction.ExecuteSQL(sql);
		}
        /// <summary>
        /// 功能: 只用于生成原始sql,方便日志记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Insert(o_CustomReport obj1)
        {
            SqlBuilder sbd;

            // These fields must match Insert in name and order, or the logged SQL differs from the
            // SQL that was run.
            sbd= SqlBuilder.CreateNew();
            sbd.SetTableName("t_CustomReport");
            sbd.AddField("报表类型",obj1.报表类型);
            sbd.AddField("报表名称",obj1.报表名称);
            sbd.AddField("明细网格sql",obj1.明细网格sql);
            sbd.AddField("参数sql",obj1.参数sql);
            sbd.AddField("FileID",obj1.FileID);
            sbd.AddField("已停用",obj1.已停用);
            sbd.AddField("备注",obj1.备注);
            sbd.AddField("创建时间",obj1.创建时间);
            sbd.AddField("序号",obj1.序号);
            return sbd.GetSql_Insert();                
        }
		/// <summary>
		/// 功能: 插入记录,并返回自增ID
		/// </summary>
		/// <param name="obj1"></param>
		/// <param name="autoID"></param>
		/// <returns></returns>
		public bool Insert(o_CustomReport obj1,ref int autoID)
		{           
			SqlBuilder sbd; string sql;

			sbd= SqlBuilder.CreateNew();
			sbd.SetTableName("t_CustomReport");
			sbd.AddField("报表类型",obj1.报表类型);
			sbd.AddField("报表名称",obj1.报表名称);
			sbd.AddField("明细网格sql",obj1.明细网格sql);
			sbd.AddField("参数sql",obj1.参数sql);
			sbd.AddField("FileID",obj1.FileID);
			sbd.AddField("已停用",obj1.已停用);
			sbd.AddField("备注",obj1.备注);
			sbd.AddField("创建时间",obj1.创建时间);
			sbd.AddField("序号",obj1.序号);
			sql=sbd.GetSql_Insert(); 
			// autoID goes by reference so this ExecuteSQL overload can set it; what it holds
			// afterwards depends on that overload.
			return dbFunction.ExecuteSQL(sql,ref autoID);
		}
		/// <summary>
		/// 功能: 修改一条记录
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Update(o_CustomReport obj1)
		{           
			SqlBuilder sbd; string sql; 
            
            sbd= SqlBuilder.CreateNew();
            sbd.SetTableName("t_CustomReport");
			sbd.AddField("报表类型",obj1.报表类型);
			sbd.AddField("报表名称",obj1.报表名称);
			sbd.AddField("明细网格sql",obj1.明细网格sql);
			sbd.AddField("参数sql",obj1.参数sql);
			sbd.AddField("FileID",obj1.FileID);
			sbd.AddField("已停用",obj1.已停用);
			sbd.AddField("备注",obj1.备注);
			sbd.AddField("创建时间",obj1.创建时间);
			sbd.AddField("序号",obj1.序号);
            // Restricting the statement to this ReportID makes it change one row, but every column
            // listed above is overwritten with obj1's current values.
            sbd.SetUpdateWhere("ReportID",obj1.ReportID);
            sql=sbd.GetSql_Update(); 
            return dbFunction.ExecuteSQL(sql);
		}		
		/// <summary>
		/// 功能: 只用于生成原始sql,方便日志记录
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public string GetSQL_Update(o_CustomReport obj1)
		{           
			SqlBuilder sbd;
            
            // This must stay in step with Update(o_CustomReport) so the returned text is the
            // statement that method would run.
            sbd= SqlBuilder.CreateNew();
            sbd.SetTableName("t_CustomReport");
			sbd.AddField("报表类型",obj1.报表类型);
			sbd.AddField("报表名称",obj1.报表名称);
			sbd.AddField("明细网格sql",obj1.明细网格sql);
			sbd.AddField("参数sql",obj1.参数sql);
			sbd.AddField("FileID",obj1.FileID);
			sbd.AddField("已停用",obj1.已停用);
			sbd.AddField("备注",obj1.备注);
			sbd.AddField("创建时间",obj1.创建时间);
			sbd.AddField("序号",obj1.序号);
            sbd.SetUpdateWhere("ReportID",obj1.ReportID);
            return sbd.GetSql_Update();
		}

		/// <summary>
		/// 功能: 修改记录的某些字段
		/// </summary>
		/// <param name="obj1"></param>
		/// <param name="fieldList"></param>
		/// <returns></returns>
		public bool Update(o_CustomReport obj1, string fieldList)
		{           
			SqlBuilder sbd;
			string[] field;
			string sql;
            sbd= SqlBuilder.CreateNew();
            sbd.SetTableName("t_CustomReport");
			// A list like "报表名称, 已停用" splits into two names, each trimmed, and each value is read
			// from obj1's property of that name. A null fieldList throws on Split.
			field = fieldList.Split(',');
			for(int i=0; i<field.Length; i++)
			{
				// If any name is refused, the method returns false before any SQL is run, so a
				// partial update never happens.
				if ( !sbd.AddField(field[i].Trim(), CommonX.ReturnPropertyResult(obj1, field[i].Trim()))) 
					return false; // 字段名错误
			}
            sbd.SetUpdateWhere("ReportID",obj1.ReportID);
			sql=sbd.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 功能: 删除指定记录
		/// </summary>
		/// <param name="str_ReportID"></param>
		/// <returns></returns>
		public bool Delete(string str_ReportID)
		{			
			string sqlstr="";
            sqlstr =sqlstr + "DELETE FROM t_CustomReport ";
            // With "42" this gives "DELETE FROM t_CustomReport WHERE ( ReportID=42)".
            sqlstr = sqlstr + "WHERE (" + " ReportID=" + SafeID(str_ReportID) + ")";

			return dbFunction.ExecuteSQL(sqlstr);
		}
        /// <summary>
        /// 功能: 只用于生成原始sql
        /// </summary>
        /// <param name="str_ReportID"></param>
        /// <returns></returns>
        public string GetSQL_Delete(string str_ReportID)
        {
             string sqlstr="";

             sqlstr =sqlstr + "DELETE FROM t_CustomReport ";
             sqlstr = sqlstr + "WHERE (" + " ReportID=" + SafeID(str_ReportID) + ")";

             return  sqlstr;          
        }
		/// <summary>
		/// 功能: 查询数据库(所有记录)
		/// </summary>
		/// <returns></returns>
		public DataSet SelectAll()
		{
			string sqlstr;

			sqlstr = "";
            // Returns every row and column of the table in one DataSet.
            sqlstr = sqlstr + "select * from t_CustomReport";
			return dbFunction.GetDataSet(sqlstr);			
		}	

		/// <summary>
		/// 功能: 查询数据库(指定ID)
		/// </summary>
		/// <returns></returns>
		public DataSet SelectByID(string str_ReportID)
		{
			string sqlstr;
            sqlstr = "select * from t_CustomReport ";
            // Text that is not an integer becomes "ReportID=NULL" here instead of being placed in
            // the SQL.
            sqlstr = sqlstr + "WHERE (" + " ReportID=" + SafeID(str_ReportID) + ")";

			return dbFunction.GetDataSet(sqlstr);	
		}	

		/// <summary>
		/// 功能: 查询数据库(指定条件)
		/// </summary>
		/// <returns></returns>
		public DataSet SelectByCond(string cond)
		{
			string sqlstr;

            // cond is added as is, with no SafeID step, so the caller supplies the whole condition
            // in SQL, such as "已停用=0".
            sqlstr = "select * from t_CustomReport where " + cond;
			return dbFunction.GetDataSet(sqlstr);	
		}	

		/// <summary>
		/// Only text that int.TryParse accepts reaches the SQL, written again as the parsed number:
		/// " 7" becomes "7". Text that is not a number, or too big for an int such as
		/// "99999999999", gives the word NULL.
		/// </summary>
		private static string SafeID(string str_ReportID)
		{
			int id;
			if (int.TryParse(str_ReportID, out id))
				return id.ToString();
			return "NULL";
		}

        /// <summary>
        /// The obfuscator runtime's start-up call (stand-in: does nothing).
        /// </summary>
        private static void Region(object obj)
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.gTGgMCezXrLFY();
        }
    }
}
