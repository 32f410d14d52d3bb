/*
 * Exposes static picture-record operations that each build a fresh db_Picture, call one of its
 * insert, update, delete or select methods, and hand back the result. Writes return db_Picture's
 * bool unchanged. Every query follows one path: the select fills a DataSet, a new os_Picture maps
 * it through Mapping, a false Mapping result becomes null, and single-record variants return only
 * the first mapped object from objs. No state is kept between calls, so the methods can be called
 * in any order.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 图片表: None说明
    /// 版本：V001.00B001    
    /// 图片表业务处理规则类，不需要定义构造函数。
    /// 除静态方法,不允许定义其他非静态的属性(变量)和方法(函数)。  创建时间2022-02-18
    /// </summary>
    public class biz_Picture
    {
        /// <summary>
        /// 显式定义构造函数,没有定义任何参数的构造函数。
        /// </summary>
        public biz_Picture()
        {
        }

        /// <summary>
        /// 增加一条新记录
        /// </summary>
        /// <param name="obj1">要增加的新记录(对象)</param>
        /// <returns>成功则返回true</returns>
        public static bool Add(o_Picture obj1)
        {
            // A new db_Picture is created for every call, so nothing is shared between calls, and
            // the bool from Insert goes straight back to the caller.
            db_Picture obj2 = new db_Picture();

            return obj2.Insert(obj1);
        }

        /// <summary>
        /// 修改(更新)一条记录
        /// </summary>
        /// <param name="obj1">新的记录数据</param>
        /// <returns>成功则返回true</returns>
        public static bool Modify(o_Picture obj1)
        {
            db_Picture obj2 = new db_Picture();

            return obj2.Update(obj1);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="str_PIC_ID">要删除的数据的PIC_ID，主键。</param>
        public static bool Delete(String str_PIC_ID)
        {
            db_Picture obj2 = new db_Picture();

            // Deletion is keyed only by the PIC_ID string, and the result of db_Picture.Delete is
            // returned as is.
            return obj2.Delete(str_PIC_ID);
        }

        /// <summary>
        /// 检索出所有的记录
        /// </summary>
        /// <returns>检索到的所有记录，结果集</returns>
        public static os_Picture QueryAll()
        {
            db_Picture obj2;
            DataSet objDS;
            os_Picture o_Result;
            bool Succ;

            obj2 = new db_Picture();

            objDS = obj2.SelectAll();

            o_Result = new os_Picture();

            // Only Mapping's bool is checked; when it is false the caller gets null instead of a
            // partly filled os_Picture, so callers must test for null before use.
            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                return null;
            }
            return o_Result;
        }

        /// <summary>
        /// 以PIC_ID，主键查询一条数据库记录。
        /// 注意，如果根据主键检索，一次要检索一条记录，这时也请使用osXXX类。
        ///      而不要使用oXXX(即直接定义类为 o_XXX类)返回，否则封装不完整。
        /// </summary>
        /// <param name="str_PIC_ID">要检索的PIC_ID</param>
        /// <returns>检索到的结果集，事实上只有一条记录。</returns>
        public static o_Picture Query_oByID(String str_PIC_ID)
        {
            db_Picture obj2;
            DataSet objDS;
            os_Picture o_Result;
            bool Succ;

            obj2 = new db_Picture();

            // The key string goes to SelectByID unchanged; no check for null or empty happens
            // here.
            objDS = obj2.SelectByID(str_PIC_ID);

            o_Result = new os_Picture();

            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                return null;
            }
            // Only objs[0] is returned, and any further objects Mapping produced are dropped.
            return o_Result.objs[0];
        }

        /// <summary>
        /// 按条件检索, cond=" StudentID=1 "
        /// 注意, cond参数前后都有一个空格, 总长度是不限制的。参数cond一般来自于界面(UI)、控件(Web控件,Smart客户端控件)
        /// </summary>
        /// <param name="cond">检索条件</param>
        /// <returns>检索到的结果集，一条记录，封装在对象内。</returns>
        public static o_Picture Query_oByCond(String cond)
        {
            db_Picture obj2;
            DataSet objDS;
            os_Picture o_Result;
            bool Succ;

            obj2 = new db_Picture();
            // cond is handed to SelectByCond without checks or trimming, so its text, including
            // the surrounding spaces the summary asks for, reaches db_Picture exactly as given.
            objDS = obj2.SelectByCond(cond);
            o_Result = new os_Picture();
            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                return null;
            }

            // Even when cond matches several rows, only the first mapped object is returned.
            return o_Result.objs[0];
        }

        /// <summary>
        /// 按条件检索
        /// 注意,cond参数前后都有一个空格, 总长度是不限制的。参数cond一般来自于界面(UI)、控件(Web控件,Smart客户端控件)
        /// </summary>
        /// <param name="cond">检索条件</param>
        /// <returns>经过封装的使用DataSet, DataTable方式。也封装有内部的对象结构，可以直接访问结果集内部，这个方便使用</returns>
        public static os_Picture Query_osByCond(String cond)
        {
            db_Picture obj2;
            DataSet objDS;
            os_Picture o_Result;
            bool Succ;

            obj2 = new db_Picture();
            // The select is the same one Query_oByCond uses; the difference lies only in what is
            // returned.
            objDS = obj2.SelectByCond(cond);

            o_Result = new os_Picture();
            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                return null;
            }

            // The whole os_Picture is returned, so every matching record stays reachable through
            // objs.
            return o_Result;
        }

        /// <summary>
        /// 按分组和名称检索
        /// </summary>
        /// <param name="group">检索条件1</param>
        /// <param name="name">检索条件2</param>
        /// <returns>经过封装的使用DataSet, DataTable方式。也封装有内部的对象结构，可以直接访问结果集内部，这个方便使用</returns>
        public static os_Picture Query_osByGroupAndName(String group, String name)
        {
            db_Picture obj2;
            DataSet objDS;
            os_Picture o_Result;
            bool Succ;

            obj2 = new db_Picture();
            // group and name are forwarded as two separate arguments rather than merged into one
            // condition string here; building the query from them is left to SelectByGroupAndName.
            objDS = obj2.SelectByGroupAndName(group, name);

            o_Result = new os_Picture();
            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                return null;
            }

            return o_Result;
        }

        /// <summary>
        /// 按条件检索（不含数量字段）, cond=" StudentID=1 "
        /// 注意, cond参数前后都有一个空格, 总长度是不限制的。参数cond一般来自于界面(UI)、控件(Web控件,Smart客户端控件)
        /// </summary>
        /// <param name="cond">检索条件</param>
        /// <returns>检索到的结果集，一条记录，封装在对象内。</returns>
        public static o_Picture Query_No数量ByCond(String cond)
        {
            db_Picture obj2;
            DataSet objDS;
            os_Picture o_Result;
            bool Succ;

            obj2 = new db_Picture();
            // Same flow as Query_oByCond, but the DataSet comes from Select_No数量ByCond, so the
            // returned object is built only from the columns that select yields.
            objDS = obj2.Select_No数量ByCond(cond);
            o_Result = new os_Picture();
            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                return null;
            }

            // As in the other single-object queries, rows after the first are discarded.
            return o_Result.objs[0];
        }
    }
}
