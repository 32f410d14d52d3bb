/*
 * Adds a static helper that casts a given object to a WinForms Control and forces its layout pass.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using grproLib;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
namespace Query
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps this as a real call; a null argument throws NullReferenceException, and
        /// a non-Control argument throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }
    }
}
