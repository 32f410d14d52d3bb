using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// db_Soldalix_Out_Order: the SQL of o_Soldalix_Out_Order, table Soldalix_Out_Order keyed by 订单帐ID; values go as parameters (ParamSql).
    /// </summary>
    public class db_Soldalix_Out_Order : Frame.Database.base_db
    {
        private const string TableName = "Soldalix_Out_Order";
        private const string KeyName = "订单帐ID";
        private static readonly string[] Fields = { "订单票ID", "商品ID", "数量", "售价", "帐备注", "折扣" };

        /// <summary>
        /// cond is the where clause text the caller builds.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from " + TableName + " where " + cond);
        }

        /// <summary>
        /// The lines of one order with the quantity sold out of it so far (出库数量): one row per order and goods,
        /// over the order lines and the sales tickets made from the order (销售票.订单票ID, DB_Soldalix_Out).
        /// </summary>
        private const string 订单明细_出库 = "(select l.订单票ID, l.商品ID, sum(l.数量) as 数量, " + 出库数量_子查询 + " as 出库数量"
            + " from " + TableName + " l group by l.订单票ID, l.商品ID)";

        /// <summary>
        /// What the sales tickets made from the order of line l sold of its goods.
        /// </summary>
        private const string 出库数量_子查询 = "(select isnull(sum(m.数量),0) from DB_Soldalix_Out m inner join 销售票 s on m.销售票ID=s.销售票ID where s.订单票ID=l.订单票ID and m.商品ID=l.商品ID)";

        public bool Insert(o_Soldalix_Out_Order obj1, ref int autoID)
        {
            return ParamSql.Insert(TableName, obj1, Fields, ref autoID);
        }

        public bool Update(o_Soldalix_Out_Order obj1)
        {
            return ParamSql.Update(TableName, obj1, Fields, KeyName);
        }

        public bool Delete(string str_订单帐ID)
        {
            return ParamSql.Delete(TableName, KeyName, str_订单帐ID);
        }

        /// <summary>
        /// The lines of one order for the order editor: the line (备注 = 帐备注, 金额 = 数量*售价), its goods' data,
        /// 出库数量/未出库数量, the goods' stock (库存数量) and 赠品标志 (0); cond is "" or an extra " and …" over the line (l).
        /// </summary>
        public DataSet GetList(string 订单票ID, string cond)
        {
            return ParamSql.GetDataSet("select x.*, x.数量-x.出库数量 as 未出库数量 from (select l.订单票ID, l.订单帐ID, l.商品ID, l.数量, l.售价, l.折扣,"
                + " l.帐备注 as 备注, l.数量*l.售价 as 金额, g.品名, g.规格, g.品牌, g.商家编码, g.条码, g.拼音码, g.单位, g.零售价, g.普通限价, "
                + 出库数量_子查询 + " as 出库数量, (select isnull(sum(k.数量),0) from t_StoreLib k where k.商品ID=l.商品ID) as 库存数量, 0 as 赠品标志"
                + " from " + TableName + " l left join 商品 g on g.商品ID=l.商品ID where l.订单票ID=?" + cond + ") as x order by x.订单帐ID", ParamSql.Key(订单票ID));
        }

        /// <summary>
        /// The open lines of the sales orders with their goods and customer (数量_订单, 金额, 出库数量, 未完成数量, 库存数量,
        /// 缺货数量 = 库存数量 - 未完成数量); andCond is "" or " and …" over the order (alias _订单, its 状态 also as 单据状态).
        /// </summary>
        public DataSet Query_订单明细(string andCond)
        {
            return dbFunction.GetDataSet("select x.*, x.数量_订单-x.出库数量 as 未完成数量, x.库存数量-(x.数量_订单-x.出库数量) as 缺货数量 from"
                + " (select l.商品ID, g.品名, g.规格, g.单位, g.商家编码, g.品牌, c.顾客名称, ct.类型名称 as 顾客类型, tr.名称 as 顾客分类,"
                + " c.所属区域 as 顾客所属区域, c.顾客地址, l.数量 as 数量_订单, l.数量*l.售价 as 金额, " + 出库数量_子查询 + " as 出库数量,"
                + " (select isnull(sum(k.数量),0) from t_StoreLib k where k.商品ID=l.商品ID) as 库存数量"
                + " from " + TableName + " l inner join (select p.*, p.状态 as 单据状态 from o_Piao_Out_Order p) as _订单 on _订单.订单票ID=l.订单票ID"
                + " left join 商品 g on g.商品ID=l.商品ID left join t_customer c on c.顾客ID=_订单.顾客ID"
                + " left join CustomerType ct on ct.顾客类型ID=c.顾客类型ID left join CustomerTree tr on tr.分类编号=c.分类编号"
                + " where 1=1 " + andCond + ") as x where x.数量_订单 > x.出库数量 order by x.商品ID");
        }

        public DataSet Select_重复商品(int 订单票ID)
        {
            return ParamSql.GetDataSet("select l.商品ID, g.品名, count(*) as 行数 from " + TableName
                + " l left join 商品 g on g.商品ID=l.商品ID where l.订单票ID=? group by l.商品ID, g.品名 having count(*) > 1", 订单票ID);
        }

        /// <summary>
        /// The lines of one order, 票类型 "销售出库订单" (any other type gives null), with 卖价 and the order's
        /// forced warehouse as 仓库ID.
        /// </summary>
        public DataSet SelectBy_OutPiaoID2(string 订单票ID, string 票类型)
        {
            if (票类型 != "销售出库订单")
                return null;
            return ParamSql.GetDataSet("select l.*, l.售价 as 卖价, p.强制仓库ID as 仓库ID from " + TableName
                + " l inner join o_Piao_Out_Order p on p.订单票ID=l.订单票ID where l.订单票ID=? order by l." + KeyName, ParamSql.Key(订单票ID));
        }

        /// <summary>
        /// How many kinds of goods of the order count stock (不计算库存 not set).
        /// </summary>
        public int Select_非不计库存商品种数(int 订单票ID)
        {
            DataSet ds = ParamSql.GetDataSet("select count(distinct l.商品ID) from " + TableName
                + " l inner join 商品 g on g.商品ID=l.商品ID where l.订单票ID=? and (g.不计算库存 is null or g.不计算库存=0)", 订单票ID);
            if (ds == null)
                return 0;
            return Frame.DataType.int_from_obj(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Per goods the open quantities of the sales orders (数量, 出库数量, 未完成数量); whereClause is the
        /// caller's "where …" over 下单日期 (the order's 录入日期), 业务员 (its 经办人) and 顾客ID; "" for 业务员姓名
        /// or 顾客ID = no filter.
        /// </summary>
        public DataSet Query_按商品汇总(string 业务员姓名, string 顾客ID, string whereClause)
        {
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
            string sql = "select 商品ID, 品名, 规格, 单位, sum(数量) as 数量, sum(出库数量) as 出库数量, sum(数量-出库数量) as 未完成数量 from"
                + " (select o.*, g.品名, g.规格, g.单位, p.录入日期 as 下单日期, p.经办人 as 业务员, p.顾客ID from " + 订单明细_出库
                + " o inner join o_Piao_Out_Order p on p.订单票ID=o.订单票ID inner join 商品 g on g.商品ID=o.商品ID) as 订单 "
                + ((whereClause ?? "").Trim() == "" ? "where 1=1" : whereClause);
            if (!string.IsNullOrEmpty(业务员姓名))
            {
                sql += " and 业务员=?";
                values.Add(业务员姓名);
            }
            if (!string.IsNullOrEmpty(顾客ID))
            {
                sql += " and 顾客ID=?";
                values.Add(ParamSql.Key(顾客ID));
            }
            return ParamSql.GetDataSet(sql + " group by 商品ID, 品名, 规格, 单位 order by 商品ID", values.ToArray());
        }

        /// <summary>
        /// Per goods still owed on sales orders: 数量, 出库数量, 未完成数量, the stock (库存数量) and 缺货数量
        /// (库存数量 - 未完成数量, below 0 = short); cond is "" or " and …" over these columns.
        /// </summary>
        public DataSet Query_缺货汇总(string cond)
        {
            return dbFunction.GetDataSet("select * from (select o.商品ID, g.品名, g.规格, g.单位, g.品牌, g.商家编码, g.分类编号 as 商品分类,"
                + " o.数量, o.出库数量, o.数量-o.出库数量 as 未完成数量, isnull(k.库存数量,0) as 库存数量, isnull(k.库存数量,0)-(o.数量-o.出库数量) as 缺货数量"
                + " from (select 商品ID, sum(数量) as 数量, sum(出库数量) as 出库数量 from " + 订单明细_出库 + " x group by 商品ID having sum(数量) > sum(出库数量)) o"
                + " inner join 商品 g on g.商品ID=o.商品ID left join (select 商品ID, sum(数量) as 库存数量 from t_StoreLib group by 商品ID) k on k.商品ID=o.商品ID) as 缺货"
                + " where 1=1" + cond + " order by 商品ID");
        }

        /// <summary>
        /// cond is the whole where clause, "where" included.
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            return dbFunction.ExecuteSQL("delete from " + TableName + " " + cond);
        }

        /// <summary>
        /// The lines of sales order 订单票ID whose goods have no stock (库存数量 not above 0), as GetList
        /// gives them; cond is "" or an extra " and …" over the line (l).
        /// </summary>
        public DataSet Select_销售订单无库存商品(string 订单票ID, string cond)
        {
            return GetList(订单票ID, " and (select isnull(sum(k.数量),0) from t_StoreLib k where k.商品ID=l.商品ID) <= 0" + cond);
        }
    }
}
