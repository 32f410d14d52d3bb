/*
 * Holds SQL text as constants and runs nothing itself. Most belong to one of three groups: stock
 * reads over t_StoreLib, goods reads that join t_Goods, and reports over views grouped by day or
 * by month. Several texts stop partway through a clause, so the caller's appended text must finish
 * valid SQL. The by-day and by-month report pairs share the same filter slots and differ only in
 * their grouping.
 */
namespace Parameters
{
    /// <summary>
    /// The SQL texts db_NowLib fills in. Marks in square brackets, {0} and {1} are replaced by
    /// the caller (a condition, a join, a field); a text that ends in "where" or "and" takes the
    /// caller's condition after it. Plainest form over the stock table t_StoreLib (库存ID,
    /// 商品ID, 仓库ID, 批号, 进价, 数量, 副数量, 序列号, 供应商ID, 预退单ID) and the goods table
    /// t_Goods; the statistics read the views the names give.
    /// </summary>
    internal static class basSQL
    {
        /// <summary>
        /// {0} comes after a finished condition, so the text put there has to start with "and", as
        /// in "and 商品ID=5". Rows whose 数量 is 0 are not counted.
        /// </summary>
        internal const string stc商品编辑_库存 = "select count(*) as 库存数 from t_StoreLib where 数量 <> 0 {0}";
        internal const string stc当前库存表_查询 = "select [top] t_StoreLib.库存ID, t_StoreLib.商品ID, t_StoreLib.仓库ID, t_StoreLib.批号, t_StoreLib.进价, t_StoreLib.副数量, t_StoreLib.序列号, t_StoreLib.供应商ID, [库存数量字段] from t_StoreLib [and虚拟库存] [InnerJoin不计库存商品] where {0} [and成本核算] {1} [Having]";
        internal const string stc当前库存表_查询明细 = "select [top] t_StoreLib.*, t_Goods.* from t_StoreLib inner join t_Goods on t_Goods.商品ID = t_StoreLib.商品ID where {0} [and成本核算] {1} [Having]";
        /// <summary>
        /// The text ends in "and " and skips rows with zero stock, so the caller adds only its own
        /// condition.
        /// </summary>
        internal const string stc当前库存表_查询_批次库存 = "select t_StoreLib.* from t_StoreLib where t_StoreLib.数量 <> 0 and ";
        /// <summary>
        /// "where 1=1" lets any number of " and …" pieces follow, including none.
        /// </summary>
        internal const string stc当前库存提醒表_查询_By_And = "select t_Goods.*, 库存.库存数量 from t_Goods inner join (select 商品ID, sum(数量) as 库存数量 from t_StoreLib group by 商品ID) as 库存 on 库存.商品ID = t_Goods.商品ID where 1=1 ";
        /// <summary>
        /// Appended after the text above, it keeps only goods whose summed stock is below their
        /// 预警下限.
        /// </summary>
        internal const string stc当前库存提醒表_查询_By_单数 = " and 库存.库存数量 < t_Goods.预警下限";
        /// <summary>
        /// Matches the next query except for its grouping: by category here, by warehouse there.
        /// </summary>
        internal const string stc净利润_按分类分组 = "select 分类编号, sum(销售金额) as 销售金额, sum(成本金额) as 成本金额, sum(销售金额 - 成本金额) as 净利润 from v_商品净利润 where 1=1 [and_cond] group by 分类编号";
        internal const string stc净利润_按仓库分组 = "select 仓库ID, sum(销售金额) as 销售金额, sum(成本金额) as 成本金额, sum(销售金额 - 成本金额) as 净利润 from v_商品净利润 where 1=1 [and_cond] group by 仓库ID";
        internal const string stc商品资料_查询 = "select [top] [库存条件不为空提取ID值] [选择字段] t_Goods.* from t_Goods [Left Join 库存] [and虚拟库存] [InnerJoin不计库存商品] where 1=1 [and商品属性条件] [仓库条件] [and虚拟库存条件] [and负库存] [是否有库存]";
        /// <summary>
        /// The outer select exists so that [and_库存] can filter on the computed 库存数量 alias, which a
        /// where inside the same select could not refer to.
        /// </summary>
        internal const string 当前库存条件查询 = "select * from (select t_StoreLib.*, [库存数量字段] as 库存数量 from t_StoreLib [and虚拟库存] [InnerJoin不计库存商品] where 1=1 [and库存属性条件]) as 库存 where 1=1 [and_库存]";
        /// <summary>
        /// isnull gives 0, not NULL, when no row matches.
        /// </summary>
        internal const string stc当前库存表_统计查询_每单一组合 = "select isnull(sum(数量), 0) from t_StoreLib where ";
        internal const string stc当前库存表_统计查询_副数量 = "select isnull(sum(副数量), 0) from t_StoreLib where ";
        internal const string stc当前库存表_查询_分日详细统计 = "select 日期, 仓库ID, sum(入库数量) as 入库数量, sum(出库数量) as 出库数量 from v_库存流水 where {0} [and_库存_C] group by 日期, 仓库ID order by 日期";
        internal const string stc当前库存表_查询_分月详细统计 = "select year(日期) as 年, month(日期) as 月, 仓库ID, sum(入库数量) as 入库数量, sum(出库数量) as 出库数量 from v_库存流水 where {0} [and_库存_C] group by year(日期), month(日期), 仓库ID order by year(日期), month(日期)";
        internal const string stc销售_采购_按日统计 = "select 日期, sum(采购金额) as 采购金额, sum(销售金额) as 销售金额 from 销售_采购_统计表 where {0} [and_库存_C] group by 日期 order by 日期";
        internal const string stc销售_采购_按月统计 = "select year(日期) as 年, month(日期) as 月, sum(采购金额) as 采购金额, sum(销售金额) as 销售金额 from 销售_采购_统计表 where {0} [and_库存_C] group by year(日期), month(日期) order by year(日期), month(日期)";
        internal const string stc销售_前台收款统计_按日统计 = "select 日期, 付款方式, sum(金额) as 金额 from v_前台收款 where {0} {1} group by 日期, 付款方式 order by 日期";
        internal const string stc销售_前台收款统计_按月统计 = "select year(日期) as 年, month(日期) as 月, 付款方式, sum(金额) as 金额 from v_前台收款 where {0} {1} group by year(日期), month(日期), 付款方式";
        /// <summary>
        /// Style 120 cuts the date to its first ten characters (yyyy-mm-dd), so rows from one day
        /// group together whatever their time.
        /// </summary>
        internal const string 收款_前后台收款统计_按日统计 = "select convert(varchar(10), 前台销售收款表临时.制单日期, 120) as 日期, sum(前台销售收款表临时.金额) as 金额 from 前台销售收款表临时 [and_前台临时] where [cond_收款] {1} group by convert(varchar(10), 前台销售收款表临时.制单日期, 120)";
        internal const string 收款_前后台收款统计_按月统计 = "select year(前台销售收款表临时.制单日期) as 年, month(前台销售收款表临时.制单日期) as 月, sum(前台销售收款表临时.金额) as 金额 from 前台销售收款表临时 [and_临时] where [cond_收款] {1} group by year(前台销售收款表临时.制单日期), month(前台销售收款表临时.制单日期)";
        internal const string stc销售_客户销售收款统计_按日统计 = "select 日期, 顾客ID, sum(金额) as 金额 from v_客户销售收款 where {0} {1} group by 日期, 顾客ID order by 日期";
        internal const string stc销售_客户销售收款统计_按月统计 = "select year(日期) as 年, month(日期) as 月, 顾客ID, sum(金额) as 金额 from v_客户销售收款 where {0} {1} group by year(日期), month(日期), 顾客ID";
        internal const string stc当前库存表_查询_By_And = "select 商品ID, 仓库ID, sum(数量) as 库存数量, sum(副数量) as 库存副数量 from t_StoreLib where 1=1 ";
        internal const string stc当前库存表_查询_汇总 = "select 商品ID, sum(数量) as 库存数量, sum(数量 * 进价) as 库存金额 from t_StoreLib where {0} group by 商品ID";
        /// <summary>
        /// Ends in "having ", so the caller's condition applies to the summed columns of each goods
        /// and warehouse pair.
        /// </summary>
        internal const string stc当前库存表_查询_汇总1 = "select [top] 商品ID, 仓库ID, sum(数量) as 库存数量, sum(数量 * 进价) as 库存金额 from t_StoreLib group by 商品ID, 仓库ID having ";
        internal const string stc当前库存表_查询_总值 = "select isnull(sum(数量 * 进价), 0) from t_StoreLib";
        internal const string stc销售采购统计 = " select 商品ID, sum(采购数量) as 采购数量, sum(销售数量) as 销售数量 from 销售_采购_统计表 where {0} group by 商品ID";
        internal const string stc智能采购计划 = "select 商品ID, [销售天数] as 销售天数 from v_可销天数 where 1=1 [and_C] [and_库存];";
        /// <summary>
        /// The date marks sit inside quotes, so each one is replaced by bare date text.
        /// </summary>
        internal const string stc预退单志_查询_商品进价 = "select 商品ID, 进价 from v_预退单志 where 日期 between '[销售日期1]' and '[销售日期2]' and {0}";
        /// <summary>
        /// The goods id is appended straight after "= ".
        /// </summary>
        internal const string stc当前库存表_查询_库存数量_ProductId = "select isnull(sum(数量), 0) from t_StoreLib where 商品ID = ";
        internal const string stc当前库存表_查询_库存数量 = "select isnull(sum(数量), 0) from t_StoreLib where 商品ID = [商品ID] and 仓库ID = [仓库ID]";
        /// <summary>
        /// Ends on an open quote: the caller appends the 商家编码 and the closing quote.
        /// </summary>
        internal const string stc获取商品数量_By_商家编码 = "select t_StoreLib.商品ID, sum(t_StoreLib.数量) as 库存数量 from t_StoreLib inner join t_Goods on t_Goods.商品ID = t_StoreLib.商品ID group by t_StoreLib.商品ID, t_Goods.商家编码 having t_Goods.商家编码 = '";
        internal const string T_StoreLib_Query = "select * from t_StoreLib where ";
    }

    /// <summary>
    /// The goods statistics SQL db_NowLib fills in ([销售日期…] as yyyyMMdd).
    /// </summary>
    internal static class BIZ_商品_统计
    {
        /// <summary>
        /// Each goods sums its sales up to [销售日期2]. A row dated on or after [销售日期7] also counts
        /// toward 七天销售数量, and one on or after [销售日期30] toward 三十天销售数量. A sale between those two
        /// dates therefore adds to the thirty-day and total figures but not the seven-day one.
        /// Best-selling goods come first.
        /// </summary>
        internal const string 销售查询_前后台_By_ID区间_按销售数量排序 = "select 商品ID, sum(case when 日期 >= '[销售日期7]' then 数量 else 0 end) as 七天销售数量, sum(case when 日期 >= '[销售日期30]' then 数量 else 0 end) as 三十天销售数量, sum(数量) as 销售数量 from v_商品销售 where 日期 <= '[销售日期2]' group by 商品ID order by sum(数量) desc";
    }
}
