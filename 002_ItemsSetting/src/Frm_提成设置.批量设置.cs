/*
 * Handles saving salesperson commission rates from dgv_业务员 and bulk-setting per-item commissions
 * on the rows selected in dgv_Main. The save handler writes each edited, ticked row back through
 * biz_Employee and reports by the bl_修改业务员提成 flag, which it then clears. The bulk handler first
 * checks is选择记录, then opens FrmD_批量设置单品提成 and copies its non-null values into the selected rows.
 * setDgv_是否允许排序 turns header sorting on or off for three columns of dgv_Main.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : FrmBaseFrame
    {

        private void btn_保存业务员提成_Click(object sender, EventArgs e)
        {
            string sb = "";
            o_Employee emp;

            if (this.dgv_业务员.Rows.Count < 1)
                return;

            foreach (DataGridViewRow dr in dgv_业务员.Rows)
            {
                emp = null;

                // Only rows whose 是否修改 cell was stamped by an edit are saved, selected or not.
                if (getCellText(dr.Cells["是否修改"]) == "") continue;

                // Rows whose 选择 cell reads "False" are skipped, even when they were edited.
                if (getCellText(dr.Cells["选择"]) == "False") continue;

                // Looks up the employee by the 编码 cell; a null from the query puts the row's name
                // in sb without the 保存失败 prefix.
                emp = biz_Employee.Query_oByID(dr.Cells["编码"].Value.ToString());

                if (emp != null)
                {
                    // Convert.ToDecimal turns a null cell into 0 and throws on text that is not a
                    // number.
                    emp.提成比例 = Convert.ToDecimal(dr.Cells["销售提成"].Value);

                    if (!biz_Employee.Modify(emp, "提成比例"))
                        sb = string.Concat(sb, "保存失败：", dr.Cells["姓名"].Value.ToString(), "\n");
                }
                else
                    sb = string.Concat(sb, dr.Cells["姓名"].Value.ToString(), "\n");

                // The row is unticked once handled, even if its save failed, so a second click
                // skips it.
                dr.Cells["选择"].Value = "False";
            }

            // Collected failures are shown only when bl_修改业务员提成 is set; otherwise "保存完成" appears
            // whatever sb holds.
            if (bl_修改业务员提成)
            {
                if (sb != "")
                    MessageBox.Show(sb);
                else
                    MessageBoxEx.Show("保存成功");
            }
            else
                MessageBoxEx.Show("保存完成");

            bl_修改业务员提成 = false;

        }

        private void setDgv_是否允许排序(bool is_允许排列用户录入值)
        {
            if (is_允许排列用户录入值)
            {
                // With Automatic, clicking these headers reorders rows by the values entered in
                // them.
                dgv_Main.Columns["提成比例"].SortMode = DataGridViewColumnSortMode.Automatic;
                dgv_Main.Columns["提成金额"].SortMode = DataGridViewColumnSortMode.Automatic;
                dgv_Main.Columns["条码"].SortMode = DataGridViewColumnSortMode.Automatic;
            }
            else
            {
                dgv_Main.Columns["提成比例"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv_Main.Columns["提成金额"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv_Main.Columns["条码"].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }



        private void btn_批量设置提成_Click(object sender, EventArgs e)
        {
            FrmD_批量设置单品提成 frm = null;



            decimal? dec_提成 = null;
            decimal? dec_百分批提成 = null;

            if (!is选择记录())
            {
                MessageBox.Show("请选择需要批量设置单品提成的记录");
                return;
            }
            frm = new FrmD_批量设置单品提成();

            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Each dialog value may be null, and a null leaves its column in the rows untouched.
            dec_提成 = frm.dec_单品提成;

            dec_百分批提成 = frm.dec_百分批提成;

            foreach (DataGridViewRow dr in dgv_Main.SelectedRows)
            {
                // Rows with a null or empty 编码 are skipped. This is the same filter is选择记录
                // applies, so the dialog opens only when some row will change.
                if (dr.Cells["编码"].Value == null) continue;

                if (dr.Cells["编码"].Value.ToString() == string.Empty) continue;

                // For example, 百分批提成 = 5 with 单品提成 null writes 5 to 提成比例 only and leaves 提成金额 as
                // it was.
                if (dec_百分批提成 != null)
                {

                    dr.Cells["提成比例"].Value = dec_百分批提成;
                }
                if (dec_提成 != null)
                {

                    dr.Cells["提成金额"].Value = dec_提成;
                }




            }
        }
        /// <summary>
        /// Returns true at the first selected row with a non-empty 编码, and false when nothing is
        /// selected.
        /// </summary>
        private bool is选择记录()
        {
            foreach (DataGridViewRow dr in dgv_Main.SelectedRows)
            {
                if (dr.Cells["编码"].Value == null) continue;

                if (dr.Cells["编码"].Value.ToString() == string.Empty) continue;

                return true;
            }
            return false;
        }











    }
}
