/*
 * Drives the outbound stock form's date radio buttons, its two display styles and the creation of
 * a sales ticket from a sales order. The str_样式 field selects which views are shown: the
 * large-icon list views (lstv_草稿, lstv_已收款) or the grids (dgv_草稿, dgv_审核). Most actions finish by
 * calling refresh_List草稿 and usually refresh_List已入库 so both lists reflect the change. The lookup
 * helpers match ticket IDs against ListViewItem.Tag values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using Stock;
using Finance;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RightManage;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        #region 方法

        #region 设置票日期

        /// <summary>
        /// Handlers are detached first so that setting Checked or Value here does not fire
        /// rb_日期_CheckedChanged or dtp_日期_ValueChanged; they are reattached at the end.
        /// DateTime.MinValue leaves every control untouched. The date is compared against midnight
        /// values, so a date carrying a time of day never matches today or yesterday and is shown
        /// as a specified date.
        /// </summary>
        private void setPiaoDate(DateTime dt_当前日期)
        {
            rb_今天.CheckedChanged -= rb_日期_CheckedChanged;
            rb_昨天.CheckedChanged -= rb_日期_CheckedChanged;
            rb_指定日期.CheckedChanged -= rb_日期_CheckedChanged;

            dtp_日期.ValueChanged -= dtp_日期_ValueChanged;

            DateTime dt_ = dt_当前日期;

            if (dt_ != DateTime.MinValue)
            {
                if (dt_ == DateTime.Now.Date)
                {
                    rb_今天.Checked = true;
                }
                else
                {
                    if (dt_ == DateTime.Now.AddDays(-1).Date)
                    {
                        rb_昨天.Checked = true;
                    }
                    else
                    {
                        // The chained assignment sets both Checked and Visible to true.
                        rb_指定日期.Checked = dtp_日期.Visible = true;

                        dtp_日期.Value = dt_;
                    }
                }

                // Runs for all three cases, so choosing today or yesterday hides the picker and
                // its plus and minus buttons.
                dtp_日期.Visible = btn_指定日期加.Visible = btn_指定日期减.Visible = rb_指定日期.Checked;
            }

            rb_今天.CheckedChanged += rb_日期_CheckedChanged;
            rb_昨天.CheckedChanged += rb_日期_CheckedChanged;
            rb_指定日期.CheckedChanged += rb_日期_CheckedChanged;

            dtp_日期.ValueChanged += dtp_日期_ValueChanged;
        }

        #endregion

        #region 根据销售票ID，返回草稿项

        /// <summary>
        /// Scans lstv_草稿 in order and returns the first item whose Tag converts to the ID. IDs
        /// below 1 return null without scanning. An item with a null Tag converts to 0 and so never
        /// matches.
        /// </summary>
        private ListViewItem return_草稿项(int int_销售票ID)
        {
            if (int_销售票ID < 1)
            {
                return null;
            }

            foreach (ListViewItem oLV in lstv_草稿.Items)
            {
                if (Convert.ToInt32(oLV.Tag) == int_销售票ID)
                {
                    return oLV;
                }
            }

            return null;
        }

        #endregion

        #region 根据销售票ID，返回已审核项

        /// <summary>
        /// Same search as return_草稿项, but over lstv_已收款.
        /// </summary>
        private ListViewItem return_已审核项(int int_销售票ID)
        {
            if (int_销售票ID < 1)
            {
                return null;
            }

            foreach (ListViewItem oLV in lstv_已收款.Items)
            {
                if (Convert.ToInt32(oLV.Tag) == int_销售票ID)
                {
                    return oLV;
                }
            }

            return null;
        }

        #endregion

        #endregion

        #region 事件

        #region 列表双击事件

        /// <summary>
        /// Double-clicks are routed through the buttons so they run the same code as a click.
        /// </summary>
        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_打开.PerformClick();
        }

        private void dgv_审核_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_查看.PerformClick();
        }

        #endregion

        #region 样式菜单

        /// <summary>
        /// Reads the clicked item's Text, so the sender must be a ToolStripMenuItem. The text is
        /// saved through SaveReg, applied to the controls and then used to reload both lists.
        /// </summary>
        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frame.CommonX.SaveReg("stkOutLib", "Sys_Style", "显示样式", ((ToolStripMenuItem)sender).Text);

            str_样式 = ((ToolStripMenuItem)sender).Text;

            显示隐藏控件_样式();

            refresh_List草稿();

            refresh_List已入库();
        }

        private void 显示隐藏控件_样式()
        {
            // A style matching neither menu text leaves the visibility of both views unchanged.
            if (str_样式 == 大图标ToolStripMenuItem.Text)
            {
                dgv_草稿.Visible = dgv_审核.Visible = false;

                lstv_草稿.Visible = lstv_已收款.Visible = true;

                草稿ToolStripMenuItem.Visible = 审核ToolStripMenuItem.Visible = false;
            }

            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                dgv_草稿.Visible = dgv_审核.Visible = true;

                lstv_草稿.Visible = lstv_已收款.Visible = false;

                草稿ToolStripMenuItem.Visible = 审核ToolStripMenuItem.Visible = true;
            }
        }

        #endregion

        #region 选择列内容菜单

        private void btn_样式_Click(object sender, EventArgs e)
        {
            // Anchors the menu at the button's top-left corner and opens it upward and to the
            // right.
            contextMenuStrip_样式.Show(btn_样式, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        #endregion

        #region 列表菜单

        /// <summary>
        /// The menu items forward to the grid tool buttons' own menu items, so hiding columns and
        /// saving the layout follow their logic.
        /// </summary>
        private void 草稿隐藏列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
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

        #endregion

        /// <summary>
        /// Only the draft list is reloaded.
        /// </summary>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
        }

        #region 从销售订单生成销售单

        /// <summary>
        /// Cancel returns without refreshing. A null ticket shows a message and reloads only the
        /// drafts. A ticket whose status differs from the expected value shows a message with that
        /// status and reloads both lists.
        /// </summary>
        private void btn_从销售订单生成销售单_Click(object sender, EventArgs e)
        {
            FrmD_从销售订单生成销售单 o_form = new FrmD_从销售订单生成销售单();

            if (o_form.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            o_Piao_Out _oPiaoOut = o_form._oPiaoOut;

            if (_oPiaoOut == null)
            {
                MessageBox.Show("<string 6790>");

                refresh_List草稿();

                return;
            }
            else
            {
                if (_oPiaoOut.票状态 != "<string 5964>")
                {
                    MessageBox.Show(string.Concat("<string 1798>", _oPiaoOut.票状态));

                    refresh_List草稿();

                    refresh_List已入库();

                    return;
                }
            }

            State_PiaoOut _State_PiaoOut;

            _State_PiaoOut = new State_PiaoOut();

            // The ticket is opened and both lists are reloaded only if loading its saved state by
            // ID succeeds; otherwise nothing more happens.
            if (_State_PiaoOut.Set_初始化为_已保存(_oPiaoOut.销售票ID))
            {
                Open_销售票(_State_PiaoOut);

                refresh_List草稿();

                refresh_List已入库();
            }
        }

        #endregion

        #endregion
    }
}
