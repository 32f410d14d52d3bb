/*
 * Opens a dialog that builds a sales document from a sales order, then reports that none was made,
 * reports that it is already approved, or opens it for editing; both lists are refreshed on every
 * path except cancel.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Finance;
using Common;
using Parameters;
namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        private void btn_从销售订单生成销售单_Click(object sender, EventArgs e)
        {
            FrmD_从销售订单生成销售单 FrmD_o = new FrmD_从销售订单生成销售单();
            // Cancel returns before _oPiaoOut is overwritten, so the current document and lists
            // stay as they were.
            if (FrmD_o.ShowDialog() == DialogResult.Cancel) { return; }
            _oPiaoOut = FrmD_o._oPiaoOut;
            if (_oPiaoOut == null)
            {
                MessageBox.Show("未生成销售单");
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            if (_oPiaoOut.状态 == "已审核")
            {
                MessageBox.Show("销售单已生成，状态：" + _oPiaoOut.状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            // Only a document not yet "已审核" reaches here, and it opens in edit mode.
            _state_窗口票状态 = State_窗口票状态.修改票;
            Open_销售票(_state_窗口票状态);
            refresh_List草稿();
            refresh_List已入库();      
        }
    }
}
