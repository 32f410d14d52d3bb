/*
 * Gathers thin static helpers on the partial form class. Each helper wraps a single step: a
 * message box, a ticket or settings call into the Parameters, Frame and Common layers, or a
 * property read, write or method call on WinForms and DotNetBar grids, controls, menus and balloon
 * tips. None keeps state of its own, and none calls another, so no call order is required.
 * Results, null returns, exceptions and side effects are those of the wrapped member. Being
 * static, the helpers touch no instance fields of the form and act only on the objects passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using DevComponents.Editors;
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 消息框
        /// <summary>
        /// Shows a modal box that blocks the calling thread until the user closes it, then returns
        /// the DialogResult of the button pressed.
        /// </summary>
        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
        #endregion

        #region 单据操作
        internal static object DeleteOutLibTicket(string id)
        {
            return Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(id);
        }

        /// <summary>
        /// A null ticket throws NullReferenceException here, because the field is read directly.
        /// </summary>
        internal static object GetTicketState(Parameters.o_Piao_Out ticket)
        {
            return ticket.票状态;
        }

        internal static bool CancelTicketBusy(Parameters.My_System.BusyState_功能 state)
        {
            return Parameters.My_System.忙状态控制.CancelBusy_票(state);
        }

        internal static object GetCostAccountingMode()
        {
            return Frame.global_Set.str_成本核算;
        }

        internal static bool IsAutoCalcMainUnitQuantity()
        {
            return Frame.global_Set.Is_自动计算主单位数量;
        }
        #endregion

        #region 文本与数值
        internal static string FilterSpecialChars(string text)
        {
            return Common.CommonBiz.To_过滤特殊字符(text);
        }

        internal static string ToText(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        internal static decimal ParseDecimal(string text)
        {
            return Frame.DataType.strToDecimal(text);
        }

        /// <summary>
        /// string.Replace swaps every occurrence, not just the first; for example "1,200" with ","
        /// replaced by "" gives "1200". A null oldValue throws ArgumentNullException, an empty one
        /// throws ArgumentException, and a null newValue removes the matches.
        /// </summary>
        internal static string ReplaceText(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }

        /// <summary>
        /// The decimal range is symmetric, so negation cannot overflow; 5.50 becomes -5.50 and 0
        /// stays 0.
        /// </summary>
        internal static decimal Negate(decimal value)
        {
            return -value;
        }

        /// <summary>
        /// string.Concat treats a null part as empty, so ("A", null, "-", "1") gives "A-1" rather
        /// than throwing.
        /// </summary>
        internal static string ConcatText(string part1, string part2, string part3, string part4)
        {
            return string.Concat(part1, part2, part3, part4);
        }

        /// <summary>
        /// MemberInfo.Name is the bare member name, with no namespace or declaring type attached.
        /// </summary>
        internal static string GetMemberName(MemberInfo member)
        {
            return member.Name;
        }

        /// <summary>
        /// Clipboard.SetDataObject must run on an STA thread, otherwise it throws
        /// ThreadStateException. With this overload the data is not kept on the clipboard after the
        /// application exits.
        /// </summary>
        internal static void CopyToClipboard(object data)
        {
            Clipboard.SetDataObject(data);
        }

        internal static void WriteConsole(object value)
        {
            Console.WriteLine(value);
        }

        /// <summary>
        /// Thread.Sleep blocks the calling thread; on the UI thread the form neither repaints nor
        /// responds for the whole pause. Negative values other than -1 throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void Pause(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }
        #endregion

        #region 表格操作
        internal static bool IsGridInEditMode(DataGridView grid)
        {
            return grid.IsCurrentCellInEditMode;
        }

        internal static void SetGridCell(DataGridView grid, int columnIndex, bool value)
        {
            Common.CommonFunction.SetDgvCell(grid, columnIndex, value);
        }

        /// <summary>
        /// CurrentCell is null when the grid has no current cell, for example when it has no rows.
        /// </summary>
        internal static DataGridViewCell GetCurrentCell(DataGridView grid)
        {
            return grid.CurrentCell;
        }

        internal static DataGridViewColumn GetOwningColumn(DataGridViewCell cell)
        {
            return cell.OwningColumn;
        }

        internal static string GetHeaderText(DataGridViewColumn column)
        {
            return column.HeaderText;
        }

        /// <summary>
        /// EditedFormattedValue holds what the user has typed before it is committed, so it can
        /// differ from the cell's Value while editing is still in progress.
        /// </summary>
        internal static object GetEditedValue(DataGridViewCell cell)
        {
            return cell.EditedFormattedValue;
        }

        /// <summary>
        /// For cell events a ColumnIndex of -1 means the row header, and a RowIndex of -1 means the
        /// column header row.
        /// </summary>
        internal static int GetEventColumnIndex(DataGridViewCellEventArgs e)
        {
            return e.ColumnIndex;
        }

        internal static int GetEventRowIndex(DataGridViewCellEventArgs e)
        {
            return e.RowIndex;
        }

        /// <summary>
        /// The indexer throws ArgumentOutOfRangeException when the index is outside the column
        /// collection.
        /// </summary>
        internal static DataGridViewColumn GetColumnAt(DataGridViewColumnCollection columns, int index)
        {
            return columns[index];
        }

        internal static string GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        internal static int GetValidatingColumnIndex(DataGridViewCellValidatingEventArgs e)
        {
            return e.ColumnIndex;
        }

        /// <summary>
        /// FormattedValue is the pending value that has not yet been committed. Passing true to
        /// SetCancel for the same event keeps the user in the cell and leaves the old value in
        /// place.
        /// </summary>
        internal static object GetValidatingValue(DataGridViewCellValidatingEventArgs e)
        {
            return e.FormattedValue;
        }

        internal static int GetValidatingRowIndex(DataGridViewCellValidatingEventArgs e)
        {
            return e.RowIndex;
        }

        internal static bool IsCellReadOnly(DataGridViewCell cell)
        {
            return cell.ReadOnly;
        }

        /// <summary>
        /// EditingControl is null whenever no cell is being edited.
        /// </summary>
        internal static Control GetEditingControl(DataGridView grid)
        {
            return grid.EditingControl;
        }

        internal static bool IsGridReadOnly(DataGridView grid)
        {
            return grid.ReadOnly;
        }

        /// <summary>
        /// These layout values let a cell's position inside the grid be worked out. For example, x
        /// = RowHeadersWidth + widths of earlier columns - HorizontalScrollingOffset, so 41 + (100
        /// + 80) - 30 = 191.
        /// </summary>
        internal static int GetRowHeadersWidth(DataGridView grid)
        {
            return grid.RowHeadersWidth;
        }

        internal static int GetHorizontalOffset(DataGridView grid)
        {
            return grid.HorizontalScrollingOffset;
        }

        internal static int GetColumnHeadersHeight(DataGridView grid)
        {
            return grid.ColumnHeadersHeight;
        }

        internal static int GetRowHeight(DataGridViewRow row)
        {
            return row.Height;
        }

        /// <summary>
        /// The vertical position works the same way: y = ColumnHeadersHeight + heights of earlier
        /// rows - VerticalScrollingOffset.
        /// </summary>
        internal static int GetVerticalOffset(DataGridView grid)
        {
            return grid.VerticalScrollingOffset;
        }

        internal static int GetColumnWidth(DataGridViewColumn column)
        {
            return column.Width;
        }

        /// <summary>
        /// The grid reuses its editing control across cells, so a handler added to it on every
        /// EditingControlShowing event is attached again each time.
        /// </summary>
        internal static Control GetShowingControl(DataGridViewEditingControlShowingEventArgs e)
        {
            return e.Control;
        }

        internal static int GetColumnIndexOfCell(DataGridViewCell cell)
        {
            return cell.ColumnIndex;
        }

        internal static void AllowDigitsOnly(DataGridView grid, KeyPressEventArgs e, int columnIndex)
        {
            Frame.CommFun.KeyPress_只允许数字录入(grid, e, columnIndex);
        }

        /// <summary>
        /// EndEdit tries to commit the current cell's value and returns false when the commit fails
        /// or validation cancels it.
        /// </summary>
        internal static bool EndGridEdit(DataGridView grid)
        {
            return grid.EndEdit();
        }

        internal static bool SaveColumnWidths(dgvToolButton toolButton)
        {
            return toolButton.SaveSetting_用户自定义列宽度();
        }

        /// <summary>
        /// The grid's uncommitted new row cannot be removed; Remove and RemoveAt throw
        /// InvalidOperationException for it.
        /// </summary>
        internal static void RemoveGridRow(DataGridViewRowCollection rows, DataGridViewRow row)
        {
            rows.Remove(row);
        }

        internal static void RemoveGridRowAt(DataGridViewRowCollection rows, int index)
        {
            rows.RemoveAt(index);
        }

        /// <summary>
        /// Returns the index at which the row was added.
        /// </summary>
        internal static int AddGridRow(DataGridViewRowCollection rows, DataGridViewRow row)
        {
            return rows.Add(row);
        }

        internal static DataGridViewCell GetCellAt(DataGridViewCellCollection cells, int index)
        {
            return cells[index];
        }

        /// <summary>
        /// A RowIndex of -1 means the click landed on the column header row; a ColumnIndex of -1
        /// means the row header.
        /// </summary>
        internal static int GetMouseRowIndex(DataGridViewCellMouseEventArgs e)
        {
            return e.RowIndex;
        }

        internal static int GetMouseColumnIndex(DataGridViewCellMouseEventArgs e)
        {
            return e.ColumnIndex;
        }

        internal static int GetRowCount(List<DataGridViewRow> rows)
        {
            return rows.Count;
        }
        #endregion

        #region 控件操作
        /// <summary>
        /// PerformClick raises the item's Click as though the user had clicked it.
        /// </summary>
        internal static void PerformItemClick(PopupItemControl item)
        {
            item.PerformClick();
        }

        internal static bool IsControlFocused(Control control)
        {
            return control.Focused;
        }

        internal static void SelectAllText(TextBoxBase textBox)
        {
            textBox.SelectAll();
        }

        internal static void SetCancel(CancelEventArgs e, bool cancel)
        {
            e.Cancel = cancel;
        }

        internal static int GetLeft(Control control)
        {
            return control.Left;
        }

        internal static int GetWidth(Control control)
        {
            return control.Width;
        }

        /// <summary>
        /// Left and Top are measured in the client coordinates of the control's parent, not in
        /// screen coordinates.
        /// </summary>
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

        internal static int GetHeight(Control control)
        {
            return control.Height;
        }

        internal static Control GetParentControl(Control control)
        {
            return control.Parent;
        }

        internal static bool IsControlVisible(Control control)
        {
            return control.Visible;
        }

        /// <summary>
        /// The += operator does not check for duplicates, so a handler added twice runs twice for
        /// each key press.
        /// </summary>
        internal static void AddKeyPressHandler(Control control, KeyPressEventHandler handler)
        {
            control.KeyPress += handler;
        }

        internal static void AddKeyUpHandler(Control control, KeyEventHandler handler)
        {
            control.KeyUp += handler;
        }

        internal static bool IsControlKeyDown(KeyEventArgs e)
        {
            return e.Control;
        }

        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            return e.KeyCode;
        }

        internal static MouseButtons GetMouseButton(MouseEventArgs e)
        {
            return e.Button;
        }

        /// <summary>
        /// Control.MousePosition is in screen coordinates; PointToClient is needed to get a
        /// position relative to a control.
        /// </summary>
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }

        internal static DialogResult GetFormDialogResult(Form form)
        {
            return form.DialogResult;
        }

        /// <summary>
        /// FindForm returns null when the control is not placed on a form.
        /// </summary>
        internal static Form GetOwnerForm(Control control)
        {
            return control.FindForm();
        }

        /// <summary>
        /// An owned form stays above its owner and is minimized and closed along with it.
        /// </summary>
        internal static void AttachOwnedForm(Form owner, Form ownedForm)
        {
            owner.AddOwnedForm(ownedForm);
        }

        internal static void ShowGoodsPicture(Common.FrmD_商品图片 pictureForm, string goodsId)
        {
            pictureForm.Show_图片(goodsId);
        }

        internal static void PlayGridAction(string action, Control source, Control target, double value1, double value2, double value3, double value4)
        {
            Common.CommonFunction.PlayAction(action, source, target, value1, value2, value3, value4);
        }

        internal static void SetInputButtonVisible(InputButtonSettings settings, bool visible)
        {
            settings.Visible = visible;
        }
        #endregion

        #region 列表与菜单
        /// <summary>
        /// ArrayList.Add returns the index of the new item. Remove deletes only the first equal
        /// item and does nothing when none is found.
        /// </summary>
        internal static int AddToList(ArrayList list, object item)
        {
            return list.Add(item);
        }

        internal static void RemoveFromList(ArrayList list, object item)
        {
            list.Remove(item);
        }

        internal static void ClearMenuItems(ToolStripItemCollection items)
        {
            items.Clear();
        }

        internal static void SetItemTag(ToolStripItem item, object tag)
        {
            item.Tag = tag;
        }

        internal static object GetItemTag(ToolStripItem item)
        {
            return item.Tag;
        }

        /// <summary>
        /// Returns the index of the added item within the collection.
        /// </summary>
        internal static int AddMenuItem(ToolStripItemCollection items, ToolStripItem item)
        {
            return items.Add(item);
        }

        internal static void SetItemVisible(ToolStripItem item, bool visible)
        {
            item.Visible = visible;
        }

        internal static void SetItemToolTip(ToolStripItem item, string text)
        {
            item.ToolTipText = text;
        }

        /// <summary>
        /// The point passed here is in the given control's client coordinates, and direction sets
        /// which way the drop-down opens from it.
        /// </summary>
        internal static void ShowDropDown(ToolStripDropDown dropDown, Control control, Point position, ToolStripDropDownDirection direction)
        {
            dropDown.Show(control, position, direction);
        }

        internal static void ShowDropDown(ToolStripDropDown dropDown, Control control, int x, int y)
        {
            dropDown.Show(control, x, y);
        }

        /// <summary>
        /// Without a control, x and y are taken as screen coordinates.
        /// </summary>
        internal static void ShowDropDown(ToolStripDropDown dropDown, int x, int y)
        {
            dropDown.Show(x, y);
        }
        #endregion

        #region 气泡提示
        /// <summary>
        /// The caption and the text for a control are set separately; both are set through these
        /// helpers before ShowBalloon is called for that control.
        /// </summary>
        internal static void SetBalloonCaption(BalloonTip balloonTip, Control control, string caption)
        {
            balloonTip.SetBalloonCaption(control, caption);
        }

        internal static void SetBalloonText(BalloonTip balloonTip, Control control, string text)
        {
            balloonTip.SetBalloonText(control, text);
        }

        internal static void ShowBalloon(BalloonTip balloonTip, Control control)
        {
            balloonTip.ShowBalloon(control);
        }
        #endregion

        #region 客户信息
        /// <summary>
        /// Reads one field from the customer type. As with all customer and goods helpers below, a
        /// null argument throws NullReferenceException.
        /// </summary>
        internal static object GetCustomerTypeName(Parameters.o_CustomerType customerType)
        {
            return customerType.类型名称;
        }

        /// <summary>
        /// Points, receivable and prepayment come back as decimals copied by value, so changing the
        /// result leaves the customer object unchanged.
        /// </summary>
        internal static decimal GetCustomerPoints(Parameters.o_Customer customer)
        {
            return customer.积分;
        }

        internal static decimal GetCustomerReceivable(Parameters.o_Customer customer)
        {
            return customer.应收额;
        }

        internal static decimal GetCustomerPrepayment(Parameters.o_Customer customer)
        {
            return customer.预收款;
        }

        internal static object GetCustomerRegion(Parameters.o_Customer customer)
        {
            return customer.所属区域;
        }

        /// <summary>
        /// Returns the open date as a DateTime value straight from the customer record.
        /// </summary>
        internal static DateTime GetCustomerOpenDate(Parameters.o_Customer customer)
        {
            return customer.开户日期;
        }

        internal static object GetCustomerPhone(Parameters.o_Customer customer)
        {
            return customer.联系电话;
        }

        internal static object GetCustomerAddress(Parameters.o_Customer customer)
        {
            return customer.顾客地址;
        }

        internal static object GetCustomerIdNumber(Parameters.o_Customer customer)
        {
            return customer.证件号码;
        }

        internal static object GetCustomerRemark(Parameters.o_Customer customer)
        {
            return customer.顾客备注;
        }
        #endregion

        #region 商品价格
        internal static decimal GetSubUnitRatio(Parameters.o_Goods goods)
        {
            return goods.副单位比率;
        }

        /// <summary>
        /// The special-goods flag is an int field and is returned as stored, without conversion to
        /// bool.
        /// </summary>
        internal static int GetSpecialFlag(Parameters.o_Goods goods)
        {
            return goods.是否特价商品;
        }

        internal static decimal GetReferencePrice(Parameters.o_Goods goods)
        {
            return goods.参考售价;
        }

        internal static decimal GetReferencePrice2(Parameters.o_Goods goods)
        {
            return goods.参考价2;
        }

        internal static decimal GetReferencePrice3(Parameters.o_Goods goods)
        {
            return goods.参考价3;
        }

        internal static decimal GetNormalLimitPrice(Parameters.o_Goods goods)
        {
            return goods.普通限价;
        }

        internal static decimal GetLowestLimitPrice(Parameters.o_Goods goods)
        {
            return goods.最低限价;
        }

        internal static decimal GetRetailPrice(Parameters.o_Goods goods)
        {
            return goods.零售价;
        }

        internal static decimal GetSpecialPrice(Parameters.o_Goods goods)
        {
            return goods.特价;
        }

        /// <summary>
        /// Unlike the other price helpers, this one asks the set-type form to pick the sale price
        /// for the given price type and goods, instead of reading a single field.
        /// </summary>
        internal static decimal GetSalePrice(Common.FrmD_SetType setTypeForm, Common.FrmD_SetType.Type_销售价格 priceType, Parameters.o_Goods goods)
        {
            return setTypeForm.Get_销售价格(priceType, goods);
        }
        #endregion
    }
}
