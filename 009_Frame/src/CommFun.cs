/*
 * Static helpers for WinForms screens: summing DataTable and DataGridView columns, removing empty
 * rows, copying a grid into a DataTable, regex matching, selecting rows, limiting cell key input
 * to numbers, reading Excel sheets through OLE DB, rounding prices and making digit strings. Most
 * methods stand alone and keep no state. The sales-bar painting is the exception: Set_绘制dgv单元格销量比例
 * stores a column name, a maximum and a font in static fields, and the static RowPostPaint handler
 * reads them on every paint. Price rounding flows Deal_售价按规则四舍五入 → To_四舍五入(value, i, mode) →
 * To_四舍五入(value, mode), with settings read from global_Set.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Drawing;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// Nearly every member is static; only the row-number painter (dgv_添加行号 with its field and
    /// handler) needs an instance, and each instance serves one grid.
    /// </summary>
    public class CommFun
    {
        /// <summary>
        /// 注册码/机器码的校验段。算法不在首次提交中，另写一个就等于造出注册机（密钥），所以这里始终拒绝：
        /// 返回 null，没有哪个校验段等于它，Frm_UseReg 与 Safety.checkNumber 的注册校验因此总是不通过。
        /// </summary>
        public static string ChkHexCode(string code)
        {
            return null;
        }

        /// <summary>
        /// 计算出DataTable中某列的总和
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="ColumnName">计算总和的列名</param>
        /// <returns>返回计算值，出错时返回decimal.MinValue</returns>
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName)
        {
            decimal temp = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // DBNull cells are skipped. A cell whose text is not a number (e.g. "abc" or
                    // an empty string), a missing column or a null table throws, and the catch
                    // turns the whole sum into decimal.MinValue.
                    if (dt.Rows[i][ColumnName] != DBNull.Value)
                    {
                        // The value goes through its string form, so parsing follows the current
                        // culture.
                        temp = temp + Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                    }
                }
            }
            catch
            {
                return decimal.MinValue;
            }
            return temp;
        }
        /// <summary>
        /// 判断在DataTable中是否有满足filter条件的记录
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <param name="filter">条件语法： sFlag = '退货'</param>
        /// <returns>返回true为满足，返回false为不存在</returns>
        public static bool isHave_记录(DataTable dt, string filter)
        {
            // RowFilter uses DataColumn expression syntax; a malformed filter throws here and is
            // not caught.
            DataView dv = new DataView(dt);
            dv.RowFilter = filter;
            if (dv.Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 获取DataGridView数据并制作为DataTable抛出
        /// </summary>
        /// <param name="dgv">传入的DataGridView</param>
        /// <param name="is添加行号列">数据表若添加行号列需要传入true,若不添加需要传入false(默认状态)</param>
        /// <returns>返回的DataTable</returns>
        public static DataTable Get_DataTable(DataGridView dgv, bool is添加行号列 = false)
        {
            DataTable dt = new DataTable();
            // The optional int key column comes first and holds the grid row's 0-based Index.
            if (is添加行号列 == true)
                dt.Columns.Add("商品键值", typeof(int));
            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                // Columns are added by Name with the default type, string; two grid columns with
                // the same Name would make this throw.
                dt.Columns.Add(dgvc.Name);
            }
            // dgv.Rows also holds the uncommitted new row when the grid allows adding rows; it is
            // not skipped and is copied like the others.
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                DataRow dr = dt.NewRow();
                if (is添加行号列)
                {
                    dr["商品键值"] = dgvr.Index;
                }
                foreach (DataGridViewColumn dgvc in dgv.Columns)
                {
                    dr[dgvc.Name] = dgvr.Cells[dgvc.Name].Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// 删除DataTable中的空行
        /// </summary>
        /// <param name="dt">需要删除空行的DataTable</param>
        /// <returns>删除完成后的DataTable，如果参数的DataTable为Null返回null值</returns>
        public static DataTable DeleteNullRecord(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }
            // A row counts as empty only if every column is empty; DBNull.ToString() is "", so
            // DBNull and "" both count as empty, while " " counts as filled.
            int r = dt.Columns.Count;
            IList<DataRow> deleteRow = new List<DataRow>();
            bool f2;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                f2 = true;
                for (int j = 0; j < r; j++)
                {
                    if (dt.Rows[i][j] != null && dt.Rows[i][j].ToString() != "")
                    {
                        f2 = false;
                        break;
                    }
                }
                // Rows are only collected during the scan; removing them inside the index loop
                // would shift later rows and skip some.
                if (f2) deleteRow.Add(dt.Rows[i]);//单行数据存入deleteRows中按条件删除
            }
            foreach (DataRow dr in deleteRow)
                dt.Rows.Remove(dr);
            // AcceptChanges commits every pending change in the table, not only these removals, so
            // all remaining rows end up Unchanged.
            dt.AcceptChanges();
            return dt;
        }
        /// <summary>
        /// 计算出DataTable中某列的总和
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="ColumnName">计算总和的列名</param>
        /// <param name="FindColumn">作为条件筛选的列名</param>
        /// <param name="FindValue">作为筛选条件的值</param>
        /// <returns>返回计算值，出错时返回decimal.MinValue</returns>
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName, string FindColumn, string FindValue)
        {
            decimal temp = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] != DBNull.Value)
                    {
                        // The filter compares cell text ordinally and case-sensitively, e.g. an
                        // int 10 matches FindValue "10"; a DBNull filter cell reads as "" and
                        // matches FindValue "".
                        if (dt.Rows[i][FindColumn].ToString() == FindValue)
                        {
                            temp = temp + Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                        }
                    }
                }
            }
            catch
            {
                return decimal.MinValue;
            }
            return temp;
        }
        /// <summary>
        /// 获得DataGridView中的某列的数值
        /// </summary>
        /// <param name="dgv_Main">需要统计的DataGridView</param>
        /// <param name="ColumnName">需要统计的列名</param>
        /// <param name="format">格式化默认为空</param>
        /// <returns>返回数值总和，出错时返回decimal.MinValue</returns>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string format = "")
        {
            // A null grid yields 0 rather than the decimal.MinValue error value.
            if (dgv_Main == null)
            {
                return 0;
            }
            decimal temp;
            try
            {
                temp = 0;
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Null cells are skipped; a missing column throws and gives decimal.MinValue.
                    if (dgv_Main.Rows[i].Cells[ColumnName].Value != null)
                    {
                        if (format == "")
                        {
                            temp = temp + DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                        }
                        else
                        {
                            // Each value is first formatted, e.g. 1.236 with "0.00" gives the text
                            // "1.24", and that text is passed back through
                            // DataType.decimal_from_obj before adding, so the sum follows the
                            // displayed figures.
                            temp = temp + DataType.decimal_from_obj(DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value).ToString(format));
                        }
                    }
                }
            }
            catch
            {
                return decimal.MinValue;
            }
            return temp;
        }
        /// <summary>
        /// 根据某列为NULL删除DataGridView中的行
        /// </summary>
        /// <param name="dgv_Main">需要删除空行的DataGridView</param>
        /// <param name="ColumnName">用于判断是否为空行的值</param>
        public static void DeleteDataGridView(DataGridView dgv_Main, string ColumnName)
        {
            List<DataGridViewRow> drs;
            if (dgv_Main == null)
            {
                return;
            }
            // A column that is not in the grid leaves the grid untouched.
            if (!dgv_Main.Columns.Contains(ColumnName))
            {
                return;
            }
            drs = new List<DataGridViewRow>();
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                // The uncommitted new row is skipped because removing it throws
                // InvalidOperationException.
                if (dgvr.IsNewRow) continue;
                // Only a null Value counts as empty; cells holding DBNull or "" stay.
                if (dgvr.Cells[ColumnName].Value == null)
                {
                    drs.Add(dgvr);
                    continue;
                }
            }
            if (drs.Count == 0)
            {
                return;
            }
            // Removal happens after the scan, since changing Rows while enumerating it would
            // throw.
            foreach (DataGridViewRow dr in drs)
            {
                dgv_Main.Rows.Remove(dr);
            }
        }
        /// <summary>
        /// 获得DataGridView中的某列的数值
        /// </summary>
        /// <param name="dgv_Main">需要统计的DataGridView</param>
        /// <param name="ColumnName">需要统计的列名</param>
        /// <param name="FindColumn">作为条件筛选的列名</param>
        /// <param name="FindValue">作为筛选条件的值</param>
        /// <returns>返回数值总和，出错时返回decimal.MinValue</returns>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string FindColumn, string FindValue)
        {
            decimal temp = 0;
            try
            {
                // There is no null check on the grid; a null grid throws inside the try and
                // returns decimal.MinValue.
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    if (dgv_Main.Rows[i].IsNewRow) continue;
                    // A single null cell in FindColumn throws on ToString, which makes the whole
                    // result decimal.MinValue.
                    if (dgv_Main.Rows[i].Cells[FindColumn].Value.ToString() == FindValue)
                    {
                        temp = temp + DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                    }
                }
            }
            catch
            {
                return decimal.MinValue;
            }
            return temp;
        }
        /// <summary>
        /// 获取DataGridView中的某列数据的字符串形式
        /// </summary>
        /// <param name="dgv_Main">需要统计的DataGridView</param>
        /// <param name="Caption">需要统计总行的DataGridView中的某行的标题</param>
        /// <param name="ColumnName">需要统计的列名</param>
        /// <param name="Format">格式化</param>
        /// <returns>返回该列总和加上Caption字符后的字符串值</returns>
        public static string GetSumStrFrom_Dgv(DataGridView dgv_Main, string Caption, string ColumnName, string Format)
        {
            decimal temp;
            string str;
            // The unformatted overload is used, so values are summed at full precision and
            // formatted only once below.
            temp = GetSumFrom_Dgv(dgv_Main, ColumnName, "");
            // decimal.MinValue is the error value from GetSumFrom_Dgv; it becomes an empty string
            // instead of a huge negative number.
            if (temp == decimal.MinValue)
            {
                return "";
            }
            else
            {
                // By default the value follows the caption, e.g. Caption "合计", sum 12.5, Format
                // "0.00" → "合计12.50".
                str = Caption + temp.ToString(Format);
            }
            // When the caption contains a full-width colon, every such colon is replaced by the
            // value instead, e.g. "合计：" → "合计12.50".
            if (Caption.Contains("：") == true)
            {
                str = Caption.Replace("：", temp.ToString(Format));
            }
            return str;
        }
        /// <summary>
        /// 做一个DataGridView自动计数列
        /// </summary>
        /// <param name="dgv">需要制作计数列的DataGridView</param>
        public static void setDgvSequence(DataGridView dgv)
        {
            int I;
            // Header texts are written once, 1-based; rows added or removed later are not
            // renumbered.
            for (I = 1; I <= dgv.Rows.Count; I++)
            {
                dgv.Rows[I - 1].HeaderCell.Value = I.ToString();
            }
        }
        /// <summary>
        /// 正则表达式判断是否满足
        /// </summary>
        /// <param name="str_正则表达式">判断内容的正则表达式</param>
        /// <param name="str_内容">需要判定的内容</param>
        /// <returns>满足true，不满足false</returns>
        public static bool isMatch(string str_正则表达式, string str_内容)
        {
            // The parameter order is pattern then input, the reverse of Regex.IsMatch; an invalid
            // pattern throws ArgumentException.
            return Regex.IsMatch(str_内容, str_正则表达式);
        }
        /// <summary>
        /// 正则表达式查询第一个匹配项
        /// </summary>
        /// <param name="str_正则表达式"></param>
        /// <param name="str_内容"></param>
        /// <returns></returns>
        public static string Match(string str_正则表达式, string str_内容)
        {
            Regex r;
            Match m;
            r = new Regex(str_正则表达式);
            // The loop body returns on its first pass, so only the first match is ever returned;
            // no match gives "", which an empty match also gives.
            for (m = r.Match(str_内容); m.Success; m = m.NextMatch())
            {
                return m.Value;
            }
           return "";
        }
        /// <summary>
        /// 选择需要修改的记录在DataGridView的行
        /// </summary>
        /// <param name="dgv">传入需要修改的DataGridView</param>
        /// <param name="PrimaryName">记录的主键在DataGridView控件中的名字</param>
        /// <param name="PrimaryID">记录的主键值</param>
        public static void SelectEditRow(DataGridView dgv, string PrimaryName, string PrimaryID)
        {
            int i;
            int intckrows;
            if (dgv.Rows.Count == 0) return;
            try
            {
                // Rows are compared by the cell's text. A null key cell or a missing column throws
                // into the catch, which shows the message even if a later row would have matched.
                for (i = 0; i <= dgv.Rows.Count - 1; i++)
                    if (dgv.Rows[i].Cells[PrimaryName].Value.ToString() == PrimaryID)
                    {
                        dgv.Rows[i].Selected = true;
                        // CurrentCell is moved only when the row reports itself as selected after
                        // the assignment.
                        if (dgv.Rows[i].Selected == true)
                        {
                            intckrows = 0;
                            // The first visible column is used because setting CurrentCell to a
                            // cell in a hidden column throws InvalidOperationException.
                            for (intckrows = 0; intckrows <= dgv.Columns.Count - 1; intckrows++)
                                if (dgv.Columns[intckrows].Visible == true)
                                {
                                    dgv.CurrentCell = dgv.Rows[i].Cells[intckrows];
                                    break;
                                }
                        }
                        // Only the first row with that key is selected.
                        break;
                    }
            }
            catch
            {
                MessageBox.Show("查询不到\"" + PrimaryName + "”", "操作结果", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 选择添加记录在DataGridView的行
        /// </summary>
        /// <param name="dgv">传入需要修改的DataGridView</param>
        /// <param name="PrimaryName">记录的主键在DataGridView控件中的名字</param>
        public static void SelectAddRow(DataGridView dgv, string PrimaryName)
        {
            int i, j = 0;
            int maxNumber;
            if (dgv.Rows.Count == 0) return;
            try
            {
                // maxNumber starts at 0 and j at 0, so when no key exceeds 0, row 0 is selected.
                // Ties keep the earliest row, e.g. keys 3, 7, 7 → j = 1.
                maxNumber = 0;
                for (i = 0; i <= dgv.Rows.Count - 1; i++)
                    if (Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value) > maxNumber)
                    {
                        maxNumber = Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value);
                        j = i;
                    }
                if (j < dgv.Rows.Count)
                {
                    dgv.Rows[j].Selected = true;
                    i = 0;
                    // The first visible column is used for the same reason as in SelectEditRow.
                    for (i = 0; i <= dgv.Columns.Count - 1; i++)
                        if (dgv.Columns[i].Visible == true)
                        {
                            dgv.CurrentCell = dgv.Rows[j].Cells[i];
                            break;
                        }
                }
            }
            catch
            {
                MessageBox.Show("查询不到\"" + PrimaryName + "”", "操作结果", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 设置DataGridView中的列统计绘制
        /// </summary>
        /// <param name="tmpDgv">DataGridView控件</param>
        /// <param name="ColumnName">需要绘制统计的ColumnName名字</param>
        public static void Set_绘制dgv单元格销量比例(DataGridView tmpDgv, string ColumnName)
        {
            int i;
            int iValue;
            decimal decPercent;

            // A missing column leaves the grid without the handler.
            if (!tmpDgv.Columns.Contains(ColumnName))
                return;
            _font = tmpDgv.Font;
            // Each call adds another subscription, so calling this twice on one grid makes the
            // handler run twice per row paint.
            tmpDgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(RowPostPaint);
            // These are static fields shared by every grid that has the handler, so the most
            // recent call decides the column, scale and font for all of them.
            _str_CellName = ColumnName;
            _int_最大取值 = 0;
            // The maximum is taken once, from the integer part of each value (12.9 → 12), and
            // later edits do not change it. If every value is below 1 the maximum stays 0, and
            // RowPostPaint draws nothing.
            for (i = 0; i < tmpDgv.Rows.Count; i++)
            {
                decPercent = DataType.decimal_from_obj(tmpDgv.Rows[i].Cells[ColumnName].Value);
                iValue = (int)decPercent;
                if (iValue > _int_最大取值)
                { _int_最大取值 = iValue; }
            }
        }
        /// <summary>
        /// Integer maximum of the chosen column; bars are scaled against it.
        /// </summary>
        private static int _int_最大取值 = 0;
        private static string _str_CellName = "";
        /// <summary>
        /// Full bar length in pixels; recomputed from the column width on every paint.
        /// </summary>
        private static int _ColumnDrawing_Width = 200;
        /// <summary>
        /// Font captured from the grid at setup and used for the bar's text.
        /// </summary>
        private static Font _font;
        private static void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int iValue;
            string str;
            DevComponents.DotNetBar.Controls.DataGridViewX dgv;
            Brush brush;
            Rectangle rangeRec;
            decimal decPercent;
            Point loc;

            if (_str_CellName.Length < 1)
                return;
            if (_int_最大取值 < 1)
                return;
            // The sender is cast straight to DevComponents DataGridViewX, so attaching this
            // handler to a plain DataGridView throws InvalidCastException.
            dgv = (DataGridViewX)sender;
            if (!dgv.Columns.Contains(_str_CellName))
                return;
            // The 15 px the bar leaves free at the right of the cell is taken off the column width
            // here.
            _ColumnDrawing_Width = dgv.Columns[_str_CellName].Width - 15;
            brush = Brushes.White;
            // The current row gets an orange background; other rows get white.
            if (dgv.CurrentRow != null && e.RowIndex == dgv.CurrentRow.Index)
                brush = new SolidBrush(Color.FromArgb(255, 210, 127));
            // GetCellDisplayRectangle returns an empty rectangle when the cell is scrolled out of
            // view.
            rangeRec = dgv.GetCellDisplayRectangle(dgv.Columns[_str_CellName].Index, e.RowIndex, false);
            // The background is shrunk by 2 px so the grid lines stay visible.
            rangeRec.Height -= 2;
            rangeRec.Width -= 2;
            e.Graphics.FillRectangle(brush, rangeRec);
            rangeRec.X += 1;
            rangeRec.Y += 4;
            decPercent = DataType.decimal_from_obj(dgv.Rows[e.RowIndex].Cells[_str_CellName].Value);
            iValue = (int)decPercent;
            // Together with the +4 above, the bar ends 1 px lower than the background, and with
            // the +1 height it is 1 px shorter overall.
            rangeRec.Y -= 3;
            rangeRec.Height += 1;
            // Integer arithmetic, e.g. column width 215 → 200 px, value 30 and maximum 120 → 30 *
            // 200 / 120 = 50 px.
            rangeRec.Width = iValue * _ColumnDrawing_Width / _int_最大取值;
            e.Graphics.FillRectangle(Brushes.YellowGreen, rangeRec);
            str = decPercent.ToString("#0");
            // The text is placed right-aligned at about 6 px per character, e.g. "30" starts 12 px
            // before the bar's full length.
            loc = new Point(rangeRec.X + _ColumnDrawing_Width - str.Length * 6, rangeRec.Y + 3);
            e.Graphics.DrawString(str, _font, Brushes.Black, loc);
        }
        /// <summary>
        /// 由于dgv添加行号绘制类
        /// </summary>
        private DataGridView _dgv_商品添加行号;
        /// <summary>
        /// dgv添加自动的行号
        /// </summary>
        /// <param name="dgv">需要添加自动行号的dgv名称</param>
        public void dgv_添加行号(DataGridView dgv)
        {
            // The handler reads this field rather than sender, so it always draws for the grid
            // most recently passed in.
            _dgv_商品添加行号 = dgv;
            _dgv_商品添加行号.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint_行号);
        }
        /// <summary>
        /// 绘制dgv添加的行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_RowPostPaint_行号(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush uses the row-header text color and is disposed in finally on every path,
            // including the early returns.
            SolidBrush brush = new SolidBrush(_dgv_商品添加行号.RowHeadersDefaultCellStyle.ForeColor);
            try
            {
                // Guards for an empty grid, a missing row and the uncommitted new row, which gets
                // no number.
                if (_dgv_商品添加行号.Rows.Count < 1)
                {
                    return;
                }
                DataGridViewRow _dgvr;
                _dgvr = _dgv_商品添加行号.Rows[e.RowIndex];
                if (_dgvr == null)
                    return;
                if (_dgv_商品添加行号.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }
                int row;
                row = e.RowIndex;
                string str;
                int iValue;
                str = row.ToString();
                // e.RowIndex is 0-based, so row 0 is shown as "1".
                iValue = Convert.ToInt32(str) + 1;
                string str1 = iValue.ToString();
                // The number is drawn 5 px in from the row's top-left corner, using the row's
                // font, or the grid's font if the row has none.
                e.Graphics.DrawString(str1, e.InheritedRowStyle.Font ?? _dgv_商品添加行号.Font, brush, e.RowBounds.Location.X + 5, e.RowBounds.Location.Y + 5);
            }
            finally
            {
                if (brush != null)
                    brush.Dispose();
            }
        }
        /// <summary>
        /// 限制DataGridView中某列为只允许数字可插入
        /// </summary>
        /// <param name="dgv_Main">需要进行限制的DataGridView</param>
        /// <param name="e">DataGirdView默认的KeyPress事件</param>
        /// <param name="i_限制小数位">允许录入的最多小数位数</param>
        public static void KeyPress_只允许数字录入(DataGridView dgv_Main, KeyPressEventArgs e, int i_限制小数位)
        {
            DataGridViewTextBoxEditingControl dgvFrmtcl = null;
            string str = "";
            int i小数长度 = 0;

            // Full-width input is converted to ASCII first: 12288 becomes a space, and characters
            // from 65280 to 65375 are shifted down by 65248, e.g. full-width '１' (65297) becomes
            // '1' (49).
            if (e.KeyChar == 12288)
            {
                e.KeyChar = (' ');
            }
            else if (e.KeyChar >= 65280 && e.KeyChar <= 65375)
            {
                e.KeyChar = (char)(e.KeyChar - 65248);
            }
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentCell == null)
                return;
            // Backspace (8) always passes.
            if (e.KeyChar == 8)//如果是删除键
                return;
            // Space, '+' and ',' are rejected before any parsing, including a full-width space
            // converted above.
            if (e.KeyChar == ' ' || e.KeyChar == '+' || e.KeyChar == ',')
            {
                e.Handled = true;
                return;
            }
            // This is a direct cast, so a non-textbox editing control throws InvalidCastException.
            dgvFrmtcl = (DataGridViewTextBoxEditingControl)dgv_Main.EditingControl;//获取编辑控件
            if (dgvFrmtcl == null)
                return;
            // A '-' typed into an empty cell is accepted at once, without the checks below.
            if (e.KeyChar == '-' && dgvFrmtcl.Text.Length == 0)
                return;
            str = "";
            // str is the text the cell would hold after this key, with the key replacing any
            // selection, e.g. text "12.3" with "2" selected and key '5' → "15.3".
            if (dgvFrmtcl.SelectionLength == 0)
            {
                str = dgvFrmtcl.Text.Insert(dgvFrmtcl.SelectionStart, System.Convert.ToString(e.KeyChar));//插入键入的值
            }
            else
            {
                str = dgvFrmtcl.Text.Substring(0, dgvFrmtcl.SelectionStart) + System.Convert.ToString(e.KeyChar) + dgvFrmtcl.Text.Substring(dgvFrmtcl.SelectionStart + dgvFrmtcl.SelectionLength);
            }
            if (str == "<未识别1>")
                return;
            if (str == "<未识别2>")
                return;
            // A '-' anywhere but position 0 is rejected.
            if (str.IndexOf('-') > 0)
            {
                e.Handled = true;
                return;
            }
            if (str.IndexOf('.') >= 0)
            {
                // Digits after the last dot are counted, e.g. limit 2 and "3.141" → 3 > 2 →
                // rejected.
                i小数长度 = str.Length - (str.LastIndexOf('.') + 1);
                if (i小数长度 > i_限制小数位)
                {
                    e.Handled = true;
                    return;
                }
            }
            try
            {
                // Anything that still does not parse as a decimal under the current culture is
                // rejected, e.g. letters, "1.2.3" or a lone ".".
                Convert.ToDecimal(str);
            }
            catch
            {
                e.Handled = true;
            }
        }

        #region 导入Excel表数据方法
        /// <summary>
        /// 获取Excel数据库连接的字符串
        /// </summary>
        /// <param name="excePath">需要打开的Excel的全路径</param>
        /// <returns></returns>
        public static string GetExcelConnectionString(string excePath)
        {
            string connectString;
            // The check is case-sensitive, so ".XLS" goes to the ACE branch. Both strings use
            // HDR=No, so the first sheet row arrives as data; only the ACE string adds IMEX=1.
            if (excePath.EndsWith(".xls"))
            {
                connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + excePath + ";Extended Properties=\"Excel 8.0;HDR=No\"";
            }
            else
            {
                connectString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + excePath + ";Extended Properties=\"Excel 12.0;HDR=No;IMEX=1\"";
            }
            return connectString;
        }
        /// <summary>
        /// 获取Excel工作表名表
        /// </summary>
        /// <param name="excePath">需要打开的Excel的全路径</param>
        /// <returns></returns>
        public static DataTable GetExcelSheetNames(string excePath)
        {
            // The schema rows carry the sheet names in the TABLE_NAME column. Errors from Open are
            // not caught here and reach the caller.
            string connectString = GetExcelConnectionString(excePath);
            OleDbConnection connection = new OleDbConnection(connectString);
            connection.Open();
            DataTable dt = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            connection.Close();
            return dt;
        }
        /// <summary>
        /// 读取WORKSHEET数据并返回DataSet
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="excePath">文件地址全称</param>
        /// <param name="dic_列类型">如果需要指定某列的类型需要传入(default:null),Dictionary的键-》列名，值-》列类型</param>
        /// <returns>DataSet</returns>
        public static DataSet GetExcelSheetContent(string sql, string excePath, Dictionary<string, Type> dic_列类型 = null)
        {
            string connectString;
            DataSet dataSet;
            OleDbDataAdapter oda;
            try
            {
                connectString = GetExcelConnectionString(excePath);
                dataSet = new DataSet();
                // The query runs as given against the workbook, e.g. "select * from [Sheet1$]".
                oda = new OleDbDataAdapter(sql, connectString);
                oda.Fill(dataSet);
                // With HDR=No the columns arrive as F1, F2, …; an empty result is returned with
                // those names unchanged.
                if (dataSet != null && dataSet.Tables[0].Rows.Count != 0)
                {
                    //dt表存放更改Excel后的数据
                    DataTable dt = new DataTable();
                    //对第一行的列名进行替换
                    foreach (DataColumn dataColumn in dataSet.Tables[0].Columns)
                    {
                        //跳过第一行中列名为Null的列，不然会报没有Null列的错误
                        if (dataSet.Tables[0].Rows[0][dataColumn.ColumnName] != null && dataSet.Tables[0].Rows[0][dataColumn.ColumnName].ToString() != "" && (!dt.Columns.Contains(dataSet.Tables[0].Rows[0][dataColumn.ColumnName].ToString())))
                        {
                            // The column takes its first-row text as its name. Columns whose
                            // header is blank or repeats an earlier one are not added to dt, so
                            // their data is dropped.
                            dataColumn.ColumnName = dataSet.Tables[0].Rows[0][dataColumn.ColumnName].ToString();
                            // Mapped columns are string-typed unless dic_列类型 names another type
                            // for that header.
                            Type _type = typeof(String);
                            if (dic_列类型 != null && dic_列类型.ContainsKey(dataColumn.ColumnName))
                            {
                                _type = dic_列类型[dataColumn.ColumnName];
                            }
                            dt.Columns.Add(dataColumn.ColumnName, _type);
                        }
                    }
                    // The header row is removed so it is not copied as data.
                    dataSet.Tables[0].Rows.RemoveAt(0);//删除第一行(也就是之前的表头)
                    foreach (DataRow drarr in dataSet.Tables[0].Rows)//把Execl的数据读到新的数据中
                    {
                        DataRow nrow = dt.NewRow();//新行
                        bool flag = true;
                        foreach (DataColumn dclum in dt.Columns)
                        {
                            object tmp = drarr[dclum.ColumnName].ToString();
                            if (dclum.DataType == typeof(int)) { tmp = DataType.int_from_obj(tmp); }
                            if (dclum.DataType == typeof(decimal)) { tmp = DataType.decimal_from_obj(tmp); }
                            // An unparseable date leaves that cell DBNull; the continue also skips
                            // the emptiness check below for that column.
                            if (dclum.DataType == typeof(DateTime)) { if (DataType.ToDateTime(tmp.ToString()) == DateTime.MinValue) { continue; } tmp = DataType.ToDateTime(tmp.ToString()); }
                            nrow[dclum.ColumnName] = tmp;
                            // The row is kept only if at least one mapped column has non-empty
                            // source text, so blank sheet rows are dropped.
                            if (!string.IsNullOrEmpty(DataType.string_from_obj(drarr[dclum.ColumnName])))
                            {
                                flag = false;
                            }
                        }//替换所有的列值
                        if (!flag)
                        {
                            dt.Rows.Add(nrow);
                        }

                    }
                    // The raw table is replaced, so callers get the single renamed, typed table.
                    dataSet.Tables.Clear();
                    dataSet.Tables.Add(dt);
                }
                return dataSet;
            }
            catch (Exception)
            {
                // Any failure (opening, query, renaming, conversion) returns null instead of
                // throwing.
                return null;
            }
        }
        #endregion
        /// <summary>
        /// 按四舍五入取整方式和取整单位进行价格的四舍五入
        /// </summary>
        /// <param name="value"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, int i)
        {
            // Uses "四舍五入取整" as the mode.
            return To_四舍五入(value, i, "四舍五入取整");
        }
        /// <summary>
        /// 根据设置的售价取整方式和取整单位进行价格的四舍五入
        /// </summary>
        /// <param name="value"></param>
        /// <param name="i"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, int i, string mode)
        {
            decimal dec;
            decimal d;
            // An empty mode returns the value unrounded.
            if (mode == "") return (value);
            // i is the number of decimals kept: 2 → ×100, 1 → ×10, 4 → ×10000, 3 → ×1000, -1 →
            // ×0.1 (rounds to tens), anything else → ×1.
            if (i == 2) { dec = new decimal(100); }
            else if (i == 1) dec = new decimal(10);
            else if (i == 0) dec = new decimal(1);
            else if (i == 4) dec = new decimal(10000);
            else if (i == -1) dec = 0.1m;
            else if (i == 3) dec = new decimal(1000);
            else
                dec = new decimal(1);
            // Worked through, when the two-argument overload rounds: 12.345 with i = 2 → 1234.5 →
            // 1235 → 12.35; 125 with i = -1 → 12.5 → 13 → 130.
            d = To_四舍五入(value * dec, mode) / dec;
            return (d);
        }
        /// <summary>
        /// 根据设置的售价取整方式进行价格的四舍五入
        /// </summary>
        /// <param name="value"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, string mode)
        {
            // Values whose exponential-format text lacks the marker string are returned unchanged,
            // before any mode is applied.
            var _str_E = value.ToString("E");
            if (!_str_E.Contains("<未识别2>"))
                return value;
            // For negatives "向前取整" moves away from zero and "向后取整" toward zero: -2.3 → Ceiling -2
            // - 1 = -3, or Floor -3 + 1 = -2. A whole number also moves, e.g. -2 → -3 with "向前取整".
            if (value < 0)
            {
                if (mode == "向前取整")
                    return Math.Ceiling(value) - 1;
                if (mode == "向后取整")
                    return Math.Floor(value) + 1;
                return Math.Round(value, MidpointRounding.AwayFromZero);
            }
            // For positives "向前取整" rounds up (2.3 → 3) and "向后取整" down (2.3 → 2). Any other mode
            // rounds halves away from zero, e.g. 2.5 → 3.
            if (mode == "向前取整")
                return Math.Ceiling(value);
            if (mode == "向后取整")
                return Math.Floor(value);
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// 根据云设置里面的售价进位规则进行四舍五入对价格的处理
        /// </summary>
        /// <param name="deci_价格"></param>
        /// <returns></returns>
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            string str_售价取整单位;
            string str_售价进位规则;
            int int_取小数长度;

            string str_返回;

            str_售价取整单位 = global_Set.str_售价取整单位;
            int_取小数长度 = 0;

            // The unit maps to decimals kept: "分" → 2, "角" → 1, "元" or any other text → 0.
            if (str_售价取整单位 == "分")
            {
                int_取小数长度 = 2;
            }
            if (str_售价取整单位 == "角")
            {
                int_取小数长度 = 1;
            }
            if (str_售价取整单位 == "元")
            {
                int_取小数长度 = 0;
            }
            str_返回 = "";
            str_售价进位规则 = global_Set.str_售价进位规则;
            // Rule "万" overrides the unit with 4 decimals and standard rounding. Otherwise the
            // rule text itself is the mode, so an empty rule means no rounding. Example: unit "角",
            // rule "向前取整", 12.34 → 123.4 → 124 → 12.4.
            if (str_售价进位规则 == "万")
            {
                int_取小数长度 = 4;
                str_返回 = "四舍五入取整";
            }
            else
            {
                str_返回 = global_Set.str_售价进位规则;
            }
            return Frame.CommFun.To_四舍五入(deci_价格, int_取小数长度, str_返回);
        }
        /// <summary>
        /// 随机数生成数字
        /// </summary>
        /// <param name="wei">传入生成的数的位数</param>
        /// <param name="seed">随机数种子</param>
        /// <returns></returns>
        public static string GetRandNumber(int wei, int seed)
        {
            string str_values;
            Random rad;

            str_values = "";
            // A given seed always produces the same digits. The result is a string, so leading
            // zeros are kept, and wei ≤ 0 gives "".
            rad = new Random(seed);
            for (int i = 0; i < wei; i++)
            {
                // Next(10) yields 0–9, so each pass adds exactly one digit.
                str_values = str_values + rad.Next(10).ToString("0");
            }
            return str_values;
        }
    }
}
