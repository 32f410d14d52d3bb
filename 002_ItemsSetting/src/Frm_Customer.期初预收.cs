/*
 * Handles customer form events. Enter in either search box moves focus on and reruns the sales
 * query. The menu item corrects a customer's 期初预收额 and shifts 预收款 by the same difference, saving
 * both and reloading the grid with totals. Importing and toggling the show-disabled box reload the
 * list and avatars.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;

using Parameters;
using Frame;
using RightManage;


namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        #region 控制台

        private void txt_顾客名称_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key in KeyPress; focus moves to the next tab stop, wrapping
            // around, before the query runs.
            if( e.KeyChar=='\r')
            {
                this.SelectNextControl(txt_顾客名称, true, true, true, true);
                Query_销售单_MagicQuery查询事件();
            }
        }

        private void txt_电话拼音码条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if( e.KeyChar=='\r')
            {
                this.SelectNextControl(txt_电话拼音码条码, true, true, true, true);
                Query_销售单_MagicQuery查询事件();
            }
        }

        #endregion




        #region 期初预收额
        private void 修改期初预收额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set期初预收();
        }

        private Parameters.o_Customer getCustomer(string 顾客ID) { return Parameters.biz_Customer.Query_oByID(顾客ID); }

        private bool setCustomer(Parameters.o_Customer o, string fieldList) { return Parameters.biz_Customer.Modify(o, fieldList); }

        private void set期初预收()
        {
            string 顾客编码 = "";

            // The customer ID comes from whichever tab is visible: the grid's selected row or the
            // icon list's selected item.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1 || dgv_Main.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请选择顾客档案!");
                    return;
                }

                // With several rows selected, only the first selected row's 顾客ID cell is used.
                顾客编码 = (dgv_Main.Rows[dgv_Main.SelectedRows[0].Index].Cells["顾客ID"].Value).ToString();
            }

            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1 || lstv_顾客.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请选择顾客档案!");
                    return;
                }

                // The list item's Tag holds the customer ID.
                顾客编码 = lstv_顾客.SelectedItems[0].Tag.ToString();
            }

            Parameters.o_Customer o_Customer =getCustomer(顾客编码);

            if (o_Customer == null) MessageBox.Show("顾客档案不存在!");
            else
            {
                Frm_InputDialog frm_InputDialog = new Frm_InputDialog();
                frm_InputDialog.CaptionText = "修改期初预收额";
                frm_InputDialog.PromptText = "请输入调整区间的更正额，增加为正，减少为负:";

                // The dialog opens filled with the current value, and the entry is taken as the
                // new 期初预收额 itself.
                frm_InputDialog.returnText = o_Customer.期初预收额.ToString();


                // Any dialog result other than Cancel goes on to parse the text.
                if (frm_InputDialog.ShowDialog() != DialogResult.Cancel)
                {
                    string str期初额 = frm_InputDialog.returnText;

                    decimal 输入 = 0;
                    try
                    {
                        // Text that is not a valid decimal throws and is reported, and nothing
                        // changes.
                        输入 = Convert.ToDecimal(str期初额);
                    }
                    catch
                    {
                        MessageBox.Show("请输入正确的格式!");
                        return;
                    }

                    // An unchanged value returns early, with no save and no refresh.
                    if (o_Customer.期初预收额.Equals(输入)) return;

                    // Example: 期初预收额 500 changed to 300 gives 差额 200, so 预收款 800 becomes 600.
                    decimal 差额 = o_Customer.期初预收额 - 输入;
                    decimal vtint = o_Customer.预收款 - 差额;

                    // The change is refused if the balance would go negative, e.g. 预收款 100 with 差额
                    // 200.
                    if (vtint < 0)
                    {
                        MessageBox.Show("预收余额为" + o_Customer.预收款.ToString() + "，更正后的金额小于0!");
                        return;
                    }

                    o_Customer.期初预收额 = 输入;
                    o_Customer.预收款 = vtint;

                    // Both fields are set on the object before saving and saved together; a failed
                    // save leaves the in-memory object changed while the grid still shows the
                    // stored values.
                    if (!setCustomer(o_Customer, "期初预收额,预收款"))
                    {
                        MessageBox.Show("期初预收额修改失败!");
                        return;
                    }

                    // The grid is reloaded from storage so it and its totals show the saved
                    // values.
                    DataSet customer = getCustomerDataSet();
                    Refresh_dgv_并计算合计(customer);
                    MessageBox.Show("期初预收额修改成功!");

                }
            }
        }

        #endregion


        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_顾客资料 frm_Load = new Frm_LoadExcel_顾客资料();

            // The list is reloaded only when the import dialog returns OK.
            if (frm_Load.ShowDialog() == DialogResult.OK)
            {
                refresh_列表和头像_并合计();
            }

        }

        private void chk_显示停用_CheckedChanged(object sender, EventArgs e)
        {
            refresh_列表和头像_并合计();
        }
    }

}
