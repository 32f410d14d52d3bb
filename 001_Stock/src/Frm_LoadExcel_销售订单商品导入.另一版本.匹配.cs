/*
 * Matches rows of an Excel sheet that is already loaded into _dt against goods records, using the
 * columns the user picked as match fields. The picked fields are stored in settings and shown in
 * txt_匹配方式. Starting a match copies that text into _匹配方式, resets the three counters and checks the
 * sheet's fields. AddData then queries goods for each row, adds one grid row with the outcome and
 * bumps a counter. The summary labels are built from those counters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.OleDb;
using Frame;
using Parameters;
using DataQuery;
using RightManage;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame
    {
        #region 选择匹配方式 + void btn_修改_Click(object sender, EventArgs e)
        /// <summary>
        /// 选择匹配方式
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 t_frm = new FrmD_选择商品匹配方式();

            t_frm.is使用批号 = false;
            DialogResult sss = t_frm.ShowDialog();
            if (sss == DialogResult.Cancel) return;
            // The dialog saves the picked fields joined by '.'; the match reads them split by ','.
            // Cancel leaves the text unchanged.
            txt_匹配方式.Text = CommonX.LoadReg("UI", "商品匹配方式", "商品匹配方式", "").Replace(".", ",");
        }
        #endregion

        #region 开始匹配 + void btn_开始匹配_Click(object sender, EventArgs e)
        /// <summary>
        /// 开始匹配
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();
            // Trimming means a text of only spaces counts as no match method and stops the run.
            _匹配方式 = txt_匹配方式.Text.Trim();
            if (_匹配方式 == "")
            {
                MessageBox.Show("请先选择匹配方式");
                return;
            }
            #region 变量初始化
            // The counters are reset before the sheet check, so a failed check leaves them at
            // zero. The labels keep their previous text because the method returns early.
            _int_多匹配数 = 0;
            _int_匹配数 = 0;
            _int_无匹配数 = 0;
            #endregion
            #region Excel
            // The check returns an error message, or "" when the sheet is usable.
            string str = Check_Excel文件中的字段();
            if (str != "")
            {
                MessageBox.Show(str);
                return;
            }
            #endregion
            AddData();
            lb_提示1.Text = "匹配到 " + _int_匹配数 + " 个商品";
            lb_提示2.Text = "其中商品匹配到 " + _int_多匹配数 + " 个,没有匹配到 " + _int_无匹配数 + " 个商品";
        }
        #endregion

        #region 添加数据到列表 + void AddData()
        /// <summary>
        /// 添加数据到列表
        /// </summary>
        private void AddData()
        {
            // Returns early when no match method has been set, since no condition could be built.
            if (_匹配方式 == "") return;

            #region 进度条
            // The progress window is shown non-modally, so the loop below keeps running while it
            // is open.
            Frm_进度条 t_frm = new Frm_进度条();
            t_frm.Show();
            #endregion

            #region 读取excel,循环执行次数
            try
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // A row is processed only when both 删除 and 规格 hold text. Other rows get no
                    // grid row, are not counted and do not move the progress bar.
                    if (_dt.Rows[i]["删除"] != null && _dt.Rows[i]["删除"].ToString() != "" && _dt.Rows[i]["规格"] != null && _dt.Rows[i]["规格"].ToString() != "")
                    {
                        #region 获得查询条件
                        string str_where = "";
                        // Each sheet column named in the match method, except 删除, adds a
                        // column='value' pair to the condition.
                        for (int j = 0; j < _dt.Columns.Count; j++)
                        {
                            string str_columnname = _dt.Columns[j].ToString();
                            if (str_columnname != "删除" && is_字段符合匹配条件(_匹配方式, str_columnname))
                            {
                                // Single quotes are doubled for the SQL literal, so O'Brien
                                // becomes 'O''Brien'.
                                str_where = str_where + str_columnname + "='" + _dt.Rows[i][j].ToString().Replace("'", "''") + "',";
                            }
                        }
                        str_where = str_where.Trim().TrimEnd('d').TrimEnd('n').TrimEnd('a');
                        #endregion
                        #region 查出商品信息
                        os_Goods _goods = (os_Goods)DataQuery.NetAccess.Select_Goods(str_where);
                        dgv_Main.Rows.Add();
                        DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Count - 1];
                        // A null result and an empty result array both count as no match.
                        if (_goods == null || _goods.objs == null || _goods.objs.Length == 0)
                        {
                            row.Cells["匹配结果"].Value = "没有匹配到";
                            _int_无匹配数++;
                        }
                        else if (_goods.objs.Length == 1)
                        {
                            row.Cells["匹配结果"].Value = "匹配到1个";
                            row.Cells["商品名称"].Value = _goods.objs[0].str_Goods_id;
                            _int_匹配数++;
                        }
                        else if (_goods.objs.Length > 1)
                        {
                            row.Cells["匹配结果"].Value = "匹配多个";
                            _int_多匹配数++;
                        }
                        #endregion
                        #region 匹配的流程相关
                        // These columns are optional in the sheet and are copied only when
                        // present. The grid must have a column of the same name, or the indexer
                        // throws and the catch below clears everything.
                        if (_dt.Columns.Contains("数量"))
                        {
                            row.Cells["数量"].Value = _dt.Rows[i]["数量"];
                        }
                        if (_dt.Columns.Contains("销售数量"))
                        {
                            row.Cells["销售数量"].Value = _dt.Rows[i]["销售数量"];
                        }
                        if (_dt.Columns.Contains("删除"))
                        {
                            row.Cells["删除"].Value = _dt.Rows[i]["删除"];
                        }
                        if (_dt.Columns.Contains("生产厂商"))
                        {
                            row.Cells["生产厂商"].Value = _dt.Rows[i]["生产厂商"];
                        }
                        if (_dt.Columns.Contains("型号"))
                        {
                            row.Cells["型号"].Value = _dt.Rows[i]["型号"];
                        }
                        if (_dt.Columns.Contains("零售价"))
                        {
                            row.Cells["零售价"].Value = _dt.Rows[i]["零售价"];
                        }
                        if (_dt.Columns.Contains("批发价"))
                        {
                            row.Cells["批发价"].Value = _dt.Rows[i]["批发价"];
                        }
                        if (_dt.Columns.Contains("会员价"))
                        {
                            row.Cells["会员价"].Value = _dt.Rows[i]["会员价"];
                        }

                        // These are written without a check because the row filter above already
                        // requires 删除 and 规格.
                        row.Cells["删除"].Value = _dt.Rows[i]["删除"];
                        row.Cells["规格"].Value = _dt.Rows[i]["规格"];
                        row.Cells["商品名称"].Value = Convert.ToString(_dt.Rows[i]["删除"]) + Convert.ToString(_dt.Rows[i]["规格"]);
                        #endregion

                        #region 更新进度条
                        if (t_frm != null)
                        {
                            // Reports the total row count and the current index, so progress is
                            // measured over all rows, including skipped ones.
                            t_frm.g_导入excel进度(_dt.Rows.Count, i);
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure, partial results and counters are discarded, so the caller's
                // labels report zero matches.
                dgv_Main.Rows.Clear();
                _int_多匹配数 = 0;
                _int_匹配数 = 0;
                _int_无匹配数 = 0;
                MessageBox.Show(ex.Message);

                #region 关闭进度条
                if (t_frm != null)
                {
                    t_frm.Close();
                }
                #endregion
            }
            finally
            {
                #region 关闭进度条
                // Runs on both success and failure. The window is closed and the reference dropped
                // here.
                if (t_frm != null)
                {
                    t_frm.Close();
                    t_frm = null;
                }
                #endregion
            }
            #endregion
        }

        #region 字段是否符合匹配条件
        /// <summary>
        /// 字段是否符合匹配条件
        /// </summary>
        /// <param name="str_匹配条件s"></param>
        /// <param name="str_字段名称"></param>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            // An empty match method matches no field at all.
            if (str_匹配条件s == "")
            {
                return false;
            }
            else
            {
                // Each entry is compared exactly and untrimmed, so "删除,规格" matches the column 规格
                // but "删除, 规格" does not.
                string[] str_匹配条件s_list = str_匹配条件s.Split(new char[] { ',' });
                foreach (string str_匹配条件 in str_匹配条件s_list)
                {
                    if (str_匹配条件 == str_字段名称)
                    {
                        return true;
                    }
                }

                return false;
                
            }

        }
        #endregion

        #endregion

        #region 导入说明
        /// <summary>
        /// 导入说明
        /// </summary>
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            // Shown modally; the result is not used.
            FrmD_导入说明 t_frm = new FrmD_导入说明();
            t_frm.ShowDialog();
        }
        #endregion

        #region void Dispose(bool disposing)
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, then lets the base form dispose its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }


}
