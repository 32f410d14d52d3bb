/*
 * A set of static one-line forwarders for the order edit form, grouped by region: rows and
 * controls, orders and goods, supplier fields, numbers and strings, grid, and menus and tips. Each
 * method reads or sets one member, or passes its arguments to one WinForms, DotNetBar, framework
 * or project helper call, and returns that result unchanged. The methods hold no state and touch
 * no form instance, so call order matters only where the wrapped members need it, such as ending a
 * grid edit before reading committed values. Many return object where the member is typed, so
 * callers must cast the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        #region 行与控件

        /// <summary>
        /// Empties the list in place, so every holder of this list reference sees it empty; the
        /// rows stay in their grid.
        /// </summary>
        internal static void ClearRowList(List<DataGridViewRow> rows)
        {
            rows.Clear();
        }

        internal static void SelectControl(Control control)
        {
            control.Select();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden or
        /// disabled; unlike SelectControl, the caller learns whether focus moved.
        /// </summary>
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        internal static int GetRowCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        internal static int GetRowListCount(List<DataGridViewRow> rows)
        {
            return rows.Count;
        }

        internal static void ActivateForm(Form form)
        {
            form.Activate();
        }

        /// <summary>
        /// Blocks until the form closes and returns its result; GetDialogResult reads the same
        /// property later, after the dialog has closed.
        /// </summary>
        internal static DialogResult ShowFormDialog(Form form)
        {
            return form.ShowDialog();
        }

        internal static DialogResult GetDialogResult(Form form)
        {
            return form.DialogResult;
        }

        internal static void SelectAllText(TextBoxBase textBox)
        {
            textBox.SelectAll();
        }

        internal static object GetSelectedValue(ListControl listControl)
        {
            return listControl.SelectedValue;
        }

        internal static bool IsControlFocused(Control control)
        {
            return control.Focused;
        }

        internal static int GetLeft(Control control)
        {
            return control.Left;
        }

        internal static void SetLeft(Control control, int left)
        {
            control.Left = left;
        }

        internal static int GetTop(Control control)
        {
            return control.Top;
        }

        internal static void SetTop(Control control, int top)
        {
            control.Top = top;
        }

        internal static int GetWidth(Control control)
        {
            return control.Width;
        }

        internal static int GetHeight(Control control)
        {
            return control.Height;
        }

        /// <summary>
        /// Null for a top-level form or a control not yet added to a container; typed as object, so
        /// callers cast to Control.
        /// </summary>
        internal static object GetParentControl(Control control)
        {
            return control.Parent;
        }

        /// <summary>
        /// Each call adds another subscription; passing the same handler twice makes it run twice
        /// per key press.
        /// </summary>
        internal static void AddKeyPressHandler(Control control, KeyPressEventHandler handler)
        {
            control.KeyPress += handler;
        }

        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            return e.KeyCode;
        }

        /// <summary>
        /// Screen coordinates, not relative to any control; convert with PointToClient before
        /// comparing with Left or Top.
        /// </summary>
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }

        /// <summary>
        /// Blocks the calling thread; on the UI thread the form neither repaints nor answers input
        /// for the whole interval.
        /// </summary>
        internal static void SleepThread(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }

        internal static object GetMemberName(MemberInfo member)
        {
            return member.Name;
        }

        #endregion

        #region 单据与商品

        /// <summary>
        /// The condition string goes to the business class exactly as given; the result comes back
        /// as object for the caller to cast.
        /// </summary>
        internal static object QueryInOrderByCond(string condition)
        {
            return Parameters.biz_Piao_In_Order.Query_oByCond(condition);
        }

        /// <summary>
        /// Returns the business call's bool unchanged, so the caller decides what a false result
        /// means.
        /// </summary>
        internal static bool ModifyInOrder(o_Piao_In_Order order, string condition)
        {
            return Parameters.biz_Piao_In_Order.Modify(order, condition);
        }

        /// <summary>
        /// Changes the order object in memory only; the new date reaches storage only when the
        /// object is later passed on, for example to ModifyInOrder.
        /// </summary>
        internal static void Set录入日期(o_Piao_In_Order order, DateTime date)
        {
            order.录入日期 = date;
        }

        internal static object Delete采购订单(string condition)
        {
            return Parameters.CaiGou.采购订单.Delete_采购订单(condition);
        }

        internal static object Check采购订单单品唯一性(string condition)
        {
            return Parameters.CaiGou.采购订单.Check_采购订单单品唯一性(condition);
        }

        internal static void Print采购订单(int id)
        {
            Common.ToPrint.print_采购订单打印(id);
        }

        internal static object QueryGoodsByID(string goodsID)
        {
            return Parameters.biz_Goods.Query_oByID(goodsID);
        }

        internal static object GetSelectGoodsWindow()
        {
            return CommonBiz.GetWindows_SelectGoods();
        }

        internal static void Set窗口功能类型(FrmD_SelectGoodsX selectGoods, enum_选择商品类型 type, bool value)
        {
            selectGoods.set_窗口功能类型(type, value);
        }

        /// <summary>
        /// The decimal from the stock query is returned as is, and the int argument is passed
        /// through unchanged.
        /// </summary>
        internal static decimal Query库存(db_NowLib nowLib, string goodsID, int value)
        {
            return nowLib.Query_该商品是否有库存或库存为0(goodsID, value);
        }

        internal static object FilterSpecialChars(string text)
        {
            return CommonBiz.To_过滤特殊字符(text);
        }

        #endregion

        #region 供应商

        /// <summary>
        /// Supplier getters each read one property: text fields come back as object, money and
        /// discount as decimal, the ID as int; a null supplier throws NullReferenceException.
        /// </summary>
        internal static object GetSupplier拼音码(o_Supplier supplier)
        {
            return supplier.拼音码;
        }

        internal static decimal GetSupplier采购折扣(o_Supplier supplier)
        {
            return supplier.采购折扣;
        }

        internal static int GetSupplierID(o_Supplier supplier)
        {
            return supplier.供应商ID;
        }

        internal static object GetSupplier分类(o_Supplier supplier)
        {
            return supplier.供应商分类;
        }

        internal static object GetSupplier地址(o_Supplier supplier)
        {
            return supplier.地址;
        }

        internal static object GetSupplier联系人(o_Supplier supplier)
        {
            return supplier.联系人;
        }

        internal static object GetSupplier联系电话(o_Supplier supplier)
        {
            return supplier.联系电话;
        }

        internal static decimal GetSupplier应付额(o_Supplier supplier)
        {
            return supplier.应付额;
        }

        internal static decimal GetSupplier预付款(o_Supplier supplier)
        {
            return supplier.预付款;
        }

        internal static object GetSupplier备注(o_Supplier supplier)
        {
            return supplier.供应商备注;
        }

        #endregion

        #region 数值与字符串

        /// <summary>
        /// Current culture; "12" gives 12, while "12.5" or "" throws FormatException, a value
        /// beyond Int32 throws OverflowException, and null throws ArgumentNullException.
        /// </summary>
        internal static int ParseInt(string text)
        {
            return int.Parse(text);
        }

        /// <summary>
        /// Current culture, so "3.5" parses as 3.5m only where the decimal separator is a dot; it
        /// throws on bad text like ParseInt, while StrToDecimal goes through the DataType helper
        /// instead.
        /// </summary>
        internal static decimal ParseDecimal(string text)
        {
            return decimal.Parse(text);
        }

        internal static decimal StrToDecimal(string text)
        {
            return DataType.strToDecimal(text);
        }

        internal static object StringFromObject(object value)
        {
            return DataType.string_from_obj(value);
        }

        /// <summary>
        /// Compares by value and ignores scale: 2.50m equals 2.5m.
        /// </summary>
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// The result keeps the sum of the scales, so 2.5m * 4.00m gives 10.000m; a product beyond
        /// the decimal range throws OverflowException.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        internal static decimal RoundDecimal(decimal value, int digits)
        {
            return CommFun.To_四舍五入(value, digits);
        }

        internal static bool IsDateError(DateTime date)
        {
            return DateFun.continue_DateError(date);
        }

        /// <summary>
        /// Ordinal and case-sensitive; an empty value returns true, a null value throws
        /// ArgumentNullException and a null text throws NullReferenceException.
        /// </summary>
        internal static bool StringContains(string text, string value)
        {
            return text.Contains(value);
        }

        /// <summary>
        /// Nulls count as empty strings: ("A", null, "B") gives "AB".
        /// </summary>
        internal static object Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static object Concat4(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        /// <summary>
        /// Blocks until the user answers and returns the button pressed, for example
        /// DialogResult.No under YesNo.
        /// </summary>
        internal static DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        #endregion

        #region 表格

        /// <summary>
        /// Commits the current cell's edit; returns false when the commit fails, for example when
        /// the text cannot convert to the cell's type.
        /// </summary>
        internal static bool EndGridEdit(DataGridView dgv)
        {
            return dgv.EndEdit();
        }

        /// <summary>
        /// Returns false when there is no current cell or it cannot be edited; true for selectAll
        /// highlights the editor's whole text.
        /// </summary>
        internal static bool BeginGridEdit(DataGridView dgv, bool selectAll)
        {
            return dgv.BeginEdit(selectAll);
        }

        internal static bool IsCellVisible(DataGridViewCell cell)
        {
            return cell.Visible;
        }

        /// <summary>
        /// Removing the grid's uncommitted new row throws InvalidOperationException.
        /// </summary>
        internal static void RemoveRow(DataGridViewRowCollection rows, DataGridViewRow row)
        {
            rows.Remove(row);
        }

        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void RemoveRowAt(DataGridViewRowCollection rows, int index)
        {
            rows.RemoveAt(index);
        }

        /// <summary>
        /// Returns the index the row landed at; a row already owned by a grid cannot be added.
        /// </summary>
        internal static int AddGridRow(DataGridViewRowCollection rows, DataGridViewRow row)
        {
            return rows.Add(row);
        }

        internal static void ClearRows(DataGridViewRowCollection rows)
        {
            rows.Clear();
        }

        internal static bool IsGridInEditMode(DataGridView dgv)
        {
            return dgv.IsCurrentCellInEditMode;
        }

        internal static bool IsGridReadOnly(DataGridView dgv)
        {
            return dgv.ReadOnly;
        }

        internal static void SetDgvCell(DataGridView dgv, int columnIndex, bool value)
        {
            CommonFunction.SetDgvCell(dgv, columnIndex, value);
        }

        internal static object GetCurrentCell(DataGridView dgv)
        {
            return dgv.CurrentCell;
        }

        internal static object GetOwningColumn(DataGridViewCell cell)
        {
            return cell.OwningColumn;
        }

        internal static object GetHeaderText(DataGridViewColumn column)
        {
            return column.HeaderText;
        }

        /// <summary>
        /// Returns what the editor shows now, before commit, while the cell's Value keeps the old
        /// content until EndGridEdit succeeds.
        /// </summary>
        internal static object GetEditedFormattedValue(DataGridViewCell cell)
        {
            return cell.EditedFormattedValue;
        }

        internal static int GetCellColumnIndex(DataGridViewCell cell)
        {
            return cell.ColumnIndex;
        }

        internal static int GetColumnIndex(DataGridViewCellEventArgs e)
        {
            return e.ColumnIndex;
        }

        /// <summary>
        /// RowIndex is -1 for a column header cell, so check it before indexing Rows.
        /// </summary>
        internal static int GetRowIndex(DataGridViewCellEventArgs e)
        {
            return e.RowIndex;
        }

        internal static int GetValidatingColumnIndex(DataGridViewCellValidatingEventArgs e)
        {
            return e.ColumnIndex;
        }

        internal static object GetFormattedValue(DataGridViewCellValidatingEventArgs e)
        {
            return e.FormattedValue;
        }

        /// <summary>
        /// Also -1 when the mouse event comes from the column header.
        /// </summary>
        internal static int GetMouseRowIndex(DataGridViewCellMouseEventArgs e)
        {
            return e.RowIndex;
        }

        internal static int GetMouseColumnIndex(DataGridViewCellMouseEventArgs e)
        {
            return e.ColumnIndex;
        }

        internal static object GetColumn(DataGridViewColumnCollection columns, int index)
        {
            return columns[index];
        }

        internal static object GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        internal static int GetColumnWidth(DataGridViewColumn column)
        {
            return column.Width;
        }

        internal static object GetDefaultCellStyle(DataGridViewBand band)
        {
            return band.DefaultCellStyle;
        }

        internal static object GetFormat(DataGridViewCellStyle style)
        {
            return style.Format;
        }

        internal static bool IsBandReadOnly(DataGridViewBand band)
        {
            return band.ReadOnly;
        }

        internal static bool IsBandVisible(DataGridViewBand band)
        {
            return band.Visible;
        }

        internal static object GetEditingControl(DataGridView dgv)
        {
            return dgv.EditingControl;
        }

        internal static object GetShowingEditingControl(DataGridViewEditingControlShowingEventArgs e)
        {
            return e.Control;
        }

        /// <summary>
        /// In CellValidating, true keeps the cell in edit mode and rejects the typed value.
        /// </summary>
        internal static void SetCancel(CancelEventArgs e, bool cancel)
        {
            e.Cancel = cancel;
        }

        internal static decimal GetSumFromDgv(DataGridView dgv, string columnName, string filter)
        {
            return CommFun.GetSumFrom_Dgv(dgv, columnName, filter);
        }

        /// <summary>
        /// With the four values below a cell's position inside the grid follows: x =
        /// RowHeadersWidth + widths of visible columns before it - HorizontalScrollingOffset, e.g.
        /// 40 + 120 - 30 = 130.
        /// </summary>
        internal static int GetRowHeadersWidth(DataGridView dgv)
        {
            return dgv.RowHeadersWidth;
        }

        internal static int GetHorizontalScrollingOffset(DataGridView dgv)
        {
            return dgv.HorizontalScrollingOffset;
        }

        internal static int GetColumnHeadersHeight(DataGridView dgv)
        {
            return dgv.ColumnHeadersHeight;
        }

        /// <summary>
        /// y follows the same way: ColumnHeadersHeight + heights of rows above -
        /// VerticalScrollingOffset.
        /// </summary>
        internal static int GetVerticalScrollingOffset(DataGridView dgv)
        {
            return dgv.VerticalScrollingOffset;
        }

        internal static int GetRowHeight(DataGridViewRow row)
        {
            return row.Height;
        }

        /// <summary>
        /// Forwards the key event with the column index it applies to; the filtering rules live in
        /// CommFun.
        /// </summary>
        internal static void AllowDigitsOnly(DataGridView dgv, KeyPressEventArgs e, int columnIndex)
        {
            CommFun.KeyPress_只允许数字录入(dgv, e, columnIndex);
        }

        /// <summary>
        /// Returns the tool button's bool as is.
        /// </summary>
        internal static bool SaveColumnWidths(dgvToolButton toolButton)
        {
            return toolButton.SaveSetting_用户自定义列宽度();
        }

        #endregion

        #region 菜单与提示

        internal static void PerformPopupClick(DevComponents.DotNetBar.PopupItemControl button)
        {
            button.PerformClick();
        }

        internal static void SetButtonVisible(DevComponents.Editors.InputButtonSettings settings, bool visible)
        {
            settings.Visible = visible;
        }

        internal static void ShowBalloon(DevComponents.DotNetBar.BalloonTip balloonTip, Control control)
        {
            balloonTip.ShowBalloon(control);
        }

        internal static void SetBalloonCaption(DevComponents.DotNetBar.BalloonTip balloonTip, Control control, string caption)
        {
            balloonTip.SetBalloonCaption(control, caption);
        }

        internal static void SetBalloonText(DevComponents.DotNetBar.BalloonTip balloonTip, Control control, string text)
        {
            balloonTip.SetBalloonText(control, text);
        }

        internal static void PlayAction(string action, Control source, Control target, double value1, double value2, double value3, double value4)
        {
            CommonFunction.PlayAction(action, source, target, value1, value2, value3, value4);
        }

        /// <summary>
        /// Returns the index of the new element, which equals the count before the call.
        /// </summary>
        internal static int AddToArrayList(ArrayList list, object value)
        {
            return list.Add(value);
        }

        internal static void ClearToolStripItems(ToolStripItemCollection items)
        {
            items.Clear();
        }

        /// <summary>
        /// Returns the item's index, so a menu rebuilt after ClearToolStripItems numbers items from
        /// 0 again.
        /// </summary>
        internal static int AddToolStripItem(ToolStripItemCollection items, ToolStripItem item)
        {
            return items.Add(item);
        }

        /// <summary>
        /// Repeated calls with the same handler raise it once per subscription on each click.
        /// </summary>
        internal static void AddClickHandler(ToolStripItem item, EventHandler handler)
        {
            item.Click += handler;
        }

        /// <summary>
        /// The tag stored here comes back as object from GetItemTag, so a shared click handler can
        /// tell the items apart by reading the sender's tag.
        /// </summary>
        internal static void SetItemTag(ToolStripItem item, object tag)
        {
            item.Tag = tag;
        }

        internal static object GetItemTag(ToolStripItem item)
        {
            return item.Tag;
        }

        /// <summary>
        /// The position is relative to control, not the screen; direction picks the side of that
        /// point where the drop-down opens.
        /// </summary>
        internal static void ShowDropDown(ToolStripDropDown dropDown, Control control, Point position, ToolStripDropDownDirection direction)
        {
            dropDown.Show(control, position, direction);
        }

        #endregion
    }
}
