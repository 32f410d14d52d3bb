/*
 * Gathers thin static wrappers that the Frm_InLib_Edit form calls instead of calling members
 * directly. Each wrapper forwards its arguments to one member and passes back that member's
 * result, if there is one. The members are grid or toolstrip collection methods, Control or Form
 * members, string or decimal operations, fields of o_Goods, o_Supplier, o_Piao_In or
 * o_Soldalix_In, or static calls on CommonFunction, CommFun, biz_Piao_In, biz_NowLib, global_Set,
 * Frm_InLib or the Parameters classes. Every method is marked MethodImplOptions.NoInlining, so the
 * JIT keeps each one as a separate call and does not fold it into its caller. The wrappers hold no
 * state and need no call order among themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// ArrayList.Add appends the item at the end and returns its index, so on an empty list the
        /// first call returns 0 and the next returns 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ArrayListAdd(ArrayList list, object item)
        {
            return list.Add(item);
        }

        /// <summary>
        /// Removes the given row object from the grid's row collection. The row must belong to that
        /// collection, and the index of each row after it drops by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RowsRemove(DataGridViewRowCollection rows, DataGridViewRow row)
        {
            rows.Remove(row);
        }

        /// <summary>
        /// Reads List.Count at the moment of the call, so a caller that loops while removing rows
        /// sees the smaller count on each pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int RowListCount(List<DataGridViewRow> list)
        {
            return list.Count;
        }

        /// <summary>
        /// Control.MousePosition is in screen coordinates, not relative to any control, so a caller
        /// placing something inside a control by this point has to convert it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }

        /// <summary>
        /// Forwards the action name, the source and target controls and the four numbers to
        /// CommonFunction.PlayAction unchanged; the meaning of the numbers is decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayActionOn(string action, Control source, Control target, double value1, double value2, double value3, double value4)
        {
            CommonFunction.PlayAction(action, source, target, value1, value2, value3, value4);
        }

        /// <summary>
        /// Removes by position rather than by object. An index below zero, or one not less than the
        /// row count, makes RemoveAt throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RowsRemoveAt(DataGridViewRowCollection rows, int index)
        {
            rows.RemoveAt(index);
        }

        /// <summary>
        /// Clears every item from the collection, so a menu can be refilled from empty with
        /// ToolStripItemsAdd.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ToolStripItemsClear(ToolStripItemCollection items)
        {
            items.Clear();
        }

        /// <summary>
        /// Tag is a free object slot on the item. SetToolStripItemTag and GetToolStripItemTag
        /// together let a caller attach a value to an item when building it and read the value back
        /// later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemTag(ToolStripItem item, object tag)
        {
            item.Tag = tag;
        }

        /// <summary>
        /// Returns the index the item received in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToolStripItemsAdd(ToolStripItemCollection items, ToolStripItem item)
        {
            return items.Add(item);
        }

        /// <summary>
        /// The position is relative to the given control, and the direction sets which way the
        /// drop-down opens from that point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(ToolStripDropDown dropDown, Control control, Point position, ToolStripDropDownDirection direction)
        {
            dropDown.Show(control, position, direction);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItemTag(ToolStripItem item)
        {
            return item.Tag;
        }

        /// <summary>
        /// Adds a complete row object and returns the index it received in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int RowsAdd(DataGridViewRowCollection rows, DataGridViewRow row)
        {
            return rows.Add(row);
        }

        /// <summary>
        /// string.Concat on objects turns null into an empty string and calls ToString on the rest,
        /// so Concat3(12, "-", null) gives "12-".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Concat3(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Returns the goods' 启用序列号 field as an int; nothing here interprets its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSerialEnabled(o_Goods goods)
        {
            return goods.启用序列号;
        }

        /// <summary>
        /// Math.Abs on a decimal cannot overflow because the decimal range is symmetric, so -3.5
        /// gives 3.5 and any input has a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal AbsDecimal(decimal value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// Decimal division, so 10 divided by 4 gives exactly 2.5. A zero divisor throws
        /// DivideByZeroException instead of returning infinity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DivideDecimal(decimal dividend, decimal divisor)
        {
            return dividend / divisor;
        }

        /// <summary>
        /// FindForm walks up the parent chain and returns null when the control is not on a form,
        /// so a caller must allow for null before passing the result to AddOwnedForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Form FindParentForm(Control control)
        {
            return control.FindForm();
        }

        /// <summary>
        /// An owned form stays in front of its owner and is minimized and closed along with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOwnedForm(Form owner, Form owned)
        {
            owner.AddOwnedForm(owned);
        }

        /// <summary>
        /// Hands the goods string to FrmD_商品图片.Show_图片.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowGoodsPicture(FrmD_商品图片 form, string goods)
        {
            form.Show_图片(goods);
        }

        /// <summary>
        /// Visible reads false when any parent is hidden, even if the control's own flag is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsVisible(Control control)
        {
            return control.Visible;
        }

        /// <summary>
        /// SetBalloonCaption and SetBalloonText set, for one control, the caption and the text that
        /// the BalloonTip shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(BalloonTip tip, Control control, string caption)
        {
            tip.SetBalloonCaption(control, caption);
        }

        /// <summary>
        /// Null arguments count as empty strings, so Concat4("a", null, "b", "c") gives "abc".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Concat4(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        /// <summary>
        /// Each supplier getter returns one field of o_Supplier. 供应商分类, 地址, 联系人, 联系电话 and 供应商备注
        /// come back as object, while 应付额 and 预付款 come back as decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierCategory(o_Supplier supplier)
        {
            return supplier.供应商分类;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierAddress(o_Supplier supplier)
        {
            return supplier.地址;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierContact(o_Supplier supplier)
        {
            return supplier.联系人;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierPhone(o_Supplier supplier)
        {
            return supplier.联系电话;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSupplierPayable(o_Supplier supplier)
        {
            return supplier.应付额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSupplierPrepayment(o_Supplier supplier)
        {
            return supplier.预付款;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierRemark(o_Supplier supplier)
        {
            return supplier.供应商备注;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(BalloonTip tip, Control control, string text)
        {
            tip.SetBalloonText(control, text);
        }

        /// <summary>
        /// The three PlayAction overloads differ only in how many arguments they pass on to
        /// CommonFunction.PlayAction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayAction(string action)
        {
            CommonFunction.PlayAction(action);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayAction(string action, string argument)
        {
            CommonFunction.PlayAction(action, argument);
        }

        /// <summary>
        /// Returns the result of biz_Piao_In.is草稿单 for the id, typed as object, so a caller has to
        /// cast or unbox it before testing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object IsDraftBill(int id)
        {
            return biz_Piao_In.is草稿单(id);
        }

        /// <summary>
        /// Each SetBill setter writes one field of an o_Piao_In in place and does no checking, so
        /// the caller decides which fields get filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillRemark(o_Piao_In bill, string remark)
        {
            bill.备注 = remark;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillBuyer(o_Piao_In bill, string buyer)
        {
            bill.采购员 = buyer;
        }

        /// <summary>
        /// Converts the text through DataType.strToInt, which decides how empty or non-numeric text
        /// is treated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(string text)
        {
            return DataType.strToInt(text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillWarehouseId(o_Piao_In bill, int warehouseId)
        {
            bill.仓库ID = warehouseId;
        }

        /// <summary>
        /// Returns global_Set.sNowOperatorName typed as object, so the value needs a cast before
        /// SetBillOperator's string parameter will take it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorName()
        {
            return global_Set.sNowOperatorName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillOperator(o_Piao_In bill, string operatorName)
        {
            bill.操作员 = operatorName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillTime(o_Piao_In bill, DateTime time)
        {
            bill.时间 = time;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillItemCount(o_Piao_In bill, int count)
        {
            bill.品种数 = count;
        }

        /// <summary>
        /// Passes the grid, column name and condition straight to CommFun.GetSumFrom_Dgv and
        /// returns its decimal total, the same type SetBillAmount writes into 入库金额.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SumFromGrid(DataGridView grid, string column, string condition)
        {
            return CommFun.GetSumFrom_Dgv(grid, column, condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillAmount(o_Piao_In bill, decimal amount)
        {
            bill.入库金额 = amount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillInMode(o_Piao_In bill, string mode)
        {
            bill.入库方式 = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillNumber(o_Piao_In bill, string number)
        {
            bill.单据号 = number;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowMessage(string message)
        {
            CommonFunction.MessageBox(message);
        }

        /// <summary>
        /// Returns the bool from 忙状态控制.CancelBusy_票 for the given BusyState_功能.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CancelBusy(Parameters.My_System.BusyState_功能 state)
        {
            return Parameters.My_System.忙状态控制.CancelBusy_票(state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandSelected(DataGridViewBand band, bool selected)
        {
            band.Selected = selected;
        }

        /// <summary>
        /// Removing a handler that was never attached does nothing, so this can run more than once
        /// without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveSelectedIndexChanged(ComboBox comboBox, EventHandler handler)
        {
            comboBox.SelectedIndexChanged -= handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetComputerNum()
        {
            return global_Set.ComputerNum;
        }

        /// <summary>
        /// Forwards the grid and the flag to CommonFunction.print_价签.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPriceTags(DataGridView grid, bool flag)
        {
            CommonFunction.print_价签(grid, flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(Control control)
        {
            control.Show();
        }

        /// <summary>
        /// Refresh invalidates the control and repaints it at once instead of waiting for the next
        /// paint message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(Control control)
        {
            control.Refresh();
        }

        /// <summary>
        /// Passes the value and the total to Frm_进度条.AddValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgress(Frm_进度条 progress, int value, int total)
        {
            progress.AddValue(value, total);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        /// <summary>
        /// The entry getters return single fields of o_Soldalix_In: 商品ID as int, 金额 as decimal, 有效期
        /// as DateTime, and 批号, 帐备注 and 序列号 as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetEntryGoodsId(o_Soldalix_In entry)
        {
            return entry.商品ID;
        }

        /// <summary>
        /// Concatenates every element of the array and treats null elements as empty; a null array
        /// itself throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatAll(object[] parts)
        {
            return string.Concat(parts);
        }

        /// <summary>
        /// Passes the condition string to biz_NowLib.Query_oByCond and returns its result typed as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryStock(string condition)
        {
            return biz_NowLib.Query_oByCond(condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetEntryAmount(o_Soldalix_In entry)
        {
            return entry.金额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryBatch(o_Soldalix_In entry)
        {
            return entry.批号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEntryExpiry(o_Soldalix_In entry)
        {
            return entry.有效期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryRemark(o_Soldalix_In entry)
        {
            return entry.帐备注;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntrySerial(o_Soldalix_In entry)
        {
            return entry.序列号;
        }

        /// <summary>
        /// Insert places the row at the given index and moves later rows down by one; the index
        /// must lie between 0 and the row count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RowsInsert(DataGridViewRowCollection rows, int index, DataGridViewRow row)
        {
            rows.Insert(index, row);
        }

        /// <summary>
        /// Returns the result of Frm_InLib.do_检查是否允许执行反审核 for the bill, typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckUnAuditAllowed(o_Piao_In bill)
        {
            return Frm_InLib.do_检查是否允许执行反审核(bill);
        }

        /// <summary>
        /// UnAuditPurchaseIn and UnAuditLossGain both take a bill number. They call different
        /// methods of 采购入库: UnAuditing_采购入库_采购退货 and UnAuditing_报损_报溢 respectively, and each
        /// returns its result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UnAuditPurchaseIn(string billNumber)
        {
            return Parameters.CaiGou.采购入库.UnAuditing_采购入库_采购退货(billNumber);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UnAuditLossGain(string billNumber)
        {
            return Parameters.CaiGou.采购入库.UnAuditing_报损_报溢(billNumber);
        }
    }
}
