using System;

namespace Common
{
    /// <summary>
    /// 查询条件的列信息（MagicQuery 从表格列得到，MagicCond 按它生成条件）
    /// </summary>
    public struct columnMsg
    {
        /// <summary>列的数据类型</summary>
        public Type data_Type;
        /// <summary>是否放在 having 里（计算列）</summary>
        public bool is_HavingSql;
        /// <summary>条件中使用的 SQL 表达式</summary>
        public string other_name;
        /// <summary>显示的列标题</summary>
        public string show_name;
        /// <summary>显示格式</summary>
        public string format;
        /// <summary>数据库字段名</summary>
        public string db_name;
    }

    /// <summary>
    /// 自定义报表查询条件的列信息（MagicQuery_Report 从报表字段得到，MagicCond_Report 按它生成条件）
    /// </summary>
    public struct columnMsg_Report
    {
        /// <summary>报表字段的类型</summary>
        public grproLib.GRFieldType data_Type;
        /// <summary>是否放在 having 里（计算列）</summary>
        public bool is_HavingSql;
        /// <summary>条件中使用的 SQL 表达式</summary>
        public string other_name;
        /// <summary>显示的名称</summary>
        public string show_name;
        /// <summary>报表字段名</summary>
        public string db_name;
    }
}
