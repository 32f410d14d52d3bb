/*
 * Reads and writes settings stored as group, name and value rows in tbl_sys_setting. Values can be
 * loaded two ways: selectAll fetches the whole table once and the four-argument LoadGlobalSet
 * overloads filter it in memory, or the three-argument overloads query the database on each call.
 * SaveGlobalSet reads the current value first, skips the write when it already matches, and
 * otherwise updates the row or inserts a new one. Every group, name and string value goes through
 * EscapeSql before it is placed inside quotes. GetGlobalSet instead reads a static field of
 * global_Set by reflection.
 */
using System;
using System.Data;

namespace Frame
{
    /// <summary>
    /// All members are static, and the empty constructor keeps no state.
    /// </summary>
    public class IniSetting
    {
        // constructor
        public IniSetting()
        {
            // empty
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal, e.g. it's
        /// becomes it''s; the same quoting holds for DataTable.Select filter strings. Null is
        /// returned as null, which concatenates as empty text.
        /// </summary>
        private static string EscapeSql(string sValue)
        {
            if (sValue == null)
                return null;

            return sValue.Replace("'", "''");
        }

        /// <summary>
        /// Loads every setting row in one query, for callers that pass the table to the
        /// four-argument LoadGlobalSet overloads. An exception or an empty DataSet gives null, and
        /// those overloads then return their defaults.
        /// </summary>
        public static System.Data.DataTable selectAll()
        {
            System.Data.DataTable dt = null;
            System.Data.DataSet ds;
            string s;

            try
            {
                s = "SELECT tbl_sys_setting.sSetGroup, tbl_sys_setting.sSetName, "
                                            + " tbl_sys_setting.sSetValue "
                                            + " FROM tbl_sys_setting";

                ds = Frame.Database.base_db.dbFunction.GetDataSet(s);

                if (ds != null && ds.Tables.Count > 0)
                    dt = ds.Tables[0];
                else
                    dt = null;
            }
            catch (Exception)
            {
                dt = null;
            }

            return dt;
        }

        /// <summary>
        /// Filters the preloaded table without a database round trip. When several rows match, the
        /// first one wins; a DBNull value yields an empty string, not sDefault.
        /// </summary>
        public static string LoadGlobalSet(string sGroup, string sName, string sDefault, DataTable dt)
        {
            string s;
            DataRow[] dRows;

            if (dt == null)
                return sDefault;

            s = "sSetGroup = '" + EscapeSql(sGroup) + "' AND sSetName = '" + EscapeSql(sName) + "'";
            dRows = dt.Select(s);

            if (dRows == null || dRows.Length == 0)
                return sDefault;

            return dRows[0]["sSetValue"].ToString();
        }

        /// <summary>
        /// Same in-memory lookup as the string overload, then converts the text with
        /// DataType.strToDecimal.
        /// </summary>
        public static decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault, DataTable dt)
        {
            string s;
            DataRow[] dRows;

            if (dt == null)
                return dDefault;

            s = "sSetGroup = '" + EscapeSql(sGroup) + "' AND sSetName = '" + EscapeSql(sName) + "'";
            dRows = dt.Select(s);

            if (dRows == null || dRows.Length == 0)
                return dDefault;

            return DataType.strToDecimal(dRows[0]["sSetValue"].ToString());
        }

        /// <summary>
        /// Returns true at once when the stored text already equals sVal, otherwise the result of
        /// ExecuteSQL; any exception gives false.
        /// </summary>
        public static bool SaveGlobalSet(string sGroup, string sName, string sVal)
        {
            bool bRes;
            DataSet ds;

            bRes = false;

            try
            {
                string sSQL = "SELECT sSetValue FROM tbl_sys_setting WHERE sSetGroup = '" + EscapeSql(sGroup)
                                   + "' AND sSetName = '" + EscapeSql(sName) + "'";

                // If this call throws, the catch returns false; a null result instead leads to the
                // INSERT branch.
                ds = Frame.Database.base_db.dbFunction.GetDataSet_throw(sSQL);

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Reads row 0 of table 0 when a row exists; a null or empty result takes
                    // the INSERT branch.
                    if (ds.Tables[0].Rows[0][0].ToString() == sVal)
                        return true;

                    sSQL = "UPDATE tbl_sys_setting SET sSetValue = '" + EscapeSql(sVal)
                                   + "' WHERE sSetGroup = '" + EscapeSql(sGroup)
                                   + "' AND sSetName = '" + EscapeSql(sName) + "'";
                }
                else
                {
                    sSQL = "INSERT INTO tbl_sys_setting "
                                   + " ( tbl_sys_setting.sSetGroup, "
                                   + "tbl_sys_setting.sSetName, "
                                   + " tbl_sys_setting.sSetValue ) "
                                   + "VALUES ( '" + EscapeSql(sGroup) + "', '"
                                   + EscapeSql(sName) + "', '"
                                   + EscapeSql(sVal) + "')";
                }

                bRes = Frame.Database.base_db.dbFunction.ExecuteSQL(sSQL);
            }
            catch
            {
                bRes = false;
            }

            return bRes;
        }

        public static bool SaveGlobalSet(string sGroup, string sName, decimal dVal)
        {
            bool bRes;
            DataSet ds;

            bRes = false;

            try
            {
                string sSQL = "SELECT sSetValue FROM tbl_sys_setting WHERE sSetGroup = '" + EscapeSql(sGroup)
                                   + "' AND sSetName = '" + EscapeSql(sName) + "'";

                ds = Frame.Database.base_db.dbFunction.GetDataSet_throw(sSQL);

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Compares numbers, not text, so a stored 1.50 equals dVal 1.5m and nothing is
                    // written. Stored text that decimal.Parse rejects throws, and the method
                    // returns false.
                    if (decimal.Parse(ds.Tables[0].Rows[0][0].ToString()) == dVal)
                        return true;

                    // dVal.ToString() keeps the decimal's scale, e.g. 2.50m is written as 2.50.
                    sSQL = "UPDATE tbl_sys_setting SET sSetValue = '" + dVal.ToString()
                                   + "' WHERE sSetGroup = '" + EscapeSql(sGroup)
                                   + "' AND sSetName = '" + EscapeSql(sName) + "'";
                }
                else
                {
                    sSQL = "INSERT INTO tbl_sys_setting "
                                   + " ( tbl_sys_setting.sSetGroup, "
                                   + "tbl_sys_setting.sSetName, "
                                   + " tbl_sys_setting.sSetValue ) "
                                   + "VALUES ( '" + EscapeSql(sGroup) + "', '"
                                   + EscapeSql(sName) + "', '"
                                   + dVal.ToString() + "')";
                }

                bRes = Frame.Database.base_db.dbFunction.ExecuteSQL(sSQL);
            }
            catch
            {
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Queries the database on each call. An empty string from GetStringValue and any exception
        /// both give sDefault, so a stored empty value looks the same as a missing one.
        /// </summary>
        public static string LoadGlobalSet(string sGroup, string sName, string sDefault)
        {
            string sSERSQL;
            string sRES;

            try
            {
                sSERSQL = "SELECT sSetValue FROM tbl_sys_setting WHERE sSetGroup = '" + EscapeSql(sGroup)
                                + "' AND sSetName = '" + EscapeSql(sName) + "'";
                sRES = Frame.Database.base_db.dbFunction.GetStringValue(sSERSQL, false);

                if (sRES == "")
                    return sDefault;

                return sRES;
            }
            catch
            {
                return sDefault;
            }
        }

        public static decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault)
        {
            string sSERSQL;

            try
            {
                // Builds the same query text as the other overloads, joined with string.Concat.
                string[] dRows = { "SELECT sSetValue FROM tbl_sys_setting WHERE sSetGroup = '", EscapeSql(sGroup)
                                , "' AND sSetName = '", EscapeSql(sName), "'"
                };
                sSERSQL = string.Concat(dRows);

                // Counts rows before reading a decimal, so a missing setting returns dDefault; the
                // query runs twice when the row exists.
                if (Frame.Database.base_db.dbFunction.GetRecordCount(sSERSQL) >= 1)
                    return Frame.Database.base_db.dbFunction.GetDecimalValue(sSERSQL);

                return dDefault;
            }
            catch
            {
                return dDefault;
            }
        }

        /// <summary>
        /// 取 global_Set 中同名（或加前缀 s 的）本机设置的值，没有时返回 sDefault。
        /// </summary>
        public static object GetGlobalSet(string sName, string sDefault)
        {
            // Tries the exact name first, then the name with an s prefix, e.g. Port checks field
            // Port, then sPort.
            foreach (string name in new[] { sName, "s" + sName })
            {
                // GetField without binding flags finds only public fields, and GetValue(null)
                // reads them as static. A null value falls through to the next name; the first
                // non-null value is returned as its ToString text.
                System.Reflection.FieldInfo field = typeof(global_Set).GetField(name);
                if (field != null && field.GetValue(null) != null)
                    return field.GetValue(null).ToString();
            }
            return sDefault;
        }
    }
}
