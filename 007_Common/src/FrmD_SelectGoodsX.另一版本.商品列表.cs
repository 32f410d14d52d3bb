/*
 * Builds a filter expression from the search box, the search-mode radio buttons and the goods
 * category tree, then passes it to db_NowLib to fill the goods grid. When the current goods row
 * changes, the code loads that item's stock per warehouse into the stock grid and picks a
 * warehouse row there. The two grids share the form's _rule, _oLib and _商品ID state. Refresh_商品资料列表
 * fills the goods grid first, and refresh_当前库存列表及图片 reads its current row after that.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        #region 查询

        /// <summary>
        /// 得到筛选条件
        /// 商品编码或分类是否被选中,筛选条件
        /// </summary>
        /// <returns></returns>
        private string get_商品属性条件()
        {
            // The expression opens with "(1=1" so each optional clause can be added as " and ...",
            // and the final ")" closes it. For example, code mode with text AB gives " (1=1 and
            // (商品编码 like '%AB%' or 商品名 like '%AB%'))".
            string str_select = " (1=1";
            string[] str_编码;
            o_GoodsType type_;//树节点类型信息
            // Single quotes are doubled so the typed text stays inside the quoted literals.
            string str_查询 = txt_编码.Text.Replace("'", "''");

            if (rb_按编码.Checked)//按编码查询
            {
                // A radio caption containing 名称 picks the broad match over code, name, spec and a
                // mnemonic column.
                if (rb_按编码.Text.Contains("名称"))
                {
                    str_select += " and (商品编码 like '%" + str_查询 + "%'";
                    str_select += " or 商品名 like '%" + str_查询 + "%'";
                    str_select += " or 规格型号 like '%" + str_查询 + "%' ";
                    str_select += "or ";
                    // With mnemonic search enabled, 助记码1 is used on every database type. Otherwise
                    // type 1 uses 助记码 and the other types use 助记码2. Each one is compared with the
                    // pinyin short code of the query.
                    if (Frame.global_Set.get_数据库类型() != 1)
                    {
                        if (Frame.global_Set.is_启用助记码查询())
                            str_select += "助记码1 like '%" + CommonFunction.get_拼音简码(str_查询) + "%' ";
                        else
                            str_select += "助记码2 like '%" + CommonFunction.get_拼音简码(str_查询) + "%'";
                    }
                    else
                    {
                        if (Frame.global_Set.is_启用助记码查询())
                            str_select += "助记码1 like '%" + CommonFunction.get_拼音简码(str_查询) + "%' ";
                        else
                            str_select += "助记码 like '%" + CommonFunction.get_拼音简码(str_查询) + "%' ";
                    }
                    str_select += ")";
                }
                else if (txt_编码.Text.Contains(",") || txt_编码.Text.Contains("，"))
                {
                    // The text is split on the ASCII comma if present, otherwise on the full-width
                    // one. The first part must equal the code or the name, and the second part is
                    // a spec substring. For example, "A01,红" adds " and (商品编码 = 'A01' or 商品名 =
                    // 'A01') and 规格型号 like '%红%'".
                    str_编码 = str_查询.Split(txt_编码.Text.Contains(",") ? ',' : '，');

                    string[] str_M = new string[8];
                    str_M[0] = str_select;
                    str_M[1] = " and (商品编码 = '";
                    str_M[2] = str_编码[0];
                    str_M[3] = "' or 商品名 = '";
                    str_M[4] = str_编码[0];
                    str_M[5] = "') and 规格型号 like '%";
                    str_M[6] = str_编码[1];
                    str_M[7] = "%'";
                    str_select = string.Concat(str_M);
                }
                else
                {
                    str_select += " and (商品编码 like '%" + str_查询 + "%'";
                    str_select += " or 商品名 like '%" + str_查询 + "%')";
                }
            }

            // The root node (level 0) and untagged nodes add no category clause. The prefix match
            // also takes in subcategories.
            if (rb_按分类树.Checked && Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
            {
                type_ = (o_GoodsType)Tree_Goods.SelectedNode.Tag;
                str_select += " and 分类编码 like '" + type_.p_str_分类编码 + "%'";
            }

            str_select += ")";
            return str_select;
        }

        /// <summary>
        /// 刷新商品资料列表 
        /// </summary>
        private void Refresh_商品资料列表()
        {
            // The grid is cleared first, so each early return leaves it empty.
            dgv_Goods.DataSource = null;
            // In code mode, blank text shows no goods at all.
            if (rb_按编码.Checked && txt_编码.Text.Trim() == "") return;

            // The text is uppercased and the caret is moved to the end so typing can continue.
            txt_编码.Text = txt_编码.Text.ToUpper();
            txt_编码.SelectionStart = txt_编码.Text.Length;

            // The panel's border style decides the alternating-row argument passed to keyword
            // highlighting.
            bool isAlternatingRowsDefaultCellStyle = panel_Goods.Style.BorderType == DevComponents.DotNetBar.eBorderType.SingleLine;
            if (is_商品选择窗口启用红色匹配渲染)
            {
                CommonFunction.Search_KeyWords_设置(txt_编码.Text, isAlternatingRowsDefaultCellStyle);
            }
            else
            {
                CommonFunction.Search_KeyWords_取消(ref dgv_Goods);
            }

            // Highlighting is still updated when reloading is switched off by this flag.
            if (!_Is_允许刷新Dgv数据) return;

            string str_公司ID = _rule.p_str_对应公司ID;
            string str_condition = get_商品属性条件();
            string str_库条件 = "";
            // A warehouse clause is added only when a warehouse is set and the company ID is
            // non-empty.
            if (_oLib != null && str_公司ID != "")
            {
                str_库条件 = " and [l_Libcode]=" + _oLib.ID.ToString();
            }

            string str_selectType = "";
            // "全部" applies no quantity filter. Any other item is passed on with the word 库存
            // removed.
            if (cb_数量显示类型.SelectedItem != null && cb_数量显示类型.SelectedItem.ToString() != "全部")
            {
                str_selectType = cb_数量显示类型.SelectedItem.ToString().Replace("库存", "");
            }

            db_NowLib db_commodity = new db_NowLib();

            DataSet ds_temp = db_commodity.Get_当前商品_有库存(str_condition, str_公司ID, str_库条件, _rule.get_连接本公司数据库(), Frame.global_Set.type_显示虚拟库存方式, _rule.p_out_Is本公司, str_selectType);

            lb_商品行数.Text = "行数：0";

            if (ds_temp != null && ds_temp.Tables[0] != null && ds_temp.Tables[0].Rows.Count >= 0)
            {
                dgv_Goods.DataSource = ds_temp.Tables[0];
                // The grid moves back to the item remembered in _商品ID, which is then reset to 0 so
                // later refreshes do not jump to it again.
                CommonFunction.Set_定位行(dgv_Goods, "商品ID", _商品ID.ToString());
                _商品ID = 0;

                // Rows already picked in multi-select are re-checked after rebinding.
                do_对当前dgv勾选_From已经多选的商品();

                lb_商品行数.Text = "行数：" + ds_temp.Tables[0].Rows.Count.ToString();
            }

            // This runs whether or not any data was loaded.
            setCurrentValue_Lib("");
        }
        #endregion

        #region 设置当前库dgv

        /// <summary>
        /// 取得商品在当前库的库存数据
        /// </summary>
        /// <param name="str_商品ID"></param>
        private DataSet get_库存数据(string str_商品ID)
        {
            // The goods ID filter is always applied, and the warehouse clause is added only when a
            // warehouse is set.
            string str_M = "[商品ID]=" + str_商品ID;

            if (_oLib != null)
            {
                str_M += " and [l_Libcode]=" + _oLib.ID.ToString();
            }
            string str_公司ID = _rule.p_str_对应公司ID;
            return new db_NowLib().GetSkuregin_Detail(str_M, str_公司ID, _rule.get_连接本公司数据库(), Frame.global_Set.type_显示虚拟库存方式);
        }

        /// <summary>
        /// 刷新当前库存列表及图片
        /// </summary>
        private void refresh_当前库存列表及图片()
        {
            // The picture is refreshed only when the picture window exists and is visible.
            if (_FrmD_商品图片 != null)
            {
                if (_FrmD_商品图片.Visible) Show_商品图片();//显示图片
            }

            if (dgv_Goods.CurrentRow == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            int id = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            DataSet ds = get_库存数据(id.ToString());
            if (ds == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            string str_仓库 = "";
            // The current warehouse code is saved before rebinding so the same warehouse can be
            // made current again.
            if (dgv_NowLib.CurrentRow != null)
            {
                str_仓库 = dgv_NowLib.CurrentRow.Cells["l_Libcode"].Value.ToString();
            }

            dgv_NowLib.DataSource = ds.Tables[0];

            dgv_NowLib.Enabled = false;
            set_设置选中行(dgv_NowLib);//设置选中行
            dgv_NowLib.Enabled = true;

            // For sales outbound, the saved warehouse is replaced by the first warehouse with
            // stock above 0. If none has stock, the saved one is kept.
            if (_rule != null && _rule.p_选择商品类型 == enum_选择商品类型.销售出库)
            {
                foreach (DataGridViewRow row in dgv_NowLib.Rows)
                {
                    //选中第一个库存大于0的
                    if (Convert.ToDecimal(row.Cells["gr_skuregin_count"].Value) > 0)
                    {
                        str_仓库 = row.Cells["l_Libcode"].Value.ToString();
                        break;
                    }
                }
            }

            if (str_仓库 != "")
            {
                // The loop does not break, so the last row with a matching warehouse code becomes
                // current, on its count cell.
                for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
                {
                    if (dgv_NowLib.Rows[i].Cells["l_Libcode"].Value.ToString() == str_仓库)
                    {
                        dgv_NowLib.CurrentCell = dgv_NowLib.Rows[i].Cells["gr_skuregin_count"];
                    }
                }
            }
        }

        /// <summary>
        /// 设置选中行
        /// </summary>
        /// <param name="dgv_NowLib"></param>
        private void set_设置选中行(DataGridView dgv_NowLib)
        {
            // int_row stays 0 when no row has positive stock, so row 0 is both selected and
            // current.
            bool is_找到 = false;
            int int_row = 0;

            if (dgv_NowLib.DataSource == null) return;
            if (dgv_NowLib.Rows.Count <= 0) return;

            for (int j = 0; j < dgv_NowLib.Rows.Count; j++)
            {
                //选中第一个库存大于0的
                if (Convert.ToInt32(dgv_NowLib.Rows[j].Cells["gr_skuregin_count"].Value) > 0)
                {
                    dgv_NowLib.Rows[j].Selected = true;
                    is_找到 = true;
                    int_row = j;
                    break;
                }
            }

            if (!is_找到)
            {
                dgv_NowLib.Rows[0].Selected = true;
            }
            this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[int_row].Cells["gr_skuregin_count"];
        }
        #endregion
    }
}
