/*
 * Approves a draft outbound order from the edit form. The approve button first runs guard checks
 * on the window state, the customer and the grid rows, and drops rows that have no product ID. It
 * then saves the order and its lines, reloads the saved order, checks for duplicate lines, and
 * writes the approved status only after a final confirmation. Any failing check ends approval,
 * except the low-price warning, which the user may accept. The helpers read dgv_Main and the form
 * fields _oPiaoOutOrder, _oCustomer and _WindowState.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        #region 函数区

        #region private void DeleteNullRows()

        /// <summary>
        /// Removes every grid row whose 商品ID cell is null or empty, except the new-entry row. The
        /// loop runs from the last index down so that removing a row does not shift the rows still
        /// to be visited; counting up would skip the row after each removal.
        /// </summary>
        private void DeleteNullRows()
        {
            //删除空行
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                System.Windows.Forms.DataGridViewRow dgvr = dgv_Main.Rows[i];

                if (dgvr.Cells["商品ID"].Value == null || dgvr.Cells["商品ID"].Value.ToString() == "")
                {
                    if (dgvr.IsNewRow)
                    {
                        // The uncommitted new-entry row cannot be removed from a DataGridView, so
                        // it is left in place.
                        continue;
                    }
                    else
                    {
                        dgv_Main.Rows.Remove(dgvr);
                    }
                }
            }
        }

        #endregion

        #region private void btn_审核_Click(object sender, EventArgs e)

        private void btn_审核_Click(object sender, EventArgs e)
        {
            string err;

            // When this global flag is false, the click returns without any message.
            if (!Common.testSomething._testHenHao)
            {
                return;
            }

            // Only draft orders can be approved; an already approved order returns silently.
            if (_oPiaoOutOrder.状态 != "草稿")
            {
                return;
            }

            // "lost_change" is the locked state set after a successful approval, so a second click
            // does nothing.
            if (_WindowState == "lost_change")
            {
                return;
            }

            // A count of 1 is treated as empty, which matches a grid whose only row is the
            // new-entry row.
            if (dgv_Main.Rows.Count <= 1)
            {
                MessageBox.Show("请输入商品信息");
                dgv_Main.Focus();
                return;
            }

            if (dtp_日期.IsEmpty)
            {
                return;
            }

            // Each message line names a missing field, and the Contains checks below use those
            // words to choose which control gets focus.
            string piao_err = check_PiaoInfo();
            if (piao_err != "")
            {
                MessageBox.Show(piao_err + "\r\n\r\n请补充后再审核");

                if (piao_err.Contains("交货日期"))
                {
                    dtp_交货日期.Enabled = true;
                    dtp_交货日期.Select();
                }

                if (piao_err.Contains("会员"))
                {
                    txt_顾客IME.Focus();
                }
                return;
            }

            // Blank rows are dropped before the line checks and the save.
            DeleteNullRows();

            // This check signals success with "ok" rather than an empty string.
            err = check_SoldalixInfo();
            if (err != "ok")
            {
                MessageBox.Show("账信息有误，请检查");
                dgv_Main.Focus();
                return;
            }

            err = check_有低价销售权();
            if (err != "")
            {
                // Low-price warnings do not block approval: the dialog defaults to No, and only
                // Yes continues.
                if (DialogResult.Yes != MessageBox.Show(err, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
                {
                    return;
                }
            }

            System.Data.DataTable dt_err = check_负数量();
            if (dt_err != null)
            {
                if (dt_err.Rows.Count > 0)
                {
                    Common.FrmD_整单提示 frm_Tip = new Common.FrmD_整单提示();
                    frm_Tip._dt = dt_err;
                    frm_Tip._str_提示 = "以下商品数量不正确";
                    frm_Tip._is_询问 = false;
                    frm_Tip.ShowDialog();
                    return;
                }
            }

            // The save happens before approval. If a later step returns, the saved changes stay in
            // place.
            err = SavePiaoSoldalixData();
            if (err != "")
            {
                MessageBox.Show(err);
                dgv_Main.Focus();
                return;
            }

            // The in-memory order is replaced with the stored version, so the status update below
            // is written against the saved record.
            Parameters.o_Piao_Out_Order o_销售单printSet = Parameters.biz_Piao_Out_Order.Query_oByID(_oPiaoOutOrder.订单票ID.ToString());

            if (o_销售单printSet == null)
            {
                MessageBox.Show("读取单据失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Strips the time of day from 录入日期.
            o_销售单printSet.录入日期 = o_销售单printSet.录入日期.Date;

            // After the first save, a new order is treated as existing, so the window switches to
            // edit mode even if approval is cancelled later.
            if (_WindowState == "新增")
            {
                _WindowState = "修改";
            }

            _oPiaoOutOrder = o_销售单printSet;

            // Any rows returned here are shown as unhandled lines, and approval stops.
            System.Data.DataSet ds = Parameters.biz_Soldalix_Out_Order.Query_重复商品(_oPiaoOutOrder.订单票ID);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Common.FrmD_整单提示 frm_Tip = new Common.FrmD_整单提示();
                frm_Tip._str_提示 = "以下账尚未处理";
                frm_Tip._dt = ds.Tables[0];
                frm_Tip._is_询问 = false;
                frm_Tip.ShowDialog();
                return;
            }

            if (DialogResult.Cancel == MessageBox.Show("确定审核此单据吗？", "", MessageBoxButtons.OKCancel))
            {
                return;
            }

            // Only the 状态 column is written. On failure the in-memory status goes back to draft,
            // so the form matches the stored row.
            _oPiaoOutOrder.状态 = "已审核";
            if (!Parameters.biz_Piao_Out_Order.Modify(_oPiaoOutOrder, "状态"))
            {
                MessageBox.Show("审核失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _oPiaoOutOrder.状态 = "草稿";
                dgv_Main.Focus();
                return;
            }

            // Locking the window makes later approve clicks return at the state check above.
            _WindowState = "lost_change";
            setControlsReadOnly();
            this.Refresh();
        }

        #endregion

        #region 检查_负数量

        /// <summary>
        /// Always returns a table, possibly empty, with one 提示 row for each committed line whose
        /// quantity is zero or less. Each row is labelled with 品名, plus " 卡/" and 规格 when 规格 is
        /// non-blank. Example: quantity 0 with a blank spec gives "&lt;品名&gt; 数量不正确".
        /// </summary>
        private System.Data.DataTable check_负数量()
        {
            #region 数据声明

            System.Data.DataTable ret_val = null;
            decimal temp_qty;

            #endregion

            string str_tip = "";

            ret_val = new System.Data.DataTable();

            ret_val.Columns.Add("提示", typeof(string));

            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                {
                    continue;
                }

                if (dgvr.Cells["数量"].Value == null) //忽略 此包含新添加的商品明细行
                {
                    continue;
                }

                temp_qty = Convert.ToDecimal(dgvr.Cells["数量"].Value);

                str_tip = dgvr.Cells["品名"].Value.ToString();

                if (dgvr.Cells["规格"].Value.ToString().Trim() != "")
                {
                    str_tip = str_tip + " 卡/" + dgvr.Cells["规格"].Value.ToString();
                }

                if (temp_qty <= 0)
                {
                    DataRow dr = ret_val.NewRow();

                    dr[0] = str_tip + " 数量不正确";
                    ret_val.Rows.Add(dr);
                }
            }

            return ret_val;
        }

        #endregion

        #region 检查_有低价销售权

        /// <summary>
        /// 检查_有低价销售权，但是代价，数据表要多出一列 低价限制
        /// </summary>
        private string check_有低价销售权()
        {
            #region 数据声明

            // Joins the warnings of every line that has both a quantity and a sale price; an empty
            // result means no line is below a limit. A null 普通限价 or 最低限价 cell converts to 0, so
            // that limit never triggers.
            string ret_val = "";

            decimal temp_d_卖价 = 0;
            decimal temp_d_最低限价 = 0;
            decimal temp_d_普通限价 = 0;
            string temp_str_商品名 = "";

            #endregion

            ret_val = "";

            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                {
                    continue;
                }

                if (dgvr.Cells["数量"].Value == null) //忽略 此包含新添加的商品明细行
                {
                    continue;
                }

                temp_str_商品名 = Convert.ToString(dgvr.Cells["品名"].Value);

                if (Convert.ToString(dgvr.Cells["规格"].Value).Trim() != "")
                {
                    temp_str_商品名 = temp_str_商品名 + " 卡/" + Convert.ToString(dgvr.Cells["规格"].Value);
                }

                // Lines without a price are skipped, not treated as price 0.
                if (dgvr.Cells["售价"].Value == null)
                {
                    continue;
                }
                else 
                {
                    temp_d_卖价 = Convert.ToDecimal(dgvr.Cells["售价"].Value);
                }

                temp_d_普通限价 = Convert.ToDecimal(dgvr.Cells["普通限价"].Value);
                temp_d_最低限价 = Convert.ToDecimal(dgvr.Cells["最低限价"].Value);

                ret_val = ret_val + check_商品低价销售检查_可选结论(temp_d_卖价, temp_d_普通限价, temp_d_最低限价, temp_str_商品名);
            }

            return ret_val;
        }

        #endregion

        /// <summary>
        /// 检查PiaoInfo
        /// </summary>
        private string check_PiaoInfo()
        {
            // Each problem is added with a leading newline so the caller's message shows one
            // problem per line. A customer ID below 1 means no member is selected.
            string ret_val = "";

            if (_oCustomer.顾客ID < 1)
            {
                ret_val = ret_val + "\r\n" + "请录入 会员信息";
            }

            return ret_val;
        }

        /// <summary>
        /// Appends one warning for each limit the price is strictly below. Example: price 8, normal
        /// limit 10 and minimum 9 give both texts, while price 9.5 gives only the normal-limit
        /// text. A price equal to a limit passes.
        /// </summary>
        private string check_商品低价销售检查_可选结论(decimal d_卖价, decimal d_普通限价, decimal d_最低限价, string name_商品及规格)
        {
            string ret_val;

            ret_val = "";

            if (d_卖价 < d_普通限价)
            {
                ret_val = ret_val + name_商品及规格 + "\r\n 低于普通限价， 商品规格：";
            }

            if (d_卖价 < d_最低限价)
            {
                ret_val = ret_val + name_商品及规格 + "\r\n 低于最低限价， 商品规格：";
            }

            return ret_val;
        }

        #endregion
    }
}
