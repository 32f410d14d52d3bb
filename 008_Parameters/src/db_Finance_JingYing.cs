/*
 * Reads and writes rows of the 经营分类 table by building SQL text and passing it to the shared
 * base_db.dbFunction. The insert and update methods copy the same eight columns from an
 * o_Finance_JingYing into a SqlBuilder. They then either execute the statement at once or, in the
 * GetSQL_ variants, return it as a string without running it. The select methods return a DataSet.
 * Delete, GetSQL_Delete and SelectByID first turn the id string into an int, and every update
 * targets a single row through 经营分类ID.
 */
using System;
using System.Data;

using Frame.Database;
using Parameters;
namespace Parameters
{
    public class db_Finance_JingYing : Frame.Database.base_db
    {
        #region "查询命令"
        //按查询语句查询，语句 SELECT 经营分类.*  FROM 经营分类 {0}
        
        public DataSet SelectByConds(string cond)
        {
	        // cond is appended straight after the trailing space, so it must begin with a clause
	        // such as WHERE or ORDER BY; an empty cond returns every row.
	        System.String str_sql;
            str_sql = "SELECT 经营分类.*  FROM 经营分类 ";
        str_sql = str_sql + cond;
        return Frame.Database.base_db.dbFunction.GetDataSet(str_sql);
        }
        
        #endregion
        #region "增、删、改"
        #region "增"
        /// <summary>
		///  增加一笔纪录，不验证
		/// </summary>
		public bool Insert(o_Finance_JingYing obj1)
		{
			// 经营分类ID is never added, so an inserted row gets its key from the table itself; this
			// field list must stay in step with GetSQL_Insert and the other Insert overload.
			Frame.Database.SqlBuilder mySql =new Frame.Database.SqlBuilder();
			mySql.SetTableName("经营分类");
			mySql.AddField("收入或支出",obj1.收入或支出);
			mySql.AddField("名称",obj1.名称);
			mySql.AddField("备注",obj1.备注);
			mySql.AddField("付款默认",obj1.付款默认);
			mySql.AddField("系统字段",obj1.系统字段);
			mySql.AddField("是否统计为费用",obj1.是否统计为费用);
			mySql.AddField("已停用",obj1.已停用);
			mySql.AddField("序号",obj1.序号);
			String str_sql = mySql.GetSql_Insert();
			return Frame.Database.base_db.dbFunction.ExecuteSQL( str_sql);
		} 
		/// <summary>
		///  获得进行数据库操作的增语句，不验证
		/// </summary>
		public string GetSQL_Insert(o_Finance_JingYing obj1)
		{
			// Builds exactly the statement Insert runs, but returns it unexecuted so the caller
			// decides when and how to run it.
			Frame.Database.SqlBuilder mySql =new Frame.Database.SqlBuilder();
			mySql.SetTableName("经营分类");
			mySql.AddField("收入或支出",obj1.收入或支出);
			mySql.AddField("名称",obj1.名称);
			mySql.AddField("备注",obj1.备注);
			mySql.AddField("付款默认",obj1.付款默认);
			mySql.AddField("系统字段",obj1.系统字段);
			mySql.AddField("是否统计为费用",obj1.是否统计为费用);
			mySql.AddField("已停用",obj1.已停用);
			mySql.AddField("序号",obj1.序号);
			String str_sql = mySql.GetSql_Insert();
			return str_sql;
		}
	
		/// <summary>
		///  增加一笔纪录，不验证，返回插入的自增值
		/// </summary>
		public bool Insert(o_Finance_JingYing obj1,ref int autoID)
		{
			// autoID is passed by ref to the ExecuteSQL overload, which is where the inserted
			// row's auto-increment value is written back.
			Frame.Database.SqlBuilder mySql =new Frame.Database.SqlBuilder();
			mySql.SetTableName("经营分类");
			mySql.AddField("收入或支出",obj1.收入或支出);
			mySql.AddField("名称",obj1.名称);
			mySql.AddField("备注",obj1.备注);
			mySql.AddField("付款默认",obj1.付款默认);
			mySql.AddField("系统字段",obj1.系统字段);
			mySql.AddField("是否统计为费用",obj1.是否统计为费用);
			mySql.AddField("已停用",obj1.已停用);
			mySql.AddField("序号",obj1.序号);
			String str_sql = mySql.GetSql_Insert();
			return Frame.Database.base_db.dbFunction.ExecuteSQL(str_sql,ref autoID);
		}
		#endregion 
        #region "改"
        /// <summary>
		///  按id更新一笔纪录， 更新所有字段
		///  Update 经营分类 set 系统字段 ='{0}',名称 ='{1}',备注 ='{2}',付款默认 ='{3}',收入或支出 ='{4}',序号 ='{5}',已停用 ='{6}',是否统计为费用 ='{7}' where 经营分类ID ='{8}'
		/// </summary>
		public bool Update(o_Finance_JingYing obj1)
		{
			Frame.Database.SqlBuilder mySql =new Frame.Database.SqlBuilder();
			mySql.SetTableName("经营分类");
			mySql.AddField("收入或支出",obj1.收入或支出);
			mySql.AddField("名称",obj1.名称);
			mySql.AddField("备注",obj1.备注);
			mySql.AddField("付款默认",obj1.付款默认);
			mySql.AddField("系统字段",obj1.系统字段);
			mySql.AddField("是否统计为费用",obj1.是否统计为费用);
			mySql.AddField("已停用",obj1.已停用);
			mySql.AddField("序号",obj1.序号);

		    // Every one of the eight columns is overwritten, so a property left at its default on
		    // obj1 replaces the stored value.
		    mySql.SetUpdateWhere("经营分类ID",obj1.经营分类ID);
           
			String str_sql = mySql.GetSql_Update();
			return Frame.Database.base_db.dbFunction.ExecuteSQL( str_sql);
		} 
		/// <summary>
		///  获得进行数据库操作的更新语句， 更新所有字段
		///  Update 经营分类 set 系统字段 ='{0}',名称 ='{1}',备注 ='{2}',付款默认 ='{3}',收入或支出 ='{4}',序号 ='{5}',已停用 ='{6}',是否统计为费用 ='{7}' where 经营分类ID ='{8}'
		/// </summary>
		public string GetSQL_Update(o_Finance_JingYing obj1)
		{
			Frame.Database.SqlBuilder mySql =new Frame.Database.SqlBuilder();
			mySql.SetTableName("经营分类");
			mySql.AddField("收入或支出",obj1.收入或支出);
			mySql.AddField("名称",obj1.名称);
			mySql.AddField("备注",obj1.备注);
			mySql.AddField("付款默认",obj1.付款默认);
			mySql.AddField("系统字段",obj1.系统字段);
			mySql.AddField("是否统计为费用",obj1.是否统计为费用);
			mySql.AddField("已停用",obj1.已停用);
			mySql.AddField("序号",obj1.序号);

		    // Same statement as Update(obj1), returned instead of executed.
		    mySql.SetUpdateWhere("经营分类ID",obj1.经营分类ID);
           
			String str_sql = mySql.GetSql_Update();
			return str_sql;
		} 
		/// <summary>
		///  按id优化更新一笔纪录，更新部分字段  
		///  Update 经营分类 set 系统字段 ='{0}',名称 ='{1}',备注 ='{2}',付款默认 ='{3}',收入或支出 ='{4}',序号 ='{5}',已停用 ='{6}',是否统计为费用 ='{7}' where 经营分类ID ='{8}'
		///  str_fieldList="系统字段,名称,备注,付款默认,收入或支出,序号,已停用,是否统计为费用"
		/// </summary>
		public bool Update(o_Finance_JingYing obj1,String fieldList)
		{
			string[] fieldCartesian;
			// Names are split on commas and trimmed, so "名称, 备注" gives the columns 名称 and 备注. Each
			// value is read from obj1 by property name.
			fieldCartesian = fieldList.Split(',');
		
			Frame.Database.SqlBuilder mySql =new Frame.Database.SqlBuilder();
			mySql.SetTableName("经营分类");
			for(int i=0;i<fieldCartesian.Length;i++)
			{
			    // When AddField rejects a name, the method returns false before any SQL is built
			    // or executed.
			    if(!mySql.AddField(fieldCartesian[i].Trim(),Frame.CommonX.ReturnPropertyResult(obj1,fieldCartesian[i].Trim())))
			    return false;
            }
           
		    mySql.SetUpdateWhere("经营分类ID",obj1.经营分类ID);
            
			String str_sql = mySql.GetSql_Update();
			return Frame.Database.base_db.dbFunction.ExecuteSQL( str_sql);
		} 	
		#endregion 
        #region "删"
        //按id删除纪录，删除 经营分类 (ID条件) 匹配 {0} 的纪录
        
		public bool Delete(String str_经营分类ID)
		{
			String str_sql;
            str_sql="Delete From 经营分类";
			int int_经营分类ID;
			// TryParse leaves 0 on failure, so "abc" becomes "Delete From 经营分类 Where 经营分类ID =0",
			// while "12" becomes "… Where 经营分类ID =12". Because the id is rebuilt from an int, only
			// digits reach the SQL.
			int.TryParse(str_经营分类ID, out int_经营分类ID);
		    str_sql = str_sql + " Where 经营分类ID =" +int_经营分类ID;

					
			return Frame.Database.base_db.dbFunction.ExecuteSQL(str_sql);
		}
		public String GetSQL_Delete(String str_经营分类ID)
		{
		    String str_sql;
            str_sql="Delete From 经营分类";
			int int_经营分类ID;
			// Produces the same text as Delete, without executing it.
			int.TryParse(str_经营分类ID, out int_经营分类ID);
		    str_sql = str_sql + " Where 经营分类ID =" +int_经营分类ID;

			return str_sql;
					
		}   
        #endregion 
        #endregion
       #region "查询"
        //全部查询语句
        //Select * From 经营分类
        
        public DataSet SelectAll()
        {
	        System.String str_sql;
            str_sql="Select * From 经营分类";

            return Frame.Database.base_db.dbFunction.GetDataSet(str_sql);
        }
        
        //按id查询语句 
        //Select * From 经营分类 Where 经营分类ID ={0}
        
        public DataSet SelectByID(String str_经营分类ID)
        {
	        System.String str_sql;
            str_sql="Select * From 经营分类";
			int int_经营分类ID;
			// A non-numeric id is queried as 0, the same fallback Delete uses.
			int.TryParse(str_经营分类ID, out int_经营分类ID);
			str_sql = str_sql + " Where 经营分类ID =" +int_经营分类ID;
			

            return Frame.Database.base_db.dbFunction.GetDataSet(str_sql);
        }
        
        //按条件查询语句 
        //Select * From 经营分类 {0}
        
        public DataSet SelectByCond(String cond)
        {
	        System.String str_sql;
            // Differs from SelectByConds only in using * rather than 经营分类.*. With this
            // single-table query both return the same columns, and both expect cond to start with
            // its own clause keyword.
            str_sql="Select * From 经营分类 "+cond;

            return Frame.Database.base_db.dbFunction.GetDataSet(str_sql);
        }   
       #endregion
	} 
}
