/*
 * Writes application messages and SQL records to text files under the configured log directory,
 * one file per month. It also keeps the newest 50 SQL texts, caller traces and timestamps in three
 * static lists. Write_App appends a single timestamped line. Write_Sql first pushes into the three
 * lists, then for every kind except OK_Query appends a block with a separator, the caller trace
 * and the SQL text. Both writers catch every exception, so a logging failure is never passed to
 * the caller.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;

namespace service_Manage
{
    /// <summary>
    /// 写日志到Applog目录下的记事本中
    /// </summary>
    public class SaveLog
    {
        //写入数据库操作记录
        public static ArrayList listSql;

        //写入调用堆栈
        public static ArrayList listStack;

        /// <summary>
        /// Holds the time of each Write_Sql call and is trimmed to 50 entries together with listSql
        /// and listStack.
        /// </summary>
        public static ArrayList listTime;

        /// <summary>
        /// Capacity is 51 because each list briefly holds 51 items before its oldest entry is
        /// removed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SaveLog() {
            listSql = new ArrayList(50 + 1);
            listStack = new ArrayList(50 + 1);
            listTime = new ArrayList(50 + 1);
        }

        /// <summary>
        /// 写日志到Applog目录下的记事本中
        /// </summary>
        /// <param name="sMsg">写入的信息</param>
        /// <param name="isSystem">是否是系统创建的日志，为true表示加载或创建错误的日志，为false是创建或使用时错误的日志</param>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_App(string sMsg, bool isSystem)
        {
            try {
                // Blank or whitespace-only messages are dropped. A null sMsg throws here, the
                // catch swallows it, and nothing is written.
                if (sMsg.Trim() == "") return;
                //获取当前时间
                DateTime dtNow = DateTime.Now;
                //获取当前的文件名称
                string str_dt_name = dtNow.ToString("V1p_yyyy_MM");
                //文件所在路径
                MyFile_Write file_app_write = new MyFile_Write(global::service_Manage.global_Set.save_log_Path + ("\\" + "app_") + str_dt_name + ".txt", true);
                //发生的时间
                string msgTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:ff");
                // The time is joined straight to the message with no separator. The "ff" in the
                // time format adds hundredths of a second.
                file_app_write.WriteLine(msgTime + sMsg + "  ");
                //关闭文件
                file_app_write.Close();
            } catch {
                // Swallows every failure, such as a missing directory, a locked file or a null
                // message.
                ;
            }
        }

        /// <summary>
        /// 写SQL操作记录
        /// </summary>
        /// <param name="sMsg">执行的SQL命令</param>
        /// <param name="SqlType">SQL记录的类型</param>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_Sql(string sMsg, SqlLogType SqlType)
        {
            try {
                //Add到列表中
                listSql.Add(sMsg);
                // After the 51st Add, index 0 is removed, so only the newest 50 SQL texts remain.
                if (listSql.Count > 50) {
                    listSql.RemoveAt(0);
                }

                //调用堆栈，写其它记录
                string splitStr = "";
                // Picks a text label for the kind. A value matching none of these checks leaves
                // the label empty.
                if (SqlType == SqlLogType.Error) {
                    splitStr = "执行错误";
                }
                if (SqlType == SqlLogType.OK_Edit) {
                    splitStr = "写入";
                }
                if (SqlType == SqlLogType.OK_Edit_0_Line) {
                    splitStr = "写入0行";
                }
                if (SqlType == SqlLogType.OK_Query) {
                    splitStr = "查询";
                }
                // The label is prepended directly to the trace with no separator.
                string writeStr = splitStr + StackTraceInf();
                listStack.Add(writeStr);
                if (listStack.Count > 50) {
                    listStack.RemoveAt(0);
                }
                listTime.Add(DateTime.Now);
                if (listTime.Count > 50) {
                    listTime.RemoveAt(0);
                }

                // Queries are kept only in the in-memory lists and are never written to the file.
                if (SqlType == SqlLogType.OK_Query) {
                    return;
                }

                DateTime dtNow = DateTime.Now;
                // The file name changes with the year and month, so all records from one month go
                // to the same "sql_" file.
                string str_dt_name = dtNow.ToString("V1p_yyyy_MM");
                //文件所在路径
                MyFile_Write file_app_write = new MyFile_Write(global::service_Manage.global_Set.save_log_Path + ("\\" + "sql_") + str_dt_name + ".txt", true);
                //发生的时间
                string msgTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:ff");

                //添加分割线
                string seperate = "时间：" + msgTime;
                // The separator is the time, then 80 copies of a marker character ('*', '-' or '?'
                // depending on the kind), then the label.
                if (SqlType == SqlLogType.Error) {
                    seperate = seperate + new string('*', 80) + " 错误 ";
                }
                if (SqlType == SqlLogType.OK_Edit) {
                    seperate = seperate + new string('-', 80) + " 写入 ";
                }
                if (SqlType == SqlLogType.OK_Edit_0_Line) {
                    seperate = seperate + new string('?', 80) + " 写入0行 ";
                }

                // The separator, the source label, a freshly computed trace and the SQL text are
                // joined without breaks. The block ends with CRLF.
                string[] mStr = new string[5];
                mStr[0] = seperate;
                mStr[1] = "记录来源：";
                mStr[2] = StackTraceInf();
                mStr[3] = sMsg;
                mStr[4] = "\r\n";
                string msg_log = string.Concat(mStr);
                file_app_write.WriteLine(msg_log);
                file_app_write.Close();
            } catch {
                ;
            }
        }

        /// <summary>
        /// 返回调用堆栈
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string StackTraceInf() {
            //取得当前方法的调用序列，参数true表示需要包含文件信息
            StackTrace stackTrace = new StackTrace(true);

            //返回的是当前的调用 
            StackFrame[] _stack = stackTrace.GetFrames();

            // Frames run from this method outward. Each kept frame is prepended, so the result
            // lists the outermost kept caller first.
            string sPath = "";
            for (int i = 0; i < _stack.Length; i++) {
                MethodBase _method = _stack[i].GetMethod();
                Type declaringType = _method.DeclaringType;
                int lineno = _stack[i].GetFileLineNumber();
                string methodName = _method.Name;
                string fullName = declaringType.FullName;
                // A frame is kept only if its type's full name contains one of these substrings
                // after position 0. A match at index 0 does not count.
                if (fullName.IndexOf("global") <= 0
                    && fullName.IndexOf("MoveNext") <= 0
                    && fullName.IndexOf("System.Linq") <= 0
                    && fullName.IndexOf("Int32") <= 0
                    && fullName.IndexOf("System.Threading") <= 0) {
                    continue;
                }
                string[] nameTemp = new string[7];
                nameTemp[0] = fullName;
                nameTemp[1] = "类--";
                nameTemp[2] = lineno.ToString();
                nameTemp[3] = "行-->";
                nameTemp[4] = methodName;
                nameTemp[5] = "方法";
                nameTemp[6] = sPath;
                sPath = string.Concat(nameTemp);
            }
            // Returns an empty string when no frame passes the filter.
            return sPath;
        }
    }
}

namespace service_Manage
{
    /// <summary>
    /// The kind of a SQL record that SaveLog.Write_Sql writes.
    /// </summary>
    public enum SqlLogType
    {
        /// <summary>
        /// Each kind selects the label and separator character used by Write_Sql. OK_Query is
        /// recorded in memory only.
        /// </summary>
        Error,
        OK_Edit,
        OK_Edit_0_Line,
        OK_Query
    }
}
