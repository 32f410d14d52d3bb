/*
 * Static adapters for the supplier Excel import form: each takes its arguments as object, casts
 * them to one concrete WinForms, ADO.NET, XML, DevComponents or domain type, and makes a single
 * property access or call. Because of the casts, passing the wrong kind of object throws
 * InvalidCastException at run time instead of failing to compile. Several helpers must be called
 * in a set order: an enumerator from GetCollectionEnumerator must be advanced with MoveNext before
 * GetCurrent is read, and a stream filled by SaveXml must be rewound with SetStreamPosition before
 * ReadXmlFromStream reads it. The class declares no fields, so all state lives in the objects
 * passed in.
 */
using Frame;
using Parameters;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        /// <summary>
        /// Set this before SetGridDataSource: with false, binding shows only the columns already
        /// defined on the grid instead of adding one per source column.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static void SetInitialDirectory(object dialog, object path)
        {
            ((FileDialog)dialog).InitialDirectory = (string)path;
        }

        internal static void SetFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        /// <summary>
        /// FilterIndex is one-based, so with the filter "Excel|*.xls|All|*.*", index 2 preselects
        /// the second pair, "All".
        /// </summary>
        internal static void SetFilterIndex(object dialog, int index)
        {
            ((FileDialog)dialog).FilterIndex = index;
        }

        /// <summary>
        /// With true, the dialog puts the process's current directory back after it closes, so
        /// relative paths used elsewhere keep resolving from the same place.
        /// </summary>
        internal static void SetRestoreDirectory(object dialog, bool value)
        {
            ((FileDialog)dialog).RestoreDirectory = value;
        }

        internal static DialogResult ShowDialogOf(object dialog)
        {
            // Blocks until the user closes the dialog; callers should read GetFileName only when
            // this returns DialogResult.OK.
            return ((CommonDialog)dialog).ShowDialog();
        }

        internal static object GetFileName(object dialog)
        {
            // Returns the full path of the chosen file, or an empty string when nothing has been
            // chosen.
            return ((FileDialog)dialog).FileName;
        }

        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Once DataSource is set, the combo's Items can no longer be changed directly, so
        /// AddComboItem and ClearComboItems on the same combo throw ArgumentException until
        /// DataSource is set back to null.
        /// </summary>
        internal static void SetComboDataSource(object combo, object source)
        {
            ((ComboBox)combo).DataSource = source;
        }

        internal static object GetComboItems(object combo)
        {
            // The collection returned here is the one ClearComboItems and AddComboItem expect,
            // since both cast their argument to ComboBox.ObjectCollection.
            return ((ComboBoxEx)combo).Items;
        }

        internal static void ClearComboItems(object items)
        {
            ((ComboBox.ObjectCollection)items).Clear();
        }

        internal static int AddComboItem(object items, object item)
        {
            // Returns the zero-based position of the new item, which can be passed to
            // SetSelectedIndex.
            return ((ComboBox.ObjectCollection)items).Add(item);
        }

        /// <summary>
        /// An index of -1 clears the selection, and any other index outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object control, int index)
        {
            ((ListControl)control).SelectedIndex = index;
        }

        internal static DialogResult ShowMessage(object text)
        {
            // Shows a box with a single OK button, so the result is OK unless the box is dismissed
            // some other way.
            return MessageBox.Show((string)text);
        }

        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object GetExcelSheetNames(object fileName)
        {
            return CommFun.GetExcelSheetNames((string)fileName);
        }

        internal static object GetTableRows(object table)
        {
            // DataRowCollection derives from InternalDataCollectionBase, so this result can go to
            // GetCollectionEnumerator and GetCollectionCount.
            return ((DataTable)table).Rows;
        }

        internal static object GetCollectionEnumerator(object collection)
        {
            // Loop order: call MoveNext first and read GetCurrent only while it returns true,
            // because Current is undefined before the first MoveNext and after the last.
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        internal static object GetRowItem(object row, int index)
        {
            // A database null comes back as DBNull.Value, not as a C# null, so callers comparing
            // with null miss empty cells.
            return ((DataRow)row)[index];
        }

        internal static int AddToList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        internal static bool MoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        internal static void DisposeObject(object value)
        {
            ((IDisposable)value).Dispose();
        }

        internal static object Concat3(object first, object second, object third)
        {
            // string.Concat treats a null part as empty, so Concat3("A", null, "C") gives "AC"
            // rather than throwing.
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        internal static object GetTableAt(object tables, int index)
        {
            // An index outside 0 to Count - 1 throws instead of returning null.
            return ((DataTableCollection)tables)[index];
        }

        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        internal static bool FileExists(object path)
        {
            // Returns false rather than throwing for a null or empty path, and also when the
            // caller lacks permission to read the file.
            return File.Exists((string)path);
        }

        internal static int GetSelectedIndex(object control)
        {
            // Returns -1 when nothing is selected.
            return ((ListControl)control).SelectedIndex;
        }

        internal static object DeleteNullRecord(object table)
        {
            return CommFun.DeleteNullRecord((DataTable)table);
        }

        internal static void SetGridDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        internal static object GetGridRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        internal static object GetCellByName(object cells, object columnName)
        {
            // Throws ArgumentException when the grid has no column with this name, unlike the
            // DataTable lookups by name below, which return null.
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        /// <summary>
        /// Moves the focus cell and scrolls it into view; this can throw if the grid cannot end the
        /// edit in progress or the cell is hidden.
        /// </summary>
        internal static void SetCurrentCell(object grid, object cell)
        {
            ((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object TrimString(object value)
        {
            // A null value throws NullReferenceException here, so callers must turn DBNull or null
            // into a string first.
            return ((string)value).Trim();
        }

        internal static bool StringEquals(object left, object right)
        {
            // Ordinal, case-sensitive comparison; two nulls count as equal and a null never equals
            // an empty string.
            return (string)left == (string)right;
        }

        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static bool IsNumber(object value)
        {
            return MyString.IsNumber((string)value);
        }

        internal static int GetGridRowCount(object rows)
        {
            // When the grid lets users add rows, the count includes the blank new-row placeholder,
            // so a grid with 3 data rows reports 4.
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static int GetSelectedTabIndex(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex;
        }

        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        internal static int GetCollectionBaseCount(object collection)
        {
            // Works for any CollectionBase, not only the tab collection.
            return ((CollectionBase)collection).Count;
        }

        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        internal static object StringFromObject(object value)
        {
            return DataType.string_from_obj(value);
        }

        internal static void SetSupplierName(object supplier, object value)
        {
            ((o_Supplier)supplier).名称 = (string)value;
        }

        internal static void SetSupplierCategory(object supplier, object value)
        {
            ((o_Supplier)supplier).供应商分类 = (string)value;
        }

        internal static void SetSupplierAddress(object supplier, object value)
        {
            ((o_Supplier)supplier).地址 = (string)value;
        }

        internal static void SetSupplierContact(object supplier, object value)
        {
            ((o_Supplier)supplier).联系人 = (string)value;
        }

        internal static void SetSupplierPhone(object supplier, object value)
        {
            ((o_Supplier)supplier).联系电话 = (string)value;
        }

        internal static void SetSupplierRemark(object supplier, object value)
        {
            ((o_Supplier)supplier).供应商备注 = (string)value;
        }

        internal static void SetSupplierAccount(object supplier, object value)
        {
            ((o_Supplier)supplier).账号 = (string)value;
        }

        internal static void SetSupplierTaxNumber(object supplier, object value)
        {
            ((o_Supplier)supplier).税号 = (string)value;
        }

        internal static void SetSupplierPhone2(object supplier, object value)
        {
            ((o_Supplier)supplier).联系电话2 = (string)value;
        }

        /// <summary>
        /// Takes an int, not a bool, and stores the number unchanged.
        /// </summary>
        internal static void SetSupplierDisabled(object supplier, int value)
        {
            ((o_Supplier)supplier).已停用 = value;
        }

        internal static void SetSupplierPinyin(object supplier, object value)
        {
            ((o_Supplier)supplier).拼音码 = (string)value;
        }

        internal static object GetPinyinCode(object text)
        {
            return My_数据转换.ShuRuMa((string)text);
        }

        internal static decimal DecimalFromObject(object value)
        {
            return DataType.decimal_from_obj(value);
        }

        internal static void SetOpeningDebt(object supplier, decimal value)
        {
            ((o_Supplier)supplier).期初欠款额 = value;
        }

        internal static void SetOpeningPayable(object supplier, decimal value)
        {
            ((o_Supplier)supplier).期初应付额 = value;
        }

        internal static void SetPayable(object supplier, decimal value)
        {
            ((o_Supplier)supplier).应付额 = value;
        }

        internal static void SetOpeningPrepaid(object supplier, decimal value)
        {
            ((o_Supplier)supplier).期初预付额 = value;
        }

        internal static void SetPrepaid(object supplier, decimal value)
        {
            ((o_Supplier)supplier).预付款 = value;
        }

        internal static void AddProgressValue(object progress, int value, int total)
        {
            ((Frm_进度条)progress).AddValue(value, total);
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        internal static void CloseOwnForm(object form)
        {
            ((Form)form).Close();
        }

        internal static object QuerySupplierByCondition(object condition)
        {
            return biz_Supplier.Query_oByCond((string)condition);
        }

        internal static object ToStr(object value)
        {
            return DataType.ToStr(value);
        }

        internal static object ConcatAll(object parts)
        {
            // The argument must really be a string[]; an object[] of strings fails the cast. Null
            // elements are joined as empty strings.
            return string.Concat((string[])parts);
        }

        internal static bool LessThan(decimal left, decimal right)
        {
            return left < right;
        }

        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Clearing XmlResolver before Load stops the document from fetching external entities or
        /// DTDs while loading; badly formed XML throws XmlException.
        /// </summary>
        internal static void LoadXml(object document, object path)
        {
            ((XmlDocument)document).XmlResolver = null;
            ((XmlDocument)document).Load((string)path);
        }

        /// <summary>
        /// After Save, the stream position is at its end, so SetStreamPosition(stream, 0) must come
        /// before ReadXmlFromStream, or there is nothing left to read.
        /// </summary>
        internal static void SaveXml(object document, object stream)
        {
            ((XmlDocument)document).Save((Stream)stream);
        }

        internal static void SetStreamPosition(object stream, long position)
        {
            ((Stream)stream).Position = position;
        }

        internal static XmlReadMode ReadXmlFromStream(object dataSet, object stream)
        {
            // When the XML carries no schema, ReadXml infers tables and columns from the elements;
            // the return value tells which mode was used.
            return ((DataSet)dataSet).ReadXml((Stream)stream);
        }

        internal static object GetRelations(object dataSet)
        {
            return ((DataSet)dataSet).Relations;
        }

        internal static void ClearRelations(object relations)
        {
            ((DataRelationCollection)relations).Clear();
        }

        internal static object GetTableByName(object tables, object name)
        {
            // Returns null when no table has this name, so a misspelled sheet or table name shows
            // up later as a NullReferenceException.
            return ((DataTableCollection)tables)[(string)name];
        }

        internal static object GetColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        internal static object GetColumnByName(object columns, object name)
        {
            return ((DataColumnCollection)columns)[(string)name];
        }

        internal static object AddRelation(object relations, object name, object parentColumn, object childColumn)
        {
            // This overload also creates a unique constraint on the parent column and a foreign
            // key on the child, so duplicate parent values or child values with no parent make it
            // throw.
            return ((DataRelationCollection)relations).Add((string)name, (DataColumn)parentColumn, (DataColumn)childColumn);
        }

        internal static object AddColumn(object columns, object name)
        {
            // The new column holds strings; a name already in the table throws
            // DuplicateNameException.
            return ((DataColumnCollection)columns).Add((string)name);
        }

        internal static object GetRelationByName(object relations, object name)
        {
            return ((DataRelationCollection)relations)[(string)name];
        }

        internal static object GetParentTable(object relation)
        {
            return ((DataRelation)relation).ParentTable;
        }

        internal static object GetChildRows(object row, object relationName)
        {
            // Returns an empty array when the row has no children; an unknown relation name throws
            // ArgumentException.
            return ((DataRow)row).GetChildRows((string)relationName);
        }

        internal static object AddDataRow(object rows, object values)
        {
            // Values are matched to columns by position; a shorter array leaves the remaining
            // columns at their defaults and a longer one throws ArgumentException.
            return ((DataRowCollection)rows).Add((object[])values);
        }

        internal static object SelectRows(object table, object filter, object sort)
        {
            // The filter uses DataColumn expression syntax, such as "Code = '01'", and the sort
            // uses text such as "Code ASC"; no match gives an empty array.
            return ((DataTable)table).Select((string)filter, (string)sort);
        }

        internal static object GetDataRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        internal static int ParseInt(object text)
        {
            // Leading and trailing spaces are accepted, so " 12 " gives 12, but "1.5" or "" throws
            // FormatException and a null throws ArgumentNullException.
            return int.Parse((string)text);
        }

        internal static object GetListItem(object list, int index)
        {
            // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
            return ((ArrayList)list)[index];
        }

        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        internal static object ListToArray(object list)
        {
            return ((ArrayList)list).ToArray();
        }

        internal static void ClearList(object list)
        {
            ((ArrayList)list).Clear();
        }

        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        internal static object StartProcess(object fileName)
        {
            // Opens the file through the shell with its associated program; the returned Process
            // can be null when no new process is started.
            return Process.Start((string)fileName);
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Every BeginInit needs a matching EndInit on the same component before the component is
        /// used normally.
        /// </summary>
        internal static void BeginInitOf(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        internal static void SuspendLayoutOf(object control)
        {
            ((Control)control).SuspendLayout();
        }
    }
}
