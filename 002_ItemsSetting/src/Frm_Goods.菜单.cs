/*
 * Handles the goods grid's menu actions and its product filters. The bulk actions read the 商品ID of
 * every row now in dgv_Main, build o_Goods objects that hold only the fields being changed, and
 * pass them to biz_Goods or to a dialog. On success they call RefreshData. The filter menu items
 * set the shared _enum_特定商品类型 field and the button caption, then refresh. A right-click first
 * makes the clicked cell current, and a left-click stores _拖动原点x for dragging.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Frame;
using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        /// <summary>
        /// The picture form is only reused while it is not disposed, so once it has been closed
        /// this does nothing. It gets the current row's 商品ID, or an empty ID when no row is
        /// current.
        /// </summary>
        private void MenuItem_显示图片_Click(object sender, EventArgs e)
        {
            if (!_FrmD_商品图片.IsDisposed)
            {
                _FrmD_商品图片.Visible = true;
                _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
            }
        }
        /// <summary>
        /// A right-click on a visible data cell makes that cell current, so row-based menu actions
        /// target it. Header rows (RowIndex -1) are skipped. A click on the row header has
        /// ColumnIndex -1, so the indexer throws, and the empty catch absorbs that.
        /// </summary>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    try
                    {
                        if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                        {
                            dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // The X position is stored only for data rows, not for the header.
            if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0)
                {
                    _拖动原点x = e.X;
                }
            }
        }

        /// <summary>
        /// Applies the category to every row now shown in the grid, not only the selected ones, in
        /// one batch call. _CheckBoxes is false, so the dialog returns a single _oGoodsType.
        /// </summary>
        private void 设定商品分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
                return;
            FrmD_SelectGoodsType FrmD = new FrmD_SelectGoodsType();
            FrmD._CheckBoxes = false;
            if (FrmD.ShowDialog() == DialogResult.OK)
            {
                List<o_Goods> list = new List<o_Goods>();
                o_GoodsType oGoodsType = FrmD._oGoodsType;
                bool result = false;
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    o_Goods o = new o_Goods();
                    o.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                    o.分类编号 = oGoodsType.分类编号;
                    list.Add(o);
                }
                result = biz_Goods.modify分类编码By商品ID(list);

                if (result)
                    RefreshData();
                else
                    MessageBox.Show("设定商品分类失败");
            }
        }

        /// <summary>
        /// Same pattern as the category action. Every listed row gets the one 预警下限 value from the
        /// dialog in one batch update.
        /// </summary>
        private void 设置预警下限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
                return;
            FrmD_Input预警下限 FrmD = new FrmD_Input预警下限();
            if (FrmD.ShowDialog() == DialogResult.OK)
            {
                List<o_Goods> list = new List<o_Goods>();
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    o_Goods o = new o_Goods();
                    o.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                    o.预警下限 = FrmD._deci_预警下限;
                    list.Add(o);
                }
                bool result = biz_Goods.modify预警下限By商品ID(list);
                if (result)
                    RefreshData();
                else
                    MessageBox.Show("设置预警下限失败");
            }
        }

        /// <summary>
        /// There is no empty-grid check here, so with no rows the dialog gets an empty list. Each
        /// entry holds the ID and the barcode text now shown. The barcode cell must be non-null, or
        /// ToString throws.
        /// </summary>
        private void 批量条码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<o_Goods> list = new List<o_Goods>();
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                o_Goods o = new o_Goods();
                o.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                o.条码 = dgv_Main.Rows[i].Cells["条码"].Value.ToString();
                list.Add(o);
            }

            Common.FrmD_Goods条码批量生成 FrmD = new Common.FrmD_Goods条码批量生成();
            FrmD.list_goods = list;
            if (FrmD.ShowDialog() == DialogResult.OK)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// The input text is converted with DataType.decimal_from_obj, and negative values are
        /// rejected before anything is saved. Unlike the batch actions, each row's full record is
        /// loaded, changed and saved on its own, limited to the 积分金额 column.
        /// </summary>
        private void 设置积分金额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
                return;
            Frame.Frm_InputDialog Frm_D = new Frame.Frm_InputDialog();
            Frm_D.CaptionText = "输入积分价格";
            if (Frm_D.ShowDialog() == DialogResult.OK)
            {
                decimal jifen = DataType.decimal_from_obj(Frm_D.returnText);
                if (jifen < 0)
                {
                    MessageBox.Show("积分价格不能小于0");
                    return;
                }

                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value);
                    // IDs below 1 are skipped, and so are IDs that Query_oByID cannot find.
                    if (id < 1)
                        continue;
                    o_Goods o = biz_Goods.Query_oByID(id.ToString());
                    if (o != null)
                    {
                        o.积分金额 = jifen;
                        // The first failed save shows a message built from 商家编码, 品名 and 规格 and
                        // stops. Rows saved before it stay changed, and the grid is not refreshed.
                        if (!biz_Goods.Modify(o, "积分金额"))
                        {
                            string[] strs = new string[7];
                            strs[0] = o.商家编码;
                            strs[1] = "";
                            strs[2] = o.品名;
                            strs[3] = "";
                            strs[4] = o.规格;
                            strs[5] = "修改介绍价格";
                            strs[6] = o.积分金额.ToString();
                            MessageBox.Show(string.Concat(strs));
                            return;
                        }
                    }
                }
                RefreshData();
            }
        }

        private void btn_特定商品_Click(object sender, EventArgs e)
        {
            // Opens the filter menu to the left of the button, starting at the button's top-left
            // corner.
            Menu_特定商品.Show(btn_特定商品, new Point(0, 0), ToolStripDropDownDirection.Left);
        }
        /// <summary>
        /// Each filter item sets the filter field before RefreshData, so the reload uses the new
        /// choice. The caption shows which filter is active.
        /// </summary>
        private void toolStripMenuItem_全部商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.全部;
            btn_特定商品.Text = "全部商品";
            RefreshData();
        }

        private void toolStripMenuItem_特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.特价;
            btn_特定商品.Text = "商品特价";
            RefreshData();
        }

        private void toolStripMenuItem_非特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非特价;
            btn_特定商品.Text = "非特价商品";
            RefreshData();
        }

        private void toolStripMenuItem_停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.停用;
            btn_特定商品.Text = "停用商品";
            RefreshData();
        }

        private void toolStripMenuItem_非停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非停用;
            btn_特定商品.Text = "非停用商品";
            RefreshData();
        }

        /// <summary>
        /// Any change of display type reloads the grid at once.
        /// </summary>
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

    }
}
