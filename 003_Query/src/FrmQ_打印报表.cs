/*
 * Lists the documents of one report type for a chosen day and reprints the rows the user ticks.
 * The report-type combo, the three date radio buttons and the date picker all lead to
 * refresh_List已审核. It shows or hides the 来源 and 品种数 columns and calls one of four refresh methods.
 * Each of those builds a query string from localized fragments plus a yyyy-MM-dd date, runs it
 * through a data-access object's Select_重复打印 and binds the first returned table to dgv_Main.
 * btn_打印_Click collects the 票ID of ticked rows and, by report type, sends them to a batch reprint,
 * a per-row transfer print, or print_收付款. IsInitOk keeps the combo handler idle until Load has
 * done its own first refresh.
 */
using System;
using Frame;
using Common;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using System.Collections.Generic;


namespace Query
{
    public partial class FrmQ_打印报表 : FrmBaseFrame
    {
        /// <summary>
        /// Only builds the layout; no data is queried until the Load event.
        /// </summary>
        public FrmQ_打印报表()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Becomes true only at the end of Load, so the SelectedIndex change made inside Load does
        /// not trigger a second refresh through the combo handler.
        /// </summary>
        private bool IsInitOk = false;
        private void FrmQ_打印报表_Load(object sender, EventArgs e)
        {
            // This raises SelectedIndexChanged, but the handler returns at once because IsInitOk
            // is still false.
            cb_报表类型.SelectedIndex = 0;
            // With generation off, only the designer columns appear, each filled through its
            // DataPropertyName; any other columns in the query result stay unseen.
            this.dgv_Main.AutoGenerateColumns = false;

            // The picker only feeds the query when rb_指定日期 is checked, and rb_今天 starts checked,
            // so this preset matters once the user switches to a chosen date; if it changes the
            // value, dtp_日期_ValueChanged also refreshes.
            dtp_日期.Value = DateTime.Now.AddDays(-2).Date;            
            this.lb_Caption.Text = Var.CurrentLanguage[57094, None.ML];
            // First load uses combo index 0 and today's date.
            refresh_List已审核();
            this.IsInitOk = true;
        }
        private void cb_报表类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.IsInitOk)
                return;

            // The caption wraps the selected item's text in two localized fragments, then the grid
            // is reloaded for the new type.
            this.lb_Caption.Text = Var.CurrentLanguage[57118, None.ML] + this.cb_报表类型.Text + Var.CurrentLanguage[57132, None.ML];
            refresh_List已审核();
        }
        //-----------------------------------刷新----------------------
        private void refresh_List已审核()
        {
            // Dispatch compares the combo's Text with the same localized strings that fill its
            // items, so an item's key must change here and in btn_打印_Click together. The first
            // four types use refresh_入库, the next three refresh_出库, 57152 refresh_调库 and 1030
            // refresh_收付款; if no string matches, the grid keeps its current data.
            if (this.cb_报表类型.Text == Var.CurrentLanguage[12290, None.English])
            {
                this.dgv_Main.Columns["来源"].Visible = false;
                this.dgv_Main.Columns["品种数"].Visible = true;
                refresh_入库();
            }
            else if (this.cb_报表类型.Text == Var.CurrentLanguage[12302, None.English])
            {
                this.dgv_Main.Columns["来源"].Visible = false;
                this.dgv_Main.Columns["品种数"].Visible = true;
                refresh_入库();
            }
            else if (this.cb_报表类型.Text == Var.CurrentLanguage[25802, None.English])
            {
                this.dgv_Main.Columns["来源"].Visible = false;
                this.dgv_Main.Columns["品种数"].Visible = true;
                refresh_入库();
            }
            else if (this.cb_报表类型.Text == Var.CurrentLanguage[25810, None.English])
            {
                this.dgv_Main.Columns["来源"].Visible = false;
                this.dgv_Main.Columns["品种数"].Visible = true;
                refresh_入库();
            }
            else if (this.cb_报表类型.Text == Var.CurrentLanguage[23330, None.English])
            {
                this.dgv_Main.Columns["来源"].Visible = false;
                this.dgv_Main.Columns["品种数"].Visible = true;
                refresh_出库();
            }
            else if (this.cb_报表类型.Text == Var.CurrentLanguage[23342, None.English])
            {
                this.dgv_Main.Columns["来源"].Visible = false;
                this.dgv_Main.Columns["品种数"].Visible = true;
                refresh_出库();
            }
            else if (this.cb_报表类型.Text == Var.CurrentLanguage[57138, None.ML])
            {
                this.dgv_Main.Columns["来源"].Visible = false;
                this.dgv_Main.Columns["品种数"].Visible = true;
                refresh_出库();
            }
            else if (this.cb_报表类型.Text == Var.CurrentLanguage[57152, None.ML])
            {
                this.dgv_Main.Columns["来源"].Visible = false;
                this.dgv_Main.Columns["品种数"].Visible = true;
                refresh_调库();
            }
            else if (this.cb_报表类型.Text == Var.CurrentLanguage[1030, None.English])
            {
                // Only this branch shows 来源 and hides 品种数; every other branch does the reverse.
                this.dgv_Main.Columns["来源"].Visible = true;
                this.dgv_Main.Columns["品种数"].Visible = false;
                refresh_收付款();
            }
        }
        /// <summary>
        /// Query order: header with the combo text, one date clause, a closing fragment, then the
        /// purchase-inbound filter swapped in for the 40106 fragment.
        /// </summary>
        private void refresh_入库()
        {
            DataSet ds = null;
            string sql = "" ;

            Parameters.db_Piao_In db_Piao_In = new Parameters.db_Piao_In();

            // Cleared first so that a null result or a DataSet with no tables leaves the grid
            // empty instead of showing the previous type's rows.
            this.dgv_Main.DataSource = null;

            //(1).准备表头
            sql = Var.CurrentLanguage[57160, None.ML] + this.cb_报表类型.Text + Var.CurrentLanguage[57208, None.ML];

            //(2).设置日期条件
            if (this.rb_今天.Checked)
            {
                // Today and yesterday come from the clock at refresh time; refreshing at 00:05 on
                // the 2nd makes yesterday the 1st. If no radio button is checked, no date clause
                // is added.
                DateTime aDay = DateTime.Now;
                sql += Var.CurrentLanguage[57244, None.ML] + aDay.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }
            else if (this.rb_昨天.Checked)
            {
                DateTime aDay = DateTime.Now.AddDays(-1);
                sql += Var.CurrentLanguage[57244, None.ML] + aDay.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }
            else if (this.rb_指定日期.Checked)
            {
                sql += Var.CurrentLanguage[57244, None.ML] + this.dtp_日期.Value.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }
            // Appended whether or not a date clause was added.
            sql += Var.CurrentLanguage[57270, None.ML];

            //(3).设置筛选条件
            sql = sql.Replace(Var.CurrentLanguage[40106, None.ML], Parameters.Biz_Common.get_采购入库过滤条件());
            // Replace runs on the finished string, so every occurrence of the 40106 fragment
            // anywhere in it gets the filter text.
            ds = db_Piao_In.Select_重复打印(sql);

            //(4)刷新            
            if (ds != null)
                if (ds.Tables.Count != 0)
                {
                    //--(4.3)刷新
                    this.dgv_Main.DataSource = ds.Tables[0];
                }
        }
        /// <summary>
        /// Same shape as refresh_入库, but the 23330 type discards the combo-text header for the
        /// fixed 57358 fragment, and the closing fragment 57448 is appended with no Replace step.
        /// </summary>
        private void refresh_出库()
        {
            DataSet ds = null;
            string sql = "";

            Parameters.db_Piao_Out db_Piao_Out = new Parameters.db_Piao_Out();

            this.dgv_Main.DataSource = null;

            //(1).准备表头
            sql = Var.CurrentLanguage[57314, None.ML] + this.cb_报表类型.Text + Var.CurrentLanguage[5282, None.ML];
            // The override must come before the date clause is appended, since it replaces the
            // whole string.
            if (this.cb_报表类型.Text == Var.CurrentLanguage[23330, None.English])
            {
                sql = Var.CurrentLanguage[57358, None.ML];
            }

            //(2).设置日期条件
            if (this.rb_今天.Checked)
            {
                DateTime aDay = DateTime.Now;
                sql += Var.CurrentLanguage[57244, None.ML] + aDay.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }
            else if (this.rb_昨天.Checked)
            {
                DateTime aDay = DateTime.Now.AddDays(-1);
                sql += Var.CurrentLanguage[57244, None.ML] + aDay.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }
            else if (this.rb_指定日期.Checked)
            {                
                sql += Var.CurrentLanguage[57244, None.ML] + this.dtp_日期.Value.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }

            //(3).设置筛选条件
            sql += Var.CurrentLanguage[57448, None.ML];

            // The grid was cleared above, so a null result or empty DataSet leaves it blank.
            ds = db_Piao_Out.Select_重复打印(sql);
            //(4)刷新            
            if (ds != null)
                if (ds.Tables.Count != 0)
                {                    
                    //--(4.3)刷新
                    this.dgv_Main.DataSource = ds.Tables[0];
                }
        }
        /// <summary>
        /// There is no header step: the string starts with the date clause, so with no radio
        /// checked only the 55166 fragment is passed to Select_重复打印.
        /// </summary>
        private void refresh_收付款()
        {
            DataSet ds = null;
            string sql = "";

            Parameters.db_YingSF_rec db_YingSF_rec = new Parameters.db_YingSF_rec();

            this.dgv_Main.DataSource = null;

            //(1)--设置日期条件
            if (this.rb_今天.Checked)
            {
                sql = Var.CurrentLanguage[57492, None.ML] + DateTime.Now.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }
            else if (this.rb_昨天.Checked)
            {
                sql = Var.CurrentLanguage[57492, None.ML] + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }
            else if (this.rb_指定日期.Checked)
            {
                sql = Var.CurrentLanguage[57492, None.ML] + this.dtp_日期.Value.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }

            //(2）--设置筛选条件
            sql += Var.CurrentLanguage[55166, None.ML];
            ds = db_YingSF_rec.Select_重复打印(sql);

            //(3)刷新            
            if (ds != null)
                if (ds.Tables.Count != 0)
                {                    
                    //--(4.3)刷新
                    this.dgv_Main.DataSource = ds.Tables[0];
                }
        }
        /// <summary>
        /// Uses the fixed header 57510 without the combo text, then the same date clause and the
        /// closing fragment 57532.
        /// </summary>
        private void refresh_调库()
        {
            DataSet ds = null;
            string sql = "";

            Parameters.db_Piao_To db_Piao_To = new Parameters.db_Piao_To();

            this.dgv_Main.DataSource = null;

            //(1).准备表头
            sql = Var.CurrentLanguage[57510, None.ML];

            //(2).设置日期条件            
            if (this.rb_今天.Checked)
            {
                sql += Var.CurrentLanguage[57244, None.ML] + DateTime.Now.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }
            else if (this.rb_昨天.Checked)
            {
                sql += Var.CurrentLanguage[57244, None.ML] + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }
            else if (this.rb_指定日期.Checked)
            {
                sql += Var.CurrentLanguage[57244, None.ML] + this.dtp_日期.Value.ToString("yyyy-MM-dd") + Var.CurrentLanguage[4900, None.ML];
            }

            //(3).设置筛选条件
            sql += Var.CurrentLanguage[57532, None.ML];
            ds = db_Piao_To.Select_重复打印(sql);

            //(4)刷新            
            if (ds != null)
                if (ds.Tables.Count != 0)
                {                    
                    //--(4.3)刷新
                    this.dgv_Main.DataSource = ds.Tables[0];
                }
        }
        //-----------------------------------刷新----------------------
        private void lstv_已审核_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Routes a double-click through the same path as pressing the print button.
            btn_打印.PerformClick();
        }        
        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes on every value change; the new date only alters the query when rb_指定日期 is
            // checked.
            refresh_List已审核();
        }
        private void rb_今天_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being cleared and the one being set; the
            // guard refreshes once, for the newly checked one.
            if (this.rb_今天.Checked)
                refresh_List已审核();
        }
        private void rb_昨天_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_昨天.Checked)
                refresh_List已审核();
        }
        /// <summary>
        /// Handled on MouseClick, so this refresh and the focus move happen only when the button is
        /// clicked with the mouse.
        /// </summary>
        private void rb_指定日期_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.rb_指定日期.Checked)
            {
                refresh_List已审核();
                this.dtp_日期.Focus();
                // Called twice after Focus to move the input position across the picker's fields.
                this.dtp_日期.SelectNextInputField();
                this.dtp_日期.SelectNextInputField();
            }
        }        
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Returns silently when the grid has no rows, so nothing is printed.
            if (this.dgv_Main.Rows.Count == 0)
                return;

            List<int> list = new List<int>();

            try
            {
                System.Data.DataTable dt = new DataTable();

                //--(4.1)--准备列头
                dt.Columns.Add("收款票ID");
                dt.Columns.Add("收款或付款");
                foreach (DataGridViewRow d in this.dgv_Main.Rows)
                {
                    // A row counts as ticked only if its 选中 cell is not null and strToInt turns
                    // its text into 1; a cell never toggled stays null and is skipped.
                    if (d.Cells["选中"].Value == null)
                        continue;
                    if (Frame.DataType.strToInt(d.Cells["选中"].Value.ToString()) != 1)
                        continue;

                    //--(4.2)打印的逻辑
                    int id = Frame.DataType.strToInt(d.Cells["票ID"].Value.ToString());
                    // Ticked IDs are collected in grid order for the batch reprints after the
                    // loop.
                    list.Add(id);

                    if (this.cb_报表类型.Text == Var.CurrentLanguage[57152, None.ML])
                    {
                        // Transfer documents print one at a time inside the loop with
                        // prType_预览_不打印, while the inbound and outbound types are sent as one list
                        // afterwards.
                        Common.ToPrint.print_调库单(id, printType.prType_预览_不打印);
                    }

                    if (this.cb_报表类型.Text == Var.CurrentLanguage[1030, None.English])
                    {
                        // The hidden 收款或付款 value goes along with the ID because print_收付款 needs it
                        // to choose which record to load.
                        DataRow dr = dt.NewRow();
                        dr["收款票ID"] = id;
                        dr["收款或付款"] = d.Cells["收款或付款"].Value.ToString();
                        dt.Rows.Add(dr);
                    }
                }
                //--(4.3)打印报表
                if (this.cb_报表类型.Text == Var.CurrentLanguage[1030, None.English])
                {
                    print_收付款(dt);
                }
                // The four inbound types share one batch call, matching the four branches that
                // used refresh_入库.
                if (this.cb_报表类型.Text == Var.CurrentLanguage[12290, None.English] || this.cb_报表类型.Text == Var.CurrentLanguage[12302, None.English] || this.cb_报表类型.Text == Var.CurrentLanguage[25802, None.English] || this.cb_报表类型.Text == Var.CurrentLanguage[25810, None.English])
                {
                    Common.ToPrint.print_入库单_重复打印(list);
                }                
                // The outbound types share one batch call; 57138 is compared here as it is in
                // refresh_List已审核.
                if (this.cb_报表类型.Text == Var.CurrentLanguage[23330, None.English] || this.cb_报表类型.Text == Var.CurrentLanguage[23342, None.English] || this.cb_报表类型.Text == Var.CurrentLanguage[57138, None.ML])
                {
                    Common.ToPrint.print_销售单_重复打印(list);
                }
            }
            catch (Exception ee)
            {
                // An exception stops the remaining rows and shows only its message; transfer
                // documents already sent in the loop are not undone.
                MessageBox.Show(ee.Message);
            }            
        }
        /// <summary>
        /// Builds a fixed-layout table dt0 with one row per entry in dt and shows it in
        /// Frm_PrintBase. Three column names come from localized keys 1150, 1160 and 57638, and the
        /// rows are filled through the same keys, so they must stay in step.
        /// </summary>
        private void print_收付款(System.Data.DataTable dt)
        {
            System.Data.DataTable dt0 = new DataTable();
            dt0.Columns.Add("单位名称", typeof(string));
            dt0.Columns.Add("单据号", typeof(string));
            dt0.Columns.Add("单据日期", typeof(DateTime));
            dt0.Columns.Add(Var.CurrentLanguage[1150, None.ML], typeof(string));
            dt0.Columns.Add(Var.CurrentLanguage[1160, None.ML], typeof(string));
            dt0.Columns.Add("付款方式", typeof(string));
            dt0.Columns.Add("实收额", typeof(decimal));
            dt0.Columns.Add("优惠额", typeof(decimal));
            dt0.Columns.Add("单据金额", typeof(decimal));
            dt0.Columns.Add(Var.CurrentLanguage[57638, None.ML], typeof(string));
            dt0.Columns.Add("备注", typeof(string));
            dt0.Columns.Add("操作", typeof(string));

            foreach (System.Data.DataRow r in dt.Rows)
            {
                string type = r["收款或付款"].ToString();
                string id = r["收款票ID"].ToString();

                // Entries whose kind equals the 57650 fragment load a receipt/payment record by
                // YingSFID; every other entry is treated as an outbound ticket loaded by ID.
                if (type == Var.CurrentLanguage[57650, None.ML])
                {
                    //--(1)--收付款记录
                    Parameters.o_YingSF_rec o_YingSF_rec = Parameters.biz_YingSF_rec.Query_oByCond(" YingSFID = " + id);
                    string company = "";
                    decimal money = 0;

                    string str_type = o_YingSF_rec.收款或付款;
                    // The supplier lookup runs only when the record's own kind equals the 57682
                    // fragment; any other kind goes to the customer lookup.
                    if (str_type != Var.CurrentLanguage[57650, None.ML] && str_type == Var.CurrentLanguage[57682, None.ML])
                    {
                        Parameters.o_Supplier o_supplier = Parameters.biz_Supplier.Query_oByID(o_YingSF_rec.单位ID.ToString());
                        company = o_supplier.名称;
                        money = o_supplier.应付额;
                    }
                    else
                    {
                        Parameters.o_Customer o_customer = Parameters.biz_Customer.Query_oByID(o_YingSF_rec.单位ID.ToString());
                        company = o_customer.顾客名称;
                        money = o_customer.应收额;
                    }

                    DataRow dr = dt0.NewRow();
                    dr["单位名称"] = company;
                    dr["单据号"] = o_YingSF_rec.单据号;
                    // Formatting to yyyy-MM-dd drops the time of day before it goes into the
                    // DateTime column.
                    dr["单据日期"] = o_YingSF_rec.日期.ToString("yyyy-MM-dd");
                    dr[Var.CurrentLanguage[1150, None.ML]] = o_YingSF_rec.付款人;
                    dr[Var.CurrentLanguage[1160, None.ML]] = o_YingSF_rec.收款人;
                    dr["付款方式"] = o_YingSF_rec.付款方式;
                    dr["实收额"] = o_YingSF_rec.金额;
                    // 单据金额 is the party's current balance (应付额 or 应收额) read at print time, not an
                    // amount stored on the record.
                    dr["单据金额"] = money;
                    dr["优惠额"] = o_YingSF_rec.优惠额;
                    // The same 金额 written to 实收额 is also converted by ToChineseMoney for the
                    // localized 57638 column.
                    dr[Var.CurrentLanguage[57638, None.ML]] = Frame.My_数据转换.ToChineseMoney(o_YingSF_rec.金额, false);
                    dr["备注"] = o_YingSF_rec.备注;
                    dr["操作"] = o_YingSF_rec.操作员;
                    dt0.Rows.Add(dr);
                }
                else
                {
                    //--(2)--销售票
                    Parameters.o_Piao_Out o_Piao_Out = Parameters.biz_Piao_Out.Query_oByID(id);
                    string company = "";
                    // The customer is looked up by the ticket's 顾客ID, and its 应收额 later fills
                    // 单据金额.
                    Parameters.o_Customer o_customer = Parameters.biz_Customer.Query_oByID(o_Piao_Out.顾客ID.ToString());
                    company = o_customer.顾客名称;

                    // The sale may have no matching receipt record; then payer and payee are
                    // written as empty strings.
                    Parameters.o_YingSF_rec o_YingSF_rec = Parameters.biz_YingSF_rec.Query_销售审核收款记录(o_Piao_Out.销售票ID.ToString());
                    string payer = o_YingSF_rec == null ? "" : o_YingSF_rec.付款人;
                    string payee = o_YingSF_rec == null ? "" : o_YingSF_rec.收款人;

                    DataRow dr = dt0.NewRow();
                    dr["单位名称"] = company;
                    dr["单据号"] = o_Piao_Out.票号;
                    dr["单据日期"] = o_Piao_Out.日期.ToString("yyyy-MM-dd");
                    dr[Var.CurrentLanguage[1150, None.ML]] = payer;
                    dr[Var.CurrentLanguage[1160, None.ML]] = payee;
                    dr["付款方式"] = o_Piao_Out.付款方式;
                    dr["实收额"] = o_Piao_Out.收款额;
                    dr["单据金额"] = o_customer.应收额;
                    dr["优惠额"] = o_Piao_Out.优惠额;
                    dr[Var.CurrentLanguage[57638, None.ML]] = Frame.My_数据转换.ToChineseMoney(o_Piao_Out.收款额, false);
                    // 付款说明 and 备注 are joined with no separator.
                    dr["备注"] = o_Piao_Out.付款说明 + o_Piao_Out.备注;
                    dr["操作"] = o_Piao_Out.操作员;
                    dt0.Rows.Add(dr);
                }
            }

            // Shown modally with prType_预览_打印 under the fixed title 收款和付款; the method returns when
            // the preview closes.
            Frm_PrintBase frm = new Frm_PrintBase("收款和付款", "", printType.prType_预览_打印);
            frm.fill_From_DataTable(dt0);
            frm.ShowDialog();
        }
    }
    
}
