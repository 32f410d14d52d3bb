/*
 * Scans every per-item stock row against statistical stock and, for serial-tracked goods,
 * serial-number counts, and collects the rows that disagree into a discrepancy table bound to
 * dgv_库存差异. The button's caption text is the state: the first click loads the stock table and
 * builds the empty result table, then the check loop runs. The loop yields through
 * Application.DoEvents, so a later click can clear _bl_执行 and pause it, and a resume re-enters at
 * _当前数组下标. Selecting a discrepancy row fills the goods fields and reruns the main query.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Common;
using Frame;
using Function;
using Parameters;

namespace Query
{
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        //=====================================================================================
        //=====================================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Star_搜素异常库存()
        {
            int i_商品ID;
            if (txt_商品ID.Text.Trim() != "")
            {
                // An empty box means no start filter; only non-empty text that isn't a positive
                // integer aborts.
                if (!int.TryParse(txt_商品ID.Text.Trim(), out i_商品ID) || i_商品ID <= 0)
                {
                    MessageBox.Show("请输入有效的商品ID");
                    return;
                }
            }

            // Disabling the box also tells btn_控制进度条_Click that setup went ahead; every early
            // return below re-enables it.
            txt_商品ID.Enabled = false;

            _dt_单品库存 = BLL.Goods_Store.Get_dt_芯链ID_批次码_商品ID_条码_数量_成本Price_规格列库存();
            if (_dt_单品库存 == null)
            {
                txt_商品ID.Enabled = true;
                return;
            }

            //====================================================

            pl_库存不平.Visible = true;
            // The bar counts rows, so Maximum equals the row count. Check_库存与统计库存 treats Value ==
            // Maximum as finished.
            progressBar.Minimum = 0;
            progressBar.Maximum = _dt_单品库存.Rows.Count;
            progressBar.Step = 1;

            //====================================================

            _dt_单品库存差异 = new DataTable();
            _dt_单品库存差异.Columns.Add(FD_单品库存.芯链ID);
            _dt_单品库存差异.Columns.Add(FD_单品库存.商品ID);
            _dt_单品库存差异.Columns.Add(FD_单品库存.条码);
            _dt_单品库存差异.Columns.Add(FD_单品库存.仓库编码);
            _dt_单品库存差异.Columns.Add(FD_单品库存.批次码);
            // The quantity and amount columns are typed decimal so the grid sorts and shows them
            // as numbers, not text.
            _dt_单品库存差异.Columns.Add(FD_单品库存异常.数量, Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add(FD_单品库存异常.统计数量, Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add(FD_单品库存异常.金额, Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add(FD_单品库存异常.统计金额, Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add(FD_单品库存异常.序列号数量, Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add(FD_单品库存异常.原因);

            // Binding here lets each row that Add_库存有差异 appends show up in the grid at once.
            dgv_库存差异.DataSource = _dt_单品库存差异;
        }

        //================================================================================
        //================================================================================        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Check_库存与统计库存()
        {
            int i_商品ID;
            decimal deci_统计数量 = 0;
            decimal deci_统计金额 = 0;
            decimal deci_序列号数量 = 0;
            int i;
            bool bl_序列号异常;
            bool bl_库存异常;
            o_Goods oGoods;

            // A failed parse leaves i_商品ID at 0, which turns the start filter below off.
            int.TryParse(txt_商品ID.Text.Trim(), out i_商品ID);

            if (_dt_单品库存 == null)
            {
                return;
            }

            // The loop starts at the stored index, the last row a previous pass reached, so a
            // paused run picks up where it stopped.
            for (
                i = _当前数组下标;
                i < _dt_单品库存.Rows.Count;
                i++
              )
            {
                // Pumps pending UI messages, so a pause click can run inside this loop and set
                // _bl_执行 to false. The loop then breaks on the same pass.
                Application.DoEvents();
                if (!_bl_执行)
                {
                    break;
                }

                // While no row has been stored past index 0, rows whose goods ID is below the
                // entered ID are skipped. Example: entered 100, rows 98, 99, 100, 101 give skips
                // at indexes 0 and 1; row 2 sets the index to 2, and from then on nothing is
                // skipped.
                if (i_商品ID > 0 && _当前数组下标 < 1)
                {
                    if (Convert.ToInt32(_dt_单品库存.Rows[i][FD_单品库存.商品ID]) < i_商品ID)
                    {
                        continue;
                    }
                    progressBar.Value = i;
                }

                lb_检索位置.Text = "当前检索：" + _dt_单品库存.Rows[i][FD_单品库存.商品ID].ToString();
                bl_序列号异常 = false;
                bl_库存异常 = false;

                // Goods are looked up per row, only to read is_启用序列号 and to pass it on to
                // Add_库存有差异.
                oGoods = BLL.Goods.Get_o_商品ID(_dt_单品库存.Rows[i][FD_单品库存.商品ID].ToString());
                if (oGoods.is_启用序列号 == 1) // 启用序列号
                {
                    if (Common.CheckData.Check_商品序列号数(_dt_单品库存.Rows[i][FD_单品库存.商品ID].ToString(),
                        Convert.ToDecimal(_dt_单品库存.Rows[i][FD_单品库存.数量]), ref deci_序列号数量) == false)
                    {
                        bl_序列号异常 = true;
                    }
                }

                // Runs for every row. The statistical quantity and amount come back through the
                // ref arguments and are stored in the discrepancy row.
                if (Common.CheckData.Check_库存与统计库存(_dt_单品库存.Rows[i][FD_单品库存.商品ID].ToString(),
                    Convert.ToDecimal(_dt_单品库存.Rows[i][FD_单品库存.数量]),
                    Convert.ToDecimal(_dt_单品库存.Rows[i][FD_单品库存.金额]),
                    ref deci_统计数量, ref deci_统计金额) == false)
                {
                    bl_库存异常 = true;
                }

                // Either failed check is enough to record the row.
                if (bl_序列号异常 || bl_库存异常)
                {
                    Add_库存有差异(i, deci_统计数量, deci_统计金额, deci_序列号数量, oGoods.is_启用序列号);
                }

                // Value is set to i + 1, so after the last row it equals Maximum and the check
                // below reports completion. A paused run leaves it short.
                progressBar.Value = i + 1;
                _当前数组下标 = i;
            }

            if (progressBar.Value == progressBar.Maximum)
            {
                // The new caption moves the button handler into its last state; the next click
                // only shows a message.
                btn_控制进度条.Text = "比对完成";
                chk_查询异常库存.Enabled = true;
            }
        }
        //================================================================================
        //================================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_库存有差异(int i, decimal deci_统计数量, decimal deci_统计金额, decimal deci_序列号数量, int is_启用序列号)
        {
            // Reasons are worked out again here by direct comparison, and each is joined with a
            // trailing 、. If none of the three compare unequal, the row is still added with an
            // empty reason.
            string str_异常原因 = "";
            DataRow dr = _dt_单品库存差异.NewRow();

            dr[FD_单品库存.芯链ID] = _dt_单品库存.Rows[i][FD_单品库存.芯链ID];
            dr[FD_单品库存.商品ID] = _dt_单品库存.Rows[i][FD_单品库存.商品ID];
            dr[FD_单品库存.条码] = _dt_单品库存.Rows[i][FD_单品库存.条码];
            dr[FD_单品库存.批次码] = _dt_单品库存.Rows[i][FD_单品库存.批次码];
            dr[FD_单品库存.仓库编码] = _dt_单品库存.Rows[i][FD_单品库存.仓库编码];
            dr[FD_单品库存异常.数量] = _dt_单品库存.Rows[i][FD_单品库存.数量];
            dr[FD_单品库存异常.统计数量] = deci_统计数量;
            dr[FD_单品库存异常.金额] = _dt_单品库存.Rows[i][FD_单品库存.金额];
            dr[FD_单品库存异常.统计金额] = deci_统计金额;
            dr[FD_单品库存异常.序列号数量] = deci_序列号数量;

            // Example: stock 10 against a statistical 8 adds the quantity reason. The amount check
            // below is separate, so both reasons can appear.
            if (Convert.ToDecimal(dr[FD_单品库存异常.数量]) != deci_统计数量)
            {
                str_异常原因 += "库存数量异常、";
            }

            // The serial-count comparison applies only to serial-enabled goods.
            if (is_启用序列号 == 1)
            {
                if (Convert.ToDecimal(dr[FD_单品库存异常.数量]) != deci_序列号数量)
                {
                    str_异常原因 += "序列号数与条码的乘积与实数列号（不同包装模式会拆开多个序列号）、";
                }
            }

            if (Convert.ToDecimal(dr[FD_单品库存异常.金额]) != deci_统计金额)
            {
                str_异常原因 += "统计金额异常、";
            }
            dr[FD_单品库存异常.原因] = str_异常原因;

            _dt_单品库存差异.Rows.Add(dr);
        }
        //==========================================================================
        //==========================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // Captions run 比对异常库存 → 暂停 ⇄ 继续比对, and the loop sets 比对完成 once it reaches the end.
            if (btn_控制进度条.Text == "比对异常库存")
            {
                Star_搜素异常库存();
                // Star_搜素异常库存 returns early on bad input or a null table, leaving the ID box
                // enabled. A finished bar on this path stops a new run from starting.
                if (txt_商品ID.Enabled || progressBar.Value == progressBar.Maximum)
                {
                    return;
                }
                _bl_执行 = true;
                // Locking the checkbox while the loop runs keeps its panel from being hidden or
                // disabled mid-scan.
                chk_查询异常库存.Enabled = false;
                btn_控制进度条.Text = "暂停";
                // Check_库存与统计库存 is called inside this click handler, so later clicks reach the
                // pause branch through its DoEvents calls.
                Check_库存与统计库存();
            }
            else if (btn_控制进度条.Text == "暂停")
            {
                // Clears the flag only. The running loop sees it after DoEvents returns and
                // breaks, leaving _当前数组下标 for the next resume.
                _bl_执行 = false;
                chk_查询异常库存.Enabled = true;
                btn_控制进度条.Text = "继续比对";
            }
            else if (btn_控制进度条.Text == "继续比对")
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "暂停";
                chk_查询异常库存.Enabled = false;
                // Re-enters the loop at the stored index with the same tables, without calling
                // Star_搜素异常库存 again.
                Check_库存与统计库存();
            }
            else if (btn_控制进度条.Text == "比对完成")
            {
                MessageBox.Show("比对异常库存评估完成");
            }
        }
        //==========================================================================
        //==========================================================================
        /* 
         * 单品库存列表 SELECTION改变时，便会触发该响应
         * 提供查看对应商品信息
         */
        //==========================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_库存差异_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_库存差异.CurrentRow != null)
            {
                // Builds a filter string from the selected row's goods ID and loads that goods
                // record into _oGoods.
                _oGoods = BLL.Goods.Get_o("商品ID=" + dgv_库存差异.CurrentRow.Cells[FD_单品库存.商品ID].Value.ToString());
                if ((object)_oGoods != null)
                {
                    txt_商品.Text = _oGoods.商品名称;
                    txt_单位.Text = _oGoods.计量单位名;
                    txt_副单位.Text = _oGoods.副单位名;
                    txt_规格.Text = _oGoods.规格;
                    txt_品牌.Text = _oGoods.品牌名称;
                    txt_条码.Text = _oGoods.条码;
                    // Clears the batch-number option so the query below isn't limited by batch.
                    chk_批号.Checked = false;
                }
                // Runs the query even when no goods record was found, with whatever the fields
                // already hold.
                btn_查询.PerformClick();
            }
        }
        //==========================================================================
        //==========================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_商品ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (
                Equals(e.KeyCode, Keys.Return)
                )
            {
                // Enter acts as a button click, so it starts, pauses or resumes depending on the
                // current caption.
                btn_控制进度条.PerformClick();
            }
        }
        //==========================================================================
        //==========================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chk_查询异常库存_CheckedChanged(object sender, EventArgs e)
        {
            // The progress panel is usable only while the discrepancy panel is shown.
            if (chk_查询异常库存.Checked == true)
            {
                pl_库存不平.Visible = true;
                pl_进度条.Enabled = true;
            }
            else
            {
                pl_库存不平.Visible = false;
                pl_进度条.Enabled = false;
            }
        }
        //==========================================================================
        //==========================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_单品库存变化_Sorted(object sender, EventArgs e)
        {
            // Runs refresh_dgv库存数量 after each sort of the stock-change grid.
            refresh_dgv库存数量();
        }
        //==========================================================================
        //==========================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the warehouse reruns the main query at once.
            btn_查询.PerformClick();
        }
    }
}
