/*
 * Provides static one-line helpers that each cast an untyped target, and for reference values an
 * untyped value, to a concrete WinForms, DevComponents.DotNetBar or project control type, then set
 * a property, add a range, subscribe an event or read back a nested object. The getters return
 * nested objects as object: the row template, the background style, the tab color scheme, color
 * blend collections, and the tab and combo item collections. A caller passes each of these into
 * the matching setter, which casts it again. No helper keeps state; each acts only on its
 * arguments, and a wrong runtime type throws InvalidCastException at the cast.
 */
namespace Query
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    public partial class FrmQ_采购订单查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Every helper here carries NoInlining, so the JIT keeps each one as its own call rather
        /// than folding its body into the caller. A null target passes the cast, because casting
        /// null to a reference type succeeds, and then fails at the member access with
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The style arrives as object and is cast before the grid is touched, so anything that is
        /// not a DataGridViewCellStyle or null throws InvalidCastException and leaves the grid
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Color, enum, bool and int values arrive already typed, so these setters cast only the
        /// target and need no unboxing of the value. DataGridViewContentAlignment is not the same
        /// enum as the ContentAlignment used for labels further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// Reads SystemColors on each call, so the result follows the current Windows color scheme
        /// rather than a fixed RGB value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// A null value passes the (Font) cast unchanged and is assigned as is. A non-Font object
        /// throws before the style is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        /// <summary>
        /// GetWindowTextColor, GetHighlightColor, GetHighlightTextColor, GetWindowColor and
        /// GetControlTextColor follow the same pattern as GetControlColor: no arguments and a fresh
        /// SystemColors read per call.
        /// </summary>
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

        /// <summary>
        /// Selection colors apply only while a cell is selected. Pairing GetHighlightColor here and
        /// GetHighlightTextColor with SetCellStyleSelectionForeColor reproduces the system
        /// highlight look.
        /// </summary>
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

        /// <summary>
        /// DataGridViewTriState has three values. NotSet leaves wrapping to be inherited from the
        /// enclosing style, while True and False force it on or off for cells using this style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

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
        /// The value must really be a DataGridViewColumn array at run time. A
        /// DataGridViewTextBoxColumn[] passes through array covariance, but an object[] holding the
        /// same columns, or a List, fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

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
        /// Sets the grid-wide cell style. In DataGridView's style inheritance, column and row
        /// default styles that set a property take precedence over this one.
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
        /// ReadOnly on the grid covers every cell. SetBandReadOnly further down applies the flag to
        /// a single row or column instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// The template row is returned as object so it can be handed to SetRowHeight, which casts
        /// it to DataGridViewRow. A height set on the template applies to rows the grid creates
        /// from it afterwards.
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
        /// SelectionMode decides whether a click selects one cell, a whole row or a whole column.
        /// Together with MultiSelect it decides how many can be selected at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object target, bool value)
        {
            ((DataGridView)target).ShowCellToolTips = value;
        }

        /// <summary>
        /// Subscribes with +=, so calling this twice with the same handler makes it run twice per
        /// selection change. The value must be an EventHandler exactly, because a delegate of
        /// another type with the same signature fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridSelectionChanged(object target, object value)
        {
            ((DataGridView)target).SelectionChanged += (EventHandler)value;
        }

        /// <summary>
        /// Label alignment uses System.Drawing.ContentAlignment, not the
        /// DataGridViewContentAlignment taken by SetCellStyleAlignment, and the two enums cannot be
        /// swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        /// <summary>
        /// The three border-bottom setters cast their target to ElementStyle. GetBackgroundStyle
        /// further down returns such a style as object so that it can be passed straight in here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object target, Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// Casting to TextBoxBase rather than TextBox lets the same helper set ReadOnly on any
        /// control derived from TextBoxBase, such as TextBox or RichTextBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// When the grid is data-bound, the column shows the data source member whose name matches
        /// this string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the common base of DataGridViewColumn and DataGridViewRow, so this
        /// setter and SetBandReadOnly accept either a column or a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// HeaderText is only what the header shows. SetColumnName below sets the key used to look
        /// a column up in the Columns collection, so two columns can share header text but should
        /// differ by name.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// Format is a .NET format string applied to the cell value for display. For example, "N2"
        /// shows 1234.5 as 1,234.50 under a culture that uses comma grouping and a dot decimal
        /// point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// Unlike the other setters, the value is not cast, so any object, including null, becomes
        /// what the grid shows for a null or DBNull cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        /// <summary>
        /// ResourceManager.GetString returns null when no resource has the given name. The result
        /// comes back typed as object, so a caller must cast it to string and allow for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(object target, object value)
        {
            return ((ResourceManager)target).GetString((string)value);
        }

        /// <summary>
        /// The background style is returned as object and is meant for the ElementStyle border
        /// setters above, which cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object target)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object target, Color value)
        {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }

        /// <summary>
        /// Same += rule as the grid handler: repeated calls stack up subscriptions, and the value
        /// must be an EventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object target, object value)
        {
            ((Control)target).Click += (EventHandler)value;
        }

        /// <summary>
        /// Checked and CheckState are linked on CheckBox. Setting CheckState to Indeterminate makes
        /// Checked read true, so when both helpers run, the later call decides the final state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object target, bool value)
        {
            ((CheckBox)target).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxCheckState(object target, CheckState value)
        {
            ((CheckBox)target).CheckState = value;
        }

        /// <summary>
        /// Casting to ButtonBase lets this helper apply to buttons, check boxes and radio buttons
        /// alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        /// <summary>
        /// The color scheme is returned as object so it can be passed to SetTabBackground,
        /// SetTabBackground2 and the three color-blend getters, each of which casts it to
        /// TabColorScheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabColorScheme(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).ColorScheme;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground2 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// Each blend collection from the getters below and above can be filled here. As with
        /// AddColumnRange, the value must be a BackgroundColorBlend array at run time, or the cast
        /// fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColorBlendRange(object target, object value)
        {
            ((DevComponents.DotNetBar.BackgroundColorBlendCollection)target).AddRange((DevComponents.DotNetBar.BackgroundColorBlend[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemHotBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemHotBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemSelectedBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        /// <summary>
        /// The Tabs collection is returned as object for use with AddTab, which casts it back to
        /// TabsCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Passes back the int that TabsCollection.Add returns, after casting the value to TabItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddTab(object target, object value)
        {
            return ((DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        /// <summary>
        /// Padding is the space inside the control's edge that docked or laid-out children keep
        /// clear of.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
        }

        /// <summary>
        /// Links a panel to its tab item. SetTabItemAttachedControl further down sets the link from
        /// the tab item back to a control, so a pairing usually calls both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        /// <summary>
        /// These five setters write members of Common.MyComboBox directly, so a plain ComboBox or
        /// ComboBoxEx target fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object target, bool value)
        {
            ((Common.MyComboBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object target, bool value)
        {
            ((Common.MyComboBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object target, bool value)
        {
            ((Common.MyComboBox)target).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object target, Common.EnumContentType value)
        {
            ((Common.MyComboBox)target).ContentType = value;
        }

        /// <summary>
        /// DrawMode, DropDownStyle and ItemHeight cast only to the base ComboBox, and the two
        /// ListControl helpers cast to ListControl, so any derived combo box is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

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

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object target, object value)
        {
            ((Common.MyComboBox)target).option = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        /// <summary>
        /// The item collection is returned as object. AddComboItemRange then casts it to
        /// ComboBox.ObjectCollection, and a non-array value, such as a List, fails its (object[])
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItemRange(object target, object value)
        {
            ((ComboBox.ObjectCollection)target).AddRange((object[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboExStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// Sets the text of a DevComponents.Editors.ComboItem, which can then be added through
        /// AddComboItemRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object target, object value)
        {
            ((DevComponents.Editors.ComboItem)target).Text = (string)value;
        }

        /// <summary>
        /// Stores the grid in the MagicQuery member dgv_Using after casting the value to
        /// DataGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryGrid(object target, object value)
        {
            ((Common.MagicQuery)target).dgv_Using = (DataGridView)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryHorizontal(object target, bool value)
        {
            ((Common.MagicQuery)target).is横向 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMagicQueryNoShowColumns(object target, object value)
        {
            ((Common.MagicQuery)target).NoShowColumns = (string)value;
        }

        /// <summary>
        /// The handler must be a Common.MagicQuery.NewCondQueryHanlder instance, because a delegate
        /// of another type fails the cast even with a matching signature. As with the other event
        /// helpers, += stacks repeated subscriptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMagicQueryHandler(object target, object value)
        {
            ((Common.MagicQuery)target).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)value;
        }

        /// <summary>
        /// The DateTime arrives as a typed struct and is written straight into the DateInterval
        /// member _CurrentDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalCurrentDate(object target, DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateIntervalHorizontal(object target, bool value)
        {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }

        /// <summary>
        /// For MaximumSize and MinimumSize, Size.Empty (0, 0) means no limit in that direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)value;
        }

        /// <summary>
        /// The tab item's Name identifies it in code, while SetTabItemText sets the caption the tab
        /// shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// ClientSize is the inner area of the form, not counting its border and title bar, so the
        /// outer window ends up larger than this value.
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
        /// Load fires once, just before the form is first shown. Each call to this helper adds one
        /// more subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        /// <summary>
        /// ResumeLayout(true) carries out any pending layout at once, while false only lifts the
        /// suspension and waits for the next layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// EndInit closes the ISupportInitialize pair, and the interface contract expects it to
        /// follow BeginInit on the same object. A target that does not implement the interface
        /// fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// The target is cast to DevComponents.DotNetBar.TabControl rather than Control, so a plain
        /// control must use ResumeControlLayout instead or the cast fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
        }
    }
}
