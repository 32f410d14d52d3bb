/*
 * Reads and writes the stock table t_StoreLib and runs the stock, sales, purchase and receipt
 * reports built on it. Nearly every method takes a SQL template from basSQL or an inline string
 * and fills its bracketed or braced tokens with String.Replace. It then hands the finished text to
 * dbFunction, which returns a DataSet, a scalar or a success flag. Conditions arrive as raw SQL
 * fragments from the caller and are pasted in unchanged, so each caller must pass text that fits
 * where its token sits. The only shared state read is Frame.global_Set, which picks the cost
 * filter and the Access or server SQL dialect.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Frame;
namespace Parameters
{
    /// <summary>
    /// Holds no fields of its own. Each method builds one SQL string and runs it in a single
    /// dbFunction call, so the methods can be called in any order.
    /// </summary>
    public class db_NowLib : Frame.Database.base_db
    {
        #region 今日到货

        public int GetNowLibRows()
        { 
            // Get_有库存商品及不计库存商品 uses the same template and fills its {0}. Here it is run as it
            // stands and read as one integer through GetIntValue_ThrowException.
            string SQL = basSQL.stc商品编辑_库存;
            return dbFunction.GetIntValue_ThrowException(SQL);

        }

        /// <summary>
        /// The value of all stock (数量 * 进价 over t_StoreLib); 0 when none or the query fails.
        /// </summary>
        public decimal GetStoreTotal()
        {
            return dbFunction.GetDecimalValue("select sum(数量 * 进价) from t_StoreLib");
        }



        #endregion
        #region 根据条件查询
        public DataSet  GetNowLibByCond(string cond)
        {  
            // Shortcut for the detail query with no top limit, no having clause, no virtual stock
            // and an empty second condition. The full overload turns that empty condition into a
            // single space.
            return this.GetNowLibByCond ("", cond, "", true,false,"","");
        }


        public DataSet Get_有库存商品及不计库存商品(string cond)
        {
            string SQL = basSQL.stc商品编辑_库存;
            // Replace fills every {0} in the template, so the condition text appears wherever the
            // template uses that token. An empty string adds no filter.
            SQL = SQL.Replace("{0}", cond);

            return dbFunction.GetDataSet(SQL);
        }

        /// <summary>
        /// Builds the current-stock query in fixed stages. It picks the template, fills the
        /// quantity and join tokens (summary template only), then fills the cost filter, [top],
        /// {0}, [Having] and {1}. The detail template gets only the later stages, so any quantity
        /// or join tokens in it stay as written.
        /// </summary>
        public DataSet GetNowLibByCond(string str_top, string str_cond, string str_Having,
            bool is_明细查询, bool is_显示虚拟库存, string type_虚拟库存显示方式, string str_cond2)
        {
            string SQL;
            string str_Join虚拟库存;
            string str_Join实际库存;

            SQL = "";

            if (is_明细查询)
            {
                SQL = basSQL.stc当前库存表_查询明细;
            }
            else
            {
                SQL = basSQL.stc当前库存表_查询;

                // Two join fragments are prepared here. Whether either of them lands in the SQL
                // depends on the display mode below.
                str_Join虚拟库存 = " left join t_StoreLib_Virtual on t_StoreLib_Virtual.库存ID = t_StoreLib.库存ID and t_StoreLib_Virtual.数量 <> 0 ";

                // The inner join keeps only goods whose t_StoreGoodsUnit row has is_不计算库存 = 0.
                // Goods with no such row are dropped as well.
                str_Join实际库存 = " inner join t_StoreGoodsUnit on t_StoreGoodsUnit.商品ID = t_storelib.商品ID and t_StoreGoodsUnit.is_不计算库存 = 0 ";

                // Each mode fills the three tokens first, so the default replacements after this
                // block find nothing left to replace. If the flag is off, or the mode string
                // matches none of the three names, the defaults apply: plain 数量, no virtual join
                // and no t_StoreGoodsUnit join.
                if (is_显示虚拟库存)
                {
                    if (type_虚拟库存显示方式 == "实际库存")
                    {
                        SQL = SQL.Replace("[库存数量字段]", "t_StoreLib.数量 as 数量");
                        SQL = SQL.Replace("[and虚拟库存]", "");
                        SQL = SQL.Replace("[InnerJoin不计库存商品]", str_Join实际库存);
                    }

                    if (type_虚拟库存显示方式 == "虚拟库存")
                    {
                        SQL = SQL.Replace("[库存数量字段]", "isnull(t_StoreLib_Virtual.数量, 0)");
                        // In this mode the join keeps virtual rows of any quantity, not only
                        // non-zero ones. Missing rows still read as 0 through isnull.
                        str_Join虚拟库存 = str_Join虚拟库存.Replace(" and t_StoreLib_Virtual.数量 <> 0 ", "");
                        SQL = SQL.Replace("[and虚拟库存]", str_Join虚拟库存);
                        SQL = SQL.Replace("[InnerJoin不计库存商品]", "");
                    }

                    if (type_虚拟库存显示方式 == "实际加虚拟库存")
                    {
                        // Adds both quantities. For example, 10 in t_StoreLib and 3 in
                        // t_StoreLib_Virtual give 13, and with no virtual row isnull makes it 10 +
                        // 0.
                        SQL = SQL.Replace("[库存数量字段]", "t_StoreLib.数量 + isnull(t_StoreLib_Virtual.数量, 0)");
                        SQL = SQL.Replace("[and虚拟库存]", str_Join虚拟库存);
                        SQL = SQL.Replace("[InnerJoin不计库存商品]", str_Join实际库存);
                    }
                }

                // Fallbacks for tokens that no branch filled. Replace on a token that is already
                // gone does nothing, so these never override a chosen mode.
                SQL = SQL.Replace("[库存数量字段]", "数量");
                SQL = SQL.Replace("[and虚拟库存]", "");
                SQL = SQL.Replace("[InnerJoin不计库存商品]", "");
            }

            // The setting is a string compared with the enum member's name. Any other value,
            // including null or empty, adds the 预退单ID = 0 filter.
            if (Frame.global_Set.str_成本核算 != Frame.Type_成本核算.不核算成本.ToString ())
	        {
                SQL = SQL.Replace("[and成本核算]", " and t_StoreLib.预退单ID = 0 ");
            }
            else
            {
                SQL = SQL.Replace("[and成本核算]", "");
            }

            // An empty str_top removes the token; otherwise a value such as "50" becomes "top 50".
            // The value is pasted as is, so it must be a row count.
            if (str_top == "")
            {
                SQL = SQL.Replace("[top]", "");
            }
            else
            {
                SQL = SQL.Replace("[top]", "top " + str_top);
            }

            // {0} is filled after [and成本核算] and [top], so those tokens inside str_cond are left as
            // written. [Having] or {1} inside str_cond would still be filled by the next two
            // steps.
            SQL = SQL.Replace("{0}", str_cond);

            SQL = SQL.Replace("[Having]", str_Having);

            // An empty or null second condition becomes a single space rather than vanishing.
            SQL = SQL.Replace("{1}", string.IsNullOrEmpty(str_cond2) ? " " : str_cond2);

            return dbFunction.GetDataSet(SQL);

        }


        public DataSet Select_批次库存(string cond)
        {
            string SQL;

            // The condition is appended to the end of the template, so it must continue whatever
            // clause the template ends with.
            SQL = basSQL.stc当前库存表_查询_批次库存 + cond;

            return dbFunction.GetDataSet(SQL);
        }






        #endregion

        #region 精确到单组合，显示库存提醒


        public DataSet GetNowLibMessage_ByCond(string cond)
        {
            // The caller's condition sits between two fixed template parts, so it must be a
            // fragment that fits between them.
            string SQL = basSQL.stc当前库存提醒表_查询_By_And + cond + basSQL.stc当前库存提醒表_查询_By_单数;
            return dbFunction.GetDataSet(SQL);
        }



        #endregion


        #region 商品净利润

        public DataSet Select_分类分组(string str_cond)
        {
            string SQL = basSQL.stc净利润_按分类分组;
            // [and_cond] is replaced with the text as given, and an empty string drops the filter.
            SQL = SQL.Replace("[and_cond]", str_cond);
            return  dbFunction.GetDataSet(SQL);
        }
        public DataSet Select_仓库分组(string str_cond)
        {
            // Same pattern as Select_分类分组, but on the warehouse-grouped template.
            string SQL = basSQL.stc净利润_按仓库分组;
            SQL = SQL.Replace("[and_cond]", str_cond);
            return dbFunction.GetDataSet(SQL);
        }



        #endregion



        #region 商品资料列表条件查询
        /// <summary>
        /// Builds the goods list with the same staged token filling as GetNowLibByCond. It adds a
        /// filter on t_Goods.虚拟库存 per mode and a dialect split for Access. The stock-condition
        /// values 负库存, 有库存 and 无库存 each add a quantity filter, and any other value adds none.
        /// </summary>
        public DataSet Get_商品资料列表(string str_商品属性条件, string str_库存条件, string str_仓库条件,
            bool is_显示虚拟库存, string type_虚拟库存显示方式, bool is_显示不计算库存的商品, string top)
        {
            string SQL;
            string str_Join虚拟库存;
            string str_Join实际库存;


            SQL = basSQL.stc商品资料_查询;

            str_Join虚拟库存 = " left join t_StoreLib_Virtual on t_StoreLib_Virtual.商品ID = t_Goods.商品ID and t_StoreLib_Virtual.数量 <> 0 ";

            str_Join实际库存 = " inner join t_StoreGoodsUnit on t_StoreGoodsUnit.商品ID = t_Goods.商品ID and t_StoreGoodsUnit.is_不计算库存 = 0 ";

            // An empty top removes the token, and "100" becomes "top 100".
            SQL = SQL.Replace("[top]", top != "" ? "top " + top : "");

            // These branches are exclusive. Each one also sets [and虚拟库存条件] to the t_Goods.虚拟库存
            // values its mode shows: 0, 1, or both.
            if (is_显示虚拟库存)
            {
                if (type_虚拟库存显示方式 == "实际库存")
                {
                    SQL = SQL.Replace("[库存数量字段]", "库存.实际数量");
                    SQL = SQL.Replace("[and虚拟库存条件]", " and t_Goods.虚拟库存 = 0 ");
                    SQL = SQL.Replace("[and虚拟库存]", "");
                    SQL = SQL.Replace("[InnerJoin不计库存商品]", str_Join实际库存);
                }
                else if (type_虚拟库存显示方式 == "虚拟库存")
                {
                    SQL = SQL.Replace("[库存数量字段]", "库存.虚拟数量");
                    str_Join虚拟库存 = str_Join虚拟库存.Replace(" and t_StoreLib_Virtual.数量 <> 0 ", "");
                    SQL = SQL.Replace("[and虚拟库存]", str_Join虚拟库存);
                    SQL = SQL.Replace("[InnerJoin不计库存商品]", "");
                    SQL = SQL.Replace("[and虚拟库存条件]", " and t_Goods.虚拟库存 = 1 ");
                }
                else if (type_虚拟库存显示方式 == "实际加虚拟库存")
                {
                    SQL = SQL.Replace("[库存数量字段]", "库存.实际数量 + 库存.虚拟数量");
                    SQL = SQL.Replace("[and虚拟库存]", str_Join虚拟库存);
                    SQL = SQL.Replace("[InnerJoin不计库存商品]", str_Join实际库存);
                    SQL = SQL.Replace("[and虚拟库存条件]", " and t_Goods.虚拟库存 in (0, 1) ");
                }
            }

            // Defaults for tokens no branch filled, including when the flag is off: the column
            // 库存数量 and no 虚拟库存 filter.
            SQL = SQL.Replace("[库存数量字段]", "库存数量");
            SQL = SQL.Replace("[and虚拟库存]", "");
            SQL = SQL.Replace("[InnerJoin不计库存商品]", "");
            SQL = SQL.Replace("[and虚拟库存条件]", "");

            // str_库存条件 drives two tokens. 负库存 fills [and负库存] here, while 有库存 and 无库存 fill [是否有库存]
            // below, so each value sets at most one of them.
            if (str_库存条件 == "负库存")
            {
                SQL = SQL.Replace("[and负库存]", " and 库存数量 < 0 ");
            }
            else
            {
                SQL = SQL.Replace("[and负库存]", " ");
            }

            SQL = SQL.Replace("[and商品属性条件]", str_商品属性条件);

            // A blank or whitespace-only warehouse condition becomes a single space. Trim throws
            // on null, so callers pass an empty string for no filter.
            if (str_仓库条件.Trim() == "")
            {
                str_仓库条件 = " ";
            }

            SQL = SQL.Replace("[仓库条件]", str_仓库条件);

            SQL = SQL.Replace("[选择字段]", " 库存.库存数量, ");

            // Access leaves out the derived 库存 table and the two ID columns. Other databases join
            // a derived table of t_StoreLib quantities per 商品ID, left joined to t_LS_预退单, which
            // supplies the 库存数量 the later filters use.
            if (global_Set.isAccessDatabase == true)
            {
                SQL = SQL.Replace("[库存条件不为空提取ID值]", "");
                SQL = SQL.Replace("[Left Join 库存]", "");
            }
            else
            {
                SQL = SQL.Replace("[库存条件不为空提取ID值]", " 状态.商品库存ID,状态.所在仓库ID, ");
                SQL = SQL.Replace("[Left Join 库存]", "left join (select  t_StoreLib.商品ID, t_StoreLib.数量 as [库存数量]   from t_StoreLib    left join t_LS_预退单  on t_LS_预退单.预退单ID = t_StoreLib.预退单ID ) as 库存 on t_Goods.商品ID = 库存.商品ID");
            }

            if (str_库存条件 == "有库存")
            {
                SQL = SQL.Replace("[是否有库存]", " and 库存数量 >0");
            }
            else if (str_库存条件 == "无库存")
            {
                // isnull makes goods with no stock row count as 0, so they fall under 无库存. The 有库存
                // filter has no isnull, and NULL > 0 is never true, so such goods are excluded
                // there.
                SQL = SQL.Replace("[是否有库存]", " and isnull(库存数量, 0) <= 0 ");
            }
            else
            {
                SQL = SQL.Replace("[是否有库存]", " ");
            }

            return dbFunction.GetDataSet(SQL);
        }



        #endregion


        #region 当前库存多条件查询
        /// <summary>
        /// Uses the same staged filling as GetNowLibByCond on the 当前库存条件查询 template. Here the
        /// virtual-stock join matches on 商品ID alone and never carries a quantity filter.
        /// </summary>
        public DataSet Get_当前库存列表(string str_库存属性条件, string str_库存条件,
            bool is_显示虚拟库存, string type_虚拟库存显示方式)
        {
            string SQL = basSQL.当前库存条件查询;

            string str_Join虚拟库存 = " left join t_StoreLib_Virtual on t_StoreLib_Virtual.商品ID = t_StoreLib.商品ID ";

            string str_Join实际库存 = " inner join t_StoreGoodsUnit on t_StoreGoodsUnit.商品ID = t_StoreLib.商品ID and t_StoreGoodsUnit.is_不计算库存 = 0 ";

            // The three ifs are not chained, but the mode strings differ, so at most one of them
            // runs. Any other value falls through to the defaults below.
            if (is_显示虚拟库存)
            {
                if (type_虚拟库存显示方式 == "实际库存")
                {
                    SQL = SQL.Replace("[库存数量字段]", "t_StoreLib.数量");
                    SQL = SQL.Replace("[and虚拟库存]", "");
                    SQL = SQL.Replace("[InnerJoin不计库存商品]", str_Join实际库存);
                }

                if (type_虚拟库存显示方式 == "虚拟库存")
                {
                    SQL = SQL.Replace("[库存数量字段]", "isnull(t_StoreLib_Virtual.数量, 0)");
                    SQL = SQL.Replace("[and虚拟库存]", str_Join虚拟库存);
                    SQL = SQL.Replace("[InnerJoin不计库存商品]", "");
                }

                if (type_虚拟库存显示方式 == "实际加虚拟库存")
                {
                    SQL = SQL.Replace("[库存数量字段]", "t_StoreLib.数量 + isnull(t_StoreLib_Virtual.数量, 0)");
                    SQL = SQL.Replace("[and虚拟库存]", str_Join虚拟库存);
                    SQL = SQL.Replace("[InnerJoin不计库存商品]", str_Join实际库存);
                }
            }

            SQL = SQL.Replace("[库存数量字段]", "数量");
            SQL = SQL.Replace("[and虚拟库存]", "");
            SQL = SQL.Replace("[InnerJoin不计库存商品]", "");

            SQL = SQL.Replace("[and库存属性条件]", str_库存属性条件);

            // 无库存 here uses 库存数量 <= 0 without isnull, so a NULL quantity would match neither this
            // filter nor the 有库存 one.
            if (str_库存条件 == "有库存")
            {
                SQL = SQL.Replace("[and_库存]", " and 库存数量 > 0 ");
            }
            else if (str_库存条件 == "无库存")
            {
                SQL = SQL.Replace("[and_库存]", " and 库存数量 <= 0 ");
            }
            else
            {
                SQL = SQL.Replace("[and_库存]", "");
            }

            return dbFunction.GetDataSet(SQL);
        }
        #endregion




        #region 【库存查询】


        public decimal QueryLib_ShuLiang(string strCond)
        {
            string SQL;

            // The condition is appended after the template, and the result's first value is read
            // as a decimal.
            SQL = basSQL.stc当前库存表_统计查询_每单一组合 + strCond;
            return dbFunction.GetDecimalValue(SQL);
        }
        public decimal QueryLib_FuShuLiang(string strCond)
        {
            string SQL;

            // Same as QueryLib_ShuLiang, but on the 副数量 template.
            SQL = basSQL.stc当前库存表_统计查询_副数量 + strCond;
            return dbFunction.GetDecimalValue(SQL);
        }

        /// <summary>
        /// The rows of the report table tableName under cond, which begins with " and " (Query FrmQ_日报表's
        /// 收付款统计 / 收付款统计_汇总).
        /// </summary>
        public DataSet get_DataSet(string cond, string tableName)
        {
            return dbFunction.GetDataSet("select * from " + tableName + " where 1=1" + cond);
        }

        /// <summary>
        /// As get_DataSet(cond, tableName); no caller shows what the flag (false) would add, so it adds nothing.
        /// </summary>
        public DataSet get_DataSet(string cond, bool flag, string tableName)
        {
            return get_DataSet(cond, tableName);
        }

        /// <summary>  
        /// 综合查询，根据时间分类进行统计，分库存统计 
        /// </summary>
        public DataSet Select_分库详细统计_日(string strCond)
        {
            string SQL;

            // Fills {0} with the caller's condition and [and_库存_C] with the filter Biz_Common
            // builds at call time. A change to that filter therefore shows on the next query.
            SQL = basSQL.stc当前库存表_查询_分日详细统计;

            SQL = SQL.Replace("{0}", strCond);
            SQL = SQL.Replace("[and_库存_C]", Biz_Common.get_采购入库过滤条件());
            return dbFunction.GetDataSet(SQL);
        }
        /// <summary>  
        /// 综合查询，根据时间分类进行统计，分库存统计 
        /// </summary>
        public DataSet Select_分库详细统计_月(string strCond)
        {
            string SQL;

            // Monthly counterpart of Select_分库详细统计_日; only the template differs.
            SQL = basSQL.stc当前库存表_查询_分月详细统计;

            SQL = SQL.Replace("{0}", strCond);


            SQL = SQL.Replace("[and_库存_C]", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(SQL);



        }
        /// <summary>
        /// 综合查询，根据时间分类进行统计，统计汇总
        /// </summary>
        public DataSet Select_汇总统计_日(string strCond)
        {
            string SQL;

            // Makes the same two substitutions as the 分库 statistics, on the stc销售_采购_按日统计
            // template.
            SQL = basSQL.stc销售_采购_按日统计;

            SQL = SQL.Replace("{0}", strCond);
            SQL = SQL.Replace("[and_库存_C]", Biz_Common.get_采购入库过滤条件());


            return dbFunction.GetDataSet(SQL);
        }


        /// <summary>
        /// 综合查询，根据时间分类进行统计，统计汇总
        /// </summary>
        public DataSet Select_汇总统计_月(string strCond)
        {
            string SQL;

            SQL = basSQL.stc销售_采购_按月统计;


            SQL = SQL.Replace("{0}", strCond);


            SQL = SQL.Replace("[and_库存_C]", Biz_Common.get_采购入库过滤条件());


            return dbFunction.GetDataSet(SQL);


        }



        /// <summary>
        /// 前台收款统计查询，根据时间分类进行统计，统计汇总
        /// </summary>
        public DataSet Query_前台收款统计_日(string strCond, string cond2)
        {
            string SQL;

            // {0} takes the main condition and {1} the second. Neither has a default, and an empty
            // or null value removes its token.
            SQL = basSQL.stc销售_前台收款统计_按日统计;

            SQL = SQL.Replace("{0}", strCond);

            SQL = SQL.Replace ("{1}", cond2 );


            return dbFunction.GetDataSet(SQL);


        }
        /// <summary>
        /// 前台收款统计查询，根据时间分类进行统计，统计汇总
        /// </summary>
        public DataSet Query_前台收款统计_月(string strCond, string cond2)
        {
            string SQL;

            SQL = basSQL.stc销售_前台收款统计_按月统计;


            SQL = SQL.Replace("{0}", strCond);

            SQL = SQL.Replace("{1}", cond2);


            return dbFunction.GetDataSet(SQL);


        }

        /// <summary>
        /// 前后台收款统计查询，根据时间分类进行统计，统计汇总
        /// </summary>
        public DataSet Query_前后台收款统计_日(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {
            // The flag only decides whether the 临时销售收款 left join goes in at [and_前台临时].
            string SQL;

            string str_前台优惠欠款;

            string str_收款条件;

            string str_temp;


            SQL = basSQL.收款_前后台收款统计_按日统计;

            str_前台优惠欠款 = " left join 临时销售收款 on 临时销售收款.发票ID = 采购入库_收款明细.发票ID ";

            // {1} is filled first, so any [cond_收款] or [cond_临时] text inside cond2 would be filled
            // by the later replacements.
            SQL = SQL.Replace("{1}", cond2);

            if (bl_前台优惠欠款统计 == true)
            {
                SQL = SQL.Replace("[and_前台临时]", str_前台优惠欠款);

            }
            else
            {
                SQL = SQL.Replace("[and_前台临时]", "");
            }

            // The caller writes the date filter once against 采购入库_收款明细.制单日期. That column is
            // renamed to 前台销售收款表临时.制单日期 for [cond_收款] and to 临时销售收款.临时查询日期 for [cond_临时].
            str_收款条件 = strCond.Replace("采购入库_收款明细.制单日期", "前台销售收款表临时.制单日期");
            str_temp = strCond.Replace("采购入库_收款明细.制单日期", "临时销售收款.临时查询日期");

            SQL = SQL.Replace("[cond_收款]", str_收款条件);
            SQL = SQL.Replace("[cond_临时]", str_temp);

            return dbFunction.GetDataSet(SQL);


        }


        /// <summary>
        /// 前后台收款统计查询，根据时间分类进行统计，统计汇总
        /// </summary>
        public DataSet Query_前后台收款统计_月(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {

            string SQL;

            string str_前台优惠欠款;

            string str_收款条件;

            string str_temp;


            SQL = basSQL.收款_前后台收款统计_按月统计;

            // The monthly join also requires 发票种类ID <> 0. This template's token is [and_临时], not
            // [and_前台临时].
            str_前台优惠欠款 = " left join 临时销售收款 on 临时销售收款.发票ID = 采购入库_收款明细.发票ID and 临时销售收款.发票种类ID <> 0 ";

            SQL = SQL.Replace("{1}", cond2);


            if (bl_前台优惠欠款统计 == true)
            {

                SQL = SQL.Replace("[and_临时]", str_前台优惠欠款);

            }
            else
            {
                SQL = SQL.Replace("[and_临时]", "");
            }

            // Same date-column renaming as the daily version.
            str_收款条件 = strCond.Replace("采购入库_收款明细.制单日期", "前台销售收款表临时.制单日期");
            str_temp = strCond.Replace("采购入库_收款明细.制单日期", "临时销售收款.临时查询日期");

            SQL = SQL.Replace("[cond_收款]", str_收款条件);
            SQL = SQL.Replace("[cond_临时]", str_temp);

            return dbFunction.GetDataSet(SQL);


        }


        /// <summary>
        /// 后台收付款统计查询，根据时间分类进行统计，统计汇总
        /// </summary>
        public DataSet Query_后台收付款统计_日(string strCond, string cond2)
        {
            string SQL;

            // Same two-token filling as the 前台收款 statistics, on the customer sales-receipt
            // template.
            SQL = basSQL.stc销售_客户销售收款统计_按日统计;

            SQL = SQL.Replace("{0}", strCond);

            SQL = SQL.Replace("{1}", cond2);


            return dbFunction.GetDataSet(SQL);


        }

        /// <summary>
        /// 后台收付款统计查询，根据时间分类进行统计，统计汇总
        /// </summary>
        public DataSet Query_后台收付款统计_月(string strCond, string cond2)
        {
            string SQL;

            SQL = basSQL.stc销售_客户销售收款统计_按月统计;


            SQL = SQL.Replace("{0}", strCond);

            SQL = SQL.Replace("{1}", cond2);


            return dbFunction.GetDataSet(SQL);


        }

        /// <summary>  
        /// 净利润统计
        /// </summary>
        public DataSet Query_净利润(string strcond, string str_按月或按日)
        {
            string SQL;

            // Each column is a correlated subquery that sums one field of 销售_采购_统计表 for the row's
            // 商品ID, so every product in t_牵涉品号表 gets its totals without joining the statistics
            // table. Derived table A adds 商品代码, 商品名称 and the float sum of one user-defined field,
            // with 0 when that field is absent. B sums 代销结算金额 per 商品ID under the purchase filter.
            SQL = "select  dbo.t_牵涉品号表.商品ID,商品代码,商品名称,                 \r\n" +
                    "    (select sum(销售数量)  from 销售_采购_统计表                        \r\n" +
                    "     where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID  ) as 销售数量,  \r\n" +
                    "    (select sum(销售副数量) from 销售_采购_统计表                         \r\n" +
                    "    where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 销售副数量,     \r\n" +
                    "    (select sum(冲减数量) from 销售_采购_统计表                          \r\n" +
                    "    where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 冲减数量,      \r\n" +
                    "    (select sum(零售2月累计) from 销售_采购_统计表                               \r\n" +
                    "    where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID) as 零售2月累计,              \r\n" +
                    "    (select sum(零售伯乐) from 销售_采购_统计表                               \r\n" +
                    "    where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID) as 零售伯乐,               \r\n" +
                    "    (select sum(零售个人) from 销售_采购_统计表                               \r\n" +
                    "    where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID) as 零售个人,               \r\n" +
                     "    (select sum(回函商记) from 销售_采购_统计表                               \r\n" +
                    "    where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID) as 回函商记,               \r\n" +
                    "    (select sum(手工上一期库存数量) from 销售_采购_统计表                   \r\n" +
                    "     where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID  ) as 期初数量,      \r\n" +
                    "    (select sum(手工上一期库存金额) from 销售_采购_统计表                       \r\n" +
                    "     where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 期初金额,       \r\n" +
                    "    (select sum(采购成本) from 销售_采购_统计表                          \r\n" +
                    "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 采购成本,       \r\n" +
                    "    (select sum(销售金额) from 销售_采购_统计表                            \r\n" +
                    "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 销售金額,       \r\n" +
                    "    (select sum(销售收款金額) from 销售_采购_统计表                               \r\n" +
                    "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 销售收款金額,       \r\n" +
                    "    (select sum(杂收成本) from 销售_采购_统计表                               \r\n" +
                    "    where  销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID) as 杂收成本,               \r\n" +
                    "     (select sum(杂收金額)   from 销售_采购_统计表                      \r\n" +
                    "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 杂收金额,     \r\n" +
                    "    (select sum(杂支成本) from 销售_采购_统计表                    \r\n" +
                    "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 杂支成本,     \r\n" +
                    "    (select sum(杂支金額) from 销售_采购_统计表                       \r\n" +
                    "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 杂支金额,     \r\n" +
                    "    (select sum(收入金額) from 销售_采购_统计表                         \r\n" +
                    "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 收入金額,     \r\n" +
                    "    (select sum(付出金額) from 销售_采购_统计表                         \r\n" +
                  "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 付出金額,      \r\n" +
                    "    (select sum(期末数量) from 销售_采购_统计表                             \r\n" +
                  "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 期末数量,           \r\n" +
                  "     (select sum(期末金额) from 销售_采购_统计表                       \r\n" +
                 "     where 销售_采购_统计表.商品ID = dbo.t_牵涉品号表.商品ID ) as 期末金额            \r\n" +
                    "    from dbo.t_牵涉品号表                                                                  \r\n" +
                    "  left join (select 商品ID,准予退货数,isnull ((select sum(Cast(字段数值 as float)) from t_Goods_UserDefind where t_Goods_UserDefind.商品ID = t_Goods.商品ID and 名称ID =275 ),0)  AS 产地佣金               \r\n" +
                    "                         ,商品代码,商品名称  from t_Goods ) as A                                                          \r\n" +
                    "      on A.商品ID=dbo.t_牵涉品号表.商品ID                                                                                  \r\n" +
                    " left join t_Brands   on t_Brands.品牌ID=A.品牌ID                                                            \r\n" +
                  " left join 商品分类表 on 商品分类表.分类ID=A.分类ID                                                                     \r\n" +
                  " left join (select 商品ID,sum(代销结算金额)  as   代销结算金额  from     采购入库_商品明细表 where  [and_库存_C]  group by 商品ID) as B  on B.商品ID=A.商品ID         \r\n" +
                    "                  where {0}                                                                  \r\n" +
                    "  group by [分组日期1], [分组日期2], [分组日期3], [分组日期4] ";

            // strcond goes directly after where, so it must be a complete predicate, not one that
            // begins with " and ".
            SQL = SQL.Replace("{0}", strcond);

            SQL = SQL.Replace("[and_库存_C]", Biz_Common.get_采购入库过滤条件());

            // Any value other than 按月统计 groups by day. Style 120 cut to varchar(7) gives yyyy-mm,
            // and cut to varchar(10) gives yyyy-mm-dd, so the fourth grouping column is the month
            // or the date as text. In month mode the third grouping column repeats month.
            if (str_按月或按日 == "按月统计")
            {
                SQL = SQL.Replace("[分组日期1]", "year(采购入库_收款明细.制单日期)");
                SQL = SQL.Replace("[分组日期2]", "month(采购入库_收款明细.制单日期)");
                SQL = SQL.Replace("[分组日期3]", "month(采购入库_收款明细.制单日期)");
                SQL = SQL.Replace("[分组日期4]", "convert(varchar(7), 采购入库_收款明细.制单日期, 120)");
            }
            else
            {
                SQL = SQL.Replace("[分组日期3]", "day(采购入库_收款明细.制单日期)");
                SQL = SQL.Replace("[分组日期4]", "convert(varchar(10), 采购入库_收款明细.制单日期, 120)");
                SQL = SQL.Replace("[分组日期1]", "year(采购入库_收款明细.制单日期)");
                SQL = SQL.Replace("[分组日期2]", "month(采购入库_收款明细.制单日期)");
            }


            return dbFunction.GetDataSet(SQL);



        }

        #endregion



        #region 智能库存


        /// <summary>
        /// Appends the condition to the By_And template and reads 库存数量 from the first row only,
        /// ignoring any further matches. A null DataSet, a null first table or no rows all give 0.
        /// </summary>
        public decimal SelectByCond_库存数量(string strCond)
        {

            string SQL = basSQL.stc当前库存表_查询_By_And + strCond;

            decimal deci = 0;

            DataSet ds = dbFunction.GetDataSet(SQL);

            if (ds == null)
            {
                return 0;
            }

            if (ds.Tables[0] == null)
            {
                return 0;
            }

            if (ds.Tables[0].Rows.Count <= 0)
            {
                return 0;
            }

            deci = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存数量"]);

            return deci;

        }



        /// <summary>
        /// Uses the same guards as SelectByCond_库存数量, returning 0 when the query yields nothing
        /// usable.
        /// </summary>
        public decimal SelectByCond_库存副数量(string strCond)
        {

            string SQL = basSQL.stc当前库存表_查询_By_And + strCond;

            decimal deci = 0;

            DataSet ds = dbFunction.GetDataSet(SQL);

            if (ds == null)
            {
                return 0;
            }

            if (ds.Tables[0] == null)
            {
                return 0;
            }

            if (ds.Tables[0].Rows.Count <= 0)
            {
                return 0;
            }

            deci = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存数量"]);

            return deci;

        }


        #endregion





        #region 可删除
        public DataSet SelectInfByCond(string cond)
        {
            string SQL;

            // The condition is appended after the template as given.
            SQL = basSQL.stc当前库存表_查询_By_And + cond;

            return dbFunction.GetDataSet(SQL);
        }
        public DataSet SelectSumInfByCond(string cond)
        {

            string SQL = basSQL.stc当前库存表_查询_汇总;
            // Unlike SelectInfByCond, this puts the condition into the template's {0} token rather
            // than at its end.
            SQL = SQL.Replace("{0}", cond);
            return dbFunction.GetDataSet(SQL);
        }



        public DataSet Select商品库存(string cond, int topCount = 0)
        {
            string SQL;
            // The condition is appended before [top] is replaced, so a [top] token in either part
            // is filled. topCount 0 sets no limit, and 20 gives "top 20".
            SQL = basSQL.stc当前库存表_查询_汇总1 + cond;
            SQL = SQL.Replace("[top]", topCount == 0 ? "" : "top " + topCount);
            return dbFunction.GetDataSet(SQL);
        }

        public DataSet Select_商品库存(string cond)
        {
            // Same template and appended condition as Select商品库存, but without the [top] step.
            string SQL = basSQL.stc当前库存表_查询_汇总1 + cond;
            return dbFunction.GetDataSet(SQL);
        }

        public decimal Select商品库存总值()
        {
            string SQL = basSQL.stc当前库存表_查询_总值;

            return dbFunction.GetDecimalValue(SQL);
        }



        #endregion


        #region  【销售与采购及智能采购计划】
        public DataSet GetGoodsCountByCond(string cond)
        {
            string SQL;

            // Fills every {0} in the sales and purchase statistics template with the caller's
            // condition.
            SQL = basSQL.stc销售采购统计;
            SQL = SQL.Replace("{0}", cond);
            return dbFunction.GetDataSet(SQL);
        }

        public DataSet Get_商品销售数量()
        {
            // Builds three yyyyMMdd day strings from the local clock: today for [销售日期2], 7 days
            // back for [销售日期7] and 30 days back for [销售日期30]. Dropping the time of day makes each
            // one a whole-day boundary.
            string SQL, dtTo, dtFrom;
            DateTime dt, dt7, dt30;
            dt = DateTime.Now;
            dt7 = dt.AddDays(-7);
            dt30 = dt.AddDays(-30);

            dtTo = dt.ToString("yyyyMMdd");
            dtFrom = dt7.ToString("yyyyMMdd");
            SQL = BIZ_商品_统计.销售查询_前后台_By_ID区间_按销售数量排序;
            SQL = SQL.Replace("[销售日期7]", dtFrom);
            SQL = SQL.Replace("[销售日期2]", dtTo);

            dtFrom = dt30.ToString("yyyyMMdd");
            SQL = SQL.Replace("[销售日期30]", dtFrom);

            return dbFunction.GetDataSet(SQL);

        }


        public DataSet Get_智能采购计划(string str_销售天数, string cond, string str_库存条件, string str_可销天数)
        {

            string SQL;

            // The planning template comes before the statistics template, and the tokens are
            // filled across the combined text. [and_C] gets "and " in front, so str_可销天数 must be a
            // bare predicate. An empty 库存条件 becomes a single space.
            SQL = basSQL.stc智能采购计划+ basSQL.stc销售采购统计;

            SQL = SQL.Replace("[and_C]", "and " + str_可销天数);

            SQL = SQL.Replace("[销售天数]", str_销售天数);

            SQL = SQL.Replace("{0}", cond);

            SQL = SQL.Replace("[and_库存]", str_库存条件 == "" ? " " : str_库存条件);

            return dbFunction.GetDataSet(SQL);

        }





        /// <summary>
        /// Day_N days back fills [销售日期1] and today fills [销售日期2]. Day_N 0 makes both the same day,
        /// and a negative value puts the start after today.
        /// </summary>
        public DataSet Get_商品销售数量(int Day_N)
        {
            string SQL, dtTo, dtFrom;
            DateTime dt, dt7;
            dt = DateTime.Now;
            dt7 = dt.AddDays(-Day_N);

            dtTo = dt.ToString("yyyyMMdd");
            dtFrom = dt7.ToString("yyyyMMdd");
            SQL = BIZ_商品_统计.销售查询_前后台_By_ID区间_按销售数量排序;
            SQL = SQL.Replace("[销售日期1]", dtFrom);
            SQL = SQL.Replace("[销售日期2]", dtTo);

            return dbFunction.GetDataSet(SQL);

        }


        /// <summary>
        /// Turns a day count into a yyyyMMdd range ending today and passes it to the string
        /// overload. For example, Day_N 30 covers the 30 days before today through today.
        /// </summary>
        public DataSet Get_商品进价(int Day_N, string cond)
        {
            string dtTo, dtFrom;
            DateTime dtNow, dtFormat;

            dtNow = DateTime.Now;
            dtFormat = dtNow.AddDays(-Day_N);

            dtTo = dtNow.ToString("yyyyMMdd");
            dtFrom = dtFormat.ToString("yyyyMMdd");

            return Get_商品进价(dtFrom, dtTo, cond);

        }

        /// <summary>
        /// The dates are pasted as given, so they must already be in the form the template expects.
        /// An empty cond becomes a single space.
        /// </summary>
        public DataSet Get_商品进价(string Date_Begion, string Date_End, string cond)
        {
            string SQL;



            SQL = basSQL.stc预退单志_查询_商品进价;
            SQL = SQL.Replace("[销售日期1]", Date_Begion);
            SQL = SQL.Replace("[销售日期2]", Date_End);
            SQL = SQL.Replace("{0}", cond == "" ? " " : cond);
            return dbFunction.GetDataSet(SQL);

        }



        #endregion



        #region 【 修改库存剩余数量】


        public decimal SelectByID_库存数量(string str_商品Id)
        {

            // The product ID is appended to the template as is, so it must be a numeric ID string.
            string SQL = basSQL.stc当前库存表_查询_库存数量_ProductId + str_商品Id;

            return dbFunction.GetDecimalValue(SQL);

        }



        public decimal SelectByID_库存数量(int int_商品ID, int int_仓库ID)
        {

            string SQL;

            SQL = basSQL.stc当前库存表_查询_库存数量;

            // Fills [商品ID] and [仓库ID] with the two integers as text and reads the result as one
            // decimal.
            SQL = SQL.Replace("[商品ID]", int_商品ID.ToString());

            SQL = SQL.Replace("[仓库ID]", int_仓库ID.ToString());

            return dbFunction.GetDecimalValue(SQL);

        }



        #endregion


        #region 【修改平均进价】

        /// <summary>
        /// 更新t_StoreLib（库存表）中的平均进价
        /// </summary>
        public bool Update_平均进价(string str_商品ID, decimal deci_进价)
        {
            string SQL;

            // Writes the price with exactly six decimals, so 12.5 becomes 12.500000. Only this
            // product's rows with 预退单ID = 0 change, and the method returns ExecuteSQL's success
            // flag.
            SQL = "  update  t_StoreLib     "
                   + "set     进价 = " + deci_进价.ToString("0.000000")
                   + "  where  预退单ID = 0  and  商品ID =  " + str_商品ID;


            return dbFunction.ExecuteSQL(SQL);

        }



        /// <summary>
        /// 查询t_StoreLib（库存表）中进价重复的记录
        /// </summary>
        public DataSet Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            string SQL;

            // Lists groups of stock rows that share product, warehouse, 批号 and 有效期, and optionally
            // 进价 and 供应商ID, and that occur more than once. Each optional column goes into both the
            // select list and group by, which keeps every non-aggregated column grouped as SQL
            // requires.
            SQL = " select count(*), t_Goods.商品代码, t_Goods.商品名称, t_Brands.品牌代码,"
                  + "        t_StoreLib.商品ID, t_StoreLib.仓库ID, t_StoreLib.批号, "
                  + "        t_StoreLib.有效期[str_进价区分][str_供应商区分] "
                  + " from t_StoreLib "
                  + "   inner join t_Goods on t_Goods.商品ID = t_StoreLib.商品ID "
                  + "   inner join t_Brands on t_Brands.品牌ID = t_Goods.品牌ID "
                  + " group by t_Goods.商品代码, t_Goods.商品名称, t_Brands.品牌代码, "
                  + "          t_StoreLib.商品ID, t_StoreLib.仓库ID, t_StoreLib.批号, t_StoreLib.有效期 [Group_进价区分][Group_供应商区分] "
                  + " having count(*) > 1";

            // Both tokens of each pair must be filled together. Filling only one would leave a
            // selected column outside group by, or the token text in the SQL.
            if (bl_进价区分)
            {
                SQL = SQL.Replace("[str_进价区分]", ", t_StoreLib.进价");
                SQL = SQL.Replace("[Group_进价区分]", ", t_StoreLib.进价 ");
            }
            else
            {
                SQL = SQL.Replace("[str_进价区分]", "");
                SQL = SQL.Replace("[Group_进价区分]", "");
            }

            if (bl_供应商区分)
            {
                SQL = SQL.Replace("[str_供应商区分]", ", t_StoreLib.供应商ID");
                SQL = SQL.Replace("[Group_供应商区分]", ", t_StoreLib.供应商ID ");
            }
            else
            {
                SQL = SQL.Replace("[str_供应商区分]", "");
                SQL = SQL.Replace("[Group_供应商区分]", "");
            }


            return dbFunction.GetDataSet(SQL);


        }



        /// <summary>
        /// 更新t_StoreLib（库存表）中的平均进价
        /// </summary>
        public bool Update_All_平均进价()
        {
            string SQL;

            SQL = "";

            // Access needs the joined-update form with the join in parentheses, while the server
            // form uses UPDATE ... FROM. Both copy t_Goods.普通进价 into 进价 for rows with 预退单ID = 0.
            if (Frame.global_Set.isAccessDatabase == true)
            {
                SQL = " update (t_StoreLib inner join t_Goods on t_Goods.商品ID =t_StoreLib.商品ID ) set t_StoreLib.进价 = t_Goods.普通进价 "
                        + "where t_StoreLib.预退单ID = 0 ";
            }
            else
            {
                SQL = " update t_StoreLib set t_StoreLib.进价 = t_Goods.普通进价 "
                        + " from t_StoreLib inner join t_Goods on t_Goods.商品ID = t_StoreLib.商品ID "
                        + " where t_StoreLib.预退单ID = 0 ";
            }

            return dbFunction.ExecuteSQL(SQL);

        }

        public bool Update_库存序列号表中的进价为平均进价()
        {
            string SQL;

            SQL = "";

            // Same dialect split as Update_All_平均进价, but with no 预退单ID condition, so every
            // t_序列号进价表 row with a matching product is updated.
            if (global_Set.isAccessDatabase == true)
            {
                SQL = " update (t_序列号进价表 inner join t_Goods on t_Goods.商品ID =t_序列号进价表.商品ID ) set t_序列号进价表.进价 = t_Goods.普通进价  ";
            }
            else
            {
                SQL = " update t_序列号进价表 set t_序列号进价表.进价 = t_Goods.普通进价 "
                        + " from t_序列号进价表 inner join t_Goods on t_Goods.商品ID = t_序列号进价表.商品ID ";
            }

            return dbFunction.ExecuteSQL(SQL);

        }



        #endregion






        #region 序列号


        public DataSet Get_库存商品数量_商家编码(string str_商家编码)
        {
            // Single quotes in the code are doubled and a closing quote is appended, so the value
            // forms one SQL string literal; for example, ab'c becomes ab''c. A null code appends
            // only the closing quote.
            string SQL = basSQL.stc获取商品数量_By_商家编码 + (str_商家编码 == null ? null : str_商家编码.Replace("'", "''")) + "'";

            return dbFunction.GetDataSet(SQL);

        }




        public DataSet get_序列号管理(string cond)
        {
            // The condition is appended after T_StoreLib_Query as given.
            string SQL = basSQL.T_StoreLib_Query + cond;

            return dbFunction.GetDataSet(SQL);
        }



        #endregion

        public decimal Query_该商品是否有库存或库存为0(string str_商品ID)
        {
            string SQL;

            // Sums 数量 over every row of the product across all warehouses.
            SQL = "Select sum(数量) from t_StoreLib where 商品ID = " + str_商品ID;

            return dbFunction.GetDecimalValue(SQL);
        }

        public decimal Query_该商品是否有库存或库存为0(string str_商品ID, int 仓库ID)
        {
            string SQL;

            SQL = "Select sum(数量) from t_StoreLib where 商品ID = " + str_商品ID;

            // 仓库ID 0 means all warehouses. Any other value adds a warehouse filter; for example, 3
            // gives " and 仓库ID = 3".
            if (仓库ID != 0)
            {
                SQL += " and 仓库ID = " + 仓库ID.ToString();
            }

            return dbFunction.GetDecimalValue(SQL);
        }





        #region 滞销品

        public DataSet Query_滞销品(string str_商品条件, string str_销售条件)
        {
            string SQL;

            // Inner query A lists goods with their stock, latest order and latest receipt details.
            // It is left joined to 销售汇总, which totals retail sales per 商品ID. The 头一级 columns sum
            // only rows whose 导入时间 equals the latest 导入时间 in T_备份销售回款统计1. {0} follows the joins
            // inside A and {1} follows the outer join, with no where before either, so each
            // condition must bring its own where keyword.
            SQL = @"select * from   ( select t_Goods.商品ID 
         , t_Goods.商品代码
         , t_Goods.商品名称
         , t_Brands.品牌代码
         , 品牌名称
         , t_Goods.规格型号
         , isnull(t_StoreLib.数量, 0)  库存数量
         , t_Goods.零售价
         , t_Goods.批发价
         , t_Goods.大包装进价
         , t_Goods.公司售价
         , t_Goods.联系电话_其它
         , (select top 1 字段数值 from t_Goods_UserDefind where 名称ID = 1224 and t_Goods_UserDefind.商品ID = t_Goods.商品ID  ) 备注信息2
         , isnull((select sum(数量)  from  t_StoreLib where t_StoreLib.商品ID = t_Goods.商品ID), 0) KCSL
         , t_Goods.单位类型ID
         , t_Goods.普通进价
         , t_Goods.属性01ID 
         , t_Goods.属性02ID 
         , t_Goods.属性03ID 
         , t_Goods.属性04ID 
         , t_Goods.属性05ID 
         , t_Goods.属性06ID 
         , t_Goods.属性07ID 
         , t_Goods.属性08ID 
         , t_Goods.属性09ID 
         , t_Goods.状态 
         , t_Goods.分类ID 
         , t_Goods.虚拟库存 
         , (select sum(数量  ) from t_StoreLib where t_StoreLib.商品ID = t_Goods.商品ID) 库存汇总数量
         , (select top 1 确认日期  from T_单据操作记录 where T_单据操作记录.数据表名 = 'T_FA_购货发票' and T_单据操作记录.操作类型 = '订货' and T_单据操作记录.关联商品表ID = t_Goods.商品ID  order by 确认日期 desc ) 最近订货日期
         ,  (select top 1 t_FA_购货发票.创建时间  from T_单据操作记录 
         inner join t_FA_购货发票 on t_FA_购货发票.ID = T_单据操作记录.数据表ID
         where T_单据操作记录.数据表名 = 'T_FA_购货发票' and T_单据操作记录.操作类型 = '订货'
         and T_单据操作记录.关联商品表ID = t_Goods.商品ID  order by 确认日期 desc ) 订货时间
         ,  (select top 1 t_FA_购货发票.数量合计  from T_单据操作记录 
         inner join t_FA_购货发票 on t_FA_购货发票.ID = T_单据操作记录.数据表ID
         where T_单据操作记录.数据表名 = 'T_FA_购货发票' and T_单据操作记录.操作类型 = '订货'
         and T_单据操作记录.关联商品表ID = t_Goods.商品ID  order by 确认日期 desc ) 订单数量 

         , (select max(t_FA_采购入库单_商品表.入库日期)  from  t_FA_采购入库单_商品表 
         where t_FA_采购入库单_商品表.商品ID = t_Goods.商品ID) 最近入库日期

  from t_Goods 
    inner join t_Brands on t_Brands.品牌ID = t_Goods.品牌ID
    left join t_StoreLib on t_StoreLib.商品ID = t_Goods.商品ID                   
  {0}                                  
  )    as A                                                                         
  left join ( select 商品ID, 某商品最近销售日期   = max(制单日期), 销售日期 = max (t_Temp.临时查询日期), 
  某商品销售数量  = sum(数量)  , 某商品销售金额   = sum(销售金额) ,  某商品销售成本 = sum(销售成本) 
 , [头一级销售日期] = max(导入时间), [头一级销售数量] =  sum(case when 导入时间 = (select max(导入时间) from  T_备份销售回款统计1 ) then  数量 else 0 end ) 
  , [头一级销售金额] =  sum(case when 导入时间 = (select max(导入时间) from  T_备份销售回款统计1 ) then  销售金额 else 0 end )  
  , [头一级销售成本] =  sum(case when 导入时间 = (select max(导入时间) from  T_备份销售回款统计1 ) then  销售成本 else 0 end )  
  from          (
          select  导入时间, 销售记录basic.商品ID, 临时查询日期 , 制单日期, 数量, 销售记录basic.单价, 销售成本, 成本金额  
  , 销售金額 = case when 销售记录basic.单据状态 = 2 then 数量 * 销售记录basic.单价 else 0 end 
  , 收款金額 = 销售记录basic.优惠欠款  
  , 冲减数量 = case when 销售记录basic.单据状态 = 2 then ( case when 销售记录basic.发票种类ID =3000 then 0 else 数量 end ) else 0 end  
  , 退货数量 = case when 销售记录basic.单据状态 = 2 then ( case when 销售记录basic.发票种类ID =3000 then 数量 else 0 end ) else 0 end  
  , 冲减金額 = case when 销售记录basic.单据状态 = 2 then ( case when 销售记录basic.发票种类ID =3000 then 0 else 数量 * 销售记录basic.单价 end ) else 0 end  
  from            (
          select  sdt.发票ID, 导入时间, sdt.商品ID, 零售单.临时查询日期 , 零售单.制单日期, sum(sdt.数量) as 数量, avg(sdt.单价) as 单价, sum(sdt.数量 * sdt.成本单价)  as 销售成本, sum (sdt.数量 * sdt.成本单价) as 成本金额  
  , sum (sdt.单价 * sdt.数量) as 销售金额, sum (sdt.优惠欠款) as 收款金額, 零售单.发票种类ID, 零售单.状态 as 单据状态  
  from t_FA_零售发票_商品明细表 as sdt   
  inner join t_FA_零售发票 as 零售单 on sdt.发票ID = 零售单.ID  ) as 销售记录basic    
   group by 发票ID, 导入时间, 商品ID, 临时查询日期, 制单日期, 单价, 销售成本, 成本金额, 发票种类ID, 单据状态, 收款金額  ) as Temp group by 商品ID) 
   as 销售汇总 on 销售汇总.商品ID = A.商品ID                             
    {1}  
";




            // {1} is filled before {0}, so a {0} inside the sales condition would also be replaced
            // by the goods condition.
            SQL = SQL.Replace("{1}", str_销售条件);  // 销售条件
            SQL = SQL.Replace("{0}", str_商品条件);  // 商品条件

            return dbFunction.GetDataSet(SQL);
        }

        #endregion


        public DataSet nowLib_Query(string cond, int topCount = 0)
        {
            string SQL;

            // where 1 = 1 lets cond be empty or a chain of " and " terms.
            SQL = "select [top] t_StoreLib.* from t_StoreLib where 1 = 1 {0}";

            // topCount 0 means no limit, and 10 gives "top 10".
            SQL = SQL.Replace("[top]", topCount == 0 ? "" : "top " + topCount);

            SQL = SQL.Replace("{0}", cond);

            return dbFunction.GetDataSet(SQL);
        }


        #region 基本操作

        /// <summary>
        /// Adds one stock row from the object's twelve fields; 库存ID is not among them. Returns
        /// ExecuteSQL's success flag.
        /// </summary>
        public bool Insert(o_NowLib obj1)
        {
            string SQL;

            Frame.Database.SqlBuilder sqlBuilder = new Frame.Database.SqlBuilder();

            sqlBuilder.SetTableName("t_StoreLib");

            sqlBuilder.AddField("商品ID", obj1.商品ID);
            sqlBuilder.AddField("仓库ID", obj1.仓库ID);
            sqlBuilder.AddField("批号", obj1.批号);
            sqlBuilder.AddField("进价", obj1.进价);
            sqlBuilder.AddField("数量", obj1.数量);
            sqlBuilder.AddField("入库日期", obj1.入库日期);
            sqlBuilder.AddField("销完日期", obj1.销完日期);
            sqlBuilder.AddField("备注", obj1.备注);
            sqlBuilder.AddField("副数量", obj1.副数量);
            sqlBuilder.AddField("序列号", obj1.序列号);
            sqlBuilder.AddField("有效期", obj1.有效期);
            sqlBuilder.AddField("供应商ID", obj1.供应商ID);

            SQL = sqlBuilder.GetSql_Insert();

            return dbFunction.ExecuteSQL(SQL);
        }

        /// <summary>
        /// Same fields as Insert(obj1). autoID is passed by reference to ExecuteSQL, so the caller
        /// reads back whatever that call stores in it.
        /// </summary>
        public bool Insert(o_NowLib obj1, ref int autoID)
        {
            string SQL;

            Frame.Database.SqlBuilder sqlBuilder = new Frame.Database.SqlBuilder();

            sqlBuilder.SetTableName("t_StoreLib");

            sqlBuilder.AddField("商品ID", obj1.商品ID);
            sqlBuilder.AddField("仓库ID", obj1.仓库ID);
            sqlBuilder.AddField("批号", obj1.批号);
            sqlBuilder.AddField("进价", obj1.进价);
            sqlBuilder.AddField("数量", obj1.数量);
            sqlBuilder.AddField("入库日期", obj1.入库日期);
            sqlBuilder.AddField("销完日期", obj1.销完日期);
            sqlBuilder.AddField("备注", obj1.备注);
            sqlBuilder.AddField("副数量", obj1.副数量);
            sqlBuilder.AddField("序列号", obj1.序列号);
            sqlBuilder.AddField("有效期", obj1.有效期);
            sqlBuilder.AddField("供应商ID", obj1.供应商ID);

            SQL = sqlBuilder.GetSql_Insert();

            return dbFunction.ExecuteSQL(SQL, ref autoID);
        }

        /// <summary>
        /// Rewrites all twelve fields of the row whose 库存ID equals obj1.库存ID, so fields the caller
        /// left unset on obj1 are written too.
        /// </summary>
        public bool Update(o_NowLib obj1)
        {
            string SQL;

            Frame.Database.SqlBuilder sqlBuilder = new Frame.Database.SqlBuilder();

            sqlBuilder.SetTableName("t_StoreLib");

            sqlBuilder.AddField("商品ID", obj1.商品ID);
            sqlBuilder.AddField("仓库ID", obj1.仓库ID);
            sqlBuilder.AddField("批号", obj1.批号);
            sqlBuilder.AddField("进价", obj1.进价);
            sqlBuilder.AddField("数量", obj1.数量);
            sqlBuilder.AddField("入库日期", obj1.入库日期);
            sqlBuilder.AddField("销完日期", obj1.销完日期);
            sqlBuilder.AddField("备注", obj1.备注);
            sqlBuilder.AddField("副数量", obj1.副数量);
            sqlBuilder.AddField("序列号", obj1.序列号);
            sqlBuilder.AddField("有效期", obj1.有效期);
            sqlBuilder.AddField("供应商ID", obj1.供应商ID);

            sqlBuilder.SetUpdateWhere("库存ID", obj1.库存ID);

            SQL = sqlBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(SQL);
        }

        /// <summary>
        /// Updates only the comma-separated fields named in fieldList; for example, "进价, 数量" sets
        /// those two columns. Each name is trimmed and its value read from obj1 by that name. If
        /// AddField refuses any name, the method returns false before any SQL runs.
        /// </summary>
        public bool Update(o_NowLib obj1, string fieldList)
        {
            string SQL;

            Frame.Database.SqlBuilder sqlBuilder = new Frame.Database.SqlBuilder();

            sqlBuilder.SetTableName("t_StoreLib");

            string[] fields = fieldList.Split(new char[] { ',' });

            for (int i = 0; i < fields.Length; i++)
            {
                if (!sqlBuilder.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                {
                    return false;
                }
            }

            sqlBuilder.SetUpdateWhere("库存ID", obj1.库存ID);

            SQL = sqlBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(SQL);
        }

        public bool Delete(string str_库存ID)
        {
            string SQL;

            SQL = "delete from ";
            SQL = SQL + " t_StoreLib ";
            // The ID is pasted unquoted, so it must be a numeric ID string.
            SQL = SQL + " where 库存ID = " + str_库存ID;

            return dbFunction.ExecuteSQL(SQL);
        }

        public DataSet SelectAll()
        {
            string SQL;

            SQL = "select * ";
            SQL = SQL + " from t_StoreLib ";
            SQL = SQL + " order by 库存ID ";

            return dbFunction.GetDataSet(SQL);
        }

        public DataSet SelectByID(string str_库存ID)
        {
            string SQL = "select * from t_StoreLib ";
            SQL = SQL + " where 库存ID = " + str_库存ID;

            return dbFunction.GetDataSet(SQL);
        }

        public DataSet SelectByCond(string cond)
        {
            // where 1 = 1 lets cond be empty or start with " and ".
            string SQL = "select * from t_StoreLib where 1 = 1 " + cond;

            return dbFunction.GetDataSet(SQL);
        }

        #endregion
    }
}
