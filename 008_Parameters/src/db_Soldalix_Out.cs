/*
 * Reads and writes sale detail rows in DB_Soldalix_Out, where each row is keyed by 销售帐ID and
 * belongs to a sale ticket through 销售票ID. Every method builds one SQL statement and runs it
 * through the inherited dbFunction, or returns the text without running it. Ticket-level queries,
 * deletes and copies join quoted values into the SQL by hand after passing them through
 * EscapeSqlText. Single-row insert and update go through SqlBuilder with one shared list of
 * columns. The class also answers a goods lookup for the input box and a grouped profit report
 * read from DB_View_Profit_Nickname2.
 */
using Frame.Database;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Xsl;

namespace Parameters
{
	/// <summary>
	/// 数据表DB_Zhang的操作：新增、修改、删除、查询
	/// </summary>
	public class db_Soldalix_Out : base_db
	{
        public DataSet SelectBy_OutPiaoID(string OutPiaoID)
        {
            // Each returned row gets an extra constant column 标乙 with value 0, and the rows of the
            // ticket come back sorted by 序号.
            string sql = "select *,0 as 标乙 from DB_Soldalix_Out where 销售票ID='" + EscapeSqlText(OutPiaoID) + "'";
            sql += " order by 序号 asc";
            return dbFunction.GetDataSet(sql, "DB_Soldalix_Out", false);
        }
        

		public bool DeleteByPiao(string str_销售票ID)
        {
			string sql = "";
			sql = "delete from DB_Soldalix_Out where 销售票ID='" + EscapeSqlText(str_销售票ID) + "'";

            return dbFunction.ExecuteSQL(sql);
        }

        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            string sql = "";

            // Returns the same rows as SelectBy_OutPiaoID without the 标乙 column, through the
            // one-argument GetDataSet.
            sql = "select a.* from DB_Soldalix_OUT a where a.销售票ID='" + EscapeSqlText(InPiaoID) + "'";

            sql += " order by a.序号 asc";

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// Type picks both the output columns and the match rule: "计算机" returns name, code (aliased
        /// 输入码) and barcode; every other Type returns pinyin code and goods code.
        /// </summary>
        public DataSet GetPiaoIDs(string GoodNameOrShuRuMa, string Type)
        {
            GoodNameOrShuRuMa = EscapeSqlText(GoodNameOrShuRuMa);
            // The top 5000 limit applies only to the first SELECT of the union, not to rows added
            // after " union ".
            string sql = "select top 5000 ";
            if (Type == "计算机")
            {
                sql += "a.商品名称,a.商品编码 as 输入码, a.条码";
            }
            else
            {
                sql += "a.拼音助记码,a.商品编码";
            }
            if (Type == "简拼")
            {
                // For "简拼" only goods that appear in DB_Soldalix_IN and whose 拼音助记码 equals the
                // input exactly are returned, e.g. input abc matches abc but not abcd.
                sql += " from DB_Goods a inner join (select distinct 商品ID from DB_Soldalix_IN) b on a.商品ID=b.商品ID where a.拼音助记码='" + GoodNameOrShuRuMa + "'";

            }
            else if (Type == "计算机")
            {
                // The name match is a substring LIKE, so a % or _ in the input acts as a wildcard;
                // quotes are already doubled at the top of the method.
                sql += " from DB_Goods a inner join (select distinct 商品ID from DB_Soldalix_IN) b on a.商品ID=b.商品ID where (a.商品名称 like '%" + GoodNameOrShuRuMa + "%' or a.条码='" + GoodNameOrShuRuMa + "')";
                sql += " union ";
                // This second branch looks the barcode up in DB_UnitSetting and is not limited to
                // goods present in DB_Soldalix_IN; UNION drops rows that both branches return.
                sql += "select distinct a.商品名称,a.商品编码 as 输入码 , a.条码 from DB_Goods a inner join (select distinct b.商品编码 from DB_UnitSetting b where(b.条码 = '" + GoodNameOrShuRuMa + "')) b on a.商品编码 = b.商品编码";
            }
            else
            {
                // Any other Type matches the goods code exactly, then adds up to 200 goods whose
                // pinyin code starts with the input.
                sql += " from DB_Goods a inner join (select distinct 商品ID from DB_Soldalix_IN) b on a.商品ID=b.商品ID where a.商品编码='" + GoodNameOrShuRuMa + "'";
                sql += " union select top 200 a.拼音助记码,a.商品编码 from DB_Goods a inner join (select distinct 商品ID from DB_Soldalix_IN) b on a.商品ID=b.商品ID where a.拼音助记码 like '" + GoodNameOrShuRuMa + "%'";
            }

            // ORDER BY 1 sorts the whole union by its first column, which is the name for "计算机"
            // and the pinyin code otherwise.
            sql += " order by 1";


            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// str_数据 selects the grouping: "更多" and "分仓库" give one total row with no 客户名称 column, the
        /// five "按…" labels map to a column of the inner query, and any other value is written into
        /// the SQL as it is.
        /// </summary>
        public DataSet Select_经营利润(string str_数据, string str_项目, string str_起始日期, string str_结束日期)
        {
            string sql = "";

            sql = "select ";
            if (str_数据 == "更多" || str_数据 == "分仓库")
            {
            }
            else
            {
                if (str_数据 == "按供应商")
                {
                    str_数据 = "利润表.进货商";
                }
                if (str_数据 == "按品牌")
                {
                    str_数据 = "利润表.品牌ID";
                }
                if (str_数据 == "按客户")
                {
                    str_数据 = "利润表.客户ID";
                }
                if (str_数据 == "按员工")
                {
                    str_数据 = "利润表.员工ID";
                }
                if (str_数据 == "按商品")
                {
                    str_数据 = "利润表.商品ID";
                }

                // The grouping column is returned under the name 客户名称 whichever column was chosen.
                sql += str_数据 + " as 客户名称,";
            }
            sql += "sum(实际编码数) as 实际编码数,sum(实收金额) as 实收金额,sum(成本均价金额) as 成本均价金额,";
            sql += "sum(实收金额)-sum(成本均价金额) as 毛利润";
            // nullif turns a zero divisor into NULL so the ratio comes back NULL instead of
            // raising a division error; e.g. 实收金额 150 and 成本均价金额 100 give 毛利润 50 and 毛利润贡献率4 50.
            sql += ",(sum(实收金额)-sum(成本均价金额))/nullif(sum(成本均价金额),0)*100 as 毛利润贡献率4";
            // Here the column named 毛利 holds 实收金额 minus the summed 毛利 field, while the plain sum
            // of that field is returned as 毛利2.
            sql += ",sum(实收金额)-sum(毛利) as 毛利,";
            sql += "(sum(实收金额)-sum(毛利))/nullif(sum(毛利),0)*100 as 毛利贡献率4,";
            sql += "sum(毛利) as 毛利2,";
            sql += "sum(毛利)/nullif(sum(成本均价金额),0)*100 as 毛利率 from (";

            sql += "select  a.*";

            sql += " from DB_View_Profit_Nickname2 a ";

            // Both bounds are date strings widened to cover whole days, so str_起始日期 becomes
            // "<date> 00:00:00" and str_结束日期 becomes "<date> 23:59:59", and BETWEEN includes both
            // ends.
            sql += " where a.本单时间 between '" + EscapeSqlText(str_起始日期) + " 00:00:00'";
            sql += "  and '" + EscapeSqlText(str_结束日期) + " 23:59:59'";
            sql += ") 利润表 ";
            // The GROUP BY must use the same mapped expression as the SELECT list above, otherwise
            // SQL Server rejects the query.
            if (str_数据 == "更多" || str_数据 == "分仓库")
            {
            }
            else
            {
                sql += "group by ";
                sql += str_数据;
            }
                

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 复制新单，从老票中复制数据到新票中
        /// </summary>
        /// <param name="str_new票ID"></param>
        /// <param name="str_Old票ID"></param>
        /// <returns></returns>
        public bool Copy_Add_帐明细(string str_new票ID
            ,string str_Old票ID,string str_时间,int int_正负值)
        {
            // One INSERT … SELECT copies every row of the old ticket at once, so either all rows
            // are copied or the statement fails as a whole.
            string sql = "";
            sql = "insert into DB_Soldalix_Out(";
            sql += "销售帐ID,销售票ID,商品ID,序号,时间,数量,进价,卖价,成本金额,销售金额,利润,批号,有效期,";
            sql += "是否积分,副数量,赠品标志,序列号,帐备注,折前售价,折扣,仓库ID,帐供应商ID,退入仓库ID)";
            // Each copied row takes a new 销售帐ID from dbo.f_get_单据表自增ID(); 序号 and the other
            // descriptive fields are kept as they were.
            sql += " select dbo.f_get_单据表自增ID(),";
            sql += "'" + EscapeSqlText(str_new票ID) + "',a.商品ID,a.序号,";
            sql += "'" + EscapeSqlText(str_时间) + "',";
            // int_正负值 is multiplied into quantity, prices, amounts and profit, so -1 turns a 数量 of
            // 3 into -3 and 1 copies the values unchanged; 副数量 and 折前售价 are not scaled.
            sql += "" + int_正负值 + "*a.数量,";
            sql += "" + int_正负值 + "*a.进价,";
            sql += "" + int_正负值 + "*a.卖价,";
            sql += "" + int_正负值 + "*a.成本金额,";
            sql += "" + int_正负值 + "*a.销售金额,";
            sql += "" + int_正负值 + "*a.利润,";
            sql += "a.批号,a.有效期,";
            sql += "a.是否积分,a.副数量,a.赠品标志,a.序列号,a.帐备注,a.折前售价,a.折扣,a.仓库ID,a.帐供应商ID,a.退入仓库ID";
            sql += " from DB_Soldalix_Out a where a.销售票ID='" + EscapeSqlText(str_Old票ID) + "'";
             

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 统计销售票，商品数量
        /// </summary>
        /// <param name="str_销售票ID"></param>
        public DataSet Query_销售商品数量(string str_销售票ID)
        {
            // For a ticket with no rows the count is 0 and sum(数量) is NULL.
            string sql = "select count(distinct 商品ID) as 销售带标品商品数量,sum(数量) as 销售数量 from DB_Soldalix_Out";
            sql += " where 销售票ID='" + EscapeSqlText(str_销售票ID) + "'";

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询销售票中仓库已停用的销售明细
        /// </summary>
        /// <param name="str_销售票ID"></param>
        public DataSet Query_销售明细仓库已停用(string str_销售票ID)
        {
            // Returns the rows of DB_View_销售明细_仓库已停用 for one ticket; which rows the view contains
            // is decided in the database.
            string sql = "select * from DB_View_销售明细_仓库已停用";
            sql += " where 销售票ID='" + EscapeSqlText(str_销售票ID) + "'";

            return dbFunction.GetDataSet(sql);
        }
        

		/// <summary>
		/// 构造函数
		/// </summary>
		public db_Soldalix_Out()
		{
            
		}
		#region 基础数据层的基本方法：增、删、改
		/// <summary>
		/// 向数据表中添加一记录
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns>bool</returns>
		public bool Insert(o_Soldalix_Out obj1)
		{
			string sql="";

			// 销售帐ID is not set here, so the row key is left to the database, unlike Copy_Add_帐明细
			// which sets it explicitly.
			SqlBuilder sb = new SqlBuilder(); 
			sb.SetTableName("DB_Soldalix_Out");

			// 附加sql字段值

			sb.AddField("销售票ID",obj1.销售票ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("仓库ID",obj1.仓库ID);
			sb.AddField("序号",obj1.序号);

			sb.AddField("时间",obj1.时间);
			sb.AddField("数量",obj1.数量);
			sb.AddField("进价",obj1.进价);
			sb.AddField("卖价",obj1.卖价);
			sb.AddField("成本金额",obj1.成本金额);
			sb.AddField("销售金额",obj1.销售金额);
			sb.AddField("利润",obj1.利润);
			sb.AddField("批号",obj1.批号);
			sb.AddField("是否积分",obj1.是否积分);
			sb.AddField("副数量",obj1.副数量);
			sb.AddField("赠品标志",obj1.赠品标志);
			sb.AddField("序列号",obj1.序列号);

			sb.AddField("帐备注",obj1.帐备注);
			sb.AddField("有效期",obj1.有效期);
			sb.AddField("帐供应商ID",obj1.帐供应商ID);
			sb.AddField("折前售价",obj1.折前售价);
			sb.AddField("退入仓库ID",obj1.退入仓库ID);
			sb.AddField("折扣",obj1.折扣);

			sql =  sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 生成向数据表中添加一记录的sql语句
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns>string</returns>
		public string GetSQL_Insert(o_Soldalix_Out obj1)
		{
			// Builds the same INSERT as Insert but only returns its text; the column list must
			// stay in step with both Insert overloads and both update methods.
			SqlBuilder sb = new SqlBuilder(); 
			sb.SetTableName("DB_Soldalix_Out");

			// 附加sql字段值
			sb.AddField("销售票ID",obj1.销售票ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("仓库ID",obj1.仓库ID);
			sb.AddField("序号",obj1.序号);

			sb.AddField("时间",obj1.时间);
			sb.AddField("数量",obj1.数量);
			sb.AddField("进价",obj1.进价);
			sb.AddField("卖价",obj1.卖价);
			sb.AddField("成本金额",obj1.成本金额);
			sb.AddField("销售金额",obj1.销售金额);
			sb.AddField("利润",obj1.利润);
			sb.AddField("批号",obj1.批号);
			sb.AddField("是否积分",obj1.是否积分);
			sb.AddField("副数量",obj1.副数量);
			sb.AddField("赠品标志",obj1.赠品标志);
			sb.AddField("序列号",obj1.序列号);

			sb.AddField("帐备注",obj1.帐备注);
			sb.AddField("有效期",obj1.有效期);
			sb.AddField("帐供应商ID",obj1.帐供应商ID);
			sb.AddField("折前售价",obj1.折前售价);
			sb.AddField("退入仓库ID",obj1.退入仓库ID);
			sb.AddField("折扣",obj1.折扣);

			return sb.GetSql_Insert();
		}

		/// <summary>
		/// 向数据表中添加一记录，同时获得自增ID
		/// </summary>
		/// <param name="obj1"></param>
		/// <param name="autoID"></param>
		/// <returns>bool</returns>
		public bool Insert(o_Soldalix_Out obj1, ref int autoID)
		{
			SqlBuilder sb = new SqlBuilder(); 
			sb.SetTableName("DB_Soldalix_Out");

			// 附加sql字段值
			sb.AddField("销售票ID",obj1.销售票ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("仓库ID",obj1.仓库ID);
			sb.AddField("序号",obj1.序号);

			sb.AddField("时间",obj1.时间);
			sb.AddField("数量",obj1.数量);
			sb.AddField("进价",obj1.进价);
			sb.AddField("卖价",obj1.卖价);
			sb.AddField("成本金额",obj1.成本金额);
			sb.AddField("销售金额",obj1.销售金额);
			sb.AddField("利润",obj1.利润);
			sb.AddField("批号",obj1.批号);
			sb.AddField("是否积分",obj1.是否积分);
			sb.AddField("副数量",obj1.副数量);
			sb.AddField("赠品标志",obj1.赠品标志);
			sb.AddField("序列号",obj1.序列号);

			sb.AddField("帐备注",obj1.帐备注);
			sb.AddField("有效期",obj1.有效期);
			sb.AddField("帐供应商ID",obj1.帐供应商ID);
			sb.AddField("折前售价",obj1.折前售价);
			sb.AddField("退入仓库ID",obj1.退入仓库ID);
			sb.AddField("折扣",obj1.折扣);

			string str_sql = sb.GetSql_Insert();
			// autoID is handed by reference to the ExecuteSQL overload, which is where the new ID
			// is written back.
			return dbFunction.ExecuteSQL(str_sql, ref autoID);
		}
		
		/// <summary>
		/// 修改数据表的一条数据，修改依据是主键值
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Update(o_Soldalix_Out obj1)
		{
            string sql = "";
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("DB_Soldalix_Out");

			// 附加sql字段值
			sb.AddField("销售票ID",obj1.销售票ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("仓库ID",obj1.仓库ID);
			sb.AddField("序号",obj1.序号);

			sb.AddField("时间",obj1.时间);
			sb.AddField("数量",obj1.数量);
			sb.AddField("进价",obj1.进价);
			sb.AddField("卖价",obj1.卖价);
			sb.AddField("成本金额",obj1.成本金额);
			sb.AddField("销售金额",obj1.销售金额);
			sb.AddField("利润",obj1.利润);
			sb.AddField("批号",obj1.批号);
			sb.AddField("是否积分",obj1.是否积分);
			sb.AddField("副数量",obj1.副数量);
			sb.AddField("赠品标志",obj1.赠品标志);
			sb.AddField("序列号",obj1.序列号);

			sb.AddField("帐备注",obj1.帐备注);
			sb.AddField("有效期",obj1.有效期);
			sb.AddField("帐供应商ID",obj1.帐供应商ID);
			sb.AddField("折前售价",obj1.折前售价);
			sb.AddField("退入仓库ID",obj1.退入仓库ID);
			sb.AddField("折扣",obj1.折扣);

			
			// 附加Where子句
			sb.SetUpdateWhere("销售帐ID",obj1.销售帐ID);
			sql =  sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 生成修改数据表一条数据的sql语句，修改依据是主键值
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public string GetSQL_Update(o_Soldalix_Out obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("DB_Soldalix_Out");

			// 附加sql字段值
			sb.AddField("销售票ID",obj1.销售票ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("仓库ID",obj1.仓库ID);
			sb.AddField("序号",obj1.序号);

			sb.AddField("时间",obj1.时间);
			sb.AddField("数量",obj1.数量);
			sb.AddField("进价",obj1.进价);
			sb.AddField("卖价",obj1.卖价);
			sb.AddField("成本金额",obj1.成本金额);
			sb.AddField("销售金额",obj1.销售金额);
			sb.AddField("利润",obj1.利润);
			sb.AddField("批号",obj1.批号);
			sb.AddField("是否积分",obj1.是否积分);
			sb.AddField("副数量",obj1.副数量);
			sb.AddField("赠品标志",obj1.赠品标志);
			sb.AddField("序列号",obj1.序列号);

			sb.AddField("帐备注",obj1.帐备注);
			sb.AddField("有效期",obj1.有效期);
			sb.AddField("帐供应商ID",obj1.帐供应商ID);
			sb.AddField("折前售价",obj1.折前售价);
			sb.AddField("退入仓库ID",obj1.退入仓库ID);
			sb.AddField("折扣",obj1.折扣);

			// 附加Where子句
			sb.SetUpdateWhere("销售帐ID",obj1.销售帐ID);
			return sb.GetSql_Update();
		}

		/// <summary>
		/// 修改数据表的一条数据，修改依据是主键值
		/// </summary>
		/// <param name="obj1"></param>
		/// <param name="fieldList">要求在对象中已有的内容才有效</param>
		/// <returns></returns>
		public bool Update(o_Soldalix_Out obj1, string fieldList)
		{
            string strsql = "";
			SqlBuilder sb = new SqlBuilder(); 
			sb.SetTableName("DB_Soldalix_Out");

			// 附加sql字段
			string[] strFields;
			// fieldList is split on commas and each name is trimmed, e.g. "数量, 卖价" sets two
			// columns, each read from the property of obj1 with the same name.
			strFields = fieldList.Split(',');
			for(int i=0; i < strFields.Length;i++)
			{
				if ( sb.AddField(strFields[i].Trim(),   Frame.CommonX.ReturnPropertyResult(obj1,strFields[i].Trim()) ) == false)
				{
					// Returns false before any SQL runs as soon as SqlBuilder rejects a field, so
					// a partial update is never sent.
					return false;
				}
			}

			// 附加Where子句
			sb.SetUpdateWhere("销售帐ID",obj1.销售帐ID);
			strsql =  sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strsql);
		}

		/// <summary>
		/// 删除某unid的记录
		/// </summary>
		/// <param name="str_销售帐ID"></param>
		public bool Delete(string str_销售帐ID)
		{
			string sql="";
			// Deletes a single detail row by its key; DeleteByPiao removes all rows of a ticket
			// instead.
			sql = "delete from DB_Soldalix_Out where 销售帐ID='" + EscapeSqlText(str_销售帐ID) + "'";

			return dbFunction.ExecuteSQL(sql);
		}

		public string GetSQL_Delete(string str_销售帐ID)
		{
			string sql="";
			sql = "delete from DB_Soldalix_Out where 销售帐ID='" + EscapeSqlText(str_销售帐ID) + "'";

			return sql;
		}


		#endregion

		
		#region 数据查询层的方法：单表、多表、关联查询
		
		/// <summary>
		/// 查询所有的记录，返回一个DataSet
		/// </summary>
		/// <returns></returns>
		public DataSet SelectAll()
		{
			string sql="select * from DB_Soldalix_Out";

			// "where 1=1" adds no filter; every row is returned, ordered by 销售帐ID.
			sql = sql + " where 1=1";

			sql = sql + " order by 销售帐ID ";

			return dbFunction.GetDataSet(sql);
		}


		/// <summary>
		/// 按照查询条件unid查询一条记录,返回一个DataSet
		/// </summary>
		/// <param name="str_销售帐ID"></param>
		/// <returns></returns>
		public DataSet SelectByID(string str_销售帐ID )
		{
			string sql="select * from DB_Soldalix_Out where 销售帐ID='"+ EscapeSqlText(str_销售帐ID) + "'";
			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 按条件查询，返回一个DataSet
		/// </summary>
		/// <returns></returns>
		public DataSet SelectByCond(string cond)
		{
			// cond is placed after WHERE exactly as given, so the caller must pass a complete
			// condition with its own quoting.
			string sql="select * from DB_Soldalix_Out where " + cond ;
			return dbFunction.GetDataSet(sql);
		}
		#endregion

        private static string EscapeSqlText(string value)
        {
            // A null value stays null rather than turning into an empty string at this point.
            if (value == null)
            {
                return null;
            }
            // Doubling each single quote, e.g. O'Neil becomes O''Neil, keeps the value inside the
            // surrounding '…' literal that the callers write around it.
            return value.Replace("'", "''");
        }
	}
}
