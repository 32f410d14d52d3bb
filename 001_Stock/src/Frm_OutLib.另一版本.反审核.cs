/*
 * Copies an approved sales document into a new draft, reverses the approval of a selected document
 * after a chain of checks, opens the sales query when the user has the right, and switches the
 * form between list views and grids. The copy and reverse paths both reload the form field
 * _oPiaoOut by ID before acting on it. str_样式, set by init_显示模式 from a saved control tag, decides
 * whether the reverse path takes its ID from dgv_审核 or from lstv_已收款. Several menu and
 * double-click handlers only forward to other controls through PerformClick.
 */
#region using
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using System.Data.SqlClient;
using System.Drawing;
#endregion
namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        //复制销售单
        private void btn_复制销售单_Click(object sender, EventArgs e)
        {
            // The chooser is limited to sales documents in the 审核 state by the two fields set
            // before ShowDialog.
            Common.FrmD_ChoosePiaoOut frm = new Common.FrmD_ChoosePiaoOut(true);
            frm._strPiaoState = "审核";
            frm._strPiaoType = "销售";
            if (frm.ShowDialog() != DialogResult.Cancel)
            {
                // A non-cancel result can still leave _strPiaoID null, which is treated as an
                // unsaved document.
                if (frm._strPiaoID == null)
                {
                    MessageBox.Show("打开的单据还没有保存!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _oPiaoOut = (o_Piao_Out)myTable._oParams_GetID(frm._strPiaoID);
                if (_oPiaoOut == null)
                {
                    MessageBox.Show("复制的销售单不存在!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The new header takes customer, department, saler, warehouse, memo and names from
                // the source. The employee is the current user, the number is a fresh "XS" number,
                // the state is 草稿 and the date is today.
                o_Piao_Out obj = new o_Piao_Out();
                obj.f_Bm_CusID = _oPiaoOut.f_Bm_CusID;
                obj.f_Bm_EmployeeID = Frame.Frm_ModuleMain.m_UserID;
                obj.f_Bm_DeptID = _oPiaoOut.f_Bm_DeptID;
                obj.f_PiaoID = myTable.GetNewPiaoID("XS", DateTime.Now);
                obj.f_PiaoState = "草稿";
                obj.f_Bm_SalerID = _oPiaoOut.f_Bm_SalerID;
                obj.f_Datetime = DateTime.Now.Date;
                obj.f_PiaoType = "销售";
                obj.f_Bm_CK2ID = _oPiaoOut.f_Bm_CK2ID;
                obj.f_Memo = _oPiaoOut.f_Memo;
                obj.f_NameA = _oPiaoOut.f_NameA;
                obj.f_DateA = DateTime.Now;
                obj.f_NameB = _oPiaoOut.f_NameB;
                obj.f_NameC = _oPiaoOut.f_NameC;
                // CopyPiao returns an empty string on success; any other text is the error shown
                // to the user.
                string str = s_出库票.CopyPiao(_oPiaoOut, obj);
                if (str != "")
                {
                    MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // obj.f_ID is read after CopyPiao, and the record is loaded again by that ID so
                // the form works on the stored copy rather than the in-memory header.
                int id = obj.f_ID;
                obj = (o_Piao_Out)myTable._oParams_GetID(id.ToString());
                if (obj == null)
                {
                    MessageBox.Show("复制销售单失败!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The point is the centre of lstv_草稿 offset by 14 and 34 pixels, then turned into
                // screen coordinates. For example, a 400×300 list gives client point (214, 184).
                _ClosePoint = new Point(14 + lstv_草稿.Width / 2, 34 + lstv_草稿.Height / 2);
                _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
                _oPiaoOut = obj;
                _state_窗口票状态 = State_窗口票状态.复制销售票;
                Open_销售票(_state_窗口票状态);
            }
        }

        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int id = 0;
            bool _bool;
            o_JiFen_DuiXian oJiFen;
            // In detail mode (str_样式 equal to the 详细信息 item's tag) the ID comes from the f_ID cell
            // of the current grid row. Otherwise it comes from the text of the first selected item
            // in lstv_已收款. An empty selection returns without a message.
            if (str_样式 == 详细信息ToolStripMenuItem.Tag.ToString())
            {
                if (dgv_审核.CurrentRow == null)
                {
                    return;
                }
                id = Convert.ToInt32(dgv_审核.CurrentRow.Cells["f_ID"].Value.ToString());
            }
            else
            {
                if (lstv_已收款.Items.Count < 1)
                {
                    return;
                }
                if (lstv_已收款.SelectedItems.Count < 1)
                {
                    return;
                }
                id = Convert.ToInt32(lstv_已收款.SelectedItems[0].Text);
            }
            // Every check up to the return-document test returns before UnCheck is called, so none
            // of them changes stored data.
            _bool = new db_YingSF_rec().IsExistByPiaoID(id);
            if (_bool)
            {
                MessageBox.Show("此单据已有收款记录，不能反审!");
                return;
            }
            if (MessageBox.Show("反审操作将会清空部分费用(返利,积分,红冲计划产生的)的单据相关内容,请审慎操作以免带来损失,是否反审单据?\n",
                "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The document is reloaded by ID instead of being taken from the list row. When it is
            // missing or no longer in the 审核 state, both lists are refreshed.
            _oPiaoOut = (o_Piao_Out)myTable._oParams_GetID(id.ToString());
            if (_oPiaoOut == null)
            {
                MessageBox.Show("单据不存在!");
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            if (_oPiaoOut.f_PiaoState != "审核")
            {
                MessageBox.Show("单据当前状态为:" + _oPiaoOut.f_PiaoState);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            if (_oPiaoOut.f_NameE.Contains("积分"))
            {
                // The redemption record is looked up by f_PiaoID equal to this document's ID.
                oJiFen = (o_JiFen_DuiXian)myTable._oParams_GetID(myTable.strSQL_GetID("f_PiaoID", _oPiaoOut.f_ID));
                if (oJiFen == null)
                {
                    MessageBox.Show("此单据的积分兑现记录不存在，不能反审!");
                    return;
                }
            }
            if (_oPiaoOut.f_Decimal_Real_Collections != 0)
            {
                MessageBox.Show("此单据已有实收款，不能反审!");
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            string str = "";
            if (_oPiaoOut.f_PiaoType == "销售退货")
            {
                int idReturn = _oPiaoOut.f_ID;
                // Only 销售退货 documents go through IsCanUnCheck. A false result returns silently
                // here.
                if (!s_出库票.IsCanUnCheck(idReturn.ToString()))
                {
                    return;
                }
            }
            // The type label is "销售单" only for type 销售; every other type, including 销售退货, passes
            // "出库单".
            str = s_出库票.UnCheck(_oPiaoOut.f_ID, _oPiaoOut.f_PiaoType == "销售" ? "销售单" : "出库单");
            if (str != "")
            {
                MessageBox.Show(str, _oPiaoOut.f_PiaoType);
                return;
            }
            int idCheck = _oPiaoOut.f_ID;
            // UnCheck has already run at this point. This return and the one after ClearFanLi both
            // skip the list refresh at the end.
            if (s_出库票.IsHongChong(idCheck.ToString()))
            {
                MessageBox.Show("单据反审后续处理失败!");
                return;
            }
            int idFanLi = _oPiaoOut.f_ID;
            // ClearFanLi follows the same convention: an empty string means success.
            string strFanLi = s_出库票.ClearFanLi(idFanLi.ToString());
            if (strFanLi != "")
            {
                MessageBox.Show(strFanLi, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            refresh_List已入库();
            refresh_List草稿();
        }

        private void btn_销售查询_Click(object sender, EventArgs e)
        {
            // flowType stays -1 when FunctionName is neither 销售退货 nor 销售, and the query form still
            // opens with that value. Otherwise returns use 8 and sales use 7.
            int flowType = -1;
            if (FunctionName == "销售退货")
            {
                if (RightManage.RightHelper.HasRight(Frame.Frm_ModuleMain.m_UserName, "销售管理", "销售退货查询"))
                    flowType = 8;
                else
                {
                    MessageBox.Show("没有销售退货查询的权限!");
                    return;
                }
            }
            else if (FunctionName == "销售")
            {
                if (RightManage.RightHelper.HasRight(Frame.Frm_ModuleMain.m_UserName, "销售管理", "销售查询"))
                    flowType = 7;
                else
                {
                    MessageBox.Show("没有销售查询的权限!");
                    return;
                }
            }
            Query.FrmQ_销售查询 frm = new Query.FrmQ_销售查询();
            frm._flowType = flowType;
            frm.ShowDialog();
        }

        private void btn_显示模式_Click(object sender, EventArgs e)
        {
            // The style menu opens from the button's top-left corner, dropping above and to the
            // right.
            contextMenuStrip_样式.Show(btn_显示模式, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        private void 草稿隐藏列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These four menu handlers reuse the grid tool buttons' hide-column and save-layout
            // items through PerformClick.
            dgvToolButton_草稿单.MenuItem_HideCol.PerformClick();
        }

        private void 草稿保存布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvToolButton_草稿单.MenuItem_Save.PerformClick();
        }

        private void 审核隐藏列ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dgvToolButton_审核.MenuItem_HideCol.PerformClick();
        }

        private void 审核保存布局ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dgvToolButton_审核.MenuItem_Save.PerformClick();
        }

        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item;
            item = (ToolStripMenuItem)sender;
            // The clicked item's Tag is saved as the style for both grids. init_显示模式 then reads it
            // back, so the save must come first for the new mode to apply before the lists are
            // refreshed.
            Common.Data.DataHelperStock.SaveFormControlTag("Frm_OutLib控件", "dgv_审核,dgv_草稿", "DataGridViewX", item.Tag.ToString());
            init_显示模式();
            refresh_List草稿();
            refresh_List已入库();
        }

        private void init_显示模式()
        {
            // The default value, returned when nothing is saved, is the type-name string itself.
            // Matching it means list-view mode: both grids are hidden and both menu items
            // unchecked. Any other tag shows the grids.
            str_样式 = Common.Data.DataHelperStock.GetTagFormFormControl("Frm_OutLib控件", "dgv_审核,dgv_草稿", "DataGridViewX", "System.Windows.Forms.ToolStripMenuItem");
            if (str_样式 == "System.Windows.Forms.ToolStripMenuItem")
            {
                dgv_草稿.Visible = false;
                dgv_审核.Visible = false;
                审核ToolStripMenuItem.Checked = false;
                草稿ToolStripMenuItem.Checked = false;
            }
            else
            {
                dgv_草稿.Visible = true;
                dgv_审核.Visible = true;
                审核ToolStripMenuItem.Checked = true;
                草稿ToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Double-clicking a draft row runs the open button's handler. Double-clicking an approved
        /// row runs the view button's handler.
        /// </summary>
        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_打开.PerformClick();
        }

        private void dgv_审核_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // Only the draft list is refreshed; the approved list is left as it was.
            refresh_List草稿();
        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Both lists write into the same _UserMousePostion field, so it holds the last
            // mouse-up point in the client coordinates of whichever list was clicked.
            _UserMousePostion.X = e.X;
            _UserMousePostion.Y = e.Y;
        }

        private void lstv_已收款_MouseUp(object sender, MouseEventArgs e)
        {
            _UserMousePostion.X = e.X;
            _UserMousePostion.Y = e.Y;
        }
    }
}
