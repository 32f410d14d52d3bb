#region Imports

using Frame;
using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Stock
{
    partial class Frm_InLib_INI_B
    {
        internal static void SetAllowDrop(object e, bool o) { ((Control)e).AllowDrop = o; }
        internal static void SetAllowUserToAddRows(object e, bool o) { ((DataGridView)e).AllowUserToAddRows = o; }
        internal static void SetAllowUserToOrderColumns(object e, bool o) { ((DataGridView)e).AllowUserToOrderColumns = o; }
        internal static void SetGridBackgroundColor(object e, Color o) { ((DataGridView)e).BackgroundColor = o; }
        internal static void SetClipboardCopyMode(object e, DataGridViewClipboardCopyMode o) { ((DataGridView)e).ClipboardCopyMode = o; }
        internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment o) { ((DataGridViewCellStyle)e).Alignment = o; }
        internal static Color GetWhiteSmokeColor() { return Color.WhiteSmoke; }
        internal static void SetCellStyleBackColor(object e, Color o) { ((DataGridViewCellStyle)e).BackColor = o; }
        internal static void SetCellStyleFont(object e, object o) { ((DataGridViewCellStyle)e).Font = (Font)o; }
        internal static Color GetWindowTextColor() { return SystemColors.WindowText; }
        internal static void SetCellStyleForeColor(object e, Color o) { ((DataGridViewCellStyle)e).ForeColor = o; }
        internal static Color GetHighlightColor() { return SystemColors.Highlight; }
        internal static void SetCellStyleSelectionBackColor(object e, Color o) { ((DataGridViewCellStyle)e).SelectionBackColor = o; }
        internal static Color GetHighlightTextColor() { return SystemColors.HighlightText; }
        internal static void SetCellStyleSelectionForeColor(object e, Color o) { ((DataGridViewCellStyle)e).SelectionForeColor = o; }
        internal static void SetCellStyleWrapMode(object e, DataGridViewTriState o) { ((DataGridViewCellStyle)e).WrapMode = o; }
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o) { ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)o; }
        internal static void SetColumnHeadersHeight(object e, int o) { ((DataGridView)e).ColumnHeadersHeight = o; }
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode o) { ((DataGridView)e).ColumnHeadersHeightSizeMode = o; }
        internal static object GetGridColumns(object e) { return ((DataGridView)e).Columns; }
        internal static void AddGridColumns(object e, object o) { ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])o); }
        internal static void SetContextMenuStrip(object e, object o) { ((Control)e).ContextMenuStrip = (ContextMenuStrip)o; }
        internal static Color GetControlTextColor() { return SystemColors.ControlText; }
        internal static Color GetGrayTextColor() { return SystemColors.GrayText; }
        internal static void SetDefaultCellStyle(object e, object o) { ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)o; }
        internal static void SetEditMode(object e, DataGridViewEditMode o) { ((DataGridView)e).EditMode = o; }
        internal static void SetGridColor(object e, Color o) { ((DataGridView)e).GridColor = o; }
        internal static void SetImeMode(object e, ImeMode o) { ((Control)e).ImeMode = o; }
        internal static void SetMultiSelect(object e, bool o) { ((DataGridView)e).MultiSelect = o; }
        internal static void SetRowHeadersDefaultCellStyle(object e, object o) { ((DataGridView)e).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)o; }
        internal static void SetRowHeadersWidth(object e, int o) { ((DataGridView)e).RowHeadersWidth = o; }
        internal static object GetRowTemplate(object e) { return ((DataGridView)e).RowTemplate; }
        internal static void SetRowHeight(object e, int o) { ((DataGridViewRow)e).Height = o; }
        internal static void SetSelectionMode(object e, DataGridViewSelectionMode o) { ((DataGridView)e).SelectionMode = o; }
        internal static void AddCellEndEditHandler(object e, object o) { ((DataGridView)e).CellEndEdit += (DataGridViewCellEventHandler)o; }
        internal static void AddCellLeaveHandler(object e, object o) { ((DataGridView)e).CellLeave += (DataGridViewCellEventHandler)o; }
        internal static void AddCellMouseDownHandler(object e, object o) { ((DataGridView)e).CellMouseDown += (DataGridViewCellMouseEventHandler)o; }
        internal static void AddCellValidatedHandler(object e, object o) { ((DataGridView)e).CellValidated += (DataGridViewCellEventHandler)o; }
        internal static void AddCellValidatingHandler(object e, object o) { ((DataGridView)e).CellValidating += (DataGridViewCellValidatingEventHandler)o; }
        internal static void AddCellValueChangedHandler(object e, object o) { ((DataGridView)e).CellValueChanged += (DataGridViewCellEventHandler)o; }
        internal static void AddCurrentCellChangedHandler(object e, object o) { ((DataGridView)e).CurrentCellChanged += (EventHandler)o; }
        internal static void AddEditingControlShowingHandler(object e, object o) { ((DataGridView)e).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)o; }
        internal static object GetToolStripItems(object e) { return ((ToolStrip)e).Items; }
        internal static void AddToolStripItems(object e, object o) { ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o); }
        internal static void SetToolStripItemName(object e, object o) { ((ToolStripItem)e).Name = (string)o; }
        internal static void SetToolStripItemSize(object e, Size o) { ((ToolStripItem)e).Size = o; }
        internal static void SetToolStripItemText(object e, object o) { ((ToolStripItem)e).Text = (string)o; }
        internal static void AddToolStripItemClickHandler(object e, object o) { ((ToolStripItem)e).Click += (EventHandler)o; }
        internal static Color GetTransparentColor() { return Color.Transparent; }
        internal static void SetBackColor(object e, Color o) { ((Control)e).BackColor = o; }
        internal static object GetResourceObject(object e, object o) { return ((System.Resources.ResourceManager)e).GetObject((string)o); }
        internal static void SetBackgroundImage(object e, object o) { ((Control)e).BackgroundImage = (Image)o; }
        internal static void SetBackgroundImageLayout(object e, ImageLayout o) { ((Control)e).BackgroundImageLayout = o; }
        internal static object GetItemControlBackgroundStyle(object e) { return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle; }
        internal static void SetStyleBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = o; }
        internal static void SetStyleBorderBottomColor(object e, Color o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = o; }
        internal static void SetStyleBorderBottomWidth(object e, int o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = o; }
        internal static void SetStyleClass(object e, object o) { ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)o; }
        internal static void SetLineColor(object e, Color o) { ((Frame.MyControls.LableLine)e).LineColor = o; }
        internal static void SetAllowDown(object e, bool o) { ((TextNumBox)e).allowDown = o; }
        internal static void SetAllowEnter(object e, bool o) { ((TextNumBox)e).allowEnter = o; }
        internal static void SetAllowNegative(object e, bool o) { ((TextNumBox)e).AllowNegative = o; }
        internal static void SetAllowUp(object e, bool o) { ((TextNumBox)e).allowUp = o; }
        internal static object GetTextBoxBorder(object e) { return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border; }
        internal static void SetDecimalPlaces(object e, int o) { ((TextNumBox)e).DecimalPlaces = o; }
        internal static void SetTextBoxFocusHighlightEnabled(object e, bool o) { ((DevComponents.DotNetBar.Controls.TextBoxX)e).FocusHighlightEnabled = o; }
        internal static void SetCharacterInputControl(object e, TextNumBox.enum_字符输入控制 o) { ((TextNumBox)e).Input_字符输入控制 = o; }
        internal static void SetInputType(object e, TextNumBox.enumInputType o) { ((TextNumBox)e).InputType = o; }
        internal static void SetMaxLength(object e, int o) { ((TextBoxBase)e).MaxLength = o; }
        internal static void SetVisible(object e, bool o) { ((Control)e).Visible = o; }
        internal static void AddTextChangedHandler(object e, object o) { ((Control)e).TextChanged += (EventHandler)o; }
        internal static void AddKeyDownHandler(object e, object o) { ((Control)e).KeyDown += (KeyEventHandler)o; }
        internal static void AddLeaveHandler(object e, object o) { ((Control)e).Leave += (EventHandler)o; }
        internal static void AddMouseLeaveHandler(object e, object o) { ((Control)e).MouseLeave += (EventHandler)o; }
        internal static void SetAutoSize(object e, bool o) { ((Control)e).AutoSize = o; }
        internal static void SetAllowEmptyState(object e, bool o) { ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).AllowEmptyState = o; }
        internal static object GetVisualControlBackgroundStyle(object e) { return ((DevComponents.Editors.VisualControlBase)e).BackgroundStyle; }
        internal static void SetStyleBackColor(object e, Color o) { ((DevComponents.DotNetBar.ElementStyle)e).BackColor = o; }
        internal static object GetButtonDropDown(object e) { return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ButtonDropDown; }
        internal static void SetButtonShortcut(object e, DevComponents.DotNetBar.eShortcut o) { ((DevComponents.Editors.InputButtonSettings)e).Shortcut = o; }
        internal static void SetCustomFormat(object e, object o) { ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).CustomFormat = (string)o; }
        internal static void SetVisualControlFocusHighlightEnabled(object e, bool o) { ((DevComponents.Editors.VisualControlBase)e).FocusHighlightEnabled = o; }
        internal static void SetFont(object e, object o) { ((Control)e).Font = (Font)o; }
        internal static void SetDateTimeFormat(object e, DevComponents.Editors.eDateTimePickerFormat o) { ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Format = o; }
        internal static object GetMonthCalendar(object e) { return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).MonthCalendar; }
        internal static void SetAnnuallyMarkedDates(object e, object o) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).AnnuallyMarkedDates = (DateTime[])o; }
        internal static object GetCalendarBackgroundStyle(object e) { return ((DevComponents.Editors.DateTimeAdv.CalendarBase)e).BackgroundStyle; }
        internal static Color GetWindowColor() { return SystemColors.Window; }
        internal static object GetCommandsBackgroundStyle(object e) { return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).CommandsBackgroundStyle; }
        internal static void SetStyleBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) { ((DevComponents.DotNetBar.ElementStyle)e).BackColor2SchemePart = o; }
        internal static void SetStyleBackColorGradientAngle(object e, int o) { ((DevComponents.DotNetBar.ElementStyle)e).BackColorGradientAngle = o; }
        internal static void SetStyleBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) { ((DevComponents.DotNetBar.ElementStyle)e).BackColorSchemePart = o; }
        internal static void SetStyleBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderTop = o; }
        internal static void SetStyleBorderTopColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderTopColorSchemePart = o; }
        internal static void SetStyleBorderTopWidth(object e, int o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderTopWidth = o; }
        internal static void SetDisplayMonth(object e, DateTime o) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).DisplayMonth = o; }
        internal static void SetMarkedDates(object e, object o) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MarkedDates = (DateTime[])o; }
        internal static void SetMonthlyMarkedDates(object e, object o) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MonthlyMarkedDates = (DateTime[])o; }
        internal static object GetNavigationBackgroundStyle(object e) { return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).NavigationBackgroundStyle; }
        internal static void SetTodayButtonVisible(object e, bool o) { ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).TodayButtonVisible = o; }
    }
}
