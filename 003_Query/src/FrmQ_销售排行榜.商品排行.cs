/*
 * Builds two sales ranking views on a query form: one ranking by goods and one by goods category,
 * with a detail grid for the selected category. For the goods ranking, it runs the same ranking
 * query twice, once with get_票查询条件(false) and once with get_票查询条件(true). It matches each row of
 * the first result to the second result by goods name, and by supplier when rb_区分供应商 is checked,
 * to fill two added columns and colour cells. For the category ranking, it builds a date-range SQL
 * condition with an optional code-prefix filter from the selected tree node, and a selection in
 * that grid drives the detail query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Finance;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        #region 商品排行
        private void RefreshDgv_商品排行()
        {
            #region 获取数据
            db_Piao_Out db = new db_Piao_Out();
            // If the first query returns null, both the grid and the summary are cleared, and the
            // second query is never run.
            DataSet ds = db.Select_商品排行(get_票查询条件(false), get_商品查询条件(), rb_区分供应商.Checked);
            if (ds == null)
            {
                this.dgv_商品排行.DataSource = null;
                this.txt_商品排行.Text = "";
                return;
            }
            // These two columns are added in memory only, so they can be filled per row below and
            // shown in the grid.
            ds.Tables[0].Columns.Add("含退毛利", typeof(decimal));
            ds.Tables[0].Columns.Add("增减_前期", typeof(decimal));
            DataSet ds_含退 = db.Select_商品排行(get_票查询条件(true), get_商品查询条件(), rb_区分供应商.Checked);
            #endregion

            #region 赋值
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // The filter key is the goods name alone, or the goods name plus the supplier name
                // when results are split by supplier, so it matches the grouping of both queries.
                string 查询语句 = "商品名称 = '" + row["商品名称"].ToString() + "'";
                if (rb_区分供应商.Checked)
                {
                    查询语句 = 查询语句 + " AND 供应商名称 = '" + row["供应商名称"].ToString() + "'";
                }

                decimal 销售毛利 = 0;

                if (ds_含退 != null)
                {
                    DataView dv = ds_含退.Tables[0].DefaultView;
                    dv.RowFilter = 查询语句;
                    DataTable dt = dv.ToTable();

                    // When no matching row is found, 销售毛利 stays 0.
                    if (dt != null && dt.Rows.Count != 0)
                    {
                        销售毛利 = Convert.ToDecimal(dt.Rows[0]["总利润"].ToString());
                    }
                }
                
                // Despite its name, 利润率 holds this row's own 总利润 from the first query.
                decimal 利润率 = Convert.ToDecimal(row["总利润"].ToString());

                row["含退毛利"] = 销售毛利;

                // Percentage change relative to the matched 总利润. For example, a row total of 100
                // against a matched value of 80 gives (100-80)/80*100 = 25. A matched value of 0
                // switches the divisor to 1, so a row total of 100 gives 10000.
                decimal 销售毛利率 = (((利润率 - 销售毛利) / (销售毛利 == 0 ? 1 : 销售毛利)) * 100);

                row["增减_前期"] = 销售毛利率;
            }
            #endregion

            this.dgv_商品排行.DataSource = ds.Tables[0];
            // The counts and sums are read from the grid after binding, so they reflect the rows
            // the grid shows.
            this.txt_商品排行.Text = "共：" + this.dgv_商品排行.Rows.Count + "个明细行 " + "共：" + CommFun.GetSumFrom_Dgv(this.dgv_商品排行, "销售量", "").ToString("F2") + "件；" + "金额合计：" + CommFun.GetSumFrom_Dgv(this.dgv_商品排行, "销售额", "").ToString("F2") + "。";
            setDGV商品排行背景色();
        }

        /// <summary>
        /// Colours are reapplied after a header click, so they stay on the right rows once the grid
        /// reorders them.
        /// </summary>
        private void dgv_商品排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            setDGV商品排行背景色();
        }
        private void setDGV商品排行背景色()
        {
            foreach (DataGridViewRow row in this.dgv_商品排行.Rows)
            {
                // Positive values turn the 销售量_前期 cell lime, and negative values turn it antique
                // white. A value of exactly 0 leaves the cell's existing colour unchanged.
                decimal 利润率 = Convert.ToDecimal(row.Cells["增减_前期"].Value.ToString());

                if (利润率 > 0)
                {
                    row.Cells["销售量_前期"].Style.BackColor = Color.Lime;
                }
                if (利润率 < 0)
                {
                    row.Cells["销售量_前期"].Style.BackColor = Color.AntiqueWhite;
                }
            }
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshDgv_商品排行();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv_商品排行();
        }

        private void rb_区分供应商_CheckedChanged(object sender, EventArgs e)
        {
            // The grid is reloaded first, so the supplier column's visibility is set on the
            // freshly bound columns.
            RefreshDgv_商品排行();
            if (!rb_区分供应商.Checked)
            {
                dgv_商品排行.Columns["供应商名称"].Visible = false;
            }
            else
            {
                dgv_商品排行.Columns["供应商名称"].Visible = true;
            }
        }
        #endregion

        #region 统计分类
        private void RefreshDgv_分类排行()
        {
            #region 获取数据
            db_Piao_Out db = new db_Piao_Out();
            string 商家条码 = "";
            bool 含退票 = false;

            string[] strArray_取出代码 = new string[5];
            strArray_取出代码[0] = "  1 = 1  AND [日期] BETWEEN '";
            strArray_取出代码[1] = this.dtp_分类排行._BeginDate.ToString("yyyy-MM-dd");
            strArray_取出代码[2] = "' AND '";
            strArray_取出代码[3] = this.dtp_分类排行._EndDate.ToString("yyyy-MM-dd");
            strArray_取出代码[4] = "'";

            string str_查询条件 = String.Join("", strArray_取出代码);

            // A code filter is added only for a non-root node that carries an o_GoodsType tag.
            // Single quotes in the code are doubled for the SQL literal.
            if (Tree_Goods_分类排行.SelectedNode != null && Tree_Goods_分类排行.SelectedNode.Level != 0 && Tree_Goods_分类排行.SelectedNode.Tag != null)
            {
                o_GoodsType goodstype = (o_GoodsType)Tree_Goods_分类排行.SelectedNode.Tag;
                str_查询条件 = str_查询条件 + " AND Code LIKE '" + goodstype.分类编号.Replace("'", "''") + "%'";
            }

            // The category code is read back out of the condition text, between "Code LIKE '" and
            // the first "%'". For example, code 0102 yields 商家条码 = "0102", which sets 含退票 to true.
            // With no code filter, 商家条码 stays empty and 含退票 stays false.
            if (str_查询条件.Contains(" AND Code LIKE '"))
            {
                string str_开始 = "Code LIKE '";
                string str_结束 = "%'";
                int int_开始 = str_查询条件.IndexOf(str_开始) + str_开始.Length;
                int int_结束 = str_查询条件.IndexOf(str_结束);
                商家条码 = str_查询条件.Substring(int_开始, int_结束 - int_开始);
            }

            if (商家条码 != "")
            {
                含退票 = true;
            }

            DataSet ds = db.Select_分类排行(str_查询条件, 商家条码, 含退票);
            #endregion

            if (ds != null)
            {
                this.dgv_分类排行.DataSource = ds.Tables[0];
                this.txt_销售排行.Text = "共：" + this.dgv_分类排行.Rows.Count + "个分类 共：" + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "销售量_分类排行", "").ToString("F2") + "件；销售金额合计：" + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "销售额_分类排行", "").ToString("F2") + "元。";
            }
            else
            {
                this.dgv_分类排行.DataSource = null;
                this.txt_销售排行.Text = "";
            }
        }
        /// <summary>
        /// 按日期
        /// </summary>
        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // The range is copied into the second date picker, so that detail queries use the
            // dates of the last button click. Selecting a tree node reloads the grid without
            // copying the dates.
            dtp_分类排行_帐._BeginDate = dtp_分类排行._BeginDate;
            dtp_分类排行_帐._EndDate = dtp_分类排行._EndDate;
            RefreshDgv_分类排行();
        }

        private void Tree_Goods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv_分类排行();
        }

        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_分类排行.CurrentRow == null)
            {
                return;
            }

            #region 获取数据
            db_Piao_Out db = new db_Piao_Out();
            string str_明细查询语句 = "";// WHERE 词句
            string[] str_明细查询 = new string[5];
            // Unlike the category condition, the detail condition also requires 票状态=0.
            str_明细查询[0] = "票状态=0 AND [日期] BETWEEN '";
            str_明细查询[1] = this.dtp_分类排行_帐._BeginDate.ToString("yyyy-MM-dd");
            str_明细查询[2] = "' AND '";
            str_明细查询[3] = this.dtp_分类排行_帐._EndDate.ToString("yyyy-MM-dd");
            str_明细查询[4] = "'";
            str_明细查询语句 = string.Join("", str_明细查询);
            // The detail rows are those whose Code starts with the selected row's 分类编号.
            str_明细查询语句 = str_明细查询语句 + " AND Code LIKE '" + this.dgv_分类排行.CurrentRow.Cells["分类编号"].Value.ToString().Replace("'", "''") + "%'";

            DataSet ds = db.Select_销售明细(str_明细查询语句);
            #endregion

            if (ds != null)
            {
                this.dgv_全部明细.DataSource = ds.Tables[0];
                this.txt_合计分类排行帐.Text = "合计记录：" + dgv_全部明细.Rows.Count + "行。";
            }
            else
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_合计分类排行帐.Text = "";
            }
        }
        #endregion
    }
}
