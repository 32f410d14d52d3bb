/*
 * Sales-order operations that each run on the shared connection from base_db.dbFunction inside one
 * transaction: they create a purchase-order draft from a sales order, save a sales outbound ticket
 * with its lines, delete a sales order, or copy one into a new draft. Each method commits and
 * returns an empty string on success. On any failure it rolls back and returns the exception
 * message, so callers test for an empty result instead of catching. Inside each method a ticket
 * row is written before its lines, because the lines need the ID the database assigns to that
 * ticket.
 */
using System;
using Frame;
using Frame.Database;
using System.Runtime.CompilerServices;

namespace Parameters.XiaoShou
{
    public static class 销售订单
    {
        /// <summary>
        /// Builds a draft purchase order that mirrors the lines of a sales order. On success the
        /// new ticket number goes out through str_采购订单号; on failure that argument is left unchanged
        /// and nothing is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public static String Create_PiaoSoldalix_采购订单(String str_订单票ID, ref String str_采购订单号)//新增草稿被调用。用于引用销售订单来生成采购订单。
        {
            DBConnect db_conn = Frame.Database.base_db.dbFunction;
            db_conn.BeginTransaction();
            try
            {
                o_Piao_Out_Order o_Piao_Out_Order = biz_Piao_Out_Order.Query_oByID(str_订单票ID);//销售订单票
                if (o_Piao_Out_Order == null)
                    throw new System.Exception("Create_PiaoSoldalix_采购订单:销售订单【ID=" + str_订单票ID + "】为空");

                // Every line whose 订单票ID matches the sales order is loaded; an order with no lines
                // stops here, before any purchase row is written.
                os_Soldalix_Out_Order os_Soldalix_Out_Order = biz_Soldalix_Out_Order.Query_osByCond("where 订单票ID=" + o_Piao_Out_Order.订单票ID.ToString());

                if (os_Soldalix_Out_Order == null || os_Soldalix_Out_Order.objs == null || os_Soldalix_Out_Order.objs.Length < 1)//销售订单帐必须有记录，才能为它生成采购订单
                    throw new System.Exception("Create_PiaoSoldalix_采购订单:销售订单帐为空");

                o_Piao_In_Order o_Piao_In_Order = new o_Piao_In_Order();//采购订单票

                // When no supplier has this name, 供应商ID keeps its default.
                o_Supplier o_Supplier = biz_Supplier.Query_oByCond("where 供应商名称='无供应商'");//供应商:无供应商
                if (o_Supplier != null)
                    o_Piao_In_Order.供应商ID = o_Supplier.供应商ID;

                // This first value is only provisional; the saved ticket gets the count of lines
                // actually copied.
                o_Piao_In_Order.品种数 = o_Piao_Out_Order.品种数;
                o_Piao_In_Order.状态 = "草稿";
                o_Piao_In_Order.操作员 = o_Piao_Out_Order.操作员;
                o_Piao_In_Order.录入日期 = System.DateTime.Now;
                o_Piao_In_Order.票号 = Biz_Common.SelectMaxNum("订单票", System.DateTime.Now);

                // The old remark is kept and a "|" is added only when it was non-empty, e.g. ""
                // becomes "[销售订单票] " + number + " 出票" + handler, and "abc" becomes "abc|[销售订单票]
                // ...".
                o_Piao_In_Order.备注 =(o_Piao_Out_Order.备注 + (string.IsNullOrEmpty(o_Piao_Out_Order.备注)?"":"|") + "[销售订单票] " + o_Piao_Out_Order.票号 + " 出票" + o_Piao_Out_Order.经办人);

                // The warehouse is fixed only when a limit library is set and chain mode is on;
                // otherwise the ticket keeps its default 仓库ID.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                    o_Piao_In_Order.仓库ID = Frame.global_Set.LimitLibID;

                int int新订单票ID=0;
                // The ticket is inserted first so the loop can stamp int新订单票ID on each purchase
                // line.
                if (biz_Piao_In_Order.Add(o_Piao_In_Order, ref int新订单票ID) == false)
                    throw new System.Exception("Create_PiaoSoldalix_采购订单:采购票新增错误");

                int count = 0;
                decimal decTotal金额 = 0;
                foreach (o_Soldalix_Out_Order o_Soldalix_Out_Order in os_Soldalix_Out_Order.objs)
                {
                    o_Goods o_Goods = biz_Goods.Query_oByID(o_Soldalix_Out_Order.商品ID.ToString());
                    if (o_Goods == null)
                        throw new System.Exception("Create_PiaoSoldalix_采购订单:商品id【" + o_Soldalix_Out_Order.商品ID.ToString() + "】，不存在");
                    // Goods flagged 不计算库存 are skipped and counted neither in count nor in the
                    // total.
                    if (o_Goods.不计算库存 == 1)
                        continue;

                    count++;

                    o_Soldalix_In_Order o_Soldalix_In_Order = new o_Soldalix_In_Order();//采购订单帐
                    o_Soldalix_In_Order.商品ID = o_Soldalix_Out_Order.商品ID;
                    o_Soldalix_In_Order.数量 = o_Soldalix_Out_Order.数量;
                    o_Soldalix_In_Order.进价 = o_Goods.默认进价;//这里不直接取销售订单的数据，因为之前可能改过商品的默认价格。

                    o_Soldalix_In_Order.订单票ID = int新订单票ID;

                    o_Soldalix_In_Order.帐备注 = o_Soldalix_Out_Order.帐备注;
                    // Example: lines of 3 at a 默认进价 of 10 and 2 at 5 give a total of 30 + 10 = 40
                    // and a count of 2.
                    decTotal金额 += o_Soldalix_In_Order.进价 * o_Soldalix_In_Order.数量;//这里不直接取销售订单的数据，因为之前可能改过商品的默认价格。

                    if (biz_Soldalix_In_Order.Add(o_Soldalix_In_Order) == false)
                        throw new System.Exception("Create_PiaoSoldalix_采购订单:商品ID【" + o_Soldalix_Out_Order.商品ID + "】的采购帐新增错误");
                };

                // If every line was skipped, throwing rolls back the ticket inserted above as
                // well.
                if (count < 1)
                    throw new System.Exception("Create_PiaoSoldalix_采购订单:采购帐没有一条");

                o_Piao_In_Order.订单金额 = decTotal金额;
                o_Piao_In_Order.订单票ID = int新订单票ID;
                o_Piao_In_Order.品种数 = count;

                // A second write stores the total, the real ID and the copied-line count on the
                // ticket that was already inserted.
                if (biz_Piao_In_Order.Modify(o_Piao_In_Order) == false)
                    throw new System.Exception("Create_PiaoSoldalix_采购订单:采购票修改错误");

                str_采购订单号 = o_Piao_In_Order.票号;

                db_conn.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                db_conn.RollBack(e);
                return e.Message;
            }
        }

        //-----------------------------------------------------------------------------------
        //----------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)] public static String Create销售出库单(o_Piao_Out oPiaoOutN, o_Soldalix_Out[] oSoldalixOutArray)//真正只有一个正式单据
        {
            DBConnect db_conn = Frame.Database.base_db.dbFunction;
            db_conn.BeginTransaction();
            try
            {
                Int32 newID = 0;
                if (biz_Piao_Out.Add(oPiaoOutN, ref newID) == false)
                    throw new System.Exception("Create销售出库单:销售票创建失败");

                oPiaoOutN.销售票ID = newID;

                int 序号 = 1;
                // Lines are numbered 1, 2, 3… in array order. An empty array still commits a
                // ticket with no lines.
                foreach (var n in oSoldalixOutArray)
                {
                    n.销售票ID = oPiaoOutN.销售票ID;
                    n.序号 = 序号;
                    if (biz_Soldalix_Out.Add(n) == false)
                        throw new System.Exception("Add销售出库单:出库帐创建失败");
                    序号++;
                }

                db_conn.Commit();

                return "";
            }
            catch (System.Exception e)
            {
                db_conn.RollBack(e);
                return (e.Message);
            }
        }

        //-----------------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]public static String Delete_PiaoSoldalix_销售订单(String oPiaoOutOrderID)
        {

            DBConnect db_conn = Frame.Database.base_db.dbFunction;
            db_conn.BeginTransaction();
            try
            {
                o_Piao_Out_Order o_Piao_Out_Order = biz_Piao_Out_Order.Query_oByID(oPiaoOutOrderID);//销售订单

                if (o_Piao_Out_Order == null)
                    throw new System.Exception("Delete_PiaoSoldalix_销售订单:销售订单【ID=" + oPiaoOutOrderID + "】不存在，Delete失败");

                if (o_Piao_Out_Order.状态 == "完成")
                    throw new System.Exception("Delete_PiaoSoldalix_销售订单:【" + o_Piao_Out_Order.票号 + "】单据状态为【完成】，不能删除");

                if (o_Piao_Out_Order.状态 == "核准")
                {
                    os_Piao_Out os_Piao_Out = biz_Piao_Out.Query_osByCond("where 订单票ID=" + o_Piao_Out_Order.订单票ID.ToString());//用于查销售票
                    if (os_Piao_Out != null && os_Piao_Out.objs.Length > 0)
                        throw new System.Exception("Delete_PiaoSoldalix_销售订单:根据本销售订单生成的销售票单不为空，不能删除");
                }

                // The lines are removed before the ticket; a failure in either step rolls back
                // both.
                if (new db_Soldalix_Out_Order().DeleteByCond("where 订单票ID=" + o_Piao_Out_Order.订单票ID.ToString()) == false)//销售订单帐
                    throw new System.Exception("Delete_PiaoSoldalix_销售订单:Delete【" + o_Piao_Out_Order.票号 + "】的帐时失败");

                if (biz_Piao_Out_Order.Delete(oPiaoOutOrderID)==false)//销售订单票
                    throw new System.Exception("Delete_PiaoSoldalix_销售订单:Delete【" + o_Piao_Out_Order.票号 + "】的票时失败");

                db_conn.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                db_conn.RollBack(e);
                return (e.Message);
            }
        }


        /// <summary>
        /// Inserts newPiaoOutOrder as a new order, marks it busy and copies the detail lines of
        /// oldPiaoOutOrder into it. The new ID is written back into newPiaoOutOrder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public static String Trans_复制销售订单(o_Piao_Out_Order oldPiaoOutOrder, o_Piao_Out_Order newPiaoOutOrder)
        {


            DBConnect db_conn = Frame.Database.base_db.dbFunction;
            db_conn.BeginTransaction();
            try
            {
                if (oldPiaoOutOrder == null)
                    throw new System.Exception("Trans_复制销售订单:oldPiaoOutOrder==null");

                int iNew销售票ID = 0;
                if (biz_Piao_Out_Order.Add(newPiaoOutOrder, ref iNew销售票ID) == false)
                    throw new System.Exception("Trans_复制销售订单:Add失败");

                newPiaoOutOrder.订单票ID = iNew销售票ID;

                // The busy mark is set inside the transaction, so a later failed copy rolls it
                // back together with the new ticket.
                if (biz_BusyState.SetBusy_票(Parameters.My_System.BusyState_功能.销售订单, newPiaoOutOrder.订单票ID)==false)
                    throw new System.Exception("Trans_复制销售订单:SetBusy_票失败");

                // The new ID comes first and the old order's ID second, so lines are copied from
                // the old order into the new draft.
                if (new db_Piao_Out_Order().Copy_帐明细_从历史到草稿(iNew销售票ID.ToString(), oldPiaoOutOrder.订单票ID.ToString()) == false)
                    throw new System.Exception("Trans_复制销售订单:Copy_帐明细_从历史到草稿失败");

                db_conn.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                db_conn.RollBack(e);
                return (e.Message);
            }
        }

    }
}
