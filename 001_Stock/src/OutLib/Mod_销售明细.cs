/*
 * Keeps the goods rows of one sales-out ticket on the form's grid and in the database. Each grid
 * row carries a Row_Data object in its Tag, and that object, not the cell text, feeds price
 * checks, totals and saving. The form raises events that this class handles in a fixed order:
 * one-time setup, then loading rows into a DataSet, then showing them, then checking and saving.
 * Rows the user deletes go to a recycle list, and their saved entry IDs are queued in _deleted_帐.
 * Save writes or updates entries first, then deletes the queued ones, and finally resets the
 * recycled rows so they would be inserted again if restored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Parameters.ShangPin;
using DevComponents.DotNetBar;

using Common;


namespace Stock.OutLib
{
    /// <summary>
    /// Mod_销售出货明细
    /// </summary>
    public class Mod_销售明细
    {
        /// <summary>
        /// 编辑命令：非赠品重新取卖价
        /// </summary>
        const string Str_重新取价 = "重新取价";

        /// <summary>
        /// 编辑命令：设为赠品
        /// </summary>
        public const string Str_设为赠品 = "设为赠品";

        /// <summary>
        /// 编辑命令：取消赠品
        /// </summary>
        public const string Str_取消赠品 = "取消赠品";

        /// <summary>
        /// 只读状态下隐藏的列
        /// </summary>
        const string Str_只读时隐藏列 = "删除";

        /// <summary>
        ///  窗口对象
        /// </summary>
        Frm_OutLib_EditX frm;

        /// <summary>
        /// 回收商品行的列表
        /// </summary>
        public List<DataGridViewRow> _lst_回收项 = new List<DataGridViewRow>();

        /// <summary>
        /// 待删除的销售帐ID
        /// </summary>
        public ArrayList _deleted_帐 = new ArrayList();

        /// <summary>
        /// 本业务是否有低于进价销售的权限
        /// </summary>
        bool _isHave_低于进价销售权;

        /// <summary>
        /// 本业务是否有低于普通限价销售的权限
        /// </summary>
        bool _isHave_低于普通限价销售权;

        /// <summary>
        /// 销售方式
        /// </summary>
        string _str_销售方式 = "";

        /// <summary>
        /// 销售明细ds
        /// </summary>
        DataSet _ds_销售明细;

        /// <summary>
        /// 注册所有事件
        /// </summary>
        /// <param name="frm_OutLib">销售出货窗口</param>
        public void do_注册事件(Frm_OutLib_EditX frm_OutLib)
        {
            // Every later handler and public method reads frm, so this registration has to run
            // before any of them is used. Each form event is wired to exactly one handler in this
            // class.
            this.frm = frm_OutLib;
            // 初始化完成方法
            frm.ev_初始化_一次就够 += do_初始化_一次就够;

            // 被EvLff_初始化窗口恢复默认状态调用
            frm.ev_初始化_窗口恢复默认状态 +=
                new Frm_OutLib_EditX.de_初始化_窗口恢复默认状态_EventHandler(
                    do_初始化_窗口恢复默认状态);

            // 被do_刷新界面调用  显示数据
            frm.ev_从数据层显示数据 += do_从数据层显示数据;

            // 被EvLff_保存数据调用
            frm.ev_保存数据 += do_保存数据;

            // 被read_Data_by_编码或ID调用
            frm.ev_读数据到数据层 += do_读数据到数据层;

            // 被do_状态转换为只读状态调用
            frm.ev_进入只读状态 += do_进入只读状态;

            // 被button1_Click调用
            frm.ev_保存前检测界面错误 += do_保存前检测界面错误;
        }

        /// <summary>
        /// 初始化完成事件
        /// </summary>
        /// <param name="frm"></param>
        void do_初始化_一次就够(Frm_OutLib_EditX frm, string e)
        {
            // Turning auto-generation off keeps the grid to its designer columns, which all cell
            // access here reaches through the Row_Data column-name constants.
            frm.dgv_Main.AutoGenerateColumns = false;

            // dgv_添加行号
            new CommFun().dgv_添加行号(frm.dgv_Main);

            //没有修改销售价权时，零售不能改卖价
            if (!frm._isHave_修改销售价权 && frm._type_销售方式 == "零售")
            {
                // In retail mode, an operator without the price-change right cannot type a sale
                // price and can only get one from the pricing rules.
                set_指定列为只读(Row_Data.Str_商品_卖价, true);
            }

            // The discount column is locked for any sales mode when the price-change right is
            // missing, because editing it rewrites the sale price through do_计算卖价_by折扣.
            if ( ! frm._isHave_修改销售价权)
            {
                set_指定列为只读(Row_Data.Str_商品_折扣, true);
            }

            frm.dgv_Main.Columns[Row_Data.Str_商品_折扣].Width = 100;

            // The hidden list is one string of column names joined with ';'. It keeps cost,
            // purchase price, profit, serial number, warehouse and amount out of the
            // column-settings tool.
            frm.dgvToolButton_表格设置.NoShowColumns
                = Row_Data.Str_商品_序列号 + ";"
                + Row_Data.Str_商品_成本金额 + ";"
                + Row_Data.Str_商品_进价 + ";"
                + Row_Data.Str_商品_利润_和成本金额的差 + ";"
                + Row_Data.Str_商品_仓库 + ";"
                + Row_Data.Str_销售额;

            // With expiry dates off, the expiry column is hidden and the 拼音码 name is appended to
            // the hidden-column string.
            if (!global_Set.Is_启用有效期)
            {
                frm.dgv_Main.Columns[Row_Data.Str_商品_有效期].Visible = false;
                frm.dgvToolButton_表格设置.NoShowColumns = frm.dgvToolButton_表格设置.NoShowColumns
                    + Row_Data.Str_商品_拼音码;
            }

            // Both rights are read once here and cached. do_数据关联运算 uses them later to decide which
            // price-limit warnings a row gets.
            _isHave_低于进价销售权 = biz_Right.os_NowOperatorRights.HaveRight("销售出货商品行_显示卖价栏位", "低于进价销售");
            _isHave_低于普通限价销售权 = biz_Right.os_NowOperatorRights.HaveRight("销售出货商品行_显示卖价栏位", "低于限价销售");

            // do_数据关联运算 reads the sales mode from this copy, so this setup must run before any row
            // is computed.
            _str_销售方式 = frm._type_销售方式;
        }

        // 被EvLff_初始化窗口恢复默认状态调用
        void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX frm, string e)
        {
            //清空所有行
            frm.dgv_Main.Rows.Clear();
            // Resetting returns the grid to an editable, empty state that accepts new rows, which
            // undoes what do_进入只读状态 set.
            frm.ReSet_btn_选择商品_position();
            frm.dgv_Main.AllowUserToAddRows = true;
            frm.dgv_Main.ReadOnly = false;
            frm.dgvToolButton_表格设置.Visible = true;

            // After the grid-wide read-only flag is lifted, any column whose default back color is
            // exactly RGB 224,224,224 is locked again. The gray color therefore decides which
            // columns stay locked.
            for (int i = 0; i < frm.dgv_Main.ColumnCount; i++)
            {
                if (frm.dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                {// 灰色背景的列保持只读
                    frm.dgv_Main.Columns[i].ReadOnly = true;
                }
            }
        }

        // 进入只读状态
        void do_进入只读状态(Frm_OutLib_EditX frm, string e)
        {
            // Read-only mode locks the whole grid, removes the new-row placeholder and hides every
            // editing control, including the delete column.
            frm.dgv_Main.ReadOnly = true;
            frm.dgv_Main.AllowUserToAddRows = false;
            frm.dgvToolButton_表格设置.Visible = false;
            frm.btn_选择商品.Visible = false;
            frm.dgv_Main.Columns[Str_只读时隐藏列].Visible = false;
            frm.btn_商品菜单.Visible = false;
        }

        /// <summary>
        /// 从数据层中显示数据
        /// </summary>
        /// <param name="frm"></param>
        void do_从数据层显示数据(Frm_OutLib_EditX frm, string e)
        {
            // The reading flag stays raised for the whole fill. Every exception is caught below,
            // so the flag is lowered again in any case.
            frm._is_正在读取数据 = true;

            // 不管什么情况，先清除所有行
            if (frm.dgv_Main.CurrentRow != null && !frm.dgv_Main.CurrentRow.IsNewRow)
            {
                frm.dgv_Main.Rows.Remove(frm.dgv_Main.CurrentRow);
            }
            frm.dgv_Main.Rows.Clear();

            try
            {
                // _ds_销售明细 must already be filled by do_读数据到数据层. Each row of its first table
                // becomes one grid row, in table order.
                for (int i = 0;
                    i < _ds_销售明细.Tables[0].Rows.Count;
                    i++)
                {
                    Add_NewRow(frm, _ds_销售明细.Tables[0].Rows[i]);
                }
                
            }
            catch (System.Exception exception)
            {
                // A failing row stops the loop. Rows added before it stay on the grid, and the
                // error is only shown, not thrown.
                MessageBox.Show(exception.Message);
            }


            frm._is_正在读取数据 = false;

            // Totals and gift styling are applied only after every row exists, so each runs once
            // over the complete grid.
            frm.do_刷新合计();

            do_所有行赠品界面设置();

        }

        // 被do_从数据层中显示调用
        // 返回错误提示信息
        string Add_NewRow(Frm_OutLib_EditX frm, DataRow DataRow)
        {
            frm.dgv_Main.Rows.Add();// 添加一行
            // Rows.Add places the new row in front of the user-add placeholder, so with that
            // placeholder last the added row sits at RowCount - 2.
            DataGridViewRow dgvr = frm.dgv_Main.Rows[frm.dgv_Main.RowCount - 2];
            Row_Data o = new Row_Data();// 数据转移到o  o用于存储每行数据
            dgvr.Tag = o;

            #region 把数据关联到  o_Data层
            // 序号
            o.o系统标记.序号 = DataType.int_from_obj(DataRow[Row_Data.Str_商品_序号]);
            // Loaded rows get the 要删除商品 mark, which do_保存数据 skips. They reach Modify only after
            // do_从回收站恢复一行商品 changes the mark to 要修改商品.
            o.o系统标记.要保存吗 = my_常量.要删除商品;
            //赠品标记
            o.o系统标记.赠品标记 = DataType.int_from_obj(DataRow["str_赠品标志"]);

            // ID
            o.oZhang信息.销售帐ID = DataType.int_from_obj(DataRow[Row_Data.Str_销售帐_ID]);
            // The entry ID and ticket ID let a later save update this database entry instead of
            // inserting a new one.
            o.oZhang信息.销售票ID = DataType.int_from_obj(DataRow[Row_Data.Str_销售票_ID]);
            o.oZhang信息.帐供应商ID = DataType.int_from_obj(DataRow[Row_Data.Str_销售帐_供应商ID]);

            //仓库ID
            o.oNowLib.仓库ID = DataType.int_from_obj(DataRow[Row_Data.Str_商品_仓库ID]);
            //进价
            o.oNowLib.进价 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_进价]);
            //批号
            dgvr.Cells[Row_Data.Str_商品_批号].Value = o.oNowLib.批号
                = DataRow[Row_Data.Str_商品_批号].ToString();
            //有效期
            o.oNowLib.有效期 = DataType.ToDateTime(DataRow[Row_Data.Str_商品_有效期].ToString());
            //仓库
            dgvr.Cells[Row_Data.Str_商品_仓库].Value 
                = o.oNowLib.仓库 = DataRow[Row_Data.Str_商品_仓库].ToString();
            // A blank or unreadable date turns into DateTime.MinValue here, and in that case the
            // expiry cell is left empty.
            if (o.oNowLib.有效期 != DateTime.MinValue)
            {
                dgvr.Cells[Row_Data.Str_商品_有效期].Value = o.oNowLib.有效期;
            }
            // 商品分类
            dgvr.Cells[Row_Data.Str_商品_商品分类].Value
                = o.str_商品分类 = DataRow[Row_Data.Str_商品_商品分类].ToString();
            //序列号
            dgvr.Cells[Row_Data.Str_商品_序列号].Value 
                = o.str_序列号 = DataRow[Row_Data.Str_商品_序列号].ToString();
            //卖价
            o.o用户录入.卖价
                = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_卖价]);
            // Price, quantity and discount are stored in the row data first and then copied to the
            // cells, so both hold the same decimal.
            dgvr.Cells[Row_Data.Str_商品_卖价].Value = o.o用户录入.卖价;
            //数量
            o.o用户录入.数量 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_数量]);
            dgvr.Cells[Row_Data.Str_商品_数量].Value = o.o用户录入.数量;
            //备注
            dgvr.Cells[Row_Data.Str_商品_备注].Value 
                = o.o用户录入.帐备注 
                = DataRow[Row_Data.Str_商品_备注].ToString();
            //折扣
            o.o用户录入.折扣 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_折扣]);
            dgvr.Cells[Row_Data.Str_商品_折扣].Value = o.o用户录入.折扣;
            //商品ID
            dgvr.Cells[Row_Data.Str_商品_商品ID].Value
                = o.oGoods.商品ID = DataType.int_from_obj(DataRow[Row_Data.Str_商品_商品ID]);
            //品名
            dgvr.Cells[Row_Data.Str_商品_品名].Value = o.oGoods.品名
                = DataRow[Row_Data.Str_商品_品名].ToString();
            //规格
            dgvr.Cells[Row_Data.Str_商品_规格].Value = o.oGoods.规格
                = DataRow[Row_Data.Str_商品_规格].ToString();
            //商品备注
            dgvr.Cells[Row_Data.Str_商品_商品备注].Value 
                = o.oGoods.商品备注 
                = DataRow[Row_Data.Str_商品_商品备注].ToString();
            //品牌
            dgvr.Cells[Row_Data.Str_商品_品牌].Value 
                = o.oGoods.品牌 = DataRow[Row_Data.Str_商品_品牌].ToString();
            //商家编码
            dgvr.Cells[Row_Data.Str_商品_商家编码].Value 
                = o.oGoods.商家编码 = DataRow[Row_Data.Str_商品_商家编码].ToString();
            //单位
            dgvr.Cells[Row_Data.Str_商品_单位].Value = o.oGoods.单位
                = DataRow[Row_Data.Str_商品_单位].ToString();
            //普通限价
            o.oGoods.普通限价 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_普通限价]);
            //最低限价 
            o.oGoods.最低限价 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_最低限价]);
            //参考售价
            o.oGoods.参考售价 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_参考价1]);
            //参考价2
            o.oGoods.参考价2 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_参考价2]);
            //参考价3
            o.oGoods.参考价3 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_参考价3]);
            //商品折扣
            o.oGoods.商品折扣 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_商品折扣]);
            //条码
            dgvr.Cells[Row_Data.Str_商品_条码].Value = o.oGoods.条码
                = DataRow[Row_Data.Str_商品_条码].ToString();
            //零售价
            dgvr.Cells[Row_Data.Str_商品_零售价].Value
                = o.oGoods.零售价 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_零售价]);
            //不计算库存
            o.oGoods.不计算库存 = DataType.int_from_obj(DataRow[Row_Data.Str_商品_不计算库存]);
            //金额
            dgvr.Cells[Row_Data.Str_商品_销售额].Value
                = o.o计算结果.金额 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_销售额]);
            //成本金额
            dgvr.Cells[Row_Data.Str_商品_成本金额].Value
                = o.o计算结果.成本金额
                = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_成本金额]);
            //利润
            dgvr.Cells[Row_Data.Str_商品_利润_和成本金额的差].Value
                = o.o计算结果.利润 = DataType.decimal_from_obj(DataRow[Row_Data.Str_商品_利润_和成本金额的差]);
            #endregion


            // The returned string is always empty here. Read failures surface as exceptions that
            // are caught in do_从数据层显示数据.
            return "";
        }

        // 保存前检测界面错误
        void do_保存前检测界面错误(Frm_OutLib_EditX frm, string e)
        {
            // A row count of 1 or less means only the new-row placeholder is present, so there are
            // no goods rows to save.
            if (frm.dgv_Main.RowCount <= 1)
            {
                throw new System.Exception("没有任何商品数据行");
            }

            foreach (DataGridViewRow dgvr in frm.dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                {
                    continue;
                }

                // A row without Row_Data stops the save, and the message reports its 1-based row
                // number.
                Row_Data _o = (Row_Data)dgvr.Tag;
                if (_o == null)
                {
                    int int_显示行号 = dgvr.Index + 1;
                    throw new System.Exception(int_显示行号.ToString() + "行商品，卖价必须大于0");
                }

                // 卖价为0且不是赠品时提示
                if (DataType.decimal_from_obj(dgvr.Cells[Row_Data.Str_商品_卖价].Value) != 0m)
                {
                    continue;
                }

                if (_o.o系统标记.赠品标记 == 1)
                {
                    continue;
                }

                // The message gives the 1-based row number and the product name and spec. The
                // first failing row aborts the whole check.
                int int_自动计数显示行号 = dgvr.Index + 1;
                string str_存在错误的商品行 = int_自动计数显示行号.ToString()
                    + "行商品 品名‘" + dgvr.Cells[Row_Data.Str_商品_品名].Value.ToString()
                    + dgvr.Cells[Row_Data.Str_商品_规格].Value.ToString();

                // 错误提示
                throw new System.Exception(str_存在错误的商品行 + "存在错误，无法保存。");
            }
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        void do_保存数据(Frm_OutLib_EditX frm, string e)
        {
            // 正常保存帐；
            {
                Parameters.o_Soldalix_Out o;//单行的数据
                int int_多商品票ID = 0;
                // Rows are processed top to bottom. A failing Modify or Insert throws and stops
                // the loop, and the rows after it are not written.
                foreach (DataGridViewRow row in frm.dgv_Main.Rows)
                {
                    if (row.IsNewRow) continue;
                    // The save mark decides the action: 要修改商品 updates, an empty mark inserts, and
                    // 要删除商品 or any other value skips the row.
                    string str_表格行操作标记 = ((Row_Data)row.Tag).o系统标记.要保存吗;
                    if (str_表格行操作标记 == my_常量.要删除商品) continue;

                    o = return_SoldalixByRow(
                        row,
                        frm._o数据层.oPiao.销售票ID);

                    if (str_表格行操作标记 == my_常量.要修改商品)
                    {
                        if (Parameters.biz_Soldalix_Out.Modify(o))
                        {
                            // The saved entry ID is kept on the product-name cell's Tag, not in a
                            // visible cell.
                            row.Cells[Row_Data.Str_商品_品名].Tag = o.销售帐ID;
                            continue;
                        }

                        throw new Frame.NoSendMessageException("修改商品出错"); 
                    }
                    else if (str_表格行操作标记 == "")
                    {
                        // The ID is reset before each Insert, so a value from an earlier row
                        // cannot be stored on this row's name cell.
                        int_多商品票ID = 0;
                        if (new Parameters.db_Soldalix_Out().Insert(o, ref int_多商品票ID))
                        {
                            //新增后，赋值row的ID
                            row.Cells[Row_Data.Str_商品_品名].Tag = int_多商品票ID;
                            continue;
                        }

                        throw new Frame.NoSendMessageException("新建商品出错");
                    }
                    else
                    {
                        continue;
                    }
                }
            }

            // 再删除行编辑删掉的帐；
            if (_deleted_帐.Count > 0)
            {
                // Queued IDs are strings taken from 销售帐ID. The queue is cleared only after every
                // delete succeeds, so a failure leaves all of them queued.
                foreach (string str_删除的销售帐ID in _deleted_帐)
                {
                    if (!Parameters.biz_Soldalix_Out.Delete(str_删除的销售帐ID))
                    {
                        throw new Frame.NoSendMessageException("行编辑造成的错误帐无法删除");
                    }
                }
                _deleted_帐.Clear();
            }

            // 结束一切编辑，正常保存
            foreach (DataGridViewRow dr in _lst_回收项)
            {
                Row_Data get_Row_Data = (Row_Data)dr.Tag;// 取出单行
                get_Row_Data.o系统标记.要保存吗 = "";// 清空标记
                get_Row_Data.oZhang信息.销售帐ID = 0;// 清空销售帐ID    这里关系到，回收站的处理，因为原来的ID已经被删除
                get_Row_Data.oZhang信息.销售票ID = 0;// 清空销售票ID 
            }
        }

        /// <summary>
        /// 返回销售帐
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private Parameters.o_Soldalix_Out return_SoldalixByRow(DataGridViewRow row,int int_销售票ID)
        {
            Row_Data get_row_data = (Row_Data)row.Tag;
            Parameters.o_Soldalix_Out o = new Parameters.o_Soldalix_Out();
            // A discount above 9999 is stored as 1. Such a ratio can come from do_数据关联运算 when the
            // retail price is tiny compared with the sale price.
            o.折扣 = get_row_data.o用户录入.折扣;
            if (o.折扣 > new decimal(9999))
            {
                o.折扣 = new decimal(1);
            }
            o.有效期 = get_row_data.oNowLib.有效期;
            o.进价 = get_row_data.oNowLib.进价;
            o.仓库ID = get_row_data.oNowLib.仓库ID;
            o.卖价 = get_row_data.o用户录入.卖价;
            o.批号 = get_row_data.oNowLib.批号;
            o.数量 = get_row_data.o用户录入.数量;
            // Both amounts are rounded to two places before profit is taken. For example, price
            // 3.333 × qty 3 gives 9.999, which rounds to 10.00; cost 2.5 × 3 gives 7.50; profit is
            // 2.50.
            o.销售金额 = CommFun.To_四舍五入(o.卖价 * o.数量, 2);
            o.成本金额 = CommFun.To_四舍五入(o.进价 * o.数量, 2);
            o.利润 = o.销售金额 - o.成本金额;
            o.序号 = get_row_data.o系统标记.序号;
            o.序列号 = get_row_data.str_序列号;
            o.赠品标志 = get_row_data.o系统标记.赠品标记;
            // Each save stamps the current time, so a modified entry gets a new time whenever it
            // is saved.
            o.时间 = DateTime.Now;
            o.帐备注 = get_row_data.o用户录入.帐备注;
            o.帐供应商ID = get_row_data.oZhang信息.帐供应商ID;
            // The pre-discount price is the goods' retail price, the same base that do_数据关联运算 uses
            // for the discount.
            o.折前售价 = get_row_data.oGoods.零售价;
            o.商品ID = get_row_data.oGoods.商品ID;
            o.销售票ID =int_销售票ID;
            // Keeping the row's entry ID lets Modify target the existing database entry. For a new
            // row the ID is 0, and the value from Insert goes only to the cell Tag.
            o.销售帐ID = get_row_data.oZhang信息.销售帐ID;//考虑了更新   而不是一直新增
            return o;
        }




        /// <summary>
        /// 读数据到数据层
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="PiaoID">销售票ID</param>
        void do_读数据到数据层(Frm_OutLib_EditX frm,int PiaoID,bool is_已审核)
        {
            // Ticket IDs below 1 are rejected before any query is made.
            if (PiaoID < 1)
            {
                throw new Exception("销售票ID参数错误，无法读数据");
            }

            // The result is only stored here. Nothing is shown until the form raises its display
            // event and do_从数据层显示数据 reads _ds_销售明细.
            _ds_销售明细 = new Parameters.db_Soldalix_Out().SelectBy_OutPiaoID(
                PiaoID.ToString());

            // A null DataSet or one without tables counts as a bad ticket ID. An empty first table
            // is accepted and shows no rows.
            if (_ds_销售明细 == null || _ds_销售明细.Tables.Count < 1)
            {
                throw new Exception("销售票ID错误，无法读数据");
            }
        }

        /// <summary>
        /// 回收一行商品
        /// </summary>
        /// <param name="index"></param>
        public string do_删除一行商品(int index)
        {
            // Errors from the removal are turned into a message string, and an empty string means
            // success.
            try
            {
                do_删除一行商品到回收站(index);
            }
            catch (System.Exception e)
            {
                return e.Message;
            }
            return "";
        }

        void do_删除一行商品到回收站(int index)
        {
            #region 是否有数据

            // A row without Row_Data has nothing to recycle or delete, so it is only removed from
            // the grid.
            Row_Data rowData
              = (Row_Data)frm.dgv_Main.Rows[index].Tag;
            if (rowData == null)
            {
                frm.dgv_Main.Rows.RemoveAt(index);
                return;
            }

            #endregion

            // 添加回收商品行到列表
            if (rowData.oGoods.商品ID > 0)
            {
                // The icon changes only when the list goes from empty to non-empty, so it switches
                // to the full recycle-bin image once.
                if (this._lst_回收项.Count == 0)
                {
                    frm.btn_回收站.Image = Common.CommonBiz.GetImageResource("回收站.ico");
                    frm.btn_回收站.Tooltip = "回收站";
                }
                // The DataGridViewRow object itself is kept, so do_从回收站恢复一行商品 can add the same row
                // back with its Tag intact.
                this._lst_回收项.Add(
                    frm.dgv_Main.Rows[index]);
            }

            // 若为非新增保存状态
            if (rowData.oZhang信息.销售帐ID > 0)
            {
                //添加到删除项
                _deleted_帐.Add(rowData.oZhang信息.销售帐ID.ToString());
            }

            frm.dgv_Main.Rows.RemoveAt(index);
        }

        /// <summary>
        /// 从回收站恢复一行商品
        /// </summary>
        /// <param name="dr"></param>
        public string do_从回收站恢复一行商品(DataGridViewRow dr)
        {
            #region 取前行的序号
            // The restored row gets the last real row's 序号 plus one. Count - 2 skips the
            // placeholder, and with no rows the result is 1.
            int int_前行的序号 = 0;
            int int_lastIndex = frm.dgv_Main.Rows.Count - 2;
            if (int_lastIndex >= 0)
            {
                Row_Data 前行 = (Row_Data)frm.dgv_Main.Rows[int_lastIndex].Tag;
                if (前行 != null)
                {
                    int_前行的序号 = 前行.o系统标记.序号;
                }
            }
            #endregion

            // The row is added before its data is checked, so a row without Row_Data stays on the
            // grid when the message is returned.
            frm.dgv_Main.Rows.Add(dr);

            Row_Data _rowData = (Row_Data)dr.Tag;
            if (_rowData == null)
            {
                return "回收的行无效，不能恢复。";
            }

            _rowData.o系统标记.序号 = int_前行的序号 + 1;

            //已保存过的，恢复后需要修改
            if (_rowData.o系统标记.要保存吗 == my_常量.要删除商品)
            {
                // A loaded row still carries 要删除商品. Switching it to 要修改商品 makes the next save
                // update its entry, which is also taken off the delete queue below.
                _rowData.o系统标记.要保存吗 = my_常量.要修改商品;
            }

            if (_rowData.oZhang信息.销售帐ID > 0)
            {
                // The ID is compared as a string, the same form used when the row was queued in
                // do_删除一行商品到回收站.
                _deleted_帐.Remove(_rowData.oZhang信息.销售帐ID.ToString());
            }

            _lst_回收项.Remove(dr);

            // When the last recycled row is restored, the button goes back to the empty-bin image
            // and tooltip.
            if (this._lst_回收项.Count == 0)
            {
                frm.btn_回收站.Image = Common.CommonBiz.GetImageResource("回收站-空.ico");
                frm.btn_回收站.Tooltip = "回收站[空]";
            }

            return "";
        }


        /// <summary>
        /// 修改一行商品
        /// </summary>
        public string do_修改一行商品(int index, o_Goods oGoods, o_NowLib oNowLib)
        {
            // Quantity and line note are carried over from the old row data. The goods and stock
            // come from the arguments, and the price is set again by do_产生数据.
            Row_Data rowData = (Row_Data)frm.dgv_Main.Rows[index].Tag;
            if (rowData == null) return "请选择行";
            para_添加商品 o添加商品参数 = new para_添加商品();
            o添加商品参数.o常规.帐备注 = rowData.o用户录入.帐备注;
            o添加商品参数.o常规.数量 = rowData.o用户录入.数量;

            o添加商品参数.enum_特定功能 = enum_添加商品_特定功能.修改商品;
            // Add_一行商品或修改商品 edits CurrentRow, not the row at index. index is passed through and
            // then overwritten from CurrentRow.
            return Add_一行商品或修改商品(
                 enum_销售行编辑方式.修改当前行,
                oGoods, oNowLib,
                o添加商品参数,
                ref index);
        }

        /// <summary>
        /// 新增一行商品
        /// </summary>
        public string do_新增一行商品_商品选择窗口(
            o_Goods oGoods, o_NowLib oNowLib,
           string str_单位,
            bool is需要新增行,
            ref int index)
        {
            para_添加商品 o添加商品参数 = new para_添加商品();
            enum_销售行编辑方式 enum_编辑方式;
            // In retail mode a row added from the goods picker starts with quantity -1.
            if (frm._type_销售方式 == "零售")
            {
                o添加商品参数.o常规.数量 = new decimal(-1);
            }

            // The caller decides whether a new row is appended or the current row is filled.
            enum_编辑方式 = enum_销售行编辑方式.新增到新行;
            if (!is需要新增行)
            {
                enum_编辑方式 = enum_销售行编辑方式.新增到当前行;
            }

            return Add_一行商品或修改商品(
                    enum_编辑方式,
                    oGoods, oNowLib, o添加商品参数, ref index);

        }

        /// <summary>
        /// 批量加商品
        /// </summary>
        /// <returns>错误提示</returns>
        public string do_新增一行商品_商品选择窗口批量加(
            o_Goods oGoods, o_NowLib oNowLib,
            decimal dec_数量, decimal dec_卖价,
            string str_单位, ref int index)
        {

            // A missing stock record is accepted only for goods that do not track stock (不计算库存 ==
            // 1). Such goods get an empty stock object.
            if (oGoods == null) return "请选择商品,批量加失败";
            if (oNowLib == null)
            {
                if (oGoods.不计算库存 != 1) return "请选择商品,批量加失败";
                oNowLib = new o_NowLib();
            }

            para_添加商品 o添加商品参数 = new para_添加商品();
            // The given price becomes 单价. do_产生数据 treats 0 as a gift and uses any negative value
            // as a signal to compute the price.
            o添加商品参数.o常规.数量 = dec_数量;
            o添加商品参数.o常规.单价 = dec_卖价;
            enum_销售行编辑方式 enum_编辑方式 = enum_销售行编辑方式.新增到新行;
            //判断当前编辑方式
            if (frm.dgv_Main.CurrentRow != null
                && !frm.dgv_Main.CurrentRow.IsNewRow)
            {//当前行是商品行
                Row_Data rowData = (Row_Data)frm.dgv_Main.CurrentRow.Tag;
                if (rowData == null || rowData.oGoods.商品ID < 1)
                {
                    enum_编辑方式 = enum_销售行编辑方式.新增到当前行;
                }
            }

            // The message from the add is not passed on, so this method returns "" after the call.
            Add_一行商品或修改商品(enum_编辑方式, oGoods, oNowLib, o添加商品参数, ref index);

            return "";
        }

        /// <summary>
        /// 按序列号选商品新增一行
        /// </summary>
        public string do_新增一行商品_序列号选商品(string str_商品ID,
            string str_序列号, o_NowLib oNowLib, ref int index)
        {
            // Both the serial number and a stock record are required before the goods are looked
            // up.
            if (str_序列号 == "")
            {
                return "销售行为新增到新行时，序列号不能为空";
            }
            if (oNowLib == null)
            {
                return "销售行为新增到新行时，序列号不能为空";
            }

            // The goods are found by the ID argument, and the serial number is stored on the row
            // through the parameter object.
            o_Goods o_goods = biz_Goods.Query_oByID(str_商品ID);
            if (o_goods == null)
            {
                return "序列号‘" + str_商品ID + "’不存在商品";
            }

            para_添加商品 o添加商品参数 = new para_添加商品();
            o添加商品参数.o常规.序列号 = str_序列号;

            enum_销售行编辑方式 enum_编辑方式 = enum_销售行编辑方式.新增到新行;
            // The same rule as the batch add applies: an empty current row is filled, and
            // otherwise a new row is appended.
            if (frm.dgv_Main.CurrentRow != null
                && !frm.dgv_Main.CurrentRow.IsNewRow)
            {
                Row_Data rowData=(Row_Data)frm.dgv_Main.CurrentRow.Tag;
                if (rowData == null || rowData.oGoods.商品ID < 1)
                {
                    enum_编辑方式 = enum_销售行编辑方式.新增到当前行;
                }
            }

            Add_一行商品或修改商品(enum_编辑方式, o_goods, oNowLib, o添加商品参数, ref index);
            return "";

        }

        /// <summary>
        /// 新增或修改一行商品
        /// </summary>
        public string Add_一行商品或修改商品(
            enum_销售行编辑方式 enum_编辑方式,
            o_Goods oGoods,
            o_NowLib oNowLib,
            para_添加商品 o添加商品参数,
            ref int index)
        {
            // Add modes start from a fresh Row_Data. Modify mode replaces it with the current
            // row's own object, so that object is changed in place.
            Row_Data rowData = new Row_Data();
            DataGridViewRow dgvr = null;

            #region 从参数处获得数据，建立数据层
            o添加商品参数.oGoods = oGoods;
            o添加商品参数.oNowLib = oNowLib;

            // Data is built and computed before any grid row is touched, so a failure returns its
            // message and leaves the grid unchanged.
            try
            {
                // 修改时，取当前行的数据层
                if (enum_编辑方式 == enum_销售行编辑方式.修改当前行)
                {
                    if (frm.dgv_Main.CurrentRow == null)
                    {
                        return "请先选择要修改的行";
                    }
                    rowData = (Row_Data)frm.dgv_Main.CurrentRow.Tag;
                }
                // 创建o_Data,并赋值
                do_产生数据(rowData, o添加商品参数);

                //计算关联数据o_Data
                do_数据关联运算(rowData);
            }
            catch (System.Exception e)
            {
                return e.Message;
            }
            #endregion

            #region 取商品行
            // CurrentRow is read here when there is one. The new-row index
            // then replaces this value for 新增到新行.
            index = frm.dgv_Main.CurrentRow != null ? frm.dgv_Main.CurrentRow.Index : index;
            if (enum_编辑方式 == enum_销售行编辑方式.修改当前行)
            {
                dgvr = frm.dgv_Main.CurrentRow;
            }
            else if (enum_编辑方式 == enum_销售行编辑方式.新增到当前行)
            {
                dgvr = frm.dgv_Main.CurrentRow;
                // The 序号 follows the row above. For example, if the row above has 序号 4, this row
                // gets 5. The first row keeps the minimum of 1 set by do_数据关联运算.
                if (dgvr.Index > 0)
                {
                    Row_Data 前行 = (Row_Data)frm.dgv_Main.Rows[dgvr.Index - 1].Tag;
                    if (前行 != null)
                    {
                        rowData.o系统标记.序号 = 前行.o系统标记.序号 + 1;
                    }
                }
            }
            else if (enum_编辑方式 == enum_销售行编辑方式.新增到新行)
            {
                // The row returned by Rows.Add sits just before the placeholder, at RowCount - 2,
                // and its index becomes the index reported back to the caller.
                index = frm.dgv_Main.Rows.Add();
                dgvr = frm.dgv_Main.Rows[frm.dgv_Main.RowCount - 2];
                if (dgvr.Index > 0)
                {
                    Row_Data 前行 = (Row_Data)frm.dgv_Main.Rows[dgvr.Index - 1].Tag;
                    if (前行 != null)
                    {
                        rowData.o系统标记.序号 = 前行.o系统标记.序号 + 1;
                    }
                }
            }
            #endregion

            // The Tag is set before display, because Set_商品行_赠品变红 reads the row data back from the
            // Tag.
            dgvr.Tag = rowData;
            do_把数据显示到界面(dgvr, rowData, index, o添加商品参数.enum_特定功能);

            return "";
        }



        #region  数据转换和关联

        /// <summary>
        /// 编辑一行商品
        /// </summary>
        /// <param name="rowIndex">行号</param>
        /// <param name="str_修改列名">列名</param>
        /// <param name="str_Value">值</param>
        public string Edit_一行商品(
            int rowIndex,
            string str_修改列名,
            string str_Value)
        {
            // Placeholder rows and rows without Row_Data are ignored, and "" is returned.
            if (this.frm.dgv_Main.Rows[rowIndex] == null
                || this.frm.dgv_Main.Rows[rowIndex].IsNewRow)
            {
                return "";
            }

            Row_Data rowData = (Row_Data)this.frm.dgv_Main.Rows[rowIndex].Tag;
            if (rowData == null)
            {
                return "";
            }

            // A note change is stored and returns at once, with no recalculation or redisplay.
            if (str_修改列名 == Row_Data.Str_商品_备注)
            {
                rowData.o用户录入.帐备注 = str_Value;
                return "";
            }
            else if (str_修改列名 == Row_Data.Str_商品_卖价)
            {
                rowData.o用户录入.卖价 = DataType.strToDecimal(str_Value);
            }
            else if (str_修改列名 == Row_Data.Str_商品_折扣)
            {
                // Gift rows keep price 0, so discount edits and repricing are ignored while the
                // gift flag is set.
                if (rowData.o系统标记.赠品标记 > 0)
                {
                    return "";
                }
                // The typed discount is read from the cell and turned into a new price. The
                // discount itself is then recomputed from that price by do_数据关联运算.
                do_计算卖价_by折扣(rowIndex, rowData);
            }
            else if (str_修改列名 == Row_Data.Str_商品_数量)
            {
                rowData.o用户录入.数量 = DataType.strToDecimal(str_Value);
            }
            else if (str_修改列名 == Str_重新取价)
            {
                if (rowData.o系统标记.赠品标记 > 0)
                {
                    return "";
                }
                // 重新取价 replaces the price with the one computed from the current goods and the
                // ticket's customer.
                rowData.o用户录入.卖价 = get_卖价_by顾客和商品(rowIndex);
            }
            else if (str_修改列名 == Str_设为赠品)
            {
                if (rowData.o系统标记.赠品标记 > 0)
                {
                    return "";
                }
                // Making a row a gift sets its price to 0 and the flag to 1, and locks its price
                // and discount cells through Set_商品行_赠品变红.
                rowData.o用户录入.卖价 = new decimal(0);
                rowData.o系统标记.赠品标记 = 1;
                Set_商品行_赠品变红(rowIndex);
            }
            else if (str_修改列名 == Str_取消赠品)
            {
                if (rowData.o系统标记.赠品标记 < 1)
                {
                    return "";
                }
                // Cancelling a gift reprices the row, resets its text colors, and gives its price
                // and discount cells the read-only state of their columns again. Set_商品行_赠品变红 does
                // not undo that lock.
                rowData.o用户录入.卖价 = get_卖价_by顾客和商品(rowIndex);
                rowData.o系统标记.赠品标记 = 0;
                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.ForeColor = my_常量.文字颜色;
                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = my_常量.文字颜色;
                frm.dgv_Main.Rows[rowIndex].Cells[Row_Data.Str_错误提示].Style.ForeColor = Color.Red;
                frm.dgv_Main.Rows[rowIndex].Cells[Row_Data.Str_错误提示].Style.SelectionForeColor = Color.Red;
                set_某行的指定列为只读(rowIndex, Row_Data.Str_商品_卖价, frm.dgv_Main.Columns[Row_Data.Str_商品_卖价].ReadOnly);
                set_某行的指定列为只读(rowIndex, Row_Data.Str_商品_折扣, frm.dgv_Main.Columns[Row_Data.Str_商品_折扣].ReadOnly);
            }

            // The error text is cleared because do_数据关联运算 only appends to it. Without this step,
            // messages from earlier edits would pile up.
            rowData.o计算结果.错误提示 = "";
            do_数据关联运算(rowData);
            this.do_把数据显示到界面(frm.dgv_Main.Rows[rowIndex], rowData, rowIndex, enum_添加商品_特定功能.无);
            return "";
        }


        //设置dgvColumn的只读
        public void set_指定列为只读(string str_列名, bool is_只读)
        {
            // The read-only flag and the back color are set together, so a locked column also
            // looks gray.
            frm.dgv_Main.Columns[str_列名].ReadOnly = is_只读;

            frm.dgv_Main.Columns[str_列名].DefaultCellStyle.BackColor = is_只读 ? my_常量.只读的灰色 : my_常量.可编辑的白色;
        }

        //设置某行单元格的只读
        void set_某行的指定列为只读(int rowIndex, string str_列名, bool is_只读)
        {
            // This is the per-cell version of the column setting. It overrides only this row's
            // cell and uses the same two colors.
            frm.dgv_Main.Rows[rowIndex].Cells[str_列名].ReadOnly = is_只读;

            frm.dgv_Main.Rows[rowIndex].Cells[str_列名].Style.BackColor = is_只读 ? my_常量.只读的灰色 : my_常量.可编辑的白色;
        }

        /// <summary>
        /// 关联计算，并由rowData重新显示到界面
        /// </summary>
        /// <param name="rowData"></param>
        /// <param name="rowIndex"></param>
        public void do_关联计算并刷新界面(Row_Data rowData, int rowIndex)
        {
            // This public entry point lets other code change Row_Data, then recompute and redraw
            // one row in the same way as Edit_一行商品.
            do_数据关联运算(rowData);//关联计算

            this.do_把数据显示到界面(frm.dgv_Main.Rows[rowIndex], rowData, rowIndex, enum_添加商品_特定功能.无);

        }


        /// <summary>
        /// 产生数据
        /// </summary>
        /// <param name="o参数">参数</param>
        /// <returns></returns>
        private void do_产生数据(Row_Data rowData, para_添加商品 o参数)
        {
            // Goods are required. Stock may be absent only for goods that do not track stock, and
            // then an empty stock object stands in.
            if (rowData == null) { throw new Exception("rowData为空，无法继续产生数据"); }
            if (o参数 == null) { throw new Exception("rowData为空，无法继续产生数据"); }

            Parameters.o_Goods oGoods;
            Parameters.o_NowLib oNowLib;

            oGoods = o参数.oGoods;
            oNowLib = o参数.oNowLib;
            if (oGoods == null) { throw new Exception("o_Goods为空，无法继续产生数据"); }

            if (oNowLib == null)
            {
                if (oGoods.不计算库存 != 1)
                {
                    throw new Exception("o_NowLib为空，无法继续产生数据");
                }
                oNowLib = new Parameters.o_NowLib();
            }

            rowData.oGoods = oGoods;
            rowData.oNowLib.仓库ID = oNowLib.仓库ID;
            rowData.oNowLib.库存ID = oNowLib.库存ID;
            rowData.oNowLib.批号 = oNowLib.批号;
            rowData.oNowLib.有效期 = oNowLib.有效期;
            rowData.oNowLib.进价 = oNowLib.进价;
            // The warehouse name is looked up through the form from the stock's warehouse ID, and
            // the supplier comes from the stock record.
            rowData.oNowLib.仓库 = frm.get_仓库名称byID(oNowLib.仓库ID);
            rowData.oZhang信息.帐供应商ID = oNowLib.供应商ID;

            // The category name comes from a database query each time a row is built.
            rowData.str_商品分类 = new Parameters.db_GoodsType().return_商品的分类名称((oGoods.商品ID));

            rowData.o用户录入.数量 = o参数.o常规.数量;
            rowData.o用户录入.帐备注 = o参数.o常规.帐备注;

            // 单价为0时是赠品
            rowData.o系统标记.赠品标记 = 0;
            if (o参数.o常规.单价 >= new decimal(0))
            {
                rowData.o用户录入.卖价 = o参数.o常规.单价;
                if (o参数.o常规.单价 == new decimal(0))
                {
                    rowData.o系统标记.赠品标记 = 1;
                }
            }

            // 序列号
            if (o参数.o常规.序列号 != "")
            {
                rowData.str_序列号 = "" + o参数.o常规.序列号 + "";
            }

            // 没有卖价时按顾客和商品计算卖价
            if (rowData.o用户录入.卖价 < new decimal(0) || o参数.o常规.单价 < new decimal(0))
            {
                rowData.o用户录入.卖价 = 售价.Compute_销售价格(oGoods, frm._o数据层.oCustomer);
            }
        }






        /// <summary>
        /// 数据关联计算  计算结果;
        /// </summary>
        private void do_数据关联运算(Row_Data rowData)
        {
            // 折扣
            if (rowData.oGoods.零售价 == new decimal(0))
            {
                rowData.o用户录入.折扣 = new decimal(1);
            }
            else
            {
                rowData.o用户录入.折扣
                    = rowData.o用户录入.卖价 / rowData.oGoods.零售价;
            }

            // The sale amount is rounded to two places. For example, qty 3 × price 3.333 gives
            // 9.999, which becomes 10.00.
            rowData.o计算结果.金额 = CommFun.To_四舍五入(rowData.o用户录入.数量 * rowData.o用户录入.卖价, 2);
            // Unlike the amount and unlike the saved entry, the cost amount here is not rounded.
            // Profit can therefore carry more than two decimals on screen, while return_SoldalixByRow
            // saves rounded values.
            rowData.o计算结果.成本金额 = rowData.o用户录入.数量 * rowData.oNowLib.进价;
            rowData.o计算结果.利润 = rowData.o计算结果.金额 - rowData.o计算结果.成本金额;

            // 非赠品卖价不能为0
            if (rowData.o系统标记.赠品标记 < 1 && rowData.o用户录入.卖价 == new decimal(0))
            {
                o_计算结果 o零 = rowData.o计算结果;
                o零.错误提示 = o零.错误提示 + "卖价为0，";
            }

            // 非零售时检测限价和成本价
            if (rowData.o系统标记.赠品标记 < 1 && _str_销售方式 != "零售")
            {
                string str_errTips = "";

                if (rowData.o用户录入.卖价 < rowData.oGoods.普通限价 && !_isHave_低于普通限价销售权)
                {
                    str_errTips += "售价低于普通限价，";
                }
                else if (rowData.o用户录入.卖价 < rowData.oGoods.最低限价)
                {
                    str_errTips += "售价低于最低限价，";
                }
                else if (rowData.oGoods.不计算库存 < 1 && rowData.o用户录入.卖价 < rowData.oNowLib.进价)
                {
                    //销售出货商品行单价 应大于等于成本价
                    str_errTips += "售价过低,销售价应高于成本价";
                }

                o_计算结果 o = rowData.o计算结果;
                o.错误提示 = o.错误提示 + str_errTips;
            }

            // 序号
            if (rowData.o系统标记.序号 < 1)
            {
                rowData.o系统标记.序号 = 1;
            }
        }

        /// <summary>
        /// 把数据显示到界面
        /// </summary>
        /// <param name="row"></param>
        /// <param name="rowData"></param>
        /// <param name="index"></param>
        private void do_把数据显示到界面(
            DataGridViewRow row, Row_Data rowData, int index, enum_添加商品_特定功能 enum_功能)
        {
            #region 显示新增行
            // Every cell is rewritten from the row data, so after an edit the grid shows the
            // computed price, discount, amount, cost and profit, not the typed text.
            row.Cells[Row_Data.Str_商品_拼音码].Value = rowData.oGoods.拼音码;
            row.Cells[
                Row_Data.Str_商品_商品ID
                ].Value = rowData.oGoods.商品ID;
            row.Cells[Row_Data.Str_商品_品名].Value = rowData.oGoods.品名;
            row.Cells[Row_Data.Str_商品_规格].Value = rowData.oGoods.规格;
            row.Cells[Row_Data.Str_商品_商品备注].Value
                = rowData.oGoods.商品备注;
            row.Cells[Row_Data.Str_商品_品牌].Value
                = rowData.oGoods.品牌;
            row.Cells[Row_Data.Str_商品_商家编码].Value
                = rowData.oGoods.商家编码;
            row.Cells[Row_Data.Str_商品_单位].Value = rowData.oGoods.单位;
            row.Cells[Row_Data.Str_商品_批号].Value = rowData.oNowLib.批号;
            // An unset expiry (DateTime.MinValue) leaves the cell's current value in place instead
            // of showing the minimum date.
            if (rowData.oNowLib.有效期 != DateTime.MinValue)
            {
                row.Cells[
                    Row_Data.Str_商品_有效期
                    ].Value
                    = rowData.oNowLib.有效期;
            }
            row.Cells[
                Row_Data.Str_商品_仓库
                ].Value
                = rowData.oNowLib.仓库;
            row.Cells[Row_Data.Str_商品_条码].Value
                = rowData.oGoods.条码;
            row.Cells[Row_Data.Str_商品_零售价].Value
                = rowData.oGoods.零售价;
            row.Cells[Row_Data.Str_商品_商品分类].Value = rowData.str_商品分类;
            row.Cells[
                Row_Data.Str_商品_序列号
                ].Value
                = rowData.str_序列号;

            row.Cells[Row_Data.Str_商品_卖价].Value
                = rowData.o用户录入.卖价;

            row.Cells[
                Row_Data.Str_商品_数量
                ].Value
                = rowData.o用户录入.数量;

            row.Cells[
                Row_Data.Str_商品_备注
                ].Value
                = rowData.o用户录入.帐备注;
            row.Cells[
                Row_Data.Str_商品_折扣
                ].Value
                = rowData.o用户录入.折扣;
            row.Cells[
                Row_Data.Str_商品_销售额
                ].Value
                = rowData.o计算结果.金额;
            row.Cells[Row_Data.Str_商品_成本金额].Value
                = rowData.o计算结果.成本金额;
            row.Cells[
                Row_Data.Str_商品_利润_和成本金额的差
                ].Value
                = rowData.o计算结果.利润;

            // 显示出错信息
            row.Cells[Row_Data.Str_错误提示].ToolTipText = rowData.o计算结果.错误提示;
            row.Cells[Row_Data.Str_错误提示].Value = rowData.o计算结果.错误提示;
            #endregion

            #region 赠品行变色
            // Gift styling runs last because it reads the Row_Data that was stored in the row's
            // Tag before this call.
            Set_商品行_赠品变红(index);
            #endregion
        }
        #endregion

        #region 读取卖价


        /// <summary>
        /// 获取卖价
        /// </summary>
        /// <param name="index">行号</param>
        /// <returns></returns>
        public decimal get_卖价_by顾客和商品(int index)
        {
            // A row without Row_Data prices at 0.
            Row_Data rowData = (Row_Data)frm.dgv_Main.Rows[index].Tag;
            if (rowData == null) return new decimal(0);

            decimal dec_卖价;
            // The price depends on the goods and on the customer held in the form's data layer.
            dec_卖价 = 售价.Compute_销售价格(rowData.oGoods, frm._o数据层.oCustomer);

            return dec_卖价;
        }






        /// <summary>
        /// 计算卖价_by折扣
        /// </summary>
        /// <param name="rowIndex"></param>
        public void do_计算卖价_by折扣(int rowIndex, Row_Data rowData)
        {
            // The discount is read from the cell's text, not from Row_Data, because the user has
            // just typed it there.
            string str_折扣 = frm.dgv_Main.Rows[rowIndex].Cells[Row_Data.Str_商品_折扣].Value.ToString();

            // An empty cell changes nothing, and the current price stays.
            if (str_折扣 == "")
            {
                return;
            }
            decimal decTmp = DataType.strToDecimal(str_折扣);

            //折扣大于2时，按百分数处理
            if (decTmp > new decimal(2))
            {
                str_折扣 = "0." + str_折扣.Replace(".", "");
                decTmp = DataType.decimal_from_obj(str_折扣);

                //折扣应大于0
                if (decTmp == new decimal(0))
                {
                    decTmp = new decimal(1);
                }
            }

            rowData.o用户录入.折扣 = decTmp;
            // The new price is retail × discount. For example, retail 20 with "85" gives 0.85 × 20
            // = 17.
            rowData.o用户录入.卖价 = rowData.oGoods.零售价 * decTmp;

        }
        #endregion

        #region 界面操作

        /// <summary>
        /// 所有行, 赠品界面设置
        /// </summary>
        public void do_所有行赠品界面设置()
        {
            // This is called after loading so that gift rows read from the database get their
            // color and locked cells. The placeholder row is skipped.
            foreach (DataGridViewRow dgvr in frm.dgv_Main.Rows)
            {
                if (dgvr.IsNewRow == false)
                {
                    Set_商品行_赠品变红(dgvr.Index);
                }
            }
        }

        /// <summary>
        /// 设置商品行赠品是否变色
        /// </summary>
        /// <param name="rowIndex"></param>
        public void Set_商品行_赠品变红(int rowIndex)
        {
            // The placeholder row has no data and is left unstyled.
            if (frm.dgv_Main.Rows[rowIndex].IsNewRow)
            {
                return;
            }

            Row_Data rowData = (Row_Data)frm.dgv_Main.Rows[rowIndex].Tag;

            // Gift rows turn red and get their price and discount cells locked. That lock matches
            // Edit_一行商品, which ignores price changes on gifts.
            if (rowData != null && rowData.o系统标记.赠品标记 > 0)
            {
                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.ForeColor
                    = Color.Red;
                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.SelectionForeColor
                    = Color.Red;
                set_某行的指定列为只读(rowIndex, Row_Data.Str_商品_卖价, true);
                set_某行的指定列为只读(rowIndex, Row_Data.Str_商品_折扣, true);
            }
            else
            {
                // Non-gift rows only get their text color back here. Cell read-only states are not
                // reset by this method.
                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.ForeColor
                     = my_常量.文字颜色;
                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.SelectionForeColor
                    = my_常量.文字颜色;
            }
        }


        #endregion

    }
}
