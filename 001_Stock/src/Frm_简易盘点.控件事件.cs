/*
 * Event handlers and helpers for a stocktaking grid form. Edits to the count column trigger a
 * recalculation of the difference, the query button saves the grid before reloading it, and the
 * progress bar reports how many rows already have a difference value. getCond_报表打印 turns the
 * form's filter controls into an SQL condition string for report printing. A lazily created
 * picture window is kept in step with the selected row.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;
using RightManage;
using DataQuery;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 刷新进度条
        /// </summary>
        void Refresh_进度条()
        {
            // rowCount includes the new-row placeholder when one exists, while countSummary skips
            // it.
            int rowCount = dgv_Main.Rows.Count;
            int countSummary = 0;
            if (dgv_Main.Rows.Count > 0)
            {
                foreach (DataGridViewRow r in dgv_Main.Rows)
                {
                    if (r.IsNewRow)
                        continue;
                    // A row counts as done once its difference cell holds any non-empty text, so a
                    // difference of 0 still counts.
                    if (r.Cells["差异数量"].Value != null&&!string.IsNullOrEmpty(r.Cells["差异数量"].Value.ToString()))
                    {
                        countSummary++;
                    }
                }
                // Integer division truncates, e.g. 3 done rows out of 8 give 300 / 8 = 37.
                progressBar_盘点进度.Value = countSummary*100 / rowCount;
            }
            else
            {
                // An empty grid is shown as fully counted, which also avoids dividing by zero.
                progressBar_盘点进度.Value = 100;
            }
            this.lb_进度条百分比.Text = this.progressBar_盘点进度.Value.ToString() + "%";
        }
        /// <summary>
        /// 获取查询条件的Cond
        /// </summary>
        /// <returns></returns>
        string getCond_报表打印()
        {
            string strResult3 = "";
            o_GoodsType objGoodsType;

            // Every condition is tied to the current count batch; later clauses are appended with
            // "and".
            strResult3 = "商品盘点档案标识=" + _oCurrentPanDianPi.盘点批ID.ToString();
            strResult3 += chk_只显示差异行.Checked ? " and (差异数量 <> 0)" : "";
            // Z.CvtSql.SqlAnd builds the stock-quantity clause; how it joins to the string is
            // defined there.
            strResult3 += chk_只显示库存不为0的.Checked ? Z.CvtSql.SqlAnd(o_货位商品对照表.s库存数量, ">0") : "";

            objGoodsType = null;
            if (this.tree_Goods.SelectedNode != null && this.tree_Goods.SelectedNode.Tag != null)
            {
                objGoodsType = (o_GoodsType)this.tree_Goods.SelectedNode.Tag;
                // Single quotes in the type text are doubled so the value stays inside the SQL
                // literal, and the trailing % makes this a prefix match.
                strResult3 += string.Format(" and ({0} like '@{1}%')", o_货位商品对照表.s属性, objGoodsType.ToString().Replace("'", "''"));
            }
            // Only the texts "启用" and "停用" add a status filter (1 or 0); any other selection
            // leaves both states in.
            if (cb_商品停用.Text == "启用") //是否包含已停用的产品及业务
            {
                strResult3 += " and (Y_商品档案表.商品状态=1)";
            }
            if (cb_商品停用.Text == "停用") //是否包含已停用的产品及业务
            {
                strResult3 += " and (Y_商品档案表.商品状态=0)";
            }
            return strResult3;
        }
        /// <summary>
        /// 盘点数量变化时更新差异数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
         void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
         {
             if (e.RowIndex < 0)
             {
                 return;
             }
             // Only edits to the count column recalculate the difference; update_差异数量 does the
             // work for that row.
             if (object.Equals(dgv_Main.Columns[e.ColumnIndex].Name, "盘点数量"))
             {
                 update_差异数量(e.RowIndex);
             }
         }
        /// <summary>
         /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
         void btn_查询_Click(object sender, EventArgs e)
         {
             // Saving comes before the reload, so the save sees the grid as the user left it
             // before Refresh replaces the rows.
             Save_盘点商品列表(null);
             Refresh_盘点商品列表();
         }

        /// <summary>
        /// 按Enter访问查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
         private void txt_查找条件_KeyDown(object sender, KeyEventArgs e)
         {
             // KeyData includes modifiers, so only a bare Enter triggers the query.
             if (e.KeyData == Keys.Enter)
             {
                 btn_查询.PerformClick();
             }
         }
         /// <summary>
         /// 限制表格可以输入的字符
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
         {
             DataGridViewTextBoxEditingControl tb;
             if (!(e.Control.GetType().Equals(typeof(DataGridViewLinkColumn))))
             { return; }
             tb = e.Control as DataGridViewTextBoxEditingControl;
             if (tb == null)
             { return; }
             tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
         }


         /// <summary>
         /// 只能输入数字
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void tb_KeyPress(object sender, KeyPressEventArgs e)
         {
             string strColumnName;
             if (dgv_Main.CurrentCell == null)
             { return; }
             strColumnName = dgv_Main.CurrentCell.OwningColumn.Name;
             if (object.Equals(strColumnName, "盘点数量"))//只能输入数字
             {
                 Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
             }
         }

         /// <summary>
         /// 盘点机导入
         /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
         private void btn_盘点机导入_Click(object sender, EventArgs e)
         {
             FrmD_盘点机导入 frmSample = new FrmD_盘点机导入();
             // The import dialog gets the count sheet, warehouse, current batch and this form
             // itself.
             frmSample._盘点单ID = this._oPanDianA.盘点ID;
             frmSample._libID = this._oCurrentLib.仓库ID.ToString();
             frmSample._FrmD盘点 = this;
             frmSample._oCurrentPanDianPi = this._oCurrentPanDianPi;

             // Any result other than Cancel reloads the grid so imported quantities appear.
             if (frmSample.ShowDialog() != DialogResult.Cancel)
             {
                 Refresh_盘点商品列表();
             }
         }

         /// <summary>
         /// 显示停用
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void chk_显示停用商品_CheckedChanged(object sender, EventArgs e)
         {
             // The checkbox reuses the query button, so it also saves before reloading.
             btn_查询.PerformClick();
         }

         /// <summary>
         /// 查找条件输入发生变化
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void txt_查找条件_TextChanged(object sender, EventArgs e)
         {
             // Assigning Text can raise TextChanged again, but the second pass finds nothing left
             // to trim.
             txt_查找条件.Text = txt_查找条件.Text.Trim();
         }
         /// <summary>
         /// 排序
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void dgv_Main_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
         {
             decimal v1;
             decimal v2;
             // Differences are compared as decimals so that, e.g., 10 sorts after 9 rather than as
             // text; other columns keep the default sort.
             if (e.Column.Name.Equals("差异数量"))
             {
                 v1 = Frame.DataType.decimal_from_obj(e.CellValue1);
                 v2 = Frame.DataType.decimal_from_obj(e.CellValue2);
                 e.SortResult = v1.CompareTo(v2);
                 e.Handled = true;
             }
         }
         /// <summary>
         /// 显示图片
         /// </summary>
         private void btn_显示图片_Click(object sender, EventArgs e)
         {
             // The picture window is created once and reused; making it an owned form keeps it
             // tied to this form.
             if (this._FrmD_商品图片 == null)
             {
                 this._FrmD_商品图片 = new FrmD_商品图片();
                 this._FrmD_商品图片._groupName = this.GetType().FullName;
                 this.AddOwnedForm(this._FrmD_商品图片);
             }
             // With no current row an empty id is passed.
             this._FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
             this._FrmD_商品图片.Visible = true;
         }

         private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
         {
             // While the picture window is open, moving to another cell reruns the button logic so
             // the picture follows the selected product.
             if (this._FrmD_商品图片 != null&&this._FrmD_商品图片.Visible)
             {
                 this.btn_显示图片.PerformClick();
             }
             
         }
    }
}
