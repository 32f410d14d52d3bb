/*
 * Fills the detail grids of the salesperson report from the row selected in a summary grid.
 * Selecting a row in dgv_销售提成 or dgv_收款提成 builds a condition string from the date picker's range
 * and the selected name, queries db_Piao_Out, binds the first returned table and writes a summary
 * line of row count and column sums. Which sales query runs depends on _Type_提成方式. Buttons and
 * double-clicks open detail forms for the current detail row, and a formula help panel is shown
 * and hidden here.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using System.Data;
using System.Drawing;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        private void Refresh销售票_按收款后单据的利润()
        {
            // Both guards matter because the name cell is read below to build the condition, so an
            // empty selection or a null name leaves the grid as it was.
            if (dgv_销售提成.CurrentRow == null) return;
            if (dgv_销售提成.CurrentRow.Cells["业务员"].Value == null) return;
            db_Piao_Out db = new db_Piao_Out();
            // The condition is end date, begin date, end date, begin date, then the salesperson
            // name with single quotes doubled, then " > 0 ) ". The empty pieces add nothing.
            string[] pp = new string[11];
            pp[0] = "";
            pp[1] = dtp_日期1._EndDate.ToString(Finance.FrmD_YingSF_PiaoDetail.Cond_FmtDateString);
            pp[2] = "";
            pp[3] = dtp_日期1._BeginDate.ToString(Finance.FrmD_YingSF_PiaoDetail.Cond_FmtDateString);
            pp[4] = "";
            pp[5] = dtp_日期1._EndDate.ToString(Finance.FrmD_YingSF_PiaoDetail.Cond_FmtDateString);
            pp[6] = "";
            pp[7] = dtp_日期1._BeginDate.ToString(Finance.FrmD_YingSF_PiaoDetail.Cond_FmtDateString);
            pp[8] = "";
            pp[9] = dgv_销售提成.CurrentRow.Cells["业务员"].Value.ToString().Replace("'", "''");
            pp[10] = " > 0 ) ";
            DataSet ds = db.Select_按收款后单据的利润(string.Concat(pp));
            // A null DataSet clears both the grid and its summary, so rows from the previously
            // selected salesperson are not left on screen.
            if (ds == null)
            {
                dgv_销售票.DataSource = null;
                txt_销售票.Text = "";
                return;
            }
            dgv_销售票.DataSource = ds.Tables[0];

            // The summary shows the row count, then the sums of 数量, 金额 and 应付金额, then 付款= with the
            // 已付金额 sum, each to two decimals.
            txt_销售票.Text = "销售票" + "   <" + dgv_销售票.Rows.Count.ToString() + "张票>" + "   小计="
                    + CommFun.GetSumFrom_Dgv(dgv_销售票, "数量", "").ToString("0.00") + "  "
                    + CommFun.GetSumFrom_Dgv(dgv_销售票, "金额", "").ToString("0.00") + "  "
                    + CommFun.GetSumFrom_Dgv(dgv_销售票, "应付金额", "").ToString("0.00")
                    + ",  付款=" + CommFun.GetSumFrom_Dgv(dgv_销售票, "已付金额", "").ToString("0.00") + "";
            // The selected item is compared by reference with ci_按总金额. For any other item, the sum
            // of the 退票种类 column is appended as 核销.
            if (cb_提成计算方式.SelectedItem != ci_按总金额)
            {
                txt_销售票 .Text += "  核销=" + CommFun.GetSumFrom_Dgv(dgv_销售票, "退票种类", "").ToString("0.00") + "";
            }
        }

        /// <summary>
        /// Sales detail reuses the sales ticket condition, so both grids show the same salesperson
        /// and date range.
        /// </summary>
        private string getCond_销售明细() { return getCond_销售票(); }

        private void Refresh_销售明细()
        {
            if (dgv_销售提成.CurrentRow == null) return;
            if (dgv_销售提成.CurrentRow.Cells["业务员"].Value == null) return;
            DataSet ds = new db_Piao_Out().Select_销售明细(getCond_销售明细());
            if (ds == null) { dgv_销售明细.DataSource = null; txt_销售明细.Text = ""; return; }
            dgv_销售明细.DataSource = ds.Tables[0];

            txt_销售明细.Text = "销售明细"
                + " <" + dgv_销售明细.Rows.Count.ToString()
                + " 张票>" + " 数额="
                + CommFun.GetSumFrom_Dgv(dgv_销售明细, "数量", "").ToString("0.00") + " 金额="
                + CommFun.GetSumFrom_Dgv(dgv_销售明细, "金额", "").ToString("0.00");
        }

        private string getCond_收款明细()
        {
            string[] pp = new string[ 7]; pp[0] = "";
            pp[1] = dtp_日期1._EndDate.ToString(Finance.FrmD_YingSF_PiaoDetail.Cond_FmtDateString); 
            pp[2] = " between @p_" + "审核日期";
            pp[3] = dtp_日期1._BeginDate.ToString(Finance.FrmD_YingSF_PiaoDetail.Cond_FmtDateString);
            pp[4] = @" and ( ";
            pp[5] = dgv_收款提成.CurrentRow.Cells["收款人"].Value.ToString().Replace("'", "''");
            pp[6] = " > 0 ) ";  
            return string.Concat(pp);
        }
        private void Refresh_收款明细()
        {
            if (dgv_收款提成.CurrentRow == null) return;
            if (dgv_收款提成.CurrentRow.Cells["收款人"].Value == null) return;
            DataSet ds = new db_Piao_Out().Select_收款明细_业务员(getCond_收款明细());
            if (ds == null) { dgv_收款明细.DataSource = null; txt_收款明细.Text = ""; return; }
            dgv_收款明细.DataSource = ds.Tables[0];

            txt_收款明细.Text = "收款票" + "   <" + dgv_收款明细.Rows.Count.ToString() + "张票>" + "   小计="
                    + CommFun.GetSumFrom_Dgv(dgv_收款明细, "数量", "").ToString("0.00") + "  "
                    + CommFun.GetSumFrom_Dgv(dgv_收款明细, "金额", "").ToString("0.00");
        }

        private void btn_收款明细_Click(object sender, EventArgs e)
        {
            if (dgv_收款明细.CurrentRow == null) return;
            // The guard checks 付款记录IDs on the current row, while the blank test below reads 付款记录ID
            // from the first selected row. The form is then opened with the 付款记录IDs value.
            if (dgv_收款明细.CurrentRow.Cells["付款记录IDs"].Value == null) return;
            string str_付款记录ID = dgv_收款明细.SelectedRows[0].Cells["付款记录ID"].Value.ToString();
            // A blank ID shows that blank value in a message box and opens nothing.
            if (str_付款记录ID.Trim() == "")
            {
                MessageBox.Show(str_付款记录ID);
                return;
            }
            Finance.FrmD_YingSF_PiaoDetail f = new Finance.FrmD_YingSF_PiaoDetail();
            f._收款或付款 = dgv_收款明细.CurrentRow.Cells["收款或付款"].Value.ToString();
            f._付款记录ID = dgv_收款明细.CurrentRow.Cells["付款记录IDs"].Value.ToString();
            f.Show();
        }
        private void btn_销售票_Click(object sender, EventArgs e)
        {
            if (dgv_销售票.CurrentRow == null) return;
            if (dgv_销售票.CurrentRow.Cells["销售票ID"].Value == null) return;
            string str_票ID = dgv_销售票.CurrentRow.Cells["销售票ID"].Value.ToString();
            if (str_票ID.Trim() == "") return;
            Finance.FrmD_PiaoDetail f = new Finance.FrmD_PiaoDetail();
            // 销售票带出 tells the detail form which kind of ticket the ID refers to.
            f._票类型 = Finance.FrmD_PiaoDetail.PiaoType.销售票带出;
            f._票ID = str_票ID;
            f.Show();
        }


        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // An unset mode, default(Type_提成计算), takes the same branch as 按优惠后利润 and 按商品普通限价, so
            // it refreshes both sales grids. Modes not listed here refresh nothing.
            if (_Type_提成方式 == default(Type_提成计算)
                || _Type_提成方式 == Type_提成计算.按优惠后利润
                || _Type_提成方式 == Type_提成计算.按商品普通限价)
            {
                Refresh_销售票();
                Refresh_销售明细();
            }
            else if (_Type_提成方式 == Type_提成计算.按收款后单据的利润)
            {
                Refresh销售票_按收款后单据的利润();
            }
        }

        private void dgv_销售票_DoubleClick(object sender, EventArgs e)
        {
            // Delegates to the button, so a double-click and a button click take one path.
            this.btn_销售票明细.PerformClick();
        }

        private void dgv_收款明细_DoubleClick(object sender, EventArgs e)
        {
            this.btn_收款明细的明细.PerformClick();
        }

        private void dgv_收款提成_SelectionChanged(object sender, EventArgs e)
        {
            Refresh_收款明细();
        }

        private void btn_计算公式说明_Click(object sender, EventArgs e)
        {
            panel_公式说明 .Visible  = true ;
             // BringToFront keeps the panel above the grids it overlaps.
             panel_公式说明 .BringToFront(); 
        }

        private void panel_公式说明_Leave(object sender, EventArgs e)
        {
            // Hides the panel once focus leaves it, just as the close button does.
            panel_公式说明.Visible = false;
        }

        private void Dgv_加粗字体(DataGridViewEx dgv_Main ,string str_列名)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Substring(0) returns the whole text, so this is an exact match on "共 ", and "共
                // 5" does not match. Convert.ToString turns a null value into "" instead of
                // throwing. The first matching row gets a regular font, then the loop stops.
                if (!Convert.ToString(dgv_Main.Rows[i].Cells[str_列名].Value).Substring (0 ) .Equals ("共 "))
                {
                    continue;
                }
                Font f = new Font(dgv_Main.Font, FontStyle.Regular);
                dgv_Main.Rows[i].Cells[str_列名].Style.Font = f;
                break;
            }
            // Every matching row, the first one included, is then set bold and blue. The net
            // effect is bold blue text on every cell that is exactly "共 ".
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (Convert.ToString(dgv_Main.Rows[i].Cells[str_列名].Value).Substring(0) .Equals ("共 "))
                {
                    Font f = new Font(dgv_Main.Font, FontStyle.Bold);
                    dgv_Main.Rows[i].Cells[str_列名].Style.Font = f;
                    dgv_Main.Rows[i].Cells[str_列名].Style.ForeColor = System.Drawing.Color.Blue ;
                }
            }
        }
        private void bnt_关闭帮助_Click(object sender, EventArgs e)
        {
            panel_公式说明.Visible = false;
        }
    }
}
