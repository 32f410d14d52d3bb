/*
 * Gives the form's setup code a flat set of static, non-inlined helpers for reading or writing
 * single members of WinForms and DotNetBar controls, grid cell styles, tab items, list view groups
 * and image lists. Most helpers take their target, and often their value, as object, cast it back
 * to one concrete type and touch one member. A target of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException. GetGridColumns, GetTabs,
 * GetListViewGroups and GetRowTemplate return an inner object untyped so it can go straight into
 * the matching Add or Set helper. The remaining helpers return a system colour, compare two
 * strings or forward to CommonX.LoadReg, and none of them keeps state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        /// <summary>
        /// Writes straight into TextNumBox.AllowNegative; any handling of the flag happens inside
        /// TextNumBox, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        /// <summary>
        /// allowUp is written as it stands; because the cast requires a TextNumBox, passing a plain
        /// TextBox throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Returns the TextBoxX Border object boxed as object, so a caller can hand it to a setter
        /// here that casts its target back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            return ((TextBoxX)target).Border;
        }

        /// <summary>
        /// The value is cast to string, so a null value goes through as a null Class, while a
        /// non-string value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object target, object value)
        {
            ((ElementStyle)target).Class = (string)value;
        }

        /// <summary>
        /// No range check is made here, so any int, including a negative one, reaches the
        /// DecimalPlaces property unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        /// <summary>
        /// The target must be a TextBoxX or a type derived from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((TextBoxX)target).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Takes the nested TextNumBox enum enum_字符输入控制 and writes it to Input_字符输入控制 without
        /// change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCharInputControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// Casts to the Control base class, so it works for any control; hiding a container also
        /// hides its children on screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }

        /// <summary>
        /// When true, the grid shows an extra new-row line at the bottom, and that line counts in
        /// Rows.Count; false removes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToAddRows = value;
        }

        /// <summary>
        /// Only affects deletion by the user through the keyboard; rows can still be removed from
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// Works on a DataGridViewCellStyle, not on a grid, so the caller first needs the style
        /// instance that it will later assign.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// SystemColors values follow the active Windows colour scheme, so the colour is looked up
        /// on each call rather than fixed at build time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The cast lets a null font through, which leaves the style without its own font so the
        /// inherited one applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        /// <summary>
        /// Highlight and HighlightText form the scheme's selection pair, meant for
        /// SetCellSelectionBackColor and SetCellSelectionForeColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// DataGridViewTriState.True wraps long text onto several lines, False keeps it on one
        /// line, and NotSet takes the setting from the parent style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// Assigns a whole DataGridViewCellStyle to the column headers, replacing the style the
        /// grid held before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// In AutoSize mode the grid works out the header height itself and ignores a height set by
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's DataGridViewColumnCollection untyped; AddColumnRange expects exactly
        /// this object as its target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object target)
        {
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// The value must be a DataGridViewColumn array; columns are appended in array order, so
        /// the first element becomes the leftmost new column unless DisplayIndex is changed later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        /// <summary>
        /// Window and ControlText are the scheme colours for a normal cell background and normal
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Sets the grid-wide default cell style; styles set on a column, a row or a cell take
        /// precedence over it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// True here makes every cell read-only, whatever individual columns were given through
        /// SetBandReadOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        /// <summary>
        /// RowTemplate is a DataGridViewRow, so the returned object fits SetRowHeight, and rows
        /// added later start from the template's height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// FullRowSelect, for example, makes a click on any cell select its whole row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// Subscribes with +=, so calling this twice with the same handler makes it run twice for
        /// each double-click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(object target, object value)
        {
            ((DataGridView)target).CellDoubleClick += (DataGridViewCellEventHandler)value;
        }

        /// <summary>
        /// With AutoGenerateColumns false, a column shows bound data only when its DataPropertyName
        /// matches a property of the data source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// HeaderText is the caption the user sees, and it may differ from Name, which is the key
        /// used by Columns[name] lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the common base of rows and columns, so SetBandReadOnly and
        /// SetBandVisible accept either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        /// <summary>
        /// DataGridViewColumn throws ArgumentOutOfRangeException for a width below its
        /// MinimumWidth, which defaults to 5, or above 65536.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// Format is a .NET format string applied when a cell value is displayed; under an English
        /// culture, "N2" shows 1234.5 as 1,234.50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// A style set on one row or column overrides the grid's DefaultCellStyle for that band
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Setting Color.Transparent, as returned by GetTransparentColor, throws ArgumentException
        /// on a control that does not support transparent back colours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        /// <summary>
        /// Type, colour and width of the bottom border are separate ElementStyle properties, each
        /// written by its own helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottom(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomColor(object target, Color value)
        {
            ((ElementStyle)target).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, Color value)
        {
            ((TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// TextBoxBase is the base of both TextBox and RichTextBox, so any box derived from either
        /// is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// Color.Transparent has an alpha value of zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Gives the dgvToolButton its grid through dgv_Using; a value that is not a DataGridView
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        /// <summary>
        /// This and the other dgvToolButton string setters below pass the value through unchanged,
        /// and a null value survives the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object target, object value)
        {
            ((dgvToolButton)target).ExcelCaption = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object target, bool value)
        {
            ((dgvToolButton)target).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Direction in which the button's drop-down menu opens relative to the button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)target).menuLocation = value;
        }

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
        /// CanvasColor and ColorSchemeStyle are written directly onto the DotNetBar PanelEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object target, Color value)
        {
            ((PanelEx)target).CanvasColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object target, eDotNetBarStyle value)
        {
            ((PanelEx)target).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Border and BorderSide are separate ItemStyle properties, so each is set by its own call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, eBorderType value)
        {
            ((ItemStyle)target).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, eBorderSide value)
        {
            ((ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// The cast names DevComponents.DotNetBar.TabControl in full because System.Windows.Forms
        /// also defines a TabControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFixedTabSize(object target, Size value)
        {
            ((DevComponents.DotNetBar.TabControl)target).FixedTabSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        }

        /// <summary>
        /// The index is forwarded as given, with no check against the number of tabs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object target, eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the TabsCollection untyped so it can be passed to AddTab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Returns the int produced by TabsCollection.Add, which a caller may ignore.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object target, object value)
        {
            return ((TabsCollection)target).Add((TabItem)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }

        /// <summary>
        /// Sets the panel-to-tab link; SetAttachedControl sets the link in the other direction,
        /// from TabItem to panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value)
        {
            ((TabControlPanel)target).TabItem = (TabItem)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object target, object value)
        {
            ((TabItem)target).AttachedControl = (Control)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((TabItem)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((TabItem)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewBorderStyle(object target, BorderStyle value)
        {
            ((ListView)target).BorderStyle = value;
        }

        /// <summary>
        /// Header is the text shown above the group, while Name identifies the group in code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupHeader(object target, object value)
        {
            ((ListViewGroup)target).Header = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupName(object target, object value)
        {
            ((ListViewGroup)target).Name = (string)value;
        }

        /// <summary>
        /// Returns the ListViewGroupCollection untyped for AddGroupRange, which appends the groups
        /// in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewGroups(object target)
        {
            return ((ListView)target).Groups;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGroupRange(object target, object value)
        {
            ((ListViewGroupCollection)target).AddRange((ListViewGroup[])value);
        }

        /// <summary>
        /// False keeps selected items highlighted even after the ListView loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object target, bool value)
        {
            ((ListView)target).HideSelection = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLargeImageList(object target, object value)
        {
            ((ListView)target).LargeImageList = (ImageList)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowItemToolTips(object target, bool value)
        {
            ((ListView)target).ShowItemToolTips = value;
        }

        /// <summary>
        /// TileSize only has a visible effect while the ListView is in Tile view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTileSize(object target, Size value)
        {
            ((ListView)target).TileSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseCompatibleStateImageBehavior(object target, bool value)
        {
            ((ListView)target).UseCompatibleStateImageBehavior = value;
        }

        /// <summary>
        /// Subscribes on Control.MouseDoubleClick, so the handler receives the mouse button and the
        /// position in MouseEventArgs; repeated calls add the handler again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseDoubleClick(object target, object value)
        {
            ((Control)target).MouseDoubleClick += (MouseEventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageColorDepth(object target, ColorDepth value)
        {
            ((ImageList)target).ColorDepth = value;
        }

        /// <summary>
        /// ImageList accepts widths and heights from 1 to 256 and throws ArgumentException outside
        /// that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageSize(object target, Size value)
        {
            ((ImageList)target).ImageSize = value;
        }

        /// <summary>
        /// Pixels of this colour are drawn as transparent when images from the list are painted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageTransparentColor(object target, Color value)
        {
            ((ImageList)target).TransparentColor = value;
        }

        /// <summary>
        /// ClientSize is the inner area without the title bar and borders, so the outer form ends
        /// up larger than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// Load is raised before the form is first displayed; Shown, added by the next helper, is
        /// raised after its first display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object target, object value)
        {
            ((Form)target).Shown += (EventHandler)value;
        }

        /// <summary>
        /// ResumeLayout must follow an earlier SuspendLayout on the same control; false resumes
        /// without an immediate layout pass, which PerformControlLayout can then force.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// EndInit closes a BeginInit batch on an ISupportInitialize component such as a
        /// DataGridView, letting it apply the properties set in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Same ResumeLayout call as ResumeControlLayout, but the cast requires the DotNetBar
        /// TabControl type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// With true, binding a data source adds a column for each public property not already
        /// bound through DataPropertyName; with false, the grid keeps only the columns added
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((DataGridView)target).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Casts the four arguments to string in order and forwards them to CommonX.LoadReg; any
        /// non-string argument throws InvalidCastException before LoadReg runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadRegistryValue(object first, object second, object third, object fourth)
        {
            return CommonX.LoadReg((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Compares string values with the string == operator, which is ordinal and case-sensitive:
        /// two nulls are equal, and "Abc" against "abc" gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }
    }
}
