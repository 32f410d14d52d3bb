/*
 * Static helpers for FrmD_浮窗显示票账信息, each casting its object arguments to one concrete type (a
 * WinForms form, control, grid, cell style or mouse event, a DotNetBar style or button, or o_票账信息)
 * and then reading one property, writing one, calling one method or returning a constant. Some
 * work in chains: GetGridColumns, GetColumnByName and SetBandVisible toggle a named column, and
 * GetPanelStyle, GetBackColor1 and SetColorExColor recolor a panel. No helper keeps state; all
 * state lives in the passed objects. A wrong runtime type throws InvalidCastException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 浮窗显示票账信息（单据列表）
    /// </summary>
    public partial class FrmD_浮窗显示票账信息 : FrmBaseFrame
    {
        /// <summary>
        /// Forwards to q7Ve8HhzJUNbU on cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT with no arguments and
        /// returns nothing, so any effect comes from that call alone. Like every helper here it is
        /// marked NoInlining, so the JIT keeps it as a separate call frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.q7Ve8HhzJUNbU();
        }
        /// <summary>
        /// Returns the constant true. Because NoInlining stops the JIT from inlining it, a caller
        /// cannot fold the result into a constant at compile or JIT time and must make the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() {
            return true;
        }
        /// <summary>
        /// Returns the constant false; the same NoInlining rule means a branch on it stays a real
        /// runtime test in the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() {
            return false;
        }
        /// <summary>
        /// When set to false, the grid creates no columns from the data source's properties, so
        /// only columns already in its Columns collection display bound data. The setting has to be
        /// in place before SetGridDataSource for it to affect the columns produced by that binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object b, bool c) {
            ((System.Windows.Forms.DataGridView)b).AutoGenerateColumns = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static enum_浮窗显示票账类型 GetTicketType(object b) {
            return ((o_票账信息)b)._票账类型;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetString(int b) {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(b);
        }
        /// <summary>
        /// A null value is accepted by the string cast and becomes the control's Text; any
        /// non-string object throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object b, object c) {
            ((System.Windows.Forms.Control)b).Text = (string)c;
        }
        /// <summary>
        /// Visible set to false hides the control and its child controls together; setting it back
        /// to true shows them again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object b, bool c) {
            ((System.Windows.Forms.Control)b).Visible = c;
        }
        /// <summary>
        /// Returns the grid's column collection as object; it is the argument GetColumnByName
        /// expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object b) {
            return ((System.Windows.Forms.DataGridView)b).Columns;
        }
        /// <summary>
        /// Looks a column up by its Name property, not by its header text, so a column must have
        /// its Name set before this lookup can find it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnByName(object b, object c) {
            return ((System.Windows.Forms.DataGridViewColumnCollection)b)[(string)c];
        }
        /// <summary>
        /// DataGridViewBand is the common base of grid columns and rows, so this setter accepts a
        /// column from GetColumnByName as well as a row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object b, bool c) {
            ((System.Windows.Forms.DataGridViewBand)b).Visible = c;
        }
        /// <summary>
        /// The o_票账信息 getters from here to GetDetailData each read one field and return it as
        /// object, so a value-typed field comes back boxed and a null record throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTicketNumber(object b) {
            return ((o_票账信息)b)._票号;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTicketId(object b) {
            return ((o_票账信息)b)._票ID;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDate(object b) {
            return ((o_票账信息)b)._日期;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCustomerOrSupplier(object b) {
            return ((o_票账信息)b)._客户或供应商;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentNumber(object b) {
            return ((o_票账信息)b)._单据号;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBuyerOrSalesman(object b) {
            return ((o_票账信息)b)._采购员或业务员;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDeliveryDate(object b) {
            return ((o_票账信息)b)._交货日期;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWarehouseInfo(object b) {
            return ((o_票账信息)b)._仓库信息;
        }
        /// <summary>
        /// Treats both null and a zero-length string as empty, so a missing field and a blank field
        /// give the same true result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmptyString(object b) {
            return string.IsNullOrEmpty((string)b);
        }
        /// <summary>
        /// string.Concat turns a null argument into an empty string, so ConcatStrings(null, "x")
        /// yields "x" and two nulls yield an empty string rather than null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object b, object c) {
            return string.Concat((string)b, (string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRemarks(object b) {
            return ((o_票账信息)b)._备注信息;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemCountTotal(object b) {
            return ((o_票账信息)b)._合计品种;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetQuantityTotal(object b) {
            return ((o_票账信息)b)._合计数量;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAmountTotal(object b) {
            return ((o_票账信息)b)._合计金额;
        }
        /// <summary>
        /// Returns _账明细数据 untyped; SetGridDataSource accepts it only if it is a type DataGridView
        /// can bind, such as an IList, IListSource or IBindingList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDetailData(object b) {
            return ((o_票账信息)b)._账明细数据;
        }
        /// <summary>
        /// Assigning a new DataSource rebinds the grid and rebuilds its rows; with
        /// AutoGenerateColumns off, values show only in columns whose DataPropertyName matches a
        /// bound member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object b, object c) {
            ((System.Windows.Forms.DataGridView)b).DataSource = c;
        }
        /// <summary>
        /// Reads the form's state, which is one of Normal, Minimized or Maximized.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.FormWindowState GetWindowState(object b) {
            return ((System.Windows.Forms.Form)b).WindowState;
        }
        /// <summary>
        /// While a form is Maximized or Minimized its Size and Location report the maximized or
        /// iconic bounds, so state should be back to Normal before reading them as the normal
        /// placement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object b, System.Windows.Forms.FormWindowState c) {
            ((System.Windows.Forms.Form)b).WindowState = c;
        }
        /// <summary>
        /// Sets Visible exactly as SetControlVisible does, so the two helpers are interchangeable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowOrHideControl(object b, bool c) {
            ((System.Windows.Forms.Control)b).Visible = c;
        }
        /// <summary>
        /// Uses the string equality operator, which compares ordinally and case-sensitively; two
        /// nulls are equal, while null and an empty string are not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object b, object c) {
            return (string)b == (string)c;
        }
        /// <summary>
        /// Size is a value type, so the returned copy can be changed freely without affecting the
        /// form until it is passed to SetFormSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Size GetFormSize(object b) {
            return ((System.Windows.Forms.Form)b).Size;
        }
        /// <summary>
        /// Casts three arguments to string and forwards them with the integer to
        /// Frame.CommonX.SaveReg, returning its bool unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveRegistryValue(object b, object c, object e, int g) {
            return Frame.CommonX.SaveReg((string)b, (string)c, (string)e, g);
        }
        /// <summary>
        /// Location is in screen coordinates for a top-level form, the same space as
        /// GetMousePosition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point GetFormLocation(object b) {
            return ((System.Windows.Forms.Form)b).Location;
        }
        /// <summary>
        /// Opacity is a double where 1.0 is fully opaque and 0.0 fully transparent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double GetFormOpacity(object b) {
            return ((System.Windows.Forms.Form)b).Opacity;
        }
        /// <summary>
        /// Forwards three strings and an integer to Frame.CommonX.LoadReg and returns its integer
        /// unchanged, making it the read counterpart of SaveRegistryValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int LoadRegistryValue(object b, object c, object e, int g) {
            return Frame.CommonX.LoadReg((string)b, (string)c, (string)e, g);
        }
        /// <summary>
        /// Changes only the width; the left edge stays put and anchored or docked children
        /// relayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(object b, int c) {
            ((System.Windows.Forms.Control)b).Width = c;
        }
        /// <summary>
        /// Changes only the height, keeping the top edge fixed, mirroring SetControlWidth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(object b, int c) {
            ((System.Windows.Forms.Control)b).Height = c;
        }
        /// <summary>
        /// Button reports which mouse button raised the event; in a MouseMove it can be None when
        /// no button is held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.MouseButtons GetMouseButton(object b) {
            return ((System.Windows.Forms.MouseEventArgs)b).Button;
        }
        /// <summary>
        /// X and Y are client coordinates of the control that raised the event, not screen
        /// coordinates. If that control's client origin sits at screen x=300, a click at X=10
        /// corresponds to MousePosition.X=310.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMouseX(object b) {
            return ((System.Windows.Forms.MouseEventArgs)b).X;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMouseY(object b) {
            return ((System.Windows.Forms.MouseEventArgs)b).Y;
        }
        /// <summary>
        /// Returns the cursor position in screen coordinates at the moment of the call, independent
        /// of any event arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Point GetMousePosition() {
            return System.Windows.Forms.Control.MousePosition;
        }
        /// <summary>
        /// For a top-level form the point is in screen coordinates, so a value built from
        /// GetMousePosition needs no conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormLocation(object b, System.Drawing.Point c) {
            ((System.Windows.Forms.Form)b).Location = c;
        }
        /// <summary>
        /// Setting Size on a Maximized form does not take effect while that state lasts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormSize(object b, System.Drawing.Size c) {
            ((System.Windows.Forms.Form)b).Size = c;
        }
        /// <summary>
        /// Values between 0.0 and 1.0 blend the form with what lies behind it, 1.0 being fully
        /// opaque.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormOpacity(object b, double c) {
            ((System.Windows.Forms.Form)b).Opacity = c;
        }
        /// <summary>
        /// Works on any IDisposable, so fonts, cursors and controls can share this one helper; a
        /// null argument throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object b) {
            ((System.IDisposable)b).Dispose();
        }
        /// <summary>
        /// Reaches the protected Dispose(bool) of this form type, which only code inside the class
        /// can call. Passing true also releases managed resources such as child controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeFrame(object b, bool c) {
            ((FrmD_浮窗显示票账信息)b).Dispose(c);
        }
        /// <summary>
        /// Layout suspension counts nested calls, and layout resumes only after a matching
        /// ResumeLayout for each SuspendLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object b) {
            ((System.Windows.Forms.Control)b).SuspendLayout();
        }
        /// <summary>
        /// Puts a component such as a DataGridView into batch initialization; property changes are
        /// finalized only when a matching EndInit is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object b) {
            ((System.ComponentModel.ISupportInitialize)b).BeginInit();
        }
        /// <summary>
        /// Does the same SuspendLayout as SuspendControlLayout, on a container.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendContainerLayout(object b) {
            ((System.Windows.Forms.Control)b).SuspendLayout();
        }
        /// <summary>
        /// Returns the ControlCollection that AddChildControl and SetChildIndex expect as their
        /// first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object b) {
            return ((System.Windows.Forms.Control)b).Controls;
        }
        /// <summary>
        /// Adding a control makes the collection's owner its parent, removing it from any previous
        /// parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object b, object c) {
            ((System.Windows.Forms.Control.ControlCollection)b).Add((System.Windows.Forms.Control)c);
        }
        /// <summary>
        /// Sets width and height in one assignment, so layout reacts once rather than twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object b, System.Drawing.Size c) {
            ((System.Windows.Forms.Control)b).Size = c;
        }
        /// <summary>
        /// Returns the PanelEx's ItemStyle, which the following style helpers take as their first
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object b) {
            return ((DevComponents.DotNetBar.PanelEx)b).Style;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object b, System.Drawing.StringAlignment c) {
            ((DevComponents.DotNetBar.ItemStyle)b).Alignment = c;
        }
        /// <summary>
        /// Returns BackColor1 of an ItemStyle; SetColorExColor and SetColorSchemePart cast this
        /// result to ColorEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object b) {
            return ((DevComponents.DotNetBar.ItemStyle)b).BackColor1;
        }
        /// <summary>
        /// The colour getters return fixed values; the SystemColors ones lower down follow the
        /// user's current Windows colour settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor() {
            return System.Drawing.Color.White;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object b, System.Drawing.Color c) {
            ((DevComponents.DotNetBar.ColorEx)b).Color = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object b) {
            return ((DevComponents.DotNetBar.ItemStyle)b).BackColor2;
        }
        /// <summary>
        /// Builds a fully opaque colour from red, green and blue in that order, so (240, 240, 240)
        /// is light grey; any component outside 0 to 255 throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int b, int c, int e) {
            return System.Drawing.Color.FromArgb(b, c, e);
        }
        /// <summary>
        /// Returns the border colour of an ItemStyle, again a ColorEx for the two ColorEx setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object b) {
            return ((DevComponents.DotNetBar.ItemStyle)b).BorderColor;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object b, DevComponents.DotNetBar.eColorSchemePart c) {
            ((DevComponents.DotNetBar.ColorEx)b).ColorSchemePart = c;
        }
        /// <summary>
        /// Returns the text colour of an ItemStyle, recolored the same way as the background and
        /// border.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemForeColor(object b) {
            return ((DevComponents.DotNetBar.ItemStyle)b).ForeColor;
        }
        /// <summary>
        /// Angle in degrees for the gradient running from BackColor1 to BackColor2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object b, int c) {
            ((DevComponents.DotNetBar.ItemStyle)b).GradientAngle = c;
        }
        /// <summary>
        /// Sets the control's z-order within its parent: index 0 is the front. Docking is processed
        /// from the back, so this also changes how docked siblings share space.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object b, object c, int e) {
            ((System.Windows.Forms.Control.ControlCollection)b).SetChildIndex((System.Windows.Forms.Control)c, e);
        }
        /// <summary>
        /// Location is relative to the parent's client area for a child control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object b, System.Drawing.Point c) {
            ((System.Windows.Forms.Control)b).Location = c;
        }
        /// <summary>
        /// Each call adds another subscription, so attaching the same handler twice makes it run
        /// twice per press. The value must be a MouseEventHandler or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseDownHandler(object b, object c) {
            ((System.Windows.Forms.Control)b).MouseDown += (System.Windows.Forms.MouseEventHandler)c;
        }
        /// <summary>
        /// Same rule as AddMouseDownHandler; MouseMove fires repeatedly while the pointer moves,
        /// with or without a button held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseMoveHandler(object b, object c) {
            ((System.Windows.Forms.Control)b).MouseMove += (System.Windows.Forms.MouseEventHandler)c;
        }
        /// <summary>
        /// Pairs with the MouseDown handler to end whatever a press started.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseUpHandler(object b, object c) {
            ((System.Windows.Forms.Control)b).MouseUp += (System.Windows.Forms.MouseEventHandler)c;
        }
        /// <summary>
        /// Changes only what accessibility clients report for the control, not its behavior.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object b, System.Windows.Forms.AccessibleRole c) {
            ((System.Windows.Forms.Control)b).AccessibleRole = c;
        }
        /// <summary>
        /// Anchoring keeps the chosen edges at a fixed distance from the parent's matching edges
        /// when the parent resizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object b, System.Windows.Forms.AnchorStyles c) {
            ((System.Windows.Forms.Control)b).Anchor = c;
        }
        /// <summary>
        /// Sets the DialogResult this button carries for its form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object b, System.Windows.Forms.DialogResult c) {
            ((DevComponents.DotNetBar.ButtonX)b).DialogResult = c;
        }
        /// <summary>
        /// A null font resets the control to its parent's ambient font.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object b, object c) {
            ((System.Windows.Forms.Control)b).Font = (System.Drawing.Font)c;
        }
        /// <summary>
        /// The Name is what GetColumnByName-style lookups and designer references match against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object b, object c) {
            ((System.Windows.Forms.Control)b).Name = (string)c;
        }
        /// <summary>
        /// Selects the DotNetBar visual style the popup item control draws with.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object b, DevComponents.DotNetBar.eDotNetBarStyle c) {
            ((DevComponents.DotNetBar.PopupItemControl)b).Style = c;
        }
        /// <summary>
        /// TabIndex orders keyboard focus among siblings, lowest first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object b, int c) {
            ((System.Windows.Forms.Control)b).TabIndex = c;
        }
        /// <summary>
        /// Adds to the Click event; like the mouse helpers, repeated calls stack handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object b, object c) {
            ((System.Windows.Forms.Control)b).Click += (System.EventHandler)c;
        }
        /// <summary>
        /// Returns the diagonal double-arrow cursor that points northwest and southeast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSizeNwseCursor() {
            return System.Windows.Forms.Cursors.SizeNWSE;
        }
        /// <summary>
        /// Only the cursor shown while the pointer is over this control changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object b, object c) {
            ((System.Windows.Forms.Control)b).Cursor = (System.Windows.Forms.Cursor)c;
        }
        /// <summary>
        /// Color.Transparent has alpha 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() {
            return System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// Assigning Color.Transparent throws ArgumentException on a control that does not support
        /// transparent backgrounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object b, System.Drawing.Color c) {
            ((System.Windows.Forms.Control)b).BackColor = c;
        }
        /// <summary>
        /// Applies to plain Panel borders: None, FixedSingle or Fixed3D.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object b, System.Windows.Forms.BorderStyle c) {
            ((System.Windows.Forms.Panel)b).BorderStyle = c;
        }
        /// <summary>
        /// Docked siblings claim space in reverse z-order, so SetChildIndex affects the result.
        /// Fill takes whatever remains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object b, System.Windows.Forms.DockStyle c) {
            ((System.Windows.Forms.Control)b).Dock = c;
        }
        /// <summary>
        /// DoubleClick follows two clicks within the system double-click time; the first click
        /// still raises Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDoubleClickHandler(object b, object c) {
            ((System.Windows.Forms.Control)b).DoubleClick += (System.EventHandler)c;
        }
        /// <summary>
        /// Picks one of DotNetBar's predefined colour tables for the button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object b, DevComponents.DotNetBar.eButtonColor c) {
            ((DevComponents.DotNetBar.ButtonX)b).ColorTable = c;
        }
        /// <summary>
        /// Sets the hover tip text of a DotNetBar button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object b, object c) {
            ((DevComponents.DotNetBar.ButtonX)b).Tooltip = (string)c;
        }
        /// <summary>
        /// Enabling AllowDrop makes the control raise drag-and-drop events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object b, bool c) {
            ((System.Windows.Forms.Control)b).AllowDrop = c;
        }
        /// <summary>
        /// When true, the grid shows an extra blank row at the bottom for entering a new record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object b, bool c) {
            ((System.Windows.Forms.DataGridView)b).AllowUserToAddRows = c;
        }
        /// <summary>
        /// When false, pressing Delete on a selected row does not remove it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object b, bool c) {
            ((System.Windows.Forms.DataGridView)b).AllowUserToDeleteRows = c;
        }
        /// <summary>
        /// Paints the area of the grid not covered by cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridBackgroundColor(object b, System.Drawing.Color c) {
            ((System.Windows.Forms.DataGridView)b).BackgroundColor = c;
        }
        /// <summary>
        /// Positions content inside cells that use this style, e.g. MiddleCenter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object b, System.Windows.Forms.DataGridViewContentAlignment c) {
            ((System.Windows.Forms.DataGridViewCellStyle)b).Alignment = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteSmokeColor() {
            return System.Drawing.Color.WhiteSmoke;
        }
        /// <summary>
        /// Colors set on a DataGridViewCellStyle apply only to cells or headers that end up using
        /// that style object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object b, System.Drawing.Color c) {
            ((System.Windows.Forms.DataGridViewCellStyle)b).BackColor = c;
        }
        /// <summary>
        /// A null font on a cell style lets the cell inherit the grid's font.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object b, object c) {
            ((System.Windows.Forms.DataGridViewCellStyle)b).Font = (System.Drawing.Font)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor() {
            return System.Drawing.SystemColors.WindowText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object b, System.Drawing.Color c) {
            ((System.Windows.Forms.DataGridViewCellStyle)b).ForeColor = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor() {
            return System.Drawing.SystemColors.Highlight;
        }
        /// <summary>
        /// Selection colors override BackColor and ForeColor while a cell is selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object b, System.Drawing.Color c) {
            ((System.Windows.Forms.DataGridViewCellStyle)b).SelectionBackColor = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor() {
            return System.Drawing.SystemColors.HighlightText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object b, System.Drawing.Color c) {
            ((System.Windows.Forms.DataGridViewCellStyle)b).SelectionForeColor = c;
        }
        /// <summary>
        /// True wraps text onto several lines inside the cell or header; NotSet inherits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object b, System.Windows.Forms.DataGridViewTriState c) {
            ((System.Windows.Forms.DataGridViewCellStyle)b).WrapMode = c;
        }
        /// <summary>
        /// Assigning the style object affects all column headers that do not carry their own style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object b, object c) {
            ((System.Windows.Forms.DataGridView)b).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)c;
        }
        /// <summary>
        /// Sets the header row height in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object b, int c) {
            ((System.Windows.Forms.DataGridView)b).ColumnHeadersHeight = c;
        }
        /// <summary>
        /// The size mode decides whether header height is user-resizable, fixed or computed
        /// automatically from content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object b, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode c) {
            ((System.Windows.Forms.DataGridView)b).ColumnHeadersHeightSizeMode = c;
        }
        /// <summary>
        /// Adds the columns in array order, which becomes their display order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object b, object c) {
            ((System.Windows.Forms.DataGridViewColumnCollection)b).AddRange((System.Windows.Forms.DataGridViewColumn[])c);
        }
        /// <summary>
        /// System colors follow the user's theme rather than fixed RGB values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor() {
            return System.Drawing.SystemColors.ControlText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGrayTextColor() {
            return System.Drawing.SystemColors.GrayText;
        }
        /// <summary>
        /// Becomes the base style every cell inherits unless a column, row or cell style overrides
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object b, object c) {
            ((System.Windows.Forms.DataGridView)b).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)c;
        }
    }
}
