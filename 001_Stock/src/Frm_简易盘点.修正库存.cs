/*
 * Corrects warehouse stock to match a simple stocktake batch. The button handler first saves the
 * counted product list and queries current stock for the batch. It then reads the batch's detail
 * rows and turns each nonzero difference into stock lines: shortages are taken from the product's
 * stock rows in the order returned, and surpluses are added to the first row. Lines with a
 * negative quantity go onto an outbound slip and the rest onto an inbound slip, and both are saved
 * and audited in one call. The batch is then marked corrected, and the whole stocktake is closed
 * once every batch has been corrected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 修正库存
        /// </summary>
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            // Nothing can be corrected until a stocktake batch is selected; the later steps read
            // its ID and its progress field.
            if (_oCurrentPanDianPi == null)
                return;

            if (MessageBox.Show(string.Concat("确认把盘【", _oCurrentLib.仓库名称, "】仓的库存校正为盘点数吗?"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // Turns on the difference-only filter before the save and the stock query below.
            chk_只显示差异行.Checked = true;//只显示差异行
            Frame.Frm_进度条 frm进度 = new Frame.Frm_进度条();
            frm进度.Show();
            frm进度._str_标题 = "正在保存，请稍等....";
            frm进度.Refresh();
            // The counted list is saved first and current stock for the batch is then queried; a
            // non-empty string from that query means failure and stops before any slip is built.
            Save_盘点商品列表(frm进度);

            string sRet = PanDian_查询当前库存(_oCurrentPanDianPi.盘点批ID);
            if (sRet != "")
            {
                frm进度.Close();
                frm进度 = null;
                MessageBox.Show("保存失败:" + sRet, "提示");
                return;
            }

            tree_Goods.SelectedNode = tree_Goods.Nodes[0];
            // The batch's detail rows carry the difference quantity per product, supplier and lot
            // that drives the slips below; no rows means there is nothing to correct.
            os_PanDianDetail objs = Parameters.biz_PanDianDetail.Query_osByCond(" PanDianPi_ID=" + _oCurrentPanDianPi.盘点批ID.ToString());
            if (objs == null || objs.objs.Length == 0)
            {
                if (frm进度 != null)
                    frm进度.Dispose();
                MessageBox.Show(string.Concat("所选仓位为:", _oCurrentLib.仓库名称, "当前库存没有数据"));
                return;
            }

            //入库单
            o_Piao_In o_Piao_入 = new o_Piao_In();
            // Both slips get the same timestamp-based number at one-second resolution. 品种数 starts
            // at the grid row count and is replaced after the split with the real line counts.
            o_Piao_入.票号 = string.Format("PD{0:yyyyMMddHHmmss}", DateTime.Now);
            o_Piao_入.票状态 = "审核";
            o_Piao_入.品种数 = dgv_Main.RowCount;
            o_Piao_入.仓库ID = _oCurrentLib.仓库ID;
            o_Piao_入.操作员 = Frame.global_Set.sNowOperatorName;
            o_Piao_入.日期 = DateTime.Now.Date;
            o_Piao_入.入库方式 = "盘点修正入库";
            o_Piao_入.备注 = "库存修正！";
            o_Piao_入.时间 = DateTime.Now;

            //出库单
            o_Piao_In o_Piao_出 = new o_Piao_In();
            o_Piao_出.票号 = string.Format("PD{0:yyyyMMddHHmmss}", DateTime.Now);
            o_Piao_出.票状态 = "审核";
            o_Piao_出.品种数 = dgv_Main.RowCount;
            o_Piao_出.仓库ID = _oCurrentLib.仓库ID;
            o_Piao_出.操作员 = Frame.global_Set.sNowOperatorName;
            o_Piao_出.日期 = DateTime.Now.Date;
            o_Piao_出.入库方式 = "盘点修正出库";
            o_Piao_出.备注 = "库存修正！";
            o_Piao_出.时间 = DateTime.Now;

            frm进度.Show();
            frm进度._str_标题 = "正在计算库存差异，请稍等....";
            frm进度.Refresh();

            int i序号 = 0;
            List<o_Soldalix_In> lstSoldalix = new List<o_Soldalix_In>();
            foreach (o_PanDianDetail o_Detail in objs.objs)
            {
                i序号++;
                if (frm进度 != null)
                    frm进度.AddValue(objs.objs.Length, i序号);

                // Rows with zero difference produce no lines. A missing product or a missing stock
                // row aborts the whole correction before either slip is saved.
                if (o_Detail.差异数量 == 0)//没有差异
                    continue;

                o_Goods oGoods = Parameters.biz_Goods.Query_oByID(o_Detail.商品ID.ToString());
                if (oGoods == null)
                {
                    if (frm进度 != null)
                        frm进度.Dispose();
                    MessageBox.Show(string.Concat("商品ID:", o_Detail.商品ID.ToString(), "不存在!"));
                    return;
                }

                //商品在当前仓库下的库存
                string sWhere = string.Concat(" Goo_ID=", o_Detail.商品ID.ToString(), " and Kun_ID=", _oCurrentLib.仓库ID, " {供应商}{批号}");
                sWhere = sWhere.Replace("{供应商}", _区分供应商 == 1 ? string.Concat(" and Sup_ID=", o_Detail.供应商ID) : "");
                sWhere = sWhere.Replace("{批号}", _区分批号 == 1 ? string.Concat(" and LotNo='", (o_Detail.批号 ?? "").Replace("'", "''"), "'") : "");
                os_NowLib os_Lib = Parameters.KuCun.盘点.NowLib_Query(sWhere);
                if (os_Lib == null || os_Lib.objs == null || os_Lib.objs.Length < 1)
                {
                    if (frm进度 != null)
                        frm进度.Dispose();
                    MessageBox.Show(string.Concat("商品编码:", oGoods.商家编码, ",名称:", oGoods.品名, ",规格:", oGoods.规格, " 在当前仓库没有库存记录，无法修正库存!"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                decimal decChaYi = o_Detail.差异数量;//库存差异值
                decimal dec进价 = oGoods.默认进价;
                if (decChaYi == 0)
                    continue;

                // For a shortage, walk the stock rows, emptying each row that cannot cover the
                // rest and ending with the row that can. Example: a difference of -10 over rows
                // holding 4, 3 and 8 gives a line of -4 (remaining -6), then -3 (remaining -3),
                // then -3, and the loop stops.
                if (decChaYi < 0)//盘亏,按库存批次依次扣减
                {
                    foreach (o_NowLib o_Lib in os_Lib.objs)
                    {
                        if (o_Lib.数量 < -decChaYi)//该批次库存不够扣减
                        {
                            // An empty row would only add a zero-quantity line, so it is skipped.
                            if (o_Lib.数量 == 0)
                                continue;

                            o_Soldalix_In o_Soldalix = new o_Soldalix_In();
                            o_Soldalix.商品ID = o_Detail.商品ID;
                            o_Soldalix.时间 = DateTime.Now;
                            o_Soldalix.数量 = -o_Lib.数量;//扣完该批次库存
                            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString() && dec进价 != 0)
                                o_Soldalix.金额 = o_Soldalix.数量 * dec进价;
                            o_Soldalix.批号 = o_Lib.批号;
                            o_Soldalix.帐供应商ID = o_Lib.供应商ID;
                            // The amount is priced at the stock row's own purchase price, so a
                            // negative quantity gives a negative amount.
                            o_Soldalix.金额 = o_Lib.进价 * o_Soldalix.数量;
                            o_Soldalix.进价 = o_Lib.进价;
                            lstSoldalix.Add(o_Soldalix);
                            // Adding the row's quantity shrinks the remaining shortage toward
                            // zero.
                            decChaYi += o_Lib.数量;
                        }
                        else//该批次库存足够,扣减剩余差异
                        {
                            o_Soldalix_In o_Soldalix = new o_Soldalix_In();
                            o_Soldalix.商品ID = o_Detail.商品ID;
                            o_Soldalix.时间 = DateTime.Now;
                            o_Soldalix.数量 = decChaYi;
                            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString() && dec进价 != 0)
                                o_Soldalix.金额 = o_Soldalix.数量 * dec进价;
                            o_Soldalix.批号 = o_Lib.批号;
                            o_Soldalix.帐供应商ID = o_Lib.供应商ID;
                            o_Soldalix.金额 = o_Lib.进价 * o_Soldalix.数量;
                            o_Soldalix.进价 = o_Lib.进价;
                            lstSoldalix.Add(o_Soldalix);
                            break;
                        }
                    }
                }
                else//盘盈,记入第一条库存
                {
                    // For a surplus, the whole difference goes onto the first stock row returned
                    // and takes that row's lot, supplier and price.
                    o_NowLib o_Lib = os_Lib.objs[0];
                    o_Soldalix_In o_Soldalix = new o_Soldalix_In();
                    o_Soldalix.商品ID = o_Detail.商品ID;
                    o_Soldalix.时间 = DateTime.Now;
                    o_Soldalix.数量 = decChaYi;
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString() && dec进价 != 0)
                        o_Soldalix.金额 = o_Soldalix.数量 * dec进价;
                    o_Soldalix.批号 = o_Lib.批号;
                    o_Soldalix.帐供应商ID = o_Lib.供应商ID;
                    o_Soldalix.金额 = o_Lib.进价 * o_Soldalix.数量;
                    o_Soldalix.进价 = o_Lib.进价;
                    lstSoldalix.Add(o_Soldalix);
                }
            }

            //分出入库明细
            List<o_Soldalix_In> lstSoldalix_入 = new List<o_Soldalix_In>();
            List<o_Soldalix_In> lstSoldalix_出 = new List<o_Soldalix_In>();
            decimal dec入库金额 = 0;
            decimal dec出库金额 = 0;
            foreach (o_Soldalix_In o_Soldalix in lstSoldalix)
            {
                // The sign decides the slip: negative lines are outbound, and zero or positive
                // lines are inbound. Each total sums its line amounts with their signs kept.
                if (o_Soldalix.数量 < 0)
                {
                    lstSoldalix_出.Add(o_Soldalix);
                    dec出库金额 += o_Soldalix.金额;
                }
                else
                {
                    lstSoldalix_入.Add(o_Soldalix);
                    dec入库金额 += o_Soldalix.金额;
                }
            }
            o_Piao_出.入库金额 = dec出库金额;
            o_Piao_入.入库金额 = dec入库金额;
            o_Piao_出.品种数 = lstSoldalix_出.Count;
            o_Piao_入.品种数 = lstSoldalix_入.Count;

            frm进度._str_标题 = "正在保存盘点修正单，请稍等....";
            frm进度.Refresh();

            string sInfo = "";
            // Both slips and their lines go through one save-and-audit call. Any non-empty result
            // counts as failure and is replaced by a generic message after the progress form
            // closes.
            sInfo = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(o_Piao_入, lstSoldalix_入, o_Piao_出, lstSoldalix_出, frm进度);//保存并审核盘点单
            if (frm进度 != null)
            {
                frm进度.Close();
                frm进度 = null;
            }
            if (sInfo.Trim() != "")//保存失败
            {
                sInfo = "保存盘点修正单失败!";
                MessageBox.Show(sInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Progress value 4 marks this batch as corrected, and it is set only after the slips
            // have saved.
            _oCurrentPanDianPi.盘点进度 = 4;//库存已修正
            if (!Parameters.KuCun.盘点.PanDianPi_Update(_oCurrentPanDianPi))
            {
                sInfo = "更新盘点批状态失败!";
                MessageBox.Show(sInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Once every batch of the stocktake is corrected, the stocktake gets a finish time and
            // its end flag. If that update fails, sInfo is left non-empty, which suppresses the
            // success message and the refresh below.
            if (Parameters.KuCun.盘点.PanDian_全部已修正(_oCurrentPanDianPi.盘点ID))//全部盘点批已修正,结束盘点
            {
                _oCurrentPanDian.完成日期 = DateTime.Now;
                _oCurrentPanDian.盘点结束 = 1;
                if (!Parameters.KuCun.盘点.PanDian_Update(_oCurrentPanDian))
                {
                    sInfo = "更新盘点状态失败!";
                    MessageBox.Show(sInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // The grid and the batch state are reloaded only when every step has succeeded.
            if (sInfo == "")
            {
                sInfo = string.Concat("【", _oCurrentLib.仓库名称, "】仓库存修正成功!");
                MessageBox.Show(sInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Refresh_盘点商品列表();
                set_简易盘点批状态();
            }
        }
    }
}
