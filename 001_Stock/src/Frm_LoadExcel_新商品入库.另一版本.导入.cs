/*
 * Checks rows loaded from an Excel sheet into the grid, then builds one new-stock record per row
 * and closes the form. Checks run in a fixed order: a length error anywhere stops the import
 * outright, and only then are rows with a zero quantity or a missing category shown in a separate
 * dialog. Only when both checks pass and the user confirms does the second pass read every row.
 * During that pass a progress form is shown; it is closed and the field cleared before this form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Validates every grid row, then either reports problems or, after the user confirms,
        /// turns each row into an o_Soldalix_InNew and stores the array in _oSoldalixInNews before
        /// closing the form.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // An empty grid returns at once, so the form stays open and _oSoldalixInNews is left
            // unchanged.
            if (dgv_Main.Rows.Count == 0)
                return;

            // Set when any length check on any row returns true; the loop keeps going, so every
            // cell of every row is checked before the flag is acted on.
            bool cuowu = false;

            // Gathers one row per grid row with a value problem, holding its code, name, barcode
            // and the joined error text for the error dialog.
            System.Data.DataTable dt = new DataTable();
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("商品名称", typeof(string));
            dt.Columns.Add("条码", typeof(string));
            dt.Columns.Add("错误信息", typeof(string));

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                //长度检测
                {
                    //商品编号
                    if (check_Cell长度(dgv_Main.Rows[i].Cells["商品编号"], 60, false))
                        cuowu = true;

                    //商品名称
                    if (check_Cell长度(dgv_Main.Rows[i].Cells["商品名称"], 100, false))
                        cuowu = true;

                    //条码
                    if (check_Cell长度(dgv_Main.Rows[i].Cells["条码"], 12, false))
                        cuowu = true;

                    //商品类别
                    if (check_Cell长度(dgv_Main.Rows[i].Cells["商品类别"], 20, false))
                        cuowu = true;

                    //规格
                    if (check_Cell长度(dgv_Main.Rows[i].Cells["规格"], 100, true))
                        cuowu = true;

                    //简称
                    if (check_Cell长度(dgv_Main.Rows[i].Cells["简称"], 30, true))
                        cuowu = true;

                    //单位
                    if (check_Cell长度(dgv_Main.Rows[i].Cells["单位"], 40, false))
                        cuowu = true;
                }

                // Builds a comma-joined message from the two value checks below.
                string errorSPbh = "";

                //数量是否为0
                if (dgv_Main.Rows[i].Cells["数量"].Value.ToString().Qian2Decimal() == 0)
                    errorSPbh = "数量为0";

                //开启商品分类管理
                if (Convert.ToInt32(dgv_Main.Rows[i].Cells["分类编号"].Value.ToString()) < 0 && chk_启用商品分类管理.Checked)
                    errorSPbh = errorSPbh + ",商品类别不存在";

                // Only a leading comma can occur: with only the category error the text is
                // ",商品类别不存在" and becomes "商品类别不存在"; with both errors it reads "数量为0,商品类别不存在" and
                // the inner comma stays.
                errorSPbh = errorSPbh.Trim(new char[] { ',' });

                // Rows that pass both value checks add nothing to the table.
                if (string.IsNullOrEmpty(errorSPbh))
                    continue;

                DataRow dr = dt.NewRow();

                dr["商品编号"] = Convert.ToString(dgv_Main.Rows[i].Cells["商品编号"].Value);
                dr["商品名称"] = Convert.ToString(dgv_Main.Rows[i].Cells["商品名称"].Value);
                dr["条码"] = Convert.ToString(dgv_Main.Rows[i].Cells["条码"].Value);
                dr["错误信息"] = errorSPbh;

                dt.Rows.Add(dr);
            }

            // Length errors are checked first, so while any remain the value-error table built
            // above is never shown.
            if (cuowu)
            {
                MessageBoxEx.Show("数据长度超出限制，请修改后再导入");
                return;
            }

            // Any value error opens the dialog modally with the collected rows and returns, so
            // nothing is imported.
            if (dt.Rows.Count != 0)
            {
                FrmD_LoadExcel_错误商品提示 帮助实体 = new FrmD_LoadExcel_错误商品提示();

                帮助实体.dt = dt;

                帮助实体.moudleTitle = "新商品入库";
                帮助实体.ShowDialog();
                return;
            }

            // Choosing Cancel leaves the form open and the grid as it is.
            if (MessageBoxEx.Show("确定要导入数据吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // Show and Refresh paint the progress form before the loop below keeps the UI thread
            // busy.
            _frm_进度条 = new Frame.Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.Refresh();

            List<o_Soldalix_InNew> soldalixInNews = new List<o_Soldalix_InNew>();

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // A property whose cell is null keeps the default of o_Soldalix_InNew. Text values
                // have every space removed, not just those at the ends, and decimal values are
                // rounded to 4 places.
                o_Soldalix_InNew oSoldalixInNew = new o_Soldalix_InNew();

                //商品编号
                if (dgv_Main.Rows[i].Cells["商品编号"].Value != null)
                    oSoldalixInNew.spbh = dgv_Main.Rows[i].Cells["商品编号"].Value.ToString().Replace(" ", "");

                // Starts empty so the remark is a string even when the 备注 cell is null.
                oSoldalixInNew.bz = "";

                //规格
                if (dgv_Main.Rows[i].Cells["规格"].Value != null)
                    oSoldalixInNew.gg = dgv_Main.Rows[i].Cells["规格"].Value.ToString().Replace(" ", "");

                //拼音简写
                if (dgv_Main.Rows[i].Cells["拼音简写"].Value != null)
                    oSoldalixInNew.pyjx = dgv_Main.Rows[i].Cells["拼音简写"].Value.ToString().Replace(" ", "");

                //条码
                if (dgv_Main.Rows[i].Cells["条码"].Value != null)
                    oSoldalixInNew.tm = dgv_Main.Rows[i].Cells["条码"].Value.ToString().Replace(" ", "");

                //商品名称
                if (dgv_Main.Rows[i].Cells["商品名称"].Value != null)
                    oSoldalixInNew.spmc = dgv_Main.Rows[i].Cells["商品名称"].Value.ToString().Replace(" ", "");

                //保质期
                if (dgv_Main.Rows[i].Cells["保质期"].Value != null)
                    oSoldalixInNew.bzq = Convert.ToDecimal(dgv_Main.Rows[i].Cells["保质期"].Value.ToString());

                //数量
                if (dgv_Main.Rows[i].Cells["数量"].Value != null)
                    oSoldalixInNew.shul = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["数量"].Value.ToString()), 4);

                //进价
                if (dgv_Main.Rows[i].Cells["进价"].Value != null)
                    oSoldalixInNew.jiag = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["进价"].Value.ToString()), 4);

                //商品类别
                if (dgv_Main.Rows[i].Cells["商品类别"].Value != null)
                    oSoldalixInNew.splb = dgv_Main.Rows[i].Cells["商品类别"].Value.ToString().Replace(" ", "");

                //简称
                if (dgv_Main.Rows[i].Cells["简称"].Value != null)
                    oSoldalixInNew.jc = dgv_Main.Rows[i].Cells["简称"].Value.ToString().Replace(" ", "");

                //零售价
                if (dgv_Main.Rows[i].Cells["零售价"].Value != null)
                    oSoldalixInNew.lsj = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["零售价"].Value.ToString()), 4);

                //会员价
                if (dgv_Main.Rows[i].Cells["会员价"].Value != null)
                    oSoldalixInNew.hyj = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["会员价"].Value.ToString()), 4);

                //批发价
                if (dgv_Main.Rows[i].Cells["批发价"].Value != null)
                    oSoldalixInNew.pfj = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["批发价"].Value.ToString()), 4);

                //最低售价
                if (dgv_Main.Rows[i].Cells["最低售价"].Value != null)
                    oSoldalixInNew.zdsj = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["最低售价"].Value.ToString()), 4);

                //最高售价
                if (dgv_Main.Rows[i].Cells["最高售价"].Value != null)
                    oSoldalixInNew.zgsj = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["最高售价"].Value.ToString()), 4);

                //库存上限
                if (dgv_Main.Rows[i].Cells["库存上限"].Value != null)
                    oSoldalixInNew.kcsx = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["库存上限"].Value.ToString()), 4);

                //供应商
                if (dgv_Main.Rows[i].Cells["供应商"].Value != null)
                    oSoldalixInNew.gys = Convert.ToString(dgv_Main.Rows[i].Cells["供应商"].Value);

                //单位
                if (dgv_Main.Rows[i].Cells["单位"].Value != null)
                    oSoldalixInNew.dw = Convert.ToString(dgv_Main.Rows[i].Cells["单位"].Value);

                //备注
                if (dgv_Main.Rows[i].Cells["备注"].Value != null)
                    oSoldalixInNew.bz = Convert.ToString(dgv_Main.Rows[i].Cells["备注"].Value);

                // Overwrites the unit set just above; Convert.ToString of a null value returns an
                // empty string, so a missing unit becomes "" and spaces are removed.
                oSoldalixInNew.dw = Convert.ToString(dgv_Main.Rows[i].Cells["单位"].Value).Replace(" ", "");

                //生产日期
                try
                {
                    // A date that fails to convert is dropped without notice and CProduction keeps
                    // its default.
                    if (dgv_Main.Rows[i].Cells["生产日期"].Value != null)
                        oSoldalixInNew.CProduction = Convert.ToDateTime(dgv_Main.Rows[i].Cells["生产日期"].Value.ToString());
                }
                catch (Exception)
                {
                }

                //金额
                oSoldalixInNew.je = Math.Round(oSoldalixInNew.shul * oSoldalixInNew.jiag, 2);

                // Receives the total row count and the current zero-based index, for example 100
                // and 0 on the first row.
                if (_frm_进度条 != null)
                    _frm_进度条.SetValue(dgv_Main.Rows.Count, i);

                // Every grid row adds one record; its amount is quantity times purchase price
                // rounded to 2 places, so 3 × 1.2345 = 3.7035 gives 3.70.
                soldalixInNews.Add(oSoldalixInNew);
            }

            // _oSoldalixInNews is assigned only when at least one record was built; otherwise it
            // keeps its earlier value.
            if (0 < soldalixInNews.Count)
                _oSoldalixInNews = soldalixInNews.ToArray();

            // Closing and clearing the field keeps a closed progress form from staying referenced
            // after the import.
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            // Only this path closes the form; every earlier return leaves it open so the grid can
            // be corrected.
            Close();
        }
    }
}
