/*
 * Fills two ticket lists on the outbound form and deletes draft tickets from one of them. Draft
 * rows go into lstv_草稿, and the other tickets, found by a date and user query, go into lstv_已收款
 * and dgv_审核. Each list item keeps the ticket ID in its Tag. Update_List草稿 and btn_删除_Click read
 * that Tag back as an integer, so both depend on the Tag holding a numeric ID. Double-clicking
 * either list just presses the open or view button.
 */
using System;
using System.Collections.Generic;
using Parameters;
using System.Windows.Forms;
using System.Data;
namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 增加一张草稿票到列表
        /// </summary>
        /// <param name="dr"></param>
        void Add_草稿票(DataRow dr)
        {
            #region 增加一行
            ListViewItem lvi;
            string[] a;

            // Only columns 0, 2 and 4 hold text: the customer, the stored amount, and the number
            // with the creation time. Columns 1 and 3 stay empty.
            a = new string[5];
            // An empty customer column shows the placeholder "未定购入方" instead of a blank cell.
            a[0] = (dr[Parameters.my_Piao_Out.const_Column_CustomerID].ToString().Equals("") ? "未定购入方" : dr[Parameters.my_Piao_Out.const_Column_CustomerID].ToString());
            a[1] = "";
            a[2] = "在存金额：" + dr[Parameters.my_Piao_Out.const_Column_Money].ToString();
            a[3] = "";
            a[4] = "编号： " + dr[Parameters.my_Piao_Out.const_Column_Number].ToString() + "  " + Convert.ToDateTime(dr[Parameters.my_Piao_Out.const_Column_CreateTime].ToString()).ToString("yyyy-MM-dd hh:mm:ss");

            lvi = new ListViewItem(a);
            // Update_List草稿 and btn_删除_Click turn this Tag back into an int with Convert.ToInt32.
            lvi.Tag = dr[Parameters.my_Piao_Out.const_Column_ID];//保存编号信息.
            lvi.ImageKey = "草稿";
            // Every draft joins the first group, so lstv_草稿 must already have at least one group
            // or indexing Groups[0] throws.
            lvi.Group = this.lstv_草稿.Groups[0];
            this.lstv_草稿.Items.Add(lvi);


            #endregion


        }
        /// <summary>
        /// 根据传入的销售票ID,使列表ListView_List草稿中的指定行状态发生变化
        /// </summary>
        private void Update_List草稿(int int_销售票ID)
        {

            // An ID below 1 skips the search, and no row changes.
            if (int_销售票ID >= 1)
                //遍历列表，找出ID与ID相等的行
                //找到销售票类，复制相关信息
                foreach (ListViewItem lvi in this.lstv_草稿.Items)
                {

                    int id_temp = 0;
                    // Throws if a Tag is not a numeric string.
                    id_temp = Convert.ToInt32(lvi.Tag.ToString());//找出Tag中保存的销售票ID

                    if (id_temp != int_销售票ID)
                        continue;

                    Parameters.o_Piao_Out o_saleP = null;
                    // The ticket is reloaded through Query_Library, so the row shows current
                    // values rather than the DataRow used by Add_草稿票.
                    o_saleP = (Parameters.o_Piao_Out)Parameters.Query_Library.SelectById(int_销售票ID.ToString());
                    // If the ticket can't be loaded, the search stops and the matching row keeps
                    // its old text.
                    if (o_saleP == null)
                        break;
                    int int_客户ID = 0;
                    int_客户ID = o_saleP.int_客户编号;
                    Parameters.o_Customer o_kehu = null;
                    o_kehu = (Parameters.o_Customer)Parameters.Query_Library.SelectById(int_客户ID.ToString());
                    // A customer that can't be loaded shows the same placeholder used for an empty
                    // customer column.
                    lvi.SubItems[0].Text = (o_kehu == null ? "未定购入方" : o_kehu.PrintName);
                    lvi.SubItems[2].Text = "在存金额：" + o_saleP.decimal_剩余金额;
                    lvi.SubItems[4].Text = "编号： " + o_saleP.int_票据ID.ToString() + "  " + o_saleP.dt_创建时间.ToString("yyyy-MM-dd hh:mm:ss");

                    // Stops at the first match, so at most one row is updated even if IDs repeat.
                    break;
                }
        }
        /// <summary>
        /// 查询出库单
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_List已入库();
        }

        private void refresh_List已入库()
        {
            // Both views are cleared first, so an empty result leaves them blank rather than
            // stale.
            this.lstv_已收款.Items.Clear();
            this.dgv_审核.DataSource = null;

            //按条件搜索数据库
            string str_时间条件 = "";
            // Each checked radio button adds a day-equality clause. For example, with rb_昨天
            // checked, CreateTime must fall on yesterday's yyyy-MM-dd date. With none checked,
            // dates are not limited.
            if (this.rb_今天.Checked)
            {
                str_时间条件 = str_时间条件 + " and datediff(day,CreateTime,'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=0 ";
            }
            if (this.rb_昨天.Checked)
            {
                str_时间条件 = str_时间条件 + " and datediff(day,CreateTime,'" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "')=0 ";
            }
            if (this.rb_指定日期.Checked)
            {
                str_时间条件 = str_时间条件 + " and datediff(day,CreateTime,'" + dtp_日期.Value.ToString("yyyy-MM-dd") + "')=0 ";
            }
            string str_condition;

            // "Int_ID>0" is a base clause, so every later filter can begin with " and".
            str_condition = "Where Int_ID>0 " + str_时间条件;
            str_condition = str_condition + " and FunctionName='" + FunctionName.Trim() + "' ";
            // Rows are limited to the current user only when a user ID is set and the
            // own-tickets-only flag is on.
            if (Parameters.My_System.MyBasic.int_用户ID != 0 && Parameters.My_System.MyBasic.bln_只看本人)
            {
                str_condition = str_condition + " and UserID=" + Parameters.My_System.MyBasic.int_用户ID.ToString();
            }
            str_condition = str_condition + " ORDER BY Int_ID DESC ";
            DataSet b = (new Parameters.db_Piao_Out()).Select(str_condition);
            if (b == null)
                return;
            // The loop runs backwards because RemoveAt shifts the later rows. Rows whose loaded
            // ticket has status 草稿 are dropped, so drafts never show here.
            for (int i = b.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                Parameters.o_Piao_Out o_row = (Parameters.o_Piao_Out)Parameters.Query_Library.SelectById(b.Tables[0].Rows[i][Parameters.my_Piao_Out.const_Column_ID].ToString());
                if (o_row != null && o_row.str_状态 == "草稿")
                    b.Tables[0].Rows.RemoveAt(i);
            }
            // If only drafts matched, the method returns with the grid source still null.
            if (b.Tables[0].Rows.Count <= 0)
                return;
            this.dgv_审核.DataSource = b.Tables[0];

            //添加列表内容

            foreach (DataRow dr in b.Tables[0].Rows)
            {
                ListViewItem lvi;
                string[] a;

                a = new string[5];
                a[0] = (dr[Parameters.my_Piao_Out.const_Column_CustomerID].ToString().Equals("") ? "未定购入方" : dr[Parameters.my_Piao_Out.const_Column_CustomerID].ToString());
                a[1] = "";
                a[2] = "在存金额：" + dr[Parameters.my_Piao_Out.const_Column_Money].ToString();
                a[3] = "";
                a[4] = "编号： " + dr[Parameters.my_Piao_Out.const_Column_Number].ToString() + "  " + Convert.ToDateTime(dr[Parameters.my_Piao_Out.const_Column_CreateTime].ToString()).ToString("yyyy-MM-dd hh:mm:ss");

                lvi = new ListViewItem(a);
                lvi.Tag = dr[Parameters.my_Piao_Out.const_Column_ID];//保存编号信息.
                lvi.ImageKey = "已出库";
                lvi.Group = this.lstv_已收款.Groups[0];
                this.lstv_已收款.Items.Add(lvi);
            }
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_打开.PerformClick();
        }

        private void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_查看.PerformClick();
        }
        private void btn_删除_Click(object sender, EventArgs e)
        {
            List<int> int_list = new List<int>();

            // When the view style equals the detail menu item's Tag, only the grid's current row
            // is taken. Otherwise every selected ListView item is collected, which can be several.
            if (this.str_样式.Equals(this.详细信息ToolStripMenuItem.Tag))
            {
                if (this.dgv_草稿.CurrentRow == null)
                {
                    return;
                }
                else
                {
                    int_list.Add(Convert.ToInt32(this.dgv_草稿.CurrentRow.Cells[Parameters.my_Piao_Out.const_Column_ID].Value.ToString()));
                }

            }
            else
            {
                if (this.lstv_草稿.Items.Count <= 0)
                    return;
                if (this.lstv_草稿.SelectedItems.Count <= 0)
                    return;
                else
                    foreach (ListViewItem lvi in this.lstv_草稿.SelectedItems)
                        int_list.Add(Convert.ToInt32(lvi.Tag.ToString()));//保存编号信息.

            }
            if (int_list.Count <= 0)
                return;
            // One confirmation covers the whole batch. Cancel deletes nothing.
            if (MessageBox.Show("此操作无法恢复，是否要删除选定的草稿票？", "删除？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            int int_删除数 = 0;
            foreach (int int_temp in int_list)
            {

                String str_message = "";
                int userid_temp = 0;
                Parameters.o_Piao_Out o_temp = null;
                o_temp = (Parameters.o_Piao_Out)Parameters.Query_Library.SelectById(int_temp.ToString());
                // Each ID is reloaded and checked again. A ticket that is missing or no longer a
                // draft is skipped with a message.
                if (o_temp == null || o_temp.str_状态 != "草稿")
                {
                    MessageBox.Show("只能删除草稿票.");
                    continue;
                }
                // A ticket reported busy is skipped. The message joins the ticket's remaining
                // amount and the user ID returned through userid_temp.
                if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, int_temp, ref userid_temp))
                {
                    object[] str_params = new object[5];
                    str_params[0] = "执行删除操作，受到";
                    str_params[1] = o_temp.decimal_剩余金额;
                    str_params[2] = "的";
                    str_params[3] = userid_temp;
                    str_params[4] = "账户影响.";
                    MessageBox.Show(string.Concat(str_params));
                    continue;
                }

                // An empty string from DeleteById means success. Any other text is shown as the
                // error, and that ticket is not counted.
                str_message = Parameters.Query_Library.DeleteById(int_temp.ToString());
                if (str_message != "")
                {
                    MessageBox.Show(str_message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int_删除数++;
            }
            // The draft list is reloaded only when at least one deletion succeeded.
            if (int_删除数 > 0)
                this.refresh_List草稿();
        }
    }
}
