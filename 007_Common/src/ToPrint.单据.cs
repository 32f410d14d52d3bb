/*
 * Prints a stored bill (goods-in, sale, sales order, purchase order, stock transfer, stock count)
 * and the receipt records of a sale. Each public entry point works the same way: it loads the bill
 * header by ID, returns at once if the header is missing, loads the bill's lines with a condition
 * string, and passes header, lines, layout file name, title and print mode to print_单据. print_单据
 * reads every public property and field of the header and the lines by reflection. Header values
 * become display text for the layout's boxes, and the lines become a DataTable for the detail. All
 * forms are modal, so a batch of bills prints one dialog after another.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 单据打印（入库单、销售单、销售订单、采购订单、调库单、销售单的收款单）。
    /// ToPrint.另一版本*.cs hold another program's bill prints and stay held out; these are
    /// written from their callers (Stock bill forms, Query) with this project's bills: the bill's
    /// own fields go to the layout's static boxes of the same name, its lines (every field of a
    /// line) to the layout's detail records, through Frm_PrintBase like the other prints.
    /// A bill that is not found prints nothing.
    /// </summary>
    public static partial class ToPrint
    {
        #region 入库单
        /// <summary>
        /// 采购入库单 预览
        /// </summary>
        public static void print_入库单(int PiaoInID, string PiaoType)
        {
            // Forwards with prType_预览_打印, so this overload always opens the preview-and-print
            // mode.
            print_入库单(PiaoInID, PiaoType, printType.prType_预览_打印);
        }

        /// <summary>
        /// 采购入库单 指定打印方式
        /// </summary>
        public static void print_入库单(int PiaoInID, string PiaoType, printType printtype)
        {
            // A missing header ends the call before any lines are queried or a form is opened.
            o_Piao_In oPiao = biz_Piao_In.Query_oByID(PiaoInID.ToString());
            if (oPiao == null) return;
            // The condition text goes to Query_osByCond as written. When no line set comes back,
            // null is passed on and the detail table is empty.
            os_Soldalix_In lines = biz_Soldalix_In.Query_osByCond(" where 入库票ID=" + PiaoInID.ToString());
            // A null or empty PiaoType gives the title 入库单. Any other value becomes the title,
            // while the layout file stays _采购_入库单.
            print_单据("_采购_入库单", string.IsNullOrEmpty(PiaoType) ? "入库单" : PiaoType, oPiao, lines != null ? lines.objs : null, printtype);
        }

        /// <summary>
        /// 采购入库单 重复打印（补印）：逐张打印
        /// </summary>
        public static void print_入库单_重复打印(List<int> ids)
        {
            // A null list prints nothing. Each ID then opens its own modal dialog in list order,
            // and the next one waits until the previous dialog closes. IDs that are not found are
            // skipped without notice, and a repeated ID prints twice.
            if (ids == null) return;
            foreach (int id in ids)
            {
                print_入库单(id, "", printType.prType_预览_打印);
            }
        }
        #endregion

        #region 销售单
        /// <summary>
        /// 销售单 预览
        /// </summary>
        public static void print_销售单(int PiaoOutID, string PiaoType)
        {
            o_Piao_Out oPiao = biz_Piao_Out.Query_oByID(PiaoOutID.ToString());
            if (oPiao == null) return;
            os_Soldalix_Out lines = biz_Soldalix_Out.Query_osByCond("销售票ID=" + PiaoOutID.ToString());
            print_单据("_销售_销售单", string.IsNullOrEmpty(PiaoType) ? "销售单" : PiaoType, oPiao, lines != null ? lines.objs : null, printType.prType_预览_打印);
        }

        /// <summary>
        /// 销售单 重复打印（补印）：逐张打印
        /// </summary>
        public static void print_销售单_重复打印(List<int> ids)
        {
            if (ids == null) return;
            foreach (int id in ids)
            {
                // The empty type gives the default title 销售单. The print mode is always
                // preview-and-print.
                print_销售单(id, "");
            }
        }

        /// <summary>
        /// 销售单的收款单：打印这张销售单审核时的收款记录（没有收款记录时不打印）
        /// </summary>
        public static void print_收付款(o_Piao_Out oPiaoOut, printType printtype)
        {
            // A null sale prints nothing. Otherwise the receipt records recorded at the sale's
            // approval, matched on its 销售票ID, go to the other print_收付款 overload together with the
            // same print mode.
            if (oPiaoOut == null) return;
            print_收付款(biz_YingSF_rec.Query_销售审核收款记录(oPiaoOut.销售票ID.ToString()), printtype);
        }
        #endregion

        #region 订单、调库单
        /// <summary>
        /// 销售订单 预览
        /// </summary>
        public static void print_销售订单打印(int PiaoOutOrderID)
        {
            o_Piao_Out_Order oPiao = biz_Piao_Out_Order.Query_oByID(PiaoOutOrderID.ToString());
            if (oPiao == null) return;
            os_Soldalix_Out_Order lines = biz_Soldalix_Out_Order.Query_osByCond("订单票ID=" + PiaoOutOrderID.ToString());
            print_单据("_销售_销售订单", "销售订单", oPiao, lines != null ? lines.objs : null, printType.prType_预览_打印);
        }

        /// <summary>
        /// 采购订单 预览
        /// </summary>
        public static void print_采购订单打印(int PiaoInOrderID)
        {
            o_Piao_In_Order oPiao = biz_Piao_In_Order.Query_oByID(PiaoInOrderID.ToString());
            if (oPiao == null) return;
            os_Soldalix_In_Order lines = biz_Soldalix_In_Order.Query_osByCond("订单票ID=" + PiaoInOrderID.ToString());
            print_单据("_采购_采购订单", "采购订单", oPiao, lines != null ? lines.objs : null, printType.prType_预览_打印);
        }

        /// <summary>
        /// 调库单 指定打印方式
        /// </summary>
        public static void print_调库单(int PiaoToID, printType printtype)
        {
            o_Piao_To oPiao = biz_Piao_To.Query_oByID(PiaoToID.ToString());
            if (oPiao == null) return;
            os_Soldalix_To lines = biz_Soldalix_To.Query_osByCond(" where 调库帐.调库票ID=" + PiaoToID.ToString());
            print_单据("_库存_调库单", "调库单", oPiao, lines != null ? lines.objs : null, printtype);
        }

        /// <summary>
        /// 盘点单: the batch of the warehouse LibID and its lines that SQLcond selects (a where clause on
        /// PanDianDetail); PanDianType is the kind of sheet (当前: the count as it stands).
        /// </summary>
        public static void print_盘点单(int PanDianPiID, int LibID, string PanDianType, string SQLcond)
        {
            o_PanDianPi oPi = biz_PanDianPi.Query_oByID(PanDianPiID.ToString());
            // Nothing prints when the batch is missing or when its 仓库ID differs from LibID.
            if (oPi == null || oPi.仓库ID != LibID) return;
            // SQLcond is used exactly as given, so the lines printed are whatever it selects.
            // PanDianPiID does not narrow them here.
            os_PanDianDetail lines = biz_PanDianDetail.Query_osByCond(SQLcond);
            // The title is 盘点单 followed by PanDianType. For example, 当前 gives 盘点单当前.
            print_单据("_库存_盘点单", "盘点单" + PanDianType, oPi, lines != null ? lines.objs : null, printType.prType_预览_打印);
        }
        #endregion

        #region 单据打印
        /// <summary>
        /// 打印一张单据：表头的每个字段放进同名的静态框，明细的每行（每个字段一列）放进明细
        /// </summary>
        private static void print_单据(string str_报表文件名, string str_标题, object o_表头, IEnumerable o_明细, printType printtype)
        {
            // The using block disposes the form once ShowDialog returns.
            using (Frm_PrintBase oFrm = new Frm_PrintBase(str_报表文件名, str_标题, printtype))
            {
                // Header values are set before the dialog opens, because ShowDialog blocks until
                // the user closes it.
                foreach (KeyValuePair<string, object> field in get_字段(o_表头))
                {
                    oFrm.set_控件赋值(field.Key, get_显示文本(field.Value));
                }
                // A bill with no lines still prints its header, with an empty detail table.
                oFrm.fill_From_DataTable(get_明细表(o_明细));
                oFrm.Is_显示工具条 = true;
                oFrm.ShowDialog();
            }
        }

        /// <summary>
        /// 对象的公共字段和属性（名称、值），按声明顺序
        /// </summary>
        private static List<KeyValuePair<string, object>> get_字段(object o)
        {
            List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();
            // A null object yields an empty list, so the caller's loop writes nothing.
            if (o == null) return list;
            HashSet<string> names = new HashSet<string>();
            foreach (PropertyInfo p in o.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // Indexers are skipped because GetValue with a null index works only for
                // parameterless properties. names.Add returns false for a name already taken, so
                // the first entry of a name is kept. A later field with the same name as a
                // property is not added.
                if (p.CanRead && p.GetIndexParameters().Length == 0 && names.Add(p.Name))
                {
                    list.Add(new KeyValuePair<string, object>(p.Name, p.GetValue(o, null)));
                }
            }
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (names.Add(f.Name))
                {
                    list.Add(new KeyValuePair<string, object>(f.Name, f.GetValue(o)));
                }
            }
            return list;
        }

        /// <summary>
        /// Turns a value into box text. Null and DBNull give "". A DateTime keeps only the date
        /// part as yyyy-MM-dd. A decimal shows at most two decimals without trailing zeros, so
        /// 12.50 gives "12.5", 5 gives "5" and 3.456 gives "3.46". Anything else uses ToString().
        /// </summary>
        private static string get_显示文本(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd");
            if (value is decimal) return ((decimal)value).ToString("0.##");
            return value.ToString();
        }

        /// <summary>
        /// 明细行 → 表（每个字段一列；简单类型的字段保留其类型）
        /// </summary>
        private static DataTable get_明细表(IEnumerable rows)
        {
            DataTable dt = new DataTable();
            // Null rows yield a table with no columns and no rows.
            if (rows == null) return dt;
            foreach (object row in rows)
            {
                if (row == null) continue;
                List<KeyValuePair<string, object>> fields = get_字段(row);
                // Columns are fixed from the first non-null row only. Fields that appear only in
                // later rows are never added.
                if (dt.Columns.Count == 0)
                {
                    foreach (KeyValuePair<string, object> f in fields)
                    {
                        // A null value in the first row makes its column a string column, because
                        // there is no type to read from it.
                        Type t = f.Value != null ? f.Value.GetType() : typeof(string);
                        // Primitive types, decimal, DateTime and string keep their type, and every
                        // other type becomes string. For example, a first-row value of 2.5m makes
                        // a decimal column, a null makes a string column, and an enum value makes
                        // a string column.
                        dt.Columns.Add(f.Key, t.IsPrimitive || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(string) ? t : typeof(string));
                    }
                }
                DataRow dr = dt.NewRow();
                foreach (KeyValuePair<string, object> f in fields)
                {
                    // A null value leaves the cell as DBNull, and a name with no matching column
                    // is ignored.
                    if (!dt.Columns.Contains(f.Key) || f.Value == null) continue;
                    DataColumn c = dt.Columns[f.Key];
                    // String columns receive ToString() text. For example, a 数量 column created as
                    // string from a null first value stores 5 from a later row as "5".
                    dr[c] = c.DataType == typeof(string) && !(f.Value is string) ? f.Value.ToString() : f.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion
    }
}
