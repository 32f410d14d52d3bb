/*
 * Data access for the o_Piao_Out_Order table and related views, built on the dbFunction helper
 * inherited from base_db. Read methods build SQL text, either by appending a caller-supplied
 * condition or by replacing <%...%> placeholders, and return the DataSet from
 * dbFunction.GetDataSet. Write methods return the bool from dbFunction.ExecuteSQL. Insert and
 * Update use Frame.Database.SqlBuilder and fill the same twelve columns from an o_Piao_Out_Order
 * entity. Delete and SelectByID parse the key to an int before use, and the class declares no
 * fields of its own.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// Class db_Piao_Out_Order.
	/// </summary>
	public class db_Piao_Out_Order : base_db
	{
		/// <summary>
		/// Returns eleven named columns of o_Piao_Out_Order. The text ends with a space after the
		/// table name, so cond can start directly with "where ..." or "order by ...".
		/// </summary>
		public DataSet SelectPiaoInfoByCond( string cond )
        {
            string cmdText = "select o_Piao_Out_Order.订单票ID as 订单票ID,o_Piao_Out_Order.票号 as 票号,o_Piao_Out_Order.票证型号 as 票证型号,o_Piao_Out_Order.份数 as 份数,"
                + " o_Piao_Out_Order.描述 as 描述,o_Piao_Out_Order.散量 as 散量,o_Piao_Out_Order.票样 as 票样,o_Piao_Out_Order.状态 as 状态,o_Piao_Out_Order.单据号 as 单据号,o_Piao_Out_Order.实收 as 实收,"
                + " o_Piao_Out_Order.实际状态 as 实际状态 from o_Piao_Out_Order ";

            // cond is appended as-is; null or empty yields every row.
            cmdText += cond;

            return dbFunction.GetDataSet(cmdText);
        }

        /// <summary>
        /// Same column list as SelectPiaoInfoByCond, but takes two appended fragments so a filter
        /// and an ordering can be passed separately.
        /// </summary>
        public DataSet SelectPiaoInfoByCond_app ( string cond,string orderType)
        {
            string sql = "select o_Piao_Out_Order.订单票ID as 订单票ID,o_Piao_Out_Order.票号 as 票号,o_Piao_Out_Order.票证型号 as 票证型号,o_Piao_Out_Order.份数 as 份数,"
                + " o_Piao_Out_Order.描述 as 描述,o_Piao_Out_Order.散量 as 散量,o_Piao_Out_Order.票样 as 票样,o_Piao_Out_Order.状态 as 状态,o_Piao_Out_Order.单据号 as 单据号,o_Piao_Out_Order.实收 as 实收,"
                + " o_Piao_Out_Order.实际状态 as 实际状态 from o_Piao_Out_Order ";

            sql += cond;
            // orderType follows cond with no separator, so it must carry its own leading space,
            // for example " order by 票号".
            sql += orderType;

            return dbFunction.GetDataSet(sql);

        }

        /// <summary>
        /// 根据条件返回 销售订单票明细表 对象
        /// </summary>
        /// <param name="商品ID">订单ID</param>
        /// <param name="str_经办人">附加条件</param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond商品ID(int 商品ID, string str_经办人)
        {

            // The int argument is matched against 订单ID, not a 商品ID column. str_經办人 is appended
            // right after the number, so it must begin with a space, such as " and ...".
            string cmdText = @"select o_Piao_Out_Order.* 
	                from o_Piao_Out_Order where 订单ID = " + 商品ID + str_经办人;

            return dbFunction.GetDataSet(cmdText);
        }

        /// <summary>
        /// 根据条件返回 票证库存表 对象
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public DataSet selectPiaoSoldalixByCond( string cond , int topCount = 0)
        {

            // 散量统计
            string cmdText = @"select <%TopCountSql%> 商品ID,商品名称
		,(sum(空票数量)+sum(订单数量)) as 订单数量
		,转化数量 as 订单转化数量 
		,(sum(空票数量)+sum(订单数量+转化数量)) as 总订单数量
		,已出库数 as 订单出库数量,sum(票号) as 票号
		from o_v_SanLiangTongJi <%StockOrder%>";

            // topCount 0 adds nothing; for example, 10 turns the head into "select top 10
            // 商品ID,...".
            cmdText = cmdText.Replace("<%TopCountSql%>", topCount == 0 ? "" : "top " + topCount);

            // cond replaces the placeholder after the view name. The select list mixes sum() with
            // plain columns, so under SQL Server rules cond has to supply a group by that covers
            // 商品ID, 商品名称, 转化数量 and 已出库数.
            cmdText = cmdText.Replace("<%StockOrder%>", cond);

            return dbFunction.GetDataSet(cmdText);
        }

        /// <summary>
        /// 查找账中的空票数量
        /// </summary>
        /// <returns></returns>
        public int Select_空票()
        {
            // Counts rows whose 实际状态 is any of the five values 0 through 4; other states are not
            // counted.
            string sql = "select count(订单票ID) from o_Piao_Out_Order where (实际状态=0 or 实际状态=1 or 实际状态=2 or 实际状态=3 or 实际状态=4)";
            return Frame.Database.base_db.dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 根据条件返回订单主表信息（供订单管理--票管理使用）
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public DataSet SelectPiao_销售订单管理( string cond )
        {

            // The inner join keeps only orders with a matching o_Piao_Out_Order_Guodu row and
            // x_IsShiPin=0. The left join keeps orders with no o_a_kehu match, leaving 顾客名称 null.
            string cmdText = @"select o_Piao_Out_Order.* ,o_a_kehu.KH_Name as 顾客名称 ,o_Piao_Out_Order_Guodu.顾客ID as 顾客ID
	                from o_Piao_Out_Order inner join o_Piao_Out_Order_Guodu on o_Piao_Out_Order.JibenBianmaID = o_Piao_Out_Order_Guodu.订单ID and 
                    o_Piao_Out_Order.x_IsShiPin=0 left join o_a_kehu on o_Piao_Out_Order_Guodu.客户ID = o_a_kehu.KH_No";

            // The statement has no where clause yet, so cond should begin with " where".
            cmdText = cmdText + cond;
            return dbFunction.GetDataSet(cmdText);
        }

        /// <summary>
        /// 根据条件返回订单主表信息（供可转化完成的销售订单使用）
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public DataSet SelectPiao_可转化完成的销售订单(string cond)
        {

            // Already filters on 状态='5', so any extra cond must start with " and ...".
            string cmdText = @"select o_Piao_Out_Order.* ,o_a_kehu.KH_Name as 顾客名称 ,o_Piao_Out_Order_Guodu.顾客ID as 顾客ID
	                from o_Piao_Out_Order inner join o_Piao_Out_Order_Guodu on o_Piao_Out_Order.JibenBianmaID = o_Piao_Out_Order_Guodu.订单ID and o_Piao_Out_Order.x_IsShiPin=0
                    left join o_a_kehu on o_Piao_Out_Order_Guodu.客户ID = o_a_kehu.KH_No where o_Piao_Out_Order.状态='5'";

            cmdText = cmdText + cond;
            return dbFunction.GetDataSet(cmdText);
        }

        /// <summary>
        /// 根据条件返回 销售订单票明细汇总表 对象
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <param name="topCount">获取前topCount条记录</param>
        /// <returns></returns>
        public DataSet Select_销售订单明细汇总(string cond, int topCount = 0)
        {
            // Header-to-detail join: one row per o_Piao_Out_Order_Detail line, carrying its order
            // header columns under renamed aliases.
            string cmdText = @"select <%TopCountSql%> o_Piao_Out_Order.JibenBianmaID as 订单ID,o_Piao_Out_Order.YouXiaoQiZhi as 订单有效期至,o_Piao_Out_Order.个人or单位 as 订单对象类别,o_Piao_Out_Order.个人ID as 订单对象ID,
		o_Piao_Out_Order.单位ID as 订单对象单位ID,o_Piao_Out_Order.个人NAME as 订单客户名称,o_Piao_Out_Order.个人式dua as 订单联系方式,o_Piao_Out_Order.个人电话 as 订单客户电话,o_Piao_Out_Order.个人email as 订单客户邮件,
		o_Piao_Out_Order.个人联系address as 订单联系地址,o_Piao_Out_Order.x_品种数 as 订单品种数,o_Piao_Out_Order.x_票数量 as 订单票数量,o_Piao_Out_Order.x_散量数量 as 订单散量数量,
		o_Piao_Out_Order.DeliveryDate as 订单预计出库日期,o_Piao_Out_Order.状态 as 订单状态,o_Piao_Out_Order.订单类型 as 订单类型,o_Piao_Out_Order.所属销售部门 as 销售部门ID,
		o_Piao_Out_Order.TheOperator as 经办人,o_Piao_Out_Order.StoreHouseID as 仓库ID,o_Piao_Out_Order.StoreHouseName as 仓库名称,o_Piao_Out_Order_Detail.SalesOrdersPM_ID as 订单品名ID,
		o_Piao_Out_Order_Detail.SalesOrdersPM_Name as 订单品名,o_Piao_Out_Order_Detail.PMZL_ID as 商品ID,o_Piao_Out_Order_Detail.PMZL_Name as 商品名,o_Piao_Out_Order_Detail.YiChuKuShuLiang 已变票数量
	                from o_Piao_Out_Order inner join o_Piao_Out_Order_Detail on o_Piao_Out_Order_Detail.订单ID = o_Piao_Out_Order.JibenBianmaID and o_Piao_Out_Order.x_IsShiPin=0 <%CondSql%>";

            cmdText = cmdText.Replace("<%TopCountSql%>", topCount == 0 ? "" : "top " + topCount);

            // Null or empty cond removes the placeholder, leaving only the join condition;
            // otherwise cond is placed after the join, for example " and ..." or " where ...".
            cmdText = cmdText.Replace("<%CondSql%>", string.IsNullOrEmpty(cond) ? "" : cond);

            return dbFunction.GetDataSet(cmdText);
        }

        /// <summary>
        /// 因为细化到票,复制订单中的抽象票
        /// 客户回访时使用
        /// </summary>
        public bool Copy_帐明细_从历史到草稿(string str_NewOrderID, string str_OldOrderID)
        {
			// db.Piao_Out_Order_detail 主键是订单票ID
			string	cmdText = "insert into db.Piao_Out_Order_detail(订单票ID,订单ID,票证流水号) "
                                  + " select tblO.myID,'<%NewOrderID%>',tblD.票证流水号 from "
                                  + " (select row_number() over(order by newid()) + " +
			                        " isnull((select max(订单票ID) from db.Piao_Out_Order_detail),0) as myID,订单ID,票证流水号 from "
			                              + "  db.Piao_Out_Order_detail where db.Piao_Out_Order_detail.订单ID = '<%OldOrderID%>') as tblD,"
			                              + "(select row_number() over(order by newid()) + isnull((select max(订单票ID) from db.Piao_Out_Order_detail),0) as myID,订单ID,票证流水号 from "
			                              + "	  db.Piao_Out_Order_detail where db.Piao_Out_Order_detail.订单ID = '<%OldOrderID%>') as tblO "
			                              + "where tblO.myID = tblD.myID";
            // Null ids become empty strings, and each single quote is doubled so the value stays
            // inside its '...' literal.
            cmdText = cmdText.Replace("<%NewOrderID%>", (str_NewOrderID ?? "").Replace("'", "''"));
            cmdText = cmdText.Replace("<%OldOrderID%>", (str_OldOrderID ?? "").Replace("'", "''"));
           // Both derived tables number the old order's rows from max(订单票ID)+1 in random order.
           // Joining them on myID pairs each number once, so every old serial number is copied
           // once. For example, with max 100 and three old rows, the new rows get ids 101, 102 and
           // 103 under the new order id.
           return dbFunction.ExecuteSQL(cmdText);
           
        }

        #region 增删改查

        #region 增
        /// <summary>
        /// 插入记录到 o_Piao_Out_Order 表中
        /// </summary>
        /// <param name="obj1">插入的对象实体</param>
        /// <returns>true为插入成功</returns>
        public bool Insert( o_Piao_Out_Order obj1 )
        {
            // 订单票ID is not among the fields, so the key value is left to the database.
            Frame.Database.SqlBuilder kBuilder = new Frame.Database.SqlBuilder() ;
            kBuilder.SetTableName( "o_Piao_Out_Order" );
			kBuilder.AddField("顾客ID",obj1.顾客ID);
			kBuilder.AddField("票号",obj1.票号);
			kBuilder.AddField("交货日期",obj1.交货日期);
			kBuilder.AddField("录入日期",obj1.录入日期);
			kBuilder.AddField("经办人",obj1.经办人);
			kBuilder.AddField("强制仓库ID",obj1.强制仓库ID);
			kBuilder.AddField("品种数",obj1.品种数);
			kBuilder.AddField("订单金额",obj1.订单金额);
			kBuilder.AddField("操作员",obj1.操作员);
			kBuilder.AddField("备注",obj1.备注) ;
			kBuilder.AddField("状态",obj1.状态);
			kBuilder.AddField("单据号",obj1.单据号);

            // Returns the ExecuteSQL result; nothing is read back from the inserted row.
            return dbFunction.ExecuteSQL( kBuilder.GetSql_Insert() );
        }

		/// <summary>
		/// 插入记录到 o_Piao_Out_Order 表中,并返回自动编号。注意使用这种方法当
		/// 表是自动ID自动增加的表时可以工作,如果不是则此方法返回真但是返回的ID则不正确
		/// </summary>
		/// <param name="obj1">要插入的对象</param>
		/// <param name="autoID">返回的自动编号</param>
		/// <returns>成功为真,失败为假</returns>
		public bool Insert( o_Piao_Out_Order obj1 , ref Int32 autoID )
		{
            Frame.Database.SqlBuilder kBuilder = new Frame.Database.SqlBuilder();
            kBuilder.SetTableName( "o_Piao_Out_Order" );
			kBuilder.AddField("顾客ID",obj1.顾客ID);
			kBuilder.AddField("票号",obj1.票号);
			kBuilder.AddField("交货日期",obj1.交货日期);
			kBuilder.AddField("录入日期",obj1.录入日期);
			kBuilder.AddField("经办人",obj1.经办人);
			kBuilder.AddField("强制仓库ID",obj1.强制仓库ID);
			kBuilder.AddField("品种数",obj1.品种数);
			kBuilder.AddField("订单金额",obj1.订单金额);
			kBuilder.AddField("操作员",obj1.操作员);
			kBuilder.AddField("备注",obj1.备注) ;
			kBuilder.AddField("状态",obj1.状态);
			kBuilder.AddField("单据号",obj1.单据号);
			// Uses the ref overload of ExecuteSQL, which sets autoID.
			return dbFunction.ExecuteSQL( kBuilder.GetSql_Insert() , ref autoID );
		}
		#endregion

		#region 改
        /// <summary>
        /// Overwrites all twelve mapped columns of the row whose 订单票ID equals obj1.订单票ID, so every
        /// property must hold the value intended for storage.
        /// </summary>
        public bool Update(o_Piao_Out_Order obj1)
        {
            Frame.Database.SqlBuilder kBuilder = new Frame.Database.SqlBuilder();
			kBuilder.SetTableName( "o_Piao_Out_Order" );

			kBuilder.AddField("顾客ID",obj1.顾客ID);
			kBuilder.AddField("票号",obj1.票号);
			kBuilder.AddField("交货日期",obj1.交货日期);
			kBuilder.AddField("录入日期",obj1.录入日期);
			kBuilder.AddField("经办人",obj1.经办人);
			kBuilder.AddField("强制仓库ID",obj1.强制仓库ID);
			kBuilder.AddField("品种数",obj1.品种数);
			kBuilder.AddField("订单金额",obj1.订单金额);
			kBuilder.AddField("操作员",obj1.操作员);
			kBuilder.AddField("备注",obj1.备注) ;
			kBuilder.AddField("状态",obj1.状态);
			kBuilder.AddField("单据号",obj1.单据号);
	        kBuilder.SetUpdateWhere( "订单票ID" , obj1.订单票ID ) ;

            return dbFunction.ExecuteSQL( kBuilder.GetSql_Update() );
        }

		/// <summary>
		/// 为存储过程准备
		/// </summary>
		/// <param name="obj1">对象实例</param>
		/// <param name="fieldList">字段列表 以 "," 分开, 如 "字段1,字段2,字段3"</param>
		/// <returns>是否成功</returns>
        public bool Update(o_Piao_Out_Order obj1 , string fieldList )
        {
            Frame.Database.SqlBuilder kBuilder = new Frame.Database.SqlBuilder();
			kBuilder.SetTableName( "o_Piao_Out_Order" );

			// Each name is trimmed, so "状态, 备注" works. An empty fieldList gives one empty name.
			string[] fl = fieldList.Split(',');
			for( int i=0; i < fl.Length ; i++  )
			{
				// The value is fetched from obj1 by property name. The first field that AddField
				// rejects makes the method return false before any SQL is built or run.
				if( ! kBuilder.AddField( fl[i].Trim() , Frame.CommonX.ReturnPropertyResult( obj1 , fl[i].Trim() ) ))
					return false;
			}

            // Only the listed columns are updated; 订单票ID selects the row and is not itself
            // changed.
            kBuilder.SetUpdateWhere("订单票ID", obj1.订单票ID);
            string cmdText = kBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(cmdText);
        }
		#endregion

		#region 删
        public bool Delete( string str_订单票ID )
        {
            string cmdText = @"Delete from o_Piao_Out_Order";
            int id;
            // A non-numeric or null string leaves id at 0, so the statement then targets 订单票ID =
            // 0.
            int.TryParse(str_订单票ID, out id);
	        cmdText += " where 订单票ID = "+id;
	        return dbFunction.ExecuteSQL(cmdText);
        }
		#endregion
		
		#region 查
		
		#region 查询所有记录
		/// <summary>
		/// 取回表 o_Piao_Out_Order 中所有的记录
		/// </summary>
		/// <returns>o_Piao_Out_Order 对象</returns>
        public DataSet SelectAll()
        {
            string cmdText = "select * from o_Piao_Out_Order";
	        // Newest-first by key, assuming 订单票ID grows with each insert.
	        cmdText += " order by 订单票ID desc";
	        return dbFunction.GetDataSet(cmdText);
        }
		#endregion

		#region 按照主键查询
		/// <summary>
		/// 取回表 o_Piao_Out_Order 的全部字段
		/// </summary>
		/// <param name="str_订单票ID">索引值</param>
		/// <returns>用 str_订单票ID 搜取到的 o_Piao_Out_Order 对象</returns>
        public DataSet SelectByID( string str_订单票ID )
        {
            string cmdText = @"select * from o_Piao_Out_Order";
            int id;
            // As in Delete, an unparsable key becomes 0 and usually returns an empty table.
            int.TryParse(str_订单票ID, out id);
	        cmdText += " where 订单票ID = "+id ;
	        return dbFunction.GetDataSet(cmdText);
        }
		#endregion

		#region 按照条件查询
		/// <summary>
		/// 根据条件返回 票证 对象
		/// </summary>
		/// <param name="cond">查询条件</param>
		/// <returns></returns>
        public DataSet SelectByCond( string cond )
        {
            // There is no space after the table name, so cond must begin with one, such as " where
            // 状态=1"; an empty cond returns every row.
            string cmdText = @"select * from o_Piao_Out_Order" + cond;
	        return dbFunction.GetDataSet(cmdText);
        }
        #endregion

        #endregion

		#endregion
	}
}
