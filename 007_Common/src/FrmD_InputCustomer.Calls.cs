/*
 * Static helpers that each cast one or more object arguments to a concrete type (o_Customer,
 * o_CustomerAppend, o_CustomerTree, o_CustomerType, a WinForms control or string) and then do a
 * single read, write or call on it. Business calls go out to biz_Customer, biz_CustomerAppend,
 * biz_CustomerType, My_数据转换, DataType and CommonBiz, and their results are passed back unchanged.
 * The class declares no fields, so the helpers share no state and need no particular call order.
 * An argument of the wrong runtime type fails with InvalidCastException at the cast. A null passes
 * a reference cast and fails at the member access instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Reads the 是否允许欠款 field of an o_Customer as an int, and SetAllowDebt writes the same
        /// field.
        /// </summary>
        internal static int GetAllowDebt(object customer)
        {
            return ((o_Customer)customer).是否允许欠款;
        }

        internal static int GetDisabled(object customer)
        {
            return ((o_Customer)customer).已停用;
        }

        /// <summary>
        /// Returns the 顾客备注 value typed as object, so callers cast it back to string themselves, as
        /// with the other object-returning getters here.
        /// </summary>
        internal static object GetCustomerRemark(object customer)
        {
            return ((o_Customer)customer).顾客备注;
        }

        internal static object GetSelectedPrice(object customer)
        {
            return ((o_Customer)customer).选定价格;
        }

        internal static object GetEmail(object customer)
        {
            return ((o_Customer)customer).Email;
        }

        internal static object GetQQ(object customer)
        {
            return ((o_Customer)customer).QQ;
        }

        internal static object GetFax(object customer)
        {
            return ((o_Customer)customer).传真号;
        }

        internal static object GetContact2(object customer)
        {
            return ((o_Customer)customer).联系方式2;
        }

        internal static int GetDefaultSalesmanID(object customer)
        {
            return ((o_Customer)customer).默认业务员ID;
        }

        internal static int GetDefaultAssetCategoryID(object customer)
        {
            return ((o_Customer)customer).默认资产分类ID;
        }

        internal static object GetContactPerson(object customer)
        {
            return ((o_Customer)customer).联系人;
        }

        /// <summary>
        /// Both arguments are cast to string before Contains runs, so a null text throws
        /// NullReferenceException, a null value throws ArgumentNullException, and an empty value
        /// yields true.
        /// </summary>
        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        /// <summary>
        /// Reads the local system clock on every call, so two calls in one operation can return
        /// different values.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// SelectedValue comes back boxed and can be null when nothing is selected, and
        /// QueryCustomerTypeByID accepts it only if it is a string or null.
        /// </summary>
        internal static object GetSelectedValue(object control)
        {
            return ((ListControl)control).SelectedValue;
        }

        /// <summary>
        /// The id is cast to string before the lookup, so a boxed number throws
        /// InvalidCastException here and never reaches biz_CustomerType.
        /// </summary>
        internal static object QueryCustomerTypeByID(object id)
        {
            return biz_CustomerType.Query_oByID((string)id);
        }

        internal static decimal GetDiscount(object customerType)
        {
            return ((o_CustomerType)customerType).折扣;
        }

        /// <summary>
        /// Decimal multiplication keeps the sum of the operands' scales, so 0.9m times 100m gives
        /// 90.0m. It throws OverflowException, rather than wrapping, when the product leaves the
        /// decimal range.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Blocks until the user closes the box and returns the button pressed, so a caller can
        /// branch on DialogResult.Yes, OK and so on.
        /// </summary>
        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, for instance when it is hidden
        /// or disabled, so the result tells whether focus actually moved.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        internal static object QueryCustomersByCond(object condition)
        {
            return biz_Customer.Query_osByCond((string)condition);
        }

        /// <summary>
        /// Casting both sides to string makes != compare contents, while comparing the raw objects
        /// would compare references. Two nulls count as equal, and null differs from an empty
        /// string.
        /// </summary>
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Only a List&lt;o_CustomerAppend&gt; passes the cast, and any other collection type
        /// throws.
        /// </summary>
        internal static int GetAppendCount(object list)
        {
            return ((List<o_CustomerAppend>)list).Count;
        }

        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// The flags 是否正式会员, 是否允许欠款 and 已停用 are stored as int, so a bool from IsChecked has to
        /// become an int before it is passed in.
        /// </summary>
        internal static void SetIsFormalMember(object customer, int value)
        {
            ((o_Customer)customer).是否正式会员 = value;
        }

        /// <summary>
        /// int.Parse throws FormatException on empty or non-numeric text, OverflowException outside
        /// the int range and ArgumentNullException on null. StrToInt goes through DataType.strToInt
        /// instead.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static void SetCustomerID(object customer, int value)
        {
            ((o_Customer)customer).顾客ID = value;
        }

        internal static void SetCustomerName(object customer, object value)
        {
            ((o_Customer)customer).顾客名称 = (string)value;
        }

        internal static object GetInputCode(object text)
        {
            return My_数据转换.ShuRuMa((string)text);
        }

        internal static object ToHalfWidth(object text)
        {
            return My_数据转换.str_转换全角为半角((string)text);
        }

        internal static void SetPinyinCode(object customer, object value)
        {
            ((o_Customer)customer).拼音码 = (string)value;
        }

        internal static void SetBarcode(object customer, object value)
        {
            ((o_Customer)customer).条码 = (string)value;
        }

        internal static void SetIdNumber(object customer, object value)
        {
            ((o_Customer)customer).证件号码 = (string)value;
        }

        internal static int StrToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        internal static void SetCustomerTypeID(object customer, int value)
        {
            ((o_Customer)customer).顾客类型ID = value;
        }

        internal static void SetRegion(object customer, object value)
        {
            ((o_Customer)customer).所属区域 = (string)value;
        }

        /// <summary>
        /// DateTime.Parse throws on null or unparseable text. ConvertToDateTime differs because
        /// Convert.ToDateTime turns a null string into DateTime.MinValue instead of throwing.
        /// </summary>
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }

        internal static void SetBirthday(object customer, DateTime value)
        {
            ((o_Customer)customer).生日 = value;
        }

        internal static DateTime ConvertToDateTime(object text)
        {
            return Convert.ToDateTime((string)text);
        }

        /// <summary>
        /// Compares ticks strictly, so equal instants return false. DateTimeKind is ignored, so a
        /// local and a UTC value with the same ticks compare as equal.
        /// </summary>
        internal static bool IsEarlier(DateTime left, DateTime right)
        {
            return left < right;
        }

        internal static void SetOpenDate(object customer, DateTime value)
        {
            ((o_Customer)customer).开户日期 = value;
        }

        internal static void SetPhone(object customer, object value)
        {
            ((o_Customer)customer).联系电话 = (string)value;
        }

        internal static void SetAddress(object customer, object value)
        {
            ((o_Customer)customer).顾客地址 = (string)value;
        }

        internal static decimal StrToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// This setter and the decimal setters after it store amounts exactly as given, with no
        /// rounding or sign check here.
        /// </summary>
        internal static void SetInitialReceivable(object customer, decimal value)
        {
            ((o_Customer)customer).期初应收额 = value;
        }

        internal static void SetInitialAdvance(object customer, decimal value)
        {
            ((o_Customer)customer).期初预收额 = value;
        }

        internal static void SetAdvancePayment(object customer, decimal value)
        {
            ((o_Customer)customer).预收款 = value;
        }

        internal static void SetDebtLimit(object customer, decimal value)
        {
            ((o_Customer)customer).欠款限额 = value;
        }

        internal static void SetAllowDebt(object customer, int value)
        {
            ((o_Customer)customer).是否允许欠款 = value;
        }

        internal static void SetCustomerRemark(object customer, object value)
        {
            ((o_Customer)customer).顾客备注 = (string)value;
        }

        internal static void SetDisabled(object customer, int value)
        {
            ((o_Customer)customer).已停用 = value;
        }

        internal static void SetCategoryCode(object customer, object value)
        {
            ((o_Customer)customer).分类编号 = (string)value;
        }

        /// <summary>
        /// SelectedItem is the item object itself, not its value member, and is null when the combo
        /// box has no selection.
        /// </summary>
        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBox)comboBox).SelectedItem;
        }

        internal static void SetSelectedPrice(object customer, object value)
        {
            ((o_Customer)customer).选定价格 = (string)value;
        }

        internal static void SetFax(object customer, object value)
        {
            ((o_Customer)customer).传真号 = (string)value;
        }

        internal static void SetEmail(object customer, object value)
        {
            ((o_Customer)customer).Email = (string)value;
        }

        internal static void SetQQ(object customer, object value)
        {
            ((o_Customer)customer).QQ = (string)value;
        }

        internal static void SetContact2(object customer, object value)
        {
            ((o_Customer)customer).联系方式2 = (string)value;
        }

        /// <summary>
        /// Unlike the other converters, this one takes the raw object without a string cast, so a
        /// boxed cell value or SelectedValue can be passed directly.
        /// </summary>
        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        internal static void SetDefaultSalesmanID(object customer, int value)
        {
            ((o_Customer)customer).默认业务员ID = value;
        }

        internal static void SetDefaultAssetCategoryID(object customer, int value)
        {
            ((o_Customer)customer).默认资产分类ID = value;
        }

        internal static void SetContactPerson(object customer, object value)
        {
            ((o_Customer)customer).联系人 = (string)value;
        }

        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static void SetReceivable(object customer, decimal value)
        {
            ((o_Customer)customer).应收额 = value;
        }

        internal static void SetInitialDebt(object customer, decimal value)
        {
            ((o_Customer)customer).期初欠款额 = value;
        }

        internal static void SetAppendCustomerID(object append, int value)
        {
            ((o_CustomerAppend)append).顾客ID = value;
        }

        internal static bool AddAppend(object append)
        {
            return biz_CustomerAppend.Add((o_CustomerAppend)append);
        }

        /// <summary>
        /// Passes the edited customer together with the name it had before editing, and returns the
        /// bool that biz_Customer.Modify reports.
        /// </summary>
        internal static bool ModifyCustomer(object customer, object oldName)
        {
            return biz_Customer.Modify((o_Customer)customer, (string)oldName);
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// Setting DialogResult to anything but None on a form shown with ShowDialog closes the
        /// form and makes ShowDialog return that value.
        /// </summary>
        internal static void SetDialogResult(object form, DialogResult value)
        {
            ((Form)form).DialogResult = value;
        }

        /// <summary>
        /// Runs the form modally and returns only after it closes, with the DialogResult it was
        /// closed with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it is empty, so
        /// check it before passing it to GetBandIndex or GetRowCells.
        /// </summary>
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// Accepts any DataGridViewBand, so a row or a column works, and for a row this is its
        /// position in the grid's Rows collection.
        /// </summary>
        internal static int GetBandIndex(object band)
        {
            return ((DataGridViewBand)band).Index;
        }

        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks a cell up by column name, and a name that matches no column throws
        /// ArgumentException rather than returning null.
        /// </summary>
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static void SetAppendName(object append, object value)
        {
            ((o_CustomerAppend)append).名称 = (string)value;
        }

        internal static void SetAppendInfo(object append, object value)
        {
            ((o_CustomerAppend)append).信息 = (string)value;
        }

        internal static object GetAppendName(object append)
        {
            return ((o_CustomerAppend)append).名称;
        }

        internal static object GetAppendInfo(object append)
        {
            return ((o_CustomerAppend)append).信息;
        }

        internal static object QueryAppendByID(object id)
        {
            return biz_CustomerAppend.Query_oByID((string)id);
        }

        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Removes by position and shifts later items down by one, so removing several entries by
        /// ascending index would skip items. An index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void RemoveAppendAt(object list, int index)
        {
            ((List<o_CustomerAppend>)list).RemoveAt(index);
        }

        internal static bool DeleteAppend(object id)
        {
            return biz_CustomerAppend.Delete((string)id);
        }

        internal static object QueryAppendsByCond(object condition)
        {
            return biz_CustomerAppend.Query_osByCond((string)condition);
        }

        /// <summary>
        /// The cast is to TextBoxBase, so both TextBox and RichTextBox controls are accepted.
        /// </summary>
        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        internal static object GetTreeName(object tree)
        {
            return ((o_CustomerTree)tree).名称;
        }

        internal static object GetTreeCategoryCode(object tree)
        {
            return ((o_CustomerTree)tree).分类编号;
        }

        /// <summary>
        /// The argument must be a string array. Null elements count as empty, so {"A", null, "B"}
        /// gives "AB", while a null array throws ArgumentNullException.
        /// </summary>
        internal static object ConcatStrings(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// RowCount includes the new-row placeholder when AllowUserToAddRows is set, so it can
        /// exceed the number of data rows by one.
        /// </summary>
        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// KeyCode strips the modifier flags, so Ctrl+Enter and Enter both report Keys.Enter, and
        /// modifiers are visible only through KeyData or Modifiers.
        /// </summary>
        internal static Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }
    }
}
