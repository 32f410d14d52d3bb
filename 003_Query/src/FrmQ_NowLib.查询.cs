/*
 * Runs the current-stock query for this form and shows it in either a detail grid or a summary
 * grid. Tree selection, tab change, the mode radio and both query controls' events all call
 * RefreshData. RefreshData builds a SQL condition string in GetCond and passes it, with the
 * quantity display type and mode flags, to GetNowLibByCond. It binds the first returned table and
 * writes a totals line to txt_合计 and the active grid's toolbar. The splitter width is saved to the
 * registry, but only after the Shown handler sets _IsInitOk.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using Common;
using RightManage;

namespace Query
{
    public partial class FrmQ_NowLib : Frame.FrmBaseFrame
    {
        #region 方法

        private void RefreshData()
        {
            string cond = this.GetCond();
            string having = this.GetHaving();
            string inv_type = "";
            // The display-type combo maps "套数" to "套" and "零数" to "零". Any other item leaves
            // inv_type empty.
            if (this.cb_数量显示类型.SelectedItem.ToString() == "套数")
            {
                inv_type = "套";
            }
            if (this.cb_数量显示类型.SelectedItem.ToString() == "零数")
            {
                inv_type = "零";
            }
            string other_cond = "";
            // Only summary mode sends the summary control's condition as other_cond. In detail
            // mode, GetCond folds the detail control's condition into cond instead.
            if (radio_汇总查询.Checked)
            {
                other_cond = this.Query_汇总.GetCondition();
            }
            DataSet ds = new Parameters.db_NowLib()
                    .GetNowLibByCond(inv_type, cond, having, this.radio_明细查询.Checked,
                    Frame.global_Set.is_显示虚拟库存, Frame.global_Set.type_显示虚拟库存方式, other_cond);
            if (radio_明细查询.Checked)
            {
                if (ds != null && ds.Tables[0] != null)
                {
                    dgv_明细.DataSource = ds.Tables[0];
                    // The totals line starts with the row count and appends a sum for each column
                    // the bound table actually has, giving for example "共3条记录,数量=12,金额=45.50".
                    // Cost is included only when _IsHave_进价利润查看权 is set.
                    this.txt_合计.Text = "共" + dgv_明细.RowCount + "条记录";
                    if (dgv_明细.Columns["数量"] != null)
                        this.txt_合计.Text += ",数量=" + CommFun.GetSumFrom_Dgv(dgv_明细, "数量", "").ToString("F0");
                    if (dgv_明细.Columns["件数"] != null)
                        this.txt_合计.Text += ",件数=" + CommFun.GetSumFrom_Dgv(dgv_明细, "件数", "").ToString("F0");
                    if (_IsHave_进价利润查看权 && dgv_明细.Columns["进价金额"] != null)
                        this.txt_合计.Text += ",成本=" + CommFun.GetSumFrom_Dgv(dgv_明细, "进价金额", "F2").ToString("F2");
                    if (dgv_明细.Columns["金额"] != null)
                        this.txt_合计.Text += ",金额=" + CommFun.GetSumFrom_Dgv(dgv_明细, "金额", "").ToString("F2");
                }
                else
                {
                    dgv_明细.DataSource = null;
                    this.txt_合计.Text = "共" + dgv_明细.RowCount + "条记录";
                }
                // Copying the totals to the toolbar keeps its end text in step with the grid just
                // bound.
                this.dgvToolButton_明细.TheEndText = this.txt_合计.Text;
            }
            if (radio_汇总查询.Checked)
            {
                // The 库房 column is hidden first and shown again only when the selected tab has no
                // Tag. GetCond adds no 库房ID filter for such a tab, so its rows can come from
                // several warehouses.
                if (dgv_汇总.Columns.Contains("库房"))
                {
                    dgv_汇总.Columns["库房"].Visible = false;
                }
                if (this.tabS_Libs.SelectedTab != null && this.tabS_Libs.SelectedTab.Tag == null && dgv_汇总.Columns.Contains("库房"))
                {
                    dgv_汇总.Columns["库房"].Visible = true;
                }
                if (ds != null && ds.Tables[0] != null)
                {
                    dgv_汇总.DataSource = ds.Tables[0];
                    this.txt_合计.Text = "共" + dgv_汇总.RowCount + "条记录";
                    if (dgv_汇总.Columns["库存数量"] != null)
                        this.txt_合计.Text += ",数量=" + CommFun.GetSumFrom_Dgv(dgv_汇总, "库存数量", "").ToString("F0");
                    if (dgv_汇总.Columns["库存件数"] != null)
                        this.txt_合计.Text += ",件数=" + CommFun.GetSumFrom_Dgv(dgv_汇总, "库存件数", "").ToString("F0");
                    if (_IsHave_进价利润查看权 && dgv_汇总.Columns["库存成本"] != null)
                        this.txt_合计.Text += ",成本=" + CommFun.GetSumFrom_Dgv(dgv_汇总, "库存成本", "F2").ToString("F2");
                    if (dgv_汇总.Columns["零售金额"] != null)
                        this.txt_合计.Text += ",金额=" + CommFun.GetSumFrom_Dgv(dgv_汇总, "零售金额", "").ToString("F2");
                }
                else
                {
                    dgv_汇总.DataSource = null;
                    this.txt_合计.Text = "共" + dgv_汇总.RowCount + "条记录";
                }
                this.dgvToolButton_汇总.TheEndText = this.txt_合计.Text;
            }
        }
        /// <summary>
        /// Every clause starts with " and ", so the result is either empty or a run of AND clauses
        /// that must follow an existing predicate.
        /// </summary>
        private string GetCond()
        {
            string cond = "";

            if (txt_拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal. The
                // match is a substring search on either 拼音码 or 商品名称.
                cond = cond + " and (拼音码 like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''");
                cond = cond + "%' or 商品名称 like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%')";
            }
            if (txt_数量.Text.Trim() != "")
            {
                decimal qty;
                // This filter applies only in detail mode, and only when the text parses with the
                // invariant culture. If the operator item were ">=" and the text "5", the clause
                // would be " and 库存数量>=5". Text that does not parse adds nothing.
                if (radio_明细查询.Checked
                    && decimal.TryParse(this.txt_数量.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out qty))
                {
                    cond = cond + " and 库存数量" + this.cb_库存数量过滤.SelectedItem.ToString() + qty.ToString(CultureInfo.InvariantCulture);
                }
            }
            // A warehouse tab's Tag holds an o_Lib, and its 仓库ID becomes an equality filter. A tab
            // without a Tag adds no warehouse clause.
            if (this.tabS_Libs.SelectedTab != null && this.tabS_Libs.SelectedTab.Tag != null && this.tabS_Libs.SelectedTab.Tag.ToString() != "")
            {
                Parameters.o_Lib i = (Parameters.o_Lib)this.tabS_Libs.SelectedTab.Tag;
                if (i != null)
                {
                    cond += " and 库房ID=" + i.仓库ID;
                }
            }
            // Level > 0 skips the root node, so selecting the root applies no category filter. The
            // parentheses returned by the ID list are trimmed and then re-wrapped inside IN (...).
            if (this.tree_Goods.SelectedNode != null && this.tree_Goods.SelectedNode.Level > 0)
            {
                Parameters.o_GoodsType type = (Parameters.o_GoodsType)this.tree_Goods.SelectedNode.Tag;
                cond += " and 类别ID IN (" + type.GetWhereStr_ID_中含有下属只含明细的().Trim('(', ')') + ")";
            }
            // Items other than "未停用" and "已停用" add no disabled-status filter.
            if (this.cb_商品停用.SelectedItem.ToString() == "未停用")
            {
                cond = cond + " and 是否停用=0";
            }
            if (this.cb_商品停用.SelectedItem.ToString() == "已停用")
            {
                cond = cond + " and 是否停用=1";
            }
            if (radio_明细查询.Checked)
            {
                // In detail mode, the detail query control's condition is always appended as the
                // last AND clause.
                cond = cond + " and " + this.Query_明细.GetCondition();
            }
            return cond;
        }

        #endregion

        #region 事件
        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void tabS_Libs_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            RefreshData();
        }

        private void tree_Goods_Resize(object sender, EventArgs e)
        {
            // _IsInitOk stays false until the form is shown. Splitter moves during construction
            // and the first layout therefore do not overwrite the stored width.
            if (!_IsInitOk) return;
            CommonX.SaveReg("DataQuery", "FrmQ_NowLib", "tree_GoodsWidth", this.splitC_Main.SplitterDistance);
        }

        private void FrmQ_NowLib_Shown(object sender, EventArgs e)
        {
            // The width falls back to 165 when nothing has been stored yet.
            int tree_GoodsWidth = CommonX.LoadReg("DataQuery", "FrmQ_NowLib", "tree_GoodsWidth", 165);
            this.splitC_Main.SplitterDistance = tree_GoodsWidth;
            _IsInitOk = true;
        }

        /// <summary>
        /// This handler checks radio_汇总查询 rather than sender, so the outcome depends only on which
        /// mode is now selected. It swaps the grid, toolbar and query control pairs and then
        /// reloads.
        /// </summary>
        private void radio_明细查询_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_汇总查询.Checked)
            {
                this.dgv_汇总.Visible = this.dgvToolButton_汇总.Visible = true;
                this.dgv_明细.Visible = this.dgvToolButton_明细.Visible = false;
                this.Query_汇总.Visible = true;
                this.Query_明细.Visible = false;
            }
            else
            {
                this.dgv_明细.Visible = this.dgvToolButton_明细.Visible = true;
                this.dgv_汇总.Visible = this.dgvToolButton_汇总.Visible = false;
                this.Query_汇总.Visible = false;
                this.Query_明细.Visible = true;
            }
            RefreshData();
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text moves the caret. Saving and restoring SelectionStart keeps the cursor
            // where the user was typing while the text is uppercased.
            int caret = this.txt_拼音码.SelectionStart;
            this.txt_拼音码.Text = this.txt_拼音码.Text.ToUpper();
            this.txt_拼音码.SelectionStart = caret;
        }

        /// <summary>
        /// Both query controls' search events simply rerun RefreshData. RefreshData then uses
        /// whichever control matches the current mode.
        /// </summary>
        private void Query_明细_MagicQuery查询事件()
        {
            RefreshData();
        }

        private void Query_汇总_MagicQuery查询事件()
        {
            RefreshData();
        }

        private void btn_查询积压_Click(object sender, EventArgs e)
        {
            this.refreshData_积压商品();
        }
        #endregion
    }
}
