/*
 * Provides Frm_InLib_Edit with static pass-through helpers. Each takes its operands typed as
 * object (or as a plain value type), casts them to the concrete WinForms, DevComponents or
 * business-layer type, and performs one member access, call or operator, returning the result
 * unchanged. None of them calls another or keeps state of its own, so they can be used in any
 * order; any shared state lives in the forwarded targets such as Parameters, Common and Frame. A
 * wrong argument type raises InvalidCastException at the cast, and a null reference casts without
 * error but then fails on member access unless the forwarded target accepts null. Every method is
 * marked NoInlining, so the JIT keeps each as a separate call that shows up as its own frame in
 * stack traces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// The indexer throws ArgumentOutOfRangeException for a negative index or one not below the
        /// count; with three columns only 0, 1 and 2 are valid. The column comes back as object, so
        /// callers cast again to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        /// <summary>
        /// An unset back color is Color.Empty, which ColorEquals reports as unequal to every named
        /// or ARGB color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetStyleBackColor(object style)
        {
            return ((DataGridViewCellStyle)style).BackColor;
        }

        /// <summary>
        /// Color equality compares name and known-color state as well as ARGB, so Color.Red and
        /// Color.FromArgb(255, 0, 0) are not equal even though they paint the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ColorEquals(Color left, Color right)
        {
            return left == right;
        }

        /// <summary>
        /// Counts every column, hidden ones included; 0 for a grid with no columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnCount(object grid)
        {
            return ((DataGridView)grid).ColumnCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            // Returns false when the control cannot take focus, for example while it is hidden or
            // disabled.
            return ((Control)control).Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object rows)
        {
            // When the grid allows adding rows, the blank new-row placeholder is counted, so a
            // grid showing only that entry row reports 1.
            return ((DataGridViewRowCollection)rows).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryBillByCondition(object condition)
        {
            // The condition string is forwarded unchanged and the result is handed back as object
            // for the caller to cast.
            return Parameters.biz_Piao_In.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object text)
        {
            // Uses the current culture: "42" and " 42 " give 42, while "4.5" or "" throw
            // FormatException, null throws ArgumentNullException and "3000000000" throws
            // OverflowException.
            return int.Parse((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintInLibBill(int number, object text)
        {
            // Number and text are forwarded in the same order to the print routine.
            Common.ToPrint.print_入库单(number, (string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBillState(object bill)
        {
            // Returns the bill's 票状态 typed as object.
            return ((Parameters.o_Piao_In)bill).票状态;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            // Blocks until the user closes the box and returns the button pressed, such as
            // DialogResult.Yes for a YesNo box.
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DeletePurchaseInBill(object id)
        {
            // The id is forwarded unchanged, and the delete routine's result is returned as
            // object.
            return Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // Runs a modal loop until the form closes; a dialog-shown form is hidden rather than
            // disposed, so disposing it stays with the caller.
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierPinyin(object supplier)
        {
            // Reads 拼音码 from a Parameters.o_Supplier; any other object type fails the cast.
            return ((Parameters.o_Supplier)supplier).拼音码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithCaption(object text, object caption)
        {
            // Shows a box with only an OK button and the given caption.
            return MessageBox.Show((string)text, (string)caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDateError(DateTime date)
        {
            // Returns the bool from Frame.DateFun.continue_DateError without change.
            return Frame.DateFun.continue_DateError(date);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextContains(object text, object part)
        {
            // Ordinal, case-sensitive match: an empty part always gives true, and a null part
            // throws ArgumentNullException.
            return ((string)text).Contains((string)part);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckHasSameLibs(object grid)
        {
            // The grid itself is passed, so the check sees the grid's current rows and values.
            return Common.Common_库存唯一标识.Check_HasSameLibs((DataGridView)grid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckQuantityExceedsStock(object first, object second, object third)
        {
            // The three strings keep their order when passed to Check入库票_数量超出库存.
            return Common.Common_库存唯一标识.Check入库票_数量超出库存((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Assigning through the cast compiles only for a reference type, so the date change is
        /// made on the caller's bill object and is visible through every reference to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillDate(object bill, DateTime date)
        {
            ((Parameters.o_Piao_In)bill).日期 = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckInLibSerialNumber(int number, object text, bool flag)
        {
            // Number, text and flag are forwarded as given to Check_InLib_序列号.
            return Parameters.ShangPin.序列号.Check_InLib_序列号(number, (string)text, flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryLibByID(object id)
        {
            return Parameters.biz_Lib.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshComboBox(object comboBox)
        {
            ((Common.MyComboBox)comboBox).refresh_data();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetInLibAmount(object bill)
        {
            // Reads 入库金额; this helper and the paid and owed readers below each read one field and
            // enforce no relation between them.
            return ((Parameters.o_Piao_In)bill).入库金额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AuditPurchaseInOrReturn(object id, object payment, Parameters.Enum_库存初始化方式 mode)
        {
            // The payment argument is cast to Parameters.stru_付款参数集 and the mode enum is forwarded
            // as given.
            return Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货((string)id, (Parameters.stru_付款参数集)payment, mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AuditLossOrOverflow(object id)
        {
            return Parameters.CaiGou.采购入库.Auditing_报损_报溢((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetPaidAmount(object bill)
        {
            // Returns 付款额 as stored on the bill.
            return ((Parameters.o_Piao_In)bill).付款额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetOwedAmount(object bill)
        {
            // Returns 欠款额 as stored on the bill.
            return ((Parameters.o_Piao_In)bill).欠款额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPaymentRecordByID(object id)
        {
            return Parameters.biz_YingSF_rec.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPaymentRecord(object record, Common.printType type)
        {
            // The record must be a Parameters.o_YingSF_rec; the print type is passed through.
            Common.ToPrint.print_收付款((Parameters.o_YingSF_rec)record, type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasUncountedGoods(object bill)
        {
            // Expects a Parameters.o_Soldalix_In, not the o_Piao_In the bill readers above cast
            // to, so passing an unrelated bill type throws.
            return Parameters.biz_Goods.isHave不计库存((Parameters.o_Soldalix_In)bill);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSupplierMismatch(object db, object first, object second)
        {
            // An instance call on the given db object, with the two strings in order.
            return ((Parameters.db_Soldalix_In)db).Select_票张供应商不符((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatValues(object first, object second)
        {
            // Binds to the object overload, where null counts as empty: ("A", null) gives "A" and
            // ("No.", 5) gives "No.5".
            return string.Concat(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsByID(object id)
        {
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        /// <summary>
        /// Commits the pending cell edit; false means the commit failed, for example when the typed
        /// text cannot be converted to the cell's value type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EndGridEdit(object grid)
        {
            return ((DataGridView)grid).EndEdit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectGoodsWindow()
        {
            // The window comes back as object; the two helpers that configure it cast it to
            // Common.FrmD_SelectGoodsX and throw for any other type.
            return Common.CommonBiz.GetWindows_SelectGoods();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsWindowType(object window, Common.enum_选择商品类型 type, bool flag)
        {
            ((Common.FrmD_SelectGoodsX)window).set_窗口功能类型(type, flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            // SelectedValue is null while no item is selected.
            return ((ListControl)listControl).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsWarehouseID(object window, int warehouseID)
        {
            ((Common.FrmD_SelectGoodsX)window).仓库ID = warehouseID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedGoodsCount(object list)
        {
            // 0 for an empty selection list.
            return ((List<Common.o_Goods多选之一>)list).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsUncountedFlag(object goods)
        {
            // Returns 不计算库存 as an int, without reducing it to a bool.
            return ((Parameters.o_Goods)goods).不计算库存;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCellVisible(object cell)
        {
            // A cell is visible only when both its row and its column are visible.
            return ((DataGridViewCell)cell).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool BeginGridEdit(object grid, bool selectAll)
        {
            // With selectAll true, the editor opens with its whole text selected; false means the
            // cell could not enter edit mode, for example because it is read-only.
            return ((DataGridView)grid).BeginEdit(selectAll);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object control)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformToolStripClick(object item)
        {
            ((ToolStripItem)item).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGridInEditMode(object grid)
        {
            // True only while the current cell has an active editor.
            return ((DataGridView)grid).IsCurrentCellInEditMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlFocused(object control)
        {
            // True only for the control itself; it stays false while a child control holds focus.
            return ((Control)control).Focused;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridCell(object grid, int index, bool flag)
        {
            Common.CommonFunction.SetDgvCell((DataGridView)grid, index, flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentCell(object grid)
        {
            // Null while the grid has no current cell, for example when it has no rows.
            return ((DataGridView)grid).CurrentCell;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOwningColumn(object cell)
        {
            // Null for a row header cell, which belongs to no column.
            return ((DataGridViewCell)cell).OwningColumn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHeaderText(object column)
        {
            // The visible caption, as opposed to the programmatic Name read below.
            return ((DataGridViewColumn)column).HeaderText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditedFormattedValue(object cell)
        {
            // Includes text typed but not yet committed, unlike the cell's Value.
            return ((DataGridViewCell)cell).EditedFormattedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text)
        {
            return Common.CommonBiz.To_过滤特殊字符((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellEventColumnIndex(object args)
        {
            // -1 when the event comes from the row header.
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellEventRowIndex(object args)
        {
            // -1 when the event comes from the column header row.
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal NegateDecimal(decimal value)
        {
            // Decimal range is symmetric, so negation never overflows: -3.5 gives 3.5.
            return -value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSecondaryQuantity(int goodsID, decimal quantity)
        {
            // Goods ID and quantity are forwarded unchanged to Get_商品副数量.
            return Parameters.biz_Goods.Get_商品副数量(goodsID, quantity);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAutoCalcMainUnitQuantity()
        {
            // Reads the global setting each call, so a change takes effect on the next call.
            return Frame.global_Set.Is_自动计算主单位数量;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSecondaryUnitRatio(object goods)
        {
            return ((Parameters.o_Goods)goods).副单位比率;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal left, decimal right)
        {
            // Compares numeric value, so 1.0m and 1.00m count as equal despite their different
            // scale.
            return left != right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetValidatingColumnIndex(object args)
        {
            return ((DataGridViewCellValidatingEventArgs)args).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleFormat(object style)
        {
            // The .NET format string on the style, such as "N2"; empty when none is set.
            return ((DataGridViewCellStyle)style).Format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBandReadOnly(object band)
        {
            // DataGridViewBand is the base of both rows and columns, so either can be passed.
            return ((DataGridViewBand)band).ReadOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetValidatingFormattedValue(object args)
        {
            // The raw value the user entered, before parsing into the cell's value type.
            return ((DataGridViewCellValidatingEventArgs)args).FormattedValue;
        }

        /// <summary>
        /// On a cell-validating event, Cancel set to true keeps the cell in edit mode so the user
        /// must correct the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(object args, bool cancel)
        {
            ((System.ComponentModel.CancelEventArgs)args).Cancel = cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTextLength(object text)
        {
            // Length in UTF-16 units; null throws NullReferenceException.
            return ((string)text).Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object grid)
        {
            // Null when no cell is being edited.
            return ((DataGridView)grid).EditingControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InsertText(object text, int index, object value)
        {
            // Inserting "." at index 1 of "123" gives "1.23"; an index beyond the length throws
            // ArgumentOutOfRangeException.
            return ((string)text).Insert(index, (string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object text)
        {
            // Current culture with the default number style, so where '.' is the decimal separator
            // "1,234.5" gives 1234.5; the same errors as ParseInt apply.
            return decimal.Parse((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsGridReadOnly(object grid)
        {
            return ((DataGridView)grid).ReadOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlLeft(object control)
        {
            // Left, Top, Width and Height are in pixels, with Left and Top relative to the
            // parent's client area.
            return ((Control)control).Left;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowHeadersWidth(object grid)
        {
            // Width in pixels of the row header strip at the grid's left edge.
            return ((DataGridView)grid).RowHeadersWidth;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetHorizontalScrollingOffset(object grid)
        {
            // Pixels the grid has scrolled to the right; 0 when not scrolled.
            return ((DataGridView)grid).HorizontalScrollingOffset;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnHeadersHeight(object grid)
        {
            return ((DataGridView)grid).ColumnHeadersHeight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowHeight(object row)
        {
            return ((DataGridViewRow)row).Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetVerticalScrollingOffset(object grid)
        {
            // Pixels the grid has scrolled down; 0 at the top.
            return ((DataGridView)grid).VerticalScrollingOffset;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBandVisible(object band)
        {
            // Works for a row or a column, as with IsBandReadOnly.
            return ((DataGridViewBand)band).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnWidth(object column)
        {
            return ((DataGridViewColumn)column).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MouseButtons GetMouseButton(object args)
        {
            // Which mouse button raised the event, such as MouseButtons.Right.
            return ((MouseEventArgs)args).Button;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseRowIndex(object args)
        {
            // -1 for a click on the column header row; the column index below is -1 for the row
            // header.
            return ((DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMouseColumnIndex(object args)
        {
            return ((DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// X and Y are in the given control's client coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, int x, int y)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, x, y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShowingEditingControl(object args)
        {
            // The grid reuses one editing control instance across cells, so handlers attached to
            // it stay attached for later edits.
            return ((DataGridViewEditingControlShowingEventArgs)args).Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberName(object member)
        {
            return ((System.Reflection.MemberInfo)member).Name;
        }

        /// <summary>
        /// Each call adds another subscription; calling it twice for the same control runs the
        /// handler twice per key press.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyPressHandler(object control, object handler)
        {
            ((Control)control).KeyPress += (KeyPressEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyUpHandler(object control, object handler)
        {
            ((Control)control).KeyUp += (KeyEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlKeyDown(object args)
        {
            // True while a Ctrl key is held, whatever the key code.
            return ((KeyEventArgs)args).Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClipboardData(object data)
        {
            // The clipboard needs an STA thread; from any other thread this throws
            // ThreadStateException.
            Clipboard.SetDataObject(data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCellColumnIndex(object cell)
        {
            // -1 for a row header cell.
            return ((DataGridViewCell)cell).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void KeyPressDigitsOnly(object grid, object args, int index)
        {
            // Grid, key event and column index are forwarded in order to KeyPress_只允许数字录入.
            Frame.CommFun.KeyPress_只允许数字录入((DataGridView)grid, (KeyPressEventArgs)args, index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputButtonVisible(object button, bool visible)
        {
            ((DevComponents.Editors.InputButtonSettings)button).Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object first, object second, object third, int kind)
        {
            // The three strings and kind are forwarded in order, and SaveReg's bool comes back
            // unchanged.
            return Frame.CommonX.SaveReg((string)first, (string)second, (string)third, kind);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowBalloonTip(object balloon, object control)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloon).ShowBalloon((Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SleepMilliseconds(int milliseconds)
        {
            // Blocks the calling thread; 0 only yields the time slice, and a negative value other
            // than -1 throws ArgumentOutOfRangeException.
            System.Threading.Thread.Sleep(milliseconds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult GetFormDialogResult(object form)
        {
            // DialogResult.None while the form is still open.
            return ((Form)form).DialogResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveUserColumnWidths(object toolButton)
        {
            // Returns the bool from SaveSetting_用户自定义列宽度 on the tool button.
            return ((Frame.MyControls.dgvToolButton)toolButton).SaveSetting_用户自定义列宽度();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParent(object control)
        {
            // Null for a top-level form or a control not yet added to a parent.
            return ((Control)control).Parent;
        }
    }
}
