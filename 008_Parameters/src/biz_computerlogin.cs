/*
 * Tracks which machines are online by finding a record through its serial number (机器编号) and
 * flagging it online or offline. ComputerLogin finds or creates that record, marks it online and
 * stores its 本机号 in global_Set.ComputerNum. ComputerLogout marks the record offline and stamps an
 * exit time. Check_非本机的登录 reads ComputerNum, so its answer depends on ComputerLogin having
 * succeeded first in the same process. The add, modify, delete and query helpers each create a new
 * db_ComputerLogin, and the query helpers return null when the DataSet cannot be mapped.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 登录计算机统计管理
    /// </summary>
    public class biz_ComputerLogin
    {
        #region 自定义方法
        /// <summary>
        /// 计算机登录
        /// </summary>
        /// <returns>空字符串-成功登录；其他-登录失败信息</returns>
        public static string ComputerLogin(string str_本机序列号)
        {
            // SqlText escapes quotes in the serial number before it is embedded in the condition.
            // A null result means no record was mapped.
            o_ComputerLogin obj_登录计算机 = Query_oByCond("机器编号='" + SqlText(str_本机序列号) + "'");
            if (obj_登录计算机 == null)   //首次启动本程序
            {
                obj_登录计算机 = new o_ComputerLogin();
                obj_登录计算机.登录时间 = DateTime.Now;
                obj_登录计算机.是否上线 = 1;
                obj_登录计算机.退出时间 = DateTime.MinValue;
                obj_登录计算机.机器编号 = str_本机序列号;   //本机序列号

                // A failed insert returns the string "0". Callers must treat it as a failure,
                // because only an empty string means success.
                if (!Add(obj_登录计算机))
                {
                    return "0";
                }
                else
                {
                    // The new object never had 本机号 assigned here, so the row is read back to get
                    // that number before it is stored in global_Set.ComputerNum.
                    obj_登录计算机 = Query_oByCond("机器编号='" + SqlText(str_本机序列号) + "'");
                    if (obj_登录计算机 == null)
                    {
                        return "登录失败";
                    }
                    global_Set.ComputerNum = obj_登录计算机.本机号;
                    return "";
                }
            }
            else
            {
                if (!global_Set.isApp)  //APP不检查本机号范围
                {
                    // This limit is checked only for an existing record and only outside the app.
                    // For example, 本机号 212 passes, while 213 is rejected with a message that
                    // includes the number.
                    if (obj_登录计算机.本机号 >= 213)
                    {
                        return "本机号" + obj_登录计算机.本机号.ToString() + "超出范围";
                    }
                }

                // Each login resets the exit time to DateTime.MinValue and rewrites 机器编号, then
                // saves the whole record with Modify.
                obj_登录计算机.是否上线 = 1;
                obj_登录计算机.登录时间 = DateTime.Now;
                obj_登录计算机.退出时间 = DateTime.MinValue;
                obj_登录计算机.机器编号 = str_本机序列号;

                // global_Set.ComputerNum changes only when the save succeeds. A failed save
                // returns "0" and leaves the previous value in place.
                if (Modify(obj_登录计算机))
                {
                    global_Set.ComputerNum = obj_登录计算机.本机号;
                }
                else
                {
                    return "0";
                }

                return "";
            }

        }
        /// <summary>
        /// 计算机退出
        /// </summary>
        /// <param name="str_本机序列号">本机序列号</param>
        /// <returns>是否保存成功</returns>
        public static bool ComputerLogout(string str_本机序列号)
        {
            o_ComputerLogin obj_登录计算机 = Query_oByCond("机器编号='" + SqlText(str_本机序列号) + "'");

            if (obj_登录计算机 == null)   //首次启动本程序
            {
                // If no record exists yet, logout still inserts one, marked offline with 登录时间 set
                // to DateTime.MinValue.
                obj_登录计算机 = new o_ComputerLogin();
                obj_登录计算机.登录时间 = DateTime.MinValue;
                obj_登录计算机.是否上线 = 0;
                obj_登录计算机.退出时间 = DateTime.Now;
                obj_登录计算机.机器编号 = str_本机序列号;  //本机序列号
                return Add(obj_登录计算机);
            }
            else
            {
                obj_登录计算机.退出时间 = DateTime.Now;
                obj_登录计算机.是否上线 = 0;
                // Only the two listed fields are written, so the stored 登录时间 and the other columns
                // keep their values.
                return Modify(obj_登录计算机, "退出时间,是否上线");
            }

        }
        /// <summary>
        /// 检查未退出登录的计算机
        /// </summary>
        /// <returns>没有其他计算机在线时返回true</returns>
        public static bool Check_非本机的登录()
        {
            //查询所有未退出登录的计算机
            os_ComputerLogin obj_多应用程序登录ss;   //发起连接的机器
            // The filter compares 本机号 with the station number from ComputerNum, so this
            // machine's own record is excluded.
            obj_多应用程序登录ss = Query_osByCond("是否上线=1 and 本机号<>" + global_Set.ComputerNum.ToString());
            // A null result from a failed mapping is treated like an empty set, so the method then
            // reports that no other computer is online.
            if (obj_多应用程序登录ss != null)
            {
                if (obj_多应用程序登录ss.objs.Length > 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 转义查询条件中的文本
        /// </summary>
        private static string SqlText(string str_文本)
        {
            // Doubling each single quote keeps the value inside the quoted SQL literal, so a'b
            // becomes a''b. A null value is passed through unchanged.
            return str_文本 == null ? null : str_文本.Replace("'", "''");
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_ComputerLogin()
        {
        }
        #endregion

        #region 增加数据
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="obj1">登录计算机</param>
        /// <returns>是否成功</returns>
        public static bool Add(o_ComputerLogin obj1)
        {
            // Each data call creates its own db_ComputerLogin, and no instance is kept between
            // calls.
            db_ComputerLogin dbobj = new db_ComputerLogin();

            return dbobj.Insert(obj1);
        }
        #endregion

        #region 修改数据
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="obj1">登录计算机</param>
        /// <returns>是否成功</returns>
        public static bool Modify(o_ComputerLogin obj1)
        {
            db_ComputerLogin dbobj = new db_ComputerLogin();

            return dbobj.Update(obj1);
        }
        /// <summary>
        /// 修改指定字段
        /// </summary>
        /// <param name="obj1">登录计算机</param>
        /// <param name="fieldList">字段列表</param>
        /// <returns>是否成功</returns>
        public static bool Modify(o_ComputerLogin obj1, string fieldList)
        {
            // fieldList names the columns to write as a comma-separated list, as in the call from
            // ComputerLogout.
            db_ComputerLogin dbobj = new db_ComputerLogin();

            return dbobj.Update(obj1, fieldList);
        }
        #endregion

        #region 删除数据
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="str_本机号">本机号</param>
        /// <returns>是否成功</returns>
        public static bool Delete(string str_本机号)
        {
            db_ComputerLogin dbobj = new db_ComputerLogin();

            return dbobj.Delete(str_本机号);
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 查询数据
        /// </summary>
        public static os_ComputerLogin QueryAll()
        {
            db_ComputerLogin dbobj = new db_ComputerLogin();
            DataSet ds = (DataSet)dbobj.SelectAll();
            os_ComputerLogin objs = new os_ComputerLogin();
            // When Mapping fails, the method returns null rather than an empty collection.
            if (objs.Mapping(ds))
            {
                return objs;
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="str_本机号">本机号</param>
        public static o_ComputerLogin Query_oByID(string str_本机号)
        {
            db_ComputerLogin dbobj = new db_ComputerLogin();
            DataSet ds = (DataSet)dbobj.SelectByID(str_本机号);
            os_ComputerLogin objs = new os_ComputerLogin();
            if (objs.Mapping(ds))
            {
                // Only the first mapped record is returned.
                return objs.objs[0];
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 查询数据
        /// </summary> 
        /// <param name="cond">查询条件</param>
        public static o_ComputerLogin Query_oByCond(string cond)
        {
            db_ComputerLogin dbobj = new db_ComputerLogin();
            DataSet ds = (DataSet)dbobj.SelectByCond(cond);
            os_ComputerLogin objs = new os_ComputerLogin();
            if (objs.Mapping(ds))
            {
                // Only the first mapped record is returned, so any further rows that match the
                // condition are ignored.
                return objs.objs[0];
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="cond">查询条件</param>
        public static os_ComputerLogin Query_osByCond(string cond)
        {
            db_ComputerLogin dbobj = new db_ComputerLogin();
            DataSet ds = (DataSet)dbobj.SelectByCond(cond);
            os_ComputerLogin objs = new os_ComputerLogin();
            // The whole collection is returned, and Check_非本机的登录 reads the length of its objs
            // array.
            if (objs.Mapping(ds))
            {
                return objs;
            }
            else
            {
                return null;
            }

        }
        #endregion
    }
}
