/*
 * Static helpers for the order edit form, each taking its arguments as plain object, casting them
 * to a concrete WinForms, DataGridView, DevComponents or Parameters type, and forwarding one
 * property read, assignment or call. None of them keeps state, so they can be called in any order,
 * but each cast throws InvalidCastException when a caller passes the wrong type, and dereferencing
 * a null argument throws NullReferenceException. Groups of them are meant to be chained: grid
 * editing checks, DataTable row building, customer and order field reads, and BalloonTip setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using DevComponents.Editors.DateTimeAdv;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;

namespace Stock
{
    /// <summary>
    /// 销售订单
    /// </summary>
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// The text argument is cast with (string), so a null becomes a null Text, while any
        /// non-string object throws rather than being converted.
        /// </summary>
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Reads the DevComponents DateTimeInput value as a DateTime, so the input must be the
        /// DevComponents control, not a standard DateTimePicker.
        /// </summary>
        internal static DateTime GetDateTimeInputValue(object input)
        {
            return ((DateTimeInput)input).Value;
        }

        internal static object GetCustomerName(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客名称;
        }

        internal static object GetOrderBillNo(object order)
        {
            return ((Parameters.o_Piao_Out_Order)order).单据号;
        }

        internal static DateTime GetOrderDeliveryDate(object order)
        {
            return ((Parameters.o_Piao_Out_Order)order).交货日期;
        }

        /// <summary>
        /// DateTime comparison is by ticks only, so two values with the same clock time but
        /// different Kind still count as equal here.
        /// </summary>
        internal static bool DatesDiffer(DateTime first, DateTime second)
        {
            return first != second;
        }

        internal static DateTime GetOrderEntryDate(object order)
        {
            return ((Parameters.o_Piao_Out_Order)order).录入日期;
        }

        internal static object GetOrderTicketNo(object order)
        {
            return ((Parameters.o_Piao_Out_Order)order).票号;
        }

        internal static object GetOrderHandler(object order)
        {
            return ((Parameters.o_Piao_Out_Order)order).经办人;
        }

        internal static object GetOrderRemark(object order)
        {
            return ((Parameters.o_Piao_Out_Order)order).备注;
        }

        /// <summary>
        /// Shows the form modally and blocks the caller until it closes; GetFormDialogResult reads
        /// the same result afterwards from the form itself.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static object GetCustomerPinyinCode(object customer)
        {
            return ((Parameters.o_Customer)customer).拼音码;
        }

        internal static void SetControlVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        internal static int GetCustomerDefaultSalesmanId(object customer)
        {
            return ((Parameters.o_Customer)customer).默认业务员ID;
        }

        /// <summary>
        /// The value is compared with the list's bound ValueMember items, so it must have the same
        /// type as those items to select anything.
        /// </summary>
        internal static void SetListSelectedValue(object list, object value)
        {
            ((ListControl)list).SelectedValue = value;
        }

        internal static object StringFromObject(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        /// <summary>
        /// Decimal multiplication throws OverflowException instead of wrapping when the product
        /// exceeds the decimal range.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal first, decimal second)
        {
            return first * second;
        }

        /// <summary>
        /// The digit count is passed through unchanged; all rounding behaviour comes from
        /// Frame.CommFun.To_四舍五入.
        /// </summary>
        internal static decimal RoundDecimal(decimal value, int digits)
        {
            return Frame.CommFun.To_四舍五入(value, digits);
        }

        /// <summary>
        /// EndEdit returns false when the pending cell value cannot be committed, for example when
        /// parsing or validation fails, and the cell then stays in edit mode.
        /// </summary>
        internal static bool EndGridEdit(object grid)
        {
            return ((DataGridView)grid).EndEdit();
        }

        internal static object GetSelectGoodsWindow()
        {
            return Common.CommonBiz.GetWindows_SelectGoods();
        }

        /// <summary>
        /// This cast and the next are to Common.FrmD_SelectGoodsX, so the window from
        /// GetSelectGoodsWindow must be that type for these setters to work.
        /// </summary>
        internal static void SetSelectGoodsFunctionType(object window, Common.enum_选择商品类型 type, bool flag)
        {
            ((Common.FrmD_SelectGoodsX)window).set_窗口功能类型(type, flag);
        }

        internal static void SetSelectGoodsCustomerId(object window, int customerId)
        {
            ((Common.FrmD_SelectGoodsX)window).set_顾客ID(customerId);
        }

        /// <summary>
        /// A cell counts as visible only when both its row and its column are visible.
        /// </summary>
        internal static bool IsCellVisible(object cell)
        {
            return ((DataGridViewCell)cell).Visible;
        }

        /// <summary>
        /// BeginEdit returns false when the current cell cannot enter edit mode, for instance when
        /// it or its row or column is read-only.
        /// </summary>
        internal static bool BeginGridEdit(object grid, bool selectAll)
        {
            return ((DataGridView)grid).BeginEdit(selectAll);
        }

        /// <summary>
        /// Removing the grid's uncommitted new row throws InvalidOperationException, so the row
        /// passed in must be a committed one.
        /// </summary>
        internal static void RemoveGridRow(object rows, object row)
        {
            ((DataGridViewRowCollection)rows).Remove((DataGridViewRow)row);
        }

        internal static bool IsDateError(DateTime date)
        {
            return Frame.DateFun.continue_DateError(date);
        }

        /// <summary>
        /// Both arguments are cast to string; a null value argument makes Contains throw
        /// ArgumentNullException, and the match is ordinal and case-sensitive.
        /// </summary>
        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        internal static DialogResult ShowMessageBoxWithDefault(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon, defaultButton);
        }

        internal static object QueryOutOrderByCondition(object condition)
        {
            return Parameters.biz_Piao_Out_Order.Query_oByCond((string)condition);
        }

        /// <summary>
        /// Writes the entry date straight into the order object; nothing is saved until
        /// ModifyOutOrder is called with that object.
        /// </summary>
        internal static void SetOrderEntryDate(object order, DateTime date)
        {
            ((Parameters.o_Piao_Out_Order)order).录入日期 = date;
        }

        internal static object QueryDuplicateGoods(int orderId)
        {
            return Parameters.biz_Soldalix_Out_Order.Query_重复商品(orderId);
        }

        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static bool ModifyOutOrder(object order, object details)
        {
            return Parameters.biz_Piao_Out_Order.Modify((Parameters.o_Piao_Out_Order)order, (string)details);
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// Adding a column whose name already exists in the collection throws
        /// DuplicateNameException.
        /// </summary>
        internal static object AddColumn(object columns, object name)
        {
            return ((DataColumnCollection)columns).Add((string)name);
        }

        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Decimal comparisons ignore scale: 1.0m and 1.00m are equal, so DecimalLessOrEqual
        /// returns true and DecimalsDiffer false for that pair.
        /// </summary>
        internal static bool DecimalLessOrEqual(decimal first, decimal second)
        {
            return first <= second;
        }

        /// <summary>
        /// Rows built here belong to this table but are detached until AddRow adds them; adding a
        /// row from another table, or adding one twice, throws ArgumentException.
        /// </summary>
        internal static object NewTableRow(object table)
        {
            return ((DataTable)table).NewRow();
        }

        /// <summary>
        /// The index is a column position, so it must be below the table's column count or
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        internal static void SetRowItem(object row, int index, object value)
        {
            ((DataRow)row)[index] = value;
        }

        internal static void AddRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        internal static bool DecimalLess(decimal first, decimal second)
        {
            return first < second;
        }

        /// <summary>
        /// int.Parse uses the current culture and throws FormatException for text such as "12.5" or
        /// "", and OverflowException above 2147483647.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static void PrintSalesOrder(int orderId)
        {
            Common.ToPrint.print_销售订单打印(orderId);
        }

        internal static object DeleteSalesOutbound(object billNo)
        {
            return Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库((string)billNo);
        }

        /// <summary>
        /// True while the current cell's editor is open, which is when EditedFormattedValue can
        /// differ from the committed cell value.
        /// </summary>
        internal static bool IsCurrentCellInEditMode(object grid)
        {
            return ((DataGridView)grid).IsCurrentCellInEditMode;
        }

        internal static bool IsControlFocused(object control)
        {
            return ((Control)control).Focused;
        }

        internal static void SetGridCell(object grid, int index, bool flag)
        {
            Common.CommonFunction.SetDgvCell((DataGridView)grid, index, flag);
        }

        /// <summary>
        /// CurrentCell is null when the grid has no current cell, so passing that result on to
        /// GetOwningColumn throws.
        /// </summary>
        internal static object GetCurrentCell(object grid)
        {
            return ((DataGridView)grid).CurrentCell;
        }

        internal static object GetOwningColumn(object cell)
        {
            return ((DataGridViewCell)cell).OwningColumn;
        }

        internal static object GetColumnHeaderText(object column)
        {
            return ((DataGridViewColumn)column).HeaderText;
        }

        /// <summary>
        /// EditedFormattedValue returns the text being typed in the editor before commit, not the
        /// stored cell Value.
        /// </summary>
        internal static object GetEditedFormattedValue(object cell)
        {
            return ((DataGridViewCell)cell).EditedFormattedValue;
        }

        internal static object FilterSpecialCharacters(object text)
        {
            return Common.CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// Row and column indexes from DataGridViewCellEventArgs are -1 when the event comes from a
        /// header cell.
        /// </summary>
        internal static int GetCellEventColumnIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        internal static object GetColumnAt(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        internal static int GetCellEventRowIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        /// <summary>
        /// This and ParseDecimal differ: strToDecimal is Frame's conversion, while decimal.Parse
        /// below throws FormatException on text that is not a number in the current culture.
        /// </summary>
        internal static decimal StringToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// Replace throws ArgumentException when oldValue is empty and ArgumentNullException when
        /// it is null.
        /// </summary>
        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static bool DecimalsDiffer(decimal first, decimal second)
        {
            return first != second;
        }

        internal static int GetValidatingColumnIndex(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).ColumnIndex;
        }

        internal static object GetStyleFormat(object style)
        {
            return ((DataGridViewCellStyle)style).Format;
        }

        internal static bool IsBandReadOnly(object band)
        {
            return ((DataGridViewBand)band).ReadOnly;
        }

        /// <summary>
        /// The formatted value is the user's proposed input before it is committed; passing the
        /// same args to SetCancel with true rejects it and keeps focus in the cell.
        /// </summary>
        internal static object GetValidatingFormattedValue(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).FormattedValue;
        }

        internal static object GetEditingControl(object grid)
        {
            return ((DataGridView)grid).EditingControl;
        }

        internal static decimal ParseDecimal(object text)
        {
            return decimal.Parse((string)text);
        }

        /// <summary>
        /// DataGridViewCellValidatingEventArgs derives from CancelEventArgs, so validating args
        /// from the grid can be passed here directly.
        /// </summary>
        internal static void SetCancel(object args, bool cancel)
        {
            ((CancelEventArgs)args).Cancel = cancel;
        }

        internal static int GetValidatingRowIndex(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).RowIndex;
        }

        /// <summary>
        /// A cell reports ReadOnly as true when the grid, its row or its column is read-only, even
        /// if the cell itself was not set so.
        /// </summary>
        internal static bool IsCellReadOnly(object cell)
        {
            return ((DataGridViewCell)cell).ReadOnly;
        }

        internal static object GetMemberName(object member)
        {
            return ((MemberInfo)member).Name;
        }

        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        internal static bool IsGridReadOnly(object grid)
        {
            return ((DataGridView)grid).ReadOnly;
        }

        internal static int GetControlLeft(object control)
        {
            return ((Control)control).Left;
        }

        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        /// <summary>
        /// Row header width, preceding visible column widths and HorizontalScrollingOffset combine
        /// into a column's on-screen left edge, e.g. header 40 plus columns 80 and 100 minus offset
        /// 30 gives x = 190.
        /// </summary>
        internal static int GetRowHeadersWidth(object grid)
        {
            return ((DataGridView)grid).RowHeadersWidth;
        }

        internal static int GetHorizontalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).HorizontalScrollingOffset;
        }

        internal static void SetControlLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        internal static int GetColumnHeadersHeight(object grid)
        {
            return ((DataGridView)grid).ColumnHeadersHeight;
        }

        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static int GetRowHeight(object row)
        {
            return ((DataGridViewRow)row).Height;
        }

        /// <summary>
        /// VerticalScrollingOffset is in pixels, so vertically a row's top is ColumnHeadersHeight
        /// plus the heights of the rows above it minus this offset.
        /// </summary>
        internal static int GetVerticalScrollingOffset(object grid)
        {
            return ((DataGridView)grid).VerticalScrollingOffset;
        }

        internal static void SetControlTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        internal static bool IsBandVisible(object band)
        {
            return ((DataGridViewBand)band).Visible;
        }

        internal static int GetColumnWidth(object column)
        {
            return ((DataGridViewColumn)column).Width;
        }

        /// <summary>
        /// The editing control passed here is reused by the grid between edits, and each
        /// AddKeyPressHandler call adds a further subscription that runs on every key press.
        /// </summary>
        internal static object GetEditingShowingControl(object args)
        {
            return ((DataGridViewEditingControlShowingEventArgs)args).Control;
        }

        internal static void AddKeyPressHandler(object control, object handler)
        {
            ((Control)control).KeyPress += (KeyPressEventHandler)handler;
        }

        internal static int GetCellColumnIndex(object cell)
        {
            return ((DataGridViewCell)cell).ColumnIndex;
        }

        /// <summary>
        /// The decimals count is forwarded unchanged to Frame.CommFun.KeyPress_只允许数字录入 together
        /// with the grid and key args.
        /// </summary>
        internal static void AllowDigitsOnly(object grid, object args, int decimals)
        {
            Frame.CommFun.KeyPress_只允许数字录入((DataGridView)grid, (KeyPressEventArgs)args, decimals);
        }

        internal static DialogResult GetFormDialogResult(object form)
        {
            return ((Form)form).DialogResult;
        }

        internal static object DeleteSalesOrder(object billNo)
        {
            return Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单((string)billNo);
        }

        /// <summary>
        /// The argument must be the Frame.MyControls dgvToolButton; the returned bool is whatever
        /// SaveSetting_用户自定义列宽度 reports.
        /// </summary>
        internal static bool SaveColumnWidthSetting(object toolButton)
        {
            return ((dgvToolButton)toolButton).SaveSetting_用户自定义列宽度();
        }

        /// <summary>
        /// Parent is null for a control not placed in any container.
        /// </summary>
        internal static object GetControlParent(object control)
        {
            return ((Control)control).Parent;
        }

        /// <summary>
        /// Caption and text are stored per control in the BalloonTip, so SetBalloonCaption and
        /// SetBalloonText must run before ShowBalloon for the same control to show them.
        /// </summary>
        internal static void SetBalloonCaption(object balloonTip, object control, object caption)
        {
            ((BalloonTip)balloonTip).SetBalloonCaption((Control)control, (string)caption);
        }

        internal static void SetBalloonText(object balloonTip, object control, object text)
        {
            ((BalloonTip)balloonTip).SetBalloonText((Control)control, (string)text);
        }

        internal static void ShowBalloon(object balloonTip, object control)
        {
            ((BalloonTip)balloonTip).ShowBalloon((Control)control);
        }

        /// <summary>
        /// string.Concat treats null parts as empty, so ("a", null, "b", null) gives "ab" rather
        /// than throwing.
        /// </summary>
        internal static object ConcatStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object GetCustomerTypeName(object customerType)
        {
            return ((Parameters.o_CustomerType)customerType).类型名称;
        }

        /// <summary>
        /// The customer amount fields are decimals and are returned unformatted, so any display
        /// rounding happens in the caller.
        /// </summary>
        internal static decimal GetCustomerPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).积分;
        }

        internal static decimal GetCustomerReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).应收额;
        }

        internal static decimal GetCustomerPrepayment(object customer)
        {
            return ((Parameters.o_Customer)customer).预收款;
        }

        internal static object GetCustomerRegion(object customer)
        {
            return ((Parameters.o_Customer)customer).所属区域;
        }

        internal static DateTime GetCustomerOpenDate(object customer)
        {
            return ((Parameters.o_Customer)customer).开户日期;
        }

        internal static object GetCustomerPhone(object customer)
        {
            return ((Parameters.o_Customer)customer).联系电话;
        }

        internal static object GetCustomerAddress(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客地址;
        }

        internal static object GetCustomerIdNumber(object customer)
        {
            return ((Parameters.o_Customer)customer).证件号码;
        }

        internal static object GetCustomerRemark(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客备注;
        }

        /// <summary>
        /// Row and column indexes from DataGridViewCellMouseEventArgs are -1 for clicks on column
        /// or row headers.
        /// </summary>
        internal static int GetMouseEventRowIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        internal static int GetMouseEventColumnIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }
    }
}
