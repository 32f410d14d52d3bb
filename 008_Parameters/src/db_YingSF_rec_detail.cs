using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_YingSF_rec_detail: the SQL of o_YingSF_rec_detail, table 付款明细表 keyed by 明细ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_YingSF_rec_detail : Frame.Database.base_db
    {
        private const string TableName = "付款明细表";
        private const string KeyName = "明细ID";
        private static readonly string[] Fields = { "付款记录ID", "关联票ID", "修改金额", "修改优惠额" };

        public bool Insert(o_YingSF_rec_detail obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        /// <summary>
        /// The bills one payment record settled, with what it paid on each (本次收款/本次付款, 本次优惠):
        /// "收款" = sales bills (销售票), "付款" = purchase bills (Piao_In); any other text gives null.
        /// </summary>
        public DataSet SelectYingSF_detailByCond(int 付款记录ID, string 收款或付款)
        {
            if (收款或付款 == "收款")
                return ParamSql.GetDataSet("select p.销售票ID as 票ID,p.票号,p.日期,p.品种数,p.销售金额,p.收款额,p.欠款额,d.修改金额 as 本次收款,d.修改优惠额 as 本次优惠,p.销售方式,p.业务员,p.收款员 from "
                    + TableName + " d inner join 销售票 p on d.关联票ID=p.销售票ID where d.付款记录ID=?", 付款记录ID);
            if (收款或付款 == "付款")
                return ParamSql.GetDataSet("select p.入库票ID as 票ID,p.票号,p.日期,p.品种数,p.入库金额,p.付款额,p.欠款额,d.修改金额 as 本次付款,d.修改优惠额 as 本次优惠,p.入库方式,p.采购员 from "
                    + TableName + " d inner join Piao_In p on d.关联票ID=p.入库票ID where d.付款记录ID=?", 付款记录ID);
            return null;
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }
    }
}
