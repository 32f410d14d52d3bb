using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Runs the SQL of the db_ classes added beside the first commit's ones, with every value as
    /// a parameter (written "?", named @p0, @p1… for SQL Server), on the shared connection and
    /// command of base_db.dbFunction, so a statement made inside an open transaction joins it. Like DBConnect, a failed connection or
    /// statement gives null or false, and throws only inside a transaction or when
    /// global_Set.willThrowSqlError is set.
    /// </summary>
    public static class ParamSql
    {
        /// <summary>
        /// The rows of sql; null when the connection or the query fails or no row comes back.
        /// </summary>
        public static DataSet GetDataSet(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            if (!Run(sql, values, cmd =>
            {
                IDbDataAdapter adapter = base_db.dbFunction.iMakeAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(ds);
            }))
                return null;
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return null;
            return ds;
        }

        public static bool ExecuteSQL(string sql, params object[] values)
        {
            return Run(sql, values, cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// Runs an insert and reads the identity it made into autoID.
        /// </summary>
        public static bool ExecuteSQL(string sql, ref int autoID, params object[] values)
        {
            int id = 0;
            bool ok = Run(sql, values, cmd =>
            {
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "select @@IDENTITY";
                id = Convert.ToInt32(cmd.ExecuteScalar());
            });
            if (ok)
                autoID = id;
            return ok;
        }

        /// <summary>
        /// insert into table(fields…) values (?,…) with the values of obj's properties of the same names.
        /// </summary>
        public static bool Insert(string table, object obj, string[] fields)
        {
            return ExecuteSQL(InsertSql(table, fields), Values(obj, fields));
        }

        public static bool Insert(string table, object obj, string[] fields, ref int autoID)
        {
            return ExecuteSQL(InsertSql(table, fields), ref autoID, Values(obj, fields));
        }

        /// <summary>
        /// update table set fields…=? where key=?, values from obj's properties of the same names.
        /// </summary>
        public static bool Update(string table, object obj, string[] fields, string key)
        {
            if (fields.Length == 0)
                return false;
            string sql = "update " + table + " set " + string.Join(",", Array.ConvertAll(fields, f => f.Trim() + "=?"))
                + " where " + key + "=?";
            object[] values = new object[fields.Length + 1];
            Values(obj, fields).CopyTo(values, 0);
            values[fields.Length] = CommonX.ReturnPropertyResult(obj, key);
            return ExecuteSQL(sql, values);
        }

        /// <summary>
        /// Like Update, for the comma separated fieldList only; an empty or unknown name gives false.
        /// </summary>
        public static bool Update(string table, object obj, string fieldList, string key)
        {
            string[] fields = (fieldList ?? "").Split(',');
            foreach (string f in fields)
            {
                if (f.Trim() == "" || obj.GetType().GetProperty(f.Trim()) == null)
                    return false;
            }
            return Update(table, obj, fields, key);
        }

        public static bool Delete(string table, string key, string id)
        {
            return ExecuteSQL("delete from " + table + " where " + key + "=?", Key(id));
        }

        public static DataSet SelectByKey(string table, string key, string id)
        {
            return GetDataSet("select * from " + table + " where " + key + "=?", Key(id));
        }

        /// <summary>
        /// An id that is a whole number goes as int, any other text as it is.
        /// </summary>
        public static object Key(string id)
        {
            int n;
            if (int.TryParse(id, out n))
                return n;
            return id ?? "";
        }

        public static string InsertSql(string table, string[] fields)
        {
            return "insert into " + table + "(" + string.Join(",", fields) + ") values ("
                + string.Join(",", Array.ConvertAll(fields, f => "?")) + ")";
        }

        private static object[] Values(object obj, string[] fields)
        {
            return Array.ConvertAll(fields, f => CommonX.ReturnPropertyResult(obj, f.Trim()));
        }

        /// <summary>
        /// A value SqlBuilder writes as NULL (a date before 1753, int.MinValue) goes as DBNull here too.
        /// </summary>
        private static object DbValue(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is DateTime && (DateTime)value < new DateTime(1753, 1, 1))
                return DBNull.Value;
            if (value is int && (int)value == int.MinValue)
                return DBNull.Value;
            return value;
        }

        /// <summary>
        /// OleDb takes the parameters by position ("?"); other providers by name (@p0, @p1…). A "?" inside a
        /// quoted literal (a given condition's typed value, e.g. MagicQuery's) stays text.
        /// </summary>
        private static string Named(IDbCommand cmd, string sql)
        {
            if (cmd is System.Data.OleDb.OleDbCommand)
                return sql;
            System.Text.StringBuilder named = new System.Text.StringBuilder();
            bool quoted = false;
            int n = 0;
            foreach (char c in sql)
            {
                if (c == '\'')
                    quoted = !quoted;
                if (c == '?' && !quoted)
                    named.Append("@p" + n++);
                else
                    named.Append(c);
            }
            return named.ToString();
        }

        private static bool Run(string sql, object[] values, Action<IDbCommand> action)
        {
            DBConnect db = base_db.dbFunction;
            if (!db.IniConnect(db.conMsg))
                return false;

            IDbCommand cmd = db.dbCommand1;
            try
            {
                cmd.CommandText = Named(cmd, sql);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Clear();
                for (int i = 0; i < values.Length; i++)
                {
                    IDbDataParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = DbValue(values[i]);
                    cmd.Parameters.Add(parameter);
                }
                if (cmd.Connection.State != ConnectionState.Open)
                    cmd.Connection.Open();
                action(cmd);
                return true;
            }
            catch (Exception)
            {
                if (global_Set.willThrowSqlError || db._isDoing_事务)
                    throw;
                return false;
            }
            finally
            {
                cmd.Parameters.Clear();
                if (!db._isDoing_事务)
                    db.CloseConnect();
            }
        }
    }
}
