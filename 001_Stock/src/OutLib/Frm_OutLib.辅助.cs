/*
 * Static helpers for Frm_OutLib that each wrap one member access, operator or library call behind
 * a signature typed as object, casting each argument to its concrete type (o_Piao_Out, o_Piao_In,
 * o_Soldalix_Out, o_NowLib or a WinForms control) before using it. They keep no state of their
 * own: each reads or writes only what is passed in, or forwards to a static or instance business
 * method. A wrong argument type throws InvalidCastException at the cast, and reference results
 * come back as object for the caller to cast again. Every method carries NoInlining, so the JIT
 * keeps each one as its own call instead of folding it into the caller. The groups cover
 * outbound-ticket fields, copying a stock row into a ledger row with price and cost arithmetic,
 * sales audit and payment checks, and control, list, cursor and event handling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar.Controls;

using Parameters.ShangPin;
using Parameters.XiaoShou;

namespace Stock.OutLib
{
	/// <summary>
	/// Frm_OutLib 的摘要说明。
	/// </summary>
	public partial class Frm_OutLib : FrmBaseFrame
	{
        /// <summary>
        /// Assigns 业务员 on an outbound ticket passed as object. A null value stores null, and a
        /// non-string value throws InvalidCastException before anything is written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库票业务员(object piao, object value)
        {
            (((o_Piao_Out)piao)).业务员=(string)value;
        }
        /// <summary>
        /// Same pattern for 票状态. A piao that is not an o_Piao_Out throws InvalidCastException, and
        /// a null piao throws NullReferenceException at the assignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库票票状态(object piao, object value)
        {
            (((o_Piao_Out)piao)).票状态=(string)value;
        }
        /// <summary>
        /// Returns 强制仓库ID as a plain int, so unlike the getters that return object, the call site
        /// needs no cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_出库票强制仓库ID(object piao)
        {
            return (((o_Piao_Out)piao)).强制仓库ID;
        }
        /// <summary>
        /// Writes 强制仓库ID. Together with Get_出库票强制仓库ID it lets a caller read and change the forced
        /// warehouse without knowing piao's type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库票强制仓库ID(object piao, int value)
        {
            (((o_Piao_Out)piao)).强制仓库ID=value;
        }
        /// <summary>
        /// Both tickets must be o_Piao_Out. Whatever 销售出库.CreateAllPiaoOut_销售出库 returns comes back
        /// as object, and the caller casts it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Call_CreateAllPiaoOut_销售出库(object piao, object piaoOther)
        {
            return 销售出库.CreateAllPiaoOut_销售出库(((o_Piao_Out)piao), ((o_Piao_Out)piaoOther));
        }
        /// <summary>
        /// Negate(3.5m) gives -3.5m and Negate(-2m) gives 2m. Decimal's range is symmetric, so
        /// negation never overflows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Negate(decimal value)
        {
            return -value;
        }
        /// <summary>
        /// Same shape as Call_CreateAllPiaoOut_销售出库, but routed to the 销售退货 variant. Both tickets
        /// are cast before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Call_CreateAllPiaoOut_销售退货(object piao, object piaoOther)
        {
            return 销售出库.CreateAllPiaoOut_销售退货(((o_Piao_Out)piao), ((o_Piao_Out)piaoOther));
        }
        /// <summary>
        /// Takes the 销售票ID as an int and returns whatever do_检查是否允许执行反审核 yields as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Call_检查是否允许执行反审核(int int_销售票ID)
        {
            return do_检查是否允许执行反审核(int_销售票ID);
        }
        /// <summary>
        /// piaoNo is cast to string, so a ticket number held in any other type throws
        /// InvalidCastException before 销售出库.Auditing_Trans_销售反审核 runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Call_销售反审核(object piaoNo)
        {
            return 销售出库.Auditing_Trans_销售反审核(((string)piaoNo));
        }
        /// <summary>
        /// The check is an instance method of db_YingSF_rec, so db must be an instance of that
        /// class. The bool comes back unboxed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool Call_is_移动支付销售票(object db, int 销售票ID)
        {
            return ((((db_YingSF_rec)db)).is_移动支付销售票(销售票ID));
        }
        /// <summary>
        /// MessageBox.Show is modal. It blocks until the user closes the box and returns the
        /// pressed button, for example DialogResult.Yes when buttons is MessageBoxButtons.YesNo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessage(object text, object caption, System.Windows.Forms.MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text,(string)caption,buttons);
        }
        /// <summary>
        /// Returns 付款说明 as object, so StringContains can test it without a cast at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Get_出库票付款说明(object piao)
        {
            return (((o_Piao_Out)piao)).付款说明;
        }
        /// <summary>
        /// string.Contains compares ordinally and is case-sensitive. A null text throws
        /// NullReferenceException, and a null value throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object value)
        {
            return (((string)text)).Contains((string)value);
        }
        /// <summary>
        /// string.Concat(object, object) calls ToString on each argument and treats null as empty,
        /// so ConcatObjects("No.", 12) yields "No.12".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object first, object second)
        {
            return string.Concat(first, second);
        }
        /// <summary>
        /// cond is passed as a condition string to biz_JiFen_DuiXian.Query_oByCond, and the result
        /// is returned untyped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Query_积分兑现ByCond(object cond)
        {
            return (biz_JiFen_DuiXian.Query_oByCond(((string)cond)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_出库票班组ID(object piao)
        {
            return (((o_Piao_Out)piao)).班组ID;
        }
        /// <summary>
        /// Returns 销售方式 as object. Callers compare it or cast it themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Get_出库票销售方式(object piao)
        {
            return (((o_Piao_Out)piao)).销售方式;
        }
        /// <summary>
        /// Returns the bool from Common_库存唯一标识.Check销售票_数量超过库存 unchanged for the given ticket
        /// number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool Check_销售票数量超过库存(object piaoNo)
        {
            return Common.Common_库存唯一标识.Check销售票_数量超过库存(((string)piaoNo));
        }
        /// <summary>
        /// id stays an int while serialNumbers is cast to string. The checker's result comes back
        /// as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Check_出库序列号(int id, object serialNumbers)
        {
            return (序列号.Check_OutLib_序列号(id, ((string)serialNumbers)));
        }
        /// <summary>
        /// Passes the ticket number to biz_YingSF_rec.Check_票已经在应收应付收收款 and returns its bool as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool Check_票已在应收应付(object piaoNo)
        {
            return ((biz_YingSF_rec.Check_票已经在应收应付收收款((string)piaoNo)));
        }
        /// <summary>
        /// Returns the shared Cursors.WaitCursor instance. Pair it with SetControlCursor, then
        /// Get_DefaultCursor, to show and clear a busy state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Get_WaitCursor()
        {
            return Cursors.WaitCursor;
        }
        /// <summary>
        /// cursor must be a System.Windows.Forms.Cursor, such as the object from Get_WaitCursor or
        /// Get_DefaultCursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object control, object cursor)
        {
            (((Control)control)).Cursor=(System.Windows.Forms.Cursor)cursor;
        }
        /// <summary>
        /// Dock decides how the parent's layout sizes and places the control. With DockStyle.Fill,
        /// the parent sets the size on each layout pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object control, System.Windows.Forms.DockStyle dock)
        {
            (((Control)control)).Dock=dock;
        }
        /// <summary>
        /// Sets Width in pixels. On a docked control, the parent's next layout pass can overwrite
        /// this value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(object control, int width)
        {
            (((Control)control)).Width=width;
        }
        /// <summary>
        /// Sets Height in pixels, with the same caveat about docking as SetControlWidth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(object control, int height)
        {
            (((Control)control)).Height=height;
        }
        /// <summary>
        /// Returns the live Control.ControlCollection, not a copy, so ClearControls and AddControl
        /// on it change the control's children directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return (((Control)control)).Controls;
        }
        /// <summary>
        /// Clear removes every child from the collection but does not dispose them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearControls(object controls)
        {
            (((Control.ControlCollection)controls)).Clear();
        }
        /// <summary>
        /// state must be a State_PiaoOut. The ticket ID is read from its PiaoID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_状态票ID(object state)
        {
            return (((State_PiaoOut)state)).PiaoID;
        }
        /// <summary>
        /// Reads the Enum_State from the same State_PiaoOut object that Get_状态票ID reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Enum_State Get_状态State(object state)
        {
            return (((State_PiaoOut)state)).State;
        }
        /// <summary>
        /// A Form can join another control's Controls collection only after TopLevel is set to
        /// false. Adding a top-level form throws ArgumentException, so call this before AddControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormTopLevel(object form, bool topLevel)
        {
            (((Form)form)).TopLevel=topLevel;
        }
        /// <summary>
        /// Show is the same as setting Visible to true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            (((Control)control)).Show();
        }
        /// <summary>
        /// control is cast to Control. A control that already has another parent is moved into this
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            (((Control.ControlCollection)controls)).Add((Control)control);
        }
        /// <summary>
        /// Returns Cursors.Default, which undoes a wait cursor set through SetControlCursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Get_DefaultCursor()
        {
            return Cursors.Default;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime Get_出库票日期(object piao)
        {
            return (((o_Piao_Out)piao)).日期;
        }
        /// <summary>
        /// Scrolls the owning ListView until the item is in view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EnsureItemVisible(object item)
        {
            (((ListViewItem)item)).EnsureVisible();
        }
        /// <summary>
        /// Focused gives the item the focus rectangle without selecting it. Selection is handled by
        /// SetItemSelected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemFocused(object item, bool focused)
        {
            (((ListViewItem)item)).Focused=focused;
        }
        /// <summary>
        /// Selected adds the item to the ListView's selection or removes it from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemSelected(object item, bool selected)
        {
            (((ListViewItem)item)).Selected=selected;
        }
        /// <summary>
        /// Position is in the ListView's client coordinates. Passing it with the ListView to
        /// ControlPointToScreen gives screen coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point GetItemPosition(object item)
        {
            return (((ListViewItem)item)).Position;
        }
        /// <summary>
        /// TileSize is the size given to each item when the ListView is in Tile view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Size GetListTileSize(object listView)
        {
            return (((ListView)listView)).TileSize;
        }
        /// <summary>
        /// PointToScreen offsets point by the control's client origin. A point (10, 20) in a
        /// control whose client area starts at screen (300, 200) becomes (310, 220).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point ControlPointToScreen(object control, System.Drawing.Point point)
        {
            return (((Control)control)).PointToScreen(point);
        }
        /// <summary>
        /// Hands the point to Common.CommonFunction.Animation_ChangeSmallTo unchanged. That method
        /// decides which coordinate space it expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PlayChangeSmallAnimation(System.Drawing.Point point)
        {
            Common.CommonFunction.Animation_ChangeSmallTo(point);
        }
        /// <summary>
        /// Visible reads false when the control or any of its parents is hidden, even if the
        /// control's own flag was set to true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsControlVisible(object control)
        {
            return (((Control)control)).Visible;
        }
        /// <summary>
        /// Close raises the form's closing events. A handler can veto the close by setting Cancel
        /// through SetCancel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            (((Form)form)).Close();
        }
        /// <summary>
        /// Setting Cancel to true on a CancelEventArgs, such as a FormClosing argument, stops the
        /// pending action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCancel(object args, bool cancel)
        {
            (((CancelEventArgs)args)).Cancel=cancel;
        }
        /// <summary>
        /// control must be a DevComponents PopupItemControl. PerformClick raises its click as if
        /// the user had clicked it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformPopupItemClick(object control)
        {
            (((DevComponents.DotNetBar.PopupItemControl)control)).PerformClick();
        }
        /// <summary>
        /// KeyCode holds the key without the Shift, Control or Alt flags, so Ctrl+S and S both read
        /// as Keys.S.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object args)
        {
            return (((System.Windows.Forms.KeyEventArgs)args)).KeyCode;
        }
        /// <summary>
        /// Removing a handler that is not attached does nothing. handler must be an EventHandler
        /// delegate, or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveRadioCheckedChanged(object radio, object handler)
        {
            (((RadioButton)radio)).CheckedChanged-=(EventHandler)handler;
        }
        /// <summary>
        /// Same detach pattern for the ValueChanged event of the DevComponents DateTimeInput.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveDateTimeValueChanged(object input, object handler)
        {
            (((DevComponents.Editors.DateTimeAdv.DateTimeInput)input)).ValueChanged-=(EventHandler)handler;
        }
        /// <summary>
        /// DateTime comparison uses Ticks only and ignores Kind, so a UTC value and a local value
        /// with equal ticks count as equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DateNotEqual(System.DateTime left, System.DateTime right)
        {
            return left!=right;
        }
        /// <summary>
        /// The equality counterpart of DateNotEqual, with the same ticks-only rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DateEqual(System.DateTime left, System.DateTime right)
        {
            return left==right;
        }
        /// <summary>
        /// Setting Checked raises CheckedChanged when the value changes. To change it silently,
        /// detach with RemoveRadioCheckedChanged first and reattach with AddRadioCheckedChanged
        /// afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioChecked(object radio, bool isChecked)
        {
            (((RadioButton)radio)).Checked=isChecked;
        }
        /// <summary>
        /// Each call adds another subscription, so attaching the same handler twice makes it run
        /// twice per change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRadioCheckedChanged(object radio, object handler)
        {
            (((RadioButton)radio)).CheckedChanged+=(EventHandler)handler;
        }
        /// <summary>
        /// Returns an IEnumerator typed as object. The caller casts it and walks it with MoveNext
        /// and Current.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListItemsEnumerator(object items)
        {
            return (((ListView.ListViewItemCollection)items)).GetEnumerator();
        }
        /// <summary>
        /// All four arguments are cast to string before Frame.CommonX.SaveReg runs, and its bool
        /// result is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveRegValue(object path, object section, object key, object value)
        {
            return Frame.CommonX.SaveReg((string)path,(string)section,(string)key,(string)value);
        }
        /// <summary>
        /// A disabled ToolStripItem is drawn greyed out and ignores user clicks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemEnabled(object item, bool enabled)
        {
            (((ToolStripItem)item)).Enabled=enabled;
        }
        /// <summary>
        /// position is relative to control, and direction picks which side of that point the
        /// drop-down opens toward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowDropDown(object dropDown, object control, System.Drawing.Point position, System.Windows.Forms.ToolStripDropDownDirection direction)
        {
            (((ToolStripDropDown)dropDown)).Show((Control)control,position,direction);
        }
        /// <summary>
        /// Raises the item's Click as if the user had clicked it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformToolStripItemClick(object item)
        {
            (((ToolStripItem)item)).PerformClick();
        }
        /// <summary>
        /// Reads 票号 from an inbound ticket, so piao must be an o_Piao_In here, not an o_Piao_Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Get_入库票票号(object piao)
        {
            return (((o_Piao_In)piao)).票号;
        }
        /// <summary>
        /// Reads the inbound ticket's 仓库ID. Set_出库票仓库ID can write that value onto an outbound
        /// ticket.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_入库票仓库ID(object piao)
        {
            return (((o_Piao_In)piao)).仓库ID;
        }
        /// <summary>
        /// Writes 仓库ID, a separate field from the 强制仓库ID that Set_出库票强制仓库ID sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库票仓库ID(object piao, int value)
        {
            (((o_Piao_Out)piao)).仓库ID=value;
        }
        /// <summary>
        /// Returns the result of biz_Customer.GetDefaultCustomer untyped. Get_顾客ID then reads it as
        /// an o_Customer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Get_默认顾客()
        {
            return biz_Customer.GetDefaultCustomer();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_顾客ID(object customer)
        {
            return (((o_Customer)customer)).顾客ID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_入库票ID(object piao)
        {
            return (((o_Piao_In)piao)).入库票ID;
        }
        /// <summary>
        /// db must be a db_Soldalix_In instance, because the query is an instance method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Query_采购非不计算库存商品(object db, object cond)
        {
            // cond goes through a string cast, and the query result is returned untyped.
            return (((db_Soldalix_In)db)).Query_一个采购非不计算库存商品((string)cond);
        }
        /// <summary>
        /// Returns the result of biz_NowLib.Query_osByCond as object. Get_库存列表数量 reads it as a
        /// List&lt;o_NowLib&gt;.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Query_库存ByCond(object cond)
        {
            return (biz_NowLib.Query_osByCond((string)cond));
        }
        /// <summary>
        /// How null or non-numeric input converts is decided by DataType.decimal_from_obj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(object value)
        {
            return ((DataType.decimal_from_obj(value)));
        }
        /// <summary>
        /// goodsId is cast to string, so passing a boxed int throws InvalidCastException. A numeric
        /// ID must be turned into text first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Query_商品ByID(object goodsId)
        {
            return (biz_Goods.Query_oByID((string)goodsId));
        }
        /// <summary>
        /// list must be exactly a List&lt;o_NowLib&gt;. An empty result gives a count of zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_库存列表数量(object list)
        {
            return (((System.Collections.Generic.List < o_NowLib > )list).Count);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Get_库存数量(object nowLib)
        {
            return (((o_NowLib)nowLib).数量);
        }
        /// <summary>
        /// Subtract(10m, 3.5m) gives 6.5m. A result outside decimal's range throws
        /// OverflowException instead of wrapping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Subtract(decimal left, decimal right)
        {
            return ((left-right));
        }
        /// <summary>
        /// Writes 数量 on the stock row object in memory. Together with Subtract, it can lower a
        /// row's remaining quantity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_库存数量(object nowLib, decimal value)
        {
            ((o_NowLib)nowLib).数量=value;
        }
        /// <summary>
        /// GreaterOrEqual(5m, 5m) is true, whereas GreaterThan(5m, 5m) is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GreaterOrEqual(decimal left, decimal right)
        {
            return left>=right;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GreaterThan(decimal left, decimal right)
        {
            return left>right;
        }
        /// <summary>
        /// LessOrEqual(2m, 2.00m) is true because decimal compares by value, not by scale.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool LessOrEqual(decimal left, decimal right)
        {
            return left<=right;
        }
        /// <summary>
        /// 1.0m and 1.00m compare as equal because decimal equality ignores trailing zeros.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalEqual(decimal left, decimal right)
        {
            return left==right;
        }
        /// <summary>
        /// list must be a List&lt;o_Soldalix_Out&gt;. ToArray copies the element references into a
        /// new array, so later additions to the list are not in the array, but the row objects are
        /// shared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object To出库帐数组(object list)
        {
            return (((System.Collections.Generic.List < Parameters.o_Soldalix_Out > )list).ToArray());
        }
        /// <summary>
        /// zhangs must be an o_Soldalix_Out[]. A List passed directly throws InvalidCastException, so
        /// convert it with To出库帐数组 first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Call_Create销售出库单(object piao, object zhangs)
        {
            // piao must be an o_Piao_Out. The value from 销售订单.Create销售出库单 comes back as object.
            return (((销售订单.Create销售出库单((Parameters.o_Piao_Out)piao, (Parameters.o_Soldalix_Out[])zhangs))));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Query_出库票ByCond(object cond)
        {
            // Forwards the condition string to biz_Piao_Out.Query_oByCond and returns the result
            // untyped.
            return (biz_Piao_Out.Query_oByCond((string)cond));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_库存仓库ID(object nowLib)
        {
            return (((o_NowLib)nowLib).仓库ID);
        }
        /// <summary>
        /// Writes 仓库ID onto an outbound ledger row. With Get_库存仓库ID, a stock row's warehouse can be
        /// copied onto the row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐仓库ID(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).仓库ID=value;
        }
        /// <summary>
        /// Sets 数量 on the ledger row, not on the stock row that Set_库存数量 changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐数量(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).数量=value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_库存商品ID(object nowLib)
        {
            return (((o_NowLib)nowLib).商品ID);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐商品ID(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).商品ID=value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Get_库存进价(object nowLib)
        {
            return (((o_NowLib)nowLib).进价);
        }
        /// <summary>
        /// Writes 进价 on the ledger row, which Get_出库帐进价 later reads back for cost arithmetic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐进价(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).进价=value;
        }
        /// <summary>
        /// Returns 批号 as object, and Set_出库帐批号 casts it back to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Get_库存批号(object nowLib)
        {
            return (((o_NowLib)nowLib).批号);
        }
        /// <summary>
        /// value is cast to string, so a null 批号 is stored as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐批号(object soldalix, object value)
        {
            ((o_Soldalix_Out)soldalix).批号=(string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_出库帐商品ID(object soldalix)
        {
            return (((o_Soldalix_Out)soldalix).商品ID);
        }
        /// <summary>
        /// Both keys are cast to string before 售价.Compute_销售价格. How the price is chosen from them
        /// is decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Compute_销售价格(object goodsKey, object priceKey)
        {
            return (售价.Compute_销售价格((string)goodsKey,(string)priceKey));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Round_售价(decimal price)
        {
            // The rounding rule belongs to Frame.CommFun.Deal_售价按规则四舍五入, and this method adds
            // nothing to it.
            return Frame.CommFun.Deal_售价按规则四舍五入(price);
        }
        /// <summary>
        /// Divide(10m, 4m) gives 2.5m, and Divide(1m, 3m) keeps 28 significant digits. A zero right
        /// throws DivideByZeroException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Divide(decimal left, decimal right)
        {
            return ((left/right));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐卖价(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).卖价=value;
        }
        /// <summary>
        /// Writes 折前售价, which is stored separately from the 卖价 set by Set_出库帐卖价.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐折前售价(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).折前售价=value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Get_出库帐数量(object soldalix)
        {
            return (((o_Soldalix_Out)soldalix).数量);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Get_出库帐进价(object soldalix)
        {
            return (((o_Soldalix_Out)soldalix).进价);
        }
        /// <summary>
        /// Multiply(3m, 2.5m) gives 7.5m. A product outside decimal's range throws
        /// OverflowException instead of wrapping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Multiply(decimal left, decimal right)
        {
            return ((left*right));
        }
        /// <summary>
        /// Stores 成本金额, for example the 7.5m from Multiply(3m, 2.5m) for three units at a 进价 of
        /// 2.5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐成本金额(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).成本金额=value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Get_出库帐卖价(object soldalix)
        {
            return (((o_Soldalix_Out)soldalix).卖价);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐销售金额(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).销售金额=value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Get_出库帐销售金额(object soldalix)
        {
            return (((o_Soldalix_Out)soldalix).销售金额);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Get_出库帐成本金额(object soldalix)
        {
            return (((o_Soldalix_Out)soldalix).成本金额);
        }
        /// <summary>
        /// Stores 利润. With a 销售金额 of 12m and a 成本金额 of 7.5m, Subtract gives the 4.5m written here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐利润(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).利润=value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Get_库存供应商ID(object nowLib)
        {
            return (((o_NowLib)nowLib).供应商ID);
        }
        /// <summary>
        /// The target field is 帐供应商ID, not the 供应商ID name used on the stock row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐供应商ID(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).帐供应商ID=value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime Get_库存有效期(object nowLib)
        {
            return (((o_NowLib)nowLib).有效期);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐有效期(object soldalix, System.DateTime value)
        {
            ((o_Soldalix_Out)soldalix).有效期=value;
        }
        /// <summary>
        /// Writes 折扣 exactly as given. Its scale is whatever the caller computed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐折扣(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).折扣=value;
        }
        /// <summary>
        /// value is cast to string and stored in 帐备注.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐备注(object soldalix, object value)
        {
            ((o_Soldalix_Out)soldalix).帐备注=(string)value;
        }
        /// <summary>
        /// Stores the DateTime as given, without changing its Kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐时间(object soldalix, System.DateTime value)
        {
            ((o_Soldalix_Out)soldalix).时间=value;
        }
        /// <summary>
        /// Stores 赠品标志 as an int exactly as passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Set_出库帐赠品标志(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).赠品标志=value;
        }
	}
}
