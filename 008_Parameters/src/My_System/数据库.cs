/*
 * Clears an account set's data and runs data upgrades against the database handle from
 * Frame.Database.base_db.dbFunction. DeleteData opens one transaction, truncates two tables
 * unconditionally, then walks the caller's table list, calling table-specific helpers before the
 * generic delete. The helpers get the handle the same way and report failure only by throwing, so
 * DeleteData's catch rolls back and returns the message. Each public method returns null or an
 * empty string on success and the exception message on failure, after a rollback.
 */
using System;
using System.Collections;
using System.Linq;
using Frame;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Frame.Database;

namespace Parameters.My_System
{
    public static class 数据库
    {
        /// <summary>
        /// 清整帐套
        /// </summary>
        public static string DeleteData(ArrayList TableName)
        {
            // Holds the current table name; the comparisons below are exact and case-sensitive
            // string matches.
            string tablename = "";
            DBConnect dbHelp = Frame.Database.base_db.dbFunction;
            dbHelp.BeginTransaction();
            try
            {
                if (!dbHelp.ExecuteSQL("truncate table o_spxl"))
                    throw (new Exception("清空商品序列号时出错!"));
                if (!dbHelp.ExecuteSQL("truncate table o_kucBar"))
                    throw (new Exception("清空库存条码表出错!"));
                // Helpers run before the generic delete so related tables are cleaned or zeroed
                // first. Only o_customer, o_bankSet and o_systemDataAnalysis use continue and keep
                // their remaining rows; every other name falls through to a full delete.
                for (int i = 0; i < TableName.Count; i++)
                {
                    tablename = TableName[i].ToString();
                    #region	清空供应商附加信息
                    // The supplier helper clears o_othersupplier rows with ID<>0; o_supplier
                    // itself is then emptied by the generic delete.
                    if (tablename == "o_supplier")
                    {
                        dealWith供应商附加信息();
                    }
                    #endregion

                    #region	清空商品属性值
                    // For o_shangPSZ, a truncate here makes returnRowsCount report 0 below, so the
                    // generic delete is skipped.
                    if (tablename == "o_shangPSZ" || tablename == "o_shangP")
                    {
                        dealWith商品属性值();
                    }
                    #endregion

                    #region	清空资产金额
                    // Zeroes balances in o_bankSet rather than deleting those rows; o_zass2 is
                    // then deleted as usual.
                    if (tablename == "o_zass2")
                    {
                        dealWith_资产金额();
                    }
                    #endregion

                    #region	清空应收付预收付金额
                    if (tablename == "o_ysf")
                    {
                        dealWith_应收付预收付金额();
                    }
                    #endregion

                    #region	清空顾客应收额
                    // Order matters: Append first renumbers the default customer to ID=1, so
                    // dealWithDefaultCustomer can find it and delete every other customer.
                    // Receivables are then zeroed on the surviving rows.
                    if (tablename == "o_customer")
                    {
                        dealWithDefaultCustomerAppend();
                        dealWithDefaultCustomer();
                        dealWith_顾客应收额置零();
                        continue;
                    }
                    #endregion

                    #region	银行设置
                    if (tablename == "o_bankSet")
                    {
                        dealWithBankSet();
                        continue;
                    }
                    #endregion

                    #region	系统字段
                    if (tablename == "o_systemDataAnalysis")
                    {
                        dealWith系统字段();
                        continue;
                    }
                    #endregion

                    #region	商品金额
                    if (tablename == "o_spJinE")
                    {
                        dealWithGoodsJinE();
                    }
                    #endregion

                    #region	大表分批删除
                    // Large-table path: with 250000 rows, totalTimes = 250000/100000+1 = 3 passes.
                    // Each pass deletes rows whose 单据号 is among a top-100000 selection. Whatever
                    // remains is cleared by the generic delete. With 5000 rows this block is
                    // skipped.
                    if (tablename == "o_xiaoSD")
                    {
                        int recordCount = dbHelp.GetIntValue("select count(*) as intValue from o_xiaoSD");
                        if (recordCount > 10000)
                        {
                            string deleteSql = "delete from o_xiaoSD where 单据号 in(select top 100000 单据号 from o_xiaoSD)";
                            int totalTimes = recordCount / 100000 + 1;
                            for (int times = 0; times < totalTimes; times++)
                            {
                                // ExecuteSQL_throw is used here instead of checking a bool, so a
                                // failed batch goes straight to the catch.
                                dbHelp.ExecuteSQL_throw(deleteSql);
                            }
                        }
                    }
                    #endregion

                    #region   删除表数据
                    // A name rejected by returnRowsCount's pattern yields 0, so no delete is built
                    // from it.
                    int rowsCount = returnRowsCount(tablename);
                    if (rowsCount > 0)
                    {
                        if (!dbHelp.ExecuteSQL("delete from " + tablename))
                            throw (new Exception("更改数据出错!"));
                    }
                    #endregion
                }
                dbHelp.Commit();
                return null;
            }
            catch (Exception err)
            {
                dbHelp.RollBack(err);
                return err.Message;
            }
        }

		/// <summary>
		/// Detaches customer references in o_spJinE by nulling 顾客ID and 顾客名称 wherever 顾客ID&gt;0,
		/// keeping the rows.
		/// </summary>
		static void dealWithGoodsJinE()
		{
			DBConnect dbHelp = Frame.Database.base_db.dbFunction;
			int totalRecord = dbHelp.GetRecordCount( "select * from o_spJinE where 顾客ID>0" );
			if ( totalRecord > 0 )
			{
				if ( !dbHelp.ExecuteSQL( "update o_spJinE set 顾客ID=null,顾客名称=null where 顾客ID>0" ) )
					throw (new Exception( "更改数据出错!" ));
			}
		}
		/// <summary>
		/// Deletes all customers except ID=1, but only when an ID=1 row exists. If there is none,
		/// every customer row is kept.
		/// </summary>
		static void dealWithDefaultCustomer()
		{
			DBConnect dbHelp = Frame.Database.base_db.dbFunction;
			int totalRecord = dbHelp.GetRecordCount( "select * from o_customer where ID=1" );
			if ( totalRecord > 0 )
			{
				if ( !dbHelp.ExecuteSQL( "delete o_customer where ID<>1" ) )
					throw (new Exception( "更改数据出错!" ));
			}
		}
		/// <summary>
		/// Forces every row named 默认客户 or numbered '1' to 编号='1' and ID=1. If neither exists
		/// nothing changes, and dealWithDefaultCustomer later keeps all customers.
		/// </summary>
		static void dealWithDefaultCustomerAppend()
		{
			DBConnect dbHelp = Frame.Database.base_db.dbFunction;
			string sqlSring = "select * from o_customer where 名称='默认客户' or 编号='1'";
			int totalRecord = dbHelp.GetRecordCount( sqlSring );
			if ( totalRecord > 0 )
			{
				sqlSring = "update o_customer set 编号='1',ID=1 where 名称='默认客户' or 编号='1'";
				if ( !dbHelp.ExecuteSQL( sqlSring ) )
					throw (new Exception( "更改数据出错!" ));
			}
		}
		/// <summary>
		/// Truncates o_shangPSZ only when at least one row has 商品ID&gt;0. A table whose rows all
		/// have 商品ID&lt;=0 is left as is.
		/// </summary>
		static void dealWith商品属性值()
		{
			DBConnect dbHelp = Frame.Database.base_db.dbFunction;
			int totalRecord = 0;
			string sqlSring = "select * from o_shangPSZ where 商品ID>0";
			totalRecord = dbHelp.GetRecordCount( sqlSring );
			if ( totalRecord > 0 )
			{
				sqlSring = "truncate table o_shangPSZ";

				if ( !dbHelp.ExecuteSQL( sqlSring ) )
					throw ( new Exception( "更改数据出错!" ) );
			}
		}
		/// <summary>
		/// Removes every o_othersupplier row except ID=0.
		/// </summary>
		static void dealWith供应商附加信息()
		{
			DBConnect dbHelp = Frame.Database.base_db.dbFunction;
			int totalRecord = 0;
			string sqlSring = "select * from o_othersupplier where ID<>0";

			totalRecord = dbHelp.GetRecordCount( sqlSring );
			if ( totalRecord > 0 )
			{
				sqlSring = "delete o_othersupplier where ID<>0";

				if ( !dbHelp.ExecuteSQL( sqlSring ) )
					throw ( new Exception( "更改数据出错!" ) );
			}
		}

		/// <summary>
		/// Deletes only rows matching all three conditions on tableName/ModuleName, msRepeatId and
		/// msOperation; other rows survive because DeleteData skips the generic delete for this
		/// table.
		/// </summary>
		static void dealWith系统字段()
		{
			DBConnect dbHelp = Frame.Database.base_db.dbFunction;
			int totalRecord = 0;
			string sqlSring = "";
			totalRecord = dbHelp.GetRecordCount( "select * from o_systemDataAnalysis where tableName<>ModuleName and msRepeatId='0000000000000000000' and msOperation='1'" );
			
			if (totalRecord > 0)
			{
				sqlSring = "delete o_systemDataAnalysis where tableName<>ModuleName and msRepeatId='0000000000000000000' and msOperation='1'";
				if ( !dbHelp.ExecuteSQL( sqlSring ) )
					throw (new Exception( "更改数据出错!" ));
			}
		}
		/// <summary>
		/// Deletes o_bankSet rows only when every condition in the WHERE clause holds, including
		/// numbers outside 8001–8003. All other bank rows are kept because of the continue in
		/// DeleteData.
		/// </summary>
		static void dealWithBankSet()
		{
			DBConnect dbHelp = Frame.Database.base_db.dbFunction;
			int totalRecord = 0;
			totalRecord = dbHelp.GetRecordCount( "select * from o_bankSet where 编号 not in ('8001', '8002', '8003') And (类型 = 8 or msRepeatId = '0000000000008827886') and msRepeatId = '0000000000000000000' and msOperation = '1'" );

			if ( totalRecord > 0 )
			{
				if ( !dbHelp.ExecuteSQL( "delete o_bankSet where 编号 not in ('8001', '8002', '8003') And (类型 = 8 or msRepeatId = '0000000000008827886') and msRepeatId = '0000000000000000000' and msOperation = '1'" ) )
					throw (new Exception( "更改数据出错!" ));
			}
		}

        /// <summary>
        /// Sets every non-zero 余额 in o_bankSet to 0; it is triggered by o_zass2, not by o_bankSet.
        /// </summary>
        static void dealWith_资产金额()
        {
            DBConnect dbHelp = Frame.Database.base_db.dbFunction;
            string strSql = "";
            int totalCount = 0;
            totalCount = returnRowsCount("o_bankSet");
            if (totalCount > 0)
            {
                strSql = "update o_bankSet set 余额=0 where 余额<>0";
                if (!dbHelp.ExecuteSQL(strSql))
                    throw (new Exception("更改数据出错!"));
            }
        }
        /// <summary>
        /// Zeroes supplier payables and customer receivables in two separate updates, each skipped
        /// when its table is empty.
        /// </summary>
        static void dealWith_应收付预收付金额()
        {
            DBConnect dbHelp = Frame.Database.base_db.dbFunction;
            string strSql = "";
            int totalCount = 0;
            totalCount = returnRowsCount("o_supplier");
            if (totalCount > 0)
            {
                strSql = "update o_supplier set 应付额=0 where 应付额<>0";
                if (!dbHelp.ExecuteSQL(strSql))
                    throw (new Exception("更改数据出错!"));
            }
            totalCount = returnRowsCount("o_customer");
            if (totalCount > 0)
            {
                strSql = "update o_customer set 应收额=0 where 应收额<>0";
                if (!dbHelp.ExecuteSQL(strSql))
                    throw (new Exception("更改数据出错!"));
            }
        }
        /// <summary>
        /// Unlike the helper above, this zeroes only customers whose 应收额是否计算 flag is non-zero.
        /// </summary>
        static void dealWith_顾客应收额置零()
        {
            DBConnect dbHelp = Frame.Database.base_db.dbFunction;
            string strSql = "";
            int totalCount = 0;
            totalCount = returnRowsCount("o_customer");
            if (totalCount > 0)
            {
                strSql = "update o_customer set 应收额=0 where 应收额<>0 and 应收额是否计算<>0";
                if (!dbHelp.ExecuteSQL(strSql))
                    throw (new Exception("更改数据出错!"));
            }
        }

        /// <summary>
        /// Counts rows by running select * on the given name. The name must be a string of word
        /// characters only, as in "o_xiaoSD"; "dbo.o_x", null or a non-string returns 0 without
        /// querying.
        /// </summary>
        static int returnRowsCount(object tableName)
        {
            if (!Regex.IsMatch(tableName as string ?? "", @"^\w+$"))
                return 0;
            string sqlSring = "select * from " + (string)tableName;
            DBConnect dbHelp = Frame.Database.base_db.dbFunction;
            return dbHelp.GetRecordCount( sqlSring );
        }

        public static string UpdateData16_17()
        {
            return "";
        }

        /// <summary>
        /// Wraps biz_Customer.UpdateDataTo26 in a transaction; an exception from it rolls back and
        /// returns its message.
        /// </summary>
        public static string UpdateData25_26()
        {
            DBConnect dbHelp = Frame.Database.base_db.dbFunction;
            dbHelp.BeginTransaction();
            try
            {

                biz_Customer.UpdateDataTo26();

                dbHelp.Commit();
                return "";
            }
            catch (Exception err)
            {
                dbHelp.RollBack(err);
                return err.Message;
            }
        }

        /// <summary>
        /// For each sale ticket in osPiaoOut.objs, writes one 收款 record to the receipts table and
        /// one detail row linking it to the ticket. All of them are committed together or rolled
        /// back together.
        /// </summary>
        public static string UpdatePOS销售To应付_23To24升级(os_Piao_Out osPiaoOut)
        {
            DBConnect dbHelp = Frame.Database.base_db.dbFunction;
            dbHelp.BeginTransaction();
            try
            {
                int billID = 0;
                o_Piao_Out orderItemPiao = null;
                o_Piao_Out[] objs = osPiaoOut.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    orderItemPiao = objs[i];
                    o_YingSF_rec ysfRec = new o_YingSF_rec();
                    ysfRec.收款或付款 = "收款";
                    ysfRec.日期 = orderItemPiao.日期;
                    // Draws the next YingSF bill number for the ticket's date.
                    ysfRec.单据号 = Biz_Common.SelectMaxNum("YingSF", orderItemPiao.日期);
                    ysfRec.来源 = "销售票";
                    ysfRec.已红冲 = 0;
                    ysfRec.金额 = orderItemPiao.收款额;
                    ysfRec.付款方式 = orderItemPiao.付款方式;
                    ysfRec.操作员 = orderItemPiao.操作员;
                    ysfRec.单位ID = orderItemPiao.顾客ID;
                    ysfRec.备注 = "POS销售";
                    ysfRec.优惠额 = orderItemPiao.优惠额;
                    // Reset before each Add so the ref parameter carries only the ID of the record
                    // just saved.
                    billID = 0;
                    if (!biz_YingSF_rec.Add(ysfRec, ref billID))
                        throw (new Exception("保存应收付记录出错!"));

                    //应收付明细
                    o_YingSF_rec_detail ysfDetailRec = new o_YingSF_rec_detail();
                    ysfDetailRec.关联票ID = orderItemPiao.销售票ID;
                    // Links the detail to the record saved above, so the detail must be added
                    // after that Add succeeds.
                    ysfDetailRec.付款记录ID = billID;
                    ysfDetailRec.修改金额 = orderItemPiao.收款额;
                    ysfDetailRec.修改优惠额 = orderItemPiao.优惠额;
                    if (!biz_YingSF_rec_detail.Add(ysfDetailRec))
                        throw (new Exception("保存应收付记录出错!"));
                }

                // An empty objs array commits without writing anything and returns "".
                dbHelp.Commit();
                return "";
            }
            catch (Exception err)
            {
                dbHelp.RollBack(err);
                return err.Message;
            }
        }

    }
}
