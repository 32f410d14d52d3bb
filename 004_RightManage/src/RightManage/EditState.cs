namespace RightManage
{
    /// <summary>
    /// What an input dialog of RightManage is opened for (its _strOperatorType); the value also
    /// starts its caption ("新增操作员信息").
    /// </summary>
    public static class EditState
    {
        public const string ADD = "新增";
        public const string MODIFY = "修改";
    }
}
