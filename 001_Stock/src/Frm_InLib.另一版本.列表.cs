/*
 * Fills and refreshes the two receipt lists on the stock-in form (draft receipts and receipts
 * already in stock), and routes opening a selected receipt through its buttons. Update_List草稿
 * finds the draft item whose Tag holds a receipt with the given ID, rereads that receipt from
 * AllMember8Store.db and rewrites its texts. refresh_List已入库 builds a query from FunctionName, the
 * selected audit-date option and the current user, then loads the result into both a grid and the
 * list view. setPiaoDate moves the date controls to match a receipt's audit date while their
 * change handlers are detached.
 */
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        #region —— 草稿票 显示 —— 
        /// <summary> 更新草稿票据列表中的指定票据 </summary>
        void Update_List草稿(int int_入库票ID)
        {
            // IDs below 1 match no receipt, so an ID of 0 returns before the loop.
            if (int_入库票ID < 1)
                return;// —— 若小于1，直接返回 ——
            foreach (ListViewItem iter in lstv_草稿.Items)
            {
                // Items whose Tag is not an o_Piao_In are skipped.
                o_Piao_In o = iter.Tag as o_Piao_In;
                if (o == null)
                    continue;
                if (o.ID != int_入库票ID)
                    continue;// —— 票据不相符，则继续循环 ——
                // —— 重新读取票据 ——
                o = AllMember8Store.db.入库票s[int_入库票ID.ToString()] as o_Piao_In;
                // If the store has no such receipt, the loop stops and the item keeps its old
                // text.
                if (o == null)
                    break;
                string p = "";
                // The first column shows the supplier name for raw and auxiliary material receipts
                // and the variety for finished and semi-finished ones; any other FunctionName
                // leaves it empty.
                if (FunctionName == "原料入库" || FunctionName == "辅料入库")
                {
                    int i_供应商ID = 1;
                    i_供应商ID = o.供应商;
                    o_Supplier oS = AllMember8Store.db.供应商信息s[i_供应商ID.ToString()] as o_Supplier;
                    p = oS == null ? "" : oS.名称;
                }
                else if (FunctionName == "成品入库" || FunctionName == "半成品入库")
                {
                    int i_品种ID = o.品种;
                    o_Lib oL = AllMember8Store.db.Libs[i_品种ID.ToString()] as o_Lib;
                    p = oL == null ? "" : oL.ToString();// —— 品种 ——
                }
                iter.SubItems[0].Text = p;
                iter.SubItems[2].Text = "日期：" + o.日期;
                // Net uses the "0.#" format, so 12.34 shows as 12.3 and 12 shows as 12.
                iter.SubItems[4].Text = "件数：" + o.件数.ToString() + "  净重：" + o.Net.ToString("0.#");
                // Only the first matching item is updated.
                return;
            }// foreach
        }// void
        #endregion

        
        #region —— 已入库 显示 ——
        //  —— 已入库票据 列表 显示 ——
        void refresh_List已入库()
        {
            string sql = "";// —— 定义 新的 SQL语句 ——
            DataSet ds_入库票 = null;// —— 已入库票据集 ——
            // The list is disabled while it is refilled and stays disabled unless the form style
            // is large icons.
            lstv_已入库.Enabled = false;
            lstv_已入库.Items.Clear();
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                lstv_已入库.Enabled = true;
            dgv_已入库.DataSource = null;// —— 清除列表 ——
            sql = " select * from db_Piao_In  where 类别='" + FunctionName + "'";
            // Only rows of this function's category that are not deleted and have InLib set to 1
            // are selected.
            sql = sql + " and 已删除=" + 0 + " and InLib=" + 1 + " ";
            // —— 按审核日期显示 入库票 ——
            if (this.rb_今天.Checked)        // —— 审核日期 为 今天 ——
                sql += " and 审核日期='" + DateTime.Now.ToString("yyyy/MM/dd") + "'";
            // The three date options are separate checks; if none is checked, no date filter is
            // added.
            if (this.rb_昨天.Checked)        // —— 审核日期 为 昨天 ——
                sql += " and 审核日期='" + DateTime.Now.AddDays(-1).ToString("yyyy/MM/dd") + "'";
            if (this.rb_指定日期.Checked)  // —— 按指定日期 显示 ——
                sql += " and 审核日期='" + this.dtp_日期.Value.ToString("yyyy/MM/dd") + "'";
            // —— 只显示 当前操作员 的票据 ——
            if (RightManage.CurrentUser.ID != 0 && RightManage.CurrentUser.仅查看本人)
                sql += " and 操作员=" + RightManage.CurrentUser.ID.ToString();
            // Newest receipts come first.
            sql += " order by  日期 desc ";
            ds_入库票 = new db_Piao_In().Get_DataSet(sql);// —— 查询所有数据 ——
            // On a null or empty result, the grid and the list both stay cleared.
            if (ds_入库票 == null)
                return;
            if (ds_入库票.Tables.Count < 1)
                return;
            if (ds_入库票.Tables[0].Rows.Count < 1)
                return;
            dgv_已入库.DataSource = ds_入库票.Tables[0];
            for (int i = 0; i < ds_入库票.Tables[0].Rows.Count; i++)
            {
                // —— dtb object ——
                DataRow row = ds_入库票.Tables[0].Rows[i];
                o_Piao_In oPiao = new o_Piao_In();// —— 票据 ——
                oPiao.ReadFromRow(row);// —— 从表中读取 ——
                // —— 供应商 或 品种 ——
                string sp_名称 = "";
                if (FunctionName == "原料入库" || FunctionName == "辅料入库")
                {
                    // Names come straight from the row's 名称 or 规格 column, trimmed.
                    string name = row["名称"].ToString().Trim();
                    sp_名称 = string.IsNullOrEmpty(name) ? "" : name;
                }
                else if (FunctionName == "成品入库" || FunctionName == "半成品入库")
                {
                    string spec = row["规格"].ToString().Trim();
                    sp_名称 = string.IsNullOrEmpty(spec) ? "" : spec;
                }
                // Subitems 0, 2 and 4 hold the same texts that Update_List草稿 rewrites; subitem 3
                // shows gross weight.
                string[] ts = new string[5];// —— 子项 ——
                ts[0] = sp_名称;// —— 供应商 或 品种 名称 ——
                ts[1] = "";
                ts[2] = "日期：" + oPiao.日期;// —— 日期 ——
                ts[3] = "毛重：" + oPiao.Gross;// —— 毛重 ——
                ts[4] = "件数：" + oPiao.件数.ToString() + "  净重：" + oPiao.Net.ToString("0.#");
                System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(ts);// —— 一个子项对象 —— 
                lvi.Tag = oPiao;// —— 设置票据信息 ——
                lvi.ImageKey = "票据";
                // Every item goes into the list's first group, so the list must have at least one
                // group.
                lvi.Group = lstv_已入库.Groups[0];
                lstv_已入库.Items.Add(lvi);// —— 添加 项 ——
            }// for
        }// void


        #endregion



        #region —— 查看 ——
        // —— 打开 ——
        void btn_打开_Click(object sender, EventArgs e)
        {
            this.Open_草稿票();
        }

        // —— 根据票据设定 时间选项 ——
        void setPiaoDate(o_Piao_In oPiaoIn)
        {
            // —— 暂时取消 所有 radiobox 及 日期 事件 ——
            this.rb_今天.CheckedChanged -= rb_日期_CheckedChanged;
            // The handlers are detached so that setting Checked or Value below does not raise
            // them.
            this.rb_昨天.CheckedChanged -= rb_日期_CheckedChanged;
            this.rb_指定日期.CheckedChanged -= rb_日期_CheckedChanged;
            this.dtp_日期.ValueChanged -= dtp_日期_ValueChanged;
            // Only audited receipts move the selection; for any other status the controls are left
            // as they are.
            if (oPiaoIn.状态 == "已审核")
            {
                // —— 票据时间 ——
                DateTime otime = oPiaoIn.审核日期;
                // —— 如果 票据时间 时间是 今天 ——
                if (otime.Date == DateTime.Now.Date)
                {
                    this.rb_今天.Checked = true;// —— 选择 今天票 显示选项———
                }
                // —— 如果 票据时间 是昨天 ——
                else if (otime.Date == DateTime.Now.AddDays(-1).Date)
                {
                    this.rb_昨天.Checked = true;// —— 选择 昨天票 显示选项———
                }
                // —— 其他时间 ——
                else
                {
                    // An audit date three days ago, for example, selects the specific-date option
                    // and puts that date in the enabled picker.
                    this.dtp_日期.Enabled = true;
                    this.rb_指定日期.Checked = true;
                    this.dtp_日期.Value = oPiaoIn.审核日期;
                }
            }
            // —— 重新设定 所有 事件 ——
            this.rb_今天.CheckedChanged += rb_日期_CheckedChanged;
            // Detaching before reattaching keeps each handler attached once, provided it was
            // attached at most once before the call.
            this.rb_昨天.CheckedChanged += rb_日期_CheckedChanged;
            this.rb_指定日期.CheckedChanged += rb_日期_CheckedChanged;
            this.dtp_日期.ValueChanged += dtp_日期_ValueChanged;
        }
        #endregion

        #region —— 双击自动打开票 ——
        void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking goes through the button so it behaves the same as clicking Open.
            this.btn_打开.PerformClick();
        }
        #endregion


        #region —— 查看 已入库的票据 ——
        void btn_查看_Click(object sender, EventArgs e)
        {
            this.Open_已审核的票();
        }
        #endregion

        void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking goes through the View button so it behaves the same as clicking it.
            this.btn_查看.PerformClick();
        }



    }// class
}// namespace
