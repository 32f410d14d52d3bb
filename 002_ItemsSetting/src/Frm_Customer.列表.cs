/*
 * Builds a customer filter from the form's controls and runs it through db_Customer._6_查询, with an
 * optional row limit passed separately. Refresh_dgv_并计算合计 then binds the result to dgv_Main and
 * writes the row count and column sums into txt_合计. set期初应收 edits 期初应收额 for the customer selected
 * on whichever tab is active, adjusts the dependent balances, saves, and reloads through the same
 * query path. The rest of the file loads tab and list images, builds one list view group per
 * customer type, finds a group by its type ID, and switches to the grid tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using ItemsSetting;

namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        // 顾客
        public DataSet getCustomerDataSet()
        {
            string strSQL = "";

            // When neither limit item is selected, strSQL stays empty and the query is not
            // limited; " limit 0,100" means offset 0, at most 100 rows.
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                strSQL = " limit 0,100";
            }

            if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                strSQL = " limit 0,1000";
            }

            // The filter text and the limit text are passed as two separate arguments.
            string sql = getSQL();
            return new Parameters.db_Customer()._6_查询(sql, strSQL);
        }

        //  刷新列表，并计算合计值
        private void Refresh_dgv_并计算合计(DataSet ds)
        {
            // A null DataSet clears both the grid and the totals line instead of failing on
            // Tables[0].
            if (ds == null)
            {
                this.dgv_Main.DataSource = null;
                txt_合计.Text = "";
                return;
            }

            this.dgv_Main.DataSource = ds.Tables[0];

            //计算汇总
            txt_合计.Text = "合计" + ds.Tables[0].Rows.Count.ToString();
            // The sums are read back from the grid, so the DataSource must be set first; the
            // second argument is the column name, e.g. "总销售金额".
            txt_合计.Text = txt_合计.Text + "  总销售额" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "总销售金额", "").ToString();

            txt_合计.Text = txt_合计.Text + "  总利润" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "总利润", "").ToString();
            txt_合计.Text = txt_合计.Text + "  期初应收" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "期初应收", "").ToString();
            txt_合计.Text = txt_合计.Text + "  金额" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "金额", "").ToString();
        }

        // 获取查询
        private string getSQL()
        {
            string sql = "";

            // The tree adds a condition only when the checkbox is on, a non-root node (Level above
            // 0) with a Tag is selected, and its 分类ID is positive.
            if (this.chk_显示分类树.Checked)
            {
                if (this.custTree.SelectedNode != null && this.custTree.SelectedNode.Level != 0 && this.custTree.SelectedNode.Tag != null)
                {
                    Parameters.o_CustomerTree o_CustomerTree = (Parameters.o_CustomerTree)this.custTree.SelectedNode.Tag;
                    if (o_CustomerTree.分类ID > 0)
                    {
                        // Every condition added here starts with " and", so the result is a chain
                        // of extra conditions rather than a full WHERE clause.
                        sql += " and A.ID_顾客类型='" + o_CustomerTree.分类ID + "'";
                    }
                }
            }

            sql += " " + Query_销售单.getJoinSQL();

            if (this.txt_顾客名称.Text.Trim() != "")
            {
                sql += " and A.顾客名称 like '%" + escapeSQL(txt_顾客名称.Text.Trim()) + "%'";
            }

            if (this.txt_电话拼音码条码.Text.Trim() != "")
            {
                // One search text is tested against four columns inside parentheses, so e.g. "138"
                // matches a customer if any of 拼音码, 电话, 手机号 or 条码 contains it, and the group still
                // combines with the other conditions as a single AND term.
                sql += " and ( A.拼音码 like '%" + escapeSQL(txt_电话拼音码条码.Text.Trim()) + "%'";
                sql += "   or A.电话 like  '%" + escapeSQL(txt_电话拼音码条码.Text.Trim()) + "%'";
                sql += "   or A.手机号 like  '%" + escapeSQL(txt_电话拼音码条码.Text.Trim()) + "%'";
                sql += "   or A.条码 like  '%" + escapeSQL(txt_电话拼音码条码.Text.Trim()) + "%' )";
            }

            if (sql.Length == 0)
            {
                sql = "";
            }
            else
            {
                sql += "";
            }

            // With the checkbox off, only rows whose 停用 is 0 are kept.
            if (this.chk_显示停用.Checked == false)
            {
                sql += " and 停用 =0";
            }

            return sql;
        }

        private static string escapeSQL(string strValue)
        {
            // Backslashes and single quotes are doubled inside the quoted literal, e.g. O'Neil
            // becomes O''Neil and a\b becomes a\\b.
            return strValue.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void dgv_Main_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A double click reuses the 修改 button's click handler.
            this.btn_修改.PerformClick();
        }

        private void custTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            refresh_列表和头像_并合计();
        }

        // 设置期初应收
        private void set期初应收()
        {
            Parameters.o_Customer o_Customer = null;
            string strValue = "";
            // The customer ID comes from the grid's "<_strObjectName>ID" column on the table tab,
            // or from the item text on the picture tab; on any other tab strValue stays empty.
            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                if (this.dgv_Main.RowCount < 1)
                {
                    MessageBox.Show("请先选择顾客");
                    return;
                }

                if (this.dgv_Main.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请先选择顾客");
                    return;
                }

                strValue = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
            }
            else if (tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (this.lstv_顾客.Items.Count < 1)
                {
                    MessageBox.Show("请先选择顾客");
                    return;
                }
                if (this.lstv_顾客.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请先选择顾客");
                    return;
                }
                strValue = this.lstv_顾客.SelectedItems[0].Text.ToString();
            }

            o_Customer = Parameters.biz_Customer.Query_oByID(strValue);

            if (o_Customer == null)
            {
                MessageBox.Show("未找到该顾客");
                return;
            }

            Frame.Frm_InputDialog frmInput = new Frame.Frm_InputDialog();
            frmInput.CaptionText = "期初应收";
            frmInput.PromptText = "请录入";
            frmInput.returnText = o_Customer.期初应收额.ToString();

            string strReturn = "";
            DialogResult dr = frmInput.ShowDialog();
            if (dr != System.Windows.Forms.DialogResult.Cancel)
            {
                strReturn = frmInput.returnText;
            }
            else
            {
                return;
            }

            //数字验证
            decimal nGoods = 0;
            try
            {
                nGoods = Convert.ToDecimal(strReturn);
            }
            catch
            {
                MessageBox.Show("数字录入有误");
                return;
            }
            // Entering the current value ends here without saving.
            if (nGoods == o_Customer.期初应收额)
            {
                return;
            }

            // The new value may not fall below what has already been received plus the discount.
            if (nGoods < o_Customer.期初已收额 + o_Customer.期初优惠额)
            {
                MessageBox.Show("期初应收不能小于" + (o_Customer.期初已收额 + o_Customer.期初优惠额).ToString() + "，请重新录入");
                return;
            }

            // Example: 期初应收额 1000 changed to 800 gives a difference of 200, so 应收额 and 期初欠款额 each
            // drop by 200; changing it to 1200 gives -200 and both rise by 200.
            decimal nDifferenceValue = o_Customer.期初应收额 - nGoods;
            o_Customer.期初应收额 = nGoods;
            o_Customer.应收额 = o_Customer.应收额 - nDifferenceValue;
            o_Customer.期初欠款额 = o_Customer.期初欠款额 - nDifferenceValue;

            // All three fields adjusted above are saved together.
            if (!Parameters.biz_Customer.Modify(o_Customer, "期初应收额,应收额,期初欠款额"))
            {
                MessageBox.Show("保存失败");
                return;
            }

            // 重新获取数据
            DataSet ds = getCustomerDataSet();

            Refresh_dgv_并计算合计(ds);
            MessageBox.Show("保存成功");
        }


        //  图片载入
        private void InitImageList()
        {
            Image img;

            // Color depth is set before any image is added.
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            // The images are stored under the keys "odds" and "evens".
            img = (Image)Properties.Resources.ResourceManager.GetObject("odds");
            this.imageListMain.Images.Add("odds", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("evens");
            this.imageListMain.Images.Add("evens", img);

            img = (Image)Properties.Resources.ResourceManager.GetObject("弹出");
            this.tabItem_图形.Image = img;

            img = (Image)Properties.Resources.ResourceManager.GetObject("安全检查");
            this.tabItem_表格.Image = img;
        }

        //  顾客类型载入
        private void refresh_顾客类型列表()
        {
            Parameters.os_CustomerType os = Parameters.biz_CustomerType.QueryAll();
            System.Windows.Forms.ListViewGroup lsg = null;

            // Existing groups are cleared first, so repeated calls do not pile up duplicates; if
            // QueryAll returns null the list is left with no groups.
            lstv_顾客.Groups.Clear();

            if (os != null)
            {
                // The fallback group carries Tag 0, so getListViewGroup("0") finds it.
                lsg = new System.Windows.Forms.ListViewGroup("顾客类型", System.Windows.Forms.HorizontalAlignment.Left);
                lsg.Header = "未分类";
                lsg.Name = "未分类组";
                lsg.Tag = 0;
                lstv_顾客.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
                lsg});

                Parameters.o_CustomerType[] o_CustomerTypes = os.objs;

                for (int i = 0; i < o_CustomerTypes.Length; ++i)
                {
                    Parameters.o_CustomerType _o_CustomerType = o_CustomerTypes[i];

                    lsg = new System.Windows.Forms.ListViewGroup("顾客类型", System.Windows.Forms.HorizontalAlignment.Left);
                    lsg.Header = _o_CustomerType.类型名称;
                    lsg.Name = "顾客类型名称：" + _o_CustomerType.类型名称;
                    // The Tag holds the type ID that getListViewGroup compares against as a
                    // string.
                    lsg.Tag = _o_CustomerType.顾客类型ID;

                    lstv_顾客.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
                    lsg});
                }//------------></for>-----
            }
        }


        //通过ID_顾客类型得到顾客类型ListViewGroup
        private System.Windows.Forms.ListViewGroup getListViewGroup(string ID_顾客类型)
        {
            System.Windows.Forms.ListViewGroup lvg = null;
            // Returns the first group whose Tag text equals the given ID, or null if none matches.
            foreach (System.Windows.Forms.ListViewGroup lstv in this.lstv_顾客.Groups)
            {
                {
                    if (lstv.Tag.ToString() == ID_顾客类型)
                    {
                        lvg = lstv;
                        break;
                    }
                }
            }

            return lvg;
        }

        // 表格显示
        private void btn_表格_Click(object sender, System.EventArgs e)
        {
            // The tab is switched before refreshing, then the view is logged.
            tabControl1.SelectedTab = this.tabItem_表格;

            refresh_列表和头像_并合计();

            Frame.SaveLog.Write_App("顾客 查看 表格显示");
        }
    }//=========>class<=======
}//==========>namespace<================
