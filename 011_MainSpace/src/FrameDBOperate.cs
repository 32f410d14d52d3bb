/*
 * Gathers lookups for the main window: a login count, the default store ID, a store by ID, and a
 * check of licence bytes against a saved Base64 value.
 */
using System;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 主窗体载入时状态栏与表格工具授权所用的查询。
    /// </summary>
    public static class FrameDBOperate
    {
        /// <summary>
        /// 用户数：在本系统登记登录的电脑数（biz_ComputerLogin 的登录记录）。
        /// </summary>
        public static int GetUserCount()
        {
            os_ComputerLogin os = biz_ComputerLogin.QueryAll();
            // A null query result counts as zero users instead of throwing.
            if (os == null)
                return 0;
            return os.objs.Length;
        }

        /// <summary>
        /// 默认仓库：本机仓库ID（global_Set.LimitLibID），没有时为 0。
        /// </summary>
        public static int GetDefaultLibID()
        {
            return global_Set.LimitLibID;
        }

        /// <summary>
        /// 按仓库ID取仓库（o_Lib），没有时为 null。
        /// </summary>
        public static object GetLibByID(string sLibID)
        {
            return biz_Lib.Query_oByID(sLibID);
        }

        /// <summary>
        /// 授权字节 bytes 是否与本机保存在 sGroup/sName 下的授权值相同（保存的是字节的 Base64 文本）。
        /// </summary>
        public static bool BytesAreEqualValue(byte[] bytes, string sGroup, string sName)
        {
            string sSaved = CommonX.LoadReg("Setting", sGroup, sName, "");
            // An empty saved value never matches, even for an empty byte array, whose Base64 text
            // is also empty.
            return sSaved != "" && sSaved == Convert.ToBase64String(bytes);
        }
    }
}
