namespace Finance.Properties
{
    /// <summary>
    /// The texts Frm_FinanceRecord reads from Finance's resources. No file of the first commit holds this
    /// resource set, so these are its plainest form, written from the names the form reads: the labels of
    /// the statistics, the grid-name prefixes (资产/经营), the asset kinds its pictures show (现金, 银行,
    /// 固定资产), the right that editing the bank accounts asks (账户/设置, as FrmD_SupplierPay asks it) and
    /// the messages of printing a record.
    /// </summary>
    internal static class Resources
    {
        internal static string Frm_FinanceRecord_现金1 { get { return "现金："; } }
        internal static string Frm_FinanceRecord_现金2 { get { return " 元"; } }
        internal static string Frm_FinanceRecord_银行1 { get { return "银行："; } }
        internal static string Frm_FinanceRecord_银行2 { get { return " 元"; } }
        internal static string Frm_FinanceRecord_固定资产1 { get { return "固定资产："; } }
        internal static string Frm_FinanceRecord_固定资产2 { get { return " 元"; } }
        internal static string Frm_FinanceRecord_RowPrintColor_资产 { get { return "资产"; } }
        internal static string Frm_FinanceRecord_RowPrintColor_经营 { get { return "经营"; } }
        internal static string Frm_FinanceRecord_img_现金_Click_现金 { get { return "现金"; } }
        internal static string Frm_FinanceRecord_img_银行_Click_银行 { get { return "银行"; } }
        internal static string Frm_FinanceRecord_img_现金_Click_固定资产 { get { return "固定资产"; } }
        internal static string Frm_FinanceRecord_btn_编辑银行_Click_模块 { get { return "账户"; } }
        internal static string Frm_FinanceRecord_btn_编辑银行_Click_权限 { get { return "设置"; } }
        internal static string Frm_FinanceRecord_btn_编辑银行_Click_NoRight { get { return "您没有编辑银行账户的权限！"; } }
        internal static string Frm_FinanceRecord_资产_经营打印_Click_NoRight { get { return "请先选择要打印的帐目记录！"; } }
        internal static string Frm_FinanceRecord_资产_经营打印_Click_SaleOut { get { return "该帐目记录不能打印！"; } }
        internal static string Frm_FinanceRecord_资产_经营打印_Click_NoRecord { get { return "没有可打印的记录！"; } }
        internal static string MsgTitle_Remind { get { return "系统提示"; } }
    }
}
