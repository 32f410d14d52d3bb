using Parameters;

namespace RightManage
{
    /// <summary>
    /// Checks the rights forms of RightManage share.
    /// </summary>
    public static class VarDefine
    {
        /// <summary>
        /// "" when saving the operator's rights keeps someone able to manage operator rights
        /// (权限ID 操作员权限ID); the reason it may not be saved otherwise.
        /// </summary>
        public static string fun_CheckOperRight(int 操作员ID, int 操作员权限ID, bool is选中)
        {
            return biz_OperatorRight.is除此操作员有操作员权限管理(操作员ID, 操作员权限ID, is选中);
        }

        /// <summary>
        /// The operator's rights read again from the rights file and the database.
        /// </summary>
        public static os_Right fun_GetOperatorRight(string str_操作员ID)
        {
            return biz_Right.QueryAllByOperator_强制读取(str_操作员ID);
        }

        /// <summary>
        /// Makes rights the ones the program checks for the operator logged in.
        /// </summary>
        public static void fun_LoadOperatorRight(os_Right rights)
        {
            biz_Right.os_NowOperatorRights = rights;
        }
    }
}
