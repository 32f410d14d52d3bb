/*
 * A commission-settings form that lists goods with their commission ratio and commission amount,
 * filtered by category tree, name, pinyin code, barcode and a "set items only" check box. Loading
 * the form types the grid columns, fills the category tree, and then runs refresh_Dgv. refresh_Dgv
 * first offers to save pending edits, then builds a query on TiCheng_Setting and refills the grid.
 * Cell-change handling is detached while rows are filled, so only user edits reach
 * dgv_Main_CellValueChanged.
 */
namespace ItemsSetting
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Common;

    public partial class Frm_提成设置 : FrmBaseFrame
    {
        public Frm_提成设置()
        {
            this.InitializeComponent();
        }

        private void Frm_提成设置_Load(object sender, EventArgs e)
        {
            // Typed columns make cell edits parse as int or decimal instead of staying text.
            this.dgv_Main.Columns["编码"].ValueType = typeof(int);
            this.dgv_Main.Columns["拼音码"].ValueType = typeof(string);
            this.dgv_Main.Columns["条码"].ValueType = typeof(string);
            this.dgv_Main.Columns["属性"].ValueType = typeof(string);
            this.dgv_Main.Columns["属性二"].ValueType = typeof(string);
            this.dgv_Main.Columns["零售价"].ValueType = typeof(decimal);
            this.dgv_Main.Columns["提成比例"].ValueType = typeof(decimal);
            this.dgv_Main.Columns["提成金额"].ValueType = typeof(decimal);
            this.dgv_Main.Columns["设置时间"].ValueType = typeof(string);
            this.dgv_Main.Columns["修改"].ValueType = typeof(string);
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_业务员.AllowUserToAddRows = false;
            // The tree is filled before refresh_Dgv runs, because refresh_Dgv reads its selected
            // node.
            this.GoodsTypeTree.Refresh_Tree();
            this.btn_查询.refresh_Dgv所有列();
            this.refresh_Dgv();
            this.btn_查询业务员.PerformClick();
            // Sorting is switched off only after the first fill.
            this.setDgv_是否允许排序(false);
        }

        private void refresh_Dgv()
        {
            // On OK the save button's handler runs; on Cancel the flag is dropped, and the rows
            // cleared below lose those edits.
            if (this.bl_是否修改)
            {
                if (MessageBoxEx.Show("是否保存商品设置修改结果?", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.btn_保存.PerformClick();
                }
                else
                {
                    this.bl_是否修改 = false;
                }
            }
            // "1=1" lets every later filter start with "And".
            string sQLText_All = "Select * From TiCheng_Setting Where 1=1 ";
            // Detached so that filling cells here does not trigger the change handler; it is
            // attached again at the end.
            this.dgv_Main.CellValueChanged -= new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            // The root node (level 0) and nodes without a tag or with 分类ID ≤ 0 add no category
            // filter.
            if (this.GoodsTypeTree.SelectedNode != null && this.GoodsTypeTree.SelectedNode.Level != 0 && this.GoodsTypeTree.SelectedNode.Tag != null)
            {
                o_GoodsType selectNode = (o_GoodsType) this.GoodsTypeTree.SelectedNode.Tag;
                if (selectNode.分类ID > 0)
                {
                    // Prefix match: 分类编号 "01" matches 类别编码 "01" and "0102". Single quotes are
                    // doubled inside the literal.
                    sQLText_All = sQLText_All + "And 类别编码 like '" + (selectNode.分类编号 ?? "").Replace("'", "''") + "%' ";
                }
            }
            if (this.txt_品名.Text.Trim() != "")
            {
                // Name and pinyin match anywhere in the text, while the barcode below matches only
                // as a prefix.
                sQLText_All = sQLText_All + "And 品名 like '%" + this.txt_品名.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (this.txt_拼音码.Text.Trim() != "")
            {
                sQLText_All = sQLText_All + "And 拼音码 like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (this.txt_条码.Text.Trim() != "")
            {
                sQLText_All = sQLText_All + "And 条码 like '" + this.txt_条码.Text.Trim().Replace("'", "''") + "%' ";
            }
            // Appends the extra clause supplied by btn_查询.getJoinSQL.
            sQLText_All = sQLText_All + " " + this.btn_查询.getJoinSQL();
            if (this.chk_仅显示设置商品.Checked)
            {
                // Only items with a 设置时间 value, that is items already given a commission.
                sQLText_All = sQLText_All + "And 设置时间 is not null ";
            }
            DataSet retDs = Frame.Database.base_db.dbFunction.GetDataSet(sQLText_All);
            this.dgv_Main.Rows.Clear();
            // A null result leaves the grid empty and the count blank.
            if (retDs == null)
            {
                this.txt_合计.Text = "";
            }
            else
            {
                for (int i = 0; i < retDs.Tables[0].Rows.Count; i++)
                {
                    this.dgv_Main.Rows.Add();
                    DataGridViewRow row = this.dgv_Main.Rows[this.dgv_Main.RowCount - 1];
                    row.Cells["编码"].Value = retDs.Tables[0].Rows[i]["编码"];
                    row.Cells["品名"].Value = retDs.Tables[0].Rows[i]["品名"];
                    row.Cells["拼音码"].Value = retDs.Tables[0].Rows[i]["拼音码"];
                    row.Cells["条码"].Value = retDs.Tables[0].Rows[i]["条码"];
                    row.Cells["属性"].Value = retDs.Tables[0].Rows[i]["属性"];
                    // The grid's 零售价 column is filled from the table's 单价 column.
                    row.Cells["零售价"].Value = retDs.Tables[0].Rows[i]["单价"];
                    row.Cells["提成比例"].Value = retDs.Tables[0].Rows[i]["提成比例"];
                    row.Cells["提成金额"].Value = retDs.Tables[0].Rows[i]["提成金额"];
                    row.Cells["属性二"].Value = retDs.Tables[0].Rows[i]["属性二"];
                    row.Cells["设置时间"].Value = retDs.Tables[0].Rows[i]["设置时间"];
                    // "0" marks the row as unedited.
                    row.Cells["修改"].Value = "0";
                }
                // For example, 12 loaded rows give "共12条".
                this.txt_合计.Text = "共" + this.dgv_Main.Rows.Count + "条";
            }
            this.dgv_Main.ClearSelection();
            this.dgv_Main.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
        }
    }
}
