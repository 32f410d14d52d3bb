/*
 * Provides static price-change record operations by routing each call to a fresh db_PriceChange
 * and, for reads, converting its DataSet into an os_PriceChange through Mapping. Add and Modify
 * each have two overloads: one passes only the record, the other also forwards an autoID by
 * reference or a fieldList string, and all return the data layer's bool unchanged. Queries return
 * null when Mapping reports failure; single-object ones return objs[0], the others the whole
 * os_PriceChange. Calls share no state and need no particular order.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 调价记录: None说明
    /// 版本：V001.00B001    
    /// 调价记录业务处理规则类，不需要定义构造函数。
    /// 除静态方法,不允许定义其他非静态的属性(变量)和方法(函数)。  创建时间2015-04-28
    /// </summary>
    public class biz_PriceChange
    {
        /// <summary>
        /// 显式定义构造函数,没有定义任何参数的构造函数。
        /// </summary>
        public biz_PriceChange()
        {
        }

        /// <summary>
        /// 增加一条新记录
        /// </summary>
        /// <param name="obj1">要增加的新记录(对象)</param>
        /// <returns>成功则返回true</returns>
        public static bool Add(o_PriceChange obj1)
        {
            // Each call gets its own db_PriceChange, so no connection or state carries over
            // between calls.
            db_PriceChange obj2 = new db_PriceChange();

            return obj2.Insert(obj1);
        }

        /// <summary>
        /// add a new record to database. 
        /// </summary>
        /// <param name="obj1">新记录对象</param>
        /// <param name="autoID">database for auto increament ID, client return this ID.</param>
        /// <returns>成功则返回true</returns>
        public static bool Add(o_PriceChange obj1, ref int autoID)
        {
            db_PriceChange obj2 = new db_PriceChange();

            // autoID is passed by ref to Insert, so any value db_PriceChange writes into it
            // reaches the caller's variable after this method returns.
            return (obj2.Insert(obj1, ref autoID));
        }

        /// <summary>
        /// 修改(更新)一条记录
        /// </summary>
        /// <param name="obj1">新的记录数据</param>
        /// <returns>成功则返回true</returns>
        public static bool Modify(o_PriceChange obj1)
        {
            db_PriceChange obj2 = new db_PriceChange();

            return obj2.Update(obj1);
        }

        /// <summary>
        /// 修改(更新)一条记录, 更新指定列的数据, 调价记录类中，需要更新子表操作。
        /// </summary>
        /// <param name="obj1">新的记录数据</param>
        /// <param name="fieldList">需要修改的列，列名定义: 表名_列名, 表名一般指TableID(调价记录表序)是表的序数，不用表名可分析性差。 例如：“1_2”表示第1行第2列被修改，"1_2; 2_1"表示第1行第2列,和第2行第1列被修改</param>
        /// <returns>成功则返回真; otherwise false</returns>
        public static bool Modify(o_PriceChange obj1, String fieldList)
        {
            db_PriceChange obj2 = new db_PriceChange();

            // fieldList is neither parsed nor validated here; the row_column format described in
            // the parameter notes is interpreted entirely by db_PriceChange.Update.
            return obj2.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="str_调价记录ID">要删除的数据的调价记录ID，主键。</param>
        public static bool Delete(String str_调价记录ID)
        {
            db_PriceChange obj2 = new db_PriceChange();

            // Deletion is keyed only by the 调价记录ID string, and the bool from db_PriceChange is
            // returned as is.
            return obj2.Delete(str_调价记录ID);
        }

        /// <summary>
        /// 检索出所有的记录
        /// </summary>
        /// <returns>检索到的所有记录，结果集</returns>
        public static os_PriceChange QueryAll()
        {
            db_PriceChange obj2;
            DataSet objDS;
            os_PriceChange o_Result;
            bool Succ;

            obj2 = new db_PriceChange();

            objDS = obj2.SelectAll();

            o_Result = new os_PriceChange();

            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                // A false Mapping result is turned into null, so callers must check for null
                // before reading the result set.
                return null;
            }
            return o_Result;
        }

        /// <summary>
        /// 以调价记录ID，主键查询一条数据库记录。
        /// 注意，如果根据主键检索，一次要检索一条记录，这时也请使用osXXX类。
        ///      而不要使用oXXX(即直接定义类为 o_XXX类)返回，否则封装不完整。
        /// </summary>
        /// <param name="str_调价记录ID">要检索的调价记录ID</param>
        /// <returns>检索到的结果集，事实上只有一条记录。</returns>
        public static o_PriceChange Query_oByID(String str_调价记录ID)
        {
            db_PriceChange obj2;
            DataSet objDS;
            os_PriceChange o_Result;
            bool Succ;

            obj2 = new db_PriceChange();

            // The key string goes to SelectByID unchanged; nothing here checks it for null or
            // empty.
            objDS = obj2.SelectByID(str_调价记录ID);

            o_Result = new os_PriceChange();

            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                return null;
            }
            // Only the first mapped object is returned, and nothing here checks whether the key
            // produced more than one.
            return o_Result.objs[0];
        }

        /// <summary>
        /// 按条件检索, cond=" StudentID=1 "
        /// 注意, cond参数前后都有一个空格, 总长度是不限制的。参数cond一般来自于界面(UI)、控件(Web控件,Smart客户端控件)
        /// </summary>
        /// <param name="cond">检索条件</param>
        /// <returns>检索到的结果集，一条记录，封装在对象内。</returns>
        public static o_PriceChange Query_oByCond(String cond)
        {
            db_PriceChange obj2;
            DataSet objDS;
            os_PriceChange o_Result;
            bool Succ;

            obj2 = new db_PriceChange();
            // cond reaches SelectByCond exactly as the caller built it, with no trimming or
            // validation.
            objDS = obj2.SelectByCond(cond);
            o_Result = new os_PriceChange();
            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                return null;
            }

            // When cond matches several rows, every row after the first is discarded.
            return o_Result.objs[0];
        }

        /// <summary>
        /// 按条件检索
        /// 注意,cond参数前后都有一个空格, 总长度是不限制的。参数cond一般来自于界面(UI)、控件(Web控件,Smart客户端控件)
        /// </summary>
        /// <param name="cond">检索条件</param>
        /// <returns>经过封装的使用DataSet, DataTable方式。也封装有内部的对象结构，可以直接访问结果集内部，这个方便使用</returns>
        public static os_PriceChange Query_osByCond(String cond)
        {
            db_PriceChange obj2;
            DataSet objDS;
            os_PriceChange o_Result;
            bool Succ;

            obj2 = new db_PriceChange();
            objDS = obj2.SelectByCond(cond);

            o_Result = new os_PriceChange();
            Succ = o_Result.Mapping(objDS);

            if (Succ == false)
            {
                return null;
            }

            // The full mapped set is returned, so all matching records stay reachable through
            // objs.
            return o_Result;
        }
    }
}
