/*
 * Builds SQL text for the 销售票 sales-slip table and its related views, runs it through dbFunction,
 * and returns DataSets, scalars or status strings. Most query methods take a caller-built
 * condition fragment and either append it after a fixed WHERE or substitute it for a #placeholder#
 * token, so each caller must match the form that template expects. Some methods go further:
 * Select_商品排行 re-sorts its result in memory, Select_分类排行 runs a lookup query that picks which SQL
 * to build, and do_更新销售票_品种数_成本金额_销售金额 reads figures from a view and writes them back through
 * biz_Piao_Out. Insert and Update share Add_字段, so both write the same column list, and text
 * placed inside quotes passes through To_SQL文本.
 */
using System;
using Frame;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据表[销售票]相关数据库操作
    /// </summary>
    public class db_Piao_Out : Frame.Database.base_db
    {
        /// <summary>
        ///  销售计数查询 包含一票走多单
        /// </summary>
        public int GetCountLines()
        {
            // Sums 品种数 across valid slips instead of counting rows, so a slip that covers several
            // lines adds all of them to the total.
            string sql = "Select sum(品种数) from 销售票 where 有效标志=0";
            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 首次付款余额
        /// </summary>
        /// <param name="cond_日期"></param>
        /// <returns></returns>
        public DataSet Select_首次付款(string cond_日期)
        {
            string sql = "select * from 销售票 where 有效标志=0 #where# order by 票号 ";
            // Every occurrence of the substring 日期 in the condition is rewritten, so "and 日期>=X"
            // becomes "and 销售票.日期>=X"; the condition must therefore use the bare column name and
            // start with " and".
            sql = sql.Replace("#where#", cond_日期.Replace("日期", "销售票.日期"));
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按收款来计算利润,按收银来计算利润
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiao_按收款后单据的利润(string cond)
        {
            string sql;
            #region sql
            // Callers read the aliases, not the source names: 权重 arrives as 优惠额, 票号 as 报单号, 代单号 as
            // 惠单号 and 销售票ID as ID.
            sql = "Select 利润结存表.顾客ID as 顾客ID, 利润结存表.权重 as 优惠额, 利润结存表.票量 ";
            sql = sql + ",b.票号 as 报单号,b.代单号 as 惠单号,b.日期 ";
            sql = sql + ",b.业务员 ,b.备注 ,b.销售票ID as ID,利润结存表.操作员 ,利润结存表.仓库ID,利润结存表.欠款额 ";
            sql = sql + "from 利润结存表 inner join 销售票 as b on b.销售票ID=利润结存表.销售票ID ";
            sql = sql + "where b.有效标志=0 ";
            #endregion

            // The condition is appended right after "b.有效标志=0", so it must start with " and", and
            // columns of 销售票 must use the alias b.
            sql = sql + cond;
            sql = sql + " order by b.日期 ";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按销售票来查询信息
        /// 供互动平台使用
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            string sql;
            // The 销售票ID<0 filter is fixed, the caller's " and ..." fragment goes in the middle,
            // and the 票价 test is always appended after it.
            sql = "select * from 利润结存表 where 销售票ID<0 ";
            sql = sql + cond;
            sql = sql + " and 票价<>'' ";
            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 销售单管理查询
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiao_销售单管理(string cond)
        {
            string sql;
            // The condition is appended after 有效标志 = 0, so it must start with " and". No ORDER BY
            // is added, so row order is left to the database.
            sql = "SELECT * FROM 销售票 WHERE 有效标志 = 0 ";
            sql = sql + cond;
            return dbFunction.GetDataSet(sql);
        }

        
        /// <summary>
        /// 票账汇总查询
        /// </summary>
        /// <param name="cond">WHERE子句</param>
        public DataSet selectPiaoSoldalixByCond(string cond)
        {
            // The token stands for the whole filter, so cond must contain its own "where" keyword
            // or be empty to return every row of the view.
            string sql = "select * from 待选销售票3 #cond# ";
            sql = sql.Replace("#cond#", cond);

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 销售明细查询
        /// </summary>
        public DataSet Select_销售明细(string cond)
        {
            // As in selectPiaoSoldalixByCond, cond supplies the whole WHERE clause or is empty.
            string sql = "select * from vw_进销存报表_行销售信息 #cond# ";
            sql = sql.Replace("#cond#", cond);
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 票账汇总查询
        /// </summary>
        /// <param name="str_开始时间">开始日期</param>
        /// <param name="str_结束时间">结束日期</param>
        public DataSet acountPiaoSoldalix(string str_开始时间, string str_结束时间)
        {
            string sql = "";

            // Both bounds are inclusive and are quoted as text literals after their quotes are
            // doubled. Only rows with Is_外贸客户=1 are returned.
            sql = "SELECT * FROM vw_销售统计 WHERE Is_外贸客户=1 and 日期>='#开始时间#' and 日期<='#结束时间#' ";
            sql = sql.Replace("#开始时间#", To_SQL文本(str_开始时间));
            sql = sql.Replace("#结束时间#", To_SQL文本(str_结束时间));
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 进销存金额统计
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="Having">附加在查询后的子句</param>
        /// <returns></returns>
        public DataSet SelectStockChangeByCond(string cond, string Having)
        {
            string sql;
            // Because of "where 1=1", cond must start with " and". Having is appended verbatim at
            // the very end, after the substituted condition.
            sql = "select * from VW_进销存报表_统计 where 1=1 #cond# " + Having;
            sql = sql.Replace("#cond#", cond);
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 商品销售排行
        /// </summary>
        public DataSet Select_商品排行(string str_票查询条件, string str_商品查询条件, bool is_区分供应商)
        {
            string sql;
            // Groups per product and computes 利润率 as total profit divided by total sales. The SQL
            // orders by that ratio, but the in-memory sort further down replaces that order.
            sql = "select 商品ID "
                + " ,商品.全名 as 商品名称 "
                + " ,商品.规格 as 规格 "
                + " ,sum(销售量) as 销售量 "
                + " ,sum(销售额) as 销售额 "
                + " ,sum(销售成本金额) as 总成本 "
                + " ,sum(销售额 - 销售成本金额) as 总利润 "
                + " ,sum(销售额 - 销售成本金额)/sum(销售额) as 利润率 "
                + "from 进销存统计_商品 "
                + "left join 商品 on 商品.ID=进销存统计_商品.商品ID "
                + "where 进销存统计_商品.有效标志=0 "
                + "#票查询条件# "
                + "#商品查询条件# "
                + "group by 商品ID ,商品.全名,商品.规格 "
                + "order by sum(销售额 - 销售成本金额)/sum(销售额) desc ";

            // The supplier variant groups by 合同ID as well, outputs 合同ID under the name 商品ID, and
            // joins 合同 on 公司ID to get 供应商名称. One product can therefore produce several rows.
            if (is_区分供应商)
            {
                sql = "Select a.*,b.全名 as 供应商名称 from ("
                    + "select 合同ID as 商品ID "
                    + " ,商品.全名 as 商品名称 "
                    + " ,商品.规格 as 规格 "
                    + " ,sum(销售量) as 销售量 "
                    + " ,sum(销售额) as 销售额 "
                    + " ,sum(销售成本金额) as 总成本 "
                    + " ,sum(销售额 - 销售成本金额) as 总利润 "
                    + " ,sum(销售额 - 销售成本金额)/sum(销售额) as 利润率 "
                    + "from 进销存统计_商品 "
                    + "left join 商品 on 商品.ID=进销存统计_商品.商品ID "
                    + "where 进销存统计_商品.有效标志=0 "
                    + "#票查询条件# "
                    + "#商品查询条件# "
                    + "group by 商品ID ,商品.全名,商品.规格 ,合同ID "
                    + ") as a left join 合同 as b on a.商品ID=b.公司ID";
            }

            // Both templates place the two tokens after a WHERE, so both conditions are raw " and
            // ..." fragments or empty strings.
            sql = sql.Replace("#票查询条件#", str_票查询条件);
            sql = sql.Replace("#商品查询条件#", str_商品查询条件);

            DataSet ds_0;
            DataSet ds;

            ds_0 = dbFunction.GetDataSet(sql);

            // Only a null result is passed back; the sort step reads Tables[0] without further
            // checks.
            if (ds_0 == null)
            {
                return null;
            }

            // Sorting happens in memory: the supplier variant sorts by 利润率 and then 总利润, both
            // descending, and the plain variant sorts by 销售量 descending.
            DataView dv = new DataView(ds_0.Tables[0]);
            if (is_区分供应商)
            {
                dv.Sort = "利润率 desc ,总利润 desc ";
            }
            else
            {
                dv.Sort = "销售量 desc";
            }

            ds = new DataSet();
            // ToTable copies the rows in the view's sort order into a new table, which is wrapped
            // in a fresh DataSet so the caller gets the sorted order.
            ds.Tables.Add(dv.ToTable());
            return ds;
        }

        /// <summary>
        /// 分类销售报表 分类销售排行
        /// </summary>
        public DataSet Select_分类排行(string cond, string str_分类编号, bool is_大分类)
        {
            string sql;
            string str_his;
            DataSet ds;

            sql = "";
            if (is_大分类)
            {
                // Groups by 单位分组ID and looks up each group's code and name with correlated
                // subqueries. The LIKE prefix means code "01" also matches "0101" and "0102", and
                // an empty code matches every group.
                sql = "select (select top 1 代码 from 单位分组 where ID=进销存统计_商品.单位分组ID) as 分类编号 "
                    + ",(select top 1 全名 from 单位分组 where ID=进销存统计_商品.单位分组ID) as 分类名称 "
                    + " ,sum(销售量) as 销售量 "
                    + " ,sum(销售额) as 销售额 "
                    + " ,sum(销售成本金额) as 总成本 "
                    + " ,sum(销售额 - 销售成本金额) as 总利润 "
                    + " ,sum(销售额 - 销售成本金额)/sum(销售额) as 利润率 "
                    + "From 进销存统计_商品 "
                    + "where 进销存统计_商品.有效标志=0 "
                    + "and 单位分组代码 like '#分类编号#%' "
                    + "#cond# "
                    + "Group By 单位分组ID ";
            }
            else
            {
                // Lists the subcategories whose parent has exactly the given code. Only whether
                // this lookup returns null decides which SQL is built; its rows are never read.
                str_his = "select 小分类.代码 as 分类编号,小分类.全名 as 分类名称  "
                    + "from 单位分组 left join 单位分组 as 小分类 on 小分类.父ID=单位分组.ID "
                    + "where 单位分组.代码='#分类编号#' ";
                str_his = str_his.Replace("#分类编号#", To_SQL文本(str_分类编号));

                ds = dbFunction.GetDataSet(str_his);
                // When the lookup comes back null, one total row is produced with the literal code
                // 99 and name 总计. Its filter matches rows whose first two code characters equal
                // the given code.
                if (ds == null)
                {
                    sql = "select  top 1 99 as 分类编号,'总计' as 分类名称 "
                        + " ,sum(销售量) as 销售量 "
                        + " ,sum(销售额) as 销售额 "
                        + " ,sum(销售成本金额) as 总成本 "
                        + " ,sum(销售额 - 销售成本金额) as 总利润 "
                        + " ,sum(销售额 - 销售成本金额)/sum(销售额) as 利润率 "
                        + "From 进销存统计_商品 "
                        + "where 进销存统计_商品.有效标志=0 "
                        + "and left(单位分组代码,2)='#分类编号#' "
                        + "#cond# ";
                }
                else
                {
                    // Subcategory rows are left-joined to sales grouped by the first two code
                    // characters. A row gets sales figures only when its whole 代码 equals such a
                    // two-character prefix; other rows keep NULL sales columns.
                    sql = "Select a.*, b.销售量 "
                        + ",b.销售额 "
                        + ",b.总成本 "
                        + ",b.总利润 "
                        + ",b.利润率 "
                        + "from ("
                        + "select 小分类.代码 as 分类编号,小分类.全名 as 分类名称  "
                        + "from 单位分组 left join 单位分组 as 小分类 on 小分类.父ID=单位分组.ID "
                        + "where 单位分组.代码='#分类编号#' "
                        + ") as a left join  ("
                        + "select left(单位分组代码,2) as 分类编号 "
                        + " ,sum(销售量) as 销售量 "
                        + " ,sum(销售额) as 销售额 "
                        + " ,sum(销售成本金额) as 总成本 "
                        + " ,sum(销售额 - 销售成本金额) as 总利润 "
                        + " ,sum(销售额 - 销售成本金额)/sum(销售额) as 利润率 "
                        + "From 进销存统计_商品 "
                        + "where 进销存统计_商品.有效标志=0 "
                        + "#cond# "
                        + "Group By  left(单位分组代码,2) "
                        + ") as b "
                        + "On a.分类编号=b.分类编号";
                }
            }

            // ORDER BY is appended before the tokens are filled in, and the tokens then apply to
            // whichever branch was taken. #cond# follows a WHERE, so it must start with " and".
            sql = sql + " order by 分类编号 ";
            sql = sql.Replace("#分类编号#", To_SQL文本(str_分类编号));
            sql = sql.Replace("#cond#", cond);

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 提成查询
        /// 独立的方法!不允许调用其它方法!
        /// </summary>
        /// <param name="cond"></param>
        public DataSet SelectTiChengByCond(string cond)
        {
            string sql;
            string str_销售条件;
            string str_收款条件;
            sql = "";

            // Totals are grouped per category, customer and salesman. Customers whose 标记 is
            // anything other than 'N' or NULL are excluded, and a customer counts only if it
            // appears in 收款明细收银信息 under the payment condition.
            sql = "select 类别列表.ID as 类别ID ,类别列表.代码 as 类别编号 ,类别列表.全名 as 类别名称 "
                + ",sum(票.销售量) AS 销售量 "
                + ",sum(票.销售额) AS 销售额 "
                + ",sum(票.销售成本金额) AS 销售成本金额 "
                + ",sum(票.销售额 - 票.销售成本金额) AS 销售毛利 "
                + ",sum(票.销售额 - 票.销售成本金额)/sum(票.销售额) as 毛利率 "
                + ",票.客户ID ,票.业务员ID "
                + "from 进销存统计_商品 as 票 "
                + "left join 类别列表 on 类别列表.ID=票.单位分组ID "
                + "left join CRM_公司表单 as 客户 on 客户.ID=票.客户ID "
                + "where 票.有效标志=0 and (客户.标记 = 'N' OR 客户.标记 IS NULL) "
                + "#销售条件# "
                + "and 票.客户ID in (select 顾客ID from 收款明细收银信息 where 1=1 #收款条件#) "
                + "Group by 类别列表.ID,类别列表.代码,类别列表.全名,票.客户ID ,票.业务员ID "
                + "order by 类别列表.代码 ";

            // One caller condition serves both filters: "and 日期>=X" becomes "and 票.日期>=X" for
            // sales and "and 收款日期>=X" for payments. Both rewrites start from the original cond.
            str_销售条件 = cond.Replace("日期", "票.日期");
            sql = sql.Replace("#销售条件#", str_销售条件);
            str_收款条件 = cond.Replace("日期", "收款日期");
            sql = sql.Replace("#收款条件#", str_收款条件);

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按业务员来查询收款信息
        /// </summary>
        /// <returns></returns>
        public DataSet Select_按收款后单据的利润(string cond)
        {
            string sql;
            // cond supplies the whole WHERE clause, including the keyword, or is empty.
            sql = "select * from 收款明细收银信息 #cond# ";
            sql = sql.Replace("#cond#", cond);
            return dbFunction.GetDataSet(sql);
        }

        #region 业务员销售或收款

        /// <summary>
        /// 查询特价以及限价
        /// </summary>
        /// <returns></returns>
        public DataSet Select_业务员普通限价(string cond)
        {
            string sql;
            // As above, cond is a full WHERE clause or empty.
            sql = "select * from 待选销售票_普通限价 #where# ";
            sql = sql.Replace("#where#", cond);
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按业务员来查询收款信息
        /// </summary>
        /// <returns></returns>
        public DataSet Select_业务员销售已收款(string cond)
        {
            string sql;
            string cond_代开发票;
            // The fixed "where 1=1" means cond starts with " and". Its 日期 references are renamed
            // to 收款日期 before it is placed in the text.
            sql = "select *  from vw_收款明细收银信息2 where 1=1 #收款条件# ";
            cond_代开发票 = cond.Replace("日期", "收款日期");
            sql = sql.Replace("#收款条件#", cond_代开发票);
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按业务员来查询收款信息
        /// </summary>
        /// <returns></returns>
        public DataSet Select_业务员销售(string cond)
        {
            string sql;
            // cond is again a full WHERE clause or empty.
            sql = "select * from 待选销售票_含退货 #where# ";
            sql = sql.Replace("#where#", cond);
            return dbFunction.GetDataSet(sql);
        }

        #endregion

        /// <summary>
        /// 查询负库存商品
        /// 负库品查询限制为0.0001
        /// </summary>
        /// <param name="piaoID"></param>
        /// <returns></returns>
        public DataSet Select负库存商品(string piaoID)
        {
            string sql = "";
            string str_WHERE = "";

            // Stock counts as negative only below -0.0001, which tolerates rounding residue. 实际库存
            // subtracts the quantity locked by pending documents. A product missing from 商品 shows
            // '已删' and still passes the 服务类型 filter, because b.服务类型 is NULL for it.
            sql = "select (select 全名 from 仓库 where ID=a.仓库ID) as 仓库名称 "
                + ",isnull(b.代码,'已删') as 商品代码 "
                + ",isnull(b.全名,'已删') as 商品名称 "
                + ",isnull(b.规格,'已删') as 规格 "
                + ",isnull(b.单位,'已删') as 单位 "
                + ",a.库存 - Frame.dbo.fun_单据锁定数量合计(a.待审批单价,a.待审批金额,a.商品ID,a.批号,a.有效期) as 实际库存 "
                + ",a.* #供应商字段# "
                + " from Laighdb.db1.库存表 as a "
                + "left join 商品 as b on b.ID=a.商品ID "
                + "where (a.库存 < -0.0001 #副单位条件#) "
                + " and (b.服务类型 is null or b.服务类型=0 or b.服务类型=2) "//不控制原材料与半成品的库存
                + "#供应商条件# "
                + " and a.待审批票ID=#票ID# ";

            // The weighted-average template adds b.is_计算负库存=0. A deleted product has NULL there,
            // so that test is not true and such rows drop out in this mode.
            if (global_Set.str_成本核算 == Type_成本核算.加权平均法.ToString())
            {
                sql = "select (select 全名 from 仓库 where ID=a.仓库ID) as 仓库名称 "
                    + ",isnull(b.代码,'已删') as 商品代码 "
                    + ",isnull(b.全名,'已删') as 商品名称 "
                    + ",isnull(b.规格,'已删') as 规格 "
                    + ",isnull(b.单位,'已删') as 单位 "
                    + ",a.库存 - Frame.dbo.fun_单据锁定数量合计(a.待审批单价,a.待审批金额,a.商品ID,a.批号,a.有效期) as 实际库存 "
                    + ",a.* #供应商字段# "
                    + " from Laighdb.db1.库存表 as a "
                    + "left join 商品 as b on b.ID=a.商品ID "
                    + "where (a.库存 < -0.0001 #副单位条件#) "
                    + " and (b.is_计算负库存=0) "
                    + " and (b.服务类型 is null or b.服务类型=0 or b.服务类型=2) "//不控制原材料与半成品的库存
                    + "#供应商条件# "
                    + " and a.待审批票ID=#票ID# ";
            }

            str_WHERE = "";
            // The secondary-unit quantity is checked as well only when the setting equals the
            // string "1"; otherwise the placeholder becomes empty.
            if (global_Set.Is_启用副单位 == "1")
            {
                str_WHERE = " or a.库存数量2 < -0.0001 ";
            }
            sql = sql.Replace("#副单位条件#", str_WHERE);

            // Both supplier tokens are replaced on every path, either with the extra column and
            // the 供应商ID>0 filter or with empty text, so no literal #token# reaches the database.
            if (global_Set.Is_启用库存区分供应商)
            {
                sql = sql.Replace("#供应商字段#", ",a.供应商ID as 库存供应商ID ");
                sql = sql.Replace("#供应商条件#", " and a.供应商ID>0 ");
            }
            else
            {
                sql = sql.Replace("#供应商字段#", "");
                sql = sql.Replace("#供应商条件#", "");
            }

            // The slip ID is inserted without quotes, so it has to be numeric text.
            sql = sql.Replace("#票ID#", piaoID);
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 获得票的总金额
        /// </summary>
        /// <param name="ID_销售票"></param>
        /// <returns></returns>
        public decimal get_销售票总金额(string ID_销售票, bool Is_包含特价商品金额, bool is_不计算商品固定积分, decimal dec_实收比例)
        {
            string sql;
            // The booleans become fixed codes: a true 包含特价 flag sends 1 and a false one sends 2.
            // The 积分 flag is inverted, so a true "do not count" flag sends 0 and false sends 1.
            sql = "Select Frame.dbo.fun_订单票获得总成本数(#销售票ID#,#特价#,#积分#,#实收比例#) as Result";
            sql = sql.Replace("#销售票ID#", ID_销售票);
            sql = sql.Replace("#实收比例#", dec_实收比例.ToString());
            sql = sql.Replace("#特价#", Is_包含特价商品金额 ? "1" : "2");
            sql = sql.Replace("#积分#", is_不计算商品固定积分 ? "0" : "1");

            return dbFunction.GetDecimalValue(sql);
        }

        /// <summary>
        /// 获得票的商品折扣优惠额
        /// </summary>
        /// <param name="ID_销售票"></param>
        /// <returns></returns>
        public decimal get_商品固定积分_销售票(string ID_销售票, bool Is_包含特价商品金额, decimal dec_实收比例)
        {
            string sql;
            // Uses the same 特价 coding as get_销售票总金额, where true gives 1 and false gives 2, but has
            // no 积分 argument.
            sql = "Select Frame.dbo.fun_获得销售票商品折扣优惠额(#销售票ID#,#特价#,#实收比例#) as Result";
            sql = sql.Replace("#销售票ID#", ID_销售票);
            sql = sql.Replace("#实收比例#", dec_实收比例.ToString());
            sql = sql.Replace("#特价#", Is_包含特价商品金额 ? "1" : "2");

            return dbFunction.GetDecimalValue(sql);
        }

        /// <summary>
        /// 查看票账是否一致
        /// </summary>
        /// <param name="ID_销售票">销售票ID</param>
        public string Check_票帐数据一致性(int ID_销售票)
        {
            string str_Result;
            string sql;
            DataSet ds;
            DataRow row;
            int int_票品种数, Int_子实体行数;
            decimal dec_票金额, dec_票成本;
            decimal dec_帐金额, dec_帐成本;

            // The prefix by itself is returned when the query fails. Any non-empty return means a
            // mismatch or failure, and "" means the slip and its detail lines agree.
            str_Result = "票帐核对失败:";
            sql = "select * from vw_销售票_票帐核对 where 销售票ID=" + ID_销售票.ToString() + " and 有效标志=0 ";

            ds = dbFunction.GetDataSet(sql);
            if (ds == null)
            {
                return str_Result;
            }

            // Only the first row is read. An empty result table makes Rows[0] throw instead of
            // returning the failure prefix.
            row = ds.Tables[0].Rows[0];
            int_票品种数 = DataType.strToInt(row["票品种数"].ToString());
            dec_票金额 = DataType.strToDecimal(row["票销售金额"].ToString());
            dec_票成本 = DataType.strToDecimal(row["票成本金额"].ToString());
            Int_子实体行数 = DataType.strToInt(row["票行数"].ToString());
            dec_帐金额 = DataType.strToDecimal(row["明细销售金额"].ToString());
            dec_帐成本 = DataType.strToDecimal(row["明细成本金额"].ToString());

            // Checks run in a fixed order, line count then cost then sales, and only the first
            // mismatch is reported.
            if (int_票品种数 != Int_子实体行数)
            {
                return str_Result + "票(" + int_票品种数.ToString() + ")<>帐(" + Int_子实体行数.ToString() + ") 行数不一致";
            }

            // The tolerance is 0.1: a cost of 100.05 against 100.00 passes, while 100.20 against
            // 100.00 is reported.
            if (Math.Abs(dec_票成本 - dec_帐成本) > 0.1M)
            {
                return str_Result + "票(" + dec_票成本.ToString() + ")<>帐(" + dec_帐成本.ToString() + ") 成本金额不一致";
            }

            if (Math.Abs(dec_票金额 - dec_帐金额) > 0.1M)
            {
                return str_Result + "票(" + dec_票金额.ToString() + ")<>帐(" + dec_帐金额.ToString() + ") 销售金额不一致";
            }

            // A second check treats any row for this slip in the 票帐数据一致性检查_销售出仓 view as a failure;
            // no row means the slip passes.
            sql = "select * from 票帐数据一致性检查_销售出仓 where 销售票ID=" + ID_销售票.ToString();
            ds = dbFunction.GetDataSet(sql);
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return "";
            }

            row = ds.Tables[0].Rows[0];
            // Only the first offending row's 帐金额 and 销售金额 appear in the message.
            return str_Result + "帐金额:" + row["帐金额"].ToString() + " 票金额:" + row["销售金额"].ToString();
        }

        /// <summary>
        /// 重新计算销售票的行数
        /// </summary>
        /// <param name="int_销售票ID"></param>
        /// <returns></returns>
        public string do_更新销售票_品种数_成本金额_销售金额(int int_销售票ID)
        {
            string str_Result;
            string sql;
            DataSet ds;
            o_Piao_Out obj_Piao;

            // The slip is loaded through the business layer; a null result means it no longer
            // exists, and nothing is updated.
            obj_Piao = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
            if (obj_Piao == null)
            {
                return "销售票已被删除:" + int_销售票ID;
            }

            str_Result = "票帐核对失败:";
            // Reads the same check view as Check_票帐数据一致性 and treats its detail-side figures (票行数,
            // 明细销售金额, 明细成本金额) as the truth to copy onto the slip.
            sql = "select * from vw_销售票_票帐核对 where 销售票ID=" + int_销售票ID.ToString() + " and 有效标志=0 ";

            ds = dbFunction.GetDataSet(sql);
            if (ds == null)
            {
                return str_Result;
            }

            int Int_子实体行数;
            // Like Check_票帐数据一致性, this reads Rows[0] directly, so the view must return a row for a
            // valid slip.
            Int_子实体行数 = DataType.strToInt(ds.Tables[0].Rows[0]["票行数"].ToString());

            decimal dec_销售金额;
            dec_销售金额 = DataType.strToDecimal(ds.Tables[0].Rows[0]["明细销售金额"].ToString());

            decimal dec_销售成本金额;
            dec_销售成本金额 = DataType.strToDecimal(ds.Tables[0].Rows[0]["明细成本金额"].ToString());

            // The amounts are rounded to two places with CommFun.To_四舍五入 before they are stored.
            obj_Piao.品种数 = Int_子实体行数;
            obj_Piao.销售金额 = CommFun.To_四舍五入(dec_销售金额, 2);
            obj_Piao.成本金额 = CommFun.To_四舍五入(dec_销售成本金额, 2);

            // Only the three named columns are written back, and "" signals success to the caller.
            if (biz_Piao_Out.Modify(obj_Piao, "品种数,销售金额,成本金额"))
            {
                return "";
            }
            else
            {
                return "销售票更新不成功";
            }
        }

        /// <summary>
        /// 查询付款明细以及欠款额
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_收款明细_业务员(string cond)
        {
            string sql;
            sql = "select * from 应收账款收银明细统计 #cond# ";
            sql = sql.Replace("#cond#", cond);
            return dbFunction.GetDataSet(sql);
        }

        #region 修改票的付款时间

        /// <summary>
        /// Sets 付款标志 to 'N' every time. The amount strings are placed unquoted, so they must be
        /// numeric text; only 付款说明 is quoted and escaped.
        /// </summary>
        public bool Update_票的付款(string str_票ID, string s_收款额, string s_优惠额, string s_欠款额
            , string s_收银, string s_付款说明)
        {
            string sql;
            sql = "update 销售票 set ";
            sql = sql + "付款标志='N'";
            sql = sql + ",收款额=" + s_收款额;
            sql = sql + ",欠款额=" + s_欠款额;
            sql = sql + ",优惠额=" + s_优惠额;
            sql = sql + ",收银=" + s_收银;
            sql = sql + ",付款说明='" + To_SQL文本(s_付款说明) + "' ";
            sql = sql + " where 销售票ID=" + str_票ID;
            return dbFunction.ExecuteSQL(sql);
        }

        #endregion

        /// <summary>
        ///  查询顾客欠款信息
        /// </summary>
        /// <param name="str_日期">日期条件</param>
        /// <param name="deci_欠款金额">欠款额下限</param>
        /// <returns></returns>
        public DataSet Select_顾客欠款信息(string str_日期, decimal deci_欠款金额)
        {
            string sql;
            // The threshold is formatted with two decimals, so 50 becomes "> 50.00". The
            // comparison is strict, so a balance exactly equal to the threshold is left out.
            // str_日期 follows it, so it must start with " and".
            sql = "select * from vw_退后应收账款_报表 where (ISNULL(应收账款,0) - ISNULL(已收账款,0)) #欠款条件# #cond# ";
            sql = sql.Replace("#cond#", str_日期);
            sql = sql.Replace("#欠款条件#", "> " + deci_欠款金额.ToString("0.00"));

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询顾客从某日起几个月内没有进货的顾客信息
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_顾客上次进货时间查询(string cond, int int_多少天内没有进货)
        {
            string sql;
            string str_date_1, str_date_2;

            sql = "select * from vw_顾客上次进货记录日期 "
                + " where (客户ID is null or 最后一次 < '#最后进货日期#') "
                + "#历史条件# "
                + "#cond# ";

            // The cutoff is today at midnight minus the given days. With 90, a customer is listed
            // when its last purchase is before the date 90 days back, or when it has no 客户ID row
            // at all.
            DateTime dt = DateTime.Now;

            DateTime dt_今日 = dt.Date;
            DateTime dt_checkBuy = dt_今日.AddDays(-(int_多少天内没有进货));

            str_date_2 = dt_checkBuy.ToString("yyyy-MM-dd");
            sql = sql.Replace("#cond#", cond);
            sql = sql.Replace("#最后进货日期#", str_date_2);

            // Also pins 今日 to today's date and keeps only a 历史进货日期 within the past year, both as
            // yyyy-MM-dd literals.
            str_date_1 = " and 今日 = '" + DateTime.Now.Date.ToString("yyyy-MM-dd")
                + "' and 历史进货日期 > '" + DateTime.Now.Date.AddYears(-1).ToString("yyyy-MM-dd") + "'";
            sql = sql.Replace("#历史条件#", str_date_1);
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 计数查询
        /// </summary>
        /// <param name="cond">条件</param>
        public int select_count(string cond)
        {
            string sql;
            // Counts valid slips. cond is appended after 有效标志=0, so it must start with " and".
            sql = "select Count(ID) from 销售票 where 有效标志=0 ";
            sql = sql + cond;
            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        ///  查询有票无账的情况
        /// </summary>
        /// <returns></returns>
        public int Select_票金额错误()
        {
            string sql;
            // No filter is applied: every row the check view returns counts as an error.
            sql = "select count(*) from 票帐数据一致性检查_销售出仓 ";
            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 查询空票的情况
        /// </summary>
        /// <returns></returns>
        public int Select_空票()
        {
            string sql;
            // Counts every row of 销售票信息检查2, with no filter.
            sql = "select count(*) from 销售票信息检查2 ";
            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 查询销售票 区分是否计算优惠额
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="is_利润是否考虑优惠额"></param>
        /// <returns></returns>
        public DataSet Select_票_利润是否包括优惠额(string cond, bool is_利润是否考虑优惠额)
        {
            string sql;
            sql = "";

            // The flag only selects which view is read. cond is appended right after the view
            // name, so it supplies its own WHERE and ORDER BY.
            if (is_利润是否考虑优惠额)
            {
                sql = "select * from 待选销售票_利润包括优惠额 " + cond;
            }
            else
            {
                sql = "select * from 待选销售票_不包括优惠额 " + cond;
            }

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// The same two views with cond's "?" values as parameters (Query FrmQ_销售排行榜's slips of one customer).
        /// </summary>
        public DataSet Select_票_利润是否包括优惠额(string cond, bool is_利润是否考虑优惠额, params object[] values)
        {
            // Builds the same text as the overload above, but the values go to ParamSql.GetDataSet
            // alongside it instead of being spliced into the SQL.
            return ParamSql.GetDataSet("select * from " + (is_利润是否考虑优惠额 ? "待选销售票_利润包括优惠额 " : "待选销售票_不包括优惠额 ") + cond, values);
        }

        /// <summary>
        ///  财务管理(公式化新增功能) 销售帐财务查询
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public decimal Select_销售帐明细(string cond)
        {
            string sql;
            sql = "select sum(销售帐明细.账金额) as Result ";
            sql = sql + " from 销售帐明细 ";
            // Rows whose 财务科目ID is 3 are always excluded. cond follows and must start with " and".
            sql = sql + " where 销售帐明细.财务科目ID<>3 ";

            sql = sql + cond;
            return dbFunction.GetDecimalValue(sql);
        }

        /// <summary>
        /// 查询补印
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_重复打印(string cond)
        {
            string sql;
            // cond comes straight after the view name, so it must include its own "where" or be
            // empty.
            sql = "Select * from vw_单据打印详细清单 ";
            sql = sql + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询最早的销售日期
        /// </summary>
        public DateTime Select_最早销售日期()
        {
            string sql;
            // Returns the earliest 日期 among valid slips only.
            sql = "select min(日期) from 销售票 where 销售票.有效标志=0";
            return dbFunction.GetDateTimeValue(sql);
        }

        /// <summary>
        ///  查询顾客总欠款额
        /// </summary>
        /// <returns></returns>
        public decimal Select_总欠款额(string ids)
        {
            string sql;
            sql = "select sum(欠款额) ";
            sql = sql + " from 销售票 ";
            // ids is placed inside IN( ) as is, so it must be a non-empty, comma-separated list of
            // numeric IDs.
            sql = sql + "where 顾客ID in(" + ids + ") ";
            sql = sql + " and 销售票.有效标志=0 ";
            return dbFunction.GetDecimalValue(sql);
        }

        /// <summary>
        /// 销售票查询
        /// </summary>
        public DataSet query_PiaoOut(string cond, int topCount = 0)
        {
            string sql;
            // Joins 销售票 to itself on the same ID to expose a.客户 as 操作员. A topCount of 0 means no
            // TOP, and cond follows "where 1=1".
            sql = "select #top# b.业务员,c.代码 as 顾客编号,c.全名 as 顾客名称,a.客户 as 操作员,* "
                + "from 销售票 b left join 销售票 a ON a.销售票ID=b.销售票ID "
                + "left join CRM_公司表单 c ON c.ID=b.顾客ID where 1=1 #cond# ";

            sql = sql.Replace("#top#", topCount == 0 ? "" : "top " + topCount);
            sql = sql.Replace("#cond#", cond);
            return dbFunction.GetDataSet(sql);
        }

        public DataSet query_PiaoOut_app(string cond, string orderType, int shopID, int topCount = 0)
        {
            string sql;
            // For 备货标志, AND binds tighter than OR, so a slip passes when the flag is 'N', or when
            // it is 'T' and 备注 does not contain the quoted phrase.
            sql = @"select #top# 
                销售票.销售票ID,b.代码 as 客户编码,b.全名 as 全名,c.代码 as 仓库编码,c.全名 as 仓库,销售票.客户 as 操作员,销售票.收银 as 订单金额
                ,销售票.票号,销售票.时间 as 操作时间,销售票.日期 as 业务日期,销售票.备注
                ,pst.支付名称 as 付款方式,sh.快递物流,sh.下单原因,s.姓名 as 收银姓名,u.名称 as 发往地方 
                from 销售票
                left join CRM_公司表单 as b on b.ID=销售票.顾客ID 
                left join 客户合同套餐表 as f on f.代表公司ID=b.ID 
                left join 仓库 as c on c.ID=销售票.仓库ID 
                left join 后台用户表 as d on d.ID=销售票.操作员ID 
                left join 销售票 as h on h.销售票ID = (case when 销售票.付款票ID>0 then 销售票.付款票ID else 销售票.销售票ID end) 
                LEFT JOIN 商城产品支付方式关系表 as tb1 on tb1.支付方式ID=销售票.付款方式
                left join 销售单号 as sh on sh.销售票ID=销售票.销售票ID
                left join 付款方式 as pst on pst.ID=销售票.付款方式
                left join 省地市 as u on u.ID=sh.省地市ID
                left join 后台用户表 as s on s.ID=sh.收银员ID
                where tb1.商舖ID=@shop
                and (销售票.备货标志='N' or 销售票.备货标志='T' and CHARINDEX('失败，请换款式',销售票.备注)=0) 
                and 销售票.有效标志=0 #cond#
                order by #order#";

            sql = sql.Replace("#top#", topCount == 0 ? "" : "top " + topCount);
            // @shop is replaced as plain text with the numeric shop ID, not bound as a parameter.
            // orderType is substituted raw and must name at least one sort column.
            sql = sql.Replace("@shop", shopID.ToString());
            sql = sql.Replace("#cond#", cond);
            sql = sql.Replace("#order#", orderType);

            return dbFunction.GetDataSet(sql);
        }

        public DataSet Select_日月销售报表(DateTime dt_开始日期, DateTime dt_结束日期, int int_仓库ID, string str_报表类型)
        {
            string sql;
            string str_条件;
            // NULLIF turns a zero sales total into NULL, which avoids a divide-by-zero error. With
            // sales 200 and cost 150, 毛利率 is 50/200*100 = 25.0 after the numeric(18,1) conversion.
            sql = "Select sum(销售票.销售金额) AS 销售金额 "
                + ",sum(销售票.销售成本金额) AS 销售成本金额 "
                + ",sum(销售票.利润) AS 销售利润 "
                + ",(sum(销售票.销售金额) - sum(销售票.销售成本金额)) AS 销售毛利 "
                + ",Convert(numeric(18,1),(sum(销售票.销售金额) - sum(销售票.销售成本金额))/NULLIF(sum(销售票.销售金额),0)*100) AS 毛利率 "
                + ",#统计字段# as 日期 "
                + "from 销售票 "
                + "#cond# "
                + "group by #统计字段# order by #统计字段# ";

            // Slips with 颜色ID 3 or 4 are excluded. Both dates are formatted yyyy-MM-dd and the
            // range is inclusive at both ends.
            str_条件 = " where 销售票.有效标志=0 and 销售票.颜色ID not in (3,4) and 销售票.日期 >='" + dt_开始日期.ToString("yyyy-MM-dd") + "' and 销售票.日期 <='" + dt_结束日期.ToString("yyyy-MM-dd") + "' ";

            // A warehouse ID of 0 means all warehouses.
            if (int_仓库ID != 0)
            {
                str_条件 = str_条件 + " and 销售票.仓库ID=" + int_仓库ID;
            }

            // Only the exact text "日报表" groups by day. Any other value groups by month: style 120
            // yields yyyy-mm-dd in varchar(10), and left(...,7) keeps yyyy-mm.
            if (str_报表类型 == "日报表")
            {
                sql = sql.Replace("#统计字段#", "日期");
            }
            else
            {
                sql = sql.Replace("#统计字段#", "left(convert(varchar(10),销售票.日期,120),7)");
            }

            sql = sql.Replace("#cond#", str_条件);
            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 销售矩阵查询
        /// </summary>
        public DataSet Select_销售明细汇总(string cond)
        {
            // Fixed filter 有效标志=0; cond must start with " and".
            string sql = "select * from 进销存统计_客品_按月统计 where  有效标志=0 #cond# ";

            sql = sql.Replace("#cond#", cond);

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 销售矩阵查询
        /// </summary>
        public DataSet Select_销售明细汇总_票信息(string cond)
        {
            string sql;
            // cond follows "where 1= 1" and must start with " and".
            sql = "select * from 进销存统计 where 1= 1 #cond# ";
            sql = sql.Replace("#cond#", cond);

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询日销售额
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet query_日销售额(string cond)
        {
            string sql;
            // cond is the entire WHERE body with no leading "and", and it must not be empty. Rows
            // come newest 操作日 first.
            sql = "select * from 进销存日统计 where " + cond + " order by 操作日 desc";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询月销售额
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet query_月销售额利润(string cond)
        {
            string sql;
            // Rows with 客户类型 '送货' are always excluded; cond must start with " and".
            sql = "select * from 进销存月统计 where 进销存月统计.客户类型<>'送货' ";
            sql = sql + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询今日来客量
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet query_今日来客量(string cond)
        {
            string sql;
            // cond is the first predicate after WHERE and is followed by the 客户类型<>6 test. Rows
            // are grouped per customer code, with the latest visit time first.
            sql = "select CRM_公司表单.代码, max(销售票.时间) as 时间 from 销售票 left join CRM_公司表单 on CRM_公司表单.ID=销售票.顾客ID where " + cond + " and 客户类型<>6 group by CRM_公司表单.代码 order by max(销售票.时间) desc";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查询对应的销售票信息
        /// </summary>
        /// <param name="票ID"></param>
        /// <returns></returns>
        public DataSet SelectPiaoByID(string 票ID)
        {
            string sql = "";
            string str_锁 = "";
            // The nolock hint is added only when the database is not Access; for Access the
            // placeholder is removed.
            if (global_Set.isAccessDatabase == false)
            {
                str_锁 = " with(nolock) ";
            }

            sql = "SELECT * FROM vw_单据当前打印状态 #nolock# where 单据ID=" + 票ID;
            sql = sql.Replace("#nolock#", str_锁);

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 备份一张要删掉的销售票
        /// </summary>
        public void do_backupPiaoOut(string str_票ID, string str_操作员)
        {
            string sql;
            string sql_1, sql_2;
            // The operator name is escaped once here and used by both branches.
            string str_操作员名 = To_SQL文本(str_操作员);

            // The Access path runs two separate statements that share one client-side timestamp,
            // so both backups carry the same time. It backs up the detail lines before the slip.
            if (global_Set.isAccessDatabase)
            {
                DateTime dt = DateTime.Now;

                //备份出库明细表
                sql_1 = "insert into 出库明细表表备份 Select NEWID() ,#备份时间# ,'#操作员#' ,* from 出库明细表 where 销售票ID=#票ID# ";
                sql_1 = sql_1.Replace("#票ID#", str_票ID);
                sql_1 = sql_1.Replace("#操作员#", str_操作员名);
                sql_1 = sql_1.Replace("#备份时间#", "'" + dt.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                dbFunction.ExecuteSQL_throw(sql_1);

                //备份销售票
                sql_2 = "insert into 销售票表备份 Select NEWID() ,#备份时间# ,'#操作员#' ,* from 销售票 where 销售票ID=#票ID# ";
                sql_2 = sql_2.Replace("#票ID#", str_票ID);
                sql_2 = sql_2.Replace("#操作员#", str_操作员名);
                sql_2 = sql_2.Replace("#备份时间#", "'" + dt.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                dbFunction.ExecuteSQL_throw(sql_2);
            }
            else
            {
                //备份出库明细表、销售票、收银情况表
                sql = "insert into 出库明细表表备份 Select NEWID() ,getdate() ,'#操作员#' ,* from 出库明细表 where 销售票ID=#票ID# ; "
                    + "insert into 销售票表备份 Select NEWID() ,getdate() ,'#操作员#' ,* from 销售票 where 销售票ID=#票ID# ; "
                    + "insert into 支付情况表备份 Select NEWID() ,getdate() ,'#操作员#' ,* from 支付情况 where 销售票ID=#票ID# ";
                sql = sql.Replace("#票ID#", str_票ID);
                sql = sql.Replace("#操作员#", str_操作员名);
                dbFunction.ExecuteSQL_throw(sql);
            }
        }

        public bool Insert(o_Piao_Out obj1)
        {
            // Insert, Update and both GetSQL methods use Add_字段, so the 销售票ID key is never among
            // the written columns.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            Add_字段(sb, obj1);
            string sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        public string GetSQL_Insert(o_Piao_Out obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            Add_字段(sb, obj1);
            return sb.GetSql_Insert();
        }

        public bool Insert(o_Piao_Out obj1, ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            Add_字段(sb, obj1);
            string sql = sb.GetSql_Insert();
            // Builds the same insert as the plain Insert but calls the ExecuteSQL overload that
            // takes autoID by ref.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        public bool Update(o_Piao_Out obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            Add_字段(sb, obj1);
            // Every Add_字段 column is written, so fields the caller never set overwrite the stored
            // values with whatever the object holds.
            sb.SetUpdateWhere("销售票ID", obj1.销售票ID);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        public string GetSQL_Update(o_Piao_Out obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            Add_字段(sb, obj1);
            sb.SetUpdateWhere("销售票ID", obj1.销售票ID);
            return sb.GetSql_Update();
        }

        /// <summary>
        /// 只更新指定的字段
        /// </summary>
        /// <param name="fieldList">逗号分隔的字段列表</param>
        public bool Update(o_Piao_Out obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");

            // Each comma-separated name is trimmed and its value is read from the object's
            // property of that name. If AddField rejects any name, the method returns false before
            // any SQL runs.
            string[] fields = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < fields.Length; i++)
            {
                if (!sb.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                {
                    return false;
                }
            }

            sb.SetUpdateWhere("销售票ID", obj1.销售票ID);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        public bool Delete(string str_销售票ID)
        {
            string sql;
            sql = "delete from ";
            sql = sql + "销售票";
            // The ID is concatenated unquoted and must be numeric text. GetSQL_Delete below builds
            // the identical text without executing it.
            sql = sql + " where 销售票ID=" + str_销售票ID;
            return dbFunction.ExecuteSQL(sql);
        }

        public string GetSQL_Delete(string str_销售票ID)
        {
            string sql;
            sql = "delete from ";
            sql = sql + "销售票";
            sql = sql + " where 销售票ID=" + str_销售票ID;
            return sql;
        }

        public DataSet SelectAll()
        {
            string sql;
            sql = "select * from ";
            sql = sql + "销售票 ";
            sql = sql + "order by 销售票ID";
            return dbFunction.GetDataSet(sql);
        }

        public DataSet SelectByID(string str_销售票ID)
        {
            string sql;
            sql = "select * from 销售票";
            sql = sql + " where 销售票ID=" + str_销售票ID;
            return dbFunction.GetDataSet(sql);
        }

        public DataSet SelectByCond(string cond)
        {
            string sql;
            // Reads the same view as Select_票_利润是否包括优惠额 with the flag false; cond supplies its own
            // WHERE.
            sql = "select * from 待选销售票_不包括优惠额 " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按顺序添加销售票的全部字段
        /// </summary>
        private static void Add_字段(SqlBuilder sb, o_Piao_Out obj1)
        {
            // Adds 29 columns in a fixed order. 销售票ID and 有效标志 are not among them, so neither
            // insert nor update ever writes them.
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("班组ID", obj1.班组ID);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("销售方式", obj1.销售方式);
            sb.AddField("日期", obj1.日期);
            sb.AddField("票号", obj1.票号);
            sb.AddField("时间", obj1.时间);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("业务员", obj1.业务员);
            sb.AddField("收款员", obj1.收款员);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("付款方式", obj1.付款方式);
            sb.AddField("收银", obj1.收银);
            sb.AddField("收款额", obj1.收款额);
            sb.AddField("欠款额", obj1.欠款额);
            sb.AddField("优惠额", obj1.优惠额);
            sb.AddField("销售金额", obj1.销售金额);
            sb.AddField("成本金额", obj1.成本金额);
            sb.AddField("利润", obj1.利润);
            sb.AddField("票状态", obj1.票状态);
            sb.AddField("备注", obj1.备注);
            sb.AddField("单据号", obj1.单据号);
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("付款说明", obj1.付款说明);
            sb.AddField("评价", obj1.评价);
            sb.AddField("退入仓库ID", obj1.退入仓库ID);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("本次积分", obj1.本次积分);
            sb.AddField("打印次数", obj1.打印次数);
        }

        /// <summary>
        /// 转义放入SQL字符串常量中的文本
        /// </summary>
        private static string To_SQL文本(string str)
        {
            // Null becomes an empty string and each quote is doubled, so a'b becomes a''b. The
            // result is only meaningful inside a single-quoted SQL literal.
            return (str ?? "").Replace("'", "''");
        }
    }
}
