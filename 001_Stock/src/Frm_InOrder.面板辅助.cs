/*
 * Gives the Frm_InOrder form static helpers that take untyped object targets, cast each to a
 * concrete WinForms or DotNetBar type, and then do one property read or write, event subscription
 * or collection add. Other helpers return fixed system colours or embedded images. The helpers
 * share no state. A wrong target type raises InvalidCastException, and a null target raises
 * NullReferenceException when the member is accessed. Results come back as object (except the
 * colour and int returns), so the caller must cast them again before using typed members.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        internal static object GetItemStyleForeColor(object target)
        {
            // Returns the ItemStyle's current ForeColor boxed as object, so the caller must unbox
            // it as Color before use.
            return ((DevComponents.DotNetBar.ItemStyle)target).ForeColor;
        }

        /// <summary>
        /// Sets the gradient angle (in degrees) of the style's background gradient; the int is
        /// passed through unchecked.
        /// </summary>
        internal static void SetItemStyleGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).GradientAngle = value;
        }

        internal static void SetControlLocation(object target, Point value)
        {
            ((Control)target).Location = value;
        }

        /// <summary>
        /// The (string) cast lets a null value through as a null Text, but any non-string value
        /// such as a number throws InvalidCastException.
        /// </summary>
        internal static void SetControlText(object target, object value)
        {
            ((Control)target).Text = (string)value;
        }

        internal static object GetControlControls(object target)
        {
            // Returns the live child collection, not a copy, so AddControl on the result changes
            // the control's children directly.
            return ((Control)target).Controls;
        }

        /// <summary>
        /// Expects the object returned by GetControlControls; passing the Control itself instead of
        /// its collection fails the cast.
        /// </summary>
        internal static void AddControl(object target, object value)
        {
            ((Control.ControlCollection)target).Add((Control)value);
        }

        internal static Color GetTransparentColor()
        {
            // Pair with SetControlBackColor only for controls that support a transparent back
            // colour; standard WinForms controls without that style throw ArgumentException.
            return Color.Transparent;
        }

        /// <summary>
        /// BackColor is ambient in WinForms, so children that never set their own colour show this
        /// value.
        /// </summary>
        internal static void SetControlBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        internal static void SetTabControlCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// value must be a Font; a null passes the cast and goes to the tab control unchanged.
        /// </summary>
        internal static void SetTabControlSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        }

        internal static void SetTabControlSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        internal static void SetControlTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        internal static void SetTabControlTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// Dock and Anchor exclude each other in WinForms, so whichever of this and
        /// SetControlAnchor runs last decides the layout.
        /// </summary>
        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        internal static void SetControlPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }

        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        internal static void SetPanelTabStop(object target, bool value)
        {
            ((Panel)target).TabStop = value;
        }

        /// <summary>
        /// Setting Anchor clears any Dock set earlier by SetControlDock, and the reverse also
        /// holds.
        /// </summary>
        internal static void SetControlAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        internal static void SetPanelExCanvasColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
        }

        internal static void SetPanelExColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Alpha is a byte, so 0 gives full transparency and 255 full opacity; the byte type keeps
        /// values out of range from compiling.
        /// </summary>
        internal static void SetColorExAlpha(object target, byte value)
        {
            ((DevComponents.DotNetBar.ColorEx)target).Alpha = value;
        }

        internal static void SetControlAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        internal static Color GetWindowColor()
        {
            // SystemColors values follow the user's Windows colour scheme, so the colour can
            // differ between machines.
            return SystemColors.Window;
        }

        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        /// <summary>
        /// Uses += with no matching removal, so calling this twice with the same handler makes it
        /// run twice per click.
        /// </summary>
        internal static void AddControlClick(object target, object value)
        {
            ((Control)target).Click += (EventHandler)value;
        }

        internal static void SetControlAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static object GetOrderPageImage1()
        {
            // Returns the embedded image from the project's resource class as object; the three
            // page-image getters differ only in which resource they read.
            return Stock.Properties.Resources.订单分页1;
        }

        internal static void SetItemStyleBackgroundImage(object target, object value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BackgroundImage = (Image)value;
        }

        internal static object GetPanelExStyleMouseDown(object target)
        {
            // Returns the PanelEx's mouse-down style object itself, so property setters such as
            // SetItemStyleBackgroundImage on the result change the panel's pressed look.
            return ((DevComponents.DotNetBar.PanelEx)target).StyleMouseDown;
        }

        internal static object GetOrderPageImage3()
        {
            return Stock.Properties.Resources.订单分页3;
        }

        internal static object GetPanelExStyleMouseOver(object target)
        {
            return ((DevComponents.DotNetBar.PanelEx)target).StyleMouseOver;
        }

        internal static object GetOrderPageImage2()
        {
            return Stock.Properties.Resources.订单分页2;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name, so the
        /// caller must handle a null result before casting it to Image or another type.
        /// </summary>
        internal static object GetResourceObject(object target, object value)
        {
            return ((System.Resources.ResourceManager)target).GetObject((string)value);
        }

        internal static void SetPictureBoxImage(object target, object value)
        {
            ((PictureBox)target).Image = (Image)value;
        }

        /// <summary>
        /// PictureBox hides TabIndex and TabStop from the designer, but they can still be set
        /// through code as here.
        /// </summary>
        internal static void SetPictureBoxTabIndex(object target, int value)
        {
            ((PictureBox)target).TabIndex = value;
        }

        internal static void SetPictureBoxTabStop(object target, bool value)
        {
            ((PictureBox)target).TabStop = value;
        }

        internal static void SetControlEnabled(object target, bool value)
        {
            ((Control)target).Enabled = value;
        }

        internal static void SetTabControlStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        internal static object GetTabControlTabs(object target)
        {
            // Returns the tab control's tab collection for use with AddTab; AddTab's int result is
            // whatever that collection's Add returns.
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        internal static int AddTab(object target, object value)
        {
            return ((DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)value);
        }

        /// <summary>
        /// Subscribes with +=, so repeated calls stack duplicate handlers for each tab change.
        /// </summary>
        internal static void AddSelectedTabChanged(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)value;
        }

        internal static void SetTabControlPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        /// <summary>
        /// ColumnCount and the number of styles added through AddColumnStyle are set apart; the
        /// panel uses styles by position, and columns without a style fall back to default sizing.
        /// </summary>
        internal static void SetTableColumnCount(object target, int value)
        {
            ((TableLayoutPanel)target).ColumnCount = value;
        }

        internal static object GetTableColumnStyles(object target)
        {
            return ((TableLayoutPanel)target).ColumnStyles;
        }

        internal static int AddColumnStyle(object target, object value)
        {
            // TableLayoutColumnStyleCollection.Add returns the index at which the style was
            // stored.
            return ((TableLayoutColumnStyleCollection)target).Add((ColumnStyle)value);
        }

        internal static object GetTableControls(object target)
        {
            return ((TableLayoutPanel)target).Controls;
        }

        /// <summary>
        /// target must be the collection from GetTableControls; column and row give the cell in
        /// which the control is placed.
        /// </summary>
        internal static void AddTableControl(object target, object control, int column, int row)
        {
            ((TableLayoutControlCollection)target).Add((Control)control, column, row);
        }

        internal static void SetTableRowCount(object target, int value)
        {
            ((TableLayoutPanel)target).RowCount = value;
        }

        internal static object GetTableRowStyles(object target)
        {
            return ((TableLayoutPanel)target).RowStyles;
        }

        internal static int AddRowStyle(object target, object value)
        {
            return ((TableLayoutRowStyleCollection)target).Add((RowStyle)value);
        }

        /// <summary>
        /// With AllowUserToAddRows off the grid shows no blank new-row line at the bottom, and its
        /// row count matches the bound data exactly.
        /// </summary>
        internal static void SetGridAllowUserToAddRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToAddRows = value;
        }

        internal static void SetGridAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        internal static void SetGridAllowUserToOrderColumns(object target, bool value)
        {
            ((DataGridView)target).AllowUserToOrderColumns = value;
        }

        internal static void SetCellStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// Alternating rows take this style for every other row; properties left unset in it fall
        /// back to DefaultCellStyle.
        /// </summary>
        internal static void SetGridAlternatingRowsDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// NotSet inherits wrap mode from the parent style, True wraps long text within the cell,
        /// and False clips it.
        /// </summary>
        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// With AutoSize the header height grows to fit wrapped header text; with DisableResizing
        /// the height stays fixed.
        /// </summary>
        internal static void SetGridColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        internal static object GetGridColumns(object target)
        {
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// The array cast allows covariance, so a DataGridViewTextBoxColumn[] passes as
        /// DataGridViewColumn[].
        /// </summary>
        internal static void AddGridColumns(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        /// <summary>
        /// Grid-wide ReadOnly blocks all editing; SetBandReadOnly instead changes one column or
        /// row.
        /// </summary>
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        internal static object GetGridRowTemplate(object target)
        {
            // Returns the template row; SetRowHeight on it affects rows created after that point,
            // not rows already in the grid.
            return ((DataGridView)target).RowTemplate;
        }

        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// With FullRowSelect, clicking any cell selects its whole row, which changes what the
        /// SelectionChanged handler sees as selected.
        /// </summary>
        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        internal static void SetGridShowCellToolTips(object target, bool value)
        {
            ((DataGridView)target).ShowCellToolTips = value;
        }

        internal static void SetControlVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }

        /// <summary>
        /// CellContentClick fires only when the click lands on a cell's content (such as a button
        /// or link), not on the empty part of the cell.
        /// </summary>
        internal static void AddGridCellContentClick(object target, object value)
        {
            ((DataGridView)target).CellContentClick += (DataGridViewCellEventHandler)value;
        }

        /// <summary>
        /// Handlers receive DataGridViewCellMouseEventArgs, whose RowIndex is -1 when the column
        /// header is double-clicked.
        /// </summary>
        internal static void AddGridCellMouseDoubleClick(object target, object value)
        {
            ((DataGridView)target).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler)value;
        }

        internal static void AddGridSelectionChanged(object target, object value)
        {
            ((DataGridView)target).SelectionChanged += (EventHandler)value;
        }

        /// <summary>
        /// DataPropertyName links the column to a property or field of the bound data source by
        /// name; a name the source lacks leaves the column empty.
        /// </summary>
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        /// <summary>
        /// Band visibility hides one column or row while the grid keeps its data; SetControlVisible
        /// hides the whole control.
        /// </summary>
        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        /// <summary>
        /// Format is a .NET format string applied when cell values are shown, e.g. "N2" shows
        /// 1234.5 as 1,234.50 in an en-US culture.
        /// </summary>
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// NullValue is what cells show for null or DBNull data; it takes any object uncast, so an
        /// image or a string both fit.
        /// </summary>
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        internal static void SetListViewBorderStyle(object target, BorderStyle value)
        {
            ((ListView)target).BorderStyle = value;
        }

        internal static object GetListViewColumns(object target)
        {
            return ((ListView)target).Columns;
        }

        /// <summary>
        /// Same array covariance as AddGridColumns; expects the collection from GetListViewColumns.
        /// </summary>
        internal static void AddListViewColumns(object target, object value)
        {
            ((ListView.ColumnHeaderCollection)target).AddRange((ColumnHeader[])value);
        }

        /// <summary>
        /// With HideSelection set to false the selected items stay highlighted after the ListView
        /// loses focus.
        /// </summary>
        internal static void SetListViewHideSelection(object target, bool value)
        {
            ((ListView)target).HideSelection = value;
        }

        internal static void SetListViewLargeImageList(object target, object value)
        {
            ((ListView)target).LargeImageList = (ImageList)value;
        }

        internal static void SetListViewMultiSelect(object target, bool value)
        {
            ((ListView)target).MultiSelect = value;
        }

        internal static void SetListViewShowItemToolTips(object target, bool value)
        {
            ((ListView)target).ShowItemToolTips = value;
        }

        /// <summary>
        /// TileSize only takes effect when the ListView's View is Tile.
        /// </summary>
        internal static void SetListViewTileSize(object target, Size value)
        {
            ((ListView)target).TileSize = value;
        }
    }
}
