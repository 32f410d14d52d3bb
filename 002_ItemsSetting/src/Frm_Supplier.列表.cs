/*
 * Builds a filtered supplier query from the form's filter controls, runs it, and shows the result
 * either as a grid with totals or as a list view grouped by supplier category, depending on the
 * selected tab. setListViewAndcount is the shared refresh entry point: getSupplierDataSet calls
 * getSQL and may add a row limit, then RefreshData or refresh_List供应商 fills the visible view. The
 * opening-payable button edits one supplier's 期初应付额, shifts the dependent balances by the same
 * difference, saves them and refreshes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace ItemsSetting
{
    public partial class Frm_Supplier : FrmBaseFrame
    {
        /// <summary>
        /// Only the view on the selected tab is refilled, so the other view keeps its earlier rows
        /// until this runs again with that tab selected.
        /// </summary>
        public void setListViewAndcount()
        {
            System.Data.DataSet ds = getSupplierDataSet();
            if (this.tabControl1.SelectedTab == tabItem_图形)
            {
                this.refresh_List供应商(ds);
            }
            else
            {
                this.RefreshData(ds);
            }
        }

        public DataSet getSupplierDataSet()
        {
            string sql = getSQL();
            db_Supplier db = new db_Supplier();
            int count = 0;
            if (this.cb_数量显示类型.SelectedItem == this.ci_前100名)
            {
                count = 100;
            }
            else if (this.cb_数量显示类型.SelectedItem == this.ci_前1000名)
            {
                count = 1000;
            }
            // The limit is added by text replacement, which works because getSQL starts with "
            // select * " including both spaces. With 前100名 chosen, " select * from v_供应商 ..."
            // becomes " select top 100 * from v_供应商 ...". Any other selection leaves count at 0
            // and the query unchanged.
            return db_Supplier.dbFunction.GetDataSet(count > 0 ? sql.Replace(" select * ", " select top " + count + " * ") : sql);
        }

        private string getSQL()
        {
            string sql = "";
            // "where 1=1" lets every filter below be appended uniformly with a leading "and".
            sql = sql + " select * from v_供应商 where 1=1 ";
            if (this.chk_显示停用.Checked == false)
            {
                sql = sql + " and 是否停用=0 ";
            }
            if (this.txt_供应商名称.Text.ToString() != "")
            {
                // Single quotes are doubled so a name such as O'Neil is sent as O''Neil inside the
                // literal.
                sql = sql + " and 供应商名称 like '%" + this.txt_供应商名称.Text.ToString().Replace("'", "''") + "%' ";
            }
            if (this.txt_电话拼音码.Text.ToString() != "")
            {
                // Input "ab" yields "and (拼音码 like 'ab%' or 电话 like '%ab%')". The parentheses keep
                // the "or" from escaping the preceding "and" conditions.
                sql = sql + " and (拼音码 like '" + this.txt_电话拼音码.Text.ToString().Replace("'", "''") + "%' ";
                sql = sql + " or 电话 like '%" + this.txt_电话拼音码.Text.ToString().Replace("'", "''") + "%') ";
            }
            return sql;
        }

        private void RefreshData(System.Data.DataSet ds) 
        {   
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
                return;
            }
            // The grid must be bound before the totals below, because GetSumFrom_Dgv reads the
            // sums from the grid rather than from the table.
            dgv_Main.DataSource = ds.Tables[0];

            this.txt_合计.Text = "记录数：" + ds.Tables[0].Rows.Count.ToString();
            this.txt_合计.Text = this.txt_合计.Text + "  应付余额合计：" + CommFun.GetSumFrom_Dgv(dgv_Main, "应付余额", "").ToString();
            this.txt_合计.Text = this.txt_合计.Text + "  调整应付余额合计：" + CommFun.GetSumFrom_Dgv(dgv_Main, "调整应付余额", "").ToString();
        }

        private void refresh_供应商类型列表()
        {
            this.lstv_供应商.Groups.Clear();

            // A type string such as ",a,,b," is trimmed to "a,,b" and split into "a", "", "b". The
            // empty entry is skipped in the loop.
            string[] str供应商类型 = biz_Supplier.getSupplierType().Trim(',').Split(',');
            ListViewGroup lz供应商类型 = new ListViewGroup("全部", HorizontalAlignment.Left);
            lz供应商类型.Name = "All";
            lz供应商类型.Header = "全部供应商";
            // The catch-all group has an empty Tag and the header 全部供应商, so it only matches rows
            // whose category equals that header.
            lz供应商类型.Tag = "";
            this.lstv_供应商.Groups.Add(lz供应商类型);

            foreach (string str分类名称 in str供应商类型)
            {
                if (str分类名称 == "")
                {
                    continue;
                }
                lz供应商类型 = new ListViewGroup("全部", HorizontalAlignment.Left);
                lz供应商类型.Name = str分类名称;
                // The Header is set to the exact category name because getListViewGroup finds a
                // row's group by comparing headers.
                lz供应商类型.Header = "" + str分类名称;
                lz供应商类型.Tag = str分类名称;
                this.lstv_供应商.Groups.Add(lz供应商类型);
            }
        }

        private void refresh_List供应商(System.Data.DataSet ds)
        {
            // Groups are rebuilt on every refresh, before items are added, so each item can be
            // attached to a current group.
            this.refresh_供应商类型列表();
            this.lstv_供应商.Items.Clear();
            if (ds == null)
            {
                return;
            }

            int i;
            string str供应商名称, str供应商ID, str供应商分类, str标签, strImageKey;
            ListViewItem item供应商名称;
            string[] strGroupArray;
            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                str供应商名称 = ds.Tables[0].Rows[i]["供应商名称"].ToString();
                str供应商ID = ds.Tables[0].Rows[i]["供应商ID"].ToString();
                str供应商分类 = ds.Tables[0].Rows[i]["供应商分类"].ToString();
                str标签 = ds.Tables[0].Rows[i]["标签"].ToString();
                // A 是否停用 value of 0 gives the image key 启用; any other integer gives 是否停用.
                if (Convert.ToInt32(ds.Tables[0].Rows[i]["是否停用"].ToString()) == 0)
                {
                    strImageKey = "启用";
                }
                else
                {
                    strImageKey = "是否停用";
                }
                strGroupArray = new string[1];
                strGroupArray[0] = str供应商名称;
                item供应商名称 = new ListViewItem(strGroupArray);
                item供应商名称.Tag = str供应商ID;
                item供应商名称.ImageKey = strImageKey;
                // When no header matches the row's category, the group is null and the item is
                // added without a group.
                item供应商名称.Group = this.getListViewGroup(str供应商分类);
                this.lstv_供应商.Items.Add(item供应商名称);
            }
        }

        private System.Windows.Forms.ListViewGroup getListViewGroup(string 供应商分类)
        {
            System.Windows.Forms.ListViewGroup group = null;
            foreach (System.Windows.Forms.ListViewGroup lvgr in this.lstv_供应商.Groups)
            {
                // The loop does not stop at a match, so if several headers are equal, the last one
                // is returned.
                if (lvgr.Header.ToString() == 供应商分类)
                {
                    group = lvgr;
                    continue;
                }
            }
            return group;
        }



        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Modification();
        }

        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Modification();
            }
        }

        private void btn_修改期初应付额_Click(object sender, EventArgs e)
        {
            o_Supplier o_Supplier = null;
            string str供应商ID = "";
            if (this.tabControl1.SelectedTab == tabItem_表格)
            {
                if (this.dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (this.dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                // The ID column name is _strObjectName followed by "ID". In the list view, the
                // same ID comes from the item Tag set in refresh_List供应商.
                str供应商ID = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
            }
            else if (this.tabControl1.SelectedTab == tabItem_图形)
            {
                if (this.lstv_供应商.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_供应商.SelectedItems.Count < 1)
                {
                    return;
                }
                str供应商ID = this.lstv_供应商.SelectedItems[0].Tag.ToString();
            }
            // If neither tab is selected, the lookup is made with an empty ID, and a null result
            // ends in the prompt below.
            o_Supplier = biz_Supplier.Query_oByID(str供应商ID);
            if (o_Supplier == null)
            {
                MessageBox.Show("请在表格或图形中点击需要修改期初余额的 供应商！");
                return;
            }
            Frame.Frm_InputDialog inputDialog = new Frame.Frm_InputDialog();
            inputDialog.PromptText = "需要转换的非整数数量：";
            inputDialog.CaptionText = "修改供应商期初应付余额";
            inputDialog.returnText = o_Supplier.期初应付额.ToString();
            if (inputDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string 金额 = inputDialog.returnText;
            decimal dec金额 = 0;
            try
            {
                // Text that is not a number goes to the catch, which shows a message and returns.
                dec金额 = Convert.ToDecimal(金额);
            }
            catch
            {
                MessageBox.Show("请输入有效的数！");
                return;
            }
            // An unchanged amount returns without saving and without a message.
            if (dec金额 == o_Supplier.期初应付额)
            {
                return;
            }
            // The new amount may not fall below 期初已付额 plus 期初优惠额. For example, with 200 already
            // paid and a 50 discount, the lowest allowed value is 250.
            if (dec金额 < (o_Supplier.期初已付额 + o_Supplier.期初优惠额))
            {
                MessageBox.Show("更改后供应商应付余额为负(" + (o_Supplier.期初已付额 + o_Supplier.期初优惠额).ToString() + ")，不允许修改期初余额！");
                return;
            }
            // Changing 500 to 800 gives a difference of -300, so 应付额 and 期初欠款额 each rise by 300.
            // The three balances stay consistent with one another.
            decimal dec差额 = o_Supplier.期初应付额 - dec金额;
            o_Supplier.期初应付额 = dec金额;
            o_Supplier.应付额 = o_Supplier.应付额 - dec差额;
            o_Supplier.期初欠款额 = o_Supplier.期初欠款额 - dec差额;
            // Only the three named fields are passed for saving.
            if (biz_Supplier.Modify(o_Supplier, "期初应付额,应付额,期初欠款额") == false)
            {
                MessageBox.Show("修改期初应付额失败！");
                return;
            }
            // The view is refreshed before the success message, so the new balance is already on
            // screen when the message appears.
            setListViewAndcount();
            MessageBox.Show("修改期初应付额成功！");
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabItem_图形;
            this.btn_图形.Checked = true;
            this.btn_表格.Checked = !this.btn_图形.Checked;
            this.setListViewAndcount();
            // Remembers the chosen view where FrmQ_Supplier_Load reads it back.
            Frame.CommonX.SaveReg(GetType().FullName, "DisplayType", "DisplayType", this.btn_图形.Checked ? "混合显示" : "表格");
        }
    }
}
