namespace service_Manage
{
    /// <summary>
    /// Column names of the cloud backup list; the grids of the backup forms bind to them.
    /// </summary>
    public class M2000FieldName
    {
        public const string 自动编号ID = "备份服务器ID";
        public const string 修改日期时间 = "备份日期";
        public const string 服务器备注 = "文件名";
        public const string 数据库大小M = "文件大小";
    }
}
