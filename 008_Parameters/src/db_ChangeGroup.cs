using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_ChangeGroup: the SQL of o_ChangeGroup, table ChangeGroup keyed by 班组ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_ChangeGroup : Frame.Database.base_db
    {
        private const string TableName = "ChangeGroup";
        private const string KeyName = "班组ID";
        private static readonly string[] Fields = { "交班操作员", "交班时间", "交班金额", "收款金额", "接班操作员", "备注" };

        public bool Insert(o_ChangeGroup obj1)
        {
            return ParamSql.Insert(TableName, obj1, Fields);
        }

        public bool Insert(o_ChangeGroup obj1, ref int autoID)
        {
            return ParamSql.Insert(TableName, obj1, Fields, ref autoID);
        }

        public bool Update(o_ChangeGroup obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public bool Update(o_ChangeGroup obj1, string fieldList)
        {
            return ParamSql.Update(TableName, obj1, fieldList, KeyName);
        }

        public bool Delete(string str_班组ID)
        {
            return ParamSql.Delete(TableName, KeyName, str_班组ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from " + TableName);
        }

        public DataSet SelectByID(string str_班组ID)
        {
            return ParamSql.SelectByKey(TableName, KeyName, str_班组ID);
        }

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }

        /// <summary>
        /// Per payment method (付款方式, 金额) the sales receipts of the tickets matching cond (over 销售票, e.g. "(班组ID = 'n')").
        /// </summary>
        public DataSet SelectShouKuanByCond(string cond)
        {
            return dbFunction.GetDataSet("select r.付款方式, sum(d.修改金额) as 金额 from YingSF_rec r inner join 付款明细表 d on r.付款记录ID=d.付款记录ID"
                + " inner join 销售票 p on d.关联票ID=p.销售票ID where r.收款或付款='收款' and " + cond + " group by r.付款方式");
        }

        /// <summary>
        /// Puts the sales tickets not yet handed over (班组ID 0) into the shift 班组ID.
        /// </summary>
        public bool ExecSetChangeGroup(int 班组ID)
        {
            return ParamSql.ExecuteSQL("update 销售票 set 班组ID=? where 班组ID=0", 班组ID);
        }

        /// <summary>
        /// The shifts sql reads (Frm_EndWord's handover history); null when none or the query fails.
        /// </summary>
        public os_ChangeGroup GetDgvSource(string sql)
        {
            os_ChangeGroup os = new os_ChangeGroup();
            return os.Mapping(dbFunction.GetDataSet(sql)) ? os : null;
        }

        /// <summary>
        /// Per payment method (付款方式, 金额) the receipts of the sales tickets not yet handed over (班组ID 0).
        /// </summary>
        public DataSet GetstatemenPayMethod()
        {
            return SelectShouKuanByCond("p.班组ID=0");
        }

        /// <summary>
        /// The sales tickets not yet handed over (班组ID 0).
        /// </summary>
        public DataSet Getstatement票()
        {
            return dbFunction.GetDataSet("select * from 销售票 where 班组ID=0");
        }

        /// <summary>
        /// The summed 优惠额 of the sales tickets not yet handed over (班组ID 0).
        /// </summary>
        public decimal GetDiscountAmount()
        {
            return dbFunction.GetDecimalValue("select sum(优惠额) from 销售票 where 班组ID=0");
        }
    }
}
