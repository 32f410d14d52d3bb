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
            // A row whose fd_VNumber converts to 0 has no picture to show, so the picture panel is
            // left as it is.
            if (dgv_Main.CurrentRow != null && Convert.ToInt32(dgv_Main.CurrentRow.Cells["fd_VNumber"].Value) == 0)
                return;

            // The picture panel is created once and reused; later calls only change the picture.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new Common.FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddControlToTab(_FrmD_商品图片);
            }

            // With no current row, or a null fd_VNumber, the placeholder picture name is shown.
            _FrmD_商品图片.SetPictureValue(dgv_Main.CurrentRow == null ? GlobalData.docNoPng : (dgv_Main.CurrentRow.Cells["fd_VNumber"].Value ?? GlobalData.docNoPng).ToString());
            _FrmD_商品图片._edited = true;
                        
            this.DelayRun();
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
            if (dgv_Main.Columns[e.ColumnIndex].Name.getDbStringValue() == "")
                return; 
            set_刷新合计();
        }
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string name ;
            if (e.RowIndex < 0)
                return;
            name= dgv_Main.Columns[e.ColumnIndex].Name;
            // Changes to fd_LibType, fd_LinkNo and fd_VendorNumber do not mark the row changed;
            // fd_VendorNumber is the state cell itself, so this also stops the assignment below
            // from re-entering.
            if (name == "fd_LibType")
            {
                return;
            }
            if (name == "fd_LinkNo")
            {
                return;
            }
            if (name == "fd_VendorNumber")
            {
                return;
            }
            // Only a row loaded as saved is switched to "edit"; new rows keep their empty state so
            // they are still inserted rather than modified.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["fd_VendorNumber"]) == "已保存")
            {
                dgv_Main.Rows[e.RowIndex].Cells["fd_VendorNumber"].Value = "edit";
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

            oRow.Cells["fd_Number"].Value = DataRow["fd_Number"];
            oRow.Cells["fd_LinkNo"].Value = DataRow["fd_LinkNo"];
            oRow.Cells["fd_VNumber"].Value = DataRow["fd_VNumber"];
            oRow.Cells["fd_Count"].Value = DataRow["fd_Count"];
            oRow.Cells["fd_Count0"].Value = DataRow["fd_Count0"];
            oRow.Cells["fd_MjBefore"].Value = DataRow["fd_MjBefore"];
            oRow.Cells["fd_Mj"].Value = DataRow["fd_Mj"];
            oRow.Cells["fd_Sprice"].Value = DataRow["fd_Sprice"];
            oRow.Cells["fd_Mny"].Value = DataRow["fd_Mny"];

            oRow.Cells["fd_V_Date"].Value = DataRow["fd_V_Date"];
            oRow.Cells["fd_Date"].Value = DataRow["fd_Date"];
            oRow.Cells["fd_Zxmonth"].Value = DataRow["fd_Zxmonth"];
            oRow.Cells["fd_PYM"].Value = DataRow["fd_PYM"];
            oRow.Cells["fd_TaxType"].Value = DataRow["fdp_TaxType"];
            oRow.Cells["fd_TaxName"].Value = DataRow["fddp_TaxName"];
            oRow.Cells["fd_TaxValue"].Value = DataRow["fddp_TaxValue"];

            oRow.Cells["fd_SortName"].Value = DataRow["fdp_SortName"];
            oRow.Cells["fd_BarCode"].Value = DataRow["fdp_BarCode"];
            oRow.Cells["fd_JhUnit"].Value = DataRow["fdp_JhUnit"];
            oRow.Cells["fd_CKUnit"].Value = DataRow["fdp_CKUnit"];
            oRow.Cells["fd_K3Code"].Value = DataRow["fdp_K3Code"];
            oRow.Cells["fd_IsCable"].Value = DataRow["fdp_IsCable"];
            oRow.Cells["fd_ClType"].Value = DataRow["fdp_ClTypeName"];
            oRow.Cells["fd_GoodType"].Value = DataRow["fdp_GoodType"];
            oRow.Cells["fd_Brand"].Value = DataRow["fdp_Brand"];
            oRow.Cells["fd_StoreColour"].Value = DataRow["fdp_StoreColour"];
            oRow.Cells["fd_Position2"].Value = DataRow["fdp_Position2"];
            oRow.Cells["fd_AgentMemo"].Value = DataRow["fdp_AgentMemo"];
            oRow.Cells["fd_SortPri"].Value = DataRow["fdp_SortPri"];
            oRow.Cells["fd_LibType"].Value = DataRow["fdp_IsLibRack"];
            // Rows read from the database start in the saved state so an unchanged row is not
            // written back.
            oRow.Cells["fd_VendorNumber"].Value = "已保存";
        }

        /// <summary>
        /// 保存单张贴票。返回PiaoHao
        /// </summary>
        /// <param name="oPiaoTo">贴票数据</param>
        /// <param name="SaveState">保存状态</param>
        /// <returns></returns>
        public string Save_PiaoSoldalix_调库(Parameters.o_Piao_To oPiaoTo, string SaveState)
        {
            FrmWait_Hide();
            try
            {
                if (SaveState == "add")
                {
                    int outID = 0;
                    oPiaoTo.fd_CreateDate = Common.Method_Date.getDateFormat(Common.Method_Date.GetDateTime().ToString("yyyy年MM月dd日"));
                    if (!Parameters.biz_Piao_To.Add(oPiaoTo, out outID))
                        throw new Exception("贴票存储时失败！");
                    oPiaoTo._fd_PiaoID = outID;
                    // The print flag is set only for a newly added receipt, and only after Add
                    // succeeds; edits leave the flag as it was.
                    if (!Parameters.My_System.UpdataWaitPrint(Parameters.My_System.BusyState_功能.帐贴票, oPiaoTo.fd_PiaoHao))
                        throw new Exception("修改打印标志失败!");
                }

                if (SaveState == "edit")
                {
                    if (!Parameters.biz_Piao_To.Modify(oPiaoTo))
                    {
                        throw new Exception("厂家贴票修改失败！");
                    }
                }
                int iLinkNo = 1;
                // Every line takes the receipt number here, so for "add" the header must be stored
                // first to give the lines the final fd_PiaoHao.
                foreach (DataGridViewRow oRow in dgv_Main.Rows)
                {
                    if (oRow.IsNewRow) continue;
                    oRow.Cells["fd_Number"].Value = oPiaoTo.fd_PiaoHao;
                    // A row counts as moved when its stored link number differs from its new
                    // 1-based position; rows are renumbered in grid order so saved link numbers
                    // stay contiguous after inserts or removals.
                    bool bMoved = Convert.ToInt32(oRow.Cells["fd_LinkNo"].Value) != iLinkNo;
                    oRow.Cells["fd_LinkNo"].Value = iLinkNo++;
                    // Only rows marked "已保存" are promoted to "edit" when moved; rows already
                    // marked "edit" or blank are left for save_all_soldalix to handle as edit or add.
                    if (getCellText(oRow.Cells["fd_VendorNumber"]) != "已保存")
                        continue;
                    if (bMoved)
                        oRow.Cells["fd_VendorNumber"].Value = "edit";
                }


                string strErr = save_all_soldalix();
                if (strErr != "")
                {
                    throw new Exception("贴票保存完发生错误，请重试:" + strErr);
                }

                FrmWait_Close();

                return "";
            }
            catch (Exception em)
            {
                // Any failure is shown to the user and its message returned, so callers treat an
                // empty string as success and any other text as the error.
                Ucf.frmMessageBox(oPiaoTo.fd_PiaoHao.ToString(), em);

                string Msg = em.Message.ToString();
                return Msg;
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
                    // fd_VendorNumber holds the row save state: "已保存" means saved and unchanged,
                    // "edit" means changed since loading, and empty means never saved.
                    sRes = getCellText(rowZ.Cells["fd_VendorNumber"]);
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
                        if (!Parameters.biz_Soldalix_To.Delete(stmId))
                        {
                            Ucf.frmMessageBox("帐贴票删除失败！");
                        }
                    }
                    deleted_帐.Clear();
                }
                int iCol1 = dgv_Main.Columns["fd_VendorNumber"].Index;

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
