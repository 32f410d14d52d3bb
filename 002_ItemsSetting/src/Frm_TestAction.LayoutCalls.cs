/*
 * Thin static wrappers used while building this test form's controls, each setting one WinForms
 * property, attaching one event handler or ending a layout or initialization phase. Each takes its
 * target and most values as plain object and casts them to the concrete control type inside. A
 * wrong type fails only at run time with InvalidCastException, and a null target fails on the
 * member access. NoInlining keeps every wrapper a separate call, so each assignment stays in its
 * own method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// 测试操作类，请仿照此类进行界面操作类编写
    /// </summary>
    public partial class Frm_TestAction:FrmBaseFrame
    {
        /// <summary>
        /// Casts to RichTextBox, so passing a plain TextBox throws even though both derive from
        /// TextBoxBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoWordSelection(object control, bool value)
        {
            ((RichTextBox)control).AutoWordSelection = value;
        }

        /// <summary>
        /// Pairs with GetTransparentColor; WinForms throws ArgumentException if a control that does
        /// not support transparent backgrounds is given Color.Transparent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }

        /// <summary>
        /// Goes through TextBoxBase, so it works for TextBox and RichTextBox alike; it is unrelated
        /// to SetGridReadOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextReadOnly(object control, bool value)
        {
            ((TextBoxBase)control).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Accepts any ListControl, which covers both ListBox and ComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object control, bool value)
        {
            ((ListControl)control).FormattingEnabled = value;
        }

        /// <summary>
        /// ListBox limits ItemHeight to 1 through 255 and throws ArgumentOutOfRangeException
        /// outside that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object control, int value)
        {
            ((ListBox)control).ItemHeight = value;
        }

        /// <summary>
        /// The handler arrives as object and must really be an EventHandler, or the cast throws
        /// before subscribing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListBoxClick(object control, object handler)
        {
            ((ListBox)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// Selecting a tab index changes which TabPage is shown when the control appears.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object control, int value)
        {
            ((TabControl)control).SelectedIndex = value;
        }

        /// <summary>
        /// Location on a TabPage is normally overridden by its TabControl's layout, so the value
        /// mainly reflects designer placement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageLocation(object page, Point value)
        {
            ((TabPage)page).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, Padding value)
        {
            ((Control)control).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageTabIndex(object page, int value)
        {
            ((TabPage)page).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageUseVisualStyleBackColor(object page, bool value)
        {
            ((TabPage)page).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// AcceptsReturn matters only when the TextBox is also multiline, as set by SetMultiline.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptsReturn(object control, bool value)
        {
            ((TextBox)control).AcceptsReturn = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptsTab(object control, bool value)
        {
            ((TextBoxBase)control).AcceptsTab = value;
        }

        /// <summary>
        /// The font is passed as object and cast to Font; any other type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object control, bool value)
        {
            ((TextBoxBase)control).HideSelection = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiline(object control, bool value)
        {
            ((TextBoxBase)control).Multiline = value;
        }

        /// <summary>
        /// Scroll bars on a TextBox appear only once Multiline is true, so this pairs with
        /// SetMultiline; with WordWrap on, a horizontal bar is not shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBars(object control, ScrollBars value)
        {
            ((TextBox)control).ScrollBars = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWordWrap(object control, bool value)
        {
            ((TextBoxBase)control).WordWrap = value;
        }

        /// <summary>
        /// Together with SetKeyPreview on the form, a KeyDown handler on the form sees keys before
        /// the focused child control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// Casts to Splitter, the older docking splitter, not SplitContainer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object splitter, bool value)
        {
            ((Splitter)splitter).TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's RowTemplate, the row new rows copy, as object so it can be handed
        /// straight to SetRowHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Applied to the template from GetRowTemplate, the height affects rows the grid creates
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// values must be an object array; its elements are appended to the combo's items in array
        /// order after any existing entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Exposes Color.Transparent through a call so callers can pass it to SetBackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form ends up larger than
        /// this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        /// <summary>
        /// With KeyPreview true, the form's own key events fire before those of the focused
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object form, bool value)
        {
            ((Form)form).KeyPreview = value;
        }

        /// <summary>
        /// The name is cast to string; it identifies the control and is not its displayed text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends a SuspendLayout phase on a child control; performLayout true lays out pending
        /// changes at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces an immediate layout pass, usually right after the form's own layout is resumed
        /// with false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Ends a BeginInit phase on a component implementing ISupportInitialize, such as a
        /// DataGridView, so it applies the properties set in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same call as ResumeControlLayout, used for the form itself at the end of setup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
