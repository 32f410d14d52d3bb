namespace Stock
{
    /// <summary>
    /// Frm_InOrder's members that its pieces use but no file of the first commit holds (written from their callers).
    /// </summary>
    public partial class Frm_InOrder
    {
        private Common.FrmD_浮窗显示票账信息 _FrmD_浮窗显示票账信息;
        private bool _isHave_表格工具使用权;
        private bool _isHave_单据反审核权;
        private bool _IsHave_进价利润查看权;

        // The constructor's calls of a base-form toolkit no part holds: the window's least size and its start-up log line.
        // (Its other calls, Set_Frm_To_Green, Set_Frm_Mode and QianDai_YiBu_HuiZhi_Init, say nothing of what they did and are left out.)
        private void Set_Frm_MinWidth(int width) { MinimumSize = new System.Drawing.Size(width, MinimumSize.Height); }
        private void Set_Frm_MinHeight(int height) { MinimumSize = new System.Drawing.Size(MinimumSize.Width, height); }
        private void IniLog(string msg) { Frame.SaveLog.Add_DebugMsg(GetType().Name + msg); }

        /// <summary>The editor's 刷新采购总单界面单据 after an approval: the draft and approved lists are read again.</summary>
        internal void set_刷新主窗体() { refresh_List草稿(); refresh_List已审核(); }

        // Message texts the pieces name (msgC…) but no file holds, written after the form's own messages.
        private const string msgC0046_F = "确定删除该入库单吗？";
        private const string msgC0055_T = "错误";
        private const string msgC0056_T = "提示";
        private const string msgC0094_F = "该票正在被用户：";
        private const string msgC0114_F = " 修改中，请稍后再试！";
        private const string msgC0160_F = "未找到该入库单：";
        private const string msgC0197_F = "入库单";
        private const string msgC0213_F = "数据无效！";

        /// <summary>The orders a query returns (refresh_List已完成), or null when it returns none.</summary>
        private static Parameters.os_Piao_In_Order Query_os订单(string sql)
        {
            Parameters.os_Piao_In_Order os = new Parameters.os_Piao_In_Order();
            return os.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(sql)) ? os : null;
        }

        /// <summary>
        /// The tenant settings refresh_List已完成 reads (no file holds Cs_Global): this program keeps no tenants,
        /// so no tenant is set and the tenant filter stays off.
        /// </summary>
        private static class Cs_Global
        {
            internal static readonly int int_租户ID = 0;
            internal static readonly bool bool_按租户查询 = false;
        }

        /// <summary>The receipts a query returns (refresh_List入库单, the un-approve check), or null when it returns none.</summary>
        private static Parameters.os_Piao_In Query_os入库(string sql)
        {
            Parameters.os_Piao_In os = new Parameters.os_Piao_In();
            return os.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(sql)) ? os : null;
        }

        /// <summary>
        /// Takes an approved purchase order back to draft (btn_删除已审核, whose messages call it 反审核; no file
        /// holds the Mod_Common.UpdataSql_Down_Purchase it named): "" when done, else the message to show.
        /// </summary>
        private static string UpdataSql_Down_Purchase(string str_订单票ID)
        {
            Parameters.o_Piao_In_Order o = Parameters.biz_Piao_In_Order.Query_oByID(str_订单票ID);
            if (o == null)
                return "该订单不存在！";
            o.状态 = "草稿";
            return Parameters.biz_Piao_In_Order.Modify(o, "状态") ? "" : "反审核失败";
        }
    }
}
