/*
 * Builds and runs SQL against the JiFen_DuiXian table and the view_JiFen_DuiXian view. It turns
 * o_JiFen_DuiXian objects into INSERT and UPDATE statements through a fresh SqlBuilder on each
 * call and hands the text to dbFunction. Each write method has a twin that only returns the SQL
 * text, so callers can collect statements instead of running them one at a time. Updates and
 * deletes always key on 兑现记录ID, which is never listed as an insert field. No state is kept between
 * calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
namespace Parameters
{
public class db_JiFen_DuiXian : base_db
{

	///<summary>
	/// 根据条件查询
	///调用方法：db_JiFen_DuiXian对象.SelectJiFenByCond()
	///<param name="cond">
	/// 查询条件，如：Where   id=1 and name='Good'
	///</param>
	///<param name="topCount">
	/// 返回记录个数，缺省时，返回所有符合条件记录
	///</param>
	/// <returns>
	/// 返回DataSet对象，查询是否成功可用
	/// if(ds==null）{return "出错";}	
	/// if(ds.Tables[0].Rows.Count<=0) {return "无记录";}	
	///</returns>	
	///</summary>
	public DataSet SelectJiFenByCond( string cond,int topCount=0)
	{		
		string sqlStr;
		// #TOP# and #COND# are filled by plain text replacement, so cond must bring its own WHERE
		// keyword, and an empty cond leaves the query unfiltered.
		sqlStr="SELECT #TOP# * FROM view_JiFen_DuiXian #COND#";			
		// A topCount of 0 removes the placeholder; topCount 5 gives "SELECT  TOP 5 * FROM
		// view_JiFen_DuiXian" followed by cond.
		sqlStr = sqlStr.Replace("#TOP#",(topCount==0?"":" TOP "+ topCount ));   
		sqlStr = sqlStr.Replace("#COND#",cond);
		return dbFunction.GetDataSet(sqlStr);
	}
	///<summary>
	/// 构造函数
	///</summary>
	public db_JiFen_DuiXian(){}

	///<summary>
	/// 增加记录
	///调用方法：db_JiFen_DuiXian对象.Insert( obj1 );
	///<param name="obj1">
	/// o_JiFen_DuiXian对象
	///</param>
	/// <returns>
	/// 返回true为成功，false为失败
	///</returns>	
	///</summary>
	public bool Insert( o_JiFen_DuiXian obj1 )
	{
		// These ten fields must stay in step with GetSQL_Insert and the autoID overload, which
		// repeat the same list; 兑现记录ID is left out, matching the overload that reads back a
		// generated ID.
		SqlBuilder iSqlBuilder= new SqlBuilder();
		
		iSqlBuilder.SetTableName("JiFen_DuiXian");
		iSqlBuilder.AddField("顾客ID",obj1.顾客ID);
		iSqlBuilder.AddField("日期",obj1.日期);
	    iSqlBuilder.AddField("消耗积分",obj1.消耗积分);
		iSqlBuilder.AddField("积分余额",obj1.积分余额);
		iSqlBuilder.AddField("兑现商品",obj1.兑现商品);
		iSqlBuilder.AddField("兑现商品ID",obj1.兑现商品ID);
		iSqlBuilder.AddField("操作员",obj1.操作员);
		iSqlBuilder.AddField("备注",obj1.备注);
		iSqlBuilder.AddField("积分兑现或积分调整",obj1.积分兑现或积分调整);
		iSqlBuilder.AddField("销售票ID",obj1.销售票ID);
		string str_sql;
		str_sql= iSqlBuilder.GetSql_Insert();
 		bool ifok;
		ifok = dbFunction.ExecuteSQL(str_sql);
		return ifok;
	}
	///<summary>
	/// 获得增加记录的SQL语句。
	///调用方法：db_JiFen_DuiXian对象.GetSQL_Insert();
	///<param name="obj1">
	/// o_JiFen_DuiXian对象
	///</param>
	/// <returns>
	/// 返回SQL语句
	///</returns>	
	///</summary>
	public string GetSQL_Insert( o_JiFen_DuiXian obj1 )
	{
		// Uses the same field list as Insert but runs nothing, so the returned string can be
		// executed later or combined with other statements.
		SqlBuilder iSqlBuilder= new SqlBuilder();
		
		iSqlBuilder.SetTableName("JiFen_DuiXian");
		iSqlBuilder.AddField("顾客ID",obj1.顾客ID);
		iSqlBuilder.AddField("日期",obj1.日期);
	    iSqlBuilder.AddField("消耗积分",obj1.消耗积分);
		iSqlBuilder.AddField("积分余额",obj1.积分余额);
		iSqlBuilder.AddField("兑现商品",obj1.兑现商品);
		iSqlBuilder.AddField("兑现商品ID",obj1.兑现商品ID);
		iSqlBuilder.AddField("操作员",obj1.操作员);
		iSqlBuilder.AddField("备注",obj1.备注);
		iSqlBuilder.AddField("积分兑现或积分调整",obj1.积分兑现或积分调整);
		iSqlBuilder.AddField("销售票ID",obj1.销售票ID);
		return iSqlBuilder.GetSql_Insert();
	}

	///<summary>
	/// 增加记录，并且返回自动ID号。
	///调用方法：db_JiFen_DuiXian对象.Insert( obj1, ref autoID );
	/// <param name="obj1">
	/// o_JiFen_DuiXian对象
	/// </param>		
	/// <param name="autoID">
	/// 返回自动生成的ID
	/// </param>	
	/// <returns>
	/// 返回true为成功，false为失败
	/// </returns>	
	///</summary>
	public bool Insert(o_JiFen_DuiXian obj1, ref int autoID)
	{
		SqlBuilder iSqlBuilder= new SqlBuilder();
		
		iSqlBuilder.SetTableName("JiFen_DuiXian");
		iSqlBuilder.AddField("顾客ID",obj1.顾客ID);
		iSqlBuilder.AddField("日期",obj1.日期);
	    iSqlBuilder.AddField("消耗积分",obj1.消耗积分);
		iSqlBuilder.AddField("积分余额",obj1.积分余额);
		iSqlBuilder.AddField("兑现商品",obj1.兑现商品);
		iSqlBuilder.AddField("兑现商品ID",obj1.兑现商品ID);
		iSqlBuilder.AddField("操作员",obj1.操作员);
		iSqlBuilder.AddField("备注",obj1.备注);
		iSqlBuilder.AddField("积分兑现或积分调整",obj1.积分兑现或积分调整);
		iSqlBuilder.AddField("销售票ID",obj1.销售票ID);
		string str_sql;
		str_sql= iSqlBuilder.GetSql_Insert();
 		bool ifok;
		// autoID is passed on by reference, so whatever dbFunction writes into it reaches the
		// caller.
		ifok = dbFunction.ExecuteSQL(str_sql, ref autoID);
		return ifok;
	}	

	///<summary>
	/// 修改记录
	///调用方法：db_JiFen_DuiXian对象.Update( obj1 );
	///<param name="obj1">
	/// o_JiFen_DuiXian对象
	///</param>
	/// <returns>
	/// 返回true为成功，false为失败
	///</returns>	
	///</summary>
	public bool Update( o_JiFen_DuiXian obj1 )
	{
		// Writes all ten fields; use the fieldList overload to change only some columns.
		SqlBuilder iSqlBuilder= new SqlBuilder();
		
		iSqlBuilder.SetTableName("JiFen_DuiXian");
		iSqlBuilder.AddField("顾客ID",obj1.顾客ID);
		iSqlBuilder.AddField("日期",obj1.日期);
	    iSqlBuilder.AddField("消耗积分",obj1.消耗积分);
		iSqlBuilder.AddField("积分余额",obj1.积分余额);
		iSqlBuilder.AddField("兑现商品",obj1.兑现商品);
		iSqlBuilder.AddField("兑现商品ID",obj1.兑现商品ID);
		iSqlBuilder.AddField("操作员",obj1.操作员);
		iSqlBuilder.AddField("备注",obj1.备注);
		iSqlBuilder.AddField("积分兑现或积分调整",obj1.积分兑现或积分调整);
		iSqlBuilder.AddField("销售票ID",obj1.销售票ID);
		// The row is chosen by 兑现记录ID, so that key is never one of the columns being set.
		iSqlBuilder.SetUpdateWhere("兑现记录ID",obj1.兑现记录ID);
		string str_sql;
		str_sql= iSqlBuilder.GetSql_Update();
 		bool ifok;
		ifok = dbFunction.ExecuteSQL(str_sql);
		return ifok;
	}
	///<summary>
	/// 获得修改记录的SQL语句。
	///调用方法：db_JiFen_DuiXian对象.GetSQL_Update( obj1 );
	///<param name="obj1">
	/// o_JiFen_DuiXian对象
	///</param>
	/// <returns>
	/// 返回SQL语句
	///</returns>	
	///</summary>
	public string GetSQL_Update( o_JiFen_DuiXian obj1 )
	{
		// Matches Update field for field but returns the text instead of running it.
		SqlBuilder iSqlBuilder= new SqlBuilder();
		
		iSqlBuilder.SetTableName("JiFen_DuiXian");
		iSqlBuilder.AddField("顾客ID",obj1.顾客ID);
		iSqlBuilder.AddField("日期",obj1.日期);
	    iSqlBuilder.AddField("消耗积分",obj1.消耗积分);
		iSqlBuilder.AddField("积分余额",obj1.积分余额);
		iSqlBuilder.AddField("兑现商品",obj1.兑现商品);
		iSqlBuilder.AddField("兑现商品ID",obj1.兑现商品ID);
		iSqlBuilder.AddField("操作员",obj1.操作员);
		iSqlBuilder.AddField("备注",obj1.备注);
		iSqlBuilder.AddField("积分兑现或积分调整",obj1.积分兑现或积分调整);
		iSqlBuilder.AddField("销售票ID",obj1.销售票ID);
		iSqlBuilder.SetUpdateWhere("兑现记录ID",obj1.兑现记录ID);
		return iSqlBuilder.GetSql_Update();
	}

	///<summary>
	/// 修改记录,其中字段列表用逗号分隔
	///调用方法：db_JiFen_DuiXian对象.Update( obj1 , fieldList);
	/// <param name="obj1">
	/// o_JiFen_DuiXian对象
	/// </param>		
	///<param name="fieldList">
	/// 字段列表,用逗号分隔
	///</param>		
	/// <returns>
	/// 返回true为成功，false为失败
	/// </returns>	
	///</summary>
	public bool Update(o_JiFen_DuiXian obj1, string fieldList)
	{
		SqlBuilder iSqlBuilder= new SqlBuilder();		
		// Names are split on commas and trimmed, so "消耗积分, 积分余额" gives two fields; each value is
		// read by name from obj1 through CommonX.ReturnPropertyResult.
		string[] list = fieldList.Split(',');		
		iSqlBuilder.SetTableName("JiFen_DuiXian");

		for (int i=0; i < list.Length; i++)
		{
			// A false result from AddField returns before any SQL runs, so one rejected name means
			// no column changes at all.
			if(!iSqlBuilder.AddField(list[i].Trim(), CommonX.ReturnPropertyResult(obj1, list[i].Trim() ) ))
				return false;
		}

		// The key goes into the WHERE clause, not into the list of fields from fieldList.
		iSqlBuilder.SetUpdateWhere("兑现记录ID",obj1.兑现记录ID);
		string str_sql;
		str_sql= iSqlBuilder.GetSql_Update();
 		bool ifok;
		ifok = dbFunction.ExecuteSQL(str_sql);
		return ifok;
	}

	///<summary>
	/// 删除记录
	///调用方法：db_JiFen_DuiXian对象.Delete( str_兑现记录ID );
	///<param name="str_兑现记录ID">
	/// 兑现记录ID:string型，例如：(字符型)
	///</param>
	/// <returns>
	/// 返回true为成功，false为失败
	///</returns>	
	///</summary>
	public bool Delete(string str_兑现记录ID)
	{
		int id;
		// The key is parsed to int first, so a non-numeric or empty string returns false without
		// reaching the database; "12" gives "Delete From JiFen_DuiXian WHERE 兑现记录ID =12".
		if(!int.TryParse(str_兑现记录ID, out id))
			return false;

		string sql_Str="";

		sql_Str="Delete From JiFen_DuiXian" ;		
		sql_Str=sql_Str+"";	
		sql_Str=sql_Str+" WHERE 兑现记录ID ="+id; 
		
		bool ifok;
		ifok = dbFunction.ExecuteSQL(sql_Str);
		return ifok;
	}	

	///<summary>
	/// 获得删除记录的SQL语句。
	///调用方法：db_JiFen_DuiXian对象.GetSQL_Delete(str_兑现记录ID)
	///<param name="str_兑现记录ID">
	/// 兑现记录ID:string型
	///</param>
	/// <returns>
	/// 返回SQL语句
	///</returns>	
	///</summary>
	public string GetSQL_Delete(string str_兑现记录ID)
	{
		int id;
		// Uses the same parse as Delete, but a failure returns null instead of false, so callers
		// must check for null before using the statement.
		if(!int.TryParse(str_兑现记录ID, out id))
			return null;

		string sql_Str="";

		sql_Str="Delete From JiFen_DuiXian" ;		
		sql_Str=sql_Str+"";	
		sql_Str=sql_Str+" WHERE 兑现记录ID ="+id; 
		
		return sql_Str;
	}
	///<summary>
	/// 获取所有记录
	///调用方法：db_JiFen_DuiXian对象.SelectAll();
	/// <returns>
	/// 返回DataSet对象，查询是否成功可用
	/// if(ds==null）{return "出错";}	
	/// if(ds.Tables[0].Rows.Count<=0) {return "无记录";}
	/// </returns>	
	///</summary>
	public DataSet SelectAll()
	{	
		string sqlStr="";

		// Reads the base table rather than the view used by SelectJiFenByCond, with no filter or
		// ordering.
		sqlStr="SELECT ALL ";			
		sqlStr=sqlStr+" * FROM JiFen_DuiXian" ;
		
		sqlStr=sqlStr+"";	
		return dbFunction.GetDataSet(sqlStr);
	}
	///<summary>
	/// 根据记录ID查询
	///调用方法：db_JiFen_DuiXian对象.SelectByID();
	/// <returns>
	/// 返回DataSet对象，查询是否成功可用
	/// if(ds==null）{return "出错";}	
	/// if(ds.Tables[0].Rows.Count<=0) {return "无记录";}	
	/// </returns>	
	///</summary>
	public DataSet SelectByID( string str_兑现记录ID)
	{		
		int id;
		// A key that does not parse returns null, the same value the existing comment gives for an
		// error, so a caller cannot tell a bad argument from a failed query.
		if(!int.TryParse(str_兑现记录ID, out id))
			return null;

		string sqlStr="SELECT * FROM JiFen_DuiXian";

		sqlStr=sqlStr+" WHERE 兑现记录ID ="+id;
		
		return dbFunction.GetDataSet(sqlStr);
	}
	///<summary>
	/// 根据条件查询
	///调用方法：db_JiFen_DuiXian对象.SelectByCond()
	///<param name="cond">
	/// 查询条件，如：Where   id=1 and name='Good'
	///</param>
	/// <returns>
	/// 返回DataSet对象，查询是否成功可用
	/// if(ds==null）{return "出错";}	
	/// if(ds.Tables[0].Rows.Count<=0) {return "无记录";}	
	///</returns>	
	///</summary>
	public DataSet SelectByCond( string cond)
	{		
		string sqlStr;
		// Unlike SelectJiFenByCond, this reads the base table and has no row limit; cond is added
		// after a space, so it must start with WHERE or be empty.
		sqlStr="SELECT * FROM JiFen_DuiXian "+cond;
		
		return dbFunction.GetDataSet(sqlStr);
	}

}
}
