/*
 * Gathers small static forwarding helpers for the stock-out edit form, each taking untyped object
 * arguments, casting them to the expected grid, control, event-argument, tool-strip or business
 * type, and doing one property read, assignment or call. Most cover WinForms DataGridView cells,
 * columns and rows, key and mouse events, and drop-down menus; the rest forward to global
 * settings, goods records, the sales-detail model, printing, deletion and registry saving. No
 * helper keeps state, so they can be called in any order. A wrong argument type throws
 * InvalidCastException at the cast rather than inside the forwarded call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;


 

using RightManage;
using DevComponents.Editors;
using Common;
using Parameters;
 
using Stock.OutLib;
using System.Reflection;
using System.Threading;



namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        internal static object CheckLowPriceSale(decimal value1, decimal value2, decimal value3, decimal value4, bool flag1, object text, bool flag2)
        {
            // The text argument is cast with (string): null passes through as null, but any
            // non-string object throws before the price check runs.
            return global::Parameters.ShangPin.售价.check_商品低价销售检查_可选结论(value1, value2, value3, value4, flag1, (string)text, flag2);
        }

        internal static int StrToInt(object text)
        {
            return global::Frame.DataType.strToInt((string)text);
        }

        /// <summary>
        /// string.Concat treats null arguments as empty and calls ToString on the rest, so
        /// Concat3("A", null, 5) gives "A5"; the result is returned boxed as object.
        /// </summary>
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        internal static bool IsPrintMustCheck()
        {
            return global::Frame.global_Set.isPrintMustCheck;
        }

        internal static int GetRowCount(object grid)
        {
            // RowCount includes the placeholder new row when the grid lets users add rows, so it
            // can be one more than the number of filled rows.
            return ((System.Windows.Forms.DataGridView)grid).RowCount;
        }

        internal static void PrintSaleBill(int mode, object billId)
        {
            global::Common.ToPrint.print_销售单(mode, (string)billId);
        }

        internal static System.Windows.Forms.DialogResult ShowMessage(object text, object caption, System.Windows.Forms.MessageBoxButtons buttons)
        {
            // Returns whichever button the user pressed, so callers can branch on
            // DialogResult.Yes, OK and the like.
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static object DeleteSaleBill(object billId)
        {
            return global::Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库((string)billId);
        }

        internal static void PerformItemClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }

        internal static bool GetIsCurrentCellInEditMode(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).IsCurrentCellInEditMode;
        }

        internal static bool GetFocused(object control)
        {
            return ((System.Windows.Forms.Control)control).Focused;
        }

        internal static void SetDgvCell(object grid, int columnIndex, bool flag)
        {
            global::Common.CommonFunction.SetDgvCell((System.Windows.Forms.DataGridView)grid, columnIndex, flag);
        }

        internal static object GetCurrentCell(object grid)
        {
            // CurrentCell is null when the grid has no current cell, so the cell helpers below
            // would then be handed null.
            return ((System.Windows.Forms.DataGridView)grid).CurrentCell;
        }

        internal static object GetOwningColumn(object cell)
        {
            return ((System.Windows.Forms.DataGridViewCell)cell).OwningColumn;
        }

        internal static object GetHeaderText(object column)
        {
            return ((System.Windows.Forms.DataGridViewColumn)column).HeaderText;
        }

        internal static object GetEditedFormattedValue(object cell)
        {
            // EditedFormattedValue is the text shown in the editor, including input not yet
            // committed to the cell's Value, which is why validation reads it instead of Value.
            return ((System.Windows.Forms.DataGridViewCell)cell).EditedFormattedValue;
        }

        internal static object GetEditingControl(object grid)
        {
            // EditingControl is null whenever no cell is in edit mode.
            return ((System.Windows.Forms.DataGridView)grid).EditingControl;
        }

        internal static object GetColumns(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).Columns;
        }

        internal static int GetValidatingColumnIndex(object args)
        {
            return ((System.Windows.Forms.DataGridViewCellValidatingEventArgs)args).ColumnIndex;
        }

        internal static object GetColumnAt(object columns, int index)
        {
            // Indexes by position; an index outside the column count throws
            // ArgumentOutOfRangeException.
            return ((System.Windows.Forms.DataGridViewColumnCollection)columns)[index];
        }

        internal static object GetDefaultCellStyle(object band)
        {
            // DataGridViewBand is the common base of rows and columns, so this and the other band
            // helpers accept either.
            return ((System.Windows.Forms.DataGridViewBand)band).DefaultCellStyle;
        }

        internal static object GetFormat(object style)
        {
            return ((System.Windows.Forms.DataGridViewCellStyle)style).Format;
        }

        internal static bool GetBandReadOnly(object band)
        {
            return ((System.Windows.Forms.DataGridViewBand)band).ReadOnly;
        }

        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        internal static decimal StrToDecimal(object text)
        {
            return global::Frame.DataType.strToDecimal((string)text);
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            // Decimal equality ignores scale, so 1.0m and 1.00m compare equal.
            return left == right;
        }

        internal static int GetCellEventRowIndex(object args)
        {
            // RowIndex is -1 when the event comes from the column header row, so callers must
            // check it before indexing rows.
            return ((System.Windows.Forms.DataGridViewCellEventArgs)args).RowIndex;
        }

        internal static int GetCellEventColumnIndex(object args)
        {
            return ((System.Windows.Forms.DataGridViewCellEventArgs)args).ColumnIndex;
        }

        internal static object GetColumnName(object column)
        {
            return ((System.Windows.Forms.DataGridViewColumn)column).Name;
        }

        internal static bool DecimalGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }

        internal static decimal NegateDecimal(decimal value)
        {
            // Decimal negation cannot overflow, since the decimal range is symmetric: 5.5 becomes
            // -5.5 and 0 stays 0.
            return -value;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((System.Windows.Forms.DataGridViewCell)cell).Value = value;
        }

        internal static object EditGoodsRow(object model, int rowIndex, object key, object value)
        {
            // The row index and the string key and value are forwarded to the sales-detail model,
            // which returns its own result as an untyped object.
            return ((global::Stock.OutLib.Mod_销售明细)model).Edit_一行商品(rowIndex, (string)key, (string)value);
        }

        internal static object StringFromObject(object value)
        {
            return global::Frame.DataType.string_from_obj(value);
        }

        internal static object GetEditingShowingControl(object args)
        {
            // Control is the editor the grid shows for the cell; the grid may reuse the same
            // instance from one edit to the next.
            return ((System.Windows.Forms.DataGridViewEditingControlShowingEventArgs)args).Control;
        }

        internal static object GetMemberName(object member)
        {
            return ((System.Reflection.MemberInfo)member).Name;
        }

        internal static void AddKeyPressHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).KeyPress += (System.Windows.Forms.KeyPressEventHandler)handler;
        }

        internal static void AddKeyUpHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).KeyUp += (System.Windows.Forms.KeyEventHandler)handler;
        }

        internal static bool IsControlKeyDown(object args)
        {
            // True when Ctrl was held with the key, e.g. Ctrl+C gives Control true and KeyCode
            // Keys.C.
            return ((System.Windows.Forms.KeyEventArgs)args).Control;
        }

        internal static System.Windows.Forms.Keys GetKeyCode(object args)
        {
            return ((System.Windows.Forms.KeyEventArgs)args).KeyCode;
        }

        internal static void SetClipboardData(object data)
        {
            // SetDataObject without the copy flag leaves the data on the clipboard only while the
            // application runs, and it must be called on an STA thread such as the UI thread.
            System.Windows.Forms.Clipboard.SetDataObject(data);
        }

        internal static int GetCellColumnIndex(object cell)
        {
            return ((System.Windows.Forms.DataGridViewCell)cell).ColumnIndex;
        }

        internal static void SetKeyPressHandled(object args, bool handled)
        {
            ((System.Windows.Forms.KeyPressEventArgs)args).Handled = handled;
        }

        internal static void KeyPressDigitsOnly(object grid, object args, int mode)
        {
            // The grid, the key event and the integer mode go to the shared digits-only key filter
            // unchanged.
            global::Frame.CommFun.KeyPress_只允许数字录入((System.Windows.Forms.DataGridView)grid, (System.Windows.Forms.KeyPressEventArgs)args, mode);
        }

        internal static void SetControlVisible(object control, bool visible)
        {
            ((System.Windows.Forms.Control)control).Visible = visible;
        }

        internal static bool GetGridReadOnly(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).ReadOnly;
        }

        internal static int GetControlLeft(object control)
        {
            return ((System.Windows.Forms.Control)control).Left;
        }

        internal static int GetControlWidth(object control)
        {
            return ((System.Windows.Forms.Control)control).Width;
        }

        internal static int GetRowHeadersWidth(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).RowHeadersWidth;
        }

        internal static int GetHorizontalScrollingOffset(object grid)
        {
            // HorizontalScrollingOffset is the number of pixels the grid is scrolled to the right,
            // so it must be subtracted to map a column's position onto the visible area.
            return ((System.Windows.Forms.DataGridView)grid).HorizontalScrollingOffset;
        }

        internal static void SetControlLeft(object control, int left)
        {
            ((System.Windows.Forms.Control)control).Left = left;
        }

        internal static int GetControlTop(object control)
        {
            return ((System.Windows.Forms.Control)control).Top;
        }

        internal static int GetColumnHeadersHeight(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).ColumnHeadersHeight;
        }

        internal static object GetRowTemplate(object grid)
        {
            // RowTemplate is the row used to size new rows, so its Height gives the default row
            // height rather than that of any existing row.
            return ((System.Windows.Forms.DataGridView)grid).RowTemplate;
        }

        internal static int GetRowHeight(object row)
        {
            return ((System.Windows.Forms.DataGridViewRow)row).Height;
        }

        internal static int GetVerticalScrollingOffset(object grid)
        {
            // VerticalScrollingOffset is the number of pixels scrolled down; like the horizontal
            // one, it shifts where a given row appears on screen.
            return ((System.Windows.Forms.DataGridView)grid).VerticalScrollingOffset;
        }

        internal static void SetControlTop(object control, int top)
        {
            ((System.Windows.Forms.Control)control).Top = top;
        }

        internal static int GetControlHeight(object control)
        {
            return ((System.Windows.Forms.Control)control).Height;
        }

        internal static bool GetBandVisible(object band)
        {
            return ((System.Windows.Forms.DataGridViewBand)band).Visible;
        }

        internal static int GetColumnWidth(object column)
        {
            return ((System.Windows.Forms.DataGridViewColumn)column).Width;
        }

        internal static int GetCellMouseRowIndex(object args)
        {
            // As with the cell events, RowIndex and ColumnIndex are -1 when the mouse is over a
            // header.
            return ((System.Windows.Forms.DataGridViewCellMouseEventArgs)args).RowIndex;
        }

        internal static int GetCellMouseColumnIndex(object args)
        {
            return ((System.Windows.Forms.DataGridViewCellMouseEventArgs)args).ColumnIndex;
        }

        internal static object DeleteGoodsRow(object model, int index)
        {
            // Passes only the row index; whatever the model does to the grid and its rows happens
            // inside the forwarded method.
            return ((global::Stock.OutLib.Mod_销售明细)model).do_删除一行商品(index);
        }

        internal static int GetRowListCount(object rows)
        {
            // The argument must be exactly a List<DataGridViewRow>; any other collection of rows
            // fails the cast.
            return ((System.Collections.Generic.List<System.Windows.Forms.DataGridViewRow>)rows).Count;
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((System.Windows.Forms.ToolStrip)toolStrip).Items;
        }

        internal static void ClearToolStripItems(object items)
        {
            ((System.Windows.Forms.ToolStripItemCollection)items).Clear();
        }

        internal static object GetColumnByName(object columns, object name)
        {
            return ((System.Windows.Forms.DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static object GetCellAt(object cells, int index)
        {
            return ((System.Windows.Forms.DataGridViewCellCollection)cells)[index];
        }

        internal static void AddItemClickHandler(object item, object handler)
        {
            ((System.Windows.Forms.ToolStripItem)item).Click += (System.EventHandler)handler;
        }

        internal static void SetItemTag(object item, object tag)
        {
            ((System.Windows.Forms.ToolStripItem)item).Tag = tag;
        }

        internal static int AddToolStripItem(object items, object item)
        {
            // Add returns the index at which the item was placed.
            return ((System.Windows.Forms.ToolStripItemCollection)items).Add((System.Windows.Forms.ToolStripItem)item);
        }

        internal static void ShowDropDownAt(object dropDown, object control, System.Drawing.Point position, System.Windows.Forms.ToolStripDropDownDirection direction)
        {
            ((System.Windows.Forms.ToolStripDropDown)dropDown).Show((System.Windows.Forms.Control)control, position, direction);
        }

        internal static object GetItemTag(object item)
        {
            return ((System.Windows.Forms.ToolStripItem)item).Tag;
        }

        internal static object RestoreGoodsRow(object model, object row)
        {
            // The row is cast to DataGridViewRow before it is passed to the model's restore
            // method, so a non-row object fails here.
            return ((global::Stock.OutLib.Mod_销售明细)model).do_从回收站恢复一行商品((System.Windows.Forms.DataGridViewRow)row);
        }

        internal static object GetButtonDropDown(object input)
        {
            // ButtonDropDown holds the settings of the DateTimeInput's calendar button, so the
            // next helper can hide or show that button.
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).ButtonDropDown;
        }

        internal static void SetInputButtonVisible(object button, bool visible)
        {
            ((DevComponents.Editors.InputButtonSettings)button).Visible = visible;
        }

        internal static void SleepMilliseconds(int milliseconds)
        {
            // Blocks the calling thread; on the UI thread the form neither repaints nor handles
            // input for that time.
            System.Threading.Thread.Sleep(milliseconds);
        }

        internal static void SetBandVisible(object band, bool visible)
        {
            ((System.Windows.Forms.DataGridViewBand)band).Visible = visible;
        }

        internal static bool SaveRegistry(object section, object key, object value, int mode)
        {
            return global::Frame.CommonX.SaveReg((string)section, (string)key, (string)value, mode);
        }

        internal static int GetLimitLibID()
        {
            return global::Frame.global_Set.LimitLibID;
        }

        internal static bool IsChainMode()
        {
            return global::Frame.global_Set.is_连锁模式;
        }

        internal static System.Windows.Forms.MouseButtons GetMouseButton(object args)
        {
            return ((System.Windows.Forms.MouseEventArgs)args).Button;
        }

        internal static System.Drawing.Point GetMousePosition()
        {
            // MousePosition is in screen coordinates, which fits ShowDropDownAtXY below, not
            // ShowDropDownOnControl, which expects control-relative ones.
            return System.Windows.Forms.Control.MousePosition;
        }

        internal static void ShowDropDownAtXY(object dropDown, int x, int y)
        {
            ((System.Windows.Forms.ToolStripDropDown)dropDown).Show(x, y);
        }

        internal static void SetCancel(object args, bool cancel)
        {
            ((System.ComponentModel.CancelEventArgs)args).Cancel = cancel;
        }

        internal static object GetSellPricePlan()
        {
            // The setting is returned boxed as object, whatever its declared type is.
            return global::Frame.global_Set.is_售价方案;
        }

        internal static bool IsSelectSellPrice()
        {
            return global::Frame.global_Set.isSelectSellPrice;
        }

        internal static void ShowDropDownOnControl(object dropDown, object control, int x, int y)
        {
            ((System.Windows.Forms.ToolStripDropDown)dropDown).Show((System.Windows.Forms.Control)control, x, y);
        }

        internal static int GetRowCollectionCount(object rows)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)rows).Count;
        }

        internal static object QueryGoodsById(object goodsId)
        {
            return global::Parameters.biz_Goods.Query_oByID((string)goodsId);
        }

        internal static int GetSerialNumberEnabled(object goods)
        {
            // The flag is returned as an int, not a bool, so callers compare it against numeric
            // values.
            return ((global::Parameters.o_Goods)goods).启用序列号;
        }

        internal static object GetCostAccounting()
        {
            return global::Frame.global_Set.str_成本核算;
        }

        internal static object FindParentForm(object control)
        {
            // FindForm returns null when the control is not placed on a form, which would make the
            // cast in AddOwnedFormTo pass null on to AddOwnedForm.
            return ((System.Windows.Forms.Control)control).FindForm();
        }

        internal static void AddOwnedFormTo(object owner, object form)
        {
            ((System.Windows.Forms.Form)owner).AddOwnedForm((System.Windows.Forms.Form)form);
        }

        internal static void ShowGoodsImage(object form, object goodsId)
        {
            ((global::Common.FrmD_商品图片)form).Show_图片((string)goodsId);
        }

        internal static bool GetControlVisible(object control)
        {
            return ((System.Windows.Forms.Control)control).Visible;
        }

        internal static void SetItemVisible(object item, bool visible)
        {
            ((System.Windows.Forms.ToolStripItem)item).Visible = visible;
        }

        internal static void SetItemEnabled(object item, bool enabled)
        {
            ((System.Windows.Forms.ToolStripItem)item).Enabled = enabled;
        }

        internal static int GetIsSpecialPriceGoods(object goods)
        {
            // Like the serial-number flag, this is an int that callers compare numerically.
            return ((global::Parameters.o_Goods)goods).是否特价商品;
        }

        internal static void SetItemText(object item, object text)
        {
            ((System.Windows.Forms.ToolStripItem)item).Text = (string)text;
        }

        internal static decimal GetReferenceSellPrice(object goods)
        {
            return ((global::Parameters.o_Goods)goods).参考售价;
        }

        internal static void SetItemToolTipText(object item, object text)
        {
            ((System.Windows.Forms.ToolStripItem)item).ToolTipText = (string)text;
        }

        internal static decimal GetReferencePrice2(object goods)
        {
            // Each price getter reads one decimal field from the goods record without conversion
            // or rounding.
            return ((global::Parameters.o_Goods)goods).参考价2;
        }

        internal static decimal GetReferencePrice3(object goods)
        {
            return ((global::Parameters.o_Goods)goods).参考价3;
        }

        internal static decimal GetRetailPrice(object goods)
        {
            return ((global::Parameters.o_Goods)goods).零售价;
        }

        internal static decimal GetSpecialPrice(object goods)
        {
            return ((global::Parameters.o_Goods)goods).特价;
        }

        internal static void RemoveRowAt(object rows, int index)
        {
            ((System.Windows.Forms.DataGridViewRowCollection)rows).RemoveAt(index);
        }

        internal static void InsertRow(object rows, int index, object row)
        {
            ((System.Windows.Forms.DataGridViewRowCollection)rows).Insert(index, (System.Windows.Forms.DataGridViewRow)row);
        }
    }
}
