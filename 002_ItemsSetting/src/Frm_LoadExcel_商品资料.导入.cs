/*
 * Turns the rows shown in dgv_Main into o_Goods objects and hands them to
 * Parameters.ShangPin.资料.Load_商品信息; it also steps the wizard's tabs backwards. The import click
 * asks which columns must not repeat. get_待导入商品 then reads every grid row, paints rows that
 * CommFun.isHave_记录 finds in red and skips them, and checks field lengths on the rest. The shared
 * _frm_进度条 field is created in get_待导入商品 when the grid has more than 100 rows. It is passed by ref
 * to the loader and disposed in the click handler's finally block. When no list comes back, the
 * handler steps back one tab, which also drops the loaded sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System.Collections;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Moves the tab control back one page and enables Next. On page 0 it only sets the
        /// buttons, since there is no earlier page.
        /// </summary>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex > 0)
            {
                tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex - 1;
                this.btn_下一步.Enabled = true;
            }
            else
            {
                this.btn_上一步.Enabled = false;
                this.btn_下一步.Enabled = true;
            }
            // This check runs after the move, so going from page 1 to page 0 disables Back in the
            // same click.
            if (tabControl1.SelectedTabIndex == 0)
            {
                this.btn_上一步.Enabled = false;
            }

            // Hides and disables the import controls, so a sheet has to be loaded again before
            // importing.
            btn_全选.Visible = btn_全不选.Visible = false;
            btn_导入数据.Enabled = false;
            txt_合计.Visible = lb_合计.Visible = false;
            // Copies the Visible state of the import button, not its Enabled state.
            btn_选择分类.Visible = btn_导入数据.Visible;
            lb_商品分类提示.Text = "";

            // Dropping the table and clearing the sheet list makes the user choose a file again.
            // btn_导入数据_Click tests _dt_XmlDataTable to decide whether there is anything to import.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                this.txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // The import goes ahead when either _ds or _dt_XmlDataTable holds data. Only when both
            // are null does it stop here, without a message.
            if (_ds == null)
            {
                if (this._dt_XmlDataTable == null)
                {
                    //请选择要导入的Excel工作表
                    return;
                }
            }
            if (!this.CheckGoodType())
            {
                return;
            }
            #region 防重复列选择

            // Cancelling this dialog ends the import before any grid row is read.
            FrmD_LoadExcel_防重复字段 oFrmExcel = new FrmD_LoadExcel_防重复字段();
            if (oFrmExcel.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool Is_自动生成拼音码 = oFrmExcel._Is_自动生成拼音码;
            // str_字段列表 is a comma-separated list of column names. An empty string turns off
            // duplicate checking in get_待导入商品.
            string str_字段列表 = oFrmExcel._str_字段列表;
            #endregion
            try
            {
                List<o_Goods> o商品列表 = get_待导入商品(str_字段列表, Is_自动生成拼音码);
                if (o商品列表 != null)
                {
                    string str_错误 = "";
                    // A non-empty return means the load failed. str_错误 is filled through ref and
                    // shown to the user on the success path. The progress form goes in by ref so
                    // the loader can keep using it.
                    string str_结果 = Parameters.ShangPin.资料.Load_商品信息(o商品列表, str_字段列表, ref str_错误, ref this._frm_进度条, true);
                    if (str_结果 != "")
                    {
                        MessageBox.Show(str_结果);
                        this.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    MessageBox.Show(str_错误);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                // A null list means a length check failed or no rows were left; get_待导入商品 has
                // already shown a message. Clicking Back resets the wizard to choose a sheet
                // again.
                this.btn_上一步.PerformClick();
                this.btn_重新读取.Enabled = true;
                this.cb_ExcelWorkSheet.DataSource = null;
            }
            finally
            {
                // The progress form may exist even when get_待导入商品 returned null, so disposing it
                // here covers every exit from the try block.
                if(_frm_进度条 != null)
                {
                    _frm_进度条.Dispose();
                    _frm_进度条 = null;
                }
            }
        }

        /// <summary>
        /// Builds one o_Goods per grid row. It returns null when any kept row fails Check_字段长度 or
        /// when no row is left to import.
        /// </summary>
        private List<o_Goods> get_待导入商品(string str_字段列表, bool Is_自动生成拼音码)
        {
            // Only grids with more than 100 rows get a progress window. Smaller ones leave
            // _frm_进度条 null, and the AddValue call below is skipped.
            if (this.dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                this._frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            // i_Fal counts rows matched on the chosen columns and i_Exist counts rows matched on
            // 商家编码. One row can raise both counts.
            int i_Fal = 0;
            int i_Exist = 0;
            List<o_Goods> listGoods = new List<o_Goods>();

            // This table copy of the grid is what the filter strings built below are run against.
            DataTable dt_数据源 = CommFun.Get_DataTable(this.dgv_Main, true);
            IList<string> list_防重复列 = new List<string>(str_字段列表.Split(','));
            bool Is_商家编码防重复 = false;
            // 商家编码 is taken out of the list because it gets its own filter, with its value in
            // quotes. The other columns are compared unquoted.
            if (list_防重复列.Contains("商家编码"))
            {
                Is_商家编码防重复 = true;
                list_防重复列.Remove("商家编码");
            }

            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                // iRowIndex is used only for messages from Check_字段长度. Grid row 0 is reported as
                // 2.
                int iRowIndex = i + 2;
                o_Goods oGoods = new o_Goods();
                #region 取值
                if (this.dgv_Main.Rows[i].Cells["分类编号"].Value != null)
                {
                    oGoods.分类编号 = DataType.string_from_obj(this.dgv_Main.Rows[i].Cells["分类编号"].Value);
                }
                if (this.dgv_Main.Rows[i].Cells["品名"].Value != null)
                {
                    oGoods.品名 = this.dgv_Main.Rows[i].Cells["品名"].Value.ToString();
                }

                if (this.dgv_Main.Rows[i].Cells["规格"].Value != null)
                {
                    oGoods.规格 = this.dgv_Main.Rows[i].Cells["规格"].Value.ToString();
                }

                if (this.dgv_Main.Rows[i].Cells["单位"].Value != null)
                {
                    oGoods.单位 = this.dgv_Main.Rows[i].Cells["单位"].Value.ToString();
                }

                if (this.dgv_Main.Rows[i].Cells["品牌"].Value != null)
                {
                    oGoods.品牌 = this.dgv_Main.Rows[i].Cells["品牌"].Value.ToString();
                }
                if (this.dgv_Main.Rows[i].Cells["商品备注"].Value != null)
                {
                    oGoods.商品备注 = this.dgv_Main.Rows[i].Cells["商品备注"].Value.ToString();
                }
                if (this.dgv_Main.Rows[i].Cells["普通限价"].Value != null)
                {
                    // 参考售价 is assigned again below from the same cell, and that later value wins.
                    oGoods.参考售价 = DataType.strToDecimal(this.dgv_Main.Rows[i].Cells["普通限价"].Value.ToString());
                }
                if (this.dgv_Main.Rows[i].Cells["条码"].Value != null)
                {
                    oGoods.条码 = this.dgv_Main.Rows[i].Cells["条码"].Value.ToString();
                }
                if (this.dgv_Main.Rows[i].Cells["商品折扣"].Value != null)
                {
                    // The 商品折扣 cell fills 零售价 here and 商品折扣 in the block below.
                    oGoods.零售价 = DataType.strToDecimal(this.dgv_Main.Rows[i].Cells["商品折扣"].Value.ToString());
                }
                if (this.dgv_Main.Rows[i].Cells["特价"].Value != null)
                {
                    oGoods.特价 = DataType.strToDecimal(this.dgv_Main.Rows[i].Cells["特价"].Value.ToString());
                }
                if (this.dgv_Main.Rows[i].Cells["预警下限"].Value != null)
                {
                    oGoods.预警下限 = DataType.strToDecimal(this.dgv_Main.Rows[i].Cells["预警下限"].Value.ToString());
                }
                if (this.dgv_Main.Rows[i].Cells["最低限价"].Value != null)
                {
                    oGoods.最低限价 = DataType.strToDecimal(this.dgv_Main.Rows[i].Cells["最低限价"].Value.ToString());
                }
                if (this.dgv_Main.Rows[i].Cells["默认进价"].Value != null)
                {
                    oGoods.默认进价 = DataType.strToDecimal(this.dgv_Main.Rows[i].Cells["默认进价"].Value.ToString());
                }
                if (this.dgv_Main.Rows[i].Cells["商家编码"].Value != null)
                {
                    oGoods.商家编码 = this.dgv_Main.Rows[i].Cells["商家编码"].Value.ToString();
                }

                {
                    // This block runs for every row. Empty cells go through decimal_from_obj. The
                    // flags start at 0, and the lines after it may override 不计算库存 and 启用序列号.
                    oGoods.普通限价 = DataType.decimal_from_obj(this.dgv_Main.Rows[i].Cells["最低限价"].Value);
                    oGoods.已停用 = 0;
                    oGoods.不计算库存 = 0;
                    oGoods.是否特价商品 = 0;
                    oGoods.商品折扣 = DataType.decimal_from_obj(this.dgv_Main.Rows[i].Cells["商品折扣"].Value);
                    oGoods.参考售价 = DataType.decimal_from_obj(this.dgv_Main.Rows[i].Cells["普通限价"].Value);
                    oGoods.参考价2 = DataType.decimal_from_obj(this.dgv_Main.Rows[i].Cells["优惠限价"].Value);
                    oGoods.参考价3 = DataType.decimal_from_obj(this.dgv_Main.Rows[i].Cells["批发价"].Value);
                }
                if (this.dgv_Main.Rows[i].Cells["不计算库存"].Value != null)
                {
                    // Cell text that is exactly "否" gives 1 and any other text gives 0. An empty
                    // cell keeps the 0 set above.
                    oGoods.不计算库存 = (this.dgv_Main.Rows[i].Cells["不计算库存"].Value.ToString() == "否" ? 1 : 0);
                }
                if (this.dgv_Main.Rows[i].Cells["商品条码"].Value != null)
                {
                    // Only the exact text "启用" turns on 启用序列号.
                    oGoods.启用序列号 = (this.dgv_Main.Rows[i].Cells["商品条码"].Value.ToString() == "启用" ? 1 : 0);
                }

                //有添加拼音码操作
                if (Is_自动生成拼音码)
                {
                    // When generation is chosen, the 拼音码 column is ignored and the code is built
                    // from 品名. A row without 品名 gets no 拼音码.
                    if (this.dgv_Main.Rows[i].Cells["品名"].Value != null)
                    {
                        oGoods.拼音码 = My_数据转换.ShuRuMa(this.dgv_Main.Rows[i].Cells["品名"].Value.ToString());
                    }
                }
                else
                {
                    if (this.dgv_Main.Rows[i].Cells["拼音码"].Value != null)
                    {
                        oGoods.拼音码 = this.dgv_Main.Rows[i].Cells["拼音码"].Value.ToString();
                    }
                }
                #endregion
                if (this._frm_进度条 != null)
                {
                    _frm_进度条.AddValue(this.dgv_Main.Rows.Count, i);
                }
                // With an empty field list, every row skips duplicate checking and goes straight
                // to the length check.
                if (str_字段列表 != "")
                {
                    bool IsRedRow = false;

                    #region 防重复判断

                    if (Is_商家编码防重复)
                    {
                        string s商家编码 = DataType.string_from_obj(
                            this.dgv_Main.Rows[i].Cells["商家编码"].Value);
                        if (!string.IsNullOrEmpty(s商家编码))
                        {
                            // The filter pairs the code with 行号 equal to the loop index. For
                            // example, row 5 with code A gives "商家编码='A' and 行号=5".
                            string s = "商家编码='" + s商家编码 + "' and 行号=" + i;
                            if (CommFun.isHave_记录(dt_数据源, s))
                            {
                                ++i_Exist;
                                IsRedRow = true;
                            }
                        }
                    }
                    if (list_防重复列.Count != 0)
                    {
                        string s = "";
                        foreach (String s_列 in list_防重复列)
                        {
                            string Head_s_列 = s_列;
                            // When 条码 is selected, this filter uses the 分类编号 cell for both the
                            // column name and the value.
                            if (Head_s_列 == "条码")
                            {
                                Head_s_列 = "分类编号";
                            }
                            s = s + " and " + Head_s_列 + "=" + DataType.string_from_obj(this.dgv_Main.Rows[i].Cells[Head_s_列].Value) + "";

                        }
                        // The row number is added to the filter so only the record at this same
                        // row counts as a match.
                        s = s + " and 行号=" + i; //行号一样才是同一个记录
                        if (CommFun.isHave_记录(dt_数据源, s))
                        {
                            ++i_Fal;
                            IsRedRow = true;
                        }
                    }
                    // Red rows are not added and their lengths are never checked. The message
                    // after the loop reports how many there were.
                    if (IsRedRow)
                    {
                        for (int j = 0; j < this.dgv_Main.Columns.Count; j++)
                        {
                            this.dgv_Main.Rows[i].Cells[j].Style.BackColor = Color.Red;
                        }
                    }
                    else
                    {
                        //检查字段是否正常
                        if (!this.Check_字段长度(iRowIndex, oGoods))
                        {
                            // The first kept row that fails the length check stops the whole read.
                            // Rows collected so far are discarded.
                            return null;
                        }
                        listGoods.Add(oGoods);
                    }
                    #endregion
                }
                else
                {
                    //检查字段是否正常
                    if (!this.Check_字段长度(iRowIndex, oGoods))
                    {
                        return null;
                    }
                    listGoods.Add(oGoods);
                }
            }
            if (i_Fal != 0 || i_Exist != 0)
            {
                MessageBox.Show("数据源有" + i_Fal + "条记录重复了,\n已有" + i_Exist + "条记录存在了\n红色记录是重复的记录");
            }
            // Reached when the grid is empty or every row was marked red.
            if (listGoods.Count == 0)
            {
                MessageBox.Show("没有要导入的数据,请点击选择数据按钮");
                return null;
            }
            return listGoods;
        }

        /// <summary>
        /// Checks the text fields in a fixed order, as measured by DataType.strLen, skipping null
        /// or empty ones. The first field over its limit returns whatever check_字段长度_提示 returns for
        /// that field's name, value and number, and the fields after it are not checked. Returns
        /// true when no field is over its limit.
        /// </summary>
        private bool Check_字段长度(int rowIndex, o_Goods oGoods)
        {
            if (!string.IsNullOrEmpty(oGoods.品名))
            {
                if (DataType.strLen(oGoods.品名) > 60)
                {
                    return check_字段长度_提示(rowIndex, "品名", oGoods.品名, 100);
                }
            }

            if (!string.IsNullOrEmpty(oGoods.规格))
            {
                if (DataType.strLen(oGoods.规格) > 100)
                {
                    return check_字段长度_提示(rowIndex, "规格", oGoods.规格, 100);
                }
            }
            if (!string.IsNullOrEmpty(oGoods.单位))
            {
                if (DataType.strLen(oGoods.单位) > 12)
                {
                    return check_字段长度_提示(rowIndex, "单位", oGoods.单位, 12);
                }
            }
            if (!string.IsNullOrEmpty(oGoods.拼音码))
            {
                if (DataType.strLen(oGoods.拼音码) > 60)
                {
                    return check_字段长度_提示(rowIndex, "拼音码", oGoods.拼音码, 60);
                }
            }
            if (!string.IsNullOrEmpty(oGoods.品牌))
            {
                if (DataType.strLen(oGoods.品牌) > 30)
                {
                    return check_字段长度_提示(rowIndex, "品牌", oGoods.品牌, 30);
                }
            }
            if (!string.IsNullOrEmpty(oGoods.商家编码))
            {
                if (DataType.strLen(oGoods.商家编码) > 50)
                {
                    return check_字段长度_提示(rowIndex, "商家编码", oGoods.商家编码, 50);
                }
            }

            if (!string.IsNullOrEmpty(oGoods.商品备注))
            {
                if (DataType.strLen(oGoods.商品备注) > 200)
                {
                    return check_字段长度_提示(rowIndex, "商品备注", oGoods.商品备注, 200);
                }
            }

            return true;
        }

    }
}
