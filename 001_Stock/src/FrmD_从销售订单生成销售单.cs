/*
 * Lists sales orders with status 已审核 and turns the one the user selects into a sales document. On
 * load the date range is set to run from three days before today at midnight up to now, and the
 * grid is filled. Any filter change rebuilds the query from the current control state through
 * refresh_List已审核: the query button, picking or clearing a customer, or choosing a salesperson.
 * The filters are the date range, the customer, the 经办人 name, the ticket or document text and, in
 * chain mode, the store. OK (or Enter) loads the selected order by ID, passes it to
 * Mod_订单.do_从销售订单生成销售单, keeps the result in _oPiaoOut and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.MyControls;

namespace Stock
{
    public partial class FrmD_从销售订单生成销售单 : FrmBaseDialog
    {
        public FrmD_从销售订单生成销售单()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null unless generation succeeds; it is set only just before the dialog closes with
        /// OK, so callers should read it only after an OK result.
        /// </summary>
        public o_Piao_Out _oPiaoOut = null;//生成的销售单

        private void FrmD_从销售订单生成销售单_Load(object sender, EventArgs e)
        {
            // Only the designer columns, bound by DataPropertyName, are shown; without this, every
            // extra column in the returned table would be appended to the grid.
            this.dgv_订单审核.AutoGenerateColumns = false;

            this.dtp_已审核._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_已审核._EndDate = DateTime.Now;
            
            this.refresh_List已审核();
        }

        private void btn_已审核查询_Click(object sender, EventArgs e)
        {
            this.refresh_List已审核();
        }

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            // The button toggles. With no customer text it opens the picker; otherwise it clears
            // the filter. The Tag holds the o_Customer the query uses, and the text only drives
            // the toggle.
            if (this.txt_顾客.Text == "")
            {
                Common.FrmD_ChooseCustomer fm = new Common.FrmD_ChooseCustomer();
                // A cancelled picker leaves the filter unchanged and skips the refresh.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    this.txt_顾客.Tag = fm.oCustomer;
                    this.txt_顾客.Text = fm.oCustomer.顾客名称;
                    this.btn_顾客.Text = "清除";
                    this.refresh_List已审核();
                }
            }
            else
            {
                this.txt_顾客.Text = "";
                this.txt_顾客.Tag = null;
                this.btn_顾客.Text = "";
                this.refresh_List已审核();
            }
        }

        private void btn_业务员_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click. In chain mode with a local salesperson ID set,
            // it offers only that employee; quotes in the ID are doubled for the SQL literal.
            string str_region = "职员类型 = '业务员'";
            if (global_Set.str_本机业务员ID != "" && global_Set.is_连锁模式)//如果是连锁终端，只显示本机业务员
            {
                str_region = str_region + " and 职员ID = '" + (global_Set.str_本机业务员ID ?? "").Replace("'", "''") + "'";
            }
            Parameters.os_Employee dsEmployee = Parameters.biz_Employee.Query_osByCond(str_region);
            this.Menu_业务员.Items.Clear();
            if (dsEmployee != null)
            {
                // One extra slot is reserved: index 0 is the untagged "所有业务员" item and employees
                // fill from index 1, so three employees give four items.
                ToolStripMenuItem[] mItems = new ToolStripMenuItem[dsEmployee.objs.Length + 1];
                for (int n = 0; n < dsEmployee.objs.Length; n++)
                {
                    ToolStripMenuItem mItem_Employee = new ToolStripMenuItem();
                    mItem_Employee.Text = dsEmployee.objs[n].姓名;
                    mItem_Employee.Tag = dsEmployee.objs[n];
                    mItem_Employee.Click += new EventHandler(toolStripMenuItem_Click);
                    mItems[n + 1] = mItem_Employee;
                }
                ToolStripMenuItem 所有业务员ToolStripMenuItem = new ToolStripMenuItem();
                所有业务员ToolStripMenuItem.Text = "所有业务员";
                mItems[0] = 所有业务员ToolStripMenuItem;
                所有业务员ToolStripMenuItem.Click += new EventHandler(toolStripMenuItem_Click);
                this.Menu_业务员.Items.AddRange(mItems);
            }
            else
            {
                ToolStripMenuItem 所有业务员ToolStripMenuItem = new ToolStripMenuItem();
                所有业务员ToolStripMenuItem.Text = "所有业务员";
                所有业务员ToolStripMenuItem.Click += new EventHandler(toolStripMenuItem_Click);
                this.Menu_业务员.Items.AddRange(new ToolStripMenuItem[] { 所有业务员ToolStripMenuItem });
            }
            this.Menu_业务员.Show(this.btn_业务员, this.Menu_业务员.Width - this.btn_业务员.Width, this.Menu_业务员.Height);
            // The final position puts the menu one pixel in from the button's left edge, directly
            // below it.
            this.Menu_业务员.Show(this.btn_业务员, 1, this.btn_业务员.Height);
        }

        /// <summary>
        /// All menu items share this handler. The "所有业务员" item has no Tag, so it clears the filter;
        /// an employee item stores the employee whose 姓名 is matched against 经办人.
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            Parameters.o_Employee model = (Parameters.o_Employee)tsmi.Tag;

            if (model != null)
            {
                this.btn_业务员.Tag = model;
                this.btn_业务员.Text = model.姓名;
            }
            else
            {
                this.btn_业务员.Tag = null;
                this.btn_业务员.Text = "所有业务员";
            }

            this.refresh_List已审核();
        }

        #region refresh_List已审核
        private void refresh_List已审核()
        {
            // Cleared first so the grid stays empty when the query returns null or no rows.
            this.dgv_订单审核.DataSource = null;
            DataSet ds = null;
            string strWhere = "";

            #region
            // Every clause starts with " and ". The end bound gets " 23:59:59" appended, so a
            // date-only end value covers that whole day.
            string[] n = new string[6];
            n[0] = strWhere;
            n[1] = " and 录入日期 >= '";
            n[2] = this.dtp_已审核._strBeginDate;
            n[3] = "' and 录入日期 <= '";
            n[4] = this.dtp_已审核._strEndDate;
            n[5] = " 23:59:59'";
            strWhere = string.Concat(n);

            // The customer ID goes in unquoted as a number.
            if (this.txt_顾客.Tag != null)
                strWhere = strWhere + " and 顾客ID = " + ((o_Customer)this.txt_顾客.Tag).顾客ID;
            if (this.btn_业务员.Tag != null)
                strWhere = strWhere + " and 经办人 = '" + (((o_Employee)this.btn_业务员.Tag).姓名 ?? "").Replace("'", "''") + "'";
            // The text is matched as a substring of either 票号 or 单据号; the parentheses keep the OR
            // inside the AND chain.
            if (this.txt_票号.Text != "")
            {
                string str票号 = this.txt_票号.Text.Replace("'", "''");
                string[] m = new string[6];
                m[0] = strWhere;
                m[1] = " and (票号 like '%";
                m[2] = str票号;
                m[3] = "%' or 单据号 like '%";
                m[4] = str票号;
                m[5] = "%')";

                strWhere = string.Concat(m);
            }
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                strWhere = strWhere + " and 门店ID = " + global_Set.LimitLibID.ToString();
            }
            // Only approved orders are listed, whatever the other filters say.
            strWhere = strWhere + " and 状态 = '已审核'";
            #endregion

            ds = new Parameters.db_Piao_Out_Order().SelectPiao_销售订单管理(strWhere);
            if (ds == null) return;
            if (ds.Tables[0].Rows.Count != 0)
                this.dgv_订单审核.DataSource = ds.Tables[0];
        }
        #endregion

        #region btn_Ok_Click
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 获得订单票ID
            int i = -1;
            // Also catches the empty grid left by a null or empty query result.
            if (dgv_订单审核.RowCount < 1)
            {
                MessageBox.Show("请选择销售订单!");
                return;
            }
            if (dgv_订单审核.SelectedRows.Count >= 1)
            {
                // Reads the hidden ID column of the first selected row.
                i = Frame.DataType.int_from_obj(dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString());
            }
            else
            {
                MessageBox.Show("请选择销售订单!");
                return;
            }
            #endregion

            Parameters.o_Piao_Out_Order oPO = Parameters.biz_Piao_Out_Order.Query_oByID(i.ToString());//订单
            if (oPO == null)
            {
                MessageBox.Show("没有对应的修改项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Parameters.o_Piao_Out o;//生成的销售单
            // A false return exits with no message here, and the form stays open.
            if (!Mod_订单.do_从销售订单生成销售单(oPO, out o)) return;
            if (o == null)
            {
                MessageBox.Show("生成销售单失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.DialogResult = DialogResult.None;
                return;
            }
            else
            {
                this._oPiaoOut = o;
            }
            MessageBox.Show("已生成销售单！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter anywhere triggers OK, including in the 票号 box, so pressing Enter there
            // generates a sales document instead of running the query.
            if (keyData == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
