/*
 * Data-access class for the SetJiFen table, whose rows hold 消耗积分, 兑现商品, 兑现商品ID and 备注 keyed by
 * 设置ID. Insert and Update build their SQL through SqlBuilder from an o_SetJiFen, while Delete and
 * the selects concatenate SQL text. Every statement runs through base_db.dbFunction. Writes return
 * a success flag and reads return a DataSet.
 */
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库访问类
    /// </summary>
    public class db_SetJiFen : base_db
    {
        #region 构造函数
        /// <summary>
        /// Sets the static connection string shared by all base_db users, so constructing this
        /// object also affects every other data-access class.
        /// </summary>
        public db_SetJiFen()
        {
            base_db.pdConnectionString = global_Set.ConnectString;
        }
        #endregion

        #region 增删改

        /// <summary>
        /// 设置ID is not among the written fields; only the four data columns are supplied.
        /// </summary>
        public bool Insert(o_SetJiFen obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName(Parameters.DefineTableNames.SetJiFen);

            sb.AddField("消耗积分", obj1.消耗积分);
            sb.AddField("兑现商品", obj1.兑现商品);
            sb.AddField("兑现商品ID", obj1.兑现商品ID);
            sb.AddField("备注", obj1.备注);

            string strSql = sb.GetSql_Insert();

            return base_db.dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// Overwrites all four data columns of the row whose 设置ID equals obj1.设置ID; 设置ID itself is
        /// never changed.
        /// </summary>
        public bool Update(o_SetJiFen obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName(Parameters.DefineTableNames.SetJiFen);

            sb.AddField("消耗积分", obj1.消耗积分);
            sb.AddField("兑现商品", obj1.兑现商品);
            sb.AddField("兑现商品ID", obj1.兑现商品ID);
            sb.AddField("备注", obj1.备注);

            sb.SetUpdateWhere("设置ID", obj1.设置ID);

            string strSql = sb.GetSql_Update();
            return base_db.dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 删除数据表一条数据。
        /// </summary>
        public bool Delete(string str_设置ID)
        {
            int i设置ID;
            // A non-numeric id returns false before any SQL runs, and only the parsed integer
            // reaches the statement, e.g. "12" gives DELETE FROM SetJiFen WHERE 设置ID=12.
            if (!int.TryParse(str_设置ID, out i设置ID))
            {
                return false;
            }

            string strSql = "DELETE  FROM  ";
            strSql += Parameters.DefineTableNames.SetJiFen;
            strSql += " WHERE 设置ID=" + i设置ID;

            return base_db.dbFunction.ExecuteSQL(strSql);
        }
        #endregion

        #region 查询
        public DataSet SelectAll()
        {
            string s = "SELECT * ";
            s += " FROM " + Parameters.DefineTableNames.SetJiFen;
            s += ";";
            return base_db.dbFunction.GetDataSet(s);
        }

        public DataSet SelectByID(string str_设置ID)
        {
            int i设置ID;
            // The parse result is ignored: on failure TryParse leaves 0, so "abc" queries 设置ID=0.
            int.TryParse(str_设置ID, out i设置ID);

            string strSql = "SELECT * FROM " + Parameters.DefineTableNames.SetJiFen;
            strSql += " WHERE 设置ID=" + i设置ID;
            return base_db.dbFunction.GetDataSet(strSql);
        }

        public DataSet SelectByCond(string cond)
        {
            // cond is placed verbatim after WHERE, so it must be a complete condition such as
            // 设置ID=3; an empty cond leaves a bare WHERE.
            string strSql = "SELECT * FROM " + Parameters.DefineTableNames.SetJiFen
                + " WHERE " + cond;
            return base_db.dbFunction.GetDataSet(strSql);
        }
        #endregion
    }

    /// <summary>
    /// Table names the db_ classes share.
    /// </summary>
    public static class DefineTableNames
    {
        /// <summary>
        /// Table name used by every statement in db_SetJiFen.
        /// </summary>
        public const string SetJiFen = "SetJiFen";
    }
}
