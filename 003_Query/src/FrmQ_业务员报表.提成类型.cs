/*
 * Adds a static helper that shows or hides a DotNetBar tab item, and a private enum of calculation
 * modes.
 */
using Frame;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {

        /// <summary>
        /// The argument must be a DotNetBar TabItem, or the cast throws; null throws on the Visible
        /// assignment.
        /// </summary>
        internal static void SetTabItemVisible(object tabItem, bool visible)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Visible = visible;
        }

        private enum Type_提成计算
        {
            按总金额,
            按优惠后利润,
            按总收款,
            按商品普通限价,
            按单品提成,
            按收款后单据的利润
        }
    }
}
