/*
 * Loads one purchase-order ticket by stock-movement type and ticket number, copies its header
 * fields, supplier name, warehouse name and detail table into an o_票账信息 object, adds item count,
 * quantity total and value total from the detail rows, and hands the result to the floating window
 * via Show_票账信息. Only the first row of the returned view is read.
 */
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Parameters;
using Common;
using Frame;

using My = Frame.CommonX ;
using 汉 = Frame.CommFun ;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {

        #region 字段
        private enum State_窗口票状态
        {
            未设置 = 0 ,
            // 主表的状态
            新增 = 1 ,
            修改 = 2 ,
            只读 = 3
        }
        #endregion

        #region 方法
        private void F_采购浮窗显示票账信息( string strTable_出入库类型 , string 票号 )
        {
            db_Soldalix_In_Order db = new db_Soldalix_In_Order();
            // dv[0] assumes at least one row; an empty result throws before anything is shown.
            DataView dv = db.SelectBy_InPiaoID_浮窗显示( strTable_出入库类型 , 票号 ).Tables[0].DefaultView;
            o_票账信息 o_Piao = new o_票账信息();
            o_Piao._票账类型 = enum_浮窗显示票账类型.采购订单;
            o_Piao._票ID = 票号;

            o_Piao._票号 = ((o_Piao_In_Order)dv[0]["o_Piao"]).票号;
            o_Piao._日期 = ((o_Piao_In_Order)dv[0]["o_Piao"]).录入日期.ToString();
            o_Supplier os_card = biz_Supplier.Query_oByID(((o_Piao_In_Order)dv[0]["o_Piao"]).供应商ID.ToString());
            o_Piao._客户或供应商 = os_card.名称;
            o_Piao._单据号 = ((o_Piao_In_Order)dv[0]["o_Piao"]).单据号;
            o_Piao._采购员或业务员 = ((o_Piao_In_Order)dv[0]["o_Piao"]).经办人;
            o_Piao._交货日期 = ((o_Piao_In_Order)dv[0]["o_Piao"]).交货日期.ToString();
            o_Piao._仓库信息 = ((o_Lib)dv[0]["o_Lib"]).仓库名称;

            o_Piao._备注信息 = ((o_Piao_In_Order)dv[0]["o_Piao"]).备注;

            // Item count is the detail row count, so three detail rows give "3".
            o_Piao._合计品种 = ((DataTable)dv[0]["dt_SoldalixData"]).Rows.Count.ToString();
            o_Piao._合计数量 = 汉.GetSumFromDataTable((DataTable)dv[0]["dt_SoldalixData"], "_数量").ToString();
            o_Piao._合计金额 = 汉.GetSumFromDataTable((DataTable)dv[0]["dt_SoldalixData"], "_实价值").ToString();
            o_Piao._账明细数据 = (DataTable)dv[0]["dt_SoldalixData"];

            _FrmD_浮窗显示票账信息.Show_票账信息(o_Piao);
        }

      
        #endregion
    }
}
