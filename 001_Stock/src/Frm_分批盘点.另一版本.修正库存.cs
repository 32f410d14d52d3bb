/*
 * Performs a one-click stock correction for the current stock-take batch. It re-saves and checks
 * the batch details, asks for confirmation, then turns each grid row's quantity difference into
 * detail lines priced from matching current-stock records. Those lines are split by sign into a
 * gain voucher and a loss voucher, which are saved and audited in one call. Only after that
 * succeeds is the batch flag moved from 3 to 4 and the form refreshed. When IsComplete reports the
 * whole stock-take finished, the parent record is also marked with flag 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Stock
{
    /// <summary>
    /// 分批盘点
    /// </summary>
    public partial class Frm_分批盘点
    {
        #region 一键修正
        /// <summary>
        /// 一键修正
        /// </summary>
        void btn_修正库存_Click(object sender, EventArgs e)
        {
            // Correction runs only for a loaded batch whose Flag is 3. Because the flag is set to
            // 4 further down, this handler cannot run twice on the same batch.
            if (_oPanDianPi == null)
                return;

            if (_oPanDianPi.Flag != 3)
                return;

            #region 保存盘点批次明细

            string strRemark = "一键修正";

            // The batch details gathered from the grid are saved first. Any non-empty message
            // stops the correction before the confirmation prompt.
            string strMsg = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(), strRemark, (Frame.Frm_进度条)null);

            if (strMsg != "")
            {
                MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The check result is cast to string. Any non-empty text is shown to the user and ends
            // the correction.
            string strCheck = (string)Parameters.KuCun.盘点.CheckPanDianPi(_oPanDianPi.Pid);

            if (strCheck != "")
            {
                MessageBox.Show("消息提示：" + strCheck, "提示");
                return;
            }

            #endregion

            if (MessageBox.Show("是否保存修正", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            // The no-difference display option is cleared before the grid rows are read below.
            if (chk_显示无差异行.Checked)
            {
                chk_显示无差异行.Checked = false;
            }

            #region 盘盈单、盘亏单

            // This is the gain voucher header and the next one is the loss header. Both take a
            // to-the-second timestamp as their bill code. DetailCount starts as the grid row count
            // and is replaced by the real line counts once the lines are split.
            Parameters.o_Piao_In o_Zong_In = new Parameters.o_Piao_In();
            o_Zong_In.BillsCode = string.Format("{0:yyyyMMddHHmmss}", System.DateTime.Now);
            o_Zong_In.BusType = "盘点";
            o_Zong_In.DetailCount = dgv_Main.Rows.Count;
            o_Zong_In.LibID = _oLib.LibID;
            o_Zong_In.Operator = _AppInfo._strName;
            o_Zong_In.VouchDate = System.DateTime.Now.Date;
            o_Zong_In.Remark = "盘盈";
            o_Zong_In.RemarkTwo = "盘点修正";
            o_Zong_In.OperateTime = System.DateTime.Now;

            Parameters.o_Piao_In o_Zong_In0 = new Parameters.o_Piao_In();
            o_Zong_In0.BillsCode = string.Format("{0:yyyyMMddHHmmss}", System.DateTime.Now);
            o_Zong_In0.BusType = "盘点";
            o_Zong_In0.DetailCount = dgv_Main.Rows.Count;
            o_Zong_In0.LibID = _oLib.LibID;
            o_Zong_In0.Operator = _AppInfo._strName;
            o_Zong_In0.VouchDate = System.DateTime.Now.Date;
            o_Zong_In0.Remark = "盘亏";
            o_Zong_In0.RemarkTwo = "盘点修正";
            o_Zong_In0.OperateTime = System.DateTime.Now;

            #endregion

            #region 盘点明细

            List<Parameters.o_Soldalix_In> lSoldalix_In = new List<Parameters.o_Soldalix_In>();

            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                // The lookup text doubles single quotes in each value. It matches stock records
                // with IsDispose=1 for this row's product, this library and this batch number.
                string m_sWhere = string.Concat(new object[]
                {
                    "WHERE IsDispose=1 And ProductID='",
                    r.Cells["产品编号"].Value.ToString().Replace("'", "''"),
                    "' And LibID='",
                    Frame.tString.ToString(_oLib.LibID).Replace("'", "''"),
                    "' And BatchNo='",
                    r.Cells["批次号"].Value.ToString().Replace("'", "''"),
                    "'"
                });

                // When the branch restriction setting is non-zero, the supplier column value is
                // also required to match BranchID.
                m_sWhere = m_sWhere + " " + (_UserInfo._UserConfig._iBranchXZ != 0 ? "AND BranchID = '" + Frame.tString.ToString(r.Cells["供应商"].Value).Replace("'", "''") + "'" : "");

                Parameters.os_NowLib oN = (Parameters.os_NowLib)Parameters.KuCun.当前库存.FindNowLib(m_sWhere);

                // A row with no matching stock record aborts the whole correction. No voucher has
                // been saved at that point.
                if (oN == null || oN.objs == null || oN.objs.Length < 1)
                {
                    MessageBox.Show("存在数据错误！！！" + r.Index + "行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                #region 精准修正

                decimal m_包装数量 = Frame.tMath.Tdec(r.Cells["包装数量"].Value);
                decimal m_decRate = Frame.tMath.Tdec(r.Cells["换算率"].Value);

                if (m_包装数量 < 0)
                {
                    //盘亏：按库存批次依次扣减
                    foreach (Parameters.o_NowLib o in oN.objs)
                    {
                        // bLast is true when this record's quantity covers the loss still left.
                        // For example, a loss of -5 over records holding 3 and 4 works like this:
                        // the first gives a line of -3 and leaves -2, and the second covers the -2
                        // and ends the loop.
                        bool bLast = !(o.AuxStockQty < -m_包装数量);

                        Parameters.o_Soldalix_In o_Soldalix = new Parameters.o_Soldalix_In();
                        o_Soldalix.ProductID = r.Cells["产品编号"].Value.ToString().Trim();
                        o_Soldalix.OperateTime = System.DateTime.Now;
                        o_Soldalix.QtyPackage = bLast ? m_包装数量 : -o.AuxStockQty;

                        // Qty is filled only in package mode "1" with a non-zero rate. Otherwise
                        // it keeps its default.
                        if (_UserInfo._UserConfig._strPackage == "1" && m_decRate != 0)
                        {
                            o_Soldalix.Qty = o_Soldalix.QtyPackage * m_decRate;
                        }

                        o_Soldalix.BatchNo = r.Cells["批次号"].Value.ToString();
                        o_Soldalix.Price = o.Price;
                        // Money follows the sign of QtyPackage, so loss lines carry negative
                        // amounts.
                        o_Soldalix.Money = o_Soldalix.Price * o_Soldalix.QtyPackage;
                        o_Soldalix.PiCi = o.PiCi;

                        lSoldalix_In.Add(o_Soldalix);

                        if (bLast)
                            break;

                        // Adding back the consumed record's quantity shrinks the remaining loss,
                        // which is still negative.
                        m_包装数量 += o.AuxStockQty;
                    }
                }
                else
                {
                    // Gains, and rows with zero difference, go as a single line priced from the
                    // first matching stock record.
                    Parameters.o_NowLib o = oN.objs[0];

                    Parameters.o_Soldalix_In o_Soldalix = new Parameters.o_Soldalix_In();
                    o_Soldalix.ProductID = r.Cells["产品编号"].Value.ToString().Trim();
                    o_Soldalix.OperateTime = System.DateTime.Now;
                    o_Soldalix.QtyPackage = m_包装数量;

                    if (_UserInfo._UserConfig._strPackage == "1" && m_decRate != 0)
                    {
                        o_Soldalix.Qty = o_Soldalix.QtyPackage * m_decRate;
                    }

                    o_Soldalix.BatchNo = r.Cells["批次号"].Value.ToString();
                    o_Soldalix.Price = o.Price;
                    o_Soldalix.Money = o_Soldalix.Price * o_Soldalix.QtyPackage;
                    o_Soldalix.PiCi = o.PiCi;

                    lSoldalix_In.Add(o_Soldalix);
                }

                #endregion
            }

            #endregion

            #region 盘盈盘亏金额

            List<Parameters.o_Soldalix_In> lSoldalix_In_Update = new List<Parameters.o_Soldalix_In>();
            List<Parameters.o_Soldalix_In> lSoldalix_In_Update0 = new List<Parameters.o_Soldalix_In>();

            decimal money = new decimal(0);
            decimal money0 = new decimal(0);

            foreach (Parameters.o_Soldalix_In o_Soldalix in lSoldalix_In)
            {
                // Zero-quantity lines fall into the gain list. The loss total money0 sums negative
                // amounts.
                if (o_Soldalix.QtyPackage < 0)
                {
                    lSoldalix_In_Update0.Add(o_Soldalix);
                    money0 += o_Soldalix.Money;
                }
                else
                {
                    lSoldalix_In_Update.Add(o_Soldalix);
                    money += o_Soldalix.Money;
                }
            }

            o_Zong_In0.Money = money0;
            o_Zong_In.Money = money;

            o_Zong_In0.DetailCount = lSoldalix_In_Update0.Count;
            o_Zong_In.DetailCount = lSoldalix_In_Update.Count;

            #endregion

            #region 修正库存

            string strs = "";

            // Both vouchers and their line lists are passed together. A null or non-empty result
            // counts as failure and leaves the batch at flag 3.
            strs = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(o_Zong_In, lSoldalix_In_Update, o_Zong_In0, lSoldalix_In_Update0, (Frame.Frm_进度条)null);

            if (Frame.tString.ToString(strs) != "")
            {
                MessageBox.Show(strs + "，保存库存失败！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The in-memory flag is set to 4 before UpdatePanDianPi, so that call persists the new
            // state.
            _oPanDianPi.Flag = 4;

            if (!Parameters.KuCun.盘点.UpdatePanDianPi(_oPanDianPi))
            {
                MessageBox.Show("保存盘点批次失败！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The color, the button states and the detail reload reflect the batch's new flag.
            CountBar.SetColor(_cColorFour);

            SetBtnsEnable();

            InitPiDetail();

            MessageBox.Show("修正库存完成！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            #endregion

            #region 全部批次完成时更新盘点单

            // The parent stock-take is marked with flag 1 only when IsComplete reports every batch
            // done. A failed save here only shows a message.
            if (IsComplete(_oPanDianPi))
            {
                _oPanDian.OperateTime = System.DateTime.Now;
                _oPanDian.Flag = 1;

                if (!Parameters.KuCun.盘点.UpdatePanDian(_oPanDian))
                {
                    MessageBox.Show("保存盘点单失败！！！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            #endregion
        }
        #endregion
    }
}
