/*
 * Supports opening a function module from the main form. GetRight loads the current operator's
 * rights once and caches them in biz_Right.os_NowOperatorRights. GetRightIndex finds a right's
 * position in that list. CreateInstance loads the named assembly and builds "assembly.class",
 * logging and returning null when loading fails.
 */
using System;
using System.Reflection;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 主窗体打开功能模块所用的函数：取当前操作员的权限清单，按权限ID找到它在清单中的位置，
    /// 再按权限的 DLL名称 与 程序访问名称 创建模块窗口（ICommand）。
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// 当前操作员的权限清单（os_Right）；尚未载入时按当前操作员从权限文件读入。
        /// </summary>
        public static object GetRight()
        {
            // The list is read only while the cache is null, so it stays in use until something
            // sets os_NowOperatorRights back to null.
            if (biz_Right.os_NowOperatorRights == null)
                biz_Right.os_NowOperatorRights = biz_Right.QueryAllByOperator(global_Set.sNowOperatorID);
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// 权限ID在权限清单中的位置，清单中没有时为 -1。
        /// </summary>
        public static int GetRightIndex(os_Right rights, int rightID)
        {
            return rights.GetIndex(rightID);
        }

        /// <summary>
        /// 从程序所在文件夹载入名为 sDllName 的部件，创建其中的类 sDllName.sClassName
        /// （如 "Stock" 与 "Frm_InLib"，"Frame" 与 "Database.SG_Manager"）。创建不了时记入日志并返回 null。
        /// </summary>
        public static object CreateInstance(string sDllName, string sClassName)
        {
            try
            {
                Assembly asm = Assembly.Load(sDllName);
                // For example, "Stock" and "Frm_InLib" give "Stock.Frm_InLib".
                // Assembly.CreateInstance returns null without throwing when no such type exists,
                // so that case is not logged.
                return asm.CreateInstance(sDllName + "." + sClassName);
            }
            catch (Exception ex)
            {
                // A constructor failure reaches here wrapped in another exception, so the inner
                // message is logged when there is one.
                SaveLog.Write_App("无法创建窗口：" + sDllName + "." + sClassName + " " + (ex.InnerException ?? ex).Message);
                return null;
            }
        }
    }
}
