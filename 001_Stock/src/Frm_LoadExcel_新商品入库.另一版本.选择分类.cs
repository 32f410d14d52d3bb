/*
 * Part of the new-goods stock-in import form that works on the rows loaded into dgv_Main. It flags
 * cells whose text is too long by colouring them, and opens the template workbook from the temp
 * path. A goods-type dialog is created once and then reused; its Boiled event writes the chosen
 * category into every row. That dialog is closed when this form closes. The remaining buttons
 * check or uncheck every row through EditItem_CheckBox0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        /// <summary>
        /// 检查单元的文本内容是否操出规定的长度，超出时标记颜色
        /// </summary>
        /// <param name="dgvc">单元格</param>
        /// <param name="len">长度</param>
        /// <param name="is_varchar">是否按文本处理</param>
        /// <returns>超出规定长度时返回true</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_Cell长度(DataGridViewCell dgvc, int len, bool is_varchar)
        {
            int s长度 = 0;
            // An empty cell never counts as too long and is left uncoloured.
            if (dgvc.Value == null)
            {
                return false;
            }
            s长度 = dgvc.Value.ToString().Length;
            // For text columns the length is the Encoding.Default byte count, not the character
            // count. If each character encodes to two bytes, a 3-character value measures 6 and
            // exceeds a len of 5.
            if (is_varchar)
            {
                s长度 = Encoding.Default.GetBytes(dgvc.Value.ToString()).Length;
            }

            if (s长度 <= len)
            {
                return false;
            }

            dgvc.Style.BackColor = Color.Red;
            // Every other cell in the row turns yellow so the row stands out, but red cells are
            // skipped so the offending cell stays red. Nothing here resets the colours, so they
            // persist until changed elsewhere.
            for (int colIndex = 0; colIndex < dgv_Main.Columns.Count; colIndex++)
            {
                DataGridViewCell cell = dgv_Main.Rows[dgvc.RowIndex].Cells[colIndex];
                if (cell.Style.BackColor != Color.Red)
                {
                    cell.Style.BackColor = Color.Yellow;
                }
            }
            return true;
        }

        /// <summary>
        /// 查看模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked up by a fixed file name under str_静态参数.str_Temp_Path.
                string _path = str_静态参数.str_Temp_Path + "\\新商品入库模板.xls";
                if (System.IO.File.Exists(_path))
                {
                    new Excel_Opreate().Open(_path);
                }
                else
                {
                    ShowMessageBoxError("模板不存在，请重新安装软件服务端");
                }
            }
            catch (System.Exception)
            {
                // Any exception from the existence check or from opening the file shows the same
                // missing-template message.
                ShowMessageBoxError("模板不存在，请重新安装软件服务端");
            }
        }

        #region 设置分类
        /// <summary>
        /// 设置分类
        /// </summary>
        /// <param name="oGoodsType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Set_设置分类(o_GoodsType oGoodsType)
        {
            // With no category chosen, the user is told to select one and no rows change.
            if (oGoodsType == null)
            {
                ShowMessageBoxError("请选择商品分类");
                return;
            }
            if (dgv_Main.Rows.Count <= 0)
            {
                return;
            }
            // Every row is overwritten with the code, name and py of the category, whether or not
            // the row is checked.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Cells["_gm_type_code"].Value = oGoodsType.gt_code;
                dgv_Main.Rows[i].Cells["_gm_type_name"].Value = oGoodsType.gt_name;
                dgv_Main.Rows[i].Cells["_gm_type_py"].Value = oGoodsType.gt_py;
            }
        }

        /// <summary>
        /// 选择分类按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            // The dialog is built and wired only when none exists or the last one was disposed, so
            // Boiled is subscribed once per instance. Later clicks just show the same window
            // again.
            if (_FrmD_SelectType == null || _FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType = new FrmD_SelectGoodsType();
                _FrmD_SelectType._CheckBoxes = false;
                _FrmD_SelectType._CanEditTree = true;
                _FrmD_SelectType.TopMost = true;
                _FrmD_SelectType._is注册事件 = true;
                _FrmD_SelectType.Boiled += _FrmD_SelectType_Boiled;
                // As an owned form the dialog stays above this form.
                this.AddOwnedForm(_FrmD_SelectType);
            }
            _FrmD_SelectType.Show();
        }

        /// <summary>
        /// 编辑保存
        /// </summary>
        /// <param name="sender"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _FrmD_SelectType_Boiled(object sender)
        {
            // The category is read from the dialog's _oGoodsType when the event fires; a null
            // value produces the error shown by Set_设置分类.
            if (_FrmD_SelectType != null)
                Set_设置分类(_FrmD_SelectType._oGoodsType);
        }
        #endregion


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_LoadExcel_新商品入库_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_FrmD_SelectType != null)
            {
                // Only a still-visible dialog is closed explicitly when this form closes.
                if (_FrmD_SelectType.Visible)
                {
                    _FrmD_SelectType.Close();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_全选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_全不选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(false);
        }

        /// <summary>
        /// 设置dgv的_b_s_select列值全选或全不选
        /// </summary>
        /// <param name="selectAll">true:全选，false:全不选</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setDgv_全选或全不选(bool selectAll)
        {
            // Each row gets the same flag; an empty grid does nothing.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                EditItem_CheckBox0(dgv_Main.Rows[i], selectAll);
            }
        }
    }
}
