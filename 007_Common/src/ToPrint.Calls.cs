/*
 * Static helpers that each cast their object-typed arguments to a concrete ADO.NET, print-form,
 * business or database type, then forward to one call on it and return the result unchanged.
 * Passing a value of the wrong type throws InvalidCastException at the cast. Several helpers are
 * meant to be chained: NewRow, then SetRowValue, then AddRow, and GetEnumerator, then MoveNext and
 * GetCurrent, then Dispose.
 */
namespace Common
{
    #region using

    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;

    using Frame;
    using Frame.Database;

    using Parameters;

    using RightManage;

    using AxgrproLib;
    using grproLib;
    #endregion

	public static partial class ToPrint
    {
        internal static object AddColumn(object columns, object name, Type type)
        {
            // Add(string, Type) creates the column, attaches it and returns the new DataColumn,
            // and it throws DuplicateNameException if the table already has a column of that name.
            return ((DataColumnCollection)columns).Add((string)name, type);
        }

        internal static object NewRow(object table)
        {
            // The new row takes the table's schema but is not yet in Rows, so it only shows in the
            // table after AddRow.
            return ((DataTable)table).NewRow();
        }

        /// <summary>
        /// A column name the row's table lacks throws ArgumentException, and the value must convert
        /// to that column's type.
        /// </summary>
        internal static void SetRowValue(object row, object column, object value)
        {
            ((DataRow)row)[(string)column] = value;
        }

        internal static object GetRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Adding a row that already belongs to a table throws ArgumentException.
        /// </summary>
        internal static void AddRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        internal static void SetReportParameters(object form, object table)
        {
            ((Frm_PrintBase)form).Set_报表参数值((DataTable)table);
        }

        internal static object QuerySalesReceiptRecords(object billNo)
        {
            return biz_YingSF_rec.Query_销售审核收款记录((string)billNo);
        }

        internal static object GetPaymentMethod(object bill)
        {
            return ((o_Piao_Out)bill).付款方式;
        }

        internal static object GetPaymentNote(object bill)
        {
            return ((o_Piao_Out)bill).付款说明;
        }

        internal static object SelectFinanceRecords(object records, object condition, int mode)
        {
            return ((db_FinanceRecord)records).SelectFinanceRecordByCond((string)condition, mode);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        internal static object GetTable(object tables, int index)
        {
            // An index outside zero to Count minus one throws IndexOutOfRangeException.
            return ((DataTableCollection)tables)[index];
        }

        internal static int GetCount(object collection)
        {
            // Table, row and column collections all derive from InternalDataCollectionBase, so
            // this one cast counts any of them.
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static object GetRow(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        internal static object GetRowValue(object row, object column)
        {
            // A null cell comes back as DBNull.Value, not null.
            return ((DataRow)row)[(string)column];
        }

        internal static DateTime ParseDate(object text)
        {
            // Parsing follows the current culture, so the same text can give different dates on
            // other machines, and unreadable text throws FormatException.
            return DateTime.Parse((string)text);
        }

        internal static decimal ToDecimal(object value)
        {
            return DataType.decimal_from_obj(value);
        }

        internal static void FillFromDataTable(object form, object table)
        {
            ((Frm_PrintBase)form).fill_From_DataTable((DataTable)table);
        }

        internal static decimal SelectTotalDebt(object bills, object condition)
        {
            return ((db_Piao_In)bills).Select_总欠款额((string)condition);
        }

        internal static object GetDbFunction()
        {
            return Frame.Database.base_db.dbFunction;
        }

        internal static object GetDataSet(object connection, object sql)
        {
            return ((DBConnect)connection).GetDataSet((string)sql);
        }

        internal static object GetEnumerator(object collection)
        {
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator)
        {
            // Current is valid only after MoveNext has returned true.
            return ((IEnumerator)enumerator).Current;
        }

        internal static bool ContainsText(object text, object value)
        {
            // The match is ordinal and case-sensitive, and a null value throws
            // ArgumentNullException.
            return ((string)text).Contains((string)value);
        }

        internal static decimal StringToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }

        internal static decimal AddDecimal(decimal left, decimal right)
        {
            // Decimal addition throws OverflowException past the decimal range instead of
            // wrapping.
            return left + right;
        }

        internal static bool MoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// The object must implement IDisposable, or the cast throws.
        /// </summary>
        internal static void Dispose(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        internal static bool SetSubReport(object form, object subForm, object name)
        {
            return ((Frm_PrintBase)form).set_子报表((Frm_PrintBase)subForm, (string)name);
        }
    }
}
