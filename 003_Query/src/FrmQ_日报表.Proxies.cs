/*
 * Static one-line wrappers that take loosely typed arguments, cast them to concrete types and
 * forward a single call. The types are WinForms controls and grids, DotNetBar panels and styles,
 * the grid report viewer, ADO.NET tables, db_NowLib queries and a few string, date and number
 * helpers. No method keeps state or depends on another, so any of them can be called in any order.
 * Each cast is a direct cast: an argument of the wrong type throws InvalidCastException. A null
 * argument passes the cast but throws NullReferenceException as soon as a member is used on it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using AxgrproLib;
using System.Runtime.InteropServices;
using System.Drawing;
using Common;
using Parameters;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        // Methods
        internal static void InitializeRuntime()
        {
            // Forwards with no arguments to kFyHbyUznGDLt and ignores any result.
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.kFyHbyUznGDLt();
        }

        internal static object GetString(int token)
        {
            // Returns the lookup result as object, so callers cast it to the type they expect.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(token);
        }

        /// <summary>
        /// Returns a fixed constant and has no side effects, as does ReturnFalse below.
        /// </summary>
        internal static bool ReturnTrue()
        {
            return true;
        }

        internal static bool ReturnFalse()
        {
            return false;
        }

        internal static void SetAutoGenerateColumns(object obj1, bool value)
        {
            ((DataGridView)obj1).AutoGenerateColumns = value;
        }

        internal static void SetSelectedIndex(object obj1, int value)
        {
            ((ListControl)obj1).SelectedIndex = value;
        }

        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static void SetPickerValue(object obj1, DateTime value)
        {
            ((DateTimePicker)obj1).Value = value;
        }

        internal static object ConcatTwo(object obj1, object value)
        {
            // string.Concat treats a null part as empty, so ConcatTwo(null, "ab") returns "ab"
            // rather than throwing.
            return string.Concat((string)obj1, (string)value);
        }

        internal static DateTime ToDateTime(object value)
        {
            // Convert.ToDateTime parses with the current culture; a null string gives
            // DateTime.MinValue and text that does not parse throws FormatException.
            return Convert.ToDateTime((string)value);
        }

        /// <summary>
        /// Writes the public _BeginDate field directly, so no check against _EndDate is made here.
        /// </summary>
        internal static void SetBeginDate(object obj1, DateTime value)
        {
            ((DateInterval)obj1)._BeginDate = value;
        }

        internal static void SetEndDate(object obj1, DateTime value)
        {
            ((DateInterval)obj1)._EndDate = value;
        }

        internal static object GetColumns(object obj1)
        {
            return ((DataGridView)obj1).Columns;
        }

        internal static object GetColumnByName(object obj1, object value)
        {
            // Looks a column up by its Name, not by its header text.
            return ((DataGridViewColumnCollection)obj1)[(string)value];
        }

        internal static void SetBandVisible(object obj1, bool value)
        {
            ((DataGridViewBand)obj1).Visible = value;
        }

        internal static int StrToInt(object value)
        {
            return Frame.DataType.strToInt((string)value);
        }

        internal static object GetComboItems(object obj1)
        {
            return ((ComboBoxEx)obj1).Items;
        }

        /// <summary>
        /// value must be an object array; a string array also passes the cast because arrays are
        /// covariant.
        /// </summary>
        internal static void AddComboItems(object obj1, object value)
        {
            ((ComboBox.ObjectCollection)obj1).AddRange((object[])value);
        }

        internal static void SetText(object obj1, object value)
        {
            ((Control)obj1).Text = (string)value;
        }

        /// <summary>
        /// Combine with CreateInstance to build a COM object from its class id; creation, not the
        /// type lookup, is where a missing registration shows up.
        /// </summary>
        internal static Type GetTypeFromClsid(Guid clsid)
        {
            return Type.GetTypeFromCLSID(clsid);
        }

        internal static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type);
        }

        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // Turns a metadata token into a type handle, which GetTypeFromHandle below converts to
            // a Type.
            return JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.PsoHbyanlK28G(token);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// value must be a Delegate whose signature matches the COM event; obj is the event source.
        /// </summary>
        internal static void AddComEventHandler(object obj1, object obj, object value)
        {
            ((ComAwareEventInfo)obj1).AddEventHandler(obj, (Delegate)value);
        }

        /// <summary>
        /// Makes the report viewer scale its content to the viewer's size.
        /// </summary>
        internal static void SetResizeToFit(object obj1, bool value)
        {
            ((AxGRDisplayViewer)obj1).ResizeToFit = value;
        }

        internal static void PerformPopupClick(object obj1)
        {
            ((PopupItemControl)obj1).PerformClick();
        }

        internal static bool IsRadioChecked(object obj1)
        {
            return ((RadioButton)obj1).Checked;
        }

        /// <summary>
        /// Each db_NowLib wrapper from here down passes its string arguments through unchanged and
        /// returns the query result as object; the _日 and _月 names pick the daily or monthly
        /// variant.
        /// </summary>
        internal static object SelectStoreDetailDaily(object obj1, object value)
        {
            return ((db_NowLib)obj1).Select_分库详细统计_日((string)value);
        }

        internal static object SelectStoreDetailMonthly(object obj1, object value)
        {
            return ((db_NowLib)obj1).Select_分库详细统计_月((string)value);
        }

        internal static object SelectSummaryDaily(object obj1, object value)
        {
            return ((db_NowLib)obj1).Select_汇总统计_日((string)value);
        }

        internal static object SelectSummaryMonthly(object obj1, object value)
        {
            return ((db_NowLib)obj1).Select_汇总统计_月((string)value);
        }

        internal static object GetTables(object obj1)
        {
            return ((DataSet)obj1).Tables;
        }

        internal static object GetTableAt(object obj1, int index)
        {
            // An index outside the collection throws instead of returning null.
            return ((DataTableCollection)obj1)[index];
        }

        internal static void SetDataSource(object obj1, object obj)
        {
            ((DataGridView)obj1).DataSource = obj;
        }

        internal static int GetRowCount(object obj1)
        {
            return ((DataGridView)obj1).RowCount;
        }

        internal static decimal GetColumnSum(object obj1, object value, object value1)
        {
            // Sums one grid column through CommFun.GetSumFrom_Dgv; both strings are passed as
            // given.
            return CommFun.GetSumFrom_Dgv((DataGridView)obj1, (string)value, (string)value1);
        }

        internal static object ConcatArray(object values)
        {
            // values must be a string array; a null element counts as empty, but a null array
            // throws ArgumentNullException.
            return string.Concat((string[])values);
        }

        internal static object GetText(object obj1)
        {
            return ((Control)obj1).Text;
        }

        internal static DateTime GetBeginDate(object obj1)
        {
            return ((DateInterval)obj1)._BeginDate;
        }

        internal static DateTime GetEndDate(object obj1)
        {
            return ((DateInterval)obj1)._EndDate;
        }

        internal static int GetLength(object value)
        {
            return ((string)value).Length;
        }

        internal static object Substring(object value, int startIndex, int length)
        {
            // startIndex plus length must not exceed the string length, so Substring("abcdef", 2,
            // 3) gives "cde" and Substring("abcdef", 4, 3) throws ArgumentOutOfRangeException.
            return ((string)value).Substring(startIndex, length);
        }

        internal static DateTime GetFirstDate(DateTime value)
        {
            return DateFun.getFirstDate(value);
        }

        internal static DateTime GetLastDate(DateTime value)
        {
            return DateFun.getLastDate(value);
        }

        internal static void SetVisible(object obj1, bool value)
        {
            ((Control)obj1).Visible = value;
        }

        internal static object GetCostAccounting()
        {
            // Returns the global str_成本核算 value as object; callers compare it with StringEquals.
            return global_Set.str_成本核算;
        }

        internal static bool StringEquals(object value, object value1)
        {
            // Uses the == operator, an ordinal comparison that accepts null on either side: two
            // nulls give true.
            return ((string)value == (string)value1);
        }

        internal static bool IsCheckBoxChecked(object obj1)
        {
            return ((CheckBox)obj1).Checked;
        }

        internal static object GetSelectedItem(object obj1)
        {
            // SelectedItem is null when no item is selected.
            return ((ComboBox)obj1).SelectedItem;
        }

        internal static object QueryFrontReceiptsDaily(object obj1, object value, object value1)
        {
            return ((db_NowLib)obj1).Query_前台收款统计_日((string)value, (string)value1);
        }

        internal static object QueryFrontReceiptsMonthly(object obj1, object value, object value1)
        {
            return ((db_NowLib)obj1).Query_前台收款统计_月((string)value, (string)value1);
        }

        internal static object QueryBackPaymentsDaily(object obj1, object value, object value1)
        {
            return ((db_NowLib)obj1).Query_后台收付款统计_日((string)value, (string)value1);
        }

        internal static object QueryBackPaymentsMonthly(object obj1, object value, object value1)
        {
            return ((db_NowLib)obj1).Query_后台收付款统计_月((string)value, (string)value1);
        }

        /// <summary>
        /// The bool is passed as the middle argument of Query_前后台收款统计_日, between the two strings.
        /// </summary>
        internal static object QueryAllReceiptsDaily(object obj1, object value, bool value1, object value2)
        {
            return ((db_NowLib)obj1).Query_前后台收款统计_日((string)value, value1, (string)value2);
        }

        internal static object QueryAllReceiptsMonthly(object obj1, object value, bool value1, object value2)
        {
            return ((db_NowLib)obj1).Query_前后台收款统计_月((string)value, value1, (string)value2);
        }

        internal static object ConcatThree(object str1, object str2, object str3)
        {
            // Null parts count as empty, as in ConcatTwo.
            return string.Concat((string)str1, (string)str2, (string)str3);
        }

        internal static object ConcatFour(object str1, object str2, object str3, object str4)
        {
            return string.Concat((string)str1, (string)str2, (string)str3, (string)str4);
        }

        internal static object GetGridRows(object obj1)
        {
            return ((DataGridView)obj1).Rows;
        }

        internal static object GetGridRowAt(object obj1, int index)
        {
            return ((DataGridViewRowCollection)obj1)[index];
        }

        internal static object GetCells(object obj1)
        {
            return ((DataGridViewRow)obj1).Cells;
        }

        internal static object GetCellByName(object obj1, object value)
        {
            // Looks a cell up by its column name; the name must exist in the grid.
            return ((DataGridViewCellCollection)obj1)[(string)value];
        }

        internal static object GetCellValue(object obj1)
        {
            return ((DataGridViewCell)obj1).Value;
        }

        /// <summary>
        /// Instance Equals, unlike StringEquals: a null first argument throws, while a null second
        /// argument returns false.
        /// </summary>
        internal static bool EqualsString(object value, object value1)
        {
            return ((string)value).Equals((string)value1);
        }

        internal static int GetGridRowCount(object obj1)
        {
            return ((DataGridViewRowCollection)obj1).Count;
        }

        internal static bool StringContains(object value, object value1)
        {
            // Ordinal and case-sensitive; a null second argument throws ArgumentNullException.
            return ((string)value).Contains((string)value1);
        }

        internal static DateTime GetPickerValue(object obj1)
        {
            return ((DateTimePicker)obj1).Value;
        }

        /// <summary>
        /// Forwards to the same db_NowLib method and casts as SelectStoreDetailDaily; the other
        /// methods ending in 2 mirror their counterparts in the same way.
        /// </summary>
        internal static object SelectStoreDetailDaily2(object obj1, object value)
        {
            return ((db_NowLib)obj1).Select_分库详细统计_日((string)value);
        }

        internal static object SelectStoreDetailMonthly2(object obj1, object value)
        {
            return ((db_NowLib)obj1).Select_分库详细统计_月((string)value);
        }

        internal static object SelectSummaryDaily2(object obj1, object value)
        {
            return ((db_NowLib)obj1).Select_汇总统计_日((string)value);
        }

        internal static object SelectSummaryMonthly2(object obj1, object value)
        {
            return ((db_NowLib)obj1).Select_汇总统计_月((string)value);
        }

        internal static object QueryAllReceiptsDaily2(object obj1, object value, bool value1, object value2)
        {
            return ((db_NowLib)obj1).Query_前后台收款统计_日((string)value, value1, (string)value2);
        }

        internal static object QueryAllReceiptsMonthly2(object obj1, object value, bool value1, object value2)
        {
            return ((db_NowLib)obj1).Query_前后台收款统计_月((string)value, value1, (string)value2);
        }

        internal static object GetControls(object obj1)
        {
            return ((Control)obj1).Controls;
        }

        /// <summary>
        /// Clear removes the child controls from the collection without disposing them.
        /// </summary>
        internal static void ClearControls(object obj1)
        {
            ((Control.ControlCollection)obj1).Clear();
        }

        internal static void SetFormBorderStyle(object obj1, FormBorderStyle value)
        {
            ((Form)obj1).FormBorderStyle = value;
        }

        internal static void SetDock(object obj1, DockStyle value)
        {
            ((Control)obj1).Dock = value;
        }

        /// <summary>
        /// A form has to have TopLevel set to false before it can be added to another control's
        /// Controls collection; adding a top-level form throws ArgumentException.
        /// </summary>
        internal static void SetTopLevel(object obj1, bool value)
        {
            ((Form)obj1).TopLevel = value;
        }

        /// <summary>
        /// Hands two strings to set_控件赋值 on the print form.
        /// </summary>
        internal static void SetReportControlValue(object obj1, object value, object value1)
        {
            ((Frm_PrintBase)obj1).set_控件赋值((string)value, (string)value1);
        }

        internal static object GetDataRows(object obj1)
        {
            return ((DataTable)obj1).Rows;
        }

        /// <summary>
        /// InternalDataCollectionBase is the base of DataRowCollection, DataTableCollection and
        /// DataColumnCollection, so one wrapper counts all three.
        /// </summary>
        internal static int GetCollectionCount(object obj1)
        {
            return ((InternalDataCollectionBase)obj1).Count;
        }

        internal static object GetDataRowAt(object obj1, int index)
        {
            return ((DataRowCollection)obj1)[index];
        }

        internal static object GetRowField(object obj1, object value)
        {
            // An unknown column name throws ArgumentException; a database null comes back as
            // DBNull.Value, not null.
            return ((DataRow)obj1)[(string)value];
        }

        internal static void FillReportFromTable(object obj1, object dataTable)
        {
            ((Frm_PrintBase)obj1).fill_From_DataTable((DataTable)dataTable);
        }

        /// <summary>
        /// Returns set_子报表's bool result, which tells the caller whether the sub-report was
        /// attached.
        /// </summary>
        internal static bool SetSubReport(object obj1, object obj, object value)
        {
            return ((Frm_PrintBase)obj1).set_子报表((Frm_PrintBase)obj, (string)value);
        }

        internal static DialogResult ShowMessage(object value)
        {
            // Blocks until the user closes the box and returns the button pressed.
            return MessageBox.Show((string)value);
        }

        internal static object QueryNetProfit(object obj1, object value, object value1)
        {
            return ((db_NowLib)obj1).Query_净利润((string)value, (string)value1);
        }

        internal static void ShowControl(object obj1)
        {
            ((Control)obj1).Show();
        }

        internal static object GetReportViewer(object obj1)
        {
            return ((Frm_PrintBase)obj1).GridppReport;
        }

        internal static object GetSelectedTab(object obj1)
        {
            return ((DevComponents.DotNetBar.TabControl)obj1).SelectedTab;
        }

        internal static void AddControl(object obj1, object control)
        {
            ((Control.ControlCollection)obj1).Add((Control)control);
        }

        internal static DialogResult ShowMessageWithButtons(object value, object value1, MessageBoxButtons value2)
        {
            // value is the message text and value1 the caption.
            return MessageBox.Show((string)value, (string)value1, value2);
        }

        internal static void RefreshViewer(object obj1)
        {
            ((AxGRDisplayViewer)obj1).Refresh();
        }

        internal static object GetTableColumns(object obj1)
        {
            return ((DataTable)obj1).Columns;
        }

        internal static void RemoveTableColumn(object obj1, object value)
        {
            ((DataColumnCollection)obj1).Remove((string)value);
        }

        internal static double ToDouble(object value)
        {
            // Parses with the current culture; a null string gives 0 and text that does not parse
            // throws FormatException.
            return Convert.ToDouble((string)value);
        }

        internal static double RoundDouble(double a, int digits)
        {
            // Math.Round defaults to banker's rounding, so RoundDouble(2.5, 0) gives 2 and
            // RoundDouble(3.5, 0) gives 4.
            return Math.Round(a, digits);
        }

        /// <summary>
        /// The object must implement IDisposable or the cast throws.
        /// </summary>
        internal static void DisposeObject(object obj)
        {
            ((IDisposable)obj).Dispose();
        }

        /// <summary>
        /// Calls the protected Dispose(bool); this works only because the wrapper sits inside the
        /// class.
        /// </summary>
        internal static void DisposeFrame(object obj1, bool value)
        {
            ((FrmQ_日报表)obj1).Dispose(value);
        }

        internal static void SuspendControlLayout(object obj1)
        {
            ((Control)obj1).SuspendLayout();
        }

        /// <summary>
        /// ISupportInitialize expects a matching EndInit once properties are set.
        /// </summary>
        internal static void BeginInitialize(object obj1)
        {
            ((ISupportInitialize)obj1).BeginInit();
        }

        internal static void SuspendControlLayout2(object obj1)
        {
            ((Control)obj1).SuspendLayout();
        }

        internal static void SetSize(object obj1, System.Drawing.Size value)
        {
            ((Control)obj1).Size = value;
        }

        internal static object GetPanelStyle(object obj1)
        {
            // PanelEx.Style yields an ItemStyle; the color getters below return its ColorEx parts,
            // which SetColorExColor and SetColorSchemePart then change in place.
            return ((PanelEx)obj1).Style;
        }

        internal static void SetStyleAlignment(object obj1, StringAlignment value)
        {
            ((ItemStyle)obj1).Alignment = value;
        }

        internal static object GetBackColor1(object obj1)
        {
            return ((ItemStyle)obj1).BackColor1;
        }

        internal static System.Drawing.Color GetWhite()
        {
            return System.Drawing.Color.White;
        }

        internal static void SetColorExColor(object obj1, System.Drawing.Color value)
        {
            ((ColorEx)obj1).Color = value;
        }

        internal static object GetBackColor2(object obj1)
        {
            return ((ItemStyle)obj1).BackColor2;
        }

        /// <summary>
        /// Alpha is fixed at 255, so FromRgb(255, 0, 0) is opaque red; any component outside 0 to
        /// 255 throws ArgumentException.
        /// </summary>
        internal static System.Drawing.Color FromRgb(int red, int green, int blue)
        {
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        internal static object GetBorderColor(object obj1)
        {
            return ((ItemStyle)obj1).BorderColor;
        }

        /// <summary>
        /// Makes the ColorEx follow a part of the current color scheme instead of a fixed color.
        /// </summary>
        internal static void SetColorSchemePart(object obj1, eColorSchemePart value)
        {
            ((ColorEx)obj1).ColorSchemePart = value;
        }
    }
}
