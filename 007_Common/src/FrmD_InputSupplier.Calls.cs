/*
 * Gives the supplier-entry dialog one small static method for each single operation it uses. These
 * cover reading and writing fields of an o_Supplier or o_SupplierAppend, decimal arithmetic,
 * parsing and text conversion, reading and setting WinForms controls and grid cells, message
 * boxes, and biz_SupplierAppend add, query and delete calls. Each method hands its arguments
 * straight to one property, operator or library call and returns that result unchanged. No method
 * keeps state or checks input, so any exception from the underlying call reaches the caller as is.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// "录入供应商"窗体类
    /// </summary>
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        #region 供应商实体读写

        /// <summary>
        /// Every method here carries MethodImplOptions.NoInlining, so the JIT keeps each one as a
        /// separate call instead of folding its body into the caller. That also keeps each one as
        /// its own frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAccount(o_Supplier supplier)
        {
            return supplier.账号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDefaultAssetsCategoryId(o_Supplier supplier)
        {
            return supplier.默认资产分类ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetPurchaseDiscount(o_Supplier supplier)
        {
            return supplier.采购折扣;
        }

        /// <summary>
        /// Each setter assigns exactly one field and applies no validation or conversion, so the
        /// value is stored as given. For example, a negative decimal or an empty string is written
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSupplierId(o_Supplier supplier, int value)
        {
            supplier.供应商ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPinyinCode(o_Supplier supplier, string value)
        {
            supplier.拼音码 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(o_Supplier supplier, string value)
        {
            supplier.名称 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddress(o_Supplier supplier, string value)
        {
            supplier.地址 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContact(o_Supplier supplier, string value)
        {
            supplier.联系人 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTelephone(o_Supplier supplier, string value)
        {
            supplier.联系电话 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTelephone2(o_Supplier supplier, string value)
        {
            supplier.联系电话2 = value;
        }

        /// <summary>
        /// The opening, prepaid and payable amounts are independent fields. Setting one here never
        /// recalculates any of the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningPayable(o_Supplier supplier, decimal value)
        {
            supplier.期初应付额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningPrepaid(o_Supplier supplier, decimal value)
        {
            supplier.期初预付额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPrepayment(o_Supplier supplier, decimal value)
        {
            supplier.预付款 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPayable(o_Supplier supplier, decimal value)
        {
            supplier.应付额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRemark(o_Supplier supplier, string value)
        {
            supplier.供应商备注 = value;
        }

        /// <summary>
        /// The int is stored as passed, with no range check, so any value the caller supplies is
        /// kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisabled(o_Supplier supplier, int value)
        {
            supplier.已停用 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCategory(o_Supplier supplier, string value)
        {
            supplier.供应商分类 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultSupplier(o_Supplier supplier, int value)
        {
            supplier.默认供应商 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccount(o_Supplier supplier, string value)
        {
            supplier.账号 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTaxId(o_Supplier supplier, string value)
        {
            supplier.税号 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultAssetsCategoryId(o_Supplier supplier, int value)
        {
            supplier.默认资产分类ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPurchaseDiscount(o_Supplier supplier, decimal value)
        {
            supplier.采购折扣 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningDebt(o_Supplier supplier, decimal value)
        {
            supplier.期初欠款额 = value;
        }

        #endregion

        #region 数值与文本处理

        /// <summary>
        /// Decimal equality compares numeric value, not scale, so 1.0m and 1.00m are equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// Throws OverflowException if the product goes beyond the decimal range. Otherwise the
        /// result keeps decimal precision, for example 12.5m × 0.8m = 10.00m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalMultiply(decimal left, decimal right)
        {
            return left * right;
        }

        /// <summary>
        /// Throws DivideByZeroException when right is zero. For example, 10m / 4m yields 2.5m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalDivide(decimal left, decimal right)
        {
            return left / right;
        }

        /// <summary>
        /// int.Parse has no fallback. A null string throws ArgumentNullException, text such as
        /// "1.5" or "abc" throws FormatException, and values outside the Int32 range throw
        /// OverflowException. "12" returns 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(string text)
        {
            return int.Parse(text);
        }

        /// <summary>
        /// This helper, ToHalfWidth and StrToDecimal return exactly what the external converter
        /// returns. No trimming, null check or default is added on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetInputCode(string text)
        {
            return My_数据转换.ShuRuMa(text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ToHalfWidth(string text)
        {
            return My_数据转换.str_转换全角为半角(text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(string text)
        {
            return DataType.strToDecimal(text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        /// <summary>
        /// string.Contains is ordinal and case-sensitive, so "Abc" does not contain "a". An empty
        /// value always returns true, and a null value throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContainsText(string text, string value)
        {
            return text.Contains(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FilterSpecialChars(string text)
        {
            return CommonBiz.To_过滤特殊字符(text);
        }

        /// <summary>
        /// string.Concat treats null elements as empty, so { "a", null, "b" } yields "ab". An empty
        /// array yields an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatStrings(string[] values)
        {
            return string.Concat(values);
        }

        #endregion

        #region 控件操作

        /// <summary>
        /// For a data-bound list with an empty ValueMember, setting SelectedValue throws
        /// InvalidOperationException. A value that matches no item leaves the selection unmatched
        /// instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(ListControl control, object value)
        {
            control.SelectedValue = value;
        }

        /// <summary>
        /// Returns null when nothing is selected, so callers converting the result must handle
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(ListControl control)
        {
            return control.SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// Checked is also true when a three-state box is Indeterminate, so this cannot tell
        /// Indeterminate from Checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            return e.KeyCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformClick(PopupItemControl item)
        {
            item.PerformClick();
        }

        /// <summary>
        /// Blocks until the form closes and returns its DialogResult. A form shown modally is not
        /// disposed on close, so its owner must dispose it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogForm(Form form)
        {
            return form.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(TextBoxBase textBox)
        {
            textBox.SelectAll();
        }

        /// <summary>
        /// The single-argument overload shows only an OK button. The overloads below return
        /// whichever button the user pressed, so callers can branch on Yes/No or OK/Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(string text)
        {
            return MessageBox.Show(text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        #endregion

        #region 表格操作

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(DataGridView grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it has no rows.
        /// Callers must check for null before reading cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewRow GetCurrentRow(DataGridView grid)
        {
            return grid.CurrentRow;
        }

        /// <summary>
        /// RowCount includes the new-row placeholder when AllowUserToAddRows is true. In that case,
        /// a grid showing 3 data rows reports 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(DataGridView grid)
        {
            return grid.RowCount;
        }

        /// <summary>
        /// Index is -1 for a band that does not belong to a grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetIndex(DataGridViewBand band)
        {
            return band.Index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// Indexing the cell collection by a column name that does not exist throws
        /// ArgumentException rather than returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            return cells[columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(DataGridViewCell cell)
        {
            // Value is null for an empty cell, or DBNull when the grid is bound to a data table,
            // so conversions need to handle both.
            return cell.Value;
        }

        #endregion

        #region 供应商辅助信息

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCount(List<o_SupplierAppend> list)
        {
            return list.Count;
        }

        /// <summary>
        /// RemoveAt shifts every later item down by one, so removing inside a forward index loop
        /// skips the next item. An index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveAppendAt(List<o_SupplierAppend> list, int index)
        {
            list.RemoveAt(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppendSupplierId(o_SupplierAppend append, int value)
        {
            append.供应商ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppendName(o_SupplierAppend append, string value)
        {
            append.名称 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppendInfo(o_SupplierAppend append, string value)
        {
            append.信息 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAppendName(o_SupplierAppend append)
        {
            return append.名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAppendInfo(o_SupplierAppend append)
        {
            return append.信息;
        }

        /// <summary>
        /// Returns biz_SupplierAppend.Add's success flag unchanged. The caller decides what a false
        /// result means.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddAppend(o_SupplierAppend append)
        {
            return biz_SupplierAppend.Add(append);
        }

        /// <summary>
        /// The query result is returned as object, so callers must cast it to the list type they
        /// expect before use. The condition string goes to the query unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryAppends(string condition)
        {
            return biz_SupplierAppend.Query_osByCond(condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryAppendById(string id)
        {
            return biz_SupplierAppend.Query_oByID(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteAppends(string id)
        {
            return biz_SupplierAppend.Delete(id);
        }

        #endregion
    }
}
