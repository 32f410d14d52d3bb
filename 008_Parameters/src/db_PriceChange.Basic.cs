/*
 * Builds SQL text for the f_PriceChange table and runs it through dbFunction. Inserts take their
 * column values from an o_PriceChange object via SqlBuilder. Deletes and single-row selects are
 * keyed on a numeric 调价记录ID, and other selects read the whole table or a caller-supplied
 * condition.
 */
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
	public partial  class db_PriceChange : base_db
	{
		#region add
		//添加
		public bool Insert(o_PriceChange obj1)
		{
			// Both Insert overloads add the same nine columns in the same order, and 调价记录ID is not
			// among the fields written.
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder .SetTableName("f_PriceChange");
		        sqlBuilder .AddField("商品ID", obj1.商品ID);
		        sqlBuilder .AddField("操作员", obj1.操作员);
		        sqlBuilder .AddField("日期", obj1.日期);
		        sqlBuilder .AddField("时间", obj1.时间);
		        sqlBuilder .AddField("当时金额", obj1.当时金额);
		        sqlBuilder .AddField("当时数量", obj1.当时数量);
		        sqlBuilder .AddField("调前进价", obj1.调前进价);
		        sqlBuilder .AddField("调后进价", obj1.调后进价);
		        sqlBuilder .AddField("备注", obj1.备注);
		        

			string strSql=sqlBuilder.GetSql_Insert() ;
		           return dbFunction.ExecuteSQL(strSql);
		}
		//添加(含自增字段)
		public bool Insert(o_PriceChange obj1, ref int autoID)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder .SetTableName("f_PriceChange");
		        sqlBuilder .AddField("商品ID", obj1.商品ID);
		        sqlBuilder .AddField("操作员", obj1.操作员);
		        sqlBuilder .AddField("日期", obj1.日期);
		        sqlBuilder .AddField("时间", obj1.时间);
		        sqlBuilder .AddField("当时金额", obj1.当时金额);
		        sqlBuilder .AddField("当时数量", obj1.当时数量);
		        sqlBuilder .AddField("调前进价", obj1.调前进价);
		        sqlBuilder .AddField("调后进价", obj1.调后进价);
		        sqlBuilder .AddField("备注", obj1.备注);
		        
		        string strSql=sqlBuilder.GetSql_Insert() ;
		         // autoID is passed by reference to dbFunction.ExecuteSQL, the only call here that
		         // can set it.
		         return dbFunction.ExecuteSQL(strSql, ref autoID);
		}
		#endregion

		#region del
		//删除数据
		public bool Delete(string str_调价记录ID)
		{
			string sqlCmd = "Delete from f_PriceChange";
			int id;
			// A non-numeric ID such as "12a" returns false before any SQL runs, and parsing to int
			// keeps the WHERE clause to a plain number.
			if (!int.TryParse(str_调价记录ID, out id)) return false;
			sqlCmd +=" ";
			              sqlCmd +=" where  调价记录ID="+id;
			return dbFunction.ExecuteSQL(sqlCmd);
		}
		#endregion

		#region Select
		//查询
		public DataSet SelectAll()
		{
			string sqlCmd = "select * from f_PriceChange ";
			   sqlCmd += "";
			return dbFunction.GetDataSet(sqlCmd);
		}
		//查询
		public DataSet SelectByID(string str_调价记录ID)
		{
			string sqlCmd = "select * from f_PriceChange";
			int id;
			// Unlike Delete, a bad ID here returns null rather than false or a DataSet, so callers
			// must check for null.
			if (!int.TryParse(str_调价记录ID, out id)) return null;
			         sqlCmd +=" where  调价记录ID="+id;
			return dbFunction.GetDataSet(sqlCmd);
		}
		//查询
		public DataSet SelectByCond(string cond)
		{
			// cond is appended verbatim after "where", so it must be a complete condition such as
			// 商品ID=5.
			string sqlCmd = "select * from f_PriceChange where " + cond;
			return dbFunction.GetDataSet(sqlCmd);
		}
		#endregion
	}
}
