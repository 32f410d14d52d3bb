/*
 * Lists goods in dgv_售价 and saves edited 默认进价 values. Refresh_dgv builds one SQL string from the
 * category tree node, the name or pinyin box, the barcode box, the 是否特价 choice and the Query_查询
 * condition, then binds the result. Editing a 默认进价 cell stamps that row's 是否修改 cell. Saving writes
 * only stamped rows through biz_Goods.Modify and then reloads the grid. Before a reload and before
 * closing, stamped rows trigger a prompt whose OK answer saves first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        public Frm_默认进价管理()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refresh_dgv runs last because it reads the tree's selected node and
        /// Query_查询.GetCondition, so both are set up before it.
        /// </summary>
        private void Frm_售价管理_Load(object sender, EventArgs e)
        {
            this.dgv_售价.AllowUserToAddRows = false;

            this.cb_是否特价.Text = "全部";
            this.Tree_售价.Refresh_Tree();
            this.Query_查询.refresh_Dgv所有列();

            Refresh_dgv();
        }

        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            this.txt_品名.Focus();
        }

        /// <summary>
        /// e.Cancel is never set, so the form closes whichever button is chosen; OK only saves
        /// first.
        /// </summary>
        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isDgv_数据修改了())
            {
                if (MessageBox.Show("数据修改了还没有保存，退出吗?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.btn_保存售价.PerformClick();
                }
            }
        }

        /// <summary>
        /// Returns false while no table is loaded. Otherwise it returns true at the first row with
        /// a non-empty 是否修改; Convert.ToString turns a null cell into "", so an unset cell counts as
        /// unchanged.
        /// </summary>
        bool isDgv_数据修改了()
        {
            bool is修改 = false;

            if (_dt_售价 == null)
            {
                return false;
            }

            foreach (DataGridViewRow dr in this.dgv_售价.Rows)
            {
                if (Convert.ToString(dr.Cells["是否修改"].Value) != "")
                {
                    is修改 = true;
                    break;
                }
            }

            return is修改;
        }

        /// <summary>
        /// Enter moves right one cell instead of down. It stops two columns before the end: with 6
        /// columns, indexes 0 to 3 move on, and at 4 or 5 the key is left to the grid's default
        /// handling.
        /// </summary>
        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            int col_index;

            if (e.KeyData != Keys.Return)
            {
                return;
            }

            if (this.dgv_售价.CurrentCell == null)
            {
                return;
            }

            col_index = this.dgv_售价.CurrentCell.ColumnIndex;
            if (col_index >= this.dgv_售价.Columns.Count - 2)
            {
                return;
            }

            col_index++;
            this.dgv_售价.CurrentCell = this.dgv_售价.CurrentRow.Cells[col_index];
            e.SuppressKeyPress = true;
        }

        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_dgv();
        }

        void Refresh_dgv()
        {
            string str_sql;
            Parameters.o_GoodsType gt;

            // Choosing Cancel skips the save, and the rebind below discards the stamped edits.
            if (this.isDgv_数据修改了())
            {
                if (MessageBox.Show("数据修改了还没有保存，退出吗?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.btn_保存售价.PerformClick();
                }
            }

            str_sql = @"select * FROM {view_Goods_基本资料}";

            // The root node (Level 0), a node without a Tag, or a 分类ID of 0 or less adds no
            // category filter. The prefix match on 分类编号 also takes in subcategories.
            if (this.Tree_售价.SelectedNode != null
                && this.Tree_售价.SelectedNode.Level != 0
                && this.Tree_售价.SelectedNode.Tag != null)
            {
                gt = (Parameters.o_GoodsType)this.Tree_售价.SelectedNode.Tag;
                if (gt.分类ID > 0)
                {
                    str_sql += " and 类型编码 like '" + gt.分类编号 + "%'";
                }
            }

            // Single quotes are doubled so the text stays inside the literal. The text is matched
            // against either the name or the pinyin code.
            if (this.txt_品名.Text.Trim() != "")
            {
                str_sql = str_sql + " and (商品名称 like '%" + this.txt_品名.Text.Trim().Replace("'", "''")
                    + "%' or 拼音码 like '%" + this.txt_品名.Text.Trim().Replace("'", "''") + "%')";
            }

            if (this.txt_条码.Text.Trim() != "")
            {
                str_sql += " and (" + Common.CommonFunction.sBianMa_Cond(this.txt_条码.Text) + ")";
            }

            // Any other text, such as "全部", adds no 是否特价 filter.
            if (this.cb_是否特价.Text == "是")
            {
                str_sql += " and 是否特价='是'";
            }

            if (this.cb_是否特价.Text == "否")
            {
                str_sql += " and 是否特价='否'";
            }

            str_sql += " and " + this.Query_查询.GetCondition();

            str_sql += @" Order By id ";

            var ds = db_Goods.dbFunction.GetDataSet(str_sql);
            if (ds == null)
            {
                _dt_售价 = null;
            }
            else
            {
                this._dt_售价 = ds.Tables[0];
            }

            if (_dt_售价 == null)
            {
                this.dgv_售价.DataSource = null;
                this.txt_合计售价.Text = "";
                return;
            }

            this.dgv_售价.DataSource = this._dt_售价;
            this.txt_合计售价.Text = "合计售价：" + this._dt_售价.Rows.Count.ToString();
        }

        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            if (this.dgv_售价.Rows.Count < 1)
            {
                return;
            }

            if (isDgv_数据修改了() == false)
            {
                MessageBox.Show("没有修改的数据", "提示");
                return;
            }

            Parameters.o_Goods og = null;
            int i_id;
            foreach (DataGridViewRow dr in this.dgv_售价.Rows)
            {
                if (Convert.ToString(dr.Cells["是否修改"].Value) == "")
                {
                    continue;
                }

                // int.Parse throws on a non-numeric 商品ID. Ids below 1 and goods that are not found
                // are skipped without a message.
                i_id = int.Parse(dr.Cells["商品ID"].Value.ToString());
                if (i_id < 1)
                {
                    continue;
                }

                og = biz_Goods.Query_oByID(i_id.ToString());
                if (og == null)
                {
                    continue;
                }

                og.默认进价 = DataType.decimal_from_obj(dr.Cells["默认进价"].Value);

                if (biz_Goods.Modify(og, "默认进价"))
                {
                    continue;
                }

                // Each failed row gets its own message, and "保存完成" is still shown afterwards.
                ShowFormErr("保存失败：" + i_id.ToString());
            }

            MessageBox.Show("保存完成");

            // The table is cleared first so isDgv_数据修改了 returns false and Refresh_dgv does not ask
            // the unsaved-data question again.
            this._dt_售价 = null;
            this.Refresh_dgv();
        }

        private void ShowFormErr(string text) { MessageBox.Show(text); }

        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // This same text is shown for any data error. The editor text is then cleared and
            // focus returns to the grid.
            ShowFormErr("存在重复数据");

            if (dgv_售价.EditingControl != null)
            {
                dgv_售价.EditingControl.Text = "";
            }

            dgv_售价.Focus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Only the 默认进价 column stamps a row, so edits in other columns are never saved.
        /// </summary>
        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_售价.Columns[e.ColumnIndex].Name == "默认进价")
            {
                this.dgv_售价.Rows[e.RowIndex].Cells["是否修改"].Value = "修改";
            }
        }

        /// <summary>
        /// Returns true as soon as any row's 选择 cell reads "True".
        /// </summary>
        bool is选择记录()
        {
            foreach (DataGridViewRow item in this.dgv_售价.Rows)
            {
                if (item.Cells["选择"].Value == null)
                {
                    continue;
                }

                if (item.Cells["选择"].Value.ToString() != "True")
                {
                    continue;
                }

                return true;
            }

            return false;
        }


    }
}
