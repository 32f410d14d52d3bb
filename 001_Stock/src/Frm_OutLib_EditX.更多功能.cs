/*
 * Extra actions for the sales out-of-stock edit form, all working on the main grid dgv_Main and
 * the shared _state and _o数据层 objects. Repricing and Excel import write rows through mod_销售明细, so
 * the detail model handles each change. Marking an order incomplete saves unaudited bills first,
 * then highlights grid rows whose goods appear on the linked order. Reverse-audit checks
 * permission, reverses the audit, takes the bill's busy lock, resets the state to saved and
 * reinitializes the window before SetFirstFocus places the cursor.
 */
using Stock.OutLib;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using System.Linq;
using DevComponents.Editors;
using DevComponents.DotNetBar;


namespace Stock
{
    /// <summary>
    /// UI.显示数据和修改数据
    /// </summary>
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 单品统一设定售价.
        /// </summary>        
        private void btnI_统一设定价格_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            // The button does nothing unless the current row has a 商品ID of at least 1.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1) return;

            // The dialog picks which price rule applies; nothing changes unless it returns OK.
            Common.FrmD_SetType __d = new Common.FrmD_SetType();
            if (__d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            // The chosen price type is read once and reused for every row, so all rows follow the
            // same rule.
            Common.FrmD_SetType.Type_销售价格 __ItemType = __d._type_销售价格;

            for (int __iCount = 0; __iCount < dgv_Main.Rows.Count; __iCount++)
            {
                if (dgv_Main.Rows[__iCount].IsNewRow)
                    continue;
                if (dgv_Main.Rows[__iCount] == null)
                    continue;

                // Tag holds the row's Row_Data; rows without one, and gift rows (赠品标记 1), keep
                // their current price.
                Row_Data __oGoods = (Row_Data)dgv_Main.Rows[__iCount].Tag;
                if (__oGoods == null)
                    continue;

                if (__oGoods.o系统标记.赠品标记 == 1)
                    continue;

                // The goods record is looked up by the row's 商品ID, so rows below 1 are skipped.
                int __iMegID = Convert.ToInt32(dgv_Main.Rows[__iCount].Cells["商品ID"].Value);
                if (__iMegID < 1)
                    continue;

                // The price is computed from the goods master record rather than from the row, so
                // a row whose goods record is not found is skipped instead of changed.
                Parameters.o_Goods __oGoodsBase = Parameters.biz_Goods.Query_oByID(__iMegID.ToString());
                if (__oGoodsBase == null)
                    continue;

                decimal __dcPrice = __d.Get_销售价格(__ItemType, __oGoodsBase);
                // Writing by row index through mod_销售明细, rather than setting the cell, lets the
                // detail model apply its own edit handling to the sale price column.
                mod_销售明细.Edit_一行商品(__iCount, Row_Data.Str_商品_卖价, __dcPrice.ToString());
            }
        }


        /// <summary>
        /// 从订货单上查找品名
        /// </summary>
        private void btnI_订单未采购商品_Click(object sender, EventArgs e)
        {
            FrmD_销售订单无批次的单品 __frmD;
            __frmD = new FrmD_销售订单无批次的单品();

            // With no bill loaded, the dialog opens without an order ticket ID set.
            if (_o数据层.oPiao != null)
            {
                __frmD._str_订单票ID = _o数据层.oPiao.订单票ID.ToString();
            }
            __frmD.ShowDialog();
        }


        private void btnI_从Excel导入_Click(object sender, EventArgs e)
        {            
            //调用界面
            Frm_LoadExcel_销售出库商品导入 _frm = new Frm_LoadExcel_销售出库商品导入();
            DialogResult _rt = _frm.ShowDialog();
            // The dialog result _rt is not checked; import depends only on whether the dialog
            // produced rows, and a null or empty array returns before the progress window opens.
            if ( _frm._oSoldalixOuts == null) return;
            if (_frm._oSoldalixOuts.Length == 0) return;
                      
            int __iRow = 0;
            Parameters.o_Soldalix_Out __oItem;
            Frame.Frm_进度条 _Frm = new Frame.Frm_进度条(); 
            _Frm.Show();
            _Frm.Refresh();
            // The flag stays true for the whole loop, marking that rows are being bulk-loaded, and
            // is reset after it.
            _is_正在读取数据 = true;
            // Counting from 1 makes the progress call report rows done out of the total, e.g. 3 of
            // 10 after the third item.
            __iRow = 1;
            string __str_匹配方式 = _frm._匹配方式;
            
            //循环
            foreach(Parameters.o_Soldalix_Out __o出票 in _frm._oSoldalixOuts)
            {
                __oItem = __o出票;
                int __iMegId = __oItem.商品ID;
                Parameters.o_Goods __oGoods = Parameters.biz_Goods.Query_oByID(__iMegId.ToString());

                Parameters.o_NowLib __oLib = null;
                // Stock-tracked goods (不计算库存 0) need a stock lot; the object built here only
                // supplies goods, supplier and batch values for the query below, whose result
                // replaces it.
                if (__oGoods.不计算库存 == 0)
                {
                    __oLib = new Parameters.o_NowLib();
                    __oLib.商品ID = __oItem.商品ID;
                    __oLib.供应商ID = __oItem.帐供应商ID;
                    __oLib.批号 = __oItem.批号;
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
                    {
                        __oLib.供应商ID = __oItem.帐供应商ID;
                    }

                    // The condition requires a ticket ID above 0 and matching goods and actual
                    // supplier; matching by 编码 also requires the batch number, with single quotes
                    // doubled so the text stays one SQL string literal.
                    string __str = "票ID >0 and 主商品id = " + __oLib.商品ID.ToString() + " and 实际供应商id = " + __oLib.供应商ID.ToString();
                    if (__str_匹配方式 == "编码")
                        __str = __str + " and 批号 = '" + (__oLib.批号 ?? "").Replace("'", "''") + "'";
                    __str = __str + " and key1 > 0";
                    __oLib = Parameters.biz_NowLib.Query_oByCond(__str);
                }

                // Each imported line carries its own price, quantity and remark into the add call.
                Stock.OutLib.para_添加商品 __para = new para_添加商品();
                __para.o常规.单价 = __oItem.卖价;
                __para.o常规.数量 = __oItem.数量;
                __para.o常规.帐备注 = __oItem.帐备注; 
                
                int __iRow_NewAdd = 0;
                // 新增到新行 adds a new grid line for each item, so importing the same file twice adds
                // the rows twice.
                mod_销售明细.Add_一行商品或修改商品(enum_销售行编辑方式.新增到新行, __oGoods, __oLib, __para, ref __iRow_NewAdd);

                if (_Frm != null)
                    _Frm.AddValue(_frm._oSoldalixOuts.Length, __iRow);
                __iRow++;
            }

            _is_正在读取数据 = false;
            if (_Frm != null)
            {
                _Frm.Close();
                _Frm = null;
            }
            // Totals are recalculated once, after the whole import, rather than per row.
            this.do_刷新合计();
        }

        /// <summary>
        /// 将本单标记成未完成单
        /// </summary>
        private void btn_标识订单未完成_Click(object sender, EventArgs e)
        {
            int __ID;
            string __re;
            System.Data.DataSet __dsSet;

            if (dgv_Main.Rows.Count == 0) return;

            __ID = 0;
            if (_o数据层.oPiao != null)
                __ID = _o数据层.oPiao.订单票ID;
            // Only a bill linked to an order, with a nonzero 订单票ID, can be marked.
            if (__ID == 0) return;

            // EndEdit commits the cell being edited so the save includes it.
            dgv_Main.EndEdit();
            if (_state.State != Enum_State.已审核)
            {
                // Unaudited bills are saved first; an empty return means success, while "取消" means
                // the user cancelled and no message is shown.
                __re = do_save_data(false, "标识订单未完成");
                if (__re != "")
                {
                    if (__re != "取消")
                        MessageBox.Show(__re, _o数据层.oPiao.票号);
                    dgv_Main.Focus();
                    return;
                }
            }

            // Every row is reset to white first, so highlights from an earlier run don't linger.
            foreach (DataGridViewRow __Row in dgv_Main.Rows)
            {
                __Row.DefaultCellStyle.BackColor = Color.White;
            }

            // Each grid row whose 商品ID matches the 商品ID of any line on the linked order turns
            // yellow.
            __dsSet = new db_Soldalix_Out_Order().GetList(__ID.ToString(), ""); 
            if (__dsSet != null)
            {
                foreach(System.Data.DataRow __row in __dsSet.Tables[0].Rows)
                {
                    string __str_订单票ID = __row["商品ID"].ToString();
                    foreach (DataGridViewRow __Row in dgv_Main.Rows)
                    {
                        if (__Row.IsNewRow) continue;
                        // Rows are compared by the text of 商品ID, so a row whose cell value is
                        // null would throw here.
                        if (__Row.Cells["商品ID"].Value.ToString() == __str_订单票ID)
                        {
                            __Row.DefaultCellStyle.BackColor = Color.Yellow;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 反审核当前单据(将单据改成草稿单)
        /// </summary>
        private void btnI_反审核当前单据_Click(object sender, EventArgs e)
        {
            // The check can cancel silently, fail with an optional message, or allow the reversal.
            OutLib.Frm_OutLib.result_反审核检查 __Result = OutLib.Frm_OutLib.do_检查是否允许执行反审核(_state.PiaoID);
            if (__Result.result == OutLib.Frm_OutLib.result_反审核检查结果.取消检查)
                return;

            if (__Result.result == OutLib.Frm_OutLib.result_反审核检查结果.检查失败)
            {
                if (__Result.err != "")
                {
                    MessageBox.Show(__Result.err);
                }
                return;
            }

            // An empty return means the reversal succeeded; it runs before the busy checks below.
            string __re = Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(_state.PiaoID.ToString());
            if (__re != "")
            {
                MessageBox.Show(__re, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int __busyPiao_ID = 0;
            // If TestBusy_票 reports another bill being edited, its ID is shown and the window is
            // not reloaded.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _state.PiaoID, ref __busyPiao_ID) == true)
            {
                MessageBox.Show("编码为:" + __busyPiao_ID + "的单据正在编辑修改，这时不能反审核本单！");
                return;
            }

            // The form's existing busy mark is cleared and then set for this bill, so the form
            // holds the lock while the bill is shown again.
            Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
            if (Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, _state.PiaoID) == false)
            {
                Frame.SaveLog.Write_App("设置单据忙状态失败,票ID:" + _state.PiaoID.ToString(), true);
                MessageBox.Show("单据正在被使用,不能反审核本单！");
                return;
            }

            // Setting 已保存 with both history flags true makes do_初始化窗口 reload the bill in the saved
            // state.
            this._state.State = Enum_State.已保存;
            this._state.is_保存过草稿单 = true;
            this._state.is_审核过单据 = true;
            this.do_初始化窗口(_state);

            // If reading data failed during reinitialization, the form closes instead of showing
            // partial data.
            if (_Is窗口初始化时读数据错误)
            {
                this.Close();
                return;
            }
            this.SetFirstFocus();
        }

        /// <summary>
        /// 设置初始焦点
        /// </summary>
        void SetFirstFocus()
        {
            // The grid gets focus first; for any bill that is not audited, the customer box then
            // takes focus.
            dgv_Main.Focus();
            if (_state.State != Enum_State.已审核)
            {
                this.txt_顾客IME.Enabled = true;
                this.txt_顾客IME.Focus();
                this.txt_顾客IME.Select();
            }

            // Only saved bills move the cursor to the 条码 cell of the last grid row, which needs
            // the grid to have at least one row.
            if (_state.State != Enum_State.已保存)
                return;

            this.dgv_Main.Select();
            this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells["条码"];
        }
    }
}
