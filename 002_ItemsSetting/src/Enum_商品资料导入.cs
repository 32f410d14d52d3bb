namespace ItemsSetting
{
    /// <summary>
    /// 导入商品资料表格（Frm_LoadExcel_商品资料.dgv_Main）中按位置读取的列：第 0 列是“选择”，其后依次是 分类编号、分类ID、商品分类。
    /// </summary>
    public enum Enum_商品资料导入
    {
        商品分类编号 = 1,
        商品分类ID = 2,
        商品分类名称 = 3
    }
}
