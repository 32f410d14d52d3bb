using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// biz_YingSF_rec: the calls the forms and rules make on o_YingSF_rec; the SQL is in db_YingSF_rec.
    /// </summary>
    public class biz_YingSF_rec
    {
        public static bool Add(o_YingSF_rec obj1)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            return db.Insert(obj1);
        }

        public static bool Add(o_YingSF_rec obj1, ref int autoID)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_YingSF_rec obj1)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            return db.Update(obj1);
        }

        /// <summary>
        /// Updates only the fields named in fieldList (comma separated).
        /// </summary>
        public static bool Modify(o_YingSF_rec obj1, string fieldList)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_付款记录ID)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            return db.Delete(str_付款记录ID);
        }

        public static o_YingSF_rec Query_oByID(string str_付款记录ID)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            os_YingSF_rec objs = new os_YingSF_rec();
            if (objs.Mapping(db.SelectByID(str_付款记录ID)))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// The first row matching cond, or null.
        /// </summary>
        public static o_YingSF_rec Query_oByCond(string cond)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            os_YingSF_rec objs = new os_YingSF_rec();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs.objs[0];
            return null;
        }

        public static os_YingSF_rec Query_osByCond(string cond)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            os_YingSF_rec objs = new os_YingSF_rec();
            if (objs.Mapping(db.SelectByCond(cond)))
                return objs;
            return null;
        }

        /// <summary>
        /// The records sql (a whole select statement) returns, or null.
        /// </summary>
        public static os_YingSF_rec Query_应收付记录(string sql)
        {
            os_YingSF_rec objs = new os_YingSF_rec();
            if (objs.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(sql)))
                return objs;
            return null;
        }

        /// <summary>
        /// The receipt the audit of the sales ticket wrote (the first one linked to it through
        /// its payment details), or null.
        /// </summary>
        public static o_YingSF_rec Query_销售审核收款记录(string str_销售票ID)
        {
            os_YingSF_rec objs = new os_YingSF_rec();
            if (objs.Mapping(ParamSql.GetDataSet("select * from YingSF_rec where 收款或付款='收款' and 付款记录ID in (select 付款记录ID from 付款明细表 where 关联票ID=?) order by 付款记录ID", ParamSql.Key(str_销售票ID))))
                return objs.objs[0];
            return null;
        }

        /// <summary>
        /// Whether a receipt or payment besides the bill's own (the one its audit writes, Query_销售审核收款记录)
        /// holds the bill str_票ID: more than one receipt links it through 付款明细表. False when none does or the
        /// count cannot be read.
        /// </summary>
        public static bool Check_票已经在应收应付收收款(string str_票ID)
        {
            DataSet ds = ParamSql.GetDataSet("select count(distinct 付款记录ID) from 付款明细表 where 关联票ID=?", ParamSql.Key(str_票ID));
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Frame.DataType.int_from_obj(ds.Tables[0].Rows[0][0]) > 1;
        }
    }
}
