/*
 * Static adapters take loosely typed object arguments, cast them to the concrete WinForms,
 * ADO.NET, string or business types, and forward to one member or library call. They let the sales
 * query form reach controls, the grid, date intervals, the query builder, the sales-slip data
 * classes, printing and message boxes through calls whose parameters are all object, int or bool.
 * They hold no state, and calls can come in any order. Each cast fails with InvalidCastException
 * when the argument is not of the expected type, so callers must pass matching objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        internal static void SetEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        internal static void SetSelectedValue(object listControl, object value)
        {
            ((ListControl)listControl).SelectedValue = value;
        }

        /// <summary>
        /// A null string passes the cast but then throws NullReferenceException on Trim, so callers
        /// must check for null first.
        /// </summary>
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Uses the current culture and throws FormatException for text like "" or "12a", and
        /// OverflowException past Int32 range, e.g. "3000000000".
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Returns local time, not UTC, so any date filter built from it follows the machine's
        /// clock and time zone.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ConcatTwo(null, "x") gives "x" without
        /// throwing; the same holds for the three- and four-part overloads.
        /// </summary>
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// A null string yields DateTime.MinValue rather than an exception, but text that is not a
        /// date throws FormatException.
        /// </summary>
        internal static DateTime ToDateTime(object text)
        {
            return Convert.ToDateTime((string)text);
        }

        internal static void RefreshAllColumns(object magicQuery)
        {
            ((MagicQuery)magicQuery).refresh_Dgv所有列();
        }

        internal static DateTime GetBeginDate(object interval)
        {
            return ((DateInterval)interval)._BeginDate;
        }

        internal static DateTime GetEndDate(object interval)
        {
            return ((DateInterval)interval)._EndDate;
        }

        /// <summary>
        /// The argument must be a string array; null elements are treated as empty, as in the other
        /// Concat helpers.
        /// </summary>
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }

        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        internal static int GetCustomerId(object customer)
        {
            return ((o_Customer)customer).顾客ID;
        }

        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetPiaoIDsByCond(object condition, object extra)
        {
            return new db_Soldalix_Out().GetPiaoIDs((string)condition, (string)extra);
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, so "ABC" does not contain "b".
        /// </summary>
        internal static bool TextContains(object text, object part)
        {
            return ((string)text).Contains((string)part);
        }

        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        internal static object GetWhere(object magicQuery)
        {
            return ((MagicQuery)magicQuery).getWhere();
        }

        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBox)comboBox).SelectedItem;
        }

        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        /// <summary>
        /// Unlike the string overloads, this uses the object overload: each value is turned into
        /// text with ToString, and null becomes empty, so ints or cell values can be mixed in, e.g.
        /// ("a", 5, null) gives "a5".
        /// </summary>
        internal static object ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// String equality here compares characters ordinally, with case, and two nulls count as
        /// equal.
        /// </summary>
        internal static bool TextEquals(object first, object second)
        {
            return (string)first == (string)second;
        }

        internal static object SelectPiaoInfoByCond(object db, object condition)
        {
            return ((db_Piao_Out)db).SelectPiaoInfoByCond((string)condition);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when the data set returned fewer tables than the index
        /// asks for.
        /// </summary>
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        /// <summary>
        /// When the grid allows users to add rows, this count includes the empty new row at the
        /// bottom, so it is one more than the number of data rows.
        /// </summary>
        internal static int GetRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        internal static object GetColumn(object columns, object name)
        {
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static bool IsBandVisible(object band)
        {
            return ((DataGridViewBand)band).Visible;
        }

        internal static decimal GetSumFromGrid(object grid, object columnName, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)condition);
        }

        /// <summary>
        /// Returns null when the grid has no current cell, for example after binding an empty
        /// source, so callers should test for null before IsNewRow or GetCells.
        /// </summary>
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        internal static object GetCell(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        /// <summary>
        /// A bound cell may hold DBNull or null rather than a value of the column's type.
        /// </summary>
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object SelectSoldalixInfoByPiaoID(object db, object piaoId)
        {
            return ((db_Soldalix_Out)db).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        internal static object SelectPiaoSoldalixByCond(object db, object condition)
        {
            return ((db_Piao_Out)db).selectPiaoSoldalixByCond((string)condition);
        }

        /// <summary>
        /// Blocks until the dialog closes and returns its DialogResult, so code after the call sees
        /// any changes the dialog made.
        /// </summary>
        internal static DialogResult ShowDialogOf(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static object GetCustomerName(object customer)
        {
            return ((o_Customer)customer).顾客名称;
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        internal static object QueryPiaoByCond(object condition)
        {
            return biz_Piao_Out.Query_oByCond((string)condition);
        }

        /// <summary>
        /// Returns which button the user pressed, so callers can branch on Yes or No for a
        /// confirmation.
        /// </summary>
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static object GetPiaoStatus(object piao)
        {
            return ((o_Piao_Out)piao).票状态;
        }

        internal static bool IsPrintMustCheck()
        {
            return global_Set.isPrintMustCheck;
        }

        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static void PrintSalesSlip(int id, object piaoId)
        {
            ToPrint.print_销售单(id, (string)piaoId);
        }

        internal static object QueryPiaoById(object piaoId)
        {
            return biz_Piao_Out.Query_oByID((string)piaoId);
        }

        internal static object GetEvaluation(object piao)
        {
            return ((o_Piao_Out)piao).评价;
        }

        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// Cuts the string from startIndex to its end; paired with GetLength it drops a trailing
        /// separator, e.g. RemoveFrom("a,b,", 3) gives "a,b".
        /// </summary>
        internal static object RemoveFrom(object text, int startIndex)
        {
            return ((string)text).Remove(startIndex);
        }

        internal static void SetEvaluation(object piao, object evaluation)
        {
            ((o_Piao_Out)piao).评价 = (string)evaluation;
        }

        /// <summary>
        /// Returns the boolean that biz_Piao_Out.Modify reports, after SetEvaluation has changed
        /// the object in memory.
        /// </summary>
        internal static bool ModifyPiao(object piao, object extra)
        {
            return biz_Piao_Out.Modify((o_Piao_Out)piao, (string)extra);
        }

        /// <summary>
        /// Returns null when the control is not yet placed on a form.
        /// </summary>
        internal static object FindFormOf(object control)
        {
            return ((Control)control).FindForm();
        }

        /// <summary>
        /// An owned form stays above its owner and is minimized and closed with it.
        /// </summary>
        internal static void AddOwnedForm(object owner, object owned)
        {
            ((Form)owner).AddOwnedForm((Form)owned);
        }

        internal static void ShowImage(object imageForm, object productId)
        {
            ((FrmD_商品图片)imageForm).Show_图片((string)productId);
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        /// <summary>
        /// Visible is false while any parent is hidden, even if the control's own flag is set.
        /// </summary>
        internal static bool IsVisible(object control)
        {
            return ((Control)control).Visible;
        }

        /// <summary>
        /// Raises the item's click as if the user had clicked it, so its own click handler runs.
        /// </summary>
        internal static void PerformClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }
    }
}
