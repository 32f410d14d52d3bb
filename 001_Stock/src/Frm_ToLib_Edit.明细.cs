using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 类功能：入库编辑类
    /// 创建时间：2009-12-2
    /// </summary>
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region Private variables and methods
        #region 图片
        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }
        
        private void Show_图片()
        {
            // A row whose 商品ID converts to 0 has no picture to show, so the picture panel is
            // left as it is.
            if (dgv_Main.CurrentRow != null && Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) == 0)
                return;

            // The picture panel is created once and reused; later calls only change the picture.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new Common.FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                _FrmD_商品图片.Owner = this.FindForm();
            }

            // With no current row, or a null 商品ID, an empty goods ID is shown (no picture).
            _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : (dgv_Main.CurrentRow.Cells["商品ID"].Value ?? "").ToString());
            _FrmD_商品图片.Show();
        }
        
        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 == null)
                return;
            // The picture follows the current cell only while the panel is open, so moving through
            // the grid does not reopen a closed panel.
            if (!_FrmD_商品图片.Visible)
                return;
            Show_图片();
        }

        #endregion
        #endregion
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Columns[e.ColumnIndex].Name == "")
                return; 
            set_刷新合计();
        }
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string name ;
            if (e.RowIndex < 0)
                return;
            name= dgv_Main.Columns[e.ColumnIndex].Name;
            // Changes to 序号 and 要保存吗 do not mark the row changed;
            // 要保存吗 is the state cell itself, so this also stops the assignment below
            // from re-entering.
            if (name == "序号")
            {
                return;
            }
            if (name == "要保存吗")
            {
                return;
            }
            // Only a row loaded as saved is switched to "edit"; new rows keep their empty state so
            // they are still inserted rather than modified.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["要保存吗"]) == "已保存")
            {
                dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "edit";
            }
        }


        /// <summary>
        /// 读取一张贴票
        /// </summary>
        /// <param name="toPiaoID"></param>
        /// <returns></returns>
        private bool Read_Soldalix_To_Dgv(int toPiaoID)
        {
            DataSet ds = new Parameters.db_Soldalix_To().GetList("fd_PiaoID=" + toPiaoID);
            if (ds == null)
                return false;
            if (ds.Tables.Count < 1)
                return false;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(ds.Tables[0].Rows[i]);
            }
            return true;
        }

        /// <summary>
        /// 增加一行
        /// </summary>
        /// <param name="DataRow"></param>
        private void Add_NewRow(DataRow DataRow)
        {
            DataGridViewRow oRow = dgv_Main.Rows[dgv_Main.Rows.Add()];

            oRow.Cells["调库帐ID"].Value = DataRow["调库帐ID"];
            oRow.Cells["调库票ID"].Value = DataRow["调库票ID"];
            oRow.Cells["商品ID"].Value = DataRow["商品ID"];
            oRow.Cells["序号"].Value = DataRow["序号"];
            oRow.Cells["时间"].Value = DataRow["时间"];
            oRow.Cells["数量"].Value = DataRow["数量"];
            oRow.Cells["进价"].Value = DataRow["进价"];
            oRow.Cells["进价金额"].Value = DataRow["金额"];
            oRow.Cells["批号"].Value = DataRow["批号"];
            oRow.Cells["副数量"].Value = DataRow["副数量"];
            oRow.Cells["序列号"].Value = DataRow["序列号"];
            oRow.Cells["帐供应商ID"].Value = DataRow["帐供应商ID"];
            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(DataRow["商品ID"].ToString());
            if (oGoods != null)
            {
                oRow.Cells["商家编码"].Value = oGoods.商家编码;
                oRow.Cells["拼音码"].Value = oGoods.拼音码;
                oRow.Cells["品名"].Value = oGoods.品名;
                oRow.Cells["规格"].Value = oGoods.规格;
                oRow.Cells["单位"].Value = oGoods.单位;
                oRow.Cells["副单位"].Value = oGoods.副单位;
                oRow.Cells["品牌"].Value = oGoods.品牌;
                oRow.Cells["条码"].Value = oGoods.条码;
                oRow.Cells["商品备注"].Value = oGoods.商品备注;
            }
            // Rows read from the database start in the saved state so an unchanged row is not
            // written back.
            oRow.Cells["要保存吗"].Value = "已保存";
        }

        /// <summary>
        /// 保存单张贴票。返回PiaoHao
        /// </summary>
        /// <param name="oPiaoTo">贴票数据</param>
        /// <param name="SaveState">保存状态</param>
        /// <returns></returns>
        public string Save_PiaoSoldalix_调库(Parameters.o_Piao_To oPiaoTo, string SaveState)
        {
            try
            {
                if (SaveState == "New")
                {
                    int outID = 0;
                    if (!new Parameters.db_Piao_To().Insert(oPiaoTo, ref outID))
                        throw new Exception("调库票存储时失败！");
                    oPiaoTo.调库票ID = outID;
                    // The print flag is set only for a newly added receipt, and only after Add
                    // succeeds; edits leave the flag as it was.
                    if (!UpdataWaitPrint(Parameters.My_System.BusyState_功能.调库, oPiaoTo.票号))
                        throw new Exception("修改打印标志失败!");
                }

                if (SaveState == "Edit")
                {
                    if (!Parameters.biz_Piao_To.Modify(oPiaoTo))
                    {
                        throw new Exception("调库票修改失败！");
                    }
                }
                int iLinkNo = 1;
                // Every line takes the bill's ID here, so for "New" the header must be stored
                // first to give the lines the final 调库票ID.
                foreach (DataGridViewRow oRow in dgv_Main.Rows)
                {
                    if (oRow.IsNewRow) continue;
                    oRow.Cells["调库票ID"].Value = oPiaoTo.调库票ID;
                    // A row counts as moved when its stored line number differs from its new
                    // 1-based position; rows are renumbered in grid order so saved line numbers
                    // stay contiguous after inserts or removals.
                    bool bMoved = Convert.ToInt32(oRow.Cells["序号"].Value) != iLinkNo;
                    oRow.Cells["序号"].Value = iLinkNo++;
                    // Only rows marked "已保存" are promoted to "edit" when moved; rows already
                    // marked "edit" or blank are left for save_all_soldalix to handle as edit or add.
                    if (getCellText(oRow.Cells["要保存吗"]) != "已保存")
                        continue;
                    if (bMoved)
                        oRow.Cells["要保存吗"].Value = "edit";
                }


                string strErr = save_all_soldalix();
                if (strErr != "")
                {
                    throw new Exception("调库帐保存发生错误，请重试:" + strErr);
                }

                return "";
            }
            catch (Exception em)
            {
                // Any failure is logged and its message returned for the caller to show; callers treat
                // an empty string as success and any other text as the error.
                Frame.SaveLog.Write_App(oPiaoTo.票号 + " " + em.Message);

                return em.Message;
            }
        }
        /// <summary>
        /// 保存全部贴票
        /// </summary>
        /// <returns></returns>
        private string save_all_soldalix()
        {
            string sRes = "";
            DataGridViewRow rowZ;
            try
            {
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    rowZ = row;
                    if (rowZ.IsNewRow)
                        continue;
                    // 要保存吗 holds the row save state: "已保存" means saved and unchanged,
                    // "edit" means changed since loading, and empty means never saved.
                    sRes = getCellText(rowZ.Cells["要保存吗"]);
                    if (sRes == "已保存")//如果已经保存，跳过
                        continue;
                    if (sRes == "edit")
                    {
                        if (!saveRow(rowZ, "edit"))
                            throw new Exception("保存时，发现重复的帐！");
                    }
                    // A value other than the three known states is skipped without saving.
                    if (sRes == "")
                    {
                        if (!saveRow(rowZ, "add"))
                            throw new Exception("保存一行时错误！");
                    }
                }
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        string stmId = (string)deleted_帐[i];
                        // A failed delete is reported but does not stop the loop; the whole list
                        // is still cleared afterwards, so a failed id is not retried on the next
                        // save.
                        if (!new Parameters.db_Soldalix_To().Delete(stmId))
                        {
                            MessageBox.Show("调库帐删除失败！");
                        }
                    }
                    deleted_帐.Clear();
                }
                int iCol1 = dgv_Main.Columns["要保存吗"].Index;

                #region 回收
                // Rows in lst_回收项 are reset to the unsaved state, so the next save inserts them as
                // new lines.
                foreach (DataGridViewRow oRow in lst_回收项)
                {
                    oRow.Cells[iCol1].Value = "";
                }
                #endregion
                return "";
            }
            catch (Exception em)
            {
                return em.Message.ToString();
            }
        }
    }
}
