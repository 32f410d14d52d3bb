/*
 * Shows one customer's receivable transaction records for a chosen date range in a grid, with
 * ticket columns on one side and payment columns on the other, and writes totals into a text box.
 * RefreshAll stores the customer ID in a field, and the query and void buttons also rebuild the
 * view from that field. Refresh_WangLai builds a SQL filter, loads the rows, blanks repeated
 * ticket data, shades empty halves gray, fills the source column and sums the amounts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using Frame;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        public event BoiledEventHandler Boiled;
        /// <summary>
        /// Customer whose records are shown; any value below 1 makes a refresh clear the grid and
        /// the totals.
        /// </summary>
        int _i_顾客ID = 0;

        private System.ComponentModel.IContainer components;

        public FrmQ_往来记录_应收()
        {
            InitializeComponent();
        }
        private void FrmQ_往来记录_应收_Load(object sender, EventArgs e)
        {
            dgv_往来.AutoGenerateColumns = false;
            // The default range runs from one month ago to now.
            date_往来日期._BeginDate = DateTime.Now.AddMonths(-1);
            date_往来日期._EndDate = DateTime.Now;
            // The shading loop below treats cells 3 to 8 as the ticket side and cells 10 to 18 as
            // the payment side.
            dgv_往来.MergeColumnHeader(3, 5, "票");
            dgv_往来.MergeColumnHeader(10, 9, "dgv_往来Is");
        }

        public void RefreshAll(int i_顾客ID)
        {
            this._i_顾客ID = i_顾客ID;
            Refresh_WangLai();
        }

        private void Refresh_WangLai()
        {
            if (this._i_顾客ID < 1)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }
            o_Customer CustomerModel = biz_Customer.Query_oByID(this._i_顾客ID.ToString());
            // An unknown customer returns early and leaves the previous grid and totals on screen.
            if (CustomerModel == null)
            {
                return;
            }

            // Both dates are inclusive, formatted as yyyy-MM-dd and quoted. The @顾客ID placeholder
            // is replaced as text, so customer 42 becomes "顾客ID = 42".
            string[] ARRAY_ConstrStr = new string[5];
            ARRAY_ConstrStr[0] = " and 日期 >= '";
            ARRAY_ConstrStr[1] = date_往来日期._BeginDate.ToString("yyyy-MM-dd");
            ARRAY_ConstrStr[2] = "' and 日期 <= '";
            ARRAY_ConstrStr[3] = date_往来日期._EndDate.ToString("yyyy-MM-dd");
            ARRAY_ConstrStr[4] = "' and 顾客ID = @顾客ID";
            string strWhere = string.Concat(ARRAY_ConstrStr);
            strWhere = strWhere.Replace("@顾客ID", _i_顾客ID.ToString());
            // Only records that are not voided and are of receivable type are kept; the checkbox
            // further limits them to collection records.
            strWhere = strWhere + " and 是否作废 = 0";
            strWhere = strWhere + " and 类型 = '应收'";
            if (chk_仅显示应收收款记录.Checked)
            {
                strWhere = strWhere + " and 记录类型 = '收款'";
            }

            db_YingSF_rec dbYingSFRec = new db_YingSF_rec();
            DataSet ds = dbYingSFRec.SelectLaiWangRecord_Out(strWhere);
            txt_往来.Text = "";
            // A null result clears the grid and leaves the totals empty.
            if (ds == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }
            dgv_往来.DataSource = ds.Tables[0];

            //同一销售票的重复行只保留首行的票据金额
            for (int z = 0; z < dgv_往来.Rows.Count; z++)
            {
                int i_票ID;
                int.TryParse(Convert.ToString(dgv_往来.Rows[z].Cells["销售票ID_票"].Value), out i_票ID);
                if (i_票ID == 0)
                {
                    continue;
                }
                // The inner scan starts at z but skips z itself. If rows 0 and 2 share ticket 7,
                // row 2 is blanked, and row 0 keeps the data. Rows whose ID is missing or does not
                // parse count as 0 and are never touched.
                for (int ab = z; ab < dgv_往来.Rows.Count; ab++)
                {
                    int i_其他票ID;
                    int.TryParse(Convert.ToString(dgv_往来.Rows[ab].Cells["销售票ID_票"].Value), out i_其他票ID);
                    if (i_其他票ID == 0 || ab == z || i_票ID != i_其他票ID)
                    {
                        continue;
                    }
                    dgv_往来.Rows[ab].Cells["日期_票"].Value = "";
                    // The sales and freight columns are checked first, so the grid may lack them.
                    if (dgv_往来.Columns.Contains("销售金额_票"))
                    {
                        dgv_往来.Rows[ab].Cells["销售金额_票"].Value = 0;
                    }
                    dgv_往来.Rows[ab].Cells["票号_票"].Value = "";
                    dgv_往来.Rows[ab].Cells["首次付款_票"].Value = 0;
                    dgv_往来.Rows[ab].Cells["欠款额_票"].Value = 0;
                    if (dgv_往来.Columns.Contains("运费_票"))
                    {
                        dgv_往来.Rows[ab].Cells["运费_票"].Value = 0;
                    }
                    dgv_往来.Rows[ab].Cells["操作员_票"].Value = "";
                }
            }

            for (int ad = 0; ad < dgv_往来.Rows.Count; ad++)
            {
                // Rows without a ticket have their ticket cells shaded gray.
                if (dgv_往来.Rows[ad].Cells["销售票ID_票"].Value == null || Convert.ToString(dgv_往来.Rows[ad].Cells["销售票ID_票"].Value) == "")
                {
                    for (int ae = 3; ae < 9; ae++)
                    {
                        dgv_往来.Rows[ad].Cells[ae].Style.BackColor = Color.LightGray;
                    }
                }
                // Rows without a payment record have their payment cells shaded gray and get no
                // source text.
                if (dgv_往来.Rows[ad].Cells["付款记录ID"].Value == null || Convert.ToString(dgv_往来.Rows[ad].Cells["付款记录ID"].Value) == "")
                {
                    for (int af = 10; af < 19; af++)
                    {
                        dgv_往来.Rows[ad].Cells[af].Style.BackColor = Color.LightGray;
                    }
                    continue;
                }
                string str_付款记录ID = dgv_往来.Rows[ad].Cells["付款记录ID"].Value.ToString();
                // Prepayment rows are labeled directly, with no ticket lookup.
                if (dgv_往来.Rows[ad].Cells["记录类型"].Value.ToString() == "预收")
                {
                    dgv_往来.Rows[ad].Cells["来源"].Value = "预收";
                    continue;
                }
                // Each payment row costs one count query. One ticket shows its number, several
                // show the count, and zero leaves the cell unchanged.
                int i_票数 = dbYingSFRec.Select_Detail数目(str_付款记录ID);
                if (i_票数 == 1)
                {
                    dgv_往来.Rows[ad].Cells["来源"].Value = "票号:" + dbYingSFRec.Select_Out票号By付款记录ID(str_付款记录ID);
                }
                else if (i_票数 > 1)
                {
                    dgv_往来.Rows[ad].Cells["来源"].Value = i_票数.ToString() + "张票";
                }
            }

            // Each ticket's sales, first-payment and debt figures are counted once, because the loop
            // above zeroed them on repeated rows.
            decimal 总销售额 = dgv_往来.GetColumnSum("销售金额_票", "");
            decimal 总首次付款 = dgv_往来.GetColumnSum("首次付款_票", "");
            decimal 总欠款额 = dgv_往来.GetColumnSum("欠款额_票", "");
            decimal 总付款额 = dgv_往来.GetColumnSum("付款额_单", "");
            // Amounts use the "#,0.00" format, so 12345.5 is shown as "12,345.50". The payment
            // total comes from 付款额_单, which the blanking loop never alters.
            txt_往来.Text = txt_往来.Text + "总销售额:" + 总销售额.ToString("#,0.00") + ",  总首次付款:" + 总首次付款.ToString("#,0.00") + ",  总欠款额:" + 总欠款额.ToString("#,0.00") + ",  总付款额:" + 总付款额.ToString("#,0.00") + "元";
        }

        /// <summary>
        /// This re-reads the data using the current date range and checkbox state.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }

        /// <summary>
        /// The grid is reloaded only when InvalidateRecord returns true.
        /// </summary>
        private void btn_作废_Click(object sender, EventArgs e)
        {
            if (!InvalidateRecord())
            {
                return;
            }
            Refresh_WangLai();
        }
    }
}
