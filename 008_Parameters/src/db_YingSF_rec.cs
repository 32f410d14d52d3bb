using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 客户付款记录
    /// </summary>
    public partial class db_YingSF_rec : base_db
    {
        /// <summary>
        /// The value of one field of the first record matching str_条件 (a where clause with "where"; Stock's
        /// Frm_OutLib given one), as text; "" when none.
        /// </summary>
        public object getOneValue(string str_字段, string str_条件)
        {
            // str_条件 is appended right after the table name with only a space between, so an empty
            // string selects from the whole table.
            return dbFunction.GetStringValue("select " + str_字段 + " from YingSF_rec " + str_条件);
        }


        //检索应付款
        public DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao, string strCond)
        {
            return SelectYingFuByCond(str_SupplierID, IsShowAllPiao, false, strCond);
        }

        public DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao, bool IsShowInit, string strCond)
        {
            // @ShowAllPiao and @ShowInit sit straight after the join condition and expand either
            // to nothing or to a complete " and ..." clause, so the WHERE stays well formed in all
            // four flag combinations.
            string strSql = "select 付款记录ID,SupplierID,DBM,Name,付款人,单据号,来源,金额,Abs(应收金额) as 应付金额,日期,付款方式,现金,POS机,POS银行,票号,操作员,备注,YingSF_rec.时间 from YingSF_rec,供应商名称 where YingSF_rec.SupplierID = 供应商名称.ID @ShowAllPiao @ShowInit and YingSF_rec.收款或付款 = 1 and YingSF_rec.SupplierID = @SupplierID /*strCond*/ order by 付款记录ID";
            // strCond is substituted first and without a leading " and ", so the caller must
            // supply its own "and ..." or pass "". Any @SupplierID, @ShowAllPiao or @ShowInit
            // inside strCond is then replaced by the later steps too.
            strSql = strSql.Replace("/*strCond*/", strCond);
            strSql = strSql.Replace("@SupplierID", str_SupplierID);
            // When IsShowAllPiao is false, only rows whose 应收金额 is non-zero are kept; the select
            // list still shows Abs(应收金额) under the name 应付金额.
            strSql = strSql.Replace("@ShowAllPiao", IsShowAllPiao ? "" : " and 应收金额 <> 0");
            // When IsShowInit is false, rows whose 单据号 is '期初录入' are dropped; the two-flag
            // overload above always passes false here.
            strSql = strSql.Replace("@ShowInit", IsShowInit ? "" : " and 单据号 <> '期初录入'");
            return dbFunction.GetDataSet(strSql);
        }

        //检索应收款
        public DataSet SelectYingShouByCond(string str_CustomerID, bool IsShowAllPiao, string strCond)
        {
            // Keeps the same defaults as SelectYingFuByCond: rows with 单据号 '期初录入' are always
            // excluded through this overload.
            return SelectYingShouByCond(str_CustomerID, IsShowAllPiao, false, strCond);
        }

        public DataSet SelectYingShouByCond(string str_CustomerID, bool IsShowAllPiao, bool IsShowInit, string strCond)
        {
            // Same template scheme as SelectYingFuByCond, but it joins 收货人 on CustomerID and also
            // returns 优惠额.
            string strSql = "select 付款记录ID,CustomerID,付款人,单据号,来源,金额,优惠额, abs(应收金额) as 应收金额,日期,付款方式,备注,YingSF_rec.时间 from YingSF_rec,收货人 where YingSF_rec.CustomerID = 收货人.ID @ShowAllPiao @ShowInit and YingSF_rec.收款或付款 = 1 and YingSF_rec.CustomerID = @CustomerID /*strCond*/ order by 付款记录ID";
            strSql = strSql.Replace("/*strCond*/", strCond);
            strSql = strSql.Replace("@CustomerID", str_CustomerID);
            strSql = strSql.Replace("@ShowAllPiao", IsShowAllPiao ? "" : " and 应收金额 <> 0");
            strSql = strSql.Replace("@ShowInit", IsShowInit ? "" : " and 单据号 <> '期初录入'");
            return dbFunction.GetDataSet(strSql);
        }

        //检索应收款或应付款
        public DataSet SelectYingSFByCond(string cond, string yingSF)
        {
            string strSql = "";
            // Both receivable kinds join 收货人 and both payable kinds join 供应商名称. Each branch
            // aliases its ID as 单位ID and its amount as 应收或应付金额, so callers read the same column
            // names for either side.
            switch (yingSF)
            {
                case "应收款":
                case "预收款":
                    strSql = "select 付款记录ID,CustomerID as 单位ID,付款人,单据号,来源,金额,优惠额, abs(应收金额) as 应收或应付金额,日期,付款方式,备注,操作员,YingSF_rec.时间 from YingSF_rec,收货人 where YingSF_rec.CustomerID = 收货人.ID and @cond";
                    break;
                case "应付款":
                case "预付款":
                    strSql = "select 付款记录ID,SupplierID as 单位ID,DBM,Name,付款人,单据号,来源,金额,优惠额,abs(应收金额) as 应收或应付金额,日期,付款方式,票号,备注,操作员,YingSF_rec.时间 from YingSF_rec,供应商名称 where YingSF_rec.SupplierID = 供应商名称.ID and @cond";
                    break;
                default:
                    // An unrecognised yingSF returns null without running any query, so callers
                    // must check for null.
                    return null;
            }
            // cond follows "and" with no WHERE of its own, so it must be a bare predicate such as
            // "收款或付款 = 1".
            strSql = strSql.Replace("@cond", cond);
            return dbFunction.GetDataSet(strSql);
        }

        //用于检索预收款信息
        public DataSet SelectYuSFByCond(string cond, string yuSF)
        {
            string strSql = "";
            switch (yuSF)
            {
                case "预收款":
                    // cond is placed after "=" unquoted, so it has to be the ID value itself
                    // rather than a predicate.
                    strSql = "select 顾客预收款表.ID,付款人,单据号,来源,金额,日期,付款方式,票号,备注,操作员,时间 from 顾客预收款表 where 顾客预收款表.CustomerID=@cond";
                    break;
                case "预付款":
                    strSql = "select 供应商预付款表.ID,付款人,单据号,来源,金额,日期,付款方式,票号,备注,操作员,时间 from 供应商预付款表 where 供应商预付款表.SupplierID = @cond";
                    break;
                default:
                    // Any value other than the two listed returns null and issues no query.
                    return null;
            }
            strSql = strSql.Replace("@cond", cond);
            return dbFunction.GetDataSet(strSql);
        }

        //用于检索最大的销售日期
        public DateTime SelectMaxPiaoDate(string strPiaoIDs, string strYingSF)
        {
            string SelectSqlStr = "";
            if (strYingSF == "应收款")
            {
                // @PiaoIDs follows "in" directly, so strPiaoIDs must carry its own parentheses.
                // For example, "(3,7,9)" gives "where 销售票表.ID in (3,7,9)".
                SelectSqlStr = "select max(销售票表.时间) as val from 销售票表 where 销售票表.ID in @PiaoIDs";
            }
            else if (strYingSF == "应付款")
            {
                SelectSqlStr = "select max(采购票表.时间) as val from 采购票表 where 采购票表.ID in @PiaoIDs";
            }
            // For any strYingSF other than the two listed, SelectSqlStr is still "" when it
            // reaches this replace and the GetDateTimeValue call.
            SelectSqlStr = SelectSqlStr.Replace("@PiaoIDs", strPiaoIDs);
            return dbFunction.GetDateTimeValue(SelectSqlStr);
        }

        //赊欠往来明细表(来往类型==1)
        /// <summary>
        /// 付款账表--各单位的来往记录明细汇紧表
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet SelectLaiWangRecord_In(string strCond)
        {
            // The marker is an SQL block comment, so when strCond is blank it stays in the text
            // and the query still parses.
            string selectSqlStr = "select 付款记录ID,收款人,付款人,单据号,来源,金额,日期,付款方式,备注,操作员 from YingSF_rec where 收款或付款=1 /*strCond*/";
            if (strCond.Trim() != "")
                selectSqlStr = selectSqlStr.Replace("/*strCond*/", " and " + strCond);
            return dbFunction.GetDataSet(selectSqlStr);
        }

        #region 预付往来记录(2005-9-3添加)
        /// <summary>
        /// 查询预付往来记录(预付款类型付款账表)
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Select_预付往来记录(string strCond)
        {
            string strSql;
            // The four UNION ALL branches tag their rows with 類型 1, 2, 3 and 3. UNION ALL needs
            // every branch to yield the same column count, so the explicit column list in the
            // third branch has to line up position by position with 預付款结算記錄表.* in the others.
            strSql = "	select 預付款结算記錄表.ID as 付款记录ID,供应商预付款表.SupplierID, 供应商名称.ID as 单位ID,1 as 類型, 預付款结算記錄表.*	from 	預付款结算記錄表,供应商预付款表,供应商名称	where  	預付款结算記錄表.供应商预付款表ID = 供应商预付款表.ID and 供应商预付款表.SupplierID = 供应商名称.ID /*strCond*/";
            strSql = strSql + "	union all	select 預付款结算記錄表.ID as 付款记录ID,銷售票表.SupplierID, 銷售票類型名称.ID as 单位ID ,2 as 類型, 預付款结算記錄表.*	from 	預付款结算記錄表,銷售票表,銷售票類型名称	where 	預付款结算記錄表.销售票ID = 銷售票表.ID	and 銷售票表.类型ID = 銷售票類型名称.ID /*strCond*/";
            strSql = strSql + "	union all 	select 預付款结算記錄表.ID as 付款记录ID,銷售票表.SupplierID, 銷售票類型名称.ID as 单位ID ,3 	as 類型, 預付款转应收記錄表.預付款结算記錄表ID,預付款转应收記錄表.销售票ID,預付款转应收記錄表.預付款id,預付款转应收記錄表.收款人,預付款转应收記錄表.日期,preyingsf_rec.单据号 as 來源,預付款转应收記錄表.金额,'','','',預付款转应收記錄表.时间 from 	預付款结算記錄表,bill_sale 銷售票表,銷售票類型名称,預付款转应收記錄表,preyingsf_rec where 	預付款结算記錄表.销售票ID = 銷售票表.ID	and 銷售票表.类型ID = 銷售票類型名称.ID	and 預付款转应收記錄表.預付款id = preyingsf_rec.id	and 預付款结算記錄表.id = 預付款转应收記錄表.預付款结算記錄表ID /*strCond*/";
            strSql = strSql + "	union all	select 預付款结算記錄表.ID as 付款记录ID,预付款退款表.SupplierID, 供应商名称.ID as 单位ID,3 as 類型, 預付款结算記錄表.*";
            strSql = strSql + "	from 	預付款结算記錄表,预付款退款表,供应商名称	where  	預付款结算記錄表.预付款退款表ID = 预付款退款表.ID and 预付款退款表.SupplierID = 供应商名称.ID and 预付款退款表.日期 < '@install_Date' /*strCond*/";
            // install_Date is inserted between single quotes, so only the refund branch is limited
            // to rows dated before that setting.
            strSql = strSql.Replace("@install_Date", Frame.global_Set.install_Date);
            // string.Replace substitutes every occurrence, so strCond lands in all four branches.
            // It may only name columns that resolve in each branch's FROM list.
            if (strCond.Trim() != "")
                strSql = strSql.Replace("/*strCond*/", " and " + strCond);
            return dbFunction.GetDataSet(strSql);
        }
        #endregion 预付往来记录

        //赊欠往来明细表(来往类型==2)
        /// <summary>
        /// 付款账表--各单位的来往记录明细汇紧表
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet SelectLaiWangRecord_Out(string strCond)
        {
            // Mirrors SelectLaiWangRecord_In, but it selects rows with 收款或付款=2 instead of 1. A
            // null strCond throws on Trim in both methods.
            string selectSqlStr = "select 付款记录ID,收款人,付款人,单据号,来源,金额,日期,付款方式,备注,操作员 from YingSF_rec where 收款或付款=2 /*strCond*/";
            if (strCond.Trim() != "")
                selectSqlStr = selectSqlStr.Replace("/*strCond*/", " and " + strCond);
            return dbFunction.GetDataSet(selectSqlStr);
        }

        #region 预收往来记录(2005-9-3添加)
        /// <summary>
        /// 查询预收往来记录
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Select_预收往来记录(string strCond)
        {
            string strSql;
            // The second and third branches read sales bills through the alias 銷售票表 over
            // bill_sale. The third branch lists its columns explicitly so that UNION ALL sees the
            // same count as 預收款结算記錄表.*.
            strSql = "	select 預收款结算記錄表.ID as 付款记录ID,顾客预收款表.CustomerID, 收货人.ID as 单位ID,1 as 類型, 預收款结算記錄表.* from 	預收款结算記錄表,顾客预收款表,收货人	where  	預收款结算記錄表.顾客预收款ID = 顾客预收款表.ID and 顾客预收款表.CustomerID = 收货人.ID /*strCond*/";
            strSql = strSql + "	union all	select 預收款结算記錄表.ID as 付款记录ID,銷售票表.CustomerID, 銷售票類型名称.ID as 单位ID ,2 as 類型, 預收款结算記錄表.* from 	預收款结算記錄表,bill_sale 銷售票表,銷售票類型名称 where 	預收款结算記錄表.销售票ID = 銷售票表.ID	and 銷售票表.类型ID = 銷售票類型名称.ID /*strCond*/";
            strSql = strSql + "	union all 	select 預收款结算記錄表.ID as 付款记录ID,銷售票表.CustomerID ,銷售票類型名称.ID as 单位ID ,3 	as 類型, 預收款转应收記錄表.預收款结算記錄表ID,預收款转应收記錄表.銷售票ID,預收款转应收記錄表.預收款ID,預收款转应收記錄表.收款人,預收款转应收記錄表.日期,preyingsf_rec.单据号 as 來源,預收款转应收記錄表.金额,'','','',預收款转应收記錄表.时间 from 	預收款结算記錄表,bill_sale 銷售票表,銷售票類型名称,預收款转应收記錄表,preyingsf_rec where 	預收款结算記錄表.销售票ID = 銷售票表.ID	and 銷售票表.类型ID = 銷售票類型名称.ID	and 預收款转应收記錄表.預收款id = preyingsf_rec.id	and 預收款结算記錄表.id = 預收款转应收記錄表.預收款结算記錄表ID /*strCond*/";
            // The refund branch is the only one limited by the @install_Date value, and this union
            // uses 收货人 rather than 供应商名称 for the unit join.
            strSql = strSql + "	UNION ALL	select 預收款结算記錄表.ID as 付款记录ID,預收款退款表.CustomerID,	收货人.ID as 单位ID,	3 as 類型,	預收款结算記錄表.*	from 	預收款结算記錄表, 預收款退款表,	收货人	where  	預收款结算記錄表.預收款退款表id=預收款退款表.ID	and 	預收款退款表.CustomerID=收货人.ID and 預收款退款表.日期 < '@install_Date' /*strCond*/";
            strSql = strSql.Replace("@install_Date", Frame.global_Set.install_Date);
            if (strCond.Trim() != "")
                strSql = strSql.Replace("/*strCond*/", " and " + strCond);
            return dbFunction.GetDataSet(strSql);
        }
        #endregion

        #region 预收款(2005-9-4添加)
        /// <summary>
        /// 查询顾客预收款
        /// </summary>
        /// <param name="str_顾客ID"></param>
        /// <returns></returns>
        public decimal Select_预收款(string str_顾客ID)
        {
            string SqlStr;
            DataSet ds;
            //顾客预收款余额
            SqlStr = "	select 顾客预收款表.金额 - ifnull((select sum(金额) from 預收款结算記錄表 where 顾客预收款ID = 顾客预收款表.ID),0)	 from 顾客预收款表 where 顾客预收款表.CustomerId = @顾客ID";
            SqlStr = SqlStr.Replace("@顾客ID", str_顾客ID);
            ds = dbFunction.GetDataSet(SqlStr);
            decimal total = 0;
            // A null DataSet yields 0, and so does a customer with no advance rows, because the
            // loop then adds nothing.
            if (ds != null)
                foreach (DataRow row in ds.Tables[0].Rows)
                    total += Frame.DataType.decimal_from_obj(row[0]);
            return total;
        }
        #endregion 预收款

        #region 预付款(2005-9-6添加)
        /// <summary>
        /// 查询供应商预付款
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <returns></returns>
        public decimal Select_预付款(string str_供应商ID)
        {
            string SqlStr;
            DataSet ds;
            //预付款余额
            SqlStr = "	select 供应商预付款表.金额 - ifnull((select sum(金额) from 預付款结算記錄表 where 供应商预付款表ID = 供应商预付款表.ID),0)	 from 供应商预付款表 where 供应商预付款表.SupplierID = @供应商ID";
            SqlStr = SqlStr.Replace("@供应商ID", str_供应商ID);
            ds = dbFunction.GetDataSet(SqlStr);
            decimal total = 0;
            if (ds != null)
                foreach (DataRow row in ds.Tables[0].Rows)
                    total += Frame.DataType.decimal_from_obj(row[0]);
            return total;

        }
        #endregion 预付款

        /// <summary>
        /// 查询票据资金收付明细表
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet SelectPiaoDetail(string strCond, bool IsIn)
        {
            string selectSqlStr = "";
            selectSqlStr = "select 付款记录ID,CustomerID as 单位ID,付款人,票号,付款方式,发票类型,发票号,单据号,来源,金额,日期,操作员,备注 from YingSF_rec,收货人 where YingSF_rec.CustomerID = 收货人.ID and 收款或付款=1 /*strCond*/";
            // With IsIn false, the 收款或付款 filter is dropped entirely, so rows in both directions
            // are returned rather than only 收款或付款=2.
            if (!IsIn)
                selectSqlStr = "select 付款记录ID,CustomerID as 单位ID,付款人,票号,付款方式,发票类型,发票号,单据号,来源,金额,日期,操作员,备注 from YingSF_rec,收货人 where YingSF_rec.CustomerID = 收货人.ID /*strCond*/";

            if (strCond.Trim() != "")
                selectSqlStr = selectSqlStr.Replace("/*strCond*/", " and " + strCond);
            return dbFunction.GetDataSet(selectSqlStr);
        }
        /// <summary>
        /// 根据顾客返回客户应收欠款
        /// </summary>
        /// <param name="str_顾客ID">顾客ID</param>
        /// <returns>decimal</returns>
        public decimal Select_顾客应收额(string str_顾客ID)
        {
            string selectSql;
            DataSet ds;
            // The ID is inserted unquoted, so it must be numeric text or an already quoted
            // literal.
            selectSql = "select 应收额 from view_应收款  where 顾客ID=@顾客ID";
            selectSql = selectSql.Replace("@顾客ID", str_顾客ID);
            ds = dbFunction.GetDataSet(selectSql);
            // Reads the first column of the first row; 0 is returned only when GetDataSet yields
            // null.
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            return 0;
        }

        public decimal Select_顾客应收额2(string str_顾客ID)
        {
            string selectSql;
            DataSet ds;
            // Identical to Select_顾客应收额 except that it reads view_应收款2.
            selectSql = "select 应收额 from view_应收款2  where 顾客ID=@顾客ID";
            selectSql = selectSql.Replace("@顾客ID", str_顾客ID);
            ds = dbFunction.GetDataSet(selectSql);
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            return 0;
        }
        public decimal Select_供应商应付额(string str_供应商ID)
        {
            string selectSql;
            DataSet ds;
            // Reads 应付额 from view_应付款 for one supplier. It returns the first row's value, or 0
            // when the DataSet is null.
            selectSql = "select 应付额 from view_应付款  where 供应商ID=@供应商ID";
            selectSql = selectSql.Replace("@供应商ID", str_供应商ID);
            ds = dbFunction.GetDataSet(selectSql);
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            return 0;
        }
        public decimal Select_供应商应付额2(string str_供应商ID)
        {
            string selectSql;
            DataSet ds;
            // Same as Select_供应商应付额, but against view_应付款2.
            selectSql = "select 应付额 from view_应付款2  where 供应商ID=@供应商ID";
            selectSql = selectSql.Replace("@供应商ID", str_供应商ID);
            ds = dbFunction.GetDataSet(selectSql);
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            return 0;
        }
        public DataSet Select_供应商应付明细(string str_供应商ID)
        {
            // Supplier and customer detail both read view_付款账表; only the filtered column differs,
            // 供应商ID here and 顾客ID in Select_顾客应收明细.
            string selectSql = "select * from view_付款账表 where 供应商ID=@供应商ID";
            selectSql = selectSql.Replace("@供应商ID", str_供应商ID);
            return dbFunction.GetDataSet(selectSql);
        }
        public DataSet Select_供应商应付明细2(string str_供应商ID)
        {
            // Same as Select_供应商应付明细, but against view_付款账表2.
            string selectSql = "select * from view_付款账表2 where 供应商ID=@供应商ID";
            selectSql = selectSql.Replace("@供应商ID", str_供应商ID);
            return dbFunction.GetDataSet(selectSql);
        }
        public DataSet Select_顾客应收明细(string str_顾客ID)
        {
            string selectSql = "select * from view_付款账表 where 顾客ID=@顾客ID";
            selectSql = selectSql.Replace("@顾客ID", str_顾客ID);
            return dbFunction.GetDataSet(selectSql);
        }

        public DataSet Select_顾客应收明细2(string str_顾客ID)
        {
            // The "2" variant reads view_付款账表2 with the same 顾客ID filter.
            string selectSql = "select * from view_付款账表2 where 顾客ID=@顾客ID";
            selectSql = selectSql.Replace("@顾客ID", str_顾客ID);
            return dbFunction.GetDataSet(selectSql);
        }
        /// <summary>
        /// 返回应收应付记录
        /// </summary>
        public DataSet Select_应收应付记录(string cond)
        {
            // cond is appended right after the table name 付款记录, so it must begin with "where" or
            // "order by", or be empty.
            string strSql = "select * from 付款记录 " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询销售使用预收款额
        /// </summary>
        /// <param name="cond"></param>
        /// <returns>decimal</returns>
        public decimal Select_销售使用预收款额(string cond)
        {
            string strSql;
            // Unlike Select_应收应付记录, the WHERE keyword is already in the template, so cond must be
            // a bare predicate.
            strSql = "select 金额 from YingSF_rec where @param";
            strSql = strSql.Replace("@param", cond);
            return dbFunction.GetDecimalValue(strSql);
        }
        /// <summary>
        /// 根据主表ID查询detail数目
        /// </summary>
        public int Select_Detail数目(string str_付款记录ID)
        {
            // The ID is concatenated after "=" with no quotes or space, so str_付款记录ID must be
            // numeric text.
            string strSql = "select count(*) from 付款明细表 where 付款记录ID =";
            strSql = strSql + str_付款记录ID;
            return dbFunction.GetRecordCount(strSql);
        }
        /// <summary>
        /// 根据预收应收员ID获取相应的Out票号
        /// </summary>
        public string Select_Out票号By付款记录ID(string str_付款记录ID)
        {
            // The SQL is identical to Select_In票号By付款记录ID; both read 票号 for one 付款记录ID.
            string strSql = "select YingSF_rec.票号 from YingSF_rec where 付款记录ID =";
            strSql = strSql + str_付款记录ID;
            return dbFunction.GetStringValue(strSql, false);
        }
        /// <summary>
        /// 根据预收应收员ID获取相应的In票号
        /// </summary>
        public string Select_In票号By付款记录ID(string str_付款记录ID)
        {
            string strSql = "select YingSF_rec.票号 from YingSF_rec where 付款记录ID =";
            strSql = strSql + str_付款记录ID;
            return dbFunction.GetStringValue(strSql, false);
        }
        /// <summary>
        /// 查询票据资金收付明细表
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet SelectPiaoDetailBy供应商(string strCond)
        {
            string strSql = "";
            // Joins 供应商名称 to add the supplier Name. strCond is prefixed with " and " only when it
            // is non-blank.
            strSql="	select 付款记录ID, SupplierID as 单位ID , 付款人, 票号,付款方式,单据号,来源,金额,日期, 操作员,供应商名称.Name  from YingSF_rec,供应商名称 where YingSF_rec.SupplierID = 供应商名称.ID /*strCond*/";
            if(strCond.Trim()!="")
                 strSql=strSql.Replace("/*strCond*/", " and " + strCond);
            return dbFunction.GetDataSet(strSql);
        }       

        /// <summary>
        /// 查询票据资金收付明细表
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet SelectPiaoDetailBy顾客(string strCond)
        {
            string strSql = "";
            // The customer-side twin of SelectPiaoDetailBy供应商; it joins 收货人 for the Name column.
            strSql = "	select 付款记录ID, CustomerID as 单位ID , 付款人, 票号,付款方式,单据号,来源,金额,日期, 操作员,收货人.Name  from YingSF_rec,收货人 where YingSF_rec.CustomerID = 收货人.ID /*strCond*/";
            if (strCond.Trim() != "")
                strSql = strSql.Replace("/*strCond*/", " and " + strCond);
            return dbFunction.GetDataSet(strSql);
        }       
        /// <summary>
        /// 查询票据资金收付明细表
        /// </summary>
        /// <param name="str_多票ID"></param>
        /// <returns></returns>
        public DataSet SelectPiaoDetailBy多销售票(string str_多票ID)
        {
            string strSql = "";
            strSql = "select 付款记录ID, CustomerID as 单位ID,付款人,票号,付款方式,单据号,来源,金额,日期,操作员,备注 from YingSF_rec where @cond" ;
            // Backslashes and single quotes are doubled before the value is wrapped in quotes, so
            // it stays one literal. For example, A'1\B becomes '单据号= 'A''1\\B''.
            strSql = strSql.Replace("@cond", " 单据号= '" + str_多票ID.Replace("\\", "\\\\").Replace("'", "''") + "'");
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 查询票据资金收付明细表
        /// </summary>
        /// <param name="str_多票ID"></param>
        /// <returns></returns>
        public DataSet SelectPiaoDetailBy多采购票(string str_多票ID)
        {
            string strSql = "";
            strSql = "select 付款记录ID,SupplierID as 单位ID,付款人,票号,付款方式,单据号,来源,金额,日期,操作员,备注 from YingSF_rec where @cond" ;
            // Uses the same escaping as SelectPiaoDetailBy多销售票 but returns SupplierID as 单位ID.
            strSql = strSql.Replace("@cond", " 单据号= '" + str_多票ID.Replace("\\", "\\\\").Replace("'", "''") + "'");
            return dbFunction.GetDataSet(strSql);
        }
        public DataSet Select_重复打印(string cond)
        {
            string strSql;
            // cond is a bare predicate; the template already supplies WHERE.
            strSql="select * from YingSF_rec where @cond";
            strSql = strSql.Replace("@cond", cond);
            return dbFunction.GetDataSet(strSql);
        }
        public bool is_移动支付销售票(int int_销售票ID)
        {
            string SqlStr = "select 单据号 from YingSF_rec  where 单据号 = '@param' and 付款方式 = '移动支付'";
            // The integer is placed inside quotes, so 单据号 is compared with its decimal text, e.g.
            // 42 becomes '42'.
            SqlStr = SqlStr.Replace("@param", int_销售票ID.ToString());
            DataSet ds = dbFunction.GetDataSet(SqlStr);
            // The answer rests only on whether the returned DataSet is non-null; its row count is
            // not examined here.
            if (ds != null)
                return true;

            return false;

        }
        /// <summary>
        /// 查询收银报表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataSet Select_收银报表(DateTime dt)
        {
            string strSql;
            string cond;
            // Keeps rows with a non-zero 金额 and zero 优惠额, ordered by 操作员 so that each operator's
            // rows come out together.
            strSql = "select * from YingSF_rec where @日期条件 and 金额 <> 0 and 优惠额 = 0 order by YingSF_rec.操作员";
            // The day is matched as an exact "yyyy-MM-dd 00:00:00" value, so a 日期 stored with any
            // other time of day does not match.
            cond = "日期 = '" + dt.ToString("yyyy-MM-dd") + " 00:00:00'";
            // The formatted date holds only digits and dashes, so this replace rewrites just the
            // column name, qualifying it as YingSF_rec.日期.
            cond = cond.Replace("日期", "YingSF_rec.日期");
            strSql = strSql.Replace("@日期条件", cond);
            return dbFunction.GetDataSet(strSql);
        }

    }
}
