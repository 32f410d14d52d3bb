using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_OperatorRight: the rights given to an operator directly (db_OperatorRight).
    /// </summary>
    public class biz_OperatorRight
    {
        /// <summary>
        /// bSaveIt gives the right unless the operator has it already; otherwise the right is
        /// taken back. True only when a row was added or removed.
        /// </summary>
        public static bool SaveIt(o_OperatorRight obj1, bool bSaveIt)
        {
            db_OperatorRight db = new db_OperatorRight();
            if (bSaveIt)
            {
                if (db.TestExist(obj1))
                    return false;
                return db.Insert(obj1);
            }
            return db.Delete(obj1.操作员ID.ToString(), obj1.权限ID.ToString());
        }

        /// <summary>
        /// "" when the operator may keep (is保存) or give up the right 操作员权限管理ID; the reason
        /// otherwise: the last operator holding it may not give it up.
        /// </summary>
        public static string is除此操作员有操作员权限管理(int 操作员ID, int 操作员权限管理ID, bool is保存操作员权限管理)
        {
            if (is保存操作员权限管理)
                return "";
            DataSet ds = ParamSql.GetDataSet("select * from base_OperatorRight where 权限ID=? and 操作员ID<>?", 操作员权限管理ID, 操作员ID);
            if (ds != null)
                return "";
            return "至少要有一个操作员有操作员权限管理的权限!";
        }

        /// <summary>
        /// Whether the rights read for the operator now logged in hold the menu entry titled key.
        /// </summary>
        public static bool read_权限缓存(string key)
        {
            os_Right rights = biz_Right.os_NowOperatorRights;
            return rights != null && rights.objs != null && rights.GetIndex(key) >= 0;
        }
    }
}
