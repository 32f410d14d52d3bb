/*
 * Collects the single operations that the template-editing dialog is built from as internal static
 * helpers. They cover reading and writing 工艺 templates and their detail rows, looking up goods and
 * warehouses, filling and reading DataGridView rows and cells, showing message boxes and drop-down
 * menus, and running a database transaction. Each helper takes its operands typed as object, casts
 * them to the concrete type and performs exactly one member access or call, so a wrong argument
 * type fails with InvalidCastException at that cast. The transaction helpers receive the DBConnect
 * as an argument, so the caller must pass the same connection object through begin, commit and
 * rollback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame.Database;
using Frame;
using Parameters;


namespace Stock
{
    /// <summary>
    /// 功能:编辑工艺模板
    /// </summary>
    public partial class FrmD_工艺模板编辑 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// The only per-dialog field in this part; none of the static helpers below can reach it.
        /// </summary>
        DataGridViewCell lastcell;

        /// <summary>
        /// Builds the designer-created controls; no other setup happens here.
        /// </summary>
        public FrmD_工艺模板编辑()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both sides are cast to string, so == compares text by value: two nulls are equal, and
        /// null never equals "".
        /// </summary>
        internal static bool StringEquals(object e, object o)
        {
            return (string)e == (string)o;
        }

        internal static object QueryGongyiByID(object e)
        {
            return Parameters.biz_Gongyi.Query_oByID((string)e);
        }

        /// <summary>
        /// e is the message text and o the caption, in that order.
        /// </summary>
        internal static DialogResult ShowMessage(object e, object o, MessageBoxButtons p, MessageBoxIcon aj)
        {
            return MessageBox.Show((string)e, (string)o, p, aj);
        }

        /// <summary>
        /// string.Concat treats a null operand as empty, so ("A", null) gives "A" rather than
        /// throwing.
        /// </summary>
        internal static object ConcatStrings(object e, object o)
        {
            return string.Concat((string)e, (string)o);
        }

        internal static object SelectDetail(object e, object o)
        {
            return ((Parameters.db_GongYi_Detail)e).Select_明细((string)o);
        }

        internal static object GetGongyiName(object e)
        {
            return ((Parameters.o_Gongyi)e).工艺名称;
        }

        internal static void SetText(object e, object o)
        {
            ((Control)e).Text = (string)o;
        }

        internal static object GetGongyiRemark(object e)
        {
            return ((Parameters.o_Gongyi)e).备注;
        }

        internal static object GetGongyiStopped(object e)
        {
            return ((Parameters.o_Gongyi)e).是否停用;
        }

        internal static void SetChecked(object e, bool o)
        {
            ((CheckBox)e).Checked = o;
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it is hidden
        /// or disabled.
        /// </summary>
        internal static bool FocusControl(object e)
        {
            return ((Control)e).Focus();
        }

        /// <summary>
        /// The first link in a chain for walking a DataSet: GetTables, then GetTable(tables, 0),
        /// then GetTableRows, then GetCollectionEnumerator or GetCollectionCount.
        /// </summary>
        internal static object GetTables(object e)
        {
            return ((DataSet)e).Tables;
        }

        /// <summary>
        /// An index past the last table throws IndexOutOfRangeException, so index 0 needs at least
        /// one table.
        /// </summary>
        internal static object GetTable(object e, int o)
        {
            return ((DataTableCollection)e)[o];
        }

        internal static object GetTableRows(object e)
        {
            return ((DataTable)e).Rows;
        }

        /// <summary>
        /// The cast works for both DataTableCollection and DataRowCollection because both derive
        /// from InternalDataCollectionBase; a table with no rows gives 0.
        /// </summary>
        internal static int GetCollectionCount(object e)
        {
            return ((InternalDataCollectionBase)e).Count;
        }

        internal static object GetCollectionEnumerator(object e)
        {
            return ((InternalDataCollectionBase)e).GetEnumerator();
        }

        /// <summary>
        /// Valid only after MoveNext has returned true; reading it earlier, or after MoveNext
        /// returns false, throws InvalidOperationException.
        /// </summary>
        internal static object GetCurrent(object e)
        {
            return ((System.Collections.IEnumerator)e).Current;
        }

        /// <summary>
        /// Looks the column up by name; a missing column throws ArgumentException, and a database
        /// null comes back as DBNull.Value, not null.
        /// </summary>
        internal static object GetRowValue(object e, object o)
        {
            return ((DataRow)e)[(string)o];
        }

        internal static object StringFromObj(object e)
        {
            return Frame.DataType.string_from_obj(e);
        }

        internal static object GetGridRows(object e)
        {
            return ((DataGridView)e).Rows;
        }

        /// <summary>
        /// Returns the index of the new row. With the user-add row enabled, a grid holding two data
        /// rows returns 2, because the new row is placed just before the placeholder.
        /// </summary>
        internal static int AddGridRow(object e)
        {
            return ((DataGridViewRowCollection)e).Add();
        }

        /// <summary>
        /// RowCount includes the user-add placeholder row when that row is enabled, so it can be
        /// one more than the number of data rows.
        /// </summary>
        internal static int GetGridRowCount(object e)
        {
            return ((DataGridView)e).RowCount;
        }

        internal static object GetGridRow(object e, int o)
        {
            return ((DataGridViewRowCollection)e)[o];
        }

        /// <summary>
        /// Must be called once before the first GetCurrent; the loop stops when it returns false.
        /// </summary>
        internal static bool MoveNext(object e)
        {
            return ((System.Collections.IEnumerator)e).MoveNext();
        }

        /// <summary>
        /// Only objects that implement IDisposable pass the cast.
        /// </summary>
        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }

        internal static object GetRowCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }

        /// <summary>
        /// Selects a cell by column name; an unknown name throws ArgumentException.
        /// </summary>
        internal static object GetCellByName(object e, object o)
        {
            return ((DataGridViewCellCollection)e)[(string)o];
        }

        internal static void SetCellValue(object e, object o)
        {
            ((DataGridViewCell)e).Value = o;
        }

        internal static object GetSelectGoodsWindow()
        {
            return Common.CommonBiz.GetWindows_SelectGoods();
        }

        internal static void SetSelectGoodsType(object e, Common.enum_选择商品类型 o, bool p)
        {
            ((Common.FrmD_SelectGoodsX)e).set_窗口功能类型(o, p);
        }

        /// <summary>
        /// Blocks until the dialog closes and returns the result set by its buttons or code.
        /// </summary>
        internal static DialogResult ShowFormDialog(object e)
        {
            return ((Form)e).ShowDialog();
        }

        internal static int GetGoodsID(object e)
        {
            return ((Parameters.o_Goods)e).商品ID;
        }

        internal static object GetGoodsName(object e)
        {
            return ((Parameters.o_Goods)e).品名;
        }

        internal static object GetGoodsBrand(object e)
        {
            return ((Parameters.o_Goods)e).品牌;
        }

        internal static object GetGoodsSpec(object e)
        {
            return ((Parameters.o_Goods)e).规格;
        }

        internal static int GetNowLibStockID(object e)
        {
            return ((Parameters.o_NowLib)e).仓库ID;
        }

        internal static object QueryLibByID(object e)
        {
            return Parameters.biz_Lib.Query_oByID((string)e);
        }

        internal static object GetLibName(object e)
        {
            return ((Parameters.o_Lib)e).仓库名称;
        }

        internal static object QueryAllLibs()
        {
            return Parameters.biz_Lib.QueryAll();
        }

        internal static int GetLibID(object e)
        {
            return ((Parameters.o_Lib)e).仓库ID;
        }

        internal static object GetGoodsUnit(object e)
        {
            return ((Parameters.o_Goods)e).单位;
        }

        /// <summary>
        /// Accepts any IEnumerable, whereas GetCollectionEnumerator accepts only data collections
        /// derived from InternalDataCollectionBase.
        /// </summary>
        internal static object GetEnumerableEnumerator(object e)
        {
            return ((System.Collections.IEnumerable)e).GetEnumerator();
        }

        /// <summary>
        /// A cell that has never been set returns null.
        /// </summary>
        internal static object GetCellValue(object e)
        {
            return ((DataGridViewCell)e).Value;
        }

        internal static DialogResult ShowMessageText(object e)
        {
            return MessageBox.Show((string)e);
        }

        /// <summary>
        /// Null whenever no cell is in edit mode, so reading its text requires a cell that is being
        /// edited.
        /// </summary>
        internal static object GetEditingControl(object e)
        {
            return ((DataGridView)e).EditingControl;
        }

        internal static object GetText(object e)
        {
            return ((Control)e).Text;
        }

        /// <summary>
        /// Reads the count from the row collection; GetGridRowCount reads the same number from the
        /// grid itself.
        /// </summary>
        internal static int GetRowCollectionCount(object e)
        {
            return ((DataGridViewRowCollection)e).Count;
        }

        internal static bool StringNotEquals(object e, object o)
        {
            return (string)e != (string)o;
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting a value other than None ends the modal loop
        /// after the current handler returns.
        /// </summary>
        internal static void SetFormDialogResult(object e, DialogResult o)
        {
            ((Form)e).DialogResult = o;
        }

        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        internal static decimal DecimalFromObj(object e)
        {
            return Frame.DataType.decimal_from_obj(e);
        }

        /// <summary>
        /// The comparison includes the bound: LessOrEqual(0, 0) is true.
        /// </summary>
        internal static bool LessOrEqual(decimal e, decimal o)
        {
            return e <= o;
        }

        /// <summary>
        /// Joins four strings in order, and each null part contributes nothing.
        /// </summary>
        internal static object ConcatFourStrings(object e, object o, object p, object aj)
        {
            return string.Concat((string)e, (string)o, (string)p, (string)aj);
        }

        /// <summary>
        /// Unlike FocusControl, Select activates the control without reporting whether it
        /// succeeded.
        /// </summary>
        internal static void SelectControl(object e)
        {
            ((Control)e).Select();
        }

        internal static void SetCellSelected(object e, bool o)
        {
            ((DataGridViewCell)e).Selected = o;
        }

        /// <summary>
        /// The match is ordinal and case-sensitive; a null e throws NullReferenceException and a
        /// null o throws ArgumentNullException.
        /// </summary>
        internal static bool StringContains(object e, object o)
        {
            return ((string)e).Contains((string)o);
        }

        internal static void SetGongyiName(object e, object o)
        {
            ((Parameters.o_Gongyi)e).工艺名称 = (string)o;
        }

        internal static void SetGongyiRemark(object e, object o)
        {
            ((Parameters.o_Gongyi)e).备注 = (string)o;
        }

        internal static bool IsChecked(object e)
        {
            return ((CheckBox)e).Checked;
        }

        /// <summary>
        /// The stopped flag is stored as a string, so the caller chooses the text that marks a
        /// checked box.
        /// </summary>
        internal static void SetGongyiStopped(object e, object o)
        {
            ((Parameters.o_Gongyi)e).是否停用 = (string)o;
        }

        internal static object GetDbFunction()
        {
            return Frame.Database.base_db.dbFunction;
        }

        internal static void BeginTransaction(object e)
        {
            ((Frame.Database.DBConnect)e).BeginTransaction();
        }

        internal static int GetGongyiID(object e)
        {
            return ((Parameters.o_Gongyi)e).工艺ID;
        }

        internal static void SetGongyiID(object e, int o)
        {
            ((Parameters.o_Gongyi)e).工艺ID = o;
        }

        internal static bool ModifyGongyi(object e)
        {
            return Parameters.biz_Gongyi.Modify((Parameters.o_Gongyi)e);
        }

        internal static bool IsDetailDuplicated(object e)
        {
            return Parameters.biz_GongYi_Detail.Select_工艺明细重复((string)e);
        }

        internal static void Commit(object e)
        {
            ((Frame.Database.DBConnect)e).Commit();
        }

        /// <summary>
        /// The exception is handed over together with the rollback request.
        /// </summary>
        internal static void RollBack(object e, object o)
        {
            ((Frame.Database.DBConnect)e).RollBack((Exception)o);
        }

        internal static object GetExceptionMessage(object e)
        {
            return ((Exception)e).Message;
        }

        /// <summary>
        /// Both filters are passed as strings, the 工艺 ID in o and the material-or-product kind in
        /// p.
        /// </summary>
        internal static bool DeleteDetailByGongyiID(object e, object o, object p)
        {
            return ((Parameters.db_GongYi_Detail)e).Delete_原料或产品By工艺ID((string)o, (string)p);
        }

        internal static void SetDetailGongyiID(object e, int o)
        {
            ((Parameters.o_GongYi_Detail)e).工艺ID = o;
        }

        internal static int IntFromObj(object e)
        {
            return Frame.DataType.int_from_obj(e);
        }

        internal static void SetDetailGoodsID(object e, int o)
        {
            ((Parameters.o_GongYi_Detail)e).商品ID = o;
        }

        internal static void SetDetailQuantity(object e, decimal o)
        {
            ((Parameters.o_GongYi_Detail)e).数量 = o;
        }

        /// <summary>
        /// The kind is a string, matching the p filter used by DeleteDetailByGongyiID.
        /// </summary>
        internal static void SetDetailKind(object e, object o)
        {
            ((Parameters.o_GongYi_Detail)e).原料或产品 = (string)o;
        }

        internal static void SetDetailStockID(object e, int o)
        {
            ((Parameters.o_GongYi_Detail)e).仓库ID = o;
        }

        internal static bool AddDetail(object e)
        {
            return Parameters.biz_GongYi_Detail.Add((Parameters.o_GongYi_Detail)e);
        }

        /// <summary>
        /// Null when the grid has no current cell.
        /// </summary>
        internal static object GetCurrentRow(object e)
        {
            return ((DataGridView)e).CurrentRow;
        }

        /// <summary>
        /// Setting true stops the default action of the event, such as a close or a validation
        /// leaving the cell.
        /// </summary>
        internal static void SetCancel(object e, bool o)
        {
            ((CancelEventArgs)e).Cancel = o;
        }

        internal static MouseButtons GetMouseButton(object e)
        {
            return ((MouseEventArgs)e).Button;
        }

        /// <summary>
        /// The index is -1 when the click lands on the column header row.
        /// </summary>
        internal static int GetMouseRowIndex(object e)
        {
            return ((DataGridViewCellMouseEventArgs)e).RowIndex;
        }

        /// <summary>
        /// The index is -1 when the click lands on the row header.
        /// </summary>
        internal static int GetMouseColumnIndex(object e)
        {
            return ((DataGridViewCellMouseEventArgs)e).ColumnIndex;
        }

        internal static object GetCellByIndex(object e, int o)
        {
            return ((DataGridViewCellCollection)e)[o];
        }

        internal static bool IsCellVisible(object e)
        {
            return ((DataGridViewCell)e).Visible;
        }

        /// <summary>
        /// Setting an invisible cell throws InvalidOperationException, so IsCellVisible is the
        /// check to make first; null clears the current cell.
        /// </summary>
        internal static void SetCurrentCell(object e, object o)
        {
            ((DataGridView)e).CurrentCell = (DataGridViewCell)o;
        }

        /// <summary>
        /// Returns screen coordinates, which is the space ShowDropDownAt expects.
        /// </summary>
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }

        /// <summary>
        /// x and y are screen coordinates, so a menu shown at GetMousePosition appears at the
        /// cursor.
        /// </summary>
        internal static void ShowDropDownAt(object e, int o, int p)
        {
            ((ToolStripDropDown)e).Show(o, p);
        }

        /// <summary>
        /// The index is -1 for a band that does not belong to a grid.
        /// </summary>
        internal static int GetBandIndex(object e)
        {
            return ((DataGridViewBand)e).Index;
        }

        /// <summary>
        /// Removing the user-add placeholder row throws InvalidOperationException.
        /// </summary>
        internal static void RemoveGridRowAt(object e, int o)
        {
            ((DataGridViewRowCollection)e).RemoveAt(o);
        }

        internal static int GetWidth(object e)
        {
            return ((Control)e).Width;
        }

        internal static int GetHeight(object e)
        {
            return ((Control)e).Height;
        }

        /// <summary>
        /// p and aj are relative to control o. Passing 0 and GetHeight(o), for example, opens the
        /// menu along the control's lower edge.
        /// </summary>
        internal static void ShowDropDownOn(object e, object o, int p, int aj)
        {
            ((ToolStripDropDown)e).Show((Control)o, p, aj);
        }

        internal static object GetGridColumns(object e)
        {
            return ((DataGridView)e).Columns;
        }

        internal static int GetEventColumnIndex(object e)
        {
            return ((DataGridViewCellEventArgs)e).ColumnIndex;
        }

        internal static object GetGridColumn(object e, int o)
        {
            return ((DataGridViewColumnCollection)e)[o];
        }

        internal static object GetColumnName(object e)
        {
            return ((DataGridViewColumn)e).Name;
        }

        internal static int GetEventRowIndex(object e)
        {
            return ((DataGridViewCellEventArgs)e).RowIndex;
        }

        /// <summary>
        /// Can call the protected Dispose(bool) because it is a member of the same class.
        /// </summary>
        internal static void DisposeDialog(object e, bool o)
        {
            ((FrmD_工艺模板编辑)e).Dispose(o);
        }

        internal static void SuspendFormLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        /// <summary>
        /// Must be matched by EndInit on the same object, or the component stays in initialization
        /// mode.
        /// </summary>
        internal static void BeginInitialize(object e)
        {
            ((ISupportInitialize)e).BeginInit();
        }

        /// <summary>
        /// Each SuspendLayout needs a matching ResumeLayout before layout runs again.
        /// </summary>
        internal static void SuspendChildLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        internal static void SetLocation(object e, Point o)
        {
            ((Control)e).Location = o;
        }

        internal static void SetButtonDialogResult(object e, DialogResult o)
        {
            ((DevComponents.DotNetBar.ButtonX)e).DialogResult = o;
        }

        /// <summary>
        /// Adding the same handler twice makes it run twice per click.
        /// </summary>
        internal static void AddClickHandler(object e, object o)
        {
            ((Control)e).Click += (EventHandler)o;
        }

        internal static void SetSize(object e, Size o)
        {
            ((Control)e).Size = o;
        }

        internal static object GetPanelStyle(object e)
        {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }

        /// <summary>
        /// Sets the text alignment on the style object that GetPanelStyle returns.
        /// </summary>
        internal static void SetStyleAlignment(object e, StringAlignment o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = o;
        }

        internal static object GetStyleBackColor1(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }
    }
}
