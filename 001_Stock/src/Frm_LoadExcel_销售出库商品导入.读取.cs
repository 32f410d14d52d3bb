/*
 * Runs a wizard that imports sales-outbound goods lines from an .xls sheet. Picking a file fills
 * the sheet combo with the workbook's sheet names. Next reads the chosen sheet into _dt, but only
 * while the first tab is shown, then moves to the next tab. Change_面板 keeps the Previous, Next and
 * Import buttons in step with the tab position. Import turns grid rows marked 匹配 into
 * o_Soldalix_Out lines for the warehouse held in _仓库ID, stores them in _oSoldalixOuts and closes
 * the form.
 */
using Parameters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Frame;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Both match fields start empty. Import later runs Convert.ToInt32 on _仓库ID, so it needs
        /// to hold an integer string by the time rows are imported.
        /// </summary>
        public Frm_LoadExcel_销售出库商品导入()
        {
            InitializeComponent();
            _匹配方式 = "";
            _仓库ID = "";
        }


        /// <summary>
        /// Setting SelectedIndex to -1 leaves no warehouse preselected when the form opens.
        /// </summary>
        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            DataGridView_CheckBox(dgv_Main, false);
            cb_仓库.SelectedIndex = -1;
        }

        /// <summary>
        /// Only a single .xls file can be chosen. If reading sheet names fails, the sheet combo is
        /// cleared, so SelectedIndex stays below 0 and Check_ExcelFile stops the wizard.
        /// </summary>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            var myOpenFileDialog = new OpenFileDialog
                                       {
                                               Title = @"选择Excel文件",
                                               Filter = @"Excel文件(*.xls)|*.xls",
                                               FilterIndex = 1,
                                               Multiselect = false
                                       };


            if (myOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = myOpenFileDialog.FileName;
                try
                {
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception)
                {
                    cb_ExcelWorkSheet.DataSource = null;
                    
                    DevComponents.DotNetBar.MessageBoxEx.Show("加载工作表名称出错,请重新选择Excel文件!");
                }
                
            }
        }
        #region 读取Excel文件 显示列头
        /// <summary>
        /// Takes the value at column index 2 of each row returned by GetExcelSheetNames as the
        /// sheet name. The list becomes the sheet combo's DataSource.
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            var arrayList = new ArrayList();
            foreach (DataRow dataRow in Frame.CommFun.GetExcelSheetNames(txt_Excel文件路径.Text.Trim()).Rows)
            {
                arrayList.Add(dataRow[2]);
            }
            return arrayList;
        }

        #endregion

        #region 读取Excel文件的数据
        /// <summary>
        /// Asks for the 数量, 金额 and 单价 columns to be read as strings. The query wraps the selected
        /// sheet name as [name$], and the first table of the result becomes _dt.
        /// </summary>
        private DataSet ReadGoodsInfo()
        {
            var dir = new Dictionary<string, Type>();
            dir.Add("数量", typeof(String));
            dir.Add("金额", typeof(String));
            dir.Add("单价", typeof(String));

            return Frame.CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text + "$]", txt_Excel文件路径.Text, dir);
        }

        #endregion 

        /// <summary>
        /// The sheet is read only while the first tab is selected. On any other tab this returns
        /// true and keeps the _dt read earlier. Copy gives _dt its own table, apart from the
        /// DataSet that was returned.
        /// </summary>
        private bool Check_ExcelFile()
        {
            if (tabControl1.SelectedTab == tabItem_第一步)
            {
                if (!System.IO.File.Exists(txt_Excel文件路径.Text))
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("Excel文件不存在请仔细核对Excel文件路径是否正确!");
                    return false;
                }
                if (cb_ExcelWorkSheet.SelectedIndex < 0)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("Excel文件不存在请仔细核对Excel文件路径是否正确!");
                    return false;
                }
                _dt = ReadGoodsInfo().Tables[0];
                _dt = _dt.Copy();
                return true;

            }

            return true;
        }

        /// <summary>
        /// Returns the names in _匹配方式 that match no column caption of _dt, joined by commas, or ""
        /// when all are found. For example, "商品名称,数量,批号" against columns 商品名称 and 数量 returns "批号".
        /// An empty _匹配方式 splits into one empty name, which gives "," and trims to "" unless some
        /// caption is empty.
        /// </summary>
        private string Check_Excel文件中的字段()
        {
            string msg = "";
            var drr = _匹配方式.Split(',');
            var matchFlag = false;

            for (int j = 0; j < drr.Length; j++)
            {
                matchFlag = false;
                for (int i = 0; i < _dt.Columns.Count; i++)
                {
                    if (drr[j] == _dt.Columns[i].Caption)
                    {
                        matchFlag = true;
                        break;
                    }
                }
                if (!matchFlag)
                {
                    msg = msg + drr[j] + ",";
                }

            }

            msg = msg.TrimStart(new char[]{','});
            msg = msg.TrimEnd(new char[]{','});
            return msg;
        }
        /// <summary>
        /// 下一步
        /// </summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (!Check_ExcelFile())
            {
                return;
            }
            txt_匹配方式.Text = "商品名称" + ",数量" + ",数量" + "";

            // This is reached only after Check_ExcelFile succeeds, so _dt has been loaded before
            // the panel moves forward.
            Change_面板(true);
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        /// <summary>
        /// Going forward advances one tab unless already on the last. Import is enabled only when
        /// the last tab is reached; with three tabs, Next from index 1 lands on 2, which disables
        /// Next and enables Import. Going back steps one tab, disables Previous at index 0, always
        /// disables Import and returns early.
        /// </summary>
        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex + 1;
                    btn_上一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }
            }

            else
            {
                if (tabControl1.SelectedTabIndex > 0)
                {
                    tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex - 1;
                    btn_下一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }

                if (tabControl1.SelectedTabIndex == 0)
                {
                    btn_上一步.Enabled = false;
                }
                btn_导入数据.Enabled = false;
                return;
            }

            if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
            {
                btn_下一步.Enabled = false;
                btn_导入数据.Enabled = true;
            }

            else
            {
                btn_导入数据.Enabled = false;
                return;
            }

           
        }

        #region 保存数据
        /// <summary>
        /// Nothing is built unless _int_匹配数 is positive and the user confirms. The progress window
        /// is opened only after confirming, just before the row loop.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            if (_int_匹配数 <= 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("没有要导入的数据!");
                return;
            }
            var str = "共需导入" + _int_匹配数 + "条记录,确定要导入数据?";
            if (MessageBox.Show(str, "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            else
            {
                return;
            }

            var p_Zhangs = new List<o_Soldalix_Out>();
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                // Only rows whose 匹配 cell reads 匹配 (the match step's mark of one goods found) become
                // outbound lines. A null 匹配 cell throws here.
                if (dgv_Main.Rows[i].Cells["匹配"].Value.ToString() != "匹配")
                {
                    continue;
                }
                // Convert.ToInt32 turns a null ID cell into 0, so an empty 商品ID is dropped by the
                // check below.
                var goodsId = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value);
                if (goodsId < 1)
                {
                    continue;
                }
                // The goods record is reloaded by ID. Its own 商品ID and 不计算库存 then drive the line,
                // and a row whose ID no longer exists is skipped.
                var goods = biz_Goods.Query_oByID(goodsId.ToString());
                if (goods == null)
                {
                    continue;
                }

                var soldalix = new o_Soldalix_Out();
                soldalix.商品ID = goods.商品ID;
                // Every line gets the same warehouse, parsed from _仓库ID.
                soldalix.仓库ID = Convert.ToInt32(_仓库ID);
                if (dgv_Main.Rows[i].Cells["数量"].Value != null)
                {
                    // The quantity is kept to 4 decimal places, for example 2.123456 becomes
                    // 2.1235.
                    soldalix.数量 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["数量"].Value), 4);
                }
                if (dgv_Main.Rows[i].Cells["备注"].Value != null)
                {
                    soldalix.帐备注 = dgv_Main.Rows[i].Cells["备注"].Value.ToString();
                }
                // A null 金额 cell converts to 0, so the amount becomes 0 rather than throwing.
                soldalix.销售金额 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["金额"].Value), 4);
                // Unit price is amount divided by quantity, rounded to 2 places; for example 100.5
                // / 3 = 33.5. A quantity of zero, or a null quantity cell that leaves 数量 at its
                // default, makes this division throw, which ends the loop and leaves the progress
                // window open.
                soldalix.卖价 = Math.Round(soldalix.销售金额 / soldalix.数量, 2);

                // Batch number is only set when the match columns include 批号 and the goods keep stock
                // (不计算库存 equal to 0). An empty cell is filled from the first stock row found for
                // this goods and warehouse.
                if (_匹配方式.Contains("批号") && goods.不计算库存 == 0)
                {
                    // Convert.ToString turns a null cell into "", so a missing 批号 also triggers
                    // the stock lookup.
                    var banBenhao = Convert.ToString(dgv_Main.Rows[i].Cells["批号"].Value);
                    if (banBenhao == "")
                    {
                        var lRow = biz_NowLib.Query_oByCond("FGOODSINFOID=" + soldalix.商品ID + " and FKUCID=" + soldalix.仓库ID);
                        if (lRow != null)
                        {
                            banBenhao = lRow.批号;
                        }
                    }
                    soldalix.批号 = banBenhao;
                }

                p_Zhangs.Add(soldalix);

                if (_frm_进度条 != null)
                {
                    // Progress is reported with the total row count and the current row index.
                    _frm_进度条.AddValue(dgv_Main.RowCount, i);
                }
            }
            // _oSoldalixOuts is only assigned when at least one row built a line, so with no lines it
            // keeps whatever value it already had.
            if (p_Zhangs.Count > 0)
            {
                _oSoldalixOuts = p_Zhangs.ToArray();
            }

            // The progress window is closed and cleared only after the loop finishes normally.
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            // The form closes whether or not any line was built; the lines are left in
            // _oSoldalixOuts.
            Close();
        }

        #endregion



   
    }
}
