/*
 * Static one-line helpers that take controls, styles and handlers as plain object arguments. Each
 * one casts its arguments to a concrete Windows Forms, DevComponents, Frame or Common type, then
 * sets one property, subscribes one event handler, or returns a system color or a collection.
 * GetColumns, GetRowTemplate, GetTextBoxBorder, GetComboItems and GetTabs return objects owned by
 * a control. A later SetRowHeight, SetBorderBottom or Add call on one of those results therefore
 * acts on that control. The helpers hold no state of their own, and each is marked NoInlining so
 * the JIT keeps it as a separate method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using Finance;
using System.Runtime.CompilerServices;

namespace Query
{
    public partial class FrmQ_序列号管理 : FrmBaseFrame
    {
        /// <summary>
        /// Casting to Control lets any control be anchored. An argument of another type throws
        /// InvalidCastException before anything is assigned, and a null control throws
        /// NullReferenceException on the assignment. Every cast-and-set helper below behaves the
        /// same way for its target argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        /// <summary>
        /// The grid argument may be a DataGridView or any derived grid. A null grid passes the
        /// cast, because casting null to a reference type succeeds, and null is then assigned to
        /// dgv_Using.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// A null caption passes the string cast. A non-string object, such as a boxed 5, throws
        /// InvalidCastException; it is not converted with ToString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object button, object caption)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)caption;
        }

        /// <summary>
        /// The flag arrives as a typed bool, so only the button cast can fail here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        /// <summary>
        /// The parameter is typed as the enum, so this helper adds no range check of its own.
        /// Whatever value the caller passes is handed straight to menuLocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object button, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = value;
        }

        /// <summary>
        /// The Name set here is the key used by string lookups such as Controls["name"] on the
        /// parent's control collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object button, object columns)
        {
            ((Frame.MyControls.dgvToolButton)button).NoShowColumns = (string)columns;
        }

        /// <summary>
        /// TabIndex orders focus movement only among controls that share the same parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        /// <summary>
        /// Writes only TheEndText; TheHeaderText is left as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object button, object text)
        {
            ((Frame.MyControls.dgvToolButton)button).TheEndText = (string)text;
        }

        /// <summary>
        /// Writes only TheHeaderText; TheEndText is left as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object button, object text)
        {
            ((Frame.MyControls.dgvToolButton)button).TheHeaderText = (string)text;
        }

        /// <summary>
        /// While this is true on an unbound grid, Rows.Count includes the blank new-row
        /// placeholder. For example, three data rows report 4 when true and 3 when false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        /// <summary>
        /// This governs only the user pressing Delete. Code can still remove rows through the Rows
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// DataGridViewCellStyle is a class, so this changes the very style instance the caller
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The alternating style applies to rows at index 1, 3, 5 and so on, overriding the grid
        /// defaults for the properties it sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            // SystemColors values are known colors resolved from current system settings. Color
            // equality also compares the known-color state, so this value does not equal a
            // Color.FromArgb with the same ARGB.
            return SystemColors.Control;
        }

        /// <summary>
        /// A null font passes the cast and leaves the style's Font unset, so the cell inherits the
        /// font from its parent style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            // Pairs with SetCellStyleForeColor for ordinary cell text.
            return SystemColors.WindowText;
        }

        /// <summary>
        /// Sets text color for unselected cells; selected cells use SelectionForeColor instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            // Meant to be fed to SetCellStyleSelectionBackColor, matching the system selection
            // look.
            return SystemColors.Highlight;
        }

        /// <summary>
        /// Applies only while a cell is selected; otherwise BackColor is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            // Pairs with GetHighlightColor, so selected text stays readable on the highlight
            // background.
            return SystemColors.HighlightText;
        }

        /// <summary>
        /// Selected-cell text color, kept separate from ForeColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        /// <summary>
        /// True wraps text across lines, False keeps it on one line, and NotSet inherits the value
        /// from the parent style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// When header visual styles are enabled on the grid, some values set here, such as
        /// BackColor, may not show until EnableHeadersVisualStyles is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// AutoSize lets the header row grow to fit wrapped header text, while DisableResizing
        /// fixes its height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object grid)
        {
            // Returned as object so it can be passed straight to AddColumnRange.
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Array covariance lets a DataGridViewTextBoxColumn[] pass the cast. An object[] holding
        /// columns still throws InvalidCastException, because the array's runtime type must be a
        /// DataGridViewColumn array. Columns are appended in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            // Standard window background color, typically paired with GetControlTextColor or
            // GetWindowTextColor for cell styles.
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            // Standard text color for control surfaces.
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Base style for every cell; alternating-row, column and header styles override it where
        /// they set values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Dock and Anchor are exclusive in Windows Forms. Setting Dock resets Anchor to Top and
        /// Left, so whichever helper runs last decides the layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// Color of the lines drawn between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// With false, a click replaces the selection instead of extending it with Ctrl or Shift.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// True makes every cell read-only, whatever the column or row ReadOnly values say.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// DataGridView rejects widths below 4 or above 32768 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            // The row template is the model for rows added later. Changing it does not alter rows
            // that already exist.
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Used on the object from GetRowTemplate, this sets the height of rows created after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// FullColumnSelect throws InvalidOperationException while any column still uses automatic
        /// sort mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Governs whether cell and header tooltips, including ToolTipText from
        /// SetColumnToolTipText, are shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object grid, bool value)
        {
            ((DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// Each call adds another subscription, so adding the same handler twice runs it twice.
        /// Double-clicking a column header raises the event with RowIndex set to -1, so handlers
        /// must allow that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Once a data source is set, the column shows the source member with this name. An empty
        /// name leaves the column unbound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        /// <summary>
        /// Text shown in the column header; it is independent of Name and DataPropertyName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        /// <summary>
        /// The key used by Columns["name"] lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Taking a DataGridViewBand means either a column or a row can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// Shown when hovering the column header, provided ShowCellToolTips is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object column, object text)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)text;
        }

        /// <summary>
        /// A hidden column still holds its values, which stay reachable through each row's Cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// Width in pixels for this column alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// A .NET format string applied to the cell value. For example, with "N2" under an en-US
        /// culture, 1234.5 is shown as "1,234.50".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// This style overrides the grid's DefaultCellStyle for the cells of this band only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// True lets the control size itself to its content; Size values set elsewhere then lose
        /// effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            // Assigning Transparent as BackColor throws ArgumentException on controls that do not
            // support transparent backgrounds.
            return Color.Transparent;
        }

        /// <summary>
        /// Takes the color by value; see GetTransparentColor for the restriction on transparent
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }

        /// <summary>
        /// Position of the label text within its bounds; it has visible effect only when the label
        /// is larger than its text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            // Returns the TextBoxX border style object itself, which SetBorderBottom,
            // SetBorderBottomColor, SetBorderBottomWidth and SetBorderClass then modify.
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        /// <summary>
        /// Chooses the line style of the bottom border on the ElementStyle obtained from
        /// GetTextBoxBorder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        /// <summary>
        /// Color of the bottom border line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        /// <summary>
        /// Width of the bottom border line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        /// <summary>
        /// Sets the style's Class string, as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderClass(object style, object className)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)className;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object textBox, Color value)
        {
            ((Frame.TextBoxLine)textBox).LineColor = value;
        }

        /// <summary>
        /// Any TextBoxBase qualifies. Read-only blocks user edits only; code can still assign Text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object numBox, int value)
        {
            ((Frame.TextNumBox)numBox).DecimalPlaces = value;
        }

        /// <summary>
        /// Toggles the DevComponents highlight drawn while the TextBoxX has focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Input method editor mode, which matters when entering East Asian text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInput(object numBox, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)numBox).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object numBox, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)numBox).InputType = value;
        }

        /// <summary>
        /// Each call adds another subscription, so a repeated call makes the handler run twice per
        /// click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryGrid(object query, object grid)
        {
            ((Common.MagicQuery)query).dgv_Using = (DataGridView)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryHorizontal(object query, bool value)
        {
            ((Common.MagicQuery)query).is横向 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryNoShowColumns(object query, object columns)
        {
            ((Common.MagicQuery)query).NoShowColumns = (string)columns;
        }

        /// <summary>
        /// The handler must be an instance of exactly NewCondQueryHanlder. A delegate of another
        /// type with the same signature still throws InvalidCastException, because delegate types
        /// are not interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryHandler(object query, object handler)
        {
            ((Common.MagicQuery)query).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object comboBox, Common.EnumContentType value)
        {
            ((Common.MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// Any ListControl qualifies, so a ComboBox or a ListBox works. Items show the named
        /// property, or ToString when the name is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        /// <summary>
        /// Owner-draw modes rely on a DrawItem handler to paint the items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object comboBox, DrawMode value)
        {
            ((ComboBox)comboBox).DrawMode = value;
        }

        /// <summary>
        /// DropDownList lets the user only pick from the list, while DropDown also accepts typed
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle value)
        {
            ((ComboBox)comboBox).DropDownStyle = value;
        }

        /// <summary>
        /// Enables Format and FormatString conversion of item display text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        /// <summary>
        /// Height of each list item; it matters chiefly for owner-drawn items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object comboBox, int value)
        {
            ((ComboBox)comboBox).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object comboBox)
        {
            // Requires a ComboBoxEx, unlike SetDropDownStyle, which accepts any ComboBox. A plain
            // ComboBox therefore throws InvalidCastException here.
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// ComboBoxEx items are a ComboBox.ObjectCollection. Array covariance lets a string[] pass
        /// the object[] cast, and the items are appended after any existing ones in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItemRange(object items, object range)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object comboBox, object option)
        {
            ((Common.MyComboBox)comboBox).option = (string)option;
        }

        /// <summary>
        /// Sets the visual style of the DevComponents combo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = value;
        }

        /// <summary>
        /// SelectedIndexChanged also fires when code sets SelectedIndex, not only on user choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Display text of a DevComponents ComboItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object item, object text)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)text;
        }

        /// <summary>
        /// Decides whether the user may drag tabs into a different order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// Font used only for the currently selected tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// Selects a tab by position in the tabs collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object tabControl, int value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = value;
        }

        /// <summary>
        /// Sets the visual style of the tab strip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = value;
        }

        /// <summary>
        /// Sets how tabs are laid out across the tab strip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object tabControl)
        {
            // Returned as object for AddTab.
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tab)
        {
            // Passes on the int that TabsCollection.Add returns.
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        /// <summary>
        /// Inner spacing between the control's edge and its content.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, System.Windows.Forms.Padding value)
        {
            ((Control)control).Padding = value;
        }

        /// <summary>
        /// Sets the border kind on an ItemStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = value;
        }

        /// <summary>
        /// Limits the border on the ItemStyle to the given sides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = value;
        }

        /// <summary>
        /// Links a content panel to its tab item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPanelItem(object panel, object tab)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tab;
        }

        /// <summary>
        /// False keeps the selected node highlighted after the TreeView loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object treeView, bool value)
        {
            ((TreeView)treeView).HideSelection = value;
        }
    }
}
