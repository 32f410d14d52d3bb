/*
 * Declares nested types shared by the partial form Frm_InLib: an outcome enum, a result object
 * pairing that outcome with error text, a window-state enum and a two-value view-style enum.
 */
using System.Windows.Forms;
using Common;
using Parameters;
using Parameters.CaiGou;
using RightManage;
using Frame;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters.ShangPin;
using DataQuery;

namespace Stock
{
	/// <summary>
	/// Summary description for Frm_InLib.
	/// </summary>
	public partial class Frm_InLib : FrmBaseFrame
	{
        public class result_反审核检查
        {
            public string err = "";
            /// <summary>
            /// Defaults to 检查失败, so a check reports 通过检查 or 取消检查 only by setting this explicitly;
            /// err starts empty.
            /// </summary>
            public result_结果类型 result = result_结果类型.检查失败;
        }

        enum enum_窗体样式_大图标或列表 { 大图标, 详细信息 }

        #region 用于窗口状态

        private enum State_窗口票状态
        {
            未设置,
            新增票,
            新增新商品入库票,
            修改票,
            只读票,
            新增整单退货票,
            复制采购票,
        }

        #endregion

		#region 保存检查
        public enum result_结果类型
        {
            取消检查,
            检查失败,
            通过检查,
        }
		#endregion
    }
}
