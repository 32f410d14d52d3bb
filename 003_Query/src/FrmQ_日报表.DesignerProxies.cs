/*
 * Static helpers for designer-style setup of a form: each one carries out a single property
 * assignment, event subscription, resource lookup or layout call on WinForms, ActiveX-host or
 * DevComponents controls. They keep no state and pass their arguments straight to the framework
 * member, so callers decide every value and the order of calls.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        /// <summary>
        /// The parameter is a band, so this works for a row or a column alike.
        /// </summary>
        internal static void SetDefaultCellStyle(DataGridViewBand band, DataGridViewCellStyle style)
        {
            band.DefaultCellStyle = style;
        }

        internal static void SetHeaderText(DataGridViewColumn column, string text)
        {
            column.HeaderText = text;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            column.Name = name;
        }

        internal static void SetReadOnly(DataGridViewBand band, bool readOnly)
        {
            band.ReadOnly = readOnly;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        internal static void SetCellFormat(DataGridViewCellStyle style, string format)
        {
            style.Format = format;
        }

        /// <summary>
        /// The target is an AxHost, the WinForms wrapper around an ActiveX control.
        /// </summary>
        internal static void SetAxHostEnabled(AxHost host, bool enabled)
        {
            host.Enabled = enabled;
        }

        /// <summary>
        /// Gives back the raw resource object, which the caller must cast.
        /// ResourceManager.GetObject returns null when no resource has that name.
        /// </summary>
        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }

        /// <summary>
        /// OcxState holds the saved ActiveX state that the hosted control is built from.
        /// </summary>
        internal static void SetOcxState(AxHost host, AxHost.State state)
        {
            host.OcxState = state;
        }

        internal static Color GetLightSteelBlue()
        {
            return Color.LightSteelBlue;
        }

        internal static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static void SetSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode mode)
        {
            column.SortMode = mode;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Load is raised before the form is shown for the first time.
        /// </summary>
        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Shown is raised once, after the form is first displayed.
        /// </summary>
        internal static void AddShownHandler(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// Passing true lays out at once any layout work held back since SuspendLayout; false only
        /// re-enables layout.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Closes an initialization batch opened by ISupportInitialize.BeginInit on the same
        /// component.
        /// </summary>
        internal static void EndInit(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Same body as ResumeControlLayout.
        /// </summary>
        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
