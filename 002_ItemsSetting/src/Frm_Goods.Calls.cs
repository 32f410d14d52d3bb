/*
 * Static one-line helpers for the goods maintenance form. Each one casts its object-typed
 * arguments to a concrete WinForms, ADO.NET or application type and forwards a single property
 * read, property write or method call. The helpers cover global setting flags, grid rows and
 * cells, goods tree nodes, goods queries, edits and deletes, building a DataTable for price
 * labels, message boxes, and dragging from the grid onto the tree. They share no state, but some
 * must be called in order: tables, then a table, then its rows; a new row is filled and then
 * added; MoveNext runs before Current. A wrong argument type fails at run time with
 * InvalidCastException, not at compile time, and NoInlining keeps every helper a separate call.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ItemsSetting
{
	/// <summary>
	/// 商品资料维护页面！
	/// </summary>
	public partial class Frm_Goods : Frame.FrmBaseFrame
	{
		/// <summary>
		/// Returns the global Is_启用副单位 setting boxed as object, so the caller must cast or unbox it
		/// before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIsSubUnitEnabled()
		{
			return Frame.global_Set.Is_启用副单位;
		}

		/// <summary>
		/// Uses the string == operator after casting, so it compares by value and ordinally; two
		/// nulls compare equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object left, object right)
		{
			return (string)left == (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemEnabled(object item, bool enabled)
		{
			((ToolStripItem)item).Enabled = enabled;
		}

		/// <summary>
		/// Unlike the other setting readers, this one returns is_商品条码生成 typed as bool, so no cast
		/// is needed where it is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetIsBarcodeGeneration()
		{
			return Frame.global_Set.is_商品条码生成;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveToolStripItem(object items, object item)
		{
			((ToolStripItemCollection)items).Remove((ToolStripItem)item);
		}

		/// <summary>
		/// Returns is_售价方案 boxed as object, like GetIsSubUnitEnabled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIsPricePlan()
		{
			return Frame.global_Set.is_售价方案;
		}

		/// <summary>
		/// The lookup is by the column's Name, not by its header text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumnByName(object columns, object name)
		{
			return ((DataGridViewColumnCollection)columns)[(string)name];
		}

		/// <summary>
		/// This only shapes the columns built when a DataSource is assigned, so call it before
		/// SetDataSource. With false, the grid shows only its predefined columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoGenerateColumns(object grid, bool value)
		{
			((DataGridView)grid).AutoGenerateColumns = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshGoodsTree(object tree)
		{
			((Common.GoodsTree)tree).Refresh_Tree();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedIndex(object control, int index)
		{
			((ListControl)control).SelectedIndex = index;
		}

		/// <summary>
		/// RowCount includes the new-row placeholder when users may add rows, so an empty editable
		/// grid reports 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRowCount(object grid)
		{
			return ((DataGridView)grid).RowCount;
		}

		/// <summary>
		/// CurrentRow is null when the grid has no current cell. Passing that null on to
		/// GetRowCells would throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentRow(object grid)
		{
			return ((DataGridView)grid).CurrentRow;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowCells(object row)
		{
			return ((DataGridViewRow)row).Cells;
		}

		/// <summary>
		/// Cells are found by the Name of their column; a name that matches no column throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellByName(object cells, object name)
		{
			return ((DataGridViewCellCollection)cells)[(string)name];
		}

		/// <summary>
		/// For an empty bound cell, Value can be null or DBNull.Value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellValue(object cell)
		{
			return ((DataGridViewCell)cell).Value;
		}

		/// <summary>
		/// The cast runs first, so a non-string argument throws before Frame.DataType.strToInt sees
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int StrToInt(object text)
		{
			return Frame.DataType.strToInt((string)text);
		}

		/// <summary>
		/// Takes the goods ID as a string, while IsGoodsDeletable takes an int. A caller holding
		/// one form must convert it, for example with StrToInt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryGoodsByID(object goodsID)
		{
			return Parameters.biz_Goods.Query_oByID((string)goodsID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text)
		{
			return MessageBox.Show((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStockTotalAmount(object goods, decimal amount)
		{
			((Parameters.o_Goods)goods).库存总金额 = amount;
		}

		/// <summary>
		/// Blocks until the form closes and returns the DialogResult that the form set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object form)
		{
			return ((Form)form).ShowDialog();
		}

		/// <summary>
		/// SelectedNode is null when no node is selected.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedNode(object tree)
		{
			return ((TreeView)tree).SelectedNode;
		}

		/// <summary>
		/// Level counts depth from zero: a root node gives 0 and its child gives 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetNodeLevel(object node)
		{
			return ((TreeNode)node).Level;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNodeTag(object node)
		{
			return ((TreeNode)node).Tag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsTypeCode(object goodsType)
		{
			return ((Parameters.o_GoodsType)goodsType).分类编号;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTreeFullPathName(object tree, object node)
		{
			return ((Common.GoodsTree)tree).getFullPathName((TreeNode)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedRows(object grid)
		{
			return ((DataGridView)grid).SelectedRows;
		}

		/// <summary>
		/// Casts to the WinForms BaseCollection, which is the base of
		/// DataGridViewSelectedRowCollection, so this pairs with GetSelectedRows. ADO.NET
		/// collections need GetDataCollectionCount instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCollectionCount(object collection)
		{
			return ((BaseCollection)collection).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedRowAt(object rows, int index)
		{
			return ((DataGridViewSelectedRowCollection)rows)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetGoodsID(object goods)
		{
			return ((Parameters.o_Goods)goods).商品ID;
		}

		/// <summary>
		/// The result of is允许删除商品 comes back as object and must be cast before it can be tested.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object IsGoodsDeletable(int goodsID)
		{
			return Parameters.biz_Goods.is允许删除商品(goodsID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object left, object right)
		{
			// The exact negation of StringEquals, with the same value comparison and null rules.
			return (string)left != (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsName(object goods)
		{
			return ((Parameters.o_Goods)goods).品名;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat3(object first, object second, object third)
		{
			// string.Concat treats a null part as empty, so ("A", null, "B") gives "AB" and does
			// not throw.
			return string.Concat((string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
		{
			// Returns the button the user clicked, for example DialogResult.Yes or DialogResult.No
			// with MessageBoxButtons.YesNo.
			return MessageBox.Show((string)text, (string)caption, buttons);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DeleteGoods(object goodsID)
		{
			// Deletes by a string ID and returns Del_Goods's result as object.
			return Parameters.ShangPin.资料.Del_Goods((string)goodsID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetGoodsTypeID(object goodsType)
		{
			return ((Parameters.o_GoodsType)goodsType).分类ID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat4(object first, object second, object third, object fourth)
		{
			return string.Concat((string)first, (string)second, (string)third, (string)fourth);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboSelectedItem(object combo)
		{
			// SelectedItem is null when nothing in the combo is selected.
			return ((ComboBox)combo).SelectedItem;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object text)
		{
			// A null string passes the cast and then throws NullReferenceException on Trim.
			return ((string)text).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCodeCondition(object code)
		{
			return Common.CommonFunction.sBianMa_Cond((string)code);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat2(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMagicQueryWhere(object query)
		{
			// Returns getWhere's result as object; the caller casts it before using it as a
			// string.
			return ((Common.MagicQuery)query).getWhere();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectGoodsInfoByCondition(object db, object condition, object extra)
		{
			// Passes two strings, a condition and an extra argument, on to SelectGoodsInfByCond
			// and returns its result as object.
			return ((Parameters.db_Goods)db).SelectGoodsInfByCond((string)condition, (string)extra);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTables(object dataSet)
		{
			return ((DataSet)dataSet).Tables;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableAt(object tables, int index)
		{
			// Used as GetTables, then GetTableAt, then GetTableRows. An index at or past the
			// number of tables throws IndexOutOfRangeException, so a result with no tables fails
			// at index 0.
			return ((DataTableCollection)tables)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableRows(object table)
		{
			return ((DataTable)table).Rows;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDataCollectionCount(object collection)
		{
			// InternalDataCollectionBase is the base of DataTableCollection, DataRowCollection and
			// DataColumnCollection, so this one helper counts all three.
			return ((InternalDataCollectionBase)collection).Count;
		}

		/// <summary>
		/// Replaces any earlier binding; assigning null empties the bound rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataSource(object grid, object dataSource)
		{
			((DataGridView)grid).DataSource = dataSource;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshSort(object toolButton)
		{
			((Frame.MyControls.dgvToolButton)toolButton).RefreshSort_dgv();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SelectEditRow(object grid, object columnName, object value)
		{
			Frame.CommFun.SelectEditRow((DataGridView)grid, (string)columnName, (string)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetControlVisible(object control)
		{
			return ((Control)control).Visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowGoodsPicture(object form, object pictureName)
		{
			((Common.FrmD_商品图片)form).Show_图片((string)pictureName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetMouseClicks(object args)
		{
			// Clicks is 2 on a double-click, which lets a handler tell it apart from a single
			// click.
			return ((MouseEventArgs)args).Clicks;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static MouseButtons GetMouseButton(object args)
		{
			return ((MouseEventArgs)args).Button;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCellMouseRowIndex(object args)
		{
			// RowIndex is -1 when the mouse is on the column header row.
			return ((DataGridViewCellMouseEventArgs)args).RowIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetMouseX(object args)
		{
			return ((MouseEventArgs)args).X;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int Abs(int value)
		{
			// Math.Abs throws OverflowException for int.MinValue, since its positive value does
			// not fit in an int.
			return Math.Abs(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridRows(object grid)
		{
			return ((DataGridView)grid).Rows;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridRowAt(object rows, int index)
		{
			return ((DataGridViewRowCollection)rows)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DragDropEffects StartDragDrop(object control, object data, DragDropEffects allowedEffects)
		{
			// Blocks until the drag ends and returns the effect the drop target accepted, or
			// DragDropEffects.None if it was cancelled.
			return ((Control)control).DoDragDrop(data, allowedEffects);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExceptionMessage(object exception)
		{
			return ((Exception)exception).Message;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDragEffect(object args, DragDropEffects effect)
		{
			((DragEventArgs)args).Effect = effect;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDragX(object args)
		{
			// DragEventArgs.X and Y are screen coordinates. Pass them through ControlPointToClient
			// before GetTreeNodeAt, which expects client coordinates.
			return ((DragEventArgs)args).X;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDragY(object args)
		{
			return ((DragEventArgs)args).Y;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Point ControlPointToClient(object control, Point point)
		{
			return ((Control)control).PointToClient(point);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTreeNodeAt(object tree, int x, int y)
		{
			// GetNodeAt returns null when the point is over empty tree space, so a drop there has
			// no target node.
			return ((TreeView)tree).GetNodeAt(x, y);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsTypeCodeOfGoods(object goods)
		{
			return ((Parameters.o_Goods)goods).分类编号;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsTypeName(object goodsType)
		{
			return ((Parameters.o_GoodsType)goodsType).名称;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatArray(object values)
		{
			// Null elements count as empty strings, but a null array throws ArgumentNullException.
			return string.Concat((string[])values);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsTypeCode(object goods, object typeCode)
		{
			((Parameters.o_Goods)goods).分类编号 = (string)typeCode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ModifyGoods(object goods, object oldTypeCode)
		{
			// Passes the goods object and a separate type-code string to biz_Goods.Modify and
			// returns its bool result.
			return Parameters.biz_Goods.Modify((Parameters.o_Goods)goods, (string)oldTypeCode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			// Adds an icon to the box; otherwise it behaves like ShowMessageWithButtons.
			return MessageBox.Show((string)text, (string)caption, buttons, icon);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetBandIndex(object band)
		{
			// DataGridViewBand is the base of both rows and columns, so GetBandIndex and
			// SetBandSelected work on either.
			return ((DataGridViewBand)band).Index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandSelected(object band, bool selected)
		{
			((DataGridViewBand)band).Selected = selected;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCurrentCell(object grid, object cell)
		{
			((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableColumns(object table)
		{
			return ((DataTable)table).Columns;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddColumn(object columns, object name)
		{
			// Add(string) creates a column of type string. A name already in the table throws
			// DuplicateNameException.
			return ((DataColumnCollection)columns).Add((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeByName(object typeName)
		{
			// Needs a namespace-qualified name such as "System.Decimal"; types outside the core
			// library need an assembly-qualified name. It returns null when the type is not found.
			return Type.GetType((string)typeName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddTypedColumn(object columns, object name, Type type)
		{
			return ((DataColumnCollection)columns).Add((string)name, type);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringContains(object text, object value)
		{
			// Contains compares ordinally and is case-sensitive; a null value throws
			// ArgumentNullException.
			return ((string)text).Contains((string)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object text)
		{
			return ((string)text).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Substring(object text, int startIndex, int length)
		{
			// startIndex plus length must not exceed Length. "ABCDE" with (1, 3) gives "BCD", but
			// "ABC" with (1, 3) throws ArgumentOutOfRangeException.
			return ((string)text).Substring(startIndex, length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitString(object text, object separators)
		{
			// Empty entries are kept: "a,,b" split on ',' gives "a", "" and "b".
			return ((string)text).Split((char[])separators);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NewTableRow(object table)
		{
			// The new row has the table's columns but is detached. It shows up in the table only
			// after AddTableRow.
			return ((DataTable)table).NewRow();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowValue(object row, object columnName, object value)
		{
			((DataRow)row)[(string)columnName] = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal DecimalFromObject(object value)
		{
			return Frame.DataType.decimal_from_obj(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTableRow(object rows, object row)
		{
			((DataRowCollection)rows).Add((DataRow)row);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowCommonMessage(object text)
		{
			Common.CommonFunction.MessageBox((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrintPriceLabels(object table)
		{
			// Receives the finished DataTable, so all rows must be added before this is called.
			Common.ToPrint.print_打印价签((DataTable)table);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemEnumerator(object items)
		{
			// The returned enumerator starts before the first item. Call MoveNextItem and get true
			// before reading GetEnumeratorCurrent.
			return ((IEnumerable)items).GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumeratorCurrent(object enumerator)
		{
			return ((IEnumerator)enumerator).Current;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveNextItem(object enumerator)
		{
			// Returns false once the items run out; after that, reading Current is not valid.
			return ((IEnumerator)enumerator).MoveNext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowDropDown(object dropDown, object control, Point position, ToolStripDropDownDirection direction)
		{
			((ToolStripDropDown)dropDown).Show((Control)control, position, direction);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCellMouseColumnIndex(object args)
		{
			// ColumnIndex is -1 when the mouse is on the row header.
			return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellAt(object cells, int index)
		{
			return ((DataGridViewCellCollection)cells)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetCellVisible(object cell)
		{
			return ((DataGridViewCell)cell).Visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRowCollectionCount(object rows)
		{
			return ((DataGridViewRowCollection)rows).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGoodsID(object goods, int goodsID)
		{
			((Parameters.o_Goods)goods).商品ID = goodsID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWarningLowerLimit(object goods, decimal value)
		{
			((Parameters.o_Goods)goods).预警下限 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBarcode(object goods, object barcode)
		{
			((Parameters.o_Goods)goods).条码 = (string)barcode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal StrToDecimal(object text)
		{
			return Frame.DataType.strToDecimal((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DecimalLessOrEqual(decimal left, decimal right)
		{
			// Inclusive comparison: (5, 5) returns true.
			return left <= right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int IntFromObject(object value)
		{
			return Frame.DataType.int_from_obj(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPointsAmount(object goods, decimal value)
		{
			((Parameters.o_Goods)goods).积分金额 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBrand(object goods)
		{
			return ((Parameters.o_Goods)goods).品牌;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSpecification(object goods)
		{
			return ((Parameters.o_Goods)goods).规格;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectGoodsByCondition(object db, object condition)
		{
			return ((Parameters.db_Goods)db).SelectByCond((string)condition);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowControl(object control)
		{
			((Control)control).Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDbFunction()
		{
			return Frame.Database.base_db.dbFunction;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginDbTransaction(object connection)
		{
			((Frame.Database.DBConnect)connection).BeginTransaction();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataRowAt(object rows, int index)
		{
			return ((DataRowCollection)rows)[index];
		}
	}
}
