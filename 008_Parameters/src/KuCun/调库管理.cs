/*
 * Audits and deletes stock transfer slips. Auditing posts each ledger line of a slip as a stock
 * change in the source warehouse, the destination warehouse, or both. AuditingPiaoTo walks the
 * slip's ledger rows and passes each one to SoldalixTo_增减库存. That method builds a stock record
 * with getNowLib, saves it and, under moving weighted average costing, refreshes the product cost.
 * Deleting removes a draft slip together with its ledger lines. Both public operations run their
 * writes in one database transaction and return an empty string on success, or the error message
 * after rolling back.
 */
using System;
using System.Linq;

using Frame;
using Frame.Database;
using Parameters.ShangPin;

namespace Parameters.KuCun
{
    /// <summary>
    /// 调库相关操作
    /// </summary>
    public class 调库管理
    {

        /// <summary>
        /// 调库审核
        /// </summary>
        /// <param name="s调库票ID"></param>
        /// <param name="s调库方式"></param>
        public static string AuditingPiaoTo(string s调库票ID, string s调库方式)
        {
            // The three checks below return before any transaction starts, so nothing needs
            // rolling back. A slip already 已出库 passes them when the mode lacks 出库, so its 调入 half
            // can still be posted.
            o_Piao_To o = biz_Piao_To.Query_oByID(s调库票ID);
            if (o == null)
            {
                return "此单据在系统内已经不存在。";
            }
            if (o.票状态 == "已调入")
            {
                return "此单据已经调入，不能重复审核。";
            }
            if (o.票状态 == "已出库" && s调库方式.Contains("出库"))
            {
                return "此单据已经出库，不能重复出库。";
            }
            
            //取得帐
            os_Soldalix_To objs = biz_Soldalix_To.Query_osByCond("调库票ID=" + o.调库票ID.ToString());
            if (objs == null || objs.objs == null || objs.objs.Length < 1)
            {
                return "此单据没有相关的出库记录，帐数据错误!";
            }
            
            base_db.dbFunction.BeginTransaction();

            try
            {
                // Accumulated only under moving weighted average costing in 出库 mode; the total
                // becomes the slip's 调库金额.
                decimal total_成本 = 0;


                //循环增减库存，计算“出库”的总成本
                foreach (o_Soldalix_To ozt in objs.objs)
                {
                    string s错误消息1;
                    if (s调库方式.Contains("出库"))
                    {
                        if (global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                        {
                            // Reprices the line at the current average cost before stock is
                            // reduced: an average of 12.34567 gives 进价 12.3457, and with 数量 3 the
                            // 金额 of 37.0371 is rounded to 37.04.
                            ozt.进价 = Frame.CommFun.To_四舍五入(成本核算.Get_平均成本价(ozt.商品ID.ToString()), 4);
                            ozt.金额 = Frame.CommFun.To_四舍五入(ozt.进价 * ozt.数量, 2);
                            if (!biz_Soldalix_To.Modify(ozt, "进价,金额"))
                                throw new Exception("更新调库帐数据发生错误!");

                            total_成本 = total_成本 + ozt.金额;
                        }

                        // Posts the line to the source warehouse with negated quantities and
                        // without allowing a new stock row to be created.
                        s错误消息1 = SoldalixTo_增减库存(ozt, o.从仓库ID, 库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
                        if (s错误消息1.Trim() != "")
                            throw new Exception(s错误消息1);
                    }

                    if (s调库方式.Contains("调入"))
                    {
                        //查询调出仓库的有效期数据
                        DateTime dt有效期 = DateTime.MinValue;
                        // Looks up the source warehouse's stock row, built the same way as for the
                        // outbound posting, so the destination keeps its 有效期. If no row is found,
                        // MinValue is passed on and no 有效期 is set.
                        o_NowLib oNle = 库存管理.Select_NowLib(getNowLib(ozt, o.从仓库ID, true));
                        if (oNle != null)
                            dt有效期 = oNle.有效期;

                        // Posts positive quantities to the destination warehouse, where a new
                        // stock row may be created.
                        s错误消息1 = SoldalixTo_增减库存(ozt, o.到仓库ID, 库存管理.Enum是否允许新增库存.允许新增库存, false, dt有效期);
                        if (s错误消息1.Trim() != "")
                            throw new Exception(s错误消息1);
                    }

                    // Runs for every line whatever the mode, always against the destination
                    // warehouse.
                    s错误消息1 = 序列号.Save_SoldalixTo_序列号(ozt, o.到仓库ID, s调库方式);
                    if (s错误消息1.Trim() != "")
                        throw new Exception(s错误消息1);
                }

                string s票状态 = "";
                if (s调库方式.Contains("出库"))
                    s票状态 = "已出库";
                // If the mode contains both words, both postings ran above and this later
                // assignment wins, leaving 已调入. A mode with neither word is rejected just below,
                // and the rollback then undoes the serial-number saves.
                if (s调库方式.Contains("调入"))
                    s票状态 = "已调入";
                if (s票状态 == "")
                    throw new Exception("调库方式错误!");

                o.票状态 = s票状态;

                // Otherwise 调库金额 is written back unchanged.
                if (global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString() && s调库方式.Contains("出库"))
                    o.调库金额 = total_成本;

                if (!biz_Piao_To.Modify(o, "票状态,调库金额"))
                    throw new Exception("更新调库单数据发生错误!");

                //检查数据
                string s数据检查 = new db_Piao_To().Check_票帐数据一致性(o.调库票ID);
                if (s数据检查 != "")
                {
                    throw new Exception(s数据检查);

                }
                
                //确认
                base_db.dbFunction.Commit();

                return "";

            }
            catch (Exception oe)
            {
                //回滚
                base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }

        }


        /// <summary>
        /// Builds the stock record for one ledger line in the given warehouse. When bl_数量成本取反 is
        /// true, 数量 and 副数量 are negated (数量 5 becomes -5) while 进价 keeps its sign.
        /// </summary>
        public static o_NowLib getNowLib(o_Soldalix_To oSoldalixTo, int Int_仓库ID, bool bl_数量成本取反)
        {
            o_NowLib o = new o_NowLib();
            o.仓库ID = Int_仓库ID;
            o.商品ID = oSoldalixTo.商品ID;
            o.进价 = oSoldalixTo.进价;
            o.批号 =  oSoldalixTo.批号;
            o.数量 =  oSoldalixTo.数量 * (bl_数量成本取反 ? -1 : 1);
            o.副数量 = oSoldalixTo.副数量 * (bl_数量成本取反 ? -1 : 1);
            o.供应商ID = oSoldalixTo.帐供应商ID;
            return o;
        }

        /// <summary>
        /// Saves one ledger line's stock change and returns the first error message, or an empty
        /// string.
        /// </summary>
        private static string SoldalixTo_增减库存(object oSoldalixTo, int Int_仓库ID, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存, bool bl_数量成本取反, DateTime dt有效期)
        {
            o_NowLib o = getNowLib((o_Soldalix_To)oSoldalixTo, Int_仓库ID, bl_数量成本取反);
            if (dt有效期 != DateTime.MinValue)
            {
                o.有效期 = dt有效期;
            }
            if (Enum_是否允许新增库存 == 库存管理.Enum是否允许新增库存.允许新增库存)
            {
                // Only postings that may create a new row, which is the inbound posting, get the
                // current 入库日期.
                o.入库日期 = Biz_Common.CurrentDate();
            }

            string s仓库 = 库存管理.SaveNowLib(o, Enum_是否允许新增库存, false);
            if (s仓库.Trim() != "")
                return s仓库;

            // Cost is refreshed only after the stock save has succeeded, with 金额 given the same
            // sign as the quantities.
            if (global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                int int商品ID = ((o_Soldalix_To)oSoldalixTo).商品ID;
                string s金额 = 成本核算.ComputeAndRefresh_成本核算(int商品ID.ToString(), ((o_Soldalix_To)oSoldalixTo).金额 * (bl_数量成本取反 ? -1 : 1));
                if (s金额.Trim() != "")
                    return s金额;
            }

            return "";
        }

        /// <summary>
        /// 删除调库票
        /// </summary>
        /// <param name="oPiaoToID"></param>
        public static string DelToLib_PiaoSoldalix(string oPiaoToID)
        {
            // The transaction starts before the lookup, so the not-found and not-draft errors also
            // go through the rollback and come back as the returned message.
            base_db.dbFunction.BeginTransaction();
            try
            {
                
                o_Piao_To pt = biz_Piao_To.Query_oByID(oPiaoToID);
                if (pt == null)
                {
                    throw new Exception("无法获取数据"+oPiaoToID+"的对象");         
                }
                // Only draft slips (票状态 草稿, as the transfer editor saves them and the transfer list
                // shows them) can be deleted; audited slips have already changed stock.
                if (pt.票状态 != "草稿")
                {
                    throw new Exception("要删除的调库票（ID：" + pt.票号 + "）已经被修改，无法删除");
                }

                // Ledger rows are deleted before the slip itself; a failure at either step rolls
                // back both.
                if (!biz_Soldalix_To.DeleteByPiao(oPiaoToID))
                {
                    throw new Exception("删除帐数据(票ID:" + pt.票号 + ")出错!");
                }

                if (!biz_Piao_To.Delete(oPiaoToID))
                { 
                    throw new Exception("无法删除ID为" + pt.票号 + "的调库票！");            
                               
                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception oe)
            {
                base_db.dbFunction.RollBack(oe);
                return oe.Message;
            }
        }


    }


}
