/*
 * Wraps one ADO.NET connection and one reusable command, and picks OleDb for a local Access
 * database or SqlClient otherwise, based on the global_Set flags. Every execute or query helper
 * first calls IniConnect. Outside a transaction, IniConnect resolves the server IP when
 * configured, builds a new connection from the stored ConnectMsg, opens it and makes the command.
 * Most helpers then pass the SQL through SqlConvert, run it, log through SaveLog and call
 * CloseConnect. Failures go into sErrMsg and the log and come back as a default value, unless a
 * throwing variant, global_Set.willThrowSqlError or a running transaction makes them rethrow.
 * BeginTransaction, Commit and RollBack toggle _isDoing_事务, which keeps one open connection and
 * command for every statement in between.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;

namespace Frame.Database
{
    /// <summary>
    /// One instance owns a single connection and a single command object that every method reuses
    /// and overwrites, so calls on one instance must run one after another.
    /// </summary>
    public class DBConnect
    {
        /// <summary>
        /// Public mirror of dbConnectBase, reassigned on every reconnect outside a transaction, so
        /// a reference held by a caller can point to an earlier connection object.
        /// </summary>
        public IDbConnection DbConnect1;
        private IDbConnection dbConnectBase;

        private IDbCommand dbCommandBase;
        /// <summary>
        /// Stays null until the first successful connect; afterwards its CommandText is whatever
        /// the last call on this instance ran.
        /// </summary>
        public IDbCommand dbCommand1 { get { return dbCommandBase; } }

        /// <summary>
        /// Set by BeginTransaction and left in place after Commit or RollBack; RollBack relies on
        /// it being the transaction attached to the command.
        /// </summary>
        private IDbTransaction dbTransactionBase;
        public ConnectMsg conMsg;//本次数据库连接信息
        /// <summary>
        /// Cleared on a successful connect and set by SaveSqlThrow to the error message followed by
        /// the failing SQL, so it holds the last failure, not a history.
        /// </summary>
        public string sErrMsg;
        /// <summary>
        /// Only _ExecuteSQL writes this: it is reset after connecting and set to true when a plain
        /// execute reports fewer than one affected row.
        /// </summary>
        public bool isModiZero = false;//更新数据的操作成功了，但数据没有改变（update wh_fk set id=id）
        /// <summary>
        /// While true, IniConnect reuses the open connection, CloseConnect does nothing, and every
        /// helper rethrows its errors so the caller can roll back.
        /// </summary>
        public bool _isDoing_事务;
        /// <summary>
        /// Cached across IniConnect calls, so the remote lookup runs only when this is not a valid
        /// IP or a fetch is forced.
        /// </summary>
        private string str_数据库服务器IP = "";//自动获取ip时保存获取到的ip


        public DBConnect()
        {
            DbConnect1 = null;
            dbConnectBase = null;
            dbCommandBase = null;
            dbTransactionBase = null;
            sErrMsg = "";
            isModiZero = false;
            conMsg = null;

            str_数据库服务器IP = "";
        }

        /// <summary>
        /// Uses the cached server IP when one is held.
        /// </summary>
        public bool IniConnect(ConnectMsg conMsg1)
        {
            return IniConnect(conMsg1, false);
        }

        /// <summary>
        /// Returns true with an open connection and a command bound to it, or false with the reason
        /// in sErrMsg; it does not throw for connection errors.
        /// </summary>
        public bool IniConnect(ConnectMsg conMsg1, bool is_强制获取IP)
        {
            if (conMsg1 == null) return false;

            // An empty login name fails at once without touching sErrMsg or the current
            // connection.
            if (conMsg1.sLoginName == "") return false;

            // During a transaction the open connection, command and attached transaction must be
            // kept; building a new connection here would run the next statements outside the
            // transaction.
            if (_isDoing_事务 && dbConnectBase.State == ConnectionState.Open)
            {
                return true;
            }

            // From here on the method works on conMsg, the object Copy returned, so the server
            // name written below changes that object and not the one the caller passed in.
            conMsg = conMsg1.Copy(conMsg1);

            string msg = "";

            if (this.conMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号)
            {
                // Example: on the first call the cache is empty, IsIP fails and the lookup runs;
                // later calls reuse the stored address until is_强制获取IP is true.
                if (is_强制获取IP || !MyString.IsIP(str_数据库服务器IP))
                {
                    str_数据库服务器IP = WebService_API.MibeRix_GetIP(conMsg.str_新海账号, conMsg.str_新海密码, ref msg);
                    // Any non-empty message counts as failure, even when an address string came
                    // back.
                    if (msg != "")
                    {
                        sErrMsg = msg;
                        return false;
                    }
                }
                // The resolved address replaces the configured server name before the connection
                // string is built.
                conMsg.sServerName = str_数据库服务器IP;
            }

            // Same caching rule as the branch above, using the rented-server lookup instead.
            if (this.conMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)
            {
                if (is_强制获取IP || !MyString.IsIP(str_数据库服务器IP))
                {
                    str_数据库服务器IP = WebService_API.ServerRent_GetIP(conMsg.str_新海账号, conMsg.str_新海密码, ref msg);
                    if (msg != "")
                    {
                        sErrMsg = msg;
                        return false;
                    }
                }
                conMsg.sServerName = str_数据库服务器IP;
            }

            // Outside a transaction a new connection object is made on every call. For a local
            // database type other than "access" this is null, so setting the connection string
            // below throws and the method returns false.
            dbConnectBase = iMakeConnect();

            DbConnect1 = dbConnectBase;

            try
            {
                // The connection string is built after sServerName has been replaced by the fetched
                // IP. A string the driver cannot read fails the connect like any other error.
                dbConnectBase.ConnectionString = conMsg.getConnectString();
                if (dbConnectBase.ConnectionString.Trim() == "")
                    throw new Exception("连接不上数据库服务器");

                // Opening is inside the try, so a network or login error becomes sErrMsg and a
                // false return.
                dbConnectBase.Open();

                // A fresh command replaces the shared one on each reconnect, so CommandText and
                // Transaction from earlier calls are not carried over.
                dbCommandBase = iMakeCommand();
                dbCommandBase.Connection = dbConnectBase;

                sErrMsg = "";

                // The global connection string is refreshed after every successful open, including
                // after an IP change.
                global_Set.ConnectString = conMsg.getConnectString();
                // Three hundred seconds per command; it is reapplied on every reconnect because
                // the command is recreated.
                dbCommandBase.CommandTimeout = 300;

                return true;
            }
            catch (Exception ex)
            {
                sErrMsg = ex.Message;
                return false;
            }
        }

        public void CloseConnect()
        {
            // During a transaction the connection must stay open until Commit or RollBack.
            if (_isDoing_事务) return;

            // Only the Access connection is closed here; for SQL Server the method returns, and
            // the next IniConnect outside a transaction replaces dbConnectBase with a new
            // connection object.
            if (global_Set.isAccessDatabase == false)
            {
                return;
            }
            try
            {
                // Close errors are swallowed so that a cleanup failure never hides the result of
                // the call that ran before it.
                if (dbConnectBase.State == ConnectionState.Open) dbConnectBase.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns null when the local database type is not "access", and the callers above turn
        /// that into a failed connect.
        /// </summary>
        private IDbConnection iMakeConnect()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "access")
                {
                    return new OleDbConnection();
                }
            }
            else
                return new SqlConnection();
            return null;
        }

        /// <summary>
        /// Follows the same provider choice as iMakeConnect, so the command and connection types
        /// always match.
        /// </summary>
        public IDbCommand iMakeCommand()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "access")
                {
                    return new OleDbCommand();
                }
            }
            else
                return new SqlCommand();
            return null;
        }

        /// <summary>
        /// The adapter type must match the command it is given as SelectCommand, which is why it
        /// follows the same provider rule.
        /// </summary>
        public IDbDataAdapter iMakeAdapter()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "access")
                {
                    return new OleDbDataAdapter();
                }
            }
            else
                return new SqlDataAdapter();
            return null;
        }

        /// <summary>
        /// Requires an earlier successful IniConnect, since it uses dbConnectBase and dbCommandBase
        /// directly. The flag is set first so that nothing after this point closes the connection.
        /// </summary>
        public void BeginTransaction()
        {
            _isDoing_事务 = true;

            if (dbConnectBase.State != ConnectionState.Open)
            {
                dbConnectBase.Open();
            }

            dbTransactionBase = dbConnectBase.BeginTransaction();
            // The transaction is attached to the shared command, so every later Execute or Get
            // call on this instance runs inside it until Commit or RollBack.
            dbCommandBase.Transaction = dbTransactionBase;
        }

        public void Commit()
        {
            // If Commit throws, the flag stays true and the connection stays open, leaving the
            // caller to call RollBack.
            dbTransactionBase.Commit();

            _isDoing_事务 = false;

            // Clearing the flag first lets CloseConnect actually close the Access connection.
            CloseConnect();
        }

        /// <summary>
        /// ex is the error that caused the rollback and is only logged here; the caller is expected
        /// to handle or rethrow it.
        /// </summary>
        public void RollBack(Exception ex)
        {
            if (dbConnectBase.State != ConnectionState.Open)
            {
                dbConnectBase.Open();
            }
            try
            {
                // Rollback failures are swallowed so the transaction flag is always cleared below.
                dbTransactionBase.Rollback();
            }
            catch (Exception ex1)
            {
                // NullReferenceException is not logged, which covers a rollback attempted when no
                // transaction was ever begun.
                if (ex1 != null && ex1.GetType() != typeof(NullReferenceException))
                {
                    SaveLog.Write_Sql("回滚时发生异常：" + ex1.Message + "\r\nException:" + ex1.StackTrace, SqlLogType.Error);
                }
            }

            _isDoing_事务 = false;

            // The triggering exception is logged unless it is a NullReferenceException.
            if (ex != null && ex.GetType() != typeof(NullReferenceException))
            {
                SaveLog.Write_Sql("有异常：" + ex.Message + "\r\nException:" + ex.StackTrace, SqlLogType.Error);
            }

            CloseConnect();
        }

        /// <summary>
        /// 执行sql
        /// </summary>
        /// <param name="strSql">sql</param>
        /// <returns>成功返回true；失败返回false</returns>
        public bool ExecuteSQL(string strSql)
        {
            // Swallows errors and returns false, unless global_Set.willThrowSqlError is set or a
            // transaction is running.
            int autoId = 0, rowCount = 0;
            return _ExecuteSQL(strSql, false, false, ref autoId, ref rowCount);
        }

        /// <summary>
        /// Always rethrows on failure; ExecuteUpdateSQL uses this so that any failed statement
        /// reaches its rollback.
        /// </summary>
        public void ExecuteSQL_throw(string strSql)
        {
            int autoId = 0, rowCount = 0;
            _ExecuteSQL(strSql, true, false, ref autoId, ref rowCount);
        }

        /// <summary>
        /// After an insert, AutoID receives the new identity value; the affected row count is not
        /// reported on this path.
        /// </summary>
        public bool ExecuteSQL(string strSql, ref int AutoID)
        {
            int rowCount = 0;
            return _ExecuteSQL(strSql, false, true, ref AutoID, ref rowCount);
        }

        /// <summary>
        /// 执行sql 
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="rowCount">影响的行数</param>
        /// <returns></returns>
        public bool ExecuteSQL_GetRowCount(string strSql, ref int rowCount)
        {
            // Since getAutoID is false, only the row-count slot is written, so passing the same
            // variable twice returns the affected row count.
            return _ExecuteSQL(strSql, false, false, ref rowCount, ref rowCount);
        }

        /// <summary>
        /// 执行sql
        /// </summary>
        /// <param name="strSql">sql</param>
        /// <param name="mustThrow">一定要抛出异常，不管什么情况</param>
        /// <param name="getAutoID">是否要获取自增列</param>
        /// <param name="AutoID">获取到的自增列的值</param>
        /// <param name="getRowCount">影响的行数</param>
        /// <returns></returns>
        private bool _ExecuteSQL(string strSql, bool mustThrow, bool getAutoID, ref int AutoID, ref int getRowCount)
        {
            // mustThrow forces a rethrow; otherwise a failure rethrows only under the global
            // switch or inside a transaction.
            bool isSuccess = true;
            int iCount = 0;

            // Reconnects with the stored conMsg, which is null until IniConnect has been called
            // with a real ConnectMsg, so before that every call fails here.
            if (!IniConnect(conMsg)) return false;
            isModiZero = false;

            // Every statement passes through SqlConvert first; the multi-language pass runs only
            // for SQL Server.
            strSql = SqlConvert.AutoConvertSql(strSql);
            if (global_Set.isAccessDatabase == false)
            {
                strSql = SqlConvert.AutoConvert_多国语言(strSql);
            }

            dbCommandBase.CommandText = strSql;

            if (global_Set.isAccessDatabase)
            {
                dbCommandBase.CommandType = CommandType.Text;
            }
            else
                dbCommandBase.CommandType = CommandType.Text;

            dbCommandBase.Connection = dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }

                // Plain execute: the driver's affected-row count is returned through getRowCount
                // and decides how the statement is logged below.
                if (!getAutoID)
                {
                    iCount = dbCommandBase.ExecuteNonQuery();
                    getRowCount = iCount;
                }
                else
                {
                    // For Access, the identity is read by a second command on the same still-open
                    // connection, since @@IDENTITY reports the last identity generated in that
                    // session.
                    if (global_Set.isAccessDatabase)
                    {
                        iCount = dbCommandBase.ExecuteNonQuery();

                        dbCommandBase.CommandText = "select @@IDENTITY";
                        AutoID = (int)dbCommandBase.ExecuteScalar();
                    }
                    else
                    {
                        // For SQL Server, the identity query is appended to the same batch so it
                        // runs in the same session. @@IDENTITY comes back as a numeric value,
                        // hence Convert.ToInt32.
                        dbCommandBase.CommandText += ";" + "select @@IDENTITY";
                        AutoID = Convert.ToInt32(dbCommandBase.ExecuteScalar());
                    }
                }
            }
            catch (Exception ex)
            {
                // SaveSqlThrow is wrapped so that a logging failure cannot replace the original
                // SQL error.
                isSuccess = false;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (mustThrow) throw ex;

                // Inside a transaction the error must reach the caller so it can call RollBack.
                if (global_Set.willThrowSqlError || _isDoing_事务) throw ex;

                return false;
            }
            // The identity path leaves iCount at 0 for SQL Server, so getAutoID alone marks it as
            // a successful edit. Example: an UPDATE that touches 0 rows is logged as a zero-line
            // edit and sets isModiZero.
            if (iCount >= 1 || getAutoID)
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
            }
            else
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit_0_Line);
                isModiZero = true;
            }

            // Inside a transaction the connection stays open for the next statement.
            if (!_isDoing_事务)
            {
                CloseConnect();
            }

            return isSuccess;
        }

        /// <summary>
        /// 更新 只在数据库版本号与old_ver一致时执行，成功后把版本号改为new_ver
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public bool ExecuteUpdateSQL(string strSql, string old_ver, string new_ver)
        {
            // Tracks whether a transaction was started, so the catch only rolls back what this
            // method began.
            bool isBegined = false;

            if (!IniConnect(conMsg)) return false;
            try
            {
                // The literal text "SelectData" is sent as a query, and the update goes ahead only
                // when its result is the string "不匹配".
                if (GetStringValue("SelectData", false) != "不匹配")
                {
                    return false;
                }

                // The stored version must equal old_ver exactly; any other value, including ""
                // after a failed read, returns false without changing anything.
                if (GetStringValue("ver", false) != old_ver)
                {
                    return false;
                }

                BeginTransaction();
                isBegined = true;
                // Splitting is plain text, so every ';' separates statements, including one inside
                // a quoted value. Example: "a;b; " runs "a" and "b", and the blank piece is
                // skipped.
                string[] temp = strSql.Split(';');
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i].Trim() != "")
                        ExecuteSQL_throw(temp[i].Trim());
                }

                // The version bump runs in the same transaction, so it commits only if every
                // statement above succeeded.
                ExecuteSQL_throw("UPDATE [system] set ver='" + new_ver + "'");

                Commit();

                return true;
            }
            catch (Exception ex)
            {
                // Any failure after BeginTransaction, including a failed Commit, rolls back both
                // the statements and the version change; the method then returns false.
                if (isBegined)
                    RollBack(ex);
            }
            finally
            {
                if (!_isDoing_事务)
                    CloseConnect();
            }

            return false;
        }

        /// <summary>
        /// 复制表
        /// </summary>
        /// <param name="tableName_Old">源表名</param>
        /// <param name="tableName_New">新表名</param>
        /// <returns></returns>
        public string SqlBulkCopy(string tableName_Old, string tableName_New)
        {
            // The whole source table is loaded into memory before it is sent.
            string strSql = "select * from " + tableName_Old;
            DataSet dt = base_db.dbFunction.GetDataSet(strSql);

            // A null result ends the copy with an empty string, which is the same value as
            // success.
            if (dt == null) return "";

            // Needs the SQL Server connection, because the casts happen before the try. The
            // current transaction is passed in and is null when none was begun; KeepIdentity keeps
            // the source identity values.
            SqlBulkCopy sqlBC = new SqlBulkCopy((SqlConnection)dbConnectBase, SqlBulkCopyOptions.KeepIdentity, (SqlTransaction)dbTransactionBase);
            try
            {
                sqlBC.DestinationTableName = tableName_New;//服务器上目标表的名称
                try
                {
                    sqlBC.WriteToServer(dt.Tables[0]);
                }
                catch (Exception ex)
                {
                    // Returns the driver's message instead of throwing; an empty string means the
                    // copy succeeded.
                    return ex.Message;
                }
            }
            finally
            {
                if (sqlBC != null)
                    ((IDisposable)sqlBC).Dispose();   //释放操作
            }
            return "";
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="strSql">sql语句</param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSql)
        {
            // Returns null both for a failed query and for a result with no rows.
            return GetDataSet(strSql, "", true);
        }

        /// <summary>
        ///  获取数据集
        /// </summary>
        /// <param name="strSql">sql语句</param>
        /// <param name="strTableName">加到表名</param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSql, string strTableName)
        {
            // Forwards an empty table name, so the result is the same as the one-argument
            // overload.
            return GetDataSet(strSql, "", true);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="strSql">sql命令</param>
        /// <param name="strTableName">表名</param>
        /// <param name="SpaceIsNull">查询数据集是否为空，为真则返回null</param>
        /// <returns>查询出来的数据集</returns>
        public DataSet GetDataSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            // mustThrow is false here, so errors rethrow only under the global switch or inside a
            // transaction.
            return _GetDataSet(strSql, strTableName, SpaceIsNull, false, true);
        }

        /// <summary>
        /// 一定返回Dataset, 否则抛出异常
        /// </summary>
        public DataSet GetDataSet_throw(string strSql)
        {
            // Still returns null for an empty result; only errors are guaranteed to throw.
            return _GetDataSet(strSql, "", true, true, true);
        }

        public DataSet GetDataSet_NoSendMessage(string strSql)
        {
            // Same as the throwing variant, but the is发送错误日志 flag passed on to SaveSqlThrow is
            // false.
            return _GetDataSet(strSql, "", true, true, false);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="strSql">sql</param>
        /// <param name="strTableName">要给表命名时</param>
        /// <param name="SpaceIsNull"></param>
        /// <param name="mustThrow">一定要抛出异常，不管什么情况</param>
        /// <param name="is发送错误日志"></param>
        /// <returns></returns>
        private DataSet _GetDataSet(string strSql, string strTableName, bool SpaceIsNull, bool mustThrow, bool is发送错误日志)
        {
            IDbDataAdapter adapter;
            DataSet ds;

            // A failed connect returns null without logging the query, the same value as an empty
            // result.
            if (!IniConnect(conMsg)) return null;

            strSql = SqlConvert.AutoConvertSql(strSql);
            if (global_Set.isAccessDatabase == false)
            {
                strSql = SqlConvert.AutoConvert_多国语言(strSql);
            }
            adapter = iMakeAdapter();

            dbCommandBase.CommandText = strSql;

            if (global_Set.isAccessDatabase)
            {
                dbCommandBase.CommandType = CommandType.Text;
            }
            else
                dbCommandBase.CommandType = CommandType.Text;

            dbCommandBase.Connection = dbConnectBase;

            // The shared command becomes the adapter's select command, so inside a transaction the
            // fill runs in that transaction.
            adapter.SelectCommand = dbCommandBase;
            ds = new DataSet();
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                if (strTableName.Trim() != "")
                {
                    adapter.Fill(ds);
                }
                else
                {
                    adapter.Fill(ds);
                }

                // Example: a SELECT matching no rows gives one empty table, and with SpaceIsNull
                // that becomes null. A statement that returns no result set makes Tables[0] throw,
                // which the catch turns into null.
                if (SpaceIsNull)
                {
                    if (ds.Tables[0].Rows.Count < 1)
                        ds = null;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and ds becomes null; when nothing rethrows, execution
                // continues past the finally.
                ds = null;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, is发送错误日志);
                }
                catch { }

                // The rethrow happens before the finally, which still closes the connection
                // outside a transaction.
                if (mustThrow) throw ex;

                //将异常抛出。
                if (global_Set.willThrowSqlError || _isDoing_事务) throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }

            // Reached both after success and after a swallowed error, so a failed query is also
            // logged as OK_Query and returns null.
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return ds;
        }

        /// <summary>
        /// 获取指定字符串
        /// </summary>
        /// <param name="sql">sql命令</param>
        /// <returns>字符串</returns>
        public string GetStringValue(ConnectMsg conMsg1, string sql)
        {
            // Connects with the given ConnectMsg, which IniConnect also stores as conMsg, so later
            // calls that take no ConnectMsg use it.
            if (!IniConnect(conMsg1))
                return "";

            // This overload sends the SQL as written, without the SqlConvert pass.
            dbCommandBase.CommandText = sql;

            if (global_Set.isAccessDatabase)
            {
                dbCommandBase.CommandType = CommandType.Text;
            }
            else
                dbCommandBase.CommandType = CommandType.Text;

            dbCommandBase.Connection = dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object ob = dbCommandBase.ExecuteScalar();
                // A null or DBNull result returns "". A value returns straight from the try, after
                // the finally has run and before the success log below.
                if (ob != null && ob.GetType() != typeof(System.DBNull))
                {
                    return DataType.string_from_obj(ob);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                //将异常抛出。
                if (global_Set.willThrowSqlError || _isDoing_事务) throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }

            // Only null, DBNull and swallowed-error results reach this line, and all of them
            // return "".
            SaveLog.Write_Sql(sql, SqlLogType.OK_Query);
            return "";
        }

        /// <summary>
        /// 获取指定整型数
        /// </summary>
        /// <param name="strSql">sql命令</param>
        /// <returns>整型数,若异常则抛出</returns>
        public int GetIntValue_ThrowException(string strSql)
        {
            return GetIntValue(strSql, true);
        }

        public int GetIntValue(string strSql)
        {
            return GetIntValue(strSql, false);
        }

        /// <summary>
        /// Returns 0 for a failed connect, a null or DBNull result, or a swallowed error, so a
        /// caller cannot tell a real 0 from a failure unless is抛出异常 is true.
        /// </summary>
        private int GetIntValue(string strSql, bool is抛出异常)
        {
            int iReturn = 0;
            if (!IniConnect(conMsg))
            {
                if (is抛出异常) throw new Exception("连接不上数据库");
                return 0;
            }

            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;

            if (global_Set.isAccessDatabase)
            {
                dbCommandBase.CommandType = CommandType.Text;
            }
            else
                dbCommandBase.CommandType = CommandType.Text;

            dbCommandBase.Connection = dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }

                object ob = dbCommandBase.ExecuteScalar();
                if (ob != null && ob.GetType() != typeof(System.DBNull))
                {
                    // Parses the text form. Example: an integer scalar "5" gives 5, while a
                    // decimal scalar "12.50" or a value above int.MaxValue throws and goes to the
                    // catch.
                    iReturn = int.Parse(ob.ToString());
                }
            }
            catch (Exception ex)
            {
                iReturn = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                //将异常抛出。
                if (global_Set.willThrowSqlError || _isDoing_事务 || is抛出异常) throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }


            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return iReturn;
        }

        /// <summary>
        /// 获取指定长整型数
        /// </summary>
        /// <param name="strSql">sql命令</param>
        /// <returns>长整型数</returns>
        public long GetLongValue(string strSql)
        {
            // Same flow as GetIntValue, with long.Parse, so values beyond the int range are kept.
            long iReturn = 0;
            if (!IniConnect(conMsg))
            {
                return 0;
            }
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            if (global_Set.isAccessDatabase)
            {
                dbCommandBase.CommandType = CommandType.Text;
            }
            else
                dbCommandBase.CommandType = CommandType.Text;

            dbCommandBase.Connection = dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object ob = dbCommandBase.ExecuteScalar();
                if (ob != null && ob.GetType() != typeof(System.DBNull))
                {
                    iReturn = long.Parse(ob.ToString());
                }
            }
            catch (Exception ex)
            {
                iReturn = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                //将异常抛出。
                if (global_Set.willThrowSqlError || _isDoing_事务) throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }


            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return iReturn;
        }

        /// <summary>
        /// 获取字符串/转换发生错误返回""
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public string GetStringValue(string strSql, bool mustThrow = false)
        {
            // mustThrow forces a rethrow; otherwise errors give "" unless the global switch or a
            // transaction rethrows them.
            string strReturn = "";
            if (!IniConnect(conMsg))
            {
                return "";
            }
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;

            if (global_Set.isAccessDatabase)
            {
                dbCommandBase.CommandType = CommandType.Text;
            }
            else
                dbCommandBase.CommandType = CommandType.Text;

            dbCommandBase.Connection = dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object ob = dbCommandBase.ExecuteScalar();
                if (ob != null && ob.GetType() != typeof(System.DBNull))
                {
                    // Uses the value's default ToString, so numbers and dates follow the current
                    // culture's format.
                    strReturn = ob.ToString();
                }
            }
            catch (Exception ex)
            {
                strReturn = "";
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                if (mustThrow) throw ex;

                //将异常抛出。
                if (global_Set.willThrowSqlError || _isDoing_事务) throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return strReturn;
        }

        /// <summary>
        /// 获取decimal/转换发生错误返回new Decimal(0)
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public Decimal GetDecimalValue(string strSql)
        {
            // Starts at 0, which is also returned for a failed connect, a null or DBNull result,
            // or a swallowed error.
            Decimal decReturn = new Decimal(0);
            if (!IniConnect(conMsg))
            {
                return decReturn;
            }
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;

            if (global_Set.isAccessDatabase)
            {
                dbCommandBase.CommandType = CommandType.Text;
            }
            else
                dbCommandBase.CommandType = CommandType.Text;

            dbCommandBase.Connection = dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object ob = dbCommandBase.ExecuteScalar();
                if (ob != null && ob.GetType() != typeof(System.DBNull))
                {
                    // A value that does not parse as decimal is ignored here without logging, and
                    // 0 is returned as if the query had succeeded.
                    try
                    { decReturn = decimal.Parse(ob.ToString()); }
                    catch (Exception)
                    { }
                }
            }
            catch (Exception ex)
            {
                decReturn = new Decimal(0);
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                //将异常抛出。
                if (global_Set.willThrowSqlError || _isDoing_事务) throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return decReturn;
        }

        /// <summary>
        /// 获取指定DateTime
        /// </summary>
        /// <param name="strSql">sql命令</param>
        /// <returns>DateTime</returns>
        public DateTime GetDateTimeValue(string strSql)
        {
            DateTime dReturn;
            dReturn = DateTime.MinValue;
            if (!IniConnect(conMsg))
            {
                return dReturn;
            }
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;

            if (global_Set.isAccessDatabase)
            {
                dbCommandBase.CommandType = CommandType.Text;
            }
            else
                dbCommandBase.CommandType = CommandType.Text;

            dbCommandBase.Connection = dbConnectBase;

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object ob = dbCommandBase.ExecuteScalar();
                if (ob != null && ob.GetType() != typeof(System.DBNull))
                {
                    // A direct cast, so a scalar that is not a DateTime throws
                    // InvalidCastException, which is handled like a query error.
                    dReturn = (DateTime)ob;
                }
            }
            catch (Exception ex)
            {
                dReturn = DateTime.MinValue;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                //将异常抛出。
                if (global_Set.willThrowSqlError || _isDoing_事务) throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }

            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            // The value is formatted without fractional seconds and parsed back with the current
            // culture. Example: a time of 08:15:30.750 comes back as 08:15:30; DateTime.MinValue
            // round-trips unchanged.
            return DateTime.Parse(dReturn.ToString("yyyy年MM月dd日 HH:mm:ss"));
        }

        /// <summary>
        /// 根据sql获取指定记录数
        /// </summary>
        /// <param name="strSql">sql命令</param>
        /// <returns>记录数</returns>
        public int GetRecordCount(string strSql)
        {
            int iReturn;
            DataSet ds;
            // Loads every row to count them. A query with no rows, or one that fails, gives null
            // from GetDataSet and therefore 0.
            ds = GetDataSet(strSql);
            if (ds != null && ds.Tables.Count > 0)
            {
                iReturn = ds.Tables[0].Rows.Count;
            }
            else
            {
                iReturn = 0;
            }
            return iReturn;
        }

        /// <summary>
        /// 获取最新生成的主键值
        /// </summary>
        /// <returns></returns>
        public int GetLastID()
        {
            int AutoID;

            // -1 marks both a failed connect and a swallowed error.
            if (!IniConnect(conMsg))
            {
                return -1;
            }

            if (global_Set.isAccessDatabase)
            {
                dbCommandBase.CommandType = CommandType.Text;
            }
            else
                dbCommandBase.CommandType = CommandType.Text;

            dbCommandBase.Connection = dbConnectBase;
            // Runs on the current connection, so it sees an identity only when the insert ran on
            // this same connection, such as inside a transaction.
            dbCommandBase.CommandText = "select @@IDENTITY";
            if (global_Set.str_单机数据库类型 == "sqlexpress")
            {
                dbCommandBase.CommandText = "SELECT_LAST_IDENTITY";
            }

            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }

                // Unboxes directly to int, so the scalar must already be an Int32.
                AutoID = (int)dbCommandBase.ExecuteScalar();
            }
            catch (Exception ex)
            {
                AutoID = -1;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, ex.Message, true);
                }
                catch { }

                //将异常抛出。
                if (global_Set.willThrowSqlError || _isDoing_事务) throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }

            // Logs the identity query text that was actually sent.
            SaveLog.Write_Sql(dbCommandBase.CommandText, SqlLogType.OK_Query);
            return AutoID;
        }

        /// <summary>
        /// 保存错误的sql命令
        /// </summary>
        /// <param name="SqlText">sql命令</param>
        /// <param name="Message">异常信息</param>
        private void SaveSqlThrow(string SqlText, string Message, bool is发送错误日志)
        {
            // sErrMsg is overwritten with the message followed by the failing SQL on its own line.
            sErrMsg = Message + "\r\n" + SqlText;
            SaveLog.Write_Sql("保存sql出错了:" + Message + ";sql=" + SqlText, SqlLogType.Error);
        }

        /// <summary>
        /// 数据库横向查询
        /// </summary>
        /// <param name="str_Query">根select语句</param>
        /// <param name="Vname">纵向字段</param>
        /// <param name="Hname">横向字段</param>
        /// <param name="Value">数据值列名</param>
        /// <param name="Hsum">横向合计项</param>
        /// <param name="Vsum">纵向合计项</param>
        /// <returns></returns>
        public DataSet CrossQuery(string str_Query, string Vname, string Hname, string Value, int Hsum, int Vsum)
        {
            string sql;
            // Every '[' in the base query becomes a space before it is packed.
            str_Query = str_Query.Replace("[", " ");
            // The parts are packed into one string between the marker tokens and sent through
            // GetDataSet, so they pass the same SQL conversion as any query. Example: Hsum 1 and
            // Vsum 0 end the text with CROSS_QUERY_HSUM1CROSS_QUERY_VSUM0.
            sql = "CROSS_QUERY_BEGIN" + str_Query + "CROSS_QUERY_SEP" + Vname + "CROSS_QUERY_SEP" + Hname + "CROSS_QUERY_SEP" + Value
                + "CROSS_QUERY_HSUM" + Hsum.ToString() + "CROSS_QUERY_VSUM" + Vsum.ToString();
            return GetDataSet(sql);
        }

        public int UpdateDataTable(string strSql, DataTable dtNewData)
        {
            // Returns -1 when the connection fails and on a swallowed error, 0 when the provider
            // branch writes nothing, and otherwise the row count reported by Update.
            if (!IniConnect(conMsg)) return -1;
            int a = -1;
            try
            {
                dbCommandBase.CommandText = strSql;
                IDbDataAdapter adapter = iMakeAdapter();

                adapter.SelectCommand = dbCommandBase;
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }

                // From here a failure still sets -1 in the catch, while a path that reaches the
                // end without updating returns 0.
                a = 0;
                if (global_Set.isAccessDatabase)
                {
                    if (global_Set.str_单机数据库类型 == "sqlexpress")
                    {
                        MessageBox.Show("新建了SQL ，未使用,调试时发现别异常，请使用批量更新");
                    }
                    else
                    {
                        OleDbDataAdapter adapter1 = (OleDbDataAdapter)adapter;
                        // The command builder derives the insert, update and delete commands from
                        // the select in strSql, so that select must return the table's key columns
                        // for the changed rows to be written.
                        OleDbCommandBuilder SQLBuilder1 = new OleDbCommandBuilder(adapter1);
                        a = adapter1.Update(dtNewData);
                        adapter1.Dispose();
                    }
                }
                else
                {
                    SqlDataAdapter adapter1 = (SqlDataAdapter)adapter;
                    // Same as the OleDb branch, using SqlClient types for the SQL Server
                    // connection.
                    SqlCommandBuilder SQLBuilder1 = new SqlCommandBuilder(adapter1);
                    a = adapter1.Update(dtNewData);
                    adapter1.Dispose();
                }

                // Logged as an edit even when Update reports 0 changed rows.
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
            }
            catch (Exception ex)
            {
                // The error is recorded in sErrMsg and the log; the rethrow rules match the other
                // helpers.
                a = -1;
                try
                {
                    SaveSqlThrow(strSql, ex.Message, true);
                }
                catch { }

                //将异常抛出。
                if (global_Set.willThrowSqlError || _isDoing_事务) throw ex;
            }
            finally
            {
                if (!_isDoing_事务)
                {
                    CloseConnect();
                }
            }

            return a;
        }
    }
}
