/*
 * Static business wrappers over db_ChangeGroup for shift handover records. Each call creates a
 * fresh db_ChangeGroup and runs one insert, update, delete or select. For selects, the returned
 * DataSet is mapped into an os_ChangeGroup, and null is returned when Mapping reports false.
 * EndWork chains two steps: an insert that produces the new 班组ID, then ExecSetChangeGroup on that
 * ID. It reports any failure as a message string.
 */
using System;
using System.Data;

using Frame;
using Frame.Database;

namespace Parameters
{
    public class biz_ChangeGroup
    {
        /// <summary>
        /// Writes the static connection string that base_db shares, so every data-access object
        /// used afterwards connects with global_Set.ConnectString; the static methods below do not
        /// run this constructor.
        /// </summary>
        public biz_ChangeGroup()
        {
            base_db.pdConnectionString = global_Set.ConnectString;
        }

        #region 增删改

        public static bool Add(o_ChangeGroup obj1)
        {
            db_ChangeGroup db = new db_ChangeGroup();
            return db.Insert(obj1);
        }

        /// <summary>
        /// autoID receives the key generated by the insert, which EndWork needs for its second
        /// step.
        /// </summary>
        public static bool Add(o_ChangeGroup obj1, ref int autoID)
        {
            db_ChangeGroup db = new db_ChangeGroup();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_ChangeGroup obj1)
        {
            db_ChangeGroup db = new db_ChangeGroup();
            return db.Update(obj1);
        }

        /// <summary>
        /// fieldList is passed unchanged to db_ChangeGroup.Update.
        /// </summary>
        public static bool Modify(o_ChangeGroup obj1, string fieldList)
        {
            db_ChangeGroup db = new db_ChangeGroup();
            return db.Update(obj1,fieldList);
        }

        public static bool Delete(string str_班组ID)
        {
            db_ChangeGroup db = new db_ChangeGroup();
            return db.Delete(str_班组ID);
        }
        #endregion

        #region 查询

        public static os_ChangeGroup QueryAll()
        {
            bool ret = false;
            db_ChangeGroup db = new db_ChangeGroup();

            System.Data.DataSet ds = db.SelectAll();

            os_ChangeGroup os = new os_ChangeGroup();
            // A false result from Mapping gives null rather than an empty collection, so callers
            // must check for null.
            ret = os.Mapping(ds);
            if (ret == false)
            {
                return null;
            }

            return os;
        }

        public static o_ChangeGroup Query_oByID(string str_班组ID)
        {
            db_ChangeGroup db = new db_ChangeGroup();

            System.Data.DataSet ds = db.SelectByID(str_班组ID);

            os_ChangeGroup os = new os_ChangeGroup();
            bool ret = os.Mapping(ds);
            if (ret == false)
            {
                return null;
            }
            // Only the first mapped object is returned, even when more rows came back.
            return os.objs[0];
        }

        public static o_ChangeGroup Query_oByCond(string cond)
        {
            db_ChangeGroup db = new db_ChangeGroup();

            System.Data.DataSet ds = db.SelectByCond(cond);

            os_ChangeGroup os = new os_ChangeGroup();
            bool ret = os.Mapping(ds);
            if (ret == false)
            {
                return null;
            }
            // When several rows match cond, only the first mapped object is returned, as in
            // Query_oByID.
            return os.objs[0];
        }

        public static os_ChangeGroup Query_osByCond(string cond)
        {
            db_ChangeGroup db = new db_ChangeGroup();

            System.Data.DataSet ds = db.SelectByCond(cond);

            os_ChangeGroup os = new os_ChangeGroup();
            bool ret = os.Mapping(ds);
            if (ret == false)
            {
                return null;
            }
            return os;
        }

        /// <summary>
        /// Records a handover from the operator in global_Set.sNowOperatorName to strOperatorName
        /// at the current time, with the handover and collected amounts. It returns an empty string
        /// on success, or a message whose code names the failed step: 001 for the insert, 002 for
        /// ExecSetChangeGroup.
        /// </summary>
        public static string EndWork(string strOperatorName,decimal decEndWorkAmount,string strRemarks,decimal deci_收款金额)
        {
            db_ChangeGroup db = new db_ChangeGroup();
            o_ChangeGroup o = new o_ChangeGroup();
            o.交班操作员 = global_Set.sNowOperatorName;
            o.交班时间 = System.DateTime.Now;
            o.备注 = strRemarks;
            o.交班金额 = decEndWorkAmount;
            o.接班操作员 = strOperatorName;
            o.收款金额 = deci_收款金额;

            // Starts at 0 and is filled by Add with the new row's key; it is copied into o only
            // after the insert succeeds.
            int i班组ID = 0;
            if (Add(o, ref i班组ID) == false)
            {
                return "错误001：交班失败";
            }

            o.班组ID = i班组ID;
            // Runs only after a successful insert, so the generated 班组ID exists to pass on.
            if (!db.ExecSetChangeGroup(o.班组ID))
            {
                return "错误002：交班失败";
            }
            return "";
        }

        #endregion
    }
}
