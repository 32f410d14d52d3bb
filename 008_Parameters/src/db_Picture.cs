/*
 * Reads and writes rows of a picture table through the inherited dbFunction helper. Deletes and
 * selects are built as SQL text, while saves use parameterised commands. Insert and Update, via
 * InsertDb and UpdateDb, both lead into SaveDb, which detects the provider from the type of a
 * command made by dbFunction, encodes the bitmap to bytes, and picks positional "?" or named "@"
 * placeholders. It then fills the parameters with the matching provider-specific method, and it
 * opens and closes the connection itself.
 */
using System;

namespace Parameters
{
    public class db_Picture : Frame.Database.base_db
    {
        public db_Picture()
            : base()
        { }
        public Boolean Insert(o_Picture obj1)
        {
            return InsertDb(obj1);
        }
        public Boolean Update(o_Picture obj1)
        {
            return UpdateDb(obj1);
        }
        public Boolean Delete(string str_PIC_ID)
        {
            int int_PIC_ID;
            // A non-integer id returns false without touching the database, so only a parsed
            // number reaches the SQL text.
            if (!int.TryParse(str_PIC_ID, out int_PIC_ID))
                return false;
            string cmdString = "";
            cmdString = cmdString + "delete from picture ";
            cmdString = cmdString + " where PIC_ID=" + int_PIC_ID.ToString();
            return dbFunction.ExecuteSQL(cmdString);
        }
        public System.Data.DataSet SelectAll()
        {
            string cmdString = "";
            cmdString = cmdString + "select PIC_ID, 名称, 分组, 状态, 图片格式, 备注 ";
            cmdString = cmdString + "from picture ";
            return dbFunction.GetDataSet(cmdString);
        }
        public System.Data.DataSet SelectByID(string str_PIC_ID)
        {
            int int_PIC_ID;
            // A non-numeric id becomes the literal NULL, e.g. "12" gives "where PIC_ID=12" but
            // "abc" gives "where PIC_ID=NULL", which matches no rows under SQL null comparison and
            // so yields an empty result rather than an error.
            string str_ID = int.TryParse(str_PIC_ID, out int_PIC_ID) ? int_PIC_ID.ToString() : "NULL";
            string cmdString = "";
            cmdString = cmdString + "select PIC_ID, 名称, 分组, 状态, 图片格式, 备注 ";
            cmdString = cmdString + " from picture ";
            cmdString = cmdString + " where PIC_ID=" + str_ID;

            return dbFunction.GetDataSet(cmdString);
        }
        public System.Data.DataSet SelectByCond(string cond)
        {
            string cmdString = "";
            cmdString = cmdString + "select PIC_ID, 名称, 分组, 状态, 图片格式, 备注 ";
            cmdString = cmdString + " from picture ";
            // cond is appended verbatim after " from picture ", so it must carry its own keyword
            // such as "where ..." or "order by ..."; an empty string returns every row.
            cmdString = cmdString + cond;

            return dbFunction.GetDataSet(cmdString);
        }
        public Boolean InsertDb(o_Picture obj1)
        {
            return SaveDb(obj1, true);
        }
        public Boolean UpdateDb(o_Picture obj1)
        {
            return SaveDb(obj1, false);
        }
        private enum enum_连接方式 { SqlClient = 1, Sqlite = 2, OleDb = 3 }
        /// <summary>
        /// Matches substrings of the command's full type name, tested in the order OleDb,
        /// SqlClient, Sqlite and case-sensitively; a failure while making the command, or a name
        /// containing none of them, leaves the OleDb default.
        /// </summary>
        private enum_连接方式 get_连接方式()
        {
            Type type1;
            enum_连接方式 enum1= enum_连接方式.OleDb;//默认用OleDb
            try
            {
                System.Data.IDbCommand cmd1 = dbFunction.iMakeCommand();
                type1 = cmd1.GetType();
                if (type1.ToString().Contains("OleDb"))
                { enum1 = enum_连接方式.OleDb; }
                else if (type1.ToString().Contains("SqlClient"))
                { enum1 = enum_连接方式.SqlClient; }
                else if (type1.ToString().Contains("Sqlite"))
                { enum1 = enum_连接方式.Sqlite; }
            }
            catch { };
            return enum1;
        }
        /// <summary>
        /// Static, so it is shared by all instances, and it is overwritten at the start of every
        /// SaveDb call.
        /// </summary>
        private static enum_连接方式 enum_数据连接 = enum_连接方式.OleDb;//默认用OleDb
        private Boolean SaveDb(o_Picture obj1, Boolean isInsert)
        {
            enum_数据连接 = get_连接方式();
            // Format strings are compared case-sensitively, so any other value such as "JPG" or
            // null encodes as Jpeg while the original 图片格式 text is still stored.
            System.Drawing.Imaging.ImageFormat format1 = System.Drawing.Imaging.ImageFormat.Jpeg;
            if (obj1.图片格式 == "bmp")
            {
                format1 = System.Drawing.Imaging.ImageFormat.Bmp;
            }
            if (obj1.图片格式 == "jpg")
            {
                format1 = System.Drawing.Imaging.ImageFormat.Jpeg;
            }
            if (obj1.图片格式 == "gif")
            {
                format1 = System.Drawing.Imaging.ImageFormat.Gif;
            }
            if (obj1.图片格式 == "png")
            {
                format1 = System.Drawing.Imaging.ImageFormat.Png;
            }
            if (obj1.图片格式 == "jpeg")
            {
                format1 = System.Drawing.Imaging.ImageFormat.Jpeg;
            }
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The caller's object ends up holding the cloned Bitmap; this step and the encoding
            // run outside the try, so their exceptions reach the caller instead of producing
            // false.
            obj1.数据 = (System.Drawing.Bitmap)obj1.数据.Clone();
            obj1.数据.Save(ms, format1);
            byte[] content = ms.ToArray();
            // 长度 is the encoded byte count that gets stored, e.g. a 20480-byte stream gives
            // 长度=20480.
            obj1.长度 = content.Length;
            string cmdString = "";
            if (isInsert)
            {
                // OleDb binds "?" by position, so SetParameterOleDb must add parameters in the
                // column order 分组, 名称, 状态, 长度, 数据, 图片格式, 备注; the named form binds by name, so
                // order in SetParameterSqlClient does not matter.
                if (enum_数据连接 == enum_连接方式.OleDb)
                {
                    cmdString = @"insert into picture(分组, 名称, 状态, 长度, 数据, 图片格式, 备注)
values(?,?,?,?,?,?,?)";
                }
                else
                {
                    cmdString = @"insert into picture(分组, 名称, 状态, 长度, 数据, 图片格式, 备注)
values(@分组,@名称,@状态,@长度,@数据,@图片格式,@备注)";
                }
            }
            else
            {
                if (enum_数据连接 == enum_连接方式.OleDb)
                {
                    cmdString = "update picture set 分组=?, 名称=?, 状态=?, 长度=?, 数据=?, 图片格式=?, 备注=?";
                    // The update targets the single row whose PIC_ID is appended as a number.
                    cmdString = cmdString + " where PIC_ID=" + obj1.PIC_ID.ToString();
                }
                else
                {
                    cmdString = "update picture set 分组=@分组, 名称=@名称, 状态=@状态, 长度=@长度, 数据=@数据, 图片格式=@图片格式, 备注=@备注";
                    cmdString = cmdString + " where PIC_ID=" + obj1.PIC_ID.ToString();
                }
            }
            // The connection is opened here and closed in the finally block whatever the execution
            // outcome.
            dbFunction.IniConnect(dbFunction.conMsg);
            System.Data.IDbCommand cmd1 = dbFunction.iMakeCommand();
            cmd1.CommandText = cmdString;
            cmd1.Connection = dbFunction.DbConnect1;
            System.Data.IDbDataAdapter dbDataAdapter1;
            //调用数据适配器
            dbDataAdapter1 = dbFunction.iMakeAdapter();
            // Only one branch matches the detected provider; the Sqlite branch adds no parameters.
            if (enum_数据连接 == enum_连接方式.OleDb)
            {
                SetParameterOleDb(cmd1, obj1, content);
            }
            if (enum_数据连接 == enum_连接方式.SqlClient)
            {
                SetParameterSqlClient(cmd1, obj1, content);
            }
            if (enum_数据连接 == enum_连接方式.Sqlite)
            {
                SetParameterSqlite(cmd1, obj1, content);
            }
            // Success means exactly one affected row; zero rows, such as updating a PIC_ID that
            // does not exist, or any exception while executing returns false.
            try
            {
                if (isInsert)
                {
                    // The adapter only holds the command; ExecuteNonQuery runs on it directly.
                    dbDataAdapter1.InsertCommand = cmd1;
                    return (dbDataAdapter1.InsertCommand.ExecuteNonQuery() == 1 ? true : false);
                }
                else
                {
                    dbDataAdapter1.UpdateCommand = cmd1;
                    return (dbDataAdapter1.UpdateCommand.ExecuteNonQuery() == 1 ? true : false);
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                dbFunction.CloseConnect();
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if the command is not a SqlCommand; text lengths
        /// are 8, 16 or 40.
        /// </summary>
        private Boolean SetParameterSqlClient(System.Data.IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            System.Data.SqlClient.SqlCommand cmd2;
            cmd2 = (System.Data.SqlClient.SqlCommand)cmd1;
            cmd2.Parameters.Add("@图片格式", System.Data.SqlDbType.VarChar, 8).Value = obj1.图片格式;
            cmd2.Parameters.Add("@长度", System.Data.SqlDbType.Int).Value = obj1.长度;
            cmd2.Parameters.Add("@数据", System.Data.SqlDbType.Image).Value = content;
            cmd2.Parameters.Add("@状态", System.Data.SqlDbType.VarChar, 16).Value = obj1.状态;
            cmd2.Parameters.Add("@名称", System.Data.SqlDbType.VarChar, 40).Value = obj1.名称;
            cmd2.Parameters.Add("@分组", System.Data.SqlDbType.VarChar, 40).Value = obj1.分组;
            cmd2.Parameters.Add("@备注", System.Data.SqlDbType.VarChar, 40).Value = obj1.备注;
            return true;
        }
        private Boolean SetParameterSqlite(System.Data.IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            return true;
        }
        /// <summary>
        /// The parameter names are ignored by "?" binding; only the order of these Add calls
        /// decides which value fills which column.
        /// </summary>
        private Boolean SetParameterOleDb(System.Data.IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            System.Data.OleDb.OleDbCommand cmd2;
            cmd2 = (System.Data.OleDb.OleDbCommand)cmd1;
            cmd2.Parameters.Add("@分组", System.Data.OleDb.OleDbType.VarChar, 40).Value = obj1.分组;
            cmd2.Parameters.Add("@名称", System.Data.OleDb.OleDbType.VarChar, 40).Value = obj1.名称;
            cmd2.Parameters.Add("@状态", System.Data.OleDb.OleDbType.VarChar, 16).Value = obj1.状态;
            cmd2.Parameters.Add("@长度", System.Data.OleDb.OleDbType.Integer).Value = obj1.长度;
            cmd2.Parameters.Add("@数据", System.Data.OleDb.OleDbType.VarBinary).Value = content;
            cmd2.Parameters.Add("@图片格式", System.Data.OleDb.OleDbType.VarChar, 8).Value = obj1.图片格式;
            cmd2.Parameters.Add("@备注", System.Data.OleDb.OleDbType.VarChar, 40).Value = obj1.备注;
            return true;
        }
        /// <summary>
        /// Also returns 云分组, 长度 and the 数据 blob. An empty cond becomes "where valid=1", and any
        /// other cond replaces that filter entirely. A null cond concatenates as empty text, so it
        /// returns all rows.
        /// </summary>
        public System.Data.DataSet Select_No数量ByCond(string cond)
        {
            string cmdString = "";
            cmdString = cmdString + "select PIC_ID, 名称, 分组, 云分组, 状态, 图片格式, 长度, 备注, 数据 ";
            cmdString = cmdString + " from picture ";
            cmdString = cmdString + ((cond == "" ? "where valid=1 " : cond));

            return dbFunction.GetDataSet(cmdString);
        }
        public System.Data.DataSet SelectByGroupAndName(string group, string name)
        {
            string cmdString = "";
            cmdString = cmdString + "select PIC_ID, 名称, 分组, 云分组, 状态, 图片格式, 备注 ";
            cmdString = cmdString + " from picture ";
            // Both values are embedded as quoted literals after ToSqlText doubles their single
            // quotes.
            cmdString = cmdString + " where 分组='" + ToSqlText(group) + "' and 名称='" + ToSqlText(name) + "' ";

            return dbFunction.GetDataSet(cmdString);
        }
        public Boolean DeleteByCond(string Cond)
        {
            string cmdString = "";
            cmdString = cmdString + "delete from picture ";
            // Unlike SelectByCond, the caller passes only the condition, because " where " is
            // already added.
            cmdString = cmdString + " where " + Cond;
            return dbFunction.ExecuteSQL(cmdString);
        }
        private static string ToSqlText(string value)
        {
            // Doubles each single quote, e.g. it's becomes it''s; null passes through, and
            // concatenation then turns it into an empty literal ''.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
