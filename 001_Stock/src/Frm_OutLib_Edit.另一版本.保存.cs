/*
 * Saves an outbound sales ticket and the line records shown in dgv_Main inside one server
 * transaction. Every row's ticket and line IDs are checked against _state_PiaoOut first; then the
 * ticket is added or modified, each row is added or modified according to the status text in its
 * cln商品ID cell, the IDs queued in deleted_帐 are deleted, and Sure_SaleOut_Mod_Qty gets the last
 * word. On success the rows are stamped with the ticket ID and the saved status. On any exception
 * the ticket ID is restored, the IDs of new rows are zeroed, the transaction is rolled back and
 * the message is returned.
 */
using System;
using System.Windows.Forms;
using RightManage;
using DevComponents.DotNetBar;
using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Status markers kept in the cln商品ID cell; an empty cell marks a row not yet written, and
        /// Cst_状态_已修改 marks a written row that needs Mod.
        /// </summary>
        private const string Cst_状态_已保存 = "已保存";

        private const string Cst_状态_已修改 = "已修改";

        //保存票ID和所有dgv里的帐信息
        public string Save_PiaoSoldalix_销售出库(o_Piao_Out oPiaoOut, ref int retrun_新增票ID)
        {
            // The caller sees 0 unless a new ticket is added below.
            retrun_新增票ID = 0;
            int intOldID = oPiaoOut.ID;//用于失败时候恢复为原来的值

            // This check runs before the transaction starts, so a mismatch returns its message
            // without any database call.
            if (oPiaoOut.ID != _state_PiaoOut.PiaoID)
                return "票据与当前编辑状态不一致";

            Parameters.my_Server.Tran.BeginTran();
            try
            {
                // Every row is validated before anything is written. The first bad row shows the
                // recent user operation and then throws, which leads to the rollback.
                foreach (DataGridViewRow dr1 in dgv_Main.Rows)
                {
                    if (DGvUt.DgvRowIsNull(dr1)) continue;

                    string strCheck = checkDgv_票帐ID一致性(dr1);
                    if (strCheck != "")
                    {
                        string strOperation = return_最近用户操作();
                        myErrMsg.Msg(strOperation);
                        throw new Exception(strCheck);
                    }
                }

                //1。 票
                if (_state_PiaoOut.State == Enum_State.未保存)
                {
                    // For a new ticket the creator is the current operator, and Add hands back the
                    // new ID through the ref argument.
                    oPiaoOut.Cre_User = RightManage.my_Power.user_当前操作人.ID;
                    if (!Parameters.biz_Piao_Out.Add(oPiaoOut, ref retrun_新增票ID))
                        throw new Frame.NoSendMessageException("票保存出错");
                    // Rows built below take their ticket ID from oPiaoOut.ID, so it must hold the
                    // new ID before the row loop.
                    oPiaoOut.ID = retrun_新增票ID;

                    if (!_myBusyState.Change_Busy出(oPiaoOut.ID))
                        throw new Exception("锁定票据出错");
                }
                else if (_state_PiaoOut.State == Enum_State.已保存 && !Parameters.biz_Piao_Out.Mod(oPiaoOut))
                    throw new Frame.NoSendMessageException("票修改出错");

                //2。帐
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    // A row marked Cst_状态_已保存 is skipped, one marked Cst_状态_已修改 goes to Mod, and
                    // an empty one goes to Add; any other status text builds the object but writes
                    // nothing.
                    if (!DGvUt.DgvRowIsNull(dr))
                    {
                        string strGoodsID = getCellText(dr.Cells["cln商品ID"]);
                        if (strGoodsID == Cst_状态_已保存) continue;

                        var oSoldalixOut = return_SoldalixByRow(dr, oPiaoOut.ID);
                        if (strGoodsID == Cst_状态_已修改 && !Parameters.biz_Soldalix_Out.Mod(oSoldalixOut))
                        {
                            throw new Frame.NoSendMessageException("帐修改出错");
                        }

                        if (strGoodsID == "")
                        {
                            int soldalixID = 0;
                            if (!Parameters.biz_Soldalix_Out.Add(oSoldalixOut, ref soldalixID))
                            {
                                throw new Frame.NoSendMessageException("帐保存出错");
                            }
                            else
                            {
                                // The new line ID goes into the hidden cln帐ID cell so a later save
                                // can modify the same record; if the save fails, the catch block
                                // zeroes it again.
                                oSoldalixOut.销售出帐ID = soldalixID;
                                //成功后把帐ID写入dr的隐藏列
                                dr.Cells["cln帐ID"].Value = soldalixID;
                            }
                        }
                    }
                }

                // deleted_帐 is cleared only after the quantity check passes, so a failed save
                // keeps the queued deletions for the next attempt.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        string strTableName = (string)deleted_帐[i];
                        if (!Common.db_Soldalix_Out.Del(strTableName))
                        {
                            throw new Frame.NoSendMessageException("帐删除出错");
                        }
                    }
                }

                // This check runs after every write and inside the same transaction, so a
                // non-empty result undoes all of them.
                string strError = new Parameters.db_Piao_Out().Sure_SaleOut_Mod_Qty(oPiaoOut.ID);
                if (strError != "")
                {
                    throw new Exception(strError);
                }
                else
                {
                    if (deleted_帐.Count > 0)
                    {
                        deleted_帐.Clear();
                    }

                    int int_ID_状态列 = dgv_Main.Columns["cln商品ID"].Index;

                    int int_ID_帐ID列 = dgv_Main.Columns["cln帐ID"].Index;

                    int int_ID_票ID列 = dgv_Main.Columns["cln票ID"].Index;

                    // Rows in _lst_回收项 go back to the new-row state: empty status and zero IDs.
                    foreach (DataGridViewRow dr in _lst_回收项)
                    {
                        dr.Cells[int_ID_状态列].Value = "";
                        dr.Cells[int_ID_帐ID列].Value = 0;
                        dr.Cells[int_ID_票ID列].Value = 0;
                    }

                    // Every row not yet marked saved gets the ticket ID and Cst_状态_已保存, so the
                    // next save skips it.
                    foreach (DataGridViewRow dr in dgv_Main.Rows)
                    {
                        if (DGvUt.DgvRowIsNull(dr))
                        {
                            continue;
                        }
                        else
                        {
                            if (getCellText(dr.Cells["cln商品ID"]) == Cst_状态_已保存) continue;

                            dr.Cells["cln票ID"].Value = oPiaoOut.ID;
                            dr.Cells["cln商品ID"].Value = Cst_状态_已保存;
                        }
                    }
                }
                // The commit comes only after the grid has been updated.
                Parameters.my_Server.Tran.CommitTran();
                return "";
            }
            catch (Exception ex)
            {
                oPiaoOut.ID = intOldID;//回复到原来的值

                // Only rows whose status is still empty lose the IDs written during this attempt;
                // rows marked modified or saved keep theirs.
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (DGvUt.DgvRowIsNull(dr)) continue;
                    if (getCellText(dr.Cells["cln商品ID"]) != "") continue;

                    dr.Cells["cln票ID"].Value = 0;
                    dr.Cells["cln帐ID"].Value = 0;
                }
                // The caller treats an empty return as success and any other text as the failure
                // reason.
                Parameters.my_Server.Tran.RollbackTran(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 检查票帐ID一致性
        /// </summary>
        /// <param name="dr1">dgv单行</param>
        /// <returns>非空值错误信息</returns>
        string checkDgv_票帐ID一致性(DataGridViewRow dr1)
        {
            // Convert.ToInt32 turns a null cell value into 0, so a blank ID counts as "none".
            // Example: saved ticket with PiaoID 8 and a row in status Cst_状态_已保存 with cln帐ID 12
            // and cln票ID 7 returns ",票ID与票据不符".
            int f_int_票ID, f_int_帐ID;
            f_int_帐ID = Convert.ToInt32(dr1.Cells["cln帐ID"].Value);
            f_int_票ID = Convert.ToInt32(dr1.Cells["cln票ID"].Value);

            string f_str = "";
            if (_state_PiaoOut.State == Enum_State.未保存)
            {
                if (f_int_帐ID > 0)
                {
                    // The {0} placeholder is filled with the literal 50.
                    f_str = ",帐ID错误({0})";
                    f_str = f_str.Replace("{0}", Convert.ToString(50));
                    return f_str;
                }
                if (f_int_票ID > 0) return ",票ID错误";
                return "";
            }

            // Any other ticket state passes every row.
            if (_state_PiaoOut.State != Enum_State.已保存) return "";

            string f_str状态 = getCellText(dr1.Cells["cln商品ID"]);
            if (f_str状态 == Cst_状态_已修改 || f_str状态 == Cst_状态_已保存)
            {
                if (f_int_帐ID < 1) return ",帐ID为空";
                if (f_int_票ID < 1) return ",票ID为空";
                if (f_int_票ID != _state_PiaoOut.PiaoID) return ",票ID与票据不符";
                return "";
            }

            if (f_str状态 == "")
            {
                if (f_int_帐ID > 0)
                {
                    f_str = ",新增行的帐ID错误({0})";
                    f_str = f_str.Replace("{0}", Convert.ToString(50));
                    return f_str;
                }
                if (f_int_票ID > 0) return ",票ID错误";
            }
            return "";
        }

        Parameters.o_Soldalix_Out return_SoldalixByRow(DataGridViewRow row, int int_销售票ID)
        {
            o_Soldalix_Out f_soldalix = new o_Soldalix_Out();

            f_soldalix.销售出票ID = int_销售票ID;
            // These IDs go through getCellText, so a null cell arrives as an empty string.
            f_soldalix.销售出帐ID = Convert.ToInt32(getCellText(row.Cells["cln帐ID"]));
            f_soldalix.销售出数量 = Convert.ToInt32(getCellText(row.Cells["cln数量"]));
            f_soldalix.库存ID = Convert.ToInt32(getCellText(row.Cells["cln库存ID"]));
            f_soldalix.进货价 = Convert.ToDecimal(row.Cells["cln进货价"].Value);
            f_soldalix.低端价格 = Convert.ToDecimal(row.Cells["cln低端价格"].Value);
            f_soldalix.销售出折扣 = Convert.ToDecimal(row.Cells["cln销售出折扣"].Value);
            // A discount of exactly 9999 is stored as 1.
            if (f_soldalix.销售出折扣 == 9999)
            {
                f_soldalix.销售出折扣 = 1;
            }
            f_soldalix.销售出单价 = Convert.ToDecimal(row.Cells["cln销售出单价"].Value);
            f_soldalix.Remark = getCellText(row.Cells["cln销售出备注"]);
            f_soldalix.句抄折扣 = Convert.ToDecimal(row.Cells["cln句抄折扣"].Value);
            // Both amounts are rounded to 2 places with Math.Round's default to-even rule.
            // Example: price 12.345 × 3 = 37.035 becomes 37.04, cost 8.10 × 3 = 24.30, so the
            // profit is 12.74.
            f_soldalix.销售出金额 = Math.Round(f_soldalix.销售出单价 * f_soldalix.销售出数量, 2);
            f_soldalix.进货金额 = Math.Round(f_soldalix.进货价 * f_soldalix.销售出数量, 2);
            f_soldalix.毛利 = f_soldalix.销售出金额 - f_soldalix.进货金额;
            f_soldalix.仓库ID = Convert.ToInt32(row.Cells["cln仓库ID"].Value);
            // 销售方式 takes the text of the cln销售出总额 cell.
            f_soldalix.销售方式 = getCellText(row.Cells["cln销售出总额"]);
            f_soldalix.客户ID = Convert.ToInt32(row.Cells["cln客户ID"].Value);
            f_soldalix.Zhun_User = RightManage.my_Power.user_当前操作人.ID;
            f_soldalix.Log = Convert.ToString(row.Cells["cln帐log"].Value);

            var pramgt1 = Convert.ToString(row.Cells["cln加价扣类型"].Value);
            f_soldalix.赠品数量 = Convert.ToInt32(row.Cells["cln赠品数量"].Value);
            f_soldalix.限价零售价 = Convert.ToDecimal(row.Cells["cln限价零售价"].Value);
            // An empty type leaves t加价扣类型 at its default, and text that Enum.Parse rejects is
            // ignored the same way.
            if (!string.IsNullOrEmpty(pramgt1))
            {
                try
                {
                    f_soldalix.t加价扣类型 = (t加价扣类型)Enum.Parse(typeof(t加价扣类型), pramgt1);
                }
                catch
                {
                }
            }
            return f_soldalix;
        }

        string getCellText(DataGridViewCell cell)
        {
            // A missing cell or a null value both give "", which the save logic reads as the
            // new-row status.
            if (cell == null)
                return "";
            if (cell.Value == null)
                return "";
            else
             
                return cell.Value.ToString();
        }

        public void Add_一行商品_用商品选择窗口(o_Goods oGoods, o_NowLib oNowLib  )
        {
            // Forwards to Add_一行商品 with null as the third argument and false as the fourth.
            Add_一行商品( oGoods, oNowLib, null,false);
        }
    }
}
