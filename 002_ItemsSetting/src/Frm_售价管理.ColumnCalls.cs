/*
 * Static helpers that each take an untyped target, cast it to one WinForms or DotNetBar type, and
 * then set one property, subscribe one event handler, or call one initialization or layout method.
 * NoInlining keeps every helper a distinct call. If the target or value is not of the expected
 * type, the cast throws InvalidCastException before anything changes.
 */
namespace ItemsSetting
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web.Services.Description;
    using System.Windows.Forms;

    public partial class Frm_售价管理 : FrmBaseFrame
    {
        /// <summary>
        /// The value is stored exactly as given. A cell shows as checked when its value equals this
        /// object, so its type must match the bound data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxTrueValue(object e, object o)
        {
            ((DataGridViewCheckBoxColumn) e).TrueValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, Size o)
        {
            ((Form) e).ClientSize = o;
        }

        /// <summary>
        /// This casts to the DotNetBar TabControl, not the WinForms one. Passing a
        /// System.Windows.Forms.TabControl here throws. Passing true makes any pending layout run
        /// at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o)
        {
            ((DataGridViewColumn) e).Width = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxSortMode(object e, DataGridViewColumnSortMode o)
        {
            ((DataGridViewTextBoxColumn) e).SortMode = o;
        }

        /// <summary>
        /// The value must implement IButtonControl. The form then clicks that button when Esc is
        /// pressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormCancelButton(object e, object o)
        {
            ((Form) e).CancelButton = (IButtonControl) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((DataGridViewBand) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        }

        /// <summary>
        /// This works on any ISupportInitialize target, such as a grid, and ends a BeginInit batch
        /// so the queued property changes take effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// The (string) cast lets null through but throws for any other non-string value. The same
        /// holds for the other string setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }

        /// <summary>
        /// Because this uses +=, calling it twice with the same handler makes that handler run
        /// twice on each Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object e, object o)
        {
            ((Form) e).Load += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxMaxInputLength(object e, int o)
        {
            ((DataGridViewTextBoxColumn) e).MaxInputLength = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool o)
        {
            ((DataGridViewBand) e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o)
        {
            ((DataGridViewColumn) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object e, object o)
        {
            ((DataGridViewColumn) e).DataPropertyName = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o)
        {
            ((DataGridViewCellStyle) e).Format = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object e, object o)
        {
            ((Form) e).Shown += (EventHandler) o;
        }

        /// <summary>
        /// The grid shows this object in place of cells whose value is null or DBNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object e, object o)
        {
            ((DataGridViewCellStyle) e).NullValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control) e).PerformLayout();
        }

        /// <summary>
        /// The handler gets FormClosingEventArgs, and can set Cancel to keep the form open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object e, object o)
        {
            ((Form) e).FormClosing += (FormClosingEventHandler) o;
        }

        /// <summary>
        /// Despite its name, this casts to Control, so it behaves exactly like ResumeControlLayout
        /// and accepts any control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object e, object o)
        {
            ((DataGridViewColumn) e).ToolTipText = (string) o;
        }
    }
}
