/*
 * Fills the import grid dgv_Main from the loaded table _dt and matches each row to stored goods.
 * For each source row that has both a 成本价 and a 成品价, it builds a filter from the columns named in
 * the comma-separated _str_匹配方式s. is_字段符合匹配条件 picks those columns. The filter goes to
 * Goods.Goods_T207.GetGoodsDetail, and a grid row is added marked 无, 是 or 冲突 by how many goods
 * came back. A progress window runs during the loop and is disposed in finally, and any exception
 * clears the grid and shows its message.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Parameters;
using Frame;
using Common;

namespace Stock
{
    /// <summary>
    /// 采购入库商品导入
    /// </summary>
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        #region 开窗_添加数据

        /// <summary>
        /// 开窗_添加数据
        /// </summary>
        private void AddData()
        {
            //frm传送
            Frm_进度条 frm = null;
            // One try covers the whole loop, so a failure on any row ends the import and leaves no
            // rows in the grid.
            try
            {
                //导入功能
                if ("" != _str_匹配方式s)
                {
                    #region ***进度条：建立***

                    frm = new Frm_进度条();
                    frm.Show();
                    frm.Refresh();

                    #endregion

                    string str = "";
                    string str1 = "";
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {
                        // A DBNull cell's ToString is an empty string, so a missing or blank price
                        // skips the row entirely, with no grid row and no progress update.
                        if (null != _dt.Rows[i]["成本价"] && "" != _dt.Rows[i]["成本价"].ToString()
                            && null != _dt.Rows[i]["成品价"] && "" != _dt.Rows[i]["成品价"].ToString())
                        {
                            // The filter is rebuilt from scratch for every source row.
                            str = "";
                            #region 字符串匹配过程
                            for (int j = 0; j < _dt.Columns.Count; j++)
                            {
                                str1 = _dt.Columns[j].ColumnName.ToString();
                                // Only columns whose exact name appears in _str_匹配方式s join the
                                // filter, in _dt's column order, not the order of the list.
                                if (true == is_字段符合匹配条件(_str_匹配方式s, str1))
                                {
                                    if ("条形码" == str1)
                                    {
                                        // The 条形码 column is queried as cBarCode, while every other
                                        // matching column name is used as the field name
                                        // unchanged. Single quotes in the value are doubled, and
                                        // the value is trimmed first.
                                        str = str + "cBarCode like " + "'" + _dt.Rows[i][j].ToString().Trim().Replace("'", "''") + "' and ";
                                    }
                                    else
                                    {
                                        str = str + str1 + " like " + "'" + _dt.Rows[i][j].ToString().Trim().Replace("'", "''") + "' and ";
                                    }
                                }
                            }

                            // Strips the dangling "and". For example "cBarCode like '123' and
                            // EMC型号 like 'A1' and " trims to "...'A1' and", then the three TrimEnd
                            // calls remove d, n and a, leaving "cBarCode like '123' and EMC型号 like
                            // 'A1' ".
                            str = str.Trim().TrimEnd('d').TrimEnd('n').TrimEnd('a');
                            // Reached when no column name is in the list. The return still runs
                            // finally, and grid rows added for earlier source rows stay.
                            if ("" == str)
                            {
                                MessageBox.Show("没有匹配方式");
                                return;
                            }
                            // Only goods with 删除状态=1 are matched.
                            str = str + " and 删除状态=1";

                            os_Goods csGoods = (os_Goods)Goods.Goods_T207.GetGoodsDetail(str);
                            dgv_Main.Rows.Add();
                            // The row just added is the last one, so the cells below fill it.
                            DataGridViewRow row = (DataGridViewRow)dgv_Main.Rows[dgv_Main.Rows.Count - 1];
                            #region 导入及匹配

                            // Exactly one hit stores its cGoods_Code, while none or several leave
                            // cGoods_Code empty. Each outcome bumps one of the three counters,
                            // which keep counting across calls since this method never resets
                            // them.
                            if (null == csGoods || null == csGoods.objs || csGoods.objs.Length < 1)
                            {
                                row.Cells["导入_匹配结果"].Value = "无";
                                _int_无匹配数++;
                            }
                            else if (csGoods.objs.Length == 1)
                            {
                                row.Cells["导入_匹配结果"].Value = "是";
                                row.Cells["cGoods_Code"].Value = csGoods.objs[0].cGoods_Code;
                                _int_匹配数++;
                            }
                            else if (csGoods.objs.Length > 1)
                            {
                                row.Cells["导入_匹配结果"].Value = "冲突";
                                _int_多匹配数++;
                            }

                            #endregion

                            #region 给dgv_Main赋列值

                            #region EMC型号
                            //EMC型号
                            if (_dt.Columns.Contains("EMC型号"))
                            {
                                row.Cells["EMC型号"].Value = _dt.Rows[i][_dt.Columns["EMC型号"].Ordinal];
                            }

                            #endregion

                            #region 生产企业
                            //生产企业
                            if (_dt.Columns.Contains("生产企业"))
                            {
                                row.Cells["生产企业"].Value = _dt.Rows[i][_dt.Columns["生产企业"].Ordinal];
                            }

                            #endregion

                            #region 条形码
                            //条形码
                            if (_dt.Columns.Contains("条形码"))
                            {
                                row.Cells["条形码"].Value = _dt.Rows[i][_dt.Columns["条形码"].Ordinal];
                            }

                            #endregion

                            #region 注册人
                            //注册人
                            if (_dt.Columns.Contains("注册人"))
                            {
                                row.Cells["注册人"].Value = _dt.Rows[i][_dt.Columns["注册人"].Ordinal];
                            }

                            #endregion

                            #region 经营范围
                            //经营范围
                            if (_dt.Columns.Contains("经营范围"))
                            {
                                row.Cells["经营范围"].Value = _dt.Rows[i][_dt.Columns["经营范围"].Ordinal];
                            }

                            #endregion

                            #region 生产日期
                            //生产日期
                            if (_dt.Columns.Contains("生产日期") && "" != _dt.Rows[i]["生产日期"].ToString().Trim() && Convert.ToDateTime(_dt.Rows[i]["生产日期"].ToString()) != DateTime.MinValue)
                            {
                                // The condition above parses the text with Convert.ToDateTime, so
                                // unparsable date text throws into the catch and clears the grid.
                                // Blank text or DateTime.MinValue leaves the cell unset.
                                row.Cells["生产日期"].Value = Convert.ToDateTime(_dt.Rows[i]["生产日期"].ToString());
                            }

                            #endregion

                            #region 批发价
                            //批发价
                            if (_dt.Columns.Contains("批发价"))
                            {
                                row.Cells["批发价"].Value = _dt.Rows[i][_dt.Columns["批发价"].Ordinal];
                            }

                            #endregion

                            #region 生产批次
                            //生产批次
                            if (_dt.Columns.Contains("生产批次"))
                            {
                                row.Cells["生产批次"].Value = _dt.Rows[i][_dt.Columns["生产批次"].Ordinal];
                            }

                            #endregion

                            #region 有效期
                            //有效期
                            if (_dt.Columns.Contains("有效期"))
                            {
                                row.Cells["有效期"].Value = _dt.Rows[i][_dt.Columns["有效期"].Ordinal];
                            }

                            #endregion

                            #region 单位
                            //单位
                            if (_dt.Columns.Contains("单位"))
                            {
                                row.Cells["单位"].Value = _dt.Rows[i][_dt.Columns["单位"].Ordinal];
                            }

                            #endregion

                            #region 实售价
                            //实售价
                            if (_dt.Columns.Contains("实售价"))
                            {
                                // Stored as a string with one space on each side, not as the raw
                                // cell value.
                                row.Cells["实售价"].Value = " " + _dt.Rows[i][_dt.Columns["实售价"].Ordinal] + " ";
                            }

                            #endregion

                            #region 成本价 成品价
                            //成本价 成品价
                            decimal dec_成本价 = Convert.ToDecimal(_dt.Rows[i]["成本价"]);
                            decimal dec_成品价 = Convert.ToDecimal(_dt.Rows[i]["成品价"]);
                            row.Cells["成品价"].Value = dec_成品价;
                            row.Cells["成本价"].Value = dec_成本价;
                            // 扣率 is cost over finished price. For example, 成本价 60 and 成品价 100 give
                            // 0.6. A 成品价 of 0 throws DivideByZeroException, and non-numeric price
                            // text fails Convert.ToDecimal, both landing in the catch.
                            row.Cells["扣率"].Value = dec_成本价 / dec_成品价;

                            #endregion

                            #endregion

                            #endregion

                            if (null != frm)
                            {
                                // Reports the current index i against the total row count after
                                // each processed row.
                                frm.Reset(_dt.Rows.Count, i);
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // Removes every row in dgv_Main, including rows present before this call.
                dgv_Main.Rows.Clear();
                MessageBox.Show(x.Message.ToString());
            }
            finally
            {
                if (null != frm)
                {
                    // frm is disposed in finally so the window closes on success, on the early
                    // return and on an exception.
                    frm.Dispose();
                    frm = null;
                }
            }
        }

        #region 字段符合匹配条件

        /// <summary>
        /// 字段符合匹配条件
        /// </summary>
        /// <param name="str_匹配条件s">匹配条件s</param>
        /// <param name="str_字段名称">字段名称</param>
        /// <returns>符合匹配条件</returns>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            // An empty condition list matches nothing.
            if ("" == str_匹配条件s)
            {
                return false;
            }
            // Comparison is exact with no trimming. "条形码,EMC型号" matches the column EMC型号, but
            // "条形码, EMC型号" would not, because the second item keeps its leading space.
            string[] str_条件s = str_匹配条件s.Split(',');
            foreach (string str_条件 in str_条件s)
            {
                if (str_条件 == str_字段名称)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #endregion

        #region 导入说明

        /// <summary>
        /// Opens the import help form modally, so the main form waits until it is closed.
        /// </summary>
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            (new FrmD_导入说明()).ShowDialog();
        }

        #endregion
    }
}
