/*
 * Runs the outbound-ticket window's button and list handlers: clearing the draft box, filtering
 * approved tickets by date, and opening new, draft or full-return sales tickets. Draft IDs are
 * read from the grid when the view style equals the 详细信息 menu text, otherwise from the list view's
 * item Tags. Every path that opens a ticket first sets _ClosePoint, _oPiaoOut and _state_窗口票状态,
 * then hands that state to Open_销售票.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        #region 控件事件
        private void btn_清空_Click(object sender, EventArgs e)
        {
            // Collects every draft ID shown in the current view before confirming, so the loop
            // below works on a fixed snapshot rather than on the rows being refreshed.
            List<int> l_PiaoID = new List<int>();//待删除的草稿票ID合集
            int int_处理总数;
            int int_逐条删除成功;
            int int_跳过;
            int int_逐条删除失败;
            string str_逐条删除结果;
            Parameters.o_Piao_Out q_Out;
            string str_结果;

            if (str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (dgv_草稿.Rows.Count == 0)
                    return;
                for (int p = 0; p < dgv_草稿.Rows.Count; p++)
                {
                    l_PiaoID.Add(int.Parse(dgv_草稿.Rows[p].Cells["ID"].Value.ToString()));
                }
            }
            else
            {
                if (lstv_草稿.Items.Count < 1)
                    return;
                foreach (ListViewItem item in lstv_草稿.Items)
                {
                    l_PiaoID.Add(int.Parse(item.Tag.ToString()));
                }
            }
            if (l_PiaoID.Count == 0)
                return;
            if (MessageBox.Show("确定要清空草稿箱中的所有票吗？", "清空草稿箱",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            //将草稿票逐条删除
            int_逐条删除成功 = 0;
            int_处理总数 = 0;
            int_跳过 = 0;
            // Each ticket is reloaded first; one that no longer exists or is no longer a draft is
            // left alone and both lists are refreshed; one that is busy is also passed over.
            foreach (int item in l_PiaoID)
            {
                int_处理总数 += 1;
                q_Out = (o_Piao_Out)Common.Pub_Class.Fun_zPiao_Out.Fun_Get(item.ToString());
                if (q_Out == null || q_Out.PiaoState != "草稿")
                {
                    refresh_List草稿();
                    refresh_List已入库();
                    continue;
                }
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, item))
                    continue;
                // A non-empty string from Fun_Delete is an error message; it is shown and the loop
                // moves on to the next ID.
                str_逐条删除结果 = Common.Pub_Class.Fun_zPiao_Out.Fun_Delete(item.ToString());
                if (str_逐条删除结果 != "")
                {
                    MessageBox.Show(str_逐条删除结果, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int_逐条删除成功 += 1;
            }
            // When nothing was deleted, this returns early and the draft list is not refreshed.
            if (int_逐条删除成功 < 1)
            {
                MessageBox.Show("没有删除任何草稿票");
                return;
            }
            // Failures are derived by subtraction, e.g. 5 processed, 3 deleted and 0 skipped gives
            // "删除失败2张。", and that message appears only when the count is above zero.
            int_逐条删除失败 = int_处理总数 - int_逐条删除成功 - int_跳过;
            str_结果 = "删除失败" + int_逐条删除失败 + "张";
            if (int_跳过 > 0)
            {
                str_结果 = str_结果 + "，跳过" + int_跳过 + "张";
            }
            str_结果 = str_结果 + "。";
            if (int_逐条删除失败 > 0)
            {
                MessageBox.Show(str_结果);
            }
            refresh_List草稿();
        }
        /// <summary>
        /// CheckedChanged fires for both the radio button being cleared and the one being set, so
        /// work is done only for the newly checked one, which avoids a double refresh.
        /// </summary>
        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                // The date picker and its two step buttons are usable only when the specific-date
                // option is the one selected.
                dtp_日期.Enabled = btn_指定日期加.Enabled = btn_指定日期减.Enabled = rb_指定日期.Checked;
            }
            if (rb.Checked)
                refresh_List已入库();
        }
        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            refresh_List已入库();
        }
        /// <summary>
        /// Changing the picker's Value raises dtp_日期_ValueChanged, which reloads the approved list,
        /// so the step buttons need no refresh of their own.
        /// </summary>
        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            if (dtp_日期.Enabled)
                dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            return;
        }
        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            if (dtp_日期.Enabled)
                dtp_日期.Value = dtp_日期.Value.AddDays(1);
            return;
        }
        /// <summary>
        /// Enter in the draft list opens the selected draft, the same as the Open button.
        /// </summary>
        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                Open_草稿票();
            return;
        }
        /// <summary>
        /// Builds a full return: the user picks an approved sales ticket, and a new draft with a
        /// "TH" number, today's date and negated money, tax and pre-tax amounts is passed with it
        /// to Fun_ReturnAll.
        /// </summary>
        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChoosePiaoOut frm = new FrmD_ChoosePiaoOut(true);
            frm._strPiaoState = "已审核";
            frm._strPiaoType = "销售";

            if (frm.ShowDialog() == DialogResult.Cancel)
                return;
            // A dialog closed with OK can still carry no chosen ID.
            if (frm._strPiaoID == null)
            {
                MessageBox.Show("没有选择需要退货的票", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The chosen ticket is reloaded because it may have been deleted since the dialog
            // listed it.
            _oPiaoOut = (o_Piao_Out)Common.Pub_Class.Fun_zPiao_Out.Fun_Get(frm._strPiaoID);
            if (_oPiaoOut == null)
            {
                MessageBox.Show("你需要退货的票已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            o_Piao_Out o = new o_Piao_Out();
            o.DeptID = _oPiaoOut.DeptID;
            o.Saler = Common.Pub_Class.Pub_Users.CurrLoggerName;
            o.DeptName = _oPiaoOut.DeptName;
            o.PiaoNo = Common.Pub_Class.Pub_Get.Get_PiaoNo("TH", DateTime.Now);
            o.PiaoState = "草稿";
            o.SettleCompany = _oPiaoOut.SettleCompany;
            o.HandlDate = DateTime.Now.Date;
            o.Other = "整单退货";
            o.Money = Common.Pub_Class.str_Pub.Fun_Negate(_oPiaoOut.Money);
            o.Tax = Common.Pub_Class.str_Pub.Fun_Negate(_oPiaoOut.Tax);
            o.WithoutTax = Common.Pub_Class.str_Pub.Fun_Negate(_oPiaoOut.WithoutTax);
            o.CreateDate = DateTime.Now;
            o.AgentType = _oPiaoOut.AgentType;
            o.IsRealMoney = _oPiaoOut.IsRealMoney;

            // An empty result string means success; anything else is an error text to show.
            string str_结果 = Common.Pub_Class.Fun_zPiao_Out.Fun_ReturnAll(_oPiaoOut, o);
            if (str_结果 != "")
            {
                MessageBox.Show(str_结果, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The saved return is read back by the ID found on o after the call, and the form
            // opens this stored copy rather than the one built in memory.
            int int_票ID = o.ID;
            o = (o_Piao_Out)Common.Pub_Class.Fun_zPiao_Out.Fun_Get(int_票ID.ToString());
            if (o == null)
            {
                MessageBox.Show("退货票未能保存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The close point is the draft list's centre shifted by 14 and 34, then mapped to
            // screen coordinates, e.g. a 400×300 list gives client point (214, 184).
            this._ClosePoint = new Point(14 + lstv_草稿.Width / 2, 34 + lstv_草稿.Height / 2);
            this._ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            _oPiaoOut = o;
            _state_窗口票状态 = State_窗口票状态.新增整单退货票;
            Open_销售票(_state_窗口票状态);
        }
        private void btn_新票_Click(object sender, EventArgs e)
        {
            this._ClosePoint = new Point(14 + lstv_草稿.Width / 2, 34 + lstv_草稿.Height / 2);
            this._ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            this._state_窗口票状态 = State_窗口票状态.新增票;
            Open_销售票(_state_窗口票状态);
        }
        private void btn_打开_Click(object sender, EventArgs e)
        {
            Open_草稿票();
        }
        private void btn_查看_Click(object sender, EventArgs e)
        {
            Open_已审核的票();
        }
        private void lstv_已收款_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            Open_已审核的票();
        }
        #endregion

        #region 函数
        /// <summary>
        /// Opens the selected draft for editing, but only if it still exists, is still a draft, and
        /// is not marked busy.
        /// </summary>
        void Open_草稿票()
        {
            int int_票ID = 0;
            if (str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (dgv_草稿.CurrentRow == null)
                {
                    return;
                }
                int_票ID = int.Parse(dgv_草稿.CurrentRow.Cells["ID"].Value.ToString());
                // Here the close point comes from the last stored mouse position over the control,
                // not from the control's centre.
                this._ClosePoint = dgv_草稿.PointToScreen(_UserMousePostion);
            }
            else
            {
                if (lstv_草稿.Items.Count < 1)
                    return;
                if (lstv_草稿.SelectedItems.Count < 1)
                    return;
                int_票ID = int.Parse(lstv_草稿.SelectedItems[0].Tag.ToString());
                this._ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);
            }
            _oPiaoOut = (o_Piao_Out)Common.Pub_Class.Fun_zPiao_Out.Fun_Get(int_票ID.ToString());
            // A missing or no-longer-draft ticket means the lists are out of date, so both are
            // reloaded after the message.
            if (_oPiaoOut == null)
            {
                MessageBox.Show("此人员已被删除");
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            if (_oPiaoOut.PiaoState != "草稿")
            {
                MessageBox.Show("此票当前状态为" + _oPiaoOut.PiaoState);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            int int_BusyState = 0;
            // The ref argument receives the value of whoever holds the ticket, which is then shown
            // in the busy message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _oPiaoOut.ID, ref int_BusyState))
            {
                MessageBox.Show("此人员被 " + int_BusyState + "占用");
                return;
            }
            _state_窗口票状态 = State_窗口票状态.修改票;
            Open_销售票(_state_窗口票状态);
        }
        #endregion
    }
}
