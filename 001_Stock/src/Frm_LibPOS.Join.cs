// Members of the POS cashier (Frm_LibPOS) that its pieces call and no file of the first commit holds,
// written from their callers (see each summary).
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_LibPOS
    {
        /// <summary>
        /// Db.GetObject, which no file holds: the sales ticket the caller's query returns (the checkout's
        /// reload of the ticket), or null when it returns none.
        /// </summary>
        private static class Db
        {
            internal static object GetObject(string sql)
            {
                Parameters.os_Piao_Out os = new Parameters.os_Piao_Out();
                return os.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(sql)) ? os.objs[0] : null;
            }
        }

        /// <summary>
        /// The code typed or scanned at the POS as the lookup's first condition; it has the form of
        /// the scale barcode's condition in return_电子称条件.
        /// </summary>
        private static string return_SqlStr(string code)
        {
            return " isnull(str_条形码,'') = '" + Replace_SqlStr(code) + "'";
        }

        /// <summary>A value put between quotes in the lookup's SQL, its quotes doubled.</summary>
        private static string Replace_SqlStr(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// The index of the grid line that already holds this goods from the same stock batch (same
        /// supplier, store, cost price and batch number), so a second scan adds to its quantity;
        /// gift lines are not merged. -1 when there is none.
        /// </summary>
        private static int FindSameGoodsRow(DataGridView dgv, int int_商品ID, int int_供应商ID, int int_仓库ID, decimal deci_进价, string str_批号)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow)
                    continue;
                if (Frame.DataType.int_from_obj(row.Cells["商品ID"].Value) == int_商品ID
                    && Frame.DataType.int_from_obj(row.Cells["帐供应商ID"].Value) == int_供应商ID
                    && Frame.DataType.int_from_obj(row.Cells["仓库ID"].Value) == int_仓库ID
                    && Frame.DataType.decimal_from_obj(row.Cells["进价"].Value) == deci_进价
                    && Frame.DataType.string_from_obj(row.Cells["批号"].Value) == (str_批号 ?? "")
                    && Frame.DataType.int_from_obj(row.Cells["赠品标志"].Value) != 1)
                    return row.Index;
            }
            return -1;
        }

        /// <summary>Whether the goods of a sale line is on special price (o_Goods.是否特价商品); 0 when it is not found.</summary>
        private static int get_是否特价商品(DataGridViewRow row)
        {
            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(Frame.DataType.string_from_obj(row.Cells["商品ID"].Value));
            return oGoods == null ? 0 : oGoods.是否特价商品;
        }
        /// <summary>
        /// Gives each shortcut button its action name in Tag (the part of its name after "btn_"): initKey
        /// captions the buttons and ProcessCmdKey finds the pressed key's button by it, under the names
        /// the POS settings (FrmD_SetPos) save the keys with. The form's designer sets no Tag.
        /// </summary>
        private void set_按钮动作名()
        {
            foreach (DevComponents.DotNetBar.ButtonX btn in new[] { btn_收款, btn_顾客, btn_挂单, btn_调单, btn_钱箱, btn_全清, btn_改数量,
                btn_改单价, btn_删除, btn_重打, btn_赠品, btn_反审核, btn_POS设置, btn_切换退货状态 })
                btn.Tag = btn.Name.Substring("btn_".Length);
        }

        /// <summary>
        /// Opens a cash drawer wired to the receipt printer: sends the drawer pulse (ESC p) to the
        /// printer as raw data through the Windows print spooler.
        /// </summary>
        private static void sPort(string str_打印机, string str_指令)
        {
            IntPtr hPrinter;
            if (!OpenPrinter(str_打印机, out hPrinter, IntPtr.Zero))
                return;
            DOCINFOA di = new DOCINFOA { pDocName = "Cash drawer", pDataType = "RAW" };
            if (StartDocPrinter(hPrinter, 1, di))
            {
                byte[] bytes = System.Text.Encoding.Default.GetBytes(str_指令);
                int written;
                WritePrinter(hPrinter, bytes, bytes.Length, out written);
                EndDocPrinter(hPrinter);
            }
            ClosePrinter(hPrinter);
        }

        /// <summary>Opens a cash drawer on a serial port (COM2…): writes the drawer pulse (ESC p) to it.</summary>
        private static void OpenCashBoxOfCom(string str_端口)
        {
            using (SerialPort port = new SerialPort(str_端口, 9600))
            {
                port.Open();
                port.Write(new byte[] { 0x1b, 0x70, 0x00, 0x3c, 0xff }, 0, 5);
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter")]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);
        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter")]
        private static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter")]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);
    }
}
