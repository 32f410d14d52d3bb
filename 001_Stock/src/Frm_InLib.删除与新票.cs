/*
 * Handles the inbound form's buttons for deleting or clearing draft purchase tickets, moving the
 * date filter of the stocked list, and opening new tickets. Each deletion takes the ticket ID from
 * a list item's Tag or a grid cell and re-queries the ticket by that ID. It then requires state
 * 票状态_新增票, rejects busy tickets, and calls Delete_PiaoSoldalix_采购入库, which returns an empty string
 * on success. Afterwards refresh_List草稿 reloads the drafts. The two new-ticket buttons set
 * _ClosePoint and _state_窗口票状态 before calling Open_采购票.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using System.Linq;
using DataQuery;
using DevComponents.DotNetBar;


namespace Stock {
    /// <summary>
    /// window2:已入库草稿票，处理，采购票
    /// window1:已入库
    /// </summary>
    public partial class Frm_InLib : FrmBaseFrame {

        #region 按纽事件代码
        /// <summary>
        /// 删除选中的草稿票，已开出或状态不符的票不删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, EventArgs e) {
            // In large-icon mode the handler works on the multi-select lstv_草稿 and skips failing
            // tickets. In detail mode it uses only the first selected row of dgv_草稿 and stops at
            // the first failure.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标) {
                if (lstv_草稿.Items.Count < 1) {
                    return;
                }
                if (lstv_草稿.SelectedItems.Count < 1) {
                    return;
                }

                if (MessageBox.Show( "警告:删除操作后，将不可恢复!\r\n您确定要删除吗？", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.Cancel) {
                    return;
                }

                int int_Count = 0;
                int int_忙状态;
                string s提示;
                foreach (ListViewItem item in lstv_草稿.SelectedItems) {
                    if (item.Tag == null) {
                        MessageBox.Show( "空白内容,无需删除!" );
                        continue;
                    }

                    // The Tag object may be stale, so its ID is used to re-query the current
                    // ticket.
                    int n = ((o_Piao_In)item.Tag).入库票ID;//唯一标识
                    o_Piao_In o_Piao = biz_Piao_In.Query_oByID( n.ToString() );
                    // A missing ticket and a ticket whose state is not 新增票 are both refused with
                    // the same message.
                    if (o_Piao == null) {
                        MessageBox.Show( "采购票已验收,不可强制删除!\r\n请用反审!" );
                        continue;
                    }

                    if (o_Piao.票状态 != Parameters.CaiGou.采购入库.票状态_新增票) {
                        MessageBox.Show( "采购票已验收,不可强制删除!\r\n请用反审!" );
                        continue;
                    }

                    int_忙状态 = 0;
                    // A true result means the ticket is busy under _myBusyState; int_忙状态 starts at
                    // 0 and receives the busy code shown to the user.
                    if (Parameters.My_System.忙状态控制.TestBusy_票( _myBusyState, n, ref int_忙状态 )) {
                        s提示 = "强制删除票:" + o_Piao.票号 + "将出现不可预料的结果(忙状态:" + int_忙状态 + ")，\r\n请选择其他票操作!";

                        MessageBox.Show( s提示 );
                        continue;
                    }

                    // Any non-empty return is an error text; the ticket is then skipped and not
                    // counted.
                    s提示 = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库( n.ToString() );
                    if (s提示 != "") {
                        MessageBox.Show( s提示, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                        continue;
                    }

                    int_Count++;
                }

                // The list is reloaded once, and only if something was deleted: for example, with
                // 3 selected, 1 busy and 2 deleted, it refreshes once.
                if (int_Count > 0) {
                    refresh_List草稿();
                }
            }
            else if (_Global_窗体样式 == enum_窗体样式_大图标或列表.详细信息) {
                if (dgv_草稿.RowCount < 1) {
                    return;
                }
                if (dgv_草稿.SelectedRows.Count < 1) {
                    return;
                }

                if (MessageBox.Show( "警告:删除操作后，将不可恢复!\r\n您确定要删除吗？", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.Cancel) {
                    return;
                }

                // Only SelectedRows[0] is processed, even if several rows are selected.
                int n = Convert.ToInt32( dgv_草稿.SelectedRows[0].Cells["草稿_入库票ID"].Value.ToString() );//唯一标识
                o_Piao_In o_Piao = biz_Piao_In.Query_oByID( n.ToString() );
                if (o_Piao == null || o_Piao.票状态 != Parameters.CaiGou.采购入库.票状态_新增票) {
                    MessageBox.Show( "采购票已验收,不可强制删除!\r\n请用反审!" );
                    return;
                }

                int int_忙状态 = 0;
                if (Parameters.My_System.忙状态控制.TestBusy_票( _myBusyState, n, ref int_忙状态 )) {
                    MessageBox.Show( "强制删除票:" + o_Piao.票号 + "将出现不可预料的结果(忙状态:" + int_忙状态 + ")，\r\n请选择其他票操作!" );
                    return;
                }

                string s提示 = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库( n.ToString() );
                if (s提示 != "") {
                    MessageBox.Show( s提示, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                    return;
                }

                refresh_List草稿();
            }
        }
        #endregion


        #region 按纽...
        /// <summary>
        /// 清空当前列表中可以删除的草稿票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_清空_Click(object sender, EventArgs e) {
            // Clearing always reads lstv_草稿, whatever the current display mode.
            if (lstv_草稿.Items.Count < 1) {
                return;
            }

            if (MessageBox.Show( "警告:清空操作后，将不可恢复!\r\n您确定要清空当前列表吗？", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.Cancel) {
                return;
            }

            int count1 = 0;//已清空的数量
            int int_Count = 0;
            int intCode;
            string s;
            //每次循环的item都是不同对象
            foreach (ListViewItem item in lstv_草稿.Items) {
                // int_Count counts every item, including empty, stale, busy and failed ones, so
                // the difference from count1 gives the number not cleared.
                int_Count++;
                if (item.Tag == null) {
                    MessageBox.Show( "采购票:" + item.Index + "已开出，清空无效!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                    continue;
                }

                intCode = ((o_Piao_In)item.Tag).入库票ID;//唯一标识
                o_Piao_In x = biz_Piao_In.Query_oByID( intCode.ToString() );
                // A vanished or no-longer-new ticket causes both lists to be reloaded, and the
                // ticket is skipped.
                if (x == null || x.票状态 != Parameters.CaiGou.采购入库.票状态_新增票) {
                    refresh_List已入库();
                    refresh_List草稿();
                    continue;
                }

                // A true result from Test_票 skips the ticket without counting it.
                if (Test_票( intCode )) {
                    continue;
                }

                s = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库( intCode.ToString() );
                if (s != "") {
                    MessageBox.Show( s, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                    continue;
                }

                count1++;
            }

            // If nothing was deleted, the handler reports an empty list and returns without
            // refreshing.
            if (count1 < 1) {
                MessageBox.Show( "空白内容,无需清空!" );
                return;
            }

            // Example: 5 items with 3 deleted gives count2 = 2, so the warning reports 2 tickets
            // that could not be cleared.
            int count2 = int_Count - count1;//不可以清空的数量
            string ss2 = "当前列表下有" + count2.ToString() + "个采购票不可以清空";
            ss2 = ss2 + "\r\n";
            if (count2 > 0) {
                MessageBox.Show( ss2 );
            }

            refresh_List草稿();
        }
        #endregion

        #region 按纽
        /// <summary>
        /// 控制刷新已入库范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_日期_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged fires for the button being unchecked as well as the one being
            // checked; acting only on the checked one refreshes once per switch.
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked == true) {
                //当选择指定日期时才有效
                dtp_日期.Enabled = btn_指定日期加.Enabled = btn_指定日期减.Enabled = rb_指定日期.Checked;
                refresh_List已入库();
            }
        }

        /// <summary>
        /// 选择时间范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtp_日期_ValueChanged(object sender, EventArgs e) {
            refresh_List已入库();
        }
        #endregion


        /// <summary>
        /// 对当前指定日起作加减日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_指定日期减_Click(object sender, EventArgs e) {
            if (dtp_日期.Enabled) {
                // Setting Value raises dtp_日期_ValueChanged, which reloads the stocked list; the
                // Enabled guard limits this to specific-date mode.
                dtp_日期.Value = dtp_日期.Value.AddDays( -1 );
            }
        }

        private void btn_指定日期加_Click(object sender, EventArgs e) {
            if (dtp_日期.Enabled) {
                dtp_日期.Value = dtp_日期.Value.AddDays( 1 );
            }
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                Open_草稿票();
            }
        }

        /// <summary>
        /// 这和新建采购票逻辑一样
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新商品入库_Click(object sender, EventArgs e) {
            // _ClosePoint is the list's centre shifted by (14, 34), converted to screen
            // coordinates. For a 400×300 list this is client point (214, 184).
            _ClosePoint = new Point( 14 + lstv_草稿.Width / 2, 34 + lstv_草稿.Height / 2 );
            _ClosePoint = lstv_草稿.PointToScreen( _ClosePoint );

            //新商品入库前,判断商品信息表里是否有资料，如果没资料，提示请填写资料
            if (Goods_TopLib.MustInit(new db_Goods()) == false) {
                FrmD_商品重复规则 frm = new FrmD_商品重复规则();
                frm.ShowDialog();
            }
            // The state is stored in the shared field and also passed to Open_采购票.
            _state_窗口票状态 = State_窗口票状态.新增新商品入库票;
            Open_采购票( _state_窗口票状态 );
        }


        /// <summary>
        /// 新建采购票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新票_Click(object sender, EventArgs e) {
            _ClosePoint = new Point( 14 + lstv_草稿.Width / 2, 34 + lstv_草稿.Height / 2 );
            _ClosePoint = lstv_草稿.PointToScreen( _ClosePoint );

            _state_窗口票状态 = State_窗口票状态.新增票;

            Open_采购票(_state_窗口票状态);
            // Focus returns to the draft list after Open_采购票 returns.
            lstv_草稿.Focus();
        }
    }
   
}
