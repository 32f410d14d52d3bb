/*
 * Wraps single operations as internal static helpers on the payment dialog class: a property read
 * or write, an operator, a cast, or a forward to a library or project routine. Each helper takes
 * its operands as object, casts them to the concrete type, such as Control, CheckBox, o_Customer,
 * string or List<stru_销售一种收款信息>, and returns the result as object or as a value type. A wrong
 * runtime type throws InvalidCastException. A null target throws NullReferenceException wherever a
 * member is read or set. The helpers keep no state of their own, and none must be called before
 * another, except that style colours are reached in a chain: GetPanelStyle gives the ItemStyle
 * that GetStyleBackColor1, GetStyleBackColor2, GetStyleBorderColor and GetStyleForeColor read, and
 * each of those gives the ColorEx that SetColorExColor or SetColorSchemePart changes.
 */
using Frame;
using Parameters;
using Parameters.XiaoShou;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        /// <summary>
        /// Calls cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.iPUhfqEzXc4lF with no arguments and returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.iPUhfqEzXc4lF();
        }
        /// <summary>
        /// Returns local time, so the result has DateTimeKind.Local and follows the machine's clock
        /// and time zone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }
        /// <summary>
        /// Passes the int unchanged to btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA and returns
        /// its string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }
        /// <summary>
        /// A constant result kept behind a call that the JIT may not inline, because of NoInlining.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }
        /// <summary>
        /// The object must be a string or null, or the cast throws before
        /// Parameters.biz_Operator.GetMaxYouHuiJinE runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetMaxDiscountAmount(object e)
        {
            return Parameters.biz_Operator.GetMaxYouHuiJinE((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBusinessCategoryId(Common.Type_JingYing e)
        {
            return Common.CommonBiz.get_经营分类ID(e);
        }
        /// <summary>
        /// Both casts must succeed. The == on strings compares contents, so two separate "A"
        /// instances are equal, and null equals only null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object i)
        {
            return (string)e == (string)i;
        }
        /// <summary>
        /// Sets the control's own flag only. A later IsVisible read can still be false while the
        /// parent form is not shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool i)
        {
            ((Control)e).Visible = i;
        }
        /// <summary>
        /// Forwards three strings and an int to Frame.CommonX.LoadReg and returns its int.
        /// SaveRegistryValue below passes the same four kinds of argument to Frame.CommonX.SaveReg.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int LoadRegistryValue(object e, object i, object o, int y)
        {
            return Frame.CommonX.LoadReg((string)e, (string)i, (string)o, y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object e, bool i)
        {
            ((CheckBox)e).Checked = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object i)
        {
            ((Control)e).Text = (string)i;
        }
        /// <summary>
        /// The customer getters below read a single member of o_Customer. A null customer throws
        /// NullReferenceException rather than returning 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerReceivable(object e)
        {
            return ((o_Customer)e).应收额;
        }
        /// <summary>
        /// Decimal comparison is by value, not scale, so 1.0m and 1.00m are not unequal and this
        /// returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal e, decimal i)
        {
            return e != i;
        }
        /// <summary>
        /// String + treats a null operand as empty, so Concat2(null, "x") gives "x". Concat3 and
        /// Concat4 behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object e, object i)
        {
            return (string)e + (string)i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerPrepayment(object e)
        {
            return ((o_Customer)e).预收款;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object e)
        {
            return ((Control)e).Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object i)
        {
            return (string)e != (string)i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object e, object i, object o)
        {
            return (string)e + (string)i + (string)o;
        }
        /// <summary>
        /// Returns an int. DecimalDivide needs a decimal divisor, which IntToDecimal gives exactly,
        /// for example 100 becoming 100m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPointsConversionRate()
        {
            return Frame.global_Set.JiFen_ZheXian;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerPoints(object e)
        {
            return ((o_Customer)e).积分;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object e)
        {
            return Frame.DataType.decimal_from_obj(e);
        }
        /// <summary>
        /// Every int fits in decimal, so this widening never loses digits or throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal IntToDecimal(int e)
        {
            return e;
        }
        /// <summary>
        /// Throws DivideByZeroException when the divisor is 0m. Otherwise 500m / 100m gives 5m and
        /// 1m / 3m rounds to 28 decimal places.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalDivide(decimal e, decimal i)
        {
            return e / i;
        }
        /// <summary>
        /// string.Concat over a string[] treats null elements as empty. A null array throws
        /// ArgumentNullException, and a non-array argument fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object e)
        {
            return string.Concat((string[])e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerDefaultAssetCategoryId(object e)
        {
            return ((o_Customer)e).默认资产分类ID;
        }
        /// <summary>
        /// With ValueMember set, the list selects the item whose value column equals the given
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object e, object i)
        {
            ((ListControl)e).SelectedValue = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object e, bool i)
        {
            ((TextNumBox)e).AllowNegative = i;
        }
        /// <summary>
        /// Selects the whole text so the next keystroke replaces it. FocusControl returns false
        /// when the control cannot take focus, for example while it is hidden or disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object e)
        {
            ((TextBoxBase)e).SelectAll();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e)
        {
            return ((Control)e).Focus();
        }
        /// <summary>
        /// KeyData carries modifier flags: Shift+Enter gives Keys.Enter | Keys.Shift. GetKeyCode
        /// further down strips them and gives Keys.Enter, so comparing KeyData to Keys.Enter
        /// matches only the plain key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyData(object e)
        {
            return ((KeyEventArgs)e).KeyData;
        }
        /// <summary>
        /// Raises the button's click through PerformClick, so any Click handlers run as if it were
        /// clicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StringToDecimal(object e)
        {
            return Frame.DataType.strToDecimal((string)e);
        }
        /// <summary>
        /// An ordinal, case-sensitive search. A null search string throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object e, object i)
        {
            return ((string)e).Contains((string)i);
        }
        /// <summary>
        /// Returns -1 when the char is absent. For "12.50" and '.' it returns 2, which
        /// StringSubstring("12.50", 0, 2) could use to take "12".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringIndexOf(object e, char i)
        {
            return ((string)e).IndexOf(i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringLength(object e)
        {
            return ((string)e).Length;
        }
        /// <summary>
        /// Throws ArgumentOutOfRangeException when start plus length passes the end: on "12.50",
        /// (3, 2) gives "50" but (3, 3) throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringSubstring(object e, int i, int o)
        {
            return ((string)e).Substring(i, o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal e, decimal i)
        {
            return e < i;
        }
        /// <summary>
        /// Blocks until the form closes and returns the DialogResult it was closed with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e)
        {
            return ((Form)e).ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsVisible(object e)
        {
            return ((Control)e).Visible;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalSubtract(decimal e, decimal i)
        {
            return e - i;
        }
        /// <summary>
        /// A text-only box with an OK button and no caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e)
        {
            return MessageBox.Show((string)e);
        }
        /// <summary>
        /// Decimal arithmetic is always checked, so results beyond about ±7.9e28 throw
        /// OverflowException here and in DecimalAdd and DecimalSubtract.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalMultiply(decimal e, decimal i)
        {
            return e * i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundSalePrice(decimal e)
        {
            return Frame.CommFun.Deal_售价按规则四舍五入(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalAdd(decimal e, decimal i)
        {
            return e + i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessOrEqual(decimal e, decimal i)
        {
            return e <= i;
        }
        /// <summary>
        /// True only when this control itself holds focus, not when a child of it does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFocused(object e)
        {
            return ((Control)e).Focused;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object e)
        {
            return ((ListControl)e).SelectedIndex;
        }
        /// <summary>
        /// Returns the items as object. GetItemCount casts its argument to
        /// ComboBox.ObjectCollection, so it accepts this result only when that cast holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object e)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Items;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetItemCount(object e)
        {
            return ((ComboBox.ObjectCollection)e).Count;
        }
        /// <summary>
        /// -1 clears the selection. Other values outside 0..Count-1 throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int i)
        {
            ((ListControl)e).SelectedIndex = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterThan(decimal e, decimal i)
        {
            return e > i;
        }
        /// <summary>
        /// The object overload of string.Concat calls ToString on each argument and treats null as
        /// empty, so (1.5m, " / ", null) gives "1.5 / ".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object i, object o)
        {
            return string.Concat(e, i, o);
        }
        /// <summary>
        /// Drops the sign only: -3.50m becomes 3.50m and the scale is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalAbs(decimal e)
        {
            return Math.Abs(e);
        }
        /// <summary>
        /// The flag is returned as the int stored on o_Customer, not as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerAllowsDebt(object e)
        {
            return ((o_Customer)e).是否允许欠款;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object e)
        {
            return ((o_Customer)e).顾客名称;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterOrEqual(decimal e, decimal i)
        {
            return e >= i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal e, decimal i)
        {
            return e == i;
        }
        /// <summary>
        /// The result reports the button pressed, for example Yes or No when
        /// MessageBoxButtons.YesNo is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object e, object i, MessageBoxButtons o, MessageBoxIcon y)
        {
            return MessageBox.Show((string)e, (string)i, o, y);
        }
        /// <summary>
        /// Returns null when nothing is selected. With ValueMember set, it returns that column's
        /// value rather than the row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e)
        {
            return ((ListControl)e).SelectedValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object e)
        {
            return Frame.DataType.int_from_obj(e);
        }
        /// <summary>
        /// Removes leading and trailing white space only. A null string throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object e)
        {
            return ((o_Customer)e).顾客ID;
        }
        /// <summary>
        /// ToArray copies into a new array, so adding to or removing from the list later leaves the
        /// array unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PaymentListToArray(object e)
        {
            return ((List<stru_销售一种收款信息>)e).ToArray();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((CheckBox)e).Checked;
        }
        /// <summary>
        /// Setting a non-None result on a form shown by ShowDialog closes it and makes ShowDialog
        /// return that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object e, DialogResult i)
        {
            ((Form)e).DialogResult = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerDebtLimit(object e)
        {
            return ((o_Customer)e).欠款限额;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsWeChatPayment(object e)
        {
            return PayMentString.Is_微信支付((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAlipayPayment(object e)
        {
            return PayMentString.Is_支付宝支付((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPaymentCount(object e)
        {
            return ((List<stru_销售一种收款信息>)e).Count;
        }
        /// <summary>
        /// Casts the three text arguments to string and forwards them with the PoleDisplayType to
        /// PoleDisplayer.Display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowPoleDisplay(object e, PoleDisplayType i, object o, object y)
        {
            PoleDisplayer.Display((string)e, i, (string)o, (string)y);
        }
        /// <summary>
        /// Reads only Message, so inner exceptions and the stack trace are left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object e)
        {
            return ((Exception)e).Message;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithCaption(object e, object i)
        {
            return MessageBox.Show((string)e, (string)i);
        }
        /// <summary>
        /// Reads a switch from the MobilePayMent instance. GetWeChatPayName then returns
        /// PayMentString.to_微信支付 as object, and IsAlipayEnabled and GetAlipayName do the same for
        /// the other provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsWeChatPayEnabled(object e)
        {
            return ((MobilePayMent)e).wx_启用微信支付;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWeChatPayName()
        {
            return PayMentString.to_微信支付;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object e, object i, object o, object y)
        {
            return (string)e + (string)i + (string)o + (string)y;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAlipayEnabled(object e)
        {
            return ((MobilePayMent)e).ali_启用支付宝支付;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAlipayName()
        {
            return PayMentString.to_支付宝支付;
        }
        /// <summary>
        /// Forwards a string and a bool to db_Finance_ZiChan.SelectByCond_销售收款对话框 and returns its
        /// result untyped. GetTables only works on it if that result is a DataSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectAssetAccounts(object e, object i, bool o)
        {
            return ((db_Finance_ZiChan)e).SelectByCond_销售收款对话框((string)i, o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object e)
        {
            return ((DataSet)e).Tables;
        }
        /// <summary>
        /// Indexes tables by position, so 0 is the first table. An index past the end throws
        /// IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object e, int i)
        {
            return ((DataTableCollection)e)[i];
        }
        /// <summary>
        /// Binds the list. ValueMember names the column SelectedValue returns, and DisplayMember
        /// names the column shown to the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object e, object i)
        {
            ((ComboBox)e).DataSource = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object e, object i)
        {
            ((ListControl)e).ValueMember = (string)i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object e, object i)
        {
            ((ListControl)e).DisplayMember = (string)i;
        }
        /// <summary>
        /// Paired with GetBlackColor and SetForeColor to switch a control's text colour between the
        /// two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, Color i)
        {
            ((Control)e).ForeColor = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }
        /// <summary>
        /// Casts the second argument to string and forwards it with the amount to
        /// Frame.CommFun.To_四舍五入.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal RoundByRule(decimal e, object i)
        {
            return Frame.CommFun.To_四舍五入(e, (string)i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistryValue(object e, object i, object o, int y)
        {
            return Frame.CommonX.SaveReg((string)e, (string)i, (string)o, y);
        }
        /// <summary>
        /// Works on any IDisposable. The object should not be used after this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }
        /// <summary>
        /// Calls the form's Dispose(bool). By the dispose pattern, true means managed resources are
        /// released as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeBase(object e, bool i)
        {
            ((FrmD_销售_Pay)e).Dispose(i);
        }
        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control.
        /// SuspendPanelLayout has the same body and also takes any Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object i)
        {
            ((Control)e).Font = (Font)i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, Point i)
        {
            ((Control)e).Location = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, Size i)
        {
            ((Control)e).Size = i;
        }
        /// <summary>
        /// TabIndex orders focus among sibling controls of the same parent, not across the whole
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int i)
        {
            ((Control)e).TabIndex = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object e, DialogResult i)
        {
            ((DevComponents.DotNetBar.ButtonX)e).DialogResult = i;
        }
        /// <summary>
        /// Subscribes with +=, so adding the same delegate twice makes it run twice on each click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object i)
        {
            ((Control)e).Click += (EventHandler)i;
        }
        /// <summary>
        /// GetControls gives the collection that AddControl and SetChildIndex cast back to
        /// Control.ControlCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object i)
        {
            ((Control.ControlCollection)e).Add((Control)i);
        }
        /// <summary>
        /// Moves a control already in the collection to a new z-order position, where index 0 is
        /// frontmost. A control not in the collection throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object e, object i, int o)
        {
            ((Control.ControlCollection)e).SetChildIndex((Control)i, o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }
        /// <summary>
        /// Sets how text is aligned within the ItemStyle returned by GetPanelStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object e, StringAlignment i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, Color i)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }
        /// <summary>
        /// Builds an opaque colour. Each component must lie in 0..255 or Color.FromArgb throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int e, int i, int o)
        {
            return Color.FromArgb(e, i, o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }
        /// <summary>
        /// Assigns a named colour-scheme part to the ColorEx in place of a fixed Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = i;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }
        /// <summary>
        /// Sets the ItemStyle's gradient angle as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = i;
        }
    }
}
