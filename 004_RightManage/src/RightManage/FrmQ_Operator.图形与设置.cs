/*
 * Handles the operator form's graphical view and the per-operator actions shared by its list and
 * grid views. refresh_List操作员 fills the list view from the first table of a DataSet, storing each
 * operator ID in the item's Tag. The actions read the selected operator's ID from whichever view
 * is active, load the record through biz_Operator.Query_oByID, change it and save it back with
 * biz_Operator.Modify. Double-clicking a list item reuses the modify button's click handler.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.Editors;
using Parameters;

namespace RightManage
{
    public partial class FrmQ_Operator : Frame.FrmBaseFrame
    {
        #region Private Method
        /// <summary>
        /// 图表按钮被点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_图形_Click(object sender, EventArgs e)
        {
            // Switches to the graphical tab and keeps the two view buttons opposite, since the
            // password handler uses their Checked states to pick the selection source.
            tabControl1.SelectedTab = tabItem_图形;
            btn_图形.Checked = true;
            btn_表格.Checked = !btn_图形.Checked;
        }

        private void refresh_List操作员(DataSet ds)
        {
            // Does nothing until the form reports initialization is complete, leaving the list
            // untouched.
            if (!_IsInitOk)
            {
                return;
            }
            // The list is cleared before the null check, so a null DataSet leaves it empty.
            lstv_顾客.Items.Clear();
            if (ds == null)
            {
                return;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string opName = ds.Tables[0].Rows[i]["姓名"].ToString();
                // State becomes "1" only for super administrators, and enable becomes "0" only
                // when the disabled column reads "是".
                string state = ds.Tables[0].Rows[i]["权限类别"].ToString() == "超级管理员" ? "1" : "0";
                string enable = ds.Tables[0].Rows[i]["是否停用"].ToString() == "是" ? "0" : "1";
                string opId = ds.Tables[0].Rows[i]["操作员ID"].ToString();
                ListViewItem lsi_temp1 = new ListViewItem(opName);
                lsi_temp1.Tag = opId;
                // The four branches cover every combination exactly once: active super
                // administrators go to group 0, active others to group 1, and every disabled
                // operator to group 2. For example, a disabled super administrator gets image key
                // "1_0" and group 2.
                if (state == "1" && enable == "1")
                {
                    lsi_temp1.ImageKey = "1";
                    lsi_temp1.Group = lstv_顾客.Groups[0];
                }
                if (state == "1" && enable == "0")
                {
                    lsi_temp1.ImageKey = "1_0";
                    lsi_temp1.Group = lstv_顾客.Groups[2];
                }
                if (state == "0" && enable == "1")
                {
                    lsi_temp1.ImageKey = "0";
                    lsi_temp1.Group = lstv_顾客.Groups[1];
                }
                if (state == "0" && enable == "0")
                {
                    lsi_temp1.ImageKey = "0_0";
                    lsi_temp1.Group = lstv_顾客.Groups[2];
                }
                lstv_顾客.Items.Add(lsi_temp1);
            }
        }

        //listview双击修改操作员信息
        private void lstv_顾客_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_修改.PerformClick();
        }

        //密码置空
        private void btn_密码置空_Click(object sender, EventArgs e)
        {
            // Zero means no selection was found. The grid check runs second, so if both buttons
            // were checked the grid row would win.
            int OP_ID = 0;
            if (btn_图形.Checked && lstv_顾客.SelectedItems.Count > 0)
            {
                OP_ID = Convert.ToInt32(lstv_顾客.SelectedItems[0].Tag.ToString());
            }
            if (btn_表格.Checked && dgv_Main.CurrentRow != null)
            {
                OP_ID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["操作员ID"].Value.ToString());
            }
            if (OP_ID == 0)
            {
                return;
            }
            o_Operator operators = biz_Operator.Query_oByID(OP_ID.ToString());
            if (operators == null)
            {
                MessageBox.Show("没有选择操作员");
                return;
            }
            // The password is changed only on the fetched object. If the confirmation is
            // cancelled, the object is dropped and nothing is saved.
            operators.密码 = "Empty";
            if (MessageBox.Show("确定将该操作员的密码置空吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            if (biz_Operator.Modify(operators))
            {
                MessageBox.Show("密码置空成功");
                // Reloads the view after a successful save.
                setListViewAndcount();
            }
            else
            {
                MessageBox.Show("密码置空失败");
            }
        }

        /// <summary>
        /// 设定定制报表查看权限（编写报表权限项目）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_定制报表查看权_Click(object sender, EventArgs e)
        {
            // Unlike the password handler, this one picks the selection source from the selected
            // tab rather than from the buttons' Checked states.
            string OP_ID = ""; ;
            o_Operator operators = null;
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                // The ID column name is built from _strObjectName plus "ID".
                OP_ID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                operators = biz_Operator.Query_oByID(OP_ID);
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                {
                    return;
                }
                if (lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }
                OP_ID = lstv_顾客.SelectedItems[0].Tag.ToString();
                operators = biz_Operator.Query_oByID(OP_ID);
            }
            if (operators == null)
            {
                MessageBox.Show("读取" + _strObjectName + "信息失败，请检测网络连接");
                return;
            }
            FrmD_报表查看权 fr1 = new FrmD_报表查看权();
            // The dialog starts with the operator's current report IDs, and its edited value is
            // copied back only when it returns OK.
            fr1._reportIDs = operators.reportIDs;
            if (fr1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            operators.reportIDs = fr1._reportIDs;
            // The field name "reportIDs" is passed to Modify along with the object.
            if (biz_Operator.Modify(operators, "reportIDs"))
            {
                MessageBox.Show("报表权限设置成功");
            }
            else
            {
                MessageBox.Show("报表权限设置失败");
            }
        }
        #endregion
    }
}
