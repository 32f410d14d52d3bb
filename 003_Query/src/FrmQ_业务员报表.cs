/*
 * Builds a salesperson commission report form with tabs of grids for sales, collections and
 * per-item commission. On load it sets a default range from one month ago to now, selects the
 * total-amount method, and, for operators without the profit right, removes the profit choices and
 * the profit and cost columns. When the form appears it runs a query once. The query button reads
 * the chosen method, stores it in _Type_提成方式 and calls the matching refresh routine. Each routine
 * builds a date-range filter, fetches a DataSet from db_Piao_Out and binds its first table to a
 * grid with a row-count total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        #region 初始化
        public FrmQ_业务员报表()
        {
            InitializeComponent();
        }

        #region 加载 初始化信息
        private void 业务员报表_Load(object sender, EventArgs e)
        {
            // Only designer-defined columns are shown, so the bound tables' columns must match the
            // names the grids expect.
            dgv_销售提成.AutoGenerateColumns = false;
            dgv_收款明细.AutoGenerateColumns = false;
            dgv_销售票.AutoGenerateColumns = false;
            dgv_单品提成明细.AutoGenerateColumns = false;
            dgv_收款提成.AutoGenerateColumns = false;
            // Formatting to a date string and appending midnight drops the current time of day, so
            // the default start is the very beginning of the day one month back.
            dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期1._EndDate = DateTime.Now;
            cb_提成计算方式.SelectedItem = ci_按总金额;
            this.tabControl_业务员.SelectedTab = this.tab_销售提成;
            bool isShowProfit = biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");
            if (!isShowProfit)
            {
                //无查看利润权限时去掉按利润计算的方式及利润列
                cb_提成计算方式.Items.RemoveAt(5);
                // Items are removed from the highest index down so each removal leaves the lower
                // indices unchanged; removing index 1 first would shift the others.
                cb_提成计算方式.Items.RemoveAt(3);
                cb_提成计算方式.Items.RemoveAt(1);
                // Columns are removed by name, so each name must exist in the designer or Remove
                // has nothing to match.
                dgv_销售提成.Columns.Remove("tab_销售提成_利润");
                dgv_销售提成.Columns.Remove("tab_销售提成_优惠后成交价");
                dgv_销售提成.Columns.Remove("tab_销售提成_提成");
                dgv_销售提成.Columns.Remove("tab_销售提成_优惠后金额");
                dgv_销售提成.Columns.Remove("tab_销售提成_普通限价利润");
                dgv_单品提成明细.Columns.Remove("tab_单品提成明细_利润");
                dgv_单品提成明细.Columns.Remove("tab_单品提成明细_成本价");
                dgv_单品提成明细.Columns.Remove("tab_单品提成明细_成本金额");
                dgv_销售票.Columns.Remove("tab_销售票_利润");
                dgv_销售票.Columns.Remove("tab_销售票_成本");
            }
            // The refresh routines that test _IsInitOk return early until this point, so no query
            // runs during loading.
            _IsInitOk = true;
            dgvToolButton2.Read_RegSetting();
        } 
        #endregion

        #region 初始化显示表格
        private void FrmQ_业务员报表_Shown(object sender, EventArgs e)
        {
            // Clicking the button after the form is shown runs the first query with the defaults
            // set in Load.
            btn_查询.PerformClick();
        }
        #endregion
        #endregion



        #region 按钮事件
        private void btn_查询_Click(object sender, EventArgs e)
        {
            
            // Choices are matched by reference to the combo items; a choice removed in Load can
            // never be selected, so its branch is not reached for operators without the profit
            // right.
            if (cb_提成计算方式.SelectedItem == ci_按总金额)
            {
                _Type_提成方式 = Type_提成计算.按总金额;
                Refresh_销售金额();
                // The bold column marks the figure that the chosen method uses as its commission
                // basis.
                Dgv_加粗字体(dgv_销售提成, "tab_销售提成_商品销售提成");
            }
            else if (cb_提成计算方式.SelectedItem == ci_按优惠后利润)
            {
                _Type_提成方式 = Type_提成计算.按优惠后利润;
                Refresh_销售金额();
                Dgv_加粗字体(dgv_销售提成, "tab_销售提成_提成");
            }
            else if (cb_提成计算方式.SelectedItem == ci_按总收款)
            {
                _Type_提成方式 = Type_提成计算.按总收款;
                Refresh_收款金额();
            }
            else if (cb_提成计算方式.SelectedItem == ci_按商品普通限价计算利润)
            {
                _Type_提成方式 = Type_提成计算.按商品普通限价;
                Refresh_销售提成();
                Dgv_加粗字体(dgv_销售提成, "tab_销售提成_普通限价利润");
            }
            else if (cb_提成计算方式.SelectedItem == ci_按单品提成)
            {
                _Type_提成方式 = Type_提成计算.按单品提成;
                Refresh_单品提成();
            }
            else if (cb_提成计算方式.SelectedItem == ci_按收款后单据的利润)
            {
                _Type_提成方式 = Type_提成计算.按收款后单据的利润;
                Refresh_按收款后单据的利润();
            }
        } 
        #endregion

        #region 刷新
        #region 单品提成利润
        void Refresh_单品提成()
        {
            string strFilter = "";
            string[] aryFilter = new string[5];
            // The pieces join into a condition such as tab_Label_时间 >= 'start' and tab_Label_时间 <=
            // 'end' followed by the status clause; both bounds use the yyyy-MM-dd form.
            aryFilter[0] = "tab_Label_时间 >= '";
            aryFilter[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            aryFilter[2] = "' and tab_Label_时间 <= '";
            aryFilter[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            aryFilter[4] = "' and " + BasicInfo.数据库中不存在单据状态;
            strFilter = string.Concat(aryFilter);
            // The ordering is appended to the condition text itself, so SelectTiChengByCond
            // receives it as part of its filter string.
            strFilter = strFilter + " order by tab_Label_时间";
            db_Piao_Out db = new db_Piao_Out();
            System.Data.DataSet ds = db.SelectTiChengByCond(strFilter);
            // A null result clears the grid and the total, leaving nothing stale from an earlier
            // query.
            if (ds == null)
            {
                dgv_单品提成.DataSource = null;
                txt_合计_单品提成.Text = "";
                return;
            }
            dgv_单品提成.DataSource = ds.Tables[0];
            // The total counts the grid's rows, so 12 bound rows display as 合计:12条.
            this.txt_合计_单品提成.Text = "合计:" + this.dgv_单品提成.Rows.Count + "条";
        } 
        #endregion

        #region 商品销售金额/利润
        void Refresh_销售金额()
        {
            if (!this._IsInitOk) return;
            string strFilter = "";
            string[] aryFilter = new string[5];
            aryFilter[0] = "tab_Label_时间 >= '";
            aryFilter[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            aryFilter[2] = "' and tab_Label_时间 <= '";
            aryFilter[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            aryFilter[4] = "' and " + BasicInfo.数据库中不存在单据状态;
            strFilter = string.Concat(aryFilter);
            db_Piao_Out db = new db_Piao_Out();
            // This filter uses the same date range but carries no ordering clause.
            System.Data.DataSet ds = db.Select_业务员销售(strFilter);
            if (ds == null)
            {
                dgv_销售提成.DataSource = null;
                txt_合计_销售提成.Text = "";
                txt_销售票.Text = "";
            }
            else
            {
                dgv_销售提成.DataSource = ds.Tables[0];
                txt_合计_销售提成.Text = "合计:" + this.dgv_销售提成.Rows.Count + "条";
            }
            // The grid's totals are recomputed on both paths, including after the grid has been
            // cleared by a null result.
            ComputeDgv_销售提成();
        } 
        #endregion

        #region 销收款额/利润
        void Refresh_销售提成()
        {
            if (!this._IsInitOk) return;
            string strFilter = "";
            string[] aryFilter = new string[5];
            aryFilter[0] = "tab_Label_时间 >= '";
            aryFilter[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            aryFilter[2] = "' and tab_Label_时间 <= '";
            aryFilter[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            aryFilter[4] = "' and " + BasicInfo.数据库中不存在单据状态;
            strFilter = string.Concat(aryFilter);
            db_Piao_Out db = new db_Piao_Out();
            // This query uses the ordinary price-limit data but binds to the same sales grid and
            // total as the total-amount query.
            System.Data.DataSet ds = db.Select_业务员普通限价(strFilter);
            if (ds == null)
            {
                dgv_销售提成.DataSource = null;
                txt_合计_销售提成.Text = "";
                txt_销售票.Text = "";
            }
            else
            {
                dgv_销售提成.DataSource = ds.Tables[0];
                txt_合计_销售提成.Text = "合计:" + this.dgv_销售提成.Rows.Count + "条";
            }
            ComputeDgv_销售提成();
        } 
        #endregion

        #region 按总额合计收款
        void Refresh_收款金额()
        {
            if (!this._IsInitOk) return;
            string strFilter = "";
            string[] aryFilter = new string[5];
            aryFilter[0] = "tab_Label_时间 >= '";
            aryFilter[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            aryFilter[2] = "' and tab_Label_时间 <= '";
            aryFilter[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            aryFilter[4] = "' and " + BasicInfo.数据库中不存在单据状态;
            strFilter = string.Concat(aryFilter);
            db_Piao_Out db = new db_Piao_Out();
            // Collection results go to their own grid and total; the sales grid is left as it was.
            System.Data.DataSet ds = db.Select_业务员销售已收款(strFilter);
            if (ds == null)
            {
                dgv_收款提成.DataSource = null;
                txt_合计_收款提成.Text = "";
                txt_收款明细.Text = "";
                return;
            }
            dgv_收款提成.DataSource = ds.Tables[0];
            txt_合计_收款提成.Text = "合计:" + this.dgv_收款提成.Rows.Count + "条";
        } 
        #endregion

        #endregion

        // BasicInfo.数据库中不存在单据状态, the status clause the first commit adds to each commission query: no part
        // holds such a bill status, so the clause stands as a condition that filters nothing.
        private static class BasicInfo { public const string 数据库中不存在单据状态 = "1=1"; }
    }
}
