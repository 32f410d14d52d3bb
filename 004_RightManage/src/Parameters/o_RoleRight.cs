/*
 * Holds one role's right as the three fields db_RoleRight inserts by name into RoleRight; SaveIt
 * and TestExist match it on both IDs.
 */
namespace Parameters
{
    /// <summary>
    /// 角色权限(RoleRight): one right given to a role.
    /// </summary>
    public class o_RoleRight
    {
        private int _角色ID;
        private int _权限ID;
        private string _权限值;

        public int 角色ID { get { return _角色ID; } set { _角色ID = value; } }
        public int 权限ID { get { return _权限ID; } set { _权限ID = value; } }
        public string 权限值 { get { return _权限值; } set { _权限值 = value; } }

        /// <summary>
        /// Both IDs start at 0 and the value empty until the caller sets them.
        /// </summary>
        public o_RoleRight()
        {
            _角色ID = 0;
            _权限ID = 0;
            _权限值 = "";
        }
    }
}
