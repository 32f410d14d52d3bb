/*
 * Shows goods with their price columns in an editable grid and writes the edited prices back.
 * RefreshData builds a filter from the category tree, the name and barcode boxes, the
 * special-price combo and the MagicQuery control, then binds the result to the grid through
 * _dt_售价. Rows carry a 是否修改 cell, and isDgv_数据修改了 scans it to find unsaved edits. Before reloading
 * or closing, the form offers to save. Saving happens by clicking btn_保存售价, which writes each
 * flagged row through biz_Goods.Modify and then reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 价格管理
    /// </summary>
    public partial class Frm_售价管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Table bound to the grid by RefreshData. When it is null, isDgv_数据修改了 reports no edits,
        /// so nothing prompts to save.
        /// </summary>
        DataTable _dt_售价;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_价格设定;
        private System.Windows.Forms.Label lb_剂型;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_合计售价;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_售价;
        private Common.GoodsTree Tree_售价;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否特价;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_保存售价;
        private DevComponents.DotNetBar.ButtonX btn_特价方式设置;
        private Frame.Check_All chk_选中;
        private DevComponents.DotNetBar.ButtonX btn_批量调整价格;
        private DevComponents.DotNetBar.ButtonX btn_批量调整折扣;
        private Common.MagicQuery Query_查询;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否修改;

        public Frm_售价管理()
        {
            InitializeComponent();
            Frame.EnterKeyHelp.gDataGridView_MoveNext(this);
        }

        #region 界面与权限

        /// <summary>
        /// Column auto-generation is turned off before RefreshData binds the table, so the grid
        /// shows only its designer columns and not every column of the query result.
        /// </summary>
        private void Frm_售价管理_Load(object sender, EventArgs e)
        {
            dgv_售价.AutoGenerateColumns = false;

            // Two user roles, compared as localized strings, each hide certain price columns in
            // the grid. The same columns are also appended to dgvToolButton3.NoShowColumns.
            if (GlobalInfo.UserRole == 93954.ToLangString())
            {
                dgv_售价.Columns[93780.ToLangString()].Visible = false;
                dgv_售价.Columns[93794.ToLangString()].Visible = false;
                dgv_售价.Columns[93808.ToLangString()].Visible = false;
                dgvToolButton3.NoShowColumns += 94954.ToLangString();
            }

            if (GlobalInfo.UserRole == 94432.ToLangString())
            {
                dgv_售价.Columns[94994.ToLangString()].Visible = false;
                dgvToolButton3.NoShowColumns += 95002.ToLangString();
            }

            // The combo text is set before RefreshData because RefreshData reads it to decide
            // whether to add a special-price condition.
            cb_是否特价.Text = 95014.ToLangString();
            Tree_售价.Refresh_Tree();
            RefreshData();
            Query_查询.refresh_Dgv所有列();
        }

        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            txt_品名.Focus();
        }

        /// <summary>
        /// If the user answers OK, the save runs through the button's click handler. Closing is
        /// never cancelled, so choosing Cancel discards the edits.
        /// </summary>
        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDgv_数据修改了())
            {
                if (MessageBox.Show(95026.ToLangString(), "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    this.btn_保存售价.PerformClick();
                }
            }
        }

        /// <summary>
        /// Returns true at the first row whose 是否修改 cell equals the localized marker. Returns false
        /// when no table is loaded or the grid has no rows.
        /// </summary>
        private bool isDgv_数据修改了()
        {
            if (_dt_售价 == null)
                return false;

            foreach (DataGridViewRow row in dgv_售价.Rows)
            {
                if (row.Cells["是否修改"].Value.ToString() == 95068.ToLangString())
                    return true;
            }
            return false;
        }

        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int i = dgv_售价.CurrentCell.ColumnIndex;
                // Enter moves to the next visible cell on the right but never into the last
                // column. From the second-to-last column onward, or when only hidden columns lie
                // before the last one, the key is not suppressed, and the grid's own Enter
                // handling runs.
                if (i < dgv_售价.Columns.Count - 2)
                {
                    // For example, with 20 columns, the current cell in column 5, and columns 6
                    // and 7 hidden, the loop stops at column 8 and moves the current cell there.
                    i++;
                    while (i < dgv_售价.Columns.Count - 1 && !dgv_售价.Columns[i].Visible)
                        i++;
                    if (i < dgv_售价.Columns.Count - 1)
                    {
                        dgv_售价.CurrentCell = dgv_售价.CurrentRow.Cells[i];
                        e.SuppressKeyPress = true;
                    }
                }
            }
        }
        #endregion

        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Changing the category reloads the grid, which first offers to save any pending
            // edits.
            RefreshData();
        }

        /// <summary>
        /// Offers to save pending edits, then rebuilds the WHERE text from scratch, queries
        /// db_Goods.SelectByCond and rebinds the grid. The prompt must come first because rebinding
        /// replaces the edited table.
        /// </summary>
        private void RefreshData()
        {
            if (isDgv_数据修改了())
            {
                if (MessageBox.Show(95026.ToLangString(), "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    this.btn_保存售价.PerformClick();
                }
            }

            string sqlWhere = 872.ToLangString();
            // The category condition is added only for a non-root node that has a Tag and a 分类ID
            // above zero. Selecting the root, or nothing, lists all categories.
            if (Tree_售价.SelectedNode != null && Tree_售价.SelectedNode.Level != 0 && Tree_售价.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType type = Tree_售价.SelectedNode.Tag as Parameters.o_GoodsType;
                if (type.分类ID > 0)
                {
                    sqlWhere += 95074.ToLangString() + type.分类ID + 970.ToLangString();
                }
            }
            if (txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled so the name stays inside its SQL string literal:
                // O'Neil becomes O''Neil in both places it is inserted.
                sqlWhere += 95130.ToLangString() + txt_品名.Text.Trim().Replace("'", "''") + 95166.ToLangString() + txt_品名.Text.Trim().Replace("'", "''") + 1052.ToLangString();
            }
            if (txt_条码.Text.Trim() != "")
            {
                // Barcode matching is delegated to CommonFunction.sBianMa_Cond, and its result is
                // wrapped in parentheses before being joined to the rest of the condition.
                sqlWhere += 95204.ToLangString() + "(" + CommonFunction.sBianMa_Cond(txt_条码.Text) + ")";
            }
            // Only two combo values add a condition. Any other value, including the default set in
            // Load, adds none.
            if (cb_是否特价.Text == 95218.ToLangString())
            {
                sqlWhere += 95230.ToLangString();
            }
            if (cb_是否特价.Text == 95264.ToLangString())
            {
                sqlWhere += 95278.ToLangString();
            }
            // The MagicQuery condition is always appended, after a separator, whatever other
            // filters are set.
            sqlWhere += 95204.ToLangString() + Query_查询.GetCondition();
            sqlWhere += 95312.ToLangString();

            DataSet ds = new db_Goods().SelectByCond(sqlWhere);
            // A null DataSet leaves _dt_售价 null. The grid is then unbound and the summary box is
            // cleared.
            if (ds != null)
            {
                _dt_售价 = ds.Tables[0];
            }
            else
            {
                _dt_售价 = null;
            }

            if (_dt_售价 != null)
            {
                dgv_售价.DataSource = _dt_售价;
                // The summary box shows a hint that double-clicking a cell edits values in bulk,
                // followed by the number of loaded rows.
                txt_合计售价.Text = "双击单元格可批量修改数值：" + _dt_售价.Rows.Count.ToString();
            }
            else
            {
                dgv_售价.DataSource = null;
                txt_合计售价.Text = "";
            }
        }

        /// <summary>
        /// Returns silently on an empty grid and shows a message when no row is flagged. Otherwise
        /// it saves each flagged row on its own. Rows with an ID below 1, and IDs that
        /// biz_Goods.Query_oByID cannot find, are skipped without notice.
        /// </summary>
        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            if (this.dgv_售价.Rows.Count < 1)
            {
                return;
            }

            if (!isDgv_数据修改了())
            {
                MessageBox.Show(95386.ToLangString(), 2882.ToLangString());
                return;
            }

            foreach (DataGridViewRow row in this.dgv_售价.Rows)
            {
                Parameters.o_Goods gd = null;
                if (row.Cells["是否修改"].Value.ToString() != 95068.ToLangString())
                {
                    continue;
                }
                int ID = Convert.ToInt32(row.Cells["商品ID"].Value);
                if (ID < 1)
                {
                    continue;
                }
                // The goods record is loaded fresh by ID, so every field not copied from the grid
                // below keeps its stored value.
                gd = biz_Goods.Query_oByID(ID.ToString());
                if (gd == null)
                {
                    continue;
                }

                // Eight price fields are read from the row's cells by their localized column
                // names. This includes columns that may be hidden for the current role.
                gd.零售价 = Convert.ToDecimal(row.Cells[93772.ToLangString()].Value);
                gd.参考售价 = Convert.ToDecimal(row.Cells[93780.ToLangString()].Value);
                gd.参考价2 = Convert.ToDecimal(row.Cells[93794.ToLangString()].Value);
                gd.参考价3 = Convert.ToDecimal(row.Cells[93808.ToLangString()].Value);
                gd.普通限价 = Convert.ToDecimal(row.Cells[93846.ToLangString()].Value);
                gd.最低限价 = Convert.ToDecimal(row.Cells[93834.ToLangString()].Value);
                gd.特价 = Convert.ToDecimal(row.Cells[93822.ToLangString()].Value);
                gd.商品折扣 = Convert.ToDecimal(row.Cells[94994.ToLangString()].Value);

                // A failed Modify shows the goods ID, but the loop continues with the remaining
                // rows.
                if (!biz_Goods.Modify(gd, 95418.ToLangString()))
                {
                    MessageBox.Show(95494.ToLangString() + ID.ToString());
                }
            }

            // This completion message appears even when some rows failed above.
            MessageBox.Show(95526.ToLangString());

            // Clearing the table first makes isDgv_数据修改了 return false inside RefreshData, so the
            // reload does not ask to save again.
            _dt_售价 = null;
            RefreshData();
        }
    }
}
