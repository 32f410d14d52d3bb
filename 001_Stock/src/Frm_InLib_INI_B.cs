/*
 * Loads the lines of a stock-in slip into the dgv_Main grid and saves the slip back, header first
 * and then its lines. Read_Soldalix_To_Dgv fills the grid through Add_NewRow, which marks each
 * loaded row "否" in the 要保存吗 column so that it is not written again. Save_PiaoSoldalix_采购入库 adds
 * or modifies the header, stamps the header ID and a fresh 序号 onto the grid rows, and flips
 * reordered rows from "否" to "修改单据". It then calls save_all_soldalix, which writes only the rows
 * carrying that flag, and has the database recompute the totals last. Failures travel as message
 * strings, and "" means success.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Parameters.My_System;
using Frame;
using Common;
using Finance;
using System.Drawing.Printing;
namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        #region 控件

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Bottom;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Frame.MyControls.LableLine txt_日期;
        private Frame.MyControls.LableLine lb_单据号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_仓库;
        private Frame.MyControls.LableLine txt_仓库;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.Panel panel14;
        private Frame.MyControls.LableLine txt_金额;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private Common.MyComboBox cb_备注;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private Frame.MyControls.LableLine txt_备注;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label lb_金额;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.PictureBox pic_Top;
        private DevComponents.DotNetBar.ButtonX btn_打印价签;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_按金额计算单价;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        /// <summary>
        /// Per-row save flag that save_all_soldalix reads: "否" means there is nothing to write, and
        /// "修改单据" means the row is sent to saveRow.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;

        #endregion;

        #region 属性变量

        #region 单据状态

        o_Piao_In _oPiaoIn;                 //入库表－对象

        private bool _isDel = false;        //本次是否删除了单据

        bool _IsHave_进价利润查看权 = false;             //是否有进价查看权
        bool _IsHave_日期修改权 = false;                   //控制单据日期是否能修改
        bool _IsHave_单据审核权 = false;                   //控制单据是否可以审核入库
        #endregion

        #region 其他属性

        bool _Is_InitOk = false;

        private string _PiaoType = "";

        //忙碌状态（普通，保存中）
        BusyState_功能 _myBusyState = BusyState_功能.库存初始化;    //忙碌状态
        private int _iCurrentEditRowIndex = 1;

        private FrmD_商品图片 _FrmD_商品图片;

        #endregion;

        #endregion;





        #region 构造、析构函数
        #endregion;

        /// <summary>
        /// 读取单据－填充到网格中
        /// </summary>
        /// <param name="inPiaoID"></param>
        private void Read_Soldalix_To_Dgv(int inPiaoID)
        {
            // A null DataSet, or one with no tables, returns before the grid is cleared, so
            // whatever rows were showing stay in place.
            DataSet ds_Soldalix_In = Read_All_Soldalix(inPiaoID);
            if (ds_Soldalix_In == null)
                return;

            if (ds_Soldalix_In.Tables.Count < 1)
                return;

            // The grid is cleared only once a result is in hand. Each row of the first table then
            // becomes one grid row, in the table's order.
            dgv_Main.Rows.Clear();

            for (int i = 0; i < ds_Soldalix_In.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(ds_Soldalix_In.Tables[0].Rows[i]);
 
            }
        }




        /// <summary>
        /// 根据读取的DataRow行，增加网格行
        /// </summary>
        /// <param name="DataRow"></param>
        private void Add_NewRow(DataRow DataRow)
        {
            DataGridViewRow dgvRow_New;

            // Rows.Add() returns the index of the row it inserted, and that index is used to fetch
            // the row so its cells can be filled by column name. Each name below must exist both
            // as a grid column and as a column of the DataRow, or the indexer throws.
            dgvRow_New = dgv_Main.Rows[dgv_Main.Rows.Add()];

            dgvRow_New.Cells["入库帐ID"].Value = DataRow["入库帐ID"];
            dgvRow_New.Cells["入库票ID"].Value = DataRow["入库票ID"];
            dgvRow_New.Cells["商品ID"].Value = DataRow["商品ID"];
            dgvRow_New.Cells["商家编码"].Value = DataRow["商家编码"];
            dgvRow_New.Cells["品名"].Value = DataRow["品名"];
            dgvRow_New.Cells["分类"].Value = DataRow["分类"];
            dgvRow_New.Cells["规格"].Value = DataRow["规格"];
            dgvRow_New.Cells["数量"].Value = DataRow["数量"];
            dgvRow_New.Cells["单位"].Value = DataRow["单位"];
            dgvRow_New.Cells["进价"].Value = DataRow["进价"];
            dgvRow_New.Cells["金额"].Value = DataRow["金额"];
            dgvRow_New.Cells["副数量"].Value = DataRow["副数量"];
            dgvRow_New.Cells["副单位"].Value = DataRow["副单位"];
            dgvRow_New.Cells["品牌"].Value = DataRow["品牌"];
            dgvRow_New.Cells["条码"].Value = DataRow["条码"];
            dgvRow_New.Cells["商品备注"].Value = DataRow["商品备注"];
            dgvRow_New.Cells["备注"].Value = DataRow["备注"];
            dgvRow_New.Cells["序号"].Value = DataRow["序号"];

            // Loaded rows start as "否", so save_all_soldalix skips them unless the renumbering in
            // Save_PiaoSoldalix_采购入库 later flags them "修改单据".
            dgvRow_New.Cells["要保存吗"].Value = "否";
        }


        /// <summary>
        /// 保存采购入库单
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="SaveState">保存状态</param>
        /// <returns></returns>
        public string Save_PiaoSoldalix_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {
            // The wait cursor is reset on both the success return and the catch path, because
            // every failure below is turned into a returned message instead of propagating.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                //==01===保存Piao
                if (SaveState == "新增状态")
                {
                    #region 增加新表
                    //保存自增长字段
                    int Result_Savetemp = 0;
                    // Add reports the new header's auto-increment ID through the ref argument.
                    // That ID must be copied into oPiaoIn before the line loop, which stamps it
                    // onto every grid row; it is also registered under _myBusyState.
                    if (!biz_Piao_In.Add(oPiaoIn, ref Result_Savetemp))
                    {
                        throw new Exception("保存发生错误[1]");
                    }
                    //把入库EpidID赋值到oPiaoIn中
                    oPiaoIn.入库票ID = Result_Savetemp;
                    //记录是否可以保存单据到历史数据－忙碌状态
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, oPiaoIn.入库票ID))
                        throw new Exception("保存发生错误[2]");
                    #endregion;
                }
                else if (SaveState == "修改状态")
                {
                    #region 修改表
                    //修改情况，要对明细账单清零（不充许删除了）
                    if (!biz_Piao_In.Modify(oPiaoIn))
                    {
                        throw new Exception("保存发生更新错误。");
                    }
                    #endregion;
                }
                //==02==保存ZHANG
                int rowindex = 1;

                // Walks the grid in display order and renumbers 序号 from 1. rowindex counts only
                // real rows because the placeholder new row is skipped. Any SaveState other than
                // the two strings above skips the header step, so the lines are saved under
                // whatever 入库票ID oPiaoIn already holds.
                foreach (DataGridViewRow dgvrow in dgv_Main.Rows)
                {
                    //复数空白行跳过
                    if (dgvrow.IsNewRow)
                    {
                        continue;
                    }
                    dgvrow.Cells["入库票ID"].Value = oPiaoIn.入库票ID;

                    //序号未变的行不需要重新保存
                    if (dgvrow.Cells["序号"].Value == DBNull.Value || Convert.ToInt32(dgvrow.Cells["序号"].Value) == rowindex)
                    {
                        // A row whose 序号 already matches its position, or is DBNull, keeps its
                        // number and flag. For example, with stored 序号 1, 3, 2 after a move, the
                        // first row matches 1 and is left alone, while the second gets 2 and the
                        // third gets 3, and both are flagged. A null 序号, as opposed to DBNull,
                        // converts to 0, never matches, and so is renumbered.
                        rowindex++;
                        continue;
                    }

                    //序号，自动根据录入产生。第一次保存时，不会产生。此时录入序号已经是按顺序生成的数字。第二次保存时，才起作用。
                    dgvrow.Cells["序号"].Value = rowindex++;
                    // A row with no flag at all keeps its new 序号 in the grid but is left without a
                    // flag here.
                    if (dgvrow.Cells["要保存吗"].Value == null)
                    {
                        continue;
                    }
                    // Rows marked "否" by Add_NewRow become "修改单据" only when their 序号 changed, so a
                    // reorder is written back even if no cell was edited.
                    if (dgvrow.Cells["要保存吗"].Value.ToString() == "否")
                    {
                        // This flag is the only way save_all_soldalix picks a row up. Any other flag
                        // value is left as it is and skipped there.
                        dgvrow.Cells["要保存吗"].Value = "修改单据";
                    }
                }

                //out任务：必须得到piao单的总金额和总数量。
                string s_saveResult = save_all_soldalix();
                // A non-empty message from the line save stops the method before the totals are
                // recomputed.
                if (s_saveResult != "")
                {
                    throw new Exception("保存发生错误[4]" + s_saveResult);
                }
                // Totals are recomputed in the database from the saved lines. This must run after
                // save_all_soldalix, or the header would reflect the old lines.
                string s_T = new db_Piao_In().do_更新入库票_品种数_入库金额(oPiaoIn.入库票ID);
                // do_更新入库票_品种数_入库金额 reports failure as a non-empty string. That string is rethrown
                // so it reaches the caller as the return value.
                if (s_T != "")
                {
                    throw new Exception(s_T);
                }

                Cursor.Current = Cursors.Default;
                return "";
            }
            catch (Exception exception)
            {
                // The exception text is the method's result. A caller gets "" on success and
                // otherwise the reason the save stopped.
                Cursor.Current = Cursors.Default;
                return exception.Message;
            }
        }




        /// <summary>
        /// 保存所有单据
        /// </summary>
        /// <returns></returns>
        private string save_all_soldalix()
        {
            // Sends each row flagged "修改单据" to saveRow in turn, stopping at the first non-empty
            // result. That message comes back prefixed with "保存发生错误", and "" means every flagged
            // row was written.
            try
            {
                foreach (DataGridViewRow dgvrow in dgv_Main.Rows)
                {
                    //复数空白行跳过
                    if (dgvrow.IsNewRow)
                    {
                        continue;
                    }
                    // Only the exact strings "否" and "修改单据" are tested, so any other flag text
                    // falls through both checks and the row is skipped.
                    string s = getCellText(dgvrow.Cells["要保存吗"]);

                    if (s == "否")
                    {//不要保存的就不要保存了
                        continue;
                    }

                    if (s == "修改单据")
                    {
                        // saveRow receives the same "修改单据" mode for every row sent from here.
                        string saveResult = saveRow(dgvrow, "修改单据");
                        if (saveResult != "")
                        {
                            throw new Exception("保存发生错误" + saveResult);
                        }
                    }
                }
                // This is also reached when no row is flagged, such as for an unchanged slip or an
                // empty grid; nothing is written and the save still succeeds.
                return "";
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }
    }
}
