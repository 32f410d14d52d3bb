/*
 * Static one-line helpers that configure a form's controls: a DataGridView with its columns and
 * cell styles, tool-strip menus, combo boxes, and a DotNetBar DateTimeInput with its month
 * calendar. Each helper takes its target as object, casts it to one control or style type, and
 * then sets one property, subscribes one event handler, or reads one value. Getters return object,
 * such as a drop-down item list, a resource, a background style or a month calendar, and callers
 * hand that back to other helpers here, which cast it again. For example, GetMonthCalendar's
 * result feeds SetDisplayMonth and GetCalendarBackgroundStyle. No state is kept between calls. A
 * target of the wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException when its member is touched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using Common;
using Frame;
using Frame.MyControls;
using Finance;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Runtime.CompilerServices;

namespace Stock
{
    /// <summary>
    /// 修改领料单
    /// </summary>
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        /// <summary>
        /// NoInlining, repeated on every helper, asks the JIT to keep each one as a real call. A
        /// null value passes the string cast and is stored as null, while a non-string value throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object target, object value)
        {
            ((dgvToolButton)target).NoShowColumns = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object target, object value)
        {
            ((dgvToolButton)target).TheEndText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object target, object value)
        {
            ((dgvToolButton)target).TheHeaderText = (string)value;
        }

        /// <summary>
        /// This only permits drops; nothing is accepted until a DragEnter or DragOver handler sets
        /// an allowed drop effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object target, bool value)
        {
            ((Control)target).AllowDrop = value;
        }

        /// <summary>
        /// Dragging headers changes each column's DisplayIndex but not its Index, so code that
        /// reads cells by index or by name still finds the same column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object target, bool value)
        {
            ((DataGridView)target).AllowUserToOrderColumns = value;
        }

        /// <summary>
        /// This paints the grid area that has no rows or columns, not the cells; cell colors come
        /// from the cell-style helpers below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundColor(object target, Color value)
        {
            ((DataGridView)target).BackgroundColor = value;
        }

        /// <summary>
        /// This decides what Ctrl+C puts on the clipboard from the selected cells, for example
        /// whether header text is included; Disable turns copying off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClipboardCopyMode(object target, DataGridViewClipboardCopyMode value)
        {
            ((DataGridView)target).ClipboardCopyMode = value;
        }

        /// <summary>
        /// NotSet makes the cell inherit alignment from a broader style, such as the column's or
        /// the grid default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// A null font makes the style inherit the font from the next broader style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        /// <summary>
        /// SystemColors values are named colors that follow the user's Windows color scheme, so
        /// styles built from these getters change with the theme instead of keeping fixed RGB
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayTextColor()
        {
            return SystemColors.GrayText;
        }

        /// <summary>
        /// Selection colors apply only while a cell is selected; GetHighlightColor and
        /// GetHighlightTextColor supply the usual pair for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// True wraps long text onto several lines, but a row grows taller only if row auto-sizing
        /// is on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// While EnableHeadersVisualStyles is true and visual styles are active, the header back
        /// color from this style is not drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// In AutoSize mode the grid sizes headers from their content, so a height set here can be
        /// replaced. Out-of-range heights throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object target, int value)
        {
            ((DataGridView)target).ColumnHeadersHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Columns are added in array order, which sets their initial Index and display order. The
        /// cast throws if the value is not a DataGridViewColumn array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// This is the base style for every cell; column, row and cell styles override only the
        /// members they set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// This chooses what starts cell editing, such as a key press, F2, or a programmatic
        /// BeginEdit only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMode(object target, DataGridViewEditMode value)
        {
            ((DataGridView)target).EditMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        /// <summary>
        /// When false, selecting a cell, row or column clears any previous selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Values outside the allowed range throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// When the target is a row template, rows created from it take this height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// Every event helper uses +=, so calling one twice with the same handler makes that
        /// handler run twice per event. No helper here unsubscribes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellEnter(object target, object handler)
        {
            ((DataGridView)target).CellEnter += (DataGridViewCellEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseDown(object target, object handler)
        {
            ((DataGridView)target).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellMouseUp(object target, object handler)
        {
            ((DataGridView)target).CellMouseUp += (DataGridViewCellMouseEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidated(object target, object handler)
        {
            ((DataGridView)target).CellValidated += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Setting e.Cancel in this handler keeps the user in the cell, and CellValidated then does
        /// not fire for that attempt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidating(object target, object handler)
        {
            ((DataGridView)target).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        /// <summary>
        /// This fires when a committed value changes, including values set by code, not on each
        /// keystroke during editing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(object target, object handler)
        {
            ((DataGridView)target).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnWidthChanged(object target, object handler)
        {
            ((DataGridView)target).ColumnWidthChanged += (DataGridViewColumnEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCurrentCellChanged(object target, object handler)
        {
            ((DataGridView)target).CurrentCellChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Once a handler is subscribed, the grid no longer shows its default dialog when parsing
        /// or formatting a cell value fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataError(object target, object handler)
        {
            ((DataGridView)target).DataError += (DataGridViewDataErrorEventHandler)handler;
        }

        /// <summary>
        /// The grid reuses one editing control across cells, so handlers attached to e.Control
        /// inside this event pile up unless they are removed first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowing(object target, object handler)
        {
            ((DataGridView)target).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddScroll(object target, object handler)
        {
            ((DataGridView)target).Scroll += (ScrollEventHandler)handler;
        }

        /// <summary>
        /// This names the data-source field that the column binds to; an empty name leaves the
        /// column unbound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// HeaderText is only the caption shown. Columns["..."] lookups use Name, which
        /// SetColumnName sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        /// <summary>
        /// This limits characters typed while editing only; values set by code or by binding are
        /// not cut.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxInputLength(object target, int value)
        {
            ((DataGridViewTextBoxColumn)target).MaxInputLength = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Automatic sorts on header click. Setting Automatic while the grid's SelectionMode is
        /// FullColumnSelect throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }

        /// <summary>
        /// When AutoSizeMode sizes the column, for example with Fill, the grid recomputes Width, so
        /// this value may not persist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// DataGridViewBand is the base class of both columns and rows, so this helper and the
        /// ReadOnly and Resizable helpers accept either kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        /// <summary>
        /// The grid will not shrink the column below this, whether the user drags it or Fill shares
        /// out space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumWidth(object target, int value)
        {
            ((DataGridViewColumn)target).MinimumWidth = value;
        }

        /// <summary>
        /// NotSet makes the column follow the grid's AutoSizeColumnsMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(object target, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)target).AutoSizeMode = value;
        }

        /// <summary>
        /// Fill columns share the free width in proportion to their weights, so weights 100 and 300
        /// over 400 pixels give 100 and 300 pixels. A weight of zero or less throws, and so does a
        /// grid total above 65535.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFillWeight(object target, float value)
        {
            ((DataGridViewColumn)target).FillWeight = value;
        }

        /// <summary>
        /// The standard .NET format string is applied when the cell is displayed; for example, "N2"
        /// shows 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// This text shows when the pointer rests on the column header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// This text appears on every button in the column only while UseColumnTextForButtonValue
        /// is true; otherwise each button shows its cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object target, object value)
        {
            ((DataGridViewButtonColumn)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseColumnTextForButtonValue(object target, bool value)
        {
            ((DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object target, object value)
        {
            ((ButtonX)target).Tooltip = (string)value;
        }

        /// <summary>
        /// Items are appended in array order after any existing items. Paired with
        /// GetDropDownItems, this fills a menu item's submenu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object target, object value)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])value);
        }

        /// <summary>
        /// Setting e.Cancel to true in this handler stops the drop-down from opening.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOpening(object target, object handler)
        {
            ((ToolStripDropDown)target).Opening += (CancelEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem)target).Name = (string)value;
        }

        /// <summary>
        /// While the item's AutoSize is true, its size is recalculated from its content, so an
        /// explicit Size may not stay.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem)target).Size = value;
        }

        /// <summary>
        /// The collection is returned as object so that it can go straight into
        /// AddToolStripItemRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object target)
        {
            return ((ToolStripDropDownItem)target).DropDownItems;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null for a name it cannot find, and SetBackgroundImage
        /// then clears the image. A resource that is not an Image makes that cast throw instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object target, object value)
        {
            ((Control)target).BackgroundImage = (Image)value;
        }

        /// <summary>
        /// This controls how BackgroundImage is placed, such as tiled, centered or stretched; it
        /// has no effect while no image is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object target, ImageLayout value)
        {
            ((Control)target).BackgroundImageLayout = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(object target, object handler)
        {
            ((Control)target).MouseLeave += (EventHandler)handler;
        }

        /// <summary>
        /// The MyComboBox helpers write Add_Space, allowDown, allowEnter, allowUp, ContentType and
        /// option directly, and their effect depends on how MyComboBox uses them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object target, bool value)
        {
            ((MyComboBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object target, bool value)
        {
            ((MyComboBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object target, bool value)
        {
            ((MyComboBox)target).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContentType(object target, EnumContentType value)
        {
            ((MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// In an owner-draw mode the combo box paints no item text until a DrawItem handler draws
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        /// <summary>
        /// DropDownList stops free typing, so the text can only be one of the items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        /// <summary>
        /// When true, item text passes through the control's formatting (FormatString and the
        /// Format event) before display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        /// <summary>
        /// A height below 1 throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOption(object target, object value)
        {
            ((MyComboBox)target).option = (string)value;
        }

        /// <summary>
        /// SelectedIndexChanged also fires when code or data binding changes the selection, not
        /// only when the user picks an item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object target, object handler)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLeave(object target, object handler)
        {
            ((Control)target).Leave += (EventHandler)handler;
        }

        /// <summary>
        /// When true, the input can hold no date and appear empty instead of always showing a
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object target, bool value)
        {
            ((DateTimeInput)target).AllowEmptyState = value;
        }

        /// <summary>
        /// The style comes back as object; SetElementBackColor and the other ElementStyle setters
        /// cast it back to change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInputBackgroundStyle(object target)
        {
            return ((VisualControlBase)target).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBackColor(object target, Color value)
        {
            ((ElementStyle)target).BackColor = value;
        }

        /// <summary>
        /// This sets the keyboard shortcut that triggers the input button from the keyboard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(object target, eShortcut value)
        {
            ((InputButtonSettings)target).Shortcut = value;
        }

        /// <summary>
        /// The pattern is used only when SetDateTimeFormat selects eDateTimePickerFormat.Custom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object target, object value)
        {
            ((DateTimeInput)target).CustomFormat = (string)value;
        }

        /// <summary>
        /// When true, the input takes a highlight color while it has focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((VisualControlBase)target).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateTimeFormat(object target, eDateTimePickerFormat value)
        {
            ((DateTimeInput)target).Format = value;
        }

        /// <summary>
        /// The drop-down calendar comes back as object for SetDisplayMonth, the marked-date helpers
        /// and the two background-style getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object target)
        {
            return ((DateTimeInput)target).MonthCalendar;
        }

        /// <summary>
        /// Each annual entry marks the same month and day every year, and its year is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object target, object value)
        {
            ((MonthCalendarItem)target).AnnuallyMarkedDates = (DateTime[])value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object target)
        {
            return ((CalendarBase)target).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object target)
        {
            return ((MonthCalendarItem)target).CommandsBackgroundStyle;
        }

        /// <summary>
        /// A scheme part is a named slot in the current DotNetBar color scheme, so the color
        /// follows the scheme instead of being fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColor2SchemePart = value;
        }

        /// <summary>
        /// The angle is in degrees and turns the gradient between the two back colors; 90 runs it
        /// vertically.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object target, int value)
        {
            ((ElementStyle)target).BackColorGradientAngle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColorSchemePart = value;
        }

        /// <summary>
        /// BorderTopColorSchemePart and BorderTopWidth show only when the border type set here is
        /// not None.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderTop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BorderTopColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object target, int value)
        {
            ((ElementStyle)target).BorderTopWidth = value;
        }

        /// <summary>
        /// This chooses which month the calendar shows first, separate from the selected value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object target, DateTime value)
        {
            ((MonthCalendarItem)target).DisplayMonth = value;
        }

        /// <summary>
        /// These mark exact dates, including their year.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object target, object value)
        {
            ((MonthCalendarItem)target).MarkedDates = (DateTime[])value;
        }

        /// <summary>
        /// Only the day of each entry counts, so an entry on the 15th marks the 15th of every month
        /// shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object target, object value)
        {
            ((MonthCalendarItem)target).MonthlyMarkedDates = (DateTime[])value;
        }
    }
}
