/*
 * Gives the 采购入库 form a set of static one-step helpers. Each helper takes loosely typed object
 * arguments, casts them to a concrete data, ListView, grid, control or business type, and does one
 * read, one write or one call. Purchase records come back from db_Piao_In as a DataSet, which is
 * walked table by table and row by row, mapped into o_Piao_In, read and set through the getters
 * and setters, and shown as ListView items; the biz_, 采购入库 and 忙状态控制 calls load, change or lock
 * records. The helpers hold no fields and share no state besides what they read from global_Set. A
 * wrong runtime type throws InvalidCastException at the cast, before any member is touched.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;
using Parameters.CaiGou;
using Parameters.My_System;
namespace Stock
{
    /// <summary>
    /// 采购入库
    /// </summary>
    public partial class Frm_InLib : FrmBaseFrame
    {
        /// <summary>
        /// Reads the global flag on every call instead of caching it, so a change to
        /// global_Set.is_连锁模式 is seen by the very next caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Get是否连锁模式()
        {
            return Frame.global_Set.is_连锁模式;
        }

        /// <summary>
        /// Expects values to be an object[]; string.Concat writes each element as text and null
        /// elements as nothing, so {"A", null, 3} gives "A3". A null array throws
        /// ArgumentNullException, and any other type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object values)
        {
            return string.Concat((object[])values);
        }

        /// <summary>
        /// Passes cond to SelectInfoByCond unchanged; the untyped result can be walked with
        /// GetTables, GetTable, GetRows and GetRow below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoInByCond(object db, object cond)
        {
            return ((db_Piao_In)db).SelectInfoByCond((string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// DataTableCollection and DataRowCollection both derive from InternalDataCollectionBase,
        /// so this one helper counts either; checking the count first avoids an out-of-range index
        /// in GetTable or GetRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDataCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        /// <summary>
        /// Index 0 is the first table; an index at or past the count throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// Returns nothing, so any effect of Mapping shows up on the o_Piao_In instance the caller
        /// already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MapPiaoIn(object piao, object row)
        {
            ((o_Piao_In)piao).Mapping((DataRow)row);
        }

        /// <summary>
        /// Looks the column up by name: a name missing from the table throws ArgumentException, and
        /// a database null comes back as DBNull.Value, which a direct cast to string would reject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object column)
        {
            return ((DataRow)row)[(string)column];
        }

        /// <summary>
        /// TrimString("  A12 ") gives "A12"; a null text throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Casting null to string is allowed, so null and "" both return true; "   " returns false
        /// because whitespace is not tested.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmptyString(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Each Get helper from here on reads one property of an o_Piao_In, returning text as
        /// object and numbers as int or decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get票号(object piao)
        {
            return ((o_Piao_In)piao).票号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get单据号(object piao)
        {
            return ((o_Piao_In)piao).单据号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Get品种数(object piao)
        {
            return ((o_Piao_In)piao).品种数;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Get入库金额(object piao)
        {
            return ((o_Piao_In)piao).入库金额;
        }

        /// <summary>
        /// Each argument is cast to string first, so a non-string throws, while null ones add
        /// nothing: ("A", null, "-", "1") gives "A-1".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Tag can hold any object; GetItemTag reads it back from items reached through the
        /// enumerator helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemTag(object item, object tag)
        {
            ((ListViewItem)item).Tag = tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemImageKey(object item, object imageKey)
        {
            ((ListViewItem)item).ImageKey = (string)imageKey;
        }

        /// <summary>
        /// Groups are addressed by position, so the index depends on the order in which the groups
        /// were added to the ListView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroup(object groups, int index)
        {
            return ((ListViewGroupCollection)groups)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemGroup(object item, object group)
        {
            ((ListViewItem)item).Group = (ListViewGroup)group;
        }

        /// <summary>
        /// Returns the item that was added, as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddListViewItem(object items, object item)
        {
            return ((ListView.ListViewItemCollection)items).Add((ListViewItem)item);
        }

        /// <summary>
        /// Use with MoveNext and GetEnumeratorCurrent: call MoveNext first and read Current only
        /// after it has returned true, as the IEnumerator contract requires.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemsEnumerator(object items)
        {
            return ((ListView.ListViewItemCollection)items).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemTag(object item)
        {
            return ((ListViewItem)item).Tag;
        }

        /// <summary>
        /// Returns the id as int, but QueryPiaoInByID takes a string, so the number has to be
        /// turned to text, 25 to "25", between the two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Get入库票ID(object piao)
        {
            return ((o_Piao_In)piao).入库票ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoInByID(object id)
        {
            return biz_Piao_In.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Get供应商ID(object piao)
        {
            return ((o_Piao_In)piao).供应商ID;
        }

        /// <summary>
        /// Takes the id as text, the form Get供应商ID gives only after conversion; GetSupplier名称
        /// accepts the result only if it is an o_Supplier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QuerySupplierByID(object id)
        {
            return biz_Supplier.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplier名称(object supplier)
        {
            return ((o_Supplier)supplier).名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Get仓库ID(object piao)
        {
            return ((o_Piao_In)piao).仓库ID;
        }

        /// <summary>
        /// Same pattern as the supplier lookup: a string id goes in, and Get仓库名称 reads the result
        /// only if it is an o_Lib.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryLibByID(object id)
        {
            return biz_Lib.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get仓库名称(object lib)
        {
            return ((o_Lib)lib).仓库名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSubItems(object item)
        {
            return ((ListViewItem)item).SubItems;
        }

        /// <summary>
        /// SubItems[0] is the item itself, so index 0 sets the item's own Text and the other
        /// columns start at 1; an index past the last sub-item throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSubItem(object subItems, int index)
        {
            return ((ListViewItem.ListViewSubItemCollection)subItems)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSubItemText(object subItem, object text)
        {
            ((ListViewItem.ListViewSubItem)subItem).Text = (string)text;
        }

        /// <summary>
        /// Returns false once the items run out; on an empty collection the first call already
        /// returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRadioChecked(object radio)
        {
            return ((RadioButton)radio).Checked;
        }

        /// <summary>
        /// The DateTime may carry a time of day, and IsSameDateTime compares it exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateTimeInputValue(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value;
        }

        /// <summary>
        /// Removing a handler that was never added does nothing; a detached handler stays off until
        /// re-added with +=, which neither of these helpers does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveRadioCheckedChanged(object radio, object handler)
        {
            ((RadioButton)radio).CheckedChanged -= (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveDateTimeValueChanged(object input, object handler)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).ValueChanged -= (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get票状态(object piao)
        {
            return ((o_Piao_In)piao).票状态;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime Get日期(object piao)
        {
            return ((o_Piao_In)piao).日期;
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so two values on the same day one
        /// second apart are unequal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSameDateTime(DateTime first, DateTime second)
        {
            return first == second;
        }

        /// <summary>
        /// Raises the item's click as if the user had clicked it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object popupItem)
        {
            ((DevComponents.DotNetBar.PopupItemControl)popupItem).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetItemsCount(object items)
        {
            return ((ListView.ListViewItemCollection)items).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItems(object listView)
        {
            return ((ListView)listView).SelectedItems;
        }

        /// <summary>
        /// Zero means nothing is selected; GetSelectedItem with index 0 would throw in that case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedItemsCount(object selectedItems)
        {
            return ((ListView.SelectedListViewItemCollection)selectedItems).Count;
        }

        /// <summary>
        /// Returns the button pressed, for example Yes or No when buttons is YesNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItemsEnumerator(object selectedItems)
        {
            return ((ListView.SelectedListViewItemCollection)selectedItems).GetEnumerator();
        }

        /// <summary>
        /// No caption and only an OK button, so the result is OK once the box is closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowSimpleMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        /// <summary>
        /// Compares by value; null and "" count as not equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsStringNotEqual(object first, object second)
        {
            return (string)first != (string)second;
        }

        /// <summary>
        /// Passes the id as a string and hands the untyped result back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DeletePiaoZhang采购入库(object id)
        {
            return 采购入库.Delete_PiaoSoldalix_采购入库((string)id);
        }

        /// <summary>
        /// RowCount includes the empty new-row placeholder when the grid lets users add rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }

        /// <summary>
        /// DataGridViewSelectedRowCollection derives from BaseCollection, which is why this
        /// counter, not GetDataCollectionCount, is used for selected grid rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBaseCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedGridRow(object selectedRows, int index)
        {
            return ((DataGridViewSelectedRowCollection)selectedRows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks the cell up by column Name; a name the grid doesn't have throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridCell(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        /// <summary>
        /// An empty cell may hold null or DBNull.Value; only a string value passes StringToInt32's
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// "42" gives 42 and null gives 0; "4.2" or "abc" throws FormatException, and a number
        /// beyond the int range throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringToInt32(object text)
        {
            return Convert.ToInt32((string)text);
        }

        /// <summary>
        /// The position in the ListView's Items, or -1 if the item is not in a list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetItemIndex(object item)
        {
            return ((ListViewItem)item).Index;
        }

        /// <summary>
        /// Each argument goes through ToString with nulls written as nothing: ("ID=", 25, null)
        /// gives "ID=25".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThreeObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// One of three 忙状态控制 calls kept here: TestBusy票 and SetBusy票 take the state and an
        /// operator id, CancelBusy票 only the state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TestBusy票(BusyState_功能 state, int operatorId)
        {
            return 忙状态控制.TestBusy_票(state, operatorId);
        }

        /// <summary>
        /// Visible reads false when any parent is hidden, even if this control's own flag is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        /// <summary>
        /// KeyCode drops modifier bits, so Ctrl+Enter and Enter both read as Keys.Enter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Size GetTileSize(object listView)
        {
            return ((ListView)listView).TileSize;
        }

        /// <summary>
        /// Adds the control's screen offset: client point (10, 20) on a control whose client area
        /// starts at (100, 200) gives (110, 220).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point ControlPointToScreen(object control, System.Drawing.Point point)
        {
            return ((Control)control).PointToScreen(point);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Is已存在库存初始化单或新商品入库单(object goods)
        {
            return ((db_Goods)goods).is_已存在_库存初始化单或新商品入库单();
        }

        /// <summary>
        /// Blocks until the dialog closes and returns its DialogResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object selectedItems, int index)
        {
            return ((ListView.SelectedListViewItemCollection)selectedItems)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get备注(object piao)
        {
            return ((o_Piao_In)piao).备注;
        }

        /// <summary>
        /// These Set helpers write straight into the o_Piao_In passed in, so every holder of that
        /// same instance sees the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set备注(object piao, object value)
        {
            ((o_Piao_In)piao).备注 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set仓库ID(object piao, int value)
        {
            ((o_Piao_In)piao).仓库ID = value;
        }

        /// <summary>
        /// Read at call time, so it reflects whichever operator is current when the piao is filled
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorName()
        {
            return Frame.global_Set.sNowOperatorName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set操作员(object piao, object value)
        {
            ((o_Piao_In)piao).操作员 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set供应商ID(object piao, int value)
        {
            ((o_Piao_In)piao).供应商ID = value;
        }

        /// <summary>
        /// Table name and date are passed through unchanged; the result comes back untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectMaxNumber(object tableName, DateTime date)
        {
            return Biz_Common.SelectMaxNum((string)tableName, date);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set票号(object piao, object value)
        {
            ((o_Piao_In)piao).票号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set票状态(object piao, object value)
        {
            ((o_Piao_In)piao).票状态 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set品种数(object piao, int value)
        {
            ((o_Piao_In)piao).品种数 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set日期(object piao, DateTime value)
        {
            ((o_Piao_In)piao).日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set入库方式(object piao, object value)
        {
            ((o_Piao_In)piao).入库方式 = (string)value;
        }

        /// <summary>
        /// 12.50 gives -12.50; decimal's range is symmetric, so negation never overflows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal NegateDecimal(decimal value)
        {
            return -value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set入库金额(object piao, decimal value)
        {
            ((o_Piao_In)piao).入库金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set时间(object piao, DateTime value)
        {
            ((o_Piao_In)piao).时间 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get采购员(object piao)
        {
            return ((o_Piao_In)piao).采购员;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Set采购员(object piao, object value)
        {
            ((o_Piao_In)piao).采购员 = (string)value;
        }

        /// <summary>
        /// Both arguments must be o_Piao_In or null, or the cast fails before the business call
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object New采购整单退货(object piaoInA, object piaoInB)
        {
            return 采购入库.New_采购整单退货((o_Piao_In)piaoInA, (o_Piao_In)piaoInB);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetBusy票(BusyState_功能 state, int operatorId)
        {
            return 忙状态控制.SetBusy_票(state, operatorId);
        }

        /// <summary>
        /// Shared cursor instance; setting it on a control shows it over that control and children
        /// that keep the inherited cursor, until GetDefaultCursor's value is set back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (System.Windows.Forms.Cursor)cursor;
        }

        /// <summary>
        /// Width and Height are in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        /// <summary>
        /// Clear takes the controls out of the collection without disposing them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearControls(object controls)
        {
            ((Control.ControlCollection)controls).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Get新商品标志(object piao)
        {
            return ((o_Piao_In)piao).新商品标志;
        }

        /// <summary>
        /// A Form needs TopLevel false before it can be added to another control's Controls;
        /// ShowControl then makes it visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormTopLevel(object form, bool topLevel)
        {
            ((Form)form).TopLevel = topLevel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        /// <summary>
        /// Takes no operator id, unlike TestBusy票 and SetBusy票.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CancelBusy票(BusyState_功能 state)
        {
            return 忙状态控制.CancelBusy_票(state);
        }

        /// <summary>
        /// Reads _oPiaoInA from a Frm_InLib_EditNew; after ShowFormDialog returns, the form object
        /// can still be read here, and any other form type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditNewPiaoInA(object form)
        {
            return ((Frm_InLib_EditNew)form)._oPiaoInA;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditPiaoInA(object form)
        {
            return ((Frm_InLib_Edit)form)._oPiaoInA;
        }

        /// <summary>
        /// Takes a screen point, such as one from ControlPointToScreen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AnimationChangeSmallTo(System.Drawing.Point point)
        {
            Common.CommonFunction.Animation_ChangeSmallTo(point);
        }

        /// <summary>
        /// Close raises FormClosing, where SetCancel(args, true) can still stop it; closing a modal
        /// form also ends its ShowDialog call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Setting Cancel to true stops the action the event reports, such as a form closing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(object args, bool cancel)
        {
            ((System.ComponentModel.CancelEventArgs)args).Cancel = cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object New复制采购入库单(object piaoInA, object piaoInB)
        {
            return 采购入库.New_复制采购入库单((o_Piao_In)piaoInA, (o_Piao_In)piaoInB);
        }

        /// <summary>
        /// X and Y are relative to the control that raised the event; ControlPointToScreen turns
        /// them into screen coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseX(object args)
        {
            return ((MouseEventArgs)args).X;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseY(object args)
        {
            return ((MouseEventArgs)args).Y;
        }

        /// <summary>
        /// Forwards to this form's do_检查是否允许执行反审核 and returns its result untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Check允许执行反审核(object piao)
        {
            return do_检查是否允许执行反审核((o_Piao_In)piao);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get入库方式(object piao)
        {
            return ((o_Piao_In)piao).入库方式;
        }

        /// <summary>
        /// Passes the id as a string and returns the result untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UnAuditing采购入库采购退货(object id)
        {
            return 采购入库.UnAuditing_采购入库_采购退货((string)id);
        }
    }
}
