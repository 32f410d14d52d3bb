/*
 * Static one-statement helpers for the stock-initialisation inbound form that forward to WinForms
 * members, grid event arguments, business-layer queries, bill fields and decimal operators. Every
 * method is internal static and reads or writes only what it is passed or global settings, so it
 * shares no instance state and needs no call order. Callers pass in the grid, control, event
 * arguments or bill object. The query and audit wrappers return object, so the caller must cast
 * the result.
 */
namespace Stock
{
    using Common;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        internal static void RefreshComboBox(MyComboBox box)
        {
            box.refresh_data();
        }

        /// <summary>
        /// Hands the bill ID, payment set and initialisation mode straight to the purchase-inbound
        /// audit routine and returns its result untyped.
        /// </summary>
        internal static object AuditInbound(string billId, stru_付款参数集 payment, Enum_库存初始化方式 mode)
        {
            return Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(billId, payment, mode);
        }

        internal static decimal GetPaidAmount(o_Piao_In bill)
        {
            return bill.付款额;
        }

        internal static decimal GetOwedAmount(o_Piao_In bill)
        {
            return bill.欠款额;
        }

        /// <summary>
        /// The result comes back as object, so the caller must cast it to the receipt type before
        /// using it with PrintReceipt.
        /// </summary>
        internal static object QueryReceipt(string id)
        {
            return biz_YingSF_rec.Query_oByID(id);
        }

        internal static void PrintReceipt(o_YingSF_rec receipt, printType type)
        {
            ToPrint.print_收付款(receipt, type);
        }

        internal static void ActivateForm(Form form)
        {
            form.Activate();
        }

        internal static bool HasNonStockGoods(o_Soldalix_In detail)
        {
            return biz_Goods.isHave不计库存(detail);
        }

        internal static bool IsGridEditing(DataGridView grid)
        {
            return grid.IsCurrentCellInEditMode;
        }

        internal static bool IsFocused(Control control)
        {
            return control.Focused;
        }

        internal static void SetGridCell(DataGridView grid, int index, bool flag)
        {
            CommonFunction.SetDgvCell(grid, index, flag);
        }

        internal static DataGridViewCell GetCurrentCell(DataGridView grid)
        {
            // CurrentCell is null when the grid has no current cell, for example when it has no
            // rows.
            return grid.CurrentCell;
        }

        internal static int GetColumnIndex(DataGridViewCellEventArgs args)
        {
            return args.ColumnIndex;
        }

        internal static string GetColumnName(DataGridViewColumn column)
        {
            return column.Name;
        }

        /// <summary>
        /// RowIndex is -1 when the event comes from the column header row, so callers should check
        /// it before indexing Rows.
        /// </summary>
        internal static int GetRowIndex(DataGridViewCellEventArgs args)
        {
            return args.RowIndex;
        }

        /// <summary>
        /// Decimal comparison is exact, with no tolerance: IsLess(0.1m, 0.10m) is false, and so is
        /// IsGreater.
        /// </summary>
        internal static bool IsLess(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// Decimal range is symmetric, so negation never overflows: Negate(-5.5m) gives 5.5m.
        /// </summary>
        internal static decimal Negate(decimal value)
        {
            return -value;
        }

        internal static bool IsGreater(decimal left, decimal right)
        {
            return left > right;
        }

        /// <summary>
        /// Removes only leading and trailing white space, so "  12 " becomes "12"; a null text
        /// throws.
        /// </summary>
        internal static string TrimText(string text)
        {
            return text.Trim();
        }

        internal static object QueryGoods(string id)
        {
            return biz_Goods.Query_oByID(id);
        }

        internal static decimal GetSubUnitRatio(o_Goods goods)
        {
            return goods.副单位比率;
        }

        internal static bool IsNotEqual(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// Throws DivideByZeroException when right is 0 and OverflowException when the quotient
        /// exceeds the decimal range; Divide(10m, 4m) gives 2.5m.
        /// </summary>
        internal static decimal Divide(decimal left, decimal right)
        {
            return left / right;
        }

        /// <summary>
        /// Goes through the shared DataType converter, unlike ParseDecimal below, which uses
        /// decimal.Parse directly.
        /// </summary>
        internal static decimal ToDecimal(string text)
        {
            return DataType.strToDecimal(text);
        }

        internal static bool IsAutoCalcMainUnit()
        {
            return global_Set.Is_自动计算主单位数量;
        }

        internal static int GetValidatingColumnIndex(DataGridViewCellValidatingEventArgs args)
        {
            return args.ColumnIndex;
        }

        internal static string GetFormat(DataGridViewCellStyle style)
        {
            return style.Format;
        }

        internal static bool IsReadOnly(DataGridViewBand band)
        {
            return band.ReadOnly;
        }

        /// <summary>
        /// This is the text the user typed, before it is converted to the cell's value type, so it
        /// still needs parsing.
        /// </summary>
        internal static object GetFormattedValue(DataGridViewCellValidatingEventArgs args)
        {
            return args.FormattedValue;
        }

        /// <summary>
        /// Setting Cancel to true in a validating handler keeps the cell in edit mode until the
        /// user enters an accepted value.
        /// </summary>
        internal static void SetCancel(CancelEventArgs args, bool cancel)
        {
            args.Cancel = cancel;
        }

        /// <summary>
        /// Uses the current culture and throws FormatException on text that is not a date.
        /// </summary>
        internal static DateTime ParseDate(string text)
        {
            return DateTime.Parse(text);
        }

        internal static Control GetEditingControl(DataGridView grid)
        {
            return grid.EditingControl;
        }

        /// <summary>
        /// Throws FormatException on non-numeric text and ArgumentNullException on null, and reads
        /// separators by the current culture.
        /// </summary>
        internal static decimal ParseDecimal(string text)
        {
            return decimal.Parse(text);
        }

        /// <summary>
        /// A cell is visible only when both its row and its column are visible.
        /// </summary>
        internal static bool IsCellVisible(DataGridViewCell cell)
        {
            return cell.Visible;
        }

        internal static MouseButtons GetMouseButton(MouseEventArgs args)
        {
            return args.Button;
        }

        /// <summary>
        /// -1 here means the click was on the column header row, and -1 in GetMouseColumnIndex
        /// means the row header.
        /// </summary>
        internal static int GetMouseRowIndex(DataGridViewCellMouseEventArgs args)
        {
            return args.RowIndex;
        }

        internal static int GetMouseColumnIndex(DataGridViewCellMouseEventArgs args)
        {
            return args.ColumnIndex;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when index is outside the row's cell range.
        /// </summary>
        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, int index)
        {
            return cells[index];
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
        /// x and y are relative to the given control's client area, not to the screen.
        /// </summary>
        internal static void ShowDropDown(ToolStripDropDown dropDown, Control control, int x, int y)
        {
            dropDown.Show(control, x, y);
        }

        internal static Control GetShowingControl(DataGridViewEditingControlShowingEventArgs args)
        {
            return args.Control;
        }

        internal static string GetMemberName(MemberInfo member)
        {
            return member.Name;
        }

        /// <summary>
        /// Each call adds another subscription, so attaching to the same control twice runs the
        /// handler twice per key press.
        /// </summary>
        internal static void AddKeyPress(Control control, KeyPressEventHandler handler)
        {
            control.KeyPress += handler;
        }

        internal static void AddKeyUp(Control control, KeyEventHandler handler)
        {
            control.KeyUp += handler;
        }

        internal static bool IsControlKey(KeyEventArgs args)
        {
            return args.Control;
        }

        /// <summary>
        /// KeyCode holds only the key itself, without modifiers; use IsControlKey to test whether
        /// Ctrl is held.
        /// </summary>
        internal static Keys GetKeyCode(KeyEventArgs args)
        {
            return args.KeyCode;
        }

        /// <summary>
        /// The clipboard needs a single-threaded apartment thread, so call this from the UI thread.
        /// </summary>
        internal static void CopyToClipboard(object data)
        {
            Clipboard.SetDataObject(data);
        }

        internal static int GetCellColumnIndex(DataGridViewCell cell)
        {
            return cell.ColumnIndex;
        }

        internal static void AllowDigitsOnly(DataGridView grid, KeyPressEventArgs args, int decimals)
        {
            CommFun.KeyPress_只允许数字录入(grid, args, decimals);
        }

        internal static void SetButtonVisible(DevComponents.Editors.InputButtonSettings button, bool visible)
        {
            button.Visible = visible;
        }

        /// <summary>
        /// Blocks the calling thread, so on the UI thread the form stops repainting and responding
        /// for the whole pause.
        /// </summary>
        internal static void Pause(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Returns false when the edit cannot be committed, for example when validation cancels it.
        /// </summary>
        internal static bool EndGridEdit(DataGridView grid)
        {
            return grid.EndEdit();
        }

        internal static bool SaveColumnWidths(dgvToolButton button)
        {
            return button.SaveSetting_用户自定义列宽度();
        }

        internal static Control GetParent(Control control)
        {
            return control.Parent;
        }

        internal static bool IsEqual(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// Blocks until the form closes; a form shown this way is hidden rather than disposed on
        /// close, so the caller must dispose it.
        /// </summary>
        internal static DialogResult ShowModal(Form form)
        {
            return form.ShowDialog();
        }

        /// <summary>
        /// Returns null when the control is not placed on a form.
        /// </summary>
        internal static Form FindParentForm(Control control)
        {
            return control.FindForm();
        }

        /// <summary>
        /// The owned form then stays above its owner and is minimised and closed along with it.
        /// </summary>
        internal static void AddOwned(Form owner, Form owned)
        {
            owner.AddOwnedForm(owned);
        }

        internal static void ShowGoodsImage(FrmD_商品图片 form, string goodsId)
        {
            form.Show_图片(goodsId);
        }

        internal static bool IsVisible(Control control)
        {
            return control.Visible;
        }

        internal static void PlayAction(string action)
        {
            CommonFunction.PlayAction(action);
        }

        /// <summary>
        /// These setters write onto the bill object directly, with no validation, so values must be
        /// checked before they are set.
        /// </summary>
        internal static void SetRemark(o_Piao_In bill, string remark)
        {
            bill.备注 = remark;
        }

        internal static object GetSelectedValue(ListControl list)
        {
            return list.SelectedValue;
        }

        internal static int ToInt(string text)
        {
            return DataType.strToInt(text);
        }

        internal static void SetWarehouseId(o_Piao_In bill, int warehouseId)
        {
            bill.仓库ID = warehouseId;
        }

        internal static string GetOperatorName()
        {
            return global_Set.sNowOperatorName;
        }

        internal static void SetOperator(o_Piao_In bill, string operatorName)
        {
            bill.操作员 = operatorName;
        }

        internal static void SetTime(o_Piao_In bill, DateTime time)
        {
            bill.时间 = time;
        }

        internal static void SetItemCount(o_Piao_In bill, int count)
        {
            bill.品种数 = count;
        }

        internal static decimal SumColumn(DataGridView grid, string column, string filter)
        {
            return CommFun.GetSumFrom_Dgv(grid, column, filter);
        }

        internal static void SetInboundAmount(o_Piao_In bill, decimal amount)
        {
            bill.入库金额 = amount;
        }

        internal static void SetInboundMode(o_Piao_In bill, string mode)
        {
            bill.入库方式 = mode;
        }

        internal static void SetBillNo(o_Piao_In bill, string billNo)
        {
            bill.单据号 = billNo;
        }

        internal static void PrintPriceLabels(DataGridView grid, bool flag)
        {
            CommonFunction.print_价签(grid, flag);
        }

        /// <summary>
        /// Index is -1 for a row or column that is not in a grid.
        /// </summary>
        internal static int GetIndex(DataGridViewBand band)
        {
            return band.Index;
        }

        /// <summary>
        /// Rows below the removed index shift up by one: after removing row 2 of 5, the old row 3
        /// becomes row 2, so any index taken before removal is off by one.
        /// </summary>
        internal static void RemoveRow(DataGridViewRowCollection rows, int index)
        {
            rows.RemoveAt(index);
        }

        internal static void InsertRow(DataGridViewRowCollection rows, int index, DataGridViewRow row)
        {
            rows.Insert(index, row);
        }
    }
}
