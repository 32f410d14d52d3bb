/*
 * Wraps single WinForms, ADO.NET and business-layer operations in internal static helpers. Each
 * helper takes loosely typed object arguments, casts them to the concrete type, and returns the
 * result of one property read, indexer, setter or call. The partial form class can then carry
 * values as object and still reach list view selections, grid rows and cells, data tables and
 * views, and order and inbound-ticket fields, or show messages and dialogs. No helper keeps state,
 * and each one behaves exactly like the member it wraps. A wrong runtime type throws
 * InvalidCastException at the cast, and a null target throws NullReferenceException at the member
 * access.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// Returns the selection as object; only GetSelectedListViewItemCount,
        /// GetSelectedListViewItemAt and GetSelectedItemsEnumerator cast back to its type,
        /// SelectedListViewItemCollection.
        /// </summary>
        internal static object GetListViewSelectedItems(object e)
        {
            return ((ListView)e).SelectedItems;
        }

        internal static int GetSelectedListViewItemCount(object e)
        {
            return ((ListView.SelectedListViewItemCollection)e).Count;
        }

        /// <summary>
        /// Index o must lie in 0..Count-1 or the indexer throws ArgumentOutOfRangeException, so
        /// with nothing selected every index fails; check GetSelectedListViewItemCount first.
        /// </summary>
        internal static object GetSelectedListViewItemAt(object e, int o)
        {
            return ((ListView.SelectedListViewItemCollection)e)[o];
        }

        /// <summary>
        /// Tag is null when nothing was stored, and passing that null on to GetOrderPiaoID or
        /// GetInPiaoID throws NullReferenceException at the field read.
        /// </summary>
        internal static object GetListViewItemTag(object e)
        {
            return ((ListViewItem)e).Tag;
        }

        internal static int GetOrderPiaoID(object e)
        {
            return ((Parameters.o_Piao_In_Order)e).订单票ID;
        }

        internal static int GetGridRowCount(object e)
        {
            return ((DataGridView)e).RowCount;
        }

        /// <summary>
        /// DataGridViewSelectedRowCollection derives from BaseCollection, so GetBaseCollectionCount
        /// applied to this result gives the number of selected rows.
        /// </summary>
        internal static object GetGridSelectedRows(object e)
        {
            return ((DataGridView)e).SelectedRows;
        }

        internal static int GetBaseCollectionCount(object e)
        {
            return ((BaseCollection)e).Count;
        }

        internal static object GetSelectedRowAt(object e, int o)
        {
            return ((DataGridViewSelectedRowCollection)e)[o];
        }

        internal static object GetRowCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }

        /// <summary>
        /// The string indexer looks up the cell by column name; an unknown name throws
        /// ArgumentException instead of returning null.
        /// </summary>
        internal static object GetCellByName(object e, object o)
        {
            return ((DataGridViewCellCollection)e)[(string)o];
        }

        internal static object GetCellValue(object e)
        {
            return ((DataGridViewCell)e).Value;
        }

        /// <summary>
        /// The ID is cast, not converted, so a boxed int throws InvalidCastException; convert it to
        /// text before calling.
        /// </summary>
        internal static object QueryOrderByID(object e)
        {
            return Parameters.biz_Piao_In_Order.Query_oByID((string)e);
        }

        /// <summary>
        /// Shows an OK-only box with no caption and no icon.
        /// </summary>
        internal static DialogResult ShowMessage(object e)
        {
            return MessageBox.Show((string)e);
        }

        internal static object GetOrderState(object e)
        {
            return ((Parameters.o_Piao_In_Order)e).状态;
        }

        /// <summary>
        /// Uses the string operator, an ordinal, case-sensitive comparison: "Ab" and "ab" differ,
        /// two nulls are equal, and null differs from any non-null string.
        /// </summary>
        internal static bool StringsDiffer(object e, object o)
        {
            return (string)e != (string)o;
        }

        /// <summary>
        /// string.Concat(object, object, object) calls ToString on each argument and treats null as
        /// empty, so ("ID=", 5, null) yields "ID=5".
        /// </summary>
        internal static object ConcatThreeObjects(object e, object o, object p)
        {
            return string.Concat(e, o, p);
        }

        /// <summary>
        /// Converts a point from e's client coordinates to screen coordinates; client (0,0) of a
        /// control whose client area starts at screen (200,150) becomes (200,150).
        /// </summary>
        internal static Point ControlPointToScreen(object e, Point o)
        {
            return ((Control)e).PointToScreen(o);
        }

        internal static DialogResult ShowMessageWithIcon(object e, object o, MessageBoxButtons p, MessageBoxIcon aj)
        {
            return MessageBox.Show((string)e, (string)o, p, aj);
        }

        /// <summary>
        /// The enumerator starts before the first item, so call EnumeratorMoveNext and get true
        /// before reading GetEnumeratorCurrent.
        /// </summary>
        internal static object GetSelectedItemsEnumerator(object e)
        {
            return ((ListView.SelectedListViewItemCollection)e).GetEnumerator();
        }

        /// <summary>
        /// Reading Current before the first successful MoveNext, or after MoveNext returned false,
        /// is not valid.
        /// </summary>
        internal static object GetEnumeratorCurrent(object e)
        {
            return ((System.Collections.IEnumerator)e).Current;
        }

        /// <summary>
        /// The argument must be an object[]; null elements count as empty, so {"a", null, 3} gives
        /// "a3".
        /// </summary>
        internal static object ConcatObjectArray(object e)
        {
            return string.Concat((object[])e);
        }

        internal static object DeletePurchaseOrder(object e)
        {
            return Parameters.CaiGou.采购订单.Delete_采购订单((string)e);
        }

        internal static bool EnumeratorMoveNext(object e)
        {
            return ((System.Collections.IEnumerator)e).MoveNext();
        }

        /// <summary>
        /// Convert.ToInt32(string) returns 0 for null, throws FormatException for text such as
        /// "12a", and throws OverflowException beyond the Int32 range, e.g. "3000000000".
        /// </summary>
        internal static int StringToInt32(object e)
        {
            return Convert.ToInt32((string)e);
        }

        internal static object GetListViewItemsEnumerator(object e)
        {
            return ((ListView.ListViewItemCollection)e).GetEnumerator();
        }

        /// <summary>
        /// Index is the item's position in the list view's Items collection, not in the selection.
        /// </summary>
        internal static int GetListViewItemIndex(object e)
        {
            return ((ListViewItem)e).Index;
        }

        /// <summary>
        /// TestPiaoBusy and SetPiaoBusy pass a function kind plus a ticket ID to 忙状态控制, while
        /// CancelPiaoBusy passes only the kind.
        /// </summary>
        internal static bool TestPiaoBusy(Parameters.My_System.BusyState_功能 e, int o)
        {
            return Parameters.My_System.忙状态控制.TestBusy_票(e, o);
        }

        /// <summary>
        /// Unlike ConcatThreeObjects, this casts each argument to string first, so a boxed number
        /// throws InvalidCastException; nulls still become empty.
        /// </summary>
        internal static object ConcatThreeStrings(object e, object o, object p)
        {
            return string.Concat((string)e, (string)o, (string)p);
        }

        internal static Size GetListViewTileSize(object e)
        {
            return ((ListView)e).TileSize;
        }

        /// <summary>
        /// PerformClick raises the item's Click handlers as if the user had clicked it.
        /// </summary>
        internal static void PerformButtonClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }

        internal static Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }

        internal static bool IsControlVisible(object e)
        {
            return ((Control)e).Visible;
        }

        internal static int GetInPiaoID(object e)
        {
            return ((Parameters.o_Piao_In)e).入库票ID;
        }

        internal static object QueryInPiaoByID(object e)
        {
            return Parameters.biz_Piao_In.Query_oByID((string)e);
        }

        internal static object GetInPiaoState(object e)
        {
            return ((Parameters.o_Piao_In)e).票状态;
        }

        internal static object GetControlText(object e)
        {
            return ((Control)e).Text;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and then returns the form's DialogResult.
        /// </summary>
        internal static DialogResult ShowFormDialog(object e)
        {
            return ((Form)e).ShowDialog();
        }

        internal static void SetControlTag(object e, object o)
        {
            ((Control)e).Tag = o;
        }

        internal static object GetSupplierName(object e)
        {
            return ((Parameters.o_Supplier)e).名称;
        }

        internal static object GetInPiaoNumber(object e)
        {
            return ((Parameters.o_Piao_In)e).票号;
        }

        internal static object DeletePurchaseInPiao(object e)
        {
            return Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库((string)e);
        }

        internal static void SetSelectedTab(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTab = (DevComponents.DotNetBar.TabItem)o;
        }

        internal static object GetResourceManager()
        {
            return Stock.Properties.Resources.ResourceManager;
        }

        internal static object GetSelectedTab(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }

        internal static DateTime GetOrderDeliveryDate(object e)
        {
            return ((Parameters.o_Piao_In_Order)e).交货日期;
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so the same calendar day at two
        /// different times of day counts as unequal.
        /// </summary>
        internal static bool DatesEqual(DateTime e, DateTime o)
        {
            return e == o;
        }

        internal static int GetOrderSupplierID(object e)
        {
            return ((Parameters.o_Piao_In_Order)e).供应商ID;
        }

        internal static object CheckPurchaseOrderItemUniqueness(object e)
        {
            return Parameters.CaiGou.采购订单.Check_采购订单单品唯一性((string)e);
        }

        internal static object GetTableRows(object e)
        {
            return ((DataTable)e).Rows;
        }

        /// <summary>
        /// DataRowCollection and DataTableCollection both derive from InternalDataCollectionBase,
        /// so this counts the results of GetTableRows or GetDataSetTables.
        /// </summary>
        internal static int GetDataCollectionCount(object e)
        {
            return ((InternalDataCollectionBase)e).Count;
        }

        /// <summary>
        /// Returns the button the user pressed, e.g. DialogResult.Yes or DialogResult.No for
        /// MessageBoxButtons.YesNo.
        /// </summary>
        internal static DialogResult ShowMessageWithButtons(object e, object o, MessageBoxButtons p)
        {
            return MessageBox.Show((string)e, (string)o, p);
        }

        /// <summary>
        /// Changes only the in-memory object; ModifyOrder is the helper that passes the object on
        /// to biz_Piao_In_Order.Modify.
        /// </summary>
        internal static void SetOrderState(object e, object o)
        {
            ((Parameters.o_Piao_In_Order)e).状态 = (string)o;
        }

        internal static bool ModifyOrder(object e, object o)
        {
            return Parameters.biz_Piao_In_Order.Modify((Parameters.o_Piao_In_Order)e, (string)o);
        }

        internal static object QueryInPiaosByCond(object e)
        {
            return Parameters.biz_Piao_In.Query_osByCond((string)e);
        }

        internal static bool SetPiaoBusy(Parameters.My_System.BusyState_功能 e, int o)
        {
            return Parameters.My_System.忙状态控制.SetBusy_票(e, o);
        }

        /// <summary>
        /// Returns the shared system wait cursor. Pair SetControlCursor with this before long work
        /// and with GetDefaultCursor afterwards, or the wait cursor stays.
        /// </summary>
        internal static object GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }

        internal static void SetControlCursor(object e, object o)
        {
            ((Control)e).Cursor = (Cursor)o;
        }

        internal static void SetControlWidth(object e, int o)
        {
            ((Control)e).Width = o;
        }

        /// <summary>
        /// ControlCollection.Clear removes the child controls without disposing them.
        /// </summary>
        internal static void ClearControls(object e)
        {
            ((Control.ControlCollection)e).Clear();
        }

        /// <summary>
        /// A Form must have TopLevel set to false before it can be added to another control's
        /// Controls collection; adding it while top-level throws ArgumentException.
        /// </summary>
        internal static void SetTopLevel(object e, bool o)
        {
            ((Form)e).TopLevel = o;
        }

        internal static void ShowControl(object e)
        {
            ((Control)e).Show();
        }

        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        internal static bool CancelPiaoBusy(Parameters.My_System.BusyState_功能 e)
        {
            return Parameters.My_System.忙状态控制.CancelBusy_票(e);
        }

        /// <summary>
        /// Reads the _oPiaoInOrderA field of a Frm_InOrder_Edit instance; any other form type fails
        /// the cast.
        /// </summary>
        internal static object GetEditedOrder(object e)
        {
            return ((Frm_InOrder_Edit)e)._oPiaoInOrderA;
        }

        internal static void AnimateChangeSmallTo(Point e)
        {
            Common.CommonFunction.Animation_ChangeSmallTo(e);
        }

        internal static object GetEditedInPiao(object e)
        {
            return ((Frm_InLib_Edit)e)._oPiaoInA;
        }

        internal static void ClearListViewItems(object e)
        {
            ((ListView.ListViewItemCollection)e).Clear();
        }

        /// <summary>
        /// Assigning DataSource rebinds the grid to the new source, and assigning null unbinds it.
        /// </summary>
        internal static void SetGridDataSource(object e, object o)
        {
            ((DataGridView)e).DataSource = o;
        }

        /// <summary>
        /// Reads the global setting each time it is called, so later changes to global_Set show up
        /// on the next call.
        /// </summary>
        internal static int GetLimitLibID()
        {
            return Frame.global_Set.LimitLibID;
        }

        internal static bool IsChainMode()
        {
            return Frame.global_Set.is_连锁模式;
        }

        internal static object QueryOrdersByCond(object e)
        {
            return Parameters.biz_Piao_In_Order.Query_osByCond((string)e);
        }

        internal static object SelectAllSuppliers(object e)
        {
            return ((Parameters.db_Supplier)e).SelectAll();
        }

        internal static object GetGridRows(object e)
        {
            return ((DataGridView)e).Rows;
        }

        internal static object GetEnumerableEnumerator(object e)
        {
            return ((System.Collections.IEnumerable)e).GetEnumerator();
        }

        internal static object GetDataSetTables(object e)
        {
            return ((DataSet)e).Tables;
        }

        internal static object GetTableAt(object e, int o)
        {
            return ((DataTableCollection)e)[o];
        }

        /// <summary>
        /// DataTable.Select with a filter expression returns a DataRow[] of matching rows, or an
        /// empty array when none match; a malformed expression throws.
        /// </summary>
        internal static object SelectTableRows(object e, object o)
        {
            return ((DataTable)e).Select((string)o);
        }

        internal static object GetDataRowValue(object e, object o)
        {
            return ((DataRow)e)[(string)o];
        }

        internal static void SetCellValue(object e, object o)
        {
            ((DataGridViewCell)e).Value = o;
        }

        internal static object GetTableDefaultView(object e)
        {
            return ((DataTable)e).DefaultView;
        }

        /// <summary>
        /// RowFilter is set on whatever DataView is passed, and GetTableDefaultView returns the
        /// table's shared DefaultView, so filtering that view also changes every control bound to
        /// it.
        /// </summary>
        internal static void SetRowFilter(object e, object o)
        {
            ((DataView)e).RowFilter = (string)o;
        }

        /// <summary>
        /// ToTable copies only the rows that pass the view's current filter into a new DataTable,
        /// which later filter changes leave untouched.
        /// </summary>
        internal static object DataViewToTable(object e)
        {
            return ((DataView)e).ToTable();
        }

        internal static object GetDataRowAt(object e, int o)
        {
            return ((DataRowCollection)e)[o];
        }

        internal static void ClearListViewGroups(object e)
        {
            ((ListViewGroupCollection)e).Clear();
        }

        internal static object GetBeginDate(object e)
        {
            return ((Common.DateInterval)e)._strBeginDate;
        }

        internal static object GetEndDate(object e)
        {
            return ((Common.DateInterval)e)._strEndDate;
        }

        /// <summary>
        /// The cast needs a real string[]; an object[] that happens to hold strings throws
        /// InvalidCastException.
        /// </summary>
        internal static object ConcatStringArray(object e)
        {
            return string.Concat((string[])e);
        }

        internal static object GetControlTag(object e)
        {
            return ((Control)e).Tag;
        }

        internal static int GetSupplierID(object e)
        {
            return ((Parameters.o_Supplier)e).供应商ID;
        }

        internal static object ConcatTwoObjects(object e, object o)
        {
            return string.Concat(e, o);
        }

        internal static int GetDataViewCount(object e)
        {
            return ((DataView)e).Count;
        }

        internal static object GetDataRowViewAt(object e, int o)
        {
            return ((DataView)e)[o];
        }

        /// <summary>
        /// The DataRowView indexer looks up by column name, and an unknown name throws
        /// ArgumentException.
        /// </summary>
        internal static object GetDataRowViewValue(object e, object o)
        {
            return ((DataRowView)e)[(string)o];
        }

        internal static object StringFromObject(object e)
        {
            return Frame.DataType.string_from_obj(e);
        }

        internal static DateTime GetOrderEntryDate(object e)
        {
            return ((Parameters.o_Piao_In_Order)e).录入日期;
        }

        internal static DateTime GetLastDate(DateTime e)
        {
            return Frame.DateFun.getLastDate(e);
        }

        /// <summary>
        /// Add(key, headerText) creates the group and returns it: the first string becomes the
        /// group's key and the second its header.
        /// </summary>
        internal static object AddListViewGroup(object e, object o, object p)
        {
            return ((ListViewGroupCollection)e).Add((string)o, (string)p);
        }

        internal static int GetInPiaoSupplierID(object e)
        {
            return ((Parameters.o_Piao_In)e).供应商ID;
        }

        internal static object QuerySupplierByID(object e)
        {
            return Parameters.biz_Supplier.Query_oByID((string)e);
        }

        internal static int GetInPiaoItemCount(object e)
        {
            return ((Parameters.o_Piao_In)e).品种数;
        }

        internal static decimal GetInPiaoAmount(object e)
        {
            return ((Parameters.o_Piao_In)e).入库金额;
        }

        internal static object GetInPiaoDocumentNumber(object e)
        {
            return ((Parameters.o_Piao_In)e).单据号;
        }

        internal static void SelectControl(object e)
        {
            ((Control)e).Select();
        }

        internal static int GetMouseX(object e)
        {
            return ((MouseEventArgs)e).X;
        }

        internal static int GetMouseY(object e)
        {
            return ((MouseEventArgs)e).Y;
        }

        internal static object GetListViewItemGroup(object e)
        {
            return ((ListViewItem)e).Group;
        }

        /// <summary>
        /// Trim removes leading and trailing white space; a null string throws
        /// NullReferenceException.
        /// </summary>
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        /// <summary>
        /// Setting Cancel to true in a cancelable event such as FormClosing or Validating stops the
        /// pending operation.
        /// </summary>
        internal static void SetCancel(object e, bool o)
        {
            ((System.ComponentModel.CancelEventArgs)e).Cancel = o;
        }

        /// <summary>
        /// Point p is relative to control o's client area, and the direction sets which way the
        /// drop-down opens from that point.
        /// </summary>
        internal static void ShowDropDown(object e, object o, Point p, ToolStripDropDownDirection aj)
        {
            ((ToolStripDropDown)e).Show((Control)o, p, aj);
        }

        internal static object GetToolStripItemText(object e)
        {
            return ((ToolStripItem)e).Text;
        }
    }
}
