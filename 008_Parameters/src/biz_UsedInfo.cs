namespace Parameters
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	
	/// <summary>
	///biz_UsedInfo  对象层
	/// </summary>		
	
	public class biz_UsedInfo
	{
	    /// <summary>
	    /// biz_UsedInfo对象构造函数
	    /// </summary>
	    public biz_UsedInfo()
	    {
	    }
	
		/// <summary>
		/// 添加一个对象
		/// </summary>
		/// <param name="obj1">要添加的对象</param>
		/// <returns>返回添加成功标志</returns>
		public static bool Add(o_UsedInfo obj1)
		{
			db_UsedInfo obj = new db_UsedInfo();
			// No exception handling here, unlike the query methods, so database errors reach the
			// caller.
			return obj.Insert(obj1);
		}

		/// <summary>
		/// 添加一个对象 自动ID
		/// </summary>
		/// <param name="obj1">要添加的对象</param>
		/// <param name="autoID">ID</param>
		/// <returns>返回添加成功标志</returns>
		public static bool Add(o_UsedInfo obj1, ref int autoID)
		{
			db_UsedInfo obj = new db_UsedInfo();
			// autoID is passed by ref so the insert can write the generated id back into the
			// caller's variable.
			return obj.Insert(obj1, ref autoID);
		}

		/// <summary>
		/// 更新一个对象
		/// </summary>
		/// <param name="obj1">要更新的对象</param>
		/// <returns>返回更新成功标志</returns>
		public static bool Modify(o_UsedInfo obj1)
		{
			db_UsedInfo obj = new db_UsedInfo();
			return obj.Update(obj1);
		}

		/// <summary>
		/// 更新一些字段
		/// </summary>
		/// <param name="obj1">要更新的对象</param>
		///<param name="fieldList">字段列表</param>
		/// <returns>返回更新成功标志</returns>
		public static bool Modify(o_UsedInfo obj1, string fieldList)
		{
			db_UsedInfo obj = new db_UsedInfo();
			// fieldList limits the update to the named fields. Its format is whatever
			// db_UsedInfo.Update expects.
			return obj.Update(obj1, fieldList);
		}

				/// <summary>
		/// 根据主键，删除一个对象，返回成功与否
		/// </summary>
		/// <param name="str_日期">String str_日期</param>
		/// <param name="str_模块名称">String str_模块名称</param>
		/// <returns>bool</returns>
			
		public static bool Delete( String str_日期,String str_模块名称 )
		{		
			
			
			//Delete database data
			db_UsedInfo obj = new db_UsedInfo();
			// The record is keyed by both date and module name, so both must match the stored key.
			return obj.Delete(str_日期,str_模块名称);
		}//Delete() End

		/// <summary>
		/// 查询所有对象
		/// </summary>
		/// <returns>Queryable object set of biz_UsedInfo</returns>
		public static os_UsedInfo QueryAll()
		{

			try
			{
				db_UsedInfo obj = new db_UsedInfo();

				DataSet ds = obj.SelectAll();
				os_UsedInfo objs = new os_UsedInfo();

				// Mapping decides success. A false result gives null rather than an empty set, so
				// callers must null-check before use.
				if (objs.Mapping(ds))
				{
					return objs;
				}
				else
				{
					return null;
				}
			}
			catch (Exception e)
			{
				// Any failure in selecting or mapping is swallowed and reported as null, so
				// callers cannot tell an error from a failed mapping.
				return null;
			}
		}

		/// <summary>
		/// 根据主键查询业务对象
		/// </summary>
		/// <param name="str_日期">日期</param>
		/// <param name="str_模块名称">模块名称</param>
		/// <returns>Queryable object set of biz_UsedInfo</returns>
		public static o_UsedInfo Query_oByID( String str_日期,String str_模块名称) 
		{

			try
			{
				db_UsedInfo obj = new db_UsedInfo();

				DataSet ds = obj.SelectByID(str_日期,str_模块名称);
				os_UsedInfo objs = new os_UsedInfo();

				if (objs.Mapping(ds))
				{
					// Takes only the first mapped record. If Mapping returns true while objs.objs
					// is empty, the indexer throws and the catch below turns it into null.
					return objs.objs[0];
				}
				else
				{
					return null;
				}
			}
			catch (Exception e)
			{
				return null;
			}
		}

		/// <summary>
		/// 根据条件查询业务对象类
		/// </summary>
		/// <param name="cond">查询条件</param>
		/// <returns>Queryable object set of biz_UsedInfo</returns>
		public static o_UsedInfo Query_oByCond(String cond) 
		{
			
			
			try
			{
				db_UsedInfo obj = new db_UsedInfo();

				DataSet ds = obj.SelectByCond(cond);
				os_UsedInfo objs = new os_UsedInfo();

				if (objs.Mapping(ds))
				{
					// Several rows may match the condition, but only the first mapped record is
					// returned, so callers that need the whole set should use Query_osByCond.
					return objs.objs[0];
				}
				else
				{
					return null;
				}
			}
			catch (Exception e)
			{
				return null;
			}	
			
			
		}
		


		/// <summary>
		/// 根据条件查询业务对象类
		/// </summary>
		/// <param name="cond">查询条件</param>
		/// <returns>Queryable object set of biz_UsedInfo</returns>
		public static os_UsedInfo Query_osByCond(String cond)
		{
			try
			{
				db_UsedInfo obj = new db_UsedInfo();

				DataSet ds = obj.SelectByCond(cond);
				os_UsedInfo objs = new os_UsedInfo();

				if (objs.Mapping(ds))
				{
					return objs;
				}
				else
				{
					return null;
				}
			}
			catch (Exception e)
			{
				return null;
			}
		}

    }
}
