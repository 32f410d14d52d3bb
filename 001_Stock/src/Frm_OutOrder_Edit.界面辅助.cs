/*
 * Configures a data grid with its columns and cell styles, text and numeric inputs, date inputs
 * with their calendars, and combo boxes through small static helpers. Each helper does one thing:
 * it assigns one property, reads one value, or adds one event subscription, so the caller decides
 * the order of calls. Most helpers take an untyped target, and often an untyped value, and cast
 * them to one concrete type. A target of the wrong type throws InvalidCastException, and a null
 * target throws NullReferenceException when its member is used. Getters that return style or
 * calendar objects return object so the result can be passed straight to the setters below, which
 * cast it back. NoInlining keeps each helper as its own frame in stack traces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Alignment sets both vertical and horizontal position; for example, MiddleRight centres
        /// text vertically and pushes it to the right edge. A style left at NotSet takes its
        /// alignment from the style it is layered over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }
        /// <summary>
        /// The value goes through a reference cast, so null passes and leaves the style with no
        /// font of its own, and the inherited font applies. Any object that is not a Font throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }
        /// <summary>
        /// SystemColors values follow the user's Windows color scheme instead of fixed RGB numbers,
        /// so text painted with this color tracks theme and high-contrast changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }
        /// <summary>
        /// ForeColor paints cell text only while the cell is not selected; selected cells use
        /// SelectionForeColor, which has its own helper below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).ForeColor = value;
        }
        /// <summary>
        /// Returns the system color for disabled or secondary text. Like the other SystemColors
        /// getters here, it takes no target and cannot fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGrayTextColor()
        {
            return System.Drawing.SystemColors.GrayText;
        }
        /// <summary>
        /// Take the selection background from GetHighlightColor and the selection text from
        /// GetHighlightTextColor. Both come from the same system scheme, so selected rows stay
        /// readable under any theme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }
        /// <summary>
        /// System color meant for text drawn on top of the Highlight color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }
        /// <summary>
        /// True lets long text break across lines, but the extra lines show only if the row or
        /// header is tall enough. False keeps text on one clipped line, and NotSet defers to the
        /// inherited style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }
        /// <summary>
        /// Assigns the whole header style object at once. A value that is not a
        /// DataGridViewCellStyle throws InvalidCastException; null passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// The height must be from 4 to 32768, or ArgumentOutOfRangeException is thrown. It holds
        /// only while ColumnHeadersHeightSizeMode is not AutoSize, because AutoSize recalculates
        /// the height from the header content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeight = value;
        }
        /// <summary>
        /// Applying AutoSize after SetGridColumnHeadersHeight discards the explicit height.
        /// DisableResizing keeps the height fixed against user drags; EnableResizing allows them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// The value must be a DataGridViewColumn array at runtime, so a List or an object[] fails
        /// the cast. The grid throws InvalidOperationException if the same column instance appears
        /// twice, a column already belongs to a grid, or the combined FillWeight would exceed
        /// 65535.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }
        /// <summary>
        /// ControlText is the system color for text on control surfaces such as headers and
        /// buttons. WindowText is the color for text in input areas.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }
        /// <summary>
        /// DefaultCellStyle is the base layer for every cell. A column, row or cell style overrides
        /// only the properties it sets, so what is set here is the fallback for all cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// EditMode decides how a cell starts editing. EditOnEnter opens the editor as soon as the
        /// cell gets focus; EditProgrammatically waits for a BeginEdit call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object target, System.Windows.Forms.DataGridViewEditMode value)
        {
            ((System.Windows.Forms.DataGridView)target).EditMode = value;
        }
        /// <summary>
        /// GridColor paints only the lines between cells; cell backgrounds come from the cell
        /// styles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }
        /// <summary>
        /// When false, the user can select only one cell, row or column at a time, even with Shift
        /// or Ctrl held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }
        /// <summary>
        /// This style applies to the row header cells rather than the data cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// The width must be from 4 to 32768, or ArgumentOutOfRangeException is thrown. It is
        /// recalculated when RowHeadersWidthSizeMode is an auto-size mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }
        /// <summary>
        /// The target must be a DataGridViewRow, such as an entry of Rows or the RowTemplate.
        /// Passing the grid itself throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }
        /// <summary>
        /// Each += adds another subscription, so adding the same handler twice makes it run twice
        /// per event. A null handler casts to null, and adding it leaves the event unchanged. This
        /// holds for every Add helper in this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellEndEdit(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellEndEdit += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// CellEnter and CellLeave report the cell through e.ColumnIndex and e.RowIndex. On leave,
        /// these describe the cell being left, not the one receiving focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellEnter(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellEnter += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// The cast needs a DataGridViewCellEventHandler. A delegate of another type with the same
        /// signature, such as EventHandler, still fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellLeave(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellLeave += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// The handler receives e.Button and cell-relative coordinates. A RowIndex of -1 means a
        /// column header was hit, and a ColumnIndex of -1 means a row header was hit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseDown(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseDown += (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseUp(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseUp += (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }
        /// <summary>
        /// CellValidated is raised only when CellValidating was not cancelled, so its handlers see
        /// a value that passed validation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellValidated(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellValidated += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// Setting e.Cancel to true in the handler rejects the edit and keeps focus in the cell.
        /// e.FormattedValue holds the text as typed, before it is parsed to the column's type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellValidating(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellValidating += (System.Windows.Forms.DataGridViewCellValidatingEventHandler)value;
        }
        /// <summary>
        /// CellValueChanged also fires for values set from code. For check box cells it waits for
        /// the edit to be committed rather than firing on each click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellValueChanged(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellValueChanged += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// ColumnWidthChanged fires for automatic sizing as well as user drags. A handler that sets
        /// widths can therefore raise the event again from inside itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumnWidthChanged(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnWidthChanged += (System.Windows.Forms.DataGridViewColumnEventHandler)value;
        }
        /// <summary>
        /// Without a DataError handler, the grid shows its own error dialog when a value cannot be
        /// formatted, parsed or committed. A handler replaces that dialog and can set
        /// e.ThrowException to rethrow e.Exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridDataError(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DataError += (System.Windows.Forms.DataGridViewDataErrorEventHandler)value;
        }
        /// <summary>
        /// The control in e.Control is reused for later edits of cells of the same kind. Handlers
        /// that subscribe to its events on every showing pile up duplicate subscriptions unless
        /// they unsubscribe first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridEditingControlShowing(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).EditingControlShowing += (System.Windows.Forms.DataGridViewEditingControlShowingEventHandler)value;
        }
        /// <summary>
        /// The handler gets the new offset in e.NewValue and the axis in e.ScrollOrientation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridScroll(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).Scroll += (System.Windows.Forms.ScrollEventHandler)value;
        }
        /// <summary>
        /// DataPropertyName binds the column to a data source member by name; an empty name leaves
        /// the column unbound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }
        /// <summary>
        /// HeaderText is display text only. Lookups by name use the value set through
        /// SetColumnName, so the two can differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }
        /// <summary>
        /// MaxInputLength limits only what the editing text box accepts while the user types.
        /// Values assigned from code or from data are not cut.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnMaxInputLength(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)target).MaxInputLength = value;
        }
        /// <summary>
        /// Name is the key for lookups such as Columns["x"], independent of the header caption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }
        /// <summary>
        /// NotSortable turns off sorting by header click. Automatic throws
        /// InvalidOperationException when the grid's SelectionMode is FullColumnSelect or
        /// ColumnHeaderSelect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object target, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)target).SortMode = value;
        }
        /// <summary>
        /// Width is in pixels and must not exceed 65536. Under AutoSizeMode Fill the grid
        /// recomputes it from FillWeight, so an explicit width does not hold.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }
        /// <summary>
        /// The target can be a column or a row. Its style sits above the grid's DefaultCellStyle
        /// for every cell in that band.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// MinimumWidth ranges from 2 to 65536. It is the floor the column can shrink to, both by
        /// user drag and under Fill sizing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnMinimumWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).MinimumWidth = value;
        }
        /// <summary>
        /// Fill makes the column share the grid's spare width in proportion to its FillWeight; None
        /// keeps the explicit Width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object target, System.Windows.Forms.DataGridViewAutoSizeColumnMode value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).AutoSizeMode = value;
        }
        /// <summary>
        /// FillWeight must be above 0 and at most 65535. For example, two Fill columns weighted 100
        /// and 50 split 300 spare pixels into about 200 and 100.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnFillWeight(object target, float value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).FillWeight = value;
        }
        /// <summary>
        /// The format string is applied when values are displayed; for example, N2 shows 1234.5 as
        /// 1,234.50 under an English culture. It has no effect on values already stored as strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }
        /// <summary>
        /// True or False decides whether the user can drag the band's edge; NotSet follows the
        /// grid-wide resizing setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Resizable = value;
        }
        /// <summary>
        /// This text appears on the buttons only while UseColumnTextForButtonValue is true.
        /// Otherwise each button shows its own cell value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)target).Text = (string)value;
        }
        /// <summary>
        /// The tooltip shows when the pointer hovers over the column header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).ToolTipText = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnUseColumnTextForButtonValue(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }
        /// <summary>
        /// Style picks the visual theme this popup control is drawn with.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }
        /// <summary>
        /// Color.Transparent has alpha 0. Assigning it as BackColor to a standard control that does
        /// not support transparent backgrounds throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// GetObject looks the name up under the current UI culture and returns null when no
        /// resource has that name. A null name throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object value)
        {
            return ((System.Resources.ResourceManager)target).GetObject((string)value);
        }
        /// <summary>
        /// When given the result of GetResourceObject, a missing resource yields null, which passes
        /// the cast and clears the image. A resource that is not an Image throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackgroundImage(object target, object value)
        {
            ((System.Windows.Forms.Control)target).BackgroundImage = (System.Drawing.Image)value;
        }
        /// <summary>
        /// The layout decides how the image covers the control; for example, Stretch scales it to
        /// the client area and Tile repeats it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackgroundImageLayout(object target, System.Windows.Forms.ImageLayout value)
        {
            ((System.Windows.Forms.Control)target).BackgroundImageLayout = value;
        }
        /// <summary>
        /// MouseLeave fires once the pointer leaves the control's bounds; the handler must be a
        /// plain EventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlMouseLeave(object target, object value)
        {
            ((System.Windows.Forms.Control)target).MouseLeave += (System.EventHandler)value;
        }
        /// <summary>
        /// This and the next few helpers assign members of Frame.TextNumBox directly, so a target
        /// of any other text box type throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowDown = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowEnter = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowUp = value;
        }
        /// <summary>
        /// The count is passed through with no range check in this helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }
        /// <summary>
        /// The parameter takes only values of the enum nested in Frame.TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }
        /// <summary>
        /// MaxLength limits typed and pasted text, not Text assigned from code, and a negative
        /// value throws ArgumentOutOfRangeException. Any control derived from TextBoxBase fits the
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxMaxLength(object target, int value)
        {
            ((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
        }
        /// <summary>
        /// TextChanged also fires when Text is assigned from code, so a handler that rewrites Text
        /// runs again from inside itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlTextChanged(object target, object value)
        {
            ((System.Windows.Forms.Control)target).TextChanged += (System.EventHandler)value;
        }
        /// <summary>
        /// Leave fires when focus moves to another control, before that control's Validating event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlLeave(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Leave += (System.EventHandler)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateInputAllowEmptyState(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
        }
        /// <summary>
        /// Returns the style as object so it can go straight to the ElementStyle setters below,
        /// which cast it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVisualControlBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.VisualControlBase)target).BackgroundStyle;
        }
        /// <summary>
        /// The target must be an ElementStyle, such as a value returned by the background-style
        /// getters in this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object target, DevComponents.DotNetBar.eShortcut value)
        {
            ((DevComponents.Editors.InputButtonSettings)target).Shortcut = value;
        }
        /// <summary>
        /// The value must be a string; null passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateInputCustomFormat(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisualControlFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.Editors.VisualControlBase)target).FocusHighlightEnabled = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateInputFormat(object target, DevComponents.Editors.eDateTimePickerFormat value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }
        /// <summary>
        /// The calendar comes back as object. The helpers below cast it to MonthCalendarItem or
        /// CalendarBase, so it must be an instance of the type each helper expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateInputMonthCalendar(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }
        /// <summary>
        /// The value must be exactly a DateTime array or null, so a List of dates fails the cast.
        /// The same holds for the MarkedDates and MonthlyMarkedDates helpers, and WeeklyMarkedDays
        /// needs a DayOfWeek array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarAnnuallyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (System.DateTime[])value;
        }
        /// <summary>
        /// Unlike its neighbours, this helper casts to CalendarBase rather than MonthCalendarItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarCommandsBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }
        /// <summary>
        /// This and the next helpers take scheme parts from eColorSchemePart instead of fixed
        /// colors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor2SchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor2SchemePart = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorGradientAngle = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorSchemePart = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTop(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTop = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopColorSchemePart = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopWidth = value;
        }
        /// <summary>
        /// The DateTime arrives by value, so only the target goes through a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarDisplayMonth(object target, System.DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (System.DateTime[])value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarMonthlyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (System.DateTime[])value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarNavigationBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarTodayButtonVisible(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).TodayButtonVisible = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalendarWeeklyMarkedDays(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (System.DayOfWeek[])value;
        }
        /// <summary>
        /// The next five helpers need a Common.MyComboBox. The DrawMode, DropDownStyle, ItemHeight
        /// and SelectedIndexChanged helpers accept any ComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }
        /// <summary>
        /// OwnerDrawFixed and OwnerDrawVariable hand item painting to DrawItem handlers; Normal
        /// lets the system draw the items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object target, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }
        /// <summary>
        /// DropDownList limits the text to the list items, while DropDown allows free typing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object target, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
        }
        /// <summary>
        /// FormattingEnabled makes the combo box apply FormatString and the Format event when it
        /// turns items into display text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListControlFormattingEnabled(object target, bool value)
        {
            ((System.Windows.Forms.ListControl)target).FormattingEnabled = value;
        }
        /// <summary>
        /// An item height below 1 throws ArgumentOutOfRangeException. The value matters for items
        /// mainly in the owner-draw modes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }
        /// <summary>
        /// option is assigned as a string; null passes the cast, and any other type throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }
        /// <summary>
        /// SelectedIndexChanged also fires for changes made from code, such as assigning
        /// SelectedIndex, so handlers can run while the form is still being set up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboSelectedIndexChanged(object target, object value)
        {
            ((System.Windows.Forms.ComboBox)target).SelectedIndexChanged += (System.EventHandler)value;
        }
    }
}
