/*
 * Builds SQL text for the Soldalix_InNew table and runs it through dbFunction, returning a DataSet
 * for reads and ExecuteSQL's bool for writes. Insert and update methods each create a new
 * SqlBuilder, give it the table name, field/value pairs and, for updates, the 入库帐ID key, then ask
 * it for the statement text. The GetSQL_* methods build the same text as their executing
 * counterparts but hand it back instead of running it. The remaining methods concatenate SQL
 * directly, doubling single quotes wherever a string id is placed inside a quoted literal.
 * Create_正式入库票明细 works on Soldalix_InPiao rather than Soldalix_InNew, and Select_重复录入新品 reads
 * Sh_Shangpin.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;
using Frame.Database;
using Parameters;

namespace Parameters
{
	/// <summary>
	/// 入库帐数据库操作类。
	/// 
	/// 用途: 用于入库帐数据的增加、修改、删除和查找等操作。
	/// </summary>
	/// <remarks>
	/// <para>公开方法: </para>
	/// <para>SelectAll() 前提条件： 存在数据库连接
    ///					  实现效果： 使用数据库连接查询入库帐表的所有记录</para>
	///	<para>SelectByID(string str_入库帐ID) 前提条件： 存在数据库连接
	///					  实现效果： 使用数据库连接查询特定编号的入库帐表记录</para>
	///	<para>SelectByCond(string cond) 前提条件： 存在数据库连接
	///					  实现效果： 使用数据库连接根据给定综合条件查询入库帐表记录</para>
	///	<para>SelectBy_InPiaoID(string InPiaoID) 前提条件： 存在数据库连接
	///					  实现效果： 使用数据库连接根据给定入库票ID查询入库帐表记录</para>
	///	<para>Update(o_Soldalix_InNew obj) 前提条件： 存在数据库连接
	///					  实现效果： 通过数据库连接更新入库帐表记录</para>
	///	<para>Insert(o_Soldalix_InNew obj) 前提条件： 存在数据库连接
	///					  实现效果： 通过数据库连接插入一条对象记录</para>
	///	<para>Delete(string str_入库帐ID) 前提条件： 存在数据库连接
	///					  实现效果： 通过数据库连接删除特定编号的入库帐表记录</para>
	///	<para>DeleteByCond(string cond) 前提条件： 存在数据库连接
	///					  实现效果： 通过数据库连接根据给定综合条件删除入库帐表记录</para>
    /// <para>GetSQL_Insert(o_Soldalix_InNew obj) 前提条件： 以指定的入库帐对象为参数
    ///					  实现效果： 使用指定的入库帐生成插入SQL字符串</para>  
	///	<para>GetSQL_Update(o_Soldalix_InNew obj) 前提条件： 以指定的入库帐对象为参数
	///					  实现效果： 使用指定的入库帐生成更新SQL字符串</para>
	///	<para>GetSQL_Delete(string str_入库帐ID) 前提条件： 以指定的字符串为参数
	///					  实现效果： 使用指定的字符串生成删除SQL字符串</para>
	/// </remarks>
	public class db_Soldalix_InNew : base_db
	{
        /// <summary>
        /// 建构函数：创建入库帐数据库操作类对象。
        /// </summary>
        public db_Soldalix_InNew()
            : base()
        {
        }

        #region 业务逻辑方法

        #region SelectAll 查询入库帐表中的所有记录
        /// <summary>
		/// 查询入库帐表中的所有记录。
		/// 前提条件： 存在数据库连接。
		/// 实现效果： 使用数据库连接查询入库帐表的所有记录。
		/// </summary>
		/// <returns>
		/// <para>返回入库帐表的所有记录。</para>
		/// </returns>
		public DataSet SelectAll() 
		{
			// The always-true 1=1 lets further "and ..." clauses be appended without first
			// checking whether a WHERE is already present.
			string strSql;
			strSql = "select * from Soldalix_InNew A WHERE 1=1";

			// Rows come back sorted by 入库帐ID, so callers can rely on ascending key order in the
			// returned table.
			strSql += "  order by 入库帐ID ";
			return dbFunction.GetDataSet( strSql );
		}
		#endregion

		#region SelectByID 根据入库帐ID查询入库帐信息
		/// <summary>
		/// 根据入库帐ID查询入库帐信息。
		/// 前提条件： 存在数据库连接;特定编号。
		/// 实现效果： 使用数据库连接查询特定编号的入库帐记录。
		/// </summary>
		/// <param name="str_入库帐ID"> 入库帐ID, 例如 "1"</param>
		/// <returns>
		/// <para>返回入库帐表中特定编号的记录。</para>
		/// </returns>
		public DataSet SelectByID( string str_入库帐ID )
		{
			string strSql = "select * from Soldalix_InNew where 1=1";
			// Single quotes in the id are doubled so the value stays inside the quoted literal,
			// and the column is compared as text. For example, an id of 1'2 becomes '1''2'.
			strSql = strSql + " and 入库帐ID = '" + str_入库帐ID.Replace("'", "''") + "'";
			return dbFunction.GetDataSet(strSql);
		}
		#endregion

		#region SelectByCond 根据给定综合条件查询入库帐信息
		/// <summary>
		/// 根据给定综合条件查询入库帐信息。
		/// 前提条件： 存在数据库连接。
		/// 实现效果： 使用数据库连接根据给定综合条件查询入库帐表记录。
		/// </summary>
		/// <param name="cond"> 综合条件, 例如 0=0</param>
		/// <returns>
		/// <para>返回入库帐表中特定编号的记录。</para>
		/// </returns>
		public DataSet SelectByCond( string cond )
		{
			// cond is placed verbatim after WHERE, so the caller must pass a complete boolean
			// expression such as 0=0, which returns every row. An empty cond leaves nothing after
			// WHERE.
			string strSql = "select * from Soldalix_InNew where " + cond ;
			return dbFunction.GetDataSet(strSql);
		}
        #endregion
        #region SelectBy_InPiaoID 根据入库票ID查询入库帐信息
        /// <summary>
        /// 根据入库票ID查询入库帐信息。
        /// 前提条件： 存在数据库连接。
        /// 实现效果： 使用数据库连接根据给定入库票ID查询入库帐表记录。
        /// </summary>
        /// <param name="InPiaoID"> 入库票ID</param>
        /// <returns>
        /// <para>返回入库帐表中特定编号的记录。</para>
        /// </returns>
        public DataSet SelectBy_InPiaoID(string InPiaoID)
        {
            // Single quotes are doubled as in SelectByID. The id is compared as a quoted value, so
            // a ticket id of 5 produces 入库票ID = '5'.
            string strSql = "select * from Soldalix_InNew where 入库票ID = '" + InPiaoID.Replace("'", "''") + "'";
            // Unlike the other selects here, this uses the GetDataSet overload that also receives
            // the table name and a false flag.
            return dbFunction.GetDataSet(strSql, "Soldalix_InNew", false);
        }
        #endregion
        #region Update 更新数据库入库帐记录
        /// <summary>
        /// 更新数据库入库帐记录。
        /// 前提条件： 存在数据库连接;有效的入库帐对象。
        /// 实现效果： 使用数据库连接跟更新入库帐表中的对应的记录。
        /// 注意：根据o_Soldalix_InNew.入库帐ID属性的值来更新。
        /// </summary>
        /// <param name="obj1"> 入库帐对象</param>
        /// <returns></returns>
        public bool Update(o_Soldalix_InNew obj1)
        {
            // Full-row update keyed on 入库帐ID. Every other listed column is written from obj1's
            // current values, including ones the caller did not change. To write only some
            // columns, use the Update overload that takes a field list.
            SqlBuilder cmd = new SqlBuilder();
            cmd.SetTableName("Soldalix_InNew");
            cmd.SetUpdateWhere("入库帐ID", obj1.入库帐ID);
            cmd.AddField("入库票ID", obj1.入库票ID);
            cmd.AddField("商品ID", obj1.商品ID);
            cmd.AddField("序号", obj1.序号);
            cmd.AddField("时间", obj1.时间);
            cmd.AddField("数量", obj1.数量);
            cmd.AddField("副数量", obj1.副数量);
            cmd.AddField("进价", obj1.进价);
            cmd.AddField("金额", obj1.金额);
            cmd.AddField("品名", obj1.品名);
            cmd.AddField("规格", obj1.规格);
            cmd.AddField("单位", obj1.单位);
            cmd.AddField("副单位", obj1.副单位);
            cmd.AddField("零售价", obj1.零售价);
            cmd.AddField("批号", obj1.批号);
            cmd.AddField("备注", obj1.备注);
            cmd.AddField("品牌", obj1.品牌);
            cmd.AddField("序列号", obj1.序列号);
            cmd.AddField("有效期", obj1.有效期);
            cmd.AddField("帐备注", obj1.帐备注);
            cmd.AddField("条码", obj1.条码);
            cmd.AddField("分类编号", obj1.分类编号);
            cmd.AddField("商家编码", obj1.商家编码);
            cmd.AddField("预警下限", obj1.预警下限);
            cmd.AddField("默认进价", obj1.默认进价);
            cmd.AddField("参考售价1", obj1.参考售价1);
            cmd.AddField("参考售价2", obj1.参考售价2);
            cmd.AddField("参考售价3", obj1.参考售价3);
            cmd.AddField("最低限价", obj1.最低限价);
            
            // The builder turns the collected pairs and the key into one UPDATE statement.
            // ExecuteSQL's bool is returned unchanged.
            string sqlStr = cmd.GetSql_Update();
            return dbFunction.ExecuteSQL(sqlStr);
        }
        #endregion
        #region Update 按指定字段更新数据库入库帐记录
        /// <summary>
        /// 按指定字段更新数据库入库帐记录。
        /// 前提条件： 存在数据库连接;有效的入库帐对象。
        /// 实现效果： 使用数据库连接只更新入库帐表中对应记录的指定字段。
        /// 注意：根据o_Soldalix_InNew.入库帐ID属性的值来更新。
        /// </summary>
        /// <param name="obj1"> 入库帐对象</param>
        /// <param name="fieldList"> 以逗号分隔的字段列表</param>
        /// <returns></returns>
        public bool Update(o_Soldalix_InNew obj1, string fieldList)
        {
            // Partial update: only the columns named in fieldList are written, still keyed on
            // 入库帐ID.
            SqlBuilder cmd = new SqlBuilder();
            cmd.SetTableName("Soldalix_InNew");
            // Splitting on commas and trimming each entry turns "数量, 金额" into 数量 and 金额. Each
            // trimmed name serves as both the column name and the property name given to
            // CommonX.ReturnPropertyResult, so the two must match.
            string[] fields = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < fields.Length; i++)
            {
                // If AddField reports false for any name, the method returns false at once. No
                // statement is built or executed in that case.
                if (!cmd.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                    return false;
            }
            // The key comes from obj1.入库帐ID even when 入库帐ID is not in fieldList.
            cmd.SetUpdateWhere("入库帐ID", obj1.入库帐ID);

            // Statement text is produced only after every listed field has been accepted.
            string sqlStr = cmd.GetSql_Update();
            return dbFunction.ExecuteSQL(sqlStr);
        }
        #endregion
        #region GetSQL_Update 生成更新入库帐记录的SQL
        /// <summary>
        /// 生成更新入库帐记录的SQL字符串。
        /// 前提条件： 有效的入库帐对象。
        /// 实现效果： 使用指定的入库帐生成更新SQL字符串。
        /// 注意：根据o_Soldalix_InNew.入库帐ID属性的值来更新。
        /// </summary>
        /// <param name="obj1"> 入库帐对象</param>
        /// <returns>更新SQL字符串</returns>
        public string GetSQL_Update(o_Soldalix_InNew obj1)
        {
            // Uses the same key and column list as Update(obj1) but returns the statement text
            // without executing it. Keep the two lists in step when columns change.
            SqlBuilder cmd = new SqlBuilder();
            cmd.SetTableName("Soldalix_InNew");
            cmd.SetUpdateWhere("入库帐ID", obj1.入库帐ID);
            cmd.AddField("入库票ID", obj1.入库票ID);
            cmd.AddField("商品ID", obj1.商品ID);
            cmd.AddField("序号", obj1.序号);
            cmd.AddField("时间", obj1.时间);
            cmd.AddField("数量", obj1.数量);
            cmd.AddField("副数量", obj1.副数量);
            cmd.AddField("进价", obj1.进价);
            cmd.AddField("金额", obj1.金额);

            cmd.AddField("品名", obj1.品名);
            cmd.AddField("规格", obj1.规格);
            cmd.AddField("单位", obj1.单位);
            cmd.AddField("副单位", obj1.副单位);
            cmd.AddField("零售价", obj1.零售价);

            cmd.AddField("批号", obj1.批号);
            cmd.AddField("备注", obj1.备注);
            cmd.AddField("品牌", obj1.品牌);
            cmd.AddField("序列号", obj1.序列号);
            cmd.AddField("有效期", obj1.有效期);

            cmd.AddField("帐备注", obj1.帐备注);
            cmd.AddField("条码", obj1.条码);
            cmd.AddField("分类编号", obj1.分类编号);
            cmd.AddField("商家编码", obj1.商家编码);
            cmd.AddField("预警下限", obj1.预警下限);
            cmd.AddField("默认进价", obj1.默认进价);
            cmd.AddField("参考售价1", obj1.参考售价1);
            cmd.AddField("参考售价2", obj1.参考售价2);
            cmd.AddField("参考售价3", obj1.参考售价3);
            cmd.AddField("最低限价", obj1.最低限价);
            string sqlStr = cmd.GetSql_Update();
            return sqlStr;
        }
        #endregion
        #region Insert 插入入库帐记录
        /// <summary>
		/// 插入一条入库帐记录。
		/// 前提条件： 存在数据库连接。
		/// 实现效果： 通过数据库连接插入一条入库帐记录。
		/// </summary>
		/// <param name="obj1">外部传入一个入库帐对象。</param>
		/// <returns>Boolean</returns>
		public bool Insert(o_Soldalix_InNew obj1)
		{
			// 入库帐ID is not among the inserted columns. Every other column that Update writes is
			// supplied from obj1.
			SqlBuilder cmd = new SqlBuilder();
			// AddField is called once before SetTableName here, and the builder takes the table
			// name afterwards in the same way as in the other methods.
			cmd.AddField( "入库票ID", obj1.入库票ID );
			cmd.SetTableName( "Soldalix_InNew" );
			cmd.AddField( "商品ID", obj1.商品ID );
			cmd.AddField( "序号", obj1.序号 );
			cmd.AddField( "时间", obj1.时间 );
			cmd.AddField( "数量", obj1.数量 );
			cmd.AddField( "副数量", obj1.副数量 );
			cmd.AddField( "进价", obj1.进价 );
			cmd.AddField( "金额", obj1.金额 );
            cmd.AddField( "零售价", obj1.零售价 );
            cmd.AddField("品名", obj1.品名);
            cmd.AddField("规格", obj1.规格);
            cmd.AddField("单位", obj1.单位);
            cmd.AddField("副单位", obj1.副单位);
            cmd.AddField("批号", obj1.批号);
            cmd.AddField("备注", obj1.备注);
            cmd.AddField("品牌", obj1.品牌);
            cmd.AddField("序列号", obj1.序列号);
            cmd.AddField("有效期", obj1.有效期);
            cmd.AddField("帐备注", obj1.帐备注);
            cmd.AddField("条码", obj1.条码);
            cmd.AddField("分类编号", obj1.分类编号);
            cmd.AddField("商家编码", obj1.商家编码);
            cmd.AddField("预警下限", obj1.预警下限);
            cmd.AddField("默认进价", obj1.默认进价);
            cmd.AddField("参考售价1", obj1.参考售价1);
            cmd.AddField("参考售价2", obj1.参考售价2);
            cmd.AddField("参考售价3", obj1.参考售价3);
            cmd.AddField("最低限价", obj1.最低限价);
            // GetSql_Insert assembles the INSERT from the table name and all collected pairs, and
            // ExecuteSQL's bool becomes the result.
            string sqlStr = cmd.GetSql_Insert();
			return dbFunction.ExecuteSQL(sqlStr);
		}
        #endregion
        #region GetSQL_Insert 生成插入入库帐记录的SQL
        /// <summary>
        /// 生成插入一条入库帐记录的SQL字符串。
        /// 前提条件： 有效的入库帐对象。
        /// 实现效果： 使用指定的入库帐生成插入SQL字符串。
        /// </summary>
        /// <param name="obj1">外部传入一个入库帐对象。</param>
        /// <returns>插入SQL字符串</returns>
        public string GetSQL_Insert(o_Soldalix_InNew obj1)
        {
            // Mirrors Insert(obj1) column for column but returns the INSERT text instead of
            // executing it. Changing one column list means changing the other as well.
            SqlBuilder cmd = new SqlBuilder();
            cmd.AddField("入库票ID", obj1.入库票ID);
            cmd.SetTableName("Soldalix_InNew");
            cmd.AddField("商品ID", obj1.商品ID);
            cmd.AddField("序号", obj1.序号);
            cmd.AddField("时间", obj1.时间);
            cmd.AddField("数量", obj1.数量);
            cmd.AddField("副数量", obj1.副数量);
            cmd.AddField("进价", obj1.进价);
            cmd.AddField("金额", obj1.金额);
            cmd.AddField("零售价", obj1.零售价);
            cmd.AddField("品名", obj1.品名);
            cmd.AddField("规格", obj1.规格);
            cmd.AddField("单位", obj1.单位);
            cmd.AddField("副单位", obj1.副单位);
            cmd.AddField("批号", obj1.批号);
            cmd.AddField("备注", obj1.备注);
            cmd.AddField("品牌", obj1.品牌);
            cmd.AddField("序列号", obj1.序列号);
            cmd.AddField("有效期", obj1.有效期);
            cmd.AddField("帐备注", obj1.帐备注);
            cmd.AddField("条码", obj1.条码);
            cmd.AddField("分类编号", obj1.分类编号);
            cmd.AddField("商家编码", obj1.商家编码);
            cmd.AddField("预警下限", obj1.预警下限);
            cmd.AddField("默认进价", obj1.默认进价);
            cmd.AddField("参考售价1", obj1.参考售价1);
            cmd.AddField("参考售价2", obj1.参考售价2);
            cmd.AddField("参考售价3", obj1.参考售价3);
            cmd.AddField("最低限价", obj1.最低限价);
            string sqlStr = cmd.GetSql_Insert();
            return sqlStr;
        }
		#endregion
		#region Insert 插入入库帐记录
		/// <summary>
		/// 插入一条入库帐记录。
		/// 前提条件： 存在数据库连接。
		/// 实现效果： 通过数据库连接插入一条入库帐记录。
		/// </summary>
		/// <param name="obj1">外部传入一个入库帐对象。</param>
		/// <param name="autoID">返回自动编号</param>
		/// <returns>Boolean</returns>
		public bool Insert(o_Soldalix_InNew obj1,ref int autoID)
		{
			// Same column list as Insert(obj1). The only difference is how the statement is
			// executed.
			SqlBuilder cmd = new SqlBuilder();
			cmd.AddField( "入库票ID", obj1.入库票ID );
			cmd.SetTableName( "Soldalix_InNew" );
			cmd.AddField( "商品ID", obj1.商品ID );
			cmd.AddField( "序号", obj1.序号 );
			cmd.AddField( "时间", obj1.时间 );
			cmd.AddField( "数量", obj1.数量 );
			cmd.AddField( "副数量", obj1.副数量 );
			cmd.AddField( "进价", obj1.进价 );
			cmd.AddField( "金额", obj1.金额 );
            cmd.AddField("零售价", obj1.零售价);
            cmd.AddField("品名", obj1.品名);
            cmd.AddField("规格", obj1.规格);
            cmd.AddField("单位", obj1.单位);
            cmd.AddField("副单位", obj1.副单位);
            cmd.AddField("批号", obj1.批号);
            cmd.AddField("备注", obj1.备注);
            cmd.AddField("品牌", obj1.品牌);
            cmd.AddField("序列号", obj1.序列号);
            cmd.AddField("有效期", obj1.有效期);
            cmd.AddField("帐备注", obj1.帐备注);
            cmd.AddField("条码", obj1.条码);
            cmd.AddField("分类编号", obj1.分类编号);
            cmd.AddField("商家编码", obj1.商家编码);
            cmd.AddField("预警下限", obj1.预警下限);
            cmd.AddField("默认进价", obj1.默认进价);
            cmd.AddField("参考售价1", obj1.参考售价1);
            cmd.AddField("参考售价2", obj1.参考售价2);
            cmd.AddField("参考售价3", obj1.参考售价3);
            cmd.AddField("最低限价", obj1.最低限价);
            string sqlStr = cmd.GetSql_Insert();
			// autoID is passed by reference to ExecuteSQL's overload, which can write a value back
			// into the caller's variable. The bool result is returned as is.
			return dbFunction.ExecuteSQL(sqlStr,ref autoID);
		}
		#endregion
       
        #region Delete 根据入库帐ID删除入库帐记录
        /// <summary>
        /// 根据入库帐ID删除入库帐记录。
        /// 前提条件： 存在数据库连接,特定编号。
        /// 实现效果： 通过数据库连接删除特定编号的入库帐记录。
        /// </summary>
        /// <param name="str_入库帐ID">入库帐ID, 例如"1"。</param>
        /// <returns>Boolean</returns>
        public bool Delete(string str_入库帐ID)
        {
            // Same 1=1 prefix and quote doubling as SelectByID, so the delete targets rows whose
            // 入库帐ID text equals the given id.
            string strSql = "delete from Soldalix_InNew where 1=1";
            strSql = strSql + " and 入库帐ID = '" + str_入库帐ID.Replace("'", "''") + "'";
            return dbFunction.ExecuteSQL(strSql);
        }
        #endregion

        #region GetSQL_Delete 生成删除入库帐记录的SQL
        /// <summary>
        /// 生成根据入库帐ID删除入库帐记录的SQL字符串。
        /// 前提条件： 特定编号。
        /// 实现效果： 使用指定的字符串生成删除SQL字符串。
        /// </summary>
        /// <param name="str_入库帐ID">入库帐ID, 例如"1"。</param>
        /// <returns>删除SQL字符串</returns>
        public string GetSQL_Delete(string str_入库帐ID)
        {
            // Builds the delete text without running it.
            string strSql = "delete from Soldalix_InNew where 1=1";
            // Here the id is appended without surrounding quotes. For "1" the result is delete
            // from Soldalix_InNew where 1=1 and 入库帐ID = 1, so the text passed in must be usable as
            // a bare SQL value.
            strSql = strSql + " and 入库帐ID = " + str_入库帐ID;
            return  strSql;
        }
        #endregion
        #region DeleteByCond 根据给定综合条件删除入库帐记录
        /// <summary>
        /// 根据给定综合条件删除入库帐记录。
        /// 前提条件： 存在数据库连接。
        /// 实现效果： 通过数据库连接根据给定综合条件删除入库帐表记录。
        /// </summary>
        /// <param name="cond"> 综合条件, 例如 0=0</param>
        /// <returns>Boolean</returns>
        public bool DeleteByCond(string cond)
        {
            // cond follows WHERE verbatim, so it must be a complete expression. The documented
            // example 0=0 matches, and deletes, every row in the table.
            string strSql = "delete from Soldalix_InNew where ";
            strSql = strSql + cond;
            return dbFunction.ExecuteSQL(strSql);
        }
        #endregion

        #endregion

        #region 公开方法
        #region deleteBy_入库票ID 根据入库票ID删除入库帐记录
        /// <summary>
        /// 根据入库票ID删除入库帐记录。
        /// 前提条件： 存在数据库连接,特定编号。
        /// 实现效果： 通过数据库连接删除特定入库票的入库帐记录。
        /// </summary>
        /// <param name="入库票ID">入库票ID, 例如"1"。</param>
        /// <returns>Boolean</returns>
        public bool deleteBy_入库票ID(int 入库票ID)
        {
            // The int is concatenated directly, so no quoting is involved. For 入库票ID 5 the
            // statement is delete from Soldalix_InNew where 入库票ID=5, removing every row of that
            // ticket.
            string strSql = "delete from Soldalix_InNew where 入库票ID=" + 入库票ID;
            return dbFunction.ExecuteSQL(strSql);
        }
        #endregion
        #region 重复录入新品
        /// <summary>
        /// 重复录入时判断新品是否已存在
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public DataSet Select_重复录入新品(string cond)
        {
            // Reads Sh_Shangpin, not Soldalix_InNew. cond is appended after "WHERE 1=1 ", so it
            // must begin with a connective such as "and 品名='x'". An empty cond returns every row.
            string strSql = "select * from Sh_Shangpin WHERE 1=1 " + cond;
            return dbFunction.GetDataSet(strSql);
        }
        #endregion

        #region 停用商品
        /// <summary>
        /// 返回购进数量大于库存数量的商品
        /// </summary>
        /// <param name="入库票ID">账外入库票ID</param>
        /// <returns></returns>
        public DataSet Select_停用商品(int 入库票ID)
        {
            // Returns the rows of one ticket whose 数量 is greater than the 库存 column. For 入库票ID 7
            // the text ends in AND 入库票ID=7.
            string strSql = "SELECT * FROM Soldalix_InNew WHERE 数量 > 库存 AND 入库票ID=" + 入库票ID;
            return dbFunction.GetDataSet(strSql);
        }
        #endregion
        #region Create_正式入库票明细
        /// <summary>
        /// 生成正式进货单明细
        /// </summary>
        /// <param name="InPiaoID">临时进货单ID</param>
        /// <param name="帐供应商ID">供应商编号</param>
        /// <returns></returns>
        public bool Create_正式入库票明细(string InPiaoID, int 帐供应商ID)
        {
            #region 判断账外入库票是否存在
            // The lookup query targets Soldalix_InPiao by 入库票ID, with single quotes doubled, and
            // is run through biz_Soldalix_InNew.Query_osByCond.
            string strSql;
            strSql = "SELECT * FROM Soldalix_InPiao WHERE 入库票ID='" + InPiaoID.Replace("'", "''") + "'";
            os_Soldalix_InNew os = biz_Soldalix_InNew.Query_osByCond(strSql);
            // A null result ends the method with false before any update is attempted.
            if (os == null)
                return false;
            #endregion

            #region 没有明细时退出
            // A result whose objs array is empty also returns false, so the status change only
            // runs when the lookup produced at least one object.
            if (os.objs.Length < 1)
            {
                return false;
            }
            #endregion

            #region 生成合法的明细表
            // Sets 帐供应商ID and 状态=1 on the matching Soldalix_InPiao row. The @帐供应商ID token is then
            // replaced as text with the int, not bound as a parameter. For 帐供应商ID 12 and InPiaoID
            // 3 the statement reads UPDATE Soldalix_InPiao SET 帐供应商ID = 12 , 状态=1 WHERE 入库票ID='3'.
            strSql = "UPDATE Soldalix_InPiao SET 帐供应商ID = @帐供应商ID , 状态=1 WHERE 入库票ID='" + InPiaoID.Replace("'", "''") + "'";

            // 修改供应商	
            strSql = strSql.Replace("@帐供应商ID", 帐供应商ID.ToString());

            // The method's result is ExecuteSQL's bool for this single UPDATE. No rows of
            // Soldalix_InNew are written by this method.
            return dbFunction.ExecuteSQL(strSql);
            #endregion

        }
        #endregion
        #endregion
    }
}
