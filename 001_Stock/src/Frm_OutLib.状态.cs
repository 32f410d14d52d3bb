/*
 * Nests a six-value int enum, 0 to 5, in the partial Frm_OutLib form.
 */
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using RightManage;
namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>
        /// 窗口票状态
        /// </summary>
        enum State_窗口票状态 : int
        {
            /// <summary>
            /// As zero, this is what an unset field of this enum holds.
            /// </summary>
            未设置 = 0,
            新增票 = 1,
            修改票 = 2,
            只读票 = 3,
            新增整单退货票 = 4,
            复制销售票 = 5,
        }
    }
}
