/*
 * Shows one supplier's prepaid-payment ledger records in a grid, filtered by a date range, and
 * lets the operator void a selected record. RefreshAll stores the supplier ID and reloads. The
 * query button and the show-voided checkbox reload using that stored ID, so RefreshAll must run
 * first for the grid to show a real supplier. Each reload builds a filter string, binds the first
 * result table, writes prepaid and offset totals into the footer text box and paints voided rows
 * red. Voiding runs through several guards and raises Boiled on success; it does not reload the
 * grid itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Finance
{
    public partial class FrmQ_往来记录_预付 : FrmBaseFrame
    {
        public FrmQ_往来记录_预付()
        {
            InitializeComponent();
        }
        #region 事件
        public event BoiledEventHandler Boiled;
        public delegate void BoiledEventHandler(object sender);
        #endregion
        /// <summary>
        /// Set only by RefreshAll and read by every reload; before RefreshAll it is 0, and the
        /// supplier lookup decides what is shown.
        /// </summary>
        private int _供应商ID;

        private void FrmQ_供应商往来记录_预付_Load(object sender, EventArgs e)
        {
            dgv_往来.AutoGenerateColumns = false;
            // Overrides the designer's fixed dates so the default range is the last month up to
            // now.
            date_往来日期._BeginDate = DateTime.Now.AddMonths(-1);
            date_往来日期._EndDate = DateTime.Now;
        }
        /**/
        /// <summary>
        /// 重构刷新
        /// </summary>
        /// <param name="i_供应商ID"></param>
        public void RefreshAll(int i_供应商ID)
        {
            _供应商ID = i_供应商ID;
            Refresh_WangLai();
        }

        /**/
        /// <summary>
        /// 作废
        /// </summary>
        private void btn_作废_Click(object sender, EventArgs e)
        {
            InvalidateRecord();
        }
        /**/
        /// <summary>
        /// 作废单据
        /// </summary>
        private void InvalidateRecord()
        {
            // MultiSelect is off, so at most one row is selected and only that row is used.
            if (dgv_往来.SelectedRows.Count < 1)
            {
                return;
            }
            string s_记录ID = dgv_往来.SelectedRows[0].Cells["记录ID"].Value.ToString();
            if (s_记录ID == "")
            {
                return;
            }
            o_YingSF_rec oyingsf = biz_YingSF_rec.Query_oByID(s_记录ID);
            if (oyingsf == null)
            {
                return;
            }
            // The rights check runs only after the record is found, so missing records return
            // silently without a rights message.
            if (!biz_Right.os_NowOperatorRights.HaveRight("单击作废按钮", "应收应付记录"))
            {
                MessageBox.Show("当前操作员没有【应收应付记录】->【单击作废按钮】权限。");
                return;
            }
            var s来源 = oyingsf.来源;

            // Only records with an empty origin may be voided; records produced by other documents
            // are refused.
            if (s来源 != "")
            {
                MessageBox.Show("此条记录不可作废！");
                return;
            }
            
            // In the record object, 1 marks a voided entry, while the grid shows the same state as
            // "是".
            if (oyingsf.已红冲 == 1)
            {
                MessageBox.Show("记录已作废，不要重复操作！");
                return;
            }
            if (MessageBox.Show("确实要作废?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // An empty or all-whitespace result means success; any other text is shown as the
            // failure reason.
            string s操作结果 = Parameters.CaiWu.付款记录.KillRecord_付款_预收预付(oyingsf);
            if (s操作结果.Trim() != "")
            {
                MessageBox.Show("作废失败：" + s操作结果);
                return;
            }
            else
            {
                MessageBox.Show("作废成功！");
                // Subscribers must refresh or react on their own, because the grid here keeps its
                // old rows.
                if(Boiled != null)Boiled(this);
            }
        }
        /**/
        /// <summary>
        /// 显示作废单据
        /// </summary>
        private void chk_显示作废往来记录_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }
        /**/
        /// <summary>
        /// 查询往来记录
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }
        /**/
        /// <summary>
        /// 刷新往来记录
        /// </summary>
        private void Refresh_WangLai()
        {
            o_Supplier s供应商 = biz_Supplier.Query_oByID(this._供应商ID.ToString());
            if (s供应商 == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }
            // Dates are formatted as yyyy-MM-dd, so the time part of the range is dropped before
            // the Between comparison.
            string[] arrBetween = new string[]{"日期_往来记录 Between '", date_往来日期._BeginDate.ToString("yyyy-MM-dd"), "' AND '",  date_往来日期._EndDate.ToString("yyyy-MM-dd"),"'" };
            string sWhere = string.Concat(arrBetween);
            sWhere = sWhere + " and 供应商ID=" + this._供应商ID.ToString();
            if (!chk_显示作废往来记录.Checked)
            {
                // A null void flag counts as not voided, so such rows stay visible.
                sWhere = sWhere + " and ((已红冲=0) or (已红冲 is null))";
            }
            db_YingSF_rec db采购记录 = new db_YingSF_rec(); 
            DataSet ds_采购记录 = db采购记录.Select_预付往来记录(sWhere);
            // Cleared first so stale totals disappear when the query returns null.
            txt_往来.Text = "";
            if (ds_采购记录 == null)
            {
                dgv_往来.DataSource = null;
            }
            else
            {
                dgv_往来.DataSource = ds_采购记录.Tables[0];
                decimal d预付总额 = Frame.CommFun.GetSumFrom_Dgv(dgv_往来, "采购金额_借", "已红冲", "是");
                decimal d已冲预付额 = Frame.CommFun.GetSumFrom_Dgv(dgv_往来, "付款金额_贷", "已红冲", "是");
                // For example, 500 prepaid and 200 offset give "预付总额：500.0；已冲预付额:200.0；余额:300.0。".
                txt_往来.Text = "预付总额："+d预付总额.ToString("0.0")+"；"+"已冲预付额:" +d已冲预付额.ToString("0.0")+"；" + "余额:" + (d预付总额 - d已冲预付额).ToString("0.0") + "。";
            }
            SetInvalidateRecordColor(dgv_往来, "已红冲");
        }
        /**/
        /// <summary>
        /// 给作废记录上色
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="strColumnName"></param>
        private void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Matches the text "是" in the bound column, not the numeric flag used on the
                // record object.
                if (row.Cells[strColumnName].Value.ToString() == "是")
                {
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                }
            }
        }
    }
}
