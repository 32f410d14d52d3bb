/*
 * Lists purchase orders that are in state 部分完成, have a nonzero amount and return no rows from
 * SelectBy_InPiaoID, and lets the user mark selected ones 已经完成. A caller may set _oSupplier before
 * the form loads to limit the list to one supplier. Load stores that supplier in the supplier
 * box's Tag, then Refresh_Data has Load_lst_转化完成订单 fill lst_oPiao_In_Order, adds one grid row per
 * order and writes the totals line. btn_完成_Click re-reads each selected order, checks its state
 * and busy lock, saves the new state, removes its row and recomputes the totals from the rows
 * left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 已全部转化的采购订单
    /// </summary>
    public partial class FrmD_已全部转化的采购订单 : Frame.FrmBaseFrame
    {

        /// <summary>
        /// 供应商
        /// </summary>
        public o_Supplier _oSupplier;
        /// <summary>
        /// Filled by Load_lst_转化完成订单 and read by Refresh_Data, where list index i matches grid row
        /// i.
        /// </summary>
        List<o_Piao_In_Order> lst_oPiao_In_Order;

        public FrmD_已全部转化的采购订单()
        {
            lst_oPiao_In_Order = new List<o_Piao_In_Order>();
            this.InitializeComponent();

        }
        private void FrmD_已全部转化的采购订单_Load(object sender, EventArgs e)
        {
            this.dgv_已全部转化订单.AutoGenerateColumns = false;
            if (_oSupplier != null)
            {
                this.lb_供应商.Visible = true;
                txt_供应商.Visible = true;
                txt_供应商.Text = _oSupplier.名称;
                txt_供应商.Tag = _oSupplier;
            }
            try
            {
                Refresh_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 读取数据
        /// </summary>
        /// <returns></returns>
        public bool Load_lst_转化完成订单()
        {
            // Adds a supplier clause only when a supplier is in the Tag, and a warehouse clause
            // only when LimitLibID is nonzero in chain mode. The type, state and nonzero-amount
            // clauses are always appended.
            string biz = "";
            os_Piao_In_Order ols = null;
            if (txt_供应商.Tag != null)
                biz += "供应商ID=" + ((o_Supplier)txt_供应商.Tag).供应商ID;
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                biz += " and 仓库ID=" + Frame.global_Set.LimitLibID.ToString();
            }
            biz += " and 类型='采购单' and 状态='部分完成' and 金额!=0 ";

            ols = Parameters.biz_Piao_In_Order.Query_osByCond(biz);
            // A null result counts as a failed read, and Refresh_Data then unbinds the grid.
            if (ols == null)
                return false;
            foreach (o_Piao_In_Order o in ols.objs)
            {
                DataSet _ods;
                // Runs one query per candidate order, keyed by its 订单票ID and the 采购单 type.
                _ods = new Parameters.db_Soldalix_In_Order().SelectBy_InPiaoID(o.订单票ID.ToString(), "采购单");
                if (_ods != null && _ods.Tables[0] != null && _ods.Tables[0].Rows.Count >= 1)
                    continue;//还有未转化的明细，不加入

                lst_oPiao_In_Order.Add(o);
            }
            // Returns true even when no order passes the filter, which leaves an empty grid.
            return true;

        }
        /// <summary>
        /// 重新加载数据
        /// </summary>
        private void Refresh_Data()
        {
            // 数量 sums order amounts and 合计 sums variety counts, for the totals line.
            decimal 数量 = 0;
            int 合计 = 0;

            if (!Load_lst_转化完成订单())
            {
                dgv_已全部转化订单.DataSource = null;
                return;
            }

            int 票数 = lst_oPiao_In_Order.Count;
            for (int i = 0; i < lst_oPiao_In_Order.Count; i++)
            {
                // Rows are appended, so row i lines up with list index i only while the grid
                // starts empty.
                dgv_已全部转化订单.Rows.Add(new System.Windows.Forms.DataGridViewRow());

                #region 读入供应商信息
                Parameters.o_Supplier 供应商 = null;
                // With no supplier shown, each order's supplier is looked up by its 供应商ID;
                // otherwise the supplier held in the Tag is used for every row.
                if (txt_供应商.Text.Trim() == "")
                {
                    int gysId = lst_oPiao_In_Order[i].供应商ID;
                    供应商 = Parameters.biz_Supplier.Query_oByID(gysId.ToString());
                }
                else
                {
                    供应商 = (Parameters.o_Supplier)txt_供应商.Tag;
                }
                #endregion

                dgv_已全部转化订单.Rows[i].Cells["供应商名称"].Value = 供应商.名称;
                dgv_已全部转化订单.Rows[i].Cells["票号"].Value = lst_oPiao_In_Order[i].票号;
                dgv_已全部转化订单.Rows[i].Cells["品种数"].Value = lst_oPiao_In_Order[i].品种数.ToString();
                dgv_已全部转化订单.Rows[i].Cells["订单金额"].Value = lst_oPiao_In_Order[i].订单金额.ToString();
                dgv_已全部转化订单.Rows[i].Cells["经办人"].Value = lst_oPiao_In_Order[i].经办人;
                dgv_已全部转化订单.Rows[i].Cells["操作员"].Value = lst_oPiao_In_Order[i].操作员;
                dgv_已全部转化订单.Rows[i].Cells["录入日期"].Value = lst_oPiao_In_Order[i].录入日期;
                // Delivery dates in 1980 or earlier, such as an unset DateTime with year 1, leave
                // the cell blank.
                if (lst_oPiao_In_Order[i].交货日期.Year > 1980)
                {
                    dgv_已全部转化订单.Rows[i].Cells["交货日期"].Value = lst_oPiao_In_Order[i].交货日期;
                }
                dgv_已全部转化订单.Rows[i].Cells["备注"].Value = lst_oPiao_In_Order[i].备注;
                dgv_已全部转化订单.Rows[i].Cells["订单票ID"].Value = lst_oPiao_In_Order[i].订单票ID.ToString();
                合计 = 合计 + lst_oPiao_In_Order[i].品种数;
                数量 = 数量 + lst_oPiao_In_Order[i].订单金额;
            }

            // Example: two orders with 3 and 5 varieties and amounts 100 and 250.5 give "合计共:2票
            // 品种数:8.00  金额:350.50".
            txt_明细合计.Text = "合计共:" + 票数 + "票 品种数:" + 合计.ToString("#0.00") + "  金额:" + 数量.ToString("#0.00");
        }

        private void btn_完成_Click(object sender, EventArgs e)
        {
            int 数量 = 0;
            Parameters.o_Piao_In_Order ows = null;
            decimal number = 0;

            int 选中数 = this.dgv_已全部转化订单.SelectedRows.Count;
            if (选中数 < 1)
            {
                MessageBox.Show("请先选择要完成定位的订单！");
                return;
            }
            if (MessageBox.Show("确定要将选中的" + 选中数.ToString() + "张订单完成定位吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // Counts down because each removal shrinks SelectedRows, so index i-1 stays in range.
            // Orders saved before an early return stay 已经完成.
            for (int i = dgv_已全部转化订单.SelectedRows.Count; i > 0; i--)
            {
                // Re-reads the order by the hidden 订单票ID cell so the state check uses stored data,
                // not the grid.
                ows = Parameters.biz_Piao_In_Order.Query_oByID(dgv_已全部转化订单.SelectedRows[i - 1].Cells["订单票ID"].Value.ToString());
                if (ows == null)
                {
                    MessageBox.Show("此订单不存在！");
                    return;
                }
                if (ows.状态 != "部分完成")
                {
                    MessageBox.Show("此票不能完成，当前状态：" + ows.状态);
                    return;
                }

                int 忙_票ID = 0;
                // A true result means the order is locked, and 忙_票ID receives the holder shown in
                // the message.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.转完成定位的采购订单, ows.订单票ID, ref 忙_票ID))
                {
                    MessageBox.Show("此订单被业务员【" + 忙_票ID + "】锁定!");
                    return;
                }

                ows.状态 = "已经完成";
                if (!Parameters.biz_Piao_In_Order.Modify(ows, "转完成定位的采购订单"))
                {
                    MessageBox.Show("订单状态保存失败！");
                    return;
                }
                dgv_已全部转化订单.Rows.RemoveAt(dgv_已全部转化订单.SelectedRows[i - 1].Index);
            }

            if (dgv_已全部转化订单.Rows.Count < 1)
            {
                txt_明细合计.Text = "";
                return;
            }
            // Recounts from the cell strings written by Refresh_Data and keeps the same totals
            // format.
            for (int i = 0; i < dgv_已全部转化订单.Rows.Count; i++)
            {
                数量 += int.Parse(dgv_已全部转化订单.Rows[i].Cells["品种数"].Value.ToString());
                number += decimal.Parse(dgv_已全部转化订单.Rows[i].Cells["订单金额"].Value.ToString());
            }
            txt_明细合计.Text = "合计共:" + dgv_已全部转化订单.Rows.Count + "票 品种数:" + 数量.ToString("#0.00") + "  金额:" + number.ToString("#0.00");
        }

        private void btn_全选_Click(object sender, EventArgs e)
        {
            if (dgv_已全部转化订单.Rows.Count < 1)
                return;

            // Selects every row so that btn_完成 processes all of them.
            for (int i = 0; i < dgv_已全部转化订单.Rows.Count; i++)
            {
                this.dgv_已全部转化订单.Rows[i].Selected = true;
            }
        }
    }
}
