/*
 * Static helpers for the Frm_InLib form, kept in a separate partial file. Each one takes its
 * targets as object, casts them to a WinForms, DotNetBar, Parameters or Common type, and then sets
 * one property, subscribes one handler, calls one method, or returns one value. The getters hand
 * back objects that other helpers here accept again: an input's dropdown settings, a calendar, an
 * element style, an item collection or the operator's rights. No fields are kept, so each call
 * acts only on its arguments or on a static member elsewhere. An argument of the wrong type throws
 * InvalidCastException at its cast, and a null target fails on member access.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Parameters;
using Frame;
using DataQuery;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib : FrmBaseFrame
    {
        #region 控件辅助

        /// <summary>
        /// NoInlining on every helper stops the JIT from folding it into its caller, so each call
        /// stays a separate frame. The cast to Panel means any other control type throws here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object control, BorderStyle style)
        {
            ((System.Windows.Forms.Panel)control).BorderStyle = style;
        }

        /// <summary>
        /// Any Control is accepted, because the property lives on the Control base class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// The anchor flags are combined, e.g. Top | Right keeps the control a fixed distance from
        /// its parent's top and right edges when the parent resizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// Works only on a DotNetBar ButtonX; other button types fail the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, eButtonColor color)
        {
            ((ButtonX)button).ColorTable = color;
        }

        /// <summary>
        /// The font arrives as object and is cast to Font, so a null clears the explicit font
        /// rather than failing the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// Subscribes on Control.Click. Calling it twice with the same delegate adds it twice, and
        /// it then runs twice per click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The caption is stored per control on the given BalloonTip, so one tip object can carry a
        /// different caption for each control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(object tip, object control, object caption)
        {
            ((BalloonTip)tip).SetBalloonCaption((Control)control, (string)caption);
        }

        /// <summary>
        /// Companion to SetBalloonCaption. It sets the body text for the same control on the same
        /// BalloonTip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(object tip, object control, object text)
        {
            ((BalloonTip)tip).SetBalloonText((Control)control, (string)text);
        }

        /// <summary>
        /// The target must derive from PopupItemControl, which the cast enforces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object control, eDotNetBarStyle style)
        {
            ((PopupItemControl)control).Style = style;
        }

        /// <summary>
        /// The grid handed in becomes the tool button's dgv_Using. It must already be a
        /// DataGridView instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// Assigns ExcelCaption on the tool button. The string is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object toolButton, object caption)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }

        /// <summary>
        /// Sets the tool button's isToExcelAndPrint flag directly from the bool argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object toolButton, bool value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Sets the direction in which the tool button's menu opens, as a
        /// ToolStripDropDownDirection value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object toolButton, ToolStripDropDownDirection direction)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = direction;
        }

        /// <summary>
        /// The columns argument must be a single string, because it is cast straight to string and
        /// not to any collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object toolButton, object columns)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }

        /// <summary>
        /// Stores TheEndText on the tool button. SetToolButtonHeaderText sets the matching
        /// TheHeaderText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)text;
        }

        /// <summary>
        /// Counterpart of SetToolButtonEndText for TheHeaderText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object toolButton, object text)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)text;
        }

        /// <summary>
        /// Looks up a named resource in a ResourceManager. The result can be passed to
        /// SetButtonImage, which casts it to Image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            // ResourceManager.GetObject returns null when the name is not found; SetButtonImage
            // then assigns no image instead of failing.
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// The image must be an Image or null, because any other resource object fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image)
        {
            ((ButtonX)button).Image = (Image)image;
        }

        /// <summary>
        /// Fixes the size at which the button draws its image, e.g. new Size(16, 16).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImageFixedSize(object button, Size size)
        {
            ((ButtonX)button).ImageFixedSize = size;
        }

        /// <summary>
        /// Any Control. Disabling a container also disables the controls inside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        /// <summary>
        /// Tooltip text for a DotNetBar ButtonX, kept on the button itself rather than on a
        /// separate tip component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object button, object tooltip)
        {
            ((ButtonX)button).Tooltip = (string)tooltip;
        }

        /// <summary>
        /// Targets DateTimeInput only. It controls whether the input may hold no date at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object input, bool allow)
        {
            ((DateTimeInput)input).AllowEmptyState = allow;
        }

        /// <summary>
        /// Returns the input's BackgroundStyle as object, ready for SetStyleClass or the other
        /// ElementStyle setters below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetInputBackgroundStyle(object control)
        {
            return ((VisualControlBase)control).BackgroundStyle;
        }

        /// <summary>
        /// Casts to ElementStyle, so it accepts the value returned by GetInputBackgroundStyle,
        /// GetCalendarBackgroundStyle, GetCommandsBackgroundStyle or GetNavigationBackgroundStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object className)
        {
            ((ElementStyle)style).Class = (string)className;
        }

        /// <summary>
        /// Returns the date input's dropdown button settings, which SetInputButtonShortcut and
        /// SetInputButtonVisible accept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonDropDown(object input)
        {
            return ((DateTimeInput)input).ButtonDropDown;
        }

        /// <summary>
        /// The settings must be the InputButtonSettings object obtained from GetButtonDropDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object settings, eShortcut shortcut)
        {
            ((InputButtonSettings)settings).Shortcut = shortcut;
        }

        /// <summary>
        /// Shows or hides the button that those InputButtonSettings describe.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputButtonVisible(object settings, bool visible)
        {
            ((InputButtonSettings)settings).Visible = visible;
        }

        /// <summary>
        /// The custom pattern is used when SetDateFormat selects eDateTimePickerFormat.Custom.
        /// Under other formats the pattern is kept but not shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object input, object format)
        {
            ((DateTimeInput)input).CustomFormat = (string)format;
        }

        /// <summary>
        /// Pairs with SetCustomFormat. The order of the two calls does not matter, because both
        /// only set properties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object input, eDateTimePickerFormat format)
        {
            ((DateTimeInput)input).Format = format;
        }

        /// <summary>
        /// Returns the month calendar embedded in the DateTimeInput. All the MonthCalendarItem
        /// setters below take this value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object input)
        {
            return ((DateTimeInput)input).MonthCalendar;
        }

        /// <summary>
        /// The dates must be a DateTime[] exactly; a List&lt;DateTime&gt; fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object calendar, object dates)
        {
            ((MonthCalendarItem)calendar).AnnuallyMarkedDates = (DateTime[])dates;
        }

        /// <summary>
        /// Casts to CalendarBase rather than MonthCalendarItem, so it accepts any calendar built on
        /// that base.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            return ((CalendarBase)calendar).BackgroundStyle;
        }

        /// <summary>
        /// The color is a Color value, so it needs no cast. Only the style object is cast to
        /// ElementStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object style, Color color)
        {
            ((ElementStyle)style).BackColor = color;
        }

        /// <summary>
        /// Returns the calendar's CommandsBackgroundStyle as an ElementStyle, for use with the
        /// style setters in this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object calendar)
        {
            return ((MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        /// <summary>
        /// Sets the second scheme part of the background, which is used together with
        /// SetBackColorGradientAngle and SetBackColorSchemePart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object style, eColorSchemePart part)
        {
            ((ElementStyle)style).BackColor2SchemePart = part;
        }

        /// <summary>
        /// The angle is an int passed through unchanged, e.g. 90 for a vertical blend.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object style, int angle)
        {
            ((ElementStyle)style).BackColorGradientAngle = angle;
        }

        /// <summary>
        /// First scheme part of the background, the partner of SetBackColor2SchemePart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object style, eColorSchemePart part)
        {
            ((ElementStyle)style).BackColorSchemePart = part;
        }

        /// <summary>
        /// Affects only the top border. The three BorderTop setters together set its type, scheme
        /// color and width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object style, eStyleBorderType borderType)
        {
            ((ElementStyle)style).BorderTop = borderType;
        }

        /// <summary>
        /// The top border's color, taken from a scheme part rather than a fixed Color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object style, eColorSchemePart part)
        {
            ((ElementStyle)style).BorderTopColorSchemePart = part;
        }

        /// <summary>
        /// The top border's width in pixels, e.g. 1. It is used only when SetBorderTop has set a
        /// border type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object style, int width)
        {
            ((ElementStyle)style).BorderTopWidth = width;
        }

        /// <summary>
        /// Sets which month the calendar shows. The month comes from the DateTime argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object calendar, DateTime month)
        {
            ((MonthCalendarItem)calendar).DisplayMonth = month;
        }

        /// <summary>
        /// Like SetAnnuallyMarkedDates, this needs an actual DateTime[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object calendar, object dates)
        {
            ((MonthCalendarItem)calendar).MarkedDates = (DateTime[])dates;
        }

        /// <summary>
        /// This also needs a DateTime[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object calendar, object dates)
        {
            ((MonthCalendarItem)calendar).MonthlyMarkedDates = (DateTime[])dates;
        }

        /// <summary>
        /// Returns NavigationBackgroundStyle for use with the ElementStyle setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object calendar)
        {
            return ((MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        /// <summary>
        /// Shows or hides the calendar's today button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object calendar, bool visible)
        {
            ((MonthCalendarItem)calendar).TodayButtonVisible = visible;
        }

        /// <summary>
        /// Takes DayOfWeek[], e.g. { DayOfWeek.Saturday, DayOfWeek.Sunday }; an array of ints fails
        /// the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object calendar, object days)
        {
            ((MonthCalendarItem)calendar).WeeklyMarkedDays = (DayOfWeek[])days;
        }

        /// <summary>
        /// Any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        /// <summary>
        /// The cast to RadioButton means a CheckBox or other ButtonBase throws here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object radio, bool tabStop)
        {
            ((RadioButton)radio).TabStop = tabStop;
        }

        /// <summary>
        /// Casts to ButtonBase, so it works for Button, CheckBox and RadioButton alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// CheckedChanged fires whenever Checked changes, including when a radio is unchecked. A
        /// click in a group therefore calls the handlers of both the old and the new radio.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object radio, object handler)
        {
            ((RadioButton)radio).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// When the value actually changes, CheckedChanged is raised. Handlers added by
        /// AddCheckedChanged before this call run during it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChecked(object radio, bool isChecked)
        {
            ((RadioButton)radio).Checked = isChecked;
        }

        /// <summary>
        /// The handler runs on each change of Visible, whether the control is shown or hidden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddVisibleChanged(object control, object handler)
        {
            ((Control)control).VisibleChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the strip's ToolStripItemCollection, which AddToolStripItems then fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// The range must be a ToolStripItem[]. The items are appended after any that are already
        /// present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        /// <summary>
        /// DropDownItems is also a ToolStripItemCollection, so a submenu can be filled with
        /// AddToolStripItems too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object item)
        {
            return ((ToolStripDropDownItem)item).DropDownItems;
        }

        /// <summary>
        /// Sets the item's Name, which identifies it within its collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        /// <summary>
        /// Sets the item's size from the Size argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        /// <summary>
        /// Sets the item's display text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// Like AddClick, but for a ToolStripItem, which is not a Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Shows or hides the item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemVisible(object item, bool visible)
        {
            ((ToolStripItem)item).Visible = visible;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form ends up larger than the
        /// given size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Returns the ControlCollection that SetChildIndex expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Sets the control's Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// StartPosition is read when the form is first shown, so it has to be set before that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// The handler receives FormClosingEventArgs and can set Cancel to keep the form open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        /// <summary>
        /// Load runs before the form is first displayed. Shown, wired by AddShown, runs after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// The child index sets z-order and docking order. For example, index 0 puts the child in
        /// front and docks it last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// With performLayout true, any pending layout runs now. With false, it waits until
        /// DoPerformLayout or the next layout pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Closes the initialization batch begun by BeginInit on the same component. The component
        /// must implement ISupportInitialize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Forces a layout pass. This is typically used after ResumeControlLayout(control, false).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DoPerformLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Has the same body as ResumeControlLayout and accepts any Control, not only a form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Works only on a Frm_InLib, because of the cast. It calls that instance's SetAll_双缓存.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EnableDoubleBuffer(object form)
        {
            ((Frm_InLib)form).SetAll_双缓存();
        }

        /// <summary>
        /// Sets the control's width in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        /// <summary>
        /// Sets the control's height in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        /// <summary>
        /// Sets the control's left position in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        /// <summary>
        /// Sets the control's top position in pixels, the same as MoveTop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        #endregion

        #region 业务辅助

        /// <summary>
        /// Passes libName, cast to string, to Refresh_小资料仓库员工 and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshWarehouseStaff(object libName)
        {
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工((string)libName);
        }

        /// <summary>
        /// When false, binding via SetDataSource adds no columns of its own. It must be set before
        /// SetDataSource to apply to that binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Reads the static os_NowOperatorRights on each call. The result is what HasRight expects
        /// as its first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOperatorRights()
        {
            // The value is read at call time, so a later change to os_NowOperatorRights shows up
            // on the next call.
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// The module name comes first and the right name second, both forwarded unchanged to
        /// HaveRight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasRight(object rights, object module, object rightName)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)rightName);
        }

        /// <summary>
        /// Reads the local clock with DateTime.Now, unlike GetAccountDate, which takes its date
        /// from getNow_RRQQ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Assigns the date to the DateTimeInput. Handlers added by AddValueChanged fire if the
        /// value changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateValue(object input, DateTime value)
        {
            ((DateTimeInput)input).Value = value;
        }

        /// <summary>
        /// string.Concat treats null as empty, e.g. Concat2(null, "ab") returns "ab".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Returns the bool from fenverelCode unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckCode()
        {
            return Frame.fenverel_Code.fenverelCode();
        }

        /// <summary>
        /// Casts to db_Piao_In and returns its GetCount result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTicketCount(object tickets)
        {
            return ((Parameters.db_Piao_In)tickets).GetCount();
        }

        /// <summary>
        /// Returns the bool from dai_ma_right unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCodeRight()
        {
            return Common.testSomething.dai_ma_right();
        }

        /// <summary>
        /// Returns the date from getNow_RRQQ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetAccountDate()
        {
            return Common.testSomething.getNow_RRQQ();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsOverMonthSix(object accounts, DateTime date)
        {
            // accounts must be a db_Soldalix_In. The date is passed on as given.
            return ((Parameters.db_Soldalix_In)accounts).isOverMonthSix(date);
        }

        /// <summary>
        /// Compares by ordinal value, not by reference. Two nulls are equal, but null and "" are
        /// not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object first, object second)
        {
            return (string)first == (string)second;
        }

        /// <summary>
        /// Returns the control's current top position in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTop(object control)
        {
            return ((Control)control).Top;
        }

        /// <summary>
        /// Same body as SetTop. It can be combined with GetTop, e.g. MoveTop(c, GetTop(c) + 10)
        /// moves c down 10 pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MoveTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        /// <summary>
        /// Passes four strings to LoadReg in the order section, key, name, default, and returns
        /// LoadReg's result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LoadRegistry(object section, object key, object name, object defaultValue)
        {
            return Frame.CommonX.LoadReg((string)section, (string)key, (string)name, (string)defaultValue);
        }

        /// <summary>
        /// ValueChanged fires on a change of Value, including changes made by SetDateValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddValueChanged(object input, object handler)
        {
            ((DateTimeInput)input).ValueChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns false when the control cannot take focus, e.g. when it is hidden or disabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        /// <summary>
        /// Looks a group up by its name in the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListViewGroup(object groups, object key)
        {
            return ((ListViewGroupCollection)groups)[(string)key];
        }

        /// <summary>
        /// Forwards the name to CommonBiz.GetImageResource and returns its result. AddImage casts
        /// that result to Image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetImageResource(object name)
        {
            return Common.CommonBiz.GetImageResource((string)name);
        }

        /// <summary>
        /// Returns the image list's ImageCollection, which AddImage takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetImages(object imageList)
        {
            return ((ImageList)imageList).Images;
        }

        /// <summary>
        /// Stores the image under the given key, so list items can refer to it by that key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddImage(object images, object key, object image)
        {
            ((ImageList.ImageCollection)images).Add((string)key, (Image)image);
        }

        /// <summary>
        /// Returns the ListView's item collection, which ClearListViewItems takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListViewItems(object listView)
        {
            return ((ListView)listView).Items;
        }

        /// <summary>
        /// Removes every item from the collection; groups are left in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearListViewItems(object items)
        {
            ((ListView.ListViewItemCollection)items).Clear();
        }

        /// <summary>
        /// Binds the grid to the given source, with columns decided by the AutoGenerateColumns
        /// setting at that moment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Like Concat2, null parts count as empty, e.g. ("a", null, "c") gives "ac".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Reads the static LimitLibID on each call and returns it as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLimitLibID()
        {
            return Frame.global_Set.LimitLibID;
        }

        #endregion
    }
}
