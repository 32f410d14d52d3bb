/*
 * Validates the goods grid and header of a stock-in document, and decides what happens to the
 * document when the form closes. check_SoldalixInfo walks dgv_Main and counts each row as either
 * incomplete (any of five required cells blank) or complete. It then turns the two counts into one
 * of three result strings. The FormClosing handler acts on that result: it saves directly, asks
 * before removing incomplete rows through DeleteDgvErrorRows and saving, or offers to drop the
 * document. It cancels the close when a save fails or the user declines. isSpaceCell is the shared
 * blank test, so the counting and the row removal agree on which rows are bad. check_PiaoInfo and
 * check_条码重复 build concatenated messages for missing header fields and for duplicated or
 * already-registered barcodes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using System.Data.SqlClient;
using System.Data;
using Frame;
using Parameters;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        #region 实现方法
        /// <summary>
        /// 检查了下所有编辑是有错误
        /// </summary>
        /// <returns></returns>
        private string check_SoldalixInfo()
        {
            // The counts are thrown away; this overload serves callers that only need the result
            // string.
            int errLine = 0;
            int okLine = 0;
            return check_SoldalixInfo(ref errLine, ref okLine);
        }

        /// <summary>
        /// 检查了下所有编辑是有错误
        /// </summary>
        /// <param name="errLine"></param>
        /// <param name="okLine"></param>
        /// <returns></returns>
        private string check_SoldalixInfo(ref int errLine, ref int okLine)
        {
            // Both counters are reset here, so values passed in by the caller are overwritten, not
            // added to.
            errLine = 0;
            okLine = 0;
            #region 商品明细
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                // The placeholder new row at the bottom of an editable grid counts neither as an
                // error nor as ok.
                if (dgvr.IsNewRow)
                {
                    continue;
                }
                // Checking stops at the first blank required cell, so a row adds exactly one to
                // errLine however many of its cells are blank.
                if (isSpaceCell(dgvr, DgvEnum.Rol.ToString()))
                {
                    errLine = errLine + 1;
                    continue;
                }
                if (isSpaceCell(dgvr, DgvEnum.employee_number.ToString()))
                {
                    errLine = errLine + 1;
                    continue;
                }
                if (isSpaceCell(dgvr, DgvEnum.quantity.ToString()))
                {
                    errLine = errLine + 1;
                    continue;
                }
                if (isSpaceCell(dgvr, DgvEnum.goods_name.ToString()))
                {
                    errLine = errLine + 1;
                    continue;
                }
                if (isSpaceCell(dgvr, DgvEnum.price.ToString()))
                {
                    errLine = errLine + 1;
                    continue;
                }

                okLine = okLine + 1;
            }
            #endregion
            #region 返回
            // Example: 3 complete rows and 0 bad rows give AllOk, and 2 complete rows and 1 bad
            // row give PartErr. 0 complete rows give NoData even when bad rows exist, and
            // FormClosing then uses errLine to word its prompt.
            if (errLine == 0 && okLine > 0)
            {
                return StrRes.Soldalix_AllOk;
            }
            if (okLine != 0)
            {
                return StrRes.Soldalix_PartErr;
            }
            return StrRes.Soldalix_NoData;
            #endregion
        }
        /// <summary>
        /// 删除所有空行
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            //列表部分,可删除空行
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                // Walking from the last index down keeps the indexes of rows not yet visited valid
                // after a Remove.
                DataGridViewRow dgvr = (DataGridViewRow)dgv_Main.Rows[i];
                if (dgvr.IsNewRow)
                {
                    continue;
                }
                // Uses the same five cells and blank test as check_SoldalixInfo, so the rows
                // removed are exactly those counted in errLine.
                if (isSpaceCell(dgvr, DgvEnum.Rol.ToString()))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }
                if (isSpaceCell(dgvr, DgvEnum.employee_number.ToString()))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }
                if (isSpaceCell(dgvr, DgvEnum.quantity.ToString()))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }
                if (isSpaceCell(dgvr, DgvEnum.goods_name.ToString()))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }
                if (isSpaceCell(dgvr, DgvEnum.price.ToString()))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }
            }
        }
        /// <summary>
        /// 检查票子信息
        /// </summary>
        /// <returns></returns>
        private string check_PiaoInfo()
        {
            // Messages are appended, so several missing fields come back as one string; an empty
            // string means the header passes.
            string strInfo = "";
            //基本信息
            if (_enum_库存初始化方式 == Enum_库存初始化方式.期初库存)
            {
                // Supplier and buyer are required only in the 期初库存 mode. The supplier needs a
                // loaded object with an id of at least 1 and a non-empty text box.
                if (_oSupplier == null || txt_供应商.Text == "" || _oSupplier.id < 1)
                {
                    strInfo = strInfo + StrRes.Need_Supplier;
                }
                if (txt_采购员.Text == "")
                {
                    strInfo = strInfo + StrRes.Need_Buyer;
                }
            }
            // The store is required in every mode.
            if (txt_仓库.Text == "")
            {
                strInfo = strInfo + StrRes.Need_Store;
            }

            return strInfo;
        }
        #endregion

        #region 条码检测
        private string check_条码重复()
        {
            Frame.Frm_进度条 @frm进度条 = new Frame.Frm_进度条();
            // Moves the progress window 100 pixels up from its initial position.
            @frm进度条.Top = @frm进度条.Top - 100;
            @frm进度条._str_标题 = StrRes.Progress_Title;
            @frm进度条.Show();
            string strInfo = "", strBarCode = "";
            // The dictionary is used as a set: Add throws ArgumentException on a repeated key, and
            // the catch turns that into a duplicate report.
            Dictionary<string, string> barCodeDic = new Dictionary<string, string>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Rows with a null or blank barcode are skipped entirely, including the database
                // lookup.
                if (dgv_Main[DgvEnum.goods_bar_code.ToString(), i].Value == null)
                {
                    continue;
                }
                strBarCode = dgv_Main[DgvEnum.goods_bar_code.ToString(), i].Value.ToString().Trim();
                if (strBarCode == "")
                {
                    continue;
                }
                try
                {
                    barCodeDic.Add(strBarCode, "");
                }
                catch (ArgumentException)
                {
                    // Only the second and later occurrences of a barcode are reported, each tagged
                    // with that row's Rol value.
                    strInfo = strInfo + dgv_Main[DgvEnum.Rol.ToString(), i].Value.ToString() + StrRes.Dup_RowTail;
                }
                // Single quotes are doubled before the barcode is joined into the SQL text; a
                // different template is used when Frame.Global.DbType is 1.
                string tsql = StrRes.Sql_GoodsByBarCode_Head + strBarCode.Replace("'", "''") + StrRes.Sql_GoodsByBarCode_Tail;
                if (Frame.Global.DbType == 1)
                {
                    tsql = StrRes.Sql_GoodsByBarCode2_Head + strBarCode.Replace("'", "''") + StrRes.Sql_GoodsByBarCode2_Tail;
                }
                // A non-null result means a goods record with this barcode already exists, and its
                // name is added to the message. The lookup also runs for rows already reported as
                // duplicates.
                Parameters.o_Goods o_goods = (Parameters.o_Goods)Finance.CaiWuClass.GetObject_BySql(tsql);
                if (o_goods != null)
                {
                    strInfo = strInfo + dgv_Main[DgvEnum.Rol.ToString(), i].Value.ToString() + StrRes.Exist_Goods_Mid + o_goods.name + StrRes.Exist_Goods_Tail;
                }
                // SetValue receives the total row count and the current index.
                @frm进度条.SetValue(dgv_Main.Rows.Count, i);
            }
            @frm进度条.Close();
            return strInfo;
        }

        private void Frm_InLib_EditNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 检测数据有效性
            // Any one of these conditions lets the form close without validation: no document, a
            // document not in edit state, view mode, or an already deleted document.
            if (_oPiaoIn == null)
            {
                return;
            }
            if (_oPiaoIn.status != StrRes.PiaoState_Edit)
            {
                return;
            }
            if (_WindowState == StrRes.WindowState_View)
            {
                return;
            }
            if (_isDel)
            {
                return;
            }
            // Ending the edit commits the value still being typed, so the check below sees it;
            // moving focus to the close button takes focus off the grid.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit();
                btn_Close.Focus();
            }

            int errLine = 0;
            int okLine = 0;
            string strSoldalixInfo = check_SoldalixInfo(ref errLine, ref okLine);
            #endregion

            #region 保存
            // Complete grid: save, and if SavePiaoSoldalixData returns a non-empty message, show
            // it and keep the form open.
            if (strSoldalixInfo == StrRes.Soldalix_AllOk)
            {
                string strResult = SavePiaoSoldalixData();
                if (strResult != "")
                {
                    MessageBox.Show(strResult);
                    e.Cancel = true;
                }
            }
            else if (strSoldalixInfo == StrRes.Soldalix_PartErr)
            {
                #region 先询问，后保存
                // Partly complete grid: the prompt shows the error count. Confirming removes the
                // incomplete rows and then saves; any other answer keeps the form open.
                FrmD_提示选择 @frm = new FrmD_提示选择();
                @frm._strInfo = StrRes.Ask_PartErr_Head + errLine.ToString() + StrRes.Ask_PartErr_Tail;
                @frm.Init();
                if (DialogResult.OK == @frm.ShowDialog())
                {
                    DeleteDgvErrorRows();
                    string strResult = SavePiaoSoldalixData();
                    if (strResult != "")
                    {
                        MessageBox.Show(strResult);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
                #endregion
            }
            else if (strSoldalixInfo == StrRes.Soldalix_NoData)
            {
                // A new document with no bad rows closes without a prompt. Otherwise the user is
                // asked whether to drop the document, and any answer other than OK keeps the form
                // open.
                if (_WindowState == StrRes.WindowState_Add && errLine < 1)
                {
                    return;
                }
                FrmD_提示选择 frm = new FrmD_提示选择();
                frm._strInfo = errLine.ToString() + StrRes.Ask_DelPiao_Tail;
                frm.Init();
                if (DialogResult.OK != frm.ShowDialog())
                {
                    e.Cancel = true;
                    return;
                }
                // Only a document that is not in add mode is deleted through DeletePiao_In.
                // _oPiaoIn is cleared even when a delete message is returned, and that message is
                // only shown.
                if (_WindowState != StrRes.WindowState_Add)
                {
                    string strDelResult = Finance.CaiWuClass.DeletePiao_In(_oPiaoIn.id.ToString());
                    if (strDelResult != "")
                    {
                        MessageBox.Show(strDelResult);
                    }
                    _oPiaoIn = null;
                }
            }
            #endregion
        }

        private void Frm_InLib_EditNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the owner form's TopMost flag when this form has an owner.
            if (Owner != null)
            {
                Owner.TopMost = false;
            }
            // Stores the grid's table settings through the settings tool button.
            dgvToolButton_表格设置.DataSave();
        }
        #endregion

        /// <summary>
        /// A cell is blank when its value is null or its text is empty after Trim, so a value of 0
        /// counts as filled.
        /// </summary>
        private bool isSpaceCell(DataGridViewRow dgvr, string columnName)
        {
            return dgvr.Cells[columnName].Value == null
                || dgvr.Cells[columnName].Value.ToString().Trim() == "";
        }

        /// <summary>
        /// Passes every mouse-up on a grid cell to the row deletion handler.
        /// </summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgv_Main_DeleteRowForMouse(sender, e);
        }
    }
}
