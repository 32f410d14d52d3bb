/*
 * Decides whether a login is allowed under a registration that limits the number of machines.
 * IsAllow_Login_服务器登录验证 runs a stored procedure through get_验证字符串 to read a server status and an
 * encrypted registration code. It decrypts that code in test_测试加密_返回允许数量 to get the allowed count,
 * then counts registered machines with get_NowCount and compares the two. str_program_name is both
 * the decryption key and the filter for machine registrations, and global_Set supplies the
 * configured database name and the IP mode.
 */
using System;
using System.Data;
using System.Management;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 服务器注册验证
    /// </summary>
    public class ServerRegCheck
    {
        /// <summary>
        /// 程序名，筛选同名的程序，与服务端一一对应
        /// </summary>
        static string str_program_name = "bridavel";
        /// <summary>
        /// 服务器注册验证登录，返回""为通过，返回其它则错误信息
        /// </summary>
        public static string IsAllow_Login_服务器登录验证()
        {
            // Any exception, including those thrown by get_NowCount, becomes a returned message,
            // so callers only need to inspect the string.
            try
            {
                string str_DbName = "";
                string err_服务端异常信息 = "";
                // str_DbName stays empty unless the procedure returns a row for the configured
                // database, and an empty name later makes get_NowCount count machines across every
                // database.
                string str_验证 = get_验证字符串(ref str_DbName, ref err_服务端异常信息);
                if (err_服务端异常信息.Trim() != "")
                    return "bridavel" + "租用服务器验证服务器出错：" + err_服务端异常信息;
                if (str_验证.StartsWith("验证通过:"))
                    return "bridavel" + "租用服务器验证服务器出错：" + str_验证;
                // The result is "0" whenever decryption or the time checks fail, and that value is
                // then rejected by the check below 1.
                string str_允许数量 = test_测试加密_返回允许数量(str_验证);
                if (str_允许数量.StartsWith("验证通过:"))
                    return "bridavel" + "租用服务器验证服务器出错：" + str_允许数量;
                int int_当前已用点数 = get_NowCount(str_DbName);
                int int_总点数 = DataType.strToInt(str_允许数量);
                if (int_总点数 < 1)
                    return "租用服务器允许点数无效";
                // Equality passes: with 5 allowed, 5 registered machines log in and 6 are refused.
                if (int_当前已用点数 > int_总点数)
                {
                    return "超过租用服务器允许点数：" + str_允许数量;
                }
                return "";//只有返回""才允许登录
            }
            catch (Exception ex)
            {
                return "bridavel" + "租用服务器验证服务器出错：" + ex.Message + ",请联系管理员:张三-010-00000000";
            }
        }

        /// <summary>
        /// 验证返回结果
        /// </summary>
        static string get_验证字符串(ref  string str_DbName, ref string err_服务端异常信息)
        {
            string str_select = "exec dbo.proc_验证用户";
            DataSet ds = base_db.dbFunction.GetDataSet(str_select);
            DataTable dt = null;
            if (ds == null)
                return "云服务器返回数据为空";
            // When the first row names a database, only rows for the configured database are kept;
            // if none match, Rows[0] below throws and the caller reports that message.
            if (ds.Tables[0].Rows[0]["数据库名称"] != null
                && DataType.string_from_obj(ds.Tables[0].Rows[0]["数据库名称"]) != "")
            {
                DataView view = new DataView(ds.Tables[0]);
                view.RowFilter = " 数据库名称='" + global_Set.sIniDataBase + "'";
                if (view.Count > 0)
                    str_DbName = global_Set.sIniDataBase;
                dt = view.ToTable();
            }
            else
                dt = ds.Tables[0];
            err_服务端异常信息 = DataType.string_from_obj(dt.Rows[0]["状态"]);
            // Only the text after the first '|' is shown, so "x|到期" yields "到期"; a status without
            // '|' counts as no error.
            if (err_服务端异常信息.Contains("|"))
                err_服务端异常信息 = err_服务端异常信息.Split('|')[1];//直接显示服务器上的错误信息
            else
                err_服务端异常信息 = "";
            return DataType.string_from_obj(dt.Rows[0]["注册码"]);
        }

        /// <summary>
        /// 解密注册码，返回允许数量
        /// </summary>
        static string test_测试加密_返回允许数量(object str_mm)
        {
            SymmetryCrypt sc = new SymmetryCrypt(str_program_name);
            str_mm = sc.DecryptString((string)str_mm);
            string[] arr_mm = ((string)str_mm).Split('|');
            // Field 1 holds a timestamp, field 2 a date string and field 3 the allowed count;
            // field 0 is not read here.
            if (arr_mm.Length < 4)//1.非点数类型
                return "0";
            string dateStr = arr_mm[1];
            string str_str = arr_mm[2];
            string str_sign = arr_mm[3];
            DateTime d2 = base_db.dbFunction.GetDateTimeValue("select getdate()");
            DateTime d1 = DataType.ToDateTime(dateStr);
            // The timestamp must lie within 31 minutes of database time, so 10:00 passes for
            // database times from 9:29 to 10:31.
            if (d1.AddMinutes(31) < d2)
                return "0";
            if (d1.AddMinutes(-31) > d2)
                return "0";
            //需要用DB的时间对比
            string str_db日期 = base_db.dbFunction.GetStringValue("select dbo.fun_2000_dev_sql获取当前时间格式_YMD()", false);
            // Field 2 must also equal the date text produced by the database function.
            if (str_db日期 != str_str)
                return "0";
            return str_sign;
        }

        #region 拥有注册码还需获取当前数据库点数限制
        /// <summary>
        /// 返回当前软件已注册的机器数量
        /// </summary>
        public static int get_NowCount(string str_DbName1)
        {
            //得到远程服务器有几台在当前软件上授权运行
            string str_select = @"select count(*) as 数量 from TB_PC机器码注册 where 注册号='" + str_program_name + "'";
            // An empty name leaves the count over every machine registered under the program name.
            if (str_DbName1 != "")
            {
                // The rented-server mode matches database names by prefix, while other modes need
                // an exact match.
                if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
                {
                    string str_LikeName = return_LikeNameBy_租用服务器验证实时在线人数(str_DbName1);
                    str_select = str_select + " and 数据库名称 like '" + str_LikeName.Replace("'", "''") + "%'";
                }
                else
                    str_select = str_select + " and 数据库名称='" + (str_DbName1 ?? "").Replace("'", "''") + "'";
            }
            DataSet ds = base_db.dbFunction.GetDataSet(str_select);
            // A missing dataset and an empty result both raise the same exception.
            if (ds == null)
                throw new Exception("连接服数据库器异常:服务器点信息");
            if (ds.Tables[0].Rows.Count >= 1)
                return DataType.int_from_obj(ds.Tables[0].Rows[0]["数量"]);
            throw new Exception("连接服数据库器异常:服务器点信息");
        }
        static string return_LikeNameBy_租用服务器验证实时在线人数(object dbName)
        {
            string str_db = (string)dbName;
            // A trailing "母" followed by a positive digit is removed, so "ABC母3" becomes the
            // prefix "ABC", while "ABC母0" stays unchanged.
            string str_name = str_db.Substring(str_db.Length - 2, 1);
            string str_num = str_db.Substring(str_db.Length - 1, 1);
            int int_count1 = 0;
            if (str_name == "母" && int.TryParse(str_num, out int_count1) && int_count1 > 0)
            {
                str_db = str_db.Substring(0, str_db.Length - 2);
            }
            return str_db;
        }
        #endregion
    }
}
