/*
 * Fills and maintains the list views of a stock-transfer slip form, as part of Frm_ToLib.
 * refresh_List已入库 queries stored slips with a condition built from the operator's warehouse limit
 * and the chosen date option. It looks up warehouse names in a full warehouse table and groups the
 * rows by slip status. The delete and clear handlers work on the draft list: each slip ID comes
 * from the item's Tag, and the slip is re-read from storage, checked to still be a draft and not
 * busy, then deleted; the draft list is then reloaded through refresh_List草稿. Double-clicking a
 * draft reuses the open button's click.
 */
using Finance;
using Frame;
using Parameters;
using Parameters.My_System;
using RightManage;
using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {
        /// <summary>
        /// 刷新[已调库]列表
        /// </summary>
        private void refresh_List已入库()
        {
            // Clearing first means a null query result leaves the list empty rather than showing
            // old rows.
            this.lstv_已调库.Items.Clear();

            // Starting from "1=1" lets every later filter be appended with " and ...", whether or
            // not the operator filter was added.
            string where = "1=1";
            string user_id = global_Set.sNowOperatorID;
            // An operator limited to one warehouse only sees slips where they are the maker, the
            // reviewer or the operator. An operator ID of 0 or less skips this filter.
            if (Frame.DataType.strToInt(user_id) > 0 && global_Set._LimitLibID > 0)
                where = "1=1 and ([zdr_id]=" + user_id + " or [shr_id]=" + user_id + " or [czy_id]=" + global_Set.sNowOperatorID + ")";

            // At most one date option adds a filter on [drq] in yyyy-MM-dd form, and with none
            // checked every date is listed. The order clause is appended last because the whole
            // string follows "where ".
            if (this.rb_今天.Checked)
                where += " and [drq]='" + DateTime.Now.Date.ToString("yyyy-MM-dd") + "'";
            else if (this.rb_昨天.Checked)
                where += " and [drq]='" + DateTime.Now.Date.AddDays(-1).ToString("yyyy-MM-dd") + "'";
            else if (this.rb_指定日期.Checked)
                where += " and [drq]='" + this.dtp_日期.Value.ToString("yyyy-MM-dd") + "'";
            where += " order by [drq] desc";

            Parameters.os_Piao_To o = biz_Piao_To.Query_osByCond("where " + where);
            if (o == null)
                return;

            // The warehouse table is loaded once and filtered for each slip, instead of being
            // queried once per slip.
            DataSet ds = new db_Lib().SelectAll();

            for (int i = 0; i < o.objs.Length; i++)
            {
                Parameters.o_Piao_To piao = o.objs[i];

                string ck_out = "";
                string ck_in = "";
                if (ds != null)
                {
                    // The same DefaultView is re-filtered for each lookup. A warehouse ID with no
                    // match leaves its name empty, so the first column can read just "→".
                    DataView dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "[仓库ID]=" + piao.从仓库ID.ToString();
                    if (dv.Count > 0)
                        ck_out = dv[0]["仓库名称"].ToString();

                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "[仓库ID]=" + piao.到仓库ID.ToString();
                    if (dv.Count > 0)
                        ck_in = dv[0]["仓库名称"].ToString();
                }

                // Shows the count of kinds, plus the purchase-price total with two decimals only
                // for a viewer with the price/profit right. For example, 3 kinds and 1234.5 give
                // "数量:3 进价总额:1234.50".
                string info = "数量:" + piao.品种数.ToString();
                info += (this._IsHave_进价利润查看权 ? " 进价总额:" + piao.调库金额.ToString("0.00") : "");

                // The five columns are route, blank, slip number, blank and info.
                String[] _strs = new String[5];
                _strs[0] = ck_out + "→" + ck_in;
                _strs[1] = "";
                _strs[2] = "单号:" + piao.票号;
                _strs[3] = "";
                _strs[4] = info;

                ListViewItem lvi = new ListViewItem(_strs);
                // The Tag keeps the slip object, and the delete and clear handlers read 调库票ID back
                // from it.
                lvi.Tag = piao;
                lvi.ImageKey = "piao";
                // Status 已出库 goes to the first group and 已调入 to the second. Any other status is
                // added with no group.
                if (string.Equals(piao.票状态, "已出库"))
                    lvi.Group = this.lstv_已调库.Groups[0];
                if (string.Equals(piao.票状态, "已调入"))
                    lvi.Group = this.lstv_已调库.Groups[1];

                lstv_已调库.Items.Add(lvi);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // An empty list or no checked item ends the click silently.
            if (this.lstv_草稿.Items.Count < 1)
            {
                return;
            }
            if (this.lstv_草稿.CheckedItems.Count < 1)
            {
                return;
            }

            // Only a warehouse-limited operator is blocked here. One submitted slip among the
            // checked items cancels the whole delete, before the confirmation prompt.
            if (Frame.DataType.strToInt(global_Set.sNowOperatorID) > 0 && global_Set._LimitLibID > 0)
            {
                foreach (ListViewItem q in this.lstv_草稿.CheckedItems)
                {
                    if (string.Equals(q.Group.Header, "已提交"))
                    {
                        MessageBox.Show("已提交的票据不能删除");
                        return;
                    }
                }
            }

            if (MessageBox.Show("确定要删除选择的进货单?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            int num_已删除 = 0;
            foreach (ListViewItem lvitem in this.lstv_草稿.CheckedItems)
            {
                // An item without a Tag is reported and skipped, and the loop goes on with the
                // rest.
                if (lvitem.Tag == null)
                {
                    MessageBox.Show("请选择要删除的票据");
                    continue;
                }

                int root_id = ((Parameters.o_Piao_To)lvitem.Tag).调库票ID;
                // The slip is re-read by ID, so a slip changed since the list was filled is
                // deleted only if it is still a draft.
                Parameters.o_Piao_To piao = biz_Piao_To.Query_oByID(root_id.ToString());
                if (piao == null || piao.票状态 != "草稿")
                {
                    MessageBox.Show("系统表示数据有误");
                    continue;
                }

                //check忙
                int _10busyTag = 0;
                // The ref argument receives the busy tag, which the message shows.
                if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.调库, root_id, ref _10busyTag))
                {
                    MessageBox.Show("票据" + piao.票号 + "正在忙(" + _10busyTag + "),暂不能删除");
                    continue;
                }

                // A non-empty message is the delete's error, and the slip is skipped.
                string msg = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(root_id.ToString());
                if (msg != "")
                {
                    MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }
                num_已删除++;
            }

            // The list is reloaded only when at least one slip was deleted.
            if (num_已删除 > 0)
            {
                this.refresh_List草稿();
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            // Clearing needs the 清空 menu right, which is checked before anything else.
            if (!biz_Right.os_NowOperatorRights.HaveRight("菜单项", "清空"))
            {
                MessageBox.Show("没有清空草稿的权限");
                return;
            }
            if (this.lstv_草稿.Items.Count < 1)
            {
                return;
            }
            if (MessageBox.Show("确定要清空已添加的记录?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            int num_已删除 = 0;
            int num_总数 = this.lstv_草稿.Items.Count;
            int num_已提交 = 0;
            // Unlike delete, every listed item is processed, checked or not. Submitted items are
            // skipped for all operators and counted separately.
            foreach (ListViewItem item in this.lstv_草稿.Items)
            {
                if (item.Tag == null)
                {
                    MessageBox.Show("票据" + item.Text + "数据有误", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }
                if (string.Equals(item.Group.Header, "已提交"))
                {
                    num_已提交++;
                    continue;
                }

                int root_id = ((Parameters.o_Piao_To)item.Tag).调库票ID;
                Parameters.o_Piao_To piao = biz_Piao_To.Query_oByID(root_id.ToString());
                // A slip that is gone or no longer a draft triggers a reload of both lists and is
                // skipped.
                if (piao == null || piao.票状态 != "草稿")
                {
                    this.refresh_List草稿();
                    this.refresh_List已入库();
                    continue;
                }

                //check忙
                if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.调库, root_id))
                {
                    continue;
                }

                string msg2 = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(root_id.ToString());
                if (msg2 != "")
                {
                    MessageBox.Show(msg2, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }
                num_已删除++;
            }

            // When nothing was deleted, the user is told and the list is not reloaded, even if
            // every item was a submitted slip.
            if (num_已删除 < 1)
            {
                MessageBox.Show("草稿列表没有任何内容,请重试");
                return;
            }

            // Submitted slips are not counted as failures. For example, 10 items with 3 submitted
            // and 5 deleted report 2 as undeletable.
            int num_无法删除 = num_总数 - num_已删除 - num_已提交;
            if (num_无法删除 > 0)
            {
                MessageBox.Show("共" + num_无法删除.ToString() + "张票据无法删除");
            }
            this.refresh_List草稿();
        }

        /// <summary>
        /// 当前列表项双击，当成点击[单据编辑]按钮，继续编辑的起点！
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking opens the draft exactly as clicking the open button does.
            this.btn_打开.PerformClick();
        }
    }
}
