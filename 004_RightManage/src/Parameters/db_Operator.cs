/*
 * Builds and runs the SQL for operator records: inserts, updates and deletes target the U_操作员
 * table, while most reads go through the v_操作员 view or the 操作员 table. Writes are assembled field
 * by field with SqlBuilder, and each GetSQL_ variant builds the same statement text as its partner
 * but returns it instead of running it. Everything executes through dbFunction, which comes from
 * base_db. Ids and text spliced into hand-written SQL first pass through ToSqlNumber or ToSqlText.
 * Condition strings for the Select…Cond methods are appended after a constant "1=1" clause, so
 * they must begin with " and".
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 操作员数据库操作层
    /// </summary>
    public class db_Operator : base_db
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public db_Operator()
        {
        }
         /// <summary>
         /// Sets every data column except 操作员ID, which is read back as the auto-increment number by
         /// the autoID overload, and returns the result of dbFunction.ExecuteSQL.
         /// </summary>
         public bool Insert(o_Operator obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("U_操作员");
            sb.AddField("科室ID",obj1.科室ID);
            sb.AddField("输入码",obj1.输入码);
            sb.AddField("权限类别",obj1.权限类别);
            sb.AddField("姓名",obj1.姓名);
            sb.AddField("性别",obj1.性别);
            sb.AddField("有效日期",obj1.有效日期);
            sb.AddField("联系方式",obj1.联系方式);
            sb.AddField("密码",obj1.密码);
            sb.AddField("是否停用",obj1.是否停用);
            sb.AddField("销售优惠限额",obj1.销售优惠限额);
            sb.AddField("备注",obj1.备注);
            sb.AddField("reportIDs",obj1.reportIDs);
            string sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }
      
        /// <summary>
        /// Uses the same column list as Insert but returns the INSERT text unexecuted, so the
        /// caller decides when and with what else it runs.
        /// </summary>
        public string GetSQL_Insert(o_Operator obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("U_操作员");
            sb.AddField("科室ID",obj1.科室ID);
            sb.AddField("输入码",obj1.输入码);
            sb.AddField("权限类别",obj1.权限类别);
            sb.AddField("姓名",obj1.姓名);
            sb.AddField("性别",obj1.性别);
            sb.AddField("有效日期",obj1.有效日期);
            sb.AddField("联系方式",obj1.联系方式);
            sb.AddField("密码",obj1.密码);
            sb.AddField("是否停用",obj1.是否停用);
            sb.AddField("销售优惠限额",obj1.销售优惠限额);
            sb.AddField("备注",obj1.备注);
            sb.AddField("reportIDs",obj1.reportIDs);
           return sb.GetSql_Insert();
        }

        /// <summary>
        /// 插入一条新数据，并返回数据库记录的自增编号
        /// </summary>
        /// <param name="obj1">要添加的数据</param>
        /// <param name="autoID">返回的自增编号</param> 
        public bool Insert(o_Operator obj1, ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("U_操作员");
            sb.AddField("科室ID",obj1.科室ID);
            sb.AddField("输入码",obj1.输入码);
            sb.AddField("权限类别",obj1.权限类别);
            sb.AddField("姓名",obj1.姓名);
            sb.AddField("性别",obj1.性别);
            sb.AddField("有效日期",obj1.有效日期);
            sb.AddField("联系方式",obj1.联系方式);
            sb.AddField("密码",obj1.密码);
            sb.AddField("是否停用",obj1.是否停用);
            sb.AddField("销售优惠限额",obj1.销售优惠限额);
            sb.AddField("备注",obj1.备注);
            sb.AddField("reportIDs",obj1.reportIDs);
            string sql = sb.GetSql_Insert();
            // The ref overload of ExecuteSQL is what fills autoID with the new record's
            // auto-increment number.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="obj1">修改过的数据</param>
        /// <returns>操作结果</returns>
        public bool Update(o_Operator obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("U_操作员");
            sb.AddField("科室ID",obj1.科室ID);
            sb.AddField("输入码",obj1.输入码);
            sb.AddField("权限类别",obj1.权限类别);
            sb.AddField("姓名",obj1.姓名);
            sb.AddField("性别",obj1.性别);
            sb.AddField("有效日期",obj1.有效日期);
            sb.AddField("联系方式",obj1.联系方式);
            sb.AddField("密码",obj1.密码);
            sb.AddField("是否停用",obj1.是否停用);
            sb.AddField("销售优惠限额",obj1.销售优惠限额);
            sb.AddField("备注",obj1.备注);
            sb.AddField("reportIDs",obj1.reportIDs);
            // The key is only the WHERE target and is not in the SET list, so an update never
            // changes 操作员ID.
            sb.SetUpdateWhere("操作员ID", obj1.操作员ID);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Produces the same UPDATE text as Update(obj1), keyed on 操作员ID, without running it.
        /// </summary>
        public string GetSQL_Update(o_Operator obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("U_操作员");
            sb.AddField("科室ID",obj1.科室ID);
            sb.AddField("输入码",obj1.输入码);
            sb.AddField("权限类别",obj1.权限类别);
            sb.AddField("姓名",obj1.姓名);
            sb.AddField("性别",obj1.性别);
            sb.AddField("有效日期",obj1.有效日期);
            sb.AddField("联系方式",obj1.联系方式);
            sb.AddField("密码",obj1.密码);
            sb.AddField("是否停用",obj1.是否停用);
            sb.AddField("销售优惠限额",obj1.销售优惠限额);
            sb.AddField("备注",obj1.备注);
            sb.AddField("reportIDs",obj1.reportIDs);
            sb.SetUpdateWhere("操作员ID",obj1.操作员ID);
            return sb.GetSql_Update();
        }

        /// <summary>
        /// 按条件更新数据库表记录
        /// </summary>
        /// <param name="obj1">修改过的数据</param>
        /// <param name="fieldList">要进行更新的字段名列表, 多个字段名之间以逗号相隔</param>
        /// <returns>操作结果</returns>
        public bool Update(o_Operator obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("U_操作员");

            // Each name is trimmed, so "姓名, 密码" yields the fields 姓名 and 密码. Each value is taken
            // from obj1 by that name through CommonX.ReturnPropertyResult.
            string[] strList = fieldList.Split(',');
            for (int i = 0; i < strList.Length; i++)
            {
                if (!sb.AddField(strList[i].Trim(), CommonX.ReturnPropertyResult(obj1, strList[i].Trim())))
                {
                    // The first name that SqlBuilder refuses ends the call with false before any
                    // SQL is built or run.
                    return false;
                }
            }

            sb.SetUpdateWhere("操作员ID", obj1.操作员ID);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 按主键删除记录
        /// </summary>
        /// <returns>操作结果</returns>
        public bool Delete(string str_操作员ID)
        {
            string sql = "delete from U_操作员";
            sql = sql + " where 1=1 ";
            // A non-numeric id becomes "操作员ID=NULL", which matches no row, so nothing is deleted.
            sql = sql + " and 操作员ID=" + ToSqlNumber(str_操作员ID);
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 获取按主键删除记录的SQL语句
        /// </summary>
        /// <param name="str_操作员ID">操作员ID</param>
        /// <returns>SQL语句</returns>
        public string GetSQL_Delete(string str_操作员ID)
        {
            string sql = "delete from U_操作员";
            sql = sql + " where 1=1 ";
            sql = sql + " and 操作员ID=" + ToSqlNumber(str_操作员ID);
            return sql;
        }

        /// <summary>
        /// 选择所有的记录
        /// </summary>
        /// <returns>记录集DataSet</returns>
        public DataSet SelectAll()
        {
            string sql = "select 	     操作员ID 			,科室ID 			,输入码 			,权限类别 			,姓名 			,性别 			,有效日期 			,联系方式 			,密码 			,是否停用 			,销售优惠限额 			,备注 			,reportIDs  ";
            sql=sql+"From U_操作员 ";
            sql=sql+" Where bug = 0";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按ID查找
        /// </summary>
        /// <param name="str_操作员ID">按此项查</param>
        /// <returns>记录集DataSet</returns>
        public DataSet SelectByID(string str_操作员ID)
        {
            // Reads from the v_操作员 view, unlike SelectAll, which reads U_操作员 directly.
            string sql = "Select * from v_操作员 Where 1=1";
            sql = sql + " and 操作员ID=" + ToSqlNumber(str_操作员ID);
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 选择符合条件的记录
        /// </summary>
        /// <param name="cond">条件表达式,为""时返回全部</param>
        /// <returns>记录集DataSet</returns>
        /// <summary>
        /// The rows of sql, a whole select the operator list builds.
        /// </summary>
        public DataSet db_查询数据集(string sql)
        {
            return dbFunction.GetDataSet(sql);
        }

        public DataSet SelectByCond(string cond)
        {
            // cond is appended verbatim, so " and 科室ID=3" gives "select * from v_操作员 Where 1=1 and
            // 科室ID=3", and "" returns every row of the view.
            string sql = "select * from v_操作员 Where 1=1" + cond;
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 按角色ID获取操作员选择集
        /// </summary>
        /// <param name="strRoleID">角色ID</param>
        /// <param name="strYesNo">为空或者“not”，为空时筛选有此角色的操作员，为not时筛选没有此角色的操作员</param>
        public DataSet SelectByRoleID(string strRoleID,string strYesNo)
        {
            // An empty role id returns null rather than an empty DataSet, so callers must check
            // for null.
            if (strRoleID.Length < 1)
            {
                return null;
            }
            // Any value other than "not" (trimmed, case ignored) becomes empty, giving "操作员ID  in
            // (...)". "NOT" keeps the caller's own text, giving "操作员ID NOT in (...)".
            if (strYesNo == null || !strYesNo.Trim().Equals("not", StringComparison.OrdinalIgnoreCase))
            {
                strYesNo = "";
            }
            string sql =  "select * from v_操作员 where 1=1";
            sql = sql + " and 操作员ID " + strYesNo + " in";
            sql = sql + " (select 操作员ID from webpos_OperatorRole where 角色ID=" + ToSqlNumber(strRoleID) + ")";
            sql = sql + " and 1=1";
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 选择符合条件的记录
        /// </summary>
        /// <param name="cond">条件表达式,为""时返回全部</param>
        public DataSet SelectOperatorByCond(string cond)
        {
            string sql = "Select * from v_操作员 Where 1=1";
            sql = sql + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 选择符合条件的记录
        /// </summary>
        /// <param name="cond">条件表达式,为""时返回全部</param>
        public DataSet SelectAllByCond(string cond)
        {
            // Reads the 操作员 table rather than the v_操作员 view used by SelectByCond and
            // SelectOperatorByCond.
            string sql = "select * from 操作员 where 1=1" + cond;
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 按 where 子句（"where …"）获取启用/全部操作员
        /// </summary>
        public DataSet SelectByWhere(string strWhere, bool is_全部 = false)
        {
            // strWhere follows the table name with no separator, so it must start with "where" or
            // be empty. When is_全部 is true the query reads the 操作员 table, otherwise the v_操作员
            // view.
            return dbFunction.GetDataSet((is_全部 ? "select * from 操作员 " : "select * from v_操作员 ") + strWhere);
        }

        /// <summary>
        /// 获取挂该科室的操作员；
        /// </summary>
        /// <param name="OfficeName">科室</param>
        /// <returns>操作员</returns>
        public DataSet getOperatorIDAndNameByOfficeName(String OfficeName)
        {
            // ToSqlText doubles embedded quotes, so a name like "A'B" is matched as the literal
            // 'A''B'.
            String sql = "Select 操作员ID,姓名 from v_操作员 where 科室名称='" + ToSqlText(OfficeName) + "'";
           return  dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public bool ChangePassword(string str_id, string str_password)
        {
            // The password text is written as given, with only its quotes doubled, and only the
            // row whose 操作员ID matches is changed.
            String sql = "update U_操作员 set 密码='" + ToSqlText(str_password)+"'"+" Where 操作员ID=" + ToSqlNumber(str_id);
            return dbFunction.ExecuteSQL(sql);
            
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        public DateTime getServerDateTime()
        {
            // The time comes from the database server's clock through GetDate(), not from the
            // local machine.
            return dbFunction.GetDateTimeValue("select GetDate()");
        }

       

        /// <summary>
        /// 得到符合某种条件的操作员信息记录
        /// </summary>
        /// <param name="sOfficeID">科室ID</param>
        public DataSet SelectByOffice(string sOfficeID)
        {
            string strSql1 = "select * from v_操作员 where 1=1";
            strSql1 +=" and 科室ID="+ ToSqlNumber(sOfficeID) ;
            return dbFunction.GetDataSet(strSql1); 
        }

        public DataSet SelectByJobOffice(string sJob,string sOfficeID)
        {
            string strSql1 = "select * from v_操作员 where 1=1";
            strSql1 += " and 1=1";
            // An empty string drops its filter, and with both empty every row of v_操作员 comes back.
            // A null sJob is not "", so it filters on 权限类别=''.
            if (sJob != "")
            {
                strSql1 += " and 权限类别='" + ToSqlText(sJob) + "'";
            }
            if (sOfficeID != "")
            {
                strSql1 += " and 科室ID=" + ToSqlNumber(sOfficeID);
            }

            return dbFunction.GetDataSet(strSql1);

        }

        /// <summary>
        /// 获取操作员最大优惠金额
        /// </summary>
        /// <param name="OperatorID">操作员ID</param>
        public decimal GetMaxYouHuiJinE(string OperatorID)
        {
            string str = "select 销售优惠限额 from U_操作员 where 操作员ID = " + ToSqlNumber(OperatorID);
            return dbFunction.GetDecimalValue(str);
        }

        /// <summary>
        /// A value is passed through only when long.TryParse accepts it: " 42 " becomes "42". Text,
        /// null, or a number beyond the long range becomes the SQL literal NULL, and a comparison
        /// against NULL matches no rows.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, out number))
            {
                return value.Trim();
            }
            return "NULL";
        }

        /// <summary>
        /// A null value stays null, and string concatenation then inserts nothing between the
        /// surrounding quotes.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
