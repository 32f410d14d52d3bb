/*
 * Lets the user search for goods by keyword and pick them from the dgv菜品 grid. QueryData is the
 * entry point: it calls GetDataCode, which asks DS_按字母或拼音或编号查找到的商品 for rows matching the keyword
 * and then for shortened variants of it. Each result row becomes one grid row, with prices, unit,
 * flag checkboxes and a default quantity of 1, shaped by the global_Set modes. The 确定 button runs
 * else处理添加并关闭, which reloads DS初始 around the call to 处理添加并关闭. The context menu cms_进行付款 is rebuilt
 * from the grid rows, and its item i is expected to match grid row i.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        void Initial()
        {
            this.ts.Visible = false;
        }
        /// <summary>
        /// Resets int_商品ID_used to 0 and switches the panels, so the form starts with panel2
        /// visible and groupPanel2 hidden before FormStyle.UI is applied.
        /// </summary>
        void 显示()
        {
            this.Text = "选择商品";
            this.tabControl1.BackColor = Color.Transparent;
            this.panel2.Visible = true;
            this.groupPanel2.Visible = false;
            this.int_商品ID_used = 0;
            FormStyle.UI(this, null, null, false);

            // The add button is shown and wired only when the current operator holds the 新增商品
            // right on this form. The form is put in Tag so that the shared handler
            // F_Common.bt添加明细_Click can reach it.
            if (biz_Right.os_NowOperatorRights.HaveRight(this.Name, "新增商品"))
            {
                this.bt添加.Visible = true;
                this.bt添加.Tag = this; this.bt添加.Click += new EventHandler(F_Common.bt添加明细_Click);
            }
        }


        /// <summary>
        /// The 细码列, 批号列 and 有效期列 checkboxes act as triggers here. When one of them becomes true,
        /// the matching ShangPin.Info_显示… call runs for the goods ID held in the 完整名称列 Tag, and the
        /// cell is then set back to false. The return stops the remaining column checks.
        /// </summary>
        void dgv菜品_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if ((int)dgv菜品.CurrentCell.ColumnIndex == (int)dgv菜品.Columns["细码列"].Index)
            {
                if ((bool)dgv菜品.CurrentCell.Value)
                {
                    // The Tag holds 商品ID as a string. Convert.ToInt32 turns a null Tag into 0, so
                    // a row without an ID skips the info call but still gets unchecked.
                    if (Convert.ToInt32(dgv菜品.CurrentRow.Cells["完整名称列"].Tag) > 0)
                    {
                        ShangPin.Info_显示有细码Goodss(Convert.ToInt32(dgv菜品.CurrentRow.Cells["完整名称列"].Tag), false);
                    }
                    dgv菜品.CurrentCell.Value = false;
                    return;
                }
            } 
            if ((int)dgv菜品.CurrentCell.ColumnIndex == (int)dgv菜品.Columns["批号列"].Index)
            {
                if ((bool)dgv菜品.CurrentCell.Value)
                {
                    if (Convert.ToInt32(dgv菜品.CurrentRow.Cells["完整名称列"].Tag) > 0)
                    {
                        ShangPin.Info_显示有批号Goodss(Convert.ToInt32(dgv菜品.CurrentRow.Cells["完整名称列"].Tag), false);
                    }
                    dgv菜品.CurrentCell.Value = false;
                    return;
                }
            }
            if ((int)dgv菜品.CurrentCell.ColumnIndex == (int)dgv菜品.Columns["有效期列"].Index)
            {
                if ((bool)dgv菜品.CurrentCell.Value)
                {
                    if (Convert.ToInt32(dgv菜品.CurrentRow.Cells["完整名称列"].Tag) > 0)
                    {
                        ShangPin.Info_显示有效期Goodss(Convert.ToInt32(dgv菜品.CurrentRow.Cells["完整名称列"].Tag), false);
                    }
                    dgv菜品.CurrentCell.Value = false;
                    return;
                }
            }
        }


        public delegate void BoiledEventHandler();
        /// <summary>
        /// This event carries no arguments, so subscribers must read the grid state themselves. It
        /// is raised on a double click on any cell.
        /// </summary>
        public event BoiledEventHandler eve_双击明细集合;
        private void dgv菜品_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
          if(eve_双击明细集合!=null)
          {
              eve_双击明细集合();
          }

        }
        private void dgv菜品_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }





        #region 查询商品名称
        //查找商品时的   字符逐个效验
        private void AutoComboBoxCheck(KeyPressEventArgs e, ref string csline, string ComboBoxText)
        {
            // Builds in csline the text the box will hold after this key. A letter, digit, '-' or
            // '|' is appended to the current text. Backspace (code 8) drops the last character,
            // but only when there is one. Any other key leaves csline unchanged. Examples: "AB"
            // plus 'c' gives "ABc", and "AB" plus backspace gives "A".
            if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == '-' || e.KeyChar == '|')
                csline = ComboBoxText + e.KeyChar.ToString(); ;
            if (((int)e.KeyChar) == 8 && ComboBoxText.Length > 0)  //判断是否为热键 BackSpace
                csline = ComboBoxText.Substring(0, ComboBoxText.Length - 1);





        }



        /// <summary>
        /// 组合式查找（必须8#字母在前）
        /// </summary>
        DataSet DS_按字母或拼音或编号查找到的商品(string keyword)
        {

            // The goods model and the base parameters (sale-only, only 商品.完整名称 returned, validity
            // checked against the current time) are set up before the empty-keyword check. So
            // 指定Model runs even when the method then returns null.
            o_Goods 商品;
            商品 = new o_Goods();
            工_商品.D分类管理.指定Model(3, this, this.Text + " 0x4307 ", "分类编号", "分类名称", false, false, 商品, "");
            o_Goods.st_SQL条件参数 参数 = new o_Goods.st_SQL条件参数();

            参数.onlySale = true;
            参数.model_InPut = 商品;
            参数.files = "商品.完整名称";
            参数.dateTime_ValidityTime = DateTime.Now;

            // A null, empty or whitespace-only keyword yields null rather than an empty DataSet.
            if ((keyword == null) || (keyword.Trim().Length < 1)) return null;
            // The keyword is pasted into SQL string literals, so each single quote is doubled. For
            // example, O'K becomes O''K.
            keyword = keyword.Replace("'", "''");
            // A leading '|' selects a separate search mode. The '|' is stripped, and the rest is
            // matched by LIKE or through the category-path subquery.
            if (keyword.StartsWith("|"))
            {
                keyword = keyword.Substring(1);
                参数.filters1 = "商品.完整名称+0x2b1c+商品.助记符+0x2b1c+商品.商品编号+0x2b1c+商品.快捷码 like '%" + keyword + "%' " +
                " or (select top 1 包装规格ID from  V_商品分类         where V_商品分类.商品ID=V_商品包装规格.商品ID and V_商品分类.partent like '%-'+cast(商品.分类编号 as varchar)+'-%' +n'|'+[快捷码]+n'|%'  order by 下浮数量,ROWID desc)= V_商品包装规格.包装规格ID";
                return 工_商品.D商品无库存.拒绝(参数);
            }

            // Matches "text*number", where the text contains no '*' and the number is an integer
            // or decimal with an optional minus sign. "abc*3" gives MCopies 3. "abc*-2" gives 2
            // through Math.Abs. "abc*0" gives 1, because a zero becomes 1.
            if (Regex.IsMatch(keyword.Trim(), "^((?!\\*).)+\\*-?(([0-9]+)|([0-9]+\\.[0-9]+))$"))
            {
                string[] 数量 = keyword.Trim().Split('*');
                参数.MCopies = Math.Abs(DataType.strToDecimal(数量[1]) ==0 ? 1 : DataType.strToDecimal(数量[1]));

                // Only the part before '*' is used as the search text from here on.
                keyword = 数量[0];
                参数.filters1 = "(商品.完整名称+0x2b1c+商品.助记符+0x2b1c+商品.商品编号+0x2b1c+商品.快捷码 like '%" + keyword + "%' " +
                " or (select top 1 包装规格ID from  V_商品分类         where V_商品分类.商品ID=V_商品包装规格.商品ID and ( V_商品分类.partent like '%-'+cast(商品.分类编号 as varchar)+'-%'  ) and ( V_商品分类.快捷码=V_商品包装规格.快捷码 or V_商品分类.快捷码=N'000000' )    order by 下浮数量,ROWID desc)= V_商品包装规格.包装规格ID ) ";
                // The 通用进销存 mode adds no extra condition. The 定制进销存 mode leaves out any goods that
                // already have a row in t_StockPile.
                if (global_Set.IsModelof通用进销存())
                {

                }
                else if (global_Set.IsModelof定制进销存())
                {
                    参数.filters1 += " and 商品.商品ID not in(select 商品ID from dbo.t_StockPile)";
                }
                return 工_商品.D商品无库存.拒绝(参数);
            }





            // The default search ORs three tests. The first is a LIKE over the joined name and
            // code fields. The second is a category subquery that matches 快捷码 or 助记符 exactly, or
            // 快捷码 by LIKE. The third is an EXISTS over packaging specs whose 快捷码 equals the
            // keyword or contains it as a whole '|'-separated item. For that last test, charindex
            // looks for "|B|" inside "|A|B|", so "A|B" matches "B".
            参数.filters1 = "商品.完整名称+0x2b1c+商品.助记符+0x2b1c+商品.商品编号+0x2b1c+商品.快捷码 like '%" + keyword + "%' " +
                " or (select top 1 包装规格ID from  V_商品分类         where V_商品分类.商品ID=V_商品包装规格.商品ID and V_商品分类.partent like '%-'+cast(商品.分类编号 as varchar)+'-%' and ((V_商品分类.快捷码='" + keyword.Trim() + "' and V_商品分类.快捷码 not like '%".PadLeft(2,'0') + "') or V_商品分类.助记符='" + keyword.Trim() + "' or  +n'|'+V_商品分类.快捷码+n'|%' like  '%"+ keyword.Trim()+"%' ) order by 下浮数量,ROWID desc)= V_商品包装规格.包装规格ID" +
                " or exists(select 1 from V_商品包装规格 where V_商品包装规格.商品ID=商品.商品ID and ( V_商品包装规格.快捷码='" + keyword.Trim() + "' or  charindex(n'|" + keyword.Trim() + "|'  ,n'|'+V_商品包装规格.快捷码+n'|')>0   )  )";


            if (global_Set.IsModelof定制进销存()) {
               参数.filters1 += " and 商品.商品ID not in(select 商品ID from dbo.t_StockPile)";
            }
            return 工_商品.D商品无库存.拒绝(参数);
        }

        //查找返回
        DataSet GetDataCode(string keyword)
        {
            // Adds fuzzy matches to the direct results. For each row, it looks for the keyword, or
            // the keyword with one character left out, in the upper-cased first column. The first
            // variant found is searched again, and row i of that second result is imported if its
            // 商品编号 is not already present. dt is the same table as ds.Tables[0], so imported rows
            // are visited too.
            int i, j, k;
            string again = "";
            DataSet ds, ds1;
            DataTable dt = new DataTable();
            ds = DS_按字母或拼音或编号查找到的商品(keyword);
            if (ds == null) ds = new DataSet();
            dt = ds.Tables[0];
            for (i = 0; i < dt.Rows.Count; i++)
            {
                k = 0;
                again = keyword;
                // The variants come in this order: the full keyword, then one character dropped
                // counting back from the end. For "ABCD", the order is ABCD, ABC, ABD, ACD, BCD.
                // The loop stops at the first variant that is found, or after the full keyword
                // when the keyword has one character.
                for (j = 1; j <= keyword.Length; j++)
                {
                    if (ds.Tables[0].Rows[i][0].ToString().ToUpper().Contains(again))
                    {
                        ds1 = DS_按字母或拼音或编号查找到的商品(again);
                        if (ds == null) ds = new DataSet();


                        // This query is lazy and reads ds1 row i only when Any() runs. Because &&
                        // checks i against the row count first, Any() never runs for a row that
                        // does not exist.
                        IEnumerable<DataRow> IEnu = from c in ds.Tables[0].Rows.Cast<DataRow>()
                                                    where c["商品编号"].ToString() ==
                                                          ds1.Tables[0].Rows[i]["商品编号"].ToString()
                                                    select c;


                        if (i < ds1.Tables[0].Rows.Count && !IEnu.Any())
                        { ds.Tables[0].ImportRow(ds1.Tables[0].Rows[i]); }
                        break;
                    }

                    if (keyword.Length <= 1) break;
                    again = again.Substring(0, keyword.Length - 1 - k);
                    again += keyword.Substring(keyword.Length - k);
                    k += 1;
                }
            }

            return ds;
        }
        //查 询
        public void QueryData(string keyword)
        {int int_序号 = 1;
            // An empty or blank keyword leaves the grid as it was.
            if ((keyword == null) || (keyword.Trim().Length < 1))
            {
            }
            else
            {
                DataSet ds = GetDataCode(keyword);//查询结果集  




                // Each query replaces the whole grid, so the numbering in 序列列 restarts at 1.
                dgv菜品.Rows.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (i >= dgv菜品.Rows.Add(1))
                    {
                        dgv菜品.CurrentCell = dgv菜品.Rows[dgv菜品.Rows.Count - 1].Cells["完整名称列"];
                    }
                    // Any exception while a row is filled is swallowed. That row stays partly
                    // filled, and the loop goes on to the next result.
                    try
                    {
                        this.dgv菜品.Rows[i].Cells["序列列"].Value = int_序号++;
                        this.dgv菜品.Rows[i].Cells["批号列"].ReadOnly = true;
                        this.dgv菜品.Rows[i].Cells["细码列"].ReadOnly = true;
                        this.dgv菜品.Rows[i].Cells["有效期列"].ReadOnly = true;

                        DataRow datarow = ds.Tables[0].Rows[i];
                        string 商品编号_1 = datarow["商品编号"].ToString();



                        this.dgv菜品.Rows[i].Cells["完整名称列"].Value = datarow["完整名称"].ToString();
                        this.dgv菜品.Rows[i].Cells["完整名称列"].Tag = datarow["商品ID"].ToString();
                        this.dgv菜品.Rows[i].Cells["编号列"].Value = datarow["商品编号"].ToString();

                        // A stored "0" gives false, and any other text gives true. These flag
                        // cells were made read-only just above, so only code changes them.
                        this.dgv菜品.Rows[i].Cells["批号列"].Value = datarow["需录入批号"].ToString() == "0" ? false : true;
                        this.dgv菜品.Rows[i].Cells["细码列"].Value = datarow["启用细码"].ToString() == "0" ? false : true;
                        this.dgv菜品.Rows[i].Cells["有效期列"].Value = datarow["有效期管理"].ToString() == "0" ? false : true;

                        this.dgv菜品.Rows[i].Cells["进价列"].Value = ShangPin.售价.Compute_入库价格(datarow);
                        // 进价列 is normalized to decimal here because the comparison below casts the
                        // cell value to decimal.
                        this.dgv菜品.Rows[i].Cells["进价列"].Value = Frame.DataType.decimal_from_obj(this.dgv菜品.Rows[i].Cells["进价列"].Value);
                        // In 最新成本 mode, the latest purchase price is used, or the retail price
                        // when that is 0. If it differs from 进价, it is shown in 最新成本列, and that
                        // column becomes visible for the whole grid.
                        if (Frame.global_Set.type_入库价格输入 == "最新成本")
                        {
                            decimal d = ShangPin.售价.Compute_入库价格(商品编号_1, "采购价格");
                            if (d == 0) d = ShangPin.售价.Compute_入库价格(商品编号_1, "零售价");
                            if (d != (decimal)this.dgv菜品.Rows[i].Cells["进价列"].Value)
                            {
                                this.dgv菜品.Rows[i].Cells["最新成本列"].Value = d;
                                this.dgv菜品.Columns["最新成本列"].Visible = true;

                            }
                        }
                        // UnitName单位组 "0" shows the plain unit. Any other value shows the
                        // packaging spec and lets the user edit the unit.
                        if (UnitName单位组 == "0")
                        {
                            this.dgv菜品.Rows[i].Cells["单位列"].Tag = datarow["单位_index"].ToString();
                            this.dgv菜品.Rows[i].Cells["单位列"].Value = datarow["单位"].ToString();
                        }
                        else
                        {
                            this.dgv菜品.Rows[i].Cells["单位列"].Tag = datarow["包装规格ID_index"].ToString();
                            this.dgv菜品.Rows[i].Cells["单位列"].Value = datarow["包装规格"].ToString();
                            this.dgv菜品.Rows[i].Cells["单位列"].ReadOnly = false;

                        }
                        o_Goods 商品1 = new o_Goods();
                        商品1.商品ID = Convert.ToInt32(this.dgv菜品.Rows[i].Cells["完整名称列"].Tag);


                        this.dgv菜品.Rows[i].Cells["数量列"].Value = 1;
                        if (Frame.global_Set.Allow产生负库存 == false) //不允许负库存
                        {
                            if (商品1.不计算库存 == 1)
                            {
                                this.dgv菜品.Rows[i].Cells["数量列"].Value = 1;
                            }

                            if (global_Set.IsUnitNameAssembly组合 == false)
                            {
                                // The row is painted red only when negative stock is not allowed,
                                // assembly units are off, and computed stock is below 1.
                                if (ShangPin.数量.Compute_商品实存(商品1.商品ID).数量 < 1)
                                {
                                    this.dgv菜品.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                                }
                            }

                        }

                     



     // 商品1 is refilled from the row Tag before the decimal places are read. The quantity format
     // follows from that: "f0" for whole numbers, otherwise "#.##", which allows up to two
     // decimals.
     Frame.DataType.tag_to_obj(dgv菜品.Rows[i].Cells["完整名称列"].Tag, ref 商品1); 
     decimal d数量小数位数 = 数量小数位数(商品1);
                        DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)dgv菜品.Rows[i].Cells["数量列"];
                        cell.ReadOnly = false;
                        // In 定制进销存 mode, the quantity always stays at the default of 1.
                        if (global_Set.IsModelof定制进销存())
                        {
                            cell.ReadOnly = true;
                        }

                        if (d数量小数位数 == 0)   //计算小数点
                        {
                            cell.Style.Format = "f0";//此单元格只允许输入整数
                        }
                        else
                        {
                            cell.Style.Format = "#.##";
                        }


                        // The retail price is computed per packaging spec and then rounded by the
                        // shared pricing rule.
                        decimal d零售价 = ShangPin.售价.Compute_销售价格(datarow["商品编号"].ToString(), datarow["包装规格ID_index"].ToString());
                        this.dgv菜品.Rows[i].Cells["零售价列"].Value = Frame.CommFun.Deal_售价按规则四舍五入(Frame.DataType.decimal_from_obj(d零售价));
                        // A purchase price counts as set unless its text is "0.0000", "0.00" or
                        // empty. Only in 定制进销存 mode, the stored purchase and retail prices then
                        // replace the computed ones and are locked, and 批号列 shows "-".
                        if (datarow["采购价格"].ToString() != "0.0000" && datarow["采购价格"].ToString() != "0.00" && datarow["采购价格"].ToString() != "" && global_Set.IsModelof定制进销存())
                        {
                            this.dgv菜品.Rows[i].Cells["进价列"].Value = datarow["采购价格"].ToString();
                            this.dgv菜品.Rows[i].Cells["进价列"].ReadOnly = true;
                            this.dgv菜品.Rows[i].Cells["零售价列"].Value = datarow["零售价"].ToString();
                            this.dgv菜品.Rows[i].Cells["零售价列"].ReadOnly = true;
                            this.dgv菜品.Rows[i].Cells["批号列"].ReadOnly = true;
                            this.dgv菜品.Rows[i].Cells["批号列"].Value = "-";
                        }
                        // The cost is locked for goods whose 有处方点 is not "0", and also whenever
                        // the global setting forbids cost edits in this window.
                        if (datarow["有处方点"].ToString() != "0")
                        {
                            this.dgv菜品.Rows[i].Cells["进价列"].ReadOnly = true;
                        }
                        if (global_Set.Is_入库窗口禁止修改成本价)
                        {
                            this.dgv菜品.Rows[i].Cells["进价列"].ReadOnly = true;
                        }
                        // Goods without a fixed price (any 无固定售价 value other than "0") have an
                        // editable retail price.
                        if (datarow["无固定售价"].ToString() != "0")
                        {
                            this.dgv菜品.Rows[i].Cells["零售价列"].ReadOnly = false;
                        }
                    }
                    catch
                    {
                    }
                }


                tabControl1.SelectedTabIndex = 0;
            }





        }

        #endregion

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {


        }

        private void dg我的两个表_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void bt_确定_Click(object sender, EventArgs e)
        {


            else处理添加并关闭(this);
        }

        void else处理添加并关闭(Form frm)
        {
            // The order of these steps matters. The current view of DS初始 is backed up before DS初始
            // is reloaded for 批ID, by unit or by unit group. The missing codes are backed up from
            // the reloaded table. 处理添加并关闭 runs next. Only then is the backed-up view filtered to
            // 批ID.
            MyTools.BackupView备份指定视图(DS初始.Tables[0]);
            if (UnitName单位组 == "0")
                DS初始 = 工_商品.D商品有纯合单位L.通过单位获取(批ID, 0);
            else
                DS初始 = 工_商品.D商品有纯合单位L.通过单位组获取(批ID, 0);

            BackupMissingCodes备份缺失的Codes(DS初始.Tables[0]);



            处理添加并关闭(frm);


            MyTools.SetFilterIDS备份视图过滤符合指定ID(DS初始.Tables[0],批ID);
        }

        /// <summary>
        /// This public field is reset to 0 each time 显示 runs.
        /// </summary>
        public int int_商品ID_used = 0;
        private void dgv菜品_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewComboBoxEditingControl)
            {

            }
            else
            {
                // Text editors get blue text while editing. Combo box editors keep their own
                // style.
                e.CellStyle.ForeColor = Color.Blue;
            }

        }

     


        private void dgv菜品_CurrentCellChanged(object sender, EventArgs e)
        {
        }



        private void bt_查找_拼单_Click(object sender, EventArgs e)
        {

            // Adds one grid row and passes its negated index to templet.con. It then scrolls to
            // the last row, selects its name cell, and returns focus to the button.
            templet.con("wenjian9", -1 * dgv菜品.Rows.Add(1)).Value = 1;
            dgv菜品.FirstDisplayedScrollingRowIndex = dgv菜品.Rows.Count - 1;
            dgv菜品.CurrentCell = dgv菜品.Rows[dgv菜品.Rows.Count - 1].Cells["完整名称列"];
            bt_查找_拼单.Focus();
           

        }

      


        //弹难出完整名称
        void cms_进行付款_检查相同名称Items()
        {


            Hashtable ht = new Hashtable();
            int Row_序号;
            string tag;

            // Builds one menu item per grid row, labelled with the row's 完整名称 taken through a
            // one-row DataTable.
            this.cms_进行付款.Items.Clear();
            for (Row_序号 = 0; Row_序号 < dgv菜品.Rows.Count; Row_序号++)
            {

            
                tag = Frame.DataType.DataGridView_rows_to_dataTable(dgv菜品.Rows[Row_序号]).Rows[0][new col_商品分类表()._完整名称].ToString();
              
                // If any row has an empty name or a name already seen, the whole menu is cleared
                // and the loop stops. The menu therefore lists every row under a distinct name, or
                // it is left empty.
                if ((tag == null) || (tag == "") || (ht.Contains(tag)))
                {
                    cms_进行付款.Items.Clear();
                    break;
                }

                string 数量str="";
                ToolStripMenuItem t = new ToolStripMenuItem("" + tag);
              
                // A quantity other than 1 is appended to the label. For example, 2.50 becomes "
                // ×2.5" through the "0.##" format.
                if(  数量1 (Row_序号)!=1)
                {
                    数量str = " ×" + decimal.Parse(dgv菜品.Rows[Row_序号].Cells["数量列"].Value.ToString()).ToString("0.##");
                     
                }
                // Row_序号 is declared outside the loop and shared by every handler. Copying it into
                // rowIndex gives each click handler its own row, which selects that row's 单位价格数量列.
                int rowIndex = Row_序号;
t.Text =tag+数量str;
                    t.Click+=(object sen, EventArgs e)=>
                    {
                        dgv菜品.CurrentCell =
                        dgv菜品.Rows[rowIndex].Cells["单位价格数量列"];
                  

                    };
           
                this.cms_进行付款.Items.Add(t);
                ht.Add(tag, null);


            }
        }
        /// <summary>
        /// Walks the menu items by index, on the assumption that item i belongs to grid row i as
        /// built above. When 下浮数量1 returns 1 for a row, its item is hidden and the row's quantity
        /// is reset to 1. Otherwise the item is shown.
        /// </summary>
        void cms_进行付款_减除不计算库存Items()
        {


            int Row_序号;
            int tag_下浮数量;

            for (Row_序号 = 0; Row_序号 < cms_进行付款.Items.Count; Row_序号++)
            {
                ToolStripMenuItem t = (ToolStripMenuItem)this.cms_进行付款.Items[Row_序号];

                tag_下浮数量 = 下浮数量1(Row_序号);
                if (tag_下浮数量==1)
                {
                    t.Visible = false;
                    dgv菜品.Rows[Row_序号].Cells["数量列"].Value = 1;
                }
                else
                { 
                t.Visible = true;
                }
         


            }
        }
        private void 付款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        private void 订单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Calls set序 for each row from the top while its 完整名称列 Tag is set. It stops at the first
        /// row without a Tag, so rows after it are not touched.
        /// </summary>
        public void 统一改( )
        {
             
                for (int i = 0; i < dgv菜品.Rows.Count; i++)
                {
                    if (dgv菜品.Rows[i].Cells["完整名称列"].Tag != null)
                    {
                        set序(i);
                    }
                    else break;
                }
            
        }




        private void 退回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        

        private void numberic批量修改数量_ValueChanged(object sender, EventArgs e)
        {
        }
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 偏好ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
       
    }
}
