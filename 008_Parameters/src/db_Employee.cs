/*
 * Builds SQL for the Employee table and passes it to the inherited dbFunction, either to execute
 * it or to read the results into a DataSet. Insert and Update collect column/value pairs in a
 * SqlBuilder and take the statement text from it. Delete and the select methods build their SQL by
 * string concatenation. The methods share no state except dbFunction and can be called in any
 * order.
 */
using System;
using Frame;
using System.Data;
using Frame.Database;
using System.Data.SqlClient;

namespace Parameters
{
	public class db_Employee : base_db
	{
		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="obj1">实体对象</param>
		/// <returns>执行成功则返回true</returns>
		public bool Insert(o_Employee obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("Employee");
			sb.AddField("姓名", obj1.姓名);
			sb.AddField("性别", obj1.性别);
			sb.AddField("职务", obj1.职务);
			sb.AddField("身份证号", obj1.身份证号);
			sb.AddField("联系电话", obj1.联系电话);
			sb.AddField("住址", obj1.住址);
			sb.AddField("出生日期", obj1.出生日期);
			sb.AddField("采购管理权", obj1.采购管理权);
			sb.AddField("销售管理权", obj1.销售管理权);
			sb.AddField("库存管理权", obj1.库存管理权);
			sb.AddField("提成比例", obj1.提成比例);
			sb.AddField("备注", obj1.备注);
			// The statement is taken only after all twelve fields are added; 员工ID is never added,
			// so the insert leaves that column to the database.
			string sqlString = sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(sqlString);
		}


		/// <summary>
		/// 新增数据，并返回自增ID值
		/// </summary>
		/// <param name="obj1">实体对象</param>
		/// <param name="autoID">返回的自增ID值</param>
		/// <returns>执行成功则返回true</returns>
		public bool Insert(o_Employee obj1, ref int autoID)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("Employee");
			sb.AddField("姓名", obj1.姓名);
			sb.AddField("性别", obj1.性别);
			sb.AddField("职务", obj1.职务);
			sb.AddField("身份证号", obj1.身份证号);
			sb.AddField("联系电话", obj1.联系电话);
			sb.AddField("住址", obj1.住址);
			sb.AddField("出生日期", obj1.出生日期);
			sb.AddField("采购管理权", obj1.采购管理权);
			sb.AddField("销售管理权", obj1.销售管理权);
			sb.AddField("库存管理权", obj1.库存管理权);
			sb.AddField("提成比例", obj1.提成比例);
			sb.AddField("备注", obj1.备注);
			string sqlString = sb.GetSql_Insert();
			// autoID is passed by reference to ExecuteSQL, so the caller sees whatever value
			// ExecuteSQL writes into it.
			return dbFunction.ExecuteSQL(sqlString, ref autoID);
		}


		/// <summary>
		/// 更新数据(不含主键“员工ID”)
		/// </summary>
		/// <param name="obj1">实体对象</param>
		/// <returns>执行成功则返回true</returns>
		public bool Update(o_Employee obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("Employee");
			sb.AddField("姓名", obj1.姓名);
			sb.AddField("性别", obj1.性别);
			sb.AddField("职务", obj1.职务);
			sb.AddField("身份证号", obj1.身份证号);
			sb.AddField("联系电话", obj1.联系电话);
			sb.AddField("住址", obj1.住址);
			sb.AddField("出生日期", obj1.出生日期);
			sb.AddField("采购管理权", obj1.采购管理权);
			sb.AddField("销售管理权", obj1.销售管理权);
			sb.AddField("库存管理权", obj1.库存管理权);
			sb.AddField("提成比例", obj1.提成比例);
			sb.AddField("备注", obj1.备注);
			// The where clause keys on 员工ID, so only the row whose ID matches obj1 changes, and
			// 员工ID itself is never rewritten.
			sb.SetUpdateWhere("员工ID", obj1.员工ID);
			string sqlString = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sqlString);
		}


		/// <summary>
		/// 更新部分字段
		/// </summary>
		/// <param name="obj1">实体对象</param>
		/// <param name="fieldList">需要修改的字段名称列表，以逗号隔开</param>
		/// <returns>执行成功则返回true</returns>
		public bool Update(o_Employee obj1, string fieldList)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("Employee");
			string[] aField;
			// Names are split on commas and trimmed, so "姓名, 性别" yields the fields 姓名 and 性别.
			aField = fieldList.Split(',');
			for (int i = 0; i < aField.Length; i++)
			{
				// Each value comes from CommonX.ReturnPropertyResult, called with obj1 and the
				// trimmed name. If AddField returns false for any name, the method returns false
				// before any SQL is built or run.
				if (!sb.AddField(aField[i].Trim(), CommonX.ReturnPropertyResult(obj1, aField[i].Trim())))
				{
					return false;
				}
			}
			sb.SetUpdateWhere("员工ID", obj1.员工ID);
			string sqlString = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sqlString);
		}

		/// <summary>
		/// 根据员工ID，删除数据。
		/// </summary>
		/// <param name="str_员工ID">员工ID</param>
		/// <returns>执行成功则返回true</returns>
		public bool Delete(string str_员工ID)
		{
			string sqlString = "";
			sqlString = "DELETE Employee ";
			// A null ID becomes an empty string. Each single quote is doubled so the value stays
			// inside the quoted literal; for example, a'b becomes 'a''b'.
			sqlString +=" where 员工ID='" + (str_员工ID ?? "").Replace("'", "''") + "'";
			return dbFunction.ExecuteSQL(sqlString); 
		}
		
		/// <summary>
		/// 查询全部
		/// </summary>
		public DataSet SelectAll()
		{
			string sqlString = "";
			sqlString ="SELECT 员工ID,姓名,性别,职务,身份证号,联系电话,住址,出生日期,采购管理权,销售管理权,库存管理权,提成比例,备注 FROM Employee";			
			return dbFunction.GetDataSet(sqlString);
		}

        /// <summary>
        /// 根据主键ID，查询一条数据。
        /// </summary>
        /// <param name="str_员工ID">主键ID</param>
        public DataSet SelectByID(string str_员工ID)
        {
            string sqlString = "";
            sqlString = "SELECT 员工ID,姓名,性别,职务,身份证号,联系电话,住址,出生日期,采购管理权,销售管理权,库存管理权,提成比例,备注 FROM Employee";
            sqlString +=" where 员工ID='" + (str_员工ID ?? "").Replace("'", "''") + "'";
            return dbFunction.GetDataSet(sqlString);
        }

		/// <summary>
		/// 根据SQL条件查询数据
		/// </summary>
		/// <param name="cond">sql条件语句</param>
		public DataSet SelectByCond(string cond)
		{
			string sqlString = "";
			// cond is appended verbatim after the table name, so it must be empty or begin with a
			// clause keyword such as WHERE. Only 员工ID and 姓名 are returned.
			sqlString = "SELECT 员工ID,姓名 FROM Employee " + cond;
			return dbFunction.GetDataSet(sqlString);
		}

        /// <summary>
        /// 根据主键ID，查询一条数据。
        /// </summary>
        /// <param name="customerID">主键ID</param>
        public DataSet query_Employee_ByID(int customerID)
        {
            string sqlString = "";
            sqlString = "SELECT 员工ID,姓名,性别,职务,身份证号,联系电话,住址,出生日期,采购管理权,销售管理权,库存管理权,提成比例,备注 FROM Employee";
            // The integer is concatenated without quotes, unlike SelectByID, which quotes a string
            // ID.
            sqlString += " where 员工ID=" +customerID;
            return dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 员工信息（cond 为 where 条件语句，可为空）
        /// </summary>
        public DataSet Get_Info(string cond)
        {
            // Every column is returned. As in SelectByCond, cond is appended verbatim, and an
            // empty cond returns the whole table.
            return dbFunction.GetDataSet("SELECT * FROM Employee " + cond);
        }

	}
}
