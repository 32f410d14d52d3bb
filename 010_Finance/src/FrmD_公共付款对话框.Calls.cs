/*
 * Static helpers for a payment dialog, each taking untyped objects, casting them to a concrete
 * WinForms, DevComponents, data or Parameters type and doing one operation on it. The decimal
 * helpers wrap plain arithmetic and comparison operators. None of them keep state, so they can be
 * called in any order. Passing an object of the wrong type throws InvalidCastException at the
 * cast, and a null target throws when a member is used.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : Frame.FrmBaseDialog
    {
    }

}
namespace Finance
{
    public partial class FrmD_公共付款对话框 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// When the form is shown modally, setting DialogResult closes it and ShowDialog returns
        /// this value.
        /// </summary>
        internal static void SetDialogResult(object e, System.Windows.Forms.DialogResult i)
        {
            ((System.Windows.Forms.Form)e).DialogResult = i;
        }

        internal static bool IsGreater(decimal e, decimal i)
        {
            return e > i;
        }

        internal static decimal AddDecimal(decimal e, decimal i)
        {
            return e + i;
        }

        internal static bool AreEqual(decimal e, decimal i)
        {
            return e == i;
        }

        /// <summary>
        /// Drops only the sign: -12.50 becomes 12.50, and 0 stays 0.
        /// </summary>
        internal static decimal AbsDecimal(decimal e)
        {
            return System.Math.Abs(e);
        }

        internal static bool IsLess(decimal e, decimal i)
        {
            return e < i;
        }

        internal static decimal MultiplyDecimal(decimal e, decimal i)
        {
            return e * i;
        }

        /// <summary>
        /// A negative index throws ArgumentOutOfRangeException, and 0 puts the caret at the start
        /// of the text.
        /// </summary>
        internal static void SetSelectionStart(object e, int i)
        {
            ((System.Windows.Forms.TextBoxBase)e).SelectionStart = i;
        }

        internal static decimal SubtractDecimal(decimal e, decimal i)
        {
            return e - i;
        }

        /// <summary>
        /// Blocks until the form closes and returns the result it closed with.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowDialogOf(object e)
        {
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }

        internal static System.Windows.Forms.Keys GetKeyCode(object e)
        {
            return ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
        }

        /// <summary>
        /// Runs the item's click handlers as though the user had clicked it.
        /// </summary>
        internal static void PerformButtonClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }

        internal static decimal GetSupplierPayable(object e)
        {
            return ((Parameters.o_Supplier)e).应付额;
        }

        internal static bool AreNotEqual(decimal e, decimal i)
        {
            return e != i;
        }

        internal static decimal GetCustomerReceivable(object e)
        {
            return ((Parameters.o_Customer)e).应收额;
        }

        /// <summary>
        /// The condition is cast to string and passed on unchanged with the flag, and the query
        /// result is returned as object.
        /// </summary>
        internal static object SelectAssets(object e, object i, bool o)
        {
            return ((Parameters.db_Finance_ZiChan)e).SelectByCond_公共付款对话框((string)i, o);
        }

        internal static object GetTables(object e)
        {
            return ((System.Data.DataSet)e).Tables;
        }

        internal static object GetTableAt(object e, int i)
        {
            // An index outside the collection throws instead of returning null.
            return ((System.Data.DataTableCollection)e)[i];
        }

        internal static void SetDataSource(object e, object i)
        {
            ((System.Windows.Forms.ComboBox)e).DataSource = i;
        }

        internal static void SetValueMember(object e, object i)
        {
            ((System.Windows.Forms.ListControl)e).ValueMember = (string)i;
        }

        internal static void SetDisplayMember(object e, object i)
        {
            ((System.Windows.Forms.ListControl)e).DisplayMember = (string)i;
        }

        internal static System.DateTime GetDateValue(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Value;
        }

        internal static bool SaveRegistry(object e, object i, object o, int y)
        {
            // The three objects are cast to string, so non-string arguments throw, and
            // CommonX.SaveReg's result is returned unchanged.
            return Frame.CommonX.SaveReg((string)e, (string)i, (string)o, y);
        }
    }

}
