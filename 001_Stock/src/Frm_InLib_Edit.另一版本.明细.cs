/*
 * Loads and saves the detail rows of an inbound document shown in dgv_Main. Read_Soldalix_To_Dgv
 * fills the grid from storage and tags each row "原有". Save_PiaoSoldalix_采购入库 first adds or updates
 * the header, then renumbers the rows and flags moved ones "修改". It then calls save_all_soldalix
 * to write edited and new rows, apply the IDs queued in deleted_帐 and reset the rows in lst_回收项,
 * and finally runs UpdateSoldalixInfo on the document number. Failures come back as a message
 * string, and an empty string means success.
 */
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using DataQuery;
using DevComponents.DotNetBar;
using Parameters;
using System;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        private bool Read_Soldalix_To_Dgv(int inPiaoID)
        {
            // The grid is cleared before the ID check, so an ID below 1 leaves an empty grid and
            // still returns true.
            dgv_Main.Rows.Clear();
            if (inPiaoID < 1)
                return true;
            DataSet df = (DataSet)new db_Soldalix_In().GetList2Piao(inPiaoID.ToString());
            // A null result or a DataSet with no tables returns false and leaves the grid empty.
            if (df == null)
                return false;
            if (df.Tables.Count < 1)
                return false;

            for (int i = 0; i < df.Tables[0].Rows.Count; i++)
                Add_NewRow(df.Tables[0].Rows[i]);
            
            return true;
        }
        private void Add_NewRow(DataRow DataRow)
        {
            dgv_Main.Rows.Add();
            // After Rows.Add, the row at Count - 2 is taken as the one just added, with the grid's
            // trailing new-row placeholder as the last row.
            DataGridViewRow dgvr = (DataGridViewRow)dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            dgvr.Cells["ChanPinID"].Value = DataRow["ChanPinID"];
            dgvr.Cells["PiaoID"].Value = DataRow["PiaoID"];
            dgvr.Cells["ChanPinMingCheng"].Value = DataRow["ChanPinMingCheng"];
            dgvr.Cells["BianHao"].Value = DataRow["BianHao"];
            dgvr.Cells["ChanPinFenLeiID"].Value = DataRow["ChanPinFenLeiID"];
            dgvr.Cells["GuiGe"].Value = DataRow["GuiGe"];
            dgvr.Cells["PiHao"].Value = DataRow["PiHao"];
            dgvr.Cells["DanWei"].Value = DataRow["DanWei"];
            dgvr.Cells["JinHuoLeiBie"].Value = DataRow["JinHuoLeiBie"];
            dgvr.Cells["ShuLiang"].Value = DataRow["ShuLiang"];
            dgvr.Cells["DanJia"].Value = DataRow["DanJia"];
            dgvr.Cells["TongJi"].Value = DataRow["TongJi"];
            dgvr.Cells["JiShaTongJi1"].Value = DataRow["JiShaTongJi1"];
            dgvr.Cells["ShuLiang2"].Value = DataRow["ShuLiang2"];
            dgvr.Cells["ID"].Value = DataRow["ID"];
            dgvr.Cells["BaoZhuang"].Value = DataRow["BaoZhuang"];
            dgvr.Cells["BeiZhu"].Value = DataRow["BeiZhu"];
            dgvr.Cells["JinE"].Value = DataRow["JinE"];
            // The grid column LeiBie is filled from the source column FenLei, not from a column of
            // the same name.
            dgvr.Cells["LeiBie"].Value = DataRow["FenLei"];
            dgvr.Cells["GongYingShangID"].Value = DataRow["GongYingShangID"];
            dgvr.Cells["ShuiLv"].Value = DataRow["ShuiLv"];
            dgvr.Cells["CangKu"].Value = DataRow["CangKu"];
            // Marks the row as loaded from storage; save_all_soldalix skips rows still marked "原有"
            // and only writes "修改" or empty-status rows.
            dgvr.Cells["ZhuangTai"].Value = "原有";
        }
        /// <summary>
        /// Returns "" on success, otherwise the message built from the caught exception.
        /// </summary>
        public string Save_PiaoSoldalix_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {
            EnableControlArray(false);
            try
            {
                o_Supplier oSu = (o_Supplier)db_Supplier.GetModel(oPiaoIn.GongYingShangID.ToString());
                // A supplier ID that resolves to no record is stored as 0.
                if (oSu == null)
                    oPiaoIn.GongYingShangID = 0;

                if (SaveState == "新增")
                {
                    // A new number is made from the current date, and the busy state is then
                    // claimed on that number before the insert.
                    oPiaoIn.BianMa = biz_Piao_In.NewBianHao("入库单", Function.GetDate());
                    if (!_myBusyState.Busy(oPiaoIn.BianMa))
                        throw new Exception("您没有新增入库单权限。");
                    int _newid = 0;
                    if (!biz_Piao_In.Add(oPiaoIn, out _newid))
                        throw new Exception("入库单编号可能重复，保存失败。");
                    // The new database ID goes back into the header object for the later steps.
                    oPiaoIn.ID = _newid;
                }
                // Any SaveState other than "新增" or "修改" skips both header writes and goes straight
                // to the detail rows.
                if (SaveState == "修改" && !biz_Piao_In.Update(oPiaoIn))
                        throw new Exception("更新不成功，该信息可能已被修改。");

                int indexID = 1;
                foreach (DataGridViewRow dgvr in dgv_Main.Rows)
                {
                    if (dgvr.IsNewRow)
                        continue;

                    // PiaoID gets the document number BianMa, not the numeric header ID.
                    dgvr.Cells["PiaoID"].Value = oPiaoIn.BianMa;

                    // Rows are renumbered from 1 in grid order. For example, stored IDs 1, 3, 4
                    // become 1, 2, 3, so the last two count as changed.
                    bool changed = Convert.ToInt32(dgvr.Cells["ID"].Value) != indexID;
                    dgvr.Cells["ID"].Value = indexID++;

                    // For "非电子" documents every row takes the header's supplier, which is 0 if
                    // that supplier was not found.
                    if (oPiaoIn.XinHaoLeiBie == "非电子")
                        dgvr.Cells["GongYingShangID"].Value = oPiaoIn.GongYingShangID;

                    // Rows with a null status are renumbered but never flagged "修改".
                    if (dgvr.Cells["ZhuangTai"].Value == null)
                        continue;
                    if (dgvr.Cells["ZhuangTai"].Value.ToString() == "原有" && changed)
                        dgvr.Cells["ZhuangTai"].Value = "修改";
                }

                string res = save_all_soldalix();
                if (res != "")
                    throw new Exception("保存帐目不成功：" + res);

                string _return = new db_Piao_In().UpdateSoldalixInfo(oPiaoIn.BianMa);
                if (_return != "")
                    throw new Exception(_return);

                // The busy state is freed on success here and on an exception in the catch.
                _myBusyState.Free();
                
                return "";
            }
            catch (Exception ex)
            {
                _myBusyState.Free();
                WriteError(_myBusyState.系统提示, ex);
                return toCatchMessage(ex);
            }
        }
        private string save_all_soldalix()
        {
            try
            {
                foreach (DataGridViewRow dgvr in dgv_Main.Rows)
                {
                    if (dgvr.IsNewRow)
                        continue;
                    // Rows marked "原有" are skipped, "修改" rows are updated and empty-status rows
                    // are inserted. Any other status text is not written at all.
                    string mm = getCellText(dgvr.Cells["ZhuangTai"]);
                    if (mm == "原有")
                        continue;

                    if (mm == "修改")
                    {
                        string bl = saveRow(dgvr, "修改");
                        if (bl != "")
                            throw new Exception("修改帐目不成功：" + bl);
                    }
                    if (mm == "")
                    {
                        string jsbl = saveRow(dgvr, "新增");
                        if (jsbl != "")
                            throw new Exception("新增帐目不成功：" + jsbl);
                    }
                }

                // A failed delete only shows an alert and does not stop the save. The queue is
                // cleared either way.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        string Str_ID = (string)deleted_帐[i];
                        if (!biz_Soldalix_In.DeleteList(Str_ID))
                            Function.alertErr("删除帐目失败。");
                    }
                    deleted_帐.Clear();
                }

                // Column indexes are looked up once and then used for every row in lst_回收项.
                int ZhuangTai_ID = this.dgv_Main.Columns["ZhuangTai"].Index;
                int CPID_ID = this.dgv_Main.Columns["ChanPinID"].Index;
                int PiaoID_ID = this.dgv_Main.Columns["PiaoID"].Index;
                foreach (DataGridViewRow row in lst_回收项)
                {
                    // Each row in lst_回收项 is reset to an empty status with a product ID and PiaoID
                    // of 0.
                    row.Cells[ZhuangTai_ID].Value = "";
                    row.Cells[CPID_ID].Value = 0;
                    row.Cells[PiaoID_ID].Value = 0;
                }
                return "";
            }
            catch (Exception ex)
            {
                // Exceptions from saveRow end the loop early, so rows after the failing one, the
                // queued deletes and the lst_回收项 reset are all skipped.
                return toCatchMessage(ex);
            }
        }
    }
}
