namespace ItemsSetting
{
    /// <summary>
    /// 导入商品资料时可选的防重复字段（FrmD_LoadExcel_防重复字段 列出全部，值 7 的 商家编码 必选）。
    /// 名称即商品资料表格的列名。
    /// </summary>
    public enum Type_导入字段
    {
        品名 = 0,
        规格 = 1,
        单位 = 2,
        品牌 = 3,
        条码 = 4,
        拼音码 = 5,
        商品备注 = 6,
        商家编码 = 7
    }
}
