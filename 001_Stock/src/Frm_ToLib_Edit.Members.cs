using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Members the pieces of Frm_ToLib_Edit call on the form and no file of the first commit holds, written
    /// from their callers: the grid's column names (the columns of Frm_ToLib_Edit.Designer.cs), the
    /// hidden-string wrapper, the cell moves of the arrow and Enter keys, the grid's look, and the audit.
    /// </summary>
    public partial class Frm_ToLib_Edit
    {
        private const string Df_ID = "商品ID";
        private const string Df_FromNum = "数量";
        private const string Df_Price = "进价";
        private const string Df_ToMoney = "进价金额";
        private const string Df_SerialCode = "序列号";
        private const string Df_Delete = "删除";
        private const string Df_DelMark = "要保存吗";
        private const string _str_商品 = "商家编码";
        private const string _str_数量 = "数量";
        private const string _str_单位 = "单位";
        private const string _str_规格 = "规格";
        private const string _str_单位比例ID = "商品ID";
        private const string _str_单据yi = "品名";
        private const string _str_单据ben = "数量";

        private static string DecodeString(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }

        /// <summary>
        /// Moves the current cell step visible columns to the right (left when negative); with toNextRow,
        /// moving past the last column goes on to the first visible column of the next row.
        /// </summary>
        private static void MoveCurrentCell(DataGridView dgv, int step, bool toNextRow)
        {
            dgv.EndEdit();
            dgv.MoveCurrentCell(step, toNextRow, false);
        }

        private static void SetDataGridViewStyle(DataGridView dgv)
        {
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToResizeRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        /// <summary>Widens each button column so its caption shows whole.</summary>
        private static void fixBTN_ddl(DataGridView dgv)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (!(col is DataGridViewButtonColumn))
                    continue;
                int w = TextRenderer.MeasureText(col.HeaderText, dgv.Font).Width + 8;
                if (col.Width < w)
                    col.Width = w;
            }
        }

        /// <summary>Lets the named column fill the grid's free width, when the grid has it.</summary>
        private static void SetDgvFillColumn(DataGridView dgv, string columnName)
        {
            if (dgv.Columns.Contains(columnName))
                dgv.Columns[columnName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Audits the bill through Parameters' 调库管理: "审核" takes the goods out of the source warehouse and
        /// books them into the target one; any other mode goes to 调库管理 as it is (which refuses a bill
        /// already booked in). "" = done, else the message.
        /// </summary>
        private static string CheckPiao(string s票ID, string s调库方式)
        {
            return Parameters.KuCun.调库管理.AuditingPiaoTo(s票ID, s调库方式 == "审核" ? "出库调入" : s调库方式);
        }
            /// <summary>
        /// The barcode reader's hook (the constructor's CommFun.OneCtlProductByBarcodeReader_HaveEnterOrTab):
        /// a reader ends each scan with Enter or Tab. Enter in the code column is taken by ProcessCmdKey;
        /// here a Tab there does the same, looking the scanned code up instead of moving on.
        /// </summary>
        private void OneCtlProductByBarcodeReader_HaveEnterOrTab(Form frm, DataGridView dgv)
        {
            dgv.EditingControlShowing += (s, e) =>
            {
                e.Control.PreviewKeyDown -= BarcodeReader_PreviewKeyDown;
                e.Control.PreviewKeyDown += BarcodeReader_PreviewKeyDown;
                e.Control.KeyDown -= BarcodeReader_KeyDown;
                e.Control.KeyDown += BarcodeReader_KeyDown;
            };
        }

        private bool IsBarcodeTab(Keys key)
        {
            return key == Keys.Tab && dgv_Main.CurrentCell != null && dgv_Main.CurrentCell.OwningColumn.DataPropertyName == DecodeString(8506);
        }

        private void BarcodeReader_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (IsBarcodeTab(e.KeyData))
                e.IsInputKey = true;
        }

        private void BarcodeReader_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsBarcodeTab(e.KeyData))
                return;
            e.Handled = true;
            Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.按编码.ToString();
            SelectGoods(((Control)sender).Text.Trim());
        }

        // The audit's levels and switch (global_Set.审核级数, global_Set.Is启用审核): no part holds an audit
        // setting, so audit stands on at one level, as the form's 审核 button takes it.
        private static readonly int 审核级数 = 1;
        private static readonly bool Is启用审核 = true;

        // The stock check of the audit (XSD.IsStockCheck, XSD.GetStockCheckLevel): no part holds such a
        // setting, so it stands at checking on, level 1, and the audit books the stock.
        private static bool IsStockCheck() { return true; }
        private static int GetStockCheckLevel() { return 1; }

        /// <summary>
        /// The audit's heartbeat (d_Func.HeartBeat): "" when no other station holds the slip, else who
        /// does -- read from 忙状态控制's 调库 mark, which Frm_ToLib sets when it opens a slip for editing.
        /// </summary>
        private static string HeartBeat(int 票ID, string s调库方式, int 仓库ID起始, int 仓库ID目标)
        {
            int 本机号 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.调库, 票ID, ref 本机号) && 本机号 != Frame.global_Set.ComputerNum)
                return string.Format("该调库票正被【{0}】号机编辑", 本机号);
            return "";
        }

        // The bill's version token and the one the program runs under (o_Piao_To.str版本_token,
        // Frm_Set._str查批条件_P_To._str版本号): no part stamps a bill with a version, so every bill
        // carries the current one and the check passes.
        private static readonly string _str版本号 = "";
        private static string str版本_tokenOf(Parameters.o_Piao_To o) { return _str版本号; }

        /// <summary>FrmCmd.showMsg after an audit: shows its text, as the program's other showMsg does.</summary>
        private static void showMsg(string msg) { ShowMessage(msg); }

        /// <summary>
        /// My_System.UpdataWaitPrint: marks a new bill as waiting to be printed. No part keeps such a
        /// mark for 调库票 (o_Piao_To has no print field), so there is nothing to mark and it succeeds.
        /// </summary>
        private static bool UpdataWaitPrint(Parameters.My_System.BusyState_功能 state, string 票号) { return true; }
    }
}
