using System;
using System.Windows.Forms;
using Parameters;
using Parameters.CaiGou;

namespace Stock
{
    /// <summary>
    /// Frm_InLib's whole-bill return, copy, order and query buttons. The pieces that hold them (Frm_InLib.另一版本.打开.cs, .关闭.cs, .查询.cs) are
    /// another program's, so these follow the sales list Stock.OutLib.Frm_OutLib's handlers and Frm_InLib.数据辅助.cs's
    /// outlined calls, on the receipt chosen in the audited list, Parameters' 采购入库 and this form's editor.
    /// </summary>
    public partial class Frm_InLib
    {
        /// <summary>整单退货: the audited receipt chosen is returned whole to its supplier as a new draft.</summary>
        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            do_整单退货(biz_Piao_In.Query_oByID(Get选中票ID(lstv_已入库, dgv_已入库, "已审核_入库票ID")));
        }

        /// <summary>
        /// Only an audited receipt can be returned. The return is a draft of the same supplier, warehouse and buyer
        /// with the amount negated (采购入库.New_采购整单退货 copies its lines negated); it opens in the editor.
        /// </summary>
        private void do_整单退货(o_Piao_In o)
        {
            if (o == null)
            {
                MessageBox.Show("没有入库票选中，不能进行整单退货！", "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (o.票状态 != 采购入库.票状态_已审核)
            {
                MessageBox.Show("该票当前状态为：" + o.票状态);
                return;
            }
            o_Piao_In oNew = New_入库票(o, "采购退货");
            oNew.入库金额 = -o.入库金额;
            string err = 采购入库.New_采购整单退货(o, oNew);
            if (err != "")
            {
                MessageBox.Show(err, "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Open_新生成的票(oNew.入库票ID, State_窗口票状态.新增整单退货票, "整单退货票生成失败！");
        }

        /// <summary>复制采购票: the receipt chosen in the audited list is copied, lines and all, into a new draft.</summary>
        private void btn_复制采购票_Click(object sender, EventArgs e)
        {
            o_Piao_In o = biz_Piao_In.Query_oByID(Get选中票ID(lstv_已入库, dgv_已入库, "已审核_入库票ID"));
            if (o == null)
            {
                MessageBox.Show("没有选择要复制的采购票!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            o_Piao_In oNew = New_入库票(o, "采购入库");
            oNew.入库金额 = o.入库金额;
            string err = 采购入库.New_复制采购入库单(o, oNew);
            if (err != "")
            {
                MessageBox.Show(err, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Open_新生成的票(oNew.入库票ID, State_窗口票状态.复制采购票, "复制的采购票读取失败!");
        }

        /// <summary>The header of a new draft made from receipt o: its supplier, warehouse, buyer, count and note, today's number.</summary>
        private static o_Piao_In New_入库票(o_Piao_In o, string 入库方式)
        {
            o_Piao_In oNew = new o_Piao_In();
            oNew.备注 = o.备注;
            oNew.仓库ID = o.仓库ID;
            oNew.操作员 = Frame.global_Set.sNowOperatorName;
            oNew.供应商ID = o.供应商ID;
            oNew.票号 = Biz_Common.SelectMaxNum("采购入库", DateTime.Now);
            oNew.票状态 = 采购入库.票状态_新增票;
            oNew.品种数 = o.品种数;
            oNew.日期 = DateTime.Now.Date;
            oNew.入库方式 = 入库方式;
            oNew.时间 = DateTime.Now;
            oNew.采购员 = o.采购员;
            return oNew;
        }

        /// <summary>Re-reads the draft just made, so the editor works from what was stored, and opens it.</summary>
        private void Open_新生成的票(int 入库票ID, State_窗口票状态 state, string err)
        {
            _oPiaoIn = biz_Piao_In.Query_oByID(入库票ID.ToString());
            if (_oPiaoIn == null)
            {
                MessageBox.Show(err, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                refresh_List草稿();
                return;
            }
            Open_采购票(state);
        }

        /// <summary>
        /// A receipt from a purchase order: the purchase-order list converts an approved order (its 新入库票,
        /// Mod_订单.do_从采购订单生成入库单) and opens the receipt; the lists show it after.
        /// </summary>
        private void btn_从采购订单生成入库单_Click(object sender, EventArgs e)
        {
            using (Frm_InOrder frm = new Frm_InOrder())
            {
                frm.ShowDialog();
            }
            refresh_List草稿();
            refresh_List已入库();
        }

        /// <summary>入库查询: the Query part's purchase query, as the sales list opens its sales query.</summary>
        private void btn_入库查询_Click(object sender, EventArgs e)
        {
            Query.FrmQ_采购查询 f = new Query.FrmQ_采购查询();
            f.ShowDialog();
        }
    }
}
