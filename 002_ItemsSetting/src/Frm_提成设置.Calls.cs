/*
 * Collects one-line static helpers for the commission-setting form, each forwarding a single
 * property read, assignment or call to grid, DataSet, enumerator, message-box or business-layer
 * objects. Together they cover a load-and-save path: commission rows come out of a DataSet into
 * grid cells, grid rows are walked with a non-generic enumerator, and cell values are copied into
 * o_TiCheng_Setting or o_Employee objects before going to the biz_ Modify or Add calls. The
 * helpers hold no state, so any required call order comes from the wrapped objects, such as
 * MoveNext before Current.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace ItemsSetting
{
    /// <summary>
    /// 提成设置类（商品档案）
    /// </summary>
    public partial class Frm_提成设置 : FrmBaseFrame
    {
        internal static bool GetChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        /// <summary>
        /// string.Concat treats a null argument as an empty string, so ConcatStrings(null, "x")
        /// returns "x".
        /// </summary>
        internal static string ConcatStrings(string first, string second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// Callers reach the returned DataSet's tables through GetTables and GetTableAt.
        /// </summary>
        internal static DataSet SelectCommissionInfo(db_TiCheng_Setting db, string 定位编码)
        {
            return db.Select_商品提成信息(定位编码);
        }

        internal static DataGridViewRowCollection GetGridRows(DataGridView grid)
        {
            return grid.Rows;
        }

        internal static void ClearRows(DataGridViewRowCollection rows)
        {
            rows.Clear();
        }

        /// <summary>
        /// Returns the index of the newly added row, which GetGridRowAt can then use to fill that
        /// row's cells.
        /// </summary>
        internal static int AddGridRow(DataGridViewRowCollection rows)
        {
            return rows.Add();
        }

        /// <summary>
        /// When the grid lets users add rows, RowCount includes the uncommitted new row, so it can
        /// be one more than the number of filled rows.
        /// </summary>
        internal static int GetRowCount(DataGridView grid)
        {
            return grid.RowCount;
        }

        internal static DataGridViewRow GetGridRowAt(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static DataGridViewCellCollection GetRowCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        internal static DataGridViewCell GetCellByName(DataGridViewCellCollection cells, string columnName)
        {
            // The string indexer throws an ArgumentException if no column in the row has that
            // name.
            return cells[columnName];
        }

        internal static DataTableCollection GetTables(DataSet ds)
        {
            return ds.Tables;
        }

        internal static DataTable GetTableAt(DataTableCollection tables, int index)
        {
            return tables[index];
        }

        internal static DataRowCollection GetTableRows(DataTable table)
        {
            return table.Rows;
        }

        internal static DataRow GetDataRowAt(DataRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static object GetDataRowField(DataRow row, string columnName)
        {
            // A database null comes back as DBNull.Value, not null, and an unknown column name
            // throws an ArgumentException.
            return row[columnName];
        }

        internal static void SetCellValue(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }

        /// <summary>
        /// Takes InternalDataCollectionBase, the shared base of DataTableCollection and
        /// DataRowCollection, so one helper counts tables or rows.
        /// </summary>
        internal static int GetDataCollectionCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static int GetGridRowsCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        /// <summary>
        /// Each object is turned into text with ToString and nulls add nothing, so
        /// ConcatObjects("a", null, 3) returns "a3".
        /// </summary>
        internal static string ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        internal static void SelectControl(Control control)
        {
            control.Select();
        }

        internal static IEnumerator GetEnumeratorOf(IEnumerable items)
        {
            return items.GetEnumerator();
        }

        /// <summary>
        /// Valid only after a MoveNext call that returned true; once the enumerator has run past
        /// the end, Current has no defined item.
        /// </summary>
        internal static object GetCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        /// <summary>
        /// Uses ordinal string equality, so two nulls compare equal and differences in case count.
        /// </summary>
        internal static bool StringEquals(string first, string second)
        {
            return first == second;
        }

        internal static o_TiCheng_Setting QuerySettingById(string id)
        {
            return biz_TiCheng_Setting.Query_oByID(id);
        }

        internal static decimal ToDecimal(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        internal static void SetPerItemCommission(o_TiCheng_Setting setting, decimal value)
        {
            setting.单品提成 = value;
        }

        internal static string ToStringValue(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        internal static void SetRemark(o_TiCheng_Setting setting, string 备注)
        {
            setting.备注 = 备注;
        }

        internal static void SetPercentCommission(o_TiCheng_Setting setting, decimal value)
        {
            setting.百分比提成 = value;
        }

        /// <summary>
        /// Passes the setting and the text argument unchanged and returns the bool result of
        /// biz_TiCheng_Setting.Modify.
        /// </summary>
        internal static bool ModifySetting(o_TiCheng_Setting setting, string text)
        {
            return biz_TiCheng_Setting.Modify(setting, text);
        }

        internal static int ToInt(string value)
        {
            return Frame.DataType.strToInt(value);
        }

        internal static void SetItemId(o_TiCheng_Setting setting, int 商品ID)
        {
            setting.商品ID = 商品ID;
        }

        internal static bool AddSetting(o_TiCheng_Setting setting)
        {
            return biz_TiCheng_Setting.Add(setting);
        }

        /// <summary>
        /// Returns false when the enumerator has no more items, which ends a MoveNext and
        /// GetCurrent loop.
        /// </summary>
        internal static bool MoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        internal static void ShowCommonMessage(string message)
        {
            CommonFunction.MessageBox(message);
        }

        internal static DialogResult ShowMessageBox(string message)
        {
            return MessageBox.Show(message);
        }

        /// <summary>
        /// EditingControl is null when no cell is in edit mode, and passing that null to
        /// FocusControl or SelectControl throws a NullReferenceException.
        /// </summary>
        internal static Control GetEditingControl(DataGridView grid)
        {
            return grid.EditingControl;
        }

        /// <summary>
        /// Focus returns false when the control cannot take input focus, for example when it is
        /// hidden or disabled.
        /// </summary>
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        /// <summary>
        /// RowIndex is -1 when the event comes from a column header cell, so it must be checked
        /// before it is used as a row index.
        /// </summary>
        internal static int GetEventRowIndex(DataGridViewCellEventArgs e)
        {
            return e.RowIndex;
        }

        internal static int GetEventColumnIndex(DataGridViewCellEventArgs e)
        {
            return e.ColumnIndex;
        }

        /// <summary>
        /// An index outside the column collection throws an ArgumentOutOfRangeException.
        /// </summary>
        internal static DataGridViewColumn GetColumnAt(DataGridViewColumnCollection columns, int index)
        {
            return columns[index];
        }

        internal static string GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        internal static DataSet SelectEmployeesByCond(db_Employee db, string cond)
        {
            return db.SelectByCond(cond);
        }

        internal static o_Employee QueryEmployeeById(string id)
        {
            return biz_Employee.Query_oByID(id);
        }

        internal static void SetEmployeeCommissionRate(o_Employee employee, decimal 提成比例)
        {
            employee.提成比例 = 提成比例;
        }

        internal static bool ModifyEmployee(o_Employee employee, string text)
        {
            return biz_Employee.Modify(employee, text);
        }

        internal static void SetSortMode(DataGridViewColumn column, DataGridViewColumnSortMode mode)
        {
            column.SortMode = mode;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and returns the DialogResult it was closed with.
        /// </summary>
        internal static DialogResult ShowDialogOf(Form form)
        {
            return form.ShowDialog();
        }
    }
}
