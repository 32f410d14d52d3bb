/*
 * Reads and writes serial-number records. Queries join Data_SerialNo with Product and Depot_Info
 * to show product and warehouse names. Writes are built with Frame.Database.SqlBuilder against
 * V_Data_SerialNo. Deletes are soft: they set status_node to 1 and keep the row. Each
 * Insert/Update/Delete method runs its statement at once through dbFunction, while each GetSQL_
 * twin only returns the text so a caller can run several in one transaction.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;

namespace Parameters  
{  
	// 序列号表
	// 存储序列号数据库访问类
	public class db_NowLib_serial : Frame.Database.base_db
	{
	//****序列号管理
		// 序列号信息
		public DataSet query_序列号管理(string top, string cond)
		{
			// 数据访问连接
			string sql = "Select {top} serial.ID,货品 = prod.名称,状态 = serial.状态,仓库 = depot.名称,进价 = serial.进价,操作人 = serial.操作人,创建时间 = serial.创建时间 from Data_SerialNo as serial " +
				"inner join Product as prod on prod.ID = serial.商品ID " +
				"inner join Depot_Info as depot on depot.ID = serial.仓库ID  WHERE   status_node = 0 {cond} Order By serial.ID Desc";

			// Both placeholders are replaced as written, so top must be a full clause such as "top
			// 100" or empty, and cond must start with "And" because it follows "status_node = 0".
			sql = sql.Replace("{top}", top);
			sql = sql.Replace("{cond}", cond);

			return dbFunction.GetDataSet(sql);
		}

		// 获取序列号数量
		/// <param name="str_商品ID">商品ID</param>
		/// <returns>获取行数</returns>
		public decimal Select_商品序列号数(string str_商品ID)
		{
			// 数据访问连接
			string strsql;
			// This count reads the serial_no table, not Data_SerialNo, and does not filter on
			// status_node.
			strsql = "select count(*) as mount from serial_no where 商品ID = '{商品ID}'";
			strsql = strsql.Replace("{商品ID}", SqlText(str_商品ID));
			DataSet ds = dbFunction.GetDataSet(strsql);
			// A null DataSet yields 0; otherwise the single cell of the first row holds the count.
			if (ds != null)
				return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
			else
				return 0;
		}


		//*** 表Data_SerialNo 删除
		// 删除，传参删除
		public bool Delete(string str_序列号)
		{
			// 数据访问连接
			string strSql = "";
			// Filled by ExecuteSQL_GetRowCount with the number of rows the update touched.
			int row = 0;

			strSql = "Update Data_SerialNo Set ";
			strSql = strSql + "status_node = 1";
			strSql = strSql + " Where 序列号 = '" + SqlText(str_序列号) + "'";

			// The call succeeds only if the statement ran and at least one row matched the serial
			// number; an unknown serial number returns false even though no error occurred.
			if (dbFunction.ExecuteSQL_GetRowCount(strSql, ref row) == true)
			{
				if (row >= 1)
					return true;
				else
					return false;
			}
			else
			{
				return false;
			}
		}

		// 删除，传参删除
		public bool DeleteBy商品ID(string str_商品ID)
		{
			// 数据访问连接
			string strSql = "";

			// 实现用状态列来标志删除
			strSql = "Update Data_SerialNo Set ";
			// This is the same soft delete as Delete, but it covers every serial number of one
			// product.
			strSql = strSql + "status_node = 1";

			// Unlike Delete, this returns only whether the statement ran, so a product with no
			// serial numbers still returns true.
			strSql = strSql + " Where 商品ID = '" + SqlText(str_商品ID) + "'";

			// 数据访问连接
			return dbFunction.ExecuteSQL(strSql);
		}

		// 删除SQL语句，可以Transaction批量删除
		public string GetSQL_Delete(string str_序列号)
		{
			// 数据访问连接
			string strSql = "";

			strSql = "Update Data_SerialNo Set ";
			strSql = strSql + "status_node = 1";
			strSql = strSql + " Where 序列号 = '" + SqlText(str_序列号) + "'";

			// The text is the same as the statement Delete runs, so batched and direct deletes
			// behave alike.
			return strSql;
		}

		// 从库存表更新序列号表的进价
		public bool update进价from库存()
		{
			// Copies the stock purchase price onto serial numbers whose 进价 is still 0, matching
			// serial number to 标签号. Rows that already have a nonzero price, or whose stock price
			// is null, keep their value.
			string strSql = "Update V_Data_SerialNo Set 进价 = Data_storage.进价 from V_Data_SerialNo Inner Join Data_storage on V_Data_SerialNo.序列号 = Data_storage.标签号 Where Data_storage.进价 is not Null and V_Data_SerialNo.进价 = 0";

			// 数据访问连接
			return dbFunction.ExecuteSQL(strSql);
		}

		// 构造方法
		public db_NowLib_serial()
		{
		}

		//*** 表Data_SerialNo 数据插入
		// 插入数据
		public bool Insert(o_NowLib_serial obj1)
		{
			// Writes only these six columns; 操作人 and 创建时间 are not set by this method.
			Frame.Database.SqlBuilder oSqlBuilder = new Frame.Database.SqlBuilder();
			oSqlBuilder.SetTableName("V_Data_SerialNo");

			oSqlBuilder.AddField("序列号", obj1.序列号);
			oSqlBuilder.AddField("商品ID", obj1.商品ID);
			oSqlBuilder.AddField("仓库ID", obj1.仓库ID);

			oSqlBuilder.AddField("状态", obj1.状态);
			oSqlBuilder.AddField("进价", obj1.进价);

			oSqlBuilder.AddField("备注", obj1.备注);


			string strSql = oSqlBuilder.GetSql_Insert();

			// 数据访问连接
			return dbFunction.ExecuteSQL(strSql);
		}

		// 插入SQL语句，可以Transaction批量插入
		public string GetSQL_Insert(o_NowLib_serial obj1)
		{
			Frame.Database.SqlBuilder oSqlBuilder = new Frame.Database.SqlBuilder();
			oSqlBuilder.SetTableName("V_Data_SerialNo");

			oSqlBuilder.AddField("序列号", obj1.序列号);
			oSqlBuilder.AddField("商品ID", obj1.商品ID);
			oSqlBuilder.AddField("仓库ID", obj1.仓库ID);

			oSqlBuilder.AddField("状态", obj1.状态);
			oSqlBuilder.AddField("进价", obj1.进价);

			oSqlBuilder.AddField("备注", obj1.备注);


			// Builds the same six-column insert as Insert(obj1) but returns the text without
			// running it.
			return oSqlBuilder.GetSql_Insert();
		}

		// 插入数据
		public bool Insert(o_NowLib_serial obj1, ref int autoID)
		{
			Frame.Database.SqlBuilder oSqlBuilder = new Frame.Database.SqlBuilder();
			oSqlBuilder.SetTableName("V_Data_SerialNo");

			oSqlBuilder.AddField("序列号", obj1.序列号);
			oSqlBuilder.AddField("商品ID", obj1.商品ID);
			oSqlBuilder.AddField("仓库ID", obj1.仓库ID);

			oSqlBuilder.AddField("状态", obj1.状态);
			oSqlBuilder.AddField("进价", obj1.进价);

			oSqlBuilder.AddField("备注", obj1.备注);


			// The ExecuteSQL overload that takes autoID receives the new row's generated ID
			// through the ref parameter.
			string strSql = oSqlBuilder.GetSql_Insert();


			// 数据访问连接
			return dbFunction.ExecuteSQL(strSql, ref autoID);
		}

		//*** 表Data_SerialNo 数据更新
		// 更新数据
		public bool Update(o_NowLib_serial obj1)
		{
			Frame.Database.SqlBuilder oSqlBuilder = new Frame.Database.SqlBuilder();
			oSqlBuilder.SetTableName("V_Data_SerialNo");

			oSqlBuilder.AddField("序列号", obj1.序列号);
			oSqlBuilder.AddField("商品ID", obj1.商品ID);
			oSqlBuilder.AddField("仓库ID", obj1.仓库ID);

			oSqlBuilder.AddField("状态", obj1.状态);
			oSqlBuilder.AddField("进价", obj1.进价);

			oSqlBuilder.AddField("备注", obj1.备注);

			// The serial number is the row key, so this call cannot rename a serial number; a
			// changed 序列号 simply matches no row.
			oSqlBuilder.SetUpdateWhere("序列号", obj1.序列号);

			string strSql = oSqlBuilder.GetSql_Update();


			// 数据访问连接
			return dbFunction.ExecuteSQL(strSql);
		}

		// 更新SQL语句，可以Transaction批量更新
		public string GetSQL_Update(o_NowLib_serial obj1)
		{

			Frame.Database.SqlBuilder oSqlBuilder = new Frame.Database.SqlBuilder();
			oSqlBuilder.SetTableName("V_Data_SerialNo");

			oSqlBuilder.AddField("序列号", obj1.序列号);
			oSqlBuilder.AddField("商品ID", obj1.商品ID);
			oSqlBuilder.AddField("仓库ID", obj1.仓库ID);

			oSqlBuilder.AddField("状态", obj1.状态);
			oSqlBuilder.AddField("进价", obj1.进价);

			oSqlBuilder.AddField("备注", obj1.备注);

			oSqlBuilder.SetUpdateWhere("序列号", obj1.序列号);

			return oSqlBuilder.GetSql_Update();
		}

		// 更新数据
		public bool Update(o_NowLib_serial obj1, string fieldList)
		{
			Frame.Database.SqlBuilder oSqlBuilder = new Frame.Database.SqlBuilder();
			oSqlBuilder.SetTableName("V_Data_SerialNo");

			// Example: "状态, 进价" splits into "状态" and " 进价", and each name is trimmed before use.
			string[] fields = fieldList.Split(',');

			for (int i = 0; i < fields.Length; i++)
			{
				// Each value is read from the object's property of that name. If AddField rejects
				// a field, the method returns false before any SQL runs.
				if (oSqlBuilder.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())) == false)
					return false;
			}

			oSqlBuilder.SetUpdateWhere("序列号", obj1.序列号);

			string strSql = oSqlBuilder.GetSql_Update();

			// 数据访问连接
			return dbFunction.ExecuteSQL(strSql);
		}

		//*** 表Data_SerialNo 数据选择
		// 选择所有数据
		public DataSet SelectAll()
		{
			// 数据访问连接
			string sql = "";

			sql = "Select serial.ID,货品 = prod.名称,状态 = serial.状态,仓库 = depot.名称,进价 = serial.进价,操作人 = serial.操作人,创建时间 = serial.创建时间 from Data_SerialNo as serial " +
				"inner join Product as prod on prod.ID = serial.商品ID " +
				"inner join Depot_Info as depot on depot.ID = serial.仓库ID  WHERE   status_node = 0 ";

			// "And 1 = 1" leaves the filter unchanged; the result is the same rows as query_序列号管理
			// with no top and no extra condition.
			sql += " And 1 = 1";
			sql += " Order By serial.ID Desc";

			return dbFunction.GetDataSet(sql);
		}

		// 按某字段查找记录
		public DataSet SelectByID(string str_序列号)
		{
			// 数据访问连接
			string strSql = "select * from Data_SerialNo ";

			// This lookup has no status_node filter, so soft-deleted serial numbers are returned
			// too.
			strSql = strSql + " WHERE 序列号 = '" + SqlText(str_序列号) + "'";

			return dbFunction.GetDataSet(strSql);
		}

		// 按某条件查找记录
		public DataSet SelectByCond(string cond)
		{
			// 数据访问连接
			string strSql = "select * from Data_SerialNo where " + cond;

			// cond follows "where" directly, so it must be a complete predicate without a leading
			// "And".
			return dbFunction.GetDataSet(strSql);

		}

		// 转义SQL字符串中的单引号
		private static string SqlText(string value)
		{
			// Doubles each single quote so the value stays inside its quoted literal; for example,
			// AB'1 becomes AB''1. A null value returns null.
			return value == null ? null : value.Replace("'", "''");
		}
	}


}
