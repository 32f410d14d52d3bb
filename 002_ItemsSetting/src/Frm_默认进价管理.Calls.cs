/*
 * Static helpers for the form that take their arguments as object, cast them to a concrete Windows
 * Forms, ADO.NET or Parameters type, and forward to a single member, so callers work without
 * naming those types. A wrong argument type fails at the cast with InvalidCastException rather
 * than at compile time. The NoInlining attribute keeps each helper as its own call frame. The
 * helpers hold no state and need no call order.
 */
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Casting to InternalDataCollectionBase lets one helper count the DataRowCollection
        /// returned by GetTableRows as well as other ADO.NET collections such as column or table
        /// collections.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption)
        {
            return MessageBox.Show((string)text, (string)caption);
        }

        /// <summary>
        /// Parses through Frame.DataType.strToInt, and a non-string argument throws at the cast
        /// before any parsing happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt(object value)
        {
            return Frame.DataType.strToInt((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object id)
        {
            // Returns the Parameters.o_Goods for the id as object, which SetDefaultPurchasePrice
            // and ModifyGoods cast back, so the load, set 默认进价 and save steps all act on the same
            // instance.
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Only changes the in-memory object, and the new price is stored only once ModifyGoods is
        /// called with that same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultPurchasePrice(object goods, decimal price)
        {
            ((Parameters.o_Goods)goods).默认进价 = price;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyGoods(object goods, object id)
        {
            return Parameters.biz_Goods.Modify((Parameters.o_Goods)goods, (string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text)
        {
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowCommonMessage(object text)
        {
            Common.CommonFunction.MessageBox((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object grid)
        {
            return ((DataGridView)grid).EditingControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// Indexes by position, so a header click passed through GetColumnIndex, which yields -1,
        /// throws ArgumentOutOfRangeException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumn(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        /// <summary>
        /// Blocks until the form closes and then returns the DialogResult it was closed with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }
    }
}
