/*
 * Builds the purchase-order query screen: on load it fills the supplier and warehouse lists, then
 * runs query, which turns the order-number box, exact-match checkbox, supplier and warehouse
 * choices into a SQL filter over the CGDDCX_V view for the current month and shows the rows in
 * dgv_采购订单 with a summed order quantity. Every filter box, combo change and the confirm button
 * call query again, so the grid always reflects the latest input. The hidden lookup buttons open a
 * generic search dialog whose rows are filled by the insert_ methods and whose picked value is
 * written back into a combo before re-querying.
 */
using Common;
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the operator's export-and-print right; it is overwritten from the rights table in
        /// the Load handler.
        /// </summary>
        bool isToExcelAndPrint = true;

        public FrmQ_采购订单查询()
        {
            InitializeComponent();
        }

        private void FrmQ_采购订单查询_Load(object sender, EventArgs e)
        {
            // The right is keyed by this form's full type name, so renaming or moving the class
            // changes which right is looked up.
            isToExcelAndPrint = Parameters.biz_Right.os_NowOperatorRights.HaveRight(this.GetType().FullName, "isToExcelAndPrint");////判断是否具有生成EXCEL和打印的权限

            this.comboBox_供应商.Items.Clear();
            // Index 0 is the all-suppliers entry; query relies on this, treating only
            // SelectedIndex above 0 as a real supplier.
            this.comboBox_供应商.Items.Add("全部供应商");//添加全部供应商                        
            //******************查询供应商档案表******************
            foreach (o_Supplier myobj in biz_Supplier.Find(""))
                this.comboBox_供应商.Items.Add(myobj);//添加供应商                
            // Setting the index fires comboBox_供应商_SelectedIndexChanged, which already runs a
            // query before the warehouse list exists.
            this.comboBox_供应商.SelectedIndex = 0;

            this.dgv_采购订单.AutoGenerateColumns = false;
            read_库位();
            query();
            // Assigning SelectedValue fires the warehouse SelectedIndexChanged handler, so the
            // grid is queried again with the chosen warehouse; a LimitLibID of 0 falls back to
            // warehouse 1.
            if (global_Set.is_连锁模式)
                this.comboBox_库房.SelectedValue = global_Set.LimitLibID == 0 ? 1 : global_Set.LimitLibID;//设置初始值
        }

        /// <summary>
        /// 从查询库房
        /// </summary>
        private void read_库位()
        {
            // The warehouse list is only loaded in chain mode; otherwise the combo stays empty and
            // query adds no warehouse filter.
            if (global_Set.is_连锁模式)
            {
                this.comboBox_库房.Items.Clear();
                db_BaseInfo my_db_BaseInfo = new db_BaseInfo();
                DataSet my_dataSet = my_db_BaseInfo.SelectIDAndKFName();
                if (my_dataSet != null && my_dataSet.Tables[0].Rows.Count > 0)
                {
                    //添加全部库房
                    DataRow dr = my_dataSet.Tables[0].NewRow();
                    // The extra row uses ID 0 so that query recognises it as all warehouses; it is
                    // appended, so it shows last in the list.
                    dr[0] = 0;
                    dr[1] = "全部库房";
                    my_dataSet.Tables[0].Rows.Add(dr);


                    // Binding the DataSource can itself raise SelectedIndexChanged and trigger a
                    // query.
                    this.comboBox_库房.DataSource = my_dataSet.Tables[0];
                    this.comboBox_库房.DisplayMember = "库房名称";
                    this.comboBox_库房.ValueMember = "库房ID";
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void query()
        {
            this.dgv_采购订单.AutoGenerateColumns = false;
            Common.MagicQuery mq = new Common.MagicQuery(
                new Common.DateInterval(Common.TimeType.当月),//查询默认的起止时间    
                "订单日期", //根据哪一列查询日期列       
                "CGDDCX_V");
            string where = "";
            // Keyword is escaped once and reused in every SQL fragment below, both in the
            // order-number match and in the business-document subquery.
            string keyword = ToSqlLiteralText(tbox_FindMaterialNumber.Text);
            if (!checkBox_Id.Checked)
            {
                where = " 1=1 and 订单编号 like '%" + keyword + "%'";
                // In fuzzy mode the document subquery is only added when the box has text, so an
                // empty box matches every order number via like '%%'.
                if (!string.IsNullOrEmpty(tbox_FindMaterialNumber.Text.Trim()))
                    where += " and Uid in (" + biz_Piao_In_Order.Query_oByCond(" 业务id in (SELECT Id FROM 业务单据主表  WHERE [业务单据编号] like '%" + keyword + "%' OR [单据备注]='" + keyword + "' )") + ")";
            }
            else
            {
                where = " 1=1 and 订单编号 =  '" + keyword + "'";
                where += " and Uid in (" + biz_Piao_In_Order.Query_oByCond(" 业务id in (SELECT Id FROM 业务单据主表  WHERE [业务单据编号] ='" + keyword + "' OR [单据备注]='" + keyword + "' )") + ")";
            }

            // A string item such as the all-suppliers entry fails the o_Supplier test, so index 0
            // takes the else branch and filters by the global SupplierID.
            if (this.comboBox_供应商.SelectedItem is o_Supplier || this.comboBox_供应商.SelectedIndex > 0)
                where = where + " and 供应商ID=" + ((o_Supplier)this.comboBox_供应商.SelectedItem).供应商ID;
            else
                where = where + " and 供应商ID like '%" + global_Set.SupplierID.ToString() + "%'";

            if (global_Set.is_连锁模式)
            {
                // A null value or the all-warehouses row (ID 0) falls back to the operator's
                // LimitLibID pattern.
                if (this.comboBox_库房.SelectedValue == null || this.comboBox_库房.SelectedValue.ToString() == "0")
                {
                    where = where + " and 库房ID like '%" + global_Set.LimitLibID.ToString() + "%'";
                }
                else
                {
                    // Warehouse 1 is matched as '%01%' instead of '%1%', so IDs such as 11 or 21
                    // are not pulled in; warehouse 5 gives like '%5%'.
                    int i = Frame.DataType.int_from_obj(this.comboBox_库房.SelectedValue);//方便筛选“发货仓”的订单
                    if (i == 1)
                    {
                        where = where + " and 库房ID like '%" + "0" + this.comboBox_库房.SelectedValue.ToString() + "%'";
                    }
                    else
                    {
                        where = where + " and 库房ID like '%" + this.comboBox_库房.SelectedValue.ToString() + "%'";
                    }
                }
            }

            // The view and the month-long date range come from the MagicQuery built above; the
            // filled grid is read right after for the total.
            mq.initview(
                    this.dgv_采购订单,
                    where,
                    "",
                    null
                    );

            //设置合计数
            decimal 合计数 = 0;
            // Sums the order-quantity column over all loaded rows, e.g. 10 and 2.5 give the label
            // "[合计数  12.5 ]".
            for (int r = 0; r < this.dgv_采购订单.Rows.Count; r++)
                合计数 += Frame.DataType.strToDecimal(Convert.ToString(this.dgv_采购订单.Rows[r].Cells["dgvCol_订单数量"].Value));
            this.label_合计数.Text = "[合计数  " + 合计数.ToString() + " ]";
        }

        /// <summary>
        /// 将输入文本转换为SQL字符串常量内容（单引号成对转义）
        /// </summary>
        private static string ToSqlLiteralText(string text)
        {
            // Null input becomes an empty string, is trimmed and passed through the
            // special-character filter, whose null result is also turned into an empty string.
            string value = CommonBiz.To_过滤特殊字符((text ?? "").Trim()) ?? "";
            // Any single quote left after filtering is doubled, so ab'c becomes ab''c inside the
            // quoted literal.
            return value.Replace("'", "''");
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            query();
        }

        private void btn_FilterNames_Click(object sender, EventArgs e)
        {
            btn_FilterNames.TheHeaderText = "采购订单列管理";
            btn_FilterNames.TheEndText = "显示的优先级大于“打印”";
            //DataGridView包含所有列的数组
            btn_FilterNames.dgv_Using = dgv_采购订单;
            //EXCEL中的标题，保证不要与datagiridview中的列名相同
            btn_FilterNames.ExcelCaption = "采购订单列信息";
            // The registry settings are read after dgv_Using and the captions are set, so they
            // apply to this grid.
            btn_FilterNames.Read_RegSetting();
            btn_FilterNames.ShowDialog();
        }

        private void tbox_FindMaterialNumber_TextChanged(object sender, EventArgs e)
        {
            query();
        }

        private void tbox_txmh_TextChanged(object sender, EventArgs e)
        {
            query();
        }

        private void comboBox_库房_SelectedIndexChanged(object sender, EventArgs e)
        {
            query();
        }

        private void comboBox_供应商_SelectedIndexChanged(object sender, EventArgs e)
        {
            query();
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmBaseAddAndDelAndModifyAndQuery f = new FrmBaseAddAndDelAndModifyAndQuery(
                   "供应商查询",
                   new FillControlUseTable(insert_供应商档案集合),
                   new FillControlUseTable(insert_供应商档案集合)
                   );
            f.文本框_关键字.Text = this.comboBox_供应商.Text;
            f.Text = "[ 供应商基本信息表 ]";
            f.columnin = "名称";
            // Output columns are ID then name, so columnoutvalues[1] below is the supplier name.
            f.columnout = "供应商ID,名称";
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.myobj_查询.columnoutvalues == null) return;
                // Clearing the index before setting Text makes query skip the o_Supplier branch
                // unless the text reselects a list item.
                this.comboBox_供应商.SelectedIndex = -1;//表明选择的不是下拉列表中的内容
                this.comboBox_供应商.Text = f.myobj_查询.columnoutvalues[1].ToString();
                query();
            }
        }

        /// <summary>
        /// 填充供应商
        /// </summary>
        /// <param name="myDataGridView"></param>
        private void insert_供应商档案集合(DataGridView myDataGridView)
        {
            foreach (o_Supplier myobj in biz_Supplier.Find(""))
            {
                int rindex = myDataGridView.Rows.Add();
                myDataGridView.Rows[rindex].Cells[0].Value = myobj.供应商ID;
                myDataGridView.Rows[rindex].Cells[1].Value = myobj.名称;
            }
        }

        private void btn_库房_Click(object sender, EventArgs e)
        {
            FrmBaseAddAndDelAndModifyAndQuery f = new FrmBaseAddAndDelAndModifyAndQuery(
                   "库房查询",
                 new FillControlUseTable(insert_库房集合),
               new FillControlUseTable(insert_库房集合)
                   );
            f.文本框_关键字.Text = this.comboBox_库房.Text;
            f.Text = "[ 物流基地（库房）基本信息 ]";
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.myobj_查询.columnoutvalues == null) return;
                this.comboBox_库房.SelectedIndex = -1;//表明选择的不是下拉列表中的内容
                // Index 2 is the warehouse name, matching the third cell filled by insert_库房集合.
                this.comboBox_库房.Text = f.myobj_查询.columnoutvalues[2].ToString();
                query();
            }
        }


        /// <summary>
        /// 填充库房
        /// </summary>
        /// <param name="myDataGridView"></param>
        private void insert_库房集合(DataGridView myDataGridView)
        {
            db_BaseInfo my_db_BaseInfo = new db_BaseInfo();
            DataSet my_DataSet = my_db_BaseInfo.SelectIDAndKFName();
            if (my_DataSet == null) return;
            System.Data.DataTable myDataTable = my_DataSet.Tables[0];
            foreach (DataRow myDataRow in myDataTable.Rows)
            {
                int rindex = myDataGridView.Rows.Add();
                myDataGridView.Rows[rindex].Cells[0].Value = myDataRow["库房ID"].ToString();
                // The middle cell is left blank so the ID and name land at positions 0 and 2 that
                // btn_库房_Click reads back.
                myDataGridView.Rows[rindex].Cells[1].Value = "";
                myDataGridView.Rows[rindex].Cells[2].Value = myDataRow["库房名称"].ToString();
            }
        }

        private void btn_仓位_Click(object sender, EventArgs e)
        {
            FrmBaseAddAndDelAndModifyAndQuery f = new FrmBaseAddAndDelAndModifyAndQuery(
                   "仓位查询",
                   new FillControlUseTable(insert_仓位集合),
                    new FillControlUseTable(insert_仓位集合)
                   );
            f.文本框_关键字.Text = this.comboBox_仓位.Text;
            f.Text = "[ 物流仓位基本信息 ]";
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.myobj_查询.columnoutvalues == null) return;
                this.comboBox_仓位.SelectedIndex = -1;//表明选择的不是下拉列表中的内容
                // Index 2 is the bin name, matching the third cell filled by insert_仓位集合.
                this.comboBox_仓位.Text = f.myobj_查询.columnoutvalues[2].ToString();
                query();
            }
        }

        /// <summary>
        /// 填充仓位
        /// </summary>
        /// <param name="myDataGridView"></param>
        private void insert_仓位集合(DataGridView myDataGridView)
        {
            db_BaseInfo my_db_BaseInfo = new db_BaseInfo();
            // Uses the bin query rather than the warehouse one; a null DataSet leaves the dialog
            // grid empty.
            DataSet my_DataSet = my_db_BaseInfo.SelectWLCWName();
            if (my_DataSet == null) return;
            System.Data.DataTable myDataTable = my_DataSet.Tables[0];
            foreach (DataRow myDataRow in myDataTable.Rows)
            {
                int rindex = myDataGridView.Rows.Add();
                myDataGridView.Rows[rindex].Cells[0].Value = myDataRow["仓位ID"].ToString();
                myDataGridView.Rows[rindex].Cells[1].Value = "";
                myDataGridView.Rows[rindex].Cells[2].Value = myDataRow["仓位名称"].ToString();
            }
        }
    }
}
