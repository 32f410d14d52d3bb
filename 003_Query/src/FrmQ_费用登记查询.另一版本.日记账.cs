/*
 * Builds the SQL filter for the expense registration query and formats its two grids: an asset tab
 * and an operating tab. GetCond assembles a where clause from the active tab's tree node, date
 * range, void checkbox and category selector, and returns it with its order-by. The tree, checkbox
 * and category events all just call RefreshData. The two fill methods annotate pending-approval
 * rows from asset change records. The visibility handlers grey out flagged rows whenever a grid is
 * shown.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Common;
using DevComponents.DotNetBar;
using Frame;
using Finance;
using Parameters;

namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        /// <summary>
        /// For each asset row in the "待审批" state, finds the asset change record for the
        /// neighbouring flow step and writes the prefixed mGXZZJ value into the 原更新值 column. Other
        /// rows are left untouched.
        /// </summary>
        private void do_Dgv填充流转字段_资产()
        {
            if (dgv_资产.Rows.Count < 1) return;

            string sFromWhere="";
            sFromWhere = " Select * From T_FinanceAssetRecord Where cBLX='资产变更' and (dRegisterTime>='"
                      + this.date_日期资产.DateTime1 + "') and (dRegisterTime<='"
                      + this.date_日期资产.DateTime2 + "') order by isnull(iState,0) ";
            // Runs the query once, outside the loop. Every row then filters this same DataSet in
            // memory.
            System.Data.DataSet ds = (System.Data.DataSet)(new db_FinanceRecord()).GetDataSet(sFromWhere, 0);

            if (ds == null) return;

            string sText = "";
            int iLCXH;
            decimal dGXZZJ;
            bool bUpdate;
            int iState;
            string sValue;

            for (int i = 0; i < dgv_资产.Rows.Count; i++)
            {
                sText = Convert.ToString(dgv_资产.Rows[i].Cells["费用登记查询资产_流程状态"].Value);

                if (sText != "待审批") continue;

                iLCXH = Convert.ToInt32(dgv_资产.Rows[i].Cells["费用登记查询资产_流程序号"].Value);
                dGXZZJ = Convert.ToDecimal(dgv_资产.Rows[i].Cells["费用登记查询资产_更新值"].Value);

                bUpdate = dGXZZJ != 0;
                // A nonzero update value looks one step ahead, and zero looks one step back. For
                // example, 流程序号 3 with 更新值 5 gives iState 4, while 更新值 0 gives iState 2.
                iState = bUpdate ? iLCXH + 1 : iLCXH - 1;

                // Builds a fresh view for each row so filters never stack. The first match is
                // taken, in the query's isnull(iState,0) order.
                System.Data.DataView dvData = new System.Data.DataView(ds.Tables[0]);
                dvData.RowFilter = "iState=" + iState.ToString();
                // If no record has that iState, the row keeps whatever 原更新值 it already had.
                if (dvData.Count < 1) continue;

                sValue = bUpdate ? "更新：" : "未更新：";
                sValue = sValue + Convert.ToString(dvData[0]["mGXZZJ"]);
                dgv_资产.Rows[i].Cells["费用登记查询资产_原更新值"].Value = sValue;
            }
        }

        /// <summary>
        /// Does the same pass for the operating grid, bounded by the operating tab's dates. It
        /// reads the same table and the same cBLX value as the asset version.
        /// </summary>
        private void do_Dgv填充流转字段_经营()
        {
            if (dgv_经营.Rows.Count < 1) return;

            string sFromWhere="";
            sFromWhere = " Select * From T_FinanceAssetRecord Where cBLX='资产变更' and (dRegisterTime>='"
                      + this.date_日期经营.DateTime1 + "') and (dRegisterTime<='"
                      + this.date_日期经营.DateTime2 + "') order by isnull(iState,0) ";
            System.Data.DataSet ds = (System.Data.DataSet)(new db_FinanceRecord()).GetDataSet(sFromWhere, 0);

            if (ds == null) return;

            string sText = "";
            int iLCXH;
            decimal dGXZZJ;
            bool bUpdate;
            int iState;
            string sValue;

            for (int i = 0; i < dgv_经营.Rows.Count; i++)
            {
                sText = Convert.ToString(dgv_经营.Rows[i].Cells["费用登记查询经营_流程状态"].Value);

                if (sText != "待审批") continue;

                iLCXH = Convert.ToInt32(dgv_经营.Rows[i].Cells["费用登记查询经营_流程序号"].Value);
                dGXZZJ = Convert.ToDecimal(dgv_经营.Rows[i].Cells["费用登记查询经营_更新值"].Value);

                bUpdate = dGXZZJ != 0;
                iState = bUpdate ? iLCXH + 1 : iLCXH - 1;

                System.Data.DataView dvData = new System.Data.DataView(ds.Tables[0]);
                dvData.RowFilter = "iState=" + iState.ToString();
                if (dvData.Count < 1) continue;

                sValue = bUpdate ? "更新：" : "未更新：";
                sValue = sValue + Convert.ToString(dvData[0]["mGXZZJ"]);
                dgv_经营.Rows[i].Cells["费用登记查询经营_原更新值"].Value = sValue;
            }
        }

        /// <summary>
        /// Greys every row whose "&lt;sKind&gt;_Flag" cell holds a value printing as "True". Rows
        /// with other values keep their current colours and are not reset.
        /// </summary>
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // An empty flag is set to 0 first, so the ToString call below has a value to work
                // on.
                if (dgv.Rows[i].Cells[sKind + "_Flag"].Value == null)
                    dgv.Rows[i].Cells[sKind + "_Flag"].Value = 0;

                if (dgv.Rows[i].Cells[sKind + "_Flag"].Value.ToString() == true.ToString())
                {
                    dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// The 'AX' kind prefix acts as a placeholder. It stays in force unless a category is
        /// chosen, in which case it is replaced.
        /// </summary>
        private string GetCond()
        {
            string strRes = " where 1=1 and left(cKind,2) = 'AX' ";

            if (tabControl_Main.SelectedTab != tabItem_资产)
            {
                // The root node adds no kind filter. Named special nodes add a depreciation-period
                // condition. Any other tag is converted to an integer kind number, so a
                // non-numeric tag makes Convert.ToInt32 throw.
                if (tree_经营.SelectedNode != null && tree_经营.SelectedNode.Tag.ToString() != "经营资产")
                {
                    if (tree_经营.SelectedNode.Tag.ToString() == "月提残值特殊(已提超年)")
                        strRes += " and (T_Operating_Record.iCurrentMonths > T_Operating_Record.iSYNX*12) ";
                    else if (tree_经营.SelectedNode.Tag.ToString() == "年提折旧(已提年数大于实际年数)")
                        strRes += " and (T_Operating_Record.iCurrentYear > T_Operating_Record.iSYNX) ";
                    else if (tree_经营.SelectedNode.Tag != null)
                        //当前物理树节点=>若存在编码
                        strRes = strRes + " and T_StorageInfoOperations.iKindNumber=" + Convert.ToInt32(tree_经营.SelectedNode.Tag);
                }

                strRes = strRes + " and (dRegisterTime>='" + this.date_日期经营.DateTime1 +
                    "')  and (dRegisterTime<='" + this.date_日期经营.DateTime2 + "')  ";

                // When the box is unchecked, only rows with iState null or 0 are kept, which hides
                // voided entries.
                strRes += chk_显示作废项经营.Checked ? "" : " and  isnull(iState,0)=0 ";

                if (query_经营分类.mcomValue_Column != "")
                    strRes = strRes.Replace("AX", ToSqlLiteralText(query_经营分类.mcomValue_Column));
            }
            else
            {
                if (tree_资产.SelectedNode != null && tree_资产.SelectedNode.Tag.ToString() != "固定资产")
                {
                    if (tree_资产.SelectedNode.Tag.ToString() == "月提折旧特殊(已提年限大于提前完成年限)")
                        strRes += " and (T_Asset_Record.iCurrentMonth >= T_Asset_Record.iSYNX*12) ";
                    else if (tree_资产.SelectedNode.Tag.ToString() == "月提折旧特殊(已提超年)")
                        strRes += " and (T_Asset_Record.iCurrentMonth > T_Asset_Record.iSYNX*12) ";
                    else if (tree_资产.SelectedNode.Tag.ToString() == "年提折旧(已提年数大于提前年数)")
                        strRes += " and (T_Asset_Record.iCurrentYear >= T_Asset_Record.iSYNX) ";
                    else if (tree_资产.SelectedNode.Tag != null)
                        //当前物理树节点=>若存在编码
                        strRes = strRes + " and T_StorageInfo.iKindNumber=" + Convert.ToInt32(tree_资产.SelectedNode.Tag);
                }

                strRes = strRes + " and (dRegisterTime>='" + this.date_日期资产.DateTime1 +
                    "') and (dRegisterTime<='" + this.date_日期资产.DateTime2 + "') ";

                // Applies the same void filter as the operating tab, driven by the asset tab's own
                // checkbox.
                strRes += chk_显示作废项资产.Checked ? "" : " and  isnull(iState,0)=0 ";

                if (Query_资产分类.mcomValue_Column != "")
                    strRes = strRes.Replace("AX", ToSqlLiteralText(Query_资产分类.mcomValue_Column));
            }

            // The ordering is appended last, after all conditions, so the result can end a Select
            // statement as is.
            strRes += " order by dRegisterTime ";

            return strRes;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal. A null value
        /// converts to an empty string.
        /// </summary>
        private static string ToSqlLiteralText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            // Colouring is redone each time the grid becomes visible. Here the flag column's
            // prefix is "已不再提取月折旧".
            if (this.dgv_资产.Visible)
                RowPrintColor("已不再提取月折旧", dgv_资产);

        }

        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (this.dgv_经营.Visible)
                RowPrintColor("OldshipO", dgv_经营);
        }

        /// <summary>
        /// Re-runs the query whenever the asset category selector fires its query event.
        /// </summary>
        private void Query_资产分类_MagicQuery查询事件()
        {
            this.RefreshData();
        }
    }
}
