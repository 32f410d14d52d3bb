/*
 * Thin static wrappers used by the stock transfer bill edit form. Most take their arguments as
 * object or a plain value, cast them to a concrete WinForms, DotNetBar or business type, and do a
 * single property set, event subscription, query, check or message box call. Several return
 * results as object, so callers chain them: for example GetRows, GetRow, GetCells, GetCell and
 * GetCellValue walk from a grid down to one cell's value. No state is kept here; what is read
 * comes from the passed objects, Frame.global_Set, the current operator rights and the business
 * query classes. Every method is marked NoInlining, so the JIT keeps each one as its own call
 * frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 控件设置

        /// <summary>
        /// Casts e to Control and o to EventHandler; a delegate of another type throws
        /// InvalidCastException. Subscribing the same handler twice makes it fire twice per event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnter(object e, object o)
        {
            ((Control)e).MouseEnter += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(object e, object o)
        {
            ((Control)e).MouseLeave += (EventHandler)o;
        }

        /// <summary>
        /// Throws InvalidCastException unless e is a PictureBox or a subclass of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(object e, int o)
        {
            ((PictureBox)e).TabIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(object e, bool o)
        {
            ((PictureBox)e).TabStop = o;
        }

        /// <summary>
        /// Forwards to the Add_Space member of Common.MyComboBox; a plain ComboBox passed as e
        /// fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object e, bool o)
        {
            ((Common.MyComboBox)e).Add_Space = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object e, bool o)
        {
            ((Common.MyComboBox)e).allowDown = o;
        }

        /// <summary>
        /// Like the other MyComboBox setters, it writes one member of that control and does nothing
        /// else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object e, bool o)
        {
            ((Common.MyComboBox)e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object e, bool o)
        {
            ((Common.MyComboBox)e).allowUp = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object e, Common.EnumContentType o)
        {
            ((Common.MyComboBox)e).ContentType = o;
        }

        /// <summary>
        /// The cast is to ListControl, so this works for ComboBox and ListBox alike; o must be a
        /// string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object e, object o)
        {
            ((ListControl)e).DisplayMember = (string)o;
        }

        /// <summary>
        /// The draw mode decides whether items are drawn by the control or by owner-draw handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object e, DrawMode o)
        {
            ((ComboBox)e).DrawMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object e, bool o)
        {
            ((ListControl)e).FormattingEnabled = o;
        }

        /// <summary>
        /// WinForms rejects an item height below 1 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object e, int o)
        {
            ((ComboBox)e).ItemHeight = o;
        }

        /// <summary>
        /// A negative length is rejected by ComboBox with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboMaxLength(object e, int o)
        {
            ((ComboBox)e).MaxLength = o;
        }

        /// <summary>
        /// Sets the option member of Common.MyComboBox from a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object e, object o)
        {
            ((Common.MyComboBox)e).option = (string)o;
        }

        /// <summary>
        /// Needs a DotNetBar ComboBoxEx, not a standard ComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboExStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool o)
        {
            ((Control)e).Visible = o;
        }

        /// <summary>
        /// Leave fires when focus moves off the control, which makes it a place for validation-like
        /// handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLeave(object e, object o)
        {
            ((Control)e).Leave += (EventHandler)o;
        }

        /// <summary>
        /// Links the given MyComboBox to the btn_SmallDoc through its Set_绑定MyComboBox member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocBoundComboBox(object e, object o)
        {
            ((Common.btn_SmallDoc)e).Set_绑定MyComboBox = (Common.MyComboBox)o;
        }

        /// <summary>
        /// Passes the Small_Class value to the Set_资料分类 member of the same btn_SmallDoc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDocCategory(object e, Common.Small_Class o)
        {
            ((Common.btn_SmallDoc)e).Set_资料分类 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxImage(object e, object o)
        {
            ((PictureBox)e).Image = (Image)o;
        }

        /// <summary>
        /// A docked SplitContainer takes its size from its parent, and that size limits later
        /// splitter settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitDock(object e, DockStyle o)
        {
            ((SplitContainer)e).Dock = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanel1Collapsed(object e, bool o)
        {
            ((SplitContainer)e).Panel1Collapsed = o;
        }

        /// <summary>
        /// SplitContainer checks SplitterDistance against the panel minimum sizes and its current
        /// size, so the order of this call, SetSplitterDistance and the sizing calls matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanel1MinSize(object e, int o)
        {
            ((SplitContainer)e).Panel1MinSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterDistance(object e, int o)
        {
            ((SplitContainer)e).SplitterDistance = o;
        }

        /// <summary>
        /// A splitter width below 1 is rejected with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterWidth(object e, int o)
        {
            ((SplitContainer)e).SplitterWidth = o;
        }

        /// <summary>
        /// Sets the inner area of the form; the outer size then follows from the border style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, Size o)
        {
            ((Form)e).ClientSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object e, FormBorderStyle o)
        {
            ((Form)e).FormBorderStyle = o;
        }

        /// <summary>
        /// With true, the form receives key events before the focused control does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object e, bool o)
        {
            ((Form)e).KeyPreview = o;
        }

        /// <summary>
        /// Works on any Control, including the form itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object o)
        {
            ((Control)e).Name = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object e, FormStartPosition o)
        {
            ((Form)e).StartPosition = o;
        }

        /// <summary>
        /// A FormClosing handler can cancel the close by setting Cancel; a FormClosed handler,
        /// added below, runs only after the close can no longer be stopped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object e, object o)
        {
            ((Form)e).FormClosing += (FormClosingEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosed(object e, object o)
        {
            ((Form)e).FormClosed += (FormClosedEventHandler)o;
        }

        /// <summary>
        /// Load is raised before the form is first shown; Shown, added below, is raised after the
        /// first display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object e, object o)
        {
            ((Form)e).Load += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShown(object e, object o)
        {
            ((Form)e).Shown += (EventHandler)o;
        }

        /// <summary>
        /// Returns the live ControlCollection typed as object; SetChildIndex expects this value as
        /// its first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }

        /// <summary>
        /// Index 0 is the top of the z-order, and docked controls are laid out in reverse z-order.
        /// A control that is not in the collection causes an ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object e, object o, int p)
        {
            ((Control.ControlCollection)e).SetChildIndex((Control)o, p);
        }

        /// <summary>
        /// Matches an earlier SuspendLayout; true applies the pending layout at once.
        /// ResumeControlLayout below does the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOf(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        /// <summary>
        /// Ends a batch started by BeginInit; e must implement ISupportInitialize or the cast
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitOf(object e)
        {
            ((ISupportInitialize)e).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformLayoutOf(object e)
        {
            ((Control)e).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        /// <summary>
        /// Calls SetAll_双缓存 on a Frm_ToLib_Edit instance; any other form type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleBuffered(object e)
        {
            ((Frm_ToLib_Edit)e).SetAll_双缓存();
        }

        /// <summary>
        /// The first argument is the CommFun instance and the second is the grid that dgv_添加行号
        /// works on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRowNumbers(object e, object o)
        {
            ((Frame.CommFun)e).dgv_添加行号((DataGridView)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemEnabled(object e, bool o)
        {
            ((ToolStripItem)e).Enabled = o;
        }

        /// <summary>
        /// With true, the user cannot drag the splitter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterFixed(object e, bool o)
        {
            ((SplitContainer)e).IsSplitterFixed = o;
        }

        #endregion

        #region 权限与全局设置

        /// <summary>
        /// Returns the current operator's rights object as object, ready to be passed as e to
        /// HasRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Casts e to os_Right and asks it about the two string arguments; the result depends only
        /// on HaveRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object e, object o, object p)
        {
            return ((Parameters.os_Right)e).HaveRight((string)o, (string)p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool o)
        {
            ((Control)e).Enabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object e)
        {
            return ((Control)e).Text;
        }

        /// <summary>
        /// With false, the grid shows only columns that already exist, not one per field of the
        /// data source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object e, bool o)
        {
            ((DataGridView)e).AutoGenerateColumns = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumn(object e, object o)
        {
            return ((DataGridViewColumnCollection)e)[(string)o];
        }

        /// <summary>
        /// Returns the global Is_启用副单位 setting typed as object, so callers must cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSecondaryUnitEnabled()
        {
            return Frame.global_Set.Is_启用副单位;
        }

        /// <summary>
        /// String != compares values ordinally and handles null, so "a" and "A" are unequal and
        /// null equals null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object o)
        {
            return (string)e != (string)o;
        }

        /// <summary>
        /// Returns the button the user pressed, which tells the caller how to proceed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithIcon(object e, object o, MessageBoxButtons p, MessageBoxIcon aj)
        {
            return MessageBox.Show((string)e, (string)o, p, aj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteAppLog(object e, bool o)
        {
            Frame.SaveLog.Write_App((string)e, o);
        }

        /// <summary>
        /// Returns the bill's ID as int, the type PrintTransferBill takes as its first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTransferId(object e)
        {
            return ((Parameters.o_Piao_To)e).调库票ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object o)
        {
            return (string)e == (string)o;
        }

        /// <summary>
        /// Looks up an image by its string name; the result goes to SetButtonImage or
        /// SetPictureBoxImage as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageResource(object e)
        {
            return Common.CommonBiz.GetImageResource((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object o)
        {
            ((DevComponents.DotNetBar.ButtonX)e).Image = (Image)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLimitLibId()
        {
            return Frame.global_Set.LimitLibID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChainMode()
        {
            return Frame.global_Set.is_连锁模式;
        }

        #endregion

        #region 单据数据

        /// <summary>
        /// Returns the bill state typed as object; SetBillState writes it back as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBillState(object e)
        {
            return ((Parameters.o_Piao_To)e).票状态;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNoShowColumns(object e)
        {
            return ((Frame.MyControls.dgvToolButton)e).NoShowColumns;
        }

        /// <summary>
        /// string.Concat treats null as empty, so ("A", null) gives "A".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e, object o)
        {
            return string.Concat((string)e, (string)o);
        }

        /// <summary>
        /// Select returns nothing. FocusControl below returns false when the control cannot take
        /// focus, for example when it is hidden or disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectControl(object e)
        {
            ((Control)e).Select();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e)
        {
            return ((Control)e).Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object e)
        {
            return ((DataGridView)e).Rows;
        }

        /// <summary>
        /// Count includes the new-row placeholder when the grid allows users to add rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e)
        {
            return ((DataGridViewRowCollection)e).Count;
        }

        /// <summary>
        /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object e, int o)
        {
            return ((DataGridViewRowCollection)e)[o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }

        /// <summary>
        /// Looks up a cell by column name; a name with no matching column throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCell(object e, object o)
        {
            return ((DataGridViewCellCollection)e)[(string)o];
        }

        /// <summary>
        /// Null clears the current cell. A cell in a hidden row or column throws
        /// InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentCell(object e, object o)
        {
            ((DataGridView)e).CurrentCell = (DataGridViewCell)o;
        }

        /// <summary>
        /// Close raises FormClosing first, so a handler added through AddFormClosing can stop it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        /// <summary>
        /// Takes the ID as a string, while GetTransferId returns an int, so callers convert between
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryTransferById(object e)
        {
            return Parameters.biz_Piao_To.Query_oByID((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBillNumber(object e)
        {
            return ((Parameters.o_Piao_To)e).票号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBillDate(object e)
        {
            return ((Parameters.o_Piao_To)e).日期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateValue(object e, DateTime o)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Value = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetFromLibId(object e)
        {
            return ((Parameters.o_Piao_To)e).从仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryLibById(object e)
        {
            return Parameters.biz_Lib.Query_oByID((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetToLibId(object e)
        {
            return ((Parameters.o_Piao_To)e).到仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLibName(object e)
        {
            return ((Parameters.o_Lib)e).仓库名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRemark(object e)
        {
            return ((Parameters.o_Piao_To)e).备注;
        }

        /// <summary>
        /// Casts o to string and assigns it to 票状态 on the passed bill object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBillState(object e, object o)
        {
            ((Parameters.o_Piao_To)e).票状态 = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentDate()
        {
            return Parameters.Biz_Common.CurrentDate();
        }

        /// <summary>
        /// Passes a string key and a date to SelectMaxNum and returns its result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectMaxNumber(object e, DateTime o)
        {
            return Parameters.Biz_Common.SelectMaxNum((string)e, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object e, object o, MessageBoxButtons p)
        {
            return MessageBox.Show((string)e, (string)o, p);
        }

        /// <summary>
        /// Forwards the string argument to DelToLib_PiaoSoldalix and returns its result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DeleteToLibPiaoSoldalix(object e)
        {
            return Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPrintMustCheck()
        {
            return Frame.global_Set.isPrintMustCheck;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object e)
        {
            return MessageBox.Show((string)e);
        }

        /// <summary>
        /// Forwards a condition string to Query_osByCond and returns its result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryTransferByCondition(object e)
        {
            return Parameters.biz_Piao_To.Query_osByCond((string)e);
        }

        /// <summary>
        /// int.Parse allows surrounding spaces and a sign, so " -42 " gives -42. It throws
        /// ArgumentNullException on null, FormatException on "12a" and OverflowException on
        /// "3000000000".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object e)
        {
            return int.Parse((string)e);
        }

        /// <summary>
        /// 打印调库单
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintTransferBill(int e, Common.printType o)
        {
            // The int comes first and the print type second, in the same order print_调库单 takes
            // them.
            Common.ToPrint.print_调库单(e, o);
        }

        #endregion

        #region 商品选择与检查

        /// <summary>
        /// CurrentRow is null when the grid has no current cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object e)
        {
            return ((DataGridView)e).CurrentRow;
        }

        /// <summary>
        /// Returns the boxed cell value, which can be null for an empty cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e)
        {
            return ((DataGridViewCell)e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectGoodsWindow()
        {
            return Common.CommonBiz.GetWindows_SelectGoods();
        }

        /// <summary>
        /// Passes the mode enum and a flag on to set_窗口功能类型 of the goods selection window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsMode(object e, Common.enum_选择商品类型 o, bool p)
        {
            ((Common.FrmD_SelectGoodsX)e).set_窗口功能类型(o, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLibId(object e)
        {
            return ((Parameters.o_Lib)e).仓库ID;
        }

        /// <summary>
        /// Sets the 仓库ID member of the selection window from an int, such as one read through
        /// GetLibId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsLibId(object e, int o)
        {
            ((Common.FrmD_SelectGoodsX)e).仓库ID = o;
        }

        /// <summary>
        /// Modal: blocks until the dialog closes, then returns its DialogResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogOf(object e)
        {
            return ((Form)e).ShowDialog();
        }

        /// <summary>
        /// Returns the goods item's 不计算库存 value as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNoStockCount(object e)
        {
            return ((Parameters.o_Goods)e).不计算库存;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCellVisible(object e)
        {
            return ((DataGridViewCell)e).Visible;
        }

        /// <summary>
        /// The bool is selectAll. The result is false when the current cell cannot enter edit mode,
        /// for example when there is none or it is read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool BeginEditOf(object e, bool o)
        {
            return ((DataGridView)e).BeginEdit(o);
        }

        /// <summary>
        /// Contains is ordinal and case-sensitive, so "ABC" with "b" is false; a null o throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object e, object o)
        {
            return ((string)e).Contains((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetDateValue(object e)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Value;
        }

        /// <summary>
        /// Passes the date to continue_DateError and returns its bool answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContinueDateError(DateTime e)
        {
            return Frame.DateFun.continue_DateError(e);
        }

        /// <summary>
        /// Casts e to string and forwards it to the class's static Check_调库数量超出库存.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckQuantityExceedsStock(object e)
        {
            return Check_调库数量超出库存((string)e);
        }

        /// <summary>
        /// Casts only the second argument to string; the three ints pass straight to
        /// Check_ToLib_序列号.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckToLibSerialNumber(int e, object o, int p, int aj)
        {
            return Parameters.ShangPin.序列号.Check_ToLib_序列号(e, (string)o, p, aj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithCaption(object e, object o)
        {
            return MessageBox.Show((string)e, (string)o);
        }

        #endregion
    }
}
