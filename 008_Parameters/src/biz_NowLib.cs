/*
 * Static entry points for the NowLib records: every method creates a new db_NowLib, calls one of
 * its data methods, and either returns that result directly or maps a DataSet into an os_NowLib
 * collection. Reads follow one path: get a DataSet from the db object, call Mapping on a new
 * os_NowLib, and return null when Mapping reports false. Writes first run
 * Biz_Common.Check_Decimal类型值正确性 on the object and return false before any db call if it fails. No
 * state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 业务实现类，实现调用一方法完成一项业务功能
    /// </summary>
    public class biz_NowLib
    {
        public biz_NowLib()
        {
            
        }
        /// <summary>
        /// 删除 指定ID的表示
        /// </summary>
        /// <param name="str_库存ID"></param>
        /// <returns></returns>
        public static bool Delete(string str_库存ID)
        {
            // The result of db_NowLib.Delete is returned unchanged, and no check runs before it.
            db_NowLib db =new db_NowLib();
            return db.Delete(str_库存ID);
        }
        /// <summary>
        /// 查询 所有表示的信息，结果集弱类型，需进行类型转换
        /// </summary>
        /// <returns></returns>
        public static os_NowLib QueryAll()
        {
            db_NowLib db=null;
            DataSet ds=null;
            os_NowLib objs=null;
            bool bl;
            db = new db_NowLib();
            ds = db.SelectAll();
            objs = new os_NowLib();
            // A false result from Mapping becomes a null return, so callers must test for null
            // rather than for an empty collection.
            bl = objs.Mapping(ds);
            if (bl==false)
                return null;
            return objs;
        }
        /// <summary>
        /// 查询 指定ID的信息，结果集弱类型，需进行类型转换
        /// </summary>
        /// <param name="str_库存ID"></param>
        /// <returns></returns>
        public static o_NowLib Query_oByID(string str_库存ID)
        {
            db_NowLib db=null;
            DataSet ds=null;
            os_NowLib objs=null;
            bool bl;
            db = new db_NowLib();
            ds = db.SelectByID(str_库存ID);
            objs = new os_NowLib();
            bl = objs.Mapping(ds);
            if (bl==false)
                return null;
            // Only the first mapped object is returned, even when the DataSet holds more rows.
            return objs.objs[0];
         }
        /// <summary>
        /// 根据条件查询表示，用来查询主键信息
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public static o_NowLib Query_oByCond(string cond)
        {
            db_NowLib db=null;
            DataSet ds=null;
            os_NowLib objs=null;
            bool bl;
            db = new db_NowLib();
            // The condition string goes to SelectByCond unchanged. This method and Query_osByCond
            // run the same query and differ only in returning the first object or the whole
            // collection.
            ds = db.SelectByCond(cond);
            objs = new os_NowLib();
            bl = objs.Mapping(ds);
            if (bl==false)
                return null;
            return objs.objs[0];
        }
        /// <summary>
        /// 根据条件查询信息群，多条记录
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static os_NowLib Query_osByCond(string cond)
        {
            db_NowLib db=null;
            DataSet ds=null;
            os_NowLib objs=null;
            bool bl;
            db = new db_NowLib();
            ds = db.SelectByCond(cond);
            objs = new os_NowLib();
            bl = objs.Mapping(ds);
            if (bl==false)
                return null;
            return objs;
        }


        /// <summary>
        /// 添加表示 指定的表示
        /// </summary>
        /// <param name="obj1">添加对象</param>
        /// <returns></returns>
        public static bool Add(o_NowLib obj1)
        {
            db_NowLib db=null;
            // A failed decimal check returns false before a db_NowLib is created, so the caller
            // cannot tell it apart from a failed insert.
            if(!Biz_Common.Check_Decimal类型值正确性(obj1))
                return false;
            db = new db_NowLib();
            return db.Insert(obj1);
        }
        /// <summary>
        /// 添加表示 指定的表示 -返回自动编号
        /// </summary>
        /// <param name="obj1">添加对象</param>
        /// <returns></returns>
        public static bool Add(o_NowLib obj1,ref int autoID)
        {
            db_NowLib db=null;
            if(!Biz_Common.Check_Decimal类型值正确性(obj1))
                return false;
            db = new db_NowLib();
            // autoID is passed by reference to Insert, so any value that call sets reaches the
            // caller.
            return db.Insert(obj1,ref autoID);
        }

        /// <summary>
        /// 修改 指定的表示
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Modify(o_NowLib obj1)
        {
            db_NowLib db=null;
            if(!Biz_Common.Check_Decimal类型值正确性(obj1))
                return false;
            db = new db_NowLib();
            return db.Update(obj1);
        }
        /// <summary>
        /// 修改 指定的表示,根据字段列表
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Modify(o_NowLib obj1,string fieldList)
        {
            db_NowLib db = null;
            if (!Biz_Common.Check_Decimal类型值正确性(obj1))
                return false;
            db = new db_NowLib();
            // fieldList is passed to Update as given, together with the checked object.
            return db.Update(obj1, fieldList);
        }
        
        /// <summary>
        /// 查询 存库量
        /// </summary>
        /// <param name="str_LibID"></param>
        /// <returns></returns>
        public static decimal QueryLib_ShuLiang(string str_LibID)
        {
            db_NowLib db = new db_NowLib();
            // The ID is wrapped in a 库存ID='...' condition. Null becomes empty, and each single
            // quote is doubled so the value stays inside the literal, e.g. A'1 gives 库存ID='A''1'.
            return db.QueryLib_ShuLiang("库存ID='" + (str_LibID ?? "").Replace("'", "''") + "'");
        }
        /// <summary>
        /// 根据条件，取出数量
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public static decimal QueryShuLiang_ByCond(string strCond)
        {
            db_NowLib db = new db_NowLib();
            // Unlike QueryLib_ShuLiang, the caller's condition is passed through unchanged.
            return db.QueryLib_ShuLiang(strCond);
        }
        public static decimal QueryFuShuLiang_ByCond(string strCond)
        {
            db_NowLib db = new db_NowLib();
            // This has the same shape as QueryShuLiang_ByCond but reads through
            // QueryLib_FuShuLiang.
            return db.QueryLib_FuShuLiang(strCond);
        }
        /// <summary>
        /// 取出分类数据
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable Get_分类分组(string str_cond)
        {
            DataSet ds;
            DataTable dt;
            ds = new db_NowLib().Select_分类分组(str_cond);
            string str_编号 = "";
            if (ds == null)
                return null;
            // Only the first table is used, and its rows are edited in place before that same
            // table is returned.
            dt = ds.Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // The indent depends on the length of the 分类级别 text, not on its numeric value.
                str_编号 = AddSpaceBy分类级别(dr["分类级别"].ToString());
                // The spaces are prepended to 分类名称 inside the returned table itself.
                dr["分类名称"] = str_编号 + dr["分类名称"].ToString();
            }
            return dt;
        }
        /// <summary>
        /// 根据字符串长度，进行空格的添加
        /// </summary>
        /// <param name="str_编号"></param>
        /// <returns></returns>
        private static string AddSpaceBy分类级别(object str_编号)
        {
            // The method adds one group of three spaces for every three characters beyond the
            // first three. Length 6 gives 6/3-1 = 1 group and length 9 gives 2, while lengths
            // under 3 give -1 and the loop adds nothing.
            int count=str_编号.ToString().Length/3-1;
            string str = "";
            for(int i=0;i<count;i++)
            {
                str += "   ";
            }
            return str;
        }
        public static os_NowLib Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            db_NowLib db=null;
            DataSet ds=null;
            os_NowLib objs=null;
            bool bl;
            db = new db_NowLib();
            // Both flags are passed to the db query as given, and the result is mapped like the
            // other collection queries.
            ds = db.Query_库存批次重复(bl_进价区分,bl_供应商区分);
            objs = new os_NowLib();
            bl = objs.Mapping(ds);
            if (bl==false)
                return null;
            return objs;
        }
    }
}
