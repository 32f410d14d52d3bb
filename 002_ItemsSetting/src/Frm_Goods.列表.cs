/*
 * Builds a SQL query from the goods form's filters and loads the result into the main grid, then
 * handles dragging a grid row onto a category tree node to move that goods item into the category.
 * The text boxes, combo boxes and import button all reload through RefreshData, which reselects
 * the row whose ID is in _商品ID and then clears it. Dragging uses the X position that the cell
 * mouse-down handler stores in _拖动原点x, and the _NoTip flag stops the move confirmation once the
 * user turns it off. Create_价签表 only defines the columns of an empty price-tag table.
 */
using System;
using System.Data;
using Common;
using Frame;
using DevComponents.Editors;
using System.Windows.Forms;
using Parameters;
using System.Drawing;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        void RefreshData() 
        {
            // The "1=1" lets every later filter be added as " and ..." without checking whether it
            // is the first condition.
            string s = @"select * from db_Goods where 1=1 ";

            // Stays empty for any other display choice, so every matching row is returned.
            string top = "";
            
            db_Goods db=new db_Goods();
            // The root node (level 0) and untagged nodes add no category filter.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                o_GoodsType o =(o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                // Matches by code prefix, so selecting category code "01" also lists goods filed
                // under "0102". Single quotes are doubled so they stay inside the SQL literal.
                if(o.分类ID>0)
                    s+=" and 物品分类 like '"+(o.分类编号 + "").Replace("'", "''")+"%'";
            }            
            

            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                top = "top 100";
            }
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                top = "top 1000";
            }


            if (txt_品名.Text.Trim() != "")
                s = s + " and 品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%'";
            if (txt_拼音码.Text.Trim() != "")
                s = s + " and 拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            if (txt_条码.Text.Trim() != "")
                s = s + " and (" + CommonFunction.sBianMa_Cond(txt_条码.Text.Trim()) + ")";

            // 全部, and any value not listed here, adds no condition.
            switch (_enum_特定商品类型)
            {
                case enum_特定商品.特价:
                    s = s + " and 特价=1 ";
                    break;
                case enum_特定商品.非特价:
                    s = s + " and isnull(特价,0)=0 ";
                    break;
                case enum_特定商品.停用:
                    s = s + " and 是否停用=1 ";
                    break;
                case enum_特定商品.非停用:
                    s = s + " and isnull(是否停用,0)=0 ";
                    break;
            }

            // The query control's condition is appended exactly as it returns it.
            if (Query_商品.GetCondition() != "")
            {
                s += " and " + Query_商品.GetCondition();
            }

            s += " order by ID";

            // The row limit is added by rewriting the leading "select * ", so "top 100" gives
            // "select top 100 * from db_Goods where 1=1 ... order by ID".
            DataSet ds = db_Goods.dbFunction.GetDataSet(s.Replace("select * ", "select " + top + " * "));
            // On an empty result the grid, the picture window and the total are all cleared.
            if (ds == null || ds.Tables == null || ds.Tables[0].Rows.Count <= 0)
            {
                dgv_Main.DataSource = null;
                if (_FrmD_商品图片 != null)
                {
                    _FrmD_商品图片.Show_图片("");                    
                }
                this.txt_合计.Text = "";
                return;
            }
            dgv_Main.DataSource = ds.Tables[0];
            this.txt_合计.Text = "合计：" + ds.Tables[0].Rows.Count;
            dgvToolButton1.RefreshSort_dgv();
            // The row with the ID held in _商品ID is reselected, and the ID is then reset to 0 so
            // later reloads do not jump back to it.
            CommFun.SelectEditRow(dgv_Main, "商品ID", _商品ID.ToString());
            _商品ID = 0;
        }
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }

        private void dgv_Main_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A drag starts only from the first two columns, with the left button held on a
                // data row, after the mouse moves more than 20 px sideways from the press. For
                // example, a press at X 30 that moves to X 55 gives 25, which starts the drag.
                if (e.ColumnIndex < 2 && e.Button == System.Windows.Forms.MouseButtons.Left && e.RowIndex >= 0)
                {
                    if (Math.Abs(_拖动原点x - e.X) > 20)
                    {
                        dgv_Main.DoDragDrop(dgv_Main.Rows[e.RowIndex], DragDropEffects.Move);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgv_Main_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void GoodsTypeTree_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void GoodsTypeTree_DragDrop(object sender, DragEventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            // The dragged goods item is taken from the grid's current row, not from the drag data.
            o_Goods o = biz_Goods.Query_oByID(dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());

            Point point = GoodsTypeTree.PointToClient(new Point(e.X, e.Y));
            TreeNode node = GoodsTypeTree.GetNodeAt(point);
            if (node == null)
                return;
            
            o_GoodsType o类别 =(o_GoodsType) node.Tag;
            if (o类别 == null)
                return;
            // Nodes whose category ID is below 1 are not valid drop targets.
            if (o类别.分类ID < 1)
                return;
            if (o.分类编号 == o类别.分类编号)
            {
                MessageBox.Show("该商品已在" + o类别.名称 + "类中");
                return;
            }
            // Once the user ticks the tips dialog's no-tip option, later moves skip the
            // confirmation for as long as this form lives.
            if (!_NoTip)
            {
                FrmD_Tips _FrmD_Tips = new FrmD_Tips();
                string 条码 = dgv_Main.CurrentRow.Cells["条码"].Value != null ? dgv_Main.CurrentRow.Cells["条码"].Value.ToString() : "";
                _FrmD_Tips._TipText = "您将把" + o.品名 + "(" + 条码 + ")商品拖至类" + o类别.名称 + ",请确认是否移动？";
                if (_FrmD_Tips.ShowDialog() == DialogResult.Cancel)
                    return;
                _NoTip = _FrmD_Tips._NoTip;
            }

            o.分类编号 = o类别.分类编号;
            // Only the 分类编号 column is written.
            if (!biz_Goods.Modify(o, "分类编号"))
            {
                MessageBox.Show("物品分类变更失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The selected position is stored before the reload and restored by index afterwards.
            // If the reloaded list is shorter, nothing is reselected.
            _selectionIdx = dgv_Main.SelectedRows[0].Index;
            RefreshData();
            if (_selectionIdx < dgv_Main.Rows.Count)
            {
                dgv_Main.Rows[_selectionIdx].Selected = true;
                dgv_Main.CurrentCell = dgv_Main.Rows[_selectionIdx].Cells["品名"];
            }
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_条码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void cb_是否特价_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes only after isloaded is true.
            if (isloaded)
            {                
                 RefreshData();
            }
        }

        private void cb_是否停用_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isloaded)
            {
                RefreshData();
            }
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_商品资料 f = new Frm_LoadExcel_商品资料();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // After a successful import both the category tree and the list are reloaded.
                GoodsTypeTree.Refresh_Tree();
                RefreshData();
            }
        }

        DataTable Create_价签表()
        {
            // Columns added without a type default to string, so every column here holds strings,
            // just like 系列 with its explicit type.
            DataTable d = new DataTable();
            d.Columns.Add("ID");
            d.Columns.Add("品名");
            d.Columns.Add("大码");
            d.Columns.Add("颜色");
            d.Columns.Add("系列", Type.GetType("System.String"));
            d.Columns.Add("季节");
            d.Columns.Add("年份");
            d.Columns.Add("标牌价");
            d.Columns.Add("网络价");
            d.Columns.Add("折扣");
            d.Columns.Add("折扣起始时间");
            d.Columns.Add("折扣截止时间");
            // The fields the tag rows write: 商品ID, 品名, 规格, 条码, 单位, prices, and CD, left empty
            // as 商品资料 holds no 产地.
            d.Columns.Add("SPID");
            d.Columns.Add("JC");
            d.Columns.Add("GGXH");
            d.Columns.Add("SPM");
            d.Columns.Add("DWMC");
            d.Columns.Add("LSJ");
            d.Columns.Add("YHJ1");
            d.Columns.Add("YHJ2");
            d.Columns.Add("CD");
            return d;
        }
    }
}
