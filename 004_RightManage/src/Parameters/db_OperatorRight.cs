/*
 * Reads and writes rows of base_OperatorRight, each pairing an 操作员ID with a 权限ID and a 权限值, by
 * building SQL text and handing it to dbFunction. Insert and Update build their statements through
 * SqlBuilder from an o_OperatorRight object. The deletes and queries concatenate SQL strings
 * directly. Where an ID arrives as a string, it is parsed to int first, and the method returns
 * false without running anything if parsing fails. OperatorHaveBizRight reads the current operator
 * from Frame.global_Set.sNowOperatorID, so that value must be set before it is called.
 */
using System;
using System.Data;

using Frame;
using Frame.Database;

namespace Parameters
{
    public class db_OperatorRight : base_db
    {
        public db_OperatorRight()    : base()
        {
        }


        /// <summary>
        /// 在数据库中新建一条记录
        /// </summary>
        /// <param name="obj1">数据对象</param>
        public bool Insert(o_OperatorRight obj1)
        {
            SqlBuilder sb;
            // The if(true) block always runs, so sb is assigned before GetSql_Insert uses it.
            if (true)
            {
                sb = new SqlBuilder(); sb.SetTableName("base_OperatorRight");
                sb.AddField("操作员ID", obj1.操作员ID); sb.AddField("权限ID", obj1.权限ID); sb.AddField("权限值", obj1.权限值); 
            }
            string sSql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sSql);
        }
        /// <summary>
        /// 修改数据库中存在的记录数据
        /// </summary>
        /// <param name="obj1">数据对象</param>
        public bool Update(o_OperatorRight obj1)
        {
            SqlBuilder sb = new SqlBuilder(); sb.SetTableName("base_OperatorRight");
            sb.AddField("操作员ID", obj1.操作员ID); sb.AddField("权限ID", obj1.权限ID); sb.AddField("权限值", obj1.权限值); 
            // The row is matched on both 权限ID and 操作员ID taken from obj1, the same values that are
            // also written as fields.
            if(true)     { sb.SetUpdateWhere("权限ID", obj1.权限ID); sb.SetUpdateWhere("操作员ID", obj1.操作员ID); }
            string sSql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sSql);
        }
        /// <summary>
        /// 从数据库中删除相应的记录数据[无验证]
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        public bool Delete(string strOperatorID)
        {
            int nOperatorID;
            // Input such as "12a" returns false before any SQL is built, so only the parsed
            // integer is placed into the statement.
            if (!int.TryParse(strOperatorID, out nOperatorID))
                return false;
            string sSql;
            // The "where 1=1" lets every later condition be appended uniformly as " and ...".
            sSql = "delete from base_OperatorRight where 1=1 ";
            sSql += " ";
            sSql += " and 操作员ID=" + nOperatorID;
            return dbFunction.ExecuteSQL(sSql);
        }
        /// <summary>
        /// 从数据库中删除相应的记录数据[无验证]
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="strRightID">权限ID</param>
        public bool Delete(string strOperatorID,string strRightID)
        {
            int nOperatorID;
            int nRightID;
            if (!int.TryParse(strOperatorID, out nOperatorID) || !int.TryParse(strRightID, out nRightID))
                return false;
            string sSql;
            sSql = "delete from base_OperatorRight where 1=1 ";
            sSql += " ";
            sSql += " and 操作员ID=" + nOperatorID;
            sSql += " and 权限ID=" + nRightID;
            bool bResult = dbFunction.ExecuteSQL(sSql);
            // If dbFunction.isModiZero is set after execution, the method reports false even when
            // ExecuteSQL returned true.
            if (dbFunction.isModiZero)
                return false;
            return bResult;
        }
        //select * from 数据库中所有记录
        public DataSet SelectAll()
        {
            string strSql = "";
            strSql = " select * from base_OperatorRight";
            strSql += "; ";
            strSql += " ";

            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 判断操作员对业务是否有操作权限【仅对标准权限识别】
        /// </summary>
        /// <param name="sRightText"></param>
        /// <returns></returns>
        public bool OperatorHaveBizRight(string sRightText)
        {
            // Counts the current operator's rows whose 权限ID joins to a base_Right row with a
            // matching 权限文本. Any count above zero means the right is held.
            string sSql = "select count(*) as SelectCount from base_OperatorRight t1, base_Right t2 where t1.权限ID=t2.ID and t1.操作员ID=[操作员ID] and t2.权限文本='[权限文本]'";
            sSql = sSql.Replace("[操作员ID]", Frame.global_Set.sNowOperatorID);
            // Null becomes an empty string, and each single quote is doubled, so a'b is embedded
            // as 'a''b'.
            sSql = sSql.Replace("[权限文本]", (sRightText ?? "").Replace("'", "''"));
            if (dbFunction.GetIntValue(sSql) >0)
                 return true;
            return false;
        }

        public bool TestExist(o_OperatorRight obj1)
        {
            // Uses the same count-above-zero test, keyed on obj1's 操作员ID and 权限ID.
            string strSql = "select count(*) as countValue from base_OperatorRight t1 where t1.操作员ID=" + obj1.操作员ID.ToString();
            strSql += " and 权限ID=" + obj1.权限ID.ToString();
            if (dbFunction.GetIntValue(strSql)>0) 
                return true;
            return false;
        }

        /// <summary>
        /// 从数据库中删除相应的记录数据[无验证]
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="strRightID">以逗号分隔的权限ID</param>
        public bool Delete_权限集合(int strOperatorID, string strRightID)
        {
            // Every comma-separated piece must parse as an int. "3,5" passes. "3,,5" fails on its
            // empty piece, and null becomes "", which fails too.
            foreach (string sID in (strRightID ?? "").Split(','))
            {
                int nID;
                if (!int.TryParse(sID, out nID))
                    return false;
            }
            string sSql;
            sSql = "delete from base_OperatorRight where 1=1 ";
            sSql += " ";
            sSql += " and 操作员ID=" + strOperatorID;
            // The validated text is inserted unchanged, so "3,5" produces "权限ID in (3,5)".
            sSql += " and 权限ID in (" + strRightID + ")";
            return dbFunction.ExecuteSQL(sSql);
        }
        /// <summary>
        /// 以特定的格式从数据库中获取相应数据信息
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            string strSql = "";
            strSql = " select * from base_OperatorRight";
            // cond is appended verbatim after "where", so the caller must pass a complete
            // condition such as 操作员ID=7.
            strSql += " where " + cond;
            strSql += " ";
            return dbFunction.GetDataSet(strSql);
        }
    }
}
