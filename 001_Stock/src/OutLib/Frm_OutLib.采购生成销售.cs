/*
 * Turns an approved purchase-in ticket into a draft sales-out ticket and opens it for handling.
 * The button handler lets the user pick the source ticket, then calls the generator. The generator
 * matches each purchase detail line against current stock rows with the same item and cost price,
 * splits the line's quantity across those rows, prices each part for the default customer and
 * saves the new ticket. The handler then opens the saved ticket only if it is still a draft and no
 * other user holds it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Parameters.My_System;
using Common;

namespace Stock.OutLib
{
    /// <summary>
    /// 出库
    /// </summary>
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Any failure from the generator is shown as its returned message, and the handler stops
        /// there.
        /// </summary>
        private void btn_采购生产销售_Click(object sender, EventArgs e)
        {
            FrmD_ChoosePiaoIn myd = new FrmD_ChoosePiaoIn();
            // The picker is limited to approved purchase-in tickets.
            myd._sPiaoType = "进货入库";
            myd._sPiaoState = "已审核";
            if (myd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            o_Piao_In oPiaoIn = myd._oPiaoIn;
            if (oPiaoIn == null)
            {
                MessageBox.Show("尚未选择来源单据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            ///得到该票的出库预览
            o_Piao_Out oPiaoOutNew = null;
            // An empty string means success; any other text is an error message from the
            // generator.
            string s = do_采购生成销售(oPiaoIn, out oPiaoOutNew);
            if (s != "")
            {
                MessageBox.Show(s);
                return;
            }

            if (oPiaoOutNew == null)
            {
                MessageBox.Show("未能生成出库单");
                // The draft list is refreshed because a ticket may have been saved even though
                // re-reading it failed.
                refresh_List草稿();
                return;
            }

            //只有草稿状态的出库单才继续审核
            if (oPiaoOutNew.票状态 != "草稿")
            {
                MessageBox.Show("出库单状态：" + oPiaoOutNew.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            #region 占用库存,审核出库单
            int iRet = 0;
            // A true result means another user is working on this ticket, and iRet receives that
            // user's number for the message.
            bool b忙状态 = Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, oPiaoOutNew.销售票ID, ref iRet);
            if (!b忙状态) 
            {
                State_PiaoOut state = new State_PiaoOut();
                // If the state object cannot be set up for the new ticket ID, the handler returns
                // without a message.
                if (state.Set_初始化为_已保存(oPiaoOutNew.销售票ID) == false)
                {
                    return;
                }
                Open_销售票(state );

            }
            else
            {
                MessageBox.Show("出库单据正被用户" + iRet + "处理，请稍后…");
                return;
            }
            #endregion
        }

        /// <summary>
        /// 通过采购票，生成出库的票
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="oPiaoOutNew"></param>
        /// <returns></returns>
        private string do_采购生成销售(o_Piao_In oPiaoIn,out o_Piao_Out oPiaoOutNew)
        {
            //初始化新票
            oPiaoOutNew = new o_Piao_Out();
            oPiaoOutNew.操作员 = Frame.global_Set.sNowOperatorName;
            // The number has one-second resolution and is used afterwards as the key to re-read
            // the saved ticket.
            oPiaoOutNew.票号 = string.Format("XS{0:yyyyMMddHHmmss}", System.DateTime.Now);
            oPiaoOutNew.备注 = "采购票" + oPiaoIn.票号 + "生成";
            oPiaoOutNew.票状态 = "草稿";
            oPiaoOutNew.打印次数 = 0;
            oPiaoOutNew.日期 = System.DateTime.Now.Date ;
            oPiaoOutNew.销售方式 = "销售出库";
            oPiaoOutNew.优惠额 = 0;
            oPiaoOutNew.销售金额 = 0;
            oPiaoOutNew.收款额 = 0;
            oPiaoOutNew.时间 = System.DateTime.Now;
            oPiaoOutNew.仓库ID = oPiaoIn.仓库ID;

            o_Customer o借方 = null;
            // The default customer is used only when the source has a supplier; otherwise the
            // customer ID stays 0 and prices are computed with an empty customer ID.
            if (oPiaoIn.供应商ID != 0)
            {
                o借方 = biz_Customer.GetDefaultCustomer();
            }
            oPiaoOutNew.顾客ID = o借方 == null ? 0 : o借方.顾客ID;

            //使用默认的出库仓库
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set._LimitLibID != 0)
            {
                // In chain mode, the fixed warehouse replaces the one copied from the purchase
                // ticket. Stock is still looked up in the purchase ticket's own warehouse.
                oPiaoOutNew.强制仓库ID = Frame.global_Set._LimitLibID;
                oPiaoOutNew.仓库ID = Frame.global_Set._LimitLibID;
            }

            List<o_Soldalix_Out> zangout = new List<o_Soldalix_Out>();

            ///获得出库的数据
            DataSet ds = new db_Soldalix_In().SelectBy_InPiaoID(oPiaoIn.入库票ID.ToString());
            if (ds == null || ds.Tables[0] == null)
            {
                return "未找到采购票的明细";
            }

            #region 显示预出库信息
            // Only stock rows created by this purchase ticket in its warehouse are candidates.
            os_NowLib os = biz_NowLib.Query_osByCond(" where piao_id=" + oPiaoIn.入库票ID + " and libno=" + oPiaoIn.仓库ID);
            if (os == null)
            {
                return "未找到可出库的库存";
            }
        
            // The list holds the same stock objects, so quantities taken for one detail line are
            // no longer available to later lines with the same item and price.
            List<o_NowLib> lsNowlib = new List<o_NowLib>( os.objs);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                List<o_NowLib> oNowLibSub = lsNowlib.FindAll(delegate(o_NowLib a)
                   {
                       // The cast needs the cost column to be decimal, and prices must match
                       // exactly.
                       if (dr["商品ID"].ToString() == a.商品ID.ToString()
                        
                        && (decimal) dr["进价"] == a.进价
                        )
                       {
                           return true;
                       }
                       else
                       {
                           return false;
                       }

                   });
                //采购数量
                decimal dec采购数量 = Convert.ToDecimal(dr["数量"]);
                //零售价
                decimal dec零售价 = Convert.ToDecimal(dr["进价"]);

                decimal dec将要卖出的数量 = dec采购数量;
                if (oNowLibSub == null || oNowLibSub.Count == 0)
                {
                    return dr["商品ID"].ToString() + "不存在库存";
                }

                // Example: 10 needed with matching rows of 4, 3 and 5. The first row gives 4 and
                // drops to 0, the second gives 3, and the last gives the remaining 3, leaving 2.
                // Rows that are not last and hold zero or less are skipped. The last row always
                // takes whatever remains, even if its quantity drops below zero.
                int iCount = oNowLibSub.Count-1;
                int iNowIndex = 0;
                foreach(o_NowLib oNowlib in oNowLibSub )
                {
                    if (iNowIndex == iCount)
                    {
                        //最后一条库存承担剩余的数量
                        oNowlib.数量 -= dec将要卖出的数量;
                        zangout.Add(Get_out(dec将要卖出的数量, oNowlib, o借方, dec零售价));
                        dec将要卖出的数量 = 0;
                    }
                    else if (oNowlib.数量 >= dec将要卖出的数量)
                    {
                        oNowlib.数量 -= dec将要卖出的数量;
                        zangout.Add(Get_out(dec将要卖出的数量, oNowlib, o借方, dec零售价));
                        dec将要卖出的数量 = 0;
                    }
                    else if (oNowlib.数量 > 0)
                    {
                        zangout.Add(Get_out(oNowlib.数量, oNowlib, o借方, dec零售价));
                        dec将要卖出的数量 -= oNowlib.数量;
                        oNowlib.数量 = 0;
                    }
                    iNowIndex++;

                    if (dec将要卖出的数量 == 0)
                    {
                        break;
                    }
                }
            }

            #endregion

            // All split lines are saved together as one sales-out ticket; a non-empty result
            // aborts before the re-read.
            string sRet = Parameters.XiaoShou.销售订单.Create销售出库单(oPiaoOutNew, zangout.ToArray());
            if (sRet != "")
            {
                return sRet;
            }

            //重新读取保存后的出库票
            oPiaoOutNew = biz_Piao_Out.Query_oByCond(" where piao_no='" + oPiaoOutNew.票号 + "'");

            // The out parameter now holds the re-read ticket, and the caller treats null as
            // failure.
            return "";
        }

        /// <summary>
        /// 通过表面的值，得到一条出库gap
        /// </summary>
        /// <param name="dec数量"></param>
        /// <param name="oNowlib"></param>
        /// <param name="oCustomer"></param>
        /// <param name="dec零售价"></param>
        /// <returns></returns>
        private o_Soldalix_Out Get_out(decimal dec数量, o_NowLib oNowlib,o_Customer  oCustomer,decimal dec零售价  )
        {
            o_Soldalix_Out gap = new o_Soldalix_Out();
            gap.序列号 = oNowlib.序列号;
            gap.数量 =dec数量;
            gap.批号 = oNowlib.批号;
            gap.仓库ID = oNowlib.仓库ID;
            gap.商品ID = oNowlib.商品ID;

            #region 得到客户的单价
            string sCustomID = "";
            if (oCustomer != null)
            {
                sCustomID = oCustomer.顾客ID.ToString();
            }
            // The selling price depends on the customer ID and item only, not on the stock row.
            decimal dec单价 = Convert.ToDecimal(Parameters.ShangPin.售价.Compute_销售价格(sCustomID, gap.商品ID.ToString()));
            #endregion

            decimal dec折扣 = 0;
            if (dec零售价 == 0)
            {
                dec折扣 = 0;
            }
            else
            {
                // Example: a price of 12 against a reference of 10 gives a discount factor of 1.2.
                // A zero reference gives 0.
                dec折扣 = dec单价 / dec零售价;
            }
            if (dec折扣 > 9999)
            {
                // Ratios above 9999 are reset to 1.
                dec折扣 = 1;
            }

            gap.折前售价 = gap.卖价 = dec单价;
            // Example: a quantity of 3 at price 12 with cost 10 gives sales of 36, cost of 30 and
            // profit of 6.
            gap.销售金额 = gap.数量 * gap.卖价;
            gap.成本金额 = gap.数量 * oNowlib.进价;
            gap.利润 = gap.销售金额 - gap.成本金额;
            gap.进价 = oNowlib.进价;
            gap.帐供应商ID = oNowlib.供应商ID;
            gap.折扣 = dec折扣;
            gap.帐备注 = "";
            gap.时间 = System.DateTime.Now;
            gap.赠品标志 = 0;
            return gap;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
