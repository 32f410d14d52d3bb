/*
 * Wraps single WinForms and DotNetBar member operations in static helpers that take their targets
 * as object, so grids, list views, date inputs, buttons, balloon tips and tool strips can be
 * configured without compile-time types. Apart from three parameterless color getters, each helper
 * casts its target to one concrete type and does one thing: sets a property, subscribes a handler,
 * calls one method, adds an array to a collection, or reads back an inner object. Getters and
 * setters chain: a getter hands back an inner object such as a column collection, row template or
 * element style as object, and a later setter casts it back, so its runtime type must match or the
 * cast throws. The helpers keep no state, and order matters only where a getter must run before
 * the setter that consumes its result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using System.Xml.XPath;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps every helper here a real call that the JIT will not fold into its
        /// caller. The cast to DataGridView throws InvalidCastException for any other control. A
        /// null target passes the cast and then fails with NullReferenceException on the property
        /// write; the same two failures apply to every target cast in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value) {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// Returns the grid's DataGridViewColumnCollection typed as object. AddGridColumns expects
        /// exactly this object as its target, so this getter runs first whenever columns are added
        /// through these helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object target) {
            return ((System.Windows.Forms.DataGridView)target).Columns;
        }
        /// <summary>
        /// The value must already be an array whose runtime type is assignable to
        /// DataGridViewColumn[]. Through array covariance, a DataGridViewTextBoxColumn[] passes the
        /// cast, while an object[] holding the same columns fails before anything is added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object target, object value) {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }
        /// <summary>
        /// Reads SystemColors.Window at call time, so the result follows the current system color
        /// scheme rather than a fixed value. It returns a Color struct, which fits the Color-typed
        /// setters such as SetGridColor and SetControlBackColor without any cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor() {
            return System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Like GetWindowColor, this is read at call time from the system scheme and is not cached
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor() {
            return System.Drawing.SystemColors.ControlText;
        }
        /// <summary>
        /// The value must be a DataGridViewCellStyle, and null passes the cast unchanged. That same
        /// style object can then be the target of SetCellStyleFormat and SetCellStyleNullValue to
        /// set its format and its null display.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value) {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// Color is a struct passed as a typed parameter, so only the cast of the target can fail
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value) {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }
        /// <summary>
        /// Sets read-only for the whole grid. SetBandReadOnly does the same for a single row or
        /// column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value) {
            ((System.Windows.Forms.DataGridView)target).ReadOnly = value;
        }
        /// <summary>
        /// The int is passed straight through; any range check on the width is left to the grid
        /// itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value) {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }
        /// <summary>
        /// Returns the grid's RowTemplate, a DataGridViewRow, as object. Passing it to SetRowHeight
        /// sets the height used for rows the grid creates from the template afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target) {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }
        /// <summary>
        /// Casts to DataGridViewRow, not to the grid, so passing the DataGridView itself here
        /// throws. Its usual source is GetRowTemplate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value) {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value) {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object target, bool value) {
            ((System.Windows.Forms.DataGridView)target).ShowCellToolTips = value;
        }
        /// <summary>
        /// Uses +=, so each call adds one more subscription, and calling it twice with the same
        /// handler runs that handler twice per double-click. The value must be a
        /// DataGridViewCellEventHandler; a delegate of another type, such as EventHandler, fails
        /// the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(object target, object value) {
            ((System.Windows.Forms.DataGridView)target).CellDoubleClick += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// The (string) cast accepts null, so a null property name is written through. A non-string
        /// value, such as an int, throws InvalidCastException instead of being turned into text;
        /// the header-text and name setters below behave the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value) {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value) {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value) {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }
        /// <summary>
        /// Casts to DataGridViewBand, the common base of DataGridViewColumn and DataGridViewRow.
        /// This helper, SetBandVisible and SetBandDefaultCellStyle therefore accept either a column
        /// or a row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value) {
            ((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value) {
            ((System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value) {
            ((System.Windows.Forms.DataGridViewColumn)target).ToolTipText = (string)value;
        }
        /// <summary>
        /// The target is a DataGridViewCellStyle, not a column. The string is a standard .NET
        /// format string applied to formattable cell values; for example, "N2" shows 1234.5 as
        /// 1,234.50 under an English culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value) {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }
        /// <summary>
        /// The style is assigned to one row or column, as opposed to the grid-wide style set by
        /// SetGridDefaultCellStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value) {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// Sets the pixel width of a grid column. SetColumnHeaderWidth is the list-view counterpart
        /// and casts to a different type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value) {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }
        /// <summary>
        /// The value is passed on without any cast, so any object, including null, is accepted. The
        /// cell style shows it in place of null or DBNull cell values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value) {
            ((System.Windows.Forms.DataGridViewCellStyle)target).NullValue = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object target, System.Windows.Forms.BorderStyle value) {
            ((System.Windows.Forms.ListView)target).BorderStyle = value;
        }
        /// <summary>
        /// Returns ListView.ColumnHeaderCollection as object. AddColumnHeaders casts its target to
        /// that type, so this getter comes first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListViewColumns(object target) {
            return ((System.Windows.Forms.ListView)target).Columns;
        }
        /// <summary>
        /// The value must be a ColumnHeader[] array; an array of list-view items or a generic list
        /// fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaders(object target, object value) {
            ((System.Windows.Forms.ListView.ColumnHeaderCollection)target).AddRange((System.Windows.Forms.ColumnHeader[])value);
        }
        /// <summary>
        /// Sets the visible group header text, while SetGroupName sets the key name; both accept
        /// null through the string cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupHeader(object target, object value) {
            ((System.Windows.Forms.ListViewGroup)target).Header = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupName(object target, object value) {
            ((System.Windows.Forms.ListViewGroup)target).Name = (string)value;
        }
        /// <summary>
        /// Casts to ListViewGroupCollection, which no getter in this class returns, so the caller
        /// supplies the collection itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddListViewGroups(object target, object value) {
            ((System.Windows.Forms.ListViewGroupCollection)target).AddRange((System.Windows.Forms.ListViewGroup[])value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewHideSelection(object target, bool value) {
            ((System.Windows.Forms.ListView)target).HideSelection = value;
        }
        /// <summary>
        /// The value must be an ImageList or null. SetImageSize and SetImageListTransparentColor
        /// configure that same ImageList as their target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLargeImageList(object target, object value) {
            ((System.Windows.Forms.ListView)target).LargeImageList = (System.Windows.Forms.ImageList)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowItemToolTips(object target, bool value) {
            ((System.Windows.Forms.ListView)target).ShowItemToolTips = value;
        }
        /// <summary>
        /// TileSize takes effect for the Tile view, which is chosen through SetListViewView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTileSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.ListView)target).TileSize = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseCompatibleStateImageBehavior(object target, bool value) {
            ((System.Windows.Forms.ListView)target).UseCompatibleStateImageBehavior = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewView(object target, System.Windows.Forms.View value) {
            ((System.Windows.Forms.ListView)target).View = value;
        }
        /// <summary>
        /// Casts to Control, so this and the following two event helpers work for any control. Each
        /// call adds a further subscription with +=, and the value must be exactly the named
        /// handler delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object target, object value) {
            ((System.Windows.Forms.Control)target).KeyDown += (System.Windows.Forms.KeyEventHandler)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseDoubleClick(object target, object value) {
            ((System.Windows.Forms.Control)target).MouseDoubleClick += (System.Windows.Forms.MouseEventHandler)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseUp(object target, object value) {
            ((System.Windows.Forms.Control)target).MouseUp += (System.Windows.Forms.MouseEventHandler)value;
        }
        /// <summary>
        /// Targets a ListView ColumnHeader. ListView treats the widths -1 and -2 as auto-size
        /// requests rather than as pixel sizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderWidth(object target, int value) {
            ((System.Windows.Forms.ColumnHeader)target).Width = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.ImageList)target).ImageSize = value;
        }
        /// <summary>
        /// Color.Transparent has an alpha of zero. It comes back as a struct, ready for
        /// SetImageListTransparentColor or SetControlBackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() {
            return System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// Pixels of this color in images added to the list are drawn as see-through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object target, System.Drawing.Color value) {
            ((System.Windows.Forms.ImageList)target).TransparentColor = value;
        }
        /// <summary>
        /// Casts to the base Control, so any control fits. WinForms throws ArgumentException when a
        /// control that does not support transparent back colors gets Color.Transparent here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object target, System.Drawing.Color value) {
            ((System.Windows.Forms.Control)target).BackColor = value;
        }
        /// <summary>
        /// Casts to Panel, so a ListView border cannot be set through this helper;
        /// SetListViewBorderStyle covers that case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object target, System.Windows.Forms.BorderStyle value) {
            ((System.Windows.Forms.Panel)target).BorderStyle = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, System.Windows.Forms.AccessibleRole value) {
            ((System.Windows.Forms.Control)target).AccessibleRole = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, System.Windows.Forms.AnchorStyles value) {
            ((System.Windows.Forms.Control)target).Anchor = value;
        }
        /// <summary>
        /// Casts to ButtonX. A plain WinForms Button fails this cast even though it shares the
        /// Control base with the other targets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value) {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value) {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }
        /// <summary>
        /// Subscribes an EventHandler to Control.Click. Repeated calls stack subscriptions, just as
        /// the other Add helpers do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClick(object target, object value) {
            ((System.Windows.Forms.Control)target).Click += (System.EventHandler)value;
        }
        /// <summary>
        /// Stores the grid in the tool button's dgv_Using member. The value must be a DataGridView
        /// or null. The string setters that follow write ExcelCaption, NoShowColumns, TheEndText
        /// and TheHeaderText on the same button, and each accepts null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }
        /// <summary>
        /// A typed bool, so only the cast to the tool button can fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object target, bool value) {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }
        /// <summary>
        /// The direction enum is passed typed and is stored in menuLocation unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object target, System.Windows.Forms.ToolStripDropDownDirection value) {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object target, object value) {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }
        /// <summary>
        /// Forwards one call to BalloonTip.SetBalloonCaption, tying the caption to the given
        /// control. Both the control and the text are cast, so a non-Control or non-string argument
        /// throws. SetBalloonText pairs with this for the body text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object target, object control, object text) {
            ((DevComponents.DotNetBar.BalloonTip)target).SetBalloonCaption((System.Windows.Forms.Control)control, (string)text);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object target, object control, object text) {
            ((DevComponents.DotNetBar.BalloonTip)target).SetBalloonText((System.Windows.Forms.Control)control, (string)text);
        }
        /// <summary>
        /// Looks up a resource by name through ResourceManager.GetObject and returns it untyped.
        /// GetObject gives null when no resource matches, and SetButtonImage accepts that null; a
        /// resource of another type, such as a string, fails later at the Image cast in
        /// SetButtonImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object value) {
            return ((System.Resources.ResourceManager)target).GetObject((string)value);
        }
        /// <summary>
        /// The value must be an Image or null. A typical source is GetResourceObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object target, object value) {
            ((DevComponents.DotNetBar.ButtonX)target).Image = (System.Drawing.Image)value;
        }
        /// <summary>
        /// Size is a typed struct, so only the ButtonX cast can fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImageFixedSize(object target, System.Drawing.Size value) {
            ((DevComponents.DotNetBar.ButtonX)target).ImageFixedSize = value;
        }
        /// <summary>
        /// Differs from AddCellDoubleClick only in its delegate type: it needs a
        /// DataGridViewCellMouseEventHandler. Handing a handler to the wrong one of the two helpers
        /// fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDoubleClick(object target, object value) {
            ((System.Windows.Forms.DataGridView)target).CellMouseDoubleClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object target, object value) {
            ((DevComponents.DotNetBar.ButtonX)target).Tooltip = (string)value;
        }
        /// <summary>
        /// Casts to DevComponents DateTimeInput; the date-input helpers below that use this cast
        /// share the same requirement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object target, bool value) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
        }
        /// <summary>
        /// Casts to VisualControlBase, so any control of that type fits. The ElementStyle setters
        /// below cast their target to ElementStyle, and the object read here can be passed to them
        /// when it is one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetInputBackgroundStyle(object target) {
            return ((DevComponents.Editors.VisualControlBase)target).BackgroundStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object target, object value) {
            ((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }
        /// <summary>
        /// Returns the input's ButtonDropDown as object. SetInputButtonShortcut and
        /// SetInputButtonVisible cast their target to InputButtonSettings, so the returned object
        /// must have that runtime type when passed on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonDropDown(object target) {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).ButtonDropDown;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object target, DevComponents.DotNetBar.eShortcut value) {
            ((DevComponents.Editors.InputButtonSettings)target).Shortcut = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputButtonVisible(object target, bool value) {
            ((DevComponents.Editors.InputButtonSettings)target).Visible = value;
        }
        /// <summary>
        /// Accepts null through the string cast and writes it to CustomFormat as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
        }
        /// <summary>
        /// The value must be a Font or null; any other object throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value) {
            ((System.Windows.Forms.Control)target).Font = (System.Drawing.Font)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeFormat(object target, DevComponents.Editors.eDateTimePickerFormat value) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }
        /// <summary>
        /// Returns the input's MonthCalendar as object. The MonthCalendarItem setters that follow
        /// cast their target to that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object target) {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }
        /// <summary>
        /// The value must be a DateTime[] array. SetMarkedDates and SetMonthlyMarkedDates use the
        /// same cast, while SetWeeklyMarkedDays needs a DayOfWeek[] array instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (System.DateTime[])value;
        }
        /// <summary>
        /// Casts to CalendarBase rather than MonthCalendarItem, so it takes a different target from
        /// GetCommandsBackgroundStyle and GetNavigationBackgroundStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object target) {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }
        /// <summary>
        /// This and the following ElementStyle setters take a style object read through one of the
        /// background-style getters. Their enum, int and Color values are typed, so only the cast
        /// of the target can fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object target, System.Drawing.Color value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object target) {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor2SchemePart = value;
        }
        /// <summary>
        /// The angle is a plain int passed through without any range check here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object target, int value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorGradientAngle = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorSchemePart = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object target, DevComponents.DotNetBar.eStyleBorderType value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTop = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopColorSchemePart = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object target, int value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopWidth = value;
        }
        /// <summary>
        /// DateTime is a struct passed typed, so only the MonthCalendarItem cast can fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object target, System.DateTime value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (System.DateTime[])value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (System.DateTime[])value;
        }
        /// <summary>
        /// Returns the calendar's NavigationBackgroundStyle untyped, for use with the ElementStyle
        /// setters above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object target) {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object target, bool value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).TodayButtonVisible = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (System.DayOfWeek[])value;
        }
        /// <summary>
        /// Casts to the base Control, so any control fits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value) {
            ((System.Windows.Forms.Control)target).AutoSize = value;
        }
        /// <summary>
        /// Casts to RadioButton specifically, so other controls fail here even though TabStop
        /// exists on every Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object target, bool value) {
            ((System.Windows.Forms.RadioButton)target).TabStop = value;
        }
        /// <summary>
        /// ButtonBase is the base of Button, CheckBox and RadioButton, so any of them fits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value) {
            ((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
        }
        /// <summary>
        /// Each call adds another VisibleChanged subscription with +=.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddVisibleChanged(object target, object value) {
            ((System.Windows.Forms.Control)target).VisibleChanged += (System.EventHandler)value;
        }
        /// <summary>
        /// Returns ToolStrip.Items as object for AddToolStripItems.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target) {
            return ((System.Windows.Forms.ToolStrip)target).Items;
        }
        /// <summary>
        /// The value must be an array assignable to ToolStripItem[]. A ToolStripMenuItem[] passes
        /// the cast through array covariance, while an object[] does not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object value) {
            ((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
        }
        /// <summary>
        /// DropDownItems is also a ToolStripItemCollection, so AddToolStripItems fills both a
        /// top-level strip and a submenu.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object target) {
            return ((System.Windows.Forms.ToolStripDropDownItem)target).DropDownItems;
        }
        /// <summary>
        /// Accepts null through the string cast; a non-string value throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value) {
            ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
        }
        /// <summary>
        /// Size is a typed struct, so only the ToolStripItem cast can fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.ToolStripItem)target).Size = value;
        }
        /// <summary>
        /// Sets the displayed text, separate from the name set by SetToolStripItemName; a
        /// non-string value throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value) {
            ((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
        }
    }
}
