/*
 * Static business-layer calls for supplier append records that pass each request to a fresh
 * db_SupplierAppend and shape the answer for callers. Add, Modify and Delete hand the record or ID
 * to the matching data call and return its success flag unchanged. The query methods fetch a
 * DataSet, load it into an os_SupplierAppend through Mapping, and return null when Mapping reports
 * failure. No state is kept between calls, so they can be made in any order.
 */
using System.Data.SqlClient;
using System.Transactions;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 业务对象 -- 供应商附加信息
    /// </summary>
    public class biz_SupplierAppend
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_SupplierAppend()
        {
        }

        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Add(o_SupplierAppend obj1)
        {
            db_SupplierAppend obj = new db_SupplierAppend();
            // A false from Insert is passed straight up, so the caller learns only success or
            // failure, not the cause.
            if (!obj.Insert(obj1))  return false;
            return true;
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Modify(o_SupplierAppend obj1)
        {
            db_SupplierAppend obj = new db_SupplierAppend();
            if (!obj.Update(obj1)) return false;
            return true;
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="str_信息ID"></param>
        /// <returns></returns>
        public static bool Delete(string str_信息ID)
        {
            db_SupplierAppend obj = new db_SupplierAppend();
            // Deletion goes by the ID string alone; the record is not loaded first.
            if (!obj.Delete(str_信息ID)) return false;
            return true;
        }
        #endregion

        #region 查表
        /// <summary>
        /// 查表
        /// </summary>
        /// <returns></returns>
        public static os_SupplierAppend QueryAll()
        {
            db_SupplierAppend obj = new db_SupplierAppend();
            DataSet ds = obj.SelectAll(); 
            os_SupplierAppend os = new os_SupplierAppend();
            // A failed Mapping gives null rather than an empty set, so callers must check for
            // null.
            if (!os.Mapping(ds)) return null;
            return os;
        }

        /// <summary>
        /// 查表
        /// </summary>
        /// <returns></returns>
        public static o_SupplierAppend Query_oByID(string str_信息ID)
        {
            db_SupplierAppend obj = new db_SupplierAppend();
            DataSet ds = obj.SelectByID(str_信息ID);
            os_SupplierAppend os = new os_SupplierAppend();
            if (!os.Mapping(ds)) return null;
            // Only the first mapped object is returned; any further rows from SelectByID are
            // dropped.
            return os.objs[0];
        }

        /// <summary>
        /// 查表
        /// </summary>
        /// <returns></returns>
        public static o_SupplierAppend Query_oByCond(string cond)
        {
            db_SupplierAppend obj = new db_SupplierAppend();
            // Query_osByCond makes the same SelectByCond call; the two differ only in what they
            // return.
            DataSet ds = obj.SelectByCond(cond);
            os_SupplierAppend os = new os_SupplierAppend();
            if (!os.Mapping(ds)) return null;
            // As with the ID lookup, only the first match is returned.
            return os.objs[0];
        }

        /// <summary>
        /// 查表
        /// </summary>
        /// <returns></returns>
        public static os_SupplierAppend Query_osByCond(string cond)
        {
            db_SupplierAppend obj = new db_SupplierAppend();
            DataSet ds = obj.SelectByCond(cond);
            os_SupplierAppend os = new os_SupplierAppend();
            if (!os.Mapping(ds)) return null;
            return os;
        }
        #endregion
    }
}
