/*
 * Gathers small static helpers on the 报损报溢查询 query form. Each one takes loosely typed object
 * arguments, casts them to a concrete WinForms, DotNetBar or project type, and then reads one
 * value, writes one value, attaches one handler or forwards one call. The layout helpers cover tab
 * control color schemes, text box borders, combo box options, date intervals, the MagicQuery grid
 * link and the resume-layout and EndInit steps that close a layout pass. The query helpers read
 * global_Set flags and operator rights, join condition strings, fetch loss and surplus data
 * through db_Piao_In, bind a table to a grid and total a column. The helpers keep no state of
 * their own, and every method carries NoInlining, so the JIT keeps each one as a separate call.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;

namespace Query
{
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        /// <summary>
        /// Returns Color.Transparent. WinForms accepts it as a BackColor only on controls whose
        /// style supports transparent backgrounds, and elsewhere SetBackColor throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Each setter of this kind casts its first argument with an explicit cast, so passing an
        /// object of an unrelated type throws InvalidCastException before any property changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }

        /// <summary>
        /// Works only on Label and its subclasses; any other control fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// Returns the TextBoxX Border style typed as object. The SetBorderBottom,
        /// SetBorderBottomColor, SetBorderBottomWidth and SetStyleClass helpers cast it back to
        /// ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, Color value)
        {
            ((ElementStyle)style).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        /// <summary>
        /// The (string) cast lets a null class name through, but any non-string object throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object textBoxLine, Color value)
        {
            ((TextBoxLine)textBoxLine).LineColor = value;
        }

        /// <summary>
        /// Casts to TextBoxBase rather than TextBox, so any control derived from TextBoxBase is
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// DevComponents.DotNetBar.TabControl is spelled out because both System.Windows.Forms and
        /// DevComponents.DotNetBar are imported, and a bare TabControl would be ambiguous.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// Returns the tab control's TabColorScheme as object. SetTabBackground, SetTabBackground2
        /// and the three blend getters below expect this object back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabColorScheme(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).ColorScheme;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object scheme, Color value)
        {
            ((TabColorScheme)scheme).TabBackground = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object scheme, Color value)
        {
            ((TabColorScheme)scheme).TabBackground2 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// Appends every BackgroundColorBlend in the array to the collection. The argument must be
        /// a BackgroundColorBlend[] exactly, because an array of another element type fails the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColorBlends(object collection, object blends)
        {
            ((BackgroundColorBlendCollection)collection).AddRange((BackgroundColorBlend[])blends);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemHotBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemHotBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// The font is cast with (Font), so null passes through while a non-Font object throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// The index counts positions in the collection returned by GetTabs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object tabControl, eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object tabControl, eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Adds the TabItem to the TabsCollection and returns the int that TabsCollection.Add
        /// reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((TabsCollection)tabs).Add((TabItem)tabItem);
        }

        /// <summary>
        /// The handler must already be a TabStrip.SelectedTabChangedEventHandler. A delegate of
        /// another type fails the cast even when its signature matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedTabChangedHandler(object tabControl, object handler)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)handler;
        }

        /// <summary>
        /// Qualified as System.Windows.Forms.Padding so the WinForms struct is the one set on the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, System.Windows.Forms.Padding value)
        {
            ((Control)control).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object style, eBorderType value)
        {
            ((ItemStyle)style).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object style, eBorderSide value)
        {
            ((ItemStyle)style).BorderSide = value;
        }

        /// <summary>
        /// Links a panel to its TabItem. SetAttachedControl makes the same link from the TabItem's
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tabItem;
        }

        /// <summary>
        /// Gives the MagicQuery the DataGridView it works against. RefreshMagicQueryColumns acts on
        /// the columns of that grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryGrid(object query, object grid)
        {
            ((MagicQuery)query).dgv_Using = (DataGridView)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryHorizontal(object query, bool value)
        {
            ((MagicQuery)query).is横向 = value;
        }

        /// <summary>
        /// Stores the column list string exactly as given. A null value is accepted by the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object query, object columns)
        {
            ((MagicQuery)query).NoShowColumns = (string)columns;
        }

        /// <summary>
        /// Subscribes a MagicQuery.NewCondQueryHanlder delegate to MagicQuery查询事件. A plain
        /// EventHandler or any other delegate type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryHandler(object query, object handler)
        {
            ((MagicQuery)query).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, eButtonColor value)
        {
            ((ButtonX)button).ColorTable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object control, eDotNetBarStyle value)
        {
            ((PopupItemControl)control).Style = value;
        }

        /// <summary>
        /// Click, TextChanged and Load subscriptions below all require an EventHandler delegate.
        /// Each call adds one more subscription, so calling twice with the same handler makes it
        /// run twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        /// <summary>
        /// The MyComboBox helpers from here to SetComboOption write public members of that project
        /// type directly, with no validation here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContentType(object comboBox, EnumContentType value)
        {
            ((MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// Casts to the WinForms ComboBox base, so any control that derives from ComboBox is
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object comboBox, DrawMode value)
        {
            ((ComboBox)comboBox).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle value)
        {
            ((ComboBox)comboBox).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        /// <summary>
        /// ComboBox rejects an item height below 1 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object comboBox, int value)
        {
            ((ComboBox)comboBox).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        /// <summary>
        /// DisplayMember is a property name on the bound items. A null value is passed through by
        /// the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        /// <summary>
        /// Returns the ComboBoxEx item collection as object, for AddComboItems to cast back to
        /// ComboBox.ObjectCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object comboBox)
        {
            return ((ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// Appends the values in array order. The argument must be an object[], and a string[] or
        /// other typed array also passes this cast because of array covariance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object comboBox, eDotNetBarStyle value)
        {
            ((ComboBoxEx)comboBox).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The DateInterval setters write its underscore fields directly. GetBeginDate and
        /// GetEndDate read the same fields back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object interval, DateTime value)
        {
            ((DateInterval)interval)._BeginDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object interval, DateTime value)
        {
            ((DateInterval)interval)._CurrentDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object interval, DateTime value)
        {
            ((DateInterval)interval)._EndDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object interval, bool value)
        {
            ((DateInterval)interval)._IsHorizontal = value;
        }

        /// <summary>
        /// In WinForms a Size of 0 by 0 means no limit for MaximumSize and MinimumSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object control, Size value)
        {
            ((Control)control).MaximumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        /// <summary>
        /// Attaches the control, usually a TabControlPanel, that a TabItem shows when selected. It
        /// pairs with SetPanelTabItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((TabItem)tabItem).AttachedControl = (Control)control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((TabItem)tabItem).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
        {
            ((TabItem)tabItem).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends a SuspendLayout block. Passing true runs the layout requests queued while layout
        /// was suspended, and false only re-enables layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends batch initialization on any component implementing ISupportInitialize. A component
        /// without that interface fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same as ResumeControlLayout but casts to the DotNetBar TabControl first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Identical in effect to ResumeControlLayout. Both cast to Control and call ResumeLayout
        /// with the given flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Takes no arguments and returns nothing; it only forwards the call to the static member
        /// named below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunModuleInitializer()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.kFyHbyUznGDLt();
        }

        /// <summary>
        /// Returns global_Set.Is_启用副单位 as object. A caller must cast or unbox it to the setting's
        /// declared type before testing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSecondaryUnitEnabled()
        {
            return global_Set.Is_启用副单位;
        }

        /// <summary>
        /// Uses the string inequality operator, which compares ordinally and case-sensitively. For
        /// example "A" and "a" differ, while two nulls count as equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// DataGridViewColumnCollection.Remove(string) throws ArgumentException when no column has
        /// that name, so the name must exist in the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(object columns, object name)
        {
            ((DataGridViewColumnCollection)columns).Remove((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Casts the rights object from GetCurrentOperatorRights to os_Right and asks HaveRight
        /// with a module name and a right name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object rights, object module, object right)
        {
            return ((os_Right)rights).HaveRight((string)module, (string)right);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChainMode()
        {
            return global_Set.is_连锁模式;
        }

        /// <summary>
        /// Returns global_Set.LimitLibID as an int, with no conversion here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLimitLibId()
        {
            return global_Set.LimitLibID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        /// <summary>
        /// ListControl refuses to set SelectedValue while ValueMember is empty and throws
        /// InvalidOperationException, so the list must be bound with a ValueMember first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object listControl, object value)
        {
            ((ListControl)listControl).SelectedValue = value;
        }

        /// <summary>
        /// Same comparison as StringsDiffer with the result inverted. Nulls are equal to each other
        /// but not to an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// With false, binding through SetDataSource fills only the columns already defined on the
        /// grid instead of creating one for every table column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Returns local time, not UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// string.Concat treats null as empty. For example ConcatTwo(null, "x") returns "x".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Convert.ToDateTime parses with the current culture. A null string yields
        /// DateTime.MinValue, and text it cannot parse throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDate(object text)
        {
            return Convert.ToDateTime((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshMagicQueryColumns(object query)
        {
            ((MagicQuery)query).refresh_Dgv所有列();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object interval)
        {
            return ((DateInterval)interval)._BeginDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object interval)
        {
            return ((DateInterval)interval)._EndDate;
        }

        /// <summary>
        /// Null elements count as empty strings, but a null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Trims leading and trailing white space. A null string throws NullReferenceException
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected, and ToInt receives that null unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        /// <summary>
        /// Conversion is delegated to DataType.int_from_obj, so its handling of null, DBNull and
        /// text is defined there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt(object value)
        {
            return DataType.int_from_obj(value);
        }

        /// <summary>
        /// Uses the object overload of string.Concat, which calls ToString on each part and treats
        /// null as empty. For example 1, " and ", 2 gives "1 and 2".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Returns the condition text that the MagicQuery builds from its own inputs, typed as
        /// object for the Concat helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMagicQueryWhere(object query)
        {
            return ((MagicQuery)query).getWhere();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Passes the condition string to db_Piao_In.SelectSunYi_ByCond and returns the result as
        /// object. GetTables then casts that result to DataSet, so the chain works only when it is
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectLossAndSurplus(object piaoIn, object condition)
        {
            return ((db_Piao_In)piaoIn).SelectSunYi_ByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Reads a table by position. Index 0 is the first table, and an index past the last table
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        /// <summary>
        /// RowCount includes the empty new-row placeholder when the grid lets users add rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// Passes the grid and both strings to CommFun.GetSumFrom_Dgv and returns the decimal it
        /// computes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SumGridColumn(object grid, object first, object second)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)first, (string)second);
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell. In that case GetCells fails with
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks up a cell by column name. An unknown name throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCell(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }
    }
}
