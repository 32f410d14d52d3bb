using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_RoleRight: the rights given to roles (table RoleRight); values go as parameters (ParamSql).
    /// </summary>
    public class db_RoleRight : Frame.Database.base_db
    {
        private static readonly string[] Fields = { "角色ID", "权限ID", "权限值" };

        public bool Insert(o_RoleRight obj1)
        {
            return ParamSql.Insert("RoleRight", obj1, Fields);
        }

        /// <summary>
        /// False also when the role did not have the right.
        /// </summary>
        public bool Delete(string strRoleID, string strRightID)
        {
            bool ok = ParamSql.ExecuteSQL("delete from RoleRight where 角色ID=? and 权限ID=?", ParamSql.Key(strRoleID), ParamSql.Key(strRightID));
            return ok && !dbFunction.isModiZero;
        }

        public bool TestExist(o_RoleRight obj1)
        {
            return ParamSql.GetDataSet("select * from RoleRight where 角色ID=? and 权限ID=?", obj1.角色ID, obj1.权限ID) != null;
        }
    }
}
