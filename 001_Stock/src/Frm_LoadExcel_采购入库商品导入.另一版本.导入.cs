/*
 * Imports purchase-receipt goods from an Excel sheet into receipt entries. The 开始匹配 button
 * validates the sheet's fields and fills the grid through AddData, which also drives the match
 * counters. The 导入数据 button then checks every loaded row against the current ticket type. It turns
 * the fully matched grid rows into o_Soldalix_In objects in _oSoldalixIns and closes the form. The
 * 修改 button chooses which fields are used for matching, and 查看模板 opens the sample sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Stock
{
    /// <summary>
    /// 加载Excel窗体
    /// </summary>
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        #region 事件

        /// <summary>
        /// Builds receipt entries from the matched grid rows and closes the dialog; the caller
        /// reads them from _oSoldalixIns.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // 检查
            if (_int_匹配数 <= 0)
            {
                MessageHelper.ShowTips("没有匹配成功的数据");
                return;
            }

            // 数据检查
            DataTable dt = this._dt;

            // The filter keeps the rows that contradict the ticket type. For a receipt ticket
            // those are the gift rows; for a gift ticket they are the non-gift rows.
            DataView dv = dt.DefaultView;

            switch (_PiaoType)
            {
                case "票类查询_入库":

                    if (dt.Columns.Contains("是否为赠品"))
                    {
                        dv.RowFilter = "是否为赠品='是'";
                    }

                    break;
                case "票类查询_赠品":

                    if (dt.Columns.Contains("是否为赠品"))
                    {
                        dv.RowFilter = "是否为赠品<>'是'";
                    }

                    break;
            }


            // ToTable copies only the rows that pass the filter, so any row here blocks the whole
            // import and its count is reported.
            DataTable oldDt = dv.ToTable();

            if (oldDt != null && oldDt.Rows.Count > 0)
            {
                MessageHelper.ShowTips(string.Format(@"有{0}条数据不符合当前票类，不能导入！", oldDt.Rows.Count));
                return;
            }

            // The prompt shows the full-match count and asks the user to confirm before any
            // entries are built.
            string str_insert = string.Format(@"共匹配成功数：{0}条；{1}信息都填写完整，确定要导入么？", this._int_匹配数, Environment.NewLine);

            if (MessageBox.Show(str_insert, "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // Refresh forces the progress form to paint before the loop, which runs on the UI
            // thread.
            _frm_进度条 = new Frame.Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.Refresh();

            List<Parameters.o_Soldalix_In> list_SoldalixIn = new List<Parameters.o_Soldalix_In>();

            Parameters.o_Soldalix_In o_SoldalixIn;

            Parameters.o_Goods o_Goods;

            for (int i = 0; i < this.dgv_Main.RowCount; i++)
            {
                // Only rows marked as an exact match are imported; multi-match and unmatched rows
                // are skipped.
                if (this.dgv_Main.Rows[i].Cells["Col_仅匹配编码"].Value.ToString() != "完全匹配")
                {
                    continue;
                }

                o_SoldalixIn = new Parameters.o_Soldalix_In();

                // A row whose goods number no longer resolves is dropped silently, so the result
                // can hold fewer entries than _int_匹配数.
                o_Goods = DataQuery.Goods.Get_商品(this.dgv_Main.Rows[i].Cells["Col_药品编号"].Value.ToString());

                if (o_Goods == null)
                {
                    continue;
                }

                o_SoldalixIn._str_药品id = o_Goods._str_药品id;

                if (this.dgv_Main.Rows[i].Cells["Col_单价"].Value != null)
                {
                    o_SoldalixIn._dec_单价 = Math.Round(Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["Col_单价"].Value), 4);
                }

                o_SoldalixIn._dec_数量 = Math.Round(Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["Col_数量"].Value), 4);

                // The amount is rounded after multiplying the already rounded values. For example,
                // quantity 3 and unit price 1.2345 give 3.7035, which is stored as 3.70.
                o_SoldalixIn._dec_金额 = Math.Round(o_SoldalixIn._dec_数量 * o_SoldalixIn._dec_单价, 2);

                if (this.dgv_Main.Rows[i].Cells["Col_商品编码new"].Value == null)
                {
                    o_SoldalixIn._str_商品编码 = "";
                }
                else
                {
                    o_SoldalixIn._str_商品编码 = this.dgv_Main.Rows[i].Cells["Col_商品编码new"].Value.ToString();
                }

                // Convert.ToInt32 turns a null cell into 0, so an empty piece count imports as
                // zero.
                o_SoldalixIn._int_件数 = Convert.ToInt32(this.dgv_Main.Rows[i].Cells["Col_件数"].Value);

                // An empty expiry, or one that parses to DateTime.MinValue, is left unset.
                if (this.dgv_Main.Rows[i].Cells["Col_有效期"].Value != null
                    && this.dgv_Main.Rows[i].Cells["Col_有效期"].Value.ToString() != ""
                    && Convert.ToDateTime(this.dgv_Main.Rows[i].Cells["Col_有效期"].Value.ToString()) != DateTime.MinValue)
                {
                    o_SoldalixIn._dt_有效期 = Convert.ToDateTime(this.dgv_Main.Rows[i].Cells["Col_有效期"].Value.ToString());
                }

                if (this.dgv_Main.Rows[i].Cells["Col_批号"].Value != null
                    && this.dgv_Main.Rows[i].Cells["Col_批号"].Value.ToString() != "")
                {
                    o_SoldalixIn._str_批号 = this.dgv_Main.Rows[i].Cells["Col_批号"].Value.ToString();
                }

                if (_frm_进度条 != null)
                {
                    // Progress is reported as the current grid index over all grid rows, including
                    // rows that were skipped.
                    _frm_进度条.Set进度(this.dgv_Main.RowCount, i);
                }

                list_SoldalixIn.Add(o_SoldalixIn);
            }

            // If no entry was built, _oSoldalixIns is not assigned and keeps whatever it held
            // before, yet the form still closes.
            if (list_SoldalixIn.Count > 0)
            {
                this._oSoldalixIns = list_SoldalixIn.ToArray<Parameters.o_Soldalix_In>();
            }

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            this.Close();

        }

        #region 查看模版

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is expected next to the executable.
                string filePath = Application.StartupPath + @"\采购入库_采购入库单_入库商品模板.xls";

                if(!System.IO.File.Exists(filePath))
                {
                    MessageHelper.ShowTips("模板文件不存在");
                    return;
                }

                // Process.Start on a file path opens it with the program associated with .xls. Any
                // failure is reported with the same missing-template message.
                System.Diagnostics.Process.Start(filePath); 
            }
            catch (System.Exception )
            {
                MessageHelper.ShowTips("模板文件不存在");
            }
        }


        #endregion

        #region 修改匹配方式

        /// <summary>
        /// 修改匹配方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 frm = new FrmD_选择商品匹配方式();

            // For receipt tickets the matching dialog is told not to offer the batch number as a
            // match field.
            if (_PiaoType == "票类查询_入库")
            {
                frm.is使用批号 = false;
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog saves the picked fields joined by '.'; the match reads them split by ','.
                txt_匹配方式.Text = Frame.CommonX.LoadReg("UI", "商品匹配方式", "商品匹配方式", "").Replace(".", ",");
            }
        }

        #endregion

        #region 开始匹配

        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            // The grid is emptied first so rows from an earlier pass do not mix with the new
            // results.
            this.dgv_Main.Rows.Clear();

            _str_匹配方式s = txt_匹配方式.Text.Trim();

            if (string.IsNullOrEmpty(_str_匹配方式s))
            {
                MessageHelper.ShowTips(@"请修改匹配方式！");
                return;
            }

            // All three counters are reset so the labels reflect only this pass.
            this._int_无匹配数 = this._int_多匹配数 = this._int_匹配数 = 0;

            // An empty string means the sheet passed the field check; any other text is the error
            // shown, and the grid stays empty.
            string str_info = Check_Excel文件中的字段();

            if (str_info == "")
            {
                AddData();
            }
            else
            {
                MessageHelper.ShowTips(str_info);
                return;
            }

            // The labels show the counters as AddData left them.
            this.lb_提示1.Text = string.Format(@"完全匹配成功{0}条", this._int_匹配数);
            this.lb_提示2.Text = string.Format(@"多匹配成功{0}条，匹配失败{1}条", this._int_多匹配数, this._int_无匹配数);


        }

        #endregion

        #endregion

    }
}
