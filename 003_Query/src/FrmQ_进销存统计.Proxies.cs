/*
 * Static helpers for the 进销存统计 query form. Each one takes loosely typed object arguments, casts
 * them to a concrete type (string, DataTable, DataRow, DataView, db_Goods, a DotNetBar control or
 * KeyEventArgs) and makes one call or property access. A wrong runtime type makes the cast throw
 * InvalidCastException before any work is done. The helpers share no state. A row from NewRow
 * takes values through SetRowValue and becomes part of a table only once AddRow adds it to that
 * table's Rows.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_进销存统计 : Frame.FrmBaseFrame
    {
        //取该月最后一天
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetLastDate(DateTime date)
        {
            return Frame.DateFun.getLastDate(date);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second, object third)
        {
            // A null argument casts to null, which string.Concat treats as empty, so ("a", "b",
            // null) gives "ab". A non-string argument throws.
            return string.Concat((string)first, (string)second, (string)third);
        }

        //分月进销数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectMonthlyInOut(object goods, object strWhere)
        {
            // The where text is passed through unchanged.
            return ((Parameters.db_Goods)goods).Select_分月进销((string)strWhere);
        }

        //库存数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectStock(object goods, object name, DateTime date)
        {
            return ((Parameters.db_Goods)goods).Select_库存((string)name, date);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewRow(object table)
        {
            return ((DataTable)table).NewRow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object value)
        {
            // The string cast means a boxed number throws here, whereas DecimalFromObject accepts
            // any object.
            return Frame.DataType.strToDecimal((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object row, object columnName, object value)
        {
            ((DataRow)row)[(string)columnName] = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            // Throws ArgumentException if the table has no column of that name. An empty cell
            // comes back as DBNull.Value, not null.
            return ((DataRow)row)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEarlierOrEqual(DateTime first, DateTime second)
        {
            // The comparison is inclusive, so two equal dates give true.
            return first <= second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSort(object view, object sort)
        {
            ((DataView)view).Sort = (string)sort;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ViewToTable(object view)
        {
            // ToTable copies the rows in the view's current sort and filter order, so a Sort set
            // through SetSort first yields a sorted table.
            return ((DataView)view).ToTable();
        }

        //行列转换
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertColumnRow(object table, object strColumn, object strRow, object strValue)
        {
            return Common.CommonFunction.convertColumnRowForDataTable((DataTable)table, (string)strColumn, (string)strRow, (string)strValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformClick(object item)
        {
            ((PopupItemControl)item).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object args)
        {
            // KeyCode drops modifier flags, so Ctrl+F reports just F.
            return ((KeyEventArgs)args).KeyCode;
        }
    }
}
