/*
 * Resolves the goods category of each imported row in dgv_Main against the category list loaded
 * through biz_GoodsType, flags the rows it cannot resolve and lets the user assign a category by
 * hand. AutoSet_商品分类 reloads _osGoodsType, then matches each row first by category code and then
 * by name. Rows that match neither get ID -1 and a red code cell. CheckGoodType runs that matching
 * and then shows the count of rows whose ID is not positive, returning false when any exist. The
 * select-category dialog raises Boiled, whose handler writes the chosen category into the selected
 * rows and refreshes the hint label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Parameters;
using System.Data.OleDb;
using Common;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        #region 检查

        /// <summary>
        /// Builds the text with rowIndex at {0}, str_字段值 at {1} and max at {2}; str_字段名 is joined
        /// into the format string itself, so braces in it would be read as format items. Always
        /// returns false after showing the message.
        /// </summary>
        bool check_字段长度_提示(int rowIndex, string str_字段名, string str_字段值, int max)
        {
            string message = string.Format("第{0}行的 " + str_字段名 + "长度" + "为 {1}，超过最大长度{2}个字符。",
                rowIndex, str_字段值, max);

            MessageBox.Show(message);

            return false;
        }

        bool CheckGoodType()
        {
            // Matching runs first, so the count below reflects the current grid and a freshly
            // loaded category list.
            AutoSet_商品分类();

            string message = Get_未设置分类提示信息();
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(message);
                return false;
            }

            return true;
        }

        string Get_未设置分类提示信息()
        {
            // Counts rows that still lack a valid category.
            int No = 0;

            for (int row = 0; row < dgv_Main.RowCount; row++)
            {
                // Rows with both a code and a name filled are skipped only while they hold no ID.
                // Any row whose ID is unresolved is counted.
                if (is必填分类(row) == false
                    && dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类ID].Value == null)
                {
                    continue;
                }

                // AutoSet_商品分类 stores -1 for unresolved rows, so a row holding 12 is skipped while
                // a row holding -1 or 0 is counted.
                int typeID = Convert.ToInt32(dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类ID].Value.ToString());
                if (typeID > 0)
                {
                    continue;
                }

                No++;
            }

            // An empty string means every counted row resolved; CheckGoodType treats it as success
            // and the hint label shows nothing.
            if (No <= 0)
                return "";
            return "共" + No.ToString() + "行存在错误的商品分类，请先解决！"; 
        }
        #endregion
        #region 自动设置商品分类

        void AutoSet_商品分类()
        {
            // Reloads the whole category list on each call; both lookup helpers read only this
            // cached copy.
            _osGoodsType = biz_GoodsType.QueryAll();

            for (int row = 0; row < dgv_Main.RowCount; row++)
            {
                // Clears any earlier red flag, so a row that resolves now is not left marked.
                dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类编号].Style.BackColor = Color.Empty;

                if (dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类编号].Value != null)
                {
                    // A code match wins and overwrites the name cell with the category's own name,
                    // even when the grid held a different name.
                    o_GoodsType oGoodsType = get_oGoodsType_分类编号(dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类编号].Value.ToString());
                    if (oGoodsType != null)
                    {
                        dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类名称].Value = oGoodsType.名称;
                        dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类ID].Value = oGoodsType.分类ID;
                        continue;
                    }
                }

                if (dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类名称].Value != null)
                {
                    List<o_GoodsType> l_oGoodsType = get_oGoodsType_分类名称(dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类名称].Value.ToString());
                    // A name is used only when exactly one category carries it; zero matches, or
                    // two categories with the same name (Count 2), fall through to the flagging
                    // below.
                    if (l_oGoodsType != null && l_oGoodsType.Count == 1)
                    {
                        dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类ID].Value = l_oGoodsType[0].分类ID;
                        dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类编号].Value = l_oGoodsType[0].分类编号;
                        continue;
                    }
                }

                // When code and name are both blank, the code cell becomes DBNull;
                // Convert.ToString turns that into "", so is必填分类 still sees it as blank.
                if (Convert.ToString(dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类编号].Value).Trim() == ""
                    && Convert.ToString(dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类名称].Value).Trim() == "")
                {
                    dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类编号].Value = DBNull.Value;
                }

                // Every row that neither lookup resolved is flagged red.
                dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类编号].Style.BackColor = Color.Red;

                // -1 is not greater than 0, so Get_未设置分类提示信息 counts this row as unresolved.
                dgv_Main.Rows[row].Cells[(int)Enum_商品资料导入.商品分类ID].Value = -1;
            }

            lb_商品分类提示.Text = Get_未设置分类提示信息();
        }
        #endregion

        #region 几个公用方法

        /// <summary>
        /// Returns true when the row's category code or name is blank, with null read as blank
        /// through Convert.ToString; a negative index returns false.
        /// </summary>
        bool is必填分类(int RowIndex)
        {
            if (RowIndex >= 0)
            {
                if (Convert.ToString(dgv_Main.Rows[RowIndex].Cells[(int)Enum_商品资料导入.商品分类编号].Value).Trim() == "")
                    return true;
                if (Convert.ToString(dgv_Main.Rows[RowIndex].Cells[(int)Enum_商品资料导入.商品分类名称].Value).Trim() == "")
                    return true;
            }
            return false;            
        }

        /// <summary>
        /// Linear search by exact, case-sensitive comparison that returns the first match; it
        /// returns null when the cache is missing or empty.
        /// </summary>
        o_GoodsType get_oGoodsType_分类编号(string TypeNumber)
        {
            if (_osGoodsType == null)
            {
                return null;
            }

            if (_osGoodsType.objs == null)
            {
                return null;
            }

            if (_osGoodsType.objs.Length == 0)
            {
                return null;
            }

            for (int i = 0; i < _osGoodsType.objs.Length; i++)
            {
                if (_osGoodsType.objs[i].分类编号 == TypeNumber)
                {
                    return _osGoodsType.objs[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null when the cache is missing or empty, otherwise a list, possibly empty, of
        /// every category with exactly this name.
        /// </summary>
        List<o_GoodsType> get_oGoodsType_分类名称(string TypeName)
        {
            if (_osGoodsType == null)
            {
                return null;
            }

            if (_osGoodsType.objs == null || _osGoodsType.objs.Length == 0)
            {
                return null;
            }

            List<o_GoodsType> l_oGoodsType = new List<o_GoodsType>();
            for (int i = 0; i < _osGoodsType.objs.Length; i++)
            {
                if (_osGoodsType.objs[i].名称 == TypeName)
                {
                    l_oGoodsType.Add(_osGoodsType.objs[i]);
                }
            }

            return l_oGoodsType;
        }
        #endregion

        #region 分类设置公用部分

        void btn_全选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(true);
        }

        void btn_全不选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(false);
        }

        /// <summary>
        /// Sets the Col_选择 checkbox on every row; this is separate from the grid row selection that
        /// Set_设置分类 acts on.
        /// </summary>
        void setDgv_全选或全不选(bool selectAll)
        {
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                dgv_Main.Rows[i].Cells["Col_选择"].Value = selectAll;
            }
        }

        /// <summary>
        /// Writes the category's name, ID and code into each row in SelectedRows and clears its red
        /// flag.
        /// </summary>
        void Set_设置分类(o_GoodsType oGoodsType)
        {
            if (oGoodsType == null)
            {
                MessageBox.Show("已清空选择行的商品分类信息，请重新设定商品分类");
                return;
            }

            if (dgv_Main.SelectedRows.Count <= 0)
                return;

            for (int i = 0; i < dgv_Main.SelectedRows.Count; i++)
            {
                DataGridViewRow dgvr = dgv_Main.Rows[dgv_Main.SelectedRows[i].Index];
                dgvr.Cells[(int)Enum_商品资料导入.商品分类名称].Value = oGoodsType.名称;
                dgvr.Cells[(int)Enum_商品资料导入.商品分类ID].Value = oGoodsType.分类ID;
                dgvr.Cells[(int)Enum_商品资料导入.商品分类编号].Value = oGoodsType.分类编号;
                dgvr.Cells[(int)Enum_商品资料导入.商品分类编号].Style.BackColor = Color.Empty;
            }
        }

        void btn_选择分类_Click(object sender, EventArgs e)
        {
            // One dialog is kept and reused; a new one is built only when none exists or the
            // previous one was disposed, so Boiled gets one handler per instance.
            if (_FrmD_SelectType == null || _FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType = new FrmD_SelectGoodsType();

                _FrmD_SelectType._CheckBoxes = false;
                _FrmD_SelectType._CanEditTree = true;
                _FrmD_SelectType.TopMost = true;
                _FrmD_SelectType._is注册事件 = true;
                _FrmD_SelectType.Boiled += new FrmD_SelectGoodsType.BoiledEventHandler(_FrmD_SelectType_Boiled);

                // As an owned form, the dialog stays in front of this form and is minimized and
                // closed along with it.
                this.AddOwnedForm(_FrmD_SelectType);
            }

            _FrmD_SelectType.Show();
        }

        void _FrmD_SelectType_Boiled(object sender)
        {
            if (_FrmD_SelectType != null)
            {
                // Applies the dialog's _oGoodsType to the selected rows, then recounts so the
                // label reflects the rows just fixed.
                Set_设置分类(_FrmD_SelectType._oGoodsType);
                lb_商品分类提示.Text = Get_未设置分类提示信息();
            }
        }

        void Frm_LoadExcel_商品资料_FormClosed(object sender, FormClosedEventArgs e)
        {
           // Disposes the reused dialog when this form closes, but only if its window handle was
           // ever created.
           if(this._FrmD_SelectType != null && this._FrmD_SelectType.IsHandleCreated)
           {
               this._FrmD_SelectType.Dispose();
           }
        }
        #endregion
    }
}
