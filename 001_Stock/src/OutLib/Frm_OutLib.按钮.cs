/*
 * Holds the button handlers of Frm_OutLib that delete, copy, reverse and un-audit 销售 tickets. When
 * str_样式 equals the text of 详细信息ToolStripMenuItem the handlers read the grids; otherwise they read
 * the list views. Copy and whole-return both open FrmD_ChoosePiaoOut, load the chosen o_Piao_Out,
 * and build a new header numbered by SelectMaxNum with prefix "RS". They then create it through
 * 销售出库, initialise a State_PiaoOut as saved, and open it. Every back-end call reports success as
 * an empty string and failure as message text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Finance;
using Frame;
using Common;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        private void btn_删除_Click(object sender, EventArgs e)
        {
            List<int> lst选中票ID;
            int i_删除数;
            int i_被成车票数;
            o_Piao_Out p_被成车票;
            string strI;
            // In grid mode a current row is required; in list mode there must be items and a
            // selection. Otherwise the handler returns before asking for confirmation.
            if (str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (this.dgv_草稿.CurrentRow == null)
                {
                    return;
                }
            }
            else
            {
                if (this.lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
            }

            // Button2 is the default, so pressing Enter picks Cancel and nothing is deleted.
            if (System.Windows.Forms.MessageBox.Show("确定要删除选中的单吗？", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }
            lst选中票ID = new List<int>();

            #region 获取选中的票ID

            if (str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                // Several rows may be selected, and each one adds one ID taken from its 销售票ID_销售单
                // cell.
                foreach (DataGridViewRow p in this.dgv_草稿.SelectedRows)
                {
                    lst选中票ID.Add(Convert.ToInt32(p.Cells["销售票ID_销售单"].Value.ToString()));
                }
            }
            else
            {
                foreach (ListViewItem p in this.lstv_草稿.SelectedItems)
                {
                    // In list mode the ticket ID is the item's Text, its first column.
                    lst选中票ID.Add(Convert.ToInt32(p.Text));
                }
            }

            #endregion

            i_删除数 = 0;

            // Each ID is handled on its own. A missing, busy or failed ticket shows a message and
            // the loop moves on to the next ID.
            foreach (int str in lst选中票ID)
            {
                p_被成车票 = biz_Piao_Out.Query_oByID(str.ToString());
                if (p_被成车票 == null)
                {
                    System.Windows.Forms.MessageBox.Show("未找到选中的单据。");
                    continue;
                }
                // The counter is reset on each pass because TestBusy_票 fills it by ref, and its
                // value appears in the busy message.
                i_被成车票数 = 0;
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, str, ref i_被成车票数))
                {
                    System.Windows.Forms.MessageBox.Show("单据 " + p_被成车票.票号 + " 正在使用中（" + i_被成车票数 + "），不能删除。");
                    continue;
                }
                strI = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(str.ToString());
                // An empty string means the delete succeeded; any other text is shown as the
                // error.
                if (strI == "")
                {
                    i_删除数++;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(strI, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }

            // The draft list is refreshed once, and only if something was deleted. For example,
            // three selected tickets with one busy and two deleted cause one refresh.
            if (i_删除数 > 0)
            {
                refresh_List草稿();
            }
        }


        /// <summary>
        /// 复制销售单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_复制销售单_Click(object sender, EventArgs e)
        {
            FrmD_ChoosePiaoOut f = new FrmD_ChoosePiaoOut(true);

            o_Piao_Out p = null;

            f._strPiaoState = "转草稿";
            f._strPiaoType = "卖票";

            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The dialog can close without Cancel and still leave no ID chosen, so this case is
            // checked separately.
            if (f._strPiaoID == null)
            {
                MessageBox.Show("请选择要复制的单据。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            p = biz_Piao_Out.Query_oByID(f._strPiaoID);

            if (p == null)
            {
                MessageBox.Show("未找到选中的单据。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            o_Piao_Out pNew = new o_Piao_Out();

            pNew.仓库ID = p.仓库ID;
            pNew.操作员 = Frame.global_Set.sNowOperatorName;
            pNew.强制仓库ID = p.强制仓库ID;
            // The new header gets a fresh number and the current date, while warehouse, customer,
            // team, order, payment and totals are copied from the source.
            pNew.票号 = Parameters.Biz_Common.SelectMaxNum("RS", DateTime.Now);
            pNew.顾客ID = p.顾客ID;
            pNew.班组ID = p.班组ID;
            pNew.销售方式 = "卖票";
            pNew.品种数 = p.品种数;
            pNew.成本金额 = p.成本金额;
            pNew.销售金额 = p.销售金额;
            pNew.日期 = DateTime.Now;
            pNew.订单票ID = p.订单票ID;
            pNew.备注 = "";
            pNew.付款方式 = p.付款方式;

            // The source ticket is passed along with the new header so the creation call can use
            // both.
            string strErr = Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售出库(p, pNew);

            if (strErr != "")
            {
                MessageBox.Show(strErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // If the state cannot be initialised from pNew.销售票ID, the handler returns without
            // opening anything.
            State_PiaoOut state = new State_PiaoOut();
            if (!state.Set_初始化为_已保存(pNew.销售票ID))
            {
                return;
            }

            Open_销售票(state);
        }

        void btn_整单退货_Click (object sender, EventArgs e)
        {
            FrmD_ChoosePiaoOut f = new FrmD_ChoosePiaoOut (true );

            o_Piao_Out p = null ;

            f ._strPiaoState = "转草稿";
            f ._strPiaoType = "买票";

            if (f .ShowDialog () == DialogResult .Cancel)
            {
                return;
            }

            if (f ._strPiaoID == null)
            {
                MessageBox.Show("请选择要复制的单据。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            p = biz_Piao_Out.Query_oByID(f._strPiaoID);

            if (p == null)
            {
                MessageBox.Show("未找到选中的单据。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            o_Piao_Out pNew = new o_Piao_Out();

            pNew.仓库ID = p.仓库ID;
            pNew.操作员 = Frame.global_Set.sNowOperatorName;
            pNew.强制仓库ID = p.强制仓库ID;
            pNew.票号 = Parameters.Biz_Common.SelectMaxNum("RS", DateTime.Now);
            pNew.顾客ID = p.顾客ID;
            pNew.班组ID = p.班组ID;
            pNew.日期 = DateTime.Now;
            pNew.销售方式 = "买票";
            // Count and amounts are negated, so a source 销售金额 of 100 becomes -100. 付款方式 is not
            // copied here, unlike in the copy handler.
            pNew.品种数 = -p.品种数;
            pNew.成本金额 = -p.成本金额;
            pNew.销售金额 = -p.销售金额;
            pNew.日期 = DateTime.Now;
            pNew.订单票ID = p.订单票ID;
            pNew.备注 = "";

            // Creation goes through 销售退货 rather than the 销售出库 creation used when copying.
            string strErr = Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售退货(p, pNew);

            if (strErr != "")
            {
                MessageBox.Show(strErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            State_PiaoOut state = new State_PiaoOut();
            if (!state.Set_初始化为_已保存(pNew.销售票ID))
            {
                return;
            }

            Open_销售票(state);
        }

        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int ID;
            result_反审核检查 结果;
            string str;
            if (str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (this.dgv_审核.CurrentRow == null)
                {
                    return;
                }
                // Only one ticket is un-audited: the grid's current row, or the first selected
                // list item.
                ID = Convert.ToInt32(this.dgv_审核.CurrentRow.Cells["销售票ID_审核"].Value);
            }
            else
            {
                if (this.lstv_已收款.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_已收款.SelectedItems.Count < 1)
                {
                    return;
                }
                ID = Convert.ToInt32(this.lstv_已收款.SelectedItems[0].Text);
            }
            // The lists are refreshed before the result is examined, because the check can ask for
            // a refresh even when it then cancels or fails.
            结果 = do_检查是否允许执行反审核(ID);
            if (结果.is_需刷新票列表)
            {
                this.refresh_List已入库();
                this.refresh_List草稿();
            }
            if (结果.result == result_反审核检查结果.取消检查)
            {
                return;
            }
            if (结果.result == result_反审核检查结果.检查失败)
            {
                // A failed check with an empty err returns silently.
                if (结果.err != "")
                {
                    MessageBox.Show(结果.err);
                }
                return;
            }
            str = Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(ID.ToString());
            // If the un-audit call returns text, it is shown and the lists are left as they are;
            // on success both lists are refreshed.
            if (str != "")
            {
                MessageBox.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.refresh_List已入库();
            this.refresh_List草稿();
        }
    }
}
