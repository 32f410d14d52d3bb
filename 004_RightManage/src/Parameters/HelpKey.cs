namespace Parameters
{
    /// <summary>
    /// Help topics of the rights forms (Frm_OperatorRight.ShowHelpByName); each text is its name.
    /// </summary>
    public static class HelpKey
    {
        public const string 权限管理_操作员基础界面 = "权限管理_操作员基础界面";
        public const string 权限管理_操作员基础权限 = "权限管理_操作员基础权限";
    }

    /// <summary>
    /// Levels of the title path the rights forms set (Dotnetbar.SetTtile); each text is its name.
    /// </summary>
    public static class StaticParam
    {
        public static class BarTtile
        {
            public const string 管理平台_权限管理 = "管理平台_权限管理";
            public const string 操作人员基础权限 = "操作人员基础权限";
        }
    }

    /// <summary>
    /// The menu mark that starts the title path of the rights forms.
    /// </summary>
    public static class 静态变量
    {
        public const string 应用配置菜单标记 = "应用配置菜单标记";
    }
}
