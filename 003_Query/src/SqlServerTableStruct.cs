namespace Query
{
    #region SqlServer数据库内容结构
    /// <summary>
    /// SqlServer数据库结构体
    /// </summary>
    public class SqlServerTableStruct
    {
        /// <summary>
        /// 表名称
        /// </summary>
        public string tableName;
        /// <summary>
        /// 字段名称
        /// </summary>
        public string fieldName;
        /// <summary>
        /// 是否标识规范
        /// </summary>
        public int indicate;
        /// <summary>
        /// 是否主关键字
        /// </summary>
        public int majorKey;
        /// <summary>
        /// 字段数据类型
        /// </summary>
        public string dataType;
        /// <summary>
        /// 字段类型长度
        /// </summary>
        public int dataLong;
        /// <summary>
        /// 整数位数
        /// </summary>
        public int decimalDigits;
        /// <summary>
        /// 是否允许为空
        /// </summary>
        public int isAllowNull;
        /// <summary>
        /// 字段注释
        /// </summary>
        public string fieldIntroductions;
        /// <summary>
        /// 初始化
        /// </summary>
        public SqlServerTableStruct()
        {
            // Every string field starts as an empty string and every number as 0, so a row whose
            // stored procedure values are missing still yields a usable struct and no null checks
            // are needed.
            tableName = "";
            fieldName = "";
            indicate = 0;
            majorKey = 0;
            dataType = "";
            dataLong = 0;
            decimalDigits = 0;
            isAllowNull = 0;
            fieldIntroductions = "";
        }
    }
    #endregion
}
