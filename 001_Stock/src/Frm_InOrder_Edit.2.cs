namespace Stock
{
    #region USing
    using Common;
    using Frame;
    using Parameters;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    #endregion
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        private bool Read_Soldalix_To_Dgv(int inOrderPiaoID)
        {

            // Ids below 1 mean there is nothing to load yet. That is not an error, so it returns
            // true.
            if (inOrderPiaoID < 1)
            {
                return true;
            }
            DataSet ds = biz_Soldalix_In_Order.GetList(new db_Soldalix_In_Order(), inOrderPiaoID.ToString(), "");
            // A null result or a set with no tables counts as a load failure. An empty table still
            // succeeds and adds no rows.
            if (ds == null)
            {
                return false;
            }

            if (ds.Tables.Count < 1)
            {
                return false;
            }

            int k = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (k = 0; k < ds.Tables[0].Rows.Count; k++)
                {
                    Add_NewRow(ds.Tables[0].Rows[k]);
                }
            }

            return true;
        }

        private void Add_NewRow(DataRow DataRow)
        {

            DataGridViewRow newRow = null;

            dgv_Main.Rows.Add();
            // Rows.Add inserts above the grid's trailing blank new-row, so RowCount - 2 is the row
            // just added. This relies on that blank row being shown.
            newRow = dgv_Main.Rows[dgv_Main.RowCount - 2];

 

            newRow.Cells[strColSoldalixID].Value = DataRow[strColSoldalixID];
            newRow.Cells["In_PiaoID"].Value = DataRow["In_PiaoID"];
            newRow.Cells["OrderID"].Value = DataRow["OrderID"];
            newRow.Cells["ProjectCode"].Value = DataRow["ProjectCode"];

            newRow.Cells["PlateCode"].Value = DataRow["PlateCode"];
            newRow.Cells["TubeCode"].Value = DataRow["TubeCode"];
            newRow.Cells["WellCode"].Value = DataRow["WellCode"];
            newRow.Cells["ColumnCode"].Value = DataRow["ColumnCode"];

            newRow.Cells["Lot"].Value = DataRow["Lot"];
            newRow.Cells["location"].Value = DataRow["location"];
            newRow.Cells["InOrderDate"].Value = DataRow["InOrderDate"];
            newRow.Cells["In_Reason"].Value = DataRow["In_Reason"];
            newRow.Cells["BarCode"].Value = DataRow["BarCode"];

            newRow.Cells["ChemicalCode"].Value = DataRow["ChemicalCode"];
            newRow.Cells["ChemicalID"].Value = DataRow["ChemicalID"];

            newRow.Cells["Factory"].Value = DataRow["Factory"];
            newRow.Cells["Concentration"].Value = DataRow["Concentration"];

            // "N." marks a row as already stored, so save_all_soldalix skips it. A blank RowState
            // means a new row and "修改" means a changed one.
            newRow.Cells["RowState"].Value = "N.";


        }



        #region 保存操作

        public string Save_PiaoSoldalix_采购订单(o_Piao_In_Order oPiaoInOrder, string SaveState)
        {
            // Every Begin is matched by exactly one End, either on success or in the catch with
            // the exception.
            My_System.p_BusyState.Begin();
            try
            {


                // Only "新增" and "修改" write the header. Any other value skips the header but still
                // saves the lines.
                if (SaveState == "新增")
                {

                    oPiaoInOrder.ModifyDate_Op = System.DateTime.Now.ToString();

                    int inID = 0;

                    if (!biz_Piao_In_Order.Add(oPiaoInOrder, ref inID))
                    {
                        throw new Exception("保存单头失败。");
                    }

                    // The new header id must be set before the busy state is recorded and before
                    // the lines are stamped with it.
                    oPiaoInOrder.id_Piao_In_Order = inID;

                    if (!My_System.oLogin.UpdateBusyState(Parameters.My_System.BusyState_功能.采购入库, oPiaoInOrder.id_Piao_In_Order))
                    {
                        throw new Exception("修改工作状态失败。");
                    }
                }

                if (SaveState == "修改")
                {
                    if (!biz_Piao_In_Order.Update(oPiaoInOrder))
                    {
                        throw new Exception("保存单头失败。");
                    }
                }
                // Every stored line is stamped with the header id so that new lines point at it.
                // The blank new-row is skipped because it holds no data.
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    row.Cells["In_PiaoID"].Value = oPiaoInOrder.id_Piao_In_Order;
                }

                // A non-empty return is an error message, and it aborts the save.
                string tmp = save_all_soldalix();

                if (tmp != "")
                {
                    throw new Exception("保存明细失败。" + tmp);
                }

                My_System.p_BusyState.End();
  

                return "";
            }

            catch (Exception ex)
            {
                My_System.p_BusyState.End(ex);

                return ex.Message;
            }
        }
        /// <summary>
        /// The order is: save new and changed rows, delete removed rows, then clear the marks on
        /// the listed rows. It returns "" on success, otherwise the message. The first failing row
        /// stops the loop, and rows saved before it keep "N.".
        /// </summary>
        private string save_all_soldalix()
        {
            string tmpState = "";
            try
            {

                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    tmpState = getCellText(row.Cells["RowState"]);
                    if (tmpState == "N.")
                    {
                        continue;
                    }
                    if (tmpState == "修改")
                    {
                        if (!saveRow(row, "修改"))
                        {
                            throw new Exception("更新一行失败。");
                        }
                        continue;
                    }
                    // A blank RowState means the row has never been stored, so it is added.
                    if (tmpState == "")
                    {
                        if (!saveRow(row, "新增"))
                        {
                            throw new Exception("新加行未储存。");
                        }
                        continue;
                    }
                }

                // A failed delete is only logged and does not fail the save. The list is cleared
                // either way, so a failed id is not retried.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        // Entries must be strings, or the cast throws and the save reports
                        // failure.
                        string delID = (string)deleted_帐[i];

                        if (!biz_Soldalix_In_Order.Delete(delID))
                        {
                            LogTextHelper.Error("删除某行失败" );
                        }
                    }
                    deleted_帐.Clear();
                }


                int tmpCol = dgv_Main.Columns["RowState"].Index;

                foreach (DataGridViewRow row in lst_回收项)
                {
                    row.Cells[tmpCol].Value = "";
                }

                return "";
            }

            catch (Exception ex)
            {

                return ex.Message;
            }
        }

        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_In_Order oSoldalix = new o_Soldalix_In_Order();

            oSoldalix.id_Soldalix_In_Order = getCellText(row.Cells[strColSoldalixID]).Trim();

            oSoldalix.In_PiaoID_inSoldalix = getCellText(row.Cells["In_PiaoID"]).Trim();

            oSoldalix.OrderID_Soldalix_In_Order = getCellText(row.Cells["OrderID"]).Trim();
            oSoldalix.ProjectCode_SoldalixInOrder = Convert.ToString(row.Cells["ProjectCode"].Value);

            oSoldalix.Concentration_SoldalixInOrder = Convert.ToString(row.Cells["Concentration"].Value);

            // When the cell is empty, the chemical id is left at its default.
            if (row.Cells["ChemicalID"].Value != null)
            {
                oSoldalix.Chemical_ID_inSoldalix = row.Cells["ChemicalID"].Value.ToString();
            }

            bool isOk = false;

            int ErrID = 0;


            if (editType == "新增")
            {
                isOk = biz_Soldalix_In_Order.Add(oSoldalix, ref ErrID);

                // The id returned by Add is written to the cell before the result is checked, so
                // it also lands on failure.
                row.Cells[strColSoldalixID].Value = ErrID;

                if (!isOk)
                {
                    return false;
                }
            }

            if (editType == "修改")
            {
                isOk = biz_Soldalix_In_Order.Update(oSoldalix);
            }

            row.Cells["RowState"].Value = "N.";

            return true;
        }

        /// <summary>
        /// Returns "" for a null cell or a null value, so callers can compare text without null
        /// checks.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }
 
        #endregion
    }
}
