/*
 * Static helpers for the Frm_拆分合并 form that take an untyped target, cast it to a WinForms or
 * DotNetBar type, and then set one property, attach a Load handler, or end layout suspension or
 * initialization. Each helper is marked NoInlining, so it stays a separate call. A target of the
 * wrong type throws InvalidCastException at the cast, before anything changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using DataQuery;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using Common;
using Finance;
using System.Runtime.CompilerServices;
namespace Stock
{
    public partial class Frm_拆分合并 : FrmBaseFrame
    {
        /// <summary>
        /// Target must be a DotNetBar ButtonX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// Sets the result that a ButtonX reports to its owning form when clicked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object target, DialogResult value)
        {
            ((ButtonX)target).DialogResult = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// Value is cast to string, so a non-string value throws, and null passes through as a null
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormRightToLeftLayout(object target, bool value)
        {
            ((Form)target).RightToLeftLayout = value;
        }

        /// <summary>
        /// Handler must be an EventHandler delegate. Each call adds one more subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Target must implement ISupportInitialize, and is usually paired with an earlier
        /// BeginInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Casts to the DotNetBar TabControl rather than the WinForms one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOf(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
    }
}
