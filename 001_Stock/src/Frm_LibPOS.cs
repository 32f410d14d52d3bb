/*
 * Loads the stored lines of a sales ticket into the dgv_Main grid, and saves a retail ticket
 * together with its lines inside one database transaction. Read_Soldalix_To_Dgv reads the ticket's
 * ledger rows and hands each one to Add_NewRow, which marks it "否" so a later save skips it.
 * Save_PiaoSoldalix_销售出库 adds or modifies the ticket, stamps its id on every grid line, then calls
 * save_all_soldalix, which saves each line according to its "要保存吗" cell and deletes the ids queued
 * in deleted_帐. Errors come back as message strings, never as exceptions. save_all_soldalix has no
 * transaction of its own, so it relies on the one opened by its caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        /// <summary>
        /// Holds ledger ids, read back as strings, that save_all_soldalix passes to
        /// biz_Soldalix_Out.Delete after the grid lines are saved. The list is emptied once every
        /// entry has been tried, whether or not the deletes succeeded.
        /// </summary>
        private System.Collections.ArrayList deleted_帐 = new System.Collections.ArrayList();
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private Frame.MyControls.LableLine txt_单号;
        private DevComponents.DotNetBar.ButtonX btn_改单价;
        private DevComponents.DotNetBar.ButtonX btn_改数量;
        private DevComponents.DotNetBar.ButtonX btn_钱箱;
        private DevComponents.DotNetBar.ButtonX btn_收款;
        private DevComponents.DotNetBar.ButtonX btn_调单;
        private DevComponents.DotNetBar.ButtonX btn_挂单;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.MyComboBox cb_仓库;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private Common.MyComboBox cb_业务员;
        private Frame.MyControls.LableLine txt_积分;
        private DevComponents.DotNetBar.LabelX labelX6;
        private Frame.MyControls.LableLine txt_折扣;
        private DevComponents.DotNetBar.LabelX lb_折扣;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_商品编码;
        /// <summary>
        /// The sale-lines grid that Read_Soldalix_To_Dgv fills and both save methods walk. Its
        /// cells are addressed by column name, so these names must match the column names in the
        /// ledger query.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_Main;
        private DevComponents.DotNetBar.PanelEx panel_Title;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.PanelEx panel_Buttons;
        private DevComponents.DotNetBar.PanelEx panel_Input;
        private System.Windows.Forms.Panel panel_SellList;
        private System.Windows.Forms.Panel panel_GoodsList;
        private System.Windows.Forms.CheckBox chk_显示提示;
        private DevComponents.DotNetBar.ButtonX btn_退出;
        private DevComponents.DotNetBar.ButtonX btn_全清;
        private DevComponents.DotNetBar.ButtonX btn_重打;
        private DevComponents.DotNetBar.ButtonX btn_POS设置;
        private Frame.MyControls.LableLine txt_仓库;
        private DevComponents.DotNetBar.ButtonX btn_赠品;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private System.Windows.Forms.Label lb_状态;
        private DevComponents.DotNetBar.ButtonX btn_切换退货状态;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX lb_总数量;
        private Frame.MyControls.LableLine txt_总数量;
        private Frame.MyControls.LableLine txt_总金额;
        private DevComponents.DotNetBar.LabelX lb_应收额;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备注;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label lb_电子称模式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 赠品标志;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// Per-line save state read by save_all_soldalix: "否" skips the line, "修改" and "新增" are
        /// passed to saveRow, and any other text is also skipped.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
        private System.Windows.Forms.DataGridViewTextBoxColumn 不计算库存;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn _库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn _商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn _仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn _编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn _品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn _规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn _单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn _数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn _零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn _批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否特价商品;
        internal DevComponents.DotNetBar.ButtonX btn_业务员;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private string _WindowState;
        /// <summary>
        /// The form's current ticket. When Save_PiaoSoldalix_销售出库 runs in the "修改" state, it
        /// reloads the stored ticket by this field's 销售票ID rather than by the parameter's.
        /// </summary>
        private Parameters.o_Piao_Out _oPiaoOut;
        private Parameters.o_Customer _oCustomer;
        private bool _IsHave_低于进价销售权;
        private bool _IsHave_低于普通限价销售权;
        private bool _IsHave_赠品销售权;
        private bool _IsHave_修改销售价权;
        private bool _IsHave_反审核权;
        private bool _IsHave_重复打印;
        private POSGlobalKey _postKey;
        private string _str_隐藏列;
        private bool _is_电子秤商品_当前商品;
        private decimal _deci_电子称总金额_当前商品;
        private decimal _deci_电子称单价_当前商品;
        private System.Drawing.Printing.PrintDocument _printDoc;

        #region 程序自身控制调用函数

        /// <summary>
        /// 读票据
        /// </summary>
        /// <param name="outPiaoID"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Read_Soldalix_To_Dgv(int outPiaoID)
        {
            System.Data.DataSet ds;
            int i;
            //....................................................................................
            ds = new db_Soldalix_Out().SelectBy_OutPiaoID((outPiaoID).ToString());
            if ((ds == null))
            {
                return;
            }

            if ((ds.Tables.Count < 1))
            {
                return;
            }

            // Rows are appended to whatever the grid already holds, because nothing here clears it
            // first. Loading the same ticket twice would list its lines twice.
            for (i = 0; (i < ds.Tables[0].Rows.Count); i++)
            {
                Add_NewRow(ds.Tables[0].Rows[i]);
            }
        }

        /// <summary>
        /// 把一行帐记录读到datagridview1里
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow(DataRow DataRow)
        {
            System.Windows.Forms.DataGridViewRow tPubRow;
            // The new row is taken as the grid's last row and filled by column name. A column
            // missing from the source DataRow makes the DataRow indexer throw an
            // ArgumentException.
            dgv_Main.Rows.Add();
            tPubRow = dgv_Main.Rows[((dgv_Main.Rows.Count) - (1))];
            tPubRow.Cells["销售帐ID"].Value = DataRow["销售帐ID"];
            tPubRow.Cells["销售票ID"].Value = DataRow["销售票ID"];
            tPubRow.Cells["商品ID"].Value = DataRow["商品ID"];
            tPubRow.Cells["仓库ID"].Value = DataRow["仓库ID"];
            tPubRow.Cells["品名"].Value = DataRow["品名"];
            tPubRow.Cells["规格"].Value = DataRow["规格"];
            tPubRow.Cells["单位"].Value = DataRow["单位"];
            tPubRow.Cells["单价"].Value = DataRow["单价"];
            tPubRow.Cells["零售价"].Value = DataRow["零售价"];
            tPubRow.Cells["数量"].Value = DataRow["数量"];
            tPubRow.Cells["金额"].Value = DataRow["金额"];
            tPubRow.Cells["进价"].Value = DataRow["进价"];
            tPubRow.Cells["批号"].Value = DataRow["批号"];
            tPubRow.Cells["有效期"].Value = DataRow["有效期"];
            tPubRow.Cells["成本金额"].Value = DataRow["成本金额"];
            tPubRow.Cells["赠品标志"].Value = DataRow["赠品标志"];
            tPubRow.Cells["利润"].Value = DataRow["利润"];
            tPubRow.Cells["不计算库存"].Value = DataRow["不计算库存"];
            tPubRow.Cells["帐供应商ID"].Value = DataRow["帐供应商ID"];
            // Loaded lines already exist in the database, so they start as "否" and
            // save_all_soldalix skips them unless other code changes this cell.
            tPubRow.Cells["要保存吗"].Value = "否";
        }

        /// <summary>
        /// 保存销售小票表和销售出库票
        /// </summary>
        /// <param name="oPiaoOut">o_Piao_Out类型值</param>
        /// <param name="SaveState">新增、修改</param>
        /// <returns>返回错误提示。无错误时返回空总。即""</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Save_PiaoSoldalix_销售出库(Parameters.o_Piao_Out oPiaoOut, string SaveState)
        {
            // Receives the new ticket id through the ref argument of biz_Piao_Out.Add.
            int tPublic3;
            Parameters.o_Piao_Out tClass票据;
            string re;
            //..................................................
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // SaveState is expected to be "新增" or "修改". Any other value skips both ticket
                // branches and goes straight to stamping and saving the lines.
                if ((SaveState == "新增"))
                {
                    //' 保存销售票据
                    tPublic3 = 0;
                    // The ticket number comes from Biz_Common.SelectMaxNum with the "XS" prefix
                    // and the current time. It is assigned only for new tickets, so an edited
                    // ticket keeps its number.
                    oPiaoOut.票号 = Parameters.Biz_Common.SelectMaxNum("XS", DateTime.Now);
                    oPiaoOut.销售方式 = "零售销售单";
                    // When Add returns false, the thrown exception lands in the catch below, which
                    // rolls back the transaction and returns "保存出库票失败！".
                    if (!biz_Piao_Out.Add(oPiaoOut, ref tPublic3))
                    {
                        throw new System.Exception("保存出库票失败！");
                    }

                    // The new id must be written back before the grid loop below, because every
                    // line is stamped with oPiaoOut.销售票ID.
                    oPiaoOut.销售票ID = tPublic3;
                    // The type was just set to "零售销售单", so this "NoPiao" branch can only run if
                    // Add changes 销售方式. The busy-state call uses the _oPiaoOut field, not
                    // the oPiaoOut parameter.
                    if (((oPiaoOut.销售方式 == "NoPiao")
                                && !Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售出库, _oPiaoOut.销售票ID)))
                    {
                        throw new System.Exception("蒙上时态失败");
                    }
                }

                //.............................................
                // 编辑票据时
                if ((SaveState == "修改"))
                {
                    // An edit needs an existing ticket, so an id of 0 or any negative id is
                    // rejected before any database call.
                    if ((oPiaoOut.销售票ID < 1))
                    {
                        throw new System.Exception("票据ID不应为空！");
                    }

                    // The stored ticket is read back so that its saved 销售方式, rather than the value
                    // in memory, decides whether editing is allowed.
                    tClass票据 = biz_Piao_Out.Query_PiaoByID((_oPiaoOut.销售票ID).ToString());
                    if ((tClass票据 == null))
                    {
                        throw new System.Exception("在保存销售出库票时，取票据数据不成功！");
                    }

                    // Stored tickets of type "NoPiao" are refused here, before Modify runs, so
                    // nothing is written for them.
                    if ((tClass票据.销售方式 == "NoPiao"))
                    {
                        throw new System.Exception("不允许编辑非正常流程出库小票！");
                    }

                    if (!biz_Piao_Out.Modify(oPiaoOut))
                    {
                        throw new System.Exception("保存出库票失败！");
                    }
                }

                //..................................................................
                // 要对出库帐和库存进行操作
                foreach (System.Windows.Forms.DataGridViewRow tPubRow in dgv_Main.Rows)
                {
                    // The grid's trailing placeholder row is skipped here and in save_all_soldalix,
                    // so it never gets a ticket id and is never saved.
                    if (tPubRow.IsNewRow)
                    {
                        // 继续
                        continue;
                    }

                    // Each real line gets the ticket id: for "新增" it is the id just returned by
                    // Add, and for "修改" it is the caller's existing id.
                    tPubRow.Cells["销售票ID"].Value = oPiaoOut.销售票ID;
                }

                // The lines are saved inside the same transaction as the ticket. A failure here
                // undoes the ticket insert or modify as well.
                re = save_all_soldalix();
                if ((re != ""))
                {
                    throw new System.Exception("保存出库帐失败：" + re);
                }
                else
                {
                    // On success the transaction is committed and "" is returned; an
                    // empty string is the only result that means success.
                    Frame.Database.base_db.dbFunction.Commit();
                    re = "";
                    return re;
                }
            }

            catch (System.Exception e)
            {
                // Every error in this method, including a failed line save, rolls the
                // transaction back with the exception and returns its message as text. Nothing
                // is rethrown to the caller.
                Frame.Database.base_db.dbFunction.RollBack(e);
                re = e.Message;
            }

            // Reached only through the catch block. At this point re holds the exception message,
            // so it is never "".
            return re;
        }

        /// <summary>
        /// 保存出库帐
        /// </summary>
        /// <returns>返回错误提示。无错误时返回空总。即""</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string save_all_soldalix()
        {
            // The result is "" when every line and queued delete has been processed. Otherwise it
            // is the message of the first exception thrown, which the caller puts after
            // "保存出库帐失败：".
            string ret = null;
            string tSaveState;
            int i;
            string tTemp1;
            //...........................................
            try
            {
                // 保存数据并减库存
                foreach (System.Windows.Forms.DataGridViewRow tPubRow in dgv_Main.Rows)
                {
                    // 如果是空行继续下循环
                    if (tPubRow.IsNewRow)
                    {
                        // 继续下一循环
                        continue;
                    }

                    // 如果要保存为否 则继续下循环
                    tSaveState = getCellText(tPubRow.Cells["要保存吗"]);
                    if ((tSaveState == "否"))
                    {
                        // 继续下一循环
                        continue;
                    }
                    //...............................
                    // 修改库存时
                    if ((tSaveState == "修改"))
                    {
                        // A false return from saveRow stops the loop at this line, so later lines
                        // are not saved. The thrown message "保存销售帐时出错！" becomes the return value,
                        // and the caller then rolls everything back.
                        if (!saveRow(tPubRow, "修改"))
                        {
                            throw new System.Exception("保存销售帐时出错！");
                        }

                        // 下一循环
                    }

                    //...............................
                    // 新增库存时
                    if ((tSaveState == "新增"))
                    {
                        // New lines go through the same saveRow path with "新增". The two states are
                        // checked separately, but a cell holds only one value, so a line is saved
                        // at most once per pass.
                        if (!saveRow(tPubRow, "新增"))
                        {
                            throw new System.Exception("保存销售帐时出错！");
                        }

                        // 下一循环
                    }
                } // end foreach

                // Queued deletions run only after every grid line has saved without error. If a
                // line save throws first, the list is left intact for a later attempt.
                if ((deleted_帐.Count > 0))
                {
                    for (i = 0; (i <= (deleted_帐.Count - 1)); i++)
                    {
                        tTemp1 = (string)deleted_帐[i];
                        // A failed delete only shows a message box. The loop goes on and the
                        // method still returns "", so the caller commits the transaction.
                        if (!biz_Soldalix_Out.Delete(tTemp1))
                        {
                            MessageBox.Show("处理已删除的帐时出错！");
                        }
                    }

                    // Cleared after the loop even when some deletes failed, so those ids are not
                    // retried.
                    deleted_帐.Clear();
                }

                ret = "";
            }

            catch (System.Exception e)
            {
                // Exceptions from saveRow, getCellText or the delete calls are turned into their
                // message text. The transaction itself is left to the caller, which rolls back on
                // any non-empty result.
                ret = e.Message;
            }

            return ret;
        }

        #endregion
    }
}
