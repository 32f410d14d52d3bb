/*
 * Records, clears and checks per-machine busy rows in the o_BusyState table, each row holding a
 * function name, a machine number and an open bill ID. Setting a state writes the bill ID into
 * this machine's row for that function, adding the row when none exists. Cancelling writes 0
 * rather than deleting the row. Testing looks up a row by function and bill ID and reports the
 * machine that holds it. With the Access-database flag set, setters and clearers return true and
 * testers given a real function return false, all without querying.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Parameters.My_System
{
    public static class 忙状态控制
    {
        #region " 67 BusyState "

        #region >>> 公用 <<<

        /// <summary>
        /// 清除所有忙状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearAll_忙状态()
        {
            // Under Access, clearing does nothing and is reported as success.
            if (Frame.global_Set.isAccessDatabase) return true;
            var obj = new db_BusyState();
            return obj.Clear_AllBusyPiao();
        }

        /// <summary>
        /// 清除所有忙状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearAll_忙状态(Int32 本机号)
        {
            if (Frame.global_Set.isAccessDatabase) return true;

            var obj = new db_BusyState();
            return obj.Clear_AllBusyPiao(本机号);
        }

        #endregion

        #region >>> 票类忙状态(进入票时添加和修改) <<<

        /// <summary>
        /// 添加/修改 票的忙状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetBusy_票(BusyState_功能 busyState_功能, Int32 PiaoID)
        {
            o_BusyState oObj;

            if (Frame.global_Set.isAccessDatabase) return true;

            // None is rejected as a failure, so no row is ever stored under the name "None".
            if (busyState_功能 == BusyState_功能.None) return false;

            // Selects this machine's own row for the function, e.g. 功能='X' and 本机号=3.
            string str_SqlCond = "功能='" + busyState_功能.ToString() + "' and 本机号=" + Frame.global_Set.ComputerNum.ToString();

            try
            {
                String str_Sql = "select * from o_BusyState where " + str_SqlCond;
                oObj = return_准确的忙状态_直接抛出异常(str_Sql);
            }
            catch (Exception)
            {
                // A failed lookup is reported as failure and nothing is written.
                return false;
            }

            // Updating an existing row avoids adding a second row for the same function and
            // machine.
            if (oObj != null)
            {
                oObj.打开票ID = PiaoID;
                return biz_BusyState.Modify(oObj);
            }

            oObj = new o_BusyState();
            oObj.功能 = busyState_功能.ToString();
            oObj.本机号 = Frame.global_Set.ComputerNum;
            oObj.打开票ID = PiaoID;

            return biz_BusyState.Add(oObj);
        }

        /// <summary>
        /// 取消票的忙状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CancelBusy_票(BusyState_功能 busyState_功能)
        {
            if (Frame.global_Set.isAccessDatabase) return true;

            if (busyState_功能 == BusyState_功能.None) return false;

            // Cancelling keeps the row but sets its bill ID to 0, which the testers treat as not
            // busy.
            return SetBusy_票(busyState_功能, 0);
        }

        /// <summary>
        /// 检查票是否忙
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TestBusy_票(BusyState_功能 busyState_功能, Int32 PiaoID)
        {
            int i = 0;
            return TestBusy_票(busyState_功能, PiaoID, ref i);
        }

        /// <summary>
        /// 检查票是否忙
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TestBusy_票(BusyState_功能 busyState_功能, Int32 PiaoID, ref Int32 int_本机号)
        {
            o_BusyState oObj;

            // None always counts as busy, and it returns before the machine number is reset, so
            // the ref value stays unchanged in that case.
            if (busyState_功能 == BusyState_功能.None) return true;

            int_本机号 = 0;

            if (Frame.global_Set.isAccessDatabase) return false;

            // Non-positive IDs are never busy, which matches cancelled rows holding 0.
            if (PiaoID <= 0) return false;

            // No machine filter here, so a row from any machine can match, including this one.
            // Only the first mapped row is used.
            String str_Sql = "select *"
                + " from o_BusyState"
                + " where 功能='" + busyState_功能.ToString() + "'"
                + " and 打开票ID=" + PiaoID.ToString();
            try
            {
                oObj = return_准确的忙状态_直接抛出异常(str_Sql);
            }
            catch (Exception)
            {
                // A query error counts as busy, so a failed lookup never reports the bill as free.
                return true;
            }

            if (oObj == null) return false;

            if (oObj.打开票ID <= 0) return false;

            // Tells the caller which machine holds the bill.
            int_本机号 = oObj.本机号;
            return true;
        }

        /// <summary>
        /// Runs the SQL through the throwing dataset call so errors reach the callers' catch
        /// blocks. Returns the first mapped row, or null when Mapping reports false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static o_BusyState return_准确的忙状态_直接抛出异常(object sql)
        {
            var oData = new os_BusyState();
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet_throw((string)sql);
            if (oData.Mapping(ds) == true)
                return oData.objs[0];
            return null;
        }

        #endregion

        #region >>> 收付款类忙状态(收付款界面关闭时添加和清空) <<<

        /// <summary>
        /// 添加/修改 忙状态 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Set_Busy_收付款(BusyState_收付款 busyState_功能, Int32 PiaoID)
        {
            o_BusyState Obj = null;
            int int_本机号 = Frame.global_Set.ComputerNum;

            if (Frame.global_Set.isAccessDatabase) return true;

            if (busyState_功能 == BusyState_收付款.None) return false;

            // Payment rows are looked up by machine number and function name through the business
            // layer rather than through raw SQL.
            Obj = biz_BusyState.Query_oByID(int_本机号.ToString(), busyState_功能.ToString());

            if (Obj != null)
            {
                Obj.打开票ID = PiaoID;
                return biz_BusyState.Modify(Obj);
            }
            else
            {
                //添加
                Obj = new o_BusyState();
                Obj.功能 = busyState_功能.ToString();
                Obj.本机号 = int_本机号;
                Obj.打开票ID = PiaoID;
                return biz_BusyState.Add(Obj);
            }
        }

        /// <summary>
        /// 清除收付款类忙状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CancelBusy_收付款(BusyState_收付款 busyState_功能)
        {
            if (Frame.global_Set.isAccessDatabase) return true;

            if (busyState_功能 == BusyState_收付款.None) return false;

            // As with bills, clearing means writing bill ID 0 into this machine's row.
            return Set_Busy_收付款(busyState_功能, 0);
        }

        /// <summary>
        ///  检查收银员忙状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TestBusy_收付款(BusyState_收付款 busyState_功能, Int32 PiaoID)
        {
            int int_本机号 = 0;
            return TestBusy_收付款(busyState_功能, PiaoID, ref int_本机号);
        }

        /// <summary>
        /// 检查收银员忙状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TestBusy_收付款(BusyState_收付款 busyState_功能, Int32 PiaoID, ref Int32 int_本机号)
        {
            o_BusyState oObj;

            String str_Sql;

            if (busyState_功能 == BusyState_收付款.None) return true;

            int_本机号 = 0;

            if (Frame.global_Set.isAccessDatabase) return false;

            if (PiaoID <= 0) return false;

            str_Sql = "select * from o_BusyState where 功能='"
                    + busyState_功能.ToString()
                    + "' and 打开票ID=" + PiaoID.ToString();

            // There is no try/catch here, unlike the bill check, so a query exception propagates
            // to the caller.
            oObj = biz_BusyState.Query_oByCond(str_Sql);

            if (oObj == null) return false;

            if (oObj.打开票ID <= 0) return false;

            int_本机号 = oObj.本机号;
            return true;
        }

        #endregion

        #endregion
    }

}
