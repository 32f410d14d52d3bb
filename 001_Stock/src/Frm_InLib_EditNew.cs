/*
 * Part of a Windows Forms editor for a stock-in voucher made of a header (`o_Piao_In`) and detail
 * lines shown in `dgv_Main`. `Read_Soldalix_To_Dgv` loads a voucher's stored detail lines by ID
 * and hands each to `Add_NewRow`, which copies it into a new grid row. `Save_PiaoSoldalix_采购新商品入库`
 * first creates or updates the header, then numbers the non-empty grid rows and stamps them with
 * the header ID before `save_all_soldalix` writes the lines. The header must therefore be saved
 * first, because a new voucher only gets its ID there. Failures come back as a returned message
 * string, not a thrown exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;
using System.Collections.Generic;

namespace Stock {
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private System.Windows.Forms.Panel panel_PicTop;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel ImgPanel_Left2;
        private System.Windows.Forms.Panel ImgPanel_Left1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel ImgPanel_Right2;
        private System.Windows.Forms.Panel ImgPanel_Right1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel ImgPanel_Bottom;
        private System.Windows.Forms.Panel ImgPanel_LeftBottom;
        private System.Windows.Forms.Panel ImgPanel_RightBottom;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel ImgPanel_Top;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.Panel ImgPanel_LeftTop;
        private System.Windows.Forms.Panel ImgPanel_RightTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private System.Windows.Forms.Label lb_采购员;
        private Frame.MyControls.LableLine txt_供应商;
        private System.Windows.Forms.Label lb_供应商;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_采购员;
        private Frame.MyControls.LableLine txt_采购员;
        private Frame.MyControls.LableLine txt_仓库;
        private System.Windows.Forms.DataGridView dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private Frame.MyControls.LableLine txt_金额;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Frame.MyControls.LableLine txt_数量;
        private System.Windows.Forms.Label lb_金额;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label lb_备注;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_日期;
        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        private Common.btn_SmallDoc btn_小资料;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private Frame.MyControls.LableLine lb_单据号;
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        private System.Windows.Forms.Label label5;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_设置序列号;
        private System.Windows.Forms.ToolStripMenuItem 填充分类ToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_打印价签;
        private DevComponents.DotNetBar.ButtonX btn_选择已有商品;
        private System.Windows.Forms.Label label8;
        private Frame.MyControls.LableLine txt_重复检测;
        /// <summary>
        /// `Add_NewRow` and the save loop reach cells by column-name strings such as "序号" and
        /// "入库票ID", so each column's Name must match those strings exactly or the indexer finds no
        /// column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private Frame.DataGridViewComboEditBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private Frame.DataGridViewComboEditBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private Frame.DataGridViewComboEditBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品资料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;

        /// <summary>
        /// Holds the form's current voucher header; the Add branch of the save reads its `入库票ID`
        /// when setting the busy state.
        /// </summary>
        private o_Piao_In _oPiaoIn;
        private o_Supplier _oSupplier;
        private bool _isDel;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_单据审核权;
        private int _iCurrentEditRowIndex;
        System.Collections.ArrayList deleted_帐 = new System.Collections.ArrayList();
        private List<DataGridViewRow> lst_回收项;

        /// <summary>
        /// Fills the grid with the detail lines stored under the given voucher ID, in the order the
        /// query returns them.
        /// </summary>
        private void Read_Soldalix_To_Dgv(int inPiaoID) {
            DataSet ds = new Parameters.db_Soldalix_InNew().SelectBy_InPiaoID(inPiaoID.ToString());
            // A null result or a set with no tables leaves the grid unchanged and returns quietly.
            if (ds == null || ds.Tables.Count < 1)
                return;
            DataTable dt_商品资料缓存 = null;
            // For more than 100 lines the whole goods table is loaded once and shared by every
            // row, e.g. 150 lines cause one `SelectAll` call; for 100 or fewer the cache stays
            // null.
            if (ds.Tables[0].Rows.Count > 100) {
                DataSet dsGoods = new db_Goods().SelectAll();
                dt_商品资料缓存 = dsGoods == null ? null : dsGoods.Tables[0];
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                Add_NewRow(ds.Tables[0].Rows[i], dt_商品资料缓存);
            }
        }

        /// <summary>
        /// Appends one grid row from a detail record; the `DataRow` must hold every column named
        /// below, or the `DataRow` indexer throws.
        /// </summary>
        private void Add_NewRow(DataRow DataRow, DataTable dt_商品资料缓存) {
            DataGridViewRow dgvr;
            dgv_Main.Rows.Add();
            // Taking index Count - 2 picks the row just added only while the grid keeps its
            // trailing new-row entry as the last row; e.g. after the add with 3 rows, index 1 is
            // the added row and index 2 is the placeholder.
            dgvr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            dgvr.Cells["序号"].Value = DataRow["序号"];
            dgvr.Cells["商品ID"].Value = DataRow["商品ID"];
            dgvr.Cells["分类编号"].Value = DataRow["分类编号"];
            dgvr.Cells["商家编码"].Value = DataRow["商家编码"];
            dgvr.Cells["条码"].Value = DataRow["条码"];
            dgvr.Cells["分类"].Value = DataRow["分类"];
            dgvr.Cells["商品资料"].Value = DataRow["商品资料"];
            dgvr.Cells["品名"].Value = DataRow["品名"];
            dgvr.Cells["品牌"].Value = DataRow["品牌"];
            dgvr.Cells["规格"].Value = DataRow["规格"];
            dgvr.Cells["商品备注"].Value = DataRow["商品备注"];
            dgvr.Cells["单位"].Value = DataRow["单位"];
            dgvr.Cells["副单位"].Value = DataRow["副单位"];
            dgvr.Cells["数量"].Value = DataRow["数量"];
            dgvr.Cells["副数量"].Value = DataRow["副数量"];

            dgvr.Cells["预警下限"].Value = DataRow["预警下限"];
            dgvr.Cells["批号"].Value = DataRow["批号"];
            dgvr.Cells["序列号"].Value = DataRow["序列号"];
            dgvr.Cells["有效期"].Value = DataRow["有效期"];
            dgvr.Cells["默认进价"].Value = DataRow["默认进价"];
            dgvr.Cells["参考售价1"].Value = DataRow["参考售价1"];
            dgvr.Cells["参考售价2"].Value = DataRow["参考售价2"];
            dgvr.Cells["参考售价3"].Value = DataRow["参考售价3"];
            dgvr.Cells["最低限价"].Value = DataRow["最低限价"];
            dgvr.Cells["进价"].Value = DataRow["进价"];
            dgvr.Cells["零售价"].Value = DataRow["零售价"];
            dgvr.Cells["金额"].Value = DataRow["金额"];
            dgvr.Cells["备注"].Value = DataRow["备注"];
            dgvr.Cells["入库票ID"].Value = DataRow["入库票ID"];
            dgvr.Cells["入库帐ID"].Value = DataRow["入库帐ID"];
            // `Get_已存在商品` is skipped in the "单据录入" state; otherwise it receives the goods cache,
            // which is null for 100 or fewer lines.
            if (_WindowState != "单据录入") {
                Get_已存在商品(dgvr, dt_商品资料缓存);
            }
            // `空白` is set to "0" on every row loaded here, after all the data cells.
            dgvr.Cells["空白"].Value = "0";
        }

        /// <summary>
        /// Saves the header for `SaveState` "Add" or "Edit", then the detail lines, and returns ""
        /// on success or the exception message on failure. Any other `SaveState` skips the header
        /// step and goes straight to the lines.
        /// </summary>
        public string Save_PiaoSoldalix_采购新商品入库(o_Piao_In oPiaoIn, string SaveState) {
            Set_WaitCursor_Circle(tm30s_后台进度());
            try {
                if (SaveState == "Add") {
                    // A new voucher's number comes from `SelectMaxNum`, keyed by its `入库方式` and
                    // the current time.
                    oPiaoIn.票号 = Parameters.Biz_Common.SelectMaxNum(oPiaoIn.入库方式, DateTime.Now);
                    int iPiaoInID_新 = 0;
                    // `Add` reports success as a bool and returns the new header ID through the
                    // ref argument, which is copied into `oPiaoIn` next so the rows below can
                    // carry it.
                    if (!Parameters.biz_Piao_In.Add(oPiaoIn, ref iPiaoInID_新))
                        throw new Exception("+Add 保存单据【采购新商品入库-入库单】失败。");
                    oPiaoIn.入库票ID = iPiaoInID_新;
                    //设置操作状态
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.库存初始化, _oPiaoIn.入库票ID))
                        throw new Exception("+Add 设置单据【采购新商品入库-入库单】操作状态失败。");
                }
                else if (SaveState == "Edit") {
                    // The header is re-read from the server so that edits are checked against the
                    // stored state, not the form's copy.
                    o_Piao_In oPiaoInEdit = Parameters.biz_Piao_In.Query_oByID(oPiaoIn.入库票ID.ToString());
                    if (oPiaoInEdit == null) throw new Exception("+Edit 保存单据【采购新商品入库-入库单】失败。请检查服务器端单据是否存在！");
                    // A voucher already in the audited state cannot be edited; the save stops
                    // before `Modify` runs.
                    if (oPiaoInEdit.票状态 == Parameters.CaiGou.采购入库.票状态_已审核) throw new Exception("+Edit 保存单据【采购新商品入库-入库单】失败。");
                    if (!Parameters.biz_Piao_In.Modify(oPiaoIn)) throw new Exception("+Edit 保存单据【采购新商品入库-入库单】失败。请检查服务器端单据是否存在！");
                }

                // Rows are numbered from 1 and empty rows are skipped without using up a number,
                // e.g. rows A, empty, B get 序号 1 and 2.
                int i = 1;
                foreach (DataGridViewRow dgvr in dgv_Main.Rows) {
                    //去掉空行
                    if (Is_Null_dgvr(dgvr)) continue;

                    dgvr.Cells["序号"].Value = i++;
                    // Every non-empty row is stamped with the header ID, so rows added in this
                    // session take the ID just created by `Add`.
                    dgvr.Cells["入库票ID"].Value = oPiaoIn.入库票ID;
                }
                // `save_all_soldalix` signals success with an empty string; its text otherwise
                // becomes part of the thrown message. Header changes made above are already stored
                // at this point, and this method does not undo them if the lines fail.
                string Info = save_all_soldalix();
                if (Info != "")
                    throw new Exception(string.Format("{0}{1}", "+保存单据【采购新商品入库-入库单】失败。", Info));
                // `Set_ControlEnabled` runs only on the success path; the catch shows the error
                // through `Show_ExceptionNotes` instead.
                Set_ControlEnabled(tm30s_后台进度());
                return "";
            } catch (Exception ex) {
                Show_ExceptionNotes(tm30s_后台进度(), ex);
                // Callers must treat any non-empty return as failure; messages raised in this
                // method begin with "+".
                return ex.Message;
            }
        }
    }
}
