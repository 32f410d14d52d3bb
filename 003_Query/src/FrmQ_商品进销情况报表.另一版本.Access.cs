/*
 * Builds a goods purchase-and-sales report with a running stock balance. Picking a category in the
 * tree or clicking query calls RefreshData. refresh_商品列表 fills the goods list using a name-prefix
 * filter. refresh_dgv结余库存 fetches the records for the chosen date, optionally narrowed by category
 * and goods. For each goods code it seeds an opening balance from those records, then adds each
 * grid row's movement in turn. The results go into the grid and into _dt at the same row index,
 * and printing reads _dt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;

namespace Query
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame 
    {
        #region 窗体变量

        /// <summary>
        /// Set by the tree selection and added to report queries as a 类别 filter; ClearData and each
        /// new tree selection reset it to null.
        /// </summary>
        private o_GoodsType _oGoodsType;
        private o_Goods _oGoods;

        /// <summary>
        /// Only when true does the refresh accumulate 结价 per row and write it to _dt.
        /// </summary>
        private bool _IsHave_进价利润查看权;

        /// <summary>
        /// Receives the computed 库存, 结价 and 库存价值 by grid row index, so its rows must line up with
        /// dgv_Main; printing does nothing while it is null.
        /// </summary>
        private DataTable _dt;//数据表

        #endregion 窗体变量

        #region 刷新商品列表

        private void refresh_商品列表()
        {
            string cond;
            DataSet ds_商品;

            // Single quotes in the typed text are doubled so they stay inside the SQL literal;
            // typing ab gives like 'ab%'.
            cond = getCond();
            if (txt_编码.Text != "")
                cond += " and 商品名称 like '" + txt_编码.Text.Replace("'", "''") + "%'";
            ds_商品 = new db_Goods().GetData(cond);
            if (ds_商品 != null)
            {
                this.dgv_商品列表.DataSource = ds_商品.Tables[0];
            }
            else
            {
                this.dgv_商品列表.DataSource = null;
            }
        }

        #endregion 刷新商品列表

        #region 刷新表格
        /// <summary>
        /// 刷新表格
        /// </summary>
        private void refresh_dgv结余库存(bool Is_计算全部行)
        {
            int i;
            DataView dv = null;
            decimal tmp_qty总量, tmp_qty结价, tmp_qty结额;
            decimal tmp_qty进货, tmp_qty销出, tmp_qty进价, tmp_qty售价, tmp_qty进货金额, tmp_qty销出金额;
            string cond;//查询条件
            string code;//编码
            string code_上一行;//上一行编码
            DataSet ds_rpt;//数据集

            // An empty grid returns before any query or progress bar change.
            if (dgv_Main.RowCount == 0)
                return;

            // Reset first, so goods filtering applies only when rb_商品统计 is checked and a list row
            // is selected; cell 1 is parsed as the integer Fid.
            _oGoods = null;
            if (rb_商品统计.Checked)
            {
                if (dgv_商品列表.CurrentRow != null)
                    _oGoods = new o_Goods(int.Parse(dgv_商品列表.CurrentRow.Cells[1].Value.ToString()));
            }

            // The # delimiters are Access date-literal syntax.
            cond = "  and 业务日期 =#" + dtp_日期.ToString("d") + "#";
            if (_oGoodsType != null)//类别界面
                cond += " and 类别='" + _oGoodsType.Fid + "'";
            if (_oGoods != null)//编码界面
                cond += " and 编码=" + _oGoods.Fid.ToString();
            ds_rpt = new db_Goods().GetData(cond);

            //初始化临时变量
            code_上一行 = "";
            tmp_qty总量 = 0;
            tmp_qty结额 = 0;
            tmp_qty结价 = 0;

            //设置进度条
            progressBar.Visible = true;
            progressBar.Maximum = dgv_Main.RowCount;
            progressBar.Value = progressBar.Step = 1;

            for (i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                    continue;
                // A partial refresh stops once i exceeds 50, so rows 0 to 50 are processed and the
                // progress bar stops short of its maximum.
                if (Is_计算全部行 == false)
                {
                    if (i > 50)
                        break;
                }
                code = dgv_Main.Rows[i].Cells["编码"].Value.ToString();
                // Opening totals are recomputed only when the code changes, so rows of one code
                // must be adjacent; otherwise a later run of that code is re-seeded from the
                // query.
                if (code != code_上一行)
                {
                    code_上一行 = code;
                    if (ds_rpt != null)
                    {
                        dv = new DataView(ds_rpt.Tables[0]);
                        dv.RowFilter = "编码=" + code;
                        dv.Sort = "编码";
                        // Example: records for code 5 with 进货 10 and 销出 4 give an opening of 6; a
                        // grid row with 进货 3 and 销出 1 then shows 8.
                        tmp_qty总量 = 列合计(dv, "进货") - 列合计(dv, "销出");
                        tmp_qty结额 = 列合计(dv, "进货金额") - 列合计(dv, "销出金额");
                        tmp_qty结价 = 列合计(dv, "进价") - 列合计(dv, "售价");
                        dv = null;
                    }
                    else
                    {
                        tmp_qty总量 = 0;
                        tmp_qty结额 = 0;
                        tmp_qty结价 = 0;
                    }
                }

                //总量
                tmp_qty进货 = decimal.Parse(dgv_Main.Rows[i].Cells["进货"].Value.ToString());
                tmp_qty销出 = decimal.Parse(dgv_Main.Rows[i].Cells["销出"].Value.ToString());
                tmp_qty总量 = tmp_qty总量 + tmp_qty进货 - tmp_qty销出;
                dgv_Main.Rows[i].Cells["总量"].Value = tmp_qty总量.ToString("F");
                // Writes to _dt at the grid's index i; this assumes _dt has at least as many rows,
                // in the same order.
                _dt.Rows[i]["库存"] = tmp_qty总量.ToString("F");

                // Without this right, 结价 stays at its seeded value and nothing is written to _dt.
                if (_IsHave_进价利润查看权)//是否具有进价利润查看权
                {
                    tmp_qty进价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["进价"].Value);
                    tmp_qty售价 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["售价"].Value);
                    tmp_qty结价 = tmp_qty结价 + tmp_qty进价 - tmp_qty售价;
                    _dt.Rows[i]["结价"] = tmp_qty结价.ToString("F");
                }

                // The running 结额 and 库存价值 are produced only for the user named admin.
                if (Common.g.GetUserInfo().用户名 == "admin")
                {
                    tmp_qty进货金额 = decimal.Parse(dgv_Main.Rows[i].Cells["进货金额"].Value.ToString());
                    tmp_qty销出金额 = decimal.Parse(dgv_Main.Rows[i].Cells["销出金额"].Value.ToString());
                    tmp_qty结额 = tmp_qty结额 + tmp_qty进货金额 - tmp_qty销出金额;
                    dgv_Main.Rows[i].Cells["结额"].Value = tmp_qty结额.ToString("F");
                    _dt.Rows[i]["库存价值"] = tmp_qty结额.ToString("F");
                }

                progressBar.PerformStep();
            }
            progressBar.Visible = false;
        }

        /// <summary>
        /// 列合计
        /// </summary>
        private decimal 列合计(DataView dv, string columnName)
        {
            // DBNull cells are skipped, and an empty view sums to 0.
            decimal sum = 0;
            foreach (DataRowView drv in dv)
            {
                if (drv[columnName] != DBNull.Value)
                    sum += Convert.ToDecimal(drv[columnName]);
            }
            return sum;
        }
        #endregion 刷新表格

        #region "清空数据"

        private void ClearData()
        {
            // _dt is left as is, so printing still shows the last computed report.
            _oGoodsType = null;
            _oGoods = null;

            dgv_Main.DataSource = null;
            txt_合计.Text = "";
        }
        #endregion 清空数据

        #region 事件
        #region btn_打印_Click
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (_dt == null)
            {
                return;
            }
            // Show does not block, so the wait cursor covers only the creation of the print form.
            this.Cursor = Cursors.WaitCursor;
            Common.Frm_PrintBase frm = new Common.Frm_PrintBase("商品进销存", "");
            frm.DataSource_AutoNew(_dt);
            frm.AddInfoLine("备注：", txt_合计.Text);
            frm.Is_显示工具条 = true;
            frm.Show();
            this.Cursor = Cursors.Default;
        }
        #endregion btn_打印_Click

        #region "btn_查询_Click"

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        #endregion "btn_查询_Click"

        #region rb_商品统计_CheckedChanged
        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the goods list panel and clearing the name filter lets goods be picked for
            // the per-goods report.
            if (rb_商品统计.Checked)
            {
                this.splitter_Left.Visible = true;
                this.panel5.Visible = true;

                this.txt_编码.Text = "";
            }
            else
            {
                this.splitter_Left.Visible = false;
                this.panel5.Visible = false;
            }
        }
        #endregion rb_商品统计_CheckedChanged

        #region tree_商品
        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            o_GoodsType _oGoodsType_Local = null;

            // Cleared first, so the root node or an untagged node means no category filter.
            _oGoodsType = null;

            if (Tree_Goods_明细.SelectedNode != null)
            {
                if (this.Tree_Goods_明细.SelectedNode.Level != 0)
                {
                    if (Tree_Goods_明细.SelectedNode.Tag != null)
                    {
                        _oGoodsType_Local = (o_GoodsType)Tree_Goods_明细.SelectedNode.Tag;
                        _oGoodsType = _oGoodsType_Local;
                    }
                }
            }
            RefreshData();
        }

        #endregion tree_商品
        #endregion 事件

    }
}
