/*
 * Handles the employee form's edit actions (add, copy-add, modify, delete) and the role filter
 * radio buttons. Add and copy-add open FrmD_InputEmployee in "新增" mode, with either no employee or
 * one loaded through Get_info, and reload the view through setListViewAndcount unless the dialog
 * is cancelled. Modify and delete check which tab is selected, the 表格 grid or the 图形 list view,
 * and call the matching helper. cond_条件 turns the checked role button into a where clause, and
 * each role button's CheckedChanged reloads the view.
 */
using System;
using System.Windows.Forms;

using Parameters;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Deletes the list-view selection once the user confirms; the Count checks stop
        /// SelectedItems[0] from being read on an empty list or selection.
        /// </summary>
        private void delete_图形()
        {
            if (lstv_员工.Items.Count < 1) return;

            if (lstv_员工.SelectedItems.Count < 1) return;

            if (MessageBox.Show("确定要删除[ " + lstv_员工.SelectedItems[0].Text + " ] ?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // The item's Tag must hold an integer uid, otherwise Convert.ToInt32 throws.
            int i_uid = Convert.ToInt32(lstv_员工.SelectedItems[0].Tag.ToString().Trim());
            String s = Delete_info(i_uid);

            // Delete_info signals success with an empty string; any other text is shown as the
            // error and the view is not reloaded.
            if (s != "")
            {
                MessageBox.Show(s);
                return;
            }

            setListViewAndcount();
        }

        private void bt_新增_Click(object sender, EventArgs e)
        {

            Parameters.o_Employee o = null;

            String s_员工类型;

            Common.FrmD_InputEmployee frmD = new Common.FrmD_InputEmployee();
            frmD._strOperatorType = "新增";

            // Maps the checked role button to a permission string for the dialog; with rb_All
            // checked the type is left empty.
            if (rb_库管员.Checked == true) s_员工类型 = "库存管理权";
            else if (rb_采购员.Checked == true) s_员工类型 = "采购管理权";
            else if (rb_业务员.Checked == true) s_员工类型 = "销售管理权";
            else s_员工类型 = "";

            frmD._str_员工类型 = s_员工类型;
            // o is always null here, so the dialog starts from a blank employee.
            frmD._oEmployee = o;
            frmD.Text = "新增——员工信息";
            if (frmD.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            setListViewAndcount();
 
        }

        private void bt_修改_Click(object sender, EventArgs e)
        {
            // The two tab checks are independent; if neither tab is selected, nothing happens.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                Modification_表格();
            }

            if (tabControl1.SelectedTab == tabItem_图形)
            {

                Modification_图形();
            }
        }

        private void bt_复制新增_Click(object sender, EventArgs e)
        {
            Parameters.o_Employee o = null;

            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1) return;

                if (dgv_Main.SelectedRows.Count < 1) return;

                // In the table the uid is read from the 员工ID column; in the icon view it comes
                // from the Tag.
                String s = dgv_Main.SelectedRows[0].Cells["员工ID"].Value.ToString();
                o = Get_info(s);

                if (o == null) { MessageBox.Show("请先选中要复制的Item"); return; }
            }
       
            // If neither tab is selected, o stays null and the dialog opens blank, like a plain
            // add.
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_员工.Items.Count < 1) return;

                if (lstv_员工.SelectedItems.Count < 1) return;

                String s = lstv_员工.SelectedItems[0].Tag.ToString();
                o = Get_info(s);

                if (o == null) { MessageBox.Show("请先选中要复制的Item"); return; }
            }


            // Unlike bt_新增, no employee type is passed; the dialog gets only the copied record.
            Common.FrmD_InputEmployee frmD = new Common.FrmD_InputEmployee();
            frmD._oEmployee = o;
            frmD._strOperatorType = "新增";
            frmD.Text = "新增——员工信息";

            if (frmD.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            setListViewAndcount();

        }

        private void bt_删除_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                delete_表格();
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                delete_图形();
            }
        }


        /// <summary>
        /// Example: with rb_采购员 checked this returns " where title = '采购员' ", with surrounding
        /// spaces so it can be appended to a query; rb_All, or no button checked, yields "".
        /// </summary>
        private String cond_条件()
        {
            String s = "";

            if (rb_库管员.Checked)
            {
                s = s + " where title = '库管员' ";
            }

            else if (rb_采购员.Checked)
            {
                s = s + " where title = '采购员' ";
            }

            else if (rb_All.Checked)
            {
                s = s + "";
            }

            else if (rb_业务员.Checked)
            {
                s = s + " where title = '业务员' ";
            }

            return s;

        }

        /// <summary>
        /// CheckedChanged fires for the button losing its check as well as the one gaining it, so
        /// switching roles reloads twice.
        /// </summary>
        private void rb_业务员_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void rb_All_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void rb_采购员_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void rb_库管员_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }
    }
}
