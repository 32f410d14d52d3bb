/*
 * Gives the Frm_OutOrder form a set of static helpers, each of which takes an untyped object and
 * casts it to one Windows Forms, DataGridView, ListView, ImageList or DotNetBar type. Each helper
 * then does one thing: sets one property, reads one property or collection, adds items to a
 * collection, or attaches one event handler. The helpers keep no state and do not call each other,
 * so a caller builds the form by chaining them, for example passing the object returned by a Get
 * helper to the matching Add helper. Every helper is marked NoInlining, which keeps each one as a
 * separate call instead of being merged into its caller by the JIT. A null target makes the member
 * access throw NullReferenceException, and a target or value of the wrong runtime type makes the
 * cast throw InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Reads ForeColor from a DotNetBar ItemStyle and returns it boxed as object, so the caller
        /// must unbox it with a cast to System.Drawing.Color; unboxing to any other type throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object target) {
            return ((global::DevComponents.DotNetBar.ItemStyle)target).ForeColor;
        }
        /// <summary>
        /// Sets the angle used for the ItemStyle's gradient fill; the int is passed through
        /// unchanged, with no range check in this helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object target, int value) {
            ((global::DevComponents.DotNetBar.ItemStyle)target).GradientAngle = value;
        }
        /// <summary>
        /// Location is relative to the parent's client area; once Dock is set to anything other
        /// than None, layout overrides this position, so the value only matters for undocked
        /// controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object target, System.Drawing.Point value) {
            ((global::System.Windows.Forms.Control)target).Location = value;
        }
        /// <summary>
        /// The value is cast to string, not converted: null passes through, but any non-string
        /// object, even one with a useful ToString, throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object target, object value) {
            ((global::System.Windows.Forms.Control)target).Text = ((string)(value));
        }
        /// <summary>
        /// Returns the control's child collection typed as object; AddToControlCollection casts it
        /// back, and a TableLayoutPanel's collection also passes that cast because
        /// TableLayoutControlCollection derives from Control.ControlCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object target) {
            return ((global::System.Windows.Forms.Control)target).Controls;
        }
        /// <summary>
        /// Adding makes the collection's owner the control's parent; a control that already has a
        /// parent is moved out of its old collection, not duplicated. The order of siblings in this
        /// collection also decides how Dock layout shares space among them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToControlCollection(object target, object value) {
            ((global::System.Windows.Forms.Control.ControlCollection)target).Add(((global::System.Windows.Forms.Control)(value)));
        }
        /// <summary>
        /// Color.Transparent has an alpha of 0; a standard control accepts it as BackColor only if
        /// it supports transparent backgrounds, and otherwise the setter throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() {
            return System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// Sets the control's background, subject to the transparency rule above when the value
        /// comes from GetTransparentColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object target, System.Drawing.Color value) {
            ((global::System.Windows.Forms.Control)target).BackColor = value;
        }
        /// <summary>
        /// When true, the user can drag tabs into a new order, so a tab's position in Tabs can
        /// change at run time and a fixed index passed to SetTabControlSelectedTabIndex may then
        /// refer to a different tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlCanReorderTabs(object target, bool value) {
            ((global::DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }
        /// <summary>
        /// Name is the key used by string lookups such as Controls[name]; it follows the same
        /// string-cast rule as SetControlText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value) {
            ((global::System.Windows.Forms.Control)target).Name = ((string)(value));
        }
        /// <summary>
        /// Font for the caption of the selected tab only; the cast accepts a Font or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabFont(object target, object value) {
            ((global::DevComponents.DotNetBar.TabControl)target).SelectedTabFont = ((global::System.Drawing.Font)(value));
        }
        /// <summary>
        /// Selects by zero-based position in Tabs, so the tabs must be added with AddTabItem first.
        /// If handlers were already attached through AddSelectedTabChangedHandler, a selection
        /// change made here can run them during setup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlSelectedTabIndex(object target, int value) {
            ((global::DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }
        /// <summary>
        /// Sets the focus order among controls that share a parent; pressing Tab moves focus from
        /// lower values to higher ones, for example from 0 to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object target, int value) {
            ((global::System.Windows.Forms.Control)target).TabIndex = value;
        }
        /// <summary>
        /// Passes the DotNetBar tab layout enum straight to TabLayoutType; undefined enum values
        /// are not filtered out here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlTabLayoutType(object target, global::DevComponents.DotNetBar.eTabLayoutType value) {
            ((global::DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }
        /// <summary>
        /// Docked siblings are laid out one after another in collection order, and a Fill control
        /// takes whatever space remains. Changing the order of the AddToControlCollection calls
        /// therefore changes which sibling claims its edge first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object target, System.Windows.Forms.DockStyle value) {
            ((global::System.Windows.Forms.Control)target).Dock = value;
        }
        /// <summary>
        /// Padding is space inside the control's own edges; docked and anchored children are laid
        /// out inside the area that remains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object target, System.Windows.Forms.Padding value) {
            ((global::System.Windows.Forms.Control)target).Padding = value;
        }
        /// <summary>
        /// Sets the ItemStyle's border type; SetItemStyleBorderSide chooses which sides the border
        /// covers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, global::DevComponents.DotNetBar.eBorderType value) {
            ((global::DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, global::DevComponents.DotNetBar.eBorderSide value) {
            ((global::DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }
        /// <summary>
        /// Decides whether the Panel itself takes focus through the Tab key; its children keep
        /// their own TabStop and TabIndex values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabStop(object target, bool value) {
            ((global::System.Windows.Forms.Panel)target).TabStop = value;
        }
        /// <summary>
        /// Anchor keeps the chosen edges at a fixed distance from the parent's matching edges when
        /// the parent is resized, so anchoring both Left and Right stretches the width. Anchor and
        /// Dock exclude each other, and the one set last wins.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object target, System.Windows.Forms.AnchorStyles value) {
            ((global::System.Windows.Forms.Control)target).Anchor = value;
        }
        /// <summary>
        /// Passes the DotNetBar tab strip style enum straight through to Style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object target, global::DevComponents.DotNetBar.eTabStripStyle value) {
            ((global::DevComponents.DotNetBar.TabControl)target).Style = value;
        }
        /// <summary>
        /// Returns the TabsCollection typed as object, to be passed to AddTabItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabControlTabs(object target) {
            return ((global::DevComponents.DotNetBar.TabControl)target).Tabs;
        }
        /// <summary>
        /// Appends a TabItem and returns the int result of TabsCollection.Add unchanged; the value
        /// must be a TabItem or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTabItem(object target, object value) {
            return ((global::DevComponents.DotNetBar.TabsCollection)target).Add(((global::DevComponents.DotNetBar.TabItem)(value)));
        }
        /// <summary>
        /// The value must be an instance of TabStrip.SelectedTabChangedEventHandler itself; a
        /// different delegate type with the same signature still fails the cast. Each call adds the
        /// handler again, so attaching the same handler twice runs it twice per change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChangedHandler(object target, object value) {
            ((global::DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += ((global::DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)(value));
        }
        /// <summary>
        /// Assigns the TabItem that this TabControlPanel belongs to; the value must be a TabItem or
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabControlPanelTabItem(object target, object value) {
            ((global::DevComponents.DotNetBar.TabControlPanel)target).TabItem = ((global::DevComponents.DotNetBar.TabItem)(value));
        }
        /// <summary>
        /// Sets the number of layout columns only; it adds no ColumnStyles, so the caller keeps the
        /// count and the style list in step through AddColumnStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTableLayoutColumnCount(object target, int value) {
            ((global::System.Windows.Forms.TableLayoutPanel)target).ColumnCount = value;
        }
        /// <summary>
        /// Returns ColumnStyles typed as object, to be passed to AddColumnStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableLayoutColumnStyles(object target) {
            return ((global::System.Windows.Forms.TableLayoutPanel)target).ColumnStyles;
        }
        /// <summary>
        /// Styles are matched to columns in the order added, so the first sizes column 0 and the
        /// second column 1. Percent styles split the space left after Absolute and AutoSize
        /// columns: in a 400-pixel panel with one 100-pixel Absolute column and two 50% columns,
        /// each percent column gets 150 pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object target, object value) {
            return ((global::System.Windows.Forms.TableLayoutColumnStyleCollection)target).Add(((global::System.Windows.Forms.ColumnStyle)(value)));
        }
        /// <summary>
        /// Returns the panel's Controls typed as object; AddToTableLayout needs the
        /// TableLayoutControlCollection that a TableLayoutPanel returns here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableLayoutControls(object target) {
            return ((global::System.Windows.Forms.TableLayoutPanel)target).Controls;
        }
        /// <summary>
        /// Places the control at a zero-based column and row, so column 1, row 0 is the second cell
        /// of the first row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToTableLayout(object target, object control, int column, int row) {
            ((global::System.Windows.Forms.TableLayoutControlCollection)target).Add(((global::System.Windows.Forms.Control)(control)), column, row);
        }
        /// <summary>
        /// Sets the number of layout rows only; as with columns, RowStyles are added separately
        /// through AddRowStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTableLayoutRowCount(object target, int value) {
            ((global::System.Windows.Forms.TableLayoutPanel)target).RowCount = value;
        }
        /// <summary>
        /// Returns RowStyles typed as object, to be passed to AddRowStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableLayoutRowStyles(object target) {
            return ((global::System.Windows.Forms.TableLayoutPanel)target).RowStyles;
        }
        /// <summary>
        /// Each added RowStyle sizes the next row index, following the same percent and absolute
        /// rules as column styles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object target, object value) {
            return ((global::System.Windows.Forms.TableLayoutRowStyleCollection)target).Add(((global::System.Windows.Forms.RowStyle)(value)));
        }
        /// <summary>
        /// When true, the grid shows an extra empty row at the bottom for new entries, and that row
        /// is counted in Rows.Count. Code that loops over rows has to skip the row whose IsNewRow
        /// is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToAddRows(object target, bool value) {
            ((global::System.Windows.Forms.DataGridView)target).AllowUserToAddRows = value;
        }
        /// <summary>
        /// Controls whether the user can remove rows with the Delete key; rows removed from code
        /// are not affected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToDeleteRows(object target, bool value) {
            ((global::System.Windows.Forms.DataGridView)target).AllowUserToDeleteRows = value;
        }
        /// <summary>
        /// When true, the user can drag headers to reorder columns; this changes DisplayIndex but
        /// not a column's Index or Name, so lookups should go by Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToOrderColumns(object target, bool value) {
            ((global::System.Windows.Forms.DataGridView)target).AllowUserToOrderColumns = value;
        }
        /// <summary>
        /// Sets BackColor on a cell style; a style object built on its own affects no cell until it
        /// is passed to one of the grid or band style setters below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).BackColor = value;
        }
        /// <summary>
        /// Rows with odd indexes use the alternating style: rows 1, 3 and 5 use it, while rows 0, 2
        /// and 4 use only the regular styles. Only the properties actually set on it override the
        /// others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAlternatingRowsDefaultCellStyle(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)target).AlternatingRowsDefaultCellStyle = ((global::System.Windows.Forms.DataGridViewCellStyle)(value));
        }
        /// <summary>
        /// Sets how content sits inside cells that use this style, for example right-aligned for
        /// numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, System.Windows.Forms.DataGridViewContentAlignment value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }
        /// <summary>
        /// Returns the named system color SystemColors.Control rather than a fixed RGB value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemControlColor() {
            return System.Drawing.SystemColors.Control;
        }
        /// <summary>
        /// A null font leaves the property unset, so the cell inherits its font from the next style
        /// in the chain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).Font = ((global::System.Drawing.Font)(value));
        }
        /// <summary>
        /// Returns the named system color for normal window text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemWindowTextColor() {
            return System.Drawing.SystemColors.WindowText;
        }
        /// <summary>
        /// Sets the text color of cells that are not selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).ForeColor = value;
        }
        /// <summary>
        /// Returns the named system color used for selection backgrounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemHighlightColor() {
            return System.Drawing.SystemColors.Highlight;
        }
        /// <summary>
        /// Sets the background of selected cells; it takes precedence over BackColor while a cell
        /// is selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }
        /// <summary>
        /// Returns the named system color for text on a selection background.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemHighlightTextColor() {
            return System.Drawing.SystemColors.HighlightText;
        }
        /// <summary>
        /// Sets the text color of selected cells, and is usually paired with
        /// SetCellStyleSelectionBackColor so the text stays readable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }
        /// <summary>
        /// True wraps long text onto several lines inside the cell; the row grows only if row
        /// autosizing is on. NotSet inherits the value from the parent style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }
        /// <summary>
        /// While the grid's EnableHeadersVisualStyles is true and visual styles are active, the
        /// themed renderer ignores header background colors set through this style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = ((global::System.Windows.Forms.DataGridViewCellStyle)(value));
        }
        /// <summary>
        /// With AutoSize, the header height follows its content, such as wrapped header text, and
        /// replaces any fixed height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value) {
            ((global::System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// Returns the grid's column collection typed as object, to be passed to
        /// AddGridColumnRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object target) {
            return ((global::System.Windows.Forms.DataGridView)target).Columns;
        }
        /// <summary>
        /// Adds the columns in array order, so each column's position in the array sets its initial
        /// Index and display order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumnRange(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewColumnCollection)target).AddRange(((global::System.Windows.Forms.DataGridViewColumn[])(value)));
        }
        /// <summary>
        /// Returns the named system color for window backgrounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemWindowColor() {
            return System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Returns the named system color for text on control surfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSystemControlTextColor() {
            return System.Drawing.SystemColors.ControlText;
        }
        /// <summary>
        /// Sets the grid-wide base style; column, alternating-row, row and cell styles override it
        /// only for the properties they set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)target).DefaultCellStyle = ((global::System.Windows.Forms.DataGridViewCellStyle)(value));
        }
        /// <summary>
        /// Sets the color of the lines drawn between cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value) {
            ((global::System.Windows.Forms.DataGridView)target).GridColor = value;
        }
        /// <summary>
        /// When true, every cell is read-only, whatever ReadOnly values individual columns received
        /// through SetBandReadOnly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value) {
            ((global::System.Windows.Forms.DataGridView)target).ReadOnly = value;
        }
        /// <summary>
        /// Sets the width of the row-header strip at the left edge; it has no visible effect while
        /// row headers are hidden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object target, int value) {
            ((global::System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }
        /// <summary>
        /// Returns the RowTemplate, whose settings are applied to rows added later; it is the usual
        /// target for SetGridRowHeight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object target) {
            return ((global::System.Windows.Forms.DataGridView)target).RowTemplate;
        }
        /// <summary>
        /// The target is a DataGridViewRow. When it is the RowTemplate, only rows created
        /// afterwards take the new height, not rows already in the grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeight(object target, int value) {
            ((global::System.Windows.Forms.DataGridViewRow)target).Height = value;
        }
        /// <summary>
        /// Chooses what a click selects; FullRowSelect, for example, selects the whole row when any
        /// of its cells is clicked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value) {
            ((global::System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }
        /// <summary>
        /// When true, the grid shows tooltips for truncated cell text and for ToolTipText set on
        /// cells and columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridShowCellToolTips(object target, bool value) {
            ((global::System.Windows.Forms.DataGridView)target).ShowCellToolTips = value;
        }
        /// <summary>
        /// A hidden control stays in its parent's collection but takes no space in Dock layout
        /// until it is shown again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value) {
            ((global::System.Windows.Forms.Control)target).Visible = value;
        }
        /// <summary>
        /// CellClick fires for clicks anywhere in a cell, headers included. For header clicks
        /// RowIndex or ColumnIndex is -1, so handlers must check before indexing into Rows or
        /// Columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellClickHandler(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)target).CellClick += ((global::System.Windows.Forms.DataGridViewCellEventHandler)(value));
        }
        /// <summary>
        /// Fires only when the click lands on the cell's content, such as its text or the button in
        /// a button column; header clicks still pass an index of -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellContentClickHandler(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)target).CellContentClick += ((global::System.Windows.Forms.DataGridViewCellEventHandler)(value));
        }
        /// <summary>
        /// Attaches the double-click handler; a double-click on a header also passes an index of
        /// -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellDoubleClickHandler(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)target).CellDoubleClick += ((global::System.Windows.Forms.DataGridViewCellEventHandler)(value));
        }
        /// <summary>
        /// SelectionChanged also fires for changes made from code, such as data binding or clearing
        /// rows, so the handler can run while CurrentRow is null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridSelectionChangedHandler(object target, object value) {
            ((global::System.Windows.Forms.DataGridView)target).SelectionChanged += ((global::System.EventHandler)(value));
        }
        /// <summary>
        /// Names the data-source column or property that this grid column binds to; if the name
        /// matches nothing, the column stays empty without an error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = ((string)(value));
        }
        /// <summary>
        /// Sets the header text the user sees; it is independent of the column's Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewColumn)target).HeaderText = ((string)(value));
        }
        /// <summary>
        /// Name is the key for Columns[name] and for cell lookups by column name, so HeaderText can
        /// change without breaking those lookups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewColumn)target).Name = ((string)(value));
        }
        /// <summary>
        /// The target can be a column or a row; this per-band setting cannot make cells editable
        /// while the grid-wide ReadOnly is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value) {
            ((global::System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }
        /// <summary>
        /// A hidden column still holds its bound values, which code can read through its cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value) {
            ((global::System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }
        /// <summary>
        /// Sets the tooltip shown over the column header; it is shown only while ShowCellToolTips
        /// is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewColumn)target).ToolTipText = ((string)(value));
        }
        /// <summary>
        /// The format string is applied when values are displayed, so "N2" shows 1234.5 as 1,234.50
        /// under an English culture; the stored value is unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).Format = ((string)(value));
        }
        /// <summary>
        /// A column's style overrides the grid-wide DefaultCellStyle for each property it sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = ((global::System.Windows.Forms.DataGridViewCellStyle)(value));
        }
        /// <summary>
        /// Width is in pixels, and a value below the column's MinimumWidth throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value) {
            ((global::System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }
        /// <summary>
        /// The value is stored without any cast and is displayed in place of cells whose value is
        /// null or DBNull, for example a "0".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value) {
            ((global::System.Windows.Forms.DataGridViewCellStyle)target).NullValue = value;
        }
        /// <summary>
        /// Sets the border drawn around the ListView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object target, System.Windows.Forms.BorderStyle value) {
            ((global::System.Windows.Forms.ListView)target).BorderStyle = value;
        }
        /// <summary>
        /// Returns the ListView's column headers typed as object, to be passed to
        /// AddListViewColumnRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object target) {
            return ((global::System.Windows.Forms.ListView)target).Columns;
        }
        /// <summary>
        /// Adds the headers in array order; the columns are shown only in Details view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListViewColumnRange(object target, object value) {
            ((global::System.Windows.Forms.ListView.ColumnHeaderCollection)target).AddRange(((global::System.Windows.Forms.ColumnHeader[])(value)));
        }
        /// <summary>
        /// Sets the group's header text, following the same string-cast rule as the other text
        /// setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewGroupHeader(object target, object value) {
            ((global::System.Windows.Forms.ListViewGroup)target).Header = ((string)(value));
        }
        /// <summary>
        /// The group name is the key for Groups[name] lookups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewGroupName(object target, object value) {
            ((global::System.Windows.Forms.ListViewGroup)target).Name = ((string)(value));
        }
        /// <summary>
        /// Returns the ListView's groups typed as object, to be passed to AddListViewGroupRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListViewGroups(object target) {
            return ((global::System.Windows.Forms.ListView)target).Groups;
        }
        /// <summary>
        /// Groups are shown only in views that support them while ShowGroups is on, and items join
        /// a group through their Group property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListViewGroupRange(object target, object value) {
            ((global::System.Windows.Forms.ListViewGroupCollection)target).AddRange(((global::System.Windows.Forms.ListViewGroup[])(value)));
        }
        /// <summary>
        /// False keeps the selected items highlighted after the ListView loses focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewHideSelection(object target, bool value) {
            ((global::System.Windows.Forms.ListView)target).HideSelection = value;
        }
        /// <summary>
        /// These images are used in LargeIcon and Tile views, and items pick one through ImageIndex
        /// or ImageKey.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewLargeImageList(object target, object value) {
            ((global::System.Windows.Forms.ListView)target).LargeImageList = ((global::System.Windows.Forms.ImageList)(value));
        }
        /// <summary>
        /// False limits the selection to one item at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewMultiSelect(object target, bool value) {
            ((global::System.Windows.Forms.ListView)target).MultiSelect = value;
        }
        /// <summary>
        /// When true, an item's ToolTipText appears when the mouse hovers over it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewShowItemToolTips(object target, bool value) {
            ((global::System.Windows.Forms.ListView)target).ShowItemToolTips = value;
        }
        /// <summary>
        /// TileSize is used only when View is Tile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewTileSize(object target, System.Drawing.Size value) {
            ((global::System.Windows.Forms.ListView)target).TileSize = value;
        }
        /// <summary>
        /// Passes the ListView's state-image compatibility flag through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewUseCompatibleStateImageBehavior(object target, bool value) {
            ((global::System.Windows.Forms.ListView)target).UseCompatibleStateImageBehavior = value;
        }
        /// <summary>
        /// The view mode decides which of the settings above take effect, such as column headers in
        /// Details view or TileSize in Tile view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewView(object target, System.Windows.Forms.View value) {
            ((global::System.Windows.Forms.ListView)target).View = value;
        }
        /// <summary>
        /// Moving the selection from one item to another can raise this event twice, once with
        /// nothing selected, so a handler may see SelectedItems.Count equal to 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListViewSelectedIndexChangedHandler(object target, object value) {
            ((global::System.Windows.Forms.ListView)target).SelectedIndexChanged += ((global::System.EventHandler)(value));
        }
        /// <summary>
        /// KeyDown fires only for the control that has focus; the handler reads the key from
        /// e.KeyCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlKeyDownHandler(object target, object value) {
            ((global::System.Windows.Forms.Control)target).KeyDown += ((global::System.Windows.Forms.KeyEventHandler)(value));
        }
        /// <summary>
        /// MouseDoubleClick passes the button and position to the handler in its MouseEventArgs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlMouseDoubleClickHandler(object target, object value) {
            ((global::System.Windows.Forms.Control)target).MouseDoubleClick += ((global::System.Windows.Forms.MouseEventHandler)(value));
        }
        /// <summary>
        /// MouseUp fires for every button, so a handler that only wants right clicks must check
        /// e.Button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlMouseUpHandler(object target, object value) {
            ((global::System.Windows.Forms.Control)target).MouseUp += ((global::System.Windows.Forms.MouseEventHandler)(value));
        }
        /// <summary>
        /// Sets the width of a ListView column in pixels; -1 sizes it to the longest item and -2
        /// sizes it to the header text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderWidth(object target, int value) {
            ((global::System.Windows.Forms.ColumnHeader)target).Width = value;
        }
        /// <summary>
        /// Sets the color depth used to store the list's images.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageListColorDepth(object target, System.Windows.Forms.ColorDepth value) {
            ((global::System.Windows.Forms.ImageList)target).ColorDepth = value;
        }
        /// <summary>
        /// Images added to the list are scaled to this size, and each side must be between 1 and
        /// 256 or the setter throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageListImageSize(object target, System.Drawing.Size value) {
            ((global::System.Windows.Forms.ImageList)target).ImageSize = value;
        }
        /// <summary>
        /// Pixels of this color in the list's images are drawn as transparent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object target, System.Drawing.Color value) {
            ((global::System.Windows.Forms.ImageList)target).TransparentColor = value;
        }
        /// <summary>
        /// Sets the border drawn around the Panel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object target, System.Windows.Forms.BorderStyle value) {
            ((global::System.Windows.Forms.Panel)target).BorderStyle = value;
        }
        /// <summary>
        /// Sets the role that accessibility tools report for the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlAccessibleRole(object target, System.Windows.Forms.AccessibleRole value) {
            ((global::System.Windows.Forms.Control)target).AccessibleRole = value;
        }
        /// <summary>
        /// Casts the target to Frame.MyControls.dgvToolButton and assigns the grid to its dgv_Using
        /// property; the value must be a DataGridView or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value) {
            ((global::Frame.MyControls.dgvToolButton)target).dgv_Using = ((global::System.Windows.Forms.DataGridView)(value));
        }
    }
}
