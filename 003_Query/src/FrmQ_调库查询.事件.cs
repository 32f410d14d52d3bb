/*
 * Event handlers for the FrmQ_调库查询 form: changing the selected row in dgv_票 reloads its detail
 * rows through RefreshData_MingXi, and each warehouse checkbox enables its paired combo box only
 * while it is ticked. The two MagicQuery handlers route searches to RefreshData_AllMingXi and
 * RefreshData_Piao.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar.Controls;
using RightManage;
namespace Query
{
    public partial class FrmQ_调库查询 : Frame.FrmBaseFrame
    {
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            this.RefreshData_MingXi();
        }

        private void chk_到仓库_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_到仓库.Enabled = this.chk_到仓库.Checked;
        }

        private void chk_从仓库_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_从仓库.Enabled = this.chk_从仓库.Checked;
        }

        private void chk_从仓库_调库明细_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_从仓库_调库明细.Enabled = this.chk_从仓库_调库明细.Checked;
        }

        private void chk_到仓库_调库明细_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_到仓库_调库明细.Enabled = this.chk_到仓库_调库明细.Checked;
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text moves the caret, so its position is saved and restored to let typing
            // continue mid-string after uppercasing.
            int selStart = this.txt_拼音码_明细.SelectionStart;
            this.txt_拼音码_明细.Text = this.txt_拼音码_明细.Text.ToUpper();
            this.txt_拼音码_明细.SelectionStart = selStart;
        }

        private void Query_调库明细_MagicQuery查询事件()
        {
            this.RefreshData_AllMingXi();
        }

        private void Query_调库单_MagicQuery查询事件()
        {
            this.RefreshData_Piao();
        }

        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // With no rows or no current row there is no serial to show, so the button does
            // nothing.
            if (this.dgv_全部明细.Rows.Count < 1 || this.dgv_全部明细.CurrentRow == null)
            {
                return;
            }
            FrmD_QuerySerial frm = new FrmD_QuerySerial();
            frm._str_序列号 = this.dgv_全部明细.CurrentRow.Cells["仓库序列号"].Value.ToString();
            // Show is modeless, so each click opens a separate window without blocking this form.
            frm.Show();
        }
    }
}
