/*
 * Keeps an application log: messages and SQL statements are timestamped, encrypted with
 * SymmetryCrypt's RC2 option and written to monthly files under global_Set.save_log_Path, while
 * the last 50 SQL calls are held in memory with their call chains and times. Write_Sql with a log
 * type is the central path: it fills the three shared static lists, writes non-query entries to
 * the SQL file and, for NoSQL entries whose text passes is_需要上传的异常, sends an error record to a
 * remote error service. StackTraceInf supplies the filtered call chain used in the files, the
 * lists and the uploads. A separate static string collects debug lines until it is cleared.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;

namespace Frame
{
    public class SaveLog
    {
        //日志信息

        public static ArrayList listSql;//执行的SQL
        /// <summary>
        /// Paired by index with listSql and listTime: entries are added only in Write_Sql(string,
        /// SqlLogType), always to all three lists together, so their counts stay equal and index i
        /// in each belongs to the same call.
        /// </summary>
        public static ArrayList listStack;   //函数调用StackTrace 
        public static ArrayList listTime;    //执行时间 ，方便追查效率分析某些数据库操作耗时较长
        public static String _UserCardNumber;  //当前用户编号
        /// <summary>
        /// Runs before any member is first used; a capacity of 51 covers the moment a 51st entry is
        /// added just before the oldest one is removed.
        /// </summary>
        static SaveLog(){
            listSql = new ArrayList(51);
            listStack = new ArrayList(51);
            listTime = new ArrayList(51);
            _UserCardNumber = "";
            _debugMsg = "";
        }


        //保存错误日志
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_App(string sMsg)
        {
           // Ordinary entries get the non-system end marker.
           Write_App(sMsg, false);  //程序异常  //这个函数是写App日志的
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_App(string sMsg,bool isSystem)
        {
            MyFile_Write f;

            DateTime dt = System.DateTime.Now;

            // yyMM names one file per month, so every entry from the same month goes to the same
            // Log_yyMM.txt.
            string sDateFileName = dt.ToString("yyMM");

            f = new MyFile_Write(global_Set.save_log_Path + "Log_" + sDateFileName + ".txt", true);

            dt = System.DateTime.Now;
            string sTimeString = dt.ToString("HH:mm:ss.fff");

            // System entries end with ten asterisks and others with ten dashes, so the two kinds
            // can be told apart once decrypted; the time, e.g. 14:05:09.123, is joined to the
            // message with no separator.
            if (isSystem)
            {
                sMsg = sTimeString + sMsg + new String('*', 10) + Environment.NewLine; //系统日志内容
            }
            else
            {
                sMsg = sTimeString + sMsg + new String('-', 10) + Environment.NewLine;//写文件时候的内容
            }

            SymmetryCrypt my;
            my = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);

            // The whole entry, including its newline, is encrypted as one string, so each written
            // line holds one encrypted entry.
            string encoded_sMsg = my.EncryptString(sMsg);

            f.WriteLine(encoded_sMsg);//写日志

            f.Close();
        }

        //直接写SQL语句的LOG
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_不发送日志(String sMsg)
        {
            // NoSQL entries pass the App-mode check in Write_Sql, so they are written to the SQL
            // file and may be uploaded.
            Write_Sql(sMsg, SqlLogType.NoSQL);
        }

        //写 有生成日志的SQL 语句
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_Sql(string sMsg, SqlLogType SqlType)
        {
            string sSQL="";
            string sStackTrace="";
            string sEnd = "";
            string sTimeString = "";

            MyFile_Write f;

            //App模式下只记录NoSQL类型的日志
            if (global_Set.isApp && SqlType != SqlLogType.NoSQL)
            {
                // Returning before any list is touched keeps the three lists aligned.
                return;
            }

            // Add, then drop the oldest: each list holds at most 50 entries, with the newest last.
            listSql.Add(sMsg); //执行置入SQL信息
            if (listSql.Count > 50)
            {
                listSql.RemoveAt(0);   //从列表的前面清除掉原来的数据
            }

            sSQL = "";
            if (SqlType == SqlLogType.NoSQL)
            {
                sSQL = "";
            }
            if (SqlType == SqlLogType.OK_Edit)
            {
                sSQL = "";
            }
            if (SqlType == SqlLogType.OK_Edit_0_Line)
            {
                sSQL = "";
            }
            if (SqlType == SqlLogType.OK_Query)
            {
                sSQL = "";
            }

            // sSQL is empty for every type, so the stored text is the call chain alone.
            sStackTrace = sSQL + StackTraceInf();
            listStack.Add(sStackTrace);
            if (listStack.Count > 50)
            {
                listStack.RemoveAt(0);
            }

            listTime.Add(DateTime.Now);
            if (listTime.Count > 50)
            {
                listTime.RemoveAt(0);
            }

            //查询语句只记录在内存列表中
            if (SqlType == SqlLogType.OK_Query)
            {
                // Queries stay only in the in-memory lists and are never written to disk.
                return;
            }

            DateTime dt = System.DateTime.Now;
            string sDateFileName = dt.ToString("yyMM");

            f = new MyFile_Write(global_Set.save_log_Path + "Log_" + sDateFileName + "_SQL.txt", true);

            dt = System.DateTime.Now;
            sTimeString = dt.ToString("HH:mm:ss.fff");

            // Header: window name, time, then an 80-character rule whose character marks the type:
            // '*' for NoSQL, '-' for OK_Edit, '?' for OK_Edit_0_Line; any other type gets neither
            // a rule nor a newline.
            sEnd = global_Set.sCurrentWindowName + sTimeString;

            if (SqlType == SqlLogType.NoSQL)
            {
                sEnd = sEnd + new String('*', 80) + Environment.NewLine;
            }
            if (SqlType == SqlLogType.OK_Edit)
            {
                sEnd = sEnd + new String('-', 80) + Environment.NewLine;
            }
            if (SqlType == SqlLogType.OK_Edit_0_Line)
            {
                sEnd = sEnd + new String('?', 80) + Environment.NewLine;
            }

            // Entry layout: header, newline, a freshly captured call chain, the message, then a
            // blank line that separates entries.
            string[] strInf = new string[5];

            strInf[0] = sEnd;
            strInf[1] = Environment.NewLine;
            strInf[2] = StackTraceInf();
            strInf[3] = sMsg;
            strInf[4] = Environment.NewLine + Environment.NewLine;

            string sSaveString = String.Concat(strInf);

            SymmetryCrypt my;
            my = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);

            string encoded_sMsg = my.EncryptString(sSaveString);

            f.WriteLine(encoded_sMsg);//写日志

            f.Close();

            // Only NoSQL entries go on to the upload; every other type stops after the file write.
            if (SqlType != SqlLogType.NoSQL)
            {
                return;
            }

            // Messages about network failures and timeouts are kept local and not uploaded.
            if (!is_需要上传的异常(sMsg))
            {
                return;
            }

            //上传异常到服务器上
            Frame.com.norvovan.www.o_Error_Log errLog = new Frame.com.norvovan.www.o_Error_Log();
            if (global_Set.isApp)
            {
                errLog.软件名称 = "";
            }
            else
            {
                errLog.软件名称 = "" + global_Set.en_版本名称.ToString().Replace("_", "").Replace(" ", "");
            }
            errLog.软件版本 = global_Set.sSoftVersion;
            errLog.保存时间 = System.DateTime.Now;
            errLog.用户编号 = _UserCardNumber;  //这是用户编号
            errLog.日志时间 = DataType.ToDateTime(global_Set.date已处理日期);
            errLog.模块名称 = global_Set.sCurrentWindowName; //工作类名称，知道哪个程序传过来的
            errLog.跟踪信息 = StackTraceInf();

            // The exception and SQL fields start empty and are filled from MyString matches on the
            // message, with line breaks stripped.
            string sErrMsg = sMsg;
            errLog.sql语句 = "";
            errLog.异常信息 = "";

            if (MyString.isMatch("", sErrMsg))
            {
                errLog.异常信息 = MyString.Match("", sErrMsg).Replace("\r", "").Replace("\n", "");
            }
            if (MyString.isMatch("", sErrMsg))
            {
                errLog.异常信息 = MyString.Match("", sErrMsg).Replace("\r", "").Replace("\n", "");
            }
            if (MyString.isMatch("", sErrMsg))
            {
                errLog.sql语句 = MyString.Match("", sErrMsg).Replace("\n", "");
            }

            if (errLog.跟踪信息.Contains("") || errLog.跟踪信息.Contains(""))
            {
                errLog.异常信息 = "" + errLog.异常信息;
            }

            // The exception text is cut to its first 1999 characters before sending.
            if (errLog.异常信息.Length > 1999)
            {
                errLog.异常信息 = errLog.异常信息.Substring(0, 1999);
            }

            // App mode calls add_ErrorLog; otherwise add_ErrorLogAsync is used.
            if (global_Set.isApp)
            {
                new Frame.com.norvovan.www.DataErrorService().add_ErrorLog(errLog);
            }
            else
            {
                new Frame.com.norvovan.www.DataErrorService().add_ErrorLogAsync(errLog);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool is_需要上传的异常(string sMsg) {
            // Returns false if the message contains any of six phrases about failed message
            // sending, refused or failed connections, an unreachable remote server or timeouts;
            // everything else counts as worth uploading. A null message throws on the first
            // Contains.
            if (sMsg.Contains("消息发送出现异常")) return false;
            if (sMsg.Contains("目标计算机积极拒绝")) return false;
            if (sMsg.Contains("无法连接到远程服务器")) return false;
            if (sMsg.Contains("尝试连接的方法失败")) return false;
            if (sMsg.Contains("操作超时")) return false;
            if (sMsg.Contains("SQL执行超时已过期")) return false;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String return_最近执行过sql(int sqlCount)
        {
            string sTime;
            sTime = "";

            int i;
            int j;
            DateTime dTime;

            j = 0;
            // Walks from newest to oldest with one index into all three lists; each block is a
            // newline, the time, the SQL text and its call chain. j is tested after appending, so
            // sqlCount + 1 entries are returned, e.g. 2 gives the three newest; empty lists give
            // an empty string.
            for (i = listTime.Count - 1; i >= 0; i--)
            {
                dTime = (DateTime)listTime[i];
                sTime = sTime + Environment.NewLine;
                sTime = sTime + dTime.ToString("HH:mm:ss.fff");
                sTime = sTime + Environment.NewLine;
                sTime = sTime + listSql[i].ToString();
                sTime = sTime + Environment.NewLine;
                sTime = sTime + listStack[i].ToString();
                j++;
                if (j > sqlCount) break;
            }

            return sTime;
        } 
   
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_Sql(string sMsg)
        {
            // This overload does nothing in App mode and otherwise writes the message alone, with
            // no header, call chain or in-memory record, to the same monthly SQL file.
            if (global_Set.isApp)
            {
                return;
            }

            DateTime dt;
            dt = System.DateTime.Now;

            string sDateFileName = dt.ToString("yyMM");

            MyFile_Write f;

            f = new MyFile_Write(global_Set.save_log_Path + "Log_" + sDateFileName + "_SQL.txt", true);

            SymmetryCrypt my;

            my = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);

            string encoded_sMsg = my.EncryptString(sMsg + Environment.NewLine);

            f.WriteLine(encoded_sMsg);//写日志

            f.Close();
        }

        /// <summary>
        /// NoInlining keeps this and the other logging methods as their own frames, so the JIT does
        /// not fold them into their callers in the trace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string StackTraceInf()
        {
            string sTraceInf = "";
            int i;
            int i2;

            // true asks for file and line data; without debug symbols GetFileLineNumber returns 0.
            StackTrace oST = new StackTrace(true);

            StackFrame[] arraySF = oST.GetFrames();

            StackFrame sFrame;
            MethodBase oMethod;

            string sMethodName;

            // GetFrames lists the innermost frame first; since each kept frame is prepended, the
            // returned text runs from the outermost kept caller down to the innermost, one line
            // per frame.
            for (i = 0; i < arraySF.Length; i++)
            {
                sFrame = arraySF[i];
                oMethod = sFrame.GetMethod();

                Type type = oMethod.DeclaringType;

                i2 = sFrame.GetFileLineNumber();

                sMethodName = oMethod.Name;

                // A frame is kept only when its type's full name contains one of these substrings
                // after the first character.
                if (type.FullName.IndexOf("Frame.") > 0 || type.FullName.IndexOf("Frame.") > 0
                   || type.FullName.IndexOf("SaveLog.") > 0 || type.FullName.IndexOf("WC.") > 0)
                {
                    //最近执行的函数放在最前面
                    sTraceInf = string.Concat(new object[] {
                        type.FullName,
                        " Line:",
                        i2,
                        " Method:",
                        sMethodName,
                        Environment.NewLine,
                        sTraceInf
                    });
                }
            }

            return sTraceInf;
        }

        //存调试信息
        public static string _debugMsg;  //添加调试信息

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Add_DebugMsg(string msg) {
            // Appends one line "second.digit:msg", where the digit is the first character of the
            // millisecond count, e.g. 9 s and 123 ms give "9.1:". The text keeps growing until
            // Clear_DebugMsg resets it.
            string old_show = _debugMsg;
            _debugMsg = string.Concat(new string[]{
                                    old_show
                                    , System.DateTime.Now.Second.ToString()
                                    , "."
                                    , System.DateTime.Now.Millisecond.ToString().Substring(0, 1)
                                    , ":"
                                    , msg
                                    , Environment.NewLine
            });
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Clear_DebugMsg()
        {
            _debugMsg = "";
        }

        //上传异常到服务器上
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void do_上传需要上传的异常(String sMsg)
        {
            // Unlike the path in Write_Sql, this uploads the whole message with no is_需要上传的异常
            // filter, no App-mode branch and no local file entry, always through
            // add_ErrorLogAsync.
            Frame.com.norvovan.www.o_Error_Log errLog = new Frame.com.norvovan.www.o_Error_Log();
            errLog.软件名称 = "" + global_Set.en_版本名称.ToString().Replace("_", "").Replace(" ", "");
            errLog.软件版本 = global_Set.sSoftVersion;
            errLog.保存时间 = System.DateTime.Now;
            errLog.用户编号 = _UserCardNumber;  //这是用户编号
            errLog.日志时间 = DataType.ToDateTime(global_Set.date已处理日期);
            errLog.模块名称 = global_Set.sCurrentWindowName; //工作类名称，知道哪个程序传过来的
            errLog.跟踪信息 = StackTraceInf();
            errLog.异常信息 = sMsg;

            Frame.com.norvovan.www.DataErrorService oES = new Frame.com.norvovan.www.DataErrorService();

            if (errLog.异常信息.Length > 1999)
            {
                errLog.异常信息 = errLog.异常信息.Substring(0, 1999);
            }

            oES.add_ErrorLogAsync(errLog);
        }
    }
}
