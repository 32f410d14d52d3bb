/*
 * Runs the match step and the import step of the purchase-receipt wizard. Start-match checks the
 * method and the sheet's fields, then AddData walks _dt line by line, fills the grid and counts
 * single, multiple and missing matches in the shared counters. The import step relies on a
 * finished match: it reads the counters and each row's 匹配 and 商品ID cells, fills _oSoldalixIns and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Frm_LoadExcel_采购入库商品导入's match step and import: the pieces that hold them (Frm_LoadExcel_采购入库商品导入.另一版本.*.cs) are another program's,
    /// so they are written after the sales-order import's (Frm_LoadExcel_销售订单商品导入.匹配.cs) for what the receipt
    /// editor's Excel button reads: each sheet line with a quantity and a purchase price (进价) becomes a grid line;
    /// 匹配 is true where the match method's fields find exactly one goods, whose 商品ID it carries; the import hands
    /// the editor one o_Soldalix_In per matched line in _oSoldalixIns.
    /// </summary>
    public partial class Frm_LoadExcel_采购入库商品导入
    {
        /// <summary>
        /// 修改匹配方式
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            string str_匹配方式 = Excel商品匹配.Choose_匹配方式();
            // A null return means the chooser was cancelled, so the old method stays in the box.
            if (str_匹配方式 == null) return;
            txt_匹配方式.Text = str_匹配方式;
        }

        /// <summary>
        /// 开始匹配
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            // The grid is emptied before any check, so an early return shows no stale lines from a
            // previous run.
            dgv_Main.Rows.Clear();

            _str_匹配方式s = txt_匹配方式.Text.Trim();
            // AddData reads this same field and also returns at once when it is empty.
            if (_str_匹配方式s == "")
            {
                MessageBoxEx.Show("请选择匹配方式!");
                return;
            }

            //数据置空
            _int_多匹配数 = _int_匹配数 = _int_无匹配数 = 0;

            // An empty result means the sheet passed; any other text names the problem.
            string str_检查结果 = Check_Excel文件中的字段();
            if (str_检查结果 != "")
            {
                MessageBoxEx.Show(str_检查结果 + ",请检查导入文件!");
                return;
            }

            try
            {
                // If AddData throws, it has already emptied the grid; only the message is shown
                // and the tally labels are left unchanged.
                AddData();
            }
            catch (System.Exception ex)
            {
                MessageBoxEx.Show(ex.Message + ",请检查导入文件!");
                return;
            }

            //统计数据
            lb_提示1.Text = "匹配完成!共匹配" + _int_匹配数 + "条数据!";
            // Example: 10 sheet lines, 2 lacking a quantity or price, 6 single, 1 multiple, 1 none
            // gives "共匹配6条" and "多匹配数:1条;无匹配数1条"; skipped lines count nowhere.
            lb_提示2.Text = "查询完毕!多匹配数:" + _int_多匹配数 + "条;无匹配数" + _int_无匹配数 + "条数据!";
        }

        private void AddData()
        {
            if (_str_匹配方式s == "")
            {
                return;
            }
            // The progress form is shown without blocking, and Refresh paints it before the loop
            // keeps the UI thread busy.
            _frm_进度条 = new Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.Refresh();
            try
            {
                for (int index_Record = 0; index_Record < _dt.Rows.Count; index_Record++)
                {
                    // DBNull cells give "" from ToString, so empty Excel cells are skipped too. A
                    // sheet without 数量 or 进价 columns throws here and ends the run.
                    if (_dt.Rows[index_Record]["数量"] == null ||
                        _dt.Rows[index_Record]["进价"] == null ||
                        _dt.Rows[index_Record]["数量"].ToString() == "" ||
                        _dt.Rows[index_Record]["进价"].ToString() == "")
                    {
                        continue;
                    }

                    // A null result or empty objs means no goods, one entry means a match, and
                    // more than one means an ambiguous match.
                    os_Goods os_goods = Excel商品匹配.Query_匹配商品(_dt.Rows[index_Record], _str_匹配方式s);
                    dgv_Main.Rows.Add();
                    // The added row is always the last one, because users cannot add rows.
                    DataGridViewRow dgvr = dgv_Main.Rows[dgv_Main.RowCount - 1];
                    if (os_goods == null || os_goods.objs == null || os_goods.objs.Length == 0)
                    {
                        dgvr.Cells["匹配"].Value = false;
                        _int_无匹配数++;
                    }
                    else if (os_goods.objs.Length == 1)
                    {
                        dgvr.Cells["匹配"].Value = true;
                        // Stored as text; the import reads it back with Convert.ToString for
                        // biz_Goods.Query_oByID.
                        dgvr.Cells["商品ID"].Value = os_goods.objs[0].商品ID.ToString();
                        _int_匹配数++;
                    }
                    else
                    {
                        dgvr.Cells["匹配"].Value = false;
                        _int_多匹配数++;
                    }
                    // Only columns the sheet has are copied. The grid declares all of them, so the
                    // name lookups cannot miss.
                    foreach (string str_列 in new string[] { "分类", "品名", "品牌", "规格", "单位", "条码", "商家编码", "序列号", "批号", "有效期", "备注" })
                    {
                        if (_dt.Columns.Contains(str_列))
                        {
                            dgvr.Cells[str_列].Value = _dt.Rows[index_Record][str_列];
                        }
                    }
                    dgvr.Cells["进价"].Value = _dt.Rows[index_Record]["进价"];
                    // 金额 below is 数量 × 进价, for example 3 × 12.5 = 37.5. A non-numeric cell makes
                    // Convert.ToDecimal throw, which ends the whole match.
                    dgvr.Cells["数量"].Value = _dt.Rows[index_Record]["数量"];
                    //数量进价
                    dgvr.Cells["金额"].Value = Convert.ToDecimal(_dt.Rows[index_Record]["数量"]) * Convert.ToDecimal(_dt.Rows[index_Record]["进价"]);

                    _frm_进度条.AddValue(_dt.Rows.Count, index_Record);
                }
            }
            catch (System.Exception)
            {
                // Rows already added are dropped so that a failure never leaves a partial grid;
                // throw keeps the original stack.
                dgv_Main.Rows.Clear();
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the progress form never outlives the loop.
                _frm_进度条.Dispose();
                _frm_进度条 = null;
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

        /// <summary>
        /// 导入信息到入库单中: one o_Soldalix_In per matched line, read by the receipt editor after the form closes.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // The count comes from the last match run; zero means no row can pass the 匹配 filter
            // below.
            if (_int_匹配数 <= 0)
            {
                MessageBoxEx.Show("没有要导入的数据!");
                return;
            }
            if (MessageBoxEx.Show("共需导入" + _int_匹配数 + "条记录,确定要导入数据?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            List<o_Soldalix_In> lines = new List<o_Soldalix_In>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_Main.Rows[i];
                // The cell holds a bool, and Convert.ToString(true) is "True", so only
                // single-match rows pass.
                if (Convert.ToString(row.Cells["匹配"].Value) != "True")
                    continue;
                // A goods that is no longer found is dropped without notice, so fewer lines than
                // the confirmed count can result.
                o_Goods gds = biz_Goods.Query_oByID(Convert.ToString(row.Cells["商品ID"].Value));
                if (gds == null)
                    continue;

                o_Soldalix_In line = new o_Soldalix_In();
                line.商品ID = gds.商品ID;
                // Math.Round on decimal rounds half to even: 0.125 kept to 2 places for 金额 becomes
                // 0.12, not 0.13.
                line.数量 = Math.Round(Convert.ToDecimal(row.Cells["数量"].Value), 4);
                line.进价 = Math.Round(Convert.ToDecimal(row.Cells["进价"].Value), 4);
                line.金额 = Math.Round(Convert.ToDecimal(row.Cells["金额"].Value), 2);
                line.批号 = Convert.ToString(row.Cells["批号"].Value);
                line.序列号 = Convert.ToString(row.Cells["序列号"].Value);
                // An empty or unreadable date leaves DateTime.MinValue, the line's "no expiry".
                line.有效期 = DataType.ToDateTime(Convert.ToString(row.Cells["有效期"].Value));
                line.帐备注 = Convert.ToString(row.Cells["备注"].Value);
                lines.Add(line);
            }

            // If no line survives, _oSoldalixIns keeps its earlier value, and the form closes
            // either way.
            if (lines.Count > 0)
                _oSoldalixIns = lines.ToArray();
            this.Close();
        }

        /// <summary>
        /// 查看模板
        /// </summary>
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked for in the MoBan folder beside the executable.
                // Process.Start opens it with its associated program, and any failure shows 非法操作.
                string path = Application.StartupPath + "\\MoBan\\采购入库商品导入模板.xlsx";
                if (File.Exists(path) == false)
                {
                    MessageBoxEx.Show("未找到模板文件!");
                }
                else
                {
                    System.Diagnostics.Process.Start(path);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("非法操作");
            }
        }
    }
}
