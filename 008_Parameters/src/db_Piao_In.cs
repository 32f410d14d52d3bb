/*
 * Reads and writes rows of the Piao_In table and works over its detail rows in Piao_In_Mx and
 * related tables. SQL text is built either by filling a SqlBuilder column by column or by
 * concatenation and Replace on placeholders, then handed to dbFunction to run, or returned by the
 * GetSQL_ methods so the caller runs it later. Many queries paste caller-supplied condition
 * fragments, and settings from global_Set and Biz_Common, straight into the text, so callers must
 * pass well-formed SQL fragments. The check, repair and backup methods compare or copy the header
 * row against totals taken from Piao_In_Mx.
 */
using System;
using System.Data;
using Frame.Database;
using Frame;
using System.Data.Common;
using System.Data.SqlClient;

namespace Parameters
{
	/// <summary>
	/// Declares no fields of its own; each method builds a fresh SqlBuilder or SQL string, so calls
	/// do not depend on each other.
	/// </summary>
	public class db_Piao_In : base_db
	{
		public db_Piao_In()
		{
		}
	
		//----------------------------------------------------------------------------------------
		public bool Insert(o_Piao_In obj1)
		{
			// Adds twenty header columns but not 入库票ID, so the insert never sets the key column;
			// the result is whatever dbFunction.ExecuteSQL returns.
			SqlBuilder com=new SqlBuilder();
			com.SetTableName("Piao_In");

			com.AddField("供应商ID",obj1.供应商ID);
			com.AddField("仓库ID",obj1.仓库ID);
			com.AddField("入库方式",obj1.入库方式);
			com.AddField("日期",obj1.日期);
			com.AddField("票号",obj1.票号);
		 	com.AddField("时间",obj1.时间);
			com.AddField("操作员",obj1.操作员);
			com.AddField("采购员",obj1.采购员);
			com.AddField("品种数",obj1.品种数);
			com.AddField("入库金额",obj1.入库金额);
			com.AddField("付款方式",obj1.付款方式);
			com.AddField("付款额",obj1.付款额);
			com.AddField("欠款额",obj1.欠款额);
			com.AddField("优惠额",obj1.优惠额);
			com.AddField("票状态",obj1.票状态);
			com.AddField("备注",obj1.备注);
			com.AddField("单据号",obj1.单据号);
			com.AddField("新商品标志",obj1.新商品标志);
			com.AddField("订单票ID",obj1.订单票ID);
			com.AddField("评价",obj1.评价);

			// The same column list is repeated in GetSQL_Insert, the ref-autoID Insert, Update and
			// GetSQL_Update, so a new o_Piao_In column has to be added in all five places.
			string sql = com.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}
		//----------------------------------------------------------------------------------------
		public string GetSQL_Insert(o_Piao_In obj1)
		{
			// Builds the same INSERT as Insert but only returns the text, leaving execution to the
			// caller.
			SqlBuilder com=new SqlBuilder();
			com.SetTableName("Piao_In");

			com.AddField("供应商ID",obj1.供应商ID);
			com.AddField("仓库ID",obj1.仓库ID);
			com.AddField("入库方式",obj1.入库方式);
			com.AddField("日期",obj1.日期);
			com.AddField("票号",obj1.票号);
		 	com.AddField("时间",obj1.时间);
			com.AddField("操作员",obj1.操作员);
			com.AddField("采购员",obj1.采购员);
			com.AddField("品种数",obj1.品种数);
			com.AddField("入库金额",obj1.入库金额);
			com.AddField("付款方式",obj1.付款方式);
			com.AddField("付款额",obj1.付款额);
			com.AddField("欠款额",obj1.欠款额);
			com.AddField("优惠额",obj1.优惠额);
			com.AddField("票状态",obj1.票状态);
			com.AddField("备注",obj1.备注);
			com.AddField("单据号",obj1.单据号);
			com.AddField("新商品标志",obj1.新商品标志);
			com.AddField("订单票ID",obj1.订单票ID);
			com.AddField("评价",obj1.评价);

			return com.GetSql_Insert();
		}
		//----------------------------------------------------------------------------------------
        public bool Insert(o_Piao_In obj1, ref int autoID)
        {
            // Same column list as the other Insert; the only difference is the ExecuteSQL overload
            // taking autoID by reference, which may write a value back for the caller.
            SqlBuilder com = new SqlBuilder();
            com.SetTableName("Piao_In");

            com.AddField("供应商ID", obj1.供应商ID);
            com.AddField("仓库ID", obj1.仓库ID);
            com.AddField("入库方式", obj1.入库方式);
            com.AddField("日期", obj1.日期);
            com.AddField("票号", obj1.票号);
            com.AddField("时间", obj1.时间);
            com.AddField("操作员", obj1.操作员);
            com.AddField("采购员", obj1.采购员);
            com.AddField("品种数", obj1.品种数);
            com.AddField("入库金额", obj1.入库金额);
            com.AddField("付款方式", obj1.付款方式);
            com.AddField("付款额", obj1.付款额);
            com.AddField("欠款额", obj1.欠款额);
            com.AddField("优惠额", obj1.优惠额);
            com.AddField("票状态", obj1.票状态);
            com.AddField("备注", obj1.备注);
            com.AddField("单据号", obj1.单据号);
            com.AddField("新商品标志", obj1.新商品标志);
			com.AddField("订单票ID", obj1.订单票ID);
			com.AddField("评价", obj1.评价);

            string sql = com.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
		//----------------------------------------------------------------------------------------
		public bool Update(o_Piao_In obj1)
		{
			// Writes every listed column, so any property left at its default on obj1 replaces the
			// stored value; the fieldList overload changes only named columns.
			SqlBuilder com = new SqlBuilder();
			com.SetTableName("Piao_In");

			com.AddField("供应商ID", obj1.供应商ID);
			com.AddField("仓库ID", obj1.仓库ID);
			com.AddField("入库方式", obj1.入库方式);
			com.AddField("日期", obj1.日期);
			com.AddField("票号", obj1.票号);
			com.AddField("时间",obj1.时间);
			com.AddField("操作员", obj1.操作员);
			com.AddField("采购员", obj1.采购员);
			com.AddField("品种数", obj1.品种数);
			com.AddField("入库金额", obj1.入库金额);
			com.AddField("付款方式", obj1.付款方式);
			com.AddField("付款额", obj1.付款额);
			com.AddField("欠款额", obj1.欠款额);
			com.AddField("优惠额", obj1.优惠额);
			com.AddField("票状态", obj1.票状态);
			com.AddField("备注", obj1.备注);
			com.AddField("单据号", obj1.单据号);
			com.AddField("新商品标志", obj1.新商品标志);
			com.AddField("订单票ID", obj1.订单票ID);
			com.AddField("评价", obj1.评价);
			// obj1.入库票ID is the only WHERE condition, so it must hold the key of the row to
			// change.
			com.SetUpdateWhere("入库票ID", obj1.入库票ID);			
			string sql = com.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
	
		}
		//----------------------------------------------------------------------------------------
		public string GetSQL_Update(o_Piao_In obj1)
		{
			// Builds the same UPDATE as Update and returns it unexecuted.
			SqlBuilder com = new SqlBuilder();
			com.SetTableName("Piao_In");

			com.AddField("供应商ID", obj1.供应商ID);
			com.AddField("仓库ID", obj1.仓库ID);
			com.AddField("入库方式", obj1.入库方式);
			com.AddField("日期", obj1.日期);
			com.AddField("票号", obj1.票号);
			com.AddField("时间", obj1.时间);
			com.AddField("操作员", obj1.操作员);
			com.AddField("采购员", obj1.采购员);
			com.AddField("品种数", obj1.品种数);
			com.AddField("入库金额", obj1.入库金额);
			com.AddField("付款方式", obj1.付款方式);
			com.AddField("付款额", obj1.付款额);
			com.AddField("欠款额", obj1.欠款额);
			com.AddField("优惠额", obj1.优惠额);
			com.AddField("票状态", obj1.票状态);
			com.AddField("备注", obj1.备注);
			com.AddField("单据号", obj1.单据号);
			com.AddField("新商品标志", obj1.新商品标志);
			com.AddField("订单票ID", obj1.订单票ID);
			com.AddField("评价", obj1.评价);
			com.SetUpdateWhere("入库票ID", obj1.入库票ID);

			return com.GetSql_Update();
		}
		//----------------------------------------------------------------------------------------
        public bool Update(o_Piao_In obj1, string fieldList)
		{
			SqlBuilder com=new SqlBuilder();
			com.SetTableName("Piao_In");

			// fieldList holds comma-separated names, e.g. "入库金额,品种数" gives two entries; each
			// trimmed name is used both as the column and as the property read from obj1 through
			// CommonX.ReturnPropertyResult.
			string [] strList = fieldList.Split(',');
			for(int k=0;k<strList.Length;k++)
			{
                // If AddField reports failure for any name, the method returns false before any
                // SQL is built or run, so no column is updated.
                if (!com.AddField(strList[k].Trim(), CommonX.ReturnPropertyResult(obj1, strList[k].Trim())))
				{
					return false;
				}
			}

			// The key comes from obj1 directly, whatever fieldList contains.
			com.SetUpdateWhere("入库票ID", obj1.入库票ID);
			string sql = com.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		//---------------------------------------------------------------------------------------
		public bool Delete(string str_入库票ID)
		{
			// str_入库票ID goes into the WHERE text as given, so it must be a bare ID;
			// updlock,rowlock is a SQL Server table hint asking for row-level update locks during
			// the delete.
			string sql="delete from Piao_In ";
			sql += " with (updlock,rowlock) ";

			sql += " where 入库票ID="+str_入库票ID;

			return dbFunction.ExecuteSQL(sql);
		}
		//----------------------------------------------------------------------------------------
		public string GetSQL_Delete(string str_入库票ID)
		{
			// Returns the same DELETE text as Delete without running it.
			string sql="delete from Piao_In ";
			sql += " with (updlock,rowlock) ";
			sql += " where 入库票ID="+str_入库票ID;

			return sql;
		}
		//---------------------------------------------------------------------------------------
		public DataSet SelectAll()
		{
			// nolock reads without shared locks, so rows from uncommitted transactions can appear
			// in the result.
			string sql="select * from Piao_In ";
			sql += " with (nolock) ";

			return dbFunction.GetDataSet(sql);
		}
		//---------------------------------------------------------------------------------------
		public DataSet SelectByID(string str_入库票ID)
		{
			// Unlike SelectAll and SelectByPiaoID, no lock hint is added here.
			string sql="select * from Piao_In where 入库票ID="+str_入库票ID;

			return dbFunction.GetDataSet(sql);
		}
		//---------------------------------------------------------------------------------------
		public DataSet SelectByCond(string cond)
		{
			// cond is the whole WHERE body; an empty cond leaves a bare WHERE and the statement
			// cannot run.
			string  sql="select * from Piao_In where "+cond;

			return dbFunction.GetDataSet(sql);
		}
		//---------------------------------------------------------------------------------------
		public int GetCount()
		{
			// Counts all rows, including any with a NULL 入库票ID.
			string sql="select count(*) from Piao_In ";

			return dbFunction.GetIntValue(sql);
		}
		//---------------------------------------------------------------------------------------
		public int GetCountLines()
		{
			// count(column) skips NULLs, so this differs from GetCount only if 入库票ID can be NULL.
			string sql="select count(入库票ID) from Piao_In ";
			int n = dbFunction.GetIntValue(sql);

			return n;
		}

		//----------------------------------------------------------------------------------------
		public DateTime GetMinDate()
		{
			// Any exception from the query or its conversion is swallowed and DateTime.MinValue
			// returned, so a caller cannot tell a failure from that value.
			try
			{
			string sql="select min(日期) from Piao_In ";

			return dbFunction.GetDateTimeValue(sql);
			}catch{return DateTime.MinValue;}
		}
		//----------------------------------------------------------------------------------------
		public DateTime GetMaxDate()
		{
			// Failure also yields DateTime.MinValue, so a caller checking a date range must test
			// for it on both ends.
			try
			{
			string sql="select max(日期) from Piao_In ";

			return dbFunction.GetDateTimeValue(sql);
			}catch{return DateTime.MinValue;}
		}
		//----------------------------------------------------------------------------------------
		public DataSet SelectPiaoInfoByCond(string cond)
		{
			// Adds constant columns 表名, 主值, 票显示名单 and 票据名称, the same labelling columns the other
			// ticket queries here add; cond replaces @cond as text, not as a bound parameter.
			string sql="select p.*,表名='Piao_In',主值=p.入库票ID,票显示名单='入库票',票据名称='入库票' from Piao_In p where @cond";
			sql = sql.Replace("@cond", cond);

			return dbFunction.GetDataSet(sql);
		}
        //---------------------------------------------------------------------------------------
		public DataSet SelectPiaoInfoByCond_无票状态(string cond)
		{
			// @cond is replaced before @filter, so text "@filter" inside cond would also be
			// replaced; the Biz_Common filter is ANDed with cond and rows come newest ID first.
			string sql="select p.*,表名='Piao_In',主值=p.入库票ID,票显示名单='入库票',票据名称='入库票' from Piao_In p where @filter and @cond order by p.入库票ID desc";
			sql = sql.Replace("@cond", cond);
			sql = sql.Replace("@filter", Biz_Common.get_采购入库过滤条件());

			return dbFunction.GetDataSet(sql);
		}
		//---------------------------------------------------------------------------------------
		public DataSet SelectSunYi_ByCond(string cond)
		{
			// Reads Piao_In but labels every row with 表名='SunYi'.
			string sql=" select p.*,表名='SunYi',主值=p.入库票ID,票显示名单='入库票',票据名称='入库票' from Piao_In p where @cond";
			sql = sql.Replace("@cond", cond);
			return dbFunction.GetDataSet(sql);
		}
		//---------------------------------------------------------------------------------------
		public DataSet selectPiaoSoldalixByCond(string cond)
		{
			// The inner join drops PiaoSoldalix rows whose 供应商ID has no Supplier row; no Supplier
			// column is selected, so the join only filters, and cond may refer to alias s.
			string sql = " select  表名='PiaoSoldalix',主值=z.票帐号,票显示名单='票帐号',票据名称='单据号',z.票帐号,z.入库票ID,z.供应商ID,z.单据号,z.付款方式,z.日期 from PiaoSoldalix z inner join Supplier s on z.供应商ID=s.供应商ID where @cond";
			sql = sql.Replace("@cond", cond);

			return dbFunction.GetDataSet(sql);
		}
        //---------------------------------------------------------------------------------------
        public DataSet selectPiaoSoldalixByCond_无票状态(string cond)
        {
            // No Supplier join here, so cond can use only alias z; all PiaoSoldalix columns are
            // returned, newest 票帐号 first.
            string sql = " select  表名='PiaoSoldalix',主值=z.票帐号,票显示名单='票帐号',票据名称='单据号',z.* from PiaoSoldalix z where @filter and @cond order by z.票帐号 desc";
            sql = sql.Replace("@cond", cond);
            sql = sql.Replace("@filter", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(sql);
        }
		//---------------------------------------------------------------------------------------
		public DataSet SelectSunYiMingXi_ByCond(string cond)
		{
			// Selects a fixed column list from SunYi rather than s.*, with the same labelling
			// columns as the ticket queries.
			string sql=" select s.模糊码,s.合理损耗,s.入库金额,s.入库损耗比,s.入库票ID,s.入库票明细ID,s.品种排序,s.商品ID,s.数量,s.属性ID,表名='SunYi',主值=s.入库票ID,票显示名单='入库票',票据名称='入库票' from SunYi s where @cond";
			sql = sql.Replace("@cond", cond);
			return dbFunction.GetDataSet(sql);
		}
		//---------------------------------------------------------------------------------------
		public DataSet SelectBuyRankingListByCond(string cond)
		{
			// Implicit joins of header, detail, Supplier and Shangpin; rows whose 操作员 is '商品期初工具'
			// are excluded, and Supplier supplies only 单据号.
			string sql=@"select p.入库票ID,p.日期,p.供应商ID,p.仓库ID,
pm.成本调整金额,pm.数量,pm.备注,
s.商品ID,s.规格,s.品名,s.批发价3,s.大分类ID,s.采购员ID,r.单据号
from Piao_In p, Piao_In_Mx pm, Supplier r ,Shangpin s
where p.入库票ID=pm.入库票ID
and pm.商品ID=s.商品ID
and p.操作员 <> '商品期初工具'
and p.供应商ID=r.供应商ID and @cond";
			sql = sql.Replace("@cond", cond);

			DataSet ds3 = dbFunction.GetDataSet(sql);
			// A null from GetDataSet is passed on as null.
			if (ds3 == null)
			{
				return null;
			}

			// Sorting through a DataView and ToTable gives a new table whose rows are stored in
			// 商品ID order, so callers walking Rows see them grouped by product.
			DataView dv1 = new DataView(ds3.Tables[0]);
			dv1.Sort = "商品ID";

			DataSet dsRtn = new DataSet();
			dsRtn.Tables.Add(dv1.ToTable());

			return dsRtn;
		}

		//---------------------------------------------------------------------------------------
		public DataSet SelectPiaoInInfByCond(string cond)
		{
			// The inner join drops tickets whose supplier row is missing and adds the supplier's
			// 付款方式 beside the ticket columns.
			string sql="select i.*,表名='Piao_In',主值=i.入库票ID,票显示名单='入库票',票据名称='入库票',r.付款方式 from Piao_In i  inner join Supplier r on r.供应商ID=i.供应商ID where @cond";
			sql = sql.Replace("@cond", cond);

			return dbFunction.GetDataSet(sql);
		}
		//---------------------------------------------------------------------------------------
		public DataSet Select_分类排行(string cond,string str_分类编号,bool is_大分类)
		{
			string sql = "";

			// For a large category the view is queried directly; for a small one Shangpin is first
			// probed for any product in that category.
			if (is_大分类)
			{
				sql = " select 大类编号,大类名称,大类金额,大类成本,大类利润=大类金额-大类成本 from viewBuyRankingList_dl where 大分类ID=@分类编号 ";
			}
			else
			{
				string sql_分类 = "select top 1 * from Shangpin where 小分类ID=@分类编号";
				sql_分类 = sql_分类.Replace("@分类编号", str_分类编号);
				DataSet ds = dbFunction.GetDataSet(sql_分类);

				// The test is only for a null DataSet, not for rows, so an empty probe result
				// still takes the view query.
				if (ds != null)
				{
					sql = " select 小类编号,小类名称,小类金额,小类成本,小类利润=小类金额-小类成本 from viewBuyRankingList_xl where 小分类ID=@分类编号 ";
				}
				else 
				{
					// 1=0 returns no rows while keeping a WHERE clause for the appended condition.
					sql = "select top 1 * from Shangpin where 1=0 ";
				}
			}

			// Every branch ends in a WHERE clause, so ' and @cond' fits all three; e.g. code "5"
			// and cond "1=1" give "... where 小分类ID=5  and 1=1".
			sql += " and @cond";
			sql = sql.Replace("@分类编号", str_分类编号);
			sql = sql.Replace("@cond", cond);

			return dbFunction.GetDataSet(sql);
		}

		//---------------------------------------------------------------------------------------
		public string Check_票帐数据一致性(int ID_入库票)
		{
			string rtnStr = "" ;
			// Returns one row with the header's 品种数 and 入库金额 beside the distinct 商品ID count and
			// the 成本调整金额 sum from Piao_In_Mx; isnull makes a ticket with no details sum to 0.
			string sql = "select p.品种数,p.入库金额,明细品种数=(select count(distinct m.商品ID) from Piao_In_Mx m where m.入库票ID=p.入库票ID),明细金额=(select isnull(sum(m.成本调整金额),0) from Piao_In_Mx m where m.入库票ID=p.入库票ID) from Piao_In p where p.入库票ID=" + ID_入库票.ToString() + " ";
			DataSet ds = dbFunction.GetDataSet(sql);
			// A null DataSet returns the empty string, the same value as a passing check.
			if (ds == null)
			{
				return rtnStr;
			}

			// Rows[0] requires the ticket to exist; an ID with no header row makes this index
			// fail.
			int int_品种数 = DataType.strToInt(ds.Tables[0].Rows[0]["品种数"].ToString());
			decimal d1 = DataType.strToDecimal(ds.Tables[0].Rows[0]["入库金额"].ToString());
			int int_明细品种数 = DataType.strToInt(ds.Tables[0].Rows[0]["明细品种数"].ToString());
			decimal d2 = DataType.strToDecimal(ds.Tables[0].Rows[0]["明细金额"].ToString());

			// Variety count is checked first; when it differs, amounts are not compared.
			if (int_品种数 != int_明细品种数)
			{
				string[] strList1 = { "入库票数据不一致! 票:", int_品种数.ToString(),
									 " 明细:", int_明细品种数.ToString(),
									 " (品种数)" };

				return string.Concat(strList1);
			}

			decimal d3 = d1 - d2;

			// Differences up to 0.1 either way pass: header 100.00 against details 100.08 gives
			// -0.08 and passes, against 99.85 gives 0.15 and is reported.
			if (System.Math.Abs(d3) > 0.1M)
			{
				object[] objList1 = { "入库票数据不一致! 票:", d1,
									 " 明细:", d2,
									 " (入库金额)" };

				return string.Concat(objList1);
			}

			return "";
		}
		//---------------------------------------------------------------------------------------
		public string do_更新入库票_品种数_入库金额(int int_入库票ID)
		{
			// Loads the header through biz_Piao_In, recomputes variety count and amount from
			// Piao_In_Mx as Check_票帐数据一致性 does, and saves them back.
			o_Piao_In obj1 = biz_Piao_In.Query_oByID(int_入库票ID.ToString());

			if (obj1 == null)
			{
				return "查询出错! 入库票ID:" + int_入库票ID;
			}

			string sql = "select 明细品种数=count(distinct 商品ID),明细金额=isnull(sum(成本调整金额),0) from Piao_In_Mx where 入库票ID=" + int_入库票ID.ToString() + " ";
			DataSet ds = dbFunction.GetDataSet(sql);
			if (ds == null)
			{
				return "查询入库票明细出错!";
			}

			// A ticket with no details gets count 0 and amount 0 through the isnull in the query.
			int int_数量 = DataType.strToInt(ds.Tables[0].Rows[0]["明细品种数"].ToString());
			decimal dec_金额 = DataType.strToDecimal(ds.Tables[0].Rows[0]["明细金额"].ToString());

			// The amount is rounded to 2 decimals by CommFun.To_四舍五入 before it is stored.
			obj1.入库金额 = CommFun.To_四舍五入(dec_金额, 2);
            obj1.品种数 = int_数量;

			// The field list names just these two columns.
			if(!biz_Piao_In.Modify(obj1,"入库金额,品种数"))
			{

				return "更新入库票出错!";
			}


			// Empty string means success; any other return is an error message.
			return "";
		}
		//---------------------------------------------------------------------------------------
		public DataSet Select负库存商品(string piaoID,string cangkuID)
		{
			// Returns products on ticket piaoID whose summed detail quantity exceeds the summed
			// stock in warehouse cangkuID.
			string sql = @"select s.* from Shangpin s inner join
(select m.商品ID@供应商字段,数量=sum(m.数量@副单位) from Piao_In_Mx m where m.入库票ID=@piaoID group by m.商品ID@供应商字段) t
on s.商品ID=t.商品ID
where (select isnull(sum(k.数量),0) from Kucun k where k.商品ID=t.商品ID and k.仓库ID=@cangkuID@供应商条件) < t.数量";

			// When cost accounting is set to 不核算成本, stock is read from Kucun_数量 instead of Kucun;
			// the SQL is otherwise the same.
			if (global_Set.str_成本核算 == Type_成本核算.不核算成本.ToString())
			{
				sql = @"select s.* from Shangpin s inner join
(select m.商品ID@供应商字段,数量=sum(m.数量@副单位) from Piao_In_Mx m where m.入库票ID=@piaoID group by m.商品ID@供应商字段) t
on s.商品ID=t.商品ID
where (select isnull(sum(k.数量),0) from Kucun_数量 k where k.商品ID=t.商品ID and k.仓库ID=@cangkuID@供应商条件) < t.数量";
			}

			// With secondary units on, each detail quantity is multiplied by 副单位换算率 before
			// summing: 3 at rate 12 counts as 36.
			string sql_副单位 = "";
			if (global_Set.Is_启用副单位 == "1")
			{
				sql_副单位 = "*m.副单位换算率";
			}

			sql = sql.Replace("@副单位", sql_副单位);
			sql = sql.Replace("@piaoID", piaoID);
			sql = sql.Replace("@cangkuID", cangkuID);

			// With stock kept per supplier, grouping and the stock lookup both add 供应商ID, so each
			// product is checked separately per supplier.
			if (global_Set.Is_启用库存区分供应商)
			{
				sql = sql.Replace("@供应商字段", ",m.供应商ID");
				sql = sql.Replace("@供应商条件", " and k.供应商ID=t.供应商ID");
			}
			else
			{
				sql = sql.Replace("@供应商字段", "");
				sql = sql.Replace("@供应商条件", "");
			}

			return dbFunction.GetDataSet(sql);
		}

		//---------------------------------------------------------------------------------------
		/// <summary>
		/// 取得该商品的草稿数量
		/// </summary>
		public decimal Get_草稿数量(string str_商品id, string Cond_in仓库, string Cond_out仓库)
		{
			// Sums unlinked quantities: Piao_In_Mx rows with 出库票明细ID=0 add, Piao_Out_Mx rows with
			// 入库票明细ID=0 subtract, and flow records with 上级单据明细ID=0 and 流程类型=1 add; e.g. 5 in, 2
			// out, 1 flow gives 4.
			string sql = @"select 限制库存=isnull(sum(数量),0) from 
					(
					select 商品ID,数量 from Piao_In_Mx where 出库票明细ID = 0 and 商品ID = @商品ID @Cond_in仓库
					union all 
					select 商品ID,-数量 from Piao_Out_Mx where 入库票明细ID = 0 and 商品ID = @商品ID @Cond_out仓库
					union all 
					select 商品ID,数量 from 供应商_出仓单_流程记录 where 上级单据明细ID=0 and 流程类型=1 and 商品ID = @商品ID
					) t";

			sql = sql.Replace("@商品ID", str_商品id);
			// Both warehouse conditions follow the 商品ID test directly, so each must be empty or
			// begin with "and"; the flow-record part takes no warehouse condition.
			sql = sql.Replace("@Cond_in仓库", Cond_in仓库);
			sql = sql.Replace("@Cond_out仓库", Cond_out仓库);

			return dbFunction.GetDecimalValue(sql);
		}
		//---------------------------------------------------------------------------------------
		public int select_count(string strCond)
		{
			string str1 = "select count(*) from Piao_In where " + strCond;

			return dbFunction.GetIntValue(str1);
		}
        //---------------------------------------------------------------------------------------
        public int Select_票金额错误()
        {
            // Counts tickets whose amount differs from their detail sum by 0.01 or more, plus
            // tickets with zero or null amount that have details; a null amount or a ticket with
            // no details fails the first test because the comparison is null.
            string str1 = @"select count(*) from 
(select 入库票ID from Piao_In  i where abs(i.入库金额-(select sum(成本调整金额) from Piao_In_Mx m where m.入库票ID=i.入库票ID))>=0.01

union all

select 入库票ID from Piao_In  i where abs(isnull( i.入库金额,0))<0.00001 and exists 
(select 入库票ID from Piao_In_Mx m where m.入库票ID=i.入库票ID))
as c1 where @filter";

            str1 = str1.Replace("@filter", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetIntValue(str1);
        }

        //---------------------------------------------------------------------------------------
        public int Select_空票_采购票()
        {
            // Amounts at or below 0.00001 count, so negative amounts are included here, unlike the
            // abs test in Select_票金额错误.
            string str1 = @"select count(*) from 
(select 入库票ID from Piao_In  i where isnull( i.入库金额,0)<=0.00001 and exists
(select * from Piao_In_Mx p where p.入库票ID=i.入库票ID))  as c1";

            return dbFunction.GetIntValue(str1);
        }
		//---------------------------------------------------------------------------------------
		public int Select_空票_采购票_新商品入库草稿()
		{
			// Same test limited to 新商品标志=1; with no alias the subquery refers to the outer table
			// as Piao_In.
			string str1 = @"select count(*) from
(select 入库票ID from Piao_In  where  新商品标志=1  and isnull(入库金额,0)<=0.00001 and exists
(select * from Piao_In_Mx p where p.入库票ID=Piao_In.入库票ID))  as c1";

			return dbFunction.GetIntValue(str1);
		}

		//---------------------------------------------------------------------------------------
		public DataSet Select_商品供应商信息(string str_商品ID)
		{
		    // Returns supplier rows linked to the product through ShangPin.供应商ID.
		    string sql = "select * from Supplier where 供应商ID in (select 供应商ID from ShangPin where 商品ID=@商品ID)";
		    sql = sql.Replace("@商品ID", str_商品ID);

			return dbFunction.GetDataSet(sql);
		}
		//---------------------------------------------------------------------------------------
		public DataSet Select_重复打印(string cond)
		{
		    // Distinct 品名 and 商品ID pairs from the view; cond is the whole WHERE body.
		    string sql = "select distinct 品名,商品ID from viewPiao_In_Mx_sp where " + cond;

			return dbFunction.GetDataSet(sql);
		}

	    //---------------------------------------------------------------------------------------
		/// <summary>
        /// 取得该进货票所有供应商的(非草稿票)历史累计欠款额总计
		/// </summary>
		/// <returns></returns>
		public decimal Select_总欠款额(string ids)
		{
            // ids goes inside IN( ) as a comma-separated list, so it must not be empty; rows with
            // 票帐类型 3 are skipped and each row adds 原欠款+欠款额-付款额, e.g. 100+50-30=120.
            string sql = @"select sum(原欠款+欠款额-付款额) from PiaoSoldalix where 供应商ID in( " + ids + " ) and 票帐类型<>3";

			return dbFunction.GetDecimalValue(sql);
		}
		//---------------------------------------------------------------------------------------
        public DataSet query_PiaoIn(string cond,int topCount = 0)
		{
			string sql="select @top * from Piao_In  with (nolock)  where @cond  order by 入库票ID DESC";

			sql = sql.Replace("@cond", cond);

		    // topCount 0, the default, means no limit; 20 gives "select top 20 *".
		    sql = sql.Replace("@top", topCount == 0 ? "" : "top " + topCount);

			return dbFunction.GetDataSet(sql);
		}

        public DataSet query_piaoIn_app(string cond, string orderType, int topCount = 0)
        {
            // Adds a constant 报价单商品数量=0 column; orderType is appended verbatim, so it must be a
            // full order by clause or empty.
            string sql = "select @top 报价单商品数量=0,* from Piao_In  with (nolock)  where @cond @orderType";

            sql = sql.Replace("@cond", cond);

            sql = sql.Replace("@top", topCount == 0 ? "" : "top " + topCount);

            sql = sql.Replace("@orderType", orderType);

            return dbFunction.GetDataSet(sql);
        }
		//---------------------------------------------------------------------------------------
		public DataSet SelectByPiaoID(string str_入库票ID)
		{
			string tmpsql = "";

			// with (nolock) is SQL Server syntax, so it is left out for Access.
			if(!global_Set.isAccessDatabase)
			{
				tmpsql = " with (nolock) ";
			}

			// 付款方式 is taken from the Supplier row by a correlated subquery.
			string sql="select *,表名='Piao_In',主值=入库票ID,票显示名单='入库票',付款方式=(select 付款方式 from Supplier where Supplier.供应商ID=Piao_In.供应商ID) from Piao_In @nolock where 入库票ID="+str_入库票ID;
			sql = sql.Replace("@nolock", tmpsql);

			return dbFunction.GetDataSet(sql);
		}

        //---------------------------------------------------------------------------------------
        public DataSet SelectInfoByCond(string cond)
        {
            // cond follows "where 1=1", so it must be empty or begin with "and"; empty returns the
            // whole view.
            string sql = "select * from viewPiao_In_Info_采购入库 where 1=1 " + cond;

            return dbFunction.GetDataSet(sql);
        }

        //---------------------------------------------------------------------------------------
        public void do_backupPiaoIN(string str_票ID,string str_操作员)
        {
            string sql = "";
            string sql1 = "";
            // Single quotes are doubled so the name stays inside its quoted literal; null becomes
            // an empty name.
            string str_操作员_sql = (str_操作员 ?? "").Replace("'", "''");

            if (global_Set.isAccessDatabase)
            {
                // Access has no getdate(), so the time is formatted on the client as a quoted
                // literal; the SQL Server branch uses server time.
                DateTime d1 = DateTime.Now;
                string str_时间 = "'" + d1.ToString("yyyy-MM-dd HH:mm:ss") + "'";

                sql1 = " insert into Piao_In_backup (实删除人,实删除时间";
                sql1 += ",入库票ID,供应商ID,仓库ID,入库方式,日期,票号,时间,操作员,采购员,品种数,入库金额,付款方式,付款额,欠款额,优惠额,票状态,单据号,备注";
                sql1 += " )";
                sql1 += " select '@操作员',@时间";
                sql1 += ",入库票ID,供应商ID,仓库ID,入库方式,日期,票号,时间,操作员,采购员,品种数,入库金额,付款方式,付款额,欠款额,优惠额,票状态,单据号,备注 ";
                sql1 += "  from Piao_In where 入库票ID=@票ID";
                sql1 = sql1.Replace("@票ID", str_票ID);
                sql1 = sql1.Replace("@操作员", str_操作员_sql);
                sql1 = sql1.Replace("@时间", str_时间);
                // The header copy runs first and the detail copy second, as two separate calls.
                dbFunction.ExecuteSQL_throw(sql1);

                // select ... * requires Piao_In_Mx_backup to start with the two extra columns
                // followed by every Piao_In_Mx column in the same order.
                sql = " insert into Piao_In_Mx_backup select 实删除人='@操作员',实删除时间=@时间,* from Piao_In_Mx where 入库票ID=@票ID";
                sql = sql.Replace("@票ID", str_票ID);
                sql = sql.Replace("@操作员", str_操作员_sql);
                sql = sql.Replace("@时间", str_时间);
                dbFunction.ExecuteSQL_throw(sql);
            }
            else
            {
                // On SQL Server only the header row is copied; Piao_In_Mx rows are not backed up
                // in this branch.
                sql = " insert into Piao_In_backup (实删除人,实删除时间";
                sql += ",入库票ID,供应商ID,仓库ID,入库方式,日期,票号,时间,操作员,采购员,品种数,入库金额,付款方式,付款额,欠款额,优惠额,票状态,单据号,备注";
                sql += " )";
                sql += " select '@操作员',getdate()";
                sql += ",入库票ID,供应商ID,仓库ID,入库方式,日期,票号,时间,操作员,采购员,品种数,入库金额,付款方式,付款额,欠款额,优惠额,票状态,单据号,备注 ";
                sql += "  from Piao_In where 入库票ID=@票ID";
                sql = sql.Replace("@票ID", str_票ID);
                sql = sql.Replace("@操作员", str_操作员_sql);
                dbFunction.ExecuteSQL_throw(sql);
            }
        }
    }
}
