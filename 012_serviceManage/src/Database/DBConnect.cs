/*
 * Wraps one ADO.NET connection and one shared command that target either SQL Server or an Access
 * file through OLE DB, chosen by the global_Set flags. It offers helpers that run SQL text and
 * return success flags, datasets, typed scalars, identity values or update counts. Every helper
 * first calls IniConnect with the stored conMsg, so IniConnect must have succeeded once with a
 * real ConnectMsg before anything else works. Failures are logged through SaveLog and turned into
 * default return values unless global_Set.willThrowSqlError is set or a throwing variant is used.
 * After each call CloseConnect runs unless _isDoing_事务 is set, and it only ever closes Access
 * connections. BeginTransaction binds a transaction to the shared command, and ExecuteUpdateSQL
 * uses this to apply a versioned script as a whole.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace service_Manage.Database
{
    /// <summary>
    /// Holds mutable per-call state in the shared command and in sErrMsg and isModiZero, so one
    /// instance must not run two calls at once.
    /// </summary>
    public class DBConnect
    {
        public int _int_本机号;

        /// <summary>
        /// Public alias of the connection that IniConnect built last; Save_图片 casts it to
        /// SqlConnection.
        /// </summary>
        public IDbConnection DbConnect1;
        /// <summary>
        /// Settings for the current connection; every helper passes this back into IniConnect. It
        /// stays null until an IniConnect call gets past its guards.
        /// </summary>
        public ConnectMsg conMsg;
        /// <summary>
        /// Last error text. A successful IniConnect clears it, a failed Open sets it to the
        /// exception message, and SaveSqlThrow sets it to the message plus the SQL after a failed
        /// statement.
        /// </summary>
        public string sErrMsg;
        public bool isModiZero;  //Update或Insert时，返回0行
        private IDbConnection dbConnectBase;
        /// <summary>
        /// Single command reused by every helper; each call overwrites its text, type and
        /// connection. BeginTransaction also attaches its transaction here.
        /// </summary>
        private IDbCommand dbCommandBase;
        private IDbTransaction dbTransactionBase;
        /// <summary>
        /// While true, IniConnect keeps an already open connection unchanged and CloseConnect
        /// returns at once, so a transaction's statements share one open connection.
        /// </summary>
        public bool _isDoing_事务;

        /// <summary>
        /// With conMsg null, every helper reports failure (false, 0, null, "" or -1) until
        /// IniConnect is given a ConnectMsg whose sLoginName is not empty.
        /// </summary>
        public DBConnect()
        {
            _int_本机号 = -1;

            DbConnect1 = null;
            dbCommandBase = null;
            dbTransactionBase = null;
            sErrMsg = "";
            isModiZero = false;
            conMsg = null;
        }
        /// <summary>
        /// Returns true when a usable open connection exists for conMsg1. It builds a new
        /// connection and command only when the connection string differs or the connection is not
        /// open.
        /// </summary>
        public bool IniConnect(ConnectMsg conMsg1)
        {
            if (conMsg1 == null)
            {
                return false;
            }
            if (conMsg1.sLoginName == "")
            {
                return false;
            }
            // Inside a transaction, an open connection is kept without comparing connection
            // strings, so the transaction is never moved to a new connection; dbConnectBase must
            // already exist here.
            if (_isDoing_事务 == true)
            {
                if (dbConnectBase.State == ConnectionState.Open)
                {
                    return true;
                }
            }

            // Fast path: same connection string and still open, so the helpers' repeated
            // IniConnect(conMsg) calls cost only a string comparison.
            if (dbConnectBase != null && dbCommandBase != null && conMsg != null
                && dbConnectBase.State == ConnectionState.Open
                && conMsg.getConnectString() == conMsg1.getConnectString())
            {
                sErrMsg = "";
                return true;
            }

            conMsg = conMsg1.Copy(conMsg1);
            dbConnectBase = iMakeConnect();

            // The connection object is created before this try. Only Open and command creation are
            // guarded, and a failed Open is reported through sErrMsg and a false result.
            dbConnectBase.ConnectionString = conMsg.getConnectString();
            DbConnect1 = dbConnectBase;
            try
            {
                dbConnectBase.Open();

                // A fresh command is bound to the new connection, so statements never run on a
                // connection that has been replaced.
                dbCommandBase = iMakeCommand();
                dbCommandBase.Connection = dbConnectBase;
                sErrMsg = "";
                return true;
            }
            catch (Exception e)
            {
                sErrMsg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Does nothing during a transaction or for SQL Server; for Access it closes an open
        /// connection and swallows any error from Close.
        /// </summary>
        public void CloseConnect()
        {
            if (_isDoing_事务 == true)
            {
                return;
            }

            if (global_Set.isAccessDatabase == false)
            {
                //试图防止SQL Server报15935错误
                return;
            }

            try
            {
                if (dbConnectBase.State == ConnectionState.Open)
                {
                    dbConnectBase.Close();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Picks the provider class from global_Set: SqlConnection when isAccessDatabase is false,
        /// OleDbConnection when it is true and str_单机数据库类型 is "Access", and null otherwise.
        /// </summary>
        private IDbConnection iMakeConnect()
        {
            //DbConnect1 可能是SqlConnection 或 OleDbConnection
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "Access")
                {
                    return new OleDbConnection();
                }
            }
            else
            {
                return new SqlConnection();
            }
            return null;
        }
        /// <summary>
        /// Uses the same selection as iMakeConnect, so the command's provider matches the
        /// connection's.
        /// </summary>
        public IDbCommand iMakeCommand()
        {
            //DbConnect1 可能是SqlConnection 或 OleDbConnection
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "Access")
                {
                    return new OleDbCommand();
                }
            }
            else
            {
                return new SqlCommand();
            }
            return null;
        }
        /// <summary>
        /// Adapter for GetDataSet and UpdateDataTable, chosen by the same rule so it matches the
        /// command type.
        /// </summary>
        public IDbDataAdapter iMakeAdapter()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "Access")
                {
                    return new OleDbDataAdapter();
                }
            }
            else
            {
                return new SqlDataAdapter();
            }
            return null;
        }
        /// <summary>
        /// Requires a prior successful IniConnect. It sets the _isDoing_事务 flag on
        /// base_db.dbFunction, reopens the connection if needed, and attaches the transaction to
        /// the shared command so that later helper calls run inside it.
        /// </summary>
        public void BeginTransaction()
        {
            base_db.dbFunction._isDoing_事务 = true;
            if (dbConnectBase.State != ConnectionState.Open)
            {
                dbConnectBase.Open();
            }
            dbTransactionBase = dbConnectBase.BeginTransaction();
            dbCommandBase.Transaction = dbTransactionBase;
        }
        /// <summary>
        /// Commits, clears the base_db.dbFunction transaction flag, then lets CloseConnect decide
        /// whether to close.
        /// </summary>
        public void Commit()
        {
            dbTransactionBase.Commit();
            base_db.dbFunction._isDoing_事务 = false;
            CloseConnect();
        }
        /// <summary>
        /// Reopens the connection first if it was closed, then rolls back. It logs the triggering
        /// exception's message and stack as an Error entry before clearing the flag.
        /// </summary>
        public void RollBack(Exception ex)
        {
            if (dbConnectBase.State != ConnectionState.Open)
            {
                dbConnectBase.Open();
            }
            dbTransactionBase.Rollback();
            SaveLog.Write_Sql("RollBack一次.:" + ex.Message + "\r\n:" + ex.StackTrace, SqlLogType.Error);
            base_db.dbFunction._isDoing_事务 = false;
            CloseConnect();
        }
        /// <summary>
        /// Returns false on failure unless global_Set.willThrowSqlError makes the error propagate.
        /// </summary>
        public bool ExecuteSQL(string strSql)
        {
            int m = 0;
            return _ExecuteSQL(strSql, false, false, ref m);
        }
        /// <summary>
        /// Statement errors always propagate. A failed IniConnect still returns silently, because
        /// _ExecuteSQL returns before its try block.
        /// </summary>
        public void ExecuteSQL_throw(string strSql)
        {
            int m = 0;
            _ExecuteSQL(strSql, true, false, ref m);
        }
        /// <summary>
        /// On success AutoID receives the new identity value; on failure it keeps the caller's
        /// value.
        /// </summary>
        public bool ExecuteSQL(string strSql, ref int AutoID)
        {
            return _ExecuteSQL(strSql, false, true, ref AutoID);
        }
        private bool _ExecuteSQL(string strSql, bool mustThrow, bool getAutoID, ref int AutoID)
        {
            bool isSucceed;
            int irETurn;

            if (IniConnect(conMsg) == false)
            {
                return false;
            }
            isSucceed = true;
            isModiZero = false;

            // The text goes through CommFun.AutoConvertSql before it runs. The log calls after the
            // try record the caller's original strSql.
            dbCommandBase.CommandText = CommFun.AutoConvertSql(strSql);
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            irETurn = 0;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open ();
                }
                if (getAutoID == false)
                {
                    irETurn = dbCommandBase.ExecuteNonQuery();
                }
                else
                {
                    //直接在SQL后添加";Select @@Identity" for SQLserver
                    if (global_Set.isAccessDatabase)
                    {
                        //Access不支持批语句，分两次在同一连接上执行
                        irETurn = dbCommandBase.ExecuteNonQuery();
                        dbCommandBase.CommandText = "select @@Identity";
                    }
                    else
                    {
                        // For SQL Server the identity read runs in the same batch. For example,
                        // "insert into t(a) values(1)" becomes "insert into t(a) values(1);select
                        // @@Identity", and ExecuteScalar returns the identity value.
                        dbCommandBase.CommandText = dbCommandBase.CommandText + ";select @@Identity";
                    }
                    // ExecuteScalar's result is converted to int; a null or non-numeric result
                    // throws and takes the catch path.
                    AutoID = Convert.ToInt32(dbCommandBase.ExecuteScalar());
                }
            }
            catch (Exception e)
            {
                isSucceed = false;
                try
                {
                    // Logging sits in its own try, so an error while logging cannot replace the
                    // original exception.
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch{}
                if (mustThrow)
                {
                    throw e;
                }
                if (global_Set.willThrowSqlError)
                {
                    throw e;
                }
                return false;
            }
            //放在try之外，这样error log里才能看到成功的记录
            if (irETurn < 1 && getAutoID == false)
            {
                // Reached only without getAutoID, when no rows were affected (for example an
                // UPDATE whose WHERE matches nothing). The call still counts as a success, and
                // isModiZero tells the caller about it.
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit_0_Line);
                isModiZero = true;
            }
            else
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
            }
            if (_isDoing_事务 == false)
            {
                CloseConnect();
            }
            return isSucceed;
        }
        /// <summary>
        /// Applies a ';'-separated script only when the server status value equals ne_set.封板_支持 and
        /// the stored SQL version equals old_ver. It then writes new_ver with single quotes doubled
        /// ("1'2" becomes "1''2", null becomes "") and commits everything together. It returns
        /// false if a guard fails or any statement fails.
        /// </summary>
        public bool ExecuteUpdateSQL(string strSql, string old_ver, string new_ver)
        {
            //注意事务的打开和关闭
            bool isSucceed;

            if(IniConnect(conMsg)==false)
            {
                return false;
            }
            isSucceed = false;
            // GetStringValue returns the first column of the first row, or "" when there is none,
            // so a missing status or version row also makes the method return false before any
            // transaction starts.
            try
            {
                //检查服务器的封板状态，以及SQL树版本记录message_txt是否为old_ver
                if (GetStringValue ("select * from dbo.t_server_mesage where message_key='server_client_status' ") != ne_set.封板_支持)
                {
                    return false;
                }
                if (GetStringValue("select message_txt from dbo.t_server_mesage where message_key='server_client_SQL_version'") != old_ver)
                {
                    return false;
                }
                //启动一个SQL事务，执行SQL语句
                BeginTransaction();
                // Set only once BeginTransaction has succeeded, so the catch block rolls back only
                // when a transaction actually exists.
                isSucceed = true;
                String[] strSplitSql;
                // The split is purely textual: "a;b;" gives "a", "b" and "", and the empty piece
                // is skipped. A ';' inside a string literal would also split there, so script
                // statements must not contain one.
                strSplitSql = strSql.Split(new char[] { ';'});
                for (int i = 0; i < strSplitSql.Length; i++)
                {           //execSQL语句中如果以;结尾会有空项目,跳过
                    if (strSplitSql[i].Trim() != "")
                    {
                        // The throwing variant lets any failed statement reach the catch block and
                        // roll back the whole script, including the version update.
                        ExecuteSQL_throw(strSplitSql[i].Trim());
                    }
                }
                
                //message_txt储存修改后的SQL树版本，允许客户端连接使用相应版本的软件。
                ExecuteSQL_throw("update dbo.t_server_mesage set message_txt='" + (new_ver ?? "").Replace("'", "''") + "' where message_key='server_client_SQL_version'");

                //提交
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (isSucceed == true)
                {
                    RollBack(ex);
                }
                return false;
            }
            finally
            {
                // Runs after Commit or RollBack have cleared the transaction flag, and also on
                // guard failures where no transaction began.
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
        }
 
        /// <summary>
        /// Both short overloads pass SpaceIsNull true, so an empty result comes back as null.
        /// </summary>
        public DataSet GetDataSet(string strSql)
        {
            return GetDataSet(strSql, "", true);
        }
        public DataSet GetDataSet(string strSql, string strTableName)
        {
            return GetDataSet(strSql, "", true);
        }
        /// <summary>
        /// Fills a DataSet from the query through a provider-matched adapter. It returns null on
        /// connection failure, on a caught error, or, when SpaceIsNull is set, when the first table
        /// has no rows.
        /// </summary>
        public DataSet GetDataSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            DataSet objDataSet;
            if (IniConnect(conMsg) == false)
            {
                return null;
            }

            strSql = CommFun.AutoConvertSql(strSql);
             
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            IDbDataAdapter dbAdapter = iMakeAdapter();
            dbAdapter.SelectCommand = dbCommandBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {

                    dbCommandBase.Connection.Open();
                }
                objDataSet = new DataSet();

                if (strTableName.Trim () == "")
                {
                    dbAdapter.Fill(objDataSet);
                }
                else
                {
                    dbAdapter.Fill(objDataSet);
                }
                // Tables[0] requires the statement to produce a result set; if it does not, the
                // indexer throws and the catch block returns null.
                if (SpaceIsNull == true && objDataSet.Tables[0].Rows.Count < 1)
                {
                    objDataSet = null;
                }
            }
            catch (Exception e)
            {
                objDataSet = null;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                {
                    throw e;
                }
            }
            finally
            {
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            // Reached after any failure that did not propagate, so the OK_Query entry follows an
            // error entry in that case.
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return objDataSet;
        }
        /// <summary>
        /// Returns the first column of the first row as int, with 0 for no row, DBNull, connection
        /// failure or a caught error. For example, a scalar of 42 becomes "42" and then 42.
        /// </summary>
        public int GetIntValue(string strSql)
        {
            int irETurn;

            if (IniConnect(conMsg) == false)
            {
                return 0;
            }
            strSql = CommFun.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                    
                }
                object _int_return;
                _int_return = dbCommandBase.ExecuteScalar();

                // Parsing goes through ToString, so a value such as 3.5 gives "3.5", which
                // Int32.Parse rejects; the catch block then returns 0 and logs the error.
                irETurn = (_int_return != null && _int_return.GetType() != Type.GetType("System.DBNull")) ? Int32.Parse(_int_return.ToString()) : 0;
            }
            catch (Exception e)
            {
                irETurn = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                {
                    throw e;
                }
            }
            finally
            {
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return irETurn;
        }
        /// <summary>
        /// Same flow as GetIntValue, parsed with long.Parse, so counts or keys above the int range
        /// survive.
        /// </summary>
        public long GetLongValue(string strSql)
        {
            long returnValue;
            if (IniConnect(conMsg) == false)
            {
                return 0;
            }
            strSql = CommFun.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();

                }
                object _returnValue;
                _returnValue = dbCommandBase.ExecuteScalar();

                returnValue = (_returnValue != null && _returnValue.GetType() != Type.GetType("System.DBNull")) ? long.Parse(_returnValue.ToString()) : 0;
            }
            catch (Exception e)
            {
                returnValue = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                {
                    throw e;
                }
            }
            finally
            {
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return returnValue;
        }
        /// <summary>
        /// Returns "" both for a missing or DBNull value and for any failure, so callers cannot
        /// tell an empty value from an error without checking sErrMsg.
        /// </summary>
        public string GetStringValue(string strSql)
        {
            string irETurn;
            if (IniConnect(conMsg) == false)
            {
                irETurn = "";
            }
            else
            {
                strSql = CommFun.AutoConvertSql(strSql);
                dbCommandBase.CommandText = strSql;
                dbCommandBase.CommandType = CommandType.Text;
                dbCommandBase.Connection = dbConnectBase;
                try
                {
                    if (dbCommandBase.Connection.State != ConnectionState.Open)
                    {
                        dbCommandBase.Connection.Open();
                        
                    }
                    object _int_return;
                    _int_return = dbCommandBase.ExecuteScalar();

                    irETurn = (_int_return != null && _int_return.GetType() != Type.GetType("System.DBNull")) ? _int_return.ToString() : "";
                }
                catch (Exception e)
                {
                    irETurn = "";
                    try
                    {
                        SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                    }
                    catch { }
                    if (global_Set.willThrowSqlError)
                    {
                        throw e;
                    }
                }
                finally
                {
                    if (_isDoing_事务 == false)
                    {
                        CloseConnect();
                    }
                }
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            }
            return irETurn;
        }
        /// <summary>
        /// Same flow, parsed with decimal.Parse on the value's ToString text under the current
        /// culture.
        /// </summary>
        public decimal GetDecimalValue(string strSql)
        {
            decimal irETurn;

            if (IniConnect(conMsg) == false)
            {
                return 0;
            }
            strSql = CommFun.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                    
                }
                object _int_return;
                _int_return = dbCommandBase.ExecuteScalar();

                irETurn = (_int_return != null && _int_return.GetType() != Type.GetType("System.DBNull")) ? decimal.Parse(_int_return.ToString()) : 0;
            }
            catch (Exception e)
            {
                irETurn = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                {
                    throw e;
                }
            }
            finally
            {
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return irETurn;
        }
        /// <summary>
        /// Returns DateTime.MinValue when there is no value or the call fails. The value is
        /// round-tripped through ToString and DateTime.Parse under the current culture.
        /// </summary>
        public DateTime GetDateTimeValue(string strSql)
        {
            DateTime irETurn;

            if (IniConnect(conMsg) == false)
            {
                return DateTime.MinValue;
            }
            strSql = CommFun.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                    
                }
                object _int_return;
                _int_return = dbCommandBase.ExecuteScalar();

                irETurn = (_int_return != null && _int_return.GetType() != Type.GetType("System.DBNull")) ? DateTime.Parse(_int_return.ToString()) : DateTime.MinValue;
            }
            catch (Exception e)
            {
                irETurn = DateTime.MinValue;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                {
                    throw e;
                }
            }
            finally
            {
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return irETurn;
        }
        /// <summary>
        /// Counts rows by loading the whole result through GetDataSet. Because that call treats an
        /// empty table as null, both "no rows" and "error" give 0 here.
        /// </summary>
        public int GetRecordCount(string strSql)
        {
            int RecordCount;
            DataSet dtSet;
            dtSet = GetDataSet(strSql);
            if (dtSet == null)
            {
                RecordCount = 0;
            }
            else if (dtSet.Tables.Count > 0)
            {
                RecordCount = dtSet.Tables[0].Rows.Count;
            }
            else
            {
                RecordCount =0;
            }
            return RecordCount;
        }
        /// <summary>
        /// Reads the last identity on the current connection and returns -1 on failure.
        /// </summary>
        public int GetLastID()
        {
            int ID;
            if (IniConnect(conMsg) == false)
            {
                return -1;
            }
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = dbConnectBase;
            // On SQL Server @@identity is selected once per matching dbo.t_login row and
            // ExecuteScalar keeps the first. If no row matches, the result is null, ToString
            // throws, and the method returns -1.
            dbCommandBase.CommandText = "select @@identity from dbo.t_login where name=system_user and programe_name=app_name() and pid=@@spid order by logindate desc";
            // This check looks only at str_单机数据库类型, not at isAccessDatabase.
            if (global_Set.str_单机数据库类型 == "Access")
            {
                //Access
                dbCommandBase.CommandText = "Select @@identity";
            }
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                ID = Convert.ToInt32(dbCommandBase.ExecuteScalar().ToString());

            }
            catch (Exception e)
            {
                ID = -1;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, e.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                {
                    throw e;
                }
            }
            finally
            {
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(dbCommandBase.CommandText, SqlLogType.OK_Query);
            return ID;
        }
        /// <summary>
        /// Stores the message and SQL in sErrMsg for the caller and writes an Error log entry.
        /// </summary>
        private void SaveSqlThrow(string SqlText, string Message)
        {
            sErrMsg = Message + "\r\n" + "对OleDB语句:\r\n" + SqlText;
            SaveLog.Write_Sql("异常:" + Message + "\r\n:" + SqlText, SqlLogType.Error);
        }

        //将CrossQuery封装到service-manage这个dbConnect中
        public DataSet CrossQuery(string str_Query, string Vname, string Hname, string Value, int Hsum, int Vsum)
        {
            string strSql;
            // Replaces the "<<Select>>" placeholder, then joins the twelve pieces. For example, a
            // query of "a", names "v", "h", "x" and sums 1 and 2 give "select a,v,h,x into
            // #tempCrossQuery From (1)2", which is passed to GetDataSet.
            str_Query = str_Query.Replace("<<Select>>", "select");
            string[] strTemp = new string[12];
            strTemp[0] = "select ";
            strTemp[1] = str_Query;
            strTemp[2] = ",";
            strTemp[3] = Vname;
            strTemp[4] = ",";
            strTemp[5] = Hname;
            strTemp[6] = ",";
            strTemp[7] = Value;
            strTemp[8] = " into #tempCrossQuery From (";
            strTemp[9] = Hsum.ToString ();
            strTemp[10] = ")";
            strTemp[11] = Vsum.ToString();
            strSql = string.Concat(strTemp);
            return GetDataSet(strSql);
        }

        /// <summary>
        /// 更新数据集从暂时类型表
        /// </summary>
        /// <param name="strSql">sql语句</param>
        /// <param name="dtNewData">数据表</param>
        /// <returns>影响的记录数</returns>
        public int UpdateDataTable( string strSql, DataTable dtNewData)
        {
            if (IniConnect(conMsg) == false)
            {
                return -1;
            }

            try
            {
                // Unlike the other helpers, this uses strSql as given, without
                // CommFun.AutoConvertSql; it becomes the select command the builder uses.
                dbCommandBase.CommandText = strSql;

                IDbDataAdapter dbAdapter = iMakeAdapter();
                dbAdapter.SelectCommand = dbCommandBase;

                if (dbCommandBase.Connection.State != ConnectionState.Open)
                    dbCommandBase.Connection.Open();

                int recordCount=0;
                if (global_Set.isAccessDatabase)
                {
                    //如果Access 
                    OleDbDataAdapter adpt = (OleDbDataAdapter)dbAdapter;
                    // The command builder derives INSERT, UPDATE and DELETE commands from the
                    // select command. Update applies each changed row of dtNewData by its RowState
                    // and returns the number of rows affected.
                    OleDbCommandBuilder builder = new OleDbCommandBuilder(adpt);
                    recordCount = adpt.Update(dtNewData); 

                    adpt.Dispose();
                }
                else
                {
                    //如果Sql
                    SqlDataAdapter adpt = (SqlDataAdapter)dbAdapter;
                    SqlCommandBuilder builder = new SqlCommandBuilder(adpt);
                    recordCount = adpt.Update(dtNewData);

                    adpt.Dispose();

                }
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);

                return recordCount;
            }
            catch (Exception e)
            {
                try
                {
                    SaveSqlThrow(strSql, e.Message);
                }
                catch { }
                if (global_Set.willThrowSqlError)
                {
                    throw e;
                }
            }
            finally
            {
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            // Reached only after a caught error when willThrowSqlError is false; connection
            // failure returns -1 earlier.
            return -1;
        }
        /// <summary>
        /// Writes content into one column through a SQL Server parameter and returns true only when
        /// exactly one row changed. The table, column and WHERE text are inserted verbatim, so
        /// callers must supply them.
        /// </summary>
        public bool Save_图片(string tableName, string columnName, byte[] content, string whereSQL)
        {
            //将图片存储到表中 
            if (content == null)
            {
                // A null array returns false before any connection is made.
                return false;
            }
            //按条件产生需要的字符                  
            string strSql = "Update " + tableName + " Set " + columnName + "=@" + columnName + " Where " + whereSQL;
            if (IniConnect(conMsg) == false)
            {
                return false;
            }
            //初始化连接
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, (System.Data.SqlClient.SqlConnection)DbConnect1);
            //初始化内容
            System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@" + columnName, columnName);
            //传入参数值
            param.Value = content;
            //将条件加入sql参数集合
            cmd.Parameters.Add(param);
            // The adapter only holds the command; ExecuteNonQuery runs directly on the connection
            // from IniConnect. Any exception returns false without being logged and without
            // setting sErrMsg.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            try
            {
                // The parameter's value starts as the column name and is replaced by the byte
                // array, so 0 or several matched rows both give false.
                da.UpdateCommand = cmd;
                //执行并判断影响行数
                return (da.UpdateCommand.ExecuteNonQuery() == 1) ? true : false;
            }
            catch(Exception ex)
            {
                return false;
            }
            finally
            {
                if (_isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
        }
    }
}
