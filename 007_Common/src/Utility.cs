/*
 * Grid++Report helpers. One copies DataTable rows into a report's detail recordset, matching
 * report fields to table columns by name; the other registers the report component.
 */
using System.Data;
using grproLib;

namespace Common
{
    /// <summary>
    /// Grid++Report 报表工具：把 DataTable 的行填入报表明细记录集
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 按名称匹配报表明细记录集的字段和表的列，每行追加一条记录；表中没有的字段留空
        /// </summary>
        public static void FillRecordToReport(IGridppReport Report, DataTable dt)
        {
            IGRRecordset recordset = Report.DetailGrid.Recordset;
            IGRFields fields = recordset.Fields;
            foreach (DataRow dr in dt.Rows)
            {
                recordset.Append();
                // Grid++Report 的集合从 1 开始编号
                for (int i = 1; i <= fields.Count; i++)
                {
                    IGRField field = fields[i];
                    // A field's DBFieldName is used when set, otherwise its Name. Example: a field
                    // 品名 with an empty DBFieldName reads column 品名. Database nulls are not written
                    // either.
                    int index = dt.Columns.IndexOf(field.DBFieldName == "" ? field.Name : field.DBFieldName);
                    if (index >= 0 && !dr.IsNull(index))
                    {
                        field.Value = dr[index];
                    }
                }
                // Post commits the appended record before the next row is appended.
                recordset.Post();
            }
        }

        /// <summary>
        /// 注册 Grid++Report 组件（程序启动时调用）。项目中没有正版序列号，注册不成功时报表照常显示和打印
        /// </summary>
        public static bool GridppReport_正版注册()
        {
            return new GridppReportClass().Register("");
        }
    }
}
