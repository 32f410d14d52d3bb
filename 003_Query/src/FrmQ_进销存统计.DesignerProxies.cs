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
    	internal static void p0cjiOYycJdvcIgIOHxc(object e, System.Windows.Forms.Padding i)
    	{
    		((Control)e).Padding = i;
    	}


    	/// <summary>
    	/// 设置 Border
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void JBAaJEYyqvWpvRqa1fn5(object e, DevComponents.DotNetBar.eBorderType i)
    	{
    		((DevComponents.DotNetBar.ItemStyle)e).Border = i;
    	}


    	/// <summary>
    	/// 设置 BorderSide
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void ewuDJ2YyP81YjE3OreSC(object e, DevComponents.DotNetBar.eBorderSide i)
    	{
    		((DevComponents.DotNetBar.ItemStyle)e).BorderSide = i;
    	}


    	/// <summary>
    	/// 设置 TabItem
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void AIjYu6YymR5YqlolSQ2U(object e, object i)
    	{
    		((DevComponents.DotNetBar.TabControlPanel)e).TabItem = (DevComponents.DotNetBar.TabItem)i;
    	}


    	/// <summary>
    	/// 设置 allowDown
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void kkPO6bYyRU4qNSKTZNfw(object e, bool i)
    	{
    		((TextNumBox)e).allowDown = i;
    	}


    	/// <summary>
    	/// 设置 allowEnter
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void cNZA4dYynq27tbItt1nB(object e, bool i)
    	{
    		((TextNumBox)e).allowEnter = i;
    	}


    	/// <summary>
    	/// 设置 AllowNegative
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void W9qnvKYyi09pLncYc2pe(object e, bool i)
    	{
    		((TextNumBox)e).AllowNegative = i;
    	}


    	/// <summary>
    	/// 设置 allowUp
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void va9MaxYyzSO9HTltFZEi(object e, bool i)
    	{
    		((TextNumBox)e).allowUp = i;
    	}


    	/// <summary>
    	/// 获取 Border
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object MgAlEAYX2xtZlaRHn8HA(object e)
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
    	internal static void WUsv5EYXYvwwG8gxxeRZ(object e, object i)
    	{
    		((DevComponents.DotNetBar.ElementStyle)e).Class = (string)i;
    	}


    	/// <summary>
    	/// 设置 DecimalPlaces
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void fHkLFJYXMuLoQlckbX9l(object e, int i)
    	{
    		((TextNumBox)e).DecimalPlaces = i;
    	}


    	/// <summary>
    	/// 设置 Input_字符输入控制
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void K4aQJiYXhsJO3CWYaVMI(object e, TextNumBox.enum_字符输入控制 i)
    	{
    		((TextNumBox)e).Input_字符输入控制 = i;
    	}


    	/// <summary>
    	/// 设置 InputType
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void SphXpiYXBVlWkBeymmgr(object e, TextNumBox.enumInputType i)
    	{
    		((TextNumBox)e).InputType = i;
    	}


    	/// <summary>
    	/// 添加 KeyDown
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void gTRT3kYXobSTo3p11ikq(object e, object i)
    	{
    		((Control)e).KeyDown += (KeyEventHandler)i;
    	}


    	/// <summary>
    	/// 设置 AutoSize
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void EQBE3jYX6mWYX5oU5G6t(object e, bool i)
    	{
    		((Control)e).AutoSize = i;
    	}


    	/// <summary>
    	/// 获取 BackgroundStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object xABHlpYX1UwO2gKxyP4r(object e)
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
    	internal static System.Drawing.Color nQi6jyYXTkIK7GDJ1hCo()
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
    	internal static void juKwVCYXKL5pcuHHpYQZ(object e, System.Drawing.Color i)
    	{
    		((Control)e).ForeColor = i;
    	}


    	/// <summary>
    	/// 设置 Add_Space
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void T3Vt5QYXbTRqrJGsR0IP(object e, bool i)
    	{
    		((MyComboBox)e).Add_Space = i;
    	}


    	/// <summary>
    	/// 设置 allowDown
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void hVrvBuYX9c73WLYxFW5B(object e, bool i)
    	{
    		((MyComboBox)e).allowDown = i;
    	}


    	/// <summary>
    	/// 设置 allowEnter
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void PD08ySYXFPmUTBfkqsW2(object e, bool i)
    	{
    		((MyComboBox)e).allowEnter = i;
    	}


    	/// <summary>
    	/// 设置 allowUp
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void HVVwpOYX8LV112QY3C41(object e, bool i)
    	{
    		((MyComboBox)e).allowUp = i;
    	}


    	/// <summary>
    	/// 设置 ContentType
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void DC6iqfYX7xcO2IGdoUmT(object e, EnumContentType i)
    	{
    		((MyComboBox)e).ContentType = i;
    	}


    	/// <summary>
    	/// 设置 DrawMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void sTnvNeYXaf9mYqHGe3RZ(object e, DrawMode i)
    	{
    		((ComboBox)e).DrawMode = i;
    	}


    	/// <summary>
    	/// 设置 DropDownStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void H2Z6vgYXOqEHfisZgqgo(object e, ComboBoxStyle i)
    	{
    		((ComboBox)e).DropDownStyle = i;
    	}


    	/// <summary>
    	/// 设置 FormattingEnabled
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void yaB76nYX0PBmRdF02Aqx(object e, bool i)
    	{
    		((ListControl)e).FormattingEnabled = i;
    	}


    	/// <summary>
    	/// 设置 ItemHeight
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void neIOXSYXpU4NolBGLJ7L(object e, int i)
    	{
    		((ComboBox)e).ItemHeight = i;
    	}


    	/// <summary>
    	/// 设置 option
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void qH0MtAYXy2sIPsc41Xji(object e, object i)
    	{
    		((MyComboBox)e).option = (string)i;
    	}


    	/// <summary>
    	/// 设置 Anchor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void YWF7U8YXXvqoILx9k5b0(object e, AnchorStyles i)
    	{
    		((Control)e).Anchor = i;
    	}


    	/// <summary>
    	/// 设置 SplitterDistance
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void XH4OIFYXJRSZXQ0U8sHP(object e, int i)
    	{
    		((SplitContainer)e).SplitterDistance = i;
    	}


    	/// <summary>
    	/// 设置 SplitterWidth
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void nROh3PYXG5NnQAepTcGX(object e, int i)
    	{
    		((SplitContainer)e).SplitterWidth = i;
    	}


    	/// <summary>
    	/// 设置 TabStop
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void XH81ytYXxlBIAjNPvQAf(object e, bool i)
    	{
    		((Splitter)e).TabStop = i;
    	}


    	/// <summary>
    	/// 设置 Visible
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void uey6nfYXevYxNxK8OwId(object e, bool i)
    	{
    		((Control)e).Visible = i;
    	}


    	/// <summary>
    	/// 设置 AllowUserToAddRows
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void L8Sig5YXsbxD0FIDFobw(object e, bool i)
    	{
    		((DataGridView)e).AllowUserToAddRows = i;
    	}


    	/// <summary>
    	/// 设置 AllowUserToDeleteRows
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void yYQ10xYXLxHVNhRGpTWs(object e, bool i)
    	{
    		((DataGridView)e).AllowUserToDeleteRows = i;
    	}


    	/// <summary>
    	/// 设置 BackColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void NcGZpQYXDIhRQCM4ryvK(object e, System.Drawing.Color i)
    	{
    		((DataGridViewCellStyle)e).BackColor = i;
    	}


    	/// <summary>
    	/// 设置 AlternatingRowsDefaultCellStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void sxNAEcYXH8BGJuM2v8M2(object e, object i)
    	{
    		((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)i;
    	}


    	/// <summary>
    	/// 设置 Alignment
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void EBAireYXriFXjV2Tk9il(object e, DataGridViewContentAlignment i)
    	{
    		((DataGridViewCellStyle)e).Alignment = i;
    	}


    	/// <summary>
    	/// 获取 Control
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color nZV4GaYXdvyGcMdhlxrU()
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
    	internal static void QuWkKrYXA3mY7XVNIQGH(object e, object i)
    	{
    		((DataGridViewCellStyle)e).Font = (System.Drawing.Font)i;
    	}


    	/// <summary>
    	/// 获取 WindowText
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color bTVTuvYXZH7ItSwbSL69()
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
    	internal static void X3o6MhYXlys0qAKSQFpM(object e, System.Drawing.Color i)
    	{
    		((DataGridViewCellStyle)e).ForeColor = i;
    	}


    	/// <summary>
    	/// 获取 Highlight
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color rqT8QcYXt7SSJMvBDfmi()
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
    	internal static void VHWeykYXvRTPXW33YFTQ(object e, System.Drawing.Color i)
    	{
    		((DataGridViewCellStyle)e).SelectionBackColor = i;
    	}


    	/// <summary>
    	/// 获取 HighlightText
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color GYlJ7JYX4xg0dbd5ZnaV()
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
    	internal static void TnZXnMYXWfKbkNVZItY8(object e, System.Drawing.Color i)
    	{
    		((DataGridViewCellStyle)e).SelectionForeColor = i;
    	}


    	/// <summary>
    	/// 设置 WrapMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void i1MayjYXwkMpVagBeZ7V(object e, DataGridViewTriState i)
    	{
    		((DataGridViewCellStyle)e).WrapMode = i;
    	}


    	/// <summary>
    	/// 设置 ColumnHeadersDefaultCellStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void L6oWOfYXIMPhLsYpA9CP(object e, object i)
    	{
    		((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)i;
    	}


    	/// <summary>
    	/// 设置 ColumnHeadersHeightSizeMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void BLLWc6YXkvWt8J7HUq4S(object e, DataGridViewColumnHeadersHeightSizeMode i)
    	{
    		((DataGridView)e).ColumnHeadersHeightSizeMode = i;
    	}


    	/// <summary>
    	/// 获取 Columns
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object kyJcLyYXUYb99rikDDaq(object e)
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
    	internal static void KHMoKlYXCjHuv3DJYdpV(object e, object i)
    	{
    		((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])i);
    	}


    	/// <summary>
    	/// 获取 Window
    	/// </summary>
    	/// <returns>System.Drawing.Color</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static System.Drawing.Color jcFOCoYXEn9vkt6oFXIH()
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
    	internal static System.Drawing.Color waWjMiYXVEGmZl8mAs8L()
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
    	internal static void TEOWBJYXNBuI3VFve98n(object e, object i)
    	{
    		((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)i;
    	}


    	/// <summary>
    	/// 设置 GridColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void OJ5S1OYX5YweEwXMOWrZ(object e, System.Drawing.Color i)
    	{
    		((DataGridView)e).GridColor = i;
    	}


    	/// <summary>
    	/// 设置 MultiSelect
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void H1cAACYXgB3wyk2DCdgF(object e, bool i)
    	{
    		((DataGridView)e).MultiSelect = i;
    	}


    	/// <summary>
    	/// 设置 ReadOnly
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void iwwsxDYXfbQ3FnYoSdHM(object e, bool i)
    	{
    		((DataGridView)e).ReadOnly = i;
    	}


    	/// <summary>
    	/// 设置 RowHeadersVisible
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void E3QcloYXSqnCyf9bam9e(object e, bool i)
    	{
    		((DataGridView)e).RowHeadersVisible = i;
    	}


    	/// <summary>
    	/// 设置 RowHeadersWidth
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void GInbTbYXQuUpOJKXnWlN(object e, int i)
    	{
    		((DataGridView)e).RowHeadersWidth = i;
    	}


    	/// <summary>
    	/// 获取 RowTemplate
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object MihTA8YX3eL2txmLXcoi(object e)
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
    	internal static void DExtMTYXjMO8CIXn8WXF(object e, int i)
    	{
    		((DataGridViewRow)e).Height = i;
    	}


    	/// <summary>
    	/// 设置 SelectionMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void M6dqwvYXuant29olxqhO(object e, DataGridViewSelectionMode i)
    	{
    		((DataGridView)e).SelectionMode = i;
    	}


    	/// <summary>
    	/// 添加 CurrentCellChanged
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void RqPbtKYXck8jjMUVd6nR(object e, object i)
    	{
    		((DataGridView)e).CurrentCellChanged += (EventHandler)i;
    	}


    	/// <summary>
    	/// 设置 DataPropertyName
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void onG3DxYXqoSLwQLeYK0w(object e, object i)
    	{
    		((DataGridViewColumn)e).DataPropertyName = (string)i;
    	}


    	/// <summary>
    	/// 设置 HeaderText
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void PWTGypYXPuIhyfxs5ES1(object e, object i)
    	{
    		((DataGridViewColumn)e).HeaderText = (string)i;
    	}


    	/// <summary>
    	/// 设置 Name
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void zhRhwrYXmlNO6cKpanI0(object e, object i)
    	{
    		((DataGridViewColumn)e).Name = (string)i;
    	}


    	/// <summary>
    	/// 设置 ReadOnly
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void aTFjOeYXR0kRfjAtjPk4(object e, bool i)
    	{
    		((DataGridViewBand)e).ReadOnly = i;
    	}


    	/// <summary>
    	/// 设置 Visible
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void bPNSJLYXnqd6lx9BC5Jo(object e, bool i)
    	{
    		((DataGridViewBand)e).Visible = i;
    	}


    	/// <summary>
    	/// 设置 AutoSizeMode
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void gq4mTSYXiqf5xBZG0Msr(object e, DataGridViewAutoSizeColumnMode i)
    	{
    		((DataGridViewColumn)e).AutoSizeMode = i;
    	}


    	/// <summary>
    	/// 设置 FillWeight
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void U0JHfwYXzXo4A0Lx7LKv(object e, float i)
    	{
    		((DataGridViewColumn)e).FillWeight = i;
    	}


    	/// <summary>
    	/// 设置 UseVisualStyleBackColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void GuGqSAYJ276gIak0oV9p(object e, bool i)
    	{
    		((ButtonBase)e).UseVisualStyleBackColor = i;
    	}


    	/// <summary>
    	/// 添加 CheckedChanged
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void kWr5fnYJYWG2CU5IagqY(object e, object i)
    	{
    		((RadioButton)e).CheckedChanged += (EventHandler)i;
    	}


    	/// <summary>
    	/// 设置 Checked
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void ShSAANYJMCnIgugcBIKa(object e, bool i)
    	{
    		((RadioButton)e).Checked = i;
    	}


    	/// <summary>
    	/// 设置 TabStop
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void yjdlbMYJhtGbQ5LqxJsI(object e, bool i)
    	{
    		((RadioButton)e).TabStop = i;
    	}


    	/// <summary>
    	/// 设置 HideSelection
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void fqOvd2YJBIeduejDd6bE(object e, bool i)
    	{
    		((TreeView)e).HideSelection = i;
    	}


    	/// <summary>
    	/// 设置 ItemHeight
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void MsTDrAYJop9N4cBN5wES(object e, int i)
    	{
    		((TreeView)e).ItemHeight = i;
    	}


    	/// <summary>
    	/// 添加 AfterSelect
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void iEf7GgYJ6qPaPV9pFONk(object e, object i)
    	{
    		((TreeView)e).AfterSelect += (TreeViewEventHandler)i;
    	}


    	/// <summary>
    	/// 设置 ColumnHeadersHeight
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void MhtYBwYJ12smnpA3xd9D(object e, int i)
    	{
    		((DataGridView)e).ColumnHeadersHeight = i;
    	}


    	/// <summary>
    	/// 获取 DefaultCellStyle
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <returns>System.Object</returns>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static object DRWIOhYJTGlSE6EFM3R0(object e)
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
    	internal static System.Drawing.Color pdhSJ5YJKMckUjEMuyZs()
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
    	internal static void Sq0wlRYJboqUwU3nh25u(object e, DevComponents.DotNetBar.eStyleBorderType i)
    	{
    		((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
    	}


    	/// <summary>
    	/// 设置 BorderBottomColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void mU2TD8YJ9fvYl0sRiQrn(object e, System.Drawing.Color i)
    	{
    		((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
    	}


    	/// <summary>
    	/// 设置 BorderBottomWidth
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void CtJXKTYJFYDyw0JKiJoM(object e, int i)
    	{
    		((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
    	}


    	/// <summary>
    	/// 设置 LineColor
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void Wdfjc3YJ8W1q0EJsZuXn(object e, System.Drawing.Color i)
    	{
    		((TextBoxLine)e).LineColor = i;
    	}


    	/// <summary>
    	/// 设置 AccessibleRole
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void x3AiwQYJ7UPny4oHuEqX(object e, System.Windows.Forms.AccessibleRole i)
    	{
    		((Control)e).AccessibleRole = i;
    	}


    	/// <summary>
    	/// 设置 ColorTable
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void XqFEcgYJay8gR8d3R5kO(object e, DevComponents.DotNetBar.eButtonColor i)
    	{
    		((DevComponents.DotNetBar.ButtonX)e).ColorTable = i;
    	}


    	/// <summary>
    	/// 设置 dgv_Using
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void ThCbfvYJOZ3OMH3UG93i(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).dgv_Using = (DataGridView)i;
    	}


    	/// <summary>
    	/// 设置 ExcelCaption
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void HMqPLmYJ05CZAgXaxrPi(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
    	}


    	/// <summary>
    	/// 设置 isToExcelAndPrint
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void fbKXAUYJpSuwn78Y5NvB(object e, bool i)
    	{
    		((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
    	}


    	/// <summary>
    	/// 设置 menuLocation
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void QT7pVYYJyucMQsoWG3qC(object e, System.Windows.Forms.ToolStripDropDownDirection i)
    	{
    		((Frame.MyControls.dgvToolButton)e).menuLocation = i;
    	}


    	/// <summary>
    	/// 设置 NoShowColumns
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void gIOL1LYJXtsV1dJXrktt(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
    	}


    	/// <summary>
    	/// 设置 Style
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void R9aNitYJJPf49ffn976b(object e, DevComponents.DotNetBar.eDotNetBarStyle i)
    	{
    		((DevComponents.DotNetBar.PopupItemControl)e).Style = i;
    	}


    	/// <summary>
    	/// 设置 TheEndText
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void Xj0TubYJGQw6CKiSBEnH(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
    	}


    	/// <summary>
    	/// 设置 TheHeaderText
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void n1ipNSYJxRuMb3L0BPun(object e, object i)
    	{
    		((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
    	}


    	/// <summary>
    	/// 添加 Click
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void AGu64rYJePuEewwYRQP2(object e, object i)
    	{
    		((Control)e).Click += (EventHandler)i;
    	}


    	/// <summary>
    	/// 设置 _BeginDate
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void irfMmyYJsrXQlnc7fbMr(object e, System.DateTime i)
    	{
    		((DateInterval)e)._BeginDate = i;
    	}


    	/// <summary>
    	/// 设置 _CurrentDate
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void MNAv4bYJLrCYfe52An2P(object e, System.DateTime i)
    	{
    		((DateInterval)e)._CurrentDate = i;
    	}


    	/// <summary>
    	/// 设置 _EndDate
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void GeRpOIYJDl8ouCoSgrgw(object e, System.DateTime i)
    	{
    		((DateInterval)e)._EndDate = i;
    	}


    	/// <summary>
    	/// 设置 _IsHorizontal
    	/// </summary>
    	/// <param name="e">参数 e</param>
    	/// <param name="i">参数 i</param>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    	internal static void FAdxlpYJH0cQW8oaksem(object e, bool i)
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
    	internal static void WDcco9YJrWypaCBocvGB(object e, object i)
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
    	internal static void uoNeC7YJd5ZY345196u0(object e, System.Drawing.Size i)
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
    	internal static void B0GKMaYJA9ALsnH8dsNV(object e, System.Drawing.Size i)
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
    	internal static void pWjvEwYJZ9gP0SCIoNIW(object e, object i)
    	{
    		((DevComponents.DotNetBar.TabItem)e).AttachedControl = (Control)i;
    	}
    }
}
