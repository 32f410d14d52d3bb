/*
 * Gathers small static forwarding methods for the customer payment dialog. Each one takes loosely
 * typed object arguments, casts them to a concrete WinForms, DevComponents, ADO.NET or business
 * type, and then does one property read, one property write, one operator or one library call, or
 * returns a constant. The methods keep no state of their own. Anything they change belongs to the
 * objects passed in or to the business classes they call, such as the current operator's rights.
 * Every cast is a direct cast, so passing an object of the wrong runtime type throws
 * InvalidCastException.
 */
namespace Finance {
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using Frame;
    using Parameters;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    
    
    public partial class FrmD_CustomerPay : FrmBaseDialog {
        
        /// <summary>
        /// InitRuntime takes no arguments and forwards to a parameterless static call on
        /// cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT, so its whole effect is that call. Every method
        /// here is marked NoInlining, which keeps the JIT from merging its body into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitRuntime() {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.gTGgMCezXrLFY();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryAllZiChan() {
            // The result of biz_Finance_ZiChan.QueryAll is returned typed as object, so the caller
            // must cast it to the type it binds. Nothing is cached in this method, and each call
            // queries again.
            return biz_Finance_ZiChan.QueryAll();
        }
        /// <summary>
        /// AlwaysTrue and AlwaysFalse return constants. Because they are never inlined, the JIT
        /// cannot fold their values into a caller's branch, and the test happens at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() {
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int e) {
            // The integer is passed unchanged to ol99ukmDA, and that call's result is returned as
            // object, so a caller that needs text must cast it.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e) {
            // The argument is cast to string and not converted with ToString, so a non-string
            // object throws here. The call blocks until the user closes the box.
            return MessageBox.Show((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int LoadReg(object e, object i, object o, int y) {
            // Forwards three string arguments (null passes through the cast) and an int to
            // CommonX.LoadReg and returns its int. SaveReg below takes the same four arguments.
            return CommonX.LoadReg((string)e, (string)i, (string)o, y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object e, bool i) {
            ((CheckBox)e).Checked = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetMaxYouHuiJinE(object e) {
            // Hands the string to biz_Operator.GetMaxYouHuiJinE and returns the decimal it gives
            // back, unchanged.
            return biz_Operator.GetMaxYouHuiJinE((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object e, object i) {
            ((MyComboBox)e).option = (string)i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshComboData(object e) {
            ((MyComboBox)e).refresh_data();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetJingYingTypeId(Type_JingYing e) {
            // Maps a Type_JingYing enum value to an int through CommonBiz.get_经营分类ID.
            return CommonBiz.get_经营分类ID(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow() {
            // Reads the local clock on every call, so two calls in one operation can return
            // different values.
            return DateTime.Now;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object i) {
            ((Control)e).Text = (string)i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorRights() {
            // Returns the static os_NowOperatorRights held by biz_Right, typed as object. To be
            // useful with HaveRight below, which casts its first argument to os_Right, the value
            // must be of that type.
            return biz_Right.os_NowOperatorRights;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HaveRight(object e, object i, object o) {
            return ((((os_Right)e).HaveRight((string)i, (string)o)));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool i) {
            ((Control)e).Enabled = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object e) {
            return ((o_Customer)e).顾客名称;
        }
        /// <summary>
        /// Customer readers cast straight to o_Customer, and each throws NullReferenceException
        /// when no customer object is supplied. GetCustomerId and GetCustomerPrepaid further down
        /// follow the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerDefaultAssetTypeId(object e) {
            return ((o_Customer)e).默认资产分类ID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object e, object i) {
            ((ListControl)e).SelectedValue = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object e) {
            return ((Control)e).Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object i) {
            // Uses string equality, which is ordinal and case-sensitive. For example, "abc" vs
            // "ABC" gives false, null vs null gives true, and null vs "" gives false.
            return (string)e == (string)i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object e, bool i) {
            ((DataGridView)e).AutoGenerateColumns = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object e) {
            // RowCount includes the blank new-row placeholder when the grid allows users to add
            // rows.
            return ((DataGridView)e).RowCount;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object e, object i, object o) {
            // Passes the grid and two strings to CommFun.GetSumFrom_Dgv and returns its decimal.
            return CommFun.GetSumFrom_Dgv((DataGridView)e, (string)i, (string)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object e) {
            // StrToDecimal goes through DataType.strToDecimal. ParseDecimal further down uses
            // decimal.Parse instead, which throws on null or badly formatted text.
            return DataType.strToDecimal((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEqual(decimal e, decimal i) {
            return (e != i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalSubtract(decimal e, decimal i) {
            // Decimal arithmetic is exact in base ten. For example, 10.00m minus 3.50m gives
            // 6.50m, and 0.1m plus 0.2m equals 0.3m exactly. A result outside the decimal range
            // throws OverflowException.
            return (e - i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e) {
            return ((DataGridView)e).Rows;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumerator(object e) {
            // These helpers can walk a grid's rows together: GetGridRows, then GetEnumerator, then
            // MoveNext until it returns false, then GetCurrent, GetRowCells, GetCellByName and
            // GetCellValue, and finally DisposeObject.
            return ((System.Collections.IEnumerable)e).GetEnumerator();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object e) {
            // Under the IEnumerator contract, Current is undefined until MoveNext has returned
            // true.
            return ((System.Collections.IEnumerator)e).Current;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object e) {
            return ((DataGridViewRow)e).Cells;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object e, object i) {
            // The indexer looks up the cell by column name and throws ArgumentException when the
            // grid has no column with that name.
            return ((DataGridViewCellCollection)e)[(string)i];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e) {
            // A cell's Value can be null for an unbound cell or DBNull.Value for a database null.
            return ((DataGridViewCell)e).Value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object e) {
            return ((System.Collections.IEnumerator)e).MoveNext();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e) {
            ((IDisposable)e).Dispose();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e) {
            // Returns false when the control cannot take focus, for example when it is hidden or
            // disabled.
            return ((Control)e).Focus();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e) {
            return ((ListControl)e).SelectedValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e) {
            return DataType.int_from_obj(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal e, decimal i) {
            return (e < i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object e) {
            return ((o_Customer)e).顾客ID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateTimeInputValue(object e) {
            return ((DateTimeInput)e).Value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBandIndex(object e) {
            // Rows and columns both derive from DataGridViewBand, so this reads either kind of
            // index. A band that is not in a grid reports -1.
            return ((DataGridViewBand)e).Index;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e) {
            // String.Concat treats null elements as empty, so {"a", null, "b"} gives "ab". A null
            // array throws ArgumentNullException.
            return String.Concat(((String[])e));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterThan(decimal e, decimal i) {
            return (e > i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalAdd(decimal e, decimal i) {
            return (e + i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectControl(object e) {
            ((Control)e).Select();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object e, int i) {
            // The row indexer throws ArgumentOutOfRangeException for an index outside zero through
            // Count minus one.
            return ((DataGridViewRowCollection)e)[i];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object e, object i) {
            ((DataGridView)e).CurrentCell = ((DataGridViewCell)i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentCell(object e) {
            return ((DataGridView)e).CurrentCell;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelected(object e, bool i) {
            ((DataGridViewCell)e).Selected = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal e, decimal i) {
            return (e == i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object e) {
            return DataType.strToInt((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PaymentListToArray(object e) {
            // ToArray copies the list into a new array, so later Add or Remove calls on the list
            // do not change the returned array.
            return ((List<stru_单票付款信息>)e).ToArray();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetChecked(object e) {
            return ((CheckBox)e).Checked;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object e, object i, MessageBoxButtons o) {
            // Returns the button the user pressed. With MessageBoxButtons.YesNo, for example, it
            // returns Yes or No.
            return MessageBox.Show((string)e, (string)i, o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object e, DialogResult i) {
            ((Form)e).DialogResult = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e) {
            // Removes leading and trailing white space, so "  12.5 " becomes "12.5". A null
            // argument throws NullReferenceException.
            return ((String)e).Trim();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object e) {
            return ((Exception)e).Message;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object e) {
            // KeyCode carries the key without modifier flags, so Ctrl+Enter still reads as
            // Keys.Enter.
            return ((KeyEventArgs)e).KeyCode;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object e) {
            ((PopupItemControl)e).PerformClick();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearRows(object e) {
            ((DataGridViewRowCollection)e).Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object e, object i, object o) {
            return String.Concat((string)e, (string)i, (string)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoInfoByCond(object e, object i) {
            // The condition string is passed as is to the db_Piao_Out instance. The result comes
            // back as object, and GetTables, which casts its argument to DataSet, is the helper
            // that reads such a result.
            return ((db_Piao_Out)e).SelectPiaoInfoByCond((string)i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object e) {
            return ((DataSet)e).Tables;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object e, int i) {
            // The DataTableCollection integer indexer throws when no table exists at that
            // position.
            return ((DataTableCollection)e)[i];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object e) {
            return ((DataTable)e).Rows;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e) {
            // DataRowCollection and DataTableCollection both derive from
            // InternalDataCollectionBase, so this one helper counts either rows or tables.
            return ((InternalDataCollectionBase)e).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object e, object i) {
            ((DataGridView)e).DataSource = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object e) {
            return ((InternalDataCollectionBase)e).GetEnumerator();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowField(object e, object i) {
            // Reading a missing column name throws ArgumentException, and a database null comes
            // back as DBNull.Value, not null.
            return ((DataRow)e)[(string)i];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object e) {
            // Convert.ToDateTime parses with the current culture, returns DateTime.MinValue for
            // null, and throws FormatException for text it cannot read.
            return Convert.ToDateTime((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object e, object i) {
            ((DataGridViewCell)e).Value = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetEventColumnIndex(object e) {
            // ColumnIndex is -1 when the event comes from a row header rather than a cell.
            return ((DataGridViewCellEventArgs)e).ColumnIndex;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object e) {
            // CurrentRow is null while the grid has no current cell.
            return ((DataGridView)e).CurrentRow;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object e) {
            return ((DataGridView)e).Columns;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object e, int i) {
            return ((DataGridViewColumnCollection)e)[i];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object e) {
            return ((DataGridViewColumn)e).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalAbs(decimal e) {
            // Math.Abs(-12.30m) gives 12.30m and keeps the scale. DecimalNegate simply flips the
            // sign.
            return Math.Abs(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalNegate(decimal e) {
            return -e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellRowIndex(object e) {
            return ((DataGridViewCell)e).RowIndex;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogForm(object e) {
            // ShowDialog blocks until the form closes and returns its DialogResult. A form closed
            // from modal display is hidden, not disposed.
            return ((Form)e).ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool i) {
            ((Control)e).Visible = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerPrepaid(object e) {
            return ((o_Customer)e).预收款;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCollectionCount(object e) {
            // Counts the same rows as GetGridRowCount, but works from the row collection instead
            // of the grid.
            return ((DataGridViewRowCollection)e).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSource(object e) {
            // Chaining GetDataSource, GetDefaultView, SetViewSort and ViewToTable sorts a bound
            // table. For a sort string such as "ColumnName ASC", ToTable copies the rows in sorted
            // order into a new DataTable and leaves the source untouched.
            return ((DataGridView)e).DataSource;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object e) {
            return ((DataTable)e).DefaultView;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewSort(object e, object i) {
            ((DataView)e).Sort = (string)i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ViewToTable(object e) {
            return ((DataView)e).ToTable();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowAt(object e, int i) {
            return ((DataRowCollection)e)[i];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object i) {
            return (string)e != (string)i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object e) {
            // decimal.Parse uses the current culture and throws FormatException, or
            // ArgumentNullException for null, where StrToDecimal defers to DataType.
            return decimal.Parse((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessOrEqual(decimal e, decimal i) {
            return (e <= i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowField(object e, object i, object o) {
            ((DataRow)e)[(string)i] = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterOrEqual(decimal e, decimal i) {
            return (e >= i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveReg(object e, object i, object o, int y) {
            // Takes the same argument shape as LoadReg and returns CommonX.SaveReg's bool
            // unchanged.
            return CommonX.SaveReg((string)e, (string)i, (string)o, y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object e) {
            // WinForms reuses one editing control across cells, so a handler added to it each time
            // it is shown stays attached and accumulates.
            return ((System.Windows.Forms.DataGridViewEditingControlShowingEventArgs)e).Control;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberName(object e) {
            return ((System.Reflection.MemberInfo)e).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyPressHandler(object e, object i) {
            ((Control)e).KeyPress += ((KeyPressEventHandler)i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellColumnIndex(object e) {
            return ((DataGridViewCell)e).ColumnIndex;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void KeyPressNumbersOnly(object e, object i, int o) {
            // Passes the grid, the key event and the int to CommFun.KeyPress_只允许数字录入 unchanged.
            CommFun.KeyPress_只允许数字录入((DataGridView)e, (KeyPressEventArgs)i, o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeDialog(object e, bool i) {
            ((FrmD_CustomerPay)e).Dispose(i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e) {
            ((Control)e).SuspendLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object e) {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendContainerLayout(object e) {
            ((Control)e).SuspendLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object i) {
            ((Control)e).Font = ((Font)i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object e, DialogResult i) {
            ((ButtonX)e).DialogResult = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object i) {
            ((Control)e).Click += ((EventHandler)i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e) {
            return ((Control)e).Controls;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object i) {
            ((Control.ControlCollection)e).Add(((Control)i));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, Point i) {
            ((Control)e).Location = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, Size i) {
            ((Control)e).Size = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int i) {
            ((Control)e).TabIndex = i;
        }
    }
}
