/*
 * Lists the sale tickets of the customer picked in the customer ranking grid, or that customer's
 * line details, for a chosen date range. The query button copies the ranking's date range into the
 * ticket date picker and reloads the ranking. Changing the ranking's selection reloads whichever
 * view the radio buttons select. The ticket view fills dgv_票 from a where clause with
 * placeholders, then writes totals for sales, cost, tax and gross margin into txt_合计票.
 * Double-clicking a ticket, or clicking its btn_明细 cell, opens a modal detail dialog for that
 * ticket.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Controls;
using Finance;

namespace Query
{
    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        #region 刷新Dgv票
        void Refresh_DGV票()
        {
            string fun;
            string[] parm;

            // Without a current row there is no customer ID to filter by, so the ticket grid keeps
            // whatever it showed before.
            if (dgv_顾客排行.CurrentRow == null)
                return;

            parm = new string[5];

            #region 传入参数
            parm[0] = dgv_顾客排行.CurrentRow.Cells["顾客ID"].Value.ToString();
            parm[1] = dtp_顾客排行_票._BeginDate.ToString("yyyy-MM-dd");
            parm[2] = "销售";
            parm[3] = dtp_顾客排行_票._EndDate.ToString("yyyy-MM-dd");
            #endregion

            fun = nameof(Parameters.db_Piao_Out.Select_票_利润是否包括优惠额);
            fun += "(";
            for (int i = 0; i < parm.Length; i++)
            {
                fun += parm[i] + ",";
            }
            fun = fun.Trim(',');
            fun += ")";

            // The three ? placeholders are bound by position to parm[0], parm[1] and parm[3]:
            // customer ID, start date and end date. The bool argument is true only when index 1 of
            // cb_是否考虑优惠额 is selected.
            DataSet ds = new db_Piao_Out().Select_票_利润是否包括优惠额(" where 顾客ID = ? and 日期 >= ? and 日期 <= ?", cb_是否考虑优惠额.SelectedIndex == 1, parm[0], parm[1], parm[3]);
            // A null result clears both the grid and the summary, so rows from the previously
            // selected customer do not stay on screen.
            if (ds == null)
            {
                dgv_票.DataSource = null;
                txt_合计票.Text = "";
            }
            else
            {
                dgv_票.DataSource = ds.Tables[0];
                txt_合计票.Text = "您选定批次一共有 " + dgv_票.RowCount + " 票," +
                    "销售额是: " + CommFun.GetSumFrom_Dgv(dgv_票, "销售金额_销售单", "").ToString("C2") + "," +
                    " 成本价: " + CommFun.GetSumFrom_Dgv(dgv_票, "成本价", "").ToString("C2") + "," +
                    " 售价税: " + CommFun.GetSumFrom_Dgv(dgv_票, "售价税", "").ToString("C2") + ".";
                // Gross margin subtracts only cost, not tax. For example, a sales total of 1000
                // and a cost of 700 give 300.
                txt_合计票.Text += "销售毛利=销售额-成本价，具体为 " + (CommFun.GetSumFrom_Dgv(dgv_票, "销售金额_销售单", "") - CommFun.GetSumFrom_Dgv(dgv_票, "成本价", "")).ToString("C2") + ".";
            }
        }
        #endregion

        #region 查询顾客排行

        void btn_查询_顾客排行_Click(object sender, EventArgs e)
        {
            // Copying the range makes the ticket query cover the same period as the ranking it was
            // opened from.
            dtp_顾客排行_票._BeginDate = dtp_顾客排行._BeginDate;
            dtp_顾客排行_票._EndDate = dtp_顾客排行._EndDate;
            RefreshDgv_顾客排行();
        }

        #endregion

        #region dgv_顾客排行_SelectionChanged
        void dgv_顾客排行_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_顾客排行.CurrentRow == null)
                return;
            // The radio buttons decide which grid a new selection refreshes, so only the visible
            // view is requeried.
            if (rb_列票.Checked)
            {
                Refresh_DGV票();
            }
            else
            {
                Refresh_DGV明细();
            }
        }

        #endregion

        #region dgv_票_DoubleClick
        void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 1)
                return;
            if (dgv_票.SelectedRows.Count < 1)
                return;
            set_显示票明细();
        }

        /// <summary>
        /// 显示票明细
        /// </summary>
        void set_显示票明细()
        {
            string ID;
            FrmD_PiaoDetail f;

            // Reads the ticket ID from the first selected row. int.Parse throws if that cell does
            // not hold an integer.
            ID = dgv_票.SelectedRows[0].Cells["销售票ID_销售单"].Value.ToString();

            f = new FrmD_PiaoDetail();
            f._票类型 = FrmD_PiaoDetail.PiaoType.出票;
            f._票ID = int.Parse("" + ID + "").ToString();
            f.ShowDialog();
        }

        void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_票.RowCount < 1)
                return;
            if (dgv_票.SelectedRows.Count < 1)
                return;
            // Clicks on header cells report an index of -1 and are ignored here.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            if (dgv_票.Columns[e.ColumnIndex].Name != "btn_明细")
                return;

            set_显示票明细();
        }
        #endregion

        #region 单选钮
        /// <summary>
        /// Each radio handler sets the other button's Checked property, which can fire that
        /// button's handler in turn. Any change to which grids and tool buttons are visible
        /// therefore has to be made in both handlers.
        /// </summary>
        void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_列票.Checked)
            {
                rb_列明细.Checked = false;
                dgv_票.Visible = true;
                dgvToolButton_票.Visible = true;
                dgv_明细.Visible = false;
                dgvToolButton_明细.Visible = false;
                Refresh_DGV票();
            }
            else
            {
                rb_列明细.Checked = true;
                dgv_票.Visible = false;
                dgvToolButton_票.Visible = false;
                dgv_明细.Visible = true;
                dgvToolButton_明细.Visible = true;
            }
        }
        void rb_列明细_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_列明细.Checked)
            {
                rb_列票.Checked = false;
                dgv_票.Visible = false;
                dgvToolButton_票.Visible = false;
                dgv_明细.Visible = true;
                dgvToolButton_明细.Visible = true;
                Refresh_DGV明细();
            }
            else
            {
                rb_列票.Checked = true;
                dgv_票.Visible = true;
                dgvToolButton_票.Visible = true;
                dgv_明细.Visible = false;
                dgvToolButton_明细.Visible = true;
            }
        } 
        #endregion

        /// <summary>
        /// Repaints grid_view without requerying its data.
        /// </summary>
        void ShowReport()
        {
                  grid_view.Refresh();
        }
    }
}
