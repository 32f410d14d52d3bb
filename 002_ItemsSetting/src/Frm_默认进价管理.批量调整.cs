/*
 * Adds a bulk edit to this form: once is选择记录 passes, a dialog supplies one price that is written
 * into every ticked row of dgv_售价, and the query event reloads the grid.
 */
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using RightManage;
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        private void btn_批量调整进价_Click(object sender, EventArgs e)
        {
            if (!is选择记录())
            {
                MessageBox.Show("UNREADABLE_MESSAGE");
                return;
            }
            Frm_批量设置默认进价 o = new Frm_批量设置默认进价();
            // Cancelling the dialog leaves all rows untouched.
            if (o.ShowDialog() != DialogResult.OK)
                return;

            // b records whether any row was written, so the closing prompt shows only after a
            // change.
            bool b = false;
            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                // Rows not ticked keep their value. The null check must come before ToString,
                // which would throw on a null cell.
                if (dr.Cells["选择"].Value == null)
                    continue;
                if (dr.Cells["选择"].Value.ToString() == "False")
                    continue;
                dr.Cells["默认进价"].Value = o.dec_默认进价;
                b = true;
            }
            if (b)
            {
                MessageBox.Show("进价需要更改，请调整！");
            }
        }
        private void Query_查询_MagicQuery查询事件()
        {
           // The query event just reloads the grid.
           Refresh_dgv();
        }
    }

}
