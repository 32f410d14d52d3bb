namespace Parameters
{
    /// <summary>
    /// biz_RoleRight: the rights given to a role (db_RoleRight).
    /// </summary>
    public class biz_RoleRight
    {
        public static bool Add(o_RoleRight obj1)
        {
            return new db_RoleRight().Insert(obj1);
        }

        public static bool Delete(string strRoleID, string strRightID)
        {
            return new db_RoleRight().Delete(strRoleID, strRightID);
        }

        /// <summary>
        /// bSaveIt gives the right unless the role has it already; otherwise the right is taken
        /// back. True only when a row was added or removed.
        /// </summary>
        public static bool SaveIt(o_RoleRight obj1, bool bSaveIt)
        {
            db_RoleRight db = new db_RoleRight();
            if (bSaveIt)
            {
                if (db.TestExist(obj1))
                    return false;
                return db.Insert(obj1);
            }
            return db.Delete(obj1.角色ID.ToString(), obj1.权限ID.ToString());
        }
    }
}
