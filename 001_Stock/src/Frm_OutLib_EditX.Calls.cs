using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// The calls Frm_OutLib_EditX.收款.cs (the sale's payment, btn_销售收款_Click, and its line check) and
    /// Frm_OutLib_EditX.控件事件.cs make by names no file declares: the hidden-string wrapper getText (the obfuscator
    /// stand-in) and one-line members, each the project's own call the name stands for.
    /// </summary>
    public partial class Frm_OutLib_EditX
    {
        /// <summary>Frm_OutLib_EditX.控件事件.cs shows a header field's editor over its label while the mouse is on it (and hides it
        /// after), as the sibling bill editors do inline (Frm_InOrder_Edit: cb_仓库.Visible = true / false).</summary>
        private void SetBtnEditImage(Control ctl, bool isShow) { ctl.Visible = isShow; }

        private static string getText(int id) { return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }

        private static void do_提示保存结果(string str_结果, string str_票类型) { MessageBox.Show(str_结果, str_票类型); }
        private static string get_票类型(o_Piao_Out o) { return o.销售方式; }
        private static int get_单据数据(o_Piao_Out o) { return o.销售票ID; }
        /// <summary>The bill's lines against its totals: "" when they agree, else the message.</summary>
        private static object check_单据(int int_销售票ID, string str_票类型) { return new db_Piao_Out().Check_票帐数据一致性(int_销售票ID); }
        /// <summary>A sale may be paid while no receipt of the receivables holds the bill.</summary>
        private static bool isOk_可收款(string str_销售票ID) { return !biz_YingSF_rec.Check_票已经在应收应付收收款(str_销售票ID); }
        private static object GetDataTable(o_Piao_Out o) { return Parameters.XiaoShou.销售出库.Check_超期销售退货(o); }
        private static object get_错误提示(o_Piao_Out o) { return new db_Piao_Out().do_更新销售票_品种数_成本金额_销售金额(o.销售票ID); }
        private static void msgBox(string str) { MessageBox.Show(str); }
        private static decimal get应收金额(o_Piao_Out o) { return o.销售金额; }
        private static System.DateTime get单据日期(o_Piao_Out o) { return o.日期; }
        private static object get_收款结果(Parameters.XiaoShou.stru_销售收款参数集 stru) { return Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(stru); }
        private static void do_刷新明细(DataGridView dgv) { dgv.Refresh(); }
        private static bool isOk_忙碌状态(Parameters.My_System.BusyState_功能 state) { return Parameters.My_System.忙状态控制.CancelBusy_票(state); }
        private static void do_记录状态(string str, bool isSystem) { Frame.SaveLog.Write_App(str, isSystem); }
        private static void do_状态标题(string str) { Frame.SaveLog.Write_App(str); }
        private static void do_状态明细(string str_名称, string str_值) { Frame.SaveLog.Write_App(str_名称 + str_值); }
        private static decimal get合计金额(o_Piao_Out o) { return o.销售金额; }
        private static decimal get应付金额(o_Piao_Out o) { return o.欠款额; }
        private static bool isOk_金额(decimal d_金额, decimal d_零) { return d_金额 != d_零; }
        private static object get出库票(string str_销售票ID) { return biz_Piao_Out.Query_oByID(str_销售票ID); }
        private static void do_打印(o_Piao_Out o, Common.printType type) { Common.ToPrint.print_收付款(o, type); }
        private static void do_提示(string str) { MessageBox.Show(str); }
        private void do_收款完成() { SetFirstFocus(); }

        private static os_Right get参数() { return biz_Right.os_NowOperatorRights; }
        private static bool isOk参数(os_Right rights, string strType, string strName) { return rights.HaveRight(strType, strName); }
        private static bool is_无效行(DataGridViewRow row) { return row.IsNewRow; }
        private static object get行数据(DataGridViewRow row) { return row.Tag; }
        private static decimal toDecimal(object obj) { return Frame.DataType.decimal_from_obj(obj); }
        private static decimal get商品价格(o_Goods g) { return g.普通限价; }
        private static decimal get转换系数(o_Goods g) { return g.最低限价; }
        private static int get商品标记(o_Goods g) { return g.不计算库存; }
        private static string toText(object obj) { return Frame.DataType.string_from_obj(obj); }
        /// <summary>A sale line's quantity must be above 0, a return line's below 0.</summary>
        private static bool is_销售数量不符(decimal d_数量, decimal d_零) { return d_数量 <= d_零; }
        private static bool is_退货数量不符(decimal d_数量, decimal d_零) { return d_数量 >= d_零; }
        private static object check_低价销售(decimal d_进价, decimal d_卖价, decimal d_普通限价, decimal d_最低限价, bool is_赠品, string str_品名,
            bool is_不计算库存, bool is_低于普通限价销售权, bool is_低于进价销售权)
        {
            return Parameters.ShangPin.售价.check_商品低价销售检查_固定结论(d_进价, d_卖价, d_普通限价, d_最低限价, is_赠品, str_品名, is_不计算库存, is_低于普通限价销售权, is_低于进价销售权);
        }
    }
}
