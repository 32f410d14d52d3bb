/*
 * Helpers that configure the payment dialog's WinForms controls and grid columns. Each takes the
 * target as object, casts it to the WinForms or DotNetBar type it needs, and then sets one
 * property, subscribes one handler or calls one layout or initialisation method. Each is marked
 * NoInlining, so the JIT keeps it as a separate call. A target of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Finance
{
    /// <summary>
    /// 单位收款
    /// </summary>
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Subscribes the handler to the grid's EditingControlShowing event. A null handler leaves
        /// the subscription list unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowing(object e, object i) { ((System.Windows.Forms.DataGridView)e).EditingControlShowing += (System.Windows.Forms.DataGridViewEditingControlShowingEventHandler)i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEnter(object e, object i) { ((System.Windows.Forms.Control)e).Enter += (System.EventHandler)i; }
        /// <summary>
        /// DataPropertyName is the data-source member that the column binds to. The value is cast
        /// to string, so a null passes through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object i) { ((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object i) { ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object i) { ((System.Windows.Forms.DataGridViewColumn)e).Name = (string)i; }
        /// <summary>
        /// The cast is to DataGridViewBand, so this works for a row as well as a column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object e, bool i) { ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = i; }
        /// <summary>
        /// DataGridViewColumn rejects a width below the column's MinimumWidth with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWidth(object e, int i) { ((System.Windows.Forms.DataGridViewColumn)e).Width = i; }
        /// <summary>
        /// Applies to a cell style object, not to a column. To take effect, the style is then
        /// assigned through SetDefaultCellStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormat(object e, object i) { ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)i; }
        /// <summary>
        /// Like SetReadOnly, this accepts any band, so it can set a row or a column default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object e, object i) { ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlue() { return System.Drawing.Color.Blue; }
        /// <summary>
        /// The cast is to the text-box column type, so any other column type throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxInputLength(object e, int i) { ((System.Windows.Forms.DataGridViewTextBoxColumn)e).MaxInputLength = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i) { ((System.Windows.Forms.Control)e).AutoSize = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool i) { ((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = i; }
        /// <summary>
        /// The cast is to CheckBox, so a RadioButton, which does not derive from CheckBox, fails
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object e, object i) { ((System.Windows.Forms.CheckBox)e).CheckedChanged += (System.EventHandler)i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole i) { ((System.Windows.Forms.Control)e).AccessibleRole = i; }
        /// <summary>
        /// ColorTable selects the DotNetBar ButtonX colour scheme from the eButtonColor values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorTable(object e, DevComponents.DotNetBar.eButtonColor i) { ((DevComponents.DotNetBar.ButtonX)e).ColorTable = i; }
        /// <summary>
        /// The accept button is clicked when Enter is pressed on the form. A null value casts
        /// cleanly and clears the setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object e, object i) { ((System.Windows.Forms.Form)e).AcceptButton = (System.Windows.Forms.IButtonControl)i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size i) { ((System.Windows.Forms.Form)e).ClientSize = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object e, System.Windows.Forms.FormBorderStyle i) { ((System.Windows.Forms.Form)e).FormBorderStyle = i; }
        /// <summary>
        /// With KeyPreview true, the form receives key events before the focused control does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object e, bool i) { ((System.Windows.Forms.Form)e).KeyPreview = i; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoad(object e, object i) { ((System.Windows.Forms.Form)e).Load += (System.EventHandler)i; }
        /// <summary>
        /// Passing true performs any layout that was held back while layout was suspended. Passing
        /// false only lifts the suspension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool i) { ((System.Windows.Forms.Control)e).ResumeLayout(i); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e) { ((System.Windows.Forms.Control)e).PerformLayout(); }
        /// <summary>
        /// Ends an initialisation that began with BeginInit on the same component, such as a grid.
        /// It should follow that component's property setup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitOf(object e) { ((System.ComponentModel.ISupportInitialize)e).EndInit(); }
        /// <summary>
        /// The body is the same as ResumeControlLayout. Because the cast is to Control, it accepts
        /// any control, not just a form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool i) { ((System.Windows.Forms.Control)e).ResumeLayout(i); }
    }
}
