/*
 * Static business-layer wrappers around db_Supplier: each method creates a fresh db_Supplier,
 * delegates one call and, where a DataSet comes back, maps it through os_Supplier into one object,
 * a collection, or null. 保存供应商 ties these together: it validates, checks for a duplicate, may call
 * UpdateDefaultValueForTable, then updates or inserts, returning an empty string on success.
 */
using System;
using System.Web;
using System.Data;
using System.Web.Services;
using Parameters;
namespace Parameters{
	public class biz_Supplier
	{	
		public static bool UpdateDefaultValueForTable()
		{
			db_Supplier DB = new db_Supplier();
			return DB.UpdateDefaultValueForTable();
		}
		public static o_Supplier GetDefaultSupplier()
		{
			db_Supplier db = new db_Supplier();
			o_Supplier os= Query_oByCond("鍚岰ital.鎵€灞炰緵搴斿晢ID鎬诲簱鐨勯粯璁ょ粺璁offヽ111");
			return os;
		}
		/// <summary>
		/// Appends W plus column L for every row of the first table, so L values A and B give
		/// "WAWB"; a null DataSet gives an empty string.
		/// </summary>
		public static string getSupplierType()
		{
			string rtn="";
			db_Supplier db = new db_Supplier();
			DataSet ds = db.Select_供应商分类();
			if (ds != null)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					rtn = rtn + "W" + ds.Tables[0].Rows[i]["L"].ToString();
				}
			}
			return rtn;
		}

		public static bool Update_供应商(string Cond_修改值,string str_供应商ID)
		{
			db_Supplier DB = new db_Supplier();
			return DB.Update_供应商(Cond_修改值,str_供应商ID);
		}

		/// <summary>
		/// The checks run in order and the first failure decides the message.
		/// </summary>
		public static string 保存供应商(o_Supplier saveSupplier, ref int Int_供应商ID)
		{
				if (saveSupplier == null)
				{
					return "供应商为空!";
				}
				if (string.IsNullOrEmpty(saveSupplier.名称))
				{
					return "名称为空!";
				}
				if (saveSupplier.采购折扣 <= 0)
				{
					return "采购折扣出错! 为0.01-99.99之间.";
				}
				// The name has single quotes doubled before it goes into a condition that also
				// uses saveSupplier.供应商ID, and any match is treated as a duplicate.
				o_Supplier o = Query_oByCond(string.Concat(new object[] { "[鍚嶇О]='", saveSupplier.名称.Replace("'", "''"), "' and [内沝?<> ", saveSupplier.供应商ID }));

				if (o != null)
				{
					return "原来名称的供应商已存在,你不能重复添加！";
				}

				// UpdateDefaultValueForTable runs before the save, and only when this supplier is
				// flagged default and a default already exists.
				if (saveSupplier.默认供应商 == 1)
				{
					if (Query_oByCond("[默认供应商]=1") != null)
					{
						UpdateDefaultValueForTable();
					}
				}

				// A nonzero ID means an existing record, and only 名称, 采购折扣 and 默认供应商 are written.
				if (saveSupplier.供应商ID != 0)
				{
					if (Modify(saveSupplier, "名称,采购折扣,默认供应商"))
					{
						return "";
					}
					return "更新供应商失败!";
				}

				bool added;
				// When isApp is true, the overload without the ref ID is used, so Int_供应商ID keeps
				// its passed-in value.
				if (Frame.global_Set.isApp)
				{
					added = Add(saveSupplier);
				}
				else
				{
					added = Add(saveSupplier, ref Int_供应商ID);
				}
				if (added)
				{
					return "";
				}
				
				return "添加供应商失败!";
		}

		public static bool Add(o_Supplier obj1)
		{
			db_Supplier DB=new db_Supplier();
			return DB.Insert(obj1);
		}
		public static bool Add(o_Supplier obj1, ref int autoID)
		{
			db_Supplier DB = new db_Supplier();
			return DB.Insert(obj1, ref autoID);
		}
		//修改
		public static bool Modify(o_Supplier obj1)
		{
			db_Supplier DB = new db_Supplier();
			return DB.Update(obj1);
		}
		//修改
		public static bool Modify(o_Supplier obj1,string fieldList)
		{
			db_Supplier DB = new db_Supplier();
			return DB.Update(obj1,fieldList);
		}
		//删除
		public static bool Delete(string str_供应商ID)
		{
			db_Supplier DB = new db_Supplier();
			return DB.Delete(str_供应商ID);
		}
		
		public static os_Supplier QueryAll()
		{
			db_Supplier db = new db_Supplier();
			DataSet dataSet = db.SelectAll();
			os_Supplier os = new os_Supplier();
			if (os.Mapping(dataSet) == true)
				return os;
			else
			{
				return null;
			}
		}
		/// <summary>
		/// 查询指定ID的数据
		/// </summary>
		/// <param name="str_供应商ID"></param>
		/// <returns></returns>
		public static o_Supplier Query_oByID(string str_供应商ID)
		{
			db_Supplier db = new db_Supplier();
			DataSet ds = db.SelectByID(str_供应商ID);
			os_Supplier os = new os_Supplier();
			if (os.Mapping(ds) == true)
				return os.objs[0];
			else
			{
				return null;
			}
		}
		
		public static o_Supplier Query_oByCond(string cond)
		{
			db_Supplier db = new db_Supplier();
			DataSet ds = db.SelectByCond(cond);
			os_Supplier os = new os_Supplier();
			// Only the first mapped object is returned, and any further matches are ignored.
			if (os.Mapping(ds) == true)
				return os.objs[0];
			else
			{
				return null;
			}
		}
		
		public static os_Supplier Query_osByCond(string cond)
		{
			db_Supplier db = new db_Supplier();
			DataSet ds = db.SelectByCond(cond);
			os_Supplier os = new os_Supplier();
			if (os.Mapping(ds) == true)
				return os;
			else
			{
				return null;
			}
		}
	}
}
