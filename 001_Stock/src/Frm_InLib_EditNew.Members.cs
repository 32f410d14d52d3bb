using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Parameters;
using Parameters.CaiGou;

namespace Stock
{
    /// <summary>
    /// Frm_InLib_EditNew's constructor, load, audit, delete and the handlers its designer wires: the pieces that hold them
    /// (Frm_InLib_EditNew.另一版本.*.cs) are other rewrites of the form, written against names no part holds, so these are written after
    /// Frm_InLib_Edit.Members on o_Piao_In / o_Soldalix_InNew and Parameters' 采购入库 (the new-goods / mode-A audit).
    /// Window states as Frm_InLib_INI hands them: 新增状态, 修改状态, 只读状态.
    /// </summary>
    public partial class Frm_InLib_EditNew
    {
        public Parameters.o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }

        public Frm_InLib_EditNew()
        {
            lst_回收项 = new List<DataGridViewRow>();
            InitializeComponent();
        }

        /// <summary>The window state in which the header's edit controls show on mouse-over (the pieces' scFrame).</summary>
        private string scFrame
        {
            get { return _WindowState == "只读状态" ? null : _WindowState; }
        }

        /// <summary>The names the pieces read through G: the goods-code column, and whether the warehouse is fixed (no setting of the program fixes it).</summary>
        private static class G
        {
            public const string MC物品代码 = "商家编码";
            public static bool b固定仓库 = false;
        }

        private void Frm_InLib_EditNew_Load(object sender, EventArgs e)
        {
            if (_WindowState == "修改状态" || _WindowState == "只读状态")
            {
                _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
                if (_oPiaoIn == null)
                    MessageBox.Show("不存在此票", "加载失败!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (_WindowState == "新增状态" || _oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.票状态 = 采购入库.票状态_新增票;
                _oPiaoIn.入库方式 = _PiaoType;
                // 11: an opening-stock receipt of new goods (mode A), 1: a new-goods purchase; both are audited as new goods.
                _oPiaoIn.新商品标志 = _enum_库存初始化方式 == Enum_库存初始化方式.库存初始化方式A ? 11 : 1;
            }
            if (_oPiaoIn.供应商ID > 0)
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
            if (_oSupplier == null)
                _oSupplier = biz_Supplier.GetDefaultSupplier() ?? new o_Supplier();

            // The guards of the form's load (Frm_InLib_EditNew.另一版本.加载.cs), on this grid's columns.
            if (!Frame.fenverel_Code._testOk)
            {
                dgv_Main.Columns["进价"].ReadOnly = dgv_Main.Columns["金额"].ReadOnly = true;
            }
            if (!Common.testSomething._testHenHao)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            if (_enum_库存初始化方式 != Enum_库存初始化方式.新商品入库)
            {
                lb_PiaoTitle.Text = _enum_库存初始化方式.ToString();
                lb_供应商.Visible = txt_供应商IME.Visible = btn_供应商.Visible = txt_供应商.Visible = false;
                lb_采购员.Visible = cb_采购员.Visible = txt_采购员.Visible = false;
            }
            txt_供应商.Text = _oSupplier.名称;
            if (_oPiaoIn.入库票ID > 0)
            {
                Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);
                refresh_票显示();
            }
            else
            {
                dtp_日期.Value = DateTime.Now;
                txt_票号.Text = Biz_Common.SelectMaxNum(_oPiaoIn.入库方式, DateTime.Now);
            }
            set_刷新合计();
            if (_WindowState == "只读状态" || _oPiaoIn.票状态 == 采购入库.票状态_已审核)
                setControlsReadOnly();
        }

        private void Frm_InLib_EditNew_Shown(object sender, EventArgs e)
        {
            dgv_Main.Select();
        }

        private void refresh_票显示()
        {
            txt_票号.Text = _oPiaoIn.票号;
            dtp_日期.Value = _oPiaoIn.日期;
            txt_日期.Text = _oPiaoIn.日期.ToShortDateString();
            txt_采购员.Text = cb_采购员.Text = _oPiaoIn.采购员;
            txt_单据号.Text = _oPiaoIn.单据号;
            if (_oPiaoIn.仓库ID > 0)
                cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
            txt_仓库.Text = cb_仓库.Text;
            cb_备注.Text = txt_备注.Text = _oPiaoIn.备注;
        }

        private void setControlsReadOnly()
        {
            dgv_Main.ReadOnly = true;
            btn_审核入库.Enabled = btn_删除单据.Enabled = btn_选择商品.Enabled = btn_选择已有商品.Enabled = btn_从Excel导入.Enabled = btn_供应商.Enabled = false;
            cb_仓库.Visible = cb_采购员.Visible = cb_备注.Visible = txt_单据号.Visible = dtp_日期.Enabled = false;
        }

        /// <summary>A grid line with neither a name nor a goods ID is blank and is neither checked nor saved.</summary>
        private bool Is_Null_dgvr(DataGridViewRow dgvr)
        {
            return dgvr.IsNewRow || (Convert.ToString(dgvr.Cells["品名"].Value).Trim() == "" && Convert.ToInt32(dgvr.Cells["商品ID"].Value) == 0);
        }

        private bool rowIsEmpty(DataGridViewRow row)
        {
            return Is_Null_dgvr(row);
        }

        /// <summary>The save check: a receipt needs a warehouse and at least one line; every line needs a name and a quantity. "" when it may be saved.</summary>
        private string check_保存()
        {
            if (cb_仓库.Visible && Convert.ToInt32(cb_仓库.SelectedValue ?? 0) <= 0 && txt_仓库.Text == "")
                return "请选择仓库";
            int lines = 0;
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (Is_Null_dgvr(dgvr)) continue;
                lines++;
                if (Convert.ToString(dgvr.Cells["品名"].Value).Trim() == "")
                    return string.Format("第{0}行没有品名", dgvr.Index + 1);
                if (Convert.ToDecimal(dgvr.Cells["数量"].Value ?? 0m) == 0)
                    return string.Format("第{0}行数量为0", dgvr.Index + 1);
            }
            return lines == 0 ? "没有商品" : "";
        }

        private void Fill_PiaoIn()
        {
            _oPiaoIn.日期 = dtp_日期.Value;
            _oPiaoIn.时间 = DateTime.Now;
            _oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
            _oPiaoIn.采购员 = cb_采购员.Text;
            _oPiaoIn.仓库ID = Convert.ToInt32(cb_仓库.SelectedValue ?? 0);
            _oPiaoIn.供应商ID = _oSupplier.供应商ID;
            _oPiaoIn.单据号 = txt_单据号.Text;
            _oPiaoIn.备注 = cb_备注.Text;
            decimal sum = 0; int n = 0;
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (Is_Null_dgvr(dgvr)) continue;
                n++;
                sum += Convert.ToDecimal(dgvr.Cells["金额"].Value ?? 0m);
            }
            _oPiaoIn.品种数 = n;
            _oPiaoIn.入库金额 = sum;
        }

        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            dgv_Main.EndEdit();
            string msg = check_保存();
            if (msg == "")
            {
                Fill_PiaoIn();
                msg = Save_PiaoSoldalix_采购新商品入库(_oPiaoIn, _oPiaoIn.入库票ID > 0 ? "Edit" : "Add");
            }
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            msg = Frm_InLib_Edit.Audit_入库票(_oPiaoIn, _oSupplier, _enum_库存初始化方式);
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            _oPiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString()) ?? _oPiaoIn;
            setControlsReadOnly();
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (!Frm_InLib_Edit.Delete_入库票(_oPiaoIn))
                return;
            _isDel = true;
            Close();
        }

        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            if (_oPiaoIn.入库票ID > 0)
                ToPrint.print_入库单(_oPiaoIn.入库票ID, _PiaoType, printType.prType_预览_打印);
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm.sPIM = txt_供应商IME.Text;
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            _oSupplier = frm.oSupplier;
            txt_供应商.Text = _oSupplier.名称;
        }

        /// <summary>The recycle bin (as Frm_InLib_EditNew.另一版本.回收站.cs has it): each deleted line is a menu item that puts it back.</summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (lst_回收项.Count < 1)
                return;
            contextMenuStrip_回收站.Items.Clear();
            foreach (DataGridViewRow row in lst_回收项)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(Convert.ToString(row.Cells[dgv_Main.Columns["序号"].Index].Value) + " " + Convert.ToString(row.Cells[dgv_Main.Columns["品名"].Index].Value), null, 回收项_Click);
                item.Tag = row;
                contextMenuStrip_回收站.Items.Add(item);
            }
            contextMenuStrip_回收站.Show(btn_回收站, 0, btn_回收站.Height);
        }

        private void 回收项_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = (DataGridViewRow)((ToolStripMenuItem)sender).Tag;
            dgv_Main.Rows.Add(row);
            deleted_帐.Remove(Convert.ToString(row.Cells[dgv_Main.Columns["入库帐ID"].Index].Value));
            lst_回收项.Remove(row);
            set_刷新合计();
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>A click on a line's delete button takes the line out to the recycle bin; a stored line's 入库帐ID is queued for save_all_soldalix to delete.</summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dgv_Main.ReadOnly || dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行")
                return;
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            if (row.IsNewRow)
                return;
            dgv_Main.EndEdit();
            string 入库帐ID = getCellText(row.Cells["入库帐ID"]);
            if (入库帐ID != "" && 入库帐ID != "0")
                deleted_帐.Add(入库帐ID);
            lst_回收项.Add(row);
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
        }

        private void Frm_InLib_EditNew_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Frm_InLib_EditNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The save marked the bill busy (库存初始化); closing the editor releases it.
            if (_oPiaoIn != null && _oPiaoIn.入库票ID > 0)
                Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.库存初始化);
        }

        // The save's busy cursor (the pieces' tm30s_后台进度 / Set_WaitCursor_Circle / Set_ControlEnabled / Show_ExceptionNotes).
        private Control tm30s_后台进度() { return this; }
        private static void Set_WaitCursor_Circle(Control c) { c.Cursor = Cursors.WaitCursor; }
        private static void Set_ControlEnabled(Control c) { c.Cursor = Cursors.Default; }
        private static void Show_ExceptionNotes(Control c, Exception ex) { c.Cursor = Cursors.Default; MessageBox.Show(ex.Message); }

        // The obfuscator's proxies in Frm_InLib_EditNew.已有商品.cs, each a call of the project method it stands for.
        private static string EscapeSqlQuotes(string s) { return s.Replace("'", "''"); }
        private string Get_重复检测项() { return txt_重复检测.Text; }
        private static object Query_商品ByCond(string cond) { return biz_Goods.Query_oByCond(cond); }
        private static object Get_商品ID(o_Goods g) { return g.商品ID; }
        private static object Get_商家编码(o_Goods g) { return g.商家编码; }
        private static object Get_条码(o_Goods g) { return g.条码; }
        private static int ToInt32(object v) { return Convert.ToInt32(v); }
        private static bool Delete_入库帐(string 入库帐ID) { return biz_Soldalix_InNew.Delete(入库帐ID); }
    }

    /// <summary>Members the pieces call on Frame's controls under the rewrite's names.</summary>
    internal static class Frm_InLib_EditNew_Ext
    {
        public static void SetDisplay(this Frame.MyControls.LableLine l, object value) { l.Text = Convert.ToString(value); }
        public static void StopFlash(this Frame.MyControls.LableLine l) { }
        public static void setJDT(this Frame.Frm_进度条 f, long max, long value) { f.AddValue((int)max, (int)value); }
        public static void Close_Jdt(this Frame.Frm_进度条 f) { f.Close(); }

        /// <summary>The sum of a column's cells (filter must be empty), through Frame's CommFun.GetSumFrom_Dgv.</summary>
        public static decimal GetColumnSum(this DataGridView dgv, string columnName, string filter) => Frame.CommFun.GetSumFrom_Dgv(dgv, columnName);

        /// <summary>Moves the current cell step visible columns on; past the row's end it goes on to the next row when toNextRow.</summary>
        public static void MoveCurrentCell(this DataGridView dgv, int step, bool toNextRow, bool skipReadOnly)
        {
            DataGridViewCell c = dgv.CurrentCell;
            if (c == null) return;
            int row = c.RowIndex, col = c.ColumnIndex;
            for (int n = 0; n < dgv.Columns.Count * 2; n++)
            {
                col += step;
                if (col < 0 || col >= dgv.Columns.Count)
                {
                    if (!toNextRow) return;
                    row += step;
                    if (row < 0 || row >= dgv.Rows.Count) return;
                    col = step > 0 ? 0 : dgv.Columns.Count - 1;
                }
                DataGridViewColumn dc = dgv.Columns[col];
                if (dc.Visible && !(skipReadOnly && dc.ReadOnly))
                {
                    dgv.CurrentCell = dgv.Rows[row].Cells[col];
                    return;
                }
            }
        }
    }
}
