using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// The match step the sales-order and purchase Excel imports share (their match files), after the sales-out
    /// import's own (Frm_LoadExcel_销售出库商品导入.匹配.cs): the match method saved by FrmD_选择商品匹配方式, and the goods a
    /// sheet row names through the columns of that method, its values as parameters.
    /// </summary>
    internal static class Excel商品匹配
    {
        /// <summary>
        /// 修改匹配方式: the method chosen in the dialog (without the batch number, which goods don't hold), with its
        /// fields split by ',' as the sheet check reads them (the dialog saves them joined by '.'); null when cancelled.
        /// </summary>
        internal static string Choose_匹配方式()
        {
            FrmD_选择商品匹配方式 frm = new FrmD_选择商品匹配方式();
            frm.is使用批号 = false;
            if (frm.ShowDialog() == DialogResult.Cancel) return null;
            return CommonX.LoadReg("UI", "商品匹配方式", "商品匹配方式", "").Replace(".", ",");
        }

        /// <summary>
        /// The goods whose columns named by the match method's fields hold the row's values in the sheet's columns
        /// of those names; null when none is found or the query fails.
        /// </summary>
        internal static os_Goods Query_匹配商品(DataRow row, string str_匹配方式s)
        {
            List<string> conds = new List<string>();
            List<object> values = new List<object>();
            for (int index_BiHeZhi = 0; index_BiHeZhi < row.Table.Columns.Count; index_BiHeZhi++)
            {
                if (is_字段符合匹配条件(str_匹配方式s, row.Table.Columns[index_BiHeZhi].ToString()))
                {
                    conds.Add(row.Table.Columns[index_BiHeZhi] + " = ?");
                    values.Add(row[index_BiHeZhi].ToString());
                }
            }
            os_Goods os_goods = new os_Goods();
            return os_goods.Mapping(ParamSql.GetDataSet("select 商品.* from dbo.商品 where " + string.Join(" and ", conds), values.ToArray())) ? os_goods : null;
        }

        private static bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            if (str_匹配条件s == "") return false;
            foreach (var item in str_匹配条件s.Split(','))
            {
                if (item == str_字段名称)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
