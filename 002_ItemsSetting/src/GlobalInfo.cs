/*
 * Looks up the current operator's role name afresh on every read, using the operator ID kept in
 * the global settings; nothing is cached between reads.
 */
using Frame;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// 当前登录操作员的信息（Frm_售价管理 按操作员的角色隐藏成本列）。
    /// </summary>
    internal static class GlobalInfo
    {
        /// <summary>
        /// 当前操作员（global_Set.sNowOperatorID）的角色名称，取 RightManage 中该操作员的第一个角色；没有角色时为空串。
        /// </summary>
        internal static string UserRole
        {
            get
            {
                os_Role os = biz_Role.QueryByOperator(global_Set.sNowOperatorID);
                // A null result, a null role list or an empty one all yield ""; otherwise only the
                // first role's 名称 counts.
                return (os != null && os.objs != null && os.objs.Length > 0) ? os.objs[0].名称 : "";
            }
        }
    }
}
