/*
 * Reads and writes rows of the BusyState table, where the pair 本机号 and 功能 picks out one row, and
 * runs every statement through dbFunction. Insert and both Update methods build their SQL with
 * SqlBuilder from an o_BusyState object. Delete, SelectByID and Clear_AllBusyPiao build their SQL
 * by string concatenation. o_YingSF_rec_detail is a plain holder for one detail row that fills
 * itself from a DataRow.
 */
using Frame;
using Frame.Database;
//业务Dataset及对应Table类
//-------table辅助类-------
namespace Parameters { 
   //----服务器忙状态(BusyState)
   public class db_BusyState : base_db 
   {
      	public db_BusyState() : base()
      	{
      	} 
		public bool Insert(o_BusyState obj1)
		{
			SqlBuilder filter = new SqlBuilder();
filter.SetTableName("BusyState");
			filter.AddField("功能",obj1.功能);
			filter.AddField("本机号",obj1.本机号); //关键字
			filter.AddField("打开票ID",obj1.打开票ID);
			string sql = filter.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql); 
		 }
		public bool Update(o_BusyState obj1)
		{
			SqlBuilder filter = new SqlBuilder();
filter.SetTableName("BusyState");
			// The row is matched on both key columns using obj1's own values, so this method
			// cannot change a row's key.
			filter.SetUpdateWhere("功能",obj1.功能);
			filter.SetUpdateWhere("本机号",obj1.本机号);
			filter.AddField("本机号",obj1.本机号);
			filter.AddField("功能",obj1.功能);
			filter.AddField("打开票ID",obj1.打开票ID);
			string sql = filter.GetSql_Update();
			return dbFunction.ExecuteSQL(sql); 
		 }
		public bool Update(o_BusyState obj1, string fieldList)
		{
			// A list such as "功能, 打开票ID" becomes two trimmed names, and each value is read from
			// obj1 by property name.
			string[] strs = fieldList.Split(','); 
			for(int i=0;i<strs.Length;i++)
			{
				strs[i]=strs[i].Trim();
			}
    
			SqlBuilder filter = new SqlBuilder();
			filter.SetTableName("BusyState");
			filter.SetUpdateWhere("功能",obj1.功能);
			filter.SetUpdateWhere("本机号",obj1.本机号);
			for(int i=0;i<strs.Length;i++)
			{
				// If AddField rejects any name, the method returns false before any SQL is built
				// or run.
				if(!filter.AddField(strs[i], CommonX.ReturnPropertyResult(obj1, strs[i])))
					return false;
			}
			string sql = filter.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);   
		}
        		public bool Delete(string str_本机号, string str_功能)
		{
			int int_本机号;
			// A non-numeric 本机号 makes the method return false without touching the database, and
			// only the parsed int goes into the SQL.
			if (!int.TryParse(str_本机号, out int_本机号))
				return false;

			string sql = "Delete From BusyState where 1=1 ";
			 
			sql =sql + " and " + "本机号" + "=" + int_本机号 ;        
 
			// A null 功能 is treated as an empty string, and single quotes are doubled so the value
			// stays one literal, e.g. a'b becomes 'a''b'.
			sql =sql + " and " + "功能" + "='" + (str_功能 ?? "").Replace("'", "''") + "'";        
 
			return dbFunction.ExecuteSQL(sql); 
		}
		//-----查所有数据----
		public System.Data.DataSet SelectAll()
		{
			string sql = "";
		    sql = sql+  "SELECT [功能], [本机号], [电脑名称], [用户ID], [用户名], [打开票ID], [打开票类型], [工作站ID], [工作时段ID] ";
		sql = sql+  " FROM BusyState";
		sql = sql+  " ORDER BY 本机号 DESC  ";//一定要ORDER BY
 
		 	return dbFunction.GetDataSet(sql);
		} 
		public System.Data.DataSet SelectByID(string str_本机号, string str_功能)
		{		
			int int_本机号;
			if (!int.TryParse(str_本机号, out int_本机号))
				return null;

			string sql = "";
		    sql = sql+  "SELECT [功能], [本机号], [电脑名称], [用户ID], [用户名], [打开票ID], [打开票类型], [工作站ID], [工作时段ID] ";
		sql = sql+  " FROM BusyState Where 1=1 ";
		 
			sql = sql + " and " + "本机号" + "=" + int_本机号 ;		
 
			sql = sql + " and " + "功能" + "='" + (str_功能 ?? "").Replace("'", "''") + "'";	
 
			 return dbFunction.GetDataSet(sql);
		} 	

		//-----有自定义条件的记录集------
		public System.Data.DataSet SelectByCond(string cond)
		{
			// cond is appended verbatim after Where, so the caller must pass a complete condition
			// such as 本机号=3.
			string sql = "SELECT [功能], [本机号], [电脑名称], [用户ID], [用户名], [打开票ID], [打开票类型], [工作站ID], [工作时段ID] FROM BusyState Where "+ cond;
			return dbFunction.GetDataSet(sql);
		}
		 public bool Clear_AllBusyPiao()
		 {
		    // Uses the station number held in global_Set.ComputerNum.
		    return Clear_AllBusyPiao(global_Set.ComputerNum); 
		 } 
		 public bool Clear_AllBusyPiao(int int_本机号)
		 {
		    // Resets 打开票ID to 0 on every row for that station, whatever its 功能.
		    string sql = "Update BusyState Set 打开票ID=0 ";    
		    sql += " where 本机号="+ int_本机号; 
			return dbFunction.ExecuteSQL(sql); 
		 }
		 public System.Data.DataSet get_忙状态票列表()
		 {
		    // Joins each BusyState row to the newest 呼叫信息表 row (highest id per 呼叫钥匙) with the same
		    // 电脑名称. Rows without a match still appear, with a null 呼叫状态.
		    string sql = "Select BusyState.*, 呼叫状态 From BusyState left join  " 
		                 +System.Environment.NewLine 
		                 +"(select 呼叫钥匙,电脑名称,呼叫状态 from 呼叫信息表 where ID in (Select Max(id) From 呼叫信息表 group by 呼叫钥匙) ) as b " 
		                 +System.Environment.NewLine 
		                 +"On BusyState.电脑名称 = b.电脑名称 Order By ID";
    	     return dbFunction.GetDataSet(sql); 
		 }
   }

  
//----应收收款明细表(YingSF_rec_detail)
	public class o_YingSF_rec_detail  
	{	 
      private int _明细ID; 
      private int _付款记录ID; 
      private int _关联票ID; 
      private decimal _修改金额; 
      private decimal _修改优惠额; 

      public int 明细ID { get { return _明细ID; } set { _明细ID = value; } }     	               
      public int 付款记录ID { get { return _付款记录ID; } set { _付款记录ID = value; } }     	               
      public int 关联票ID { get { return _关联票ID; } set { _关联票ID = value; } }     	               
      public decimal 修改金额 { get { return _修改金额; } set { _修改金额 = value; } }     	               
      public decimal 修改优惠额 { get { return _修改优惠额; } set { _修改优惠额 = value; } }     	               

	     //-----生成一个实例------
	     public o_YingSF_rec_detail()
	      {
	      	// These zeros remain whenever Mapping meets a DBNull column.
	      	_明细ID =0;
	      	_付款记录ID =0;
	      	_关联票ID =0;
	      	_修改金额 = 0;
	      	_修改优惠额 = 0;
	      }

		/// <summary>
		/// Each column is read as text and parsed again, so a column missing from dr throws instead
		/// of being skipped.
		/// </summary>
		public  void Mapping( System.Data.DataRow dr)
		{

			if(dr["明细ID"] != System.DBNull.Value)
				_明细ID = int.Parse(dr["明细ID"].ToString());//数据库字段为整型

			if(dr["付款记录ID"] != System.DBNull.Value)
				_付款记录ID = int.Parse(dr["付款记录ID"].ToString());//数据库字段为整型

			if(dr["关联票ID"] != System.DBNull.Value)
				_关联票ID = int.Parse(dr["关联票ID"].ToString());//数据库字段为整型

			if(dr["修改金额"] != System.DBNull.Value)
				_修改金额 = decimal.Parse(dr["修改金额"].ToString());//数据库字段为金额型

			if(dr["修改优惠额"] != System.DBNull.Value)
				_修改优惠额 = decimal.Parse(dr["修改优惠额"].ToString());//数据库字段为金额型

 
		} 
	} 

}
