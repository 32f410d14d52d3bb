/*
 * Static helpers that apply form setup through untyped arguments: each casts its object target,
 * and sometimes its value, to a WinForms or DevComponents type, then sets one property, adds one
 * event handler or ends a layout or initialization step. The NoInlining attribute keeps each
 * helper a separate call. A target or value of the wrong type throws InvalidCastException at the
 * cast.
 */
namespace Frame.Database
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	public partial class SG_Manager : FrmBaseFrame
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object target, Size value)
		{
			((Form) target).ClientSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object target, FormBorderStyle value)
		{
			((Form) target).FormBorderStyle = value;
		}

		/// <summary>
		/// The value is cast to string and used as the resource name, so a non-string value fails
		/// before the lookup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object target, object value)
		{
			return ((System.Resources.ResourceManager) target).GetObject((string) value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIcon(object target, object value)
		{
			((Form) target).Icon = (Icon) value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object target, bool value)
		{
			((Form) target).MaximizeBox = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimizeBox(object target, bool value)
		{
			((Form) target).MinimizeBox = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value)
		{
			((Control) target).Name = (string) value;
		}

		/// <summary>
		/// Handlers add up, so calling this twice with the same delegate runs it twice on each
		/// FormClosing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormClosingHandler(object target, object value)
		{
			((Form) target).FormClosing += (FormClosingEventHandler) value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object target, object value)
		{
			((Form) target).Load += (EventHandler) value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddShownHandler(object target, object value)
		{
			((Form) target).Shown += (EventHandler) value;
		}

		/// <summary>
		/// Passing true lays out any layout held back since SuspendLayout at once; false only lifts
		/// the suspension.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object target, bool value)
		{
			((Control) target).ResumeLayout(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object target)
		{
			((Control) target).PerformLayout();
		}

		/// <summary>
		/// Ends the BeginInit batch on a component that implements ISupportInitialize.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInitialization(object target)
		{
			((ISupportInitialize) target).EndInit();
		}

		/// <summary>
		/// The cast here is to the DevComponents TabControl, not the WinForms one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeTabControlLayout(object target, bool value)
		{
			((DevComponents.DotNetBar.TabControl) target).ResumeLayout(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeContainerLayout(object target, bool value)
		{
			((Control) target).ResumeLayout(value);
		}
	}
}
