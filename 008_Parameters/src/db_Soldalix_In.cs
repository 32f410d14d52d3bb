/*
 * Builds SQL text against the Soldalix_In table, sometimes joined with Piao_In, 商品详细, 单位 or 商品,
 * and runs it through dbFunction to get data sets, single integer or decimal values, or a success
 * flag for inserts and deletes. Single text values are quoted through ToSqlLiteral. Condition
 * fragments, the 入库票ID list and integer values are pasted in as given, so callers must pass valid
 * SQL text for those. The class keeps no state of its own between calls.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Frame;
using Frame.Database;




namespace Parameters
{
	/// <summary>
	/// 前台操作类：Soldalix_In操作类
	/// </summary>
    public partial class db_Soldalix_In : base_db
	{
        /// <summary>
        /// Wraps the value in single quotes and doubles any quote inside it, so a'b becomes 'a''b'.
        /// Null is treated as empty and gives ''.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// 验证最老入库单据是否超过半年=>打印超过半年=>无条件登入账户
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool isOverMonthSix(DateTime dtNow)
        {
            // The result is true only when the first query's value is at least 180 and the second
            // query's value is above 120. In every other case the method returns false.
            int guoqiD = 180;
            int minD = 120;
            string sql;
            // The index hint is inside a SQL comment, so this query and the one below send the
            // same select to the server.
            sql = "select min(时间) from Soldalix_In /*WITH(INDEX(nci_wi_Soldalix_In_2))*/";
            int span = dbFunction.GetIntValue(sql);
            if (span >= guoqiD)
            {
                sql = "select min(时间) from Soldalix_In ";
                int spanMin = dbFunction.GetIntValue(sql);
                if (spanMin > minD)
                {
                    //过期则打印
                    return true;
                }
                return false;
            }
            return false;
        }

		/// <summary>
		/// 根据InPiaoID查询一条记录
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet SelectBy_InPiaoID(string InPiaoID)
		{
			// Rows come back ordered by 序号, and the DataSet table is named Soldalix_In.
			string cond = "select * from Soldalix_In where Soldalix_In.入库票ID = " + ToSqlLiteral(InPiaoID);
			cond = cond + " order by Soldalix_In.序号 ";
			return dbFunction.GetDataSet(cond, "Soldalix_In", false);
		}

		/// <summary>
		/// 事物操作，根据条件删除一条或多条记录
		/// </summary>
		/// <param name="cond">限制条件</param>
		/// <returns>true - 操作成功;false - 操作失败</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool DeleteByCond(string cond)
		{
			string sql = "";
			// cond is appended right after the rowlock hint, so it must supply its own leading
			// space and where clause. An empty cond leaves no filter, and every row in the table
			// is deleted.
			sql = "DELETE Soldalix_In From Soldalix_In";
			sql = sql + " with (rowlock) ";
			sql += cond;
			return dbFunction.ExecuteSQL( sql);
		}

		/// <summary>
		/// 删除表时根据入库票ID查询此票的帐信息
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
		{
			// InPiaoID follows "in" without quoting, so the caller passes a full parenthesised
			// list such as ('1','2').
			string cond = "select * from Soldalix_In where Soldalix_In.入库票ID in " + InPiaoID;
			return dbFunction.GetDataSet(cond);
		}

		#region 取得入库帐的总数

		/// <summary>
		/// 取得所有入库帐的个数
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetAllCount()
		{
			string cond = "select count(入库帐ID) as 帐个数 from Soldalix_In";
			return dbFunction.GetIntValue(cond);
		}
		#endregion

        #region 得到最新采购价
        /// <summary>
        /// 得到最新采购价
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public decimal Get_入库价格_最新进价(int int_商品ID)
        {
            string cond = "";
            // top 1 together with the descending 入库帐ID order picks the 进价 of the row with the
            // highest 入库帐ID among those matching the product and the filter.
            cond = "select top 1 Soldalix_In.进价 ";
            cond = cond + "from Soldalix_In ";
            cond = cond + "inner join Piao_In on Soldalix_In.入库票ID = Piao_In.入库票ID ";
            // The product ID is added to the join's on clause, not to a where clause. The fragment
            // from Biz_Common.get_采购入库过滤条件 is appended right after it.
            cond += "and Soldalix_In.商品ID = " + int_商品ID;
            cond += Biz_Common.get_采购入库过滤条件();
            cond += " order by Soldalix_In.入库帐ID desc";
            return dbFunction.GetDecimalValue(cond);
        }
        #endregion

        /// <summary>
        /// 选择，根据入库票ID和供应商ID
        /// （含有序列号的商品的各票张供应商不符）
        /// </summary>
        /// <returns>DataSet</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet Select_票张供应商不符(string str_票ID, string str_票供应商ID)
        {
            string cond = "";
            cond = "select Soldalix_In.*,商品详细.商品全名 as 商品全名 from Soldalix_In ";
            cond = cond + "inner join 商品详细 on Soldalix_In.商品ID = 商品详细.商品ID ";
            cond += "where 1=1 and ";
            cond += " Soldalix_In.入库票ID = " + ToSqlLiteral(str_票ID);
            cond += " and Soldalix_In.帐供应商ID <> " + ToSqlLiteral(str_票供应商ID);
            return dbFunction.GetDataSet(cond);
        }

        /// <summary>
        /// 复制原入库票帐明细到新入库票帐明细（审核操作）
        /// </summary>
        /// <returns>true - 操作成功;false - 操作失败</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Copy_Add_帐明细(string str_new票ID, string str_Old票ID,
            string str_时间, int int_正负值)
        {
            // Copies every detail row of the old ticket into new rows under str_new票ID and str_时间.
            // 进价 is kept as it is, while 数量, 副数量 and 金额 are multiplied by int_正负值. For example,
            // with -1 a row with 数量 5 and 金额 50 is copied as -5 and -50.
            string cond = "insert into Soldalix_In(";
             cond += "数量,副数量,进价,金额,批号,序号,序列号,入库票ID,帐供应商ID,有效期,时间,帐备注,商品ID)";
            cond += " Select Soldalix_In.数量 * " + int_正负值;
            cond += ",Soldalix_In.副数量 * " + int_正负值;
            cond += ",Soldalix_In.进价 ";
            cond += ",Soldalix_In.金额 * " + int_正负值;
            cond += ",Soldalix_In.批号 ";
            cond += ",Soldalix_In.序号 ";
            cond += ",Soldalix_In.序列号 ";
            cond += " , " + ToSqlLiteral(str_new票ID);
            cond += ",Soldalix_In.帐供应商ID ";
            cond += ",Soldalix_In.有效期 ";
            cond += "," + ToSqlLiteral(str_时间);
            cond += ",Soldalix_In.帐备注 ";
            cond += ",Soldalix_In.商品ID ";
            cond += " from Soldalix_In ";
            cond += " where Soldalix_In.入库票ID = " + ToSqlLiteral(str_Old票ID);
            return dbFunction.ExecuteSQL(cond);
        }

        /// <summary>
        /// 选择，根据序列号
        /// </summary>
        /// <returns>DataSet</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet Select_流通情况_By序列号(string str_序列号)
        {
            string cond = " select Soldalix_In.*";
            cond = cond + " from Soldalix_In ";
            cond = cond + " where 1=1 ";
            // Quotes and escapes the serial number the same way ToSqlLiteral does.
            cond += " and Soldalix_In.序列号 = '" + (str_序列号 ?? "").Replace("'", "''") + "'"; 
            return dbFunction.GetDataSet(cond);
        }

		#region 按条件查询采购明细汇总
		/// <summary>
		/// 按条件查询采购明细汇总
		/// </summary>
		/// <param name="cond">查询条件</param>
		/// <param name="topCount">取前若干</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet Select_采购明细汇总_ByCond(string cond, int topCount = 0)
		{
			string sql = string.Empty;
			// A topCount of 0 adds no TOP clause. A topCount of 20 gives "select top 20".
			sql = "select " + (topCount == 0 ? "" : ("top " + topCount)) + @"
			Soldalix_In.帐ID,Soldalix_In.商品ID,商品详细.商品条码,商品详细.商品全名,
			商品详细.商品副单位,帐副单位数量,Soldalix_In.数量,Soldalix_In.副数量,Soldalix_In.进价,Soldalix_In.金额,
			Piao_In.入库票ID,Piao_In.日志ID,Piao_In.往来账单位ID,Piao_In.制单人ID,Piao_In.操作终端,
			单位.单位ID,单位.单位名称,Piao_In.创建时间,Piao_In.入库票备注,Piao_In.时间,Piao_In.会计月份,
			Piao_In.付款方式ID,Piao_In.库存属性
			from Piao_In "
				+ "inner join 单位 on Piao_In.往来账单位ID = 单位.单位ID "
				+ "inner join Soldalix_In on Piao_In.入库票ID=Soldalix_In.入库票ID "
				+ "inner join 商品详细 on Soldalix_In.商品ID = 商品详细.商品ID";
			// cond is appended straight after the last join, so it must start with a space and its
			// own where or order clause.
			sql = sql + cond;

			return dbFunction.GetDataSet(sql);
		}
		#endregion

		#region 按条件查询采购明细汇总(关联票)
		/// <summary>
		/// 按条件查询采购明细汇总(关联票)
		/// </summary>
		/// <param name="cond">查询条件</param>
		/// <param name="topCount">取前若干</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet Select_采购明细汇总_票信息_ByCond(string cond, int topCount = 0)
		{
			string sql = string.Empty;
			// Reads from the temporary table #PIAO_IN, so that table must exist in the database
			// session this query runs on. ConnectPiaoID takes the stored #PIAO_IN.ConnectPiaoID
			// when Is关联 is 0, and the row's own 入库票ID otherwise.
			sql = @"
			select " + (topCount == 0 ? "" : ("top " + topCount)) + @" 
			Soldalix_In.帐ID,Soldalix_In.商品ID,商品详细.商品条码,商品详细.商品全名,
			商品详细.商品副单位,帐副单位数量,Soldalix_In.数量,Soldalix_In.副数量,Soldalix_In.进价,Soldalix_In.金额,
			#PIAO_IN.入库票ID,#PIAO_IN.日志ID,#PIAO_IN.往来账单位ID,#PIAO_IN.制单人ID,#PIAO_IN.操作终端,
			单位.单位ID,单位.单位名称,#PIAO_IN.创建时间,#PIAO_IN.入库票备注,#PIAO_IN.时间,#PIAO_IN.会计月份,
			#PIAO_IN.付款方式ID,#PIAO_IN.库存属性,
			ConnectPiaoID=Case When #PIAO_IN.Is关联 = 0 Then #PIAO_IN.ConnectPiaoID Else #PIAO_IN.入库票ID End 
			from #PIAO_IN  
			inner join 单位 on #PIAO_IN.往来账单位ID = 单位.单位ID 
			inner join Soldalix_In on #PIAO_IN.入库票ID=Soldalix_In.入库票ID 
			inner join 商品详细 on Soldalix_IN.商品ID = 商品详细.商品ID";
			sql = sql + cond;
			return dbFunction.GetDataSet(sql);
		}
		#endregion

		#region 按条件查询同库存商品
		/// <param name="cond">查询条件</param>
		/// <param name="is区分供应商">true-区分</param>
		/// <param name="is区分进价">true-区分</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DataSet Select_同库存商品(string cond, bool is区分供应商, bool is区分进价)
		{
			string sql = string.Empty;
			sql = @"
			select 商品详细.商品ID,商品详细.商品全名,商品详细.商品副单位,
			Soldalix_In.帐供应商ID,Soldalix_In.进价";
			// When suppliers are to be kept apart, the 单位 columns are selected and the 单位 join is
			// added further down. Both of these depend on the same flag.
			if (is区分供应商)
			{
				sql = sql + @",单位.单位ID,单位.单位名称,Soldalix_In.SingleOrder,商品详细.商品自定义码 ";
			}
			else
			{
				sql = sql + @",Soldalix_In.SingleOrder,商品详细.商品自定义码 ";
			}
			if (is区分进价)
			{
				sql = sql + @",Soldalix_In.进价"; 
			}
			// 库存参考金额 is computed as price × (件 + 零). For example, price 2 with 3 件 and 4 零 gives
			// 14.
			sql = sql + @",Soldalix_In.库存件数量,Soldalix_In.库存零数量,Soldalix_In.库存参考价格,库存参考金额=Soldalix_In.库存参考价格*(Soldalix_In.库存件数量+Soldalix_In.库存零数量) from Soldalix_In "
			+ "inner join 商品详细 on Soldalix_IN.商品ID = 商品详细.商品ID ";
			if (is区分供应商)
			{
				sql = sql + @"inner join 单位 on Soldalix_IN.帐供应商ID = 单位.单位ID ";
			}
			sql = sql + cond;
			return dbFunction.GetDataSet(sql);
		}
		#endregion

        /// <summary>
        /// 得到序列号的流通记录
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet Select_序列号流通(string str_序列号)
        {
            string sql = "select * from Soldalix_In where 序列号 = '" + (str_序列号 ?? "").Replace("'", "''") + "'";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 通过入库票ID来获取相应的商品数据（不包含“不计算库存”）
        /// </summary>
        /// <param name="InPiaoID">入库票ID</param>
        /// <returns>商品数据集合</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet Query_一个采购非不计算库存商品(string InPiaoID)
        {
            // Products whose 不计算库存 is null or 0 are kept. Any other value excludes the row.
            string sql = "SELECT * FROM Soldalix_In "
                + "RIGHT JOIN 商品 ON 商品.商品ID=Soldalix_In.商品ID "
                + "where Soldalix_In.入库票ID = @入库票ID and (商品.不计算库存 is null or 商品.不计算库存=0) ";
            // The @入库票ID placeholder is replaced as plain text with a quoted literal, so no
            // database parameter is sent.
            sql = sql.Replace("@入库票ID", ToSqlLiteral(InPiaoID));
            return dbFunction.GetDataSet(sql);
        }

	}
}
