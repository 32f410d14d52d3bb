/*
 * Declares, inside this partial dialog class, a parameterless void delegate type and an
 * enumeration of ten operation kinds.
 */
using System.Windows.Forms;

using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 声明

        public delegate void BoiledEventHandler();

        /// <summary>
        /// 操作类型
        /// </summary>
        public enum en_操作类型
        {
            /// <summary>
            /// Numbering starts at 1, so the enum's default value 0 matches no named kind.
            /// </summary>
            采购入库 = 1,
            采购退货 = 2,
            报损 = 3,
            报溢 = 4,
            销售出库 = 5,
            销售退货 = 6,
            调库 = 7,
            采购订单 = 8,
            销售订单 = 9,
            加工模板 = 10
        }

        #endregion
    }
}
