/*
 * Wrappers that take their target, and most reference-typed arguments, as object, cast them to the
 * concrete WinForms, DotNetBar, ComboBox or customer types, then set a property, attach a handler
 * or return a value. Each method is static and stateless, so the only shared state is whatever the
 * cast object already holds. Types are checked only at run time: a target of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException when its member is used. A
 * null string or array argument passes the cast unchanged and reaches the property as null.
 * Getters return plain object, so callers cast results back themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Every setter below works the same way: one cast of the target to the type that declares
        /// the property, then one assignment, with no validation or rollback, so a failing cast
        /// leaves the target unchanged.
        /// </summary>
        internal static void SetPadding(object control, System.Windows.Forms.Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetItemStyleBorder(object style, eBorderType border)
        {
            ((ItemStyle)style).Border = border;
        }

        internal static void SetItemStyleBorderSide(object style, eBorderSide side)
        {
            ((ItemStyle)style).BorderSide = side;
        }

        internal static void SetTabPanelItem(object panel, object item)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)item;
        }

        /// <summary>
        /// The object argument must already be an EventHandler delegate; any other delegate type
        /// fails the cast. Calling this twice with the same handler subscribes it twice, so it then
        /// runs twice on each Leave.
        /// </summary>
        internal static void AddLeaveHandler(object control, object handler)
        {
            ((Control)control).Leave += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the style object held by the control rather than a copy of its settings. Passing
        /// the result to SetElementStyleBackColor changes how that control is drawn.
        /// </summary>
        internal static object GetVisualControlBackgroundStyle(object control)
        {
            return ((VisualControlBase)control).BackgroundStyle;
        }

        /// <summary>
        /// The format string only takes effect when the input's Format is the custom value, which
        /// SetDateTimeInputFormat sets. A null string passes the cast as null.
        /// </summary>
        internal static void SetDateTimeInputCustomFormat(object input, object format)
        {
            ((DateTimeInput)input).CustomFormat = (string)format;
        }

        internal static void SetVisualControlFocusHighlight(object control, bool enabled)
        {
            ((VisualControlBase)control).FocusHighlightEnabled = enabled;
        }

        internal static void SetDateTimeInputFormat(object input, eDateTimePickerFormat format)
        {
            ((DateTimeInput)input).Format = format;
        }

        /// <summary>
        /// Returns the input's drop-down calendar so the marked-date and style setters below can be
        /// applied to it; those setters cast to MonthCalendarItem, or to CalendarBase for the
        /// background style.
        /// </summary>
        internal static object GetMonthCalendar(object input)
        {
            return ((DateTimeInput)input).MonthCalendar;
        }

        /// <summary>
        /// The array must be a DateTime[]. A null argument assigns null, and an array of any other
        /// element type fails the cast. The same rule applies to SetMarkedDates and
        /// SetMonthlyMarkedDates.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(object calendar, object dates)
        {
            ((MonthCalendarItem)calendar).AnnuallyMarkedDates = (DateTime[])dates;
        }

        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            return ((CalendarBase)calendar).BackgroundStyle;
        }

        internal static void SetElementStyleBackColor(object style, Color color)
        {
            ((ElementStyle)style).BackColor = color;
        }

        internal static object GetCommandsBackgroundStyle(object calendar)
        {
            return ((MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        internal static void SetDisplayMonth(object calendar, DateTime month)
        {
            ((MonthCalendarItem)calendar).DisplayMonth = month;
        }

        internal static void SetMarkedDates(object calendar, object dates)
        {
            ((MonthCalendarItem)calendar).MarkedDates = (DateTime[])dates;
        }

        internal static void SetMonthlyMarkedDates(object calendar, object dates)
        {
            ((MonthCalendarItem)calendar).MonthlyMarkedDates = (DateTime[])dates;
        }

        internal static object GetNavigationBackgroundStyle(object calendar)
        {
            return ((MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        /// <summary>
        /// Here the array type is DayOfWeek[], not DateTime[]. A DateTime[] passed by mistake fails
        /// the cast.
        /// </summary>
        internal static void SetWeeklyMarkedDays(object calendar, object days)
        {
            ((MonthCalendarItem)calendar).WeeklyMarkedDays = (DayOfWeek[])days;
        }

        internal static void SetPopupItemControlStyle(object control, eDotNetBarStyle style)
        {
            ((PopupItemControl)control).Style = style;
        }

        internal static void SetVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        /// <summary>
        /// Links the tab to the panel it shows. SetTabPanelItem sets the reverse link from panel to
        /// tab, and the two are separate assignments.
        /// </summary>
        internal static void SetTabItemAttachedControl(object item, object control)
        {
            ((TabItem)item).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object item, object name)
        {
            ((TabItem)item).Name = (string)name;
        }

        internal static void SetTabItemText(object item, object text)
        {
            ((TabItem)item).Text = (string)text;
        }

        /// <summary>
        /// The next five setters, and SetComboOption, all cast to MyComboBox. A plain ComboBox or
        /// ComboBoxEx that is not a MyComboBox fails the cast.
        /// </summary>
        internal static void SetComboAddSpace(object combo, bool value)
        {
            ((MyComboBox)combo).Add_Space = value;
        }

        internal static void SetComboAllowDown(object combo, bool value)
        {
            ((MyComboBox)combo).allowDown = value;
        }

        internal static void SetComboAllowEnter(object combo, bool value)
        {
            ((MyComboBox)combo).allowEnter = value;
        }

        internal static void SetComboAllowUp(object combo, bool value)
        {
            ((MyComboBox)combo).allowUp = value;
        }

        internal static void SetComboContentType(object combo, EnumContentType value)
        {
            ((MyComboBox)combo).ContentType = value;
        }

        /// <summary>
        /// Takes any ListControl, so it works on combo boxes and list boxes alike. The member name
        /// is cast to string, and null passes through as null.
        /// </summary>
        internal static void SetDisplayMember(object list, object member)
        {
            ((ListControl)list).DisplayMember = (string)member;
        }

        internal static void SetDrawMode(object combo, DrawMode mode)
        {
            ((ComboBox)combo).DrawMode = mode;
        }

        internal static void SetDropDownStyle(object combo, ComboBoxStyle style)
        {
            ((ComboBox)combo).DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(object list, bool enabled)
        {
            ((ListControl)list).FormattingEnabled = enabled;
        }

        internal static void SetIntegralHeight(object combo, bool integral)
        {
            ((ComboBox)combo).IntegralHeight = integral;
        }

        internal static void SetItemHeight(object combo, int height)
        {
            ((ComboBox)combo).ItemHeight = height;
        }

        internal static void SetComboOption(object combo, object option)
        {
            ((MyComboBox)combo).option = (string)option;
        }

        internal static void SetComboBoxExStyle(object combo, eDotNetBarStyle style)
        {
            ((ComboBoxEx)combo).Style = style;
        }

        internal static void AddSelectedIndexChangedHandler(object combo, object handler)
        {
            ((ComboBox)combo).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the ComboBoxEx item collection as object. AddComboItems expects that result,
        /// since it casts back to ComboBox.ObjectCollection.
        /// </summary>
        internal static object GetComboBoxExItems(object combo)
        {
            return ((ComboBoxEx)combo).Items;
        }

        /// <summary>
        /// The range is cast to object[]. Because C# arrays are covariant, a string[] or
        /// ComboItem[] also passes the cast. AddRange appends after any existing items and does not
        /// remove duplicates.
        /// </summary>
        internal static void AddComboItems(object items, object range)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])range);
        }

        internal static void SetComboItemText(object item, object text)
        {
            ((ComboItem)item).Text = (string)text;
        }

        /// <summary>
        /// Both button setters cast to btn_SmallDoc, and this one also requires the combo to be a
        /// MyComboBox.
        /// </summary>
        internal static void SetSmallDocComboBox(object button, object combo)
        {
            ((btn_SmallDoc)button).Set_绑定MyComboBox = (MyComboBox)combo;
        }

        internal static void SetSmallDocClass(object button, Small_Class value)
        {
            ((btn_SmallDoc)button).Set_资料分类 = value;
        }

        /// <summary>
        /// The button must implement IButtonControl. With it set, Enter on the form triggers that
        /// button's click, unless a control that handles Enter itself has focus.
        /// </summary>
        internal static void SetAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        /// <summary>
        /// Both scaling setters cast to ContainerControl, so they accept a form or a user control.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        internal static void SetKeyPreview(object form, bool preview)
        {
            ((Form)form).KeyPreview = preview;
        }

        internal static void SetMaximizeBox(object form, bool maximize)
        {
            ((Form)form).MaximizeBox = maximize;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Load and Shown take handlers the same way AddLeaveHandler does, with the same
        /// duplicate-subscription behaviour.
        /// </summary>
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout with true lays the control out at once, and with false it only clears the
        /// suspended state. Resuming a control that was never suspended has no paired SuspendLayout
        /// to undo.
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
        /// Closes an ISupportInitialize batch. The component should already have had BeginInit
        /// called, and the target must implement the interface.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Casts specifically to the DotNetBar TabControl, which avoids clashing with the WinForms
        /// TabControl of the same name. The call itself is the same ResumeLayout as in
        /// ResumeControlLayout.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void ResumeContainerLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Reads a static value each time it is called, so the result reflects whoever is the
        /// current operator at that moment. HasRight expects this result, cast to os_Right, as its
        /// first argument.
        /// </summary>
        internal static object GetOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Module and right names are cast to string and passed to HaveRight unchanged, and its
        /// answer is returned as is.
        /// </summary>
        internal static bool HasRight(object rights, object module, object right)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        internal static object GetPriceScheme()
        {
            return Frame.global_Set.is_售价方案;
        }

        /// <summary>
        /// Compares by string value, not reference. For example, two nulls give true, and null
        /// against an empty string gives false. A non-string argument fails the cast.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// For a ComboBox, -1 clears the selection. Other values outside the item range throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object list, int index)
        {
            ((ListControl)list).SelectedIndex = index;
        }

        /// <summary>
        /// Turning this off stops the grid from adding columns from a data source's schema, so only
        /// the columns defined on the grid are shown.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool autoGenerate)
        {
            ((DataGridView)grid).AutoGenerateColumns = autoGenerate;
        }

        internal static bool IsCustomPointsEnabled()
        {
            return Frame.global_Set.is_启用顾客积分自定义;
        }

        /// <summary>
        /// Returns the flag as an int rather than a bool. SetIsDefaultCustomer writes the same
        /// field, so callers compare it with a number.
        /// </summary>
        internal static int GetIsDefaultCustomer(object customer)
        {
            return ((Parameters.o_Customer)customer).是否默认顾客;
        }

        internal static void SetEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty. For example, null and "ab" give "ab".
        /// Concat3 and Concat4 follow the same rule.
        /// </summary>
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Begins a walk over a Controls collection. Call MoveNextItem until it returns false, and
        /// read GetEnumeratorCurrent only after a true result, because Current has no valid element
        /// before the first move or after the end.
        /// </summary>
        internal static object GetControlsEnumerator(object controls)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection)controls).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Works for any reflected member, because it casts to MemberInfo, the base class of field,
        /// property and method info.
        /// </summary>
        internal static object GetMemberName(object member)
        {
            return ((MemberInfo)member).Name;
        }

        internal static void SetComboBoxExFocusHighlight(object combo, bool enabled)
        {
            ((ComboBoxEx)combo).FocusHighlightEnabled = enabled;
        }

        internal static bool MoveNextItem(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// The flags are read from the MobilePayMent object passed in, while the display names come
        /// from static strings. Both pairs pass through the concat helpers as object.
        /// </summary>
        internal static bool IsWeChatPayEnabled(object payment)
        {
            return ((Frame.MobilePayMent)payment).wx_启用微信支付;
        }

        internal static object GetWeChatPayName()
        {
            return Parameters.PayMentString.to_微信支付;
        }

        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static bool IsAlipayEnabled(object payment)
        {
            return ((Frame.MobilePayMent)payment).ali_启用支付宝支付;
        }

        internal static object GetAlipayName()
        {
            return Parameters.PayMentString.to_支付宝支付;
        }

        /// <summary>
        /// Passes the condition string and flag straight to the finance query and returns its
        /// result untyped. GetTables expects that result to be a DataSet.
        /// </summary>
        internal static object SelectPaymentAccounts(object finance, object condition, bool flag)
        {
            return ((Parameters.db_Finance_ZiChan)finance).SelectByCond_销售收款对话框((string)condition, flag);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Indexes the DataTableCollection by position, so index 0 is the first table. An index
        /// past the end throws instead of returning null.
        /// </summary>
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        /// <summary>
        /// A null source clears binding. DisplayMember and ValueMember name columns in the bound
        /// source, so they need names that exist in it.
        /// </summary>
        internal static void SetDataSource(object combo, object source)
        {
            ((ComboBox)combo).DataSource = source;
        }

        internal static void SetValueMember(object list, object member)
        {
            ((ListControl)list).ValueMember = (string)member;
        }

        /// <summary>
        /// Removes leading and trailing white space. A null argument throws NullReferenceException
        /// here, unlike the concat helpers, which accept null.
        /// </summary>
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static void SetIsDefaultCustomer(object customer, int value)
        {
            ((Parameters.o_Customer)customer).是否默认顾客 = value;
        }

        internal static int GetIsFormalMember(object customer)
        {
            return ((Parameters.o_Customer)customer).是否正式会员;
        }

        internal static int GetCustomerId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客ID;
        }

        internal static object GetCustomerName(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客名称;
        }

        internal static object GetPinyinCode(object customer)
        {
            return ((Parameters.o_Customer)customer).拼音码;
        }

        internal static object GetBarcode(object customer)
        {
            return ((Parameters.o_Customer)customer).条码;
        }

        internal static object GetIdNumber(object customer)
        {
            return ((Parameters.o_Customer)customer).证件号码;
        }

        internal static int GetCustomerTypeId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客类型ID;
        }

        /// <summary>
        /// The value is compared with each row's ValueMember column. For example, an int ID can
        /// match only if that column holds the same boxed type.
        /// </summary>
        internal static void SetSelectedValue(object list, object value)
        {
            ((ListControl)list).SelectedValue = value;
        }

        /// <summary>
        /// From here on, each getter casts to o_Customer and returns one field. Text fields are
        /// returned as object, while numeric and date fields keep their value types.
        /// </summary>
        internal static object GetRegion(object customer)
        {
            return ((Parameters.o_Customer)customer).所属区域;
        }

        internal static DateTime GetBirthday(object customer)
        {
            return ((Parameters.o_Customer)customer).生日;
        }

        internal static DateTime GetOpenDate(object customer)
        {
            return ((Parameters.o_Customer)customer).开户日期;
        }

        internal static object GetPhone(object customer)
        {
            return ((Parameters.o_Customer)customer).联系电话;
        }

        internal static object GetAddress(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客地址;
        }

        internal static decimal GetPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).积分;
        }

        internal static decimal GetOpeningReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).期初应收额;
        }

        internal static decimal GetOpeningAdvance(object customer)
        {
            return ((Parameters.o_Customer)customer).期初预收额;
        }

        internal static decimal GetDebtLimit(object customer)
        {
            return ((Parameters.o_Customer)customer).欠款限额;
        }

        internal static decimal GetTotalPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).累计积分;
        }

        internal static decimal GetTotalSpent(object customer)
        {
            return ((Parameters.o_Customer)customer).累计消费金额;
        }

        internal static decimal GetReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).应收额;
        }

        internal static decimal GetAdvanceReceipt(object customer)
        {
            return ((Parameters.o_Customer)customer).预收款;
        }
    }
}
