/*
 * Gathers single-purpose static helpers for the purchase query form. Each one takes most of its
 * arguments as object, casts them to a concrete WinForms, DotNetBar or project type, and then does
 * one action: set a property, subscribe a handler, read a value, or forward to a method in the
 * Parameters, Frame or Common classes. The helpers keep no state of their own; all state stays in
 * the controls, globals and business classes they reach. A wrong argument type raises
 * InvalidCastException. A null target passes its cast but throws NullReferenceException at the
 * member access.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using System.Drawing;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        internal static void SetDrawMode(object comboBox, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)comboBox).DrawMode = value;
        }

        internal static void SetDropDownStyle(object comboBox, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)comboBox).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((System.Windows.Forms.ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetItemHeight(object comboBox, int value)
        {
            ((System.Windows.Forms.ComboBox)comboBox).ItemHeight = value;
        }

        internal static object GetComboBoxExItems(object comboBox)
        {
            // The cast is to the DevComponents ComboBoxEx, so a plain WinForms ComboBox is
            // rejected. The collection comes back untyped, so callers must cast it again before
            // use.
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// values must be an object[] or an array of a reference type such as string[], because
        /// array covariance lets the cast succeed; a List or an int[] fails the cast.
        /// </summary>
        internal static void AddRangeToItems(object items, object values)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        internal static void SetComboBoxExStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = value;
        }

        /// <summary>
        /// The value is cast to string, so a non-string value throws InvalidCastException while
        /// null passes through.
        /// </summary>
        internal static void SetComboItemText(object item, object value)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)value;
        }

        /// <summary>
        /// This and the next four setters target Common.MyComboBox, so a plain ComboBox or
        /// ComboBoxEx fails the cast.
        /// </summary>
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetAllowDown(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetAllowEnter(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetAllowUp(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetContentType(object comboBox, Common.EnumContentType value)
        {
            ((Common.MyComboBox)comboBox).ContentType = value;
        }

        internal static void SetOption(object comboBox, object value)
        {
            ((Common.MyComboBox)comboBox).option = (string)value;
        }

        /// <summary>
        /// Handlers are attached with +=, so passing the same delegate twice makes it run twice on
        /// every selection change.
        /// </summary>
        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((System.Windows.Forms.ComboBox)comboBox).SelectedIndexChanged += (System.EventHandler)handler;
        }

        internal static void SetDgvUsing(object magicQuery, object grid)
        {
            ((Common.MagicQuery)magicQuery).dgv_Using = (System.Windows.Forms.DataGridView)grid;
        }

        /// <summary>
        /// A null font passes the cast, and Control.Font treats null as a request to use the
        /// inherited ambient font again.
        /// </summary>
        internal static void SetFont(object control, object font)
        {
            ((System.Windows.Forms.Control)control).Font = (System.Drawing.Font)font;
        }

        internal static void SetMagicQueryHorizontal(object magicQuery, bool value)
        {
            ((Common.MagicQuery)magicQuery).is横向 = value;
        }

        internal static void SetNoShowColumns(object magicQuery, object value)
        {
            ((Common.MagicQuery)magicQuery).NoShowColumns = (string)value;
        }

        /// <summary>
        /// The handler must already be a MagicQuery.NewCondQueryHanlder delegate; a plain
        /// EventHandler fails the cast.
        /// </summary>
        internal static void AddMagicQueryHandler(object magicQuery, object handler)
        {
            ((Common.MagicQuery)magicQuery).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)handler;
        }

        internal static void SetBeginDate(object interval, System.DateTime value)
        {
            ((Common.DateInterval)interval)._BeginDate = value;
        }

        internal static void SetCurrentDate(object interval, System.DateTime value)
        {
            ((Common.DateInterval)interval)._CurrentDate = value;
        }

        internal static void SetEndDate(object interval, System.DateTime value)
        {
            ((Common.DateInterval)interval)._EndDate = value;
        }

        internal static void SetIntervalHorizontal(object interval, bool value)
        {
            ((Common.DateInterval)interval)._IsHorizontal = value;
        }

        /// <summary>
        /// A zero width or height in the Size means no limit in that dimension.
        /// </summary>
        internal static void SetMaximumSize(object control, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)control).MaximumSize = value;
        }

        internal static void SetMinimumSize(object control, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)control).MinimumSize = value;
        }

        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (System.Windows.Forms.Control)control;
        }

        internal static void SetTabItemName(object tabItem, object value)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)value;
        }

        internal static void SetTabItemText(object tabItem, object value)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)value;
        }

        internal static void SetPanelColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = value;
        }

        internal static void SetPopupItemStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        /// <summary>
        /// Only a DataGridViewTextBoxColumn is accepted, even though SortMode exists on every
        /// DataGridViewColumn; other column kinds fail the cast.
        /// </summary>
        internal static void SetSortMode(object column, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)column).SortMode = value;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the form's outer Size ends up larger
        /// than this value.
        /// </summary>
        internal static void SetClientSize(object form, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)form).ClientSize = value;
        }

        internal static void SetControlName(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Name = (string)value;
        }

        /// <summary>
        /// Like the other Add helpers, it subscribes with +=, so repeated calls stack handlers.
        /// </summary>
        internal static void AddLoad(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        /// <summary>
        /// Passing false resumes without an immediate layout pass; PerformControlLayout can force
        /// one afterwards.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Signals the end of the initialization batch that BeginInit opened on the same component.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// The cast is to the DevComponents TabControl rather than Control, so the WinForms
        /// TabControl is not accepted here.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// -1 clears the selection; any other value outside 0 to Items.Count - 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int value)
        {
            ((System.Windows.Forms.ListControl)listControl).SelectedIndex = value;
        }

        internal static bool IsValidityPeriodEnabled()
        {
            return Frame.global_Set.Is_启用有效期;
        }

        /// <summary>
        /// Removes by name. ContainsColumn lets a caller check first that the name exists.
        /// </summary>
        internal static void RemoveColumn(object columns, object name)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)columns).Remove((string)name);
        }

        internal static object GetOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        internal static bool HaveRight(object rights, object module, object right)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        internal static void ReadRegSetting(object toolButton)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).Read_RegSetting();
        }

        internal static bool IsChainMode()
        {
            return Frame.global_Set.is_连锁模式;
        }

        internal static int GetLimitLibID()
        {
            return Frame.global_Set.LimitLibID;
        }

        /// <summary>
        /// Disabling a container also disables every child control inside it.
        /// </summary>
        internal static void SetEnabled(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Enabled = value;
        }

        /// <summary>
        /// Setting a non-null value on a list control with an empty ValueMember throws
        /// InvalidOperationException.
        /// </summary>
        internal static void SetSelectedValue(object listControl, object value)
        {
            ((System.Windows.Forms.ListControl)listControl).SelectedValue = value;
        }

        internal static object TrimString(object text)
        {
            // Null throws NullReferenceException. For example, " 12 " becomes "12", which ParseInt
            // then turns into 12.
            return ((string)text).Trim();
        }

        internal static bool StringsDiffer(object left, object right)
        {
            // Compares string values, not references, so two equal strings built separately do not
            // differ; null does differ from the empty string.
            return (string)left != (string)right;
        }

        internal static int ParseInt(object text)
        {
            // Surrounding whitespace and a sign are accepted. "12a" throws FormatException,
            // "3000000000" throws OverflowException, and null throws ArgumentNullException.
            return int.Parse((string)text);
        }

        /// <summary>
        /// With false, the grid only fills columns it already has through their DataPropertyName
        /// instead of adding one per source column. It has to be set before SetDataSource to have
        /// that effect.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static System.DateTime GetNow()
        {
            // Local time, not UTC, so dates derived from it follow the machine's clock and time
            // zone.
            return System.DateTime.Now;
        }

        internal static object Concat2(object first, object second)
        {
            // string.Concat treats null as empty, so Concat2("a", null) gives "a".
            return string.Concat((string)first, (string)second);
        }

        internal static System.DateTime ToDateTime(object text)
        {
            // A null string yields DateTime.MinValue instead of an error. Unparseable text throws
            // FormatException, and parsing follows the current culture.
            return System.Convert.ToDateTime((string)text);
        }

        internal static void RefreshAllColumns(object magicQuery)
        {
            ((Common.MagicQuery)magicQuery).refresh_Dgv所有列();
        }

        internal static object SelectPiaoInfoNoInvoice(object db, object where)
        {
            return ((Parameters.db_Piao_In)db).SelectPiaoInfoByCond_无票状态((string)where);
        }

        internal static object GetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }

        internal static object GetTable(object tables, int index)
        {
            // Index 0 is the first table. An index at or beyond Tables.Count throws
            // IndexOutOfRangeException.
            return ((System.Data.DataTableCollection)tables)[index];
        }

        internal static void SetDataSource(object grid, object source)
        {
            ((System.Windows.Forms.DataGridView)grid).DataSource = source;
        }

        internal static int GetRowCount(object grid)
        {
            // Counts every row, including the uncommitted new row when AllowUserToAddRows is true,
            // so an empty editable grid reports 1.
            return ((System.Windows.Forms.DataGridView)grid).RowCount;
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static bool ContainsColumn(object columns, object name)
        {
            return ((System.Windows.Forms.DataGridViewColumnCollection)columns).Contains((string)name);
        }

        internal static object GetColumn(object columns, object name)
        {
            return ((System.Windows.Forms.DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static bool IsBandVisible(object band)
        {
            // Any DataGridViewBand is accepted, so both rows and columns can be checked.
            return ((System.Windows.Forms.DataGridViewBand)band).Visible;
        }

        internal static object GetText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        internal static decimal GetSumFromDgv(object grid, object column, object filter)
        {
            return Frame.CommFun.GetSumFrom_Dgv((System.Windows.Forms.DataGridView)grid, (string)column, (string)filter);
        }

        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static System.DateTime GetBeginDate(object interval)
        {
            return ((Common.DateInterval)interval)._BeginDate;
        }

        internal static System.DateTime GetEndDate(object interval)
        {
            return ((Common.DateInterval)interval)._EndDate;
        }

        internal static object ConcatArray(object parts)
        {
            // parts must be a string[]; null elements count as empty, so {"a", null, "b"} gives
            // "ab".
            return string.Concat((string[])parts);
        }

        internal static bool IsChecked(object checkBox)
        {
            // A three-state box in the Indeterminate state still reports Checked as true.
            return ((System.Windows.Forms.CheckBox)checkBox).Checked;
        }

        internal static int GetSupplierID(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).供应商ID;
        }

        internal static object GetSelectedValue(object listControl)
        {
            return ((System.Windows.Forms.ListControl)listControl).SelectedValue;
        }

        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static object ConcatObjects(object first, object second, object third)
        {
            // Unlike Concat3, the arguments stay objects and are turned into text through
            // ToString, so numbers can be mixed in. For example, ("ID=", 12, ";") gives "ID=12;",
            // and null pieces become empty.
            return string.Concat(first, second, third);
        }

        internal static object GetWhere(object magicQuery)
        {
            return ((Common.MagicQuery)magicQuery).getWhere();
        }

        internal static object GetSelectedItem(object comboBox)
        {
            // Returns null when no item is selected.
            return ((System.Windows.Forms.ComboBox)comboBox).SelectedItem;
        }

        internal static object GetCurrentRow(object grid)
        {
            // Null when the grid has no current cell, as in an empty grid. Passing that null row
            // to GetCells then throws NullReferenceException.
            return ((System.Windows.Forms.DataGridView)grid).CurrentRow;
        }

        internal static object GetCells(object row)
        {
            return ((System.Windows.Forms.DataGridViewRow)row).Cells;
        }

        internal static object GetCell(object cells, object name)
        {
            // An unknown column name throws ArgumentException rather than returning null.
            return ((System.Windows.Forms.DataGridViewCellCollection)cells)[(string)name];
        }

        internal static object GetCellValue(object cell)
        {
            // A bound cell with no data typically holds DBNull.Value rather than null, so
            // conversions of the result must handle both.
            return ((System.Windows.Forms.DataGridViewCell)cell).Value;
        }

        internal static object SelectSoldalixByPiaoID(object db, object piaoID)
        {
            return ((Parameters.db_Soldalix_In)db).SelectSoldalixInfoByPiaoID((string)piaoID);
        }

        internal static object SelectPiaoSoldalixNoInvoice(object db, object where)
        {
            return ((Parameters.db_Piao_In)db).selectPiaoSoldalixByCond_无票状态((string)where);
        }

        internal static System.Windows.Forms.DialogResult ShowDialogOf(object form)
        {
            // Blocks until the dialog closes and returns its DialogResult. A form shown this way
            // is not disposed when it closes.
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }

        internal static object GetSupplierName(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).名称;
        }

        internal static bool StringsEqual(object left, object right)
        {
            // Compares string values; null equals only null.
            return (string)left == (string)right;
        }

        internal static object FilterSpecialChars(object text)
        {
            return Common.CommonBiz.To_过滤特殊字符((string)text);
        }

        internal static object QueryPiaoInByCond(object where)
        {
            return Parameters.biz_Piao_In.Query_oByCond((string)where);
        }

        internal static System.Windows.Forms.DialogResult ShowMessage(object text, object caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            // Returns the button the user pressed, for example DialogResult.Yes or No for a YesNo
            // prompt.
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static void PrintInboundSlip(int piaoID, object printType)
        {
            // This takes the slip ID as an int, while QueryPiaoInByID and SelectSoldalixByPiaoID take
            // it as a string, so callers convert between the two.
            Common.ToPrint.print_入库单(piaoID, (string)printType);
        }

        internal static object QueryPiaoInByID(object piaoID)
        {
            return Parameters.biz_Piao_In.Query_oByID((string)piaoID);
        }

        internal static System.Windows.Forms.DialogResult ShowMessageText(object text)
        {
            return System.Windows.Forms.MessageBox.Show((string)text);
        }

        internal static object GetEvaluation(object piao)
        {
            return ((Parameters.o_Piao_In)piao).评价;
        }

        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// Keeps the characters before startIndex, so RemoveFrom("abc,", 3) gives "abc". A negative
        /// startIndex throws ArgumentOutOfRangeException, so trimming the last character with
        /// GetLength(text) - 1 fails on an empty string.
        /// </summary>
        internal static object RemoveFrom(object text, int startIndex)
        {
            return ((string)text).Remove(startIndex);
        }

        /// <summary>
        /// The value is cast to string, so null passes and is stored as the evaluation.
        /// </summary>
        internal static void SetEvaluation(object piao, object value)
        {
            ((Parameters.o_Piao_In)piao).评价 = (string)value;
        }

        internal static bool ModifyPiaoIn(object piao, object operation)
        {
            // The slip object and the operation string are both cast before the call, and the
            // boolean from Modify is returned unchanged.
            return Parameters.biz_Piao_In.Modify((Parameters.o_Piao_In)piao, (string)operation);
        }
    }
}
