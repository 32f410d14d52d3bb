/*
 * Manages the customer part of an outbound sales document form. do_注册事件 must run first: it
 * subscribes the handlers to the form's events and stores the form that the other public methods
 * rely on. The form's data layer holds the customer and customer type. do_读数据到数据层 and
 * do_初始化_窗口恢复默认状态 fill them, and do_从数据层显示数据 shows them in txt_顾客. Saving is blocked by an
 * exception when no customer is set. Choosing a new customer reloads the type, recomputes the
 * product rows and totals, and updates the salesperson combo box.
 */
using System;
using System.Windows.Forms;

using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar.Controls;

namespace Stock.OutLib
{
    /// <summary>
    /// 出货单编辑窗口[类:Frm_SortOut销售出库_EditDetail]  的一个功能区块
    /// </summary>
    public class Mod_顾客
    {
        /// <summary>
        /// Set only by do_注册事件. do_选择新顾客, Set_默认业务员, ReCompute_Dgv_Main and the balloon methods
        /// read this field rather than a parameter, so calling them before registration throws
        /// NullReferenceException.
        /// </summary>
        private Frm_OutLib_EditX frm;


   #region ————————  Form、数据层: 注册事件  ——————————

        /// <summary>
        /// Form、数据层: 注册事件
        /// </summary>
        public void do_注册事件( Frm_OutLib_EditX frm_OutLib )
        {
            frm = frm_OutLib;

                // Each handler receives the form as an argument. The event handlers use that
                // argument, while the other methods use the stored field.
                frm_OutLib.ev_初始化_一次就够 += new Frm_OutLib_EditX.de_初始化_一次就够_EventHandler( do_初始化_一次就够 );
                frm_OutLib.ev_初始化_窗口恢复默认状态 += new Frm_OutLib_EditX.de_初始化_窗口恢复默认状态_EventHandler( do_初始化_窗口恢复默认状态 );

                //读 -> 数据层 事件
                frm_OutLib.ev_从数据层显示数据 += new Frm_OutLib_EditX.de_从数据层显示数据_EventHandler( do_从数据层显示数据 );

                //界面 -> 数据层 事件
                frm_OutLib.ev_保存前检测界面错误 += new Frm_OutLib_EditX.de_保存前检测界面错误_EventHandler( do_保存前检测界面错误 );


                //初始化数据层 (以下的事件注意，所有的写操作，必须在与界面对齐后进行。    }
                //同理  读操作，必须在与数据层对齐后进行.  不同模块的   do_读取数据到数据层()  v都必须按统一顺序调用。  =>   否则可能导致相互丢失、抢占资源
                {
                    //读 -> 数据层 事件
                    frm_OutLib.ev_读数据到数据层 += new Frm_OutLib_EditX.de_读数据到数据层_EventHandler( do_读数据到数据层 );
                }

                frm_OutLib.ev_进入只读状态 += new Frm_OutLib_EditX.de_进入只读状态_EventHandler( do_进入只读状态 );
        }





        /// <summary>
        /// Form、数据层: 注册事件->    do_初始化_一次就够
        /// </summary>
        public void do_初始化_一次就够( Frm_OutLib_EditX frm, string e )
        {

        }



        /// <summary>
        /// Form、数据层: 注册事件->    do_初始化_窗口恢复默认状态
        /// </summary>
        public void do_初始化_窗口恢复默认状态( Frm_OutLib_EditX frm, string piaoID )
        {
            // Both boxes are cleared on every reset. Only an empty piaoID, meaning a new document,
            // goes on to load the default customer. For any other value the method only clears the
            // boxes.
            frm.txt_顾客.Text = "";
            frm.txt_顾客IME.Text = "";

            if( "" == piaoID )
            {
                frm._o数据层.oCustomer = biz_Customer.GetDefaultCustomer();
                // If there is no default customer, an empty o_Customer is stored so later reads of
                // oCustomer members do not hit null.
                if( frm._o数据层.oCustomer == null )
                {
                    SaveLog.Write_App( "Mod顾客  do_初始化_窗口恢复默认状态" );
                    frm._o数据层.oCustomer = new o_Customer();
                    frm._o数据层.oCustomerType = null;
                    // Returning here skips filling the text box and setting the salesperson, so
                    // the boxes stay blank and cb_业务员 keeps its value.
                    return;
                }

                // The type is cleared first so a type left from an earlier customer cannot survive
                // when the new customer has 顾客类型ID 0.
                frm._o数据层.oCustomerType = null;
                if( frm._o数据层.oCustomer.顾客类型ID > 0 )
                {
                    // Without this branch oCustomerType stays null.
                    frm._o数据层.oCustomerType = ComRefresh_小资料仓库.Get_顾客类型( frm._o数据层.oCustomer.顾客类型ID );
                }
                frm.txt_顾客.Text = frm._o数据层.oCustomer.顾客名称 + Get_顾客_折扣( frm._o数据层.oCustomer, frm._o数据层.oCustomerType );

                Set_默认业务员( frm._o数据层.oCustomer );
            }
        }



        /// <summary>
        /// Form、数据层: 注册事件->    do_进入只读状态  
        /// </summary>
        public void do_进入只读状态( Frm_OutLib_EditX frm, string e )
        {
            // The chained assignment disables both the choose button and the pinyin box. txt_顾客
            // itself is left as it is.
            frm.btn_顾客.Enabled = frm.txt_顾客IME.Enabled = false;
        }



        /// <summary>
        /// Form、数据层: 注册事件->    从数据层显示数据
        /// </summary>
        public void do_从数据层显示数据( Frm_OutLib_EditX frm, string e )
        {
            // This dereferences oCustomer without a check. It relies on the read and reset paths
            // having stored a non-null object.
            frm.txt_顾客.Text = frm._o数据层.oCustomer.顾客名称 + Get_顾客_折扣( frm._o数据层.oCustomer, frm._o数据层.oCustomerType );
        }




        /// <summary>
        /// Form、数据层: 注册事件->    do_保存前检测界面错误
        /// </summary>
        public void do_保存前检测界面错误( Frm_OutLib_EditX frm, string e )
        {
            // The problem is signalled by throwing, and the message asks the user to select a
            // customer.
            if( frm._o数据层.oCustomer.顾客ID < 1 )
            {
                throw new Exception( "请选择顾客" );
            }
        }







        /// <summary>
        /// Form、数据层: 注册事件->    (数据层从数据库取*不*提交界面的数据)->    do_读数据到数据层
        /// </summary>
        public void do_读数据到数据层( Frm_OutLib_EditX frm, int int_销售票ID, bool is_已审核 )
        {
            o_Customer customer = null;

            // The customer ID comes from the already loaded document header oPiao. A value of 0 or
            // less means the document has no customer.
            int int_数据层_顾客ID = frm._o数据层.oPiao.顾客ID;
            if( int_数据层_顾客ID > 0 )
            {
                frm._o数据层.oCustomer = biz_Customer.Query_oByID( int_数据层_顾客ID.ToString() );
            }

            // Falls back when there is no ID or the lookup returned null. If the default customer
            // is also missing, an empty object is used, so oCustomer is never null when this
            // method ends.
            if( int_数据层_顾客ID <= 0 || null == frm._o数据层.oCustomer )
            {
                customer = biz_Customer.GetDefaultCustomer();
                if( null == customer )
                    frm._o数据层.oCustomer = new o_Customer();
                else
                    frm._o数据层.oCustomer = customer;
            }

            frm._o数据层.oCustomerType = null;

            if( frm._o数据层.oCustomer.顾客类型ID > 0 )
                frm._o数据层.oCustomerType = ComRefresh_小资料仓库.Get_顾客类型( frm._o数据层.oCustomer.顾客类型ID );
        }




        /// <summary>
        /// 选择[新顾客]
        /// </summary>
        public void do_选择新顾客()
        {
            // Set true when a customer object was already present, meaning this call replaces a
            // customer rather than setting the first one.
            bool b_是否换人 = false;

            Common.FrmD_ChooseCustomer form = new Common.FrmD_ChooseCustomer();
            // The current pinyin text is handed to the dialog as its starting search text.
            form.sPIM = frm.txt_顾客IME.Text;
            // Cancelling the dialog, or confirming without a selection, leaves the data layer and
            // all controls unchanged.
            if( DialogResult.OK != form.ShowDialog() )
                return;

            if( null == form.oCustomer )
                return;

            if( null != frm._o数据层.oCustomer )
                b_是否换人 = true;

            frm._o数据层.oCustomer = form.oCustomer;
            frm._o数据层.oCustomerType = null;

            if( frm._o数据层.oCustomer.顾客类型ID > 0 )
                frm._o数据层.oCustomerType = ComRefresh_小资料仓库.Get_顾客类型( frm._o数据层.oCustomer.顾客类型ID );



            //Show数据
            frm.txt_顾客.Text = frm._o数据层.oCustomer.顾客名称 + Get_顾客_折扣( frm._o数据层.oCustomer, frm._o数据层.oCustomerType );
            frm.txt_顾客IME.Text = frm._o数据层.oCustomer.拼音码;

            if( frm._o数据层.oCustomer.默认业务员ID > 0 )
                frm.cb_业务员.SelectedValue = frm._o数据层.oCustomer.默认业务员ID;


            // When there is more than one grid row and a customer was replaced, the user confirms.
            // Cancel keeps the old row prices and skips the recompute, the totals refresh and
            // Set_默认业务员, leaving only focus on the salesperson box.
            if( frm.dgv_Main.Rows.Count > 1 && b_是否换人 )
            {
                if( DialogResult.Cancel == MessageBox.Show( "顾客已更换，要按新顾客重新计算商品吗？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk ) )
                {
                    frm.cb_业务员.Focus();
                    return;
                }
            }

            frm.cb_业务员.Visible = true;



            #region ################  显示折头和小计  ################

            //修改后, 需要重新计算并Show[轮廓子表-折头和小计]
                ReCompute_Dgv_Main();
                // Totals are refreshed after every row has been recomputed, so the sums use the
                // new customer's prices.
                frm.do_刷新合计();

            #endregion

            frm.cb_业务员.Focus();


            // When replacing with a customer whose 默认业务员ID is 0, the salesperson already selected
            // is kept instead of falling back to the machine default or blank.
            if( b_是否换人 && null != frm._o数据层.oCustomer && frm._o数据层.oCustomer.默认业务员ID == 0 )
                return;

            Set_默认业务员( frm._o数据层.oCustomer );
        }



        /// <summary>
        /// 顾客改变后,有关业务员变化?
        /// </summary>
        /// <param name="customer"></param>
        public void Set_默认业务员( o_Customer customer )
        {
            // Priority runs from the customer's default salesperson, to the machine default, to a
            // blank box. For example, customer 0 with machine default 5 selects 5.
            if( customer != null && customer.默认业务员ID > 0 )
            {
                frm.cb_业务员.SelectedValue = customer.默认业务员ID;
            }
            else
            {
                if( Frame.global_Set.int_本机默认业务员ID != 0 )
                {
                    frm.cb_业务员.SelectedValue = Frame.global_Set.int_本机默认业务员ID;
                }
                else
                {
                    frm.cb_业务员.Text = "";
                }
            }
        }


        /// <summary>
        /// 重算所有有效商品行，总是返回 true
        /// </summary>
        /// <returns></returns>
        private bool ReCompute_Dgv_Main()
        {
            Row_Data o = null;

            // Skips the new row, rows whose 商品ID is empty or below 1, rows without a Row_Data tag,
            // and gift rows. Every other row is recomputed through mod_销售明细.Edit_一行商品 with two
            // empty strings.
            for( int int_姓 = 0; int_姓 < frm.dgv_Main.RowCount; int_姓++ )
            {
                if( frm.dgv_Main.Rows[int_姓].IsNewRow == true )
                    continue;

                if( frm.dgv_Main.Rows[int_姓].Cells["商品ID"].Value == null )
                    continue;

                if( Frame.DataType.strToInt( frm.dgv_Main.Rows[int_姓].Cells["商品ID"].Value.ToString() ) < 1 )   //不管
                    continue;

                o = (Row_Data)frm.dgv_Main.Rows[int_姓].Tag;
                if( o == null )
                    continue;

                if( o.o系统标记.赠品标记 == 1 )   //不管
                    continue;

                //有效货品行，开始重新计算!
                frm.mod_销售明细.Edit_一行商品( int_姓, "", "" );    //重算所有商品

            }

            return true;
        }


        /// <summary>
        /// 根据顾客资料,计算并返回[顾客]文本框的显示文本。
        /// </summary>
        /// <param name="oCustomer"></param>
        /// <returns></returns>
        private string Get_顾客_折扣( o_Customer oCustomer, o_CustomerType oCustomerType )
        {
            // Customers with an ID below 1, such as the empty placeholder object, get no suffix.
            if( oCustomer.顾客ID < 1 )
            {
                return "";
            }

            // In price-scheme mode ("1") the suffix shows the customer's selected price instead of
            // a discount.
            if( "1" == global_Set.is_售价方案 )
            {
                return "(" + oCustomer.选定价格;
            }

            if( null == oCustomerType )
                return "";

            // The 折扣 fraction is scaled to the Chinese 折 form, and "0.##" drops trailing zeros.
            // For example, 0.85 gives "(85折)" and 0.875 gives "(87.5折)".
            decimal return_decimal = oCustomerType.折扣 * 100;

            return "(" + return_decimal.ToString( "0.##" ) + "折)";
        }

        #endregion


        #region ————————  界面一些外围显示功能  —————————
        /// <summary>
        /// 
        /// </summary>
        public void ShowBalloon_顾客信息_()
        {
            // The caption is set only when a customer exists. Otherwise no balloon is shown.
            if( frm._o数据层.oCustomer != null )
            {
                frm.balloonTip_顾客.SetBalloonCaption( frm.txt_顾客, "顾客信息" );
            }
            else
            {
                return;
            }


            string sText = GetCustomerInfo();

            frm.balloonTip_顾客.SetBalloonText( frm.txt_顾客, sText );
            frm.balloonTip_顾客.ShowBalloon( frm.txt_顾客 );
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private string GetCustomerInfo()
        {
            string sRetValue = "";

            if( frm._o数据层.oCustomer == null )
                return sRetValue;

            // Each line ends with a line break.
            sRetValue += "名称=" + frm._o数据层.oCustomer.顾客名称 + "\n";

            // A missing type still produces a "类型=" line, so the balloon always has the same
            // lines.
            if( frm._o数据层.oCustomerType != null )
            {
                sRetValue += "类型=" + frm._o数据层.oCustomerType.类型名称 + "\n";
            }
            else
            {
                sRetValue += "类型=" + "\n";
            }

            sRetValue += "积分=" + frm._o数据层.oCustomer.积分.ToString() + "\n";
            sRetValue += "应收额＝" + frm._o数据层.oCustomer.应收额.ToString() + "\n";
            // Only 预收款 is trimmed with "0.##". The account-opening date is written as year, month
            // and day with Chinese unit characters.
            sRetValue += "预收款＝" + frm._o数据层.oCustomer.预收款.ToString( "0.##" ) + "\n";
            sRetValue += "所属区域=" + frm._o数据层.oCustomer.所属区域 + "\n";
            sRetValue += "开户日期=" + frm._o数据层.oCustomer.开户日期.ToString( "yyyy年M月d日" ) + "\n";
            sRetValue += "联系电话=" + frm._o数据层.oCustomer.联系电话 + "\n";
            sRetValue += "地址=" + frm._o数据层.oCustomer.顾客地址 + "\n";
            sRetValue += "证件号码=" + frm._o数据层.oCustomer.证件号码 + "\n";
            sRetValue += "备注=" + frm._o数据层.oCustomer.顾客备注 + "\n";

            return sRetValue;
        }

        #endregion

    }
}
