/*
 * Highlights a search keyword inside the "Goods_Name" cell of a DataGridViewX and pivots a
 * DataTable. The grid overload of Search_KeyWords subscribes the RowPostPaint handler and stores
 * the font. The string overload sets the keyword and the current-row flag. These values sit in
 * static fields, so every hooked grid uses the same ones. After each row paints, the handler fills
 * the name cell with a background. It then redraws the text through a recursive routine that
 * writes plain segments in black and keyword matches in red. convertColumnRowForDataTable turns
 * each distinct value of one column into a column and merges consecutive rows that share a key
 * into one row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using Frame;

namespace Common
{
    /// <summary>
    /// 用于查找、搜索的函数
    /// </summary>
    public static partial class CommonFunction
    {
        #region 搜索关键字变颜色--------------------

        private static string _keyWords = "";
        /// <summary>
        /// Pixels of horizontal advance per byte of drawn text, taken from My_数据转换.Get_BytesCount;
        /// e.g. a segment counted as 2 bytes moves the next segment 14 px right. Draw_DgvCellString
        /// also subtracts it from the text height.
        /// </summary>
        private static int _wordLength = 7;
        private static Font _wordFont = null;
        /// <summary>
        /// Chooses the current row's background colour in dgv_RowPostPaint; set only through the
        /// string overload of Search_KeyWords.
        /// </summary>
        private static bool _is_当前Ggv是否选中 = false;

        /// <summary>
        /// 搜索关键字变颜色
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="wordFont"></param>
        public static void Search_KeyWords(ref DataGridViewX dgv, Font wordFont)
        {
            // Each call adds another subscription, so calling it twice on one grid runs the
            // handler twice per row.
            dgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint);
            _wordFont = wordFont;
        }

        /// <summary>
        /// 取消搜索关键字变颜色
        /// </summary>
        /// <param name="dgv"></param>
        public static void Search_KeyWords_取消(ref DataGridViewX dgv)
        {
            // Removes one subscription; this works because delegates to the same static method
            // compare equal.
            dgv.RowPostPaint -= new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint);
        }

        /// <summary>
        /// 搜索关键字变颜色
        /// </summary>
        /// <param name="keyWords">关键字</param>
        /// <param name="is_当前Ggv是否选中">当前dgv控件是否选中，如果选中，当前行背景色为灰色；如果不选中，当前行背景色为白色，防止光标离开时影响用户体验</param>
        public static void Search_KeyWords(string keyWords, bool is_当前Ggv是否选中)
        {
            _is_当前Ggv是否选中 = is_当前Ggv是否选中;
            _keyWords = keyWords;
        }

        private static void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // With a blank keyword nothing is drawn and the grid's own painting stays.
            if (_keyWords.Trim() != "")
            {
                DataGridViewX dgv = (DataGridViewX)sender;
                // Rows other than the current one get a white background. The current row gets
                // grey (240,240,240) when the flag is false and (255,210,127) when it is true.
                Brush brush = Brushes.White;
                Rectangle rect;
                if (dgv.CurrentRow == null)
                {
                    // With no current row the handler returns before painting, so no row gets the
                    // overlay.
                    return;
                }
                if (dgv.CurrentRow.Index == e.RowIndex)
                {
                    if (_is_当前Ggv是否选中 == false)
                    {
                        brush = new SolidBrush(Color.FromArgb(240, 240, 240));
                    }
                    else
                    {
                        brush = new SolidBrush(Color.FromArgb(255, 210, 127));
                    }
                }
                // The fill leaves the bottom 3 and right 2 pixels of the cell unpainted; the text
                // then starts 1 px right and 4 px down.
                rect = dgv.GetCellDisplayRectangle(dgv.Columns["Goods_Name"].Index, e.RowIndex, false);
                rect.Height -= 3;
                rect.Width -= 2;
                e.Graphics.FillRectangle(brush, rect);
                rect.X += 1;
                rect.Y += 4;

                // Assumes the grid has a "Goods_Name" column; a null value counts as empty. Line
                // breaks are removed so the name draws on one line.
                string str_Value = Convert.ToString(dgv.Rows[e.RowIndex].Cells["Goods_Name"].Value);
                // Only CRLF pairs are removed; a lone "\n" stays in the text.
                str_Value = str_Value.Replace("\r\n", "");

                //变颜色
                Draw_DgvCell关键字变色(str_Value, 0, rect, _wordFont, e);
            }
        }

        /// <summary>
        /// 单元格关键字变色
        /// </summary>
        /// <param name="str_Value"></param>
        /// <param name="startLength"></param>
        /// <param name="rect"></param>
        /// <param name="font"></param>
        /// <param name="e"></param>
        private static void Draw_DgvCell关键字变色(object str_Value, int startLength, Rectangle rect, Object font, object e)
        {
            // Ends the recursion: an empty remainder draws nothing.
            if (str_Value.ToString().Trim() == "")
            {
                return;
            }
            if (_keyWords.Trim() == "")
            {
                return;
            }
            // The match is found in the ShuRuMa-converted, upper-cased text, but the segments are
            // cut from the original text at the same indexes. Example: value "xABy", keyword "ab":
            // index 1 draws "x" black at 0, "AB" red at 7 × bytes("x"), then recurses on "y".
            string value = My_数据转换.ShuRuMa(str_Value.ToString()).ToUpper();
            int seachIndex = value.IndexOf(_keyWords.ToUpper());
            string fNA = "", find = ""; int seachLength = 0;
            if (seachIndex > -1)
            {
                fNA = str_Value.ToString().Substring(0, seachIndex);
                if (fNA != "")
                {
                    Draw_DgvCellString(Color.Black, startLength, fNA, rect, font, e);
                    startLength += My_数据转换.Get_BytesCount(fNA) * _wordLength;
                }
                find = str_Value.ToString().Substring(seachIndex, _keyWords.Length);
                if (find != "")
                {
                    Draw_DgvCellString(Color.Red, startLength, find, rect, font, e);
                    startLength += My_数据转换.Get_BytesCount(find) * _wordLength;
                }
                // The remainder is everything after the match. The >= test lets an empty remainder
                // recurse and stop at the blank check, so every later occurrence is also coloured.
                seachLength = seachIndex + _keyWords.Length;
                if (str_Value.ToString().Length >= seachLength)
                {
                    str_Value = str_Value.ToString().Substring(seachLength);
                    Draw_DgvCell关键字变色(str_Value, startLength, rect, font, e);
                }
            }
            else
            {
                if (str_Value.ToString() != "")
                {
                    Draw_DgvCellString(Color.Black, startLength, str_Value, rect, font, e);
                }
            }
        }

        /// <summary>
        /// 画字
        /// </summary>
        /// <param name="color"></param>
        /// <param name="startLength"></param>
        /// <param name="str_Value"></param>
        /// <param name="rect"></param>
        /// <param name="font"></param>
        /// <param name="e"></param>
        private static void Draw_DgvCellString(Color color, int startLength, object str_Value, Rectangle rect, Object font, object e)
        {
            // The rectangle is a copy, so shifting it right by startLength and narrowing it does
            // not affect the caller. A new SolidBrush is created for each segment.
            rect.X += startLength;
            rect.Width -= startLength;
            rect.Height -= _wordLength;
            ((DataGridViewRowPostPaintEventArgs)e).Graphics.DrawString(str_Value.ToString(), (Font)font, new SolidBrush(color), rect);
        }
        #endregion

        /// <summary>
        /// 转置表格
        /// 纵轴：意指纵向的项目 是主要的key
        /// 横轴：意指横向的key
        /// </summary>
        /// <param name="sourseDataTable"></param>
        /// <param name="str_纵轴"></param>
        /// <param name="str_横轴"></param>
        /// <param name="str_表体内容"></param>
        /// <returns></returns>
        public static DataTable convertColumnRowForDataTable(DataTable sourseDataTable, string str_纵轴, string str_横轴, string str_表体内容)
        {
            // Blank horizontal-axis values all go into the column named "-" (fg).
            String strTempColumns = "", strTempRow = "", strLastRow = "", strNextRow = "", strColumnName = "", fg = "-";
            DataRow newRow = null;
            DataTable tempDataTable = null;

            tempDataTable = new DataTable();

            //横轴的值作为列
            for (int i = 0; i < sourseDataTable.Rows.Count; i++)
            {
                // One column per distinct horizontal value, in order of first appearance. If a
                // value equals str_纵轴, the Add of the key column below throws
                // DuplicateNameException.
                strTempColumns = sourseDataTable.Rows[i][str_横轴].ToString();
                if (tempDataTable.Columns.Contains(strTempColumns))
                {
                    continue;
                }
                if (strTempColumns != "")
                {
                    tempDataTable.Columns.Add(strTempColumns);
                }
                else if (!tempDataTable.Columns.Contains(fg))
                {
                    tempDataTable.Columns.Add(fg);
                }
            }
            tempDataTable.Columns.Add(str_纵轴);
            tempDataTable.Rows.Clear();

            for (int i = 0; i < sourseDataTable.Rows.Count; i++)
            {
                strTempRow = sourseDataTable.Rows[i][str_纵轴].ToString();
                if (strTempRow.Length >= 6)
                {
                    // Keys of six or more characters become "xxxx-yy" from their first six
                    // characters, e.g. "202401" becomes "2024-01"; shorter keys stay as they are.
                    strTempRow = strTempRow.Substring(0, 4) + "-" + strTempRow.Substring(4, 2);
                }
                // Consecutive source rows with the same formatted key share one DataRow; a key
                // that reappears after a different key starts a new row.
                if (strTempRow != strLastRow || newRow == null)
                {
                    newRow = tempDataTable.NewRow();
                }
                strLastRow = strTempRow;

                if (sourseDataTable.Rows[i][str_横轴].ToString() == "")
                {
                    strColumnName = fg;
                }
                else
                {
                    strColumnName = sourseDataTable.Rows[i][str_横轴].ToString();
                }
                // Each value is parsed with strToDecimal and stored as text with up to four
                // decimals, e.g. 1.50 becomes "1.5". A later source row for the same cell
                // overwrites it.
                newRow[strColumnName] = Frame.DataType.strToDecimal(sourseDataTable.Rows[i][str_表体内容].ToString()).ToString("#0.####");

                if (i < sourseDataTable.Rows.Count - 1)
                {
                    // The next row's raw key is compared with this row's formatted key, so for
                    // keys of six or more characters the comparison never matches.
                    strNextRow = sourseDataTable.Rows[i + 1][str_纵轴].ToString();
                    if (strNextRow == strTempRow)
                    {
                        continue;
                    }
                }
                newRow[str_纵轴] = strTempRow;
                try
                {
                    // A reused row is already in the table and cannot be added again; the catch
                    // swallows that error, and the values written to the reused row still show in
                    // the table.
                    tempDataTable.Rows.Add(newRow);
                }
                catch (Exception)
                { }
            }
            return tempDataTable;
        }
    }
}
