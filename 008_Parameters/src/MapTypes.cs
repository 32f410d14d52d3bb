namespace Parameters
{
    /// <summary>
    /// 自定义报表的报表类型 (o_CustomReport.报表类型 holds the name).
    /// </summary>
    public enum MapTypes
    {
        表格报表,
        曲线图,
        柱状图,
        饼状图
    }
}
