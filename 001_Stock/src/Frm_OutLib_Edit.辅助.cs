/*
 * Internal static one-line helpers that take most arguments as object, cast them to the concrete
 * type and forward to a single property, operator or library call. They cover ticket state and
 * busy flags, logging and message boxes, sale-ticket fields and audit, dates and numbering,
 * customers, WinForms/DotNetBar controls, DataGridView and DataTable parts, decimal arithmetic and
 * strings, goods pricing and stock checks, the goods-selection window, and printing. Every cast is
 * a direct cast, so an argument of the wrong type throws InvalidCastException, while a null cast
 * to string or another reference type passes through as null. The helpers keep no shared state,
 * and the only order they require is the usual one for enumerators and new data rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Parameters;
using Frame;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 票状态

        /// <summary>
        /// The argument must be a State_PiaoOut, or the cast throws before the state is read.
        /// </summary>
        internal static Enum_State GetPiaoState(object state)
        {
            return ((State_PiaoOut)state).State;
        }

        internal static Enum_Busy GetBusyState(object state)
        {
            return ((State_PiaoOut)state).isBusy;
        }

        /// <summary>
        /// Returns whatever set_准备审核 reports, with no extra check here.
        /// </summary>
        internal static bool SetReadyToAudit(object state)
        {
            return ((State_PiaoOut)state).set_准备审核();
        }

        /// <summary>
        /// Passes is_成功 straight through to set_结束审核, so the caller decides whether the audit ended
        /// in success.
        /// </summary>
        internal static bool SetAuditEnd(object state, bool is_成功)
        {
            return ((State_PiaoOut)state).set_结束审核(is_成功);
        }

        /// <summary>
        /// One of the few helpers here with typed arguments; the function and ticket ID go to
        /// 忙状态控制.SetBusy_票 unchanged.
        /// </summary>
        internal static bool SetPiaoBusy(Parameters.My_System.BusyState_功能 function, int piaoID)
        {
            return Parameters.My_System.忙状态控制.SetBusy_票(function, piaoID);
        }

        #endregion

        #region 日志 消息

        /// <summary>
        /// Text must be a string or null; any other type throws InvalidCastException before
        /// anything is written to the log.
        /// </summary>
        internal static void WriteAppLog(object text, bool flag)
        {
            Frame.SaveLog.Write_App((string)text, flag);
        }

        /// <summary>
        /// The single-argument MessageBox.Show shows only an OK button, so this overload returns OK
        /// once the box is closed.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static DialogResult ShowMessage(object text, object caption)
        {
            return MessageBox.Show((string)text, (string)caption);
        }

        /// <summary>
        /// Buttons and icon are passed as given, so the DialogResult depends on which buttons the
        /// caller asked for.
        /// </summary>
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Unlike ShowMessage, this route goes through CommonFunction.MessageBox and returns no
        /// result.
        /// </summary>
        internal static void ShowCommonMessage(object text)
        {
            Common.CommonFunction.MessageBox((string)text);
        }

        internal static void PlayAction(object action)
        {
            Common.CommonFunction.PlayAction((string)action);
        }

        internal static void PlayAction(object action, object arg)
        {
            Common.CommonFunction.PlayAction((string)action, (string)arg);
        }

        /// <summary>
        /// The four strings are passed by position, so callers must keep the order SaveReg expects.
        /// </summary>
        internal static bool SaveReg(object a, object b, object c, object d)
        {
            return Frame.CommonX.SaveReg((string)a, (string)b, (string)c, (string)d);
        }

        #endregion

        #region 销售票

        /// <summary>
        /// Each getter in this region casts to o_Piao_Out and reads one field; any other object
        /// type throws.
        /// </summary>
        internal static int GetOrderPiaoID(object piao)
        {
            return ((Parameters.o_Piao_Out)piao).订单票ID;
        }

        /// <summary>
        /// Status is stored as a string, so a null status leaves 票状态 null.
        /// </summary>
        internal static void SetPiaoStatus(object piao, object status)
        {
            ((Parameters.o_Piao_Out)piao).票状态 = (string)status;
        }

        /// <summary>
        /// The ID is passed as text, so a numeric ticket ID must be turned into a string before the
        /// call.
        /// </summary>
        internal static object QueryPiaoOutByID(object id)
        {
            return Parameters.biz_Piao_Out.Query_oByID((string)id);
        }

        internal static object QueryPiaoOutByCond(object cond)
        {
            return Parameters.biz_Piao_Out.Query_oByCond((string)cond);
        }

        internal static int GetPiaoCustomerID(object piao)
        {
            return ((Parameters.o_Piao_Out)piao).顾客ID;
        }

        internal static object GetSaleMode(object piao)
        {
            return ((Parameters.o_Piao_Out)piao).销售方式;
        }

        internal static int GetSalePiaoID(object piao)
        {
            return ((Parameters.o_Piao_Out)piao).销售票ID;
        }

        internal static decimal GetSaleAmount(object piao)
        {
            return ((Parameters.o_Piao_Out)piao).销售金额;
        }

        internal static DateTime GetPiaoDate(object piao)
        {
            return ((Parameters.o_Piao_Out)piao).日期;
        }

        internal static decimal GetReceivedAmount(object piao)
        {
            return ((Parameters.o_Piao_Out)piao).收款额;
        }

        internal static decimal GetDebtAmount(object piao)
        {
            return ((Parameters.o_Piao_Out)piao).欠款额;
        }

        /// <summary>
        /// The result comes back as object, and the caller casts it to whatever Check_超期销售退货
        /// returns.
        /// </summary>
        internal static object CheckOverdueReturn(object piao)
        {
            return Parameters.XiaoShou.销售出库.Check_超期销售退货((Parameters.o_Piao_Out)piao);
        }

        /// <summary>
        /// Args must be exactly a stru_销售收款参数集, or the cast throws before the audit starts.
        /// </summary>
        internal static object AuditSale(object args)
        {
            return Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核((Parameters.XiaoShou.stru_销售收款参数集)args);
        }

        #endregion

        #region 日期 单号

        /// <summary>
        /// Takes the date from Biz_Common.CurrentDate, unlike GetNow, which reads the local machine
        /// clock.
        /// </summary>
        internal static DateTime GetCurrentDate()
        {
            return Parameters.Biz_Common.CurrentDate();
        }

        internal static void SetDateInputValue(object input, DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value = value;
        }

        internal static DateTime GetDateInputValue(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value;
        }

        /// <summary>
        /// DateTime.Now is local time and includes the time of day.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static bool IsDateError(DateTime date)
        {
            return Frame.DateFun.continue_DateError(date);
        }

        /// <summary>
        /// The key is cast to string and passed with the date to Biz_Common.SelectMaxNum.
        /// </summary>
        internal static object SelectMaxNum(object key, DateTime date)
        {
            return Parameters.Biz_Common.SelectMaxNum((string)key, date);
        }

        #endregion

        #region 客户

        /// <summary>
        /// The default customer comes back as object; the customer getters below cast it to
        /// o_Customer.
        /// </summary>
        internal static object GetDefaultCustomer()
        {
            return Parameters.biz_Customer.GetDefaultCustomer();
        }

        internal static object QueryCustomerByID(object id)
        {
            return Parameters.biz_Customer.Query_oByID((string)id);
        }

        /// <summary>
        /// The customer getters each cast to o_Customer and read a single field.
        /// </summary>
        internal static int GetCustomerTypeID(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客类型ID;
        }

        internal static object QueryCustomerTypeByID(object id)
        {
            return Parameters.biz_CustomerType.Query_oByID((string)id);
        }

        internal static object GetCustomerName(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客名称;
        }

        internal static int GetDefaultSalesmanID(object customer)
        {
            return ((Parameters.o_Customer)customer).默认业务员ID;
        }

        internal static object GetCustomerPinyin(object customer)
        {
            return ((Parameters.o_Customer)customer).拼音码;
        }

        internal static int GetCustomerID(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客ID;
        }

        #endregion

        #region 控件

        /// <summary>
        /// The items come back as object; GetComboItemCount expects a ComboBox.ObjectCollection.
        /// </summary>
        internal static object GetComboItems(object combo)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Items;
        }

        internal static int GetComboItemCount(object items)
        {
            return ((ComboBox.ObjectCollection)items).Count;
        }

        /// <summary>
        /// Casting to ListControl lets this work for any ComboBox or ListBox, not just the
        /// DotNetBar combo.
        /// </summary>
        internal static void SetSelectedValue(object list, object value)
        {
            ((ListControl)list).SelectedValue = value;
        }

        internal static object GetSelectedValue(object list)
        {
            return ((ListControl)list).SelectedValue;
        }

        internal static int GetSelectedIndex(object list)
        {
            return ((ListControl)list).SelectedIndex;
        }

        /// <summary>
        /// For a ComboBox or ListBox, an index of -1 clears the selection.
        /// </summary>
        internal static void SetSelectedIndex(object list, int index)
        {
            ((ListControl)list).SelectedIndex = index;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Control.Focus returns false when the control cannot take focus, for example while it is
        /// hidden or disabled.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        internal static object GetImageResource(object name)
        {
            return Common.CommonBiz.GetImageResource((string)name);
        }

        /// <summary>
        /// The image is cast to Image, so a null image clears the button picture.
        /// </summary>
        internal static void SetButtonImage(object button, object image)
        {
            ((DevComponents.DotNetBar.ButtonX)button).Image = (Image)image;
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// ShowDialog is modal, so this call blocks until the form closes and then returns its
        /// DialogResult.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        #endregion

        #region 表格

        /// <summary>
        /// The rows come back as object for GetRowCount, GetRowAt and ClearGridRows, which all cast
        /// to DataGridViewRowCollection.
        /// </summary>
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// When the grid lets users add rows, RowCount includes the blank new-row placeholder;
        /// IsNewRow lets loops skip it.
        /// </summary>
        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, so callers must check before
        /// reading cells.
        /// </summary>
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// Setting CurrentCell to null clears it; setting it to a cell in a hidden row or column
        /// throws InvalidOperationException.
        /// </summary>
        internal static void SetCurrentCell(object grid, object cell)
        {
            ((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
        }

        /// <summary>
        /// BeginEdit returns false when there is no current cell or the cell is read-only, so a
        /// false result means no editor opened.
        /// </summary>
        internal static bool BeginGridEdit(object grid, bool selectAll)
        {
            return ((DataGridView)grid).BeginEdit(selectAll);
        }

        /// <summary>
        /// Clears a grid row collection; ClearRowList below has a similar name but empties a plain
        /// List&lt;DataGridViewRow&gt;.
        /// </summary>
        internal static void ClearGridRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }

        internal static void ClearRowList(object rows)
        {
            ((List<DataGridViewRow>)rows).Clear();
        }

        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        /// <summary>
        /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Rows and columns both derive from DataGridViewBand, so this works for either; a band not
        /// yet in a grid has index -1.
        /// </summary>
        internal static int GetBandIndex(object band)
        {
            return ((DataGridViewBand)band).Index;
        }

        /// <summary>
        /// Looks up a cell by column name; a name the grid lacks throws ArgumentException.
        /// </summary>
        internal static object GetCellByName(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static bool IsCellVisible(object cell)
        {
            return ((DataGridViewCell)cell).Visible;
        }

        #endregion

        #region 数据表

        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// DataRowCollection and DataColumnCollection both derive from InternalDataCollectionBase,
        /// so this counts either of them.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// Add(string) creates a column of type string with that name and returns the new
        /// DataColumn.
        /// </summary>
        internal static object AddColumn(object columns, object name)
        {
            return ((DataColumnCollection)columns).Add((string)name);
        }

        /// <summary>
        /// NewRow gives a detached row with the table's columns; it joins the table only after
        /// AddDataRow, so the order is NewTableRow, SetRowItem, then AddDataRow.
        /// </summary>
        internal static object NewTableRow(object table)
        {
            return ((DataTable)table).NewRow();
        }

        /// <summary>
        /// The value is set by column position, so the index must match the order in which the
        /// columns were added.
        /// </summary>
        internal static void SetRowItem(object row, int index, object value)
        {
            ((DataRow)row)[index] = value;
        }

        internal static void AddDataRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        /// <summary>
        /// Returns a fresh enumerator that starts before the first item.
        /// </summary>
        internal static object GetItemEnumerator(object items)
        {
            return ((System.Collections.IEnumerable)items).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            // Read Current only after MoveNext has returned true.
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// For an empty collection, the first MoveNext returns false, so a loop body never runs.
        /// </summary>
        internal static bool MoveNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        #endregion

        #region 数值 字符串

        internal static int StrToInt(object value)
        {
            return Frame.DataType.strToInt((string)value);
        }

        internal static decimal DecimalFromObj(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        internal static int IntFromObj(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        /// <summary>
        /// These comparisons wrap the decimal operators as named helpers; for example,
        /// DecimalGreater(5, 3) is true and DecimalLessOrEqual(3, 3) is true.
        /// </summary>
        internal static bool DecimalEquals(decimal a, decimal b)
        {
            return a == b;
        }

        internal static bool DecimalNotEquals(decimal a, decimal b)
        {
            return a != b;
        }

        internal static bool DecimalGreater(decimal a, decimal b)
        {
            return a > b;
        }

        internal static bool DecimalGreaterOrEqual(decimal a, decimal b)
        {
            return a >= b;
        }

        internal static bool DecimalLessOrEqual(decimal a, decimal b)
        {
            return a <= b;
        }

        /// <summary>
        /// For example, DecimalDivide(10, 4) gives 2.5; a zero divisor throws
        /// DivideByZeroException.
        /// </summary>
        internal static decimal DecimalDivide(decimal a, decimal b)
        {
            return a / b;
        }

        /// <summary>
        /// A product beyond the decimal range throws OverflowException instead of wrapping around.
        /// </summary>
        internal static decimal DecimalMultiply(decimal a, decimal b)
        {
            return a * b;
        }

        internal static decimal DecimalSubtract(decimal a, decimal b)
        {
            return a - b;
        }

        /// <summary>
        /// Prices are rounded by CommFun's sale-price rule; RoundTo below rounds to a chosen number
        /// of digits instead.
        /// </summary>
        internal static decimal RoundSalePrice(decimal price)
        {
            return Frame.CommFun.Deal_售价按规则四舍五入(price);
        }

        internal static decimal RoundTo(decimal value, int digits)
        {
            return Frame.CommFun.To_四舍五入(value, digits);
        }

        /// <summary>
        /// This is an ordinal, case-sensitive match; a null text throws NullReferenceException and
        /// a null part throws ArgumentNullException.
        /// </summary>
        internal static bool StringContains(object text, object part)
        {
            return ((string)text).Contains((string)part);
        }

        internal static object ConcatStrings(object a, object b, object c)
        {
            // String.Concat treats null as empty, so ("A", null, "C") gives "AC".
            return string.Concat((string)a, (string)b, (string)c);
        }

        internal static object ConcatObjects(object a, object b, object c)
        {
            // The object overload calls ToString on each argument, so (1, "-", 2) gives "1-2".
            return string.Concat(a, b, c);
        }

        #endregion

        #region 商品 价格 库存

        internal static object QueryGoodsByID(object id)
        {
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        internal static int GetGoodsID(object goods)
        {
            return ((Parameters.o_Goods)goods).商品ID;
        }

        /// <summary>
        /// 启用序列号 is an int, not a bool, and is returned as stored.
        /// </summary>
        internal static int GetSerialNoMode(object goods)
        {
            return ((Parameters.o_Goods)goods).启用序列号;
        }

        /// <summary>
        /// Both arguments are cast to string and passed to Compute_销售价格 in the same order.
        /// </summary>
        internal static decimal ComputeSalePrice(object a, object b)
        {
            return Parameters.ShangPin.售价.Compute_销售价格((string)a, (string)b);
        }

        internal static object CheckSerialNo(int goodsID, object serialNo)
        {
            return Parameters.ShangPin.序列号.Check_OutLib_序列号(goodsID, (string)serialNo);
        }

        /// <summary>
        /// The stock identifier is passed as a string, and the bool result comes from
        /// Check销售票_数量超过库存.
        /// </summary>
        internal static bool CheckExceedsStock(object stockGoodsID)
        {
            return Common.Common_库存唯一标识.Check销售票_数量超过库存((string)stockGoodsID);
        }

        /// <summary>
        /// Nine arguments are passed by position with only f cast to string, so callers must match
        /// the order of check_商品低价销售检查_固定结论 exactly.
        /// </summary>
        internal static object CheckLowPriceFixed(decimal a, decimal b, decimal c, decimal d, bool e, object f, bool g, bool h, bool i)
        {
            return Parameters.ShangPin.售价.check_商品低价销售检查_固定结论(a, b, c, d, e, (string)f, g, h, i);
        }

        /// <summary>
        /// The optional-conclusion check takes the same first seven arguments as
        /// CheckLowPriceFixed, without the last two flags.
        /// </summary>
        internal static object CheckLowPriceOptional(decimal a, decimal b, decimal c, decimal d, bool e, object f, bool g)
        {
            return Parameters.ShangPin.售价.check_商品低价销售检查_可选结论(a, b, c, d, e, (string)f, g);
        }

        #endregion

        #region 选择商品窗口

        /// <summary>
        /// The window comes back as object; the setters below cast it to FrmD_SelectGoodsX.
        /// </summary>
        internal static object GetSelectGoodsWindow()
        {
            return Common.CommonBiz.GetWindows_SelectGoods();
        }

        /// <summary>
        /// Each call adds another subscription, so calling it twice on the same window runs the
        /// handler twice per event.
        /// </summary>
        internal static void AddGiftMarkHandler(object window, object handler)
        {
            ((Common.FrmD_SelectGoodsX)window).do_销售出库_对赠品标记为红色字体 += (Common.FrmD_SelectGoodsX.BoiledEventHandler)handler;
        }

        internal static void SetSelectWindowType(object window, Common.enum_选择商品类型 type, bool flag)
        {
            ((Common.FrmD_SelectGoodsX)window).set_窗口功能类型(type, flag);
        }

        internal static void SetSelectCustomerID(object window, int id)
        {
            ((Common.FrmD_SelectGoodsX)window).顾客ID = id;
        }

        internal static void SetSelectStockID(object window, int id)
        {
            ((Common.FrmD_SelectGoodsX)window).仓库ID = id;
        }

        #endregion

        #region 打印

        /// <summary>
        /// Returns the global isPrintMustCheck setting as it is stored.
        /// </summary>
        internal static bool IsPrintMustCheck()
        {
            return Frame.global_Set.isPrintMustCheck;
        }

        internal static void PrintPayment(object piao, Common.printType type)
        {
            Common.ToPrint.print_收付款((Parameters.o_Piao_Out)piao, type);
        }

        internal static void PrintSaleTicket(int id, object arg)
        {
            // The ticket ID goes through as an int and the extra argument is cast to string for
            // print_销售单.
            Common.ToPrint.print_销售单(id, (string)arg);
        }

        #endregion
    }
}
