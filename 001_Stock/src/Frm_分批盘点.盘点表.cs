/*
 * Handles the toolbar buttons of the batch stocktaking form. They create a count batch through a
 * dialog, save the grid's quantities, move the batch through its progress stages, and print count
 * or recount sheets. The handlers share _oPanDianPi, the current batch, and the dgv_Main grid, and
 * most of them return early while _oPanDianPi is null. Progress goes from 1 to 2 when counts are
 * entered and from 2 to 3 when recounts are entered, and stage 3 may also go back to 2. Each step
 * saves through SavePanDian_Pi and then refreshes the buttons and the grid with SetBtnsEnable and
 * InitPiDetail.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Frame;
using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        #region Btns
        private void btn_新建批盘点_Click(object sender, EventArgs e)
        {
            // The batch is replaced before the dialog opens, so after a cancelled dialog
            // _oPanDianPi holds a fresh empty object rather than the previous batch.
            _oPanDianPi = new Parameters.o_PanDianPi();
            string sSQL = "";
            string sWindowType = "alone";
            FrmI_NewPanDian Form_new = new FrmI_NewPanDian();
            Form_new._sWindowType = sWindowType;
            Form_new._oLib = _oLib;
            Form_new._oPanDian = _oPanDian;
            if (Form_new.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _oPanDianPi = Form_new._oPanDianPi;
            sSQL = Form_new._sSQL;

            // Creates the batch, split by supplier and by lot number as the stocktake's settings
            // say. A non-empty return string is an error message and ends the handler.
            string OutInfo = Parameters.KuCun.盘点.CreatePanDian_Pi(_oPanDianPi, _oPanDian.区分供应商, _oPanDian.区分批号, true);
            if (OutInfo != "")
            {
                MessageBox.Show(OutInfo);
                return;
            }

            decimal decToPanKuCun = 0;
            DataSet ds = new Parameters.db_PanDianDetail().SelectByCond(string.Format("PanDianPiID = {0}", _oPanDianPi.盘点批ID));
            if (ds != null && ds.Tables[0] != null)
            {
                // Totals the stock quantity over the new batch's detail rows; for example, rows of
                // 5 and 0 give 5.
                decToPanKuCun = SumColumn(ds.Tables[0], "库存数量");
            }

            // A batch that covers no stock is deleted right after it is created, so no empty batch
            // is left behind.
            if (decToPanKuCun == 0)
            {
                int iPanDianPiID = _oPanDianPi.盘点批ID;
                DeletePanDian_Pi(iPanDianPiID.ToString());
                MessageBox.Show("没有可盘点的库存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            decimal decNowKuCun = Parameters.biz_NowLib.QueryLib_ShuLiang(_oLib.仓库ID.ToString());
            // The bar's maximum is replaced only when the warehouse stock is positive, so a zero
            // or negative result keeps the old maximum.
            if (decNowKuCun > 0)
            {
                CountBar.MaxValue = decNowKuCun;
            }
            // Adds the batch to the bar as a segment sized by its stock and tagged with the batch
            // ID.
            CountBar.AddItem(_cColorOne, _oPanDianPi.批名称, decToPanKuCun,
                _oPanDianPi.盘点批ID);
        }
        private void btn_保存盘点表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (_oPanDianPi == null)
            {
                return;
            }

            // The current cell is remembered because InitPiDetail reloads the grid and would
            // otherwise lose the position.
            int index = dgv_Main.CurrentCell.RowIndex;
            int ColumnIndex = dgv_Main.CurrentCell.ColumnIndex;

            string sRemark = "";
            string OutInfo = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(),
                                                                         sRemark, null);
            if (OutInfo != "")
            {
                MessageBox.Show(OutInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            InitPiDetail();

            // If the reload leaves fewer rows, the selection is clamped to the last row. For
            // example, with the cursor on row 9 and only 9 rows left, it moves to row 8.
            if (index < dgv_Main.RowCount)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index].Cells[ColumnIndex];
            }
            else
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 1].Cells[ColumnIndex];
            }
        }
        private void btn_录入盘点数_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }

            // Counts can be entered only from stage 1 or from stage 3.
            if (_oPanDianPi.盘点进度 != 1 && _oPanDianPi.盘点进度 != 3)
            {
                return;
            }

            _oPanDianPi.盘点进度 = 2;

            // With rows in the grid, saving the details also stores the new stage. With an empty
            // grid, only the batch record is updated.
            if (dgv_Main.RowCount > 0)
            {
                string sRemark = "";
                string OutInfo = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(),
                                                                       sRemark, null);
                if (OutInfo != "")
                {
                    MessageBox.Show(OutInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (!Parameters.KuCun.盘点.PanDianPi_Update(_oPanDianPi))
            {
                MessageBox.Show("无法录入盘点数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Unlocks the counted-quantity column for editing and colours it, so users can see
            // which column takes input.
            dgv_Main.Columns["盘点数量"].ReadOnly = false;
            dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = _cColorFour;
            CountBar.Lb_Cur.BackColor = _cColorTwo;
            SetBtnsEnable();
            InitPiDetail();
        }
        private void btn_录入复盘数_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }

            if (_oPanDianPi.盘点进度 != 2)
            {
                return;
            }

            // The stage is set before saving, so the saved batch carries stage 3.
            _oPanDianPi.盘点进度 = 3;

            string sRemark = "";
            string OutInfo = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(),
                                                                     sRemark, null);
            if (OutInfo != "")
            {
                MessageBox.Show(OutInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            CountBar.Lb_Cur.BackColor = _cColorThree;
            SetBtnsEnable();
            InitPiDetail();
        }
        private void btn_打印盘点表_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }

            // Batches with a negative ID are not printed.
            if (_oPanDianPi.盘点批ID < 0)
            {
                return;
            }

            if (IsAllowToPrint(_oPanDianPi.盘点批ID, "盘点"))
            {
                PrintedOne(_oPanDianPi.盘点批ID,
                    _oPanDianPi.盘点人员,
                    "盘点");
            }
        }
        private void btn_打印复盘表_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }

            if (IsAllowToPrint(_oPanDianPi.盘点批ID, "复盘"))
            {
                PrintedOne(_oPanDianPi.盘点批ID,
                                       _oPanDianPi.盘点人员,
                                       "复盘");
            }
        }
        /// <summary>
        /// Returns true only when GetPiDetailsByPiCode yields a data set whose first table has at
        /// least one row for this batch and sheet type, either "盘点" or "复盘".
        /// </summary>
        private bool IsAllowToPrint(int PanDianPiID, string PanDianType)
        {
                Parameters.db_PanDianDetail db = new Parameters.db_PanDianDetail();

                DataSet ds = GetPiDetailsByPiCode(PanDianPiID, PanDianType);

                if (ds == null)
                {
                    return false;
                }

                if (ds.Tables[0].Rows.Count < 1)
                {
                    return false;
                }

                return true;
        }
        #endregion
    }
}
