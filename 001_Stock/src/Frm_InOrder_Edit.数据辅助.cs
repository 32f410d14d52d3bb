/*
 * Static helpers each cast their loosely typed arguments and perform one WinForms, ADO.NET or
 * business-layer operation for the in-order editing form. Together they cover the form's setup,
 * reading a ticket and its lines out of a DataSet into grid cells, and writing cells back into
 * o_Soldalix_In_Order objects for saving. Data moves down a fixed chain: GetTables, then
 * GetTableAt, then GetTableRows, then GetDataRowValue, and from there into cells through
 * GetCellByName and SetCellValue. Database writes are bracketed by BeginDbTransaction on the
 * object from GetDbFunction, followed by either CommitDb or RollBackDb with the caught exception.
 * The helpers hold no state of their own and only read static members such as base_db, global_Set
 * and biz_Right.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;
using Parameters;
using Parameters.ShangPin;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Every helper takes object and casts it to the expected type, so a wrong type throws
        /// InvalidCastException at the call. NoInlining keeps each helper as its own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }

        /// <summary>
        /// StartPosition is used only when the form is first shown, so it has to be set before Show
        /// or ShowDialog to take effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object e, FormStartPosition o)
        {
            ((Form) e).StartPosition = o;
        }

        /// <summary>
        /// Handlers added with += accumulate, so adding the same delegate twice makes it run twice
        /// on each close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object e, object o)
        {
            ((Form) e).FormClosing += (FormClosingEventHandler) o;
        }

        /// <summary>
        /// FormClosed is raised only after FormClosing has run and no handler has set Cancel to
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosed(object e, object o)
        {
            ((Form) e).FormClosed += (FormClosedEventHandler) o;
        }

        /// <summary>
        /// Load is raised before the form is first displayed, while Shown, added by the next
        /// helper, is raised just after.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object e, object o)
        {
            ((Form) e).Load += (EventHandler) o;
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, not each time it becomes
        /// visible again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShown(object e, object o)
        {
            ((Form) e).Shown += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            // This returns the ControlCollection itself, not a copy, so SetChildIndex changes the
            // live z-order.
            return ((Control) e).Controls;
        }

        /// <summary>
        /// Index 0 puts the control at the front of the z-order, which also changes the order in
        /// which docked siblings take their space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object e, object o, int p)
        {
            ((Control.ControlCollection) e).SetChildIndex((Control) o, p);
        }

        /// <summary>
        /// Passing false re-enables layout without running the pending layout at once, and
        /// PerformLayoutOf can force it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOf(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        /// <summary>
        /// This completes a BeginInit batch on a component that implements ISupportInitialize, such
        /// as a DataGridView, so it applies the properties set during initialisation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// This forces an immediate layout pass over the control and its children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformLayoutOf(object e)
        {
            ((Control) e).PerformLayout();
        }

        /// <summary>
        /// This makes the same call as ResumeLayoutOf, so the two behave identically.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeChildLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixByInPiaoID(object e, object o, object p)
        {
            // The caller supplies the db_Soldalix_In_Order instance here, whereas DeleteSoldalix
            // and ModifySoldalix create a new one on each call.
            return ((db_Soldalix_In_Order) e).SelectBy_InPiaoID((string) o, (string) p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object e)
        {
            // This is the DataSet's live DataTableCollection, ready for GetCollectionCount and
            // GetTableAt.
            return ((DataSet) e).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            // InternalDataCollectionBase is the base of DataTableCollection and the other DataSet
            // collections, so this one Count works for all of them.
            return ((InternalDataCollectionBase) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object e, int o)
        {
            // An index outside 0..Count-1 throws. Callers check GetCollectionCount first when a
            // query may return no tables.
            return ((DataTableCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object e)
        {
            // DataRowCollection also derives from InternalDataCollectionBase, so
            // GetCollectionCount gives the row count, which is 0 for an empty table.
            return ((DataTable) e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowAt(object e, int o)
        {
            // This reads by position in the DataRowCollection. An out-of-range index throws.
            return ((DataRowCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            // This includes the placeholder row while AllowUserToAddRows is true, and IsNewGridRow
            // tells it apart from real rows.
            return ((DataGridView) e).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddGridRow(object e)
        {
            // The new row goes before the placeholder row, and its index is returned. Add throws
            // InvalidOperationException on a grid bound to a DataSource.
            return ((DataGridViewRowCollection) e).Add();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e)
        {
            // RowCount includes the new-row placeholder while AllowUserToAddRows is true. An empty
            // editable grid therefore reports 1.
            return ((DataGridView) e).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object e, int o)
        {
            // On an editable grid, index RowCount-1 is the placeholder row, for example index 3
            // when RowCount is 4. The indexer also unshares a shared row.
            return ((DataGridViewRowCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object e)
        {
            // The result feeds GetCellByName, which looks up by column name, or GetCellAt, which
            // looks up by position.
            return ((DataGridViewRow) e).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object e, object o)
        {
            // The cell is looked up by column Name, not header text. An unknown name throws
            // ArgumentException.
            return ((DataGridViewCellCollection) e)[(string) o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowValue(object e, object o)
        {
            // A column name that isn't in the table throws ArgumentException. A database null
            // comes back as DBNull.Value, not null.
            return ((DataRow) e)[(string) o];
        }

        /// <summary>
        /// Any object is accepted. A DBNull from GetDataRowValue is stored as it is, and the grid
        /// displays it the same way as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object o)
        {
            ((DataGridViewCell) e).Value = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDbFunction()
        {
            // The DBConnect helpers below all cast this shared static object, so every step of one
            // save has to go through this same instance.
            return base_db.dbFunction;
        }

        /// <summary>
        /// Each call must be paired with exactly one CommitDb or RollBackDb on the same DBConnect
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginDbTransaction(object e)
        {
            ((DBConnect) e).BeginTransaction();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object o)
        {
            // String == compares by value and ordinally, and two nulls compare equal. An argument
            // that isn't a string throws InvalidCastException.
            return (string) e == (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // This reads the local machine clock, unlike GetCurrentDate, which gets its date from
            // Biz_Common.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectMaxNum(object e, DateTime o)
        {
            // The first argument must be a string and the date is passed through unchanged. The
            // result is returned untyped.
            return Biz_Common.SelectMaxNum((string) e, o);
        }

        /// <summary>
        /// A non-string throws InvalidCastException at the cast, while null is stored as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoTicketNo(object e, object o)
        {
            ((o_Piao_In_Order) e).票号 = (string) o;
        }

        /// <summary>
        /// o_Soldalix_In_Order has a property of the same name, 订单票ID, which SetSoldalixPiaoID
        /// sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoOrderID(object e, int o)
        {
            ((o_Piao_In_Order) e).订单票ID = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPiaoOrderID(object e)
        {
            return ((o_Piao_In_Order) e).订单票ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetBusyPiao(Parameters.My_System.BusyState_功能 e, int o)
        {
            // Both arguments go straight to 忙状态控制.SetBusy_票, and its bool result is returned
            // unchanged.
            return Parameters.My_System.忙状态控制.SetBusy_票(e, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyPiao(object e)
        {
            // The bool from Modify is returned as it is, so the caller decides what a false result
            // means.
            return biz_Piao_In_Order.Modify((o_Piao_In_Order) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorOf(object e)
        {
            // The enumerator reads the live collection. Adding or removing items while it is in
            // use can make MoveNext throw.
            return ((IEnumerable) e).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object e)
        {
            // The result is undefined before the first MoveNext and after MoveNext has returned
            // false.
            return ((IEnumerator) e).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNewGridRow(object e)
        {
            // Only the placeholder row at the bottom of an editable grid is true here. Loops over
            // grid rows use it to skip that row.
            return ((DataGridViewRow) e).IsNewRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextOf(object e)
        {
            // Call this before the first GetCurrent. Current is only valid after MoveNext has
            // returned true.
            return ((IEnumerator) e).MoveNext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object o)
        {
            // This is the exact inverse of StringEquals, with the same null and cast rules.
            return (string) e != (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e, object o)
        {
            // String + treats null as empty: "A" + null gives "A", and null + null gives "".
            return (string) e + (string) o;
        }

        /// <summary>
        /// Commit ends the transaction opened by BeginDbTransaction and belongs after every write
        /// in it has succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitDb(object e)
        {
            ((DBConnect) e).Commit();
        }

        /// <summary>
        /// The cast lets a null exception through, and what RollBack does with the exception is up
        /// to DBConnect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollBackDb(object e, object o)
        {
            ((DBConnect) e).RollBack((Exception) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object e)
        {
            // Message holds only the exception's text, without its type, inner exception or stack
            // trace.
            return ((Exception) e).Message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object e)
        {
            // This is the number of items in the list. It is 0 after ClearList.
            return ((ArrayList) e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object e, int o)
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException.
            return ((ArrayList) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteSoldalix(object e)
        {
            // A fresh db_Soldalix_In_Order is created for this single call and deletes by the
            // string key it is given.
            return new db_Soldalix_In_Order().Delete((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e)
        {
            // The message box is modal and blocks until the user closes it. Its result is
            // returned, but callers here ignore it.
            return MessageBox.Show((string) e);
        }

        /// <summary>
        /// Clear brings Count to 0 but keeps the list's capacity, so later adds need no new
        /// allocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearList(object e)
        {
            ((ArrayList) e).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByName(object e, object o)
        {
            // Unlike GetCellByName, an unknown column name returns null here instead of throwing.
            return ((DataGridViewColumnCollection) e)[(string) o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBandIndex(object e)
        {
            // Index is -1 for a row or column that doesn't belong to a grid.
            return ((DataGridViewBand) e).Index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellAt(object e, int o)
        {
            // The position follows the columns' Index in the Columns collection, not their
            // DisplayIndex, so reordered display columns don't change which cell is read.
            return ((DataGridViewCellCollection) e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e)
        {
            // GetCellValue can pass null here and GetDataRowValue can pass DBNull, so how
            // int_from_obj treats those decides the result.
            return DataType.int_from_obj(e);
        }

        /// <summary>
        /// 订单帐ID, 订单票ID and 商品ID take ints. Together with 数量, 进价 and 帐备注 they fill one
        /// o_Soldalix_In_Order, which ModifySoldalix then writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixID(object e, int o)
        {
            ((o_Soldalix_In_Order) e).订单帐ID = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixPiaoID(object e, int o)
        {
            ((o_Soldalix_In_Order) e).订单票ID = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixGoodsID(object e, int o)
        {
            ((o_Soldalix_In_Order) e).商品ID = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e)
        {
            // Value is null for a cell that was never assigned.
            return ((DataGridViewCell) e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object e)
        {
            // Both 数量 and 进价 are read from cells through this conversion, so the same null and
            // DBNull concern as IntFromObject applies.
            return DataType.decimal_from_obj(e);
        }

        /// <summary>
        /// 数量 and 进价 are decimal, so sums stay exact: 0.1 plus 0.2 gives exactly 0.3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixQuantity(object e, decimal o)
        {
            ((o_Soldalix_In_Order) e).数量 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixPrice(object e, decimal o)
        {
            ((o_Soldalix_In_Order) e).进价 = o;
        }

        /// <summary>
        /// A null remark is stored as null, not as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixRemark(object e, object o)
        {
            ((o_Soldalix_In_Order) e).帐备注 = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifySoldalix(object e)
        {
            // In spite of its name, this helper calls Update on a new db_Soldalix_In_Order and
            // returns Update's bool.
            return new db_Soldalix_In_Order().Update((o_Soldalix_In_Order) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object e)
        {
            // This is null when the grid has no current cell, for example right after all rows are
            // removed.
            return ((DataGridView) e).CurrentRow;
        }

        /// <summary>
        /// Passing a cell from another grid or from a hidden column throws, while passing null
        /// clears the current cell. Changing the current cell can also raise the grid's validation
        /// events.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object e, object o)
        {
            ((DataGridView) e).CurrentCell = (DataGridViewCell) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsID(object e)
        {
            // Each o_Goods getter reads one field, and the strings come back as object so they can
            // go straight into SetCellValue.
            return ((o_Goods) e).商品ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsPinyin(object e)
        {
            return ((o_Goods) e).拼音码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsMerchantCode(object e)
        {
            return ((o_Goods) e).商家编码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBrand(object e)
        {
            return ((o_Goods) e).品牌;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsRemark(object e)
        {
            return ((o_Goods) e).商品备注;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(object e)
        {
            return ((o_Goods) e).品名;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSpec(object e)
        {
            return ((o_Goods) e).规格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsUnit(object e)
        {
            return ((o_Goods) e).单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBarcode(object e)
        {
            return ((o_Goods) e).条码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ComputeInPrice(object e)
        {
            // The price comes from the whole goods record, whereas GetGoodsDefaultPrice reads only
            // 默认进价.
            return 售价.Compute_入库价格((o_Goods) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInPriceInputType()
        {
            // This is read from global_Set at every call and is not cached here.
            return global_Set.type_入库价格输入;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetGoodsDefaultPrice(object e)
        {
            return ((o_Goods) e).默认进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllDoubleBuffered(object e)
        {
            ((Frm_InOrder_Edit) e).SetAll_双缓存();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridRowNumbers(object e, object o)
        {
            ((CommFun) e).dgv_添加行号((DataGridView) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoByID(object e)
        {
            // The ID is taken as a string, although GetPiaoOrderID returns an int, so an int ID
            // must be turned into text before this call.
            return biz_Piao_In_Order.Query_oByID((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object e, object o, MessageBoxButtons p, MessageBoxIcon aj)
        {
            // This returns the button the user pressed, so callers can branch on Yes or No.
            return MessageBox.Show((string) e, (string) o, p, aj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoState(object e, object o)
        {
            ((o_Piao_In_Order) e).状态 = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorRights()
        {
            // This is read from a static member, so each call returns whatever rights are stored
            // at that moment.
            return biz_Right.os_NowOperatorRights;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object e, object o, object p)
        {
            // Both keys pass through unchanged, and the bool result can go directly into
            // SetEnabled.
            return ((os_Right) e).HaveRight((string) o, (string) p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool o)
        {
            ((Control) e).Enabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoState(object e)
        {
            return ((o_Piao_In_Order) e).状态;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPiaoSupplierID(object e)
        {
            // 供应商ID is an int but QuerySupplierByID takes a string, so the ID has to be converted
            // between the two calls.
            return ((o_Piao_In_Order) e).供应商ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QuerySupplierByID(object e)
        {
            return biz_Supplier.Query_oByID((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultSupplier()
        {
            return biz_Supplier.GetDefaultSupplier();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object e)
        {
            ((Form) e).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierName(object e)
        {
            return ((o_Supplier) e).名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageResource(object e)
        {
            // SetButtonImage casts the looked-up resource to Image, so a result that isn't an
            // Image throws there.
            return CommonBiz.GetImageResource((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object o)
        {
            ((DevComponents.DotNetBar.ButtonX) e).Image = (Image) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object e, bool o)
        {
            ((DataGridView) e).AutoGenerateColumns = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentDate()
        {
            // The date comes from Biz_Common, whereas GetNow reads the local clock.
            return Biz_Common.CurrentDate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateInputValue(object e, DateTime o)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput) e).Value = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((Control) e).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLimitLibID()
        {
            // LimitLibID and is_连锁模式 are read fresh from global_Set on each call.
            return global_Set.LimitLibID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChainMode()
        {
            return global_Set.is_连锁模式;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object e, object o)
        {
            ((ListControl) e).SelectedValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoDocumentNo(object e)
        {
            return ((o_Piao_In_Order) e).单据号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoTicketNo(object e)
        {
            return ((o_Piao_In_Order) e).票号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetPiaoEntryDate(object e)
        {
            // 录入日期 and 交货日期 can be compared with DatesDiffer, which looks only at ticks.
            return ((o_Piao_In_Order) e).录入日期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetPiaoDeliveryDate(object e)
        {
            return ((o_Piao_In_Order) e).交货日期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DatesDiffer(DateTime e, DateTime o)
        {
            // DateTime != compares only Ticks and ignores Kind, so a Local and an Unspecified
            // value with the same ticks count as equal.
            return e != o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoHandler(object e)
        {
            return ((o_Piao_In_Order) e).经办人;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoRemark(object e)
        {
            return ((o_Piao_In_Order) e).备注;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPiaoWarehouseID(object e)
        {
            return ((o_Piao_In_Order) e).仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateInputValue(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput) e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool o)
        {
            ((DataGridView) e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool o)
        {
            ((DataGridView) e).AllowUserToAddRows = o;
        }
    }
}
