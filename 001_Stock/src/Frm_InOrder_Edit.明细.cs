/*
 * Loads a purchase order's stored detail lines into the dgv_Main grid, and writes the order head
 * and its lines back in one database transaction. Read_Soldalix_To_Dgv fetches the lines by order
 * ID and passes each to Add_NewRow, which fills a grid row and marks it "N." as already stored.
 * Save_PiaoSoldalix_采购订单 adds or modifies the head and stamps the head's ID into every grid row.
 * It then calls save_all_soldalix, which inserts or updates rows through saveRow according to
 * their 要保存吗 mark and deletes the line IDs queued in deleted_帐. Any failure rolls the transaction
 * back and returns its message, while an empty string means success.
 */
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

            // An ID below 1 means there is no stored order to load, so this counts as success with
            // an empty grid.
            if (inOrderPiaoID < 1)
            {
                return true;
            }
            // A null result or a result with no tables gives false, but an empty table still gives
            // true.
            DataSet ds = new db_Soldalix_In_Order().SelectBy_InPiaoID(inOrderPiaoID.ToString(), "");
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
            // The index RowCount - 2 relies on the grid keeping its new-row placeholder last. For
            // example, with two data rows plus the placeholder, RowCount becomes 4 after Add, and
            // index 2 is the row just added.
            newRow = dgv_Main.Rows[dgv_Main.RowCount - 2];

 

            // Each grid column takes the line's field of the same name (订单帐ID, 订单票ID, 商品ID,
            // 数量, 进价…); the line's 帐备注 goes to 备注.
            foreach (DataGridViewColumn col in dgv_Main.Columns)
            {
                // Columns with no DataPropertyName, or whose name is not a field of the line, are
                // left empty.
                if (col.DataPropertyName != "" && DataRow.Table.Columns.Contains(col.DataPropertyName))
                    newRow.Cells[col.Index].Value = DataRow[col.DataPropertyName];
            }
            if (DataRow.Table.Columns.Contains("帐备注"))
                newRow.Cells["备注"].Value = DataRow["帐备注"];

            // "N." marks a row as already stored, so save_all_soldalix skips it. A blank RowState
            // means a new row and "修改" means a changed one.
            newRow.Cells["要保存吗"].Value = "N.";


        }



        #region 保存操作

        public string Save_PiaoSoldalix_采购订单(o_Piao_In_Order oPiaoInOrder, string SaveState)
        {
            // The transaction opens before the head is saved, so the head and its lines commit or
            // roll back together.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {


                // For "新增" the head is stamped with the current time, and its new ID comes back
                // from Add through the ref argument. Any other SaveState saves only the lines.
                if (SaveState == "新增")
                {

                    oPiaoInOrder.录入日期 = System.DateTime.Now;

                    int inID = 0;

                    if (!biz_Piao_In_Order.Add(oPiaoInOrder, ref inID))
                    {
                        throw new Exception("保存单头失败。");
                    }

                    oPiaoInOrder.订单票ID = inID;

                    if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, oPiaoInOrder.订单票ID))
                    {
                        throw new Exception("修改工作状态失败。");
                    }
                }

                if (SaveState == "修改")
                {
                    if (!biz_Piao_In_Order.Modify(oPiaoInOrder))
                    {
                        throw new Exception("保存单头失败。");
                    }
                }
                // Every row needs the head's ID before saveRow reads it. For example, if a new
                // head gets ID 57, each line's 订单票ID becomes 57.
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    row.Cells["订单票ID"].Value = oPiaoInOrder.订单票ID;
                }

                string tmp = save_all_soldalix();

                // Throwing on a non-empty detail message sends control to the catch, which rolls
                // back the head as well.
                if (tmp != "")
                {
                    throw new Exception("保存明细失败。" + tmp);
                }

                Frame.Database.base_db.dbFunction.Commit();
  

                return "";
            }

            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);

                return ex.Message;
            }
        }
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
                    tmpState = getCellText(row.Cells["要保存吗"]);
                    // A blank mark saves the row as new and "修改" saves it as changed. Any other
                    // mark is passed over without saving.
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
                    if (tmpState == "")
                    {
                        if (!saveRow(row, "新增"))
                        {
                            throw new Exception("新加行未储存。");
                        }
                        continue;
                    }
                }

                // A failed delete is only logged, so it never fails the save; the queue is cleared
                // either way.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        string delID = (string)deleted_帐[i];

                        if (!new db_Soldalix_In_Order().Delete(delID))
                        {
                            SaveLog.Write_App("删除某行失败");
                        }
                    }
                    deleted_帐.Clear();
                }


                int tmpCol = dgv_Main.Columns["要保存吗"].Index;

                // Rows in lst_回收项 get a blank mark, so a later save treats them as new rows.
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

            // IDs are parsed as decimals and then passed to Convert.ToInt32, which rounds any
            // fraction to the nearest integer, with ties going to even.
            oSoldalix.订单帐ID = Convert.ToInt32(DataType.strToDecimal(getCellText(row.Cells["订单帐ID"]).Trim()));

            oSoldalix.订单票ID = Convert.ToInt32(DataType.strToDecimal(getCellText(row.Cells["订单票ID"]).Trim()));

            oSoldalix.商品ID = Convert.ToInt32(DataType.strToDecimal(getCellText(row.Cells["商品ID"]).Trim()));
            oSoldalix.数量 = DataType.strToDecimal(getCellText(row.Cells["数量"]));

            oSoldalix.进价 = DataType.strToDecimal(getCellText(row.Cells["进价"]));

            oSoldalix.帐备注 = getCellText(row.Cells["备注"]);

            bool isOk = false;

            int ErrID = 0;


            if (editType == "新增")
            {
                // The ID returned by Insert is written into the row's 订单帐ID cell before the result
                // is checked.
                isOk = new db_Soldalix_In_Order().Insert(oSoldalix, ref ErrID);

                row.Cells["订单帐ID"].Value = ErrID;

                if (!isOk)
                {
                    return false;
                }
            }

            if (editType == "修改")
            {
                isOk = new db_Soldalix_In_Order().Update(oSoldalix);
            }

            // After either branch the row is marked "N.", so a later save skips it.
            row.Cells["要保存吗"].Value = "N.";

            return true;
        }

        /// <summary>
        /// A null cell or a null value gives "", which save_all_soldalix reads as a new row.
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
