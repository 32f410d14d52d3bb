/*
 * Shows one customer's advance-receipt records for a date range in a read-only grid, with totals,
 * and lets the user void the selected record. RefreshAll stores the customer ID and calls
 * Refresh_WangLai, which builds a filter from the date range, the customer ID and the show-voided
 * checkbox, loads the rows, sums them and paints voided rows red. Changing the date control or the
 * checkbox reruns that same refresh. Voiding goes through a chain of checks, calls the void
 * routine and raises Boiled on success; the grid itself is not reloaded here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace Finance
{
    public partial class FrmQ_往来记录_预收 : Frame.FrmBaseFrame
    {

        /// <summary>
        /// Customer whose records are listed; it stays 0 until RefreshAll runs, and any value below
        /// 1 makes Refresh_WangLai clear the grid and totals without querying.
        /// </summary>
        private int _i_顾客ID;

        /// <summary>
        /// 重新初始化。
        /// </summary>
        /// <param name="i_顾客ID"></param>
        public void RefreshAll(int i_顾客ID)
        {
            _i_顾客ID = i_顾客ID;
            Refresh_WangLai();
        }

        /// <summary>
        /// 回调函数声明
        /// </summary>
        /// <param name="sender"></param>
        public delegate void BoiledEventHandler(object sender);
        /// <summary>
        /// 函数执行完毕时调用这个方法传参
        /// </summary>
        public event BoiledEventHandler Boiled;


        public FrmQ_往来记录_预收()
        {
            InitializeComponent();
        }

        private void FrmQ_往来记录_预收_Load(object sender, EventArgs e)
        {
            //按正常数据显示
            dgv_往来.AutoGenerateColumns = false;
            //显示前一个月的往来记录。
            date_往来日期._BeginDate = System.DateTime.Now.AddMonths(-1);
            // The default window is the past month up to now; Refresh_WangLai keeps only the date
            // part of each end, so whole days are covered.
            date_往来日期._EndDate = System.DateTime.Now;

        }

        private void btn_作废_Click(object sender, EventArgs e)
        {
            InvalidateRecord();
        }

        /// <summary>
        /// 作废
        /// </summary>
        private void InvalidateRecord()
        {
            if (dgv_往来.SelectedRows.Count < 1)
            {
                return;
            }

            // Reads the hidden 记录ID column of the first selected row; MultiSelect is off, so only
            // one row can be selected.
            string ID = dgv_往来.SelectedRows[0].Cells["记录ID"].Value.ToString();
            if (ID == "")
            {
                return;
            }

            Parameters.o_YingSF_rec o记录 = Parameters.biz_YingSF_rec.Query_oByID(ID);
            if (o记录 == null)
            {
                return;
            }

            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("往来管理", "作废"))
            {
                MessageBox.Show("您没有作废往来记录的权限！");
                return;
            }

            // Only records with an empty source can be voided here; any other source must be
            // undone through its originating document.
            if (o记录.来源 != "")
            {
                MessageBox.Show("当前记录来源于其它操作,请删除原单据。");
                return;
            }

            if (o记录.已红冲 == 1)
            {
                MessageBox.Show("此往来记录已经被作废！");
                return;
            }

            if (MessageBox.Show("确认废除往来记录", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }


            // An empty or whitespace-only return means success; any other text is shown as the
            // failure reason.
            string Memo = Parameters.CaiWu.付款记录.KillRecord_收款_预收预付(o记录);

            if (Memo.Trim() != "")
            {
                MessageBox.Show("作废不成功：" + Memo);
                return;
            }

            MessageBox.Show("已成功作废！");
            //销毁记录后再次查询

            if (Boiled != null) Boiled(this);
        }



        private void date_往来日期_ValueChanged()
        {
            Refresh_WangLai();
        }

        /// <summary>
        /// 刷新往来记录
        /// </summary>
        private void Refresh_WangLai()
        {
            if (_i_顾客ID < 1)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            string strSQL = "";
            string[] strGroup = new string[5];
            strGroup[0] = " 日期 >= '";
            strGroup[1] = date_往来日期._BeginDate.ToString("yyyy-MM-dd");
            strGroup[2] = " 00:00:00' and 日期 <= '";
            strGroup[3] = date_往来日期._EndDate.ToString("yyyy-MM-dd");
            strGroup[4] = " 23:59:59'";

            // With begin date B and end date E this gives " 日期 >= 'B 00:00:00' and 日期 <= 'E
            // 23:59:59'". The customer condition is added next, and the 已红冲 = 0 condition is added
            // unless voided rows are requested.
            strSQL = string.Concat(strGroup);

            strSQL += " and 顾客ID = " + this._i_顾客ID.ToString();

            if (chk_显示作废往来记录.Checked == false)
            {
                strSQL += " and 已红冲 = 0 ";
            }

            Parameters.db_YingSF_rec db = new Parameters.db_YingSF_rec();

            DataSet ds = db.Select_预收往来记录(strSQL);

            txt_往来.Text = "";

            if (ds == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
            }
            else
            {
                dgv_往来.DataSource = ds.Tables[0];

                // Both sums read the bound grid columns, passing the 已红冲 column and "1" to the
                // helper. The unpaid figure is sales minus payments: for example, 500.00 and
                // 320.00 show 180.00.
                decimal d销售 = Frame.CommFun.GetSumFrom_Dgv(this.dgv_往来, "销售金额_借", "已红冲", "1");
                decimal d付款 = Frame.CommFun.GetSumFrom_Dgv(this.dgv_往来, "付款金额_贷", "已红冲", "1");

                txt_往来.Text = "销售总金额:" + d销售.ToString("f2")
                              + " 付款总金额:" + d付款.ToString("f2")
                              + " 未收款总金额:" + (d销售 - d付款).ToString("f2");
            }

            // Runs on both branches; with a null data source the grid has no rows, so nothing is
            // coloured.
            SetInvalidateRecordColor(dgv_往来, "已红冲");
        }

        /// <summary>
        /// 作废颜色
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="strColumnName"></param>
        private void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow dgvR in dgv.Rows)
            {
                if (dgvR.Cells[strColumnName].Value.ToString() == "1")
                {
                    dgvR.DefaultCellStyle.ForeColor = Color.Red;
                    // The selection colour is also set to red so that a voided row still reads as
                    // voided while it is highlighted.
                    dgvR.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// 显示作废记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_显示作废往来记录_CheckStateChanged(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }


    }
}
