using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_Operator: the calls the forms, the login and the start make on operators (db_Operator).
    /// </summary>
    public class biz_Operator
    {
        public static bool Add(o_Operator obj1)
        {
            return new db_Operator().Insert(obj1);
        }

        public static bool Modify(o_Operator obj1)
        {
            return new db_Operator().Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_Operator obj1, string fieldList)
        {
            return new db_Operator().Update(obj1, fieldList);
        }

        public static bool Delete(string str_操作员ID)
        {
            return new db_Operator().Delete(str_操作员ID);
        }

        public static os_Operator QueryAll()
        {
            return Map(new db_Operator().SelectAll());
        }

        public static o_Operator Query_oByID(string str_操作员ID)
        {
            os_Operator objs = Map(new db_Operator().SelectByID(str_操作员ID));
            return objs == null ? null : objs.objs[0];
        }

        /// <summary>
        /// cond is a where clause ("where 是否停用 ='否' and …", FrmD_InputOperator).
        /// </summary>
        public static os_Operator Query_osByCond(string cond)
        {
            return Map(new db_Operator().SelectByWhere(cond));
        }

        /// <summary>
        /// Like Query_osByCond, over every operator (table 操作员), stopped ones too.
        /// </summary>
        public static os_Operator QueryAllByCond(string cond)
        {
            // FrmD_InputOperator passes a where clause ("where 姓名=…"), FrmLogin a bare condition ("is_仓库操作员=1").
            return Map(new db_Operator().SelectByWhere(cond.TrimStart().StartsWith("where", StringComparison.OrdinalIgnoreCase) ? cond : "where " + cond, true));
        }

        public static os_Operator QueryAllByOfficeID(string sOfficeID)
        {
            return Map(new db_Operator().SelectByOffice(sOfficeID));
        }

        /// <summary>
        /// The operators holding the role; strYesNo "not" gives those not holding it.
        /// </summary>
        public static os_Operator QueryByRoleID(string strRoleID, string strYesNo)
        {
            return Map(new db_Operator().SelectByRoleID(strRoleID, strYesNo));
        }

        public static bool ChangePassword(string str_操作员ID, string str_密码)
        {
            return new db_Operator().ChangePassword(str_操作员ID, str_密码);
        }

        /// <summary>
        /// The database server's clock (the start's licence step compares the local date with it).
        /// </summary>
        public static DateTime GetServerDateTime()
        {
            return new db_Operator().getServerDateTime();
        }

        /// <summary>
        /// The most discount the operator may give on one sale.
        /// </summary>
        public static decimal GetMaxYouHuiJinE(string str_操作员ID)
        {
            return new db_Operator().GetMaxYouHuiJinE(str_操作员ID);
        }

        private static os_Operator Map(DataSet ds)
        {
            os_Operator objs = new os_Operator();
            if (objs.Mapping(ds))
                return objs;
            return null;
        }
    }
}
