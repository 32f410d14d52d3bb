/*
 * Static helpers used while laying out the finance record form. Each one takes its target, and
 * often its value, typed as object, casts it to one concrete Windows Forms or DotNetBar type, and
 * then sets one property, subscribes one event handler, or returns one property or system color.
 * Getters such as GetGridColumns, GetRowTemplate, GetTextBoxBorder and GetControls return
 * sub-objects that are passed as the target of later setters, so a typical chain reads a part of a
 * control and then configures it. No state is kept between calls, and every method is marked
 * NoInlining so the JIT keeps it as a separate call. A target of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException when its member is
 * accessed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using Frame;
using Common;
using DevComponents.DotNetBar;
namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        /// When true, the user can drag column headers to reorder the grid's columns. This changes
        /// only the display order; each column's Index and Name stay the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object target, bool value)
        {
            ((DataGridView)target).AllowUserToOrderColumns = value;
        }

        /// <summary>
        /// Sets where the content sits inside cells using this style. NotSet leaves the choice to
        /// the next style in the grid's inheritance chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// Sets the background color of cells that use this style object, for example a style later
        /// passed to SetColumnHeadersDefaultCellStyle or SetGridDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellBackColor(object target, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The value is cast to System.Drawing.Font, so it must be a Font or null. A null font lets
        /// the cell fall back to the font of an outer style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// Reads the theme's WindowText color at call time, so a grid configured with it follows
        /// the user's system colors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        /// <summary>
        /// Returns the theme's selection highlight color, which is typically passed to
        /// SetSelectionBackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        /// <summary>
        /// Sets the background color of selected cells that use this style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionBackColor(object target, System.Drawing.Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        /// <summary>
        /// Returns the theme's color for text on a highlighted background, which is paired with
        /// GetHighlightColor for selected cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        /// <summary>
        /// True wraps long cell text onto several lines, False clips it, and NotSet inherits the
        /// setting from an outer style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// The style object is cast to DataGridViewCellStyle and becomes the style of the column
        /// header row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// AutoSize makes the header row grow to fit header text. With that mode the header height
        /// can't be set by hand, while the other modes allow it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's live column collection as object, so the result can be passed as the
        /// target of AddColumnRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object target)
        {
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// The value must be a DataGridViewColumn array. Columns are appended in array order, so
        /// the array order sets each column's Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        /// <summary>
        /// Returns the theme's window background color, which serves as the normal cell background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Returns the theme's text color for controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Sets the grid-wide base cell style. This is the lowest level of style inheritance: a
        /// cell's own style overrides the row style, which overrides the alternating-row style,
        /// which overrides the rows style, which overrides the column style, which overrides this
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets the color of the lines drawn between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        /// <summary>
        /// False limits the selection to a single cell or row, depending on the selection mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// When true, the whole grid is read-only, and a column or row that sets ReadOnly to false
        /// through SetBandReadOnly can't make its cells editable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        /// <summary>
        /// Sets the width in pixels of the row header column on the left side of the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the template row. New rows copy its settings, such as the height set through
        /// SetRowHeight, so the template must be set up before rows are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        /// <summary>
        /// Sets a row's height in pixels. Applied to the row template, it sets the height of every
        /// row created afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// Chooses whether a click selects single cells, full rows or full columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// When true, the grid shows a cell's tooltip text, or the full value when the text is cut
        /// off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object target, bool value)
        {
            ((DataGridView)target).ShowCellToolTips = value;
        }

        /// <summary>
        /// The handler runs each time the control is shown or hidden, including when a parent
        /// control changes visibility.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddVisibleChangedHandler(object target, object handler)
        {
            ((Control)target).VisibleChanged += (EventHandler)handler;
        }

        /// <summary>
        /// When the grid is bound to data, this column displays the field with this name; a name
        /// that matches no field leaves the column empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// A .NET format string applied to cell values. For example, "N2" shows the decimal 1234.5
        /// as 1,234.50 under a culture that uses a comma for thousands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// Sets the base style for one column or row, which sits above the grid-wide style in the
        /// inheritance chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets the caption shown in the column header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        /// <summary>
        /// Sets the key used to look the column up, as in Columns["name"]. It's separate from the
        /// header caption and from the bound field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Marks a single column or row read-only; SetGridReadOnly with true takes precedence over
        /// this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        /// <summary>
        /// A hidden column still holds its values, which code can read, but the user doesn't see
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        /// <summary>
        /// Sets the tooltip shown when the mouse hovers over the column header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        /// <summary>
        /// Sets the value shown for null or DBNull cells, for example an empty string in place of a
        /// blank amount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        /// <summary>
        /// Sets the column width in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// True or False fixes whether the user can resize this band; NotSet inherits the grid's
        /// resize setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// False lets the button's BackColor show in place of the visual style background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// The handler runs on every change of the checkbox's Checked state, including changes made
        /// by code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckBoxCheckedChangedHandler(object target, object handler)
        {
            ((CheckBox)target).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the control's background style object, so callers can change its appearance
        /// properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object target)
        {
            return ((BaseItemControl)target).BackgroundStyle;
        }

        /// <summary>
        /// Sets the position of the splitter in pixels from the left or top edge. A value that
        /// doesn't fit between the two panels' minimum sizes is rejected with an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterDistance(object target, int value)
        {
            ((SplitContainer)target).SplitterDistance = value;
        }

        /// <summary>
        /// False keeps the selected node highlighted after the tree loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHideSelection(object target, bool value)
        {
            ((TreeView)target).HideSelection = value;
        }

        /// <summary>
        /// When true, node labels change appearance as the mouse moves over them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHotTracking(object target, bool value)
        {
            ((TreeView)target).HotTracking = value;
        }

        /// <summary>
        /// Sets the default image index into the tree's image list for nodes that don't set their
        /// own, so SetTreeImageList must supply a list with an image at that index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeImageIndex(object target, int value)
        {
            ((TreeView)target).ImageIndex = value;
        }

        /// <summary>
        /// The value must be an ImageList or null; the tree's image indexes refer to this list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeImageList(object target, object value)
        {
            ((TreeView)target).ImageList = (ImageList)value;
        }

        /// <summary>
        /// Sets the height in pixels of every node row in the tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeItemHeight(object target, int value)
        {
            ((TreeView)target).ItemHeight = value;
        }

        /// <summary>
        /// Sets the image index used for the selected node, again counted into the tree's image
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeSelectedImageIndex(object target, int value)
        {
            ((TreeView)target).SelectedImageIndex = value;
        }

        /// <summary>
        /// When true, a node's ToolTipText appears as the mouse hovers over that node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeShowNodeToolTips(object target, bool value)
        {
            ((TreeView)target).ShowNodeToolTips = value;
        }

        /// <summary>
        /// The handler runs after the selected node changes; its event arguments carry the new node
        /// and the action that selected it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelectHandler(object target, object handler)
        {
            ((TreeView)target).AfterSelect += (TreeViewEventHandler)handler;
        }

        /// <summary>
        /// Sets the bit depth at which the list stores its images.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListColorDepth(object target, ColorDepth value)
        {
            ((ImageList)target).ColorDepth = value;
        }

        /// <summary>
        /// Sets the size to which every image in the list is scaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListImageSize(object target, System.Drawing.Size value)
        {
            ((ImageList)target).ImageSize = value;
        }

        /// <summary>
        /// Pixels of this color are drawn as transparent when images from the list are shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object target, System.Drawing.Color value)
        {
            ((ImageList)target).TransparentColor = value;
        }

        /// <summary>
        /// The value is cast to DataGridView and stored in the tool button's dgv_Using property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        /// <summary>
        /// Assigns the string to the tool button's ExcelCaption property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        /// <summary>
        /// Assigns the flag to the tool button's isToExcelAndPrint property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Assigns the drop-down direction to the tool button's menuLocation property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        /// <summary>
        /// Assigns the string to the tool button's NoShowColumns property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Assigns the string to the tool button's TheEndText property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        /// <summary>
        /// Assigns the string to the tool button's TheHeaderText property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Returns the text box's border style object, which is passed as the target of the three
        /// SetBorderBottom helpers that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        /// <summary>
        /// Sets the kind of line drawn along the bottom edge of a DotNetBar element style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderBottom = value;
        }

        /// <summary>
        /// Sets the color of that bottom border line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object target, System.Drawing.Color value)
        {
            ((ElementStyle)target).BorderBottomColor = value;
        }

        /// <summary>
        /// Sets the thickness of that bottom border line in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }

        /// <summary>
        /// Assigns the color to the LineColor property of the Frame text box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, System.Drawing.Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// A read-only text box still lets the user select and copy its text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// Writes the date straight into the DateInterval control's _CurrentDate member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object target, DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }

        /// <summary>
        /// Writes the flag into the DateInterval control's _IsHorizontal member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object target, bool value)
        {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }

        /// <summary>
        /// A zero width or height means that dimension has no upper limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object target, System.Drawing.Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        /// <summary>
        /// A zero width or height means that dimension has no lower limit. If the minimum is larger
        /// than a set maximum, Windows Forms raises the maximum to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object target, System.Drawing.Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        /// <summary>
        /// The control cast here becomes the panel shown while this tab is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)value;
        }

        /// <summary>
        /// Sets the tab item's name, which identifies it and is separate from its displayed
        /// caption.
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
        /// This style applies to odd-indexed rows (1, 3, 5, …) and overrides the style set through
        /// SetRowsDefaultCellStyle, which makes the rows alternate in look.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets the style of the row header cells on the left side of the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets the style applied to all rows, sitting above column styles in the inheritance
        /// chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowsDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).RowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets the first background color of the tab color scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object target, System.Drawing.Color value)
        {
            ((TabColorScheme)target).TabBackground = value;
        }

        /// <summary>
        /// Sets the second background color of the tab color scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object target, System.Drawing.Color value)
        {
            ((TabColorScheme)target).TabBackground2 = value;
        }

        /// <summary>
        /// Returns the blend object behind the selected tab's background, so callers can change it
        /// after this call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object target)
        {
            return ((TabColorScheme)target).TabItemSelectedBackgroundColorBlend;
        }

        /// <summary>
        /// The handler must be a TabStrip.SelectedTabChangedEventHandler; any other delegate type
        /// fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChangedHandler(object target, object handler)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)handler;
        }

        /// <summary>
        /// The handler runs both when this button becomes checked and when it becomes unchecked, so
        /// one switch inside a group raises two events, one on each button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRadioButtonCheckedChangedHandler(object target, object handler)
        {
            ((RadioButton)target).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Controls whether Tab can move the keyboard focus to this radio button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioButtonTabStop(object target, bool value)
        {
            ((RadioButton)target).TabStop = value;
        }

        /// <summary>
        /// Looks the name up for the current UI culture; a name that isn't found returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetString((string)name);
        }

        /// <summary>
        /// When true, the label breaks long text across several lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelWordWrap(object target, bool value)
        {
            ((LabelX)target).WordWrap = value;
        }

        /// <summary>
        /// The items must be a ToolStripItem array and are appended in order, which sets their
        /// display order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object target, object items)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])items);
        }

        /// <summary>
        /// Sets the size of the area inside the form's borders; the outer form size adjusts to fit
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, System.Drawing.Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// Sets the control name used to look the control up in its parent's Controls collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// Load fires once, before the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Shown fires only on the first display, after Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object target, object handler)
        {
            ((Form)target).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// The handler runs after every change to the control's Width or Height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSizeChangedHandler(object target, object handler)
        {
            ((Control)target).SizeChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the control's child collection, which is passed as the target of SetChildIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// Index 0 is the front of the z-order, and docked children are laid out from the highest
        /// index down, so this index decides both which child draws on top and the order in which
        /// docked children take up space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// Ends one earlier SuspendLayout on the control. With true, a layout that was held back
        /// runs right away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Runs the control's layout logic immediately for the current child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Finishes the batch setup started by BeginInit on the same object, and lets controls such
        /// as grids and split containers apply the settings they held back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Calls ResumeLayout through the DotNetBar TabControl type instead of a plain Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends an earlier SuspendLayout on the form itself. With true, layout runs right away
        /// after all child setup is done.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
    }
}
