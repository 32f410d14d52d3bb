/*
 * Runs the match step of the sales-order import. One button picks the match method through
 * Excel商品匹配. Another validates the sheet and fills dgv_Main through AddData, which passes each
 * usable line of _dt to Excel商品匹配.Query_匹配商品 and tallies matched, multi-matched and unmatched
 * lines for the two summary labels. No warehouse or stock check is made here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Frm_LoadExcel_销售订单商品导入's match step: the piece that holds it (Frm_LoadExcel_销售订单商品导入.另一版本.匹配.cs) is another program's, so it is
    /// written after the sales-out import's match (Frm_LoadExcel_销售出库商品导入.匹配.cs) for what this form's import
    /// (btn_导入数据_Click) reads: each sheet line with a quantity and a unit price becomes a grid line; 匹配 is true
    /// where the match method's fields find exactly one goods, whose 商品ID it carries.
    /// </summary>
    public partial class Frm_LoadExcel_销售订单商品导入
    {
        /// <summary>
        /// 修改匹配方式
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            // A null result is treated as a cancel, and the text box keeps its current method.
            string str_匹配方式 = Excel商品匹配.Choose_匹配方式();
            if (str_匹配方式 == null) return;
            txt_匹配方式.Text = str_匹配方式;
        }

        /// <summary>
        /// 开始匹配
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            // The grid is cleared before the checks, so a rejected run leaves it empty.
            dgv_Main.Rows.Clear();

            _匹配方式 = txt_匹配方式.Text.Trim();
            if (_匹配方式 == "")
            {
                MessageBoxEx.Show("请选择匹配方式!");
                return;
            }

            //数据置空
            _int_多匹配数 = _int_匹配数 = _int_无匹配数 = 0;

            // The sheet's fields are checked before any query; a non-empty message stops the run
            // here.
            string str_检查结果 = Check_Excel文件中的字段();
            if (str_检查结果 != "")
            {
                MessageBoxEx.Show(str_检查结果 + ",请检查导入文件!");
                return;
            }

            try
            {
                // Failures reach this catch after AddData has emptied the grid, so the summary
                // labels keep their previous text.
                AddData();
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex.Message + ",请检查导入文件!");
                return;
            }

            //统计数据
            lb_提示1.Text = "匹配完成!共匹配" + _int_匹配数 + "条数据!";
            lb_提示2.Text = "查询完毕!多匹配数:" + _int_多匹配数 + "条;无匹配数" + _int_无匹配数 + "条数据!";
        }

        private void AddData()
        {
            if (_匹配方式 == "")
            {
                return;
            }
            Frm_进度条 frm = new Frm_进度条();
            frm.Show();
            frm.Refresh();
            try
            {
                for (int index_Record = 0; index_Record < _dt.Rows.Count; index_Record++)
                {
                    // Lines missing a quantity or unit price (null, DBNull or empty text) are
                    // skipped: they get no row and no count.
                    if (_dt.Rows[index_Record]["数量"] == null ||
                        _dt.Rows[index_Record]["单价"] == null ||
                        _dt.Rows[index_Record]["数量"].ToString() == "" ||
                        _dt.Rows[index_Record]["单价"].ToString() == "")
                    {
                        continue;
                    }

                    // The whole sheet row and the method are passed to Excel商品匹配, which builds the
                    // query.
                    os_Goods os_goods = Excel商品匹配.Query_匹配商品(_dt.Rows[index_Record], _匹配方式);
                    dgv_Main.Rows.Add();
                    DataGridViewRow dgvr = dgv_Main.Rows[dgv_Main.RowCount - 1];
                    // 匹配 holds a bool here, so the import can test it directly; zero hits counts
                    // as no-match.
                    if (os_goods == null || os_goods.objs == null || os_goods.objs.Length == 0)
                    {
                        dgvr.Cells["匹配"].Value = false;
                        _int_无匹配数++;
                    }
                    else if (os_goods.objs.Length == 1)
                    {
                        dgvr.Cells["匹配"].Value = true;
                        dgvr.Cells["商品ID"].Value = os_goods.objs[0].商品ID.ToString();
                        _int_匹配数++;
                    }
                    else
                    {
                        // Several hits also give false, but they are tallied as multi-match and no
                        // 商品ID is stored.
                        dgvr.Cells["匹配"].Value = false;
                        _int_多匹配数++;
                    }
                    // Only the descriptive columns present in the sheet are copied; absent ones
                    // stay empty.
                    foreach (string str_列 in new string[] { "分类", "品名", "规格", "单位", "条码", "品牌", "商家编码", "批号" })
                    {
                        if (_dt.Columns.Contains(str_列))
                        {
                            dgvr.Cells[str_列].Value = _dt.Rows[index_Record][str_列];
                        }
                    }
                    dgvr.Cells["单价"].Value = _dt.Rows[index_Record]["单价"];
                    dgvr.Cells["数量"].Value = _dt.Rows[index_Record]["数量"];
                    //数量单价
                    dgvr.Cells["金额"].Value = Convert.ToDecimal(_dt.Rows[index_Record]["数量"]) * Convert.ToDecimal(_dt.Rows[index_Record]["单价"]);

                    if (frm != null) frm.AddValue(_dt.Rows.Count, index_Record);
                }
            }
            catch (System.Exception)
            {
                // Drops the partly filled rows before rethrowing to the button handler.
                dgv_Main.Rows.Clear();
                throw;
            }
            finally
            {
                // finally closes the progress window whether the loop ends normally or throws.
                if (frm != null)
                {
                    frm.Dispose();
                    frm = null;
                }
            }
        }

        /// <summary>
        /// 导入说明
        /// </summary>
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 frm = new FrmD_导入说明();
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the tab items created in InitializeComponent and is freed only on
            // explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
