/*
 * Edits the default purchase price of goods picked from goodsTree1. region_Dgv售价_Refresh loads the
 * category's goods into dgv_售价, narrowed by brand and MagicQuery1. When the current cell changes,
 * dgv_售价_CurrentCellChanged reads the product's rows into dt_商品默认价格_cur and shows a price in
 * txb_默认进价: the first row's column for today, or else the product's 商品进价. After a permission
 * check, double-click or Ctrl+E puts focus in the box. Enter calls save_售价和质量上限, which reads
 * dt_商品默认价格_cur and the current row, so it depends on that handler having run for the row being
 * edited.
 */
using System;
using System.Collections.Generic; 
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using Frame;
using Common;
using DevComponents.DotNetBar;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        #region 参数
        //数据绑定参数
        BindingSource bs;
        /// <summary>
        /// Rebuilt from the tree's current code on every current-cell change; its LongName picks
        /// the branch used to fill the price box.
        /// </summary>
        o_GoodsType ogt_选中记录;

        #endregion
        #region 打开窗口

        //窗口加载方法
        public Frm_默认进价管理() : base()
        {
           this.InitializeComponent();
        }
        private void Frm_商品售价方案管理_Load(object sender, EventArgs e)
        {
            setControl();

            Frm_默认进价管理_Refresh();

            goodsTree1.treeView_EditEnabled = false;
            goodsTree1.IsColor_byPrice = true;
        }
        //设置控件
        void setControl()
        {
            // When price schemes are switched off, the form closes itself and no other control is
            // set up.
            if (!global_Set.is_售价方案)
            {
                this.Close();
                return;
            }
            tbi_标签名.Text = this.Name;
            this.SetControlName();
            this.Set_ToolStripButtonImage();

            // Restricts the box to non-negative decimals.
            txb_默认进价.Input_字符输入控制 = TextNumBox.enum_字符输入控制.非负小数;
            txb_默认进价.InputType = TextNumBox.enumInputType.字符;

            MagicQuery1.setCondControl(cbo_Cond00.Tag);
        }

        #endregion
        #region 刷新
        //Refresh函数
        void Frm_默认进价管理_Refresh()
        {
            this.toolStrip公共.Focus();

            region_Dgv售价_Refresh();
        }
        //刷新选中类别下的商品售价
        void region_Dgv售价_Refresh()
        {
            dgv_售价.AutoGenerateColumns = false;
            // The text "品牌" means no brand filter. With a brand, the brand is ANDed onto the
            // category condition unless the condition is "1=0" or the group is 停用; in those cases
            // the brand alone is the filter. With no brand, a "1=0" condition in a 停用 group
            // becomes 商品分类>=0, and any other "1=0" returns no rows.
            string str_cond = Goods_GroupUsing.bianMa_to_cond(goodsTree1.code_current);
            if (txb_品牌名.Text != "品牌")
            {
                if (str_cond != "1=0")
                {
                    if (goodsTree1.group_type != CommonFunction.enum_类别类型.停用)
                    {
                        str_cond = str_cond + " and 商品品牌='" + txb_品牌名.Text.Replace("'", "''") + "'";
                    }
                    else
                    {
                        str_cond = "商品品牌='" + txb_品牌名.Text.Replace("'", "''") + "'";
                    }
                }
                else
                {
                    str_cond = "商品品牌='" + txb_品牌名.Text.Replace("'", "''") + "'";
                }
            }
            else
            { 
                if (str_cond == "1=0")
                {
                    if (goodsTree1.group_type == CommonFunction.enum_类别类型.停用)
                    { 
                        str_cond = "商品分类>=0";
                    }
                }
            }
            // 商品进价 is read twice, once as 进价_ori. bbuGuiGe is exposed as 条件编码, which the price
            // lookup and the save both use as the product number.
            string str_price = "select  " +
                "商品名称, 商品简称, 商品编码, 商品规格, " +
                "商品进价 as 进价_ori," +
                "商品进价, " +
                "商品品牌, 商品产地, 商品单位," +
                "商品brand as 品牌拼音," +
                "bbuGuiGe as 条件编码," +
                "货架位置 " +
                " from  view_商品资料  " +
                " where " + str_cond + " and" + this.MagicQuery1.get_QueryTxb().GetCondition() +
                " order by 商品编码  ";
           DataSet ds_goods = db_Goods.Select_商品售价ByCond(str_price);
           dgv_售价.DataSource = ds_goods.Tables[0];
           Common.CommonFunction.Set_DataGridView(dgv_售价);

           // The index of the grid's current row after rebinding is reused, and the 商品名 column of
           // that row becomes current, which moves the price box to it. When the grid has that
           // many rows or fewer (for example, an empty result and index 0), the box is cleared
           // instead.
           int index_tmp;
           if (dgv_售价.CurrentRow == null)
              index_tmp = 0;
           else
              index_tmp = dgv_售价.CurrentRow.Index;
           if (dgv_售价.Rows.Count > index_tmp)
           {
               dgv_售价.CurrentCell = dgv_售价.Rows[index_tmp].Cells[Goods_DalUsing.colName_商品名];
           }
           else
               txb_默认进价.Text = "";
        }
        #endregion
        //双击费用方案 --- <<<备用方法>>>
        void dgv_售价_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Permission is checked against the form's caption before editing can start.
            if (!FormCompetence_3.chk_权限(this.Text))
                return;
            beginInput();
        }
        //响应Ctr+E 开始编辑事件
        void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.E && e.Control)//E
            {
                if (!FormCompetence_3.chk_权限(this.Text))
                    return;
                beginInput();
            }
            if (e.KeyCode == Keys.Enter && e.Control)//Ctr+回车
            {
                if (!FormCompetence_3.chk_权限(this.Text))
                    return;
            }
        }




        #region 选中记录修改和保存


        /// <summary>
        /// Holds the rows of the current product; save_售价和质量上限 takes 供应商编号 from its first row.
        /// </summary>
        DataTable dt_商品默认价格_cur;
        private void dgv_售价_CurrentCellChanged(object sender, EventArgs e)
        {
            ogt_选中记录 = Goods_GroupUsing.bianMa_to_ogt(goodsTree1.code_current);

            if (dgv_售价.CurrentRow != null)
            {
                // 条件编码 goes through int.TryParse, so a non-numeric value such as "A12" becomes 0
                // and only digits reach the SQL below.
                string str_编号 = DataType.string_from_obj(dgv_售价.CurrentRow.Cells["条件编码"].Value);
                int id_编号;
                int.TryParse(str_编号, out id_编号);
                str_编号 = id_编号.ToString();

                string str_sql_price = "select " + Goods_DalUsing.colName_商品进价  + " from " + 
                    TableName.商品资料 + " where " + Goods_DalUsing.colName_商品编号 + " = " + str_编号;
                // Fallback price: the product's 商品进价, shown when the product has no default-price
                // rows.
                double doub_商品售价 =  DataType.double_from_obj(CommonFunction.execute_Sql( str_sql_price));

                dt_商品默认价格_cur = db_Provider为空时返回上期价格.Select_ByWhere(" and 商品编号 = " + str_编号);

                // "全部" and every other name fill the box the same way, using the column
                // CommonFunction.namePriceColumn picks for the current date. "停用" leaves the box
                // as it was.
                switch (ogt_选中记录.LongName)
                {
                    case "全部":
                        if (dt_商品默认价格_cur.Rows.Count > 0)
                            txb_默认进价.Text = DataType.double_from_obj(dt_商品默认价格_cur.Rows[0][CommonFunction.namePriceColumn(DateTime.Now)]).ToString();
                        else
                            txb_默认进价.Text = doub_商品售价.ToString();
                        break;
                    case "停用":
                        break;
                    default:
                        if(dt_商品默认价格_cur.Rows.Count>0)
                            txb_默认进价.Text = DataType.double_from_obj(dt_商品默认价格_cur.Rows[0][CommonFunction.namePriceColumn(DateTime.Now)]).ToString();
                        else
                            txb_默认进价.Text = doub_商品售价.ToString();
                        break;
                }
            }
        }

        //隐藏DataGridView部分列
        void Set_DataGridView(DataGridView dataGridView_Use)
        {
            if (dataGridView_Use.CurrentCell != null)
            {
                string columnName_Temp;

                for (int i = 0; i < CommonFunction.str_DgvSetArray.Length; i++)
                {
                    columnName_Temp = CommonFunction.str_DgvSetArray[i];
                    if (dataGridView_Use.Columns.Contains(columnName_Temp))
                        dataGridView_Use.Columns.Remove(columnName_Temp);
                }
            }
        }

        /// <summary>
        /// Refreshes the price box whenever the grid gains focus.
        /// </summary>
        private void dgv_售价_GotFocus(object sender, EventArgs e)
        {
            dgv_售价_CurrentCellChanged(sender, e);
        }

        #region 编辑事件
        /// <summary>
        /// The light-blue background marks edit mode, and endInput resets it to white.
        /// </summary>
        void beginInput()
        {
            dgv_售价.Focus();
            txb_默认进价.Focus();
            txb_默认进价.BackColor = Color.LightBlue;
        }
        void endInput()
        {
            txb_默认进价.BackColor = Color.White;
        }
        #region 只允许输入数字
        private void txb_默认进价_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enter saves and leaves edit mode. Escape leaves edit mode without saving and keeps the
        /// typed text.
        /// </summary>
        private void txb_默认进价_KeyDown(object sender, KeyEventArgs e)
        { 
            if (e.KeyCode == Keys.Enter)
            {
                save_售价和质量上限();
                endInput();
            }
            if (e.KeyCode == Keys.Escape)
            {
                endInput();
            }
            if (e.KeyCode == Keys.Down)
            {
                int index;

                // Moves only when at least one row lies below. With 10 rows, row 8 gives 10-8=2
                // and moves to row 9, while row 9 gives 1 and stays.
                if (dgv_售价.Rows.Count - dgv_售价.CurrentCell.RowIndex > 1)
                {
                    index = dgv_售价.CurrentCell.RowIndex + 1;//下一行
                    dgv_售价.CurrentCell = dgv_售价.Rows[index].Cells[dgv_售价.CurrentCell.ColumnIndex];//设置选中行
                    // Pending messages are processed before focus returns to the price box.
                    Application.DoEvents();
                    beginInput();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                int index;

                if (dgv_售价.CurrentCell.RowIndex > 0)
                {
                    index = dgv_售价.CurrentCell.RowIndex - 1;//上一行
                    dgv_售价.CurrentCell = dgv_售价.Rows[index].Cells[dgv_售价.CurrentCell.ColumnIndex];//设置选中行
                    Application.DoEvents();
                    beginInput();
                }
            }
        }
        #endregion
        #region 保存售价和质量上限

        //dgv修改且确认后，保存到数据库
        public void save_售价和质量上限()
        {
            db_Provider为空时返回上期价格.Insert(Convert.ToInt32(DataType.double_from_obj(
                    dt_商品默认价格_cur.Rows.Count > 0 ? dt_商品默认价格_cur.Rows[0]["供应商编号"] : null)),
                FrameAbout.DateTimeToSqlShortDate(DateTime.Now),
                Convert.ToInt32(dgv_售价.CurrentRow.Cells["条件编码"].Value),
                Convert.ToDouble(txb_默认进价.Text));
            // The same message, with the tree path and the current time, is written to both logs.
            Frame.LogingUsing.logStr_add("修改了类别为:[" + goodsTree1.path_text() + "]的商品的商品默认价格，商品时间是" + DateTime.Now.ToString());
            CommonFunction.WriteBusiLogs("修改了类别为:[" + goodsTree1.path_text() + "]的商品的商品默认价格，商品时间是" + DateTime.Now.ToString());
        }
        #endregion
        #endregion
        #endregion

        #region 属性:条形码

        private void txb_条形码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter asks the tree to find the node for the typed barcode.
                goodsTree1.node_By_barCode(txb_条形码.Text, true);
            }
        }

        #endregion



        #region 事件

        private void dgv_售价_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void goodsTree1_TreeNode_EditPrice(object o_Goods)
        {
            dgv_售价.Focus();
        }
        #endregion

        /// <summary>
        /// Rebuilds the grid from the category code alone, without the brand or MagicQuery1
        /// filters. If converting the code throws, the condition "1=0" yields an empty grid.
        /// Afterwards the first row is made current and every column is set read-only.
        /// </summary>
        private void goodsTree1_paths_change(object code, string text)
        {
            string code_dgv = "";
            try
            {
                code_dgv = Goods_GroupUsing.bianMa_to_cond(code.ToString());
            }
            catch
            {
                code_dgv = "1=0";
            }
            string str_price = "select 商品编码,  " +
                "商品名称, 商品简称,  商品规格, " +
                "商品进价,  " +
                "商品品牌, 商品产地, 商品单位 ," +
                "商品brand as 品牌拼音, " +
                "bbuGuiGe as 条件编码 " +
                " from  view_商品资料  " +
                " where " + code_dgv + " order by 商品编码";
            DataSet ds_goods = db_Goods.Select_商品售价ByCond(str_price);
            dgv_售价.DataSource = ds_goods.Tables[0];
            Common.CommonFunction.Set_DataGridView(dgv_售价);

            if (dgv_售价.Rows.Count > 0)
                dgv_售价.CurrentCell = dgv_售价.Rows[0].Cells["商品名称"];
            for (int i = 0; i <= dgv_售价.ColumnCount - 1; i++)
            {
                dgv_售价.Columns[i].ReadOnly = true;
            }
        }
    }
}
