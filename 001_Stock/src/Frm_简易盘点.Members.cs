using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Members the pieces of Frm_简易盘点 call on the form and no file of the first commit holds, written
    /// from their callers: the window states Frm_CheckLib hands in, the store limit, the loss-column setting,
    /// the count cell's difference, the stock reload before a correction and the list of the batch's lines
    /// (the list piece Frm_简易盘点.另一版本.列表.cs is another grid design and stays out).
    /// </summary>
    public partial class Frm_简易盘点
    {
        /// <summary>
        /// The table names the batch and store queries read (no file holds ConstSpace): this program's
        /// count-batch table (db_PanDianPi) and store table (db_Lib).
        /// </summary>
        private static class ConstSpace
        {
            internal const string PanDianPi_TableName = "PanDianPi";
            internal const string Lib_TableName = "仓库";
        }

        /// <summary>
        /// The column names and the condition helper the report condition (getCond_报表打印) reads, which no
        /// file holds: the stock-quantity and attribute columns under their names, and " and (column condition)".
        /// </summary>
        private static class o_货位商品对照表
        {
            internal const string s库存数量 = "库存数量";
            internal const string s属性 = "属性";
        }

        private static class Z
        {
            internal static class CvtSql
            {
                internal static string SqlAnd(string str_列, string str_条件)
                {
                    return " and (" + str_列 + str_条件 + ")";
                }
            }
        }

        /// <summary>The window states Frm_CheckLib.Open_盘点票 sets in _WindowState.</summary>
        private const string WindowState_新增 = "新增票";
        private const string WindowState_修改 = "修改票";

        /// <summary>
        /// Whether the operator may count only the store _ID_当前仓库; the caller sets them before Show
        /// (nothing in this program limits stores, so every store gets its tab).
        /// </summary>
        public bool _Is限定仓库 = false;
        public int _ID_当前仓库 = 0;

        /// <summary>
        /// What FormClosed hides: the list's editor container (Frm_CheckLib.panel_编辑窗口容器) the editor is
        /// embedded in, which hands the window back to the list; none when opened as an MDI window.
        /// </summary>
        private Control search按钮_只显示有盘点差异的商品
        {
            get { return this.MdiParent == null ? this.Parent : null; }
        }

        /// <summary>
        /// 亏盘显示: "显示" keeps the grid's loss columns; this program's grid (Frm_简易盘点.cs) has none, so
        /// it stays "显示" and the grid is left as it is.
        /// </summary>
        private string 方式_亏盘显示 = "显示";

        /// <summary>
        /// A count typed in row rowIndex: its difference becomes count - stock (empty with an empty count),
        /// the row is marked 修改 by the current operator, and the batch needs saving.
        /// </summary>
        private void update_差异数量(int rowIndex)
        {
            DataGridViewRow row = dgv_Main.Rows[rowIndex];
            object count = row.Cells["盘点数量"].Value;
            if (count == null || count.ToString().Trim() == "")
                row.Cells["差异数量"].Value = null;
            else
                row.Cells["差异数量"].Value = DataType.decimal_from_obj(count) - DataType.decimal_from_obj(row.Cells["库存数量"].Value);
            row.Cells["操作员"].Value = global_Set.sNowOperatorName;
            row.Cells["修改标志"].Value = "修改";
            IsNeedSave = true;
            Refresh_进度条();
        }

        /// <summary>Sets the batch's lines to the current stock before a correction; "" = done.</summary>
        private string PanDian_查询当前库存(int 盘点批ID)
        {
            return Parameters.KuCun.盘点.PanDian_查询当前库存(盘点批ID);
        }

        /// <summary>
        /// Lists the current batch's lines that the filters choose (differences only, goods type, search
        /// text, stock not 0, enabled/disabled goods), with the totals and the progress.
        /// </summary>
        public void Refresh_盘点商品列表()
        {
            dgv_Main.Rows.Clear();
            if (_oCurrentPanDianPi == null)
                return;
            o_GoodsType oType = tree_Goods.SelectedNode == null ? null : tree_Goods.SelectedNode.Tag as o_GoodsType;
            DataSet ds = Parameters.KuCun.盘点.Select_盘点明细(_oCurrentPanDianPi.盘点批ID, chk_只显示差异行.Checked,
                oType == null ? "" : oType.分类编号, txt_查找条件.Text.Trim(), chk_只显示库存不为0的.Checked, cb_商品停用.Text);
            dgv_Main.CellValueChanged -= dgv_Main_CellValueChanged;
            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    int n = dgv_Main.Rows.Add();
                    foreach (DataGridViewColumn col in dgv_Main.Columns)
                    {
                        if (ds.Tables[0].Columns.Contains(col.Name) && dr[col.Name] != DBNull.Value)
                            dgv_Main.Rows[n].Cells[col.Index].Value = dr[col.Name];
                    }
                }
            }
            dgv_Main.CellValueChanged += dgv_Main_CellValueChanged;
            txt_合计.Text = string.Format("品种:{0} 库存合计:{1:0.####} 盘点合计:{2:0.####} 盘盈:{3:0.####} 盘亏:{4:0.####}",
                dgv_Main.RowCount, CommFun.GetSumFrom_Dgv(dgv_Main, "库存数量"), CommFun.GetSumFrom_Dgv(dgv_Main, "盘点数量"),
                Sum差异(true), Sum差异(false));
            Refresh_进度条();
        }

        /// <summary>The sum of the grid's negative differences (盘亏), or with positive of its positive ones (盘盈).</summary>
        private decimal Sum差异(bool positive)
        {
            decimal sum = 0;
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                decimal d = DataType.decimal_from_obj(r.Cells["差异数量"].Value);
                if (positive ? d > 0 : d < 0)
                    sum += d;
            }
            return sum;
        }
    }
}
