/*
 * Reads and writes the goods table 商品 and its related stock, sales and category tables by building
 * SQL text and handing it to the shared dbFunction helper, which is reached as a static member of
 * base_db. Writes return a bool and queries return a DataSet. The insert and update methods copy
 * each o_Goods property into the column of the same name using a fresh SqlBuilder. They either
 * execute the statement or, in the GetSQL_ variants, only return its text. Most queries append a
 * caller-supplied cond string verbatim, so the caller supplies its leading where, and, group by or
 * order by keywords. The batch modify methods run each row's update inside one
 * BeginTransaction/Commit pair and call RollBack on the first exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame.Database;
using System.Collections.Generic;


namespace Parameters
{
    /// <summary>
    /// 类名：db_Goods
    /// </summary>
    public class db_Goods : base_db
    {
        #region 实现基类的抽象方法
    
        /// <summary>
        /// Holds no state of its own, so instances are interchangeable; every call goes through the
        /// static dbFunction.
        /// </summary>
        public db_Goods()
        {
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj1">实体类，要插入的实例</param>
        public bool Insert(o_Goods obj1)
        {
            // A new builder per call keeps fields from an earlier statement out of this one.
            Frame.Database.SqlBuilder sqlBuilder = new Frame.Database.SqlBuilder();

            // The table must be set before GetSql_Insert is called, because it names the target of
            // the generated statement.
            sqlBuilder.SetTableName("商品");

            //商品分类1ID
            sqlBuilder.AddField("分类1ID", obj1.分类1ID);
            //商品分类2ID
            sqlBuilder.AddField("分类2ID", obj1.分类2ID);
            //拼音码
            sqlBuilder.AddField("拼音码", obj1.拼音码);
            //条码
            sqlBuilder.AddField("条码", obj1.条码);
            //品名
            sqlBuilder.AddField("品名", obj1.品名);
            //规格
            sqlBuilder.AddField("规格", obj1.规格);
            //单位
            sqlBuilder.AddField("单位", obj1.单位);
            //零售价
            sqlBuilder.AddField("零售价", obj1.零售价);

            //参考售价
            sqlBuilder.AddField("参考售价", obj1.参考售价);

            //是否特价商品
            sqlBuilder.AddField("是否特价商品", obj1.是否特价商品);

            //特价
            sqlBuilder.AddField("特价", obj1.特价);

            //预警下限
            sqlBuilder.AddField("预警下限", obj1.预警下限);

            //品牌
            sqlBuilder.AddField("品牌", obj1.品牌);

            //已停用
            sqlBuilder.AddField("已停用", obj1.已停用);

            //商品备注
            sqlBuilder.AddField("商品备注", obj1.商品备注);

            //分类编号
            sqlBuilder.AddField("分类编号", obj1.分类编号);

            //副单位
            sqlBuilder.AddField("副单位", obj1.副单位);

            //副单位比率
            sqlBuilder.AddField("副单位比率", obj1.副单位比率);

            //普通限价
            sqlBuilder.AddField("普通限价", obj1.普通限价);
            //最低限价
            sqlBuilder.AddField("最低限价", obj1.最低限价);

            //最近进价
            sqlBuilder.AddField("默认进价", obj1.默认进价);

            //商品折扣
            sqlBuilder.AddField("商品折扣", obj1.商品折扣);

            //会员价
            sqlBuilder.AddField("参考价2", obj1.参考价2);

            //网售价
            sqlBuilder.AddField("参考价3", obj1.参考价3);

            //库存总金额
            sqlBuilder.AddField("库存总金额", obj1.库存总金额);

            //不计算库存
            sqlBuilder.AddField("不计算库存", obj1.不计算库存);

            //积分金额
            sqlBuilder.AddField("积分金额", obj1.积分金额);

            // The same column list is repeated in GetSQL_Insert, the ref overload of Insert,
            // Update and GetSQL_Update; adding or removing a column here means changing all five
            // places the same way.
            sqlBuilder.AddField("商家编码", obj1.商家编码);

            sqlBuilder.AddField("启用序列号", obj1.启用序列号);

            // 商品ID is never added as a field, so the key value comes from the database rather than
            // from obj1.
            string str = sqlBuilder.GetSql_Insert();

            //执行数据库 操作 
            return Frame.Database.base_db.dbFunction.ExecuteSQL(str);

        }

        /// <summary>
        /// Builds exactly the same insert text as Insert but does not execute it, so the caller can
        /// run it later or combine it with other statements.
        /// </summary>
        public string GetSQL_Insert(o_Goods obj1)
        {
            Frame.Database.SqlBuilder sqlBuilder = new Frame.Database.SqlBuilder();

            sqlBuilder.SetTableName("商品");

            //商品分类1ID
            sqlBuilder.AddField("分类1ID", obj1.分类1ID);
            //商品分类2ID
            sqlBuilder.AddField("分类2ID", obj1.分类2ID);
            //拼音码
            sqlBuilder.AddField("拼音码", obj1.拼音码);
            //条码
            sqlBuilder.AddField("条码", obj1.条码);
            //品名
            sqlBuilder.AddField("品名", obj1.品名);
            //规格
            sqlBuilder.AddField("规格", obj1.规格);
            //单位
            sqlBuilder.AddField("单位", obj1.单位);
            //零售价
            sqlBuilder.AddField("零售价", obj1.零售价);

            //参考售价
            sqlBuilder.AddField("参考售价", obj1.参考售价);

            //是否特价商品
            sqlBuilder.AddField("是否特价商品", obj1.是否特价商品);

            //特价
            sqlBuilder.AddField("特价", obj1.特价);

            //预警下限
            sqlBuilder.AddField("预警下限", obj1.预警下限);

            //品牌
            sqlBuilder.AddField("品牌", obj1.品牌);

            //已停用
            sqlBuilder.AddField("已停用", obj1.已停用);

            //商品备注
            sqlBuilder.AddField("商品备注", obj1.商品备注);

            //分类编号
            sqlBuilder.AddField("分类编号", obj1.分类编号);

            //副单位
            sqlBuilder.AddField("副单位", obj1.副单位);

            //副单位比率
            sqlBuilder.AddField("副单位比率", obj1.副单位比率);

            //普通限价
            sqlBuilder.AddField("普通限价", obj1.普通限价);
            //最低限价
            sqlBuilder.AddField("最低限价", obj1.最低限价);

            //最近进价
            sqlBuilder.AddField("默认进价", obj1.默认进价);

            //商品折扣
            sqlBuilder.AddField("商品折扣", obj1.商品折扣);

            //会员价
            sqlBuilder.AddField("参考价2", obj1.参考价2);

            //网售价
            sqlBuilder.AddField("参考价3", obj1.参考价3);

            //库存总金额
            sqlBuilder.AddField("库存总金额", obj1.库存总金额);

            //不计算库存
            sqlBuilder.AddField("不计算库存", obj1.不计算库存);

            //积分金额
            sqlBuilder.AddField("积分金额", obj1.积分金额);

            sqlBuilder.AddField("商家编码", obj1.商家编码);

            sqlBuilder.AddField("启用序列号", obj1.启用序列号);

            // Only the SQL text is returned; nothing reaches the database from this method.
            return sqlBuilder.GetSql_Insert();
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj1">实体类，要插入的实例</param>
        ///<param name="autoID">自动增长列</param>
        public bool Insert(o_Goods obj1,ref int autoID)
        {
            // Differs from the single-argument Insert only in the final call, which passes autoID
            // by reference to the dbFunction.ExecuteSQL overload.
            Frame.Database.SqlBuilder sqlBuilder = new Frame.Database.SqlBuilder();

            sqlBuilder.SetTableName("商品");

            //商品分类1ID
            sqlBuilder.AddField("分类1ID", obj1.分类1ID);
            //商品分类2ID
            sqlBuilder.AddField("分类2ID", obj1.分类2ID);
            //拼音码
            sqlBuilder.AddField("拼音码", obj1.拼音码);
            //条码
            sqlBuilder.AddField("条码", obj1.条码);
            //品名
            sqlBuilder.AddField("品名", obj1.品名);
            //规格
            sqlBuilder.AddField("规格", obj1.规格);
            //单位
            sqlBuilder.AddField("单位", obj1.单位);
            //零售价
            sqlBuilder.AddField("零售价", obj1.零售价);

            //参考售价
            sqlBuilder.AddField("参考售价", obj1.参考售价);

            //是否特价商品
            sqlBuilder.AddField("是否特价商品", obj1.是否特价商品);

            //特价
            sqlBuilder.AddField("特价", obj1.特价);

            //预警下限
            sqlBuilder.AddField("预警下限", obj1.预警下限);

            //品牌
            sqlBuilder.AddField("品牌", obj1.品牌);

            //已停用
            sqlBuilder.AddField("已停用", obj1.已停用);

            //商品备注
            sqlBuilder.AddField("商品备注", obj1.商品备注);

            //分类编号
            sqlBuilder.AddField("分类编号", obj1.分类编号);

            //副单位
            sqlBuilder.AddField("副单位", obj1.副单位);

            //副单位比率
            sqlBuilder.AddField("副单位比率", obj1.副单位比率);

            //普通限价
            sqlBuilder.AddField("普通限价", obj1.普通限价);
            //最低限价
            sqlBuilder.AddField("最低限价", obj1.最低限价);

            //最近进价
            sqlBuilder.AddField("默认进价", obj1.默认进价);

            //商品折扣
            sqlBuilder.AddField("商品折扣", obj1.商品折扣);

            //会员价
            sqlBuilder.AddField("参考价2", obj1.参考价2);

            //网售价
            sqlBuilder.AddField("参考价3", obj1.参考价3);

            //库存总金额
            sqlBuilder.AddField("库存总金额", obj1.库存总金额);

            //不计算库存
            sqlBuilder.AddField("不计算库存", obj1.不计算库存);

            //积分金额
            sqlBuilder.AddField("积分金额", obj1.积分金额);

            sqlBuilder.AddField("商家编码", obj1.商家编码);

            sqlBuilder.AddField("启用序列号", obj1.启用序列号);

            // The statement text is identical to the one produced by GetSQL_Insert for the same
            // obj1.
            string str = sqlBuilder.GetSql_Insert();

            //执行数据库 操作 
           return dbFunction.ExecuteSQL(str, ref autoID);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj1">实体类，要更新的实例</param>
        public bool Update(o_Goods obj1)
        {
            // Rewrites every mapped column of one row from obj1, so properties left at their
            // defaults overwrite stored values; use the fieldList overload to change only some
            // columns.
            SqlBuilder sqlBuilder = new SqlBuilder();

            sqlBuilder.SetTableName("商品");

            //商品分类1ID
            sqlBuilder.AddField("分类1ID", obj1.分类1ID);
            //商品分类2ID
            sqlBuilder.AddField("分类2ID", obj1.分类2ID);
            //拼音码
            sqlBuilder.AddField("拼音码", obj1.拼音码);
            //条码
            sqlBuilder.AddField("条码", obj1.条码);
            //品名
            sqlBuilder.AddField("品名", obj1.品名);
            //规格
            sqlBuilder.AddField("规格", obj1.规格);
            //单位
            sqlBuilder.AddField("单位", obj1.单位);
            //零售价
            sqlBuilder.AddField("零售价", obj1.零售价);

            //参考售价
            sqlBuilder.AddField("参考售价", obj1.参考售价);

            //是否特价商品
            sqlBuilder.AddField("是否特价商品", obj1.是否特价商品);

            //特价
            sqlBuilder.AddField("特价", obj1.特价);

            //预警下限
            sqlBuilder.AddField("预警下限", obj1.预警下限);

            //品牌
            sqlBuilder.AddField("品牌", obj1.品牌);

            //已停用
            sqlBuilder.AddField("已停用", obj1.已停用);

            //商品备注
            sqlBuilder.AddField("商品备注", obj1.商品备注);

            //分类编号
            sqlBuilder.AddField("分类编号", obj1.分类编号);

            //副单位
            sqlBuilder.AddField("副单位", obj1.副单位);

            //副单位比率
            sqlBuilder.AddField("副单位比率", obj1.副单位比率);

            //普通限价
            sqlBuilder.AddField("普通限价", obj1.普通限价);
            //最低限价
            sqlBuilder.AddField("最低限价", obj1.最低限价);

            //最近进价
            sqlBuilder.AddField("默认进价", obj1.默认进价);

            //商品折扣
            sqlBuilder.AddField("商品折扣", obj1.商品折扣);

            //会员价
            sqlBuilder.AddField("参考价2", obj1.参考价2);

            //网售价
            sqlBuilder.AddField("参考价3", obj1.参考价3);

            //库存总金额
            sqlBuilder.AddField("库存总金额", obj1.库存总金额);

            //不计算库存
            sqlBuilder.AddField("不计算库存", obj1.不计算库存);

            //积分金额
            sqlBuilder.AddField("积分金额", obj1.积分金额);

            sqlBuilder.AddField("商家编码", obj1.商家编码);

            sqlBuilder.AddField("启用序列号", obj1.启用序列号);

            // The row is picked only by obj1.商品ID, which is not itself in the field list, so the
            // key stays unchanged.
            sqlBuilder.SetUpdateWhere("商品ID", obj1.商品ID);

            string sql = sqlBuilder.GetSql_Update();

            // Returns the success flag from ExecuteSQL; the number of rows actually matched by
            // 商品ID is not reported.
            return dbFunction.ExecuteSQL(sql);
        }

		/// <summary>
		/// Produces the same update text as Update(o_Goods) without executing it.
		/// </summary>
		public string GetSQL_Update(o_Goods obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();

			sqlBuilder.SetTableName("商品");

			//商品分类1ID
			sqlBuilder.AddField("分类1ID", obj1.分类1ID);
			//商品分类2ID
			sqlBuilder.AddField("分类2ID", obj1.分类2ID);
			//拼音码
			sqlBuilder.AddField("拼音码", obj1.拼音码);
			//条码
			sqlBuilder.AddField("条码", obj1.条码);
			//品名
			sqlBuilder.AddField("品名", obj1.品名);
			//规格
			sqlBuilder.AddField("规格", obj1.规格);
			//单位
			sqlBuilder.AddField("单位", obj1.单位);
			//零售价
			sqlBuilder.AddField("零售价", obj1.零售价);

			//参考售价
			sqlBuilder.AddField("参考售价", obj1.参考售价);

			//是否特价商品
			sqlBuilder.AddField("是否特价商品", obj1.是否特价商品);

			//特价
			sqlBuilder.AddField("特价", obj1.特价);

			//预警下限
			sqlBuilder.AddField("预警下限", obj1.预警下限);

			//品牌
			sqlBuilder.AddField("品牌", obj1.品牌);

			//已停用
			sqlBuilder.AddField("已停用", obj1.已停用);

			//商品备注
			sqlBuilder.AddField("商品备注", obj1.商品备注);

			//分类编号
			sqlBuilder.AddField("分类编号", obj1.分类编号);

			//副单位
			sqlBuilder.AddField("副单位", obj1.副单位);

			//副单位比率
			sqlBuilder.AddField("副单位比率", obj1.副单位比率);

			//普通限价
			sqlBuilder.AddField("普通限价", obj1.普通限价);
			//最低限价
			sqlBuilder.AddField("最低限价", obj1.最低限价);

			//最近进价
			sqlBuilder.AddField("默认进价", obj1.默认进价);

			//商品折扣
			sqlBuilder.AddField("商品折扣", obj1.商品折扣);

			//会员价
			sqlBuilder.AddField("参考价2", obj1.参考价2);

			//网售价
			sqlBuilder.AddField("参考价3", obj1.参考价3);

			//库存总金额
			sqlBuilder.AddField("库存总金额", obj1.库存总金额);

			//不计算库存
			sqlBuilder.AddField("不计算库存", obj1.不计算库存);

			//积分金额
			sqlBuilder.AddField("积分金额", obj1.积分金额);

			sqlBuilder.AddField("商家编码", obj1.商家编码);

			sqlBuilder.AddField("启用序列号", obj1.启用序列号);

			sqlBuilder.SetUpdateWhere("商品ID", obj1.商品ID);

			// The returned text still needs a caller to execute it, for example inside a wider
			// transaction.
			return sqlBuilder.GetSql_Update();
		}

        /// <summary>
        /// 更新指定字段
        /// </summary>
        /// <param name="obj1">商品实体对象</param>
        /// <param name="fieldList">字段列表，以','分号</param>
        public bool Update(o_Goods obj1, string fieldList)
        {
            // Updates only the columns named in fieldList, reading each value from the o_Goods
            // property with the same name.
            SqlBuilder sqlBuilder = new SqlBuilder();

            sqlBuilder.SetTableName("商品");
            // The list is split on commas and each part is trimmed, so "品名, 零售价" yields the
            // columns 品名 and 零售价; an empty fieldList yields one empty name.
            string[] fields = fieldList.Split(',');

            for(int i=0;i<fields.Length;i++)
            {
                // The trimmed name is used both as the column name and as the property looked up
                // on obj1 by Frame.CommonX.ReturnPropertyResult. The first name that AddField
                // refuses makes the method return false before any SQL is built or run.
                if ( !sqlBuilder.AddField(fields[i].Trim(), 
                        Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                    return false;
                
            }


            // As in the full Update, the target row is chosen only by obj1.商品ID.
            sqlBuilder.SetUpdateWhere("商品ID", obj1.商品ID);

            string sql = sqlBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="str_商品ID">设置查询的ID</param>
        public bool Delete(string str_商品ID)
        {
            // The id is concatenated without quotes, so str_商品ID must be a bare numeric literal
            // such as "15".
            string sql = "";

            // T-SQL accepts delete without FROM, so "delete 商品" removes from the 商品 table.
            sql += "delete 商品 ";
         	sql += " where 商品ID =" + str_商品ID;
            return dbFunction.ExecuteSQL(sql);
         }
        /// <summary>
        /// Returns the same delete text as Delete without executing it.
        /// </summary>
        public string GetSQL_Delete(string str_商品ID)
        {
            string sql = "";

            sql += "delete 商品 ";
         	sql += " where 商品ID =" + str_商品ID;
            return sql;
         }

        /// <summary>
        ///查询所有
        /// </summary>
        public DataSet SelectAll()
        {
            // Lists ordinary goods with their sales count and category names.
            string sql = "";

            // 销量 is a correlated subquery that sums 商品出库.数量 for each product; isnull turns a
            // product with no outbound rows into 0 instead of null.
            sql += " select 商品.*,(select isnull(sum(商品出库.数量),0) from 商品出库  where 商品出库.商品id = 商品.商品id ) as 销量 ";

		  	// The two category names are looked up separately from 分类1ID and 分类2ID. 参考售价 falls
		  	// back to 零售价 when it is null, and a null 预警下限 is shown as 0.
		  	sql += " ,(select 商品分类.分类名称 from 商品分类 where 商品分类.分类ID=商品.分类1ID) as 分类1,(select 商品分类.分类名称 from 商品分类 where 商品分类.分类ID=商品.分类2ID) as 分类2,isnull(参考售价,零售价) as 参考售价,isnull(预警下限,0) as 预警下限";

            // Null and 0 in 组套标记 and 配件标记 are treated alike, so only rows with a non-zero mark in
            // either column are excluded.
            sql += " from dbo.商品 where (商品.组套标记 is null or 商品.组套标记=0) and (商品.配件标记 is null or 商品.配件标记=0) ";
              sql += " order by 商品.品名,商品.分类1ID,商品.分类2ID";  
      
            // Sorting by 品名 first and then by the two category ids gives a stable display order
            // for rows with equal names.
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///按商品ID查询
        /// </summary>
        public DataSet SelectByID(string str_商品ID)
        {
            // The id is concatenated unquoted, so str_商品ID must be numeric text.
            string sql = "select * ";

            sql += " from 商品";
         	sql += " where 商品ID =" + str_商品ID;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///按条件进行查询
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond goes straight after the FROM clause, for example "where 已停用 = 0 order by 品名";
            // an empty cond returns every product.
            string sql = "";

            sql += " select 商品.*";
		  	sql += " from dbo.商品 ";

         	sql += " " + cond;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///查询商品及分类信息
        /// </summary>
        public DataSet SelectInfByCond(string cond)
        {
            // The left joins keep products whose category or brand is missing, with nulls in those
            // columns; the category comes from 分类1ID only.
            string sql = "";

            sql += " select dbo.商品.*,dbo.商品分类.分类编码,dbo.商品分类.分类名称, ";
            sql += "dbo.商品品牌.品牌编码,dbo.商品品牌.品牌名称, ";
            // 数量 is a constant 0 column, and 零售额 is 零售价 with null turned into 0.
            sql += " 0 as 数量, isnull(dbo.商品.零售价,0) as 零售额";
            sql += " from dbo.商品 left join dbo.商品分类 on 商品.分类1ID = 商品分类.分类ID";
            sql += " left join dbo.商品品牌 on 商品.品牌ID = 商品品牌.品牌ID";

            sql += " " + cond;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///查询商品拆分合并信息
        /// </summary>
        public DataSet Select_拆分合并信息(string cond)
        {
            // Same shape as SelectInfByCond plus a left join to Split_参数设置 on the product GUID, so
            // fPre, fAfter and fStock are null for goods that have no row there.
            string sql = "";

            sql += " select dbo.商品.*,dbo.商品分类.分类名称, ";
            sql += "dbo.商品品牌.品牌名称, ";
            sql += " 0 as 数量, isnull(dbo.商品.零售价,0) as 零售额";
            // listPice repeats 零售价 with null turned into 0.
            sql += ",ISNULL(零售价,0) listPice,param.fPre,param.fAfter,param.fStock";
            sql += " from dbo.商品 left join dbo.商品分类 on 商品.分类1ID = 商品分类.分类ID";
            sql += " left join dbo.商品品牌 on 商品.品牌ID = 商品品牌.品牌ID";
            sql += " LEFT JOIN Split_参数设置 param ON param.sGUID=商品.GUID";
            sql += " " + cond;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///按条件查询(关联商品尺码信息表)
        /// </summary>
        public DataSet SelectSizeByCond(string cond)
        {
            // Same column layout as SelectInfByCond, but rows come from Goods_size instead of 商品,
            // so cond must refer to Goods_size columns.
            string sql = "";

            sql += " select Goods_size.*,";
            sql += " dbo.商品分类.分类编码,dbo.商品分类.分类名称, ";
            sql += " dbo.商品品牌.品牌编码,dbo.商品品牌.品牌名称, ";
            sql += " 0 as 数量, isnull(Goods_size.零售价,0) as 零售额";
            sql += " from Goods_size left join dbo.商品分类 on Goods_size.分类1ID = 商品分类.分类ID";
            sql += " left join dbo.商品品牌 on Goods_size.品牌ID = 商品品牌.品牌ID";

            sql += " " + cond;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 转换商品码
        /// </summary>
        public bool toConvertMoreCode()
        {
            // Runs the stored procedure pro_条码更新 without arguments; only success or failure comes
            // back to the caller.
            string sql = "exec pro_条码更新 ";

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        ///按ID查询前N名商品
        /// </summary>
        public DataSet SelectTopLimit_ByCond(string cond,int topCount)
        {
            // topCount is written into the text as digits, so 10 gives "select top 10 商品.*". Which
            // rows are kept depends on any order by that cond contains.
            string sql = "";

            sql += " select top " + topCount.ToString() + " 商品.* ";

            sql += " from 商品 ";
         	sql += " " + cond;
            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
		///查询热销商品
		/// </summary>
		public DataSet SelectLibLimit_ByGoodsType(string topCount, string cond, string sumCond)
		{
			// topCount is inserted as text, cond is placed before group by and so must hold the
			// where part, and sumCond is placed after group by and so must hold any having part.
			// Only lines whose bill has billtype 904 or 905 are joined. 904 lines are negated in
			// 销量 and 销售额, so a 905 line of 5 and a 904 line of 2 give 销量 3. 售价 is an unweighted
			// average. 销售成本 is the net 销量 times 默认进价. Grouping also by warehouseaddress gives one
			// row per product per warehouse.
			string sql = @"select top " + topCount + @" 
				商品出库.商品ID,商品出库.品名,商品出库.规格,商品出库.单位, '' as 品牌,
				sum(case when 出库单据.billtype =904 then -商品出库.数量 else 商品出库.数量 end) 销量,
				avg(商品出库.售价) 售价,
				sum(case when 出库单据.billtype =904 then -商品出库.boundmerchmoney else 商品出库.boundmerchmoney end) 销售额,				 
				商品.默认进价,sum(case when 出库单据.billtype =904 then -商品出库.数量 else 商品出库.数量 end)*商品.默认进价 as 销售成本				
				from 商品出库
				inner join 出库单据 on 商品出库.fatherID = 出库单据.出库ID
				inner join 商品 on 商品.商品ID = 商品出库.商品ID and billtype in (904,905)
				" + cond
				+ @"
				group by 商品出库.商品ID,商品出库.品名,商品出库.规格,商品出库.单位,出库单据.warehouseaddress,商品.默认进价				
				" + sumCond
				+ @"
				order by 销售额";

            return dbFunction.GetDataSet(sql);
		}
        
        /// <summary>
        ///查询表格数据(已关联商品表，包含库存信息单品明细)
        /// </summary>
        public DataSet Select_带库存信息的单品明细()
        {
            // Returns the basic identity columns of ordinary goods; 产品库存 is a literal 0 in every
            // row, not a computed stock.
            string sql = @" select 商品.商品ID,商品.编码,商品.品名,商品.规格,0 as 产品库存
                            from dbo.商品 where (商品.组套标记 is null or 商品.组套标记=0) 
                                and (商品.配件标记 is null or 商品.配件标记=0)
                            order by 商品.品名,商品.分类1ID,商品.分类2ID";

            return dbFunction.GetDataSet(sql);
        }

		/// <summary>
		/// 查询商品是否被使用
		/// </summary>
		public bool QueryGoods_Used(string goodsID)
        {
            // Reports whether a product appears in any of three transaction tables.
            string sql = "";

            // The tables are checked in the order outbound, inbound, sales, and the method returns
            // at the first non-zero count without running the remaining queries.
            sql = "select count(*) from 商品出库 where 商品ID = " + goodsID;
            if (dbFunction.GetRecordCount(sql) > 0)
                return true;

            sql = "select count(*) from 商品入库 where 商品ID = " + goodsID;
            if (dbFunction.GetRecordCount(sql) > 0)
                return true;

            sql = "select count(*) from 商品销售 where 商品ID = " + goodsID;
            if (dbFunction.GetRecordCount(sql) > 0)
                return true;

            // False is reached only when all three counts are zero or below.
            return false;
        }

        /// <summary>
        /// 按条件ID删除
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            // The inner join to 商品分类 limits deletion to products whose 分类1ID matches an existing
            // category. The brand join lets cond filter on brand columns.
            string sql = "";

            sql += " delete 商品";
            sql += " from dbo.商品 inner join dbo.商品分类 on 商品.分类1ID = 商品分类.分类ID";
            sql += " left join dbo.商品品牌 on 商品.品牌ID = 商品品牌.品牌ID";

            // cond must begin with where; an empty cond deletes every product that has a matching
            // category.
            sql += " " + cond;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        ///进销存查询
        /// </summary>
        public DataSet Select_进销存(string Cond,DateTime dt_开始,DateTime dt_结束,string str_仓库ID)
        {
            // Index 1 holds the start date and index 3 the end date, both as yyyy-MM-dd text, and
            // index 2 holds the caller's condition; the SQL below reads these entries.
            string[]  CondStr = new string[5];
            CondStr[0] = "";
            CondStr[1] = dt_开始.ToString("yyyy-MM-dd");
            CondStr[2] = Cond;
            CondStr[3] = dt_结束.ToString("yyyy-MM-dd");
            CondStr[4] = "";

            String cond = CondStr[2];
            // T is the end date as yyyy-MM-dd and is compared inclusively in the second block.
            String T = dt_结束.ToString("yyyy-MM-dd") + "";

            // The report joins three derived tables to 商品. T1 holds the opening balance from
            // movements before the start date. T2 holds movements from the start date up to and
            // including T. T3 holds movements from the start date up to but not including the end
            // date. Each table is a UNION ALL over icdynamic, icmotion, icallocation into the
            // warehouse and icallocation out of it (tagged orderable 99). Rows are classed as type
            // 2, 3 or 4 by titlecode. Quantity is negated for types 2 and 3, and cost is negated
            // only for type 3. Dates are compared as yyyy-mm-dd text via convert style 120, which
            // sorts like the dates themselves.
            String sql_temp = @"select 商品.*,分类名称 分类,商品品牌.品牌名称,rtrim(isnull(sum(移动数量),0)) 移动数量,isnull(avg(移动均价),0.00) 移动均价,rtrim(isnull(sum(本期数量),0)) 本期数量,isnull(avg(本期均价),0.00) 本期均价,
(isnull(sum(期初数量),0)+isnull(sum(移动数量),0)) as 结存数量,isnull(avg(移动均价),0.00) as 结存均价
,isnull(商品.预警下限,0) as 预警下限
,(case when isnull(sum(期初数量),0)+isnull(sum(移动数量),0) <= 0 or isnull(商品.预警下限,0) = 0 then 0 else ((isnull(sum(期初数量),0)+isnull(sum(移动数量),0))/商品.预警下限)*100 end) as 差 
,(case when isnull(sum(期初数量),0)<=0 then 0 else ((isnull(sum(移动数量),0)/sum(期初数量))*100) end) as 移动库存数量
,(case when isnull(sum(期初数量),0)<=0 then 0 else ((isnull(sum(本期数量),0)/isnull(sum(期初数量),0))*100) end) as 销库存数量
from 商品
left join 商品分类 on dbo.商品.分类1id = 商品分类.分类ID
left join 商品品牌 on 商品.品牌ID = 商品品牌.品牌ID
			  left join (select fatherID,商品ID,orderable	 
			      ,SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end) as 期初数量
                  ,SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) as 期初成本
                  ,isnull(SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) / SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end),0.00) as 期初均价 from(
                        Select A.fatherID,ISNULL(C.商品ID,0) as 商品ID,Case when ISNULL(A.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic) then 2
										when A.titlecode In ('202','203','210','204') Or A.titlecode in ('101','102') then 3 else 4 end as type
                       ,0-sum(A.number) as 数量,orderable
                       ,sum(A.attrvalue) as boundmerchmoney
                   from icdynamic A
			       join 单据 H on A.fatherID = H.宗地号
                   left JOIN 计量项目卡片 B on A.local_code=B.GUID
                   left JOIN 计划 C on C.计划编码 = B.NAME
left join 商品 on 商品.商品ID = C.商品ID 
where 
a.warehouseid = " + str_仓库ID + @"
and 商品.品名 not in (select 商品名称 from 报表显示过滤)
					and convert(varchar(10), A.createdate, 120) < '"+CondStr[1]+"' " + cond  + @" 
and a.id in (select id from icdynamic group by id having sum(attrvalue)>0) group by A.fatherID ,A.orderable,A.titlecode,A.id,C.商品ID
UNION ALL 
		        Select A.fatherID,ISNULL(BB.商品ID,0) as 商品ID,Case when ISNULL(BA.titlecode,'') In ('201','206','207','208','100') Or B.id In (select id from icdynamic) then 2
										when BA.titlecode In ('202','203','210','204') Or BA.titlecode in ('101','102') then 3 else 4 end as type
                       ,isnull(sum(B.number),0) as 数量,orderable
                       ,sum(B.attrvalue) as boundmerchmoney
                   from icmotion A
                   Inner join icdynamic B On B.fatherID=A.id
			       join 单据 BA on B.fatherID = BA.宗地号
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BB on BB.计划编码 = D.NAME
left join 商品 on 商品.商品ID = BB.商品ID where a.createdate >= '"+CondStr[1]+"' and A.sourcewarehouseaddress = " + str_仓库ID + @" and B.动态方向 = 0 
and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" group by B.商品ID  ,B.orderable ,BA.titlecode,B.id,BB.商品ID	      
UNION ALL
		    Select A.fatherID,ISNULL(BC.商品ID,0) as 商品ID,Case when ISNULL(BAC.titlecode,'') In ('201','206','207','208') Or B.id In (select id from icdynamic) then 2
										when BAC.titlecode In ('202','203','210','204') Or BAC.titlecode in ('101','102') then 3 else 4 end as type
                       ,isnull(sum(B.number),0) as 数量,orderable
                       ,sum(B.attrvalue) as boundmerchmoney
                   from icallocation A
                   Inner join icdynamic B On B.fatherID=A.id
			       join 单据 BAC on B.fatherID = BAC.宗地号
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BC on BC.计划编码 = D.NAME
left join 商品 on 商品.商品ID = BC.商品ID where a.createdate >= '"+CondStr[1]+"' and A.targetwarehouseaddress = " + str_仓库ID + @" and B.动态方向 = 0 
and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" group by B.商品ID  ,B.orderable ,BAC.titlecode,B.id,BC.商品ID
		UNION ALL
				Select A.fatherID,ISNULL(BD.商品ID,0) as 商品ID,Case when ISNULL(BAD.titlecode,'') In ('201','206','207','208') Or B.id In (select id from icdynamic) then 2
										when BAD.titlecode In ('202','203','210','204') Or BAD.titlecode in ('101','102') then 3 else 4 end as type
                       ,isnull(sum(B.number),0) as 数量,99 as orderable
                       ,sum(B.attrvalue) as boundmerchmoney
                   from icallocation A
                   Inner join icdynamic B On B.fatherID=A.id
			       join 单据 BAD on B.fatherID = BAD.宗地号
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BD on BD.计划编码 = D.NAME
left join 商品 on 商品.商品ID = BD.商品ID where a.createdate >= '"+CondStr[1]+"' and A.sourcewarehouseaddress = " + str_仓库ID + @" and B.动态方向 = 0 
and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" group by B.商品ID  ,B.orderable ,BAD.titlecode,B.id,BD.商品ID) eg
group by fatherID,商品ID,orderable
											) as T1 on 商品ID = T1.商品ID
			  left join (select fatherID,商品ID,orderable	 
			      ,SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end) 移动数量
                  ,SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) 移动成本
                  ,isnull(SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) / SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end),0.00) 移动均价 from(
                        Select A.fatherID,ISNULL(C.商品ID,0) as 商品ID,Case when ISNULL(A.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic) then 2
										when A.titlecode In ('202','203','210','204') Or A.titlecode in ('101','102') then 3 else 4 end as type
                       ,0-sum(A.number) as 数量,orderable
                       ,sum(A.attrvalue) as boundmerchmoney
                   from icdynamic A
			       join 单据 H on A.fatherID = H.宗地号
                   left JOIN 计量项目卡片 B on A.local_code=B.GUID
                   left JOIN 计划 C on C.计划编码 = B.NAME
left join 商品 on 商品.商品ID = C.商品ID  
where 
a.warehouseid = " + str_仓库ID + @"
and 商品.品名 not in (select 商品名称 from 报表显示过滤)
					and convert(varchar(10), A.createdate, 120)<='" + T +"' and convert(varchar(10), A.createdate, 120) >= '"+CondStr[1]+"' " + cond + @" 
and a.id in (select id from icdynamic group by id having sum(attrvalue)<0) group by A.fatherID ,A.orderable,A.titlecode,A.id,C.商品ID
UNION ALL 
		        Select A.fatherID,ISNULL(BB.商品ID,0) as 商品ID,Case when ISNULL(BA.titlecode,'') In ('201','206','207','208','100') Or B.id In (select id from icdynamic) then 2
										when BA.titlecode In ('202','203','210','204') Or BA.titlecode in ('101','102') then 3 else 4 end as type
                       ,isnull(sum(B.number),0) as 数量,orderable
                       ,sum(B.attrvalue) as boundmerchmoney
                   from icmotion A
                   Inner join icdynamic B On B.fatherID=A.id
			       join 单据 BA on B.fatherID = BA.宗地号
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BB on BB.计划编码 = D.NAME
left join 商品 on 商品.商品ID = BB.商品ID where a.createdate <='" + T + "' and a.createdate >= '"+CondStr[1]+"' and A.sourcewarehouseaddress = " + str_仓库ID + @" and B.动态方向 = 0 
and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" group by B.商品ID  ,B.orderable ,BA.titlecode,B.id,BB.商品ID	      
UNION ALL
		    Select A.fatherID,ISNULL(BC.商品ID,0) as 商品ID,Case when ISNULL(BAC.titlecode,'') In ('201','206','207','208') Or B.id In (select id from icdynamic) then 2
										when BAC.titlecode In ('202','203','210','204') Or BAC.titlecode in ('101','102') then 3 else 4 end as type
                       ,isnull(sum(B.number),0) as 数量,orderable
                       ,sum(B.attrvalue) as boundmerchmoney
                   from icallocation A
                   Inner join icdynamic B On B.fatherID=A.id
			       join 单据 BAC on B.fatherID = BAC.宗地号
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BC on BC.计划编码 = D.NAME
left join 商品 on 商品.商品ID = BC.商品ID where a.createdate <='" + T + "' and a.createdate >= '"+CondStr[1]+"' and A.targetwarehouseaddress = " + str_仓库ID + @" and B.动态方向 = 0 
and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" group by B.商品ID  ,B.orderable ,BAC.titlecode,B.id,BC.商品ID
		UNION ALL
				Select A.fatherID,ISNULL(BD.商品ID,0) as 商品ID,Case when ISNULL(BAD.titlecode,'') In ('201','206','207','208') Or B.id In (select id from icdynamic) then 2
										when BAD.titlecode In ('202','203','210','204') Or BAD.titlecode in ('101','102') then 3 else 4 end as type
                       ,isnull(sum(B.number),0) as 数量,99 as orderable
                       ,sum(B.attrvalue) as boundmerchmoney
                   from icallocation A
                   Inner join icdynamic B On B.fatherID=A.id
			       join 单据 BAD on B.fatherID = BAD.宗地号
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BD on BD.计划编码 = D.NAME
left join 商品 on 商品.商品ID = BD.商品ID where a.createdate <='" + T + "' and a.createdate >= '"+CondStr[1]+"' and A.sourcewarehouseaddress = " + str_仓库ID + @" and B.动态方向 = 0 
and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" group by B.商品ID  ,B.orderable ,BAD.titlecode,B.id,BD.商品ID) eg
group by fatherID,商品ID,orderable
											) as T2 on T2.商品ID = dbo.商品.商品ID
			  left join (select fatherID,商品ID,orderable	 
			      ,SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end) 本期数量
                  ,SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) 本期成本
                  ,isnull(SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) / SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end),0.00) 本期均价 from(
                        Select A.fatherID,ISNULL(C.商品ID,0) as 商品ID,Case when ISNULL(A.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic) then 2
										when A.titlecode In ('202','203','210','204') Or A.titlecode in ('101','102') then 3 else 4 end as type
                       ,0-sum(A.number) as 数量,orderable
                       ,sum(A.attrvalue) as boundmerchmoney
                   from icdynamic A
			       join 单据 H on A.fatherID = H.宗地号
                   left JOIN 计量项目卡片 B on A.local_code=B.GUID
                   left JOIN 计划 C on C.计划编码 = B.NAME
left join 商品 on 商品.商品ID = C.商品ID  
where 
a.warehouseid = " + str_仓库ID + @"
and 商品.品名 not in (select 商品名称 from 报表显示过滤)
					and convert(varchar(10), A.createdate, 120) >= '"+CondStr[1]+"' and Convert(nvarchar(10),A.createdate,120) < '"+CondStr[3]+"' " + cond  + @" 
and a.id in (select id from icdynamic group by id having sum(attrvalue)<0) group by A.fatherID ,A.orderable,A.titlecode,A.id,C.商品ID
UNION ALL 
		        Select A.fatherID,ISNULL(BB.商品ID,0) as 商品ID,Case when ISNULL(BA.titlecode,'') In ('201','206','207','208','100') Or B.id In (select id from icdynamic) then 2
										when BA.titlecode In ('202','203','210','204') Or BA.titlecode in ('101','102') then 3 else 4 end as type
                       ,isnull(sum(B.number),0) as 数量,orderable
                       ,sum(B.attrvalue) as boundmerchmoney
                   from icmotion A
                   Inner join icdynamic B On B.fatherID=A.id
			       join 单据 BA on B.fatherID = BA.宗地号
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BB on BB.计划编码 = D.NAME
left join 商品 on 商品.商品ID = BB.商品ID where Convert(nvarchar(10),a.createdate,120) >= '"+CondStr[1]+"' and Convert(nvarchar(10),a.createdate,120) < '"+CondStr[3]+"'  and A.sourcewarehouseaddress = " + str_仓库ID + @" and B.动态方向 = 0 
and 商品.品名 not in (select 商品名称 from 报表显示过滤) " + cond + @" group by B.商品ID  ,B.orderable ,BA.titlecode,B.id,BB.商品ID
UNION ALL
		    Select A.fatherID,ISNULL(BC.商品ID,0) as 商品ID,Case when ISNULL(BAC.titlecode,'') In ('201','206','207','208') Or B.id In (select id from icdynamic) then 2
										when BAC.titlecode In ('202','203','210','204') Or BAC.titlecode in ('101','102') then 3 else 4 end as type
                       ,isnull(sum(B.number),0) as 数量,orderable
                       ,sum(B.attrvalue) as boundmerchmoney
                   from icallocation A
                   Inner join icdynamic B On B.fatherID=A.id
			       join 单据 BAC on B.fatherID = BAC.宗地号
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BC on BC.计划编码 = D.NAME
left join 商品 on 商品.商品ID = BC.商品ID where Convert(nvarchar(10),a.createdate,120) >= '"+CondStr[1]+"' and Convert(nvarchar(10),a.createdate,120)<'"+CondStr[3]+"'  and A.targetwarehouseaddress = " + str_仓库ID + @" and B.动态方向 = 0 
and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" group by B.商品ID  ,B.orderable ,BAC.titlecode,B.id,BC.商品ID
		UNION ALL
				Select A.fatherID,ISNULL(BD.商品ID,0) as 商品ID,Case when ISNULL(BAD.titlecode,'') In ('201','206','207','208') Or B.id In (select id from icdynamic) then 2
										when BAD.titlecode In ('202','203','210','204') Or BAD.titlecode in ('101','102') then 3 else 4 end as type
                       ,isnull(sum(B.number),0) as 数量,99 as orderable
                       ,sum(B.attrvalue) as boundmerchmoney
                   from icallocation A
                   Inner join icdynamic B On B.fatherID=A.id
			       join 单据 BAD on B.fatherID = BAD.宗地号
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BD on BD.计划编码 = D.NAME
left join 商品 on 商品.商品ID = BD.商品ID where Convert(nvarchar(10),a.createdate,120) >= '"+CondStr[1]+"' and Convert(nvarchar(10),a.createdate,120)<'"+CondStr[3]+"'  and A.sourcewarehouseaddress = " + str_仓库ID + @" and B.动态方向 = 0 
and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" group by B.商品ID  ,B.orderable ,BAD.titlecode,B.id,BD.商品ID) eg
group by fatherID,商品ID,orderable
											) as T3 on T3.商品ID = 商品.商品ID

where 商品ID > 0 ";
            // cond is also spliced into every union branch above and into this outer where, so it
            // must start with "and" and may only use columns that every one of those scopes can
            // see, such as 商品 columns.
            sql_temp += cond;
            // Because the select uses 商品.* next to aggregates, every column of 商品 has to be listed
            // in this group by. A column added to the table must be added here as well, or the
            // database rejects the query.
            sql_temp += @"
Group by 商品.商品ID,商品.分类1ID,商品.分类2ID,商品.品名,商品.规格,商品.零售价,商品.单位,商品.预警下限,商品.品牌ID,商品.不计算库存,商品.配件标记,商品.组套标记,商品.已停用,商品.加工纯进价,商品.加工损耗,商品.容差率,商品.市场价,商品.配件计量,商品.拼音码,商品.参考售价,商品.编码,商品.条码,商品.积分金额,商品.商家编码,商品.允许折扣率特殊折扣,商品.最低毛利率,商品.参考价2,商品.参考价3,商品.GUID
,分类名称
,商品品牌.品牌名称
";

            return dbFunction.GetDataSet(sql_temp);
        }

        /// <summary>
        ///分月进销
        /// </summary>
        public DataSet Select_分月进销(string cond)
        {
            // s2 through s12 sum quantities from 工程预算清单项目表 by MonSeq in this fixed mapping: 1→s2,
            // 2→s7, 3→s1, 4→s8, 5→s3, 6→s9, 7→s4, 8→s10, 9→s5, 10→s11, 11→s6, 12→s12. isnull turns
            // months with no data into 0. Only ordinary goods not listed in 报表显示过滤 are included,
            // and cond is spliced into four places in the text.
            string sql = @"select a.商品ID,isnull(sum(s2),0) as s2,isnull(sum(s7),0) as s7 ,isnull(sum(s1),0) as s1,isnull(sum(s8),0) as s8,
isnull(sum(s3),0) as s3,isnull(sum(s9),0) as s9 ,isnull(sum(s4),0) as s4,isnull(sum(s10),0) as s10,
isnull(sum(s5),0) as s5,isnull(sum(s11),0) as s11 ,isnull(sum(s6),0) as s6,isnull(sum(s12),0) as s12
                        from (
                                 select * from dbo.商品  where (商品.配件标记 is null or 商品.配件标记=0) and (商品.组套标记 is null or 商品.组套标记=0) 
                           ) as a 
                          left  join 
                         (  select 商品ID,(case  when  MonSeq= 1 then 数量 else null end) as s2
                                    ,(case when   MonSeq= 2 then 数量 else null end) as s7
                                    ,(case when   MonSeq= 3 then 数量 else null end) as s1
                                    ,(case when   MonSeq= 4 then 数量 else null end) as s8
                                    ,(case when   MonSeq= 5 then 数量 else null end) as s3
                                    ,(case when   MonSeq= 6 then 数量 else null end) as s9
                                    ,(case when   MonSeq= 7 then 数量 else null end) as s4
                                    ,(case when   MonSeq= 8 then 数量 else null end) as s10
                                    ,(case when   MonSeq= 9 then 数量 else null end) as s5
                                    ,(case when   MonSeq= 10 then 数量 else null end) as s11
                                    ,(case when   MonSeq= 11 then 数量 else null end) as s6
                                    ,(case when   MonSeq= 12 then 数量 else null end) as s12 from  dbo.工程预算清单项目表  ) as b
                      on  a.商品ID=b.商品ID 
                      left join (
                              Select Rtrim(ISNULL(C.商品ID,0)) as 商品ID,MONTH(A.createdate) as Mon
			                                      ,Rtrim(case when ISNULL(A.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic group by id having sum(attrvalue)<0) then 0-sum(B.number) else 0 end) as 数量
                                            ,RTrim(case when ISNULL(A.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic group by id having sum(attrvalue)<0) then 0-sum(B.attrvalue) else 0 end) as 金额
                                                  ,MONTH(A.createdate) as MonSeq			  
                            from icmotion A
                            Inner join icdynamic B On B.fatherID=A.id
                            join dbo.单据 H on B.fatherID = H.宗地号
                            left JOIN 计量项目卡片 B2 on B.local_code=B2.GUID
                            left JOIN 计划 C on C.计划编码 = B2.NAME " + cond +
                           @" group BY C.商品ID,A.createdate,A.titlecode,A.id
                          UNION ALL
			                      Select Rtrim(ISNULL(F.商品ID,0)) as 商品ID,MONTH(D.createdate) as Mon
			                                      ,Rtrim(case when ISNULL(B2.titlecode,'') In ('201','206','207','208','100') Or D.id In (select id from icdynamic group by id having sum(attrvalue)<0) then 0-sum(E.number) else 0 end) as 数量
                                            ,RTrim(case when ISNULL(B2.titlecode,'') In ('201','206','207','208','100') Or D.id In (select id from icdynamic group by id having sum(attrvalue)<0) then 0-sum(E.attrvalue) else 0 end) as 金额
                                                  ,MONTH(D.createdate) as MonSeq		  
                            from iconsume D
                            Inner join icdynamic E On E.fatherID=D.id
                            join dbo.单据 B2 on E.fatherID = B2.宗地号
                            left JOIN 计量项目卡片 C2 on E.local_code=C2.GUID
                            left JOIN 计划 F on F.计划编码 = C2.NAME " + cond +
                          @" group BY F.商品ID,D.createdate,B2.titlecode,D.id
                          UNION ALL
			                      Select Rtrim(ISNULL(K.商品ID,0)) as 商品ID,MONTH(P.createdate) as Mon
			                                      ,Rtrim(case when ISNULL(P.titlecode,'') In ('201','206','207','208','100') Or P.id In (select id from icdynamic group by id having sum(attrvalue)<0) then 0-sum(Q.number) else 0 end) as 数量
                                            ,RTrim(case when ISNULL(P.titlecode,'') In ('201','206','207','208','100') Or P.id In (select id from icdynamic group by id having sum(attrvalue)<0) then 0-sum(Q.attrvalue) else 0 end) as 金额
                                                  ,MONTH(P.createdate) as MonSeq	  
                            from icallocation P
                            Inner join icdynamic Q On Q.fatherID=P.id
                            join dbo.单据 R on Q.fatherID = R.宗地号
                            left JOIN 计量项目卡片 S on Q.local_code=S.GUID
                            left JOIN 计划 K on K.计划编码 = S.NAME " + cond +
                          @" group BY K.商品ID,P.createdate,P.titlecode,P.id
                         ) c on   a.商品ID=c.商品ID where a.品名 not in (select 商品名称 from 报表显示过滤) 
                          " + cond +
                         @"group by a.商品ID";

            // The overload used here takes a comma-separated column list and a bool in addition to
            // the SQL text.
            return dbFunction.GetDataSet(sql, "商品ID,品名,规格,单位,分类,已停用,零售价,移动数量,移动均价,本期数量,本期均价,结存数量,结存均价,品牌名称,预警下限,差,移动库存数量,销库存数量", false);
        }

        /// <summary>
        ///查询库存
        /// </summary>
        public DataSet Select_库存(string cond,DateTime DateTime_月底)
        {
            //统计'在时间点之前的数据' = '移动到时间点的成本与数量'
            //统计'在时间点内的数据'   = '这段时间的成本与数量';

            String sql = @"
SELECT 商品.*,(isnull(SUM(期初数量),0) + isnull(SUM(移动数量),0)) As 结存数量,(isnull(SUM(期初成本),0) + isnull(SUM(移动成本),0)) As 结存成本

FROM dbo.商品

LEFT JOIN dbo.商品分类 ON 商品.分类2ID = 商品分类.分类ID

LEFT JOIN 商品品牌 ON 商品.品牌ID = 商品品牌.品牌ID

--汇总 '在时间点之前的数据' 的成本与数量
LEFT JOIN
(
	select 商品ID
		   ,SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end) as 期初数量
           ,SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) as 期初成本
	from(
			Select ISNULL(C.商品ID,0) as 商品ID,Case when ISNULL(A.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic) then 2
								            when A.titlecode In ('202','203','210','204') Or A.titlecode in ('101','102') then 3 else 4 end as type
                   ,0-sum(A.number) as 数量
                   ,sum(A.attrvalue) as boundmerchmoney
             from icdynamic A join 单据 H on A.fatherID = H.宗地号
			 left JOIN 计量项目卡片 B on A.local_code=B.GUID
             left JOIN 计划 C on C.计划编码 = B.NAME
             left join 商品 on 商品.商品ID = C.商品ID
             where 商品.品名 not in (select 商品名称 from 报表显示过滤) 
					--查询 '在时间点之前' 的数据
					and convert(varchar(10), A.createdate, 120) < '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + @"' "
             + cond + @" 
					and a.id in (select id from icdynamic group by id having sum(attrvalue)>0)

			group by A.fatherID ,A.orderable,A.titlecode,A.id,C.商品ID

            UNION ALL --盘点

			Select ISNULL(C.商品ID,0) as 商品ID,Case when ISNULL(AA.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic) then 2
								            when AA.titlecode In ('202','203','210','204') Or AA.titlecode in ('101','102') then 3 else 4 end as type
                   ,isnull(sum(A.number),0) as 数量
                   ,sum(A.attrvalue) as boundmerchmoney
            from icdynamic A
					join 单据 AA on A.fatherID = AA.宗地号
                    left JOIN 计量项目卡片 B on A.local_code=B.GUID
                    left JOIN 计划 C on C.计划编码 = B.NAME
					left join 商品 on 商品.商品ID = C.商品ID
					where a.createdate >= '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + @"' and A.动态方向 = 0 
					--and A.动态方向 = 0
					and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" 
group by A.商品ID  ,A.orderable ,AA.titlecode,A.id,C.商品ID

		)eg
	group by 商品ID
	UNION ALL
	select 商品ID
		   ,SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end) as 期初数量
		   ,SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) as 期初成本
	from
	(
			Select ISNULL(C.商品ID,0) as 商品ID,Case when ISNULL(A.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic) then 2
								            when A.titlecode In ('202','203','210','204') Or A.titlecode in ('101','102') then 3 else 4 end as type
                   ,0-sum(A.number) as 数量
                   ,sum(A.attrvalue) as boundmerchmoney
             from icdynamic A join 单据 H on A.fatherID = H.宗地号
			 left JOIN 计量项目卡片 B on A.local_code=B.GUID
             left JOIN 计划 C on C.计划编码 = B.NAME
             left join 商品 on 商品.商品ID = C.商品ID

             where
					--并且不属于报表显示过滤（例如“折扣有问题”等类似无效水果商品）
					商品.品名 not in (select 商品名称 from 报表显示过滤)
					and convert(varchar(10), A.createdate, 120) < '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + @"' "

             + cond + @" 
					and a.id in (select id from icdynamic group by id having sum(attrvalue)<0)

			group by A.fatherID ,A.orderable,A.titlecode,A.id,C.商品ID

		)eg
	group by 商品ID
)as T1 ON T1.商品ID = dbo.商品.商品ID

--汇总 '在时间点之内的数据' 的成本与数量
LEFT JOIN
(		
	select 商品ID
		  ,SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end) as 移动数量			  
		  ,SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) as 移动成本
	from
	(
		Select ISNULL(C.商品ID,0) as 商品ID,Case when ISNULL(AA.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic) then 2
								            when AA.titlecode In ('202','203','210','204') Or AA.titlecode in ('101','102') then 3 else 4 end as type
                   ,sum(A.number) as 数量
                   ,sum(A.attrvalue) as boundmerchmoney
                from icdynamic A
				join icmotion on A.fatherID = icmotion.id
				join 单据 AA on A.fatherID = AA.宗地号
                left JOIN 计量项目卡片 B on A.local_code=B.GUID
                left JOIN 计划 C on C.计划编码 = B.NAME
				left join 商品 on 商品.商品ID = C.商品ID
				where
					-- 查询 '在时间点之内的数据'
					a.createdate >= '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + @"' and A.动态方向 = 1 
					--and A.动态方向 = 1
					and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" 
			group by A.商品ID  ,A.orderable ,AA.titlecode,A.id,C.商品ID
              UNION ALL
		Select ISNULL(C.商品ID,0) as 商品ID,Case when ISNULL(AA.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic) then 2
								             when ( AA.titlecode In ('202','203','210','204') OR AA.titlecode in ('101','102')) then 3 else 4 end as type
                       ,isnull(sum(A.number),0) as 数量
                       ,sum(A.attrvalue) as boundmerchmoney
                   from icdynamic A
				   join 单据 AA on A.fatherID = AA.宗地号
                   left JOIN 计量项目卡片 B on A.local_code=B.GUID
                   left JOIN 计划 C on C.计划编码 = B.NAME
				left join 商品 on 商品.商品ID = C.商品ID 
				where a.createdate >= '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + @"' and A.动态方向 = 1 
				and 商品.品名 not in (select 商品名称 from dbo.报表显示过滤)" + cond + @" 
				group by A.商品ID  ,A.orderable ,AA.titlecode,A.id,C.商品ID

		)eg
	group by 商品ID
	UNION ALL
	select 商品ID 
		   ,SUM(case when type = 2 then -数量 when type = 3 then -数量 else 数量 end) as 移动数量	 
		   ,SUM(case when type = 2 then boundmerchmoney when type = 3 then -boundmerchmoney else boundmerchmoney end) as 移动成本	 
	from
	(
		Select ISNULL(C.商品ID,0) as 商品ID,Case when ISNULL(AA.titlecode,'') In ('201','206','207','208','100') Or A.id In (select id from icdynamic) then 2
								            when AA.titlecode In ('202','203','210','204') Or AA.titlecode in ('101','102') then 3 else 4 end as type
                   ,sum(A.number) as 数量
                   ,sum(A.attrvalue) as boundmerchmoney
                from icdynamic A
				join 单据 AA on A.fatherID = AA.宗地号
                left JOIN 计量项目卡片 B on A.local_code=B.GUID
                left JOIN 计划 C on C.计划编码 = B.NAME
				left join 商品 on 商品.商品ID = C.商品ID
				where
					a.createdate >= '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + @"' and A.动态方向 = 0 
					and 商品.品名 not in (select 商品名称 from 报表显示过滤)" + cond + @" 
			group by A.商品ID  ,A.orderable ,AA.titlecode,A.id,C.商品ID

		)eg
	group by 商品ID
)as T2 on T2.商品ID = 商品.商品ID

where 商品.品名 not in (select 商品名称 from 报表显示过滤)
            and (商品.配件标记 is null or 商品.配件标记=0)
            
";
            // The outer where already starts with the 报表显示过滤 and 配件标记 tests, so cond must begin
            // with "and". The same cond is also spliced into each inner branch.
            sql += cond;
            // As in Select_进销存, every 商品 column has to appear in this group by because the select
            // uses 商品.* alongside SUM.
            sql += @"	
Group by 商品.商品ID,商品.分类1ID,商品.分类2ID,商品.品名,商品.规格,商品.零售价,商品.单位,商品.预警下限,商品.品牌ID,商品.不计算库存,商品.配件标记,商品.组套标记,商品.已停用,商品.加工纯进价,商品.加工损耗,商品.容差率,商品.市场价,商品.配件计量,商品.拼音码,商品.参考售价,商品.编码,商品.条码,商品.积分金额,商品.商家编码,商品.允许折扣率特殊折扣,商品.最低毛利率,商品.参考价2,商品.参考价3,商品.GUID
,分类名称
,商品品牌.品牌名称";

            // The cutoff used throughout is DateTime_月底.AddMonths(1) as yyyy-MM-dd. AddMonths
            // clamps to the last day of the target month, so a 31st followed by a 30-day month
            // becomes the 30th. 分类名称 comes from the category joined on 分类2ID, and 结存 is 期初 plus 移动
            // with nulls treated as 0.
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///商品进销情况报表
        /// </summary>
        public DataSet Select_商品进销情况报表(string cond)
        {
            // Passing an empty topN means no top clause is written.
            return Select_商品进销情况报表(cond, "");
        }
        public DataSet Select_商品进销情况报表(string cond, string topN)
        {
            string sql = "";

            // A topN that is blank after Trim adds nothing, and any other value gives "top " +
            // topN. In a UNION ALL, TOP limits only the first query, the outbound view, and a null
            // topN throws at Trim.
            sql += " select " + (topN.Trim() == "" ? "" : "top " + topN) + " * ";
            sql += " from dbo.view_商品进销情况报表_出库 ";

            sql += " " + cond;

            // The same cond is appended to both halves, so it must be valid against both views.
            sql +=" UNION ALL "+
           " select * "+
           " from dbo.view_商品进销情况报表_入库 "+
					 " "+cond;
           // The final order by sorts the whole union, so cond itself must not contain an order
           // by.
           sql += " order by 品名 desc";

            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        ///商品进销情况报表_历史进销数据统计
        /// </summary>
        public DataSet Select_商品进销情况报表_历史进销数据统计(string cond)
        {
            string sql = "";

            // 期末库存成本 is the sum of 期初 + 进货 − 退货 − 销售 − 其他出库 cost; for example 100 + 50 − 10 − 30 −
            // 5 gives 105. 期初库存成本 is selected without an aggregate, so cond has to supply a group
            // by on it for the database to accept the query.
            sql += " select 期初库存成本 ,sum(期初库存成本+进货成本-退货成本-销售成本-其他出库成本) as 期末库存成本";
            sql += " ,sum(进货数量-退货数量-销售数量-其他出库数量) as 出入库数量 ,sum(进货成本-退货成本-销售成本-其他出库成本) as 出入库成本";
            sql += " from 历史进销汇总表";

            // cond lands after the FROM clause and therefore carries the where part as well as the
            // group by.
            sql += " " + cond;

            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        ///商品进销情况报表_商品列表
        /// </summary>
        public DataSet Select_商品进销情况报表_商品列表(string cond)
        {
            string sql = "";

            sql += " select *";
            sql += " from view_商品进销情况报表_商品列表";

            sql += " " + cond;

            // The text from Biz_Common.get_采购入库过滤条件 is appended straight after cond, so the two
            // together must form one valid clause.
            sql += Biz_Common.get_采购入库过滤条件();


            return dbFunction.GetDataSet(sql);
        }

		/// <summary>
		/// 进销表沿袭
		/// </summary>
		public DataSet Select_单品进销(string str_商品ID)
        {
            string sql = "";

            // Builds a one-product 进销 summary from four derived tables. Table 1 covers inbound
            // movement with 动态方向 1, table 2 covers outbound movement with 动态方向 0, table 3 is the
            // closing balance, and table 4 is the opening balance. Every part filters on its own
            // billtype list and width > 0. Tables 1, 2 and 4 each aggregate to a single row, while
            // table 3 is a UNION ALL of three aggregates, so the result has one row per table 3
            // branch, with the other values repeated. isnull shows missing figures as 0.
            sql += @"select 
isnull(移动进价表1.移动数量,0) as 移动进货数量
,isnull(移动进价表1.移动成本,0) as 移动进货成本
,isnull(移动进价表1.移动均价,0) as 移动进货均价

,isnull(移动进价表2.移动数量,0) as 移动销售数量
,isnull(移动进价表2.移动成本,0) as 移动销售成本
,isnull(移动进价表2.移动均价,0) as 移动销售均价

,isnull(移动进价表3.结存数量,0) as 移动期末余额
,isnull(移动进价表3.结存成本,0) as 移动期末成本
,isnull(移动进价表3.结存均价,0) as 移动期末均价

,isnull(移动进价表4.期初数量,0) as 移动期初余额
,isnull(移动进价表4.期初成本,0) as 移动期初成本
,isnull(移动进价表4.期初均价,0) as 移动期初均价 
from

--已验证
--移动进价
(select sum(icdynamic.number) as 移动数量
      ,isnull(SUM(icdynamic.attrvalue) / SUM(icdynamic.number),0.00) as 移动均价
		  ,SUM(icdynamic.attrvalue) as 移动成本
	from icmotion
	left join icdynamic on icdynamic.fatherid = icmotion.id
	left JOIN dbo.计量项目卡片 on icdynamic.local_code=计量项目卡片.GUID
  left JOIN dbo.计划 on dbo.计划.计划编码 = 计量项目卡片.NAME
	left join icallater on icallater.billid = dbo.单据.宗地号
    where
	dbo.单据.billtype in (201,206,207,208) and 商品ID =" + str_商品ID + " and 动态方向 = 1 and icdynamic.bcallater = 1 and isnull(icallater.billtype,0) <> 21 and width > 0) as 移动进价表1," + @"
--已验证
--移动销价
(select sum(icdynamic.number) as 移动数量
	   ,isnull(SUM(icdynamic.attrvalue) / SUM(icdynamic.number),0.00) as 移动均价
       ,sum(icdynamic.attrvalue) as 移动成本
	from icmotion
	left join icdynamic on icdynamic.fatherid = icmotion.id
	left JOIN dbo.计量项目卡片 on icdynamic.local_code=dbo.计量项目卡片.GUID
    left JOIN dbo.计划 on dbo.计划.计划编码 = 计量项目卡片.商品ID
    left join icallater on icallater.billid = 单据.宗地号
    where
	单据.billtype in (103,104,204,901,902,905,903,906,911,917,919,929,930,941,942) and 商品.商品ID =" + str_商品ID + " and 动态方向 = 0 and width > 0) as 移动进价表2," +
 @"--已验证
--移动期末余额
(		
    select SUM(icdynamic.number) as 结存数量
		  ,SUM(icdynamic.attrvalue) as 结存成本
           ,isnull(SUM(icdynamic.attrvalue) / NULLIF(SUM(icdynamic.number),0),0.00) as 结存均价
	from icmotion
	left join icdynamic on icdynamic.fatherid = icmotion.id
	left JOIN dbo.计量项目卡片 on icdynamic.local_code=dbo.计量项目卡片.GUID
    left JOIN dbo.计划 on dbo.计划.计划编码 = 计量项目卡片.商品ID
    left join icallater on icallater.billid = dbo.单据.宗地号
    where
	dbo.单据.billtype in (201,206,207,208,100) and 计划.商品ID =" + str_商品ID + @" and 动态方向 = 1 and icdynamic.bcallater = 1 and isnull(icallater.billtype,0) <> 21 and width > 0
	UNION ALL
    select sum(icdynamic.number) as 结存数量
		,sum(icdynamic.attrvalue) as 结存成本
        ,isnull(SUM(icdynamic.attrvalue) / NULLIF(SUM(icdynamic.number),0),0.00) as 结存均价
	from icallocation
	left join icdynamic on icdynamic.fatherid = icallocation.id
	left JOIN dbo.计量项目卡片 on icdynamic.local_code=dbo.计量项目卡片.GUID
    left JOIN dbo.计划 on dbo.计划.计划编码 = 计量项目卡片.商品ID
    left join icallater on icallater.billid = dbo.单据.宗地号
    where
	dbo.单据.billtype in (201,206,207,208,100) and 计划.商品ID =" + str_商品ID + @" and 动态方向 = 1 and icdynamic.bcallater = 1 and targetwarehouseaddress = warehouseid and sourcewarehouseaddress <> warehouseid and isnull(icallater.billtype,0) <> 21 and width > 0
	UNION ALL 
		select 0-sum(icdynamic.number) as 结存数量
			,0-sum(icdynamic.attrvalue) as 结存成本
           ,isnull(SUM(icdynamic.attrvalue) / NULLIF(SUM(icdynamic.number),0),0.00) as 结存均价
            from icallocation
		    left join icdynamic on icdynamic.fatherid = icallocation.id
	        left JOIN dbo.计量项目卡片 on icdynamic.local_code=dbo.计量项目卡片.GUID
            left JOIN dbo.计划 on dbo.计划.计划编码 = 计量项目卡片.商品ID
            left join icallater on icallater.billid = dbo.单据.宗地号
            where
	        dbo.单据.billtype in (103,104,204,901,902,905,903,906,911,917,919,929,930,941,942) and 计划.商品ID =" + str_商品ID + @" and 动态方向 = 0 and targetwarehouseaddress = 结存仓库ID and sourcewarehouseaddress <> 结存仓库ID and width > 0
) as 移动进价表3
left join
--已验证
--移动期初
(Select SUM(icdynamic.number) as 期初数量
       ,SUM(icdynamic.attrvalue) as 期初成本
       ,isnull(SUM(icdynamic.attrvalue) / SUM(icdynamic.number),0.00) as 期初均价
  from icdynamic
	INNER JOIN dbo.单据 ON icdynamic.fatherid = 单据.宗地号
    left JOIN dbo.计量项目卡片 on icdynamic.local_code=dbo.计量项目卡片.GUID
    left JOIN dbo.计划 on dbo.计划.计划编码 = dbo.计量项目卡片.NAME
  where dbo.单据.billtype in (201,206,207,208) and 商品ID =" + str_商品ID + @" and icdynamic.动态方向 = 1 
) as 移动进价表4 on 1 = 1";

            // str_商品ID is spliced unquoted into all four parts, so it must be numeric text.
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///按商品ID查询商品详情及信息
        /// </summary>
        public DataSet QueryById(o_Goods goods)
        {
            // The product is picked by goods.商品ID alone; the other properties of goods are
            // ignored.
            string sql = "select * ";

            sql += " from 商品";
         	sql += " where 商品ID =" + goods.商品ID;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///判断商品是否在盘点单中
        /// </summary>
        public bool isHave不计库存(o_Soldalix_In zhangin)
        {
            string sql = "";
			DataSet ds = null;

			// The 入库ID is taken from zhangin.入库票ID and concatenated unquoted.
			sql = "select 不计算库存 from 入库表  where 入库ID = "
				+ zhangin.入库票ID;

            ds = dbFunction.GetDataSet(sql);
            // A null DataSet from GetDataSet gives false.
            if (ds == null)
				return false;
            if (ds.Tables[0].Rows.Count == 0)
                return false;
            // True means only that a matching 入库表 row exists; the value of the selected 不计算库存
            // column is never examined.
            return true;
        }

        /// <summary>
        ///查询商品售价表
        /// </summary>
        public DataSet Select_商品售价ByCond(string cond)
        {
            string sql = "";

            // cond follows the table name directly and so carries its own where or order by.
            sql = "select * from 商品三级优惠";
            sql += " " + cond;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///查询负价格和库存金额的商品
        /// </summary>
        public DataSet Select_负进价及无数量存金额()
        {
			// Selects goods with a negative 零售价, or goods whose 默认进价 is null or 0 while 库存总金额 is
			// above 0.007. Null 默认进价 and 库存总金额 are read as 0, and 配件 and 组套 goods are excluded.
			string sql = @"select * from 商品 
						where (商品.零售价<0 or (isnull(商品.默认进价,0) = 0 and isnull(商品.库存总金额,0) >0.007))
                              and (商品.配件标记 is null or 商品.配件标记=0)
                              and (商品.组套标记 is null or 商品.组套标记=0)";

			return dbFunction.GetDataSet(sql);
        }

		/// <summary>
        /// 对所有 '进价为0但有库存金额' 的商品 进行修复
        /// </summary>
        public bool Update_转换成本核算方式_库存金额()
        {
            string sql= "";
            // The whole script is read from a text file given as a relative path, so it is
            // resolved against the process's current directory. The Access variant is chosen when
            // global_Set.isAccessDatabase is set, and File.ReadAllText throws if the file is
            // absent, which this method does not catch.
            if (Frame.global_Set.isAccessDatabase)
                sql = System.IO.File.ReadAllText("UpdateSql_库存12_Access.txt"); 
			else
				sql = System.IO.File.ReadAllText("UpdateSql_库存12.txt"); 

            // The file's contents run as a single ExecuteSQL call, so a partial failure is
            // reported only through that one bool.
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        ///更新一个商品的已停用状态
        /// </summary>
        public bool Update_已停用(string 商品IDs, bool is已停用)
        {
            // 商品IDs is a comma-separated id list placed inside in(...), such as "3,7,9", and the
            // bool becomes 1 or 0. An empty string produces "in()", which the database rejects.
            string sql = "update 商品 set 已停用 = "
				+ (is已停用 ? 1 : 0) + @"
				where 商品ID in(" + 商品IDs + ")";

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 简易修改单个字段
        /// </summary>
        public bool Update_字段值(string str_修改值, string str_商品id)
        {
            string sql = "";

            // str_修改值 must contain the whole set clause, for example "set 零售价 = 12.5", because
            // only "update 商品 " precedes it.
            sql = "update 商品 " + str_修改值 + " where 商品id =" + str_商品id;

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        ///查询商品及分类
        /// </summary>
        public DataSet Query_商品及分类(string cond)
        {
            string sql="";

            // Returns an explicit column list with aliases; the category name comes from the join
            // on 分类2ID, not 分类1ID.
            sql=" SELECT dbo.商品.品名 as 品名,　dbo.商品.规格 as 规格, dbo.商品.单位 as 单位, dbo.商品.价格1 as 价格1, dbo.商品.价格2 as 价格2,"; 
			sql +="  dbo.商品.价格3 as 价格3, dbo.商品.价格4 as 价格4, dbo.商品.价格5 as 价格5, dbo.商品.期初数量 as 期初数量, dbo.商品.本期数量 as 本期数量,"; 
			sql +="  dbo.商品.移动数量 as 移动数量, dbo.商品.结存数量 as 结存数量, dbo.商品.期初成本 as 期初成本, dbo.商品.本期成本 as 本期成本, dbo.商品.移动成本 as 移动成本,"; 
			sql +="  dbo.商品.结存成本 as 结存成本, dbo.商品.期初成本价 as 期初成本价, dbo.商品.本期成本价 as 本期成本价, dbo.商品.移动成本价 as 移动成本价,"; 
			sql +="  dbo.商品.结存成本价 as 结存成本价, dbo.商品.成本价 as 成本价, dbo.商品.零批售价 as 零批售价, dbo.商品.批量售价 as 批量售价,"; 
			sql +="  dbo.商品.批售最底数量 as 批售最底数量, dbo.商品.批量计价方式 as 批量计价方式, dbo.商品.产品类型 as 产品类型, dbo.商品.参考原价 as 参考原价,";
			sql +="  dbo.商品.拼音码 as 拼音码, dbo.商品.参考售价 as 参考售价, dbo.商品.出库频度 as 出库频度, dbo.商品.商品ID as 商品ID, dbo.商品.分类2ID as 分类2ID,";
			sql +="  dbo.商品.编码 as 编码, dbo.商品.条码 as 条码, dbo.商品.库存饭店 as 库存饭店,dbo.商品.分类1ID as 分类1ID,";
			sql +="  dbo.商品分类.分类编码 as 分类编码,  dbo.商品分类.分类名称 as 分类名称,   商品.库存总数 as 库存总数,   商品.商品备注 as 备注　";
			 
			sql +=" FROM  dbo.商品 LEFT OUTER JOIN　dbo.商品分类 ON  dbo.商品.分类2ID = dbo.商品分类.分类ID";

			// cond is placed between the join and the fixed order by, so it may contain a where
			// part but not its own order by.
			sql=sql+" "+cond;
			// Results are sorted by 分类2ID and then 商品ID so that goods of one category appear
			// together.
			sql=sql+" order by dbo.商品.分类2ID,dbo.商品.商品ID";
            
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据商品id进行进行分类调价
        /// </summary>
        public bool modify分类编码By商品ID(List<o_Goods> listGoods)
        {
            // All updates share one transaction, which is committed only after every row has run.
            dbFunction.BeginTransaction();

            try
            {
                foreach (var good in listGoods)
                {
                    // Single quotes in 分类编号 are doubled so the value stays one string literal, and
                    // a null code is written as an empty string.
                    string cond = "update dbo.商品 set 商品.分类编号 = '" + (good.分类编号 ?? "").Replace("'", "''") + "' where 商品ID=" + good.商品ID.ToString();

                    // The bool returned by ExecuteSQL is not checked. Only an exception skips the
                    // remaining rows and reaches RollBack.
                    dbFunction.ExecuteSQL(cond);//执行sql语句
                }

                dbFunction.Commit();
                return true;
            }
            catch (Exception ex)
            {

                // RollBack receives the exception, and the caller sees only false.
                dbFunction.RollBack(ex);

                return false;
            }
        }

        /// <summary>
        /// 批量修改预警下限ById
        /// </summary>
        public bool modify预警下限By商品ID(List<o_Goods> listGoods)
        {
            // Uses the same transaction pattern as modify分类编码By商品ID: one commit for the whole list
            // and a rollback on the first exception.
            dbFunction.BeginTransaction();

            try
            {
                foreach (var good in listGoods)
                {
                    // 预警下限 is written inside single quotes as the text C# produces for the value,
                    // and the database converts it to the column type. A null value becomes ''.
                    string cond = "update dbo.商品 set 商品.预警下限 = '" + good.预警下限 + "' where 商品ID=" + good.商品ID.ToString();

                    dbFunction.ExecuteSQL(cond);//执行sql语句
                }

                dbFunction.Commit();
                return true;
            }
            catch (Exception ex)
            {

                dbFunction.RollBack(ex);

                return false;
            }
        }

        /// <summary>
        ///按条码查询商品
        /// </summary>
        public DataSet QueryBy条码(string cond)
        {
            string sql = "";

            // With an empty cond, no where is added and every product is returned.
            sql = " select * from 商品 ";

            if (cond != "")
            {
                // cond is the barcode value itself, appended after "条码 = " without quotes, so the
                // caller must supply the quotes for a text value.
                sql += " where 条码 = " + cond;
                
            }

            return dbFunction.GetDataSet(sql);
 
        }

        #endregion

		/// <summary>
		/// 更新 商品的条码 By 商品ID - 用于条码连续化管理
		/// </summary>
		public bool modify条码ById(o_Goods[] goodArray)
		{
			// Uses the same all-or-nothing pattern as the other batch updates: one transaction,
			// one commit after the loop, and RollBack on the first exception.
			dbFunction.BeginTransaction();
			string sql = null;
			try
			{
				foreach (var e in goodArray)
				{
					// Quotes in 条码 are doubled and a null barcode is written as an empty string.
					sql = "update 商品 set 条码='"+ (e.条码 ?? "").Replace("'", "''") +"' where 商品ID="+ e.商品ID.ToString();
					dbFunction.ExecuteSQL(sql);
				}
				dbFunction.Commit();
				return true;
			}
			catch (Exception ex)
			{
				dbFunction.RollBack(ex);
				return false;
			}
		}

        /// <summary>
        ///名字搜索 商品
        /// </summary>
        public DataSet SelectGoodsInfByCond(string cond, string top)
        {
            string sql = "";

            // top is inserted as text before the column list, so it must be a count such as "50";
            // an empty string leaves "select top  dbo.商品.*", which the database rejects.
            sql += " select top " + top + " dbo.商品.* ";
            sql += " from 商品";

            sql += " " + cond;

            return dbFunction.GetDataSet(sql);
        }

		/// <summary>
		/// 查询全部 启用了序列号管理且有库存的商品
		/// </summary>
		public DataSet Select_全部启用了序列号管理且有库存的商品()
		{
			// Filters only on 启用序列号 = 1 and a 配件标记 that is null or not 1.
			string sql = "select * from 商品 where 启用序列号 = 1 and (商品.配件标记 is null or 商品.配件标记 <> 1)";

			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 查询 支持分类名称
		/// </summary>
		public DataSet Query_支持分类名称(string cond)
		{
			// Level-1 category names are joined on 分类1ID, and level-2 names are matched by the
			// first five characters of 分类编号 against 分类编码. 汇总 sums movements created within the
			// last two months, measured from GETDATE() on the server. 本期均价 is the sum of 数量 × 成本价
			// divided by the sum of 数量. cond is appended after the outer where, so it must start
			// with "and".
			string sql = @"
		SELECT 商品.商品ID,商品.编码, 商品.条码,商品.品名, 商品.规格,商品.零售价,商品.成本价,商品.单位,商品.商品备注,商品.品牌,汇总.本期数量,汇总.本期均价,分类名称 FROM 商品
left join
(
SELECT 分类ID,分类编码,分类名称
FROM dbo.商品分类 WHERE 分类级数 = 1
) as T1 on 商品.分类1ID = T1.分类ID
left join
(
SELECT 分类编码,分类名称
FROM dbo.商品分类 WHERE 分类级数 = 2
) as 分类2 on LEFT(商品.分类编号,5) = 分类2.分类编码

left join					
(select 商品ID,ISNULL(sum(isnull(数量,0)),0) as 本期数量
		  ,SUM(isnull(数量,0)* ISNULL(成本价,0)) as 本期成本
		  ,isnull(SUM(isnull(数量,0)* ISNULL(成本价,0)) / sum(isnull(数量,0)),0.00) as 本期均价		 
		  from(
				Select ISNULL(C.商品ID,0) as 商品ID
                  ,0-sum(A.number) as 数量
				  ,sum(A.attrvalue) as 成本价
			from icdynamic A
                   left JOIN 计量项目卡片 B on A.local_code=B.GUID
                   left JOIN 计划 C on C.计划编码 = B.NAME where C.商品ID is not null and A.createdate>dateadd(month,-2,GETDATE())		       
			    group by A.fatherID ,A.orderable,A.titlecode,A.id,C.商品ID
	            UNION ALL
				Select ISNULL(BB.商品ID,0) as 商品ID 
                       ,isnull(sum(B.number),0) as 数量
                       ,sum(B.attrvalue) as 成本价
                   from icmotion A
                   Inner join icdynamic B On B.fatherID=A.id
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BB on BB.计划编码 = D.NAME 
where A.createdate>dateadd(month,-2,GETDATE()) and BB.商品ID is not null and B.动态方向 = 0 
group by B.商品ID  ,B.orderable ,BB.商品ID	
   UNION ALL
				Select ISNULL(BD.商品ID,0) as 商品ID 
                       ,isnull(sum(B.number),0) as 数量
                        ,sum(B.attrvalue) as 成本价
                   from icallocation A
                   Inner join icdynamic B On B.fatherID=A.id
                   left JOIN 计量项目卡片 D on B.local_code=D.GUID
                   left JOIN 计划 BD on BD.计划编码 = D.NAME
where A.createdate >dateadd(month,-2,GETDATE()) and BD.商品ID is not null and B.动态方向 = 0 
group by B.商品ID  ,B.orderable ,BD.商品ID) eg group by 商品ID) as 汇总 on 商品.商品ID = 汇总.商品ID
where 商品.品名 not in (select 商品名称 from 报表显示过滤) 
" + cond;

			return dbFunction.GetDataSet(sql);
		}



        /// <summary>
        /// 切换商品重复规则的下拉框
        /// </summary>
        public string check_切换商品重复规则的下拉框(string str_修改后_重复规则)
        {
            // Returns an empty string when the duplicate rule may change, otherwise the message to
            // show. The checks run in order and stop at the first one that blocks.
            string sql;
            System.Data.DataSet ds_input;

            string str_不能修改为_产品条码重复 = "正在使用 产品条码 作为 *条码* 的重复规则，不能修改为 产品条码重复！";
            string str_不能修改为_自动编码重复 = "正在使用 自动编码 作为 *条码* 的重复规则，不能修改为 自动编码重复！";

            //正在使用收银终端的时候，不能修改重复规则
            try
            {
                // The first check applies to every target rule: any 菜单配置 row for 结算 with 使用标记 = 1
                // blocks the change.
                sql = " select 菜单编码 from 菜单配置 where 功能描述 =" + "'结算' and 使用标记=" + 1;

                ds_input = base_db.dbFunction.GetDataSet_throw(sql);

                // Any non-null DataSet blocks, so whether an empty result blocks depends on what
                // GetDataSet_throw returns when no row matches. An exception blocks as well.
                if (ds_input != null)
                    return str_不能修改为_产品条码重复;
            }
            catch { return str_不能修改为_产品条码重复; }

            //如果商品使用GUID，则不允许修改为 条码 重复规则
            if (str_修改后_重复规则 == "条码")
            {
                try
                {
                    // Only for the target rule 条码: any product whose 编码 equals its own GUID blocks
                    // the change.
                    sql = "select top 1 * from 商品 where 编码 = 商品.GUID";

                    ds_input = base_db.dbFunction.GetDataSet_throw(sql);
                    if (ds_input != null)
                        return "商品编码过长，不允许进行 " + Frame.Type_商品条码.自动编码 + " 的修改！";
                }
                catch { return "商品编码过长，不允许进行 " + Frame.Type_商品条码.自动编码 + " 的修改！"; }
            }

            //商家编码存在重复时，不允许修改为 商家编码 重复规则
            if (str_修改后_重复规则 == "商家编码")
            {
                try
                {
                    // Only for the target rule 商家编码: a non-empty 商家编码 shared by more than one
                    // product blocks the change.
                    sql = "select top 1 商家编码 from 商品 where isnull(商家编码,'') <> '' group by 商家编码 having count(*) > 1";

                    ds_input = base_db.dbFunction.GetDataSet_throw(sql);
                    if (ds_input != null)
                        return str_不能修改为_自动编码重复;
                }
                catch { return str_不能修改为_自动编码重复; }
            }

            // The empty string is the only value that means the change is allowed.
            return "";
        }

        /// <summary>
        /// 是否已存在 库存初始化单"或新商品入库"单
        /// 添加商品的时候会用到
        /// </summary>
        public bool is_已存在_库存初始化单或新商品入库单()
        {
            string sql;

            try
            {
                // Looks for inbound records whose 手写单号 is one of the two fixed names.
                sql = " select 1 from 商品入库 where 手写单号 is not null and 手写单号 in ('库存初始化单', '新商品入库')";

                System.Data.DataSet dsOut = base_db.dbFunction.GetDataSet_throw(sql);

                // As in check_切换商品重复规则的下拉框, any non-null DataSet counts as found.
                if (dsOut != null)
                    return true;
            }
            catch
            {
                // A failed query is reported as true, so callers act as if such a bill already
                // exists.
                return true;
            }

            return false;
        }


		/// <summary>
		/// 查询商品
		/// </summary>
		public DataSet query_Goods(string cond, int topCount = 0)
		{
			// The default topCount of 0 omits the top clause; any other value is written verbatim,
			// so 20 gives "top 20".
			String sql = @"SELECT " + (topCount == 0 ? "" : " top " + topCount) + @" * from 商品 ";

			// cond follows the table name directly; an empty cond returns all products.
			sql += @" " + cond;

			return dbFunction.GetDataSet(sql);
		}

        /// <summary>
		/// 查询分类
		/// </summary>
		public DataSet query_GoodsType(string cond)
        {
            // cond is appended straight after the table name, so it must begin with where or order
            // by when it is not empty.
            String sql = @"select * from 商品分类  " + cond;

            return dbFunction.GetDataSet(sql);
        }
    }
}
