/*
 * Static helpers that each take untyped object arguments, cast them to a concrete WinForms,
 * ADO.NET, DevComponents or domain type, and make one member call or property set on it. A wrong
 * runtime type throws InvalidCastException at the cast, and a null receiver throws
 * NullReferenceException at the member access, while null cast to string passes through.
 * Enumeration takes several of them in order: GetCollectionEnumerator, then MoveNextEnumerator
 * until it returns false, reading GetEnumeratorCurrent only after a true result, then
 * DisposeObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame 
    {
        /// <summary>
        /// Returns the constant true regardless of state.
        /// </summary>
        static bool ReturnTrue()
        {
            return true;
        }
        static bool ReturnFalse()
        {
            return false;
        }
        /// <summary>
        /// Turning AutoGenerateColumns off keeps a bound grid to the columns already defined on it,
        /// instead of adding one per source column.
        /// </summary>
        static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }
        static void SetInitialDirectory(object dialog, object path)
        {
            ((FileDialog)dialog).InitialDirectory = (string)path;
        }
        static void SetFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }
        /// <summary>
        /// FilterIndex is 1-based, so 1 selects the first pattern pair of the Filter string.
        /// </summary>
        static void SetFilterIndex(object dialog, int index)
        {
            ((FileDialog)dialog).FilterIndex = index;
        }
        /// <summary>
        /// With RestoreDirectory true, the dialog resets the process's current directory to its
        /// earlier value when it closes.
        /// </summary>
        static void SetRestoreDirectory(object dialog, bool value)
        {
            ((FileDialog)dialog).RestoreDirectory = value;
        }
        /// <summary>
        /// Casts only to CommonDialog, not FileDialog, so any common dialog can be shown here.
        /// </summary>
        static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }
        static object GetFileName(object dialog)
        {
            return ((FileDialog)dialog).FileName;
        }
        static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }
        /// <summary>
        /// ComboBox.DataSource accepts only IList or IListSource objects and throws
        /// ArgumentException for anything else.
        /// </summary>
        static void SetComboDataSource(object combo, object source)
        {
            ((ComboBox)combo).DataSource = source;
        }
        /// <summary>
        /// Without a buttons argument the box shows only OK, so the result here is normally
        /// DialogResult.OK.
        /// </summary>
        static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }
        static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }
        static object GetExcelSheetNames(object path)
        {
            return Frame.CommFun.GetExcelSheetNames((string)path);
        }
        static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }
        /// <summary>
        /// InternalDataCollectionBase is the shared base of DataRowCollection, DataColumnCollection
        /// and DataTableCollection, so this accepts the result of GetTableRows, GetTableColumns or
        /// GetDataSetTables.
        /// </summary>
        static object GetCollectionEnumerator(object collection)
        {
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }
        static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }
        /// <summary>
        /// DataRow indexers return DBNull.Value rather than null for an empty field, and an index
        /// past the last column throws.
        /// </summary>
        static object GetRowItemByIndex(object row, int index)
        {
            return ((DataRow)row)[index];
        }
        /// <summary>
        /// Returns the zero-based position at which the item was appended, e.g. 0 for the first Add
        /// on an empty list.
        /// </summary>
        static int AddToArrayList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }
        static bool MoveNextEnumerator(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }
        /// <summary>
        /// Throws InvalidCastException if the argument does not implement IDisposable.
        /// </summary>
        static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }
        static Type TypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }
        /// <summary>
        /// Casts each argument to string, then string.Concat treats a null piece as empty: ("A",
        /// null, "B") gives "AB".
        /// </summary>
        static object ConcatThreeStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }
        static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }
        /// <summary>
        /// File.Exists returns false rather than throwing for null, empty or malformed paths and
        /// for missing files.
        /// </summary>
        static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }
        /// <summary>
        /// Gives -1 when nothing is selected.
        /// </summary>
        static int GetSelectedIndex(object listControl)
        {
            return ((ListControl)listControl).SelectedIndex;
        }
        static object GetDataSetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }
        static object GetTableByIndex(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }
        static object DeleteNullRecord(object table)
        {
            return Frame.CommFun.DeleteNullRecord((DataTable)table);
        }
        /// <summary>
        /// ("Sheet1", "$") yields "Sheet1$"; a null piece adds nothing.
        /// </summary>
        static object ConcatTwoStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }
        /// <summary>
        /// Empty entries are kept: "a,,b" split on ',' gives three items, "a", "" and "b".
        /// </summary>
        static object SplitString(object text, object separators)
        {
            return ((string)text).Split((char[])separators);
        }
        static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }
        static object GetColumnByIndex(object columns, int index)
        {
            return ((DataColumnCollection)columns)[index];
        }
        static object GetColumnName(object column)
        {
            return ((DataColumn)column).ColumnName;
        }
        /// <summary>
        /// Both sides are cast to string first so == compares text, not object references; two
        /// nulls count as equal, null versus "" does not.
        /// </summary>
        static bool StringEquals(object first, object second)
        {
            return (string)first == (string)second;
        }
        static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }
        /// <summary>
        /// A null or empty trimChars array makes TrimEnd strip whitespace instead.
        /// </summary>
        static object TrimStringEnd(object text, object trimChars)
        {
            return ((string)text).TrimEnd((char[])trimChars);
        }
        static object TrimStringStart(object text, object trimChars)
        {
            return ((string)text).TrimStart((char[])trimChars);
        }
        static object LoadReg(object value1, object value2, object value3, object value4)
        {
            return Frame.CommonX.LoadReg((string)value1,(string) value2,(string) value3,(string)value4);
        }
        /// <summary>
        /// string.Replace throws for a null or empty oldValue, and a null newValue deletes every
        /// occurrence.
        /// </summary>
        static object ReplaceString(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }
        static int GetSelectedTabIndex(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex;
        }
        static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }
        /// <summary>
        /// Counts collections derived from System.Collections.CollectionBase, unlike
        /// GetCollectionCount, which counts the ADO.NET collections.
        /// </summary>
        static int GetCollectionBaseCount(object collection)
        {
            return ((CollectionBase)collection).Count;
        }
        static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }
        static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }
        /// <summary>
        /// Uses the object overload, so non-string values go through ToString: (3, "/", 10) gives
        /// "3/10".
        /// </summary>
        static object ConcatThreeObjects(object first, object second, object third)
        {
            return string.Concat( first, second, third);
        }
        /// <summary>
        /// The buttons argument bounds the possible results; MessageBoxButtons.YesNo returns only
        /// Yes or No.
        /// </summary>
        static DialogResult ShowMessageWithCaption(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text,(string) caption, buttons);
        }
        static void ShowControl(object control)
        {
            ((Control)control).Show();
        }
        static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }
        /// <summary>
        /// Rows.Count, like RowCount below, includes the new-row placeholder when
        /// AllowUserToAddRows is on.
        /// </summary>
        static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }
        static object GetGridRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }
        static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }
        /// <summary>
        /// An unknown column name throws ArgumentException.
        /// </summary>
        static object GetCellByName(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }
        /// <summary>
        /// Value can be null, e.g. on the new-row placeholder or a cell never set.
        /// </summary>
        static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }
        /// <summary>
        /// Casts both sides to string so != compares text.
        /// </summary>
        static bool StringNotEquals(object first, object second)
        {
            return (string)first != (string)second;
        }
        static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }
        static object QueryGoodsByID(object id)
        {
            return Parameters.biz_Goods.Query_oByID((string)id);
        }
        static int GetGoodsID(object goods)
        {
            return ((o_Goods)goods).商品ID;
        }
        /// <summary>
        /// The order object must be an o_Soldalix_Out_Order; the goods ID read from an o_Goods via
        /// GetGoodsID fits this setter's int parameter.
        /// </summary>
        static void SetOrderGoodsID(object order, int goodsID)
        {
            ((o_Soldalix_Out_Order)order).商品ID = goodsID;
        }
        static decimal DecimalFromObject(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }
        static void SetOrderQuantity(object order, decimal quantity)
        {
            ((o_Soldalix_Out_Order)order).数量 = quantity;
        }
        static void SetOrderPrice(object order, decimal price)
        {
            ((o_Soldalix_Out_Order)order).售价 = price;
        }
        static int GetGridRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }
        static void AddProgressValue(object progressForm, int value, int total)
        {
            ((Frm_进度条)progressForm).AddValue(value, total);
        }
        static int GetOrderListCount(object list)
        {
            return ((List<o_Soldalix_Out_Order>)list).Count;
        }
        static object OrderListToArray(object list)
        {
            return ((List<o_Soldalix_Out_Order>)list).ToArray();
        }
        /// <summary>
        /// CloseForm and CloseDialogForm make the same single Close call.
        /// </summary>
        static void CloseForm(object form)
        {
            ((Form)form).Close();
        }
        static void CloseDialogForm(object form)
        {
            ((Form)form).Close();
        }
        static object GetStartupPath()
        {
            return Application.StartupPath;
        }
        /// <summary>
        /// Process.Start returns null when no new process is started, e.g. when an already running
        /// process is reused.
        /// </summary>
        static object StartProcess(object fileName)
        {
            return Process.Start((string)fileName);
        }
        static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }
        /// <summary>
        /// Rows.Clear throws InvalidOperationException when the grid is bound through DataSource.
        /// </summary>
        static void ClearGridRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }
        static object TrimString(object text)
        {
            return ((string)text).Trim();
        }
        /// <summary>
        /// Null elements of the object array count as empty strings.
        /// </summary>
        static object ConcatObjectArray(object values)
        {
            return string.Concat((object[])values);
        }
        static object GetDataRowByIndex(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }
        /// <summary>
        /// A missing column name throws ArgumentException; ColumnsContain can check the name first.
        /// </summary>
        static object GetRowItemByName(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }
        static object FilterSpecialCharacters(object text)
        {
            return Common.CommonBiz.To_过滤特殊字符((string)text);
        }
        static object ConcatStringArray(object values)
        {
            return string.Concat((string[])values);
        }
        static object QueryCategoryName(object text)
        {
            return Parameters.biz_Goods.Query_支持分类名称((string)text);
        }
        /// <summary>
        /// Returns the index of the appended row, usable with GetGridRow.
        /// </summary>
        static int AddGridRow(object rows)
        {
            return ((DataGridViewRowCollection)rows).Add();
        }
        static int GetRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }
        static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }
        /// <summary>
        /// DataColumnCollection.Contains matches names without regard to case.
        /// </summary>
        static bool ColumnsContain(object columns, object name)
        {
            return ((DataColumnCollection)columns).Contains((string)name);
        }
        /// <summary>
        /// Decimal arithmetic is always checked, so an out-of-range product throws
        /// OverflowException; 3 times 12.50 gives 37.50.
        /// </summary>
        static decimal Multiply(decimal first, decimal second)
        {
            return first * second;
        }
        /// <summary>
        /// Being a member of this form class lets it call the protected Dispose(bool) overload on
        /// an instance of the form.
        /// </summary>
        static void DisposeForm(object form, bool disposing)
        {
            ((Frm_LoadExcel_销售订单商品导入)form).Dispose(disposing);
        }
        /// <summary>
        /// Each SuspendLayout needs a matching ResumeLayout on the same control before layout runs
        /// again; SuspendContainerLayout makes the same call.
        /// </summary>
        static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }
        /// <summary>
        /// BeginInit must be paired with EndInit on the same component before its deferred
        /// initialization takes effect.
        /// </summary>
        static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }
        static void SuspendContainerLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }
        static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }
        static object GetPanelStyle(object panel)
        {
            return ((PanelEx)panel).Style;
        }
        static void SetStyleAlignment(object style, StringAlignment alignment)
        {
            ((ItemStyle)style).Alignment = alignment;
        }
        static object GetBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }
        static Color GetWhite()
        {
            return Color.White;
        }
        static void SetColorExColor(object colorEx, Color color)
        {
            ((ColorEx)colorEx).Color = color;
        }
        static object GetBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }
        /// <summary>
        /// Each component must lie between 0 and 255, else Color.FromArgb throws ArgumentException;
        /// alpha is fixed at 255.
        /// </summary>
        static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
        static object GetBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }
        static void SetColorSchemePart(object colorEx, eColorSchemePart part)
        {
            ((ColorEx)colorEx).ColorSchemePart = part;
        }
        static object GetForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }
        static void SetGradientAngle(object style, int angle)
        {
            ((ItemStyle)style).GradientAngle = angle;
        }
        static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }
        static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }
        /// <summary>
        /// The control argument is cast to Control before Add, so non-control objects throw
        /// InvalidCastException here.
        /// </summary>
        static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }
        static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }
        static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }
        static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }
        static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }
        /// <summary>
        /// Subscribing the same handler twice makes it run twice per click.
        /// </summary>
        static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }
        /// <summary>
        /// DisplayMember names the property or column of each DataSource item that the list shows.
        /// </summary>
        static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }
    }
}
