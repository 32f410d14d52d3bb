/*
 * Data access for supplier records, returning query results as a DataSet and write outcomes as a
 * bool from dbFunction, which db_Supplier inherits from base_db. Most reads join a caller-supplied
 * condition string verbatim after "where", so callers must pass valid SQL; supplier IDs go through
 * QuoteID instead. Inserts and updates are built with Frame.Database.SqlBuilder from the same
 * 21-field column list, and each GetSQL_ method returns that SQL text without running it. Several
 * tables are used: 基础设置.供应商 for writes and most reads, 供应商 for SelectAll, SelectByID, SelectByCond
 * and Get_SupplierInfo_AllShows, and purchase-entry tables for the ranking and amount queries.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    /// <summary>
    ///db_Supplier 的摘要说明
    /// </summary>
    public class db_Supplier : Frame.Database.base_db
    {
        //根据当前表的默认值Default_TableName更新当前数据库中的默认值
        public bool UpdateDefaultValueForTable()
        {
            // Only rows tagged with the supplier table in Default_TableName are reset, so 当前设置
            // goes back to 默认值 for that table alone.
            string strSql = "update [基础设置.默认值] set 当前设置=默认值 where Default_TableName='基础设置.供应商'";

            return dbFunction.ExecuteSQL(strSql);
        }

        public DataSet Select_采购排行(string cond)
        {
            // TOP 10 is taken by the server in its own order; the sort by 供应商 below runs
            // afterwards on the client, so it reorders those ten rows rather than choosing them.
            string strSql = "Select top 10 * from [D_采购入库.单据(主表)] where {cond}";

            strSql = strSql.Replace("{cond}", cond);

            DataSet ds = dbFunction.GetDataSet(strSql);

            // A null from GetDataSet is passed straight back to the caller.
            if (null == ds) return null;

            // Only the first table is used, and any further tables in ds are dropped from the
            // result.
            DataTable aa = ds.Tables[0];

            DataView  view =new DataView(aa);

            view.Sort = "供应商";
            
            // ToTable copies the rows in the view's sorted order into a new table that belongs to
            // no DataSet, so it can be added to ee below.
            DataTable dd = view.ToTable();

            DataSet ee = new DataSet();

            ee.Tables.Add(dd);

            return ee;
        }

        public DataSet Select_供应商分类()
        {
            string strSql = "select distinct 供应商分类 from [m_基础设置.供应商表]";

            return dbFunction.GetDataSet(strSql);
        }

        //根据条件查询供应商记录集ds
        public DataSet Select_供应商(string cond,int int_top)
        {
            // If int_top is 0 there is no TOP clause; if it is 5 the text becomes "select top 5 *
            // from 基础设置.供应商 where …".
            string strSql = "select {top} * from 基础设置.供应商 where " + cond;

            strSql = strSql.Replace("{top}", int_top == 0 ? "" : "top " + int_top);

            if (strSql.Contains(" where "))
            { 
                // The template already contains " where ", so "order by 供应商ID" is appended after
                // cond; cond must therefore not end with its own ORDER BY.
                strSql = strSql + "  order by 供应商ID";
            
            }

            return dbFunction.GetDataSet(strSql);
        }

        //根据条件修改供应商信息
        public bool Update_供应商(string cond_修改赋值, string str_供应商ID)
        {
            // cond_修改赋值 is placed as the SET list, for example 名称='A',地址='B', and only the row
            // with the quoted ID is changed.
            string strSql = "update 基础设置.供应商 set " + cond_修改赋值 + " where 供应商ID=" + QuoteID(str_供应商ID);

            return dbFunction.ExecuteSQL(strSql);
        }


        //根据条件查询供应商基本信息
        public DataSet Select_供应商资料(string cond, int topCount = 0 )
        {
            string strSql = "select {top} * from 基础设置.供应商 where " + cond;

            // topCount 0 leaves no TOP clause; a value of 20 gives "select  Top 20 * …".
            strSql = strSql.Replace("{top}", topCount == 0 ? "" : " Top " + topCount);

            return dbFunction.GetDataSet(strSql);
        }
        public DataSet Query_应付统计查询(string str_开始时间, string str_结束时间)
        {

            string strSql = "EXEC SP_ProPurchaseSum @Date1 = '{Date1}',@Date2 = '{Date2}',@Filter = '{Filter}'";

            // Each date has its single quotes doubled so it fits inside the quoted @Date
            // arguments, and a null date becomes ''.
            strSql = strSql.Replace("{Date2}", (str_结束时间 ?? "").Replace("'", "''"));
            strSql = strSql.Replace("{Date1}", (str_开始时间 ?? "").Replace("'", "''"));
            // The filter text comes from Biz_Common.get_采购入库过滤条件 and goes inside the quoted
            // @Filter argument as returned.
            strSql = strSql.Replace("{Filter}", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(strSql);
        }
        //根据条件查询供应商金额
        public DataSet SelectSum_供应商金额(string cond)
        {
            // Because 供应商ID is selected next to sum(金额), cond has to end with "group by 供应商ID" for
            // the statement to be valid.
            string strSql = "select 供应商ID,sum(金额) as 总计 from [m_采购入库.对账信息] where " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// The suppliers' summed 应付额 (应付额合计) and 预付款 (预付款合计); cond is "" or the caller's " where …".
        /// </summary>
        public DataSet Get_SupplierInfo_AllShows(string cond)
        {
            // With an empty cond the sums cover the whole 供应商 table and give one row.
            return dbFunction.GetDataSet("select sum(应付额) as 应付额合计, sum(预付款) as 预付款合计 from 供应商" + cond);
        }


        //构造方法
        public db_Supplier()
        {
            // Every new instance is passed to カスタムCommon4.F2ClassName, whose shown body ignores
            // the argument.
            カスタムCommon4.F2ClassName(this); 
        }

        /// <summary>
        /// Wraps id in single quotes and doubles any quote inside it, so O'Neil becomes 'O''Neil';
        /// a null id gives the empty quoted literal ''.
        /// </summary>
        private static string QuoteID(string id)
        {
            return "'" + (id ?? "").Replace("'", "''") + "'";
        }

        //添加供应商信息
        public bool Insert(o_Supplier obj1)
        {
            // 供应商ID is not in the field list, so the new row gets its ID from the database rather
            // than from obj1.
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();

            sb.SetTableName("基础设置.供应商");

            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("名称", obj1.名称);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("采购折扣", obj1.采购折扣);


            string strSql;
            // The builder turns the table name and the fields added above into one INSERT
            // statement, which is then executed as a single call.
            strSql = sb.GetSql_Insert();

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// Builds the same INSERT as Insert but only returns it, so the caller can decide when to
        /// run it; both field lists must stay identical.
        /// </summary>
        public string GetSQL_Insert(o_Supplier obj1)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();

            sb.SetTableName("基础设置.供应商");

            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("名称", obj1.名称);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("采购折扣", obj1.采购折扣);

            return sb.GetSql_Insert();
        }

        //添加供应商信息并获取自动增量ID
        public bool Insert(o_Supplier obj1, ref int autoID)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();

            sb.SetTableName("基础设置.供应商");

            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("名称", obj1.名称);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("采购折扣", obj1.采购折扣);


            string strSql;
            strSql = sb.GetSql_Insert();

            // autoID is passed to dbFunction's ref overload of ExecuteSQL, which is where it gets
            // its value after the insert.
            return dbFunction.ExecuteSQL(strSql, ref autoID);
        }


        //修改信息
        public bool Update(o_Supplier obj1)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();

            sb.SetTableName("基础设置.供应商");

            // 供应商ID identifies the row for the WHERE clause and is not among the fields that are
            // set.
            sb.SetUpdateWhere("供应商ID", obj1.供应商ID);

            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("名称", obj1.名称);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("采购折扣", obj1.采购折扣);


            string strSql;
            strSql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// Returns the same UPDATE text that Update(o_Supplier) executes, so changes to one field
        /// list must be made in the other too.
        /// </summary>
        public string GetSQL_Update(o_Supplier obj1)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();

            sb.SetTableName("基础设置.供应商");

            sb.SetUpdateWhere("供应商ID", obj1.供应商ID);

            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("名称", obj1.名称);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("采购折扣", obj1.采购折扣);


            return sb.GetSql_Update();
        }


        //修改供应商指定字段信息
        public bool Update(o_Supplier obj1, string fieldList)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();

            sb.SetTableName("基础设置.供应商");

            string[] myFieldList;
            // fieldList is comma-separated, for example "名称, 地址"; each name is trimmed and used
            // both as the column name and as the o_Supplier property name read through
            // ReturnPropertyResult.
            myFieldList = fieldList.Split(new char[] { ',' });
            for (int j = 0; j < myFieldList.Length; j++)
            {
                // The first name that AddField rejects makes the method return false before any
                // SQL is built or run.
                if (!sb.AddField(myFieldList[j].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, myFieldList[j].Trim())))
                    return false;
            }

            sb.SetUpdateWhere("供应商ID", obj1.供应商ID);

            string strSql;
            strSql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);
        }




        //删除供应商信息
        public bool Delete(string str_供应商ID)
        {
            string strSql = "delete from ";

            strSql = strSql + " 基础设置.供应商 ";

            // Only the single row whose ID matches the quoted value is deleted.
            strSql = strSql + "  where 供应商ID=" + QuoteID(str_供应商ID);

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// Returns the same DELETE text that Delete runs, without executing it.
        /// </summary>
        public string GetSQL_Delete(string str_供应商ID)
        {
            string strSql = "delete from ";

            strSql = strSql + " 基础设置.供应商 ";

            strSql = strSql + "  where 供应商ID=" + QuoteID(str_供应商ID);

            return strSql;
        }



        //检索总个数据
        public DataSet SelectAll()
        {
            string strSql = "select ";

            // Every column comes back plus a second copy of 供应商ID under the alias 编号.
            strSql = strSql + "*,供应商ID as 编号";



            strSql = strSql + " from 供应商  ";

            return dbFunction.GetDataSet(strSql);
        }

        //检索指定ID的记录
        public DataSet SelectByID(string str_供应商ID)
        {
            string strSql = "select ";

            strSql = strSql + "*";


            strSql = strSql + " from 供应商  ";

            // This reads table 供应商, not 基础设置.供应商, which is the table the write methods use.
            strSql = strSql + " where 供应商ID=" + QuoteID(str_供应商ID);

            return dbFunction.GetDataSet(strSql);
        }

        //根据条件检索
        public DataSet SelectByCond(string cond)
        {
            string strSql = "select ";

            // cond is appended verbatim after "where", so an empty cond produces invalid SQL.
            strSql = strSql + "* from 供应商 where " + cond;

            return dbFunction.GetDataSet(strSql);
        }



    }

    /// <summary>
    /// The obfuscator runtime's start-up call db_Supplier's constructor makes (stand-in: does nothing).
    /// </summary>
    internal static class カスタムCommon4
    {
        /// <summary>
        /// Makes one parameterless call and does nothing with obj.
        /// </summary>
        internal static void F2ClassName(object obj)
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.gTGgMCezXrLFY();
        }
    }
}
