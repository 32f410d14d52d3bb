/*
 * Wires a set of handlers onto a Frm_OutLib_EditX sales form and moves one sales ticket between
 * that form and its data-layer object, frm._o数据层.oPiao. do_读数据到数据层 loads the ticket by ID into
 * oPiao. do_从数据层显示数据 copies it into the controls, and do_从界面读数据_对数据层的Piao赋值 writes the controls
 * and grid totals back into it. do_保存数据 then inserts or modifies it through biz_Piao_Out,
 * depending on the form state. The sale method string, "代销" or "自营", decides which warehouse field
 * and combo option are used throughout.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data;
using DevComponents.Editors.DateTimeAdv;

using Parameters;

namespace Stock.OutLib
{
    public class Mod_销售票
    {
        #region 注册事件
        /// <summary>
        /// 注册事件
        /// </summary>
        /// <param name="frm_OutLib"></param>
        public void do_注册事件(Frm_OutLib_EditX frm_OutLib)
        {
            // Each += adds one more subscriber to the form's multicast event, so calling do_注册事件
            // twice on one form would run every handler twice.
            frm_OutLib.ev_初始化_一次就够                += new Frm_OutLib_EditX.de_初始化_一次就够_EventHandler(do_初始化_一次就够);
            frm_OutLib.ev_初始化_窗口恢复默认状态 += new Frm_OutLib_EditX.de_初始化_窗口恢复默认状态_EventHandler(do_初始化_窗口恢复默认状态);

            frm_OutLib.ev_从数据层显示数据 += new Frm_OutLib_EditX.de_从数据层显示数据_EventHandler(do_从数据层显示数据);

            frm_OutLib.ev_保存前检测界面错误 += new Frm_OutLib_EditX.de_保存前检测界面错误_EventHandler(do_保存前检测界面错误);
            frm_OutLib.ev_保存数据 += new Frm_OutLib_EditX.de_保存数据_EventHandler(do_保存数据);

            frm_OutLib.ev_读数据到数据层 += new Frm_OutLib_EditX.de_读数据到数据层_EventHandler(do_读数据到数据层);
            frm_OutLib.ev_进入只读状态 += new Frm_OutLib_EditX.de_进入只读状态_EventHandler(do_进入只读状态);
        }
        #endregion
        public void do_初始化_一次就够(Frm_OutLib_EditX frm, string e)
        {
            // The date picker is enabled only when HaveRight returns true for this pair of right
            // names; otherwise the date stays at whatever the form sets.
            frm.dtp_日期.Enabled = Parameters.biz_Right.os_NowOperatorRights.HaveRight("采购票", "修改日期");
        }

        #region 窗口恢复默认状态
        public void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX frm, string e)
        {
            // Picks the first salesperson only when none is selected and the list is not empty, so
            // an empty list never gets an out-of-range index.
            if (frm.cb_业务员.SelectedIndex < 0 && frm.cb_业务员.Items.Count > 0)
                frm.cb_业务员.SelectedIndex = 0;

            frm.dtp_日期.Value = Parameters.Biz_Common.CurrentDate();
            frm.txt_日期.Text = frm.dtp_日期.Value.ToString("yyyy-MM-dd");

            frm.txt_票号.Text = "";
            frm.cb_备注.Text = "";
            frm.txt_备注.Text = "";
            frm.txt_单据号.Text = "";

            frm.txt_业务员.Text = frm.cb_业务员.Text;

            // The chained assignment resets item count, quantity and amount to "0" in one
            // statement.
            frm.txt_品种.Text = frm.txt_数量.Text = frm.txt_销售金额.Text = "0";

            // Any sale method other than these two leaves the combo's option unchanged.
            if (frm._type_销售方式 == "代销")
            {
                frm.cb_仓库.option = "业务往来仓库";
            }
            else if (frm._type_销售方式 == "自营")
            {
                frm.cb_仓库.option="其它仓库";
            }

            #region 如果为角色建立的仓库，则直接选为录入仓库
            // In chain mode, a role bound to a warehouse (ID > 0) forces that warehouse. Otherwise
            // the ID saved in the registry is restored, defaulting to 0. For an audited ticket the
            // registry is skipped and 0 is used.
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID > 0)        //角色能绑定到到仓库
            {
                frm.cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
            }
            else
            {
                int old仓库ID = 0;
                if (frm._state.State != Enum_State.已审核)
                {
                    old仓库ID = Frame.CommonX.LoadReg(@"Software\StockSystem\调整仓库ID", @"仓库ID", @"ID", 0);//还原保存的仓库ID
                }
                frm.cb_仓库.SelectedValue = old仓库ID;
            }
            #endregion

            // Runs after SelectedValue is set so the text box mirrors the warehouse actually
            // selected.
            frm.txt_仓库.Text = frm.cb_仓库.Text;

            if (frm._type_销售方式 == "代销")
            {
                // For 代销 the 售价 column shows only when the selected warehouse text is "总仓". For 自营
                // its visibility is left as it was.
                if (frm.cb_仓库.Text == "总仓")
                    frm.dgv_Main.Columns["售价"].Visible = true;
                else
                    frm.dgv_Main.Columns["售价"].Visible = false;
            }

            frm.dgv_Main.Columns["卖价"].Visible = true;
            frm.dtp_日期.Visible = true;

            frm.btn_业务员.Enabled = true;
            frm.btn_删除单据.Enabled = true;
            frm.cb_备注.Enabled = true;
            frm.btn_顾客.Enabled = true;
            frm.txt_顾客IME.Enabled = true;
            frm.cb_业务员.Enabled = true;
        }
        #endregion

        #region 进入只读状态
        /// <summary>
        /// Hides the pickers and editable salesperson and date controls. The text boxes filled by
        /// the other handlers stay visible as the read-only view.
        /// </summary>
        public void do_进入只读状态(Frm_OutLib_EditX frm, string e)
        {
            frm.btn_业务员.Visible = false;
            frm.btn_小资料.Visible = false;
            frm.btn_顾客.Visible = false;
            frm.btn_选择商品.Visible = false;

            frm.cb_业务员.Visible = false;
            frm.dtp_日期.Visible = false;

            frm.cb_业务员.Enabled = false;
        }
        #endregion

        #region 从数据层显示数据
        /// <summary>
        /// Leaves the form untouched when no ticket has been loaded into the data layer.
        /// </summary>
        public void do_从数据层显示数据(Frm_OutLib_EditX frm, string e)
        {
            Parameters.o_Piao_Out o;

            string temp;
            o = frm._o数据层.oPiao;
            if (o == null)
                return;

            frm.dtp_日期.Value = o.日期;
            frm.txt_票号.Text = o.票号;
            frm.cb_业务员.Text = o.业务员;
            frm.cb_备注.Text = o.备注;
            frm.txt_备注.Text = o.备注;
            frm.txt_单据号.Text = o.单据号;
            frm.txt_业务员.Text = frm.cb_业务员.Text;

            frm.txt_日期.Text = frm.dtp_日期.Value.ToString("yyyy-MM-dd");

            int int_go_ID;
            // Reads the same field that do_从界面读数据_对数据层的Piao赋值 writes for each sale method: 退入仓库ID
            // for 代销, 仓库ID otherwise.
            if (frm._type_销售方式 == "代销")
            {
                int_go_ID = o.退入仓库ID;
            }
            else
            {
                int_go_ID = o.仓库ID;
            }

            frm.cb_仓库.SelectedValue = int_go_ID;

            frm.txt_仓库.Text = frm.cb_仓库.Text;

            // A nonzero order ID links the ticket to a sales order. The button appears only when
            // the query's first table has at least one row.
            if (o.订单票ID != 0)
            {
                temp = "";
                Parameters.db_Soldalix_Out_Order soldalix = new db_Soldalix_Out_Order();
                DataSet os_dt = soldalix.Select_销售订单无库存商品(o.订单票ID.ToString(), temp);
                if (os_dt != null && os_dt.Tables[0] != null && os_dt.Tables[0].Rows.Count > 0)
                {
                    frm.btnI_订单未采购商品.Visible = true;
                }
            }

        }
        #endregion

        #region 保存前检查界面错误
        public void do_保存前检测界面错误(Frm_OutLib_EditX frm, string e)
        {
            // Saving is refused with an exception when the data layer holds no ticket.
            if (frm._o数据层.oPiao == null)
            {
                throw new Exception("请先选择商品放到销售单里");
            }
        }
        #endregion

        #region 保存数据
        public void do_保存数据(Frm_OutLib_EditX frm, string e)
        {
            Parameters.o_Piao_Out o, o_copy;
            int id;

            o = frm._o数据层.oPiao;
            id = 0;
            // A new ticket gets a number from SelectMaxNum with prefix "XS" and the current time.
            // Add returns the new ID through ref, which must be stored before the busy-state call
            // uses it.
            if (frm._state.State == Enum_State.未保存)
            {
                o.票号 = Parameters.Biz_Common.SelectMaxNum("XS", DateTime.Now);
                if (Parameters.biz_Piao_Out.Add(o, ref id))
                {
                    o.销售票ID = id;     //；因为保存 时要 检测是否 在编辑暂存区
                }
                else
                {
                    throw new Exception("保存失败");
                }

                if (Parameters.My_System.忙状态控制.SetBusy_票(frm._myBusyState, o.销售票ID) == false)
                {
                    throw new Exception("设置单据忙状态失败");
                }
            }
            else if (frm._state.State == Enum_State.已保存)
            {
                // For a saved ticket the stored copy is reread. Any status other than "Insert"
                // means another client changed it, and the modify is refused. States other than
                // 未保存 and 已保存 save nothing.
                id = o.销售票ID;

                o_copy = Parameters.biz_Piao_Out.Query_PiaoByID(id.ToString());
                if (o_copy == null)
                {
                    throw new Exception("没有找到这个销售单");
                }
                else
                {
                    if (o_copy.票状态 != "Insert")
                    {
                        throw new Exception("其它客户端操作过此票");
                    }
                }

                if (Parameters.biz_Piao_Out.Modify(o) == false)
                {
                    throw new Exception("修改失败");
                }
            }
        }
        #endregion
        #region 读数据到数据层
        public void do_读数据到数据层(Frm_OutLib_EditX frm, int int_销售票ID, bool is_已审核)
        {
            Parameters.o_Piao_Out o_cpoy =null;

            // The non-audited path assigns the queried object directly, while the audited path
            // assigns the result of MyCollect.Copy; both throw when the ID is not found.
            if (!is_已审核)
            {
                frm._o数据层.oPiao = Parameters.biz_Piao_Out.Query_oByID(int_销售票ID.ToString());

                if (frm._o数据层.oPiao == null)
                    throw new Exception("没有这个销售单" + int_销售票ID.ToString());
            }
            else
            {
                o_cpoy = Parameters.biz_Piao_Out.Query_oByID(int_销售票ID.ToString());

                if (o_cpoy == null)
                {
                    throw new Exception("没有这个销售单" + int_销售票ID.ToString());
                }
                else
                {
                    frm._o数据层.oPiao = Frame.MyCollect.Copy<o_Piao_Out>(o_cpoy);
                }
            }
        }
        #endregion

        #region 从界面读数据 对数据层的Piao赋值
        public void do_从界面读数据_对数据层的Piao赋值(Frm_OutLib_EditX frm)
        {
            Parameters.o_Piao_Out o;

            o = frm._o数据层.oPiao;

            // Requires oCustomer to be set, or this line fails with a null reference.
            o.顾客ID = frm._o数据层.oCustomer.顾客ID;

            o.业务员 = frm.cb_业务员.Text;
            o.单据号 = frm.txt_单据号.Text;

            o.日期 = frm.dtp_日期.Value.Date;
            o.时间 = DateTime.Now;

            o.备注 = frm.cb_备注.Text;
           
            o.操作员 = Frame.global_Set.sNowOperatorName;

            // Counts one fewer than the grid's rows, so a grid with 4 rows gives 3.
            o.品种数 = frm.dgv_Main.Rows.Count-1;
            // Totals come from summing the named grid columns and rounding to 2 decimals. Profit
            // is the rounded difference, e.g. 120.50 − 80.25 = 40.25.
            o.销售金额 = Frame.CommFun.GetSumFrom_Dgv(frm.dgv_Main, "列金额", "");
            o.销售金额 = Frame.CommFun.To_四舍五入(o.销售金额,2);

            o.成本金额 = Frame.CommFun.GetSumFrom_Dgv(frm.dgv_Main,  "列成本", "");
            o.成本金额 = Frame.CommFun.To_四舍五入(o.成本金额, 2);

            o.利润 = Frame.CommFun.To_四舍五入(o.销售金额 - o.成本金额, 2);

            // The forced warehouse is set only in chain mode with a nonzero LimitLibID; otherwise
            // 强制仓库ID keeps its prior value.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                o.强制仓库ID = Frame.global_Set.LimitLibID;
            }

            if (frm._type_销售方式 == "代销")
            {
                o.退入仓库ID = Frame.DataType.int_from_obj(frm.cb_仓库.SelectedValue);
            }
            if (frm._type_销售方式 == "自营")
            {
                o.仓库ID = Frame.DataType.int_from_obj(frm.cb_仓库.SelectedValue);
            }

            // Only an unsaved ticket (ID 0) gets its sale method and the "Insert" status that
            // do_保存数据 later checks.
            if (o.销售票ID == 0)
            {
                o.销售方式 = frm._type_销售方式;
                o.票状态 = "Insert";
            }
        }
        #endregion

    }
}
