/*
 * Turns the first table of a DataSet into an array of o_CustomerAppend objects and wraps
 * db_CustomerAppend calls for insert, update, delete and queries. Each biz query creates a new
 * os_CustomerAppend and calls Mapping on it. If Mapping reports no rows, the query returns null,
 * so callers must check for null. The single-row queries return objs[0] even when more rows
 * matched.
 */
using System.Data;
using System.ServiceModel;
using System.Web;

namespace Parameters
{
	/************************** DataSet *************************/

	public class os_CustomerAppend
	{
		/// <summary>
		/// 数组
		/// </summary>
		public o_CustomerAppend[] objs;
		/// <summary>
		/// Load是否有返回数据 
		/// </summary>
		public bool isValid =false;

		/// <summary>
		/// 构造函数--easySharp增加
		/// </summary>
		public os_CustomerAppend()
		{
            // isValid turns true only once Mapping finds at least one row.
            isValid = false;
		}

		/// <summary>
		/// 保存当前返回的Dataset数据--easySharp增加
		/// </summary>
	
		public bool Mapping(System.Data.DataSet ds)
		{
            DataTable dt;
           
            // A null DataSet or one with no tables returns false and leaves objs untouched.
            if (ds != null && ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                // An empty first table also returns false, so objs stays null on a fresh instance.
                if (dt.Rows.Count >= 1)
                {
                    isValid = true;
                    // The array is sized to the row count, so objs[i] lines up with row i.
                    objs = new o_CustomerAppend[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        objs[i] = new o_CustomerAppend();
                        // Each row is mapped by o_CustomerAppend.Mapping.
                        objs[i].Mapping(dt.Rows[i]);
                    }
					return true;
                }else
                   return false;
            }
			return false;
		}
	}

	/************************** Business *************************/

	public class biz_CustomerAppend
	{
		/// <summary>
		/// 构造函数
		/// </summary>

		public biz_CustomerAppend()
		{
		}

		/// <summary>
		/// 新增--easySharp增加
		/// </summary>
		public static bool Add(o_CustomerAppend obj1)
		{
			db_CustomerAppend db = new db_CustomerAppend();
			// The boolean from Insert is passed through unchanged; the same holds for Modify and
			// Delete.
			bool b = db.Insert(obj1);
			return b;
		}


		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="obj1"></param>
		public static bool Modify(o_CustomerAppend obj1)
		{
			db_CustomerAppend db = new db_CustomerAppend();
			bool b=db.Update(obj1);
            return b;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="str_信息ID"></param>
		public static bool Delete(string str_信息ID)
		{
			db_CustomerAppend db=new db_CustomerAppend();
			bool b=db.Delete(str_信息ID);
			return b;
		}

		/// <summary>
		/// 查询所有,返回os_CustomerAppend对象
		/// </summary>
		/// <returns></returns>
		public static os_CustomerAppend QueryAll()
		{
            db_CustomerAppend dbObj = new db_CustomerAppend();
			DataSet ds = dbObj.SelectAll();
			os_CustomerAppend obj=new os_CustomerAppend();
			bool binOk=obj.Mapping(ds);
			// No rows gives null rather than an empty os_CustomerAppend.
			if (binOk)
				return obj;
			else 
				return null;
		}

		/// <summary>
		/// 根据输入参数返回单行
		/// </summary>
		/// <returns></returns>
		public static o_CustomerAppend Query_oByID(string str_信息ID)
		{
            db_CustomerAppend dbObj = new db_CustomerAppend();
			DataSet ds = dbObj.SelectByID(str_信息ID);
			os_CustomerAppend obj=new os_CustomerAppend();
			bool binOk=obj.Mapping(ds);

			// Only the first mapped row is returned.
			if (binOk)
				return obj.objs[0];
			else 
				return null;
		}

		/// <summary>
		/// 根据输入条件返回单行
		/// </summary>
		/// <returns></returns>
		public static o_CustomerAppend Query_oByCond(string cond)
		{
            db_CustomerAppend dbObj = new db_CustomerAppend();
			// cond is handed to SelectByCond as given.
			DataSet ds = dbObj.SelectByCond(cond);
			os_CustomerAppend obj=new os_CustomerAppend();
			bool binOk=obj.Mapping(ds);

			if (binOk)
				return obj.objs[0];
			else 
				return null;
		}

        /// <summary>
        /// 根据输入条件返回多行
        /// </summary>
        /// <returns></returns>
        public static os_CustomerAppend Query_osByCond(string cond)
        {
            // Same query as Query_oByCond, but it returns every mapped row.
            db_CustomerAppend dbObj = new db_CustomerAppend();
            DataSet ds = dbObj.SelectByCond(cond);
            os_CustomerAppend obj = new os_CustomerAppend();
            bool binOk = obj.Mapping(ds);

            if (binOk)
                return obj;
            else
                return null;
        }
	}








	/*****************************************************************************/
    
}
