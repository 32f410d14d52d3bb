/*
 * Validates and saves warehouse records, and wraps the warehouse table's data calls. 保存仓库 checks
 * the name and the recommended-warehouse rule, then sends ID 0 to Add and any other ID to Modify.
 * is_删除仓库 only checks whether deletion is allowed and never calls Delete. It returns an empty
 * string when deletion may proceed, or a message naming the blocking reason. Each data method
 * creates its own db_Lib and turns the returned DataSet into an os_Lib through Mapping, returning
 * null when Mapping reports false.
 */
using System;
using System.Data;

using Frame;
using Parameters;

namespace Parameters
{
    public class biz_Lib
    {
        public static string 保存仓库(o_Lib lib)
        {
            // Only the exact empty string is rejected here; a null name continues and is looked up
            // as an empty name on the next line.
            if (lib.仓库名称 == "") return "仓库名称不能为空";

            // Single quotes are doubled so the name stays one SQL string literal, e.g. A'B becomes
            // A''B.
            string name = (lib.仓库名称 ?? "").Replace("'", "''");
            // Excluding the record's own ID lets an existing warehouse be re-saved under its
            // unchanged name. For a new record (ID 0), any row with that name counts as a clash.
            o_Lib obj = Query_oByCond("仓库名称='" + name + "' AND 仓库ID<>" + lib.仓库ID);
            if (obj != null) return "仓库名称已存在";

            // Only an existing record being set to 已停用 = 1 is checked, against the
            // recommended-warehouse table by its ID.
            if (lib.仓库ID != 0 && lib.已停用 == 1)
            {
                o_NowLib nl = biz_NowLib.Query_oByCond("仓库ID=" + lib.仓库ID);
                if (nl != null) return "推荐仓库不能停用";
            }

            // An ID of 0 marks a record that is not yet stored.
            if (lib.仓库ID == 0)
            {//新增
                if (Add(lib) == false) return "新增失败";
                else return "";
            }
            else
            {//修改
                if (Modify(lib) == false) return "修改失败";
                else return "";
            }
        }


        public static string is_删除仓库(int libID)
        {
            // ID 0 throws instead of returning a message like the other checks.
            if (libID == 0) throw new Exception("仓库ID不能为0");

            o_Lib lib = biz_Lib.Query_oByID(libID.ToString());
            if (lib == null) return "仓库不存在无法删除";

            // Any row in the recommended-warehouse table for this ID blocks deletion.
            os_NowLib nl = biz_NowLib.Query_osByCond("仓库ID=" + lib.仓库ID.ToString());
            if (nl != null)
                if (nl.objs != null)
                    if (nl.objs.Length > 0) return "推荐仓库不能删除";

            os_Lib libs = biz_Lib.Query_osByCond("父仓库ID=" + libID);
            // Any child warehouse found by the query is returned as this message, so deletion
            // proceeds only when the query maps no rows.
            if (libs != null && libs.objs != null && libs.objs.Length > 0) return "不是明细行";

            // A bill using this warehouse as either shipping or receiving side blocks deletion.
            os_Piao_To pts = biz_Piao_To.Query_osByCond("发货仓ID=" + lib.仓库ID + " OR 收货仓ID=" + lib.仓库ID);
            if (pts != null)
                if (pts.objs.Length > 0) return "是其他表格的发货仓或收货仓";//无法删除仓库，因为该仓库已经被以下表格使用：票据转移；欲删除仓库，请去掉以上使用。

            // The warehouse held in global_Set.LimitLibID cannot be deleted either.
            if (Frame.global_Set.LimitLibID == libID)
                return "设置中的仓库不能删除";

            // Empty means every check passed; the caller must still call Delete itself.
            return "";
        }


        public biz_Lib()
        {
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <returns></returns>
        public static bool Add(o_Lib obj1)
        {
 
            db_Lib obj = new db_Lib();
           
            return obj.Insert(obj1);
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <returns></returns>
        public static bool Add(o_Lib obj1,ref int autoID)
        {
 
            db_Lib obj = new db_Lib();

            // autoID is passed by ref to Insert, so that call can write a value back to the
            // caller.
            return obj.Insert(obj1, ref autoID);
        }
        /// <summary>
        /// 修改所有字段
        /// </summary>
        /// <returns></returns>
        public static bool Modify(o_Lib obj1)
        {


            db_Lib obj = new db_Lib();

            return obj.Update(obj1);
        }

        /// <summary>
        /// 修改指定字段
        /// </summary>
        /// <returns></returns>
        public static bool Modify(o_Lib obj1, string fieldList)
        {
            db_Lib obj = new db_Lib();

            // fieldList is handed to Update, so only the named fields are meant to be written.
            return obj.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public static bool Delete(string str_仓库ID)
        {
            db_Lib obj = new db_Lib();

            return obj.Delete(str_仓库ID);
        }

 

        /// <summary>
        /// 查询-所有记录
        /// </summary>
        /// <returns></returns>
        public static os_Lib QueryAll()
        {
            db_Lib obj = new db_Lib();

            DataSet ds = obj.SelectAll();

            os_Lib os_obj = new os_Lib();
            bool rt = os_obj.Mapping(ds);
            if (rt == false) return null;

            return os_obj;
        }

        /// <summary>
        /// 查询-按主键
        /// </summary>
        /// <returns></returns>
        public static o_Lib Query_oByID(string str_仓库ID)
        {
            db_Lib obj = new db_Lib();

            DataSet ds = obj.SelectByID(str_仓库ID);

            os_Lib os_obj = new os_Lib();
            bool rt = os_obj.Mapping(ds);
            if (rt == false) return null;

            // Only the first mapped object is returned when several rows match the key.
            return os_obj.objs[0];
        }

        /// <summary>
        /// 查询-按条件-返回单记录
        /// </summary>
        /// <returns></returns>
        public static o_Lib Query_oByCond(string cond)
        {
            db_Lib obj = new db_Lib();

            DataSet ds = obj.SelectByCond(cond);

            os_Lib os_obj = new os_Lib();
            bool rt = os_obj.Mapping(ds);
            if (rt == false) return null;

            // Callers such as 保存仓库 treat a non-null result as "a match exists".
            return os_obj.objs[0];
        }

        /// <summary>
        /// 查询-按条件-返回多记录
        /// </summary>
        /// <returns></returns>
        public static os_Lib Query_osByCond(string cond)
        {
            db_Lib obj = new db_Lib();

            DataSet ds = obj.SelectByCond(cond);

            os_Lib os_obj = new os_Lib();
            bool rt = os_obj.Mapping(ds);
            if (rt == false) return null;

            return os_obj;
        }

        /// <summary>
        /// The warehouses the caller's whole query returns (Frm_简易盘点's given SQL), or null.
        /// </summary>
        public static os_Lib GetList(string strSql)
        {
            os_Lib os_obj = new os_Lib();
            // The caller's SQL runs directly through the shared database function rather than
            // through db_Lib; a false Mapping result gives null.
            return os_obj.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(strSql)) ? os_obj : null;
        }
    }
}
