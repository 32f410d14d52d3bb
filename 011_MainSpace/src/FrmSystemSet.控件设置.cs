/*
 * Static helpers that each cast an untyped target to a concrete Windows Forms or DotNetBar type
 * and then set one property, read one, attach one event handler, or finish a layout or
 * initialization pass. Callers pass everything as object, so the type check happens only at run
 * time: a target or value of the wrong type throws InvalidCastException inside the helper. The
 * style getters return DotNetBar style objects as object, which can then be passed to the
 * ElementStyle setters as their target. Every helper is marked NoInlining, so the JIT keeps each
 * one as a real call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Parameters;

namespace MainSpace
{
	/// <summary>
	/// 系统设置
	/// </summary>
	public partial class FrmSystemSet : FrmBaseFrame
	{
		/// <summary>
		/// Only works on DotNetBar numeric editors; when true, the editor shows its up/down spin
		/// buttons.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowUpDown(object target, bool value)
		{
			((DevComponents.Editors.NumericInputBase)target).ShowUpDown = value;
		}

		/// <summary>
		/// A null value casts to a null Control and is stored as is. Any other non-Control value
		/// throws before the tab item is touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAttachedControl(object target, object value)
		{
			((DevComponents.DotNetBar.TabItem)target).AttachedControl = (System.Windows.Forms.Control)value;
		}

		/// <summary>
		/// The value is cast with (string), so null passes through, but a non-string object such as
		/// a boxed number throws rather than being converted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemName(object target, object value)
		{
			((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
		}

		/// <summary>
		/// Sets the caption shown on the tab. As in the name setter, the value must already be a
		/// string or null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemText(object target, object value)
		{
			((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
		}

		/// <summary>
		/// Returns the fixed Color.Black, which does not depend on the Windows theme, unlike the
		/// ControlText getter further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetBlackColor()
		{
			return System.Drawing.Color.Black;
		}

		/// <summary>
		/// Windows Forms rejects values below 1 or above 100 for ComboBox.MaxDropDownItems with
		/// ArgumentOutOfRangeException, so callers must stay in that range.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaxDropDownItems(object target, int value)
		{
			((System.Windows.Forms.ComboBox)target).MaxDropDownItems = value;
		}

		/// <summary>
		/// The target only needs to be a ListControl, so both ComboBox and ListBox targets are
		/// accepted. The string names the member of each data item that supplies the item's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetValueMember(object target, object value)
		{
			((System.Windows.Forms.ListControl)target).ValueMember = (string)value;
		}

		/// <summary>
		/// TextBoxBase throws ArgumentOutOfRangeException for a negative length. Zero means the
		/// control's default maximum rather than "no characters allowed".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaxLength(object target, int value)
		{
			((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
		}

		/// <summary>
		/// Adds the handler with +=, so calling this twice subscribes the same delegate twice and
		/// it then runs twice per key press. A handler of a different delegate type fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddKeyPressHandler(object target, object handler)
		{
			((System.Windows.Forms.Control)target).KeyPress += (System.Windows.Forms.KeyPressEventHandler)handler;
		}

		/// <summary>
		/// On a DotNetBar numeric editor, true lets the value be left empty instead of always
		/// holding a number.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowEmptyState(object target, bool value)
		{
			((DevComponents.Editors.NumericInputBase)target).AllowEmptyState = value;
		}

		/// <summary>
		/// Only DotNetBar numeric editors take this flag; it sets their AutoOverwrite behaviour.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoOverwrite(object target, bool value)
		{
			((DevComponents.Editors.NumericInputBase)target).AutoOverwrite = value;
		}

		/// <summary>
		/// The target only needs to be a VisualControlBase, a wider DotNetBar base than the numeric
		/// editors, so other DotNetBar editors can use it too.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusHighlightEnabled(object target, bool value)
		{
			((DevComponents.Editors.VisualControlBase)target).FocusHighlightEnabled = value;
		}

		/// <summary>
		/// The cast is to IntegerInput specifically, so it fails on other numeric editors such as
		/// double inputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIncrement(object target, int value)
		{
			((DevComponents.Editors.IntegerInput)target).Increment = value;
		}

		/// <summary>
		/// Sets the DotNetBar visual style of a popup-capable item control, such as a button.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPopupItemStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
		{
			((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
		}

		/// <summary>
		/// A read-only text box still shows its text and lets the user select and copy it, but the
		/// user cannot edit it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetReadOnly(object target, bool value)
		{
			((System.Windows.Forms.TextBoxBase)target).ReadOnly = value;
		}

		/// <summary>
		/// The canvas color is set on the panel itself, separate from the colors in its
		/// ElementStyle objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCanvasColor(object target, System.Drawing.Color value)
		{
			((DevComponents.DotNetBar.PanelControl)target).CanvasColor = value;
		}

		/// <summary>
		/// Sets which DotNetBar color scheme the panel draws with; the ElementStyle scheme parts
		/// set below take their colors from that scheme.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
		{
			((DevComponents.DotNetBar.PanelControl)target).ColorSchemeStyle = value;
		}

		/// <summary>
		/// Returns the panel's normal-state style as object so it can be handed directly to the
		/// ElementStyle setters below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStyle(object target)
		{
			return ((DevComponents.DotNetBar.PanelControl)target).Style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor2SchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BackColor2SchemePart = value;
		}

		/// <summary>
		/// Sets the angle, in degrees, of the gradient between the first and second background
		/// scheme colors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColorGradientAngle(object target, int value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BackColorGradientAngle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BackColorSchemePart = value;
		}

		/// <summary>
		/// Each border side has its own border type and width setter, so all four sides are set one
		/// at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomWidth(object target, int value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderColorSchemePart = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderLeft(object target, DevComponents.DotNetBar.eStyleBorderType value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderLeft = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderLeftWidth(object target, int value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderLeftWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderRight(object target, DevComponents.DotNetBar.eStyleBorderType value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderRight = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderRightWidth(object target, int value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderRightWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTop(object target, DevComponents.DotNetBar.eStyleBorderType value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderTop = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderTopWidth(object target, int value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderTopWidth = value;
		}

		/// <summary>
		/// A diameter of zero gives square corners; larger values round the corners of the element.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCornerDiameter(object target, int value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).CornerDiameter = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextAlignment(object target, DevComponents.DotNetBar.eStyleTextAlignment value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).TextAlignment = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).TextColorSchemePart = value;
		}

		/// <summary>
		/// Returns the style used while the mouse button is pressed on the panel. Like the normal
		/// style, it can then be passed to the ElementStyle setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleMouseDown(object target)
		{
			return ((DevComponents.DotNetBar.PanelControl)target).StyleMouseDown;
		}

		/// <summary>
		/// Returns the hover-state style, a separate object from the normal style, so it must be
		/// configured on its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleMouseOver(object target)
		{
			return ((DevComponents.DotNetBar.PanelControl)target).StyleMouseOver;
		}

		/// <summary>
		/// Reads SystemColors.ControlText, which follows the current Windows color settings instead
		/// of a fixed color.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetControlTextColor()
		{
			return System.Drawing.SystemColors.ControlText;
		}

		/// <summary>
		/// Sets the text of an item inside a DotNetBar combo box, not of the combo control itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboItemText(object target, object value)
		{
			((DevComponents.Editors.ComboItem)target).Text = (string)value;
		}

		/// <summary>
		/// While the form is active, pressing Escape clicks the button stored here. A null value
		/// clears it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCancelButton(object target, object value)
		{
			((System.Windows.Forms.Form)target).CancelButton = (System.Windows.Forms.IButtonControl)value;
		}

		/// <summary>
		/// The size sets the client area only, not counting the border and title bar, so the form's
		/// outer size depends on the border style.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object target, System.Drawing.Size value)
		{
			((System.Windows.Forms.Form)target).ClientSize = value;
		}

		/// <summary>
		/// Changing the border style can change the outer window size while the client size stays
		/// the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object target, System.Windows.Forms.FormBorderStyle value)
		{
			((System.Windows.Forms.Form)target).FormBorderStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object target, bool value)
		{
			((System.Windows.Forms.Form)target).MaximizeBox = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimizeBox(object target, bool value)
		{
			((System.Windows.Forms.Form)target).MinimizeBox = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value)
		{
			((System.Windows.Forms.Control)target).Name = (string)value;
		}

		/// <summary>
		/// Uses += like the key-press helper, so registering the same handler twice makes it run
		/// twice when the form loads.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object target, object handler)
		{
			((System.Windows.Forms.Form)target).Load += (System.EventHandler)handler;
		}

		/// <summary>
		/// Ends one layout suspension on any Control. When performLayout is true, the pending
		/// layout runs immediately; otherwise it waits for the next layout request.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object target, bool performLayout)
		{
			((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
		}

		/// <summary>
		/// Forces a layout pass right away, whether or not layout was suspended and resumed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object target)
		{
			((System.Windows.Forms.Control)target).PerformLayout();
		}

		/// <summary>
		/// Completes an ISupportInitialize batch; components that implement it apply their deferred
		/// property values at this point.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInitialize(object target)
		{
			((System.ComponentModel.ISupportInitialize)target).EndInit();
		}

		/// <summary>
		/// Same as the Control resume, but the cast requires a DotNetBar TabControl target.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeTabControlLayout(object target, bool performLayout)
		{
			((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
		}

		/// <summary>
		/// Its body matches ResumeControlLayout, so despite the name it accepts any Control, not
		/// only panels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumePanelLayout(object target, bool performLayout)
		{
			((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
		}
	}
}
