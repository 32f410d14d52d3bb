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
            if (_oCurrentPanDianPi == null)
                return;

            if (MessageBox.Show(string.Concat("确认把盘【", _oCurrentLib._Kun_Name, "】仓的库存校正为盘点数吗?"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            chk_只显示差异行.Checked = true;//只显示差异行
            Frame.Frm_进度条 frm进度 = new Frame.Frm_进度条();
            frm进度.Show();
            frm进度._str_标题 = "正在保存，请稍等....";
            frm进度.Refresh();
            // The grid is saved and the current stock reloaded before the differences are read.
            // Otherwise the differences would be worked out from stale counts.
            Save_盘点商品列表(frm进度);

            string sRet = PanDian_查询当前库存(_oCurrentPanDianPi._ID);
            if (sRet != "")
            {
                frm进度.Close();
                frm进度 = null;
                MessageBox.Show("保存失败:" + sRet, "提示");
                return;
            }

            // The first tree node is selected before the batch summary is queried.
            tree_Goods.SelectedNode = tree_Goods.Nodes[0];
            os_PanDianDetail objs = Parameters.KuCun.盘点.PanDian_QueryPageSum(" PanDianPi_ID=" + _oCurrentPanDianPi._ID.ToString());
            if (objs == null || objs.objs.Length == 0)
            {
                if (frm进度 != null)
                    frm进度.Dispose();
                MessageBox.Show(string.Concat("所选仓位为:", _oCurrentLib._Kun_Name, "当前库存没有数据"));
                return;
            }

            //入库单
            o_Piao_In o_Piao_入 = new o_Piao_In();
            // Both slips get the same number, stamped to the second. Two corrections within one
            // second share a number.
            o_Piao_入._PiaoHao = string.Format("PD{0:yyyyMMddHHmmss}", DateTime.Now);
            o_Piao_入._T_State = "审核";
            o_Piao_入._MingXiShu = dgv_Main.RowCount;
            o_Piao_入._Kun_ID = _oCurrentLib._Kun_ID;
            o_Piao_入._KaiDanRen_ID = Frame.PublicFormLib.NowUserID;
            o_Piao_入._Date_制单日期 = DateTime.Now.Date;
            o_Piao_入._PiaoJuLeiXing = "盘点修正入库";
            o_Piao_入._str_备注 = "库存修正！";
            o_Piao_入._DateTime_制单时间 = DateTime.Now;

            //出库单
            o_Piao_In o_Piao_出 = new o_Piao_In();
            o_Piao_出._PiaoHao = string.Format("PD{0:yyyyMMddHHmmss}", DateTime.Now);
            o_Piao_出._T_State = "审核";
            o_Piao_出._MingXiShu = dgv_Main.RowCount;
            o_Piao_出._Kun_ID = _oCurrentLib._Kun_ID;
            o_Piao_出._KaiDanRen_ID = Frame.PublicFormLib.NowUserID;
            o_Piao_出._Date_制单日期 = DateTime.Now.Date;
            o_Piao_出._PiaoJuLeiXing = "盘点修正出库";
            o_Piao_出._str_备注 = "库存修正！";
            o_Piao_出._DateTime_制单时间 = DateTime.Now;

            frm进度.Show();
            frm进度._str_标题 = "正在计算库存差异，请稍等....";
            frm进度.Refresh();

            int i序号 = 0;
            List<o_Soldalix_In> lstSoldalix = new List<o_Soldalix_In>();
            foreach (o_PanDianDetail o_Detail in objs.objs)
            {
                i序号++;
                if (frm进度 != null)
                    frm进度.设置(objs.objs.Length, i序号);

                // Rows without a difference make no slip line. Line 118 repeats the same check on
                // the same value.
                if (o_Detail._decChaYiSku == 0)//没有差异
                    continue;

                o_Goods oGoods = Frame.PublicFormLib.Get_Goods(o_Detail._Goo_ID.ToString());
                if (oGoods == null)
                {
                    if (frm进度 != null)
                        frm进度.Dispose();
                    MessageBox.Show(string.Concat("商品ID:", o_Detail._Goo_ID.ToString(), "不存在!"));
                    return;
                }

                //商品在当前仓库下的库存
                string sWhere = string.Concat(" Goo_ID=", o_Detail._Goo_ID.ToString(), " and Kun_ID=", _oCurrentLib._Kun_ID, " {供应商}{批号}");
                sWhere = sWhere.Replace("{供应商}", _区分供应商 == 1 ? string.Concat(" and Sup_ID=", o_Detail._Sup_ID) : "");
                // Single quotes are doubled because the lot number is placed straight into the
                // query text.
                sWhere = sWhere.Replace("{批号}", _区分批号 == 1 ? string.Concat(" and LotNo='", (o_Detail._str_LotNo ?? "").Replace("'", "''"), "'") : "");
                os_NowLib os_Lib = Parameters.KuCun.盘点.NowLib_Query(sWhere);
                if (os_Lib == null || os_Lib.objs == null || os_Lib.objs.Length < 1)
                {
                    if (frm进度 != null)
                        frm进度.Dispose();
                    MessageBox.Show(string.Concat("商品编码:", oGoods._str_编码, ",名称:", oGoods._str_名称, ",规格:", oGoods._str_规格, " 在当前仓库没有库存记录，无法修正库存!"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                decimal decChaYi = o_Detail._decChaYiSku;//库存差异值
                decimal dec进价 = oGoods._dec进价;
                if (decChaYi == 0)
                    continue;

                if (decChaYi < 0)//盘亏,按库存批次依次扣减
                {
                    foreach (o_NowLib o_Lib in os_Lib.objs)
                    {
                        // A lot smaller than the remaining shortage is emptied completely, and the
                        // shortage shrinks by its quantity. Example: shortage -10 with lots of 4
                        // and 9 gives -4 from the first lot, then -6 from the second.
                        if (o_Lib._decSku < -decChaYi)//该批次库存不够扣减
                        {
                            // An empty lot adds nothing, so no zero-quantity line is written for
                            // it.
                            if (o_Lib._decSku == 0)
                                continue;

                            o_Soldalix_In o_Soldalix = new o_Soldalix_In();
                            o_Soldalix._Goo_ID = o_Detail._Goo_ID;
                            o_Soldalix._DateTime_制单时间 = DateTime.Now;
                            o_Soldalix._decSku = -o_Lib._decSku;//扣完该批次库存
                            // Cost is filled only under the purchase-price costing mode with a
                            // non-zero price. Otherwise it keeps its default.
                            if (Frame.PublicFormLib.str_成本计算方式 == "按进价" && dec进价 != 0)
                                o_Soldalix._dec成本金额 = o_Soldalix._decSku * dec进价;
                            o_Soldalix._str_LotNo = o_Lib._str_LotNo;
                            o_Soldalix._Sup_ID = o_Lib._Sup_ID;
                            // The unit price is never set on this line, so the amount is whatever
                            // that default gives.
                            o_Soldalix._dec金额 = o_Soldalix._dec单价 * o_Soldalix._decSku;
                            o_Soldalix._Pi_ID = o_Lib._Pi_ID;
                            lstSoldalix.Add(o_Soldalix);
                            decChaYi += o_Lib._decSku;
                        }
                        else//该批次库存足够,扣减剩余差异
                        {
                            // This lot covers the rest of the shortage, so the loop stops here. If
                            // the lots run out first, the remainder is never posted.
                            o_Soldalix_In o_Soldalix = new o_Soldalix_In();
                            o_Soldalix._Goo_ID = o_Detail._Goo_ID;
                            o_Soldalix._DateTime_制单时间 = DateTime.Now;
                            o_Soldalix._decSku = decChaYi;
                            if (Frame.PublicFormLib.str_成本计算方式 == "按进价" && dec进价 != 0)
                                o_Soldalix._dec成本金额 = o_Soldalix._decSku * dec进价;
                            o_Soldalix._str_LotNo = o_Lib._str_LotNo;
                            o_Soldalix._Sup_ID = o_Lib._Sup_ID;
                            o_Soldalix._dec金额 = o_Soldalix._dec单价 * o_Soldalix._decSku;
                            o_Soldalix._Pi_ID = o_Lib._Pi_ID;
                            lstSoldalix.Add(o_Soldalix);
                            break;
                        }
                    }
                }
                else//盘盈,记入第一条库存
                {
                    // A surplus always goes into the first stock row returned, whatever its lot or
                    // supplier.
                    o_NowLib o_Lib = os_Lib.objs[0];
                    o_Soldalix_In o_Soldalix = new o_Soldalix_In();
                    o_Soldalix._Goo_ID = o_Detail._Goo_ID;
                    o_Soldalix._DateTime_制单时间 = DateTime.Now;
                    o_Soldalix._decSku = decChaYi;
                    if (Frame.PublicFormLib.str_成本计算方式 == "按进价" && dec进价 != 0)
                        o_Soldalix._dec成本金额 = o_Soldalix._decSku * dec进价;
                    o_Soldalix._str_LotNo = o_Lib._str_LotNo;
                    o_Soldalix._Sup_ID = o_Lib._Sup_ID;
                    o_Soldalix._dec金额 = o_Soldalix._dec单价 * o_Soldalix._decSku;
                    o_Soldalix._Pi_ID = o_Lib._Pi_ID;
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
                // The sign of the quantity decides the slip: negative lines go on the out slip and
                // the rest go on the in slip.
                if (o_Soldalix._decSku < 0)
                {
                    lstSoldalix_出.Add(o_Soldalix);
                    dec出库金额 += o_Soldalix._dec金额;
                }
                else
                {
                    lstSoldalix_入.Add(o_Soldalix);
                    dec入库金额 += o_Soldalix._dec金额;
                }
            }
            o_Piao_出._dec总金额 = dec出库金额;
            o_Piao_入._dec总金额 = dec入库金额;
            // The line counts are taken from the split lists, replacing the grid row counts set
            // earlier.
            o_Piao_出._MingXiShu = lstSoldalix_出.Count;
            o_Piao_入._MingXiShu = lstSoldalix_入.Count;

            frm进度._str_标题 = "正在保存盘点修正单，请稍等....";
            frm进度.Refresh();

            string sInfo = "";
            // Both slips are saved and approved in one call, before any status changes. A failure
            // here leaves the batch status untouched.
            sInfo = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(o_Piao_入, lstSoldalix_入, o_Piao_出, lstSoldalix_出, frm进度);//保存并审核盘点单
            if (frm进度 != null)
            {
                frm进度.Close();
                frm进度 = null;
            }
            if (sInfo.Trim() != "")//保存失败
            {
                // The detail returned by the save is replaced with a fixed message.
                sInfo = "保存盘点修正单失败!";
                MessageBox.Show(sInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The batch is marked corrected only after its slips are saved.
            _oCurrentPanDianPi._State = 4;//库存已修正
            if (!Parameters.KuCun.盘点.PanDianPi_Update(_oCurrentPanDianPi))
            {
                sInfo = "更新盘点批状态失败!";
                MessageBox.Show(sInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The whole count is closed only when every batch under it has been corrected.
            if (Parameters.KuCun.盘点.PanDian_全部已修正(_oCurrentPanDianPi._PanDian_ID))//全部盘点批已修正,结束盘点
            {
                _oCurrentPanDian._DateTime_结束时间 = DateTime.Now;
                _oCurrentPanDian._State = 1;
                if (!Parameters.KuCun.盘点.PanDian_Update(_oCurrentPanDian))
                {
                    sInfo = "更新盘点状态失败!";
                    MessageBox.Show(sInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // sInfo is still empty only when no status update has failed. Only then is success
            // reported and the list refreshed.
            if (sInfo == "")
            {
                sInfo = string.Concat("【", _oCurrentLib._Kun_Name, "】仓库存修正成功!");
                MessageBox.Show(sInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Refresh_盘点商品列表();
                set_简易盘点批状态();
            }
        }
    }
}
