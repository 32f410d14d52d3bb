using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using Common;
using Finance;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {

        private System.Collections.ArrayList deleted_帐;

        public string _WindowState;
        public string _PiaoOutID;
        private o_Piao_Out_Order _oPiaoOutOrder;
        private o_Customer _oCustomer;
        private bool _isDel;
        private o_CustomerType _oCustomerType;
        private bool _IsInitOk;
        private bool _isHave_修改销售价权;
        private bool isDGV折扣输入;
        private bool _Is加载票时发生异常 = false;
        private int _iCurrentEditRowIndex = -1;

        List<DataGridViewRow> _lst_回收项 = null;

        private DataGridViewTextBoxColumn 订单金额;

        private bool Read_Soldalix_To_Dgv(int outOrderPiaoID)
        {
            DataSet ds;
            int i;
            // An id below 1 means there are no stored lines to load. The grid stays empty and this
            // still counts as success.
            if (outOrderPiaoID < 1)
                return true;

            ds = new db_Soldalix_Out_Order().GetList(outOrderPiaoID.ToString(), "");
            // A missing result is reported as a load failure. An empty table adds no rows and
            // returns true.
            if (ds == null || ds.Tables.Count < 1)
                return false;

            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(ds.Tables[0].Rows[i]);
            }
            return true;
        }

        void Add_NewRow(DataRow DataRow)
        {
            o_Goods oGood;
            o_GoodsType oGoodsType;
            dgv_Main.Rows.Add();
            // The last grid row is the empty new-row placeholder, so the row just added sits at
            // Count - 2. For example, after adding the first line Count is 2 and the line is at
            // index 0. This only holds while the grid shows its new row.
            DataGridViewRow dgv_newRow = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            dgv_newRow.Cells["订单票ID"].Value = DataRow["订单票ID"]; //0 票ID
            dgv_newRow.Cells["订单帐ID"].Value = DataRow["订单帐ID"];
            dgv_newRow.Cells["品名"].Value = DataRow["品名"];
            dgv_newRow.Cells["规格"].Value = DataRow["规格"];
            dgv_newRow.Cells["品牌"].Value = DataRow["品牌"];

            dgv_newRow.Cells["商品ID"].Value = DataRow["商品ID"]; //2 商品ID
            dgv_newRow.Cells["商家编码"].Value = DataRow["商家编码"];
            dgv_newRow.Cells["条码"].Value = DataRow["条码"];


            oGood = biz_Goods.Query_oByID(DataRow["商品ID"].ToString());
            if (oGood != null)
            {
                // Single quotes are doubled because the category name is placed inside a quoted
                // filter string. A null category becomes an empty name.
                oGoodsType = biz_GoodsType.Query_oByCond("商品类别名称='" + ("" + oGood.分类编号).Replace("'", "''") + "'");
                if (oGoodsType != null)
                    dgv_newRow.Cells["分类"].Value = oGoodsType.名称;
            }

            dgv_newRow.Cells["拼音码"].Value = DataRow["拼音码"];

            dgv_newRow.Cells["单位"].Value = DataRow["单位"];
            dgv_newRow.Cells["零售价"].Value = DataRow["零售价"];

            dgv_newRow.Cells["出库数量"].Value = DataRow["出库数量"];
            dgv_newRow.Cells["未出库数量"].Value = DataRow["未出库数量"];
            dgv_newRow.Cells["库存数量"].Value = DataRow["库存数量"];

            dgv_newRow.Cells["数量"].Value = DataRow["数量"]; //3 数量

            dgv_newRow.Cells["售价"].Value = DataRow["售价"];
            dgv_newRow.Cells["折扣"].Value = DataRow["折扣"];

            dgv_newRow.Cells["金额"].Value = DataRow["金额"]; //4 小计金额 
            dgv_newRow.Cells["备注"].Value = DataRow["备注"];
            dgv_newRow.Cells["赠品标志"].Value = DataRow["赠品标志"];

            dgv_newRow.Cells["普通限价"].Value = DataRow["普通限价"];

            // Marks the row as loaded and unchanged, so save_all_soldalix skips it unless an edit
            // later changes this tag.
            dgv_newRow.Cells["要保存吗"].Value = "msd";
        }

        #region 保存

        /// <summary>
        /// 保存票帐、返回错误信息
        /// </summary>
        /// <returns></returns>
        public string Save_PiaoSoldalix_销售订单(o_Piao_Out_Order oPiaoOutOrder, string SaveState)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                //保存票据 -----------                     
                if (SaveState == "新增")
                {
                    // Numbers the header before Add, so the stored record already carries the
                    // number built from the prefix and the current user's ID.
                    oPiaoOutOrder.票号 = Parameters.Biz_Common.SelectMaxNum("XS", DateTime.Now);

                    int persistentId = 0;
                    if (!biz_Piao_Out_Order.Add(oPiaoOutOrder, ref persistentId))
                        throw new Exception("保存票据信息出错");
                    oPiaoOutOrder.订单票ID = persistentId;

                    //加忙功能状态
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID))
                        throw new Exception("加忙销售订单-打印状态时出错");
                }
                else if ((SaveState == "修改") && (!biz_Piao_Out_Order.Modify(oPiaoOutOrder)))
                    throw new Exception("更新票据出错");

                //保存帐 -----
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    // The placeholder row holds no data and must not be saved.
                    if (row.IsNewRow)
                        continue;

                    // This is set after the header is added, so new lines get the header id that
                    // was just assigned. It must run before save_all_soldalix writes the lines.
                    row.Cells["订单票ID"].Value = oPiaoOutOrder.订单票ID; //新添加的帐记录的“票ID”还未被保存过
                }

                // save_all_soldalix reports failures as a message string instead of throwing. A
                // non-empty string is turned into an exception here so the whole order rolls back.
                string strError = save_all_soldalix();
                if (strError != "")
                    throw new Exception("保存帐时出错" + strError);

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception error)
            {
                // Everything written since BeginTransaction is undone. The caller gets a non-empty
                // message, and an empty string only on success.
                Frame.Database.base_db.dbFunction.RollBack(error);
                return error.Message;
            }
        }

        /// <summary>
        /// 删除 修改 添加 保存帐 和订单
        /// </summary>
        /// <returns></returns>
        private string save_all_soldalix()
        {
            try
            {
                //保存帐--------
                string 存货单位;

                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    // Skips the placeholder row, which has no data to save.
                    if (row.IsNewRow)
                        continue;

                    // The hidden 要保存吗 column is the row state tag: "msd"
                    // means the line was loaded and not changed, "修改" means it was edited, and an
                    // empty value means it is a new line. Any other value is neither saved nor
                    // reported.
                    存货单位 = getCellText(row.Cells["要保存吗"]);
                    if (存货单位 == "msd")
                        continue;

                    if (存货单位 == "修改")
                    {
                        if (!saveRow(row, "修改"))
                        {
                            throw new Exception("保存信息失败");
                        }
                    }
                    else if (存货单位 == "")
                    {
                        if (!saveRow(row, "添加"))
                        {
                            throw new Exception("保存信息失败");
                        }
                    }
                }

                //若列表中有项,则删除这些项
                if (deleted_帐.Count > 0)
                {
                    // A failed delete aborts the save, so the transaction is rolled back and the
                    // list is kept.
                    for (int n = 0; n < deleted_帐.Count; n++)
                    {
                        string RecordID = (string)deleted_帐[n];
                        if (!biz_Soldalix_Out_Order.Delete(RecordID))
                        {
                            throw new Exception("删除原有的订单帐数据时出错");
                        }
                    }
                    // The list is cleared so that saving again does not repeat these deletes.
                    deleted_帐.Clear();
                }

                // The tag column is looked up once by name, so the reset below does not depend on
                // the column's position.
                int Tag = dgv_Main.Columns["要保存吗"].Index;

                // Rows in _lst_回收项 have their tag reset to empty, so the next save inserts them as
                // new lines.
                foreach (DataGridViewRow row in _lst_回收项)
                {
                    row.Cells[Tag].Value = "";
                }

                return "";
            }
            catch (System.Exception error)
            {
                return error.Message;
            }
        }

        #endregion
    }
}
