/*
 * Drives the category step of a wizard that imports new goods from an Excel sheet into the grid
 * dgv_Main. The next button advances the tab control only when the Excel check passes, then fills
 * each row's category number, name and ID. It matches first by category number against the list
 * from Class.GoodsType.GetAll(), then by name against the list fetched over HTTP, and otherwise
 * marks the row with ID -1. Change_面板 keeps the tab index and the back, next and import buttons
 * consistent in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Frame;

using DevComponents.DotNetBar;

using Parameters;
using Finance;


namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        #region 函数...

        private bool IsNumber(string strNumber)
        {
            Regex strRegex1 = new Regex(@"^[-]?\d+[.]?\d*$");
            Regex strRegex2 = new Regex(@"^([-]|[0-9])[0-9]*(\.\w*)?$");
            Regex strRegex3 = new Regex(@"^[-]?(([1-9]{1}\d*)|([0]{1}))(\.(\d){1,2})?$");
            Regex strRegex4 = new Regex(@"^[-]?(0|\d+)(\.\d{1,2})?$");
            Regex strRegex8 = new Regex(@"^[-]?\d+(\.\d{1,2})?$");
            // The string counts as a number if any one pattern matches, so the accepted set is
            // their union. For example, "-12.345" passes through the first pattern even though
            // several others allow only two decimals.
            Regex strRegex10 = new Regex(@"^(0(?!.?(\d{3,}))|[1-9](\d+))(\.)\d{1,2}$|^(0)$");
            
            return strRegex1.IsMatch(strNumber) || strRegex2.IsMatch(strNumber) || strRegex3.IsMatch(strNumber) || strRegex4.IsMatch(strNumber) || strRegex8.IsMatch(strNumber) || strRegex10.IsMatch(strNumber);
        }

        /// <summary>
        /// 下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (Check_ExcelFile())
            {
                // The panel changes before categories are assigned, so the category controls are
                // already visible when the grid values are filled.
                Change_面板(true);
                AutoSet_商品分类();
            }
        }

        /// <summary>
        /// 上一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }
        #endregion

        #region 功能函数
        /// <summary>
        /// 改变面板
        /// </summary>
        /// <param name="isNext">是否为下一个</param>
        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                // Moving forward advances one tab at most. The last-tab check below then reads the
                // updated index: with two tabs, going from 0 to 1 disables next and enables
                // import.
                if (tabControl1.SelectedIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedIndex++;
                    btn_上一步.Enabled = true;

                    // The category controls (hint, enable checkbox, choose and select-all buttons)
                    // are shown only after leaving the first tab. Going back hides them again.
                    lb_提示.Visible = chk_启用商品分类管理.Visible = btn_选择分类.Visible = btn_全选.Visible = btn_全不选.Visible = true;
                }
                else
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }

                if (tabControl1.SelectedIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                }
                else
                {
                    btn_导入数据.Enabled = false;
                }
            }
            else
            {
                if (tabControl1.SelectedIndex > 0)
                {
                    tabControl1.SelectedIndex--;
                    btn_下一步.Enabled = true;

                    lb_提示.Visible = chk_启用商品分类管理.Visible = btn_选择分类.Visible = btn_全选.Visible = btn_全不选.Visible = false;
                }
                else
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }

                // After stepping back, back is disabled only on the first tab. Import is disabled
                // on every backward move, because the last tab can no longer be selected.
                if (tabControl1.SelectedIndex == 0)
                {
                    btn_上一步.Enabled = false;
                }

                btn_导入数据.Enabled = false;
            }
        }

        /// <summary>
        /// 自动赋值商品分类
        /// </summary>
        private void AutoSet_商品分类()
        {
            string path = WELDEMEX_DataTable.ftp_GoodsClassSet;

            os_GoodsType osType = (os_GoodsType)Class.Https.Get(path);

            // The two lists come from different sources. Number matching uses the GoodsType list,
            // and name matching uses the list fetched from ftp_GoodsClassSet.
            os_GoodsType osTypeNumber = (os_GoodsType)Class.GoodsType.GetAll();

            o_GoodsType typeTmp = null;

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                //根据类型编号匹配
                if (dgv_Main.Rows[i].Cells["导入商品分类编号"].Value != null && osTypeNumber != null)
                {
                    // A number match overwrites the row's name and ID and skips name matching, so
                    // the number takes priority over any imported name.
                    typeTmp = get_oGoodsType_分类编号(osTypeNumber, dgv_Main.Rows[i].Cells["导入商品分类编号"].Value.ToString());

                    if (typeTmp != null)
                    {
                        //成功
                        dgv_Main.Rows[i].Cells["导入商品分类名称"].Value = typeTmp.分类名称;
                        dgv_Main.Rows[i].Cells["导入商品分类ID"].Value = typeTmp.ID;
                        continue;
                    }
                }

                //根据分类名称匹配
                if (dgv_Main.Rows[i].Cells["导入商品分类名称"].Value != null && osType != null)
                {
                    // Name matching runs only when the number is empty or unmatched. A success
                    // fills in the ID and number from the matched category.
                    typeTmp = get_oGoodsType_分类名称(osType, dgv_Main.Rows[i].Cells["导入商品分类名称"].Value.ToString());
                    if (typeTmp != null)
                    {
                        //成功
                        dgv_Main.Rows[i].Cells["导入商品分类ID"].Value = typeTmp.ID;
                        dgv_Main.Rows[i].Cells["导入商品分类编号"].Value = typeTmp.分类编号;
                        continue;
                    }
                }

                //无分类，则赋值到指定分类
                dgv_Main.Rows[i].Cells["导入商品分类名称"].Value = null;
                dgv_Main.Rows[i].Cells["导入商品分类ID"].Value = -1;
                dgv_Main.Rows[i].Cells["导入商品分类编号"].Value = null;
            }
        }

        private o_GoodsType get_oGoodsType_分类编号(os_GoodsType osGoodsType_分类编号, string TypeNumber)
        {
            int i = 0;

            while (i < osGoodsType_分类编号.objs.Length)
            {
                // Linear scan that returns the first category whose number equals TypeNumber
                // exactly, or null when none matches.
                if (osGoodsType_分类编号.objs[i].分类编号 == TypeNumber)
                {
                    return osGoodsType_分类编号.objs[i];
                }
                i++;
            }

            return null;
        }

        private o_GoodsType get_oGoodsType_分类名称(os_GoodsType osGoodsType_分类名称, string TypeName)
        {
            List<o_GoodsType> list = new List<o_GoodsType>();

            for (int i = 0; i < osGoodsType_分类名称.objs.Length; i++)
            {
                if (osGoodsType_分类名称.objs[i].分类名称 == TypeName)
                {
                    list.Add(osGoodsType_分类名称.objs[i]);
                }
            }

            // A result is returned only when exactly one category has that name. Zero or duplicate
            // matches give null, so an ambiguous name leaves the row with ID -1.
            if (list.Count == 1)
            {
                return (o_GoodsType)list.ToArray()[0];
            }

            return null;
        }


        #endregion
    }
}
