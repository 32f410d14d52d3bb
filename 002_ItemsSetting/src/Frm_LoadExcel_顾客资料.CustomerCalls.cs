/*
 * Thin static adapters that take untyped object arguments, cast each to one concrete type, and
 * forward to a single property, indexer or library call, returning any result as object or a plain
 * value type. They cover writing customer and customer-type fields, reading rows and columns out
 * of DataTable, DataView and DataSet objects, XML and stream round trips, ArrayList access,
 * message boxes and form closing. None of them checks its input: a wrong runtime type throws
 * InvalidCastException at the cast, while a null passed where a string is cast goes through as
 * null. Every method is marked NoInlining, so the runtime keeps each one as its own call rather
 * than folding it into the caller.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// Stores the string as given; an empty or null value overwrites whatever address the
        /// customer already held.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerAddress(object e, object o)
        {
            ((Parameters.o_Customer)e).顾客地址 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerPhone(object e, object o)
        {
            ((Parameters.o_Customer)e).联系电话 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerEmail(object e, object o)
        {
            ((Parameters.o_Customer)e).Email = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerQQ(object e, object o)
        {
            ((Parameters.o_Customer)e).QQ = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerContact2(object e, object o)
        {
            ((Parameters.o_Customer)e).联系方式2 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerContactPerson(object e, object o)
        {
            ((Parameters.o_Customer)e).联系人 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerFax(object e, object o)
        {
            ((Parameters.o_Customer)e).传真号 = (string)o;
        }

        /// <summary>
        /// The price selection is held as text, so the object must already be a string and is not
        /// converted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerSelectedPrice(object e, object o)
        {
            ((Parameters.o_Customer)e).选定价格 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerCategoryCode(object e, object o)
        {
            ((Parameters.o_Customer)e).分类编号 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetEmployeeId(object e)
        {
            // Reads from an employee object, not a customer, and returns the int directly, which
            // fits the int parameter of SetCustomerDefaultSalesmanId.
            return ((Parameters.o_Employee)e).员工ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerDefaultSalesmanId(object e, int o)
        {
            ((Parameters.o_Customer)e).默认业务员ID = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerPinyinCode(object e, object o)
        {
            ((Parameters.o_Customer)e).拼音码 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertToInputCode(object e)
        {
            // The string cast happens before the call, so a non-string object throws here rather
            // than inside the conversion routine.
            return Frame.My_数据转换.ShuRuMa((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(object e)
        {
            return Frame.DataType.decimal_from_obj(e);
        }

        /// <summary>
        /// The decimal setters take an already converted value, unlike the string setters, so a raw
        /// cell value has to pass through ToDecimal first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerOpeningDebt(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初欠款额 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerOpeningReceivable(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初应收额 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerReceivable(object e, decimal o)
        {
            ((Parameters.o_Customer)e).应收额 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerOpeningAdvance(object e, decimal o)
        {
            ((Parameters.o_Customer)e).期初预收额 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerAdvance(object e, decimal o)
        {
            ((Parameters.o_Customer)e).预收款 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerPoints(object e, decimal o)
        {
            ((Parameters.o_Customer)e).积分 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataViewRow(object e, int o)
        {
            // The DataView indexer returns a DataRowView in the view's current sort and filter
            // order, not the table's order; an index at or past Count throws.
            return ((DataView)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowViewValue(object e, object o)
        {
            // A column name absent from the row's table throws ArgumentException rather than
            // returning null.
            return ((DataRowView)e)[(string)o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt(object e)
        {
            return Frame.DataType.int_from_obj(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerTypeId(object e, int o)
        {
            ((Parameters.o_Customer)e).顾客类型ID = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerTypeName(object e, object o)
        {
            ((Parameters.o_CustomerType)e).类型名称 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerTypeDiscount(object e, decimal o)
        {
            ((Parameters.o_CustomerType)e).折扣 = o;
        }

        /// <summary>
        /// Returns whatever the customer-type business class reports for the insert, unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddCustomerType(object e)
        {
            return Parameters.biz_CustomerType.Add((Parameters.o_CustomerType)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerTypeByCondition(object e)
        {
            return Parameters.biz_CustomerType.Query_oByCond((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerTypeId(object e)
        {
            return ((Parameters.o_CustomerType)e).顾客类型ID;
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting a value other than None ends the dialog and
        /// becomes the ShowDialog return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object e, DialogResult o)
        {
            ((Form)e).DialogResult = o;
        }

        /// <summary>
        /// Closing a modal form whose result is still None leaves it as Cancel, so a caller wanting
        /// another result sets it first through SetDialogResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectAllCustomers(object e)
        {
            return ((Parameters.db_Customer)e).SelectAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectRows(object e, object o)
        {
            // The string is a DataTable filter expression; no matching rows gives an empty array,
            // not null.
            return ((DataTable)e).Select((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToText(object e)
        {
            return Frame.DataType.ToStr(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e)
        {
            // Null elements of the array count as empty strings, so the result is never null.
            return string.Concat((string[])e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object e, object o, object y, object ae)
        {
            // Null pieces are treated as empty: "A", null, "B", "C" gives "ABC".
            return string.Concat((string)e, (string)o, (string)y, (string)ae);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e, object o, MessageBoxButtons y, MessageBoxIcon ae)
        {
            // Blocks until the user clicks, and the returned value names the button pressed.
            return MessageBox.Show((string)e, (string)o, y, ae);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoadXmlDocument(object e, object o)
        {
            XmlDocument document = (XmlDocument)e;
            // Clearing the resolver before Load stops the document from fetching external
            // resources such as DTDs it references, and it only has effect if set before the load
            // runs.
            document.XmlResolver = null;
            document.Load((string)o);
        }

        /// <summary>
        /// Writes at the stream's current position and leaves the position at the end of the
        /// written XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveXmlDocument(object e, object o)
        {
            ((XmlDocument)e).Save((Stream)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStreamPosition(object e, long o)
        {
            ((Stream)e).Position = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlReadMode ReadDataSetXml(object e, object o)
        {
            // ReadXml reads from the current position, so a stream just filled by SaveXmlDocument
            // reads nothing until SetStreamPosition moves it back to 0.
            return ((DataSet)e).ReadXml((Stream)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRelations(object e)
        {
            return ((DataSet)e).Relations;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearRelations(object e)
        {
            ((DataRelationCollection)e).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object e, object o)
        {
            // A table name that is not in the collection yields null rather than an exception.
            return ((DataTableCollection)e)[(string)o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            return ((DataTable)e).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumn(object e, object o)
        {
            // A missing column name also yields null, and passing that null to AddRelation fails
            // there.
            return ((DataColumnCollection)e)[(string)o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddRelation(object e, object o, object y, object ae)
        {
            // The first column is the parent and the second the child; GetChildRows follows this
            // direction, so swapping them reverses which rows count as children.
            return ((DataRelationCollection)e).Add((string)o, (DataColumn)y, (DataColumn)ae);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddColumn(object e, object o)
        {
            // The new column gets the string data type, since none is given.
            return ((DataColumnCollection)e).Add((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRelation(object e, object o)
        {
            return ((DataRelationCollection)e)[(string)o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParentTable(object e)
        {
            return ((DataRelation)e).ParentTable;
        }

        /// <summary>
        /// Looks up the relation by name and returns the matching rows of the child table, or an
        /// empty array when the row has none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildRows(object e, object o)
        {
            return ((DataRow)e).GetChildRows((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddRow(object e, object o)
        {
            // Values go to columns by position: fewer values than columns leave the rest at their
            // defaults, more values than columns throw ArgumentException.
            return ((DataRowCollection)e).Add((object[])o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSortedRows(object e, object o, object y)
        {
            // Filters and then sorts, for example filter "ID > 5" with sort "名称 ASC"; an empty
            // sort string keeps the default order.
            return ((DataTable)e).Select((string)o, (string)y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object e, int o)
        {
            return ((DataRowCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object e)
        {
            // Leading and trailing spaces are allowed, so " 12 " gives 12; null, non-digits or
            // values past the Int32 range throw.
            return int.Parse((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object e, int o)
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            return ((ArrayList)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object e)
        {
            return ((ArrayList)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ListToArray(object e)
        {
            // Returns a new object[] holding the items at this moment, so a later ClearList does
            // not empty the returned array.
            return ((ArrayList)e).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearList(object e)
        {
            ((ArrayList)e).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            // The directory of the running executable, without a trailing separator.
            return Application.StartupPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object e)
        {
            // Opens the path through the shell by default, so a document opens in its associated
            // program; the result can be null when no new process is started.
            return Process.Start((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryAllCustomerTrees()
        {
            return Parameters.biz_CustomerTree.QueryAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerTreeName(object e)
        {
            return ((Parameters.o_CustomerTree)e).名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object o)
        {
            ((DataGridViewCell)e).Value = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerTreeId(object e)
        {
            return ((Parameters.o_CustomerTree)e).分类ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerTreeCount(object e)
        {
            // The cast needs exactly a List of o_CustomerTree; any other list type throws.
            return ((List<Parameters.o_CustomerTree>)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerTreeCode(object e)
        {
            return ((Parameters.o_CustomerTree)e).分类编号;
        }
    }
}
