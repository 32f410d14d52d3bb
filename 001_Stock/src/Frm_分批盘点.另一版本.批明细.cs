/*
 * Shows the count batch held in _oPanDianPi, driven by its int_State value (1 to 4). SetBtnsEnable
 * uses that state to decide which entry, correction, save and print controls are usable, and which
 * of four border labels is highlighted. InitPiDetail reloads dgv_Main from db_PanDianDetail for
 * the batch's int_StockInfoID and rebuilds the totals line. Both methods read the same state.
 * InitPiDetail also reads chk_显示无差异行, so in state 4 the grid depends on that checkbox at the time
 * of reloading.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using DataQuery;
using RightManage;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// Each known state sets a fixed pattern of enabled and visible controls, and gives exactly
        /// one of the four border labels width 1 and the others 0, so that label marks the current
        /// step.
        /// </summary>
        void SetBtnsEnable()
        {
            int state = _oPanDianPi.int_State;
            switch(state)
            {
                case 1:
                    {
                        btn_录入盘点数.Enabled = true;
                        btn_录入复盘数.Enabled = false;
                        btn_修正库存.Enabled = false;
                        btn_保存盘点表.Enabled = false;
                        // The no-difference checkbox is only shown and usable in state 4, the only
                        // state in which InitPiDetail lets it change which rows appear.
                        chk_显示无差异行.Visible = false;
                        chk_显示无差异行.Enabled = false;
                        lb_边框1.BackgroundStyle.BorderWidth = 1;
                        lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                        btn_打印复盘表.Visible = btn_打印盘点表.Visible = false;
                        break;
                    }
                case 2:
                    {
                        btn_录入盘点数.Enabled = false;
                        btn_录入复盘数.Enabled = true;
                        btn_修正库存.Enabled = false;
                        btn_保存盘点表.Enabled = true;
                        chk_显示无差异行.Visible = false;
                        chk_显示无差异行.Enabled = false;
                        lb_边框2.BackgroundStyle.BorderWidth = 1;
                        lb_边框1.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                        btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                        break;
                    }
                case 3:
                    {
                        btn_录入盘点数.Enabled = true;
                        btn_录入复盘数.Enabled = false;
                        btn_修正库存.Enabled = true;
                        btn_保存盘点表.Enabled = true;
                        chk_显示无差异行.Visible = false;
                        chk_显示无差异行.Enabled = false;
                        lb_边框3.BackgroundStyle.BorderWidth = 1;
                        lb_边框2.BackgroundStyle.BorderWidth = lb_边框1.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                        btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                        break;
                    }
                case 4:
                    {
                        btn_录入盘点数.Enabled = false;
                        btn_录入复盘数.Enabled = false;
                        btn_修正库存.Enabled = false;
                        btn_保存盘点表.Enabled = false;
                        chk_显示无差异行.Visible = true;
                        chk_显示无差异行.Enabled = true;
                        lb_边框4.BackgroundStyle.BorderWidth = 1;
                        lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框1.BackgroundStyle.BorderWidth = 0;
                        btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                        break;
                    }
                // Any other state leaves every control as it was, though the labels are still
                // refreshed below.
                default:
                    break;
            }
            // Refresh forces an immediate repaint so the changed border widths appear without
            // waiting for the next paint cycle.
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }

        /// <summary>
        /// Clears the grid and refills it on every call, so edits not yet saved are lost.
        /// </summary>
        void InitPiDetail()
        {
            dgv_Main.Rows.Clear();
            DataSet ds = null;
            bool bHideNoDiff = false;
            // Zero-difference rows are always hidden in state 3, and in state 4 unless the
            // checkbox is ticked.
            if(_oPanDianPi.int_State == 3 || (_oPanDianPi.int_State == 4 && !chk_显示无差异行.Checked))
            {
                ds = (DataSet)new db_PanDianDetail().GetList("int_StockInfoID=" + _oPanDianPi.int_StockInfoID + "");
                bHideNoDiff = true;
            }
            else
            {
                ds = (DataSet)new db_PanDianDetail().GetList("int_StockInfoID=" + _oPanDianPi.int_StockInfoID);
            }
            if(ds != null && ds.Tables[0] != null)
            {
                for ( int i = 0;i < ds.Tables[0].Rows.Count;i++ )
                {
                    DataRow row = ds.Tables[0].Rows[i];
                    decimal diff;
                    // A row is skipped only when Column7 parses as a number equal to zero. For
                    // example "0.000" is skipped, while an empty or non-numeric value keeps the
                    // row.
                    if(bHideNoDiff && decimal.TryParse(Convert.ToString(row["Column7"]), out diff) && diff == 0)
                    {
                        continue;
                    }
                    int j = dgv_Main.Rows.Add();
                    dgv_Main.Rows[j].Cells["int_PanDianDetailID"].Value = row["int_PanDianDetailID"];
                    dgv_Main.Rows[j].Cells["int_StockInfoID"].Value = _oPanDianPi.int_StockInfoID;
                    dgv_Main.Rows[j].Cells["int_MaterialInfoID"].Value = row["int_MaterialInfoID"];
                    dgv_Main.Rows[j].Cells["txt_MaterialNum"].Value = row["txt_MaterialNum"];
                    // Column2 is filled only when CanViewPrice returns true; otherwise that cell
                    // stays empty.
                    if(CanViewPrice())
                    {
                        dgv_Main.Rows[j].Cells["Column2"].Value = Convert.ToString(row["Column2"]);
                    }
                    dgv_Main.Rows[j].Cells["Column3"].Value = row["Column3"];
                    dgv_Main.Rows[j].Cells["Column8"].Value = row["Column8"];
                    dgv_Main.Rows[j].Cells["Column9"].Value = row["Column9"];
                    dgv_Main.Rows[j].Cells["Column10"].Value = row["Column10"];
                    dgv_Main.Rows[j].Cells["Column11"].Value = row["Column11"];
                    dgv_Main.Rows[j].Cells["Column4"].Value = row["Column4"];
                    dgv_Main.Rows[j].Cells["Column12"].Value = row["Column12"];
                    dgv_Main.Rows[j].Cells["Column13"].Value = row["Column13"];
                    dgv_Main.Rows[j].Cells["Column14"].Value = row["Column14"];
                    // Column5, Column7 and Column6 are copied together only when Column6 is
                    // non-empty, so otherwise all three cells stay blank.
                    if(row["Column6"].ToString() != "")
                    {
                        dgv_Main.Rows[j].Cells["Column5"].Value = row["Column5"];
                        dgv_Main.Rows[j].Cells["Column7"].Value = row["Column7"];
                        dgv_Main.Rows[j].Cells["Column6"].Value = row["Column6"];
                    }
                    // Column15 starts at "0" on every row added here.
                    dgv_Main.Rows[j].Cells["Column15"].Value = "0";
                }
            }

            // Column5 is locked and white in states 1 and 4. Any other state makes it editable and
            // colours it with _cColorFour.
            if(_oPanDianPi.int_State == 1 || _oPanDianPi.int_State == 4)
            {
                dgv_Main.Columns["Column5"].DefaultCellStyle.BackColor = Color.White;
                dgv_Main.Columns["Column5"].ReadOnly = true;
            }
            else 
            {
                dgv_Main.Columns["Column5"].DefaultCellStyle.BackColor = _cColorFour;
                dgv_Main.Columns["Column5"].ReadOnly = false;
            }
            // The sums cover only the rows added above, so hidden zero-difference rows don't
            // count. The format "#0.000#" gives three or four decimals: 12.5 becomes "12.500" and
            // 0.12345 becomes "0.1235".
            txt_合计.Text = string.Concat(new object[]{"单品种数：", dgv_Main.RowCount, " 盘点数量：", GetColumnSum(dgv_Main,"Column4","").ToString("#0.000#"), " 复盘数量：", GetColumnSum(dgv_Main,"Column5","").ToString("#0.000#"), " 差异数量：", GetColumnSum(dgv_Main,"Column7","").ToString("#0.000#")});

        }

    }
}
