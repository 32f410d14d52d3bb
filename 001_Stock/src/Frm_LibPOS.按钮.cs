/*
 * Drives the sales point-of-sale form. It scales the UI, keeps the gift flag of grid rows filled,
 * undoes approval of a sales ticket, switches between sale and return mode, and opens the goods
 * picker, the salesman picker and save. The mode lives in lb_状态.Text: an empty string means sale
 * and "退" means return. That value picks the ticket type offered for undo and the goods picker
 * type, and it can change only while the grid is empty. A block of static helpers follows. Each
 * casts its object arguments to one concrete type and makes a single member access or call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using System.Runtime.CompilerServices;
using Parameters.My_System;
using System.Data.SqlClient;
using Parameters;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_LibPOS:FrmBaseFrame
    {

        /// <summary>
        /// Control.Scale resizes and moves the form's controls by bili on both axes, but it leaves
        /// fonts alone. So the form and five named controls get new Font objects at Size * bili.
        /// The two grids then have their width and row template height multiplied and truncated to
        /// int. For example, with bili 1.5 a width of 600 becomes 900 and a row height of 25
        /// becomes 37. The row template height only affects rows added after this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_界面放大(float bili)
        {
            SizeF resolution=new SizeF();
            resolution=new SizeF(bili,bili);
            this.Scale(resolution);
            this.Font = new Font(this.Font.Name, this.Font.Size * bili);
            this.btn_切换退货状态.Font = new Font(this.btn_切换退货状态.Font.Name, this.btn_切换退货状态.Font.Size * bili);
            this.lb_总数量.Font = new Font(this.lb_总数量.Font.Name, this.lb_总数量.Font.Size * bili);
            this.txt_总数量.Font = new Font(this.txt_总数量.Font.Name, this.txt_总数量.Font.Size * bili);
            this.txt_总金额.Font = new Font(this.txt_总金额.Font.Name, this.txt_总金额.Font.Size * bili);
            this.lb_应收额.Font = new Font(this.lb_应收额.Font.Name, this.lb_应收额.Font.Size * bili);
            this.dgv_Main.Width = (int)(this.dgv_Main.Width * bili);
            this.dgv_Main.RowTemplate.Height = (int)(this.dgv_Main.RowTemplate.Height * bili);
            this.dgv_Goods.Width = (int)(this.dgv_Goods.Width * bili);
            this.dgv_Goods.RowTemplate.Height = (int)(this.dgv_Goods.RowTemplate.Height * bili);
        }
        /// <summary>
        /// Fills in the gift flag of an edited row when it has no text, so later code reading that
        /// cell sees false rather than an empty value. Edits to the two quantity columns and to the
        /// gift column itself leave the row untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index belongs to the column header row, which has no cells to fix.
            if (e.RowIndex < 0)
            {
                return;
            }
            string str = this.dgv_Main.Columns[e.ColumnIndex].Name;
            if (str == "辅数量")
            {
                return;
            }
            if (str == "主数量")
            {
                return;
            }
            // Assigning the gift cell below raises this event again for the gift column, and this
            // return stops that second call from recursing.
            if (str == "赠品标志")
            {
                return;
            }
            if (this.getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["赠品标志"]) == "")
            {
                this.dgv_Main.Rows[e.RowIndex].Cells["赠品标志"].Value = false;
            }
        }
        /// <summary>
        /// The undo goes through these steps in order: permission check, ticket picker, mobile
        /// payment check, confirmation prompt, fresh read of the ticket, then three guards before
        /// the transactional undo runs. Any failed step shows a message and ends the handler with
        /// nothing changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int piaoID = 0;
            Common.FrmD_ChoosePiaoOut frmChoose=null;
            bool hasYingSF=false;
            Parameters.o_Piao_Out piao=null;
            string strError=null;
            if (!this._IsHave_反审核权)
            {
                MessageBox.Show("您没有反审核权限！");
                return;
            }
            frmChoose = new Common.FrmD_ChoosePiaoOut(true);
            frmChoose._strPiaoState = "审核";
            // The empty mode string means sale, so the picker lists approved "进" tickets; in
            // return mode it lists "退" tickets.
            frmChoose._strPiaoType = (this.lb_状态.Text == "" ? "进" : "退");
            if (frmChoose.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // The ticket's receivable/payable rows are only read here, before the confirmation
            // prompt: a ticket paid by mobile payment gives true, which stops the undo.
            hasYingSF = new db_YingSF_rec().is_移动支付销售票(Convert.ToInt32(frmChoose._strPiaoID));
            if (hasYingSF)
            {
                MessageBox.Show("反审核失败！");
                return;
            }
            if (MessageBox.Show("是否反审核，不能撤消，且所有相应报表中也相应删除记录，请小心使用！", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The ticket is re-read after both dialogs, so a ticket deleted or re-stated in the
            // meantime is caught by the two checks that follow.
            piao = biz_Piao_Out.Query_oByID(frmChoose._strPiaoID);
            if (piao == null)
            {
                MessageBox.Show("此票已被删除，无法进行反审核！");
                return;
            }
            if (piao.票状态 != "已审核")
            {
                MessageBox.Show("此票当前状态为：" + piao.票状态);
                return;
            }
            // A ticket linked to an order (nonzero 订单票ID) is refused here and must be undone from
            // the sales business screen instead.
            if (piao.订单票ID != 0)
            {
                MessageBox.Show("警告：请在销售业务中进行反审核！");
                return;
            }
            piaoID = piao.销售票ID;
            // The undo call reports success as an empty string; any other text is the error shown
            // below.
            strError = Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(piaoID.ToString());
            if (strError == "")
            {
                MessageBox.Show("反审核成功！");
                return;
            }
            MessageBox.Show(strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reached only on the failure path, since the success branch returns first.
            this.dgv_Main.EndEdit();
        }
        /// <summary>
        /// Flips the mode label between "" and "退". The switch is refused while the grid holds any
        /// row, so all rows of a ticket are entered under one mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_切换_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count > 0)
            {
                MessageBox.Show("当前票据中已有商品行，无法切换状态，如要切换，请使用菜单---文件---完成编辑中的取出草稿！");
                return;
            }
            if (this.lb_状态.Text == "")
            {
                this.lb_状态.Text = "退";
            }
            else
            {
                this.lb_状态.Text = "";
            }
        }
        /// <summary>
        /// Strips every "+" and "-" from the code box; for example, "12+3-4" becomes "1234". Each
        /// assignment that changes Text raises this handler again. It stops once no sign is left,
        /// because the Replace calls then return the same text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_商品编码_TextChanged(object sender, EventArgs e)
        {
            this.txt_商品编码.Text = this.txt_商品编码.Text.Replace("+", "");
            this.txt_商品编码.Text = this.txt_商品编码.Text.Replace("-", "");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.SelectGoods(this.txt_商品编码.Text);
        }
        /// <summary>
        /// Opens the goods picker pre-filled with strCode and set to return or sale by the mode
        /// label. On OK it adds a row for the chosen goods and stock entry, then recomputes the
        /// totals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectGoods(string strCode)
        {
            FrmD_SelectGoodsX frmSelect=null;
            int libID=0;
            int goodsID=0;
            int nowLibID=0;
            frmSelect = new FrmD_SelectGoodsX();
            frmSelect._IniCode = strCode;
            if (this.lb_状态.Text == "退")
            {
                frmSelect.set_窗口功能类型(enum_选择商品类型.销售退货, false);
                // In return mode the customer is passed only when one is set; the sale branch
                // below passes it without that check.
                if (this._oCustomer != null)
                {
                    frmSelect.set_顾客ID(this._oCustomer.顾客ID);
                }
            }
            else
            {
                frmSelect.set_窗口功能类型(enum_选择商品类型.销售出库, false);
                frmSelect.set_顾客ID(this._oCustomer.顾客ID);
            }
            // Convert.ToInt32 turns a null SelectedValue into 0, so with no warehouse chosen the
            // picker gets no warehouse limit.
            libID = Convert.ToInt32(this.cb_仓库.SelectedValue);
            if (libID > 0)
            {
                frmSelect.set_仓库ID(libID);
            }
            if (frmSelect.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            goodsID = frmSelect._oGoods.商品ID;
            if (frmSelect._oNowLib != null)
            {
                // A picked goods item without a stock entry is added with stock ID 0.
                nowLibID = frmSelect._oNowLib.库存ID;
            }
            else
            {
                nowLibID = 0;
            }
            // Cleared before the row is added, so the new row is not treated as goods from an
            // electronic scale.
            this._is_电子秤商品_当前商品 = false;
            this.ChooseCurrentGood_AddNewRow(goodsID, nowLibID);
            this.set_刷新合计();
        }
        /// <summary>
        /// Lets the user pick a sales employee and copies only the chosen employee's name into the
        /// salesman box; Cancel leaves the box as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_业务员_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseEmployee frmEmployee=null;
            Parameters.o_Employee employee=null;
            frmEmployee = new Common.FrmD_ChooseEmployee();
            frmEmployee.str_标题 = "选择业务员";
            frmEmployee.str_员工类型 = "销售";
            frmEmployee.is允许管理本机默认业务员 = true;
            if (frmEmployee.ShowDialog() == DialogResult.OK)
            {
                employee = frmEmployee.chooseEmployee;
                this.cb_业务员.Text = employee.姓名;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_保存_Click(object sender, EventArgs e)
        {
            this.SavePiaoSoldalix();
        }
        /// <summary>
        /// Casts e to the outbound detail data class and the ticket ID to string; an argument of
        /// any other type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Soldalix_SelectBy_OutPiaoID(object e, object o)
        {
            return ((Parameters.db_Soldalix_Out)e).SelectBy_OutPiaoID((string)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DataSet_Tables(object e)
        {
            return ((DataSet)e).Tables;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Collection_Count(object e)
        {
            // DataTableCollection and DataRowCollection both derive from
            // InternalDataCollectionBase, so this one helper counts tables or rows.
            return ((InternalDataCollectionBase)e).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Tables_Item(object e, int o)
        {
            return ((DataTableCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DataTable_Rows(object e)
        {
            return ((DataTable)e).Rows;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DataRows_Item(object e, int o)
        {
            return ((DataRowCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Grid_Rows(object e)
        {
            return ((DataGridView)e).Rows;
        }
        /// <summary>
        /// Returns the index of the newly added empty grid row, which callers can pass to
        /// GridRows_Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GridRows_Add(object e)
        {
            return ((DataGridViewRowCollection)e).Add();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Grid_RowCount(object e)
        {
            return ((DataGridView)e).RowCount;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GridRows_Item(object e, int o)
        {
            return ((DataGridViewRowCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GridRow_Cells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }
        /// <summary>
        /// Looks a cell up by column name, so o must be a string naming an existing column of the
        /// grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GridCells_Item(object e, object o)
        {
            return ((DataGridViewCellCollection)e)[(string)o];
        }
        /// <summary>
        /// Reads a DataRow field by column name; a column name the table lacks throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DataRow_Item(object e, object o)
        {
            return ((DataRow)e)[(string)o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GridCell_SetValue(object e, object o)
        {
            ((DataGridViewCell)e).Value = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get_DbFunction()
        {
            return Frame.Database.base_db.dbFunction;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Db_BeginTransaction(object e)
        {
            ((Frame.Database.DBConnect)e).BeginTransaction();
        }
        /// <summary>
        /// Compares the two strings by value with the string == operator, so two null values count
        /// as equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Str_Equals(object e, object o)
        {
            return (string)e == (string)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime Get_Now()
        {
            return DateTime.Now;
        }
        /// <summary>
        /// Passes e as a string, together with the given date, to the shared SelectMaxNum routine
        /// and returns its result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Select_MaxNum(object e, DateTime o)
        {
            return Biz_Common.SelectMaxNum((string)e, o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Piao_Set票号(object e, object o)
        {
            ((Parameters.o_Piao_Out)e).票号 = (string)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Piao_Set销售票ID(object e, int o)
        {
            ((Parameters.o_Piao_Out)e).销售票ID = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Piao_Get销售方式(object e)
        {
            return ((Parameters.o_Piao_Out)e).销售方式;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Piao_Get销售票ID(object e)
        {
            return ((Parameters.o_Piao_Out)e).销售票ID;
        }
        /// <summary>
        /// Passes the busy-state function and ticket ID straight to the shared busy-state control
        /// and returns its bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetBusy_票(BusyState_功能 e, int o)
        {
            return 忙状态控制.SetBusy_票(e, o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Query_PiaoByID(object e)
        {
            return biz_Piao_Out.Query_PiaoByID((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Piao_Get票状态(object e)
        {
            return ((Parameters.o_Piao_Out)e).票状态;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Modify_Piao(object e)
        {
            return biz_Piao_Out.Modify((Parameters.o_Piao_Out)e);
        }
        /// <summary>
        /// Returns a non-generic enumerator, so items come back as object and must be cast by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Get_Enumerator(object e)
        {
            return ((System.Collections.IEnumerable)e).GetEnumerator();
        }
    }
}
