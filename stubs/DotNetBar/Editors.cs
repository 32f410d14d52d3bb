// Stand-in for DevComponents DotNetBar: the DevComponents.Editors namespaces (combo items, numeric
// and date inputs, calendars), plain Windows Forms controls with only the members the files use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    // An item of a ComboBoxEx: the list shows its Text.
    public partial class ComboItem
    {
        public ComboItem() { }
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public override string ToString() => Text;
    }

    public partial class InputButtonSettings
    {
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
        public Size ImageFixedSize { get; set; }
        public int YOffset { get; set; }
    }

    public partial class VisualControlBase : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
    }

    public partial class NumericInputBase : VisualControlBase
    {
        public bool AllowEmptyState { get; set; }
        public bool AutoOverwrite { get; set; }
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get; set; }
    }

    // An integer input: a plain NumericUpDown fills it.
    public partial class IntegerInput : NumericInputBase
    {
        readonly NumericUpDown _box = new NumericUpDown { Dock = DockStyle.Fill, Minimum = int.MinValue, Maximum = int.MaxValue };

        public IntegerInput() { Controls.Add(_box); }
        public int Value { get => (int)_box.Value; set => _box.Value = value; }
        public int MinValue { get => (int)_box.Minimum; set => _box.Minimum = value; }
        public int MaxValue { get => (int)_box.Maximum; set => _box.Maximum = value; }
        public int Increment { get => (int)_box.Increment; set => _box.Increment = value; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public partial class CalendarBase
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    // The calendar that drops down from a DateTimeInput: it keeps what it is set.
    public partial class MonthCalendarItem : CalendarBase
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; }
        public bool TodayButtonVisible { get; set; }
        public bool ClearButtonVisible { get; set; }
        public Size CalendarDimensions { get; set; }
        public Color DateSelectionForeColor { get; set; }
        public Font Font { get; set; }
    }

    public partial class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public DateTimeInput() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        // No date is set while the picker's check box is shown and cleared.
        public bool IsEmpty => ShowCheckBox && !Checked;
        public void BeginInit() { }
        public void EndInit() { }
        public bool AllowRemoveNull { get; set; }
        public DateTime CustomStartDate { get; set; }
        public string FormatString { get => CustomFormat; set => CustomFormat = value; }
        public string SelectNextInputCharacters { get; set; }
        // Moves the caret on to the next field of the date, as the Right key does.
        public void SelectNextInputField() { if (Focused) SendKeys.Send("{RIGHT}"); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        /// <summary>
        /// Marked dates, styles and buttons set on this calendar are only kept here. The picker's
        /// own drop-down calendar never reads them, whereas DotNetBar's popup calendar shows them.
        /// </summary>
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eDotNetBarStyle Style { get; set; }
        public bool AllowEmptyState { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public bool WatermarkEnabled { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public bool DateTimeSelectorVisible { get; set; }

        public new eDateTimePickerFormat Format
        {
            get => base.Format == DateTimePickerFormat.Long ? eDateTimePickerFormat.Long : base.Format == DateTimePickerFormat.Short ? eDateTimePickerFormat.Short : eDateTimePickerFormat.Custom;
            set => base.Format = value == eDateTimePickerFormat.Long ? DateTimePickerFormat.Long : value == eDateTimePickerFormat.Short ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
        }

        // The value as an object: a DateTime sets Value.
        public object ValueObject { get => Value; set { if (value is DateTime d) Value = d; } }
    }

    // A month calendar; the plain MonthCalendar paints its own days, so PaintLabel is never raised.
    public partial class MonthCalendarAdv : MonthCalendar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DateTime[] AnnuallyMarkedDates { get => AnnuallyBoldedDates; set => AnnuallyBoldedDates = value; }
        public DateTime[] MarkedDates { get => BoldedDates; set => BoldedDates = value; }
        public DateTime[] MonthlyMarkedDates { get => MonthlyBoldedDates; set => MonthlyBoldedDates = value; }
        /// <summary>
        /// This is only kept here and no weekday is bolded, whereas DotNetBar marks every day of
        /// the listed weekdays.
        /// </summary>
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        /// <summary>
        /// Setting this selects that date through SetDate, and reading it returns the selection
        /// start rather than the month on screen. In DotNetBar this property moves the shown month
        /// without changing the selection.
        /// </summary>
        public DateTime DisplayMonth { get => SelectionStart; set => SetDate(value); }
        public bool MultiSelect { get => MaxSelectionCount > 1; set => MaxSelectionCount = value ? 366 : 1; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public event DayPaintEventHandler PaintLabel;
    }

    public partial class DayLabel
    {
        public DateTime Date { get; set; }
        public bool TrackMouse { get; set; }
    }

    public partial class DayPaintEventArgs : EventArgs
    {
        public eDayPaintParts RenderParts { get; set; }
        public void PaintBackground() { }
        public void PaintText(Color color) { }
    }

    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);
}

namespace DevComponents.Editors
{
    public partial class ComboItem
    {
        public object Value { get; set; }
    }
}
