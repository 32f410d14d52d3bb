/*
 * Provides static business operations over BusyState records, identified by the pair 本机号 and 功能,
 * by passing each call to a new db_BusyState data-access object. Query methods take the returned
 * DataSet and map it into an os_BusyState collection through Mapping. When Mapping reports failure
 * they return null; single-object queries return only the first mapped record. SetBusy_票 builds on
 * these calls to insert or update the ticket a machine has open for a function.
 */
using System;
using System.Data;
using Frame.Database;
using Frame;
using Parameters.My_System;

namespace Parameters
{
    /// <summary>
    /// 业务访问类：BusyState
    /// </summary>
    public class biz_BusyState
    {
        /// <summary>
        /// 实例化数据访问对象
        /// </summary>
        public biz_BusyState()
        {
        }

        /// <summary>
        /// 增加对象
        /// </summary>
        /// <param name="objBusyState">要增加的对象</param>
        /// <returns>成功返回true,失败时返回false</returns>
        public static bool Add(o_BusyState objBusyState)
        {
            // No state is kept between calls, because each method creates its own db_BusyState.
            db_BusyState dbBusyState = new db_BusyState();
            return dbBusyState.Insert(objBusyState);
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="objBusyState">要修改的对象（此类型的所有数据均被修改）</param>
        /// <returns>成功返回true,失败时返回false</returns>
        public static bool Modify(o_BusyState objBusyState)
        {
            db_BusyState dbBusyState = new db_BusyState();
            return dbBusyState.Update(objBusyState);
        }

        /// <summary>
        /// 修改对象中的部分属性值
        /// </summary>
        /// <param name="objBusyState">要修改的对象</param>
        /// <param name="fieldList">需要修改的属性名</param>
        /// <returns>成功返回true,失败时返回false</returns>
        public static bool Modify(o_BusyState objBusyState, string fieldList)
        {
           // Only the properties named in fieldList are written, unlike the one-argument Modify.
           db_BusyState dbBusyState = new db_BusyState();
            return dbBusyState.Update(objBusyState, fieldList);
        }

        /// <summary>
        /// 删除一条对象
        /// </summary>
        /// <param name="str_本机号">本机号</param>
        /// <param name="str_功能">功能</param>
        /// <returns>成功返回true,失败时返回false</returns>
        public static bool Delete(string str_本机号,string str_功能)
        {
            db_BusyState dbBusyState = new db_BusyState();
            return dbBusyState.Delete(str_本机号, str_功能);
        }

        /// <summary>
        /// 得到表BusyState中所有记录
        /// </summary>
        /// <returns>成功返回记录集合；失败返回null</returns>
        public static os_BusyState QueryAll()
        {
            db_BusyState dbBusyState = new db_BusyState();
            DataSet dstBusyState = dbBusyState.SelectAll();
            os_BusyState osBusyState = new os_BusyState();
            // A false result from Mapping becomes null, so callers cannot tell a failed read from
            // an unmappable result.
            if (osBusyState.Mapping(dstBusyState))
            {
                return osBusyState;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据ID查询单个忙状态对象
        /// </summary>
        /// <param name="str_本机号">本机号</param>
        /// <param name="str_功能">功能</param>
        /// <returns>找到返回对象；否则返回null</returns>
        public static o_BusyState Query_oByID(string str_本机号,string str_功能)
        {
            db_BusyState dbBusyState = new db_BusyState();
            DataSet dstBusyState = dbBusyState.SelectByID(str_本机号, str_功能);
            os_BusyState osBusyState = new os_BusyState();
            // When several rows map, only objs[0] is returned and the rest are dropped.
            if (osBusyState.Mapping(dstBusyState))
            {
                return osBusyState.objs[0];
            }
            else
            {
                return null;
            }
        }/// <summary>
        /// 根据条件查询单个忙状态对象
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns>找到返回对象；否则返回null</returns>
        public static o_BusyState Query_oByCond(string cond)
        {
            db_BusyState dbBusyState = new db_BusyState();
            // cond goes directly to SelectByCond, so it must already be a valid condition string
            // for that method.
            DataSet dstBusyState = dbBusyState.SelectByCond(cond);
            os_BusyState osBusyState = new os_BusyState();
            if (osBusyState.Mapping(dstBusyState))
            {
                // Same shape as Query_osByCond, but it keeps only the first mapped object.
                return osBusyState.objs[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据条件查询多个忙状态
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns>找到返回记录集合；否则返回null</returns>
        public static os_BusyState Query_osByCond(string cond)
        {
            db_BusyState dbBusyState = new db_BusyState();
            DataSet dstBusyState = dbBusyState.SelectByCond(cond);
            os_BusyState osBusyState = new os_BusyState();
            if (osBusyState.Mapping(dstBusyState))
            {
                return osBusyState;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 设置忙
        /// </summary>
        /// <param name="busyState_功能">功能</param>
        /// <param name="PiaoID">打开的票ID</param>
        /// <param name="int_本机号">本机号</param>
        /// <returns>成功返回true,失败时返回false</returns>
        public static bool SetBusy_票(BusyState_功能 busyState_功能, int PiaoID, int int_本机号)
        {
            // The default value of BusyState_功能 is refused before any database access, and false
            // is returned.
            if (busyState_功能 == default(BusyState_功能))
            {
                return false;
            }

            o_BusyState busyState;
            try
            {
                // The function name is quoted as text and the machine number is added as a bare
                // number, so one row per (功能, 本机号) pair is expected. For example, function X on
                // machine 3 gives "where 功能 = 'X' and 本机号 =3".
                string sql = "select * from BusyState"
                + " where 功能 = '" + busyState_功能.ToString() + "'"
                + " and 本机号 =" + int_本机号;

                // Exceptions from the lookup are caught below. They turn into a false result, so
                // nothing is inserted or modified.
                busyState = return_准确的忙状态_直接抛出异常(sql);
            }
            catch (Exception)
            {
                return false;
            }

            // No existing record means a new one is inserted. Its fields come from the arguments,
            // with 功能 stored as the ToString text of the enum value.
            if (busyState == null)
            {
                busyState = new o_BusyState();
                busyState.功能 = busyState_功能.ToString();
                busyState.本机号 = int_本机号;
                busyState.打开票ID = PiaoID;
                return biz_BusyState.Add(busyState);
            }
            else
            {
                // The existing record keeps its other values, changes only 打开票ID, and is then
                // written back with the full-object Modify.
                busyState.打开票ID = PiaoID;
                return biz_BusyState.Modify(busyState);
            }
        }

        /// <summary>
        /// 设置忙
        /// </summary>
        /// <param name="busyState_功能">功能</param>
        /// <param name="PiaoID">打开的票ID</param>
        /// <returns>成功返回true,失败时返回false</returns>
        public static bool SetBusy_票(BusyState_功能 busyState_功能, int PiaoID)
        {
            // Uses Frame.global_Set.ComputerNum as the machine number, so the result applies to
            // the current computer.
            return SetBusy_票(busyState_功能, PiaoID, Frame.global_Set.ComputerNum);

        }

        /// <summary>
        /// 准确的忙状态, 
        /// 如果没有会有异常
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <returns>找到返回对象；否则返回null</returns>
        private static o_BusyState return_准确的忙状态_直接抛出异常(object sql)
        {
            // Exceptions thrown here are not caught in this method; SetBusy_票 catches them. The
            // sql argument must be a string, because of the cast.
            DataSet dstDepartment = base_db.dbFunction.GetDataSet_throw((string)sql);
            os_BusyState osDepartment = new os_BusyState();
            if (osDepartment.Mapping(dstDepartment))
            {
                // Only the first mapped record is returned, as in Query_oByID.
                return osDepartment.objs[0];
            }
            else
            {
                return null;
            }
        }
    }
}
