/*
 * Runs the account-record and last-purchase searches of the same form and fills the
 * days-since-last-trade column. The account search turns the period combo into a cutoff date and
 * the amount box into a minimum, then passes both to db_Piao_Out.LoadDataSet_Out. The
 * last-purchase search passes a grouped query text and a day count to LoadDataSet_会员往来账管理. Each
 * row's 相差天数 cell is recomputed from its sysdt cell after every fill or sort, and when the tab
 * opens with uncomputed values.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        #region 顾客欠款.查询

        private void Query_顾客欠款()
        {
            DateTime Now;
            string Where;
            decimal sum = 0;
            DataSet ds;

            // The cutoff starts at today and moves back by the chosen period. That is three, six
            // or twelve months, one month for 近效期商品, or seven days for 一周内到期; any other combo text
            // keeps today.
            Now = System.DateTime.Now.Date;
            if (cb_欠款预警日期.Text.ToString() == "三月内到期")
            {
                Now = System.DateTime.Now.Date;
                Now = Now.AddMonths(-3);
            }
            else if (cb_欠款预警日期.Text.ToString() == "六月内到期")
            {
                Now = System.DateTime.Now.Date;
                Now = Now.AddMonths(-6);
            }
            else if (cb_欠款预警日期.Text.ToString() == "一年内到期")
            {
                Now = System.DateTime.Now.Date;
                Now = Now.AddMonths(-12);
            }
            else if (cb_欠款预警日期.Text.ToString() == "近效期商品")
            {
                Now = System.DateTime.Now.Date;
                Now = Now.AddMonths(-1);
            }
            else if (cb_欠款预警日期.Text.ToString() == "一周内到期")
            {
                Now = System.DateTime.Now.Date;
                Now = Now.AddDays(-7);
            }
            // Selects rows whose 付款期限 is earlier than the cutoff date, formatted as yyyy-MM-dd.
            Where = " select 单位名称,sysdt,付款期限 from t_会员往来账管理 where 付款期限<'" + Now.ToString("yyyy-MM-dd") + "'";
            // An amount that does not parse as decimal returns before any query, leaving the grid
            // and total as they were.
            if (!decimal.TryParse(txt_欠款金额大于.Text, out sum))
                return;
            ds = (DataSet)new db_Piao_Out().LoadDataSet_Out(Where, sum);
            if (ds == null)
            {
                dgv_顾客欠款.DataSource = null;
                txt_顾客欠款_合计.SetText("");
                return;
            }
            dgv_顾客欠款.DataSource = ds.Tables[0];
            txt_顾客欠款_合计.SetText("合计：" + ds.Tables[0].Rows.Count.ToString() + "条");
            // The sum of the 金额 column is appended with format "0", so it shows no decimals.
            txt_顾客欠款_合计.SetText(txt_顾客欠款_合计.Text + "  金额：" + dgv_顾客欠款.SumDGVInt("金额", "").ToString("0") + "元");
        }

        private void cb_欠款预警日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            Query_顾客欠款();
        }

        private void btn_查询_顾客欠款_Click(object sender, EventArgs e)
        {
            Query_顾客欠款();
        }

        private void txt_欠款金额大于_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the query only when ValidIntValue accepts the text; Query_顾客欠款 then
            // parses the same text as a decimal.
            if (e.KeyCode == Keys.Return && txt_欠款金额大于.ValidIntValue())
            {
                Query_顾客欠款();
            }
        }

        #endregion 顾客欠款.查询

        #region 顾客上次进货.查询

        private void txt_顾客上次进货查询_拼音码或条码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Query_顾客上次进货时间查询();
            }
        }

        private void btn_查询_顾客上次进货时间查询_Click(object sender, EventArgs e)
        {
            Query_顾客上次进货时间查询();
        }

        private void Query_顾客上次进货时间查询()
        {
            int _day;
            DataSet ds;
            // Single quotes in the key are doubled before the key goes into the query text.
            string key = txt_顾客上次进货查询_拼音码或条码.Text.Replace("'", "''");
            string[] Fields = new string[7];
            Fields[0] = " 单位名称,付款期限,max(sysdt) as sysdt";
            Fields[1] = key;
            Fields[2] = " and 类别='客户'";
            Fields[3] = key;
            Fields[4] = " group by 单位名称,付款期限 ";
            Fields[5] = key;
            Fields[6] = "order by 单位名称";
            // The pieces are joined in this order: select list, key, customer-category filter,
            // key, group by, key, order by.
            string Where = string.Concat(Fields);
            // A day count that is not an integer returns without touching the grid.
            if (!int.TryParse(txt_多少天内没有进货.Text, out _day))
                return;

            ds = (DataSet)new db_Piao_Out().LoadDataSet_会员往来账管理(Where, _day);
            if (ds == null)
            {
                dgv_顾客上次进货时间查询.DataSource = null;
                txt_合计_顾客上次进货时间查询.SetText("");
                return;
            }
            dgv_顾客上次进货时间查询.DataSource = ds.Tables[0];
            txt_合计_顾客上次进货时间查询.SetText("合计：" + ds.Tables[0].Rows.Count.ToString() + "条");
            // Days are computed right after binding because they are read from the bound sysdt
            // cells.
            computer_至今未发生交易天数();
        }

        #endregion 顾客上次进货.查询

        #region 顾客至今未发生交易天数

        private void dgv_顾客上次进货时间查询_Sorted(object sender, EventArgs e)
        {
            // Sorting triggers a full recompute over the rows in their new order.
            computer_至今未发生交易天数();
        }

        private void computer_至今未发生交易天数()
        {
            DateTime DT_Now, DT_Old;
            TimeSpan Ts;
            if (dgv_顾客上次进货时间查询.DataSource == null)
                return;
            if (dgv_顾客上次进货时间查询.RowCount < 1)
                return;
            // Only the date parts are subtracted, so a sysdt late yesterday still gives 1 day. A
            // cell that is not a DateTime, such as DBNull, is cleared instead.
            for (int i = 0; i < dgv_顾客上次进货时间查询.RowCount; i++)
            {
                object v = dgv_顾客上次进货时间查询.Rows[i].Cells["sysdt"].Value;
                if (!(v is DateTime))
                {
                    dgv_顾客上次进货时间查询.Rows[i].Cells["相差天数"].Value = null;
                    continue;
                }
                DT_Now = (DateTime)v;
                DT_Old = DateTime.Now;
                Ts = DT_Old.Date.Subtract(DT_Now.Date);
                dgv_顾客上次进货时间查询.Rows[i].Cells["相差天数"].Value = Ts.Days;
            }
        }

        private void tabControl_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (this.tabControl_Main.SelectedTab != this.tabItem_顾客交易查询)
                return;
            if (dgv_顾客上次进货时间查询.DataSource == null)
                return;
            if (dgv_顾客上次进货时间查询.RowCount < 1)
                return;
            // Convert.ToInt32 gives 0 for a null cell, so a cleared or never-computed first row
            // triggers a recompute. A positive first value is taken to mean the column is already
            // filled.
            if (Convert.ToInt32(dgv_顾客上次进货时间查询.Rows[0].Cells["相差天数"].Value) > 0)
                return;
            computer_至今未发生交易天数();
        }

        private void txt_多少天内没有进货_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_查询_顾客上次进货时间查询.PerformClick();
            }
        }
        #endregion 顾客至今未发生交易天数

        #region 清理 釋放 虛化
        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
