/*
 * Configures the controls of this form through untyped object arguments. Each method casts its
 * target, and where needed its value or handler, to a concrete Windows Forms, DotNetBar or Frame
 * type, then assigns one property or subscribes one event. The getters return collections,
 * templates, resources and colors as object or Color so they can be passed straight into the
 * matching setters, for example GetGridColumns into AddColumnRange or GetResourceObject into
 * SetBackgroundImage. No state is kept between calls. A target of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException when the member is
 * accessed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using DataQuery;
namespace Stock
{
    /// <summary>
    /// 入库单编辑窗口
    /// </summary>
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// The first argument must be a Control.ControlCollection, such as a form's or panel's
        /// Controls property, not the parent control itself, or the cast fails.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// In Windows Forms, Dock and Anchor exclude each other: setting Dock resets Anchor, and
        /// setting Anchor resets Dock to None. Whichever of SetDock and SetAnchor runs last decides
        /// the layout.
        /// </summary>
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// The value is cast to string, so a non-string argument throws, while null passes the cast
        /// unchanged.
        /// </summary>
        internal static void SetName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void SetAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        /// <summary>
        /// The target must be a DotNetBar ButtonX; a plain Windows Forms Button fails the cast.
        /// </summary>
        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = value;
        }

        /// <summary>
        /// The value must be a Font or null; any other object throws InvalidCastException before
        /// the control is touched.
        /// </summary>
        internal static void SetFont(object control, object value)
        {
            ((Control)control).Font = (Font)value;
        }

        /// <summary>
        /// Each call adds another subscription, so passing the same handler twice makes it run
        /// twice per click.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static Color GetTransparentColor()
        {
            // Meant for SetBackColor. Windows Forms accepts Transparent only on controls that
            // support a transparent back color and throws ArgumentException on the others.
            return Color.Transparent;
        }

        internal static void SetBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }

        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// The target must be a Frame.MyControls.dgvToolButton and the value a DataGridView; the
        /// setters that follow share the same target cast.
        /// </summary>
        internal static void SetDgvUsing(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)value;
        }

        internal static void SetExcelCaption(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)value;
        }

        internal static void SetToExcelAndPrint(object toolButton, bool value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        internal static void SetMenuLocation(object toolButton, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = value;
        }

        /// <summary>
        /// Both arguments are cast, so the value must be a string or null.
        /// </summary>
        internal static void SetNoShowColumns(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)value;
        }

        internal static void SetTheEndText(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)value;
        }

        internal static void SetTheHeaderText(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)value;
        }

        internal static void SetAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }

        /// <summary>
        /// This group of setters needs a DataGridView target; a general Control fails the cast even
        /// where it has a property of the same name.
        /// </summary>
        internal static void SetAllowUserToOrderColumns(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToOrderColumns = value;
        }

        /// <summary>
        /// BackgroundColor paints the grid area not covered by rows, unlike BackColor.
        /// </summary>
        internal static void SetBackgroundColor(object grid, Color value)
        {
            ((DataGridView)grid).BackgroundColor = value;
        }

        internal static void SetClipboardCopyMode(object grid, DataGridViewClipboardCopyMode value)
        {
            ((DataGridView)grid).ClipboardCopyMode = value;
        }

        /// <summary>
        /// The cell-style setters take a DataGridViewCellStyle object, not a grid. The style takes
        /// effect once it is assigned through one of the DefaultCellStyle setters below.
        /// </summary>
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        internal static void SetCellStyleFont(object style, object value)
        {
            ((DataGridViewCellStyle)style).Font = (Font)value;
        }

        internal static Color GetWindowTextColor()
        {
            // SystemColors follow the user's Windows color settings, so the returned color can
            // differ from machine to machine.
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        internal static void SetColumnHeadersDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetColumnHeadersHeight(object grid, int value)
        {
            ((DataGridView)grid).ColumnHeadersHeight = value;
        }

        /// <summary>
        /// An explicit height from SetColumnHeadersHeight only holds when this mode is not
        /// AutoSize; AutoSize recalculates the height from the header content.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        internal static object GetGridColumns(object grid)
        {
            // Returned as object so it can go straight into AddColumnRange without the caller
            // naming the collection type.
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The value must be an array. A DataGridViewTextBoxColumn[] also passes through array
        /// covariance, but a List of columns throws InvalidCastException.
        /// </summary>
        internal static void AddColumnRange(object columns, object value)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
        }

        internal static void SetContextMenuStrip(object control, object value)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)value;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetEditMode(object grid, DataGridViewEditMode value)
        {
            ((DataGridView)grid).EditMode = value;
        }

        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        internal static void SetImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetRowHeadersDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        internal static object GetRowTemplate(object grid)
        {
            // Settings made on the row template, such as height through SetRowHeight, apply to
            // rows the grid creates after the change.
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// Windows Forms throws InvalidOperationException when FullColumnSelect or
        /// ColumnHeaderSelect is set while any column has automatic sorting, so column sort modes
        /// must be set first.
        /// </summary>
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Each event helper casts the handler to that event's exact delegate type. A delegate of
        /// another type with the same signature still throws InvalidCastException.
        /// </summary>
        internal static void AddCellEndEdit(object grid, object handler)
        {
            ((DataGridView)grid).CellEndEdit += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellEnter(object grid, object handler)
        {
            ((DataGridView)grid).CellEnter += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellLeave(object grid, object handler)
        {
            ((DataGridView)grid).CellLeave += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Mouse events need DataGridViewCellMouseEventHandler; a plain MouseEventHandler fails the
        /// cast.
        /// </summary>
        internal static void AddCellMouseDown(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddCellMouseUp(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseUp += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddCellValidated(object grid, object handler)
        {
            ((DataGridView)grid).CellValidated += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// A handler that sets Cancel on the event arguments keeps the user in the cell and stops
        /// CellValidated from being raised.
        /// </summary>
        internal static void AddCellValidating(object grid, object handler)
        {
            ((DataGridView)grid).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        internal static void AddCellValueChanged(object grid, object handler)
        {
            ((DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddColumnWidthChanged(object grid, object handler)
        {
            ((DataGridView)grid).ColumnWidthChanged += (DataGridViewColumnEventHandler)handler;
        }

        /// <summary>
        /// Unlike the cell events, CurrentCellChanged uses a plain EventHandler.
        /// </summary>
        internal static void AddCurrentCellChanged(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        internal static void AddEditingControlShowing(object grid, object handler)
        {
            ((DataGridView)grid).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
        }

        internal static void AddScroll(object grid, object handler)
        {
            ((DataGridView)grid).Scroll += (ScrollEventHandler)handler;
        }

        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        /// <summary>
        /// Only a DataGridViewTextBoxColumn is accepted here; button or combo box columns throw,
        /// although the DataPropertyName and HeaderText setters accept any column.
        /// </summary>
        internal static void SetColumnMaxInputLength(object column, int value)
        {
            ((DataGridViewTextBoxColumn)column).MaxInputLength = value;
        }

        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// This cast also requires a text box column, even though SortMode exists on every
        /// DataGridViewColumn.
        /// </summary>
        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// Rows and columns both derive from DataGridViewBand, so the band setters work on either.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object value)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        internal static void SetColumnMinimumWidth(object column, int value)
        {
            ((DataGridViewColumn)column).MinimumWidth = value;
        }

        /// <summary>
        /// The format string is applied when a cell value is formatted for display. For example,
        /// "N2" shows 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        /// <summary>
        /// The value is assigned without a cast, so any object works; the grid shows it in cells
        /// whose value is null or DBNull.
        /// </summary>
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)column).AutoSizeMode = value;
        }

        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        /// <summary>
        /// The Text shows in every button cell only when SetUseColumnTextForButtonValue is true;
        /// otherwise each cell shows its own value.
        /// </summary>
        internal static void SetButtonColumnText(object column, object value)
        {
            ((DataGridViewButtonColumn)column).Text = (string)value;
        }

        internal static void SetColumnToolTipText(object column, object value)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)value;
        }

        internal static void SetUseColumnTextForButtonValue(object column, bool value)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = value;
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            // Returned as object for use with AddToolStripItemRange.
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// A ToolStripItem can belong to only one ToolStrip, so adding an item already owned by
        /// another strip moves it there.
        /// </summary>
        internal static void AddToolStripItemRange(object items, object value)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])value);
        }

        /// <summary>
        /// A handler that sets Cancel on the CancelEventArgs stops the drop-down from opening.
        /// </summary>
        internal static void AddOpening(object dropDown, object handler)
        {
            ((ToolStripDropDown)dropDown).Opening += (System.ComponentModel.CancelEventHandler)handler;
        }

        internal static void SetToolStripItemName(object item, object value)
        {
            ((ToolStripItem)item).Name = (string)value;
        }

        internal static void SetToolStripItemSize(object item, Size value)
        {
            ((ToolStripItem)item).Size = value;
        }

        internal static void SetToolStripItemText(object item, object value)
        {
            ((ToolStripItem)item).Text = (string)value;
        }

        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Any DotNetBar PopupItemControl is accepted as the target.
        /// </summary>
        internal static void SetPopupStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        internal static void SetButtonTooltip(object button, object value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Tooltip = (string)value;
        }

        /// <summary>
        /// The balloon-tip setters need a DotNetBar BalloonTip target.
        /// </summary>
        internal static void SetBalloonAntiAlias(object balloonTip, bool value)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).AntiAlias = value;
        }

        internal static void SetBalloonInitialDelay(object balloonTip, int value)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).InitialDelay = value;
        }

        internal static void SetBalloonShowCloseButton(object balloonTip, bool value)
        {
            ((DevComponents.DotNetBar.BalloonTip)balloonTip).ShowCloseButton = value;
        }

        internal static object GetResourceObject(object resources, object name)
        {
            // ResourceManager.GetObject returns null when no resource has that name, and
            // SetBackgroundImage then clears the image. A resource that is not an Image fails the
            // cast there.
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetBackgroundImage(object control, object value)
        {
            ((Control)control).BackgroundImage = (Image)value;
        }

        internal static void SetBackgroundImageLayout(object control, ImageLayout value)
        {
            ((Control)control).BackgroundImageLayout = value;
        }

        internal static void AddMouseLeave(object control, object handler)
        {
            ((Control)control).MouseLeave += (EventHandler)handler;
        }

        /// <summary>
        /// The number-box setters need a Frame.TextNumBox target; each assigns the flag it is named
        /// after.
        /// </summary>
        internal static void SetAllowDown(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowDown = value;
        }

        internal static void SetAllowEnter(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowEnter = value;
        }

        internal static void SetAllowNegative(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).AllowNegative = value;
        }

        internal static void SetAllowUp(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowUp = value;
        }
    }
}
