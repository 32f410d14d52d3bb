/*
 * Windows Forms query screen for stock transfer records with two views: a list of transfer slips
 * (票) that can show one slip's detail lines, and a flat list of all detail lines. On load it sets
 * both date ranges, fills both grids, then refreshes the query controls' columns. Each view builds
 * a condition string of " AND …" fragments from its own date picker, warehouse selectors and
 * search box. It appends its query control's getJoinSQL() output and passes the result to a
 * Parameters data class. Row counts and column sums are written to a total box and copied into the
 * grid toolbar's TheEndText.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;

namespace Query
{
    public partial class FrmQ_调库查询 : Frame.FrmBaseFrame
    {
        public FrmQ_调库查询()
        {
            InitializeComponent();
        }

        private void FrmQ_调库查询_Load(object sender, EventArgs e)
        {
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_全部明细.AutoGenerateColumns = false;

            // The permission result is kept for RefreshData_AllMingXi, which adds the 调库金额 total
            // only when it is true.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");

            this.cb_票状态.SelectedIndex = 0;
            this.cb_票状态_调库明细.SelectedIndex = 0;

            // The status selectors still get SelectedIndex 0 above, so they hold a defined value
            // even when hidden for the Access database.
            if (global_Set.isAccessDatabase)
            {
                this.lb_票状态.Visible = false;
                this.cb_票状态.Visible = false;
                this.lb_票状态_调库明细.Visible = false;
                this.cb_票状态_调库明细.Visible = false;
            }

            // The start is day 01 of the previous month; the conditions use only year and month,
            // so the 23:59:59 time has no effect on the query.
            dtp_日期_调库单._BeginDate = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM") + "-01 23:59:59");
            dtp_日期_调库单._EndDate = DateTime.Now;
            this.dtp_日期_调库明细._BeginDate = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM") + "-01 23:59:59");
            this.dtp_日期_调库明细._EndDate = DateTime.Now;

            // The grids are loaded before refresh_Dgv所有列 runs on the query controls.
            this.RefreshData_Piao();
            this.RefreshData_AllMingXi();
            this.Query_调库单.refresh_Dgv所有列();
            this.Query_调库明细.refresh_Dgv所有列();
        }

        /// <summary>
        /// 得到调库单的需要查询的条件字符串
        /// </summary>
        /// <returns></returns>
        private string getPiaoCond()
        {
            string strCond = "";
            // Only the "yyyy-MM" part of each picker date goes into the condition, so both bounds
            // are whole months.
            string[] strList = new string[]
                {
                    " AND t.入库日期>='",
                    this.dtp_日期_调库单._BeginDate.ToString("yyyy-MM"),
                    "' AND t.入库日期<='",
                    this.dtp_日期_调库单._EndDate.ToString("yyyy-MM"),
                    "'"
                };
            strCond = string.Concat(strList);

            // A warehouse filter needs both its checkbox ticked and non-blank combo text; the
            // combo's SelectedValue is placed inside the IN ( ) list.
            if (this.chk_从仓库.Checked && this.cb_从仓库.Text.Trim() != "")
            {
                strCond = string.Concat(new object[]
					{
						strCond,
						" AND t.CangKuID IN ( ",
						this.cb_从仓库.SelectedValue.ToString(),
						" )"
					});
            }
            if (this.chk_到仓库.Checked && this.cb_到仓库.Text.Trim() != "")
            {
                strCond = string.Concat(new object[]
					{
						strCond,
						" AND t.ToCangKuID IN ( ",
						this.cb_到仓库.SelectedValue.ToString(),
						" )"
					});
            }

            // The join SQL is appended last, after a space, following all AND fragments.
            strCond = strCond + " " + this.Query_调库单.getJoinSQL();
            return strCond;
        }

        /// <summary>
        /// 刷新调库单数据
        /// </summary>
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_To db = new Parameters.db_Piao_To();
            System.Data.DataSet ds = db.SelectPiaoInfoByCond(this.getPiaoCond());

            // A null result clears both the slip grid and the detail grid, along with the total
            // text.
            if (ds == null)
            {
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            else
            {
                this.dgv_票.DataSource = ds.Tables[0];
                // The count is the number of grid rows, and the amount is the sum of the 金额
                // column.
                this.txt_票合计.Text = "数量:" + this.dgv_票.Rows.Count.ToString()
                    + "    金额：" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_票, "金额", "").ToString();
            }
            // This runs on both branches, so an empty result also empties the toolbar text.
            this.dgvToolButton_调库单.TheEndText = txt_票合计.Text;
        }

        /// <summary>
        /// 刷新调库单的某调库单的调库明细数据
        /// </summary>
        private void RefreshData_MingXi()
        {
            // With no slip selected, the detail grid is cleared and no query runs.
            if (this.dgv_票.CurrentRow == null)
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            db_Soldalix_To db = new db_Soldalix_To();
            // The Soldalix column of the selected slip's bound row is passed as the slip key for
            // its detail lines.
            System.Data.DataSet ds = db.SelectSoldalixInfoByPiaoID(((System.Data.DataRowView)this.dgv_票.CurrentRow.DataBoundItem).Row["Soldalix"].ToString());
            if (ds == null)
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            this.dgv_明细.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// 得到显示调库明细数据的条件字符串
        /// </summary>
        /// <returns></returns>
        private string getMingXiCond()
        {
            string strCond = "";
            string[] strList = new string[]
                {
                    " AND t.入库日期>='",
                    this.dtp_日期_调库明细._BeginDate.ToString("yyyy-MM"),
                    "' AND t.入库日期<='",
                    this.dtp_日期_调库明细._EndDate.ToString("yyyy-MM"),
                    "'"
                };
            strCond = string.Concat(strList);

            // These warehouse filters mirror getPiaoCond but read the detail tab's own controls,
            // so the two tabs filter independently.
            if (this.chk_从仓库_调库明细.Checked && this.cb_从仓库_调库明细.Text.Trim() != "")
            {
                strCond = string.Concat(new object[]
					{
						strCond,
						" AND t.CangKuID IN ( ",
						this.cb_从仓库_调库明细.SelectedValue.ToString(),
						" )"
					});
            }
            if (this.chk_到仓库_调库明细.Checked && this.cb_到仓库_调库明细.Text.Trim() != "")
            {
                strCond = string.Concat(new object[]
					{
						strCond,
						" AND t.ToCangKuID IN ( ",
						this.cb_到仓库_调库明细.SelectedValue.ToString(),
						" )"
					});
            }
            // The trimmed text becomes a prefix match on 货品拼音码, and single quotes are doubled so
            // they stay inside the SQL literal.
            if (this.txt_拼音码_明细.Text.Trim() != "")
            {
                strCond = string.Concat(new string[]
					{
						strCond,
						" AND t.货品拼音码 LIKE '",
						this.txt_拼音码_明细.Text.Trim().Replace("'", "''"),
						"%'"
					});
            }

            strCond = strCond + " " + this.Query_调库明细.getJoinSQL();
            return strCond;
        }

        /// <summary>
        /// 刷新调库单的调库明细数据
        /// </summary>
        private void RefreshData_AllMingXi()
        {
            db_Piao_To db = new Parameters.db_Piao_To();
            System.Data.DataSet ds = db.selectPiaoSoldalixByCond(this.getMingXiCond());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                this.txt_明细合计.Text = "";
            }
            else
            {
                this.dgv_全部明细.DataSource = ds.Tables[0];
                // The wholesale total is formatted with two decimals ("F2"), for example a sum of
                // 12.5 shows as 12.50.
                this.txt_明细合计.Text = new StringBuilder()
                    .Append(" 合计 数量: ")
                    .Append(dgv_全部明细.Rows.Count)
                    .Append(" 批发金额: ")
                    .Append(Frame.CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "批发金额", "").ToString("F2"))
                    .Append(" ")
                    .ToString();
                // The transfer amount total is only shown to operators who hold the
                // purchase-price/profit permission checked on load.
                if (_IsHave_进价利润查看权)
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text
                        + "    调库金额：" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "调库金额", "").ToString("0.00");
                }
            }
            // The toolbar text is set even when the query returned null, so it never shows stale
            // totals.
            this.dgvToolButton_调库明细.TheEndText = txt_明细合计.Text;
        }
    }
}
