namespace MainSpace
{
    /// <summary>
    /// 上传数据检测报告时软件名称的前缀（后接版本名称的两个字，与 Program 上传安装信息时的 "Ver" 相同）。
    /// </summary>
    public static class DBGlobal
    {
        public const string en_ErrorText = "Ver";
    }
}
