/*
 * Reads and writes rows of the GoodsBili table for o_GoodsBili objects, each row keyed by the pair
 * 上级ID and 下级ID. Inserts and updates build their SQL with Frame.Database.SqlBuilder. Deletes and
 * selects parse the ID strings to int and join SQL text directly. Every statement runs through the
 * inherited dbFunction; write methods return bool and selects return a DataSet.
 */
using System;
using System.Data;

namespace Parameters
{
	public class db_GoodsBili : Frame.Database.base_db
	{
		public bool Insert(o_GoodsBili obj1)
		{
			Frame.Database.SqlBuilder builder = new Frame.Database.SqlBuilder();
			builder.SetTableName("GoodsBili");
			builder.AddField("上级ID", obj1.上级ID);
			builder.AddField("下级ID", obj1.下级ID);
			builder.AddField("拆分比例", obj1.拆分比例);

			string sql = builder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);

		}
		public bool Insert(o_GoodsBili obj1, ref int autoID)
		{
			Frame.Database.SqlBuilder builder = new Frame.Database.SqlBuilder();
			builder.SetTableName("GoodsBili");
			builder.AddField("上级ID", obj1.上级ID);
			builder.AddField("下级ID", obj1.下级ID);
			builder.AddField("拆分比例", obj1.拆分比例);

			string sql = builder.GetSql_Insert();
			// The ref overload of ExecuteSQL receives autoID, so the caller reads back whatever
			// that call stores in it.
			return dbFunction.ExecuteSQL(sql, ref autoID);
		}

		public bool Update(o_GoodsBili obj1)
		{
			Frame.Database.SqlBuilder builder = new Frame.Database.SqlBuilder();
			builder.SetTableName("GoodsBili");

			builder.AddField("上级ID", obj1.上级ID);
			builder.AddField("下级ID", obj1.下级ID);
			builder.AddField("拆分比例", obj1.拆分比例);

			// The WHERE uses the same two IDs that go into SET, so only the row matching both is
			// touched and its key columns keep their values.
			builder.SetUpdateWhere("上级ID", obj1.上级ID);
			builder.SetUpdateWhere("下级ID", obj1.下级ID);

			string sql = builder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);

		}

		public bool Update(o_GoodsBili obj1, string fieldList)
		{
			Frame.Database.SqlBuilder builder = new Frame.Database.SqlBuilder();
			builder.SetTableName("GoodsBili");

			// For example "拆分比例, 上级ID" gives two names, each trimmed before use.
			string[] fields = fieldList.Split(',');

			for (int i = 0; i < fields.Length; i++)
			{
				// The first field AddField rejects ends the method with false, and no SQL is run.
				if (!builder.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
					return false;
			}

			builder.SetUpdateWhere("上级ID", obj1.上级ID);
			builder.SetUpdateWhere("下级ID", obj1.下级ID);

			string sql = builder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		public bool Delete(string str_上级ID, string str_下级ID)
		{
			int id_上级, id_下级;
			// Non-numeric input returns false without touching the database.
			if (!int.TryParse(str_上级ID, out id_上级) || !int.TryParse(str_下级ID, out id_下级))
				return false;
			string Sql = "delete from GoodsBili where 1=1";
			string cond = " and 上级ID = " + id_上级 + "";
			cond += " and 下级ID = " + id_下级 + "";
			Sql = Sql + cond;
			return dbFunction.ExecuteSQL(Sql);
		}

		public DataSet SelectAll()
		{
			string Sql = "select * from GoodsBili where 1=1";
			return dbFunction.GetDataSet(Sql);
		}
		public DataSet SelectByID(string str_上级ID, string str_下级ID)
		{
			int id_上级, id_下级;
			// Unparsable IDs give null, not an empty DataSet.
			if (!int.TryParse(str_上级ID, out id_上级) || !int.TryParse(str_下级ID, out id_下级))
				return null;
			string Sql = "select * from GoodsBili where 1=1";
			string cond = " and 上级ID = " + id_上级 + "";
			cond += " and 下级ID = " + id_下级 + "";
			Sql = Sql + cond;
			return dbFunction.GetDataSet(Sql);
		}

		public DataSet SelectByCond(string cond)
		{
			string Sql = "select * from GoodsBili where 1=1";
			// cond is appended verbatim after "1=1", so it must begin with a connector such as "
			// and "; an empty string selects all rows.
			Sql = Sql + cond;
			return dbFunction.GetDataSet(Sql);
		}


		public bool Delete_关联ID(string str_ID)
		{
			int id;
			if (!int.TryParse(str_ID, out id))
				return false;
			string Sql = "delete from GoodsBili where 1=1";
			string cond = " and 上级ID = " + id + "";
			// AND binds before OR, so rows with id in either column go: id 5 removes (5,8) and
			// (3,5).
			cond += " or  下级ID = " + id + "";
			Sql = Sql + cond;
			return dbFunction.ExecuteSQL(Sql);
		}
	}
}
