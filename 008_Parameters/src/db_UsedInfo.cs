/*
 * Reads and writes rows of tb_UsedInfo, which are identified by the pair 日期 and 模块名称. Insert and
 * Update build their statements with SqlBuilder from an o_UsedInfo object. Delete and SelectByID
 * concatenate the key into quoted literals instead. Every statement runs through dbFunction:
 * writes return a bool, reads return a DataSet or a string. No state is shared, and each call
 * builds and runs its own statement.
 */
using System;

using System.Data;
using System.Windows.Forms;

using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// db_UsedInfo 的摘要说明。
	/// </summary>
	public class db_UsedInfo :base_db
	{
		public db_UsedInfo()
		{
			 
		}


		#region//新建			 
		 
		//========================================
		// 函数名称: Insert
		//
		// 输入参数: 对象参数
		//
		// 输出参数: 成功返回true,否则返回false 
		//		
		// 功能描述: 根据参数新建数据
		//
		// 修改信息: 2007-5-26 更新
		// 
		public bool Insert(o_UsedInfo obj1)
		{
			SqlBuilder oSql = new SqlBuilder();
			string strSQL;
			oSql.SetTableName("tb_UsedInfo");
 		
			oSql.AddField("日期", obj1.日期 );
			oSql.AddField("模块名称",obj1.模块名称 ); 
			oSql.AddField("频率",obj1.频率 ); 
			strSQL = oSql.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSQL);
		}	
		//========================================
		// 函数名称: Insert
		//
		// 输入参数: 对象参数 新加的表中主键 AutoId
		//
		// 输出参数: 成功返回true,否则返回false 
		//		
		// 功能描述: 根据参数新建数据
		//
		// 修改信息: 2007-5-26 更新
		// 
		public bool Insert(o_UsedInfo obj1, ref int autoID)
		{
			SqlBuilder oSql = new SqlBuilder();
			string strSQL;
			oSql.SetTableName("tb_UsedInfo");
 		
			oSql.AddField("日期", obj1.日期 );
			oSql.AddField("模块名称",obj1.模块名称 ); 
			oSql.AddField("频率",obj1.频率 ); 
			 
			strSQL = oSql.GetSql_Insert();
			
			// Builds the same INSERT as the one-argument overload, but passes autoID by reference
			// to the ExecuteSQL overload that takes it.
			return dbFunction.ExecuteSQL(strSQL, ref autoID);
		}
        #endregion//新建

		#region//更新


		//========================================
		// 函数名称: Update
		//
		// 输入参数: 对象参数
		//
		// 输出参数: 成功返回true,否则返回false 
		//		
		// 功能描述: 更新数据表中的记录  
		// 
		  
		 
		public bool Update(o_UsedInfo obj1)
		{
			SqlBuilder oSql = new SqlBuilder();
			string strSQL;
			oSql.SetTableName("tb_UsedInfo");
 		
			oSql.AddField("日期", obj1.日期 );
			oSql.AddField("模块名称",obj1.模块名称 ); 
			oSql.AddField("频率",obj1.频率 ); 
			// The WHERE clause uses the same 日期 and 模块名称 values that are being written. This call
			// can therefore change only 频率 in an existing row, and it matches nothing if no row
			// has that key.
			oSql.SetUpdateWhere("日期", obj1.日期 );
			oSql.SetUpdateWhere("模块名称",obj1.模块名称 );
			strSQL = oSql.GetSql_Update();
			
			return dbFunction.ExecuteSQL(strSQL);
		}
		#endregion//更新
				
		#region//更新字段
		//========================================
		// 函数名称: Update
		//
		// 输入参数: 对象参数, 以逗号分隔的字段列表
		//
		// 输出参数: 成功返回true,否则返回false 
		//		
		// 功能描述: 更新数据表中记录的指定字段  
		// 
		public bool Update(o_UsedInfo obj1,string fieldList)
		{
			SqlBuilder oSql = new SqlBuilder();
			string strSQL;
			string[] fieldsArry;
			int k;
			oSql.SetTableName("tb_UsedInfo");
 		
			// Each comma-separated name is trimmed and its value is read from obj1 through
			// CommonX.ReturnPropertyResult. For example, "频率, 日期" adds two fields. If AddField
			// rejects any name, the method returns false before any SQL is run.
			fieldsArry = fieldList.Split(',');
			for (k = 0; k < fieldsArry.Length; k++)
			{
				if (!oSql.AddField(fieldsArry[k].Trim(), CommonX.ReturnPropertyResult(obj1, fieldsArry[k].Trim()) ))
					return false;
			}
			// The key comes from obj1 as in the full Update, so the key columns should not be
			// changed through fieldList.
			oSql.SetUpdateWhere("日期", obj1.日期 );
			oSql.SetUpdateWhere("模块名称",obj1.模块名称 );
			strSQL = oSql.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
        }
		#endregion //更新字段

		#region 删除表中的数据		
		//========================================
		// 函数名称: Delete
		//
		// 输入参数: 字段参数
		//
		// 输出参数: 成功返回true,否则返回false 
		//		
		// 功能描述: 根据参数删除数据  

		public bool Delete(string str_日期, string str_模块名称)
		{
			string strSQL;
			string[] oSQL;
			strSQL = "DELETE";
			strSQL = strSQL + " FROM tb_UsedInfo";
 			oSQL = new string[6];
			oSQL[0] =strSQL;
			oSQL[1] =" WHERE 日期 = " ;
			// Single quotes are doubled so the value stays one string literal: a'b becomes 'a''b'.
			// A null argument throws at Replace.
			oSQL[2] ="'" + str_日期.Replace("'", "''") + "'";

			 oSQL[3] =" AND 模块名称 = " ;
			 oSQL[4] ="'" + str_模块名称.Replace("'", "''") + "'";

			oSQL[5] =";";

			
			strSQL = string.Concat(oSQL);
			return dbFunction.ExecuteSQL(strSQL);
		}
        #endregion//删除表中的数据
		
		#region//查询
		
		
		//========================================
		// 函数名称: SelectAll
		//
		// 输入参数: 无
		//
		// 输出参数: 数据集
		//		
		// 功能描述: 查询数据表中的所有记录  
		// 
		 
		public System.Data.DataSet SelectAll()
		{
			string oSQL;
			oSQL = "SELECT bcm.* ";
            oSQL = oSQL + " FROM tb_UsedInfo bcm";
            oSQL = oSQL + ";";

			return  dbFunction.GetDataSet(oSQL);
		}
		
		//========================================
		// 函数名称: SelectByID
		//
		// 输入参数: 关键字内容
		//
		// 输出参数: 数据集
		//		
		// 功能描述: 查询与参数匹配的记录
		
		public System.Data.DataSet SelectByID(string str_日期, string str_模块名称)
		{
			string oSQL;
			string[] strSQL;

			strSQL = new string[6];

			// Uses the same WHERE as Delete, so this returns the rows that Delete with the same
			// arguments would remove.
			oSQL = "SELECT bcm.* FROM tb_UsedInfo bcm";
			strSQL[0] = oSQL;
			strSQL[1] =" WHERE 日期 = " ;
			strSQL[2] ="'" + str_日期.Replace("'", "''") + "'";
			strSQL[3] = " AND 模块名称 = " ;
			strSQL[4] ="'" + str_模块名称.Replace("'", "''") + "'";
			strSQL[5] =";";

			oSQL = string.Concat(strSQL);

			return dbFunction.GetDataSet(oSQL);
		}
		
		 
		public System.Data.DataSet SelectByCond(string cond)
		{
			string oSQL;
			oSQL = "SELECT bcm.*";
			oSQL = oSQL + " FROM tb_UsedInfo bcm";
			// cond is appended as-is, with no separator or quoting. It must start with a space and
			// hold the whole clause, for example " WHERE 频率 > 3". An empty string returns every
			// row.
			oSQL = string.Concat(oSQL, cond);
			 
			return dbFunction.GetDataSet(oSQL );
		}

		 
		public string Select_最小日期()
		{
			string oSQL;
			// MIN yields a one-row, one-column result, which is returned as the earliest 日期 in the
			// table.
			oSQL = "SELECT MIN(日期)";
			oSQL = oSQL + " FROM tb_UsedInfo";

			oSQL = oSQL + ";";
			return dbFunction.GetStringValue(oSQL, false);
		}
		#endregion//查询
		
	}
}
