/*
 * Business-layer wrappers over db_FinanceRecord. Each static method creates its own
 * db_FinanceRecord and runs one insert, update, delete or select. For selects, the DataSet goes to
 * os_FinanceRecord.Mapping, and the method returns the mapped set, its first record, or null when
 * mapping reports failure. is_删除某一资产 adds a guarded asset deletion through biz_Finance_ZiChan.
 */
using System.Data;

namespace Parameters
{
    public class biz_FinanceRecord
    {
        /// <summary>
        /// Returns an empty string when the deletion succeeded and a message otherwise, so callers
        /// test for emptiness rather than a bool. Checks run in order: zero ID, asset not found,
        /// protected category, existing records, then the delete.
        /// </summary>
        public static string is_删除某一资产(int ZiChanID)
        {
            o_Finance_ZiChan zc = null;
            // ID 0 is rejected before any query is made.
            if (ZiChanID == 0)
            {
                return "不能删除基金类别";
            }
            else
            {
                zc = biz_Finance_ZiChan.Query_oByID(ZiChanID.ToString());
            }

            if (zc == null)
            {
                return "不能删除固定资产类别";
            }
            // Assets of category 投资 or 入股资金 are never deleted here, whatever their records.
            if (zc.资产类别 == "投资" || zc.资产类别 == "入股资金")
            {
                return "不能删除入股资金";
            }

            int ZiChanFenLeiID = zc.资产分类ID;
            // The classification ID is concatenated into the where clause as an integer. Any
            // matching record blocks the delete, and a null set counts the same as an empty one.
            os_FinanceRecord oss = Query_osByWhere("where 资产分类ID=" + ZiChanFenLeiID);
            if (oss != null)
                if (oss.objs != null && oss.objs.Length > 0)
                {
                    return "资产名称：" + zc.名称 + "，流水记录不为空，不能删除";
                }
            // The delete is keyed by the classification ID read from the loaded asset, not by the
            // ID passed in. A false result becomes the failure message.
            return biz_Finance_ZiChan.Delete(ZiChanFenLeiID.ToString()) ? "" :
                "删除不成功";
        }
        public biz_FinanceRecord()
        {
        }

        public static bool Add(o_FinanceRecord obj1)
        {
            db_FinanceRecord T = new db_FinanceRecord();
            return  T.Insert(obj1);
        }
        /// <summary>
        /// autoID is handed to Insert by reference, so the insert can write a value back to the
        /// caller.
        /// </summary>
        public static bool Add(o_FinanceRecord obj1,ref int autoID)
        {
            db_FinanceRecord T = new db_FinanceRecord();
            return  T.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_FinanceRecord obj1)
        {
            db_FinanceRecord T = new db_FinanceRecord();
            return  T.Update(obj1);
        }
        public static bool Modify(o_FinanceRecord obj1, string fieldList)
        {
            db_FinanceRecord T = new db_FinanceRecord();
            return  T.Update(obj1, fieldList);
        }

        public static bool Delete(string str_费用记录ID)
        {
            db_FinanceRecord T = new db_FinanceRecord();
            return  T.Delete(str_费用记录ID);
        }

        public static os_FinanceRecord QueryAll()
        {
            db_FinanceRecord T = null;
            DataSet ds = null;
            os_FinanceRecord S = null;

            T = new db_FinanceRecord();
            ds = T.SelectAll();
            S = new os_FinanceRecord();
            if (S.Mapping(ds))
            {
                return S;
            }
            else
                return null;
        }

        public static o_FinanceRecord Query_oByID(string str_费用记录ID)
        {
            db_FinanceRecord T = null;
            DataSet ds = null;
            os_FinanceRecord S = null;

            T = new db_FinanceRecord();
            ds = T.SelectByID(str_费用记录ID);
            S = new os_FinanceRecord();
            if (S.Mapping(ds))
            {
                // Only the first mapped record is returned, and any further rows are dropped.
                return S.objs[0];
            }
            else
                return null;
        }

        public static o_FinanceRecord Query_oByCond(string cond)
        {
            db_FinanceRecord T = null;
            DataSet ds = null;
            os_FinanceRecord S = null;

            T = new db_FinanceRecord();
            ds = T.SelectByCond(cond);
            S = new os_FinanceRecord();
            if (S.Mapping(ds))
            {
                // Keeps just the first row the condition matches, while Query_osByCond returns
                // them all.
                return S.objs[0];
            }
            else
                return null;
        }

        /// <summary>
        /// 财务记录本表中满足 where 子句的记录，没有时为 null
        /// </summary>
        public static os_FinanceRecord Query_osByWhere(string strWhere)
        {
            os_FinanceRecord S = new os_FinanceRecord();
            return S.Mapping(new db_FinanceRecord().SelectByWhere(strWhere)) ? S : null;
        }

        public static os_FinanceRecord Query_osByCond(string cond)
        {
            db_FinanceRecord T = null;
            DataSet ds = null;
            os_FinanceRecord S = null;

            T = new db_FinanceRecord();
            ds = T.SelectByCond(cond);
            S = new os_FinanceRecord();
            if (S.Mapping(ds))
            {
                return  S;
            }
            else
                return null;
        }
    }
}
