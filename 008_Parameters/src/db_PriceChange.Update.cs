/*
 * Updates one f_PriceChange row matched on obj1's 调价记录ID, using SqlBuilder and
 * dbFunction.ExecuteSQL. One overload writes all nine data columns, and the other writes only the
 * columns named in a comma-separated list, reading each value from obj1 by property name.
 */
using System;
using Frame;
using Frame.Database;

namespace Parameters
{
	public partial  class db_PriceChange : base_db
	{
		//修改数据
		public bool Update(o_PriceChange obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder .SetTableName("f_PriceChange");
		        sqlBuilder .AddField("商品ID", obj1.商品ID);
		        sqlBuilder .AddField("操作员", obj1.操作员);
		        sqlBuilder .AddField("日期", obj1.日期);
		        sqlBuilder .AddField("时间", obj1.时间);
		        sqlBuilder .AddField("当时金额", obj1.当时金额);
		        sqlBuilder .AddField("当时数量", obj1.当时数量);
		        sqlBuilder .AddField("调前进价", obj1.调前进价);
		        sqlBuilder .AddField("调后进价", obj1.调后进价);
		        sqlBuilder .AddField("备注", obj1.备注);
		        

		// The WHERE uses obj1.调价记录ID, so obj1 must carry an existing row's ID, and that column
		// itself is never changed.
		sqlBuilder .SetUpdateWhere("调价记录ID",obj1.调价记录ID);  string strSql=sqlBuilder.GetSql_Update() ;
		          return dbFunction.ExecuteSQL(strSql);
		}
		//修改数据(指定字段)
		public bool Update(o_PriceChange obj1, string fieldList)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder .SetTableName("f_PriceChange");
			// For example, "操作员, 备注" splits into "操作员" and " 备注", and each piece is trimmed before
			// use as both column and property name.
			string[] fileds = fieldList.Split(new char[]{','});
			for (int i = 0; i < fileds.Length; i++ )
			{
			    // If AddField rejects any name, the method returns false and no SQL runs.
			    if (!sqlBuilder.AddField(fileds[i].Trim(), CommonX.ReturnPropertyResult(obj1,fileds[i].Trim())))
			    {
				return false;
			    }
			}
			           sqlBuilder .SetUpdateWhere("调价记录ID",obj1.调价记录ID);
			string strSql=sqlBuilder.GetSql_Update() ;
			           return dbFunction.ExecuteSQL(strSql);
		}
	}
}
