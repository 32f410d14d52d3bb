/*
 * Drives the buttons and menu items of the outbound-slip edit form through four form events. A
 * one-time setup relabels controls by sales mode and hides the "more functions" button when none
 * of its menu items is visible. A reset restores the editable default state, and a read-only state
 * disables editing and shows the un-audit item. A data-display step hides the
 * unfinished-sales-order marker when the slip has no order ID. The default and read-only handlers
 * set many of the same controls opposite ways, so the order in which the form raises its events
 * decides the final state.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using RightManage;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using Frame;
using Stock.OutLib;
using Finance;

namespace Stock.OutLib
{
    public class Mod_按钮菜单
    {        
        #region 根据参数初始化按钮
               
        public void do_初始化_一次就够(Frm_OutLib_EditX frm, string e)
        {                                                           
            // The 百货超市 mode gets sales-slip wording; every other mode gets delivery-slip and
            // deposit wording.
            frm.lb_PiaoTitle.Text = frm._type_销售方式.Trim() == CommonBiz.str_销售方式_百货超市 ? "销售单" : "发 货 单";
            frm.btn_销售收款.Text = frm._type_销售方式.Trim() == CommonBiz.str_销售方式_百货超市 ? "售款(&K)" : "定金(&K)";
            frm.btn_打印销售单.Text = frm._type_销售方式.Trim() == CommonBiz.str_销售方式_百货超市 ? "打印销售单(&P)" : "打印发货单(&P)";            

            // Enabled only when the current operator holds the sales-collection right at
            // strict-control level; the same check is repeated after each reset.
            frm.btn_销售收款.Enabled = biz_Right.os_NowOperatorRights.HaveRight(CommonBiz.str_权限表通用字段_内容_销售收款权限, CommonBiz.str_权限表通用字段_级别_严格控制);

            frm.btn_用序列号选商品.Visible = frm._type_销售方式 == CommonBiz.str_销售方式_百货超市;
            frm.btn_已销退货选商品.Visible = frm._type_销售方式 == CommonBiz.str_销售方式_其他复杂零售;

            // The menu is shown briefly because WinForms reports ToolStripItem.Visible as false
            // while its owner is not displayed; it is hidden again once the scan is done.
            frm.contextMenuStrip_更多功能.Show(frm.btn_更多功能, 0, 0);
            bool bl = false;
            foreach (ToolStripItem tsi in frm.contextMenuStrip_更多功能.Items)
            {
                if (tsi.Visible == true)
                {
                    bl = true;                    
                    break;
                }
            }
            // With no visible items, or an empty menu, the button stays hidden.
            frm.btn_更多功能.Visible = bl;
            frm.contextMenuStrip_更多功能.Hide();
        }
        #endregion
        #region 显示在默认状态
        public void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX frm, string e)
        {
            frm.btn_商品菜单.Visible = frm.btn_选择商品.Visible = frm.btn_顾客.Visible = frm.btn_小资料.Visible = true;
            frm.btn_保存.Enabled = true;

            
            frm.btn_用序列号选商品.Enabled = true;
            // Re-enabled only if the one-time setup left the button visible.
            if (frm.btn_更多功能.Visible)
            {
                frm.btn_更多功能.Enabled = true;
            }
            // Shown only in 百货超市 mode when selecting sell prices is switched on and the price
            // scheme is purchase-price float.
            frm.btnI_统一设定价格.Visible = (frm._type_销售方式 == CommonBiz.str_销售方式_百货超市 && Frame.global_Set.isSelectSellPrice && global_Set.is_售价方案 == CommonBiz.str_is_售价方案_采购价浮动);
            frm.btnI_订单未采购商品.Visible = false;

            frm.btnI_反审核当前单据.Visible = false;

            frm.btnI_从Excel导入.Visible = frm._type_销售方式 != CommonBiz.str_销售方式_其他复杂零售;
            frm.btn_已销退货选商品.Enabled = frm._type_销售方式 == CommonBiz.str_销售方式_其他复杂零售;

            frm.btn_业务员.Visible = true;

            frm.btn_回收站.Enabled = true;
            frm.btn_回收站.Image = Common.CommonBiz.GetImageResource("RecycleBin_mini_64");
            frm.btn_回收站.Tooltip = "可从回收站恢复已删除的单据";
            // Emptying the recycle list on every state change keeps deleted rows from one slip
            // from reappearing in another.
            frm.mod_销售明细._lst_回收项.Clear();

            frm.btnI_标识未完成销售订单的商品.Visible = true;
            frm.btn_销售收款.Enabled = biz_Right.os_NowOperatorRights.HaveRight(CommonBiz.str_权限表通用字段_内容_销售收款权限, CommonBiz.str_权限表通用字段_级别_严格控制);
        }
        #endregion
        #region 隐藏某些按钮
        public void do_进入只读状态(Frm_OutLib_EditX frm, string e)
        {
            frm.btn_回收站.Enabled = false;
            frm.btn_用序列号选商品.Enabled = false;
            frm.btnI_反审核当前单据.Visible = true;

            frm.btnI_统一设定价格.Visible = frm.btnI_订单未采购商品.Visible = frm.btnI_从Excel导入.Visible = false;

            frm.btnI_标识未完成销售订单的商品.Visible = false;


            frm.mod_销售明细._lst_回收项.Clear();

            frm.btn_回收站.Image = Common.CommonBiz.GetImageResource("RecycleBin_mini_64");

            // Chained assignment disables all five controls at once.
            frm.btn_保存.Enabled = 
                frm.btn_删除单据.Enabled=
                frm.cb_备注.Enabled=frm.btn_销售收款.Enabled =
                frm.btn_已销退货选商品.Enabled = false;


            frm.btn_业务员.Visible = false;
        
        }
        #endregion
        
        public void do_从数据层显示数据(Frm_OutLib_EditX frm, string e)
        {
            // Only a loaded slip whose 订单票ID is 0 hides the marker; otherwise the visibility set
            // by the earlier state handlers stays.
            if (frm._o数据层.oPiao != null && frm._o数据层.oPiao.订单票ID == 0)
            {
                frm.btnI_标识未完成销售订单的商品.Visible =   false;
                return;
            }
        }


        #region 构造函数、注册事件
        public Mod_按钮菜单()
        {
        }               
        

        /// <summary>
        /// Each call adds another set of handlers, so calling it twice on one form runs every
        /// handler twice.
        /// </summary>
        public void do_注册事件(Frm_OutLib_EditX frm_OutLib)
        {            
            frm_OutLib.ev_初始化_一次就够 += new Frm_OutLib_EditX.de_初始化_一次就够_EventHandler(do_初始化_一次就够);
            frm_OutLib.ev_初始化_窗口恢复默认状态 += new Frm_OutLib_EditX.de_初始化_窗口恢复默认状态_EventHandler(do_初始化_窗口恢复默认状态);
            frm_OutLib.ev_进入只读状态 += new Frm_OutLib_EditX.de_进入只读状态_EventHandler(do_进入只读状态);
            frm_OutLib.ev_从数据层显示数据 += new Frm_OutLib_EditX.de_从数据层显示数据_EventHandler(do_从数据层显示数据);
        }
        #endregion
    }
}
