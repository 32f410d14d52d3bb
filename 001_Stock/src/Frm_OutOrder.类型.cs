/*
 * Adds a private four-value enum to the partial form class Frm_OutOrder, with no other members.
 */
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using Parameters.XiaoShou;
using RightManage;
using Finance;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        #region 票账信息
        /// <summary>
        /// As the first member, 未设置 has value zero, so an unassigned field of this type holds 未设置.
        /// </summary>
        private enum State_窗口票状态 { 未设置, 新增, 修改, 只读 }
        #endregion
    }
}
