/*
 * Every SQL Server operation passes through Run, which reconnects the shared base_db.dbFunction
 * connection and binds values in order as @p0, @p1 and so on. RunMessage wraps Run for statements
 * without results: it logs a failure and returns its message. Methods that read results catch
 * their own exceptions and return null or an error message instead. The Access operations work on
 * files directly. CompactAccess is the only method that lets exceptions reach the caller. The
 * restore that moves files first reads the backup's logical names through Get_LogicalName and then
 * passes them to the restore statement.
 */
using System;
using System.Data;
using System.IO;

namespace Frame.Database
{
    /// <summary>
    /// 帐套（数据库）管理：SQL Server 帐套的列表、附加、分离、备份、还原及文件名读取（在 base_db.dbFunction
    /// 当前的连接上执行，值以参数传入），Access 帐套文件的备份、还原、删除与压缩。
    /// 出错时 string 结果为错误信息（成功为空串），bool 结果为 false。
    /// </summary>
    public class DBCommonObject
    {
        /// <summary>在当前连接上执行带参数（@p0、@p1… 依次对应 values）的语句；失败时抛出异常。</summary>
        private static DataTable Run(string sql, bool query, params object[] values)
        {
            // One shared connection object serves every call. IniConnect runs each time with the
            // connection settings it already holds.
            DBConnect db = base_db.dbFunction;
            if (!db.IniConnect(db.conMsg))
                throw new Exception(db.sErrMsg == "" ? "连接不上数据库服务器" : db.sErrMsg);
            using (IDbCommand cmd = db.DbConnect1.CreateCommand())
            {
                cmd.CommandText = sql;
                // Zero disables the command timeout, so long backup or restore statements are not
                // cut off.
                cmd.CommandTimeout = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    IDbDataParameter p = cmd.CreateParameter();
                    // Names follow the value index, so values[0] binds to @p0. The SQL text must
                    // use the same numbering.
                    p.ParameterName = "@p" + i;
                    p.Value = values[i];
                    cmd.Parameters.Add(p);
                }
                // Opened only when needed and not closed afterwards, so the next call reuses the
                // open connection.
                if (cmd.Connection.State != ConnectionState.Open)
                    cmd.Connection.Open();
                DataTable dt = new DataTable();
                // A statement without results returns an empty DataTable.
                if (query)
                    using (IDataReader reader = cmd.ExecuteReader())
                        dt.Load(reader);
                else
                    cmd.ExecuteNonQuery();
                return dt;
            }
        }

        private static string RunMessage(string sql, params object[] values)
        {
            try
            {
                Run(sql, false, values);
                return "";
            }
            catch (Exception ex)
            {
                // The failing SQL and the error are logged before the message is returned.
                SaveLog.Write_Sql(sql + "\r\n" + ex.Message, SqlLogType.Error);
                return ex.Message;
            }
        }

        #region SQL Server 帐套
        /// <summary>服务器上的用户数据库（帐套名称、数据文件名称、日志文件名称），出错或连接不上时为 null。</summary>
        public static DataSet SQLDatabaseList(ConnectMsg conMsg)
        {
            try
            {
                // In sys.master_files, type 0 is a data file and type 1 is a log file. Top 1 picks
                // one of each per database, and a database with no matching row gets DBNull in
                // that column.
                DataTable dt = Run("select d.name as 帐套名称,"
                    + " (select top 1 physical_name from sys.master_files f where f.database_id=d.database_id and f.type=0) as 数据文件名称,"
                    + " (select top 1 physical_name from sys.master_files f where f.database_id=d.database_id and f.type=1) as 日志文件名称"
                    + " from sys.databases d where d.name not in (@p0, @p1, @p2, @p3) order by d.name", true, "master", "tempdb", "model", "msdb");
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                return ds;
            }
            catch (Exception)
            {
                // Any failure, including a failed connection, gives null.
                return null;
            }
        }

        public static bool SQLAttachDatabase(string sDataBaseName, string sPath_D, string sPath_L)
        {
            // True only when RunMessage returned an empty message. The error text itself is logged
            // but not passed on.
            return RunMessage("exec sp_attach_db @p0, @p1, @p2", sDataBaseName, sPath_D, sPath_L) == "";
        }

        public static bool SQLDetachDatabase(string sDataBaseName)
        {
            return RunMessage("exec sp_detach_db @p0", sDataBaseName) == "";
        }

        /// <summary>把当前帐套（global_Set.sIniDataBase）备份到备份路径 DB_备份路径，文件名为 帐套名_日期时间.bak。</summary>
        public static string Backup_SQL_DB()
        {
            string path = global_Set.DB_备份路径;
            // Adds a separator, so "D:\Bak" becomes "D:\Bak\" before the file name is appended.
            if (!path.EndsWith("\\") && !path.EndsWith("/"))
                path += "\\";
            // The stamp runs to hundredths of a second, giving 16 digits between the underscore
            // and ".bak".
            return Backup_SQL_DB(global_Set.sIniDataBase, path + global_Set.sIniDataBase + "_" + DateTime.Now.ToString("yyyyMMddHHmmssff") + ".bak");
        }

        public static string Backup_SQL_DB(string sDataBaseName, string sBackupFile)
        {
            // WITH INIT overwrites any backup sets already in the file rather than appending to
            // it.
            return RunMessage("backup database @p0 to disk = @p1 with init", sDataBaseName, sBackupFile);
        }

        /// <summary>用备份文件覆盖帐套，数据与日志文件保持服务器上原来的位置。</summary>
        public static string Restore_SQL_DB(string sDataBaseName, string sBackupFile)
        {
            // WITH REPLACE lets the restore overwrite an existing database of that name.
            return RunMessage("restore database @p0 from disk = @p1 with replace", sDataBaseName, sBackupFile);
        }

        /// <summary>用备份文件覆盖帐套，数据与日志文件放到指定的位置。</summary>
        public static string Restore_SQL_DB_指定还原数据库文件的存放路径(string sDataBaseName, string sBackupFile, string d_Path, string l_Path)
        {
            // Both names start empty because Get_LogicalName fills only empty names.
            string bak_LogicalName = "", bak_LogLogicalName = "";
            string err = Get_LogicalName(sBackupFile, ref bak_LogicalName, ref bak_LogLogicalName);
            // Stops before any restore runs when the backup's logical names cannot be read.
            if (err != "")
                return err;
            // Each MOVE sends a logical file in the backup to a new path: the data file to d_Path
            // and the log file to l_Path.
            return RunMessage("restore database @p0 from disk = @p1 with replace, move @p2 to @p3, move @p4 to @p5",
                sDataBaseName, sBackupFile, bak_LogicalName, d_Path, bak_LogLogicalName, l_Path);
        }

        /// <summary>帐套的数据、日志文件路径与逻辑名。</summary>
        public static string Get_PhysicalName(string sDataBaseName, ref string d_Path, ref string l_Path, ref string d_LogicalName, ref string l_LogicalName)
        {
            try
            {
                // Ordered by file_id, so the first data file and the first log file are the ones
                // taken.
                DataTable dt = Run("select f.type, f.name, f.physical_name from sys.master_files f join sys.databases d on d.database_id=f.database_id where d.name=@p0 order by f.file_id", true, sDataBaseName);
                foreach (DataRow row in dt.Rows)
                {
                    // A slot is filled only while it is empty, so callers must pass empty strings.
                    // A non-empty d_Path is kept and yields "" even when no database matched.
                    if (Convert.ToInt32(row["type"]) == 0 && d_Path == "")
                    {
                        d_LogicalName = row["name"].ToString();
                        d_Path = row["physical_name"].ToString();
                    }
                    if (Convert.ToInt32(row["type"]) == 1 && l_Path == "")
                    {
                        l_LogicalName = row["name"].ToString();
                        l_Path = row["physical_name"].ToString();
                    }
                }
                // Existence is judged by the data file only; a missing log file leaves the log
                // values empty without an error.
                return d_Path == "" ? "帐套不存在:" + sDataBaseName : "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>备份文件中数据文件与日志文件的逻辑名。</summary>
        public static string Get_LogicalName(string sBackupFile, ref string bak_LogicalName, ref string bak_LogLogicalName)
        {
            try
            {
                // RESTORE FILELISTONLY returns one row per file in the backup, with Type D for
                // data and L for log.
                DataTable dt = Run("restore filelistonly from disk = @p0", true, sBackupFile);
                foreach (DataRow row in dt.Rows)
                {
                    if (row["Type"].ToString() == "D" && bak_LogicalName == "")
                        bak_LogicalName = row["LogicalName"].ToString();
                    if (row["Type"].ToString() == "L" && bak_LogLogicalName == "")
                        bak_LogLogicalName = row["LogicalName"].ToString();
                }
                // Only a missing data file name is an error; an empty log name still returns "".
                return bak_LogicalName == "" ? "备份文件中没有数据文件:" + sBackupFile : "";
            }
            catch (Exception ex)
            {
                return "读取备份文件失败:" + ex.Message;
            }
        }
        #endregion

        #region Access 帐套
        /// <summary>复制帐套文件到备份文件。</summary>
        public static string BackupAccess(string sSourceFile, string sBackupFile)
        {
            try
            {
                // The true flag overwrites an existing backup file.
                File.Copy(sSourceFile, sBackupFile, true);
                return "";
            }
            catch (Exception ex)
            {
                return "备份数据库出错:" + ex.Message;
            }
        }

        /// <summary>用备份文件覆盖帐套文件。</summary>
        public static string RecoverAccess(string sBackupFile, string sTargetFile)
        {
            try
            {
                // Checked first so a missing backup returns a clear message instead of a copy
                // exception.
                if (!File.Exists(sBackupFile))
                    return "备份文件不存在:" + sBackupFile;
                File.Copy(sBackupFile, sTargetFile, true);
                return "";
            }
            catch (Exception ex)
            {
                return "还原数据库出错:" + ex.Message;
            }
        }

        public static bool DeleteAccess(string sFile)
        {
            try
            {
                // File.Delete does not throw for a missing file, so that case returns true. A bad
                // directory throws and returns false.
                File.Delete(sFile);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>以 Jet 引擎（JRO.JetEngine）压缩修复帐套文件：压缩到临时文件后替换原文件。</summary>
        public static void CompactAccess(string sFile)
        {
            // The compacted copy is written beside the original and has the suffix appended to its
            // name.
            string temp = sFile + ".compact";
            string provider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
            // The true flag throws when the ProgID is not registered. There is no try in this
            // method, so this failure and any later one reach the caller.
            object engine = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine", true));
            // Compacts from the original's connection string into the temp file, leaving the
            // original untouched until the copy below.
            engine.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, engine,
                new object[] { provider + sFile, provider + temp });
            // The original is overwritten only after compaction succeeded, and the temp file is
            // then removed.
            File.Copy(temp, sFile, true);
            File.Delete(temp);
        }
        #endregion
    }
}
