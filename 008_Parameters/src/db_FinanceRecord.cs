/*
 * Builds and runs SQL text for the 财务记录 table, joined to its 资产分类 and 经营分类 lookup tables on reads,
 * through the inherited dbFunction helper. Insert, update and delete statements are assembled by
 * SqlBuilder from an o_FinanceRecord, and each has a GetSQL_ twin that returns the same text
 * without running it. Callers pass condition strings that are appended verbatim to the select
 * text.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web;

using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// Stateless apart from what base_db supplies, so one instance can serve any number of calls.
	/// </summary>
	public class db_FinanceRecord : base_db
	{
		public DataSet SelectFinanceRecordByCond(string cond, int topCount = 0)
		{
			String sql = "select J.*, B.资产分类名称, C.经营分类名称 from 财务记录 J ";
			// Only the first "select J.*" is replaced: topCount 1 gives "select top 1 J.*", while
			// 0 leaves "select  J.*" with no limit.
			sql = sql.Replace("select J.*", "select " + (topCount == 0 ? "" : "top " + topCount) + " J.*"); //如果是取1条，加上top 1会快
			sql += " left join 资产分类 B on J.资产分类ID=B.资产分类ID left join 经营分类 C on J.经营分类ID=C.经营分类ID";
			// cond is concatenated straight after the joins, so it must begin with a space and a
			// clause such as " where …" or " order by …".
			sql = sql + cond;

			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByCond_资金流动表(string cond)
		{
			// 汇总分类 is reached through C, so rows whose 经营分类ID has no match also get a null 汇总分类名称.
			String sql = @"select J.*, B.资产分类名称, C.经营分类名称, D.汇总分类名称 from 财务记录 J  left join 资产分类 B on J.资产分类ID=B.资产分类ID left join 经营分类 C on J.经营分类ID=C.经营分类ID left join 汇总分类 as D on C.汇总分类ID = D.汇总分类ID " + cond;
			return dbFunction.GetDataSet(sql);
		}

		public db_FinanceRecord()
		{
		}

		public bool Insert(o_FinanceRecord obj1)
		{
			///<summary>
			///在表中添加一条数据
			///</summary>
			///<returns>布尔型表示成功与否</returns>
			SqlBuilder sBuilder = new SqlBuilder();
			// 费用记录ID is never added, so the new row's key is left to the database.
			sBuilder.AddField("日期", obj1.日期);
			sBuilder.AddField("金额", obj1.金额);
			sBuilder.AddField("余额", obj1.余额);
			sBuilder.AddField("经营分类ID", obj1.经营分类ID);
			sBuilder.AddField("资产分类ID", obj1.资产分类ID);
			sBuilder.AddField("收入或支出", obj1.收入或支出);
			sBuilder.AddField("经办人", obj1.经办人);
			sBuilder.AddField("操作员", obj1.操作员);
			sBuilder.AddField("已作废", obj1.已作废);
			sBuilder.AddField("备注", obj1.备注);
			sBuilder.AddField("自动记录", obj1.自动记录);
			sBuilder.AddField("付款记录ID", obj1.付款记录ID);
			sBuilder.AddField("移动支付交易号", obj1.移动支付交易号);
			sBuilder.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

			sBuilder.SetTableName("财务记录");
			String sql = sBuilder.GetSql_Insert();

			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// Produces the same insert text as Insert; adding a column to one method means adding it
		/// to the other as well.
		/// </summary>
		public String GetSQL_Insert(o_FinanceRecord obj1)
		{

			SqlBuilder sBuilder = new SqlBuilder();
			sBuilder.AddField("日期", obj1.日期);
			sBuilder.AddField("金额", obj1.金额);
			sBuilder.AddField("余额", obj1.余额);
			sBuilder.AddField("经营分类ID", obj1.经营分类ID);
			sBuilder.AddField("资产分类ID", obj1.资产分类ID);
			sBuilder.AddField("收入或支出", obj1.收入或支出);
			sBuilder.AddField("经办人", obj1.经办人);
			sBuilder.AddField("操作员", obj1.操作员);
			sBuilder.AddField("已作废", obj1.已作废);
			sBuilder.AddField("备注", obj1.备注);
			sBuilder.AddField("自动记录", obj1.自动记录);
			sBuilder.AddField("付款记录ID", obj1.付款记录ID);
			sBuilder.AddField("移动支付交易号", obj1.移动支付交易号);
			sBuilder.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

			sBuilder.SetTableName("财务记录");
			return sBuilder.GetSql_Insert();
		}

		public bool Insert(o_FinanceRecord obj1, ref int autoID)
		{
			///<summary>
			///在表中添加一条数据，并返回该记录对应的自动ID
			///</summary>
			///<returns>布尔型表示成功与否</returns>
			SqlBuilder sBuilder = new SqlBuilder();
			sBuilder.AddField("日期", obj1.日期);
			sBuilder.AddField("金额", obj1.金额);
			sBuilder.AddField("余额", obj1.余额);
			sBuilder.AddField("经营分类ID", obj1.经营分类ID);
			sBuilder.AddField("资产分类ID", obj1.资产分类ID);
			sBuilder.AddField("收入或支出", obj1.收入或支出);
			sBuilder.AddField("经办人", obj1.经办人);
			sBuilder.AddField("操作员", obj1.操作员);
			sBuilder.AddField("已作废", obj1.已作废);
			sBuilder.AddField("备注", obj1.备注);
			sBuilder.AddField("自动记录", obj1.自动记录);
			sBuilder.AddField("付款记录ID", obj1.付款记录ID);
			sBuilder.AddField("移动支付交易号", obj1.移动支付交易号);
			sBuilder.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

			sBuilder.SetTableName("财务记录");
			String sql = sBuilder.GetSql_Insert();

			// Uses the ExecuteSQL overload that takes autoID by ref, which is how the caller
			// receives the new record's ID.
			return dbFunction.ExecuteSQL(sql, ref autoID);
		}

		public bool Update(o_FinanceRecord obj1)
		{
			SqlBuilder sBuilder = new SqlBuilder();
			// The row is matched by 费用记录ID, so obj1 must carry the key of an existing record.
			sBuilder.SetUpdateWhere("费用记录ID", obj1.费用记录ID);

			// Every listed column is written, so any property left unset on obj1 overwrites the
			// stored value.
			sBuilder.AddField("日期", obj1.日期);
			sBuilder.AddField("金额", obj1.金额);
			sBuilder.AddField("余额", obj1.余额);
			sBuilder.AddField("经营分类ID", obj1.经营分类ID);
			sBuilder.AddField("资产分类ID", obj1.资产分类ID);
			sBuilder.AddField("收入或支出", obj1.收入或支出);
			sBuilder.AddField("经办人", obj1.经办人);
			sBuilder.AddField("操作员", obj1.操作员);
			sBuilder.AddField("已作废", obj1.已作废);
			sBuilder.AddField("备注", obj1.备注);
			sBuilder.AddField("自动记录", obj1.自动记录);
			sBuilder.AddField("付款记录ID", obj1.付款记录ID);
			sBuilder.AddField("移动支付交易号", obj1.移动支付交易号);
			sBuilder.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

			sBuilder.SetTableName("财务记录");
			String sql = sBuilder.GetSql_Update();

			return dbFunction.ExecuteSQL(sql);
		}

		public String GetSQL_Update(o_FinanceRecord obj1)
		{
			SqlBuilder sBuilder = new SqlBuilder();
			sBuilder.SetUpdateWhere("费用记录ID", obj1.费用记录ID);

			sBuilder.AddField("日期", obj1.日期);
			sBuilder.AddField("金额", obj1.金额);
			sBuilder.AddField("余额", obj1.余额);
			sBuilder.AddField("经营分类ID", obj1.经营分类ID);
			sBuilder.AddField("资产分类ID", obj1.资产分类ID);
			sBuilder.AddField("收入或支出", obj1.收入或支出);
			sBuilder.AddField("经办人", obj1.经办人);
			sBuilder.AddField("操作员", obj1.操作员);
			sBuilder.AddField("已作废", obj1.已作废);
			sBuilder.AddField("备注", obj1.备注);
			sBuilder.AddField("自动记录", obj1.自动记录);
			sBuilder.AddField("付款记录ID", obj1.付款记录ID);
			sBuilder.AddField("移动支付交易号", obj1.移动支付交易号);
			sBuilder.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

			sBuilder.SetTableName("财务记录");
			return sBuilder.GetSql_Update();
		}

		public Boolean Update(o_FinanceRecord obj1, string fieldList)
		{
			///<summary>
			///更新表中的一个字段，fieldList标识字段名称，以逗号分隔
			///</summary>
			SqlBuilder sBuilder = new SqlBuilder();
			sBuilder.SetUpdateWhere("费用记录ID", obj1.费用记录ID);

			// For "金额, 备注" the keys are "金额" and " 备注"; Trim removes the space before each name is
			// used as both column and property name.
			String[] keys = fieldList.Split(',');
			for (int i = 0; i < keys.Length; i++)
				if (! sBuilder.AddField(keys[i].Trim(), CommonX.ReturnPropertyResult(obj1, keys[i].Trim())))
                {
                    // Returns before any SQL runs, so a rejected field leaves the row untouched.
                    return false;
                }

			sBuilder.SetTableName("财务记录");
			String sql = sBuilder.GetSql_Update();

			return dbFunction.ExecuteSQL(sql);
		}

		public bool Delete(string str_费用记录ID)
		{
			int id;
			// A non-numeric ID returns false without touching the database.
			if (!int.TryParse(str_费用记录ID, out id))
				return false;

			String sql = "delete from 财务记录";
			sql += " where 费用记录ID=" + id + "";

			return dbFunction.ExecuteSQL(sql);
		}

		public string GetSQL_Delete(string str_费用记录ID)
		{
			int id;
			// If parsing fails, id stays 0 and the returned statement targets 费用记录ID=0.
			int.TryParse(str_费用记录ID, out id);

			String sql = "delete from 财务记录";
			sql += " where 费用记录ID=" + id + "";

			return sql;
		}

		public DataSet SelectAll()
		{
			String sql = "select J.*, B.资产分类名称, C.经营分类名称";
			sql = sql + " from 财务记录 J";
			sql= sql + " left join 资产分类 B on J.资产分类ID=B.资产分类ID left join 经营分类 C on J.经营分类ID=C.经营分类ID";

			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByID(string str_费用记录ID)
		{
			int id;
			// As in GetSQL_Delete, a non-numeric ID becomes 0 rather than returning early.
			int.TryParse(str_费用记录ID, out id);

			String sql = "select J.*, B.资产分类名称, C.经营分类名称";
			sql = sql + " from 财务记录 J";
			sql = sql + " left join 资产分类 B on J.资产分类ID=B.资产分类ID left join 经营分类 C on J.经营分类ID=C.经营分类ID";
			sql = sql + " where 费用记录ID=" + id + "";

			return dbFunction.GetDataSet(sql);
		}
		public DataSet SelectByCond(string cond)
		{
			String sql = "select J.*, B.资产分类名称, C.经营分类名称";
			sql = sql + " from 财务记录 J";
			// cond follows the last join directly, so it needs a leading space just like in
			// SelectFinanceRecordByCond.
			sql = sql + " left join 资产分类 B on J.资产分类ID=B.资产分类ID left join 经营分类 C on J.经营分类ID=C.经营分类ID" + cond;

			return dbFunction.GetDataSet(sql);
		}
		/// <summary>
		/// 财务记录本表中满足 where 子句（"where …"）的记录
		/// </summary>
		public DataSet SelectByWhere(string strWhere)
		{
			// No lookup tables are joined, so the result has only the table's own columns and
			// lacks the category names.
			return dbFunction.GetDataSet("select * from 财务记录 " + strWhere);
		}
	}
}
