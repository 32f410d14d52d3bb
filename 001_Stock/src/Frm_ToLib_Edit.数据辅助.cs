/*
 * Static helpers that take loosely typed object arguments, cast each to one concrete type (data
 * table collections, grid rows, the database connection, ArrayList, and the o_Piao_To,
 * o_Soldalix_To, o_Goods and o_NowLib records) and read one member, set one member or forward one
 * call. Callers can hold these values as plain objects and pass them back in. Each cast is direct,
 * so an argument of another type throws InvalidCastException, and a null argument fails with
 * NullReferenceException at the member access.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 数据表
        /// <summary>
        /// InternalDataCollectionBase is the base of DataRowCollection and DataColumnCollection, so
        /// this counts either one; a DataGridViewRowCollection is not derived from it and fails the
        /// cast.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }


        internal static object GetRowAt(object rows, int index)
        {
            // The index must lie in 0 to Count-1; for example, with 4 rows only 0 through 3 return
            // a row.
            return ((DataRowCollection)rows)[index];
        }

        internal static int AddGridRow(object rows)
        {
            // Add() appends one empty grid row and returns its index, so on a grid holding 3 rows
            // the result is 3.
            return ((DataGridViewRowCollection)rows).Add();
        }

        internal static object GetRowValue(object row, object columnName)
        {
            // The cast to string picks DataRow's column-name indexer. An unknown name throws
            // ArgumentException, and an empty cell comes back as DBNull.Value, not null.
            return ((DataRow)row)[(string)columnName];
        }
        #endregion

        #region 数据库事务
        internal static object GetDbFunction()
        {
            // Returns the shared static connection, so every caller works on the same object that
            // the transaction helpers below cast to DBConnect.
            return Frame.Database.base_db.dbFunction;
        }

        internal static void BeginTransaction(object db)
        {
            ((Frame.Database.DBConnect)db).BeginTransaction();
        }

        internal static void Commit(object db)
        {
            ((Frame.Database.DBConnect)db).Commit();
        }

        /// <summary>
        /// The exception is passed on to RollBack along with the rollback request.
        /// </summary>
        internal static void RollBack(object db, object ex)
        {
            ((Frame.Database.DBConnect)db).RollBack((Exception)ex);
        }

        internal static object GetMessage(object ex)
        {
            // Yields only the message text; the exception type and stack trace are not carried
            // over.
            return ((Exception)ex).Message;
        }
        #endregion

        #region 调库票
        internal static void SetPiaoId(object piao, int id)
        {
            ((Parameters.o_Piao_To)piao).调库票ID = id;
        }

        internal static bool SetBusy(Parameters.My_System.BusyState_功能 state, int id)
        {
            // Forwards the state and ticket id unchanged and hands back SetBusy_票's bool result.
            return Parameters.My_System.忙状态控制.SetBusy_票(state, id);
        }

        internal static bool ModifyPiao(object piao)
        {
            // Returns Modify's success flag for the cast ticket record.
            return Parameters.biz_Piao_To.Modify((Parameters.o_Piao_To)piao);
        }
        #endregion

        #region 调库帐
        internal static int GetArrayCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        internal static object GetArrayItem(object list, int index)
        {
            // The ArrayList indexer throws ArgumentOutOfRangeException outside 0 to Count-1, and
            // the item comes back untyped.
            return ((ArrayList)list)[index];
        }

        internal static void ClearArray(object list)
        {
            ((ArrayList)list).Clear();
        }

        internal static bool DeleteSoldalix(object where)
        {
            // The where argument is cast to string and given as-is to Delete on a fresh
            // db_Soldalix_To created for this call.
            return new Parameters.db_Soldalix_To().Delete((string)where);
        }

        internal static void SetSoldalixId(object soldalix, int id)
        {
            ((Parameters.o_Soldalix_To)soldalix).调库帐ID = id;
        }

        internal static void SetSoldalixPiaoId(object soldalix, int id)
        {
            ((Parameters.o_Soldalix_To)soldalix).调库票ID = id;
        }

        internal static void SetSoldalixGoodsId(object soldalix, int id)
        {
            ((Parameters.o_Soldalix_To)soldalix).商品ID = id;
        }

        internal static void SetSoldalixSubQuantity(object soldalix, decimal value)
        {
            ((Parameters.o_Soldalix_To)soldalix).副数量 = value;
        }

        internal static void SetSoldalixAmount(object soldalix, decimal value)
        {
            ((Parameters.o_Soldalix_To)soldalix).金额 = value;
        }

        internal static void SetSoldalixPrice(object soldalix, decimal value)
        {
            ((Parameters.o_Soldalix_To)soldalix).进价 = value;
        }

        /// <summary>
        /// A string cast on an object lets null through as null but throws for any non-string
        /// value, such as a boxed number.
        /// </summary>
        internal static void SetSoldalixBatch(object soldalix, object value)
        {
            ((Parameters.o_Soldalix_To)soldalix).批号 = (string)value;
        }

        internal static void SetSoldalixQuantity(object soldalix, decimal value)
        {
            ((Parameters.o_Soldalix_To)soldalix).数量 = value;
        }

        internal static void SetSoldalixIndex(object soldalix, int value)
        {
            ((Parameters.o_Soldalix_To)soldalix).序号 = value;
        }

        /// <summary>
        /// Same cast rule as the batch setter: null stays null, and a non-string throws.
        /// </summary>
        internal static void SetSoldalixSerial(object soldalix, object value)
        {
            ((Parameters.o_Soldalix_To)soldalix).序列号 = (string)value;
        }

        internal static void SetSoldalixTime(object soldalix, DateTime value)
        {
            ((Parameters.o_Soldalix_To)soldalix).时间 = value;
        }

        internal static void SetSoldalixSupplierId(object soldalix, int value)
        {
            ((Parameters.o_Soldalix_To)soldalix).帐供应商ID = value;
        }

        internal static bool ModifySoldalix(object soldalix)
        {
            // Each call builds a new db_Soldalix_To and returns Update's bool result.
            return new Parameters.db_Soldalix_To().Update((Parameters.o_Soldalix_To)soldalix);
        }
        #endregion

        #region 商品
        /// <summary>
        /// The id is returned as int, while the other goods getters box their values as object, so
        /// callers must cast those back before use.
        /// </summary>
        internal static int GetGoodsId(object goods)
        {
            return ((Parameters.o_Goods)goods).商品ID;
        }

        internal static object GetGoodsPinyin(object goods)
        {
            return ((Parameters.o_Goods)goods).拼音码;
        }

        internal static object GetGoodsCode(object goods)
        {
            return ((Parameters.o_Goods)goods).商家编码;
        }

        internal static object GetGoodsName(object goods)
        {
            return ((Parameters.o_Goods)goods).品名;
        }

        internal static object GetGoodsSpec(object goods)
        {
            return ((Parameters.o_Goods)goods).规格;
        }

        internal static object GetGoodsUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).单位;
        }

        internal static object GetGoodsSubUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).副单位;
        }

        internal static object GetGoodsBrand(object goods)
        {
            return ((Parameters.o_Goods)goods).品牌;
        }

        internal static object GetGoodsBarcode(object goods)
        {
            return ((Parameters.o_Goods)goods).条码;
        }

        internal static object GetGoodsRemark(object goods)
        {
            return ((Parameters.o_Goods)goods).商品备注;
        }
        #endregion

        #region 当前库存
        /// <summary>
        /// The purchase price comes back as decimal with no boxing; the batch and serial getters
        /// below return object.
        /// </summary>
        internal static decimal GetLibPrice(object lib)
        {
            return ((Parameters.o_NowLib)lib).进价;
        }

        internal static object GetLibBatch(object lib)
        {
            return ((Parameters.o_NowLib)lib).批号;
        }

        internal static object GetLibSerial(object lib)
        {
            return ((Parameters.o_NowLib)lib).序列号;
        }

        internal static int GetLibStoreId(object lib)
        {
            return ((Parameters.o_NowLib)lib).仓库ID;
        }

        internal static int GetLibSupplierId(object lib)
        {
            return ((Parameters.o_NowLib)lib).供应商ID;
        }
        #endregion
    }
}
