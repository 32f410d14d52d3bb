/*
 * Resumes Windows Forms layout on a control passed as an object, optionally running a pending
 * layout pass immediately.
 */
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// NoInlining keeps this as a separate call; an argument that isn't a Control makes the
        /// cast throw InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
