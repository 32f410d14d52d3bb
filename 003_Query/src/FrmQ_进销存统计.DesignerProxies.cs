using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Query;
using Frame;

namespace Query
{
    /// <summary>
    /// 数据查询用
    /// </summary>
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
    	/// <summary>
    	/// 设置 Padding
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetPadding(object e, System.Windows.Forms.Padding i)
    	{
    		((Control)e).Padding = i;
    	}


    	/// <summary>
    	/// 设置 Border
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetItemStyleBorder(object e, DevComponents.DotNetBar.eBorderType i)
    	{
    		((DevComponents.DotNetBar.ItemStyle)e).Border = i;
    	}


    	/// <summary>
    	/// 设置 BorderSide
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetItemStyleBorderSide(object e, DevComponents.DotNetBar.eBorderSide i)
    	{
    		((DevComponents.DotNetBar.ItemStyle)e).BorderSide = i;
    	}


    	/// <summary>
    	/// 设置 TabItem
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetPanelTabItem(object e, object i)
    	{
    		((DevComponents.DotNetBar.TabControlPanel)e).TabItem = (DevComponents.DotNetBar.TabItem)i;
    	}


    	/// <summary>
    	/// 设置 allowDown
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetNumBoxAllowDown(object e, bool i)
    	{
    		((TextNumBox)e).allowDown = i;
    	}


    	/// <summary>
    	/// 设置 allowEnter
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetNumBoxAllowEnter(object e, bool i)
    	{
    		((TextNumBox)e).allowEnter = i;
    	}


    	/// <summary>
    	/// 设置 AllowNegative
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetNumBoxAllowNegative(object e, bool i)
    	{
    		((TextNumBox)e).AllowNegative = i;
    	}


    	/// <summary>
    	/// 设置 allowUp
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetNumBoxAllowUp(object e, bool i)
    	{
    		((TextNumBox)e).allowUp = i;
    	}


    	/// <summary>
    	/// 获取 Border
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object GetTextBoxBorder(object e)
    	{
    		// The result comes back typed as object, so a caller has to cast it to the DotNetBar
    		// style type before handing it to the ElementStyle setters in this class, such as the
    		// ones for Class and BorderBottom. A wrong cast here, or in any helper of this class,
    		// fails only at run time with InvalidCastException, because every helper takes and
    		// returns object. A null e passes the cast and then throws NullReferenceException when
    		// the member is read. e must be a TextBoxX or a subclass of it; a plain TextBox or
    		// another DotNetBar control is rejected by the cast even if it also has a border. The
    		// NoInlining attribute on each helper keeps it a real call in the JIT, so a stack
    		// trace from a failed cast names the helper rather than the caller.
    		return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
    	}


    	/// <summary>
    	/// 设置 Class
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetStyleClass(object e, object i)
    	{
    		((DevComponents.DotNetBar.ElementStyle)e).Class = (string)i;
    	}


    	/// <summary>
    	/// 设置 DecimalPlaces
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetNumBoxDecimalPlaces(object e, int i)
    	{
    		((TextNumBox)e).DecimalPlaces = i;
    	}


    	/// <summary>
    	/// 设置 Input_字符输入控制
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetNumBoxCharInput(object e, TextNumBox.enum_字符输入控制 i)
    	{
    		((TextNumBox)e).Input_字符输入控制 = i;
    	}


    	/// <summary>
    	/// 设置 InputType
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetNumBoxInputType(object e, TextNumBox.enumInputType i)
    	{
    		((TextNumBox)e).InputType = i;
    	}


    	/// <summary>
    	/// 添加 KeyDown
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void AddKeyDown(object e, object i)
    	{
    		((Control)e).KeyDown += (KeyEventHandler)i;
    	}


    	/// <summary>
    	/// 设置 AutoSize
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetAutoSize(object e, bool i)
    	{
    		((Control)e).AutoSize = i;
    	}


    	/// <summary>
    	/// 获取 BackgroundStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object GetBackgroundStyle(object e)
    	{
    		// e must derive from BaseItemControl, not just from Control; the cast is to that base
    		// class, so any DotNetBar item control works but a standard Windows Forms control
    		// throws InvalidCastException. As with the text box border above, the value is
    		// returned as object and must be cast back to the style type before it can be passed
    		// to the ElementStyle setters here. Reading this property does not change the control,
    		// so it may be called more than once during setup.
    		return ((DevComponents.DotNetBar.BaseItemControl)e).BackgroundStyle;
    	}


    	/// <summary>
    	/// 获取 Black
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color GetBlackColor()
    	{
    		// This is a fixed colour and does not follow the Windows colour scheme, unlike the
    		// SystemColors getters further down. Text set to it stays black under a high-contrast
    		// or dark theme, where a system colour would have changed with the theme.
    		return System.Drawing.Color.Black;
    	}


    	/// <summary>
    	/// 设置 ForeColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetForeColor(object e, System.Drawing.Color i)
    	{
    		((Control)e).ForeColor = i;
    	}


    	/// <summary>
    	/// 设置 Add_Space
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetComboAddSpace(object e, bool i)
    	{
    		((MyComboBox)e).Add_Space = i;
    	}


    	/// <summary>
    	/// 设置 allowDown
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetComboAllowDown(object e, bool i)
    	{
    		((MyComboBox)e).allowDown = i;
    	}


    	/// <summary>
    	/// 设置 allowEnter
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetComboAllowEnter(object e, bool i)
    	{
    		((MyComboBox)e).allowEnter = i;
    	}


    	/// <summary>
    	/// 设置 allowUp
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetComboAllowUp(object e, bool i)
    	{
    		((MyComboBox)e).allowUp = i;
    	}


    	/// <summary>
    	/// 设置 ContentType
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetComboContentType(object e, EnumContentType i)
    	{
    		((MyComboBox)e).ContentType = i;
    	}


    	/// <summary>
    	/// 设置 DrawMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetDrawMode(object e, DrawMode i)
    	{
    		((ComboBox)e).DrawMode = i;
    	}


    	/// <summary>
    	/// 设置 DropDownStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetDropDownStyle(object e, ComboBoxStyle i)
    	{
    		((ComboBox)e).DropDownStyle = i;
    	}


    	/// <summary>
    	/// 设置 FormattingEnabled
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetFormattingEnabled(object e, bool i)
    	{
    		((ListControl)e).FormattingEnabled = i;
    	}


    	/// <summary>
    	/// 设置 ItemHeight
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetComboItemHeight(object e, int i)
    	{
    		((ComboBox)e).ItemHeight = i;
    	}


    	/// <summary>
    	/// 设置 option
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetComboOption(object e, object i)
    	{
    		((MyComboBox)e).option = (string)i;
    	}


    	/// <summary>
    	/// 设置 Anchor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetAnchor(object e, AnchorStyles i)
    	{
    		((Control)e).Anchor = i;
    	}


    	/// <summary>
    	/// 设置 SplitterDistance
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetSplitterDistance(object e, int i)
    	{
    		((SplitContainer)e).SplitterDistance = i;
    	}


    	/// <summary>
    	/// 设置 SplitterWidth
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetSplitterWidth(object e, int i)
    	{
    		((SplitContainer)e).SplitterWidth = i;
    	}


    	/// <summary>
    	/// 设置 TabStop
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetSplitterTabStop(object e, bool i)
    	{
    		((Splitter)e).TabStop = i;
    	}


    	/// <summary>
    	/// 设置 Visible
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetVisible(object e, bool i)
    	{
    		((Control)e).Visible = i;
    	}


    	/// <summary>
    	/// 设置 AllowUserToAddRows
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetAllowUserToAddRows(object e, bool i)
    	{
    		((DataGridView)e).AllowUserToAddRows = i;
    	}


    	/// <summary>
    	/// 设置 AllowUserToDeleteRows
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetAllowUserToDeleteRows(object e, bool i)
    	{
    		((DataGridView)e).AllowUserToDeleteRows = i;
    	}


    	/// <summary>
    	/// 设置 BackColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetCellStyleBackColor(object e, System.Drawing.Color i)
    	{
    		((DataGridViewCellStyle)e).BackColor = i;
    	}


    	/// <summary>
    	/// 设置 AlternatingRowsDefaultCellStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetAlternatingRowsDefaultCellStyle(object e, object i)
    	{
    		((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)i;
    	}


    	/// <summary>
    	/// 设置 Alignment
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment i)
    	{
    		((DataGridViewCellStyle)e).Alignment = i;
    	}


    	/// <summary>
    	/// 获取 Control
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color GetControlColor()
    	{
    		// This returns a system colour, so the value follows the user's Windows colour scheme
    		// instead of being a fixed ARGB value. It takes no argument and cannot fail. It is the
    		// usual background colour for buttons and panels, so a header or cell style given this
    		// colour blends with the surrounding controls rather than with the grid body.
    		return System.Drawing.SystemColors.Control;
    	}


    	/// <summary>
    	/// 设置 Font
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetCellStyleFont(object e, object i)
    	{
    		((DataGridViewCellStyle)e).Font = (System.Drawing.Font)i;
    	}


    	/// <summary>
    	/// 获取 WindowText
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color GetWindowTextColor()
    	{
    		// This is the system text colour for window content, and it is meant to be paired with
    		// the Window background returned further down. If a cell style uses this colour for
    		// text on a background from a different pair, the text can become hard to read when
    		// the user switches to a high-contrast theme.
    		return System.Drawing.SystemColors.WindowText;
    	}


    	/// <summary>
    	/// 设置 ForeColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetCellStyleForeColor(object e, System.Drawing.Color i)
    	{
    		((DataGridViewCellStyle)e).ForeColor = i;
    	}


    	/// <summary>
    	/// 获取 Highlight
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color GetHighlightColor()
    	{
    		// This is the system selection background. It is meant to be paired with HighlightText
    		// for the foreground, so that selected cells stay readable under every colour scheme.
    		// Changing only one of the two, the selection back colour or the selection fore
    		// colour, can leave selected text in a colour too close to its background.
    		return System.Drawing.SystemColors.Highlight;
    	}


    	/// <summary>
    	/// 设置 SelectionBackColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color i)
    	{
    		((DataGridViewCellStyle)e).SelectionBackColor = i;
    	}


    	/// <summary>
    	/// 获取 HighlightText
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color GetHighlightTextColor()
    	{
    		// This is the foreground that goes with the Highlight background above. Both are read
    		// from the current system scheme rather than stored as fixed numbers, so they keep
    		// matching each other when the scheme changes.
    		return System.Drawing.SystemColors.HighlightText;
    	}


    	/// <summary>
    	/// 设置 SelectionForeColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color i)
    	{
    		((DataGridViewCellStyle)e).SelectionForeColor = i;
    	}


    	/// <summary>
    	/// 设置 WrapMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetCellStyleWrapMode(object e, DataGridViewTriState i)
    	{
    		((DataGridViewCellStyle)e).WrapMode = i;
    	}


    	/// <summary>
    	/// 设置 ColumnHeadersDefaultCellStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetColumnHeadersDefaultCellStyle(object e, object i)
    	{
    		((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)i;
    	}


    	/// <summary>
    	/// 设置 ColumnHeadersHeightSizeMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode i)
    	{
    		((DataGridView)e).ColumnHeadersHeightSizeMode = i;
    	}


    	/// <summary>
    	/// 获取 Columns
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object GetColumns(object e)
    	{
    		// The collection comes back as object and is meant to be cast and passed to the
    		// AddRange helper. DataGridView rejects a null array there and also rejects a column
    		// that already belongs to a grid, so each column instance must be new and may be added
    		// only once. Columns are appended in array order, and that order becomes their initial
    		// display order. Setting DataPropertyName, HeaderText and Name on a column can happen
    		// before or after the add, but a column's AutoSizeMode and FillWeight only take effect
    		// once the column is in the grid.
    		return ((DataGridView)e).Columns;
    	}


    	/// <summary>
    	/// 调用 AddRange
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void AddColumnRange(object e, object i)
    	{
    		((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])i);
    	}


    	/// <summary>
    	/// 获取 Window
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color GetWindowColor()
    	{
    		// This is the system background for window content. It is the counterpart of
    		// WindowText; a default cell style built from these two keeps its contrast under any
    		// colour scheme.
    		return System.Drawing.SystemColors.Window;
    	}


    	/// <summary>
    	/// 获取 ControlText
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color GetControlTextColor()
    	{
    		// This is the system text colour for controls, the foreground that goes with the
    		// Control background above. Pairing it with the Window background instead still reads
    		// well under the standard scheme but is not guaranteed to under every theme.
    		return System.Drawing.SystemColors.ControlText;
    	}


    	/// <summary>
    	/// 设置 DefaultCellStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetGridDefaultCellStyle(object e, object i)
    	{
    		((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)i;
    	}


    	/// <summary>
    	/// 设置 GridColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetGridColor(object e, System.Drawing.Color i)
    	{
    		((DataGridView)e).GridColor = i;
    	}


    	/// <summary>
    	/// 设置 MultiSelect
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetMultiSelect(object e, bool i)
    	{
    		((DataGridView)e).MultiSelect = i;
    	}


    	/// <summary>
    	/// 设置 ReadOnly
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetGridReadOnly(object e, bool i)
    	{
    		((DataGridView)e).ReadOnly = i;
    	}


    	/// <summary>
    	/// 设置 RowHeadersVisible
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetRowHeadersVisible(object e, bool i)
    	{
    		((DataGridView)e).RowHeadersVisible = i;
    	}


    	/// <summary>
    	/// 设置 RowHeadersWidth
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetRowHeadersWidth(object e, int i)
    	{
    		((DataGridView)e).RowHeadersWidth = i;
    	}


    	/// <summary>
    	/// 获取 RowTemplate
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object GetRowTemplate(object e)
    	{
    		// The row template is a DataGridViewRow returned as object. Its Height, set through
    		// the helper that casts to DataGridViewRow, applies to rows the grid creates after the
    		// change; rows already in the grid keep their old height. The template therefore has
    		// to be set up before data is bound or rows are added.
    		return ((DataGridView)e).RowTemplate;
    	}


    	/// <summary>
    	/// 设置 Height
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetRowHeight(object e, int i)
    	{
    		((DataGridViewRow)e).Height = i;
    	}


    	/// <summary>
    	/// 设置 SelectionMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetSelectionMode(object e, DataGridViewSelectionMode i)
    	{
    		((DataGridView)e).SelectionMode = i;
    	}


    	/// <summary>
    	/// 添加 CurrentCellChanged
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void AddCurrentCellChanged(object e, object i)
    	{
    		((DataGridView)e).CurrentCellChanged += (EventHandler)i;
    	}


    	/// <summary>
    	/// 设置 DataPropertyName
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetDataPropertyName(object e, object i)
    	{
    		((DataGridViewColumn)e).DataPropertyName = (string)i;
    	}


    	/// <summary>
    	/// 设置 HeaderText
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetHeaderText(object e, object i)
    	{
    		((DataGridViewColumn)e).HeaderText = (string)i;
    	}


    	/// <summary>
    	/// 设置 Name
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetColumnName(object e, object i)
    	{
    		((DataGridViewColumn)e).Name = (string)i;
    	}


    	/// <summary>
    	/// 设置 ReadOnly
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetBandReadOnly(object e, bool i)
    	{
    		((DataGridViewBand)e).ReadOnly = i;
    	}


    	/// <summary>
    	/// 设置 Visible
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetBandVisible(object e, bool i)
    	{
    		((DataGridViewBand)e).Visible = i;
    	}


    	/// <summary>
    	/// 设置 AutoSizeMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetAutoSizeMode(object e, DataGridViewAutoSizeColumnMode i)
    	{
    		((DataGridViewColumn)e).AutoSizeMode = i;
    	}


    	/// <summary>
    	/// 设置 FillWeight
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetFillWeight(object e, float i)
    	{
    		((DataGridViewColumn)e).FillWeight = i;
    	}


    	/// <summary>
    	/// 设置 UseVisualStyleBackColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetUseVisualStyleBackColor(object e, bool i)
    	{
    		((ButtonBase)e).UseVisualStyleBackColor = i;
    	}


    	/// <summary>
    	/// 添加 CheckedChanged
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void AddCheckedChanged(object e, object i)
    	{
    		((RadioButton)e).CheckedChanged += (EventHandler)i;
    	}


    	/// <summary>
    	/// 设置 Checked
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetRadioChecked(object e, bool i)
    	{
    		((RadioButton)e).Checked = i;
    	}


    	/// <summary>
    	/// 设置 TabStop
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetRadioTabStop(object e, bool i)
    	{
    		((RadioButton)e).TabStop = i;
    	}


    	/// <summary>
    	/// 设置 HideSelection
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetHideSelection(object e, bool i)
    	{
    		((TreeView)e).HideSelection = i;
    	}


    	/// <summary>
    	/// 设置 ItemHeight
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetTreeItemHeight(object e, int i)
    	{
    		((TreeView)e).ItemHeight = i;
    	}


    	/// <summary>
    	/// 添加 AfterSelect
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void AddAfterSelect(object e, object i)
    	{
    		((TreeView)e).AfterSelect += (TreeViewEventHandler)i;
    	}


    	/// <summary>
    	/// 设置 ColumnHeadersHeight
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetColumnHeadersHeight(object e, int i)
    	{
    		((DataGridView)e).ColumnHeadersHeight = i;
    	}


    	/// <summary>
    	/// 获取 DefaultCellStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object GetBandDefaultCellStyle(object e)
    	{
    		// e may be a column or a row, because the cast is to their common base,
    		// DataGridViewBand. When a band has no style yet, reading this property creates one,
    		// so the setters that take a DataGridViewCellStyle never receive null from here. A
    		// style set on a column overrides the grid's default cell style for that column's
    		// cells only, so alignment or font chosen here does not affect the other columns.
    		return ((DataGridViewBand)e).DefaultCellStyle;
    	}


    	/// <summary>
    	/// 获取 GradientActiveCaption
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color GetGradientActiveCaptionColor()
    	{
    		// This is the system gradient colour for an active title bar. It follows the user's
    		// colour scheme, so a border or background built from it changes along with the window
    		// captions when the theme changes.
    		return System.Drawing.SystemColors.GradientActiveCaption;
    	}


    	/// <summary>
    	/// 设置 BorderBottom
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType i)
    	{
    		((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
    	}


    	/// <summary>
    	/// 设置 BorderBottomColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetBorderBottomColor(object e, System.Drawing.Color i)
    	{
    		((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
    	}


    	/// <summary>
    	/// 设置 BorderBottomWidth
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetBorderBottomWidth(object e, int i)
    	{
    		((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
    	}


    	/// <summary>
    	/// 设置 LineColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetLineColor(object e, System.Drawing.Color i)
    	{
    		((TextBoxLine)e).LineColor = i;
    	}


    	/// <summary>
    	/// 设置 AccessibleRole
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole i)
    	{
    		((Control)e).AccessibleRole = i;
    	}


    	/// <summary>
    	/// 设置 ColorTable
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor i)
    	{
    		((DevComponents.DotNetBar.ButtonX)e).ColorTable = i;
    	}


    	/// <summary>
    	/// 设置 dgv_Using
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetToolButtonGrid(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)i;
    	}


    	/// <summary>
    	/// 设置 ExcelCaption
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetToolButtonExcelCaption(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
    	}


    	/// <summary>
    	/// 设置 isToExcelAndPrint
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetToolButtonExcelAndPrint(object e, bool i)
    	{
    		((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
    	}


    	/// <summary>
    	/// 设置 menuLocation
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetToolButtonMenuLocation(object e, System.Windows.Forms.ToolStripDropDownDirection i)
    	{
    		((Frame.MyControls.dgvToolButton)e).menuLocation = i;
    	}


    	/// <summary>
    	/// 设置 NoShowColumns
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetToolButtonNoShowColumns(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
    	}


    	/// <summary>
    	/// 设置 Style
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetPopupStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
    	{
    		((DevComponents.DotNetBar.PopupItemControl)e).Style = i;
    	}


    	/// <summary>
    	/// 设置 TheEndText
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetToolButtonEndText(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
    	}


    	/// <summary>
    	/// 设置 TheHeaderText
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetToolButtonHeaderText(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
    	}


    	/// <summary>
    	/// 添加 Click
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void AddClick(object e, object i)
    	{
    		((Control)e).Click += (EventHandler)i;
    	}


    	/// <summary>
    	/// 设置 _BeginDate
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetBeginDate(object e, System.DateTime i)
    	{
    		((DateInterval)e)._BeginDate = i;
    	}


    	/// <summary>
    	/// 设置 _CurrentDate
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetCurrentDate(object e, System.DateTime i)
    	{
    		((DateInterval)e)._CurrentDate = i;
    	}


    	/// <summary>
    	/// 设置 _EndDate
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetEndDate(object e, System.DateTime i)
    	{
    		((DateInterval)e)._EndDate = i;
    	}


    	/// <summary>
    	/// 设置 _IsHorizontal
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetIsHorizontal(object e, bool i)
    	{
    		((DateInterval)e)._IsHorizontal = i;
    	}


    	/// <summary>
    	/// 设置 Font
    	/// </summary>
    	/// <param name="i">System.Drawing.Font</param>
    	/// <param name="e">System.Windows.Forms.Control</param>
    	/// <returns>System.Void</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetFont(object e, object i)
    	{
    		((Control)e).Font = (System.Drawing.Font)i;
    	}


    	/// <summary>
    	/// 设置 MaximumSize
    	/// </summary>
    	/// <param name="i">System.Drawing.Size</param>
    	/// <param name="e">System.Windows.Forms.Control</param>
    	/// <returns>System.Void</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetMaximumSize(object e, System.Drawing.Size i)
    	{
    		((Control)e).MaximumSize = i;
    	}


    	/// <summary>
    	/// 设置 MinimumSize
    	/// </summary>
    	/// <param name="i">System.Drawing.Size</param>
    	/// <param name="e">System.Windows.Forms.Control</param>
    	/// <returns>System.Void</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetMinimumSize(object e, System.Drawing.Size i)
    	{
    		((Control)e).MinimumSize = i;
    	}


    	/// <summary>
    	/// 设置 AttachedControl
    	/// </summary>
    	/// <param name="i">System.Windows.Forms.Control</param>
    	/// <param name="e">DevComponents.DotNetBar.TabItem</param>
    	/// <returns>System.Void</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SetAttachedControl(object e, object i)
    	{
    		((DevComponents.DotNetBar.TabItem)e).AttachedControl = (Control)i;
    	}
    }
}
