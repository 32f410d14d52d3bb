/*
 * These are thin static helpers for Frm_OutLib: each one casts its arguments to concrete types,
 * then reads or writes one property or forwards to one method, and returns any result unchanged.
 * The sale ticket helpers work on Parameters.o_Piao_Out records and pass them to the 销售出库 create,
 * reverse-audit and check routines, and to the busy-state and receivable checks. The others wrap
 * WinForms and DevComponents calls for cursors, hosting a form inside a control, list view items,
 * drop-downs, message boxes, and TableLayoutPanel and DataGridView styling. No state is kept
 * between calls. Most arguments are typed object, so a wrong type only shows up at run time as an
 * InvalidCastException.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        
        
        /// <summary>
        /// A null e passes the reference cast and then throws NullReferenceException on the
        /// assignment. The same holds for every field accessor here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Set品种数(object e, int o)
        {
            ((Parameters.o_Piao_Out)e).品种数 = o;
        }
        
        
        /// <summary>
        /// 日期 and 时间 (see Set时间) are separate DateTime fields on the same record, so setting one
        /// leaves the other as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Set日期(object e, DateTime o)
        {
            ((Parameters.o_Piao_Out)e).日期 = o;
        }
        
        
        /// <summary>
        /// A null o is stored as null. Any object that is not a string fails the cast before
        /// anything is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Set销售方式(object e, object o)
        {
            ((Parameters.o_Piao_Out)e).销售方式 = (string)o;
        }
        
        
        /// <summary>
        /// This is the read counterpart of Set成本金额. Decimal keeps its scale, so a stored 12.50
        /// reads back as 12.50, not 12.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal Get成本金额(object e)
        {
            return ((Parameters.o_Piao_Out)e).成本金额;
        }
        
        
        /// <summary>
        /// Flips the sign of a decimal: 125.40 gives -125.40 and -8 gives 8. Decimal's range is
        /// symmetric, so unlike int.MinValue negation this cannot overflow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Decimal Negate(Decimal e)
        {
            return -e;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Set成本金额(object e, decimal o)
        {
            ((Parameters.o_Piao_Out)e).成本金额 = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Set销售金额(object e, decimal o)
        {
            ((Parameters.o_Piao_Out)e).销售金额 = o;
        }
        
        
        /// <summary>
        /// Get利润 and Set利润 give plain access to the single 利润 field of the record, read and written
        /// on their own, apart from 成本金额 and 销售金额.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal Get利润(object e)
        {
            return ((Parameters.o_Piao_Out)e).利润;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Set利润(object e, decimal o)
        {
            ((Parameters.o_Piao_Out)e).利润 = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Set时间(object e, DateTime o)
        {
            ((Parameters.o_Piao_Out)e).时间 = o;
        }
        
        
        /// <summary>
        /// The 业务员 string comes back typed as object, so the caller casts it back. Set业务员 below
        /// takes it the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Get业务员(object e)
        {
            return ((Parameters.o_Piao_Out)e).业务员;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Set业务员(object e, object o)
        {
            ((Parameters.o_Piao_Out)e).业务员 = (string)o;
        }
        
        
        /// <summary>
        /// Get强制仓库ID and Set强制仓库ID read and write the int field 强制仓库ID directly, with no boxing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Int32 Get强制仓库ID(object e)
        {
            return ((Parameters.o_Piao_Out)e).强制仓库ID;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Set强制仓库ID(object e, Int32 o)
        {
            ((Parameters.o_Piao_Out)e).强制仓库ID = o;
        }
        
        
        /// <summary>
        /// Both arguments must be o_Piao_Out instances. Whatever CreateAllPiaoOut_销售退货 returns is
        /// handed back as object for the caller to cast. Call_CreateAllPiaoOut_销售出库 further down
        /// has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Call_CreateAllPiaoOut_销售退货(object e, object o)
        {
            return Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售退货((Parameters.o_Piao_Out)e, (Parameters.o_Piao_Out)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int Get销售票ID(object e)
        {
            return ((Parameters.o_Piao_Out)e).销售票ID;
        }
        
        
        /// <summary>
        /// Index o counts only the selected items, so 0 is the first selected item. An index at or
        /// beyond the number of selected items throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSelectedItemAt(object e, Int32 o)
        {
            return ((ListView.SelectedListViewItemCollection)e)[o];
        }
        
        
        /// <summary>
        /// string.Concat treats null arguments as empty and calls ToString on the rest, so ("A",
        /// 12, null) gives "A12". The result is always a string, returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatObjects(object e, object o, object p)
        {
            return string.Concat(e, o, p);
        }
        
        
        /// <summary>
        /// Forwards e and o to 忙状态控制.SetBusy_票 and returns its bool untouched. Call_CancelBusy_票
        /// passes only the BusyState_功能 value to CancelBusy_票.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool Call_SetBusy_票(Parameters.My_System.BusyState_功能 e, int o)
        {
            return Parameters.My_System.忙状态控制.SetBusy_票(e, o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetWaitCursor()
        {
            // The cursor is returned as object and is applied through SetControlCursor, which
            // casts it back to Cursor.
            return Cursors.WaitCursor;
        }
        
        
        /// <summary>
        /// o must be a Cursor, such as the value from GetWaitCursor or GetDefaultCursor. Cursor is
        /// an ambient property, so child controls that set no cursor of their own show it too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetControlCursor(object e, object o)
        {
            ((Control)e).Cursor = (Cursor)o;
        }
        



        /// <summary>
        /// DockStyle.Fill stretches the control over its parent's remaining client area, so the
        /// Width and Height set below are overridden along the docked edges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetDock(object e, DockStyle o)
        {
            ((Control)e).Dock = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetWidth(object e, int o)
        {
            ((Control)e).Width = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetHeight(object e, int o)
        {
            ((Control)e).Height = o;
        }
        
        
        /// <summary>
        /// Returns the live ControlCollection. ClearControls and AddControl work on that
        /// collection, not on the control itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }
        
        
        /// <summary>
        /// Clear removes every child from the collection but does not dispose them. Removed forms
        /// and controls stay alive until they are disposed elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ClearControls(object e)
        {
            ((Control.ControlCollection)e).Clear();
        }
        
        
        /// <summary>
        /// Adding a Form whose TopLevel is true to a ControlCollection throws ArgumentException,
        /// which is why this setter exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetFormTopLevel(object e, bool o)
        {
            ((Form)e).TopLevel = o;
        }
        
        
        /// <summary>
        /// Show sets Visible to true. A form hosted as a child control stays hidden until this is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowControl(object e)
        {
            ((Control)e).Show();
        }
        
        
        /// <summary>
        /// The control joins the collection of e, and its Parent becomes that control. A form added
        /// here needs TopLevel set to false first (see SetFormTopLevel).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddControl(object e, object o)
        {
            ((Control.ControlCollection)e).Add((Control)o);
        }
        
        
        /// <summary>
        /// Cursors.Default is the normal arrow. Passing it to SetControlCursor undoes
        /// GetWaitCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool Call_CancelBusy_票(Parameters.My_System.BusyState_功能 e)
        {
            return Parameters.My_System.忙状态控制.CancelBusy_票(e);
        }
        
        
        /// <summary>
        /// Get状态State and Get状态票ID read the State and PiaoID of a State_PiaoOut, so e must be that
        /// type rather than an o_Piao_Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Enum_State Get状态State(object e)
        {
            return ((State_PiaoOut)e).State;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Int32 Get状态票ID(object e)
        {
            return ((State_PiaoOut)e).PiaoID;
        }
        
        
        /// <summary>
        /// Focused, Selected and EnsureVisible (the next two helpers) can be combined to mark one
        /// list item and scroll it into view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetFocused(object e, bool o)
        {
            ((ListViewItem)e).Focused = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetListViewItemSelected(object e, bool o)
        {
            ((ListViewItem)e).Selected = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void EnsureItemVisible(object e)
        {
            ((ListViewItem)e).EnsureVisible();
        }
        
        
        /// <summary>
        /// Position is the item's location in the ListView's client coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Point GetPosition(object e)
        {
            return ((ListViewItem)e).Position;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }
        
        
        /// <summary>
        /// Setting Cancel to true inside a cancelable event, such as FormClosing, stops the pending
        /// action. False lets it go on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetCancel(object e, bool o)
        {
            ((System.ComponentModel.CancelEventArgs)e).Cancel = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Call_CreateAllPiaoOut_销售出库(object e, object o)
        {
            return Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售出库((Parameters.o_Piao_Out)e, (Parameters.o_Piao_Out)o);
        }
        
        
        /// <summary>
        /// X and Y are relative to the control that raised the mouse event. That is the coordinate
        /// space ShowDropDown expects for its Point argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetX(object e)
        {
            return ((MouseEventArgs)e).X;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetY(object e)
        {
            return ((MouseEventArgs)e).Y;
        }
        
        
        /// <summary>
        /// is_移动支付销售票 is an instance method, so e must be a db_YingSF_rec object. o is passed
        /// through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool Call_is_移动支付销售票(object e, int o)
        {
            return ((Parameters.db_YingSF_rec)e).is_移动支付销售票(o);
        }
        
        
        /// <summary>
        /// e is the message text, o the caption and p the button set. The returned DialogResult
        /// tells which button closed the box. The two-argument overload further down shows only OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static DialogResult ShowMessage(object e, object o, MessageBoxButtons p)
        {
            return MessageBox.Show((string)e, (string)o, p);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Get付款说明(object e)
        {
            return ((Parameters.o_Piao_Out)e).付款说明;
        }
        
        
        /// <summary>
        /// String.Contains is ordinal and case-sensitive. "abc" contains "bc" but not "BC", an
        /// empty o gives true, and a null o throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool StringContains(object e, object o)
        {
            return ((String)e).Contains((String)o);
        }
        
        
        /// <summary>
        /// This two-argument form follows the same null rule as the three-argument ConcatObjects:
        /// (null, null) gives the empty string, never null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatObjects(object e, object o)
        {
            return string.Concat(e, o);
        }
        
        
        /// <summary>
        /// e must be the condition string handed to biz_JiFen_DuiXian.Query_oByCond. The query
        /// result comes back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Query_积分兑现ByCond(object e)
        {
            return Parameters.biz_JiFen_DuiXian.Query_oByCond((string)e);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int Get班组ID(object e)
        {
            return ((Parameters.o_Piao_Out)e).班组ID;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Get销售方式(object e)
        {
            return ((Parameters.o_Piao_Out)e).销售方式;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool Check_销售票数量超过库存(object e)
        {
            return Common.Common_库存唯一标识.Check销售票_数量超过库存((string)e);
        }
        
        
        /// <summary>
        /// Passes the int e and string o to 序列号.Check_OutLib_序列号 and returns its result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Check_出库序列号(Int32 e, object o)
        {
            return Parameters.ShangPin.序列号.Check_OutLib_序列号(e, (string)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static DialogResult ShowMessage(object e, object o)
        {
            return MessageBox.Show((string)e, (string)o);
        }
        
        /// <summary>
        /// Check_票已在应收应付 and Call_销售反审核 both take e as a string and forward it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool Check_票已在应收应付(object e)
        {
            return Parameters.biz_YingSF_rec.Check_票已经在应收应付收收款((string)e);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Call_销售反审核(object e)
        {
            return Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核((string)e);
        }
        
        
        /// <summary>
        /// p is in the client coordinates of control o, and aj picks the direction the drop-down
        /// opens from that point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowDropDown(object e, object o, System.Drawing.Point p, ToolStripDropDownDirection aj)
        {
            ((ToolStripDropDown)e).Show((Control)o, p, aj);
        }
        
        
        /// <summary>
        /// PerformClick raises the item's Click event as a user click would. It is tied to
        /// SetEnabled below: a disabled item does not raise it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PerformItemClick(object e)
        {
            ((ToolStripItem)e).PerformClick();
        }
        
        
        /// <summary>
        /// All four arguments are cast to string and handed to Frame.CommonX.SaveReg. LoadReg below
        /// takes the same four and returns the loaded value as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool SaveReg(object e, object o, object p, object aj)
        {
            return Frame.CommonX.SaveReg((string)e, (string)o, (string)p, (string)aj);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object LoadReg(object e, object o, object p, object aj)
        {
            return Frame.CommonX.LoadReg((string)e, (string)o, (string)p, (string)aj);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetEnabled(object e, bool o)
        {
            ((ToolStripItem)e).Enabled = o;
        }
        
        
        /// <summary>
        /// Dispose(bool) is protected. It can be called here only because this is a static member
        /// of Frm_OutLib itself. Passing true releases managed resources as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void DisposeForm(object e, bool o)
        {
            ((Frm_OutLib)e).Dispose(o);
        }
        
        
        /// <summary>
        /// Returns whatever RuntimeTypeHandle JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.VROYojxT2mNKx
        /// gives for token. GetTypeFromHandle below turns such a handle into a Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.VROYojxT2mNKx(token);
        }
        
        
        /// <summary>
        /// For a default handle, whose Value is zero, Type.GetTypeFromHandle returns null rather
        /// than throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Type GetTypeFromHandle(RuntimeTypeHandle e)
        {
            return System.Type.GetTypeFromHandle(e);
        }
        
        
        /// <summary>
        /// SuspendLayout increments a counter, so calls nest. Layout resumes only after as many
        /// ResumeLayout calls. SuspendLayoutOf does exactly the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }
        
        
        /// <summary>
        /// ISupportInitialize expects a matching EndInit once the component's properties have been
        /// set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void BeginInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SuspendLayoutOf(object e)
        {
            ((Control)e).SuspendLayout();
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetShowBalloonOnFocus(object e, bool o)
        {
            ((DevComponents.DotNetBar.BalloonTip)e).ShowBalloonOnFocus = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetSize(object e, System.Drawing.Size o)
        {
            ((Control)e).Size = o;
        }
        
        
        /// <summary>
        /// The ItemStyle returned here is the object that SetItemStyleAlignment, SetGradientAngle
        /// and the color getters below work on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetPanelExStyle(object e)
        {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetItemStyleAlignment(object e, System.Drawing.StringAlignment o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetBackColor1(object e)
        {
            // BackColor1 is a ColorEx object owned by the style. Setting its Color through
            // SetColorExColor updates the panel directly.
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetWhiteColor()
        {
            return System.Drawing.Color.White;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetColorExColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = o;
        }
        
        
        /// <summary>
        /// BackColor2 is the second gradient color. SetGradientAngle sets the angle of the blend
        /// between it and BackColor1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetBackColor2(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }
        
        
        /// <summary>
        /// This builds an opaque color (alpha 255) from red e, green o and blue p. Each must be 0
        /// to 255, or ArgumentException is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color ColorFromArgb(int e, int o, int p)
        {
            return System.Drawing.Color.FromArgb(e, o, p);
        }
        
        
        /// <summary>
        /// The border and fore colors come back as ColorEx objects, set through SetColorExColor or
        /// SetColorSchemePart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetBorderColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }
        
        
        /// <summary>
        /// This links the ColorEx to a part of the DotNetBar color scheme instead of leaving it on
        /// a fixed Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetGradientAngle(object e, Int32 o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetLocation(object e, System.Drawing.Point o)
        {
            ((Control)e).Location = o;
        }
        
        
        /// <summary>
        /// ColumnCount and the ColumnStyles collection are separate. Styles are added one by one
        /// through AddColumnStyle, which returns the new style's index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetColumnCount(object e, Int32 o)
        {
            ((TableLayoutPanel)e).ColumnCount = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetColumnStyles(object e)
        {
            return ((TableLayoutPanel)e).ColumnStyles;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int AddColumnStyle(object e, object o)
        {
            return ((TableLayoutColumnStyleCollection)e).Add((ColumnStyle)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetTableLayoutPanelControls(object e)
        {
            return ((TableLayoutPanel)e).Controls;
        }
        
        
        /// <summary>
        /// TableLayoutControlCollection.Add places control o at column p and row aj of the panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddTableControl(object e, object o, Int32 p, Int32 aj)
        {
            ((TableLayoutControlCollection)e).Add((Control)o, p, aj);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetName(object e, object o)
        {
            ((Control)e).Name = (string)o;
        }
        
        
        /// <summary>
        /// RowCount and RowStyles follow the same split as the columns: AddRowStyle returns the
        /// index of each added style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetRowCount(object e, Int32 o)
        {
            ((TableLayoutPanel)e).RowCount = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRowStyles(object e)
        {
            return ((TableLayoutPanel)e).RowStyles;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int AddRowStyle(object e, object o)
        {
            return ((TableLayoutRowStyleCollection)e).Add((RowStyle)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTabIndex(object e, Int32 o)
        {
            ((Control)e).TabIndex = o;
        }
        
        
        /// <summary>
        /// Turning off AllowUserToAddRows removes the blank new-row line at the bottom of the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetAllowUserToAddRows(object e, bool o)
        {
            ((DataGridView)e).AllowUserToAddRows = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetAllowUserToDeleteRows(object e, bool o)
        {
            ((DataGridView)e).AllowUserToDeleteRows = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetAllowUserToOrderColumns(object e, bool o)
        {
            ((DataGridView)e).AllowUserToOrderColumns = o;
        }
        
        
        /// <summary>
        /// These cell-style setters fill a DataGridViewCellStyle object. It only affects the grid
        /// once it is assigned through SetAlternatingRowsDefaultCellStyle or
        /// SetColumnHeadersDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetBackColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).BackColor = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetAlternatingRowsDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment o)
        {
            ((DataGridViewCellStyle)e).Alignment = o;
        }
        
        /// <summary>
        /// The SystemColors getters follow the user's Windows theme, so grid colors built from them
        /// change with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetFont(object e, object o)
        {
            ((DataGridViewCellStyle)e).Font = (System.Drawing.Font)o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetForeColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).ForeColor = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetSelectionBackColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).SelectionBackColor = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetSelectionForeColor(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).SelectionForeColor = o;
        }
        
        
        /// <summary>
        /// DataGridViewTriState.True lets text wrap inside cells that use this style. NotSet defers
        /// to the inherited style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetWrapMode(object e, DataGridViewTriState o)
        {
            ((DataGridViewCellStyle)e).WrapMode = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetColumnHeadersDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }
    }
}
