/*
 * Static one-line setters that take an untyped target and value, cast each to the concrete
 * WinForms or DotNetBar type, and then assign a property, subscribe an event handler, or end an
 * initialization or layout-suspension phase. They keep no state of their own. The resume, EndInit
 * and PerformLayout helpers only have an effect in pairing with the suspend or BeginInit calls
 * made on the same control.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;

namespace ItemsSetting
{
  public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Each helper uses an explicit cast, so a target of the wrong type raises
        /// InvalidCastException and a null target raises NullReferenceException before anything is
        /// assigned.
        /// </summary>
        internal static void SetSelectionMode(object e, DataGridViewSelectionMode o) => ((DataGridView) e).SelectionMode = o;
        internal static void SetStandardTab(object e, bool o) => ((DataGridView) e).StandardTab = o;
        /// <summary>
        /// A null handler subscribes nothing, because adding a null delegate to an event is a
        /// no-op. Any other object that is not this delegate type fails the cast.
        /// </summary>
        internal static void AddRowPostPaint(object e, object o) => ((DataGridView) e).RowPostPaint += (DataGridViewRowPostPaintEventHandler) o;
        internal static void SetDataPropertyName(object e, object o) => ((DataGridViewColumn) e).DataPropertyName = (string) o;
        /// <summary>
        /// This casts to DataGridViewBand, so it accepts rows as well as columns, unlike the
        /// column-only setters.
        /// </summary>
        internal static void SetDefaultCellStyle(object e, object o) => ((DataGridViewBand) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        internal static void SetHeaderText(object e, object o) => ((DataGridViewColumn) e).HeaderText = (string) o;
        internal static void SetColumnName(object e, object o) => ((DataGridViewColumn) e).Name = (string) o;
        internal static void SetReadOnly(object e, bool o) => ((DataGridViewBand) e).ReadOnly = o;
        internal static void SetVisible(object e, bool o) => ((DataGridViewBand) e).Visible = o;
        internal static void SetColumnWidth(object e, int o) => ((DataGridViewColumn) e).Width = o;
        /// <summary>
        /// The target is a DataGridViewCellStyle, such as a column's DefaultCellStyle, not the
        /// column itself.
        /// </summary>
        internal static void SetFormat(object e, object o) => ((DataGridViewCellStyle) e).Format = (string) o;
        internal static void SetTextAlign(object e, ContentAlignment o) => ((Label) e).TextAlign = o;
        internal static void SetColorTable(object e, DevComponents.DotNetBar.eButtonColor o) => ((DevComponents.DotNetBar.ButtonX) e).ColorTable = o;
        internal static void SetTooltip(object e, object o) => ((DevComponents.DotNetBar.ButtonX) e).Tooltip = (string) o;
        internal static void SetFont(object e, object o) => ((Control) e).Font = (Font) o;
        internal static void SetForeColor(object e, Color o) => ((Control) e).ForeColor = o;
        internal static void SetClientSize(object e, Size o) => ((Form) e).ClientSize = o;
        internal static void AddFormClosed(object e, object o) => ((Form) e).FormClosed += (System.Windows.Forms.FormClosedEventHandler) o;
        internal static void AddLoad(object e, object o) => ((Form) e).Load += (System.EventHandler) o;
        /// <summary>
        /// Passing true also runs any pending layout at once. Passing false defers it until a later
        /// PerformControlLayout call or layout event.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool o) => ((Control) e).ResumeLayout(o);
        internal static void PerformControlLayout(object e) => ((Control) e).PerformLayout();
        internal static void EndControlInit(object e) => ((ISupportInitialize) e).EndInit();
        /// <summary>
        /// This casts to the DotNetBar TabControl, so a standard WinForms TabControl fails the cast
        /// here.
        /// </summary>
        internal static void ResumeTabControlLayout(object e, bool o) => ((DevComponents.DotNetBar.TabControl) e).ResumeLayout(o);
                internal static void ResumeChildLayout(object e, bool o) => ((Control) e).ResumeLayout(o);}
}
