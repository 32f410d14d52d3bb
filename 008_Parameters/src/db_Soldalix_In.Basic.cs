/*
 * Builds and runs SQL statements for the Soldalix_In table, keyed by 入库帐ID. Each method creates
 * its own statement and passes it to dbFunction, so calls share no state and can come in any
 * order. Insert and Update fill a Frame.Database.SqlBuilder with column/value pairs taken from an
 * o_Soldalix_In. Delete and the selects build their SQL text directly. Writes return the bool from
 * ExecuteSQL, and reads return a DataSet.
 */
using System;
using System.Data;

using Frame.Database;


namespace Parameters
{
	/// <summary>
	/// 前台对象类：数据库表 ： Soldalix_In 
	/// </summary>
    public partial class db_Soldalix_In : base_db
	{

		#region 插入一条记录
		/// <summary>
		/// 增加一条记录
		/// </summary>
		/// <param name="obj1">o_Soldalix_In对象</param>
		/// <returns>true - 操作成功;false - 操作失败</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Insert(o_Soldalix_In obj1)
		{
			// A new builder is made per call, so fields from an earlier call never leak into this
			// statement.
			Frame.Database.SqlBuilder sql=new Frame.Database.SqlBuilder();
			sql.SetTableName("Soldalix_In");
			// Every column except 入库帐ID is listed, so the key value is never written by Insert.
			sql.AddField("入库票ID",obj1.入库票ID);
			sql.AddField("商品ID",obj1.商品ID);
			sql.AddField("序号",obj1.序号);
			sql.AddField("时间",obj1.时间);
			sql.AddField("数量",obj1.数量);
			sql.AddField("进价",obj1.进价);
			sql.AddField("金额",obj1.金额);
			sql.AddField("批号",obj1.批号);
			sql.AddField("副数量",obj1.副数量);
			sql.AddField("序列号",obj1.序列号);
			sql.AddField("有效期",obj1.有效期);
			sql.AddField("帐备注",obj1.帐备注);
			sql.AddField("帐供应商ID",obj1.帐供应商ID);
			return dbFunction.ExecuteSQL(sql.GetSql_Insert());
		}

		/// <summary>
		/// 增加一条记录, 并返回自动编号的UID
		/// </summary>
		/// <param name="obj1">o_Soldalix_In对象</param>
		/// <param name="autoID">保存自动编号的UID</param>
		/// <returns>true - 操作成功; false - 操作失败</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Insert(o_Soldalix_In obj1, ref int autoID)
		{
			Frame.Database.SqlBuilder sql=new Frame.Database.SqlBuilder();
			sql.SetTableName("Soldalix_In");
			sql.AddField("入库票ID",obj1.入库票ID);
			sql.AddField("商品ID",obj1.商品ID);
			sql.AddField("序号",obj1.序号);
			sql.AddField("时间",obj1.时间);
			sql.AddField("数量",obj1.数量);
			sql.AddField("进价",obj1.进价);
			sql.AddField("金额",obj1.金额);
			sql.AddField("批号",obj1.批号);
			sql.AddField("副数量",obj1.副数量);
			sql.AddField("序列号",obj1.序列号);
			sql.AddField("有效期",obj1.有效期);
			sql.AddField("帐备注",obj1.帐备注);
			sql.AddField("帐供应商ID",obj1.帐供应商ID);
			// Same column list as the plain Insert; only the ExecuteSQL overload differs, passing
			// autoID through by reference.
			return dbFunction.ExecuteSQL(sql.GetSql_Insert(), ref autoID);
		}
		#endregion

		#region 更新一条记录
		/// <summary>
		/// 根据主键，更新一条记录
		/// </summary>
		/// <param name="obj1">o_Soldalix_In对象</param>
		/// <returns>true - 操作成功; false - 操作失败</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Update(o_Soldalix_In obj1)
		{
			Frame.Database.SqlBuilder sql=new Frame.Database.SqlBuilder();
			sql.SetTableName("Soldalix_In");
			sql.AddField("入库票ID",obj1.入库票ID);
			sql.AddField("商品ID",obj1.商品ID);
			sql.AddField("序号",obj1.序号);
			sql.AddField("时间",obj1.时间);
			sql.AddField("数量",obj1.数量);
			sql.AddField("进价",obj1.进价);
			sql.AddField("金额",obj1.金额);
			sql.AddField("批号",obj1.批号);
			sql.AddField("副数量",obj1.副数量);
			sql.AddField("序列号",obj1.序列号);
			sql.AddField("有效期",obj1.有效期);
			sql.AddField("帐备注",obj1.帐备注);
			sql.AddField("帐供应商ID",obj1.帐供应商ID);
			// 入库帐ID goes only into the WHERE clause and is not in the SET list, so this updates
			// the row whose key matches obj1 and leaves the key itself unchanged.
			sql.SetUpdateWhere("入库帐ID",obj1.入库帐ID);
			return dbFunction.ExecuteSQL(sql.GetSql_Update());
		}

		/// <summary>
		/// 根据主键，更新一条记录
		/// </summary>
		/// <param name="obj1">o_Soldalix_In对象</param>
		/// <param name="fieldList">被更新的字段列表, 字段间用","分隔</param>
		/// <returns>true - 操作成功;false - 操作失败</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Update(o_Soldalix_In obj1, string fieldList)
		{
			Frame.Database.SqlBuilder sql=new Frame.Database.SqlBuilder();
			sql.SetTableName("Soldalix_In");
			// For example, "数量, 进价" splits into "数量" and " 进价". Each piece is trimmed below, so
			// spaces after commas are harmless.
			string[] fieldArray=fieldList.Split(',');
			for(int i=0; i<fieldArray.Length; i++)
			{
				// Each value is what Frame.CommonX.ReturnPropertyResult returns for obj1 and the
				// trimmed name. If AddField reports false for any name, the method returns false
				// before any SQL is executed.
				if(!sql.AddField(fieldArray[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fieldArray[i].Trim())))
					return false;
			}
			// The key condition is the same as in the full Update, so both overloads target the
			// same row.
			sql.SetUpdateWhere("入库帐ID",obj1.入库帐ID);
			return dbFunction.ExecuteSQL(sql.GetSql_Update());
		}
		#endregion

		#region 删除一条记录
		/// <summary>
		/// 事物操作，删除入库帐表中的一条记录
		/// </summary>
		/// <param name="str_入库帐ID">入库帐ID</param>
		/// <returns>true - 操作成功;false - 操作失败</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Delete(string str_入库帐ID)
		{
            string cond ="";
            // Produces "DELETE Soldalix_In From Soldalix_In with (rowlock) Where Soldalix_In.入库帐ID
            // = " followed by whatever ToSqlLiteral returns for the argument.
            cond = "DELETE Soldalix_In From Soldalix_In";
            cond = cond + " with (rowlock) ";
            cond = cond + " Where Soldalix_In.入库帐ID = " + ToSqlLiteral(str_入库帐ID);
			return dbFunction.ExecuteSQL(cond);
		}
		#endregion

		#region 根据条件查询
		/// <summary>
		/// 查询，无条件限制的查询，可根据显示的需要多用于显示排列表单
		/// </summary>
		/// <returns>DataSet</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet SelectAll()
		{
			string cond ="";
			cond = "select * from Soldalix_In";
			// The NOLOCK table hint reads without taking shared locks, so the result can include
			// uncommitted changes. The trailing space keeps "order by" separate when appended.
			cond = cond + " with (nolock) ";
			cond += "order by Soldalix_In.入库票ID asc";
			return dbFunction.GetDataSet(cond);
		}

		/// <summary>
		/// 根据入库帐ID查询一条记录
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet SelectByID(string str_入库帐ID)
		{
			// No table hint or ordering is used here, unlike SelectAll.
			string cond = "select * from Soldalix_In Where 入库帐ID = " + ToSqlLiteral(str_入库帐ID);
			return dbFunction.GetDataSet(cond);
		}


		/// <summary>
		/// 选择，根据条件cond
		/// </summary>
		/// <param name="cond">限制条件</param>
		/// <returns>DataSet</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet SelectByCond(string cond)
		{
			// cond is appended after the table name and a space, so it must be a complete clause
			// such as "where ..." or "order by ...". An empty cond returns every row in no set
			// order.
			string sql = "select * from Soldalix_In " + cond;
			return dbFunction.GetDataSet(sql);
		}

		#endregion

	}
}
