/*
 * Responds to the 经营分类 MagicQuery query event by reloading the form's data through RefreshData.
 */
using System.Data.SqlClient;
using Common;
using Frame;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        /// <summary>
        /// Stops the JIT from inlining this handler into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void query_经营分类_MagicQuery查询事件()
        {
            RefreshData();
        }
    }
}
