/*
 * Static one-line helpers for the Frm_分批盘点 form. Each wraps a single operation: decimal
 * arithmetic, a string or number conversion, a property read or write on o_NowLib, o_Soldalix_In,
 * o_PanDian, o_PanDianPi and o_PanDianDetail records, a WinForms or DotNetBar control setting, a
 * DataGridView paint argument, or one call into biz_PanDian, biz_PanDianPi, biz_PanDianDetail, the
 * db_ classes or KuCun.盘点. The helpers keep no state and none calls another, so they can be used
 * in any order, and each result is just the wrapped expression. Several return object, so callers
 * must cast or convert the result. Exceptions from the wrapped member reach the caller unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;


namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Uses the object overload of string.Concat, which turns each argument into a string and
        /// treats a null argument as empty, so ConcatThree(1, null, "a") gives "1a".
        /// </summary>
        internal static string ConcatThree(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// The conversion is done by Frame.DataType.decimal_from_obj, so how null, DBNull or
        /// non-numeric input is handled depends on that method, not on this wrapper.
        /// </summary>
        internal static decimal ToDecimal(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        internal static bool IsLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        internal static decimal GetLibQuantity(o_NowLib lib)
        {
            return lib.数量;
        }

        /// <summary>
        /// Flips the sign, so 5 becomes -5 and -5 becomes 5. Zero stays zero.
        /// </summary>
        internal static decimal Negate(decimal value)
        {
            return -value;
        }

        /// <summary>
        /// int.Parse is strict. A null string throws ArgumentNullException, text such as "12a"
        /// throws FormatException, and a value beyond the int range throws OverflowException.
        /// Compare ToInt32 below, which returns 0 for null.
        /// </summary>
        internal static int ParseInt(string text)
        {
            return int.Parse(text);
        }

        internal static void SetSoldalixInGoodsId(o_Soldalix_In item, int goodsId)
        {
            item.商品ID = goodsId;
        }

        internal static void SetSoldalixInTime(o_Soldalix_In item, DateTime time)
        {
            item.时间 = time;
        }

        internal static void SetSoldalixInQuantity(o_Soldalix_In item, decimal quantity)
        {
            item.数量 = quantity;
        }

        /// <summary>
        /// The global setting is returned typed as object, so callers must convert it before
        /// testing it as a flag.
        /// </summary>
        internal static object IsSubUnitEnabled()
        {
            return Frame.global_Set.Is_启用副单位;
        }

        internal static decimal GetSoldalixInQuantity(o_Soldalix_In item)
        {
            return item.数量;
        }

        /// <summary>
        /// Decimal division throws DivideByZeroException when right is zero. For example, 10 / 3
        /// keeps decimal precision (3.3333…) and is not truncated.
        /// </summary>
        internal static decimal Divide(decimal left, decimal right)
        {
            return left / right;
        }

        internal static void SetSoldalixInSubQuantity(o_Soldalix_In item, decimal quantity)
        {
            item.副数量 = quantity;
        }

        internal static void SetSoldalixInBatch(o_Soldalix_In item, string batch)
        {
            item.批号 = batch;
        }

        internal static decimal GetLibPrice(o_NowLib lib)
        {
            return lib.进价;
        }

        internal static void SetSoldalixInPrice(o_Soldalix_In item, decimal price)
        {
            item.进价 = price;
        }

        internal static decimal GetSoldalixInPrice(o_Soldalix_In item)
        {
            return item.进价;
        }

        /// <summary>
        /// Decimal multiplication throws OverflowException if the product is beyond about ±7.9e28,
        /// rather than wrapping around. Add and Subtract below behave the same way.
        /// </summary>
        internal static decimal Multiply(decimal left, decimal right)
        {
            return left * right;
        }

        internal static void SetSoldalixInAmount(o_Soldalix_In item, decimal amount)
        {
            item.金额 = amount;
        }

        internal static int GetLibSupplierId(o_NowLib lib)
        {
            return lib.供应商ID;
        }

        internal static void SetSoldalixInSupplierId(o_Soldalix_In item, int supplierId)
        {
            item.帐供应商ID = supplierId;
        }

        internal static decimal Add(decimal left, decimal right)
        {
            return left + right;
        }

        /// <summary>
        /// Together with DisposeObject, this lets a caller walk a non-generic IEnumerator step by
        /// step. MoveNext returns false once the sequence is used up.
        /// </summary>
        internal static bool MoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        /// <summary>
        /// Calls Dispose directly, so a null argument throws NullReferenceException. The caller
        /// must check for null first if the object may be missing.
        /// </summary>
        internal static void DisposeObject(IDisposable disposable)
        {
            disposable.Dispose();
        }

        internal static decimal GetSoldalixInAmount(o_Soldalix_In item)
        {
            return item.金额;
        }

        internal static void SetPiaoInAmount(o_Piao_In bill, decimal amount)
        {
            bill.入库金额 = amount;
        }

        internal static int CountSoldalixIn(List<o_Soldalix_In> items)
        {
            return items.Count;
        }

        /// <summary>
        /// Trim removes leading and trailing white space only. A null string throws
        /// NullReferenceException.
        /// </summary>
        internal static string TrimText(string text)
        {
            return text.Trim();
        }

        internal static void SetFinishDate(o_PanDian work, DateTime date)
        {
            work.完成日期 = date;
        }

        /// <summary>
        /// Returns whatever biz_PanDian.Modify reports for the updated record. This wrapper adds no
        /// retry and no error handling.
        /// </summary>
        internal static bool ModifyPanDian(o_PanDian work)
        {
            return biz_PanDian.Modify(work);
        }

        internal static int GetPanDianPiId(o_PanDianPi work)
        {
            return work.盘点ID;
        }

        internal static string GetControlName(Control control)
        {
            return control.Name;
        }

        internal static void SetControlVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        internal static void SetControlEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }

        internal static void SetControlText(Control control, string text)
        {
            control.Text = text;
        }

        /// <summary>
        /// Clears the grid's rows collection. For a grid bound through DataSource, WinForms throws
        /// InvalidOperationException instead of clearing, so the binding has to be removed first.
        /// </summary>
        internal static void ClearRows(DataGridViewRowCollection rows)
        {
            rows.Clear();
        }

        internal static object GetBackgroundStyle(DevComponents.DotNetBar.BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        internal static void SetBorderWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderWidth = width;
        }

        internal static void RefreshControl(Control control)
        {
            control.Refresh();
        }

        internal static int GetPanDianEnd(o_PanDian work)
        {
            return work.盘点结束;
        }

        internal static object GetControlTag(Control control)
        {
            return control.Tag;
        }

        /// <summary>
        /// The record is looked up by a string id and returned as object, so the caller must cast
        /// it to the record type it expects.
        /// </summary>
        internal static object QueryPanDianPi(string id)
        {
            return biz_PanDianPi.Query_oByID(id);
        }

        /// <summary>
        /// Passes the record to KuCun.盘点.DelCheckLibPi and returns its result unchanged, as object.
        /// </summary>
        internal static object DeleteCheckLibPi(o_PanDianPi work)
        {
            return KuCun.盘点.DelCheckLibPi(work);
        }

        internal static void RemoveCountBarItem(MyCountBar countBar)
        {
            countBar.RemoveItem();
        }

        internal static void SetCellValue(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }

        /// <summary>
        /// The test is done by Frame.MyString.IsNumber. Callers can use it before the strict
        /// parsers here to avoid FormatException.
        /// </summary>
        internal static bool IsNumber(string text)
        {
            return Frame.MyString.IsNumber(text);
        }

        internal static decimal Subtract(decimal left, decimal right)
        {
            return left - right;
        }

        internal static DataGridViewCellStyle GetRowHeadersStyle(DataGridView grid)
        {
            return grid.RowHeadersDefaultCellStyle;
        }

        internal static Color GetStyleForeColor(DataGridViewCellStyle style)
        {
            return style.ForeColor;
        }

        internal static int GetPostPaintRowIndex(DataGridViewRowPostPaintEventArgs e)
        {
            return e.RowIndex;
        }

        /// <summary>
        /// Unlike ParseInt, Convert.ToInt32 returns 0 for a null string. Empty or malformed text
        /// still throws FormatException.
        /// </summary>
        internal static int ToInt32(string text)
        {
            return Convert.ToInt32(text);
        }

        internal static Graphics GetPostPaintGraphics(DataGridViewRowPostPaintEventArgs e)
        {
            return e.Graphics;
        }

        internal static DataGridViewCellStyle GetPostPaintRowStyle(DataGridViewRowPostPaintEventArgs e)
        {
            return e.InheritedRowStyle;
        }

        internal static Font GetStyleFont(DataGridViewCellStyle style)
        {
            return style.Font;
        }

        internal static Rectangle GetPostPaintRowBounds(DataGridViewRowPostPaintEventArgs e)
        {
            return e.RowBounds;
        }

        /// <summary>
        /// Graphics.DrawString places the top-left corner of the text at (x, y) in the coordinates
        /// of the Graphics given, which for a row post-paint handler is the grid's client area
        /// taken from GetPostPaintRowBounds.
        /// </summary>
        internal static void DrawText(Graphics g, string text, Font font, Brush brush, float x, float y)
        {
            g.DrawString(text, font, brush, x, y);
        }

        internal static Color RedColor()
        {
            return Color.Red;
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// ControlCollection.Clear detaches the child controls but does not dispose them. Controls
        /// that will not be reused stay in memory until they are disposed.
        /// </summary>
        internal static void ClearControls(Control.ControlCollection controls)
        {
            controls.Clear();
        }

        internal static void SetDataSource(DataGridView grid, object source)
        {
            grid.DataSource = source;
        }

        internal static void SetAutoSize(Control control, bool autoSize)
        {
            control.AutoSize = autoSize;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void SetControlTag(Control control, object tag)
        {
            control.Tag = tag;
        }

        internal static void SetLeft(Control control, int left)
        {
            control.Left = left;
        }

        internal static void SetTop(Control control, int top)
        {
            control.Top = top;
        }

        internal static void SetWidth(Control control, int width)
        {
            control.Width = width;
        }

        internal static void SetHeight(Control control, int height)
        {
            control.Height = height;
        }

        internal static void SetLabelImage(DevComponents.DotNetBar.LabelX label, Image image)
        {
            label.Image = image;
        }

        internal static int GetWidth(Control control)
        {
            return control.Width;
        }

        internal static void SetAnchor(Control control, AnchorStyles anchor)
        {
            control.Anchor = anchor;
        }

        /// <summary>
        /// The handler is added with +=. Calling this twice for the same bar subscribes twice, and
        /// the handler then runs twice per selection change.
        /// </summary>
        internal static void AddSelectedItemChanged(MyCountBar countBar, MyCountBar.ItemClickHandler handler)
        {
            countBar.SelectedItemChanged += handler;
        }

        /// <summary>
        /// Math.Round on a decimal uses banker's rounding: 2.5 rounds to 2, 3.5 rounds to 4, and
        /// 2.6 rounds to 3.
        /// </summary>
        internal static decimal RoundDecimal(decimal value)
        {
            return Math.Round(value);
        }

        internal static void SetRemainText(MyCountBar countBar, string text)
        {
            countBar.RemainText = text;
        }

        /// <summary>
        /// The string overload of StartsWith compares using the current culture. A null prefix
        /// throws ArgumentNullException, and a null text throws NullReferenceException.
        /// </summary>
        internal static bool StartsWithText(string text, string prefix)
        {
            return text.StartsWith(prefix);
        }

        internal static int ToInt(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static IEnumerator GetArrangedEnumerator(System.Windows.Forms.Layout.ArrangedElementCollection collection)
        {
            return collection.GetEnumerator();
        }

        /// <summary>
        /// Gives a Type from a runtime handle, so it can be compared with a control's type through
        /// TypesEqual.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Type instances are unique per type at runtime, so == is true only for the exact same
        /// type, not for a derived type.
        /// </summary>
        internal static bool TypesEqual(Type left, Type right)
        {
            return left == right;
        }

        internal static void SetLabelBorderStyle(Label label, BorderStyle style)
        {
            label.BorderStyle = style;
        }

        internal static Color BlackColor()
        {
            return Color.Black;
        }

        internal static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        internal static object SelectPanDianPi(db_PanDianPi db, string condition)
        {
            return db.SelectInfByCond(condition);
        }

        internal static object SelectPiDetail(db_PanDianDetail db, string condition)
        {
            return db.GetPiDetailByCond(condition);
        }

        /// <summary>
        /// Returns the index of the newly added grid row, which the caller can use to reach its
        /// cells. Like ClearRows, it throws on a data-bound grid.
        /// </summary>
        internal static int AddRow(DataGridViewRowCollection rows)
        {
            return rows.Add();
        }

        /// <summary>
        /// The indexer throws IndexOutOfRangeException when index is negative or not less than the
        /// row count.
        /// </summary>
        internal static DataRow GetDataRow(DataRowCollection rows, int index)
        {
            return rows[index];
        }

        /// <summary>
        /// A column name that is not in the table throws ArgumentException. A database null comes
        /// back as DBNull.Value, not null.
        /// </summary>
        internal static object GetRowValue(DataRow row, string columnName)
        {
            return row[columnName];
        }

        /// <summary>
        /// The total comes from Frame.CommFun.GetSumFrom_Dgv, which is given the column name and
        /// the filter text unchanged.
        /// </summary>
        internal static decimal SumColumn(DataGridView grid, string columnName, string filter)
        {
            return Frame.CommFun.GetSumFrom_Dgv(grid, columnName, filter);
        }

        internal static void RemoveAllCountBarItems(MyCountBar countBar)
        {
            countBar.RemoveAllItem();
        }

        internal static Color WhiteColor()
        {
            return Color.White;
        }

        internal static void SetDiffQuantity(o_PanDian work, decimal quantity)
        {
            work.差异数量 = quantity;
        }

        internal static void SetDiffAmount(o_PanDian work, decimal amount)
        {
            work.差异金额 = amount;
        }

        internal static object QueryDetails(string condition)
        {
            return biz_PanDianDetail.Query_osByCond(condition);
        }

        internal static int GetDetailPiId(o_PanDianDetail detail)
        {
            return detail.盘点批ID;
        }

        internal static int GetDetailId(o_PanDianDetail detail)
        {
            return detail.盘点明细ID;
        }

        internal static int GetDetailGoodsId(o_PanDianDetail detail)
        {
            return detail.商品ID;
        }

        internal static object GetDetailBatch(o_PanDianDetail detail)
        {
            return detail.批号;
        }

        internal static decimal GetDetailDiffQuantity(o_PanDianDetail detail)
        {
            return detail.差异数量;
        }

        /// <summary>
        /// Gives the size of a difference without its sign, so -4.5 becomes 4.5.
        /// </summary>
        internal static decimal AbsDecimal(decimal value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// Joins all parts in order, and a null element counts as empty, so { "a", null, "b" }
        /// gives "ab". A null array throws ArgumentNullException.
        /// </summary>
        internal static string ConcatAll(string[] parts)
        {
            return string.Concat(parts);
        }

        internal static decimal GetDetailStockQuantity(o_PanDianDetail detail)
        {
            return detail.库存数量;
        }

        /// <summary>
        /// Runs the condition string through db_NowLib.SelectInfByCond and returns the result as
        /// object, so the caller must cast it.
        /// </summary>
        internal static object SelectNowLib(db_NowLib db, string condition)
        {
            return db.SelectInfByCond(condition);
        }

        /// <summary>
        /// Uses Frame.DataType.strToDecimal rather than decimal.Parse, so the result for bad text
        /// depends on that method.
        /// </summary>
        internal static decimal StrToDecimal(string text)
        {
            return Frame.DataType.strToDecimal(text);
        }

        internal static DateTime GetPiStartTime(o_PanDianPi work)
        {
            return work.开始时间;
        }

        internal static object GetPiOperator(o_PanDianPi work)
        {
            return work.盘点人员;
        }

        internal static string ConcatFour(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        internal static object GetPiGoodsCondition(o_PanDianPi work)
        {
            return work.商品条件;
        }

        internal static object GetPiMemo(o_PanDianPi work)
        {
            return work.备注;
        }

        /// <summary>
        /// SystemColors.Window follows the user's system colour scheme, so it is not a fixed white
        /// like WhiteColor.
        /// </summary>
        internal static Color WindowColor()
        {
            return SystemColors.Window;
        }

        /// <summary>
        /// Parent is null for a control that has not been added to any container.
        /// </summary>
        internal static Control GetParent(Control control)
        {
            return control.Parent;
        }

        /// <summary>
        /// In grid cell events, RowIndex is -1 when the column header is involved, so callers must
        /// check for that before indexing rows.
        /// </summary>
        internal static int GetCellEventRowIndex(DataGridViewCellEventArgs e)
        {
            return e.RowIndex;
        }
    }
}
