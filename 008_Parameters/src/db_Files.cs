/*
 * Maps the t_files table, where each row holds a file's bytes, name, format, length and remark, to
 * add, change, delete and query calls. Whole-row inserts and updates go through SaveDb, which
 * binds the bytes as command parameters and picks the OleDb or SqlClient form from the Access
 * setting. The other paths build SQL text with Frame.Database.SqlBuilder or string concatenation
 * and pass it to dbFunction, and the GetSQL_ methods return that text without running it. After an
 * insert, SaveDb reads @@IDENTITY and hands the new FileID back through the ref autoID.
 */
using System;
using System.Data;

namespace Parameters
{
	public class db_Files : Frame.Database.base_db
	{

		#region 添加

		/// <summary>
		/// Runs the same insert as the ref overload and drops the generated FileID.
		/// </summary>
		public bool Insert(o_Files obj1)
		{
			//如果是自动增加的编号，取得的自动增加的编号
			int autoID = 0;
			return InsertDb(obj1, ref autoID);
		}

		/// <summary>
		/// Builds the same column list that Update uses, minus the FileID filter, and returns the
		/// SQL without running it.
		/// </summary>
		public string GetSQL_Insert(o_Files obj1)
		{
			var sqlBuilder = new Frame.Database.SqlBuilder();
			sqlBuilder.SetTableName("t_files");
			sqlBuilder.AddField("关联类型", obj1.关联类型);
			sqlBuilder.AddField("文件名称", obj1.文件名称);
			sqlBuilder.AddField("文件格式", obj1.文件格式);
			sqlBuilder.AddField("数据", obj1.数据);
			sqlBuilder.AddField("长度", obj1.长度);
			sqlBuilder.AddField("备注", obj1.备注);
			return sqlBuilder.GetSql_Insert();
		}

		/// <param name="autoID">创建后自动增加的编号</param>
		public bool Insert(o_Files obj1, ref int autoID)
		{
			return InsertDb(obj1, ref autoID);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool InsertDb(o_Files obj1, ref int autoID)
		{
			return SaveDb(obj1, true, ref autoID);
		}
		#endregion
		#region 修改
		/// <summary>
		/// Writes every column through SqlBuilder, with 数据 passed as a field value instead of a
		/// bound parameter, and filters on obj1.FileID.
		/// </summary>
		public bool Update(o_Files obj1)
		{
			var sqlBuilder = new Frame.Database.SqlBuilder();
			sqlBuilder.SetTableName("t_files");
			sqlBuilder.AddField("关联类型", obj1.关联类型);
			sqlBuilder.AddField("文件名称", obj1.文件名称);
			sqlBuilder.AddField("文件格式", obj1.文件格式);
			sqlBuilder.AddField("数据", obj1.数据);
			sqlBuilder.AddField("长度", obj1.长度);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.SetUpdateWhere("FileID", obj1.FileID);
			string sql = sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		/// <param name="obj1">数据对象</param>
		/// <param name="autoID">编号</param>
		public bool Update(o_Files obj1, ref int autoID)
		{
			// The update path of SaveDb never assigns autoID, so the caller's value comes back
			// unchanged.
			return UpdateDb(obj1, ref autoID);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool UpdateDb(o_Files obj1, ref int autoID)
		{
			return SaveDb(obj1, false, ref autoID);
		}

		public string GetSQL_Update(o_Files obj1)
		{
			var sqlBuilder = new Frame.Database.SqlBuilder();
			sqlBuilder.SetTableName("t_files");
			sqlBuilder.AddField("关联类型", obj1.关联类型);
			sqlBuilder.AddField("文件名称", obj1.文件名称);
			sqlBuilder.AddField("文件格式", obj1.文件格式);
			sqlBuilder.AddField("数据", obj1.数据);
			sqlBuilder.AddField("长度", obj1.长度);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.SetUpdateWhere("FileID", obj1.FileID);
			return sqlBuilder.GetSql_Update();
		}
		#endregion
		#region 修改指定字段
		/// <summary>
		/// For example, "文件名称, 备注" is split on commas and trimmed, and each column takes the value
		/// of the property with the same name. If any name is refused by AddField, the method
		/// returns false before it runs any SQL.
		/// </summary>
		public bool Update(o_Files obj1, string fieldList)
		{
			var sqlBuilder = new Frame.Database.SqlBuilder();
			sqlBuilder.SetTableName("t_files");
			string[] fieldArr = fieldList.Split(',');
			for (int i = 0; i < fieldArr.Length; i++)
			{
				fieldArr[i] = fieldArr[i].Trim();
				if (!sqlBuilder.AddField(fieldArr[i], Frame.CommonX.ReturnPropertyResult(obj1, fieldArr[i])))
				{
					return false;
				}
			}
			sqlBuilder.SetUpdateWhere("FileID", obj1.FileID);
			string sql = sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		#endregion
		#region 删除
		/// <param name="str_FileID">(说明请见字段:FileID的Description属性)</param>
		public bool Delete(string str_FileID)
		{
			int fileID;
			// A FileID that does not parse makes the method return false without touching the
			// database.
			if (!int.TryParse(str_FileID, out fileID))
				return false;
			string sql = "Delete From t_files ";
			sql += " Where FileID=" + fileID;
			return dbFunction.ExecuteSQL(sql);
		}
		public string GetSQL_Delete(string str_FileID)
		{
			int fileID;
			// If parsing fails, int.TryParse leaves fileID at 0, so the text becomes "Where
			// FileID=0".
			int.TryParse(str_FileID, out fileID);
			string sql = "Delete From t_files ";
			sql += " Where FileID=" + fileID;
			return sql;
		}
		#endregion
		#region 查询
		public DataSet SelectAll()
		{
			string sql = "Select * ";
			sql += " From t_files";
			sql += " Order By FileID";
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByID(string str_FileID)
		{
			int fileID;
			// If parsing fails, fileID stays 0 and the query looks for FileID=0.
			int.TryParse(str_FileID, out fileID);
			string sql = "Select * From t_files";
			sql += " Where FileID=" + fileID;
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByCond(string cond)
		{
			// The caller's cond is appended verbatim as the whole WHERE clause.
			string sql = "Select * From t_files Where " + cond;
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByName(string str_关联类型, string str_文件名称)
		{
			string sql = "Select *";
			sql += " From t_files";
			// An empty argument becomes the no-op 1=1, so ("", "a%") yields "Where 1=1 and 文件名称
			// like 'a%'". A null is not "", so it becomes like '', which matches only empty
			// values. Single quotes are doubled before the value goes into the literal.
			sql += " Where " + (str_关联类型 != "" ? " 关联类型 like '" + (str_关联类型 ?? "").Replace("'", "''") + "'" : "1=1");
			sql += " and " + (str_文件名称 != "" ? " 文件名称 like '" + (str_文件名称 ?? "").Replace("'", "''") + "'" : "1=1");
			return dbFunction.GetDataSet(sql);
		}
		public bool DeleteByCond(string str_关联类型, string str_文件名称)
		{
			string sql = "Delete From t_files ";
			// Unlike SelectByName, an empty argument is not skipped here: it becomes like '' and
			// limits the delete to rows whose value is empty.
			sql += " Where 关联类型 like '" + (str_关联类型 ?? "").Replace("'", "''") + "' and 文件名称 like '" + (str_文件名称 ?? "").Replace("'", "''") + "'";
			return dbFunction.ExecuteSQL(sql);
		}
		#endregion

		#region 使用的函数
		/// <summary>
		/// 数据保存
		/// </summary>
		/// <param name="obj1">数据对象 </param>
		/// <param name="isInsert">是添加还是修改,true表示添加,false表示修改</param>
		/// <param name="autoID">如果是自动增加的编号,对应的编号</param>
		/// <returns></returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool SaveDb(o_Files obj1, bool isInsert, ref int autoID)
		{
			// Stores the provider choice in the static field that all instances share, replacing
			// the default set by the static constructor.
			enum_数据连接 = get_连接方式();
			byte[] content = obj1.数据; //一定要先将它变成byte数组,把文件读出来再保存,否则会出错
			// The length is taken from the bytes before the parameters are bound, so the stored 长度
			// always equals the stored data size. A null 数据 throws here, before the try, so the
			// exception reaches the caller instead of turning into false.
			obj1.长度 = content.Length;
			#region 处理SQL字符串
			//oledb: 参数传值 传值时,只是安顺序对应
			string sql = "";
			if (enum_数据连接 == enum_连接方式.OleDb)
			{
				// OleDb parameters are matched by position, so the ? marks must stay in the same
				// order as the calls in SetParameterOleDb.
				sql = isInsert ? "Insert Into t_files(关联类型,文件名称,文件格式,数据,长度,备注)Values(?,?,?,?,?,?)"
					: "Update t_files set 关联类型=?,文件名称=?,文件格式=?,数据=?,长度=?,备注=? where FileID=" + obj1.FileID;
			}
			else
			{
				sql = isInsert ? "Insert Into t_files(关联类型,文件名称,文件格式,数据,长度,备注)Values(@参数关联类型,@参数文件名称,@参数文件格式,@参数数据,@参数长度,@参数备注)"
					: "Update t_files set 关联类型=@参数关联类型,文件名称=@参数文件名称,文件格式=@参数文件格式,数据=@参数数据,长度=@参数长度,备注=@参数备注 where FileID=" + obj1.FileID;
			}
			#endregion
			//将数据存到数据库
			System.Data.IDbCommand cmd1 = Frame.Database.base_db.dbFunction.dbCommand1;
			if (Frame.global_Set.isAccessDatabase)
			{
				cmd1.CommandText = sql;
			}
			else
			{
				// Appending the identity query lets the ExecuteScalar call below run the insert
				// and return the new FileID in one round trip.
				cmd1.CommandText = sql + ";SELECT @@IDENTITY";
			}
			cmd1.Connection = Frame.Database.base_db.dbFunction.DbConnect1;
			System.Data.IDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
			if (enum_数据连接 == enum_连接方式.OleDb)
			{
				SetParameterOleDb(cmd1, obj1, content);
			}
			if (enum_数据连接 == enum_连接方式.SqlClient)
			{
				SetParameterSqlClient(cmd1, obj1, content);
			}

			try
			{
				// The connection is opened only if it is closed. The finally block always closes
				// it, even when the method returns early or fails.
				if (cmd1.Connection.State == System.Data.ConnectionState.Closed)
				{
					cmd1.Connection.Open(); //开启数据库
				}
				if (isInsert)
				{
					#region 添加
					da.InsertCommand = cmd1;
					if (Frame.global_Set.isAccessDatabase)
					{
						// On Access the insert runs alone, and @@IDENTITY is then read by a second
						// command on the same open connection. The result is cast directly to int.
						cmd1.ExecuteNonQuery();
						cmd1.CommandText = "SELECT @@IDENTITY";
						autoID = (int)cmd1.ExecuteScalar();
					}
					else
					{
						//自动生成的编号
						autoID = Convert.ToInt32(cmd1.ExecuteScalar());
					}
					return true;
					#endregion
				}
				else
				{
					#region 修改
					da.UpdateCommand = cmd1;
					// The update counts as successful only when exactly one row was affected, so a
					// FileID with no matching row returns false.
					return da.UpdateCommand.ExecuteNonQuery() == 1;
					#endregion
				}
			}
			catch (System.Exception)
			{
				// Any failure while opening or running the command is turned into false, and
				// autoID keeps whatever value it had when the failure occurred.
				return false;
			}
			finally
			{
				Frame.Database.base_db.dbFunction.CloseConnect();

			}
		}
		/// <summary>
		/// 设置参数
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool SetParameterSqlClient(System.Data.IDbCommand cmd1, o_Files obj1, byte[] content)
		{
			// Binds by name to the @参数 placeholders. Data is sent as Image and the length as Int,
			// and the string sizes are given as the third argument.
			System.Data.SqlClient.SqlCommand scmd = (System.Data.SqlClient.SqlCommand)cmd1;
			//定义参数类型
			//绑定参数类型,第3个参数表示参数的长度
			scmd.Parameters.Add("@参数关联类型", System.Data.SqlDbType.VarChar, 10).Value = obj1.关联类型;
			scmd.Parameters.Add("@参数文件名称", System.Data.SqlDbType.VarChar, 10).Value = obj1.文件名称;
			scmd.Parameters.Add("@参数文件格式", System.Data.SqlDbType.VarChar, 8).Value = obj1.文件格式;
			scmd.Parameters.Add("@参数数据", System.Data.SqlDbType.Image).Value = content;
			//取得当前文件大小
			scmd.Parameters.Add("@参数长度", System.Data.SqlDbType.Int).Value = obj1.长度;
			scmd.Parameters.Add("@参数备注", System.Data.SqlDbType.VarChar, 40).Value = obj1.备注;
			return true;
		}
		/// <summary>
		/// 设置参数
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool SetParameterOleDb(System.Data.IDbCommand cmd1, o_Files obj1, byte[] content)
		{
			// Only the order of these calls matters to the ? placeholders; the names are ignored
			// when matching.
			System.Data.OleDb.OleDbCommand scmd = (System.Data.OleDb.OleDbCommand)cmd1;
			//用?号表示参数,参数按添加的顺序对应
			scmd.Parameters.Add("参数关联类型", System.Data.OleDb.OleDbType.VarChar, 10).Value = obj1.关联类型;
			scmd.Parameters.Add("参数文件名称", System.Data.OleDb.OleDbType.VarChar, 50).Value = obj1.文件名称;
			scmd.Parameters.Add("参数文件格式", System.Data.OleDb.OleDbType.VarChar, 10).Value = obj1.文件格式;
			scmd.Parameters.Add("参数数据", System.Data.OleDb.OleDbType.VarBinary).Value = content;
			scmd.Parameters.Add("参数长度", System.Data.OleDb.OleDbType.Integer).Value = obj1.长度;
			scmd.Parameters.Add("参数备注", System.Data.OleDb.OleDbType.VarChar, 50).Value = obj1.备注;
			return true;
		}
		#endregion

		public db_Files()
		{
		}

		static db_Files()
		{
			// Gives the shared field an OleDb default until SaveDb first overwrites it.
			enum_数据连接 = enum_连接方式.OleDb;
		}

		private enum enum_连接方式
		{
			SqlClient = 1,
			Sqlite = 2,
			OleDb = 3
		}
		private static enum_连接方式 enum_数据连接;

		private enum_连接方式 get_连接方式()
		{
			try
			{
				// If reading the global Access flag throws, the catch falls back to OleDb.
				return Frame.global_Set.isAccessDatabase ? enum_连接方式.OleDb : enum_连接方式.SqlClient;
			}
			catch
			{
				return enum_连接方式.OleDb;
			}
		}
	}
}
