/*
 * Runs the review-and-stock-in step of an inbound document form, plus deletion, grid key handling
 * and printing. Reviewing validates the form, saves it, reloads the stored record, checks that its
 * warehouse still exists, asks for confirmation, then calls AuditInbound with initialisation mode
 * B and closes the form read-only on success. _oPiaoIn holds the current document and _WindowState
 * holds the form mode as a string; both are reassigned from database reloads after each save.
 * Printing also saves first unless the form is read-only.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using DataQuery;
using Finance;

namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {

        #region   方法
        /// <summary>
        /// 检查某个进货记录是否保存过商品了
        /// </summary>
        /// <param name="piaoId">单据ID,对应表Piao_In的RowID</param>
        /// <returns></returns>
        private bool checkGoods(int piaoId)
        {
            //找一下对应的单据记录

            o_Soldalix_In oZ = new o_Soldalix_In();
            oZ.入库票ID = piaoId;
            // Queries detail rows by the document id and returns true when the first result table
            // has at least one row.
            return new db_Soldalix_In().SelectBy_InPiaoID(oZ.入库票ID.ToString()).Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// 审核,编辑后要重新审核
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Only documents still in the new state can be reviewed; any other state returns
            // without a message.
            if (_oPiaoIn.票状态 != Parameters.CaiGou.采购入库.票状态_新增票)
                return;
            if (_WindowState == "只读状态")
                return;
            if (dgv_Main.RowCount < 1)
            {
                MessageBox.Show("请录入入库商品明细！", _oPiaoIn.票号);
                dgv_Main.Focus();
                return;
            }
            // A failed date check returns here without showing a message.
            if (!checkDate(dtp_日期.Value))
                return;

            string strMsg, strSql;
            strMsg = check_PiaoInfo();
            if (strMsg != "")
            {
                MessageBox.Show(strMsg + "，请检查！", _oPiaoIn.票号);
                // When the header problem concerns the warehouse, the hidden warehouse combo box
                // is shown and focused so the user can pick one.
                if (strMsg.Contains("仓库"))
                {
                    cb_仓库.Visible = true;
                    cb_仓库.Focus();
                }
                return;
            }
            //***********明细信息
            strMsg = check_SoldalixInfo();
            if (strMsg != "")
            {
                // Detail warnings do not block the review: OK continues. Cancel is the default
                // button, so pressing Enter aborts.
                if (MessageBox.Show(strMsg, "明细提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    dgv_Main.Focus();
                    return;
                }
            }

            // Saves before reviewing so the stored record matches the form; a non-empty result is
            // an error text.
            strSql = SavePiaoSoldalixData();
            if (strSql != "")
            {
                MessageBox.Show(strSql, _oPiaoIn.票号);
                dgv_Main.Focus();
                return;
            }

            if (_WindowState == "新增状态")
            {
                _WindowState = "修改状态";
            }
            // Reloads the saved document; null means the save left no record behind.
            o_Piao_In oPiao = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (oPiao == null)
            {
                MessageBox.Show("保存失败", _oPiaoIn.票号, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Keeps only the date part, dropping any time of day.
            oPiao.日期 = oPiao.日期.Date;
            _oPiaoIn = oPiao;

            // Reloads the warehouse list and syncs the text box when the document's warehouse no
            // longer exists.
            o_Lib oLib = biz_Lib.Query_oByID(_oPiaoIn.仓库ID.ToString());
            if (oLib == null)
            {
                RefreshComboBox(cb_仓库);
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库信息不存在，请重新选择仓库！");
                return;
            }
            if (MessageBox.Show("确认审核入库吗？", "审核确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            //***********************开始事物
            stru_付款返回 stru_Result = (stru_付款返回)AuditInbound(oPiao.入库票ID.ToString(), new stru_付款参数集(), Enum_库存初始化方式.库存初始化方式B);
            string strResult = stru_Result.strMsg;
            if (strResult != "")
            {
                MessageBox.Show(strResult, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Reloads the document so it shows its state after the review, then locks the
            // controls.
            _oPiaoIn = biz_Piao_In.Query_oByID(oPiao.入库票ID.ToString());
            _WindowState = "只读状态";

            setControlsReadOnly();
            // The animation gets the paid and owed amounts of the reloaded document before the
            // form closes.
            PlayDongHua(_PiaoType, GetPaidAmount(_oPiaoIn), GetOwedAmount(_oPiaoIn));
            this.Close();
        }

        /// <summary>
        /// 删除单据记录
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            //已审核的单据不能删除
            if (_oPiaoIn.票状态 == Parameters.CaiGou.采购入库.票状态_已审核)
            {
                // Only the reviewed state is refused; every other state may be deleted.
                MessageBox.Show("本单据不是未审核状态，暂不支持删除", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("真的要删除这个进货记录么？", "操作提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // An id of 0 means the document was never saved, so the form just closes without a
                // database delete.
                if (_oPiaoIn.入库票ID != 0)
                {
                    int Id = _oPiaoIn.入库票ID;
                    string message = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(Id.ToString());
                    if (message != "")
                    {
                        MessageBox.Show(message, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    _oPiaoIn = null;
                }
                // Set even when nothing was stored, marking the form as closed by deletion.
                _isDel = true;
                this.Close();
            }
        }

        /// <summary>
        /// 取消返回按键
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
        {
            //处理网格内部对键盘的监听
            if (keyData == Keys.Left)
            {
                // While the grid has focus or is editing, Left and Right move one cell, and
                // returning true consumes the key.
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    SetGridCell(dgv_Main, -1, false);
                    return true;
                }
            }
            else if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    SetGridCell(dgv_Main, 1, false);
                    return true;
                }
            }

            if (keyData == Keys.Escape)
            {
                // Escape is consumed while the grid has focus, so it never reaches the base
                // handler.
                if (dgv_Main.Focused)
                {
                    return true;
                }
            }

            if (keyData == Keys.Enter)
            {
                // With no current cell, Enter returns false directly and skips the base handler.
                if (dgv_Main.CurrentCell == null)
                {
                    return false;
                }
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    // Enter moves one cell forward, passing true where the arrow keys pass false.
                    SetGridCell(dgv_Main, 1, true);
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion


        #region  常用代码块
        /// <summary>
        /// 物理打印单据
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            //是否保存
            string strMsg;
            // Unsaved edits are saved and reloaded first, so the printout matches the stored
            // record.
            if (_WindowState != "只读状态")
            {
                strMsg = SavePiaoSoldalixData();
                if (strMsg != "")
                {
                    MessageBox.Show(strMsg);
                    return;
                }
                o_Piao_In oPiao = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                if (oPiao == null)
                {
                    MessageBox.Show("保存失败", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (_WindowState == "新增状态")
                {
                    _WindowState = "修改状态";
                }
                _oPiaoIn = oPiao;
            }
            //通过单据编号打印单据
            ToPrint.print_入库单(Convert.ToInt32(_PiaoInID), _PiaoType, printType.prType_预览_打印);
        }

        #endregion
    }

}
