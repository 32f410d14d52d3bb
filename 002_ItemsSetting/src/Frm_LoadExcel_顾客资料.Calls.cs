/*
 * Wraps single WinForms, DotNetBar, ADO.NET and project-library operations as static internal
 * helpers on the customer Excel-import form, each method running exactly one property access,
 * assignment or call and returning its result unchanged. The groups cover grid and column styling,
 * layout resumption, the open-file dialog, combo-box filling, walking DataTable rows through an
 * explicit enumerator, reading grid cells, string and date checks, and setting fields on an
 * o_Customer. No helper keeps state, so any call order is the caller's concern; failures come
 * straight from the wrapped member, since nothing is caught or checked here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : Frame.FrmBaseFrame
    {
        internal static void SetCellStyleFont(DataGridViewCellStyle style, Font font)
        {
            style.Font = font;
        }

        /// <summary>
        /// Reads SystemColors at call time, so the colour follows the user's current Windows theme
        /// rather than a fixed value; the other SystemColors getters below work the same way.
        /// </summary>
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(DataGridViewCellStyle style, Color color)
        {
            style.ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(DataGridViewCellStyle style, Color color)
        {
            style.SelectionForeColor = color;
        }

        internal static void SetCellStyleWrapMode(DataGridViewCellStyle style, DataGridViewTriState mode)
        {
            style.WrapMode = mode;
        }

        /// <summary>
        /// Assigning a whole style replaces the header style object, so set its font and colours
        /// first or on the same object that is passed in.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.ColumnHeadersDefaultCellStyle = style;
        }

        internal static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            grid.ColumnHeadersHeightSizeMode = mode;
        }

        internal static DataGridViewColumnCollection GetGridColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        /// <summary>
        /// Columns are appended in array order, which gives their display order; AddRange throws if
        /// an element is null or already belongs to a grid.
        /// </summary>
        internal static void AddColumnRange(DataGridViewColumnCollection columns, DataGridViewColumn[] range)
        {
            columns.AddRange(range);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style)
        {
            grid.DefaultCellStyle = style;
        }

        internal static void SetGridColor(DataGridView grid, Color color)
        {
            grid.GridColor = color;
        }

        internal static void SetHighlightSelectedColumnHeaders(DevComponents.DotNetBar.Controls.DataGridViewX grid, bool value)
        {
            grid.HighlightSelectedColumnHeaders = value;
        }

        internal static void SetGridMultiSelect(DataGridView grid, bool value)
        {
            grid.MultiSelect = value;
        }

        internal static void SetGridReadOnly(DataGridView grid, bool value)
        {
            grid.ReadOnly = value;
        }

        internal static void SetRowHeadersWidth(DataGridView grid, int width)
        {
            grid.RowHeadersWidth = width;
        }

        /// <summary>
        /// The row template only shapes rows created after it is changed, so a height set through
        /// SetRowHeight on it leaves existing rows as they are.
        /// </summary>
        internal static DataGridViewRow GetRowTemplate(DataGridView grid)
        {
            return grid.RowTemplate;
        }

        internal static void SetRowHeight(DataGridViewRow row, int height)
        {
            row.Height = height;
        }

        internal static void SetGridSelectionMode(DataGridView grid, DataGridViewSelectionMode mode)
        {
            grid.SelectionMode = mode;
        }

        internal static void SetControlVisible(Control control, bool value)
        {
            control.Visible = value;
        }

        internal static void SetLabelTextAlign(Label label, ContentAlignment alignment)
        {
            label.TextAlign = alignment;
        }

        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }

        internal static void SetColumnDataPropertyName(DataGridViewColumn column, string name)
        {
            column.DataPropertyName = name;
        }

        internal static void SetColumnHeaderText(DataGridViewColumn column, string text)
        {
            column.HeaderText = text;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        internal static void SetBandReadOnly(DataGridViewBand band, bool value)
        {
            band.ReadOnly = value;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        internal static void SetBandDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        /// <summary>
        /// Format changes only how values are displayed in the band's cells, not the values stored
        /// in the bound data.
        /// </summary>
        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string format)
        {
            style.Format = format;
        }

        internal static void SetBandResizable(DataGridViewBand band, DataGridViewTriState value)
        {
            band.Resizable = value;
        }

        internal static void SetBandVisible(DataGridViewBand band, bool value)
        {
            band.Visible = value;
        }

        internal static void SetFormClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlFont(Control control, Font font)
        {
            control.Font = font;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Uses +=, so each call adds one more subscription and a repeated call makes the Load
        /// handler run that many times.
        /// </summary>
        internal static void AddFormLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Passing true applies pending layout at once; false defers it until the next layout pass
        /// or an explicit PerformControlLayout.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Closes a BeginInit/EndInit batch on components such as grids, letting them apply the
        /// properties set during initialization.
        /// </summary>
        internal static void EndInitialize(ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// Same as ResumeControlLayout, typed for the DotNetBar tab control.
        /// </summary>
        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        internal static void ResumeContainerLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// With false, binding creates no columns of its own; only the declared columns appear,
        /// filled where their DataPropertyName matches a source column.
        /// </summary>
        internal static void SetAutoGenerateColumns(DataGridView grid, bool value)
        {
            grid.AutoGenerateColumns = value;
        }

        internal static void SetInitialDirectory(FileDialog dialog, string directory)
        {
            dialog.InitialDirectory = directory;
        }

        internal static void SetFileFilter(FileDialog dialog, string filter)
        {
            dialog.Filter = filter;
        }

        /// <summary>
        /// FilterIndex is 1-based: with a filter of two entries, 1 selects the first and 2 the
        /// second.
        /// </summary>
        internal static void SetFilterIndex(FileDialog dialog, int index)
        {
            dialog.FilterIndex = index;
        }

        /// <summary>
        /// True restores the process's current directory after the dialog closes, so relative paths
        /// elsewhere keep resolving as before.
        /// </summary>
        internal static void SetRestoreDirectory(FileDialog dialog, bool value)
        {
            dialog.RestoreDirectory = value;
        }

        internal static DialogResult ShowCommonDialog(CommonDialog dialog)
        {
            return dialog.ShowDialog();
        }

        /// <summary>
        /// FileName is meaningful only after ShowCommonDialog returned DialogResult.OK; after
        /// Cancel it keeps whatever it held before.
        /// </summary>
        internal static string GetFileName(FileDialog dialog)
        {
            return dialog.FileName;
        }

        internal static void SetComboDataSource(ComboBox comboBox, object dataSource)
        {
            comboBox.DataSource = dataSource;
        }

        /// <summary>
        /// Returns the live item collection; while a DataSource is set on the combo, changing Items
        /// directly throws.
        /// </summary>
        internal static ComboBox.ObjectCollection GetComboItems(DevComponents.DotNetBar.Controls.ComboBoxEx comboBox)
        {
            return comboBox.Items;
        }

        internal static void ClearComboItems(ComboBox.ObjectCollection items)
        {
            items.Clear();
        }

        /// <summary>
        /// Returns the index the item landed at, e.g. 0 for the first item added after a clear.
        /// </summary>
        internal static int AddComboItem(ComboBox.ObjectCollection items, object item)
        {
            return items.Add(item);
        }

        /// <summary>
        /// Setting -1 clears the selection; a value beyond the last item throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(ListControl control, int index)
        {
            control.SelectedIndex = index;
        }

        /// <summary>
        /// Blocks until the box is dismissed; with only text given the result is OK.
        /// </summary>
        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// Passes the path to CommFun.GetExcelSheetNames and returns its result as object, so the
        /// caller must cast it.
        /// </summary>
        internal static object GetSheetNames(string fileName)
        {
            return CommFun.GetExcelSheetNames(fileName);
        }

        internal static DataRowCollection GetTableRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// Used with MoveNextItem and GetEnumeratorCurrent: MoveNext must return true before
        /// Current is read. For a table of two rows MoveNext yields true, true, then false.
        /// </summary>
        internal static IEnumerator GetCollectionEnumerator(InternalDataCollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        /// <summary>
        /// Index is the 0-based column ordinal; an empty database field comes back as DBNull.Value,
        /// not null, and an index beyond the columns throws.
        /// </summary>
        internal static object GetRowItem(DataRow row, int index)
        {
            return row[index];
        }

        internal static int AddToList(ArrayList list, object item)
        {
            return list.Add(item);
        }

        internal static bool MoveNextItem(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        /// <summary>
        /// string.Concat treats null arguments as empty, so Concat3("a", null, "b") gives "ab";
        /// Concat2 behaves the same.
        /// </summary>
        internal static string Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static DataTableCollection GetDataSetTables(DataSet dataSet)
        {
            return dataSet.Tables;
        }

        /// <summary>
        /// Index is 0-based; the first table read from a DataSet is index 0, and an index beyond
        /// the collection throws.
        /// </summary>
        internal static DataTable GetTableAt(DataTableCollection tables, int index)
        {
            return tables[index];
        }

        internal static DevComponents.DotNetBar.TabItem GetSelectedTab(DevComponents.DotNetBar.TabControl tabControl)
        {
            return tabControl.SelectedTab;
        }

        /// <summary>
        /// Returns false instead of throwing for null, empty or invalid paths and for files the
        /// caller lacks permission to see.
        /// </summary>
        internal static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Returns -1 when nothing is selected, so check for it before using the value as an index.
        /// </summary>
        internal static int GetSelectedIndex(ListControl control)
        {
            return control.SelectedIndex;
        }

        /// <summary>
        /// Hands the table to CommFun.DeleteNullRecord and returns its result as object.
        /// </summary>
        internal static object DeleteNullRecords(DataTable table)
        {
            return CommFun.DeleteNullRecord(table);
        }

        internal static void SetGridDataSource(DataGridView grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static int GetCollectionCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static string Concat2(string first, string second)
        {
            return string.Concat(first, second);
        }

        internal static DataGridViewRowCollection GetGridRows(DataGridView grid)
        {
            return grid.Rows;
        }

        /// <summary>
        /// When the grid allows users to add rows, Count includes the blank new-row placeholder, so
        /// 5 data rows report 6.
        /// </summary>
        internal static int GetRowCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        internal static void ShowControl(Control control)
        {
            control.Show();
        }

        internal static void RefreshControl(Control control)
        {
            control.Refresh();
        }

        internal static DataGridViewRow GetGridRowAt(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static DataGridViewCellCollection GetRowCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// Looks the cell up by column Name, not HeaderText; an unknown name throws
        /// ArgumentException.
        /// </summary>
        internal static DataGridViewCell GetCellByName(DataGridViewCellCollection cells, string columnName)
        {
            return cells[columnName];
        }

        /// <summary>
        /// Value may be null for an empty unbound cell or DBNull.Value for a bound empty field, so
        /// convert before calling string methods.
        /// </summary>
        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        /// <summary>
        /// Removes leading and trailing whitespace only; a null argument throws
        /// NullReferenceException.
        /// </summary>
        internal static string TrimText(string text)
        {
            return text.Trim();
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison: "Ab" and "ab" differ, and two nulls are equal.
        /// TextDiffers is its exact negation.
        /// </summary>
        internal static bool TextEquals(string first, string second)
        {
            return first == second;
        }

        internal static bool TextDiffers(string first, string second)
        {
            return first != second;
        }

        internal static bool IsNumber(string text)
        {
            return MyString.IsNumber(text);
        }

        /// <summary>
        /// The condition string reaches biz_Employee.Query_oByCond unchanged, with no escaping
        /// here.
        /// </summary>
        internal static object QueryEmployeeByCond(string condition)
        {
            return biz_Employee.Query_oByCond(condition);
        }

        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        /// <summary>
        /// Returns DataType.string_from_obj's result as object, not as string.
        /// </summary>
        internal static object StringFromObject(object value)
        {
            return DataType.string_from_obj(value);
        }

        /// <summary>
        /// Parses with the current culture, so the same text can give different dates on
        /// differently configured machines; bad text throws FormatException and null throws
        /// ArgumentNullException.
        /// </summary>
        internal static DateTime ParseDate(string text)
        {
            return DateTime.Parse(text);
        }

        internal static int GetStringListCount(List<string> list)
        {
            return list.Count;
        }

        /// <summary>
        /// Both integers go to Frm_进度条.AddValue unchanged.
        /// </summary>
        internal static void AddProgressValue(Frm_进度条 progress, int value, int total)
        {
            progress.AddValue(value, total);
        }

        internal static object SelectAllCustomerTypes(db_CustomerType customerType)
        {
            return customerType.SelectAll();
        }

        /// <summary>
        /// An empty filter string removes filtering; an invalid expression throws when assigned.
        /// </summary>
        internal static void SetRowFilter(DataView view, string filter)
        {
            view.RowFilter = filter;
        }

        /// <summary>
        /// Counts only the rows that pass the current RowFilter: if 3 of 10 rows match, the result
        /// is 3.
        /// </summary>
        internal static int GetViewCount(DataView view)
        {
            return view.Count;
        }

        internal static int GetSelectedTabIndex(DevComponents.DotNetBar.TabControl tabControl)
        {
            return tabControl.SelectedTabIndex;
        }

        /// <summary>
        /// Count of a CollectionBase, as opposed to the ADO.NET collections counted by
        /// GetCollectionCount.
        /// </summary>
        internal static int GetCollectionBaseCount(CollectionBase collection)
        {
            return collection.Count;
        }

        internal static void SetCustomerName(o_Customer customer, string value)
        {
            customer.顾客名称 = value;
        }

        internal static void SetCustomerRegion(o_Customer customer, string value)
        {
            customer.所属区域 = value;
        }

        /// <summary>
        /// The flag is stored as the given int with no range check; the member and disabled setters
        /// below do the same.
        /// </summary>
        internal static void SetCustomerAllowDebt(o_Customer customer, int value)
        {
            customer.是否允许欠款 = value;
        }

        internal static void SetCustomerIsMember(o_Customer customer, int value)
        {
            customer.是否正式会员 = value;
        }

        internal static void SetCustomerDisabled(o_Customer customer, int value)
        {
            customer.已停用 = value;
        }

        /// <summary>
        /// Stores the DateTime as given, including any time part left by ParseDate; the open-date
        /// setter works the same way.
        /// </summary>
        internal static void SetCustomerBirthday(o_Customer customer, DateTime value)
        {
            customer.生日 = value;
        }

        internal static void SetCustomerOpenDate(o_Customer customer, DateTime value)
        {
            customer.开户日期 = value;
        }

        /// <summary>
        /// Returns only the top-level message; inner exceptions and the stack trace are dropped.
        /// </summary>
        internal static string GetExceptionMessage(Exception exception)
        {
            return exception.Message;
        }

        /// <summary>
        /// Stores the text as given, without trimming or validation; the ID-number and remark
        /// setters below work the same way.
        /// </summary>
        internal static void SetCustomerBarcode(o_Customer customer, string value)
        {
            customer.条码 = value;
        }

        internal static void SetCustomerIdNumber(o_Customer customer, string value)
        {
            customer.证件号码 = value;
        }

        internal static void SetCustomerRemark(o_Customer customer, string value)
        {
            customer.顾客备注 = value;
        }
    }
}
