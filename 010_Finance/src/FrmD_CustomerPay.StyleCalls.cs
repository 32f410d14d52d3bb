/*
 * Sets up a dialog's controls through small static helpers that all take their controls, style
 * objects and handlers as object. Each helper casts its argument to one WinForms or DotNetBar type
 * and then reads one property, sets one property or attaches one event handler. The getters return
 * nested objects such as a panel's ItemStyle, an ItemStyle's color entries, a date input's
 * calendar item or a grid's row template, and these results fit the target parameter of the
 * matching setters, so changing a nested style takes two calls: get it, then set its member. The
 * color helpers take no target and return a fixed or system color. A target of the wrong type
 * fails the cast with InvalidCastException, and a null target passes the cast but throws
 * NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace Finance
{
	public partial class FrmD_CustomerPay : FrmBaseDialog
	{
		/// <summary>
		/// Moves the child to a new place in the collection, which is its z-order: index 0 is drawn
		/// on top, and docked controls are laid out from the end of the collection toward index 0,
		/// so this order decides which docked control claims an edge first. An index of -1 moves
		/// the child to the end, and a child that is not in this collection throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetChildIndex(object controls, object child, int index)
		{
			((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
		}

		/// <summary>
		/// Returns the panel's ItemStyle; the ItemStyle getters below, SetItemStyleAlignment and
		/// SetItemStyleGradientAngle take that result as their target.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStyle(object target)
		{
			return ((PanelEx)target).Style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleAlignment(object target, StringAlignment value)
		{
			((ItemStyle)target).Alignment = value;
		}

		/// <summary>
		/// BackColor1, BackColor2, BorderColor and ForeColor come back as ColorEx entries. Each one
		/// fits SetColorExColor, which sets a fixed color, or SetColorExSchemePart, which selects a
		/// color-scheme part.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleBackColor1(object target)
		{
			return ((ItemStyle)target).BackColor1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhiteColor()
		{
			return Color.White;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorExColor(object target, Color value)
		{
			((ColorEx)target).Color = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleBackColor2(object target)
		{
			return ((ItemStyle)target).BackColor2;
		}

		/// <summary>
		/// Builds an opaque color with alpha fixed at 255. Each component must lie in 0–255 or
		/// Color.FromArgb throws ArgumentException. For example, (255, 255, 255) has the same ARGB
		/// value as Color.White, but Equals still returns false because only GetWhiteColor's result
		/// carries the known-color name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ColorFromRgb(int red, int green, int blue)
		{
			return Color.FromArgb(red, green, blue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleBorderColor(object target)
		{
			return ((ItemStyle)target).BorderColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorExSchemePart(object target, eColorSchemePart value)
		{
			((ColorEx)target).ColorSchemePart = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemStyleForeColor(object target)
		{
			return ((ItemStyle)target).ForeColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleGradientAngle(object target, int value)
		{
			((ItemStyle)target).GradientAngle = value;
		}

		/// <summary>
		/// Anchoring keeps the control's distance to each anchored edge of its parent fixed when
		/// the parent is resized. With both Left and Right set, the control stretches horizontally.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object target, AnchorStyles value)
		{
			((Control)target).Anchor = value;
		}

		/// <summary>
		/// A null value or any string passes the cast. Any other object throws InvalidCastException
		/// before Name is changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object target, ContentAlignment value)
		{
			((Label)target).TextAlign = value;
		}

		/// <summary>
		/// This setter and the three after it write the bool unchanged to the TextNumBox member of
		/// the same spelling. C# names are case-sensitive, so the lower-case allowDown, allowEnter
		/// and allowUp must keep their casing, just as AllowNegative keeps its capital letter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowDown(object target, bool value)
		{
			((TextNumBox)target).allowDown = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowEnter(object target, bool value)
		{
			((TextNumBox)target).allowEnter = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowNegative(object target, bool value)
		{
			((TextNumBox)target).AllowNegative = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowUp(object target, bool value)
		{
			((TextNumBox)target).allowUp = value;
		}

		/// <summary>
		/// TextBoxX.Border is an ElementStyle, so the result fits SetElementStyleClass and the
		/// other ElementStyle setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextBoxBorder(object target)
		{
			return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetElementStyleClass(object target, object value)
		{
			((ElementStyle)target).Class = (string)value;
		}

		/// <summary>
		/// No range check happens in this helper; the int goes straight to DecimalPlaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxDecimalPlaces(object target, int value)
		{
			((TextNumBox)target).DecimalPlaces = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusHighlightEnabled(object target, bool value)
		{
			((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
		}

		/// <summary>
		/// The parameter's enum type is nested in TextNumBox, so the caller passes the member
		/// directly and no conversion happens here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxCharInput(object target, TextNumBox.enum_字符输入控制 value)
		{
			((TextNumBox)target).Input_字符输入控制 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxInputType(object target, TextNumBox.enumInputType value)
		{
			((TextNumBox)target).InputType = value;
		}

		/// <summary>
		/// The target is typed as TextBoxBase, so any TextBox or RichTextBox qualifies. A negative
		/// length throws ArgumentOutOfRangeException, and 0 removes the explicit limit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaxLength(object target, int value)
		{
			((TextBoxBase)target).MaxLength = value;
		}

		/// <summary>
		/// Each call adds the handler once more, so attaching the same delegate twice runs it twice
		/// per key press. A null handler passes the cast, and adding it has no effect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddKeyDownHandler(object target, object handler)
		{
			((Control)target).KeyDown += (KeyEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAddSpace(object target, bool value)
		{
			((MyComboBox)target).Add_Space = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAllowDown(object target, bool value)
		{
			((MyComboBox)target).allowDown = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAllowEnter(object target, bool value)
		{
			((MyComboBox)target).allowEnter = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboAllowUp(object target, bool value)
		{
			((MyComboBox)target).allowUp = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboContentType(object target, EnumContentType value)
		{
			((MyComboBox)target).ContentType = value;
		}

		/// <summary>
		/// In the owner-draw modes the combo box no longer paints its items itself, so a DrawItem
		/// handler must draw them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDrawMode(object target, DrawMode value)
		{
			((ComboBox)target).DrawMode = value;
		}

		/// <summary>
		/// A value below 1 throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDropDownHeight(object target, int value)
		{
			((ComboBox)target).DropDownHeight = value;
		}

		/// <summary>
		/// DropDownList limits the box to its list items, while DropDown also accepts typed text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDropDownStyle(object target, ComboBoxStyle value)
		{
			((ComboBox)target).DropDownStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object target, bool value)
		{
			((ListControl)target).FormattingEnabled = value;
		}

		/// <summary>
		/// When true, the drop-down height is trimmed so that only whole items show and no item is
		/// cut off at the bottom.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboIntegralHeight(object target, bool value)
		{
			((ComboBox)target).IntegralHeight = value;
		}

		/// <summary>
		/// Values below 1 throw ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboItemHeight(object target, int value)
		{
			((ComboBox)target).ItemHeight = value;
		}

		/// <summary>
		/// SelectedIndexChanged also fires when code sets SelectedIndex, not only when the user
		/// changes it, so the handler runs during programmatic setup as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChangedHandler(object target, object handler)
		{
			((ComboBox)target).SelectedIndexChanged += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDateAllowEmptyState(object target, bool value)
		{
			((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetVisualControlBackgroundStyle(object target)
		{
			return ((DevComponents.Editors.VisualControlBase)target).BackgroundStyle;
		}

		/// <summary>
		/// ButtonDropDown is an InputButtonSettings object, so the result fits SetButtonShortcut
		/// and SetButtonVisible.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDateButtonDropDown(object target)
		{
			return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).ButtonDropDown;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonShortcut(object target, eShortcut value)
		{
			((DevComponents.Editors.InputButtonSettings)target).Shortcut = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonVisible(object target, bool value)
		{
			((DevComponents.Editors.InputButtonSettings)target).Visible = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDateCustomFormat(object target, object value)
		{
			((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDateFormat(object target, DevComponents.Editors.eDateTimePickerFormat value)
		{
			((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
		}

		/// <summary>
		/// The calendar item returned here fits the marked-date setters, SetDisplayMonth,
		/// SetTodayButtonVisible, GetCommandsBackgroundStyle and GetNavigationBackgroundStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDateMonthCalendar(object target)
		{
			return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
		}

		/// <summary>
		/// The value must be a DateTime array or null, otherwise the cast throws
		/// InvalidCastException. The same holds for MarkedDates and MonthlyMarkedDates, and
		/// WeeklyMarkedDays needs a DayOfWeek array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnnuallyMarkedDates(object target, object value)
		{
			((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (DateTime[])value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCalendarBackgroundStyle(object target)
		{
			return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
		}

		/// <summary>
		/// SystemColors values follow the current Windows color settings, so Window, Control,
		/// WindowText, Highlight, HighlightText and ControlText can give different RGB values on
		/// different machines, unlike the fixed White and Red.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowColor()
		{
			return SystemColors.Window;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetElementStyleBackColor(object target, Color value)
		{
			((ElementStyle)target).BackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCommandsBackgroundStyle(object target)
		{
			return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
		}

		/// <summary>
		/// The scheme-part setters make the style take its colors from the active color scheme
		/// instead of a fixed Color value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor2SchemePart(object target, eColorSchemePart value)
		{
			((ElementStyle)target).BackColor2SchemePart = value;
		}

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
		/// Together with the two setters after it, this describes the top border: its line type, a
		/// scheme color and a width in pixels.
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDisplayMonth(object target, DateTime value)
		{
			((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMarkedDates(object target, object value)
		{
			((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (DateTime[])value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMonthlyMarkedDates(object target, object value)
		{
			((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (DateTime[])value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNavigationBackgroundStyle(object target)
		{
			return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTodayButtonVisible(object target, bool value)
		{
			((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).TodayButtonVisible = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWeeklyMarkedDays(object target, object value)
		{
			((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (DayOfWeek[])value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPopupControlStyle(object target, eDotNetBarStyle value)
		{
			((PopupItemControl)target).Style = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemControlBackgroundStyle(object target)
		{
			return ((BaseItemControl)target).BackgroundStyle;
		}

		/// <summary>
		/// The bottom border uses a fixed Color value, while the top border above uses a scheme
		/// part.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottom(object target, eStyleBorderType value)
		{
			((ElementStyle)target).BorderBottom = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomColor(object target, Color value)
		{
			((ElementStyle)target).BorderBottomColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomWidth(object target, int value)
		{
			((ElementStyle)target).BorderBottomWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLineColor(object target, Color value)
		{
			((Frame.MyControls.LableLine)target).LineColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetRedColor()
		{
			return Color.Red;
		}

		/// <summary>
		/// ForeColor is ambient: child controls that do not set their own ForeColor take it from
		/// this control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlForeColor(object target, Color value)
		{
			((Control)target).ForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelXTextAlignment(object target, StringAlignment value)
		{
			((LabelX)target).TextAlignment = value;
		}

		/// <summary>
		/// When true, the grid shows an extra new-row line at the bottom, and that line is counted
		/// in Rows.Count.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows(object target, bool value)
		{
			((DataGridView)target).AllowUserToAddRows = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows(object target, bool value)
		{
			((DataGridView)target).AllowUserToDeleteRows = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
		{
			((DataGridViewCellStyle)target).Alignment = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlColor()
		{
			return SystemColors.Control;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).BackColor = value;
		}

		/// <summary>
		/// A null Font passes the cast and leaves the font unset, so the grid's style chain
		/// supplies it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(object target, object value)
		{
			((DataGridViewCellStyle)target).Font = (Font)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowTextColor()
		{
			return SystemColors.WindowText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleForeColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).ForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}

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

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
		{
			((DataGridViewCellStyle)target).WrapMode = value;
		}

		/// <summary>
		/// Header colors set through this style take effect only when the grid's
		/// EnableHeadersVisualStyles is false or visual styles are off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
		{
			((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
		{
			((DataGridView)target).ColumnHeadersHeightSizeMode = value;
		}

		/// <summary>
		/// Columns are added in array order. A null array throws ArgumentNullException, and a
		/// column that already belongs to a grid throws InvalidOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumnRange(object target, object columns)
		{
			((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])columns);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlTextColor()
		{
			return SystemColors.ControlText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDefaultCellStyle(object target, object value)
		{
			((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridEditMode(object target, DataGridViewEditMode value)
		{
			((DataGridView)target).EditMode = value;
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
		/// Values below 4 or above 32768 throw ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth(object target, int value)
		{
			((DataGridView)target).RowHeadersWidth = value;
		}

		/// <summary>
		/// The returned row template fits SetRowHeight. Changes to the template apply only to rows
		/// created afterwards, not to rows already in the grid.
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
		/// FullColumnSelect or ColumnHeaderSelect throws InvalidOperationException while any
		/// column's SortMode is Automatic.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
		{
			((DataGridView)target).SelectionMode = value;
		}

		/// <summary>
		/// When true, Tab moves focus to the next control instead of the next cell.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridStandardTab(object target, bool value)
		{
			((DataGridView)target).StandardTab = value;
		}

		/// <summary>
		/// CellValidated fires after the cell's content has passed validation, which happens when
		/// the current cell is left.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellValidatedHandler(object target, object handler)
		{
			((DataGridView)target).CellValidated += (DataGridViewCellEventHandler)handler;
		}

		/// <summary>
		/// CellValueChanged fires once a new value is committed to the cell, including values set
		/// by code, so the handler must tolerate changes made during loading.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellValueChangedHandler(object target, object handler)
		{
			((DataGridView)target).CellValueChanged += (DataGridViewCellEventHandler)handler;
		}
	}
}
