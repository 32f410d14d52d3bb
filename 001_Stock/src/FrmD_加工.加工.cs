/*
 * Turns consumed raw-material rows into product rows stored in a chosen warehouse, as a processing
 * step. The OK button first runs check_加工条件, then checks the warehouse and date, then do_开始加工
 * groups the material rows by item and hands them with the product table to the processing
 * service. An empty result string means success. The two amount text boxes are recalculated
 * whenever an edit ends in either grid, and the check compares them. Changing the warehouse clears
 * both grids and disables editing. _int_工艺模板的原料个数 sizes the per-item array, and each material
 * row's Tag holds its o_NowLib.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;

namespace Stock
{
    public partial class FrmD_加工 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Returns false when either grid is empty, or when the user cancels at a non-positive
        /// product quantity or at the final confirmation. The wording of the final prompt depends
        /// on whether the two amount totals match.
        /// </summary>
        private bool check_加工条件()
        {
            // 防错。
            if (dgv_原料.Rows.Count < 1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("你没有记录消耗的原料。");
                return false;
            }

            if (dgv_产品.Rows.Count < 1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("你没有记录加工得到的产品。");
                return false;
            }

            for (int i = 0; i < dgv_产品.Rows.Count; i++)
            {
                decimal decimal_dgv_数量 = Frame.DataType.decimal_from_obj(dgv_产品.Rows[i].Cells["数量_产品"].Value);
                if (decimal_dgv_数量 <= 0)
                {
                    // Choosing OK leaves the loop, so rows after the first bad one are not
                    // checked. Cancel puts the focus on the offending quantity cell.
                    if (MessageBox.Show("产品的数量不正确。\r\n\r\n你确定要继续加工吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        break;
                    dgv_产品.Focus();
                    dgv_产品.CurrentCell = dgv_产品.Rows[i].Cells["数量_产品"];
                    return false;
                }
            }

            decimal decimal_txt_原料金额 = Frame.DataType.decimal_from_obj(txt_原料金额.Text);
            decimal decimal_txt_产品金额 = Frame.DataType.decimal_from_obj(txt_产品金额.Text);
            // The material total is compared by absolute value, so a material total of -100 and a
            // product total of 100 count as equal and get the plain confirmation.
            if (decimal_txt_产品金额 == Math.Abs(decimal_txt_原料金额))
            {
                if (MessageBox.Show("你确定要开始加工吗？", "开始加工", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return false;
            }
            else
            {
                if (MessageBox.Show("在分摊原料成本时，\r\n" +
                    "最后一行自动计算得到的\r\n商品单价与您手动设置的不一致。\r\n\r\n你确定要开始自动加工吗？",
                    "开始加工", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 确定按钮。
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Order matters: the confirmation prompts come first, then the warehouse (an ID below
            // 1 means none) and the date (MinValue means unset).
            if (!check_加工条件())
                return;

            int int_加工后仓库ID = Frame.DataType.int_from_obj(cb_加工后仓库.SelectedValue);
            if (int_加工后仓库ID < 1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择仓库。");
                return;
            }
            if (dtp_日期.Value == DateTime.MinValue)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请输入日期。");
                return;
            }

            // A non-empty string is an error message from the checks or the service. Only an empty
            // string closes the dialog with OK.
            string str_调拨id_加工出组装结果 = do_开始加工(int_加工后仓库ID);
            if (str_调拨id_加工出组装结果 != "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(str_调拨id_加工出组装结果);
                return;
            }
            MessageBox.Show("加工完成。");

            DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 将所有产品和原料构造成序列，然后调用加工服务。
        /// </summary>
        private string do_开始加工(int int_加工后仓库ID)
        {
            // 获取数据。
            Parameters.o_Piao_Change oPiao_Change = new Parameters.o_Piao_Change();
            oPiao_Change.备注 = _oGongyi.工艺名称 + "-->" + txt_备注.Text;
            oPiao_Change.操作员 = Frame.global_Set.sNowOperatorName;
            oPiao_Change.拆分或合并 = "加工";
            oPiao_Change.日期 = dtp_日期.Value.Date;

            // One list per material item, with the array length taken from the template's material
            // count. Rows of the same item ID must be adjacent, and the number of such runs must
            // not exceed that count.
            List<Parameters.o_NowLib>[] list_农历_按商品 = new List<Parameters.o_NowLib>[_int_工艺模板的原料个数];
            Parameters.o_NowLib oNowLib = null;
            int int_商品ID = 0;
            int int_子件行号 = -1;
            string str_result;

            foreach (DataGridViewRow dg in dgv_原料.Rows)
            {
                int int_流水 = Frame.DataType.int_from_obj(dg.Cells["库存ID_原料"].Value);
                int int_当前商品ID = Frame.DataType.int_from_obj(dg.Cells["商品ID_原料"].Value);
                // The group index advances each time the item ID differs from the previous row's.
                // For example, IDs 5, 5, 7 go to lists 0, 0 and 1.
                if (int_当前商品ID != int_商品ID)
                {
                    int_子件行号++;
                    int_商品ID = Frame.DataType.int_from_obj(dg.Cells["商品ID_原料"].Value);
                }

                // The Tag object is the one passed on. Only rows without a stock ID (below 1) have
                // their quantity and price copied from the edited cells. Rows with a stock ID keep
                // the Tag values as they are.
                oNowLib = (Parameters.o_NowLib)dg.Cells["库存ID_原料"].Tag;
                if (int_流水 < 1)
                {
                    oNowLib.数量 = Frame.DataType.decimal_from_obj(dg.Cells["数量_原料"].Value);
                    oNowLib.进价 = Frame.DataType.decimal_from_obj(dg.Cells["进价_原料"].Value);
                }

                if (list_农历_按商品[int_子件行号] == null)
                {
                    list_农历_按商品[int_子件行号] = new List<Parameters.o_NowLib>();
                }
                list_农历_按商品[int_子件行号].Add(oNowLib);
            }

            // The serial-number check runs before processing, and its message aborts processing
            // when it is not empty.
            str_result = check_是否包含启用序列号管理的商品(list_农历_按商品, (DataTable)dgv_产品.DataSource);
            if (str_result != "")
                return str_result;

            str_result = Parameters.KuCun.拆分合并加工.Do_加工(oPiao_Change, list_农历_按商品, (DataTable)dgv_产品.DataSource, int_加工后仓库ID);
            if (str_result != "")
                return str_result;

            return "";
        }
        /// <summary>
        /// 产品单元格编辑结束后重新计算产品金额。
        /// </summary>
        private void dgv_产品_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits in unbound columns (no DataPropertyName) don't trigger recalculation.
            if (dgv_产品.Columns[e.ColumnIndex].DataPropertyName.Trim() == "")
                return;

            do_计算产品金额();
        }
        /// <summary>
        /// 计算产品金额。
        /// </summary>
        private void do_计算产品金额()
        {
            // An empty grid shows a blank amount rather than 0.
            if (dgv_产品.Rows.Count < 1)
            {
                txt_产品金额.Text = "";
            }
            else
            {
                decimal decimal_总数量 = 0;
                foreach (DataGridViewRow dgv in dgv_产品.Rows)
                {
                    // The product amount is quantity times the value in the 进价 (unit price) column, e.g. 2
                    // × 3.5 adds 7.
                    decimal_总数量 += Frame.DataType.decimal_from_obj(dgv.Cells["数量_产品"].Value)
                         * Frame.DataType.decimal_from_obj(dgv.Cells["进价"].Value);
                }
                // Positive values get thousands separators and up to four decimals, negatives get
                // a leading minus, and the zero section "#" renders zero as an empty string.
                txt_产品金额.Text = decimal_总数量.ToString("#,####0.####;\\-#,####0.####;#");
            }
        }
        /// <summary>
        /// 原料单元格编辑结束后重新计算原料金额。
        /// </summary>
        private void dgv_原料_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // As for products, only bound columns trigger the material total.
            if (dgv_原料.Columns[e.ColumnIndex].DataPropertyName.Trim() == "")
                return;

            do_计算原料金额();
        }
        /// <summary>
        /// 计算原料金额。
        /// </summary>
        private void do_计算原料金额()
        {
            if (dgv_原料.Rows.Count < 1)
            {
                txt_原料金额.Text = "";
            }
            else
            {
                decimal decimal_总数量 = 0;
                foreach (DataGridViewRow dgv in dgv_原料.Rows)
                {
                    // Each row adds quantity times unit cost, e.g. 4 × 2.5 adds 10.
                    decimal_总数量 += Frame.DataType.decimal_from_obj(dgv.Cells["数量_原料"].Value)
                         * Frame.DataType.decimal_from_obj(dgv.Cells["进价_原料"].Value);
                }
                txt_原料金额.Text = decimal_总数量.ToString("#,####0.####;\\-#,####0.####;#");
            }
        }
        /// <summary>
        /// 当仓库的值改变时提示是否清除原料和产品。
        /// </summary>
        private void cb_仓库_SelectedValueChanged(object sender, EventArgs e)
        {
            // The prompt appears only when either grid holds rows. Cancel keeps the existing rows.
            if (dgv_原料.Rows.Count > 0 || dgv_产品.Rows.Count > 0)
            {
                if (MessageBox.Show("你确定要更新金额存储仓库吗？\r\n\r\n(注：这么操作将清除你现有的原料集合和产品集合。)",
                    "开始加工", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
                else
                {
                    // Clearing resets the template material count to 0, and the controls stay
                    // disabled until they are enabled again.
                    Clear_当前数据();
                    Contol_控件(false);
                }
            }
        }
        /// <summary>
        /// 清空当前界面中的原料和产品列表。
        /// </summary>
        private void Clear_当前数据()
        {
            // The product grid is data-bound, so it is reset through DataSource. The material grid
            // holds unbound rows and is cleared directly.
            dgv_产品.DataSource = null;
            _int_工艺模板的原料个数 = 0;
            dgv_原料.Rows.Clear();

            txt_产品金额.Text = txt_原料金额.Text = "";
        }
        /// <summary>
        /// 启用或禁用控件。
        /// </summary>
        private void Contol_控件(bool bl)
        {
            tableLayoutPanel2.Enabled = bl;
            txt_备注.Enabled = bl;
        }
        /// <summary>
        /// 校验dgv_原料中录入的单价。
        /// </summary>
        private void dgv_原料_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Unbound, read-only and empty cells are not validated.
            if (dgv_原料.Columns[e.ColumnIndex].DataPropertyName.Trim() == "")
            {
                return;
            }
            if (dgv_原料.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }
            if (e.FormattedValue.ToString() == "")
            {
                return;
            }
            try
            {
                if (dgv_原料.EditingControl != null)
                {
                    // The edited text must parse as a decimal in every validated column. Only the
                    // 进价_原料 column is then rewritten as its absolute value via double, so -3.5
                    // becomes 3.5.
                    decimal decimal_dgv成本单价 = Convert.ToDecimal(dgv_原料.EditingControl.Text);
                    if (dgv_原料.Columns[e.ColumnIndex].Name == "进价_原料")
                    {
                        dgv_原料.EditingControl.Text = Convert.ToDouble(Math.Abs(decimal_dgv成本单价)).ToString();
                    }
                }
            }
            catch
            {
                // Cancelling keeps the cell in edit mode. The text is replaced by an error notice
                // that the user must overwrite.
                e.Cancel = true;
                if (dgv_原料.EditingControl != null)
                {
                    dgv_原料.EditingControl.Text = "格式不正确";
                }
                DevComponents.DotNetBar.MessageBoxEx.Show("请输入你要更新的正确价格数值.");
            }
        }
    }
}
