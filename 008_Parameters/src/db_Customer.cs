/*
 * Builds SQL text for the t_customer table and its related view, join and stored procedures, and
 * either runs it or returns it. The fixed-column methods fill a fresh SqlBuilder in a set order:
 * table name, then fields, then the update key where there is one, then GetSql_Insert or
 * GetSql_Update. The other methods splice caller text into string templates by concatenation or
 * Replace. Statements go to dbFunction: ExecuteSQL yields a bool, GetDataSet a DataSet, and
 * GetIntValue or GetRecordCount an int. The class keeps no state, and each method expects caller
 * fragments in its own shape: some include "where", some omit it, and one must begin with a space.
 */
namespace Parameters
{

using System;
using System.Data;
using Frame.Database;	// SqlBuilder 所在名字空间

public class db_Customer : Frame.Database.base_db
{	
public db_Customer()
		{
		}

/// <summary>
/// Sends the same 38 columns that GetSQL_Insert, the ref autoID overload, Update and GetSQL_Update
/// list, so a new column has to be added to all five lists. 顾客ID is not among them.
/// </summary>
public bool Insert(o_Customer obj1)
	{
		SqlBuilder sql=new SqlBuilder();
		sql.SetTableName("t_customer");
		sql.AddField("拼音码",obj1.拼音码);
		sql.AddField("联系电话",obj1.联系电话);
		sql.AddField("条码",obj1.条码);
		sql.AddField("积分",obj1.积分);
		sql.AddField("顾客名称",obj1.顾客名称);
		sql.AddField("证件号码",obj1.证件号码);
		sql.AddField("顾客类型ID",obj1.顾客类型ID);
		sql.AddField("所属区域",obj1.所属区域);
		sql.AddField("开户日期",obj1.开户日期);
		sql.AddField("顾客地址",obj1.顾客地址);
		sql.AddField("期初应收额",obj1.期初应收额);
		sql.AddField("期初已收额",obj1.期初已收额);
		sql.AddField("期初欠款额",obj1.期初欠款额);
		sql.AddField("期初优惠额",obj1.期初优惠额);
		sql.AddField("应收额",obj1.应收额);
		sql.AddField("储值金额",obj1.储值金额);
		sql.AddField("上次积分兑现",obj1.上次积分兑现);
		sql.AddField("上次兑现内容",obj1.上次兑现内容);
		sql.AddField("是否允许欠款",obj1.是否允许欠款);
		sql.AddField("是否正式会员",obj1.是否正式会员);
		sql.AddField("是否默认顾客",obj1.是否默认顾客);
		sql.AddField("已停用",obj1.已停用);
		sql.AddField("顾客备注",obj1.顾客备注);
		sql.AddField("预收款",obj1.预收款);
		sql.AddField("期初预收额",obj1.期初预收额);
		sql.AddField("分类编号",obj1.分类编号);
		sql.AddField("生日",obj1.生日);
		sql.AddField("选定价格",obj1.选定价格);
		sql.AddField("默认资产分类ID",obj1.默认资产分类ID);
		sql.AddField("默认业务员ID",obj1.默认业务员ID);
		sql.AddField("传真号",obj1.传真号);
		sql.AddField("Email",obj1.Email);
		sql.AddField("QQ",obj1.QQ);
		sql.AddField("联系方式2",obj1.联系方式2);
		sql.AddField("联系人",obj1.联系人);
		sql.AddField("欠款限额",obj1.欠款限额);
		sql.AddField("累计积分",obj1.累计积分);
		sql.AddField("累计消费金额",obj1.累计消费金额);
		string str_sql=sql.GetSql_Insert();
		return dbFunction.ExecuteSQL(str_sql);
	}

/// <summary>
/// Builds the same statement that Insert(o_Customer) runs but returns the text without executing
/// it.
/// </summary>
public string GetSQL_Insert(o_Customer obj1)
	{
		SqlBuilder sql=new SqlBuilder();
		sql.SetTableName("t_customer");
		sql.AddField("拼音码",obj1.拼音码);
		sql.AddField("联系电话",obj1.联系电话);
		sql.AddField("条码",obj1.条码);
		sql.AddField("积分",obj1.积分);
		sql.AddField("顾客名称",obj1.顾客名称);
		sql.AddField("证件号码",obj1.证件号码);
		sql.AddField("顾客类型ID",obj1.顾客类型ID);
		sql.AddField("所属区域",obj1.所属区域);
		sql.AddField("开户日期",obj1.开户日期);
		sql.AddField("顾客地址",obj1.顾客地址);
		sql.AddField("期初应收额",obj1.期初应收额);
		sql.AddField("期初已收额",obj1.期初已收额);
		sql.AddField("期初欠款额",obj1.期初欠款额);
		sql.AddField("期初优惠额",obj1.期初优惠额);
		sql.AddField("应收额",obj1.应收额);
		sql.AddField("储值金额",obj1.储值金额);
		sql.AddField("上次积分兑现",obj1.上次积分兑现);
		sql.AddField("上次兑现内容",obj1.上次兑现内容);
		sql.AddField("是否允许欠款",obj1.是否允许欠款);
		sql.AddField("是否正式会员",obj1.是否正式会员);
		sql.AddField("是否默认顾客",obj1.是否默认顾客);
		sql.AddField("已停用",obj1.已停用);
		sql.AddField("顾客备注",obj1.顾客备注);
		sql.AddField("预收款",obj1.预收款);
		sql.AddField("期初预收额",obj1.期初预收额);
		sql.AddField("分类编号",obj1.分类编号);
		sql.AddField("生日",obj1.生日);
		sql.AddField("选定价格",obj1.选定价格);
		sql.AddField("默认资产分类ID",obj1.默认资产分类ID);
		sql.AddField("默认业务员ID",obj1.默认业务员ID);
		sql.AddField("传真号",obj1.传真号);
		sql.AddField("Email",obj1.Email);
		sql.AddField("QQ",obj1.QQ);
		sql.AddField("联系方式2",obj1.联系方式2);
		sql.AddField("联系人",obj1.联系人);
		sql.AddField("欠款限额",obj1.欠款限额);
		sql.AddField("累计积分",obj1.累计积分);
		sql.AddField("累计消费金额",obj1.累计消费金额);
		string str_sql=sql.GetSql_Insert();
		return str_sql;
	}

/// <summary>
/// Same statement as Insert(o_Customer), but sent through the ExecuteSQL overload that takes autoID
/// by ref, so the caller's variable can be written back.
/// </summary>
public bool Insert(o_Customer obj1, ref int autoID)
	{
		SqlBuilder sql=new SqlBuilder();
		sql.SetTableName("t_customer");
		sql.AddField("拼音码",obj1.拼音码);
		sql.AddField("联系电话",obj1.联系电话);
		sql.AddField("条码",obj1.条码);
		sql.AddField("积分",obj1.积分);
		sql.AddField("顾客名称",obj1.顾客名称);
		sql.AddField("证件号码",obj1.证件号码);
		sql.AddField("顾客类型ID",obj1.顾客类型ID);
		sql.AddField("所属区域",obj1.所属区域);
		sql.AddField("开户日期",obj1.开户日期);
		sql.AddField("顾客地址",obj1.顾客地址);
		sql.AddField("期初应收额",obj1.期初应收额);
		sql.AddField("期初已收额",obj1.期初已收额);
		sql.AddField("期初欠款额",obj1.期初欠款额);
		sql.AddField("期初优惠额",obj1.期初优惠额);
		sql.AddField("应收额",obj1.应收额);
		sql.AddField("储值金额",obj1.储值金额);
		sql.AddField("上次积分兑现",obj1.上次积分兑现);
		sql.AddField("上次兑现内容",obj1.上次兑现内容);
		sql.AddField("是否允许欠款",obj1.是否允许欠款);
		sql.AddField("是否正式会员",obj1.是否正式会员);
		sql.AddField("是否默认顾客",obj1.是否默认顾客);
		sql.AddField("已停用",obj1.已停用);
		sql.AddField("顾客备注",obj1.顾客备注);
		sql.AddField("预收款",obj1.预收款);
		sql.AddField("期初预收额",obj1.期初预收额);
		sql.AddField("分类编号",obj1.分类编号);
		sql.AddField("生日",obj1.生日);
		sql.AddField("选定价格",obj1.选定价格);
		sql.AddField("默认资产分类ID",obj1.默认资产分类ID);
		sql.AddField("默认业务员ID",obj1.默认业务员ID);
		sql.AddField("传真号",obj1.传真号);
		sql.AddField("Email",obj1.Email);
		sql.AddField("QQ",obj1.QQ);
		sql.AddField("联系方式2",obj1.联系方式2);
		sql.AddField("联系人",obj1.联系人);
		sql.AddField("欠款限额",obj1.欠款限额);
		sql.AddField("累计积分",obj1.累计积分);
		sql.AddField("累计消费金额",obj1.累计消费金额);
		string str_sql=sql.GetSql_Insert();
		return dbFunction.ExecuteSQL(str_sql,ref autoID);
	}

/// <summary>
/// Writes every listed column of the row whose 顾客ID equals obj1.顾客ID. Fields left at their defaults
/// in obj1 overwrite the stored values too.
/// </summary>
public bool Update(o_Customer obj1)
	{
		SqlBuilder sql=new SqlBuilder();
		sql.SetTableName("t_customer");
		sql.AddField("拼音码",obj1.拼音码);
		sql.AddField("联系电话",obj1.联系电话);
		sql.AddField("条码",obj1.条码);
		sql.AddField("积分",obj1.积分);
		sql.AddField("顾客名称",obj1.顾客名称);
		sql.AddField("证件号码",obj1.证件号码);
		sql.AddField("顾客类型ID",obj1.顾客类型ID);
		sql.AddField("所属区域",obj1.所属区域);
		sql.AddField("开户日期",obj1.开户日期);
		sql.AddField("顾客地址",obj1.顾客地址);
		sql.AddField("期初应收额",obj1.期初应收额);
		sql.AddField("期初已收额",obj1.期初已收额);
		sql.AddField("期初欠款额",obj1.期初欠款额);
		sql.AddField("期初优惠额",obj1.期初优惠额);
		sql.AddField("应收额",obj1.应收额);
		sql.AddField("储值金额",obj1.储值金额);
		sql.AddField("上次积分兑现",obj1.上次积分兑现);
		sql.AddField("上次兑现内容",obj1.上次兑现内容);
		sql.AddField("是否允许欠款",obj1.是否允许欠款);
		sql.AddField("是否正式会员",obj1.是否正式会员);
		sql.AddField("是否默认顾客",obj1.是否默认顾客);
		sql.AddField("已停用",obj1.已停用);
		sql.AddField("顾客备注",obj1.顾客备注);
		sql.AddField("预收款",obj1.预收款);
		sql.AddField("期初预收额",obj1.期初预收额);
		sql.AddField("分类编号",obj1.分类编号);
		sql.AddField("生日",obj1.生日);
		sql.AddField("选定价格",obj1.选定价格);
		sql.AddField("默认资产分类ID",obj1.默认资产分类ID);
		sql.AddField("默认业务员ID",obj1.默认业务员ID);
		sql.AddField("传真号",obj1.传真号);
		sql.AddField("Email",obj1.Email);
		sql.AddField("QQ",obj1.QQ);
		sql.AddField("联系方式2",obj1.联系方式2);
		sql.AddField("联系人",obj1.联系人);
		sql.AddField("欠款限额",obj1.欠款限额);
		sql.AddField("累计积分",obj1.累计积分);
		sql.AddField("累计消费金额",obj1.累计消费金额);
		// The key goes only into the where clause, so 顾客ID itself is never changed.
		sql.SetUpdateWhere("顾客ID",obj1.顾客ID);
		string str_sql=sql.GetSql_Update();
		return dbFunction.ExecuteSQL(str_sql);
	}

/// <summary>
/// Same text that Update(o_Customer) runs, returned without executing it.
/// </summary>
public string GetSQL_Update(o_Customer obj1)
	{
		SqlBuilder sql=new SqlBuilder();
		sql.SetTableName("t_customer");
		sql.AddField("拼音码",obj1.拼音码);
		sql.AddField("联系电话",obj1.联系电话);
		sql.AddField("条码",obj1.条码);
		sql.AddField("积分",obj1.积分);
		sql.AddField("顾客名称",obj1.顾客名称);
		sql.AddField("证件号码",obj1.证件号码);
		sql.AddField("顾客类型ID",obj1.顾客类型ID);
		sql.AddField("所属区域",obj1.所属区域);
		sql.AddField("开户日期",obj1.开户日期);
		sql.AddField("顾客地址",obj1.顾客地址);
		sql.AddField("期初应收额",obj1.期初应收额);
		sql.AddField("期初已收额",obj1.期初已收额);
		sql.AddField("期初欠款额",obj1.期初欠款额);
		sql.AddField("期初优惠额",obj1.期初优惠额);
		sql.AddField("应收额",obj1.应收额);
		sql.AddField("储值金额",obj1.储值金额);
		sql.AddField("上次积分兑现",obj1.上次积分兑现);
		sql.AddField("上次兑现内容",obj1.上次兑现内容);
		sql.AddField("是否允许欠款",obj1.是否允许欠款);
		sql.AddField("是否正式会员",obj1.是否正式会员);
		sql.AddField("是否默认顾客",obj1.是否默认顾客);
		sql.AddField("已停用",obj1.已停用);
		sql.AddField("顾客备注",obj1.顾客备注);
		sql.AddField("预收款",obj1.预收款);
		sql.AddField("期初预收额",obj1.期初预收额);
		sql.AddField("分类编号",obj1.分类编号);
		sql.AddField("生日",obj1.生日);
		sql.AddField("选定价格",obj1.选定价格);
		sql.AddField("默认资产分类ID",obj1.默认资产分类ID);
		sql.AddField("默认业务员ID",obj1.默认业务员ID);
		sql.AddField("传真号",obj1.传真号);
		sql.AddField("Email",obj1.Email);
		sql.AddField("QQ",obj1.QQ);
		sql.AddField("联系方式2",obj1.联系方式2);
		sql.AddField("联系人",obj1.联系人);
		sql.AddField("欠款限额",obj1.欠款限额);
		sql.AddField("累计积分",obj1.累计积分);
		sql.AddField("累计消费金额",obj1.累计消费金额);
		sql.SetUpdateWhere("顾客ID",obj1.顾客ID);
		string str_sql=sql.GetSql_Update();
		return str_sql;
	}

/// <summary>
/// Updates only the comma-separated property names in fieldList. Each name is read from obj1 by
/// property lookup, so a column name and its property name must match.
/// </summary>
public bool Update(o_Customer obj1, string fieldList)
	{
		SqlBuilder sql=new SqlBuilder();
		sql.SetTableName("t_customer");
		//逐个添加需要更新的字段
		string[] strAryField=fieldList.Split(new char[] {','});
		int i;
		for(i=0;i<strAryField.Length;i++)
		{
			// Trimming lets "积分, 联系电话" yield the keys "积分" and "联系电话".
			string strKey=strAryField[i].Trim();
			// Nothing is executed once AddField rejects a key; the method returns false straight
			// away.
			if(!sql.AddField(strKey,Frame.CommonX.ReturnPropertyResult(obj1,strKey)))
			{
				return false;
			}
		}
		sql.SetUpdateWhere("顾客ID",obj1.顾客ID);
		string str_sql=sql.GetSql_Update();
		return dbFunction.ExecuteSQL(str_sql);
	}

/// <summary>
/// The ID is inserted without quotes, so callers pass numeric text. For example, "12" gives "delete
/// from t_customer where 顾客ID=12".
/// </summary>
public bool Delete(string str_顾客ID)
	{
		string str_sql="";
		str_sql="delete from t_customer";
		str_sql=str_sql+" where 顾客ID="+str_顾客ID;
		return dbFunction.ExecuteSQL(str_sql);
	}

/// <summary>
/// Returns the same delete text as Delete without running it.
/// </summary>
public string GetSQL_Delete(string str_顾客ID)
	{
		string str_sql="";
		str_sql="delete from t_customer";
		str_sql=str_sql+" where 顾客ID="+str_顾客ID;
		return str_sql;
	}

public DataSet SelectAll()
	{
	string strSQL="";
	strSQL="select t_customer.* from t_customer";
	strSQL=strSQL+ " order by t_customer.顾客ID";
	return dbFunction.GetDataSet(strSQL);
	}

/// <summary>
/// Same unquoted splice as Delete; the DataSet holds at most the rows whose 顾客ID matches.
/// </summary>
public DataSet SelectByID(string str_顾客ID)
	{
	string strSQL="";
	strSQL="select t_customer.* from t_customer";
	strSQL=strSQL+" where t_customer.顾客ID="+str_顾客ID;
	return dbFunction.GetDataSet(strSQL);
	}

/// <summary>
/// cond is placed after "where", so it must not contain that keyword itself.
/// </summary>
public DataSet SelectByCond(string cond)
	{
	string strSQL="";
	strSQL="select t_customer.* from t_customer where "+cond;
	return dbFunction.GetDataSet(strSQL);
	}

/// <summary>
/// Deletes every row matching cond, which is given without "where".
/// </summary>
public bool DeleteByCond(string cond)
	{
		string str_sql="";
		str_sql="delete from t_customer where "+cond;
		return dbFunction.ExecuteSQL(str_sql);
	}

/// <summary>
/// Passes top 0, which means no row limit.
/// </summary>
public DataSet SelectCustomerByCond(string cond)
	{
		return SelectCustomerByCond(cond,0);
	}

public DataSet SelectCustomerByCond_带最近销售日期(string cond,string str_top)
	{
	string strSQL="";
	// str_top is raw text such as "top 20", or empty for no limit, and cond comes without "where".
	strSQL="select [top] t_Customer.* from t_Customer where [cond]";
	strSQL=strSQL.Replace("[cond]",cond);
	strSQL=strSQL.Replace("[top]",str_top);
	return dbFunction.GetDataSet(strSQL);
	}

public DataSet SelectCustomerByCond(string cond, int top)
	{
	string strSQL="";
	// A top of 0 drops the limit. For example, top 5 gives "select top 5 t_Customer.* from
	// t_Customer where " followed by cond.
	bool IsNotTop= ( top==0 );
	strSQL="select [topN] t_Customer.* from t_Customer where [cond]";
	strSQL=strSQL.Replace("[cond]",cond);
	strSQL=strSQL.Replace("[topN]",(IsNotTop ? "" : "top " + top));
	return dbFunction.GetDataSet(strSQL);
	}

/// <summary>
/// Works on any table name given, not only t_customer.
/// </summary>
public int SelectAllCount(string tableName)
	{
		string sqlString="select count(*) from "+tableName;
		return dbFunction.GetIntValue(sqlString);
	}

public int SelectAllCount(string tableName,string str_where)
	{
		string sqlString="";
		// str_where is given without the "where" keyword.
		sqlString="select count(*) from [table] where [where]";
		sqlString=sqlString.Replace("[table]",tableName);
		sqlString=sqlString.Replace("[where]",str_where);
		return dbFunction.GetIntValue(sqlString);
	}

/// <summary>
/// Runs sp_销售排行 with the two condition strings and a 0/1 flag, then returns a copy of its first
/// result table sorted by 金额, largest first.
/// </summary>
public DataSet Select_销售排行(string cond_票, string cond_顾客, bool is_利润是否考虑优惠额)
	{
	string strSQL="";
	DataSet ds_tem;
	DataSet ds_ret;
	DataView dv_tem;
		//------计算利润部分的语句是否考虑优惠额-----------
		 if(is_利润是否考虑优惠额==false)
		 {
				strSQL="exec sp_销售排行 '传入票据条件','传入顾客条件',0";
		 }
		 else 
		 {
				strSQL="exec sp_销售排行 '传入票据条件','传入顾客条件',1";
		 }
		// Both conditions end up inside single-quoted literals in the exec statement.
		strSQL=strSQL.Replace("传入票据条件",cond_票);
		strSQL=strSQL.Replace("传入顾客条件",cond_顾客);
		//--------------------执行SQL的结果-------
		ds_tem=dbFunction.GetDataSet(strSQL);
		//---------------错误路径的处理----------
		ds_ret=new DataSet();
		// A null from GetDataSet is passed on as null. Otherwise Tables[0] must exist and contain
		// a 金额 column, or the sort below throws.
		if (ds_tem==null){ return null;}
		//---------------第二临时表排序----------
		dv_tem=new DataView(ds_tem.Tables[0]);
		dv_tem.Sort="金额 desc";
		// ToTable copies the rows in view order, so the returned table itself is sorted, not just
		// viewed.
		ds_ret.Tables.Add(dv_tem.ToTable());
		return ds_ret;
		 
	}

/// <summary>
/// True when the procedure returns at least one record for this customer ID, and false for zero.
/// </summary>
public bool QueryCustomer_Used(string CustomerID)
	{
		string strsql="";
		strsql="exec 删除顾客ID结果 "+CustomerID;
		if (dbFunction.GetRecordCount(strsql)>0)
		{//获取记录的数量
			return true;
		}
		else
		{
			return false;
		}
	}

public bool Set_批量设定顾客类型(string CustomerIDs, int ID_顾客类型)
	{
		string str_sql;
		// CustomerIDs is a comma list placed inside in(...). For example, "3,7" with type 2 gives
		// "update t_customer set 顾客类型ID=2 where 顾客ID in (3,7)".
		str_sql="update t_customer set 顾客类型ID=[顾客类型ID] where 顾客ID in ([CustomerIDs])";
		str_sql=str_sql.Replace("[CustomerIDs]",CustomerIDs);
		str_sql=str_sql.Replace("[顾客类型ID]",ID_顾客类型.ToString());
		return dbFunction.ExecuteSQL(str_sql);
	}

public bool Set_批量设定顾客分类树(string CustomerIDs, string str_分类编号)
	{
		string str_sql;
		str_sql="update t_customer set 分类编号='[分类编号]' where 顾客ID in ([CustomerIDs])";
		str_sql=str_sql.Replace("[CustomerIDs]",CustomerIDs);
		// A null code becomes an empty literal, and embedded quotes are doubled so the value stays
		// one string: A'1 becomes 'A''1'.
		str_sql=str_sql.Replace("[分类编号]",(str_分类编号 ?? "").Replace("'","''"));
		return dbFunction.ExecuteSQL(str_sql);
	}

/// <summary>
/// Runs two statements in sequence, and only the second one's result is returned.
/// </summary>
public bool update默认顾客ByID(o_Customer oc)
	{
		string str_sql;
		string str_sqlSet;
		//先清除其他默认数据
		str_sql="update t_customer set 是否默认顾客=0 where 1="+oc.是否默认顾客.ToString();
		str_sqlSet="update t_customer set 是否默认顾客="+oc.是否默认顾客.ToString()+" where 顾客ID="+oc.顾客ID.ToString();
		dbFunction.ExecuteSQL(str_sql);
		return dbFunction.ExecuteSQL(str_sqlSet);
	}

public bool Updata_顾客积分_累计消费金额_累计积分(string str_积分, string str_顾客ID, string str_金额)
	{
		string str_sql = "";
		// Adds to the running totals rather than replacing them. For example, 积分 "10" and 金额
		// "25.5" add 10 and 25.5. A value of "-5" yields "+-5", which subtracts.
		str_sql = "update t_Customer set 累计积分=累计积分+[积分],累计消费金额=累计消费金额+[金额] where 顾客ID=[顾客ID]";
		str_sql = str_sql.Replace("[积分]",str_积分);
		str_sql = str_sql.Replace("[顾客ID]",str_顾客ID);
		str_sql = str_sql.Replace("[金额]",str_金额);
		return dbFunction.ExecuteSQL(str_sql);
	}

public bool Update_顾客(string cond_修改赋值, string str_顾客ID)
	{
		string str_sql;
		// cond_修改赋值 is a raw set list such as "积分=0,QQ='x'".
		str_sql="update t_customer set "+cond_修改赋值+" where 顾客ID="+str_顾客ID;
		return dbFunction.ExecuteSQL(str_sql);
	}

public bool update_付款方式(string str_付付方式ID, string ids)
	{
		string str_sql="";
		string[] str_ret = new string[5];
		// The five parts concatenate to a statement like "update t_Customer set 付款方式ID=2 where
		// 顾客ID in(3,7)" for the arguments "2" and "3,7".
		str_ret[0]="update t_Customer set 付款方式ID=";
		str_ret[1]=str_付付方式ID;
		str_ret[2]=" where 顾客ID in(";
		str_ret[3]=ids;
		str_ret[4]=")";
		str_sql=string.Concat(str_ret);
		return dbFunction.ExecuteSQL(str_sql);
	}

public bool update_业务员(string str_付付方式ID, string ids)
	{
		string str_sql="";
		string[] str_ret = new string[5];
		// Built the same way as update_付款方式, but the first argument is assigned to 默认业务员ID.
		str_ret[0]="update t_Customer set 默认业务员ID=";
		str_ret[1]=str_付付方式ID;
		str_ret[2]=" where 顾客ID in(";
		str_ret[3]=ids;
		str_ret[4]=")";
		str_sql=string.Concat(str_ret);
		return dbFunction.ExecuteSQL(str_sql);
	}

public DataSet Query_应收统计查询(string str_开始时间, string str_结束时间)
	{
		string strsql="";
		strsql="exec sp_应收统计查询 '[结束时间]','[开始时间]'";
		// Both dates go inside quoted literals with embedded quotes doubled, and a null date
		// becomes ''.
		strsql=strsql.Replace("[结束时间]",(str_结束时间 ?? "").Replace("'","''"));
		strsql=strsql.Replace("[开始时间]",(str_开始时间 ?? "").Replace("'","''"));
		return dbFunction.GetDataSet(strsql);
	}

/// <summary>
/// Returns one row of column totals over the rows selected by cond.
/// </summary>
public DataSet SelectSum_顾客金额(string cond)
	{
		string strsql="";
		strsql="select ";
		strsql=strsql+"sum(积分) as 积分合计, ";
		strsql=strsql+"sum(欠款额) as 欠款额合计, ";
		strsql=strsql+"sum(期初应收额) as 期初应收额合计, ";
		strsql=strsql+"sum(期初欠款额) as 期初欠款额合计, ";
		strsql=strsql+"sum(期初优惠额) as 期初优惠额合计, ";
		strsql=strsql+"sum(应收额)as 应收额合计, ";
		strsql=strsql+"sum(储值金额) as 储值金额合计, ";
		strsql=strsql+"sum(欠款额) as  欠款额合计, ";
		strsql=strsql+"sum(预收款) as 预收款合计, ";
		strsql=strsql+"sum(期初预收额) as 期初预收额合计";
		// cond is appended straight after the table name, so it must begin with a space, for
		// example " where 已停用=0", or be empty to sum over every row.
		strsql=strsql+" from T_customer"+cond;
		return dbFunction.GetDataSet(strsql);
	}

public DataSet Select_顾客资料(string cond, string top)
	{
		string strsql="";
		// Each customer row is kept even without a matching tree node; 分类 is then null. cond
		// carries its own "where", and top is raw text or empty.
		strsql="select [top] T_customer.*,t_客户分类树.名称 as 分类 from T_customer left join t_客户分类树 on T_Customer.分类编号=t_客户分类树.分类编号 [cond]";
		strsql=strsql.Replace("[cond]",cond);
		strsql=strsql.Replace("[top]",top);
		return dbFunction.GetDataSet(strsql);
	}

public DataSet query_Customer(string cond, int topCount = 0)
	{
	string strSQL="";
	// Reads the V_Customer view rather than the table. The default topCount of 0 means no limit,
	// and cond comes without "where".
	strSQL="select [top] V_Customer.* from V_Customer where [cond]";
	strSQL=strSQL.Replace("[top]",(topCount==0?"":"top "+topCount.ToString()));
	strSQL=strSQL.Replace("[cond]",cond);
	return dbFunction.GetDataSet(strSQL);
	}

/// <summary>
/// 顾客资料（A 为顾客表；cond 为以 and 开头的条件，limit 为行数限制，可为空）
/// </summary>
public DataSet _6_查询(string cond, string limit)
	{
	// The fixed "where 1=1" gives cond a clause to extend, and limit is appended last, after cond.
	return dbFunction.GetDataSet("select A.*,B.名称 as 分类 from T_customer A left join t_客户分类树 B on A.分类编号=B.分类编号 where 1=1" + cond + limit);
	}
}
}
