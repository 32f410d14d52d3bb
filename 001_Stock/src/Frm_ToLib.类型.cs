/*
 * Adds three static helpers that cast an untyped object and forward one layout or initialization
 * call, plus a private four-value enum.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Frame;

namespace Stock
{
    public partial class Frm_ToLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Each helper's cast throws InvalidCastException when the argument is not of the expected
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndControlInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

		/// <summary>
		/// A default-initialized field of this enum holds 未设置, since its value is zero.
		/// </summary>
		private enum Type_票状态
		{
			未设置 = 0,
			新增票 = 1,
			修改票 = 2,
			只读票 = 3
		}
    }
}
