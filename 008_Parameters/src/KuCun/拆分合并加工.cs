/*
 * Moves stock between related goods inside database transactions: splitting one product into its
 * lower-level product, merging back, and processing raw materials into products. Each public
 * method writes one o_Piao_Change ticket first and puts its generated key as 转换票ID on every
 * o_Soldalix_Change ledger line. It then reduces the source stock, adds the target stock and
 * commits. Any exception inside the transaction rolls back and its message is returned, and an
 * empty string means success. Split and merge read one 上级/下级 pair and its 拆分比例 from the goods
 * ratio table to convert price and quantity. Under the weighted-average cost method, average costs
 * are read from or refreshed in 成本核算 as amounts move.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Frame.Database;

namespace Parameters.KuCun
{
    /// <summary>
    /// 拆分合并加工
    /// </summary>
    public static class 拆分合并加工
    {
        /// <summary>
        /// 拆分合并变更商品          
        /// </summary>
        /// <param name="oPiaoChange"></param> 
        /// <param name="lst_oSoldalixChange"></param>
        /// <param name="str_模块拆分or单位转换"></param>
        /// <returns></returns>
        public static string ChangeGoods(o_Piao_Change oPiaoChange, List<o_Soldalix_Change> lst_oSoldalixChange, string str_模块拆分or单位转换)
        {
            // Both arguments are required. These checks throw before the transaction is opened, so
            // the exception reaches the caller instead of becoming a returned message.
            if (oPiaoChange == null || lst_oSoldalixChange == null)
            {
                throw new Exception("商品变更参数不全！");
            }

            // An empty detail list is rejected as well, so a ticket is never written without
            // lines.
            if (lst_oSoldalixChange.Count < 1)
            {
                throw new Exception("单据明细不能为空！");
            }

            // Everything from here to Commit runs in one transaction. The catch block rolls it
            // back on any exception and returns the message, so callers get "" for success and the
            // error text otherwise.
            base_db.dbFunction.BeginTransaction();


            string str_return = "";
            try
            {
                int int_ID_票 = 0;
                // The ticket row is inserted first because its generated key (int_ID_票) is copied
                // into 转换票ID and then onto every detail line.
                if (!biz_Piao_Change.Add(oPiaoChange, ref int_ID_票))
                {
                    throw new Exception("插入票表失败！");
                }

                oPiaoChange.转换票ID = int_ID_票;
                // For a split, the source stock leaves before any detail line is booked, and only
                // existing stock may be reduced (禁止新增库存).
                if (oPiaoChange.拆分或合并 == "拆分")//拆分时先处理拆前库存
                {
                    //成本核算方式为平均成本时 重新计算拆前的进价 并更改票的单价和金额
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
                    {
                        // Under weighted average the ticket price is replaced by the current
                        // average cost at 4 places, and the amount is recomputed at 2 places. For
                        // example, average 10.12344 and quantity -2 give 单价 10.1234 and 金额 -20.25.
                        // The stored ticket is updated to match.
                        oPiaoChange.单价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oPiaoChange.商品ID.ToString()), 4);
                        oPiaoChange.金额 = Frame.CommFun.To_四舍五入(oPiaoChange.单价 * oPiaoChange.数量, 2);
                        if (!biz_Piao_Change.Modify(oPiaoChange, "更改成本价"))
                        {
                            throw new Exception("更改拆分前单价失败！");
                        }
                    }

                    //拆前
                    str_return = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.禁止新增库存);
                    // PiaoChange_增减库存 only ever returns ""; its failures arrive as exceptions,
                    // which reach the same catch block as this throw.
                    if (str_return != "")
                    {
                        throw new Exception(str_return);
                    }
                }

                //合并前或拆后
                decimal deci_合并后成本 = 0;
                int int_ID_帐 = 0;
                // Each detail line is inserted and gets its generated key (转换帐ID) before its stock
                // movement. int_ID_帐 is reused as the out value for every line.
                foreach (o_Soldalix_Change oSoldalixChange_1 in lst_oSoldalixChange)
                {
                    oSoldalixChange_1.转换票ID = oPiaoChange.转换票ID;
                    if (!biz_Soldalix_Change.Add(oSoldalixChange_1, ref int_ID_帐))
                    {
                        throw new Exception("插入新加的帐表失败");
                    }

                    oSoldalixChange_1.转换帐ID = int_ID_帐;
                    // In a merge the detail lines are the source goods, so they leave stock inside
                    // this loop without allowing new stock rows. The ticket goods are added to
                    // stock after the loop.
                    if (oPiaoChange.拆分或合并 == "合并")//合并时先处理合并前库存
                    {
                        // Prices are reset only when the caller passes "模块拆分" and the cost method
                        // is weighted average. With any other mode string, the caller's 单价 and 金额
                        // are kept.
                        if (str_模块拆分or单位转换 == "模块拆分" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())//则为拆分模块  另一种方式是单位转换
                        {
                            //更改金额和单价
                            oSoldalixChange_1.单价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oSoldalixChange_1.商品ID.ToString()), 4);
                            oSoldalixChange_1.金额 = Frame.CommFun.To_四舍五入(oSoldalixChange_1.单价 * oSoldalixChange_1.数量, 2);
                            if (!biz_Soldalix_Change.Modify(oSoldalixChange_1, "更改成本价"))
                            {
                                throw new Exception("更改拆分前单价失败！");
                            }

                            // Line amounts are subtracted, so negative line amounts add up to a
                            // positive merged cost. Lines of 金额 -20.25 and -9.75 leave deci_合并后成本
                            // at 30.00, which becomes the ticket amount after the loop.
                            deci_合并后成本 -= oSoldalixChange_1.金额;
                        }

                        str_return = SoldalixChange_增减库存(oSoldalixChange_1, 库存管理.Enum是否允许新增库存.禁止新增库存);
                        if (str_return.Trim() != "")
                        {
                            throw new Exception(str_return);
                        }
                    }

                    // In a split the detail lines are the target goods and are added to stock,
                    // this time allowing a new stock row to be created.
                    if (oPiaoChange.拆分或合并 == "拆分")//拆分时拆后 增加库存
                    {
                        if (str_模块拆分or单位转换 == "模块拆分" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())//则为拆分模块  另一种方式是通过单位转换
                        {
                            // Each line takes the negated ticket amount and derives its price from
                            // it. For example, ticket 金额 -20.40 and line quantity 24 give 金额 20.40
                            // and 单价 0.8500. With several lines, each one receives the full
                            // amount. A line quantity of 0 throws DivideByZeroException, which
                            // rolls everything back.
                            oSoldalixChange_1.金额 = oPiaoChange.金额 * -1;
                            oSoldalixChange_1.单价 = Frame.CommFun.To_四舍五入(oSoldalixChange_1.金额 / oSoldalixChange_1.数量, 4);
                            if (!biz_Soldalix_Change.Modify(oSoldalixChange_1, "更改成本价"))
                            {
                                throw new Exception("更改拆分后单价失败！");
                            }
                        }

                        str_return = SoldalixChange_增减库存(oSoldalixChange_1, 库存管理.Enum是否允许新增库存.允许新增库存);
                        if (str_return.Trim() != "")
                        {
                            throw new Exception(str_return);
                        }
                    }
                }

                // For a merge, the ticket goods enter stock only after all source lines are
                // removed, so the merged price can use the cost summed in the loop.
                if (oPiaoChange.拆分或合并 == "合并")//合并时票更改
                {
                    //计算合并后成本 
                    if (str_模块拆分or单位转换 == "模块拆分" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())//则为拆分模块  另一种方式是通过单位转换
                    {
                        //更改金额和单价
                        oPiaoChange.金额 = deci_合并后成本;
                        // The ticket price is the summed cost divided by the ticket quantity at 4
                        // places, e.g. 30.00 / 2 = 15.0000. A ticket quantity of 0 throws, which
                        // the catch turns into a rollback and a returned message.
                        oPiaoChange.单价 = Frame.CommFun.To_四舍五入(deci_合并后成本 / oPiaoChange.数量, 4);
                        if (!biz_Piao_Change.Modify(oPiaoChange, "更改成本价"))
                        {
                            throw new Exception("更改拆分前单价失败！");
                        }
                    }

                    //新加库存
                    str_return = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.允许新增库存);
                    if (str_return != "")
                    {
                        throw new Exception(str_return);
                    }
                }

                // Commit is reached only after every insert, update and stock change has
                // succeeded.
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception exce)
            {
                // RollBack receives the exception, and the method reports the error through its
                // returned message instead of rethrowing.
                base_db.dbFunction.RollBack(exce);
                return exce.Message;
            }

        }

        /// <summary>
        /// 帐表 增减库存
        /// </summary>
        /// <param name="oSoldalixChange"></param>
        /// <param name="Enum_是否允许新增库存"></param>
        /// <returns></returns>
        private static string SoldalixChange_增减库存(object oSoldalixChange, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            // Turns one ledger line into a stock change. Warehouse, goods, batch, price, quantity
            // and supplier are copied from the line, and 入库日期 is today's date from Biz_Common.
            // 库存管理.SaveNowLib then applies the change with the given permission to create new
            // stock rows. The argument must be an o_Soldalix_Change, or the casts throw
            // InvalidCastException.
            o_NowLib oNowLib = null;
            string str_return;

            oNowLib = new o_NowLib();
            oNowLib.仓库ID = ((o_Soldalix_Change)oSoldalixChange).仓库ID;
            oNowLib.商品ID = ((o_Soldalix_Change)oSoldalixChange).商品ID;
            oNowLib.批号 = ((o_Soldalix_Change)oSoldalixChange).批号;
            oNowLib.进价 = ((o_Soldalix_Change)oSoldalixChange).单价;
            oNowLib.数量 = ((o_Soldalix_Change)oSoldalixChange).数量;
            oNowLib.供应商ID = ((o_Soldalix_Change)oSoldalixChange).帐供应商ID;
            oNowLib.入库日期 = Biz_Common.CurrentDate().Date;
            str_return = 库存管理.SaveNowLib(oNowLib, Enum_是否允许新增库存, false);
            // Failures are thrown instead of returned, so the caller's try/catch handles them, and
            // the method returns "" whenever it returns at all.
            if (str_return.Trim() != "")
            {
                throw new Exception(str_return);
            }

            // Under weighted average, the goods' average cost is refreshed after the stock change,
            // using the line's 金额.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
            {
                int int_商品ID = ((o_Soldalix_Change)oSoldalixChange).商品ID;
                str_return = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), ((o_Soldalix_Change)oSoldalixChange).金额);
                if (str_return.Trim() != "")
                {
                    throw new Exception(str_return);
                }
            }

            return "";
        }

        /// <summary>
        /// 票表 增减库存
        /// </summary>
        /// <param name="oPiaoChange"></param>
        /// <param name="Enum_是否允许新增库存"></param>
        /// <returns></returns>
        private static string PiaoChange_增减库存(object oPiaoChange, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            // Follows the same steps as SoldalixChange_增减库存 but reads from a ticket. It uses
            // 票供应商ID as supplier and the ticket's 金额 for the cost refresh, and a non-ticket
            // argument makes the casts throw.
            o_NowLib oNowLib = null;
            string str_return;

            oNowLib = new o_NowLib();
            oNowLib.仓库ID = ((o_Piao_Change)oPiaoChange).仓库ID;
            oNowLib.商品ID = ((o_Piao_Change)oPiaoChange).商品ID;
            oNowLib.批号 = ((o_Piao_Change)oPiaoChange).批号;
            oNowLib.进价 = ((o_Piao_Change)oPiaoChange).单价;
            oNowLib.数量 = ((o_Piao_Change)oPiaoChange).数量;
            oNowLib.供应商ID = ((o_Piao_Change)oPiaoChange).票供应商ID;
            oNowLib.入库日期 = Biz_Common.CurrentDate().Date;

            str_return = 库存管理.SaveNowLib(oNowLib, Enum_是否允许新增库存, false);
            if (str_return.Trim() != "")
            {
                throw new Exception(str_return);
            }

            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
            {
                int int_商品ID = ((o_Piao_Change)oPiaoChange).商品ID;
                str_return = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), ((o_Piao_Change)oPiaoChange).金额);
                if (str_return.Trim() != "")
                {
                    throw new Exception(str_return);
                }
            }

            return "";
        }

        /// <summary>
        /// 商品拆分 int库存ID=0 时按商品拆分 否则只拆分此库存
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID_拆前"></param>
        /// <param name="deci_拆前数量"></param>
        /// <returns></returns>
        public static string Do_商品拆分(int int_仓库ID, int int_商品ID_拆前, decimal deci_拆前数量, int int库存ID)
        {
            // Every check up to the transaction returns a message without writing anything. The
            // source goods must exist and must have exactly one ratio row with it as 商品ID. The
            // ratio must be non-zero, and the 下级ID goods in that row must exist.
            o_Goods oGoods_拆前 = biz_Goods.Query_oByID(int_商品ID_拆前.ToString());
            if (oGoods_拆前 == null)
            {
                return "商品ID=" + int_商品ID_拆前.ToString();
            }

            //查拆分比例表
            os_GoodsBili os_Deci = biz_GoodsBili.Query_osByCond("商品ID=" + int_商品ID_拆前.ToString());
            if (os_Deci == null || os_Deci.objs.Length < 1)
            {
                return "拆分商品没有拆分比例";
            }

            if (os_Deci.objs.Length > 1)//目前只支持一条拆分比例
            {
                return "一个商品对应多条拆分比例，目前不支持";
            }

            o_GoodsBili oGoodsBili = os_Deci.objs[0];
            // The single ratio row decides the target: its 下级ID is the goods produced, and 拆分比例
            // multiplies quantity and divides price in the conversion below.
            int int_商品ID_拆后 = oGoodsBili.下级ID;
            if (oGoodsBili.拆分比例 == 0)
            {
                return "拆分比例不能小于等于0";
            }

            o_Goods oGoods_拆后 = biz_Goods.Query_oByID(int_商品ID_拆后.ToString());
            if (oGoods_拆后 == null)
            {
                return "商品ID=" + int_商品ID_拆后.ToString();
            }

            decimal deci_库存数量;
            os_NowLib os_NowLib_;
            // With a stock ID, only that stock row's quantity is checked, and a missing row
            // returns a message. With 0, the total for the goods in the warehouse comes from
            // db_NowLib, and the rows are queried for the null check below.
            if (int库存ID != 0)//按库存跟踪拆分单个
            {
                os_NowLib_ = biz_NowLib.Query_osByCond("库存ID = " + int库存ID.ToString());
                if (os_NowLib_ != null)
                {
                    if (os_NowLib_.objs.Length == 0)
                    {
                        return "不存在库存ID=" + int库存ID + "的库存";
                    }

                    deci_库存数量 = os_NowLib_.objs[0].数量;
                }
                else return "不存在库存ID=" + int库存ID + "的库存";
            }
            else//按商品拆分
            {
                deci_库存数量 = new db_NowLib().SelectByID_库存数量(int_商品ID_拆前, int_仓库ID);
                os_NowLib_ = biz_NowLib.Query_osByCond("商品ID=" + int_商品ID_拆前.ToString() + " and 仓库ID=" + int_仓库ID.ToString());
            }

            // A request above the available quantity is refused before any write; an equal
            // quantity passes.
            if (deci_库存数量 < deci_拆前数量)//库存不足
            {
                return "公式【" + deci_库存数量.ToString("0.####");
            }

            if (os_NowLib_ == null)
            {
                return "不存在库存，商品ID=" + int_商品ID_拆前.ToString();
            }

            // From here on, any exception rolls back the ticket, stock and ledger writes, and its
            // message is returned.
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The generated ticket has 商品ID 0, so the goods appear only on its ledger lines.
                // Its number comes from SelectMaxNum on m_Piao_Change for the current date.
                o_Piao_Change oPiaoChange = new o_Piao_Change();
                oPiaoChange.拆分或合并 = "拆分";
                oPiaoChange.仓库ID = int_仓库ID;
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("m_Piao_Change", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = Frame.global_Set.sNowOperatorName;
                oPiaoChange.备注 = "商品拆分生成";
                int int_主键ID = 0;
                if (!biz_Piao_Change.Add(oPiaoChange, ref int_主键ID))
                {
                    throw new Exception("商品拆分插入票失败");
                }
                oPiaoChange.转换票ID = int_主键ID;

                //减拆前库存
                List<o_NowLib> lst_oNowLib = null;
                string str_return = "";
                // Without a stock ID, Do_循环减库存 picks the rows to reduce and fills lst_oNowLib.
                // With a stock ID, the single row is loaded and reduced through Do_批量减库存. Either
                // way, lst_oNowLib afterwards holds the rows taken, and those rows drive both
                // ledger loops.
                if (int库存ID == 0)
                {
                    str_return = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_拆前, deci_拆前数量, ref lst_oNowLib);
                }
                else
                {
                    o_NowLib oNowLib_ = biz_NowLib.Query_oByID(int库存ID.ToString());
                    if (oNowLib_ == null)
                    {
                        throw new Exception("不存在库存ID=" + int库存ID);
                    }

                    // The request is stored negated (2 becomes -2) before the row goes to
                    // Do_批量减库存. The later conversion multiplies by -1 to get a positive target
                    // quantity.
                    oNowLib_.数量 = deci_拆前数量 * -1;
                    lst_oNowLib = new List<o_NowLib>();
                    lst_oNowLib.Add(oNowLib_);
                    str_return = 库存管理.Do_批量减库存(int_商品ID_拆前, ref lst_oNowLib);
                }

                if (str_return != "")
                {
                    throw new Exception(str_return);
                }

                // Pre-split ledger lines copy batch, price, quantity and supplier from each row
                // taken, and their 2-place amounts are summed.
                decimal deci_拆前总金额 = 0;

                //加拆前帐表 与库存的批号 供应商一致
                foreach (o_NowLib o in lst_oNowLib)
                {
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.仓库ID = int_仓库ID;
                    oSoldalixChange.商品ID = int_商品ID_拆前;
                    oSoldalixChange.批号 = o.批号;
                    oSoldalixChange.单价 = o.进价;
                    oSoldalixChange.数量 = o.数量;
                    oSoldalixChange.帐供应商ID = o.供应商ID;
                    oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(o.进价 * o.数量, 2);
                    oSoldalixChange.转换票ID = int_主键ID;
                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("拆分帐表插入失败");
                    }

                    deci_拆前总金额 += oSoldalixChange.金额;
                }

                // The summed amount is negated before it is passed to Do_循环加库存; two lines of
                // -24.00 and -12.00 give 36.00.
                deci_拆前总金额 = deci_拆前总金额 * -1;

                //拆后加库存 进价和数量按拆分比例换算
                foreach (o_NowLib o in lst_oNowLib)
                {
                    // Rows are converted in place, so the pre-split ledger loop must run before
                    // this one. With 拆分比例 12, a row of 进价 24.00 and 数量 -2 becomes 进价 2.0000 and 数量
                    // 24 of the 下级 goods.
                    o.商品ID = int_商品ID_拆后;
                    o.进价 = Frame.CommFun.To_四舍五入(o.进价 / oGoodsBili.拆分比例, 4);
                    o.数量 = o.数量 * oGoodsBili.拆分比例 * -1;
                }

                // Adds the converted rows as stock of the target goods. The post-split ledger
                // lines below copy the same converted batch, price, quantity and supplier.
                str_return = 库存管理.Do_循环加库存(int_商品ID_拆后, lst_oNowLib, deci_拆前总金额);
                if (str_return != "")
                {
                    throw new Exception(str_return);
                }

                foreach (o_NowLib o in lst_oNowLib)
                {
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.转换票ID = int_主键ID;
                    oSoldalixChange.商品ID = int_商品ID_拆后;
                    oSoldalixChange.仓库ID = o.仓库ID;
                    oSoldalixChange.批号 = o.批号;
                    oSoldalixChange.单价 = o.进价;
                    oSoldalixChange.数量 = o.数量;
                    // Post-split amounts are recomputed from the rounded price, so they can differ
                    // from the pre-split total. With 进价 10.00, 数量 -100 and ratio 3, the source
                    // amount is -1000.00, while 3.3333 × 300 gives 999.99.
                    oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                    oSoldalixChange.帐供应商ID = o.供应商ID;
                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("拆分后的帐表插入失败");
                    }
                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception exce)
            {
                base_db.dbFunction.RollBack(exce);
                return exce.Message;
            }
        }

        /// <summary>
        /// 商品合并 库存ID=0 时按商品合并 否则只合并此库存
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID_合并前"></param>
        /// <param name="deci_合并前数量"></param>
        /// <returns></returns>
        public static string Do_商品合并(int int_仓库ID, int int_商品ID_合并前, decimal deci_合并前数量, int 库存ID)
        {
            // These checks mirror Do_商品拆分, except that the ratio row is found by 下级ID. The given
            // goods is therefore the lower-level one, and the row's 上级ID becomes the merge target.
            o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID_合并前.ToString());
            if (oGoods == null)
            {
                return "商品ID=" + int_商品ID_合并前.ToString();
            }

            os_GoodsBili os_Deci = biz_GoodsBili.Query_osByCond("下级ID=" + int_商品ID_合并前.ToString());
            if (os_Deci == null || os_Deci.objs.Length < 1)
            {
                return "拆分商品没有拆分比例";
            }

            if (os_Deci.objs.Length > 1)
            {
                return "一个商品对应多条拆分比例，目前不支持";
            }

            o_GoodsBili oGoodsBili = os_Deci.objs[0];
            if (oGoodsBili.拆分比例 == 0)
            {
                return "拆分比例不能小于等于0";
            }

            int int_商品ID_下级 = oGoodsBili.下级ID;
            o_Goods oGoods_下级 = biz_Goods.Query_oByID(int_商品ID_下级.ToString());
            if (oGoods_下级 == null)
            {
                return "商品ID=" + int_商品ID_下级.ToString();
            }

            decimal deci_库存数量;
            os_NowLib os_NowLib_;
            // Unlike the other checks, a missing stock row here throws. This runs before the try
            // block, so the exception reaches the caller rather than becoming a returned message.
            if (库存ID != 0)//按库存跟踪合并
            {
                os_NowLib_ = biz_NowLib.Query_osByCond("库存ID = " + 库存ID.ToString());
                if (os_NowLib_ == null)
                {
                    throw new Exception("不存在库存ID=" + 库存ID);
                }

                if (os_NowLib_.objs.Length == 0)
                {
                    throw new Exception("不存在库存ID=" + 库存ID);
                }

                deci_库存数量 = os_NowLib_.objs[0].数量;
            }
            else//按商品合并
            {
                deci_库存数量 = new db_NowLib().SelectByID_库存数量(int_商品ID_合并前, int_仓库ID);
            }

            if (deci_库存数量 < deci_合并前数量)//库存不足
            {
                return "公式【" + deci_库存数量.ToString("0.####");
            }

            // The goods-and-warehouse rows are queried only in the whole-goods case, and only a
            // null result stops the merge.
            if (库存ID == 0)
            {
                os_NowLib_ = biz_NowLib.Query_osByCond("商品ID=" + int_商品ID_合并前.ToString() + " and 仓库ID=" + int_仓库ID.ToString());
                if (os_NowLib_ == null)
                {
                    return "不存在库存，商品ID=" + int_商品ID_合并前.ToString();
                }
            }

            base_db.dbFunction.BeginTransaction();
            try
            {
                // The generated ticket is marked 合并, with 商品ID 0 and a number from SelectMaxNum,
                // like the split ticket.
                o_Piao_Change oPiaoChange = new o_Piao_Change();
                oPiaoChange.拆分或合并 = "合并";
                oPiaoChange.仓库ID = int_仓库ID;
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("m_Piao_Change", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = Frame.global_Set.sNowOperatorName;
                oPiaoChange.备注 = "商品拆分生成";
                int int_主键ID = 0;
                if (!biz_Piao_Change.Add(oPiaoChange, ref int_主键ID))
                {
                    throw new Exception("商品拆分插入票失败");
                }
                oPiaoChange.转换票ID = int_主键ID;

                //减合并前库存
                List<o_NowLib> lst_oNowLib = null;
                string str_return = "";
                // Stock is taken the same way as in Do_商品拆分. The whole-goods case uses Do_循环减库存;
                // otherwise the single loaded row gets its quantity set to the negated request and
                // goes to Do_批量减库存.
                if (库存ID == 0)
                {
                    str_return = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_合并前, deci_合并前数量, ref lst_oNowLib);
                }
                else
                {
                    o_NowLib oNowLib_ = biz_NowLib.Query_oByID(库存ID.ToString());
                    if (oNowLib_ == null)
                    {
                        throw new Exception("不存在库存ID=" + 库存ID);
                    }

                    oNowLib_.数量 = deci_合并前数量 * -1;
                    lst_oNowLib = new List<o_NowLib>();
                    lst_oNowLib.Add(oNowLib_);
                    str_return = 库存管理.Do_批量减库存(int_商品ID_合并前, ref lst_oNowLib);
                }

                if (str_return != "")
                {
                    throw new Exception(str_return);
                }

                // Source ledger lines and their summed, then negated, amount are built as in the
                // split.
                decimal deci_合并前总金额 = 0;

                //加帐表 与拆分一致
                foreach (o_NowLib o in lst_oNowLib)
                {
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.仓库ID = int_仓库ID;
                    oSoldalixChange.商品ID = int_商品ID_合并前;
                    oSoldalixChange.批号 = o.批号;
                    oSoldalixChange.单价 = o.进价;
                    oSoldalixChange.数量 = o.数量;
                    oSoldalixChange.帐供应商ID = o.供应商ID;
                    oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(o.进价 * o.数量, 2);
                    oSoldalixChange.转换票ID = int_主键ID;
                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("拆分帐表插入失败");
                    }

                    deci_合并前总金额 += oSoldalixChange.金额;
                }

                deci_合并前总金额 = deci_合并前总金额 * -1;

                // The merge target is the ratio row's 上级ID.
                int int_商品ID_合并后 = oGoodsBili.上级ID;

                //合并后加库存 进价和数量按拆分比例换算
                foreach (o_NowLib o in lst_oNowLib)
                {
                    // The in-place conversion inverts the split. With 拆分比例 12, a row of 进价 0.8333
                    // and 数量 -24 becomes 进价 9.9996 and 数量 2. Quantity is rounded to 4 places, so
                    // -25 becomes 2.0833.
                    o.商品ID = int_商品ID_合并后;
                    o.进价 = Frame.CommFun.To_四舍五入(o.进价 * oGoodsBili.拆分比例, 4);
                    o.数量 = Frame.CommFun.To_四舍五入(o.数量 / oGoodsBili.拆分比例, 4) * -1;
                }

                //合并进价相同的库存
                List<o_NowLib> lst_oNowLib_foradd = 库存管理.Do_处理进价相同的变更库存(lst_oNowLib);

                // Rows with the same converted price are combined by Do_处理进价相同的变更库存 into
                // lst_oNowLib_foradd. Getting back more rows than went in is treated as an error.
                // Stock and target ledger lines both use the combined list.
                if (lst_oNowLib_foradd.Count > lst_oNowLib.Count)
                {
                    throw new Exception("内部处理进价相同的库存出错");
                }

                str_return = 库存管理.Do_循环加库存(int_商品ID_合并后, lst_oNowLib_foradd, deci_合并前总金额);

                if (str_return != "")
                {
                    throw new Exception(str_return);
                }

                foreach (o_NowLib o in lst_oNowLib_foradd)
                {
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.转换票ID = int_主键ID;
                    oSoldalixChange.商品ID = int_商品ID_合并后;
                    oSoldalixChange.仓库ID = o.仓库ID;
                    oSoldalixChange.批号 = o.批号;
                    oSoldalixChange.单价 = o.进价;
                    oSoldalixChange.数量 = o.数量;
                    // Target ledger amounts are the combined rows' price times quantity, at 2
                    // places.
                    oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                    oSoldalixChange.帐供应商ID = o.供应商ID;
                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("拆分后的帐表插入失败");
                    }
                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception exce)
            {
                base_db.dbFunction.RollBack(exce);
                return exce.Message;
            }
        }

        /// <summary>
        /// 加工
        /// </summary>
        /// <param name="oPiaoChange"></param>
        /// <param name="list_原料"></param>
        /// <param name="dt_产品"></param>
        /// <returns></returns>
        public static string Do_加工(o_Piao_Change oPiaoChange,
                                    List<o_NowLib>[] list_原料,
                                    DataTable dt_产品,
                                    int Int_加工后仓库ID)
        {
            // The whole processing run is one transaction. BeginTransaction is called before the
            // try, and any exception after it rolls back and is returned as the message. The
            // caller supplies the ticket with its date and other fields; only 时间 and 票号 are set
            // here.
            base_db.dbFunction.BeginTransaction();
            try
            {
                string Str_Value = "";

                oPiaoChange.时间 = Biz_Common.CurrentDate();

                oPiaoChange.票号 = Biz_Common.SelectMaxNum("m_Piao_Change", Biz_Common.CurrentDate());

                int Id = 0;
                // The new key Id becomes the ticket's 转换票ID and the 转换票ID of every ledger line
                // written below.
                if (!biz_Piao_Change.Add(oPiaoChange, ref Id))
                {
                    throw new Exception("更改加工明细账表失败");
                }
                else
                {
                    oPiaoChange.转换票ID = Id;
                }

                //减原料库存（去掉了不计算库存的原料）
                for (int i = 0; i < list_原料.Length; i++)
                {
                    //先判断该加工材料是否记库存
                    int int_材料商品ID = list_原料[i][0].商品ID;
                    // Each inner list holds the stock rows of one material, and its goods is read
                    // from the first row. An empty inner list therefore throws
                    // ArgumentOutOfRangeException, and the whole list is passed to Do_批量减库存 under
                    // that one goods ID.
                    o_Goods oGoods_材料 = biz_Goods.Query_oByID(int_材料商品ID.ToString());
                    if (oGoods_材料 == null)
                    {
                        throw new Exception("查找不到材料商品ID=" + int_材料商品ID.ToString());
                    }

                    //只有计算库存的商品才减库存
                    if (oGoods_材料.不计算库存 != 1)
                    {
                        // Materials flagged 不计算库存 = 1 keep their stock. The list is passed by ref,
                        // so whatever Do_批量减库存 leaves in list_原料[i] is what the ledger loop below
                        // records.
                        Str_Value = 库存管理.Do_批量减库存(
                                                               int_材料商品ID,//商品ID
                                                               ref list_原料[i]
                                                               );
                        if (Str_Value != "")
                        {
                            throw new Exception(Str_Value);
                        }
                    }

                    //插入加工材料帐
                    for (int j = 0; j < list_原料[i].Count; j++)
                    {
                        // A ledger line is written for every material row, including materials
                        // that do not count stock, with the amount at 2 places.
                        o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                        oSoldalixChange.仓库ID = list_原料[i][j].仓库ID;
                        oSoldalixChange.商品ID = list_原料[i][j].商品ID;
                        oSoldalixChange.批号 = list_原料[i][j].批号;
                        oSoldalixChange.单价 = list_原料[i][j].进价;
                        oSoldalixChange.数量 = list_原料[i][j].数量;
                        oSoldalixChange.金额 = Frame.CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                        oSoldalixChange.帐供应商ID = list_原料[i][j].供应商ID;
                        oSoldalixChange.转换票ID = Id;
                        if (!biz_Soldalix_Change.Add(oSoldalixChange))
                        {
                            throw new Exception("添加加工材料帐失败");
                        }
                    }
                }

                //加工后生成产品
                int Int_供应商ID;
                // The supplier for the product ledger lines is looked up through
                // db_Soldalix_Change by the ticket ID, after the material lines were inserted. The
                // product stock rows themselves get 供应商ID 0.
                Int_供应商ID = new db_Soldalix_Change().Select_供应商ID(Id.ToString());

                o_NowLib oNowLib = null;
                // Each DataTable row must carry 商品ID, 单价, 批号, 数量 and 有效期 columns. Products go into
                // Int_加工后仓库ID with the ticket's date as 入库日期.
                foreach (DataRow dr in dt_产品.Rows)
                {
                    int Int_商品ID;
                    Int_商品ID = Frame.DataType.int_from_obj(dr["商品ID"]);

                    oNowLib = new o_NowLib();
                    oNowLib.仓库ID = Int_加工后仓库ID;
                    //取出生成后产品的批号 进价 数量
                    oNowLib.进价 = Frame.DataType.decimal_from_obj(Frame.DataType.decimal_from_obj(dr["单价"]).ToString("0.####"));
                    oNowLib.批号 = Frame.DataType.string_from_obj(dr["批号"]);
                    oNowLib.入库日期 = oPiaoChange.日期;
                    oNowLib.商品ID = Int_商品ID;
                    oNowLib.数量 = Frame.DataType.decimal_from_obj(dr["数量"]);
                    oNowLib.供应商ID = 0;
                    // 有效期 is set only when the cell reads as a non-empty string. The value is then
                    // cast directly, so the column must hold DateTime values.
                    if (Frame.DataType.string_from_obj(dr["有效期"]) != "")
                    {
                        oNowLib.有效期 = (DateTime)dr["有效期"];
                    }

                    o_Goods oGoods_产品 = biz_Goods.Query_oByID(Int_商品ID.ToString());
                    if (oGoods_产品 == null)
                    {
                        throw new Exception("查找不到材料商品ID=" + Int_商品ID.ToString());
                    }

                    //只有计算库存的商品才加库存
                    if (oGoods_产品.不计算库存 != 1)
                    {
                        // Only products that count stock are added, allowing a new stock row.
                        // Under weighted average, the cost is refreshed with 进价 × 数量 at 2 places,
                        // e.g. 1.2346 × 10 gives 12.35.
                        Str_Value = 库存管理.SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.允许新增库存, false);
                        if (Str_Value.Trim() != "")
                        {
                            throw new Exception(Str_Value);
                        }

                        if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均法.ToString())
                        {
                            Str_Value = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(Int_商品ID.ToString(), Frame.CommFun.To_四舍五入(oNowLib.进价 * oNowLib.数量, 2));
                            if (Str_Value.Trim() != "")
                            {
                                throw new Exception(Str_Value);
                            }
                        }
                    }

                    //处理产品明细帐
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.仓库ID = oNowLib.仓库ID;
                    oSoldalixChange.商品ID = oNowLib.商品ID;
                    oSoldalixChange.批号 = oNowLib.批号;
                    oSoldalixChange.单价 = oNowLib.进价;
                    oSoldalixChange.数量 = oNowLib.数量;
                    // The product ledger amount is the unrounded product of price and quantity,
                    // unlike the 2-place material amounts and cost refresh. This line is written
                    // whether or not the product counts stock.
                    oSoldalixChange.金额 = oSoldalixChange.单价 * oSoldalixChange.数量;
                    oSoldalixChange.帐供应商ID = Int_供应商ID;
                    oSoldalixChange.转换票ID = Id;
                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("添加加工材料帐失败");
                    }
                }

                // Commit is reached only after every material and product row has been written.
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception exce)
            {
                base_db.dbFunction.RollBack(exce);
                return exce.Message;
            }
        }
    }
}
