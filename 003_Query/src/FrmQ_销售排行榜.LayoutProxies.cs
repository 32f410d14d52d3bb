/*
 * Static helpers that take an untyped object, cast it to a WinForms control, a DevComponents tab
 * control or an ISupportInitialize component, and call its layout or initialization method.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Common;
using Query;
using grproLib;
using DevComponents.DotNetBar.Controls;
using RightManage;

namespace Query
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// An argument of another type throws InvalidCastException; null passes the cast, then
        /// throws NullReferenceException. NoInlining keeps each helper a separate call the JIT will
        /// not fold into its caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Only objects implementing ISupportInitialize pass the cast; EndInit closes the
        /// initialization begun by BeginInit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Casts to the DevComponents TabControl, so a standard WinForms TabControl fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Lays out at once, whereas the resume helpers defer layout when given false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        /// <summary>
        /// Same cast and call as ResumeControlLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }
    }
}
