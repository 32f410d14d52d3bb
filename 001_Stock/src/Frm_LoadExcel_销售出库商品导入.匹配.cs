/*
 * Matches each usable line of an imported sales-out sheet against goods records and fills the
 * result grid. The match button checks that a match method and a warehouse are chosen, zeroes the
 * four counters and validates the sheet's fields. It then runs AddData over the loaded table _dt.
 * For each line, AddData builds a WHERE clause from the columns listed in _匹配方式 (tested by
 * is_字段符合匹配条件), queries the goods, checks stock in _仓库ID when the goods need it, and copies the
 * line's values into a new grid row. The counters AddData raises are read back afterwards for the
 * two summary labels.
 */
using System;
using System.Windows.Forms;

using Frame;
using Parameters;
using System.IO;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        #region 窗体
        /// <summary>
        /// 显示商品导入模板
        /// </summary>
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            // A missing file and any exception while opening it show the same message.
            try
            {
                // The template's path is built by joining plain strings onto the program's start
                // folder.
                string str_Path = Application.StartupPath
                    + @"\#"
                    + "Template_销售出库商品导入表.xlsx";
                if (File.Exists(str_Path))
                {
                    // Process.Start on a document path opens the file with the program registered
                    // for its extension.
                    System.Diagnostics.Process.Start(str_Path);
                }
                else
                {
                    this.ShowMsg("模板文件已被删除!");
                    return;
                }
            }
            catch (System.Exception)
            {
                this.ShowMsg("模板文件已被删除!");
            }
        }
        /// <summary>
        /// 修改匹配方式
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            // Cancel leaves the current method unchanged. Any other dialog result writes a fixed
            // comma-separated list of field names, and its trailing comma gives an empty last
            // entry when is_字段符合匹配条件 splits it.
            if (new FrmD_选择商品匹配方式().ShowDialog() == DialogResult.Cancel) return;
            txt_匹配方式.Text = "编码,商品18位编码,nouse_2,";
        }
        /// <summary>
        /// 开始匹配
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            // The grid is cleared before any check, so a rejected run leaves it empty rather than
            // showing the previous result.
            dgv_Main.Rows.Clear();

            _匹配方式 = txt_匹配方式.Text.Trim();
            if (_匹配方式 == "")
            {
                this.ShowMsg("请选择匹配方式!");
                return;
            }

            // _仓库ID is refreshed only when the combo shows text. Otherwise the value from an
            // earlier call stays, and the check below decides whether to stop.
            if (cb_仓库.Text != "")
            {
                _仓库ID = cb_仓库.SelectedValue.ToString();
            }

            if (_仓库ID == "")
            {
                this.ShowMsg("请选择仓库!");
                return;
            }

            //数据置空
            _int_多匹配数 = _int_匹配数 = _int_无库存数 = _int_无匹配数 = 0;

            // A non-empty result describes what is wrong with the sheet's fields, and the run
            // stops before any goods query.
            string str_检查结果 = Check_Excel文件中的字段();
            if (str_检查结果 != "")
            {
                this.ShowMsg(str_检查结果 + ",请检查导入文件!");
                return;
            }

            try
            {
                // AddData clears the grid and rethrows on failure, so the summary labels keep
                // their old text and only the message appears.
                AddData();
            }
            catch (System.Exception ex)
            {
                this.ShowMsg(ex.Message + ",请检查导入文件!");
                return;
            }

            //统计数据
            lb_提示1.Text = "匹配完成!共匹配" + _int_匹配数 + "条数据!";
            lb_提示2.Text = "查询完毕!多匹配数:" + _int_多匹配数 + "条;无匹配数" + _int_无匹配数 + "条;无库存数:" + _int_无库存数 + "条数据!";
        }
        private void AddData()
        {
            // This guards direct calls; when called from the button, the method is already known
            // to be non-empty.
            if (_匹配方式 == "")
            {
                return;
            }
            // The progress window lives only for this loop; finally disposes it whether the loop
            // succeeds or fails.
            Frm_进度条 frm = new Frm_进度条();
            frm.Show();
            frm.Refresh();
            try
            {
                //筛选数据
                for (int index_Record = 0; index_Record < _dt.Rows.Count; index_Record++)
                {
                    // A line without a quantity or an out price is skipped entirely: it gets no
                    // grid row and changes no counter. DBNull's ToString gives "", so empty cells
                    // also land here.
                    if (_dt.Rows[index_Record]["数量"] == null ||
                        _dt.Rows[index_Record]["出库价"] == null ||
                        _dt.Rows[index_Record]["数量"].ToString() == "" ||
                        _dt.Rows[index_Record]["出库价"].ToString() == "")
                    {
                        continue;
                    }

                    // Each condition piece ends with " and ". For example, columns 编码 = A1 and 批次号
                    // = B7, under a method containing 批次号, give "编码 = 'A1' and t.id = 'B7' and ".
                    string str_where = "";
                    for (int index_BiHeZhi = 0; index_BiHeZhi < _dt.Columns.Count; index_BiHeZhi++)
                    {
                        // The batch column is tested against t.id rather than a column named 批次号.
                        // This happens only when the method text contains 批次号, which is a
                        // substring test.
                        if (_dt.Columns[index_BiHeZhi].ToString() == "批次号" && _匹配方式.Contains("批次号"))
                        {
                            // Doubling single quotes keeps a value such as O'K inside its literal
                            // as 'O''K'.
                            str_where += "t.id = '" + _dt.Rows[index_Record][index_BiHeZhi].ToString().Replace("'", "''") + "' and ";
                            continue;
                        }

                        // Any other column joins the condition only when its header exactly equals
                        // one comma-separated entry of the method.
                        if (is_字段符合匹配条件(_匹配方式, _dt.Columns[index_BiHeZhi].ToString()))
                        {
                            str_where += _dt.Columns[index_BiHeZhi] + " = '" + _dt.Rows[index_Record][index_BiHeZhi].ToString().Replace("'", "''") + "' and ";
                            continue;
                        }
                    }
                    // This strips the trailing " and". Trim drops the last space, then the three
                    // TrimEnd calls peel off d, n and a in turn, so the example above becomes "编码
                    // = 'A1' and t.id = 'B7' ". The closing quote of the last value stops the
                    // peeling.
                    str_where = str_where.Trim().TrimEnd('d').TrimEnd('n').TrimEnd('a');
                    // Collapses any doubled "t." prefix in the assembled condition text.
                    str_where = str_where.Replace("t.t.", "t.");

                    // One goods query runs per sheet line, and the count of objs in the result
                    // decides the outcome below.
                    Parameters.os_Goods os_goods = Parameters.biz_Goods.Query_osByCond(" where " + str_where);
                    // Every line that was not skipped gets a grid row, whatever the match outcome;
                    // dgvr is that new last row.
                    dgv_Main.Rows.Add();
                    DataGridViewRow dgvr = dgv_Main.Rows[dgv_Main.RowCount - 1];
                    if (os_goods == null || os_goods.objs == null || os_goods.objs.Length < 0)
                    {
                        dgvr.Cells["匹配"].Value = "未匹配";
                        _int_无匹配数++;
                    }
                    else if (os_goods.objs.Length == 1)
                    {
                        // Goods flagged 不计算库存 = 1 count as matched without any stock lookup.
                        if (os_goods.objs[0].不计算库存 == 1)
                        {
                            dgvr.Cells["匹配"].Value = "匹配";
                            dgvr.Cells["商品ID"].Value = os_goods.objs[0].商品ID.ToString();
                            _int_匹配数++;
                        }
                        else
                        {
                            //是否有库存
                            string str_where_库存 = @" where t.仓库ID = '" + _仓库ID + "' and t.商品ID = " + os_goods.objs[0].商品ID.ToString();
                            // Stock must exist for this warehouse and goods ID; the warehouse ID
                            // is quoted and the goods ID goes in as a bare number. When the method
                            // includes a batch, the line's own 批次号 narrows the lookup further.
                            if (_匹配方式.Contains("批次号"))
                            {
                                str_where_库存 += " and t.批次号 = '" + Convert.ToString(_dt.Rows[index_Record]["批次号"]).Replace("'", "''") + "' ";
                            }
                            // A null result means no stock row. The line then counts as no-stock
                            // rather than no-match, and no 商品ID is stored.
                            Parameters.o_NowLib o_nowlib = Parameters.biz_NowLib.Query_oByCond(str_where_库存);
                            if (o_nowlib == null)
                            {
                                dgvr.Cells["匹配"].Value = "未匹配";
                                _int_无库存数++;
                            }
                            else
                            {
                                dgvr.Cells["匹配"].Value = "匹配";
                                dgvr.Cells["商品ID"].Value = os_goods.objs[0].商品ID.ToString();
                                _int_匹配数++;
                            }
                        }
                    }
                    else if (os_goods.objs.Length > 1)
                    {
                        // When several goods fit, the row is marked multi-match and gets no 商品ID,
                        // so no choice among them is made.
                        dgvr.Cells["匹配"].Value = "多匹配";
                        _int_多匹配数++;
                    }
                    // Optional sheet columns are copied only when present. The sheet's 批次号 goes
                    // into the grid's 批号 column.
                    if (_dt.Columns.Contains("单据号码"))
                    {
                        dgvr.Cells["单据号码"].Value = _dt.Rows[index_Record]["单据号码"];
                    }
                    if (_dt.Columns.Contains("成本单价"))
                    {
                        dgvr.Cells["成本单价"].Value = _dt.Rows[index_Record]["成本单价"];
                    }
                    if (_dt.Columns.Contains("批准文号"))
                    {
                        dgvr.Cells["批准文号"].Value = _dt.Rows[index_Record]["批准文号"];
                    }
                    if (_dt.Columns.Contains("批次号"))
                    {
                        dgvr.Cells["批号"].Value = _dt.Rows[index_Record]["批次号"];
                    }
                    if (_dt.Columns.Contains("有效期至"))
                    {
                        dgvr.Cells["有效期至"].Value = _dt.Rows[index_Record]["有效期至"];
                    }
                    if (_dt.Columns.Contains("包装系数"))
                    {
                        dgvr.Cells["包装系数"].Value = _dt.Rows[index_Record]["包装系数"];
                    }
                    if (_dt.Columns.Contains("备注"))
                    {
                        dgvr.Cells["备注"].Value = _dt.Rows[index_Record]["备注"];
                    }
                    if (_dt.Columns.Contains("包装规格"))
                    {
                        dgvr.Cells["包装规格"].Value = _dt.Rows[index_Record]["包装规格"];
                    }
                    if (_dt.Columns.Contains("备用字符1"))
                    {
                        dgvr.Cells["备用字符1"].Value = _dt.Rows[index_Record]["备用字符1"];
                    }
                    if (_dt.Columns.Contains("备用数值1"))
                    {
                        dgvr.Cells["备用数值1"].Value = _dt.Rows[index_Record]["备用数值1"];
                    }
                    // The sheet's 出库价 becomes the grid's 单价.
                    dgvr.Cells["单价"].Value = _dt.Rows[index_Record]["出库价"];
                    dgvr.Cells["数量"].Value = _dt.Rows[index_Record]["数量"];
                    //数量单价
                    dgvr.Cells["金额"].Value = Convert.ToDecimal(_dt.Rows[index_Record]["数量"]) * Convert.ToDecimal(_dt.Rows[index_Record]["出库价"]);

                    // Reports progress as the current index out of the total row count.
                    if (frm != null) frm.AddValue(_dt.Rows.Count, index_Record);
                }
            }
            catch (System.Exception)
            {
                // Partial rows are removed before the exception returns to btn_开始匹配_Click, which
                // shows the message.
                dgv_Main.Rows.Clear();
                frm.Dispose();
                throw;
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                    frm = null;
                }
            }
        }
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            // An empty method matches no column.
            if (str_匹配条件s == "") return false;
            // Each entry is compared exactly and case-sensitively: "编码" matches a column named 编码
            // but not one named 商品编码.
            string[] str_tmp = str_匹配条件s.Split(',');
            foreach (var item in str_tmp)
            {
                if (item == str_字段名称)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 导入说明
        /// </summary>
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so this returns only when it closes.
            FrmD_导入说明 frm = new FrmD_导入说明();
            frm.ShowDialog();
        }
        #endregion
    }
}
