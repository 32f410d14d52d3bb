/*
 * Static helpers that let layout code build this form through untyped object arguments. Each one
 * casts its arguments to a concrete Windows Forms, DotNetBar or grid type, then reads or writes a
 * single member. Getters such as GetPanelStyle, GetBackColor1, GetGridColumns and GetRowTemplate
 * return object, so their results can be passed to the matching setters, which cast them back.
 * This allows chains such as panel to style to ColorEx to color. No state is kept, a wrong
 * argument type raises InvalidCastException, and a null target raises NullReferenceException at
 * the member access.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 供应商资料导入
    /// </summary>
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        /// <summary>
        /// Casting to Control means any Windows Forms or DotNetBar control is accepted; a
        /// non-control argument throws InvalidCastException before any size changes.
        /// </summary>
        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static object GetPanelStyle(object panel)
        {
            // The style comes back as object; GetBackColor1, GetBackColor2, GetBorderColor,
            // GetForeColor and the ItemStyle setters below cast it back, so a panel's look is
            // configured one member at a time.
            return ((PanelEx)panel).Style;
        }

        internal static void SetStyleAlignment(object style, StringAlignment alignment)
        {
            ((ItemStyle)style).Alignment = alignment;
        }

        internal static object GetBackColor1(object style)
        {
            // The result is typed object so it can go straight to SetColorExColor for a fixed
            // color or to SetColorSchemePart, both of which cast it back to ColorEx.
            return ((ItemStyle)style).BackColor1;
        }

        internal static Color GetWhite()
        {
            // Color.White is a named color, so == reports it unequal to ColorFromRgb(255, 255,
            // 255) even though both carry the same ARGB value.
            return Color.White;
        }

        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((ColorEx)colorEx).Color = color;
        }

        internal static object GetBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }

        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            // Alpha is fixed at 255, so the result is fully opaque; each component must lie in 0
            // to 255 or Color.FromArgb throws ArgumentException. For example, (255, 0, 0) gives
            // opaque red.
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// A ColorEx can carry either a fixed Color or a color-scheme part; this sets the scheme
        /// part instead of a literal color.
        /// </summary>
        internal static void SetColorSchemePart(object colorEx, eColorSchemePart part)
        {
            ((ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        /// <summary>
        /// The angle is passed through unchanged; no range check happens here.
        /// </summary>
        internal static void SetGradientAngle(object style, int angle)
        {
            ((ItemStyle)style).GradientAngle = angle;
        }

        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static object GetControls(object control)
        {
            // The collection is returned untyped for AddControl, which casts it back to
            // Control.ControlCollection.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Both casts run before Add, so a wrong collection or child type throws with the
        /// collection unchanged; adding a control that already has a parent moves it to this one.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// A null name passes the string cast unchanged, while a non-string argument throws
        /// InvalidCastException; SetFormName behaves identically.
        /// </summary>
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// The handler must be exactly an EventHandler, because any other delegate type fails the
        /// cast; subscribing the same handler twice makes it run twice per click.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        /// <summary>
        /// ItemHeight, set through SetItemHeight, affects drawing only when this mode is one of the
        /// owner-draw modes, so the two settings go together.
        /// </summary>
        internal static void SetDrawMode(object comboBox, DrawMode mode)
        {
            ((ComboBox)comboBox).DrawMode = mode;
        }

        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(object listControl, bool enabled)
        {
            ((ListControl)listControl).FormattingEnabled = enabled;
        }

        internal static void SetItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        /// <summary>
        /// Unlike the other combo helpers, this one needs a ComboBoxEx, so a plain ComboBox throws
        /// here.
        /// </summary>
        internal static void SetComboStyle(object comboBox, eDotNetBarStyle style)
        {
            ((ComboBoxEx)comboBox).Style = style;
        }

        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static object GetTextBoxBorder(object textBox)
        {
            // The border style is returned untyped; SetBorderBottom, SetBorderBottomColor,
            // SetBorderBottomWidth and SetStyleClass cast it back to ElementStyle.
            return ((TextBoxX)textBox).Border;
        }

        internal static void SetBorderBottom(object style, eStyleBorderType borderType)
        {
            ((ElementStyle)style).BorderBottom = borderType;
        }

        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((ElementStyle)style).BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetStyleClass(object style, object styleClass)
        {
            ((ElementStyle)style).Class = (string)styleClass;
        }

        internal static void SetLineColor(object textBox, Color color)
        {
            ((TextBoxLine)textBox).LineColor = color;
        }

        /// <summary>
        /// Casting to TextBoxBase lets this accept any text box class that derives from it, not
        /// just one control type.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        /// <summary>
        /// The full DevComponents namespace is needed because System.Windows.Forms also declares
        /// TabControl and both namespaces are imported.
        /// </summary>
        internal static void SetCanReorderTabs(object tabControl, bool canReorder)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = canReorder;
        }

        internal static void SetFixedTabSize(object tabControl, Size size)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size;
        }

        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        internal static void SetTabStripStyle(object tabControl, eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static int AddTab(object tabs, object tabItem)
        {
            // Returns the int produced by TabsCollection.Add unchanged.
            return ((TabsCollection)tabs).Add((TabItem)tabItem);
        }

        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetStyleBorder(object style, eBorderType borderType)
        {
            ((ItemStyle)style).Border = borderType;
        }

        internal static void SetBorderSide(object style, eBorderSide side)
        {
            ((ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// This links the panel to its tab item; SetAttachedControl makes the matching link from
        /// the tab item to the panel.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tabItem;
        }

        internal static object GetBackgroundStyle(object control)
        {
            // BaseItemControl covers DotNetBar item controls such as LabelX; the returned style is
            // then configured through the ElementStyle setters.
            return ((BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetWordWrap(object label, bool wordWrap)
        {
            ((LabelX)label).WordWrap = wordWrap;
        }

        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCanvasColor(object panel, Color color)
        {
            ((PanelEx)panel).CanvasColor = color;
        }

        internal static void SetColorSchemeStyle(object panel, eDotNetBarStyle style)
        {
            ((PanelEx)panel).ColorSchemeStyle = style;
        }

        internal static object GetFormatImage()
        {
            // The embedded image comes from the project resources and stays untyped until
            // SetBackgroundImage casts it to Image.
            return ItemsSetting.Properties.Resources.Excel_供应商资料格式;
        }

        internal static void SetBackgroundImage(object style, object image)
        {
            ((ItemStyle)style).BackgroundImage = (Image)image;
        }

        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// Adding, deleting and resizing rows are separate grid flags, so each has its own setter.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToAddRows = allow;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = allow;
        }

        internal static void SetAllowUserToResizeRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToResizeRows = allow;
        }

        internal static void SetCellAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        internal static void SetCellBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        internal static void SetCellFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        /// <summary>
        /// NotSet makes the cell style inherit wrapping from the style above it instead of forcing
        /// it on or off.
        /// </summary>
        internal static void SetWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        internal static void SetColumnHeadersDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Array covariance lets a DataGridViewTextBoxColumn[] pass this cast, but an object[]
        /// holding columns does not and throws InvalidCastException.
        /// </summary>
        internal static void AddColumns(object columns, object columnArray)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])columnArray);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// This needs a DataGridViewX, so a plain DataGridView throws here even though the other
        /// grid helpers accept one.
        /// </summary>
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool highlight)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = highlight;
        }

        internal static void SetMultiSelect(object grid, bool multiSelect)
        {
            ((DataGridView)grid).MultiSelect = multiSelect;
        }

        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        internal static object GetRowTemplate(object grid)
        {
            // Rows added later are based on the row template, so SetRowHeight applied to this
            // result sets the height of new rows, not rows already present.
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        internal static void SetDataPropertyName(object column, object propertyName)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)propertyName;
        }

        internal static void SetHeaderText(object column, object headerText)
        {
            ((DataGridViewColumn)column).HeaderText = (string)headerText;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// DataGridViewBand is the common base of rows and columns, so this and the other band
        /// setters work on either.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// The format string applies when cell values are formatted for display; with "N2" under
        /// en-US, 1234.5 shows as 1,234.50.
        /// </summary>
        internal static void SetCellFormat(object cellStyle, object format)
        {
            ((DataGridViewCellStyle)cellStyle).Format = (string)format;
        }

        internal static void SetBandDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// NotSet lets the band follow the grid's own resize setting; True or False overrides it
        /// for this band only.
        /// </summary>
        internal static void SetResizable(object band, DataGridViewTriState resizable)
        {
            ((DataGridViewBand)band).Resizable = resizable;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form ends up larger than the
        /// size given.
        /// </summary>
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// Identical to SetName; both set Control.Name after a string cast.
        /// </summary>
        internal static void SetFormName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Passing false resumes layout without laying out immediately; PerformControlLayout then
        /// forces the pending layout.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The target must implement ISupportInitialize or the cast throws; EndInit signals that
        /// batched initialization of the component is finished.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// This differs from ResumeControlLayout only in requiring the DotNetBar TabControl type.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Identical in effect to ResumeControlLayout.
        /// </summary>
        internal static void ResumeChildLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
