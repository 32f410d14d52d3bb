/*
 * Gives the FrmQ_业务员报表 form a set of internal static helpers. Each helper casts an object argument
 * to one WinForms or DotNetBar type and then does one thing: sets a property, reads a property,
 * adds to a collection or subscribes an event handler. GetTabs, GetColumns, GetRowTemplate,
 * GetTextBoxBorder and GetBackgroundStyle return sub-objects typed as object, and setters that
 * cast to TabsCollection, DataGridViewColumnCollection, DataGridViewRow or ElementStyle take such
 * results as their targets. The methods keep no state, and every one carries
 * MethodImplOptions.NoInlining, so the JIT keeps each as a separate call. A target of the wrong
 * type throws InvalidCastException, and a null target passes the cast but throws
 * NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace Query
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Needs a DotNetBar TabControl; any other object, including a plain WinForms TabControl,
        /// fails the cast with InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        /// <summary>
        /// Accepts any Control, so one helper serves every control on the form; WinForms rejects a
        /// negative TabIndex with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((System.Windows.Forms.Control)target).TabIndex = value;
        }

        /// <summary>
        /// Target must be the DotNetBar TabControl, the same type SetTabControlStyle and GetTabs
        /// expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the Tabs collection typed as object, which is the kind of object AddTab casts
        /// its first argument to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Both arguments are cast, so tabs must be a TabsCollection and tab a TabItem; the int
        /// result comes straight from TabsCollection.Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        /// <summary>
        /// Padding is a struct, so the control receives its own copy of the value; works on any
        /// Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object target, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)target).Padding = value;
        }

        /// <summary>
        /// Target must be a DotNetBar ItemStyle; the ElementStyle border setters further down are
        /// separate and take a different type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        /// <summary>
        /// Same ItemStyle target rule as SetItemStyleBorder; sets which sides carry the border.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Assigns the panel's TabItem; value may be a TabItem or null, because null passes the
        /// cast unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        /// <summary>
        /// Sets the grid's AllowUserToAddRows flag; the target must be a DataGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToAddRows = value;
        }

        /// <summary>
        /// Sets the grid's AllowUserToDeleteRows flag; the target must be a DataGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// The SetCellStyle helpers configure a DataGridViewCellStyle object.
        /// SetAlternatingRowsDefaultCellStyle, SetColumnHeadersDefaultCellStyle,
        /// SetGridDefaultCellStyle and SetBandDefaultCellStyle can then assign that object to a
        /// grid, row or column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// value is typed object and cast, so it may be a DataGridViewCellStyle or null; any other
        /// type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Takes DataGridViewContentAlignment, a different enum from the
        /// System.Drawing.ContentAlignment that SetLabelTextAlign uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// Returns a system color that follows the current Windows color settings, so its RGB value
        /// can differ between machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// value must be a Font or null; other types fail the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// Returns the WindowText system color, a Color value of the kind SetCellStyleForeColor
        /// takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        /// <summary>
        /// Sets the text color of the cell style passed as target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).ForeColor = value;
        }

        /// <summary>
        /// Returns the Highlight system color, a Color value of the kind
        /// SetCellStyleSelectionBackColor takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        /// <summary>
        /// Sets the background color of selected cells on the given cell style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        /// <summary>
        /// Returns the HighlightText system color, a Color value of the kind
        /// SetCellStyleSelectionForeColor takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        /// <summary>
        /// Sets the text color of selected cells on the given cell style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// DataGridViewTriState.NotSet leaves wrapping to be inherited from the parent style, while
        /// True and False set it explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// Assigns the style used for column headers; value may be a DataGridViewCellStyle or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets how the grid sizes its header row; SetColumnHeadersHeight also acts on header
        /// height on the same grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the Columns collection as object, the type AddColumnRange casts its first
        /// argument to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).Columns;
        }

        /// <summary>
        /// value must really be an array of columns. Through array covariance a
        /// DataGridViewTextBoxColumn[] passes the cast, but an object[] holding columns throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)columns).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }

        /// <summary>
        /// Returns the Window system color, which follows the current Windows color settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Returns the ControlText system color, which follows the current Windows color settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Assigns the grid-wide default cell style, which the row, column and alternating-row
        /// styles can override.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets the color of the lines drawn between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }

        /// <summary>
        /// When false, the grid allows only one selected cell, row or column at a time, depending
        /// on SelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// Makes every cell of the grid read-only or editable; SetBandReadOnly does the same for a
        /// single row or column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ReadOnly = value;
        }

        /// <summary>
        /// Sets the width of the row header column on the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's RowTemplate typed as object; its type is DataGridViewRow, the type
        /// SetRowHeight casts to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }

        /// <summary>
        /// Accepts any DataGridViewRow, including the template returned by GetRowTemplate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// Chooses whether clicks select cells, full rows or full columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// handler must be exactly an EventHandler, so a MouseEventHandler fails the cast. Each
        /// call adds one more subscription, so adding the same handler twice makes it run twice per
        /// double-click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoubleClickHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).DoubleClick += (System.EventHandler)handler;
        }

        /// <summary>
        /// Target must be a DotNetBar PanelEx; sets its CanvasColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
        }

        /// <summary>
        /// Uses the same eDotNetBarStyle enum as SetPopupItemStyle but needs a PanelEx target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Sets the role that accessibility clients report for the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)target).AccessibleRole = value;
        }

        /// <summary>
        /// Anchor is a flags value; for example, Top | Right keeps the control a fixed distance
        /// from the parent's top and right edges when the parent resizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)target).Anchor = value;
        }

        /// <summary>
        /// Target must be a DotNetBar ButtonX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// Target must be a PopupItemControl, so ButtonX and other controls derived from it
        /// qualify.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// Same cast and repeat-subscription rules as AddDoubleClickHandler, applied to the Click
        /// event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// Returns TextBoxX.Border as object; the ElementStyle setters below accept it only if it
        /// is an ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        /// <summary>
        /// Target must be an ElementStyle, such as a value returned by GetTextBoxBorder or
        /// GetBackgroundStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        /// <summary>
        /// Sets the color of the bottom border; the line appears only with a border type set by
        /// SetBorderBottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        /// <summary>
        /// Sets the width of the bottom border in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        /// <summary>
        /// value must be a string or null; null passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object target, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }

        /// <summary>
        /// Target must be a Frame.TextBoxLine; sets LineColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, System.Drawing.Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// Casts to TextBoxBase, so it covers TextBox, RichTextBox and their subclasses, unlike the
        /// grid and band ReadOnly helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// Sets AutoSize on any Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).AutoSize = value;
        }

        /// <summary>
        /// Color.Transparent has alpha zero and, unlike the SystemColors getters, does not depend
        /// on Windows settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Takes System.Drawing.ContentAlignment, not the DataGridViewContentAlignment used by the
        /// cell style helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, System.Drawing.ContentAlignment value)
        {
            ((System.Windows.Forms.Label)target).TextAlign = value;
        }

        /// <summary>
        /// Assigns dgv_Using on a dgvToolButton; value must be a DataGridView or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        /// <summary>
        /// Assigns ExcelCaption; value must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        /// <summary>
        /// Assigns the isToExcelAndPrint flag on a dgvToolButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Assigns menuLocation using a ToolStripDropDownDirection value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object target, System.Windows.Forms.ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        /// <summary>
        /// Assigns NoShowColumns; value must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Assigns TheEndText; value must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        /// <summary>
        /// Assigns TheHeaderText; value must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        /// <summary>
        /// value must be a Control or null; a TabItem target is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (System.Windows.Forms.Control)value;
        }

        /// <summary>
        /// Sets the TabItem's Name, which is separate from the caption set by SetTabItemText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        /// <summary>
        /// Sets the caption shown on the tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        /// <summary>
        /// On a bound grid, the column shows the data source member with this name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// The format string applies to cell values; for example, "N2" shows 1234.5 as 1,234.50
        /// under an English culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewRow and DataGridViewColumn, so this
        /// assigns a default style to either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets the text shown in the column header, which is separate from the Name set by
        /// SetColumnName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }

        /// <summary>
        /// Sets the column's Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Makes a single row or column read-only, because the target may be any DataGridViewBand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }

        /// <summary>
        /// Sets the width of a DataGridViewColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// No cast is applied, so any object, including null, becomes the value shown for cells
        /// holding null or DBNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).NullValue = value;
        }

        /// <summary>
        /// Hides or shows a grid row or column; SetControlVisible does the same for a Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }

        /// <summary>
        /// Hides or shows any Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).Visible = value;
        }

        /// <summary>
        /// When true, the user can drag column headers to reorder the columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToOrderColumns = value;
        }

        /// <summary>
        /// Sets the tooltip shown for the column header; value must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).ToolTipText = (string)value;
        }

        /// <summary>
        /// Casts to DataGridViewTextBoxColumn, narrower than the other column helpers, so a
        /// checkbox or combo box column throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object target, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)target).SortMode = value;
        }

        /// <summary>
        /// Same cast and repeat-subscription rules as AddClickHandler, applied to the Leave event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLeaveHandler(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Leave += (System.EventHandler)handler;
        }

        /// <summary>
        /// Returns BackgroundStyle as object, for use as a target by the ElementStyle setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object target)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }

        /// <summary>
        /// value must be a Font or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// Sets AllowDrop on any Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).AllowDrop = value;
        }

        /// <summary>
        /// When false, the user cannot drag row borders to change row heights.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// Returns the GradientActiveCaption system color, which follows the current Windows color
        /// settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGradientActiveCaptionColor()
        {
            return System.Drawing.SystemColors.GradientActiveCaption;
        }

        /// <summary>
        /// Sets the height of the column header row on a DataGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeight = value;
        }

        /// <summary>
        /// Returns Color.Black, a fixed color that does not depend on Windows settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlackColor()
        {
            return System.Drawing.Color.Black;
        }

        /// <summary>
        /// Works on any row or column; NotSet leaves resizing to be inherited from the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// Casts to DataGridView, not Control, because SelectionChanged belongs to the grid; the
        /// same repeat-subscription rule applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChangedHandler(object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// Each ExpandableSplitter helper from here on sets either a Color or an eColorSchemePart
        /// for one part of the splitter; this one sets BackColor2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterBackColor2(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).BackColor2 = value;
        }

        /// <summary>
        /// Sets BackColor2SchemePart, the scheme-part counterpart of SetSplitterBackColor2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterBackColor2SchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).BackColor2SchemePart = value;
        }

        /// <summary>
        /// Sets BackColorSchemePart on the ExpandableSplitter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterBackColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).BackColorSchemePart = value;
        }

        /// <summary>
        /// Sets the Color used for ExpandFillColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandFillColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).ExpandFillColor = value;
        }

        /// <summary>
        /// Sets ExpandFillColorSchemePart, the scheme-part counterpart of
        /// SetSplitterExpandFillColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandFillColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).ExpandFillColorSchemePart = value;
        }

        /// <summary>
        /// Sets the Color used for ExpandLineColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandLineColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).ExpandLineColor = value;
        }

        /// <summary>
        /// Sets ExpandLineColorSchemePart, the scheme-part counterpart of
        /// SetSplitterExpandLineColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterExpandLineColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).ExpandLineColorSchemePart = value;
        }

        /// <summary>
        /// Sets the Color used for GripDarkColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterGripDarkColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).GripDarkColor = value;
        }

        /// <summary>
        /// Sets GripDarkColorSchemePart, the scheme-part counterpart of SetSplitterGripDarkColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterGripDarkColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).GripDarkColorSchemePart = value;
        }

        /// <summary>
        /// Sets the Color used for GripLightColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterGripLightColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).GripLightColor = value;
        }

        /// <summary>
        /// Sets GripLightColorSchemePart, the scheme-part counterpart of SetSplitterGripLightColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterGripLightColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).GripLightColorSchemePart = value;
        }

        /// <summary>
        /// Sets HotBackColor on the ExpandableSplitter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterHotBackColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).HotBackColor = value;
        }

        /// <summary>
        /// Sets HotBackColor2; unlike the pairs above, no scheme-part helper follows it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterHotBackColor2(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)target).HotBackColor2 = value;
        }
    }
}
