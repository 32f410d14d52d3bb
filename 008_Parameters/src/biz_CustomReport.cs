/*
 * Static facade that sends each custom report add, modify, delete and query to a new
 * db_CustomReport and returns its result, sharing no state between calls. Query methods map the
 * returned DataSet through os_CustomReport.Mapping. They return the whole collection, or its first
 * item for single-record lookups, and null when Mapping returns false.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Parameters
{
	public class biz_CustomReport
	{
		public biz_CustomReport()
		{}

		#region Add Modify Delete
		public static bool Add(o_CustomReport obj1)
		{
			db_CustomReport obj2 = new db_CustomReport();
			return obj2.Insert(obj1);
		}
		/// <summary>
		/// autoID goes to Insert by ref, so any value Insert writes reaches the caller.
		/// </summary>
		public static bool Add(o_CustomReport obj1,ref int autoID)
		{
			db_CustomReport obj2 = new db_CustomReport();
			return obj2.Insert(obj1,ref autoID);
		}

		public static bool Modify(o_CustomReport obj1)
		{
			db_CustomReport obj2 = new db_CustomReport();
			return obj2.Update(obj1);
		}

		/// <summary>
		/// fieldList is passed unchanged to Update.
		/// </summary>
		public static bool Modify(o_CustomReport obj1,string fieldList)
		{
			db_CustomReport obj2 = new db_CustomReport();
			return obj2.Update(obj1,fieldList);
		}

		public static bool Delete(string str_ReportID)
		{
			db_CustomReport objAdo = new db_CustomReport();
			return objAdo.Delete(str_ReportID);
		}
		#endregion

		#region Query Funcs
		public static os_CustomReport QueryAll()
		{
			db_CustomReport obj1 = new db_CustomReport();
			if(true) { os_CustomReport o = new os_CustomReport();
			DataSet ds = obj1.SelectAll();
			// A false result from Mapping falls through to return null.
			if(o.Mapping(ds)) { return o; }}
			return null;
		}

		public static o_CustomReport Query_oByID(string str_ReportID)
		{
			db_CustomReport obj1 = new db_CustomReport();
			DataSet ds;
			if(true) { os_CustomReport o = new os_CustomReport();  ds = obj1.SelectByID(str_ReportID);
			if(o.Mapping(ds)) { return o.objs[0]; }}
			return null;
		}

		public static o_CustomReport Query_oByCond(string cond)
		{
			db_CustomReport obj1 = new db_CustomReport();
			DataSet ds;
			if(true) { os_CustomReport o = new os_CustomReport();   ds = obj1.SelectByCond(cond);
			// When several rows match cond, only the first mapped one is returned; Query_osByCond
			// returns them all.
			if(o.Mapping(ds)) { return o.objs[0]; }}
			return null;
		}
		public static os_CustomReport Query_osByCond(string cond)
		{
			db_CustomReport obj1 = new db_CustomReport();
			DataSet ds;
			if(true) { os_CustomReport o = new os_CustomReport();  ds = obj1.SelectByCond(cond);
			if(o.Mapping(ds)) { return o; }}
			return null;
		}
		#endregion

	}
}
