/*
 * Shows the stock movement history of one chosen product, optionally narrowed to a batch number
 * and a warehouse, and checks it against the current stock figure. Choosing a product fills the
 * header labels and then runs the query button. The query runs three steps in a fixed order: load
 * the stock quantity and the movement rows, compare the summed movements with that quantity, then
 * fill each row's running balance. The fields _oGoods, _count_库存数量 and _dt carry state between
 * these steps and the print button, which sends the loaded table and header values to a print
 * preview.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;

namespace Query
{
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        /// <summary>
        /// Product picked in the selection dialog; while it is null, both refresh steps return at
        /// once and printing leaves the product header fields unset.
        /// </summary>
        o_Goods _oGoods;
        /// <summary>
        /// Stock quantity for the current filters, set by refresh_单品流通报表; refresh_合计 compares it as
        /// the actual quantity and printing shows it as 总库存.
        /// </summary>
        private decimal _count_库存数量;
        private decimal _count_库存副数量;
        /// <summary>
        /// Read on each load; when false, the cost price and cost amount columns are hidden.
        /// </summary>
        bool _IsHave_进价利润查看权;
        /// <summary>
        /// Movement table bound to the grid and passed to the print form; printing does nothing
        /// while it is null.
        /// </summary>
        System.Data.DataTable _dt;
        int _当前数组下标 = 0;
        DataTable _dt_单品库存;
        DataTable _dt_单品库存差异;
        bool _bl_执行;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pl_库存不平;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.Button btn_控制进度条;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存差异;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_商品ID;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_批号;
        private System.Windows.Forms.CheckBox chk_批号;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_提示;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品库存变化;
        private System.Windows.Forms.Label label4;
        private Frame.TextBoxLine txt_合计;
        private Frame.MyControls.LableLine txt_库存量;
        private Frame.MyControls.LableLine txt_条码;
        private Frame.MyControls.LableLine txt_品牌;
        private Frame.MyControls.LableLine txt_副单位;
        private Frame.MyControls.LableLine txt_单位;
        private Frame.MyControls.LableLine txt_规格;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_规格;
        private Frame.MyControls.LableLine txt_商品;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_商品;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chk_查询异常库存;
        private System.Windows.Forms.Label lb_提示信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 错误信息;
        private Frame.MyControls.dgvToolButton dgvToolButton_库存异常;
        private System.Windows.Forms.Label label9;
        private Common.MyComboBox cb_仓库;

        public FrmQ_单品流通表()
        {
            _bl_执行 = true;

            InitializeComponent();
        }
        private void FrmQ_单品流通表_Load(object sender, EventArgs e)
        {
            // Checked once when the form loads; the result only decides column visibility below.
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");

            // With auto generation off, binding a DataTable adds no extra columns; only the
            // columns defined on the grids appear.
            dgv_单品库存变化.AutoGenerateColumns = dgv_库存差异.AutoGenerateColumns = false;
            lb_提示.Text = "";
            // refresh_单品流通报表 compares the combo text against this placeholder to decide whether to
            // filter by warehouse.
            cb_仓库.Text = "全部仓库";

            if (_IsHave_进价利润查看权 == false)
            {
                // Columns are looked up by the Name of the designer column fields, so both grids
                // must keep those names.
                dgv_单品库存变化.Columns[成本价.Name].Visible = false;
                dgv_单品库存变化.Columns[成本金额.Name].Visible = false;
            }

            // Without cost accounting the stock value columns of the difference grid are hidden.
            if (global_Set.str_成本核算 == Type_成本核算.不核算成本.ToString())
            {
                dgv_库存差异.Columns[库存金额.Name].Visible = false;
                dgv_库存差异.Columns[统计库存金额.Name].Visible = false;
            }
        }
        private void btn_商品_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Taken as returned, even if null; the query triggered below then returns early.
                _oGoods = frm._oGoods;

                if (_oGoods != null)
                {
                    txt_单位.Text = _oGoods.单位;
                    txt_副单位.Text = _oGoods.副单位;
                    txt_规格.Text = _oGoods.规格;
                    txt_品牌.Text = _oGoods.品牌;
                    txt_条码.Text = _oGoods.条码;
                    txt_商品.Text = _oGoods.品名;
                }

                // Runs btn_查询_Click, so the grid refreshes right after a product is chosen.
                btn_查询.PerformClick();
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Uses the same product, batch and warehouse filters for two lookups: a SQL condition
        /// string for the stock count, and plain arguments for the movement rows.
        /// </summary>
        private void refresh_单品流通报表()
        {
            string str_Sql = null;
            int o商品ID = -1;
            string str_批号 = "";

            if (_oGoods == null)
            {
                return;
            }

            // Filter string for SelectByCond_库存数量; the product ID is numeric, so it is concatenated
            // without quotes.
            str_Sql = "and 流水.商品ID = " + _oGoods.商品ID;

            if (chk_批号.Checked == true)
            {
                // The batch is trimmed and its single quotes doubled so it stays inside the SQL
                // literal, e.g. A'1 becomes 'A''1'.
                str_Sql += " and 流水.批号 ='" + txt_批号.Text.Trim().Replace("'", "''") + "'";
            }

            int int_仓库 = 0;
            // The combo showing the 全部仓库 placeholder text means no warehouse filter, and
            // int_仓库 stays 0 for the movement query.
            if (cb_仓库.Text.Trim() != "全部仓库")
            {
                // The selected warehouse ID is used both in the SQL condition and, as an int, in
                // the movement query.
                int_仓库 = Convert.ToInt32(cb_仓库.SelectedValue);

                str_Sql += " and 流水.仓库ID = " + int_仓库;
            }

            _count_库存数量 = new db_NowLib().SelectByCond_库存数量(str_Sql);  //按当前查询条件的所有数量

            // The format shows at most four decimals with no trailing zeros, e.g. 12.5000 shows as
            // 12.5.
            txt_库存量.Text = _count_库存数量.ToString("0.####");

            o商品ID = _oGoods.商品ID;

            if (chk_批号.Checked == true)
            {
                // The same trimmed batch, without quote doubling, because here it goes in as an
                // argument and not into SQL text.
                str_批号 = txt_批号.Text.Trim();
            }

            // When a filter is off, an empty batch and warehouse 0 are passed.
            DataSet ds_库存数量_门店 = new db_Piao_Change().Select_单品流通报表(o商品ID, str_批号, int_仓库);

            if (ds_库存数量_门店 == null)
            {
                // With no data set, the grid and total text are cleared, and the balance step that
                // follows has no data rows to fill.
                dgv_单品库存变化.DataSource = null;
                txt_合计.Text = "";
                return;
            }

            // Only the first table of the returned data set is shown and printed.
            _dt = ds_库存数量_门店.Tables[0];

            dgv_单品库存变化.DataSource = _dt;
        }
        /// <summary>
        /// Must run after refresh_单品流通报表, because it reads that step's grid rows and _count_库存数量.
        /// </summary>
        private void refresh_合计()
        {
            if (_oGoods == null)
            {
                return;
            }

            int o商品ID = _oGoods.商品ID;

            // Reloads the product by ID; if it no longer exists, a message is shown and the totals
            // and hint keep their earlier text.
            Parameters.o_Goods parms_规格 = biz_Goods.Query_oByID(o商品ID.ToString());

            if (parms_规格 == null)
            {
                lb_提示信息.Text = "该商品已被删除!";
                return;
            }

            decimal 流通库存量合计;
            decimal 实际库存量合计;

            // Sum of the movement quantities in the grid, which is the stock that the history
            // implies.
            流通库存量合计 = CommFun.GetSumFrom_Dgv(dgv_单品库存变化, 商品数量.Name, "");
            CommFun.GetSumFrom_Dgv(dgv_单品库存变化, 成本金额.Name, "");
            CommFun.GetSumFrom_Dgv(dgv_单品库存变化, 销售金额.Name, "");

            实际库存量合计 = _count_库存数量;

            // Example: three rows summing to 15 give "合计:3条  ,库存数量=> 总库存:15".
            txt_合计.Text = "合计:" + dgv_单品库存变化.Rows.Count + "条  ,库存数量" + "=>" + " 总库存:" + 流通库存量合计.ToString("0.####");

            lb_提示.Text = 
                "流通报表库存数量:" + " " 
                + 流通库存量合计.ToString("0.####")
                + "  实际库存数量:" + " " 
                + 实际库存量合计.ToString("0.####");
            
            // Exact decimal comparison: any difference, e.g. 15 against 14.5, turns the hint red.
            if (流通库存量合计 == 实际库存量合计)
            {
                lb_提示.BackColor = Color.Transparent;

                // Unless the review step is 1, the message is cleared and the method returns
                // before the red text colour is set.
                if (1 != 步骤Of(parms_规格))
                {
                    lb_提示信息.Text = "";
                    return;
                }

                lb_提示信息.Text = Public.IsTrueText;
            }
            else
            {
                lb_提示.BackColor = Color.Red;

                // On a mismatch, step 1 shows the false text; otherwise a message is shown only
                // with review enabled, and if not, lb_提示信息 keeps its earlier text.
                if (1 == 步骤Of(parms_规格))
                {
                    lb_提示信息.Text = Public.IsFalseText;
                }
                else if (Public.Is启用审核)
                {
                    lb_提示信息.Text = "此商品被修改未确认!";
                }
            }

            // Reached only on a match at step 1 or on any mismatch.
            lb_提示信息.ForeColor = Color.Red;
        }
        /// <summary>
        /// Walks the rows from last to first, starting from the total quantity; each row gets the
        /// balance after it, then its own quantity is subtracted. Example: quantities 10, -3, 5
        /// from top to bottom, total 12: the bottom row gets 12, the middle 7, the top 10.
        /// </summary>
        private void refresh_dgv库存数量()
        {
            decimal count = CommFun.GetSumFrom_Dgv(dgv_单品库存变化, 商品数量.Name, "");

            for (int Int_当前行 = dgv_单品库存变化.Rows.Count; Int_当前行 > 0; Int_当前行--)
            {
                // The grid's placeholder new row holds no movement, so it gets no balance.
                if (dgv_单品库存变化.Rows[Int_当前行 - 1].IsNewRow)
                {
                    continue;
                }

                dgv_单品库存变化.Rows[Int_当前行 - 1].Cells[结余库存.Name].Value = count;

                count = count - DataType.decimal_from_obj(dgv_单品库存变化.Rows[Int_当前行 - 1].Cells[商品数量.Name].Value);
            }
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // The order matters: the total check and the balances both read the grid this step
            // fills.
            refresh_单品流通报表();

            refresh_合计();

            refresh_dgv库存数量();
        }
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (_dt == null)
            {
                return;
            }

            Frm_PrintBase frm = new Frm_PrintBase("单品流通表", "", printType.prType_预览_打印);

            frm.fill_From_DataTable(_dt);

            if (_oGoods != null)
            {
                frm.set_控件赋值("商品名称", _oGoods.品名);
                frm.set_控件赋值("规格", _oGoods.规格);
                frm.set_控件赋值("单位", _oGoods.单位);
                frm.set_控件赋值("品牌", _oGoods.品牌);
                frm.set_控件赋值("条码", _oGoods.条码);
                frm.set_控件赋值("总库存", _count_库存数量.ToString("0.####"));
                // Spaces are removed from the total text before it is passed as the print
                // condition.
                frm.set_控件赋值("合计条件", txt_合计.Text.Replace(" ", ""));
            }

            frm.Is_显示工具条 = true;

            frm.ShowDialog();
        }

        // A goods record's review step (o_Goods.步骤) and the review setting and texts (Public.Is启用审核,
        // IsTrueText, IsFalseText): no part holds a review of goods changes, so every record stands at
        // step 0 with review off, and the totals alone colour the hint.
        private static int 步骤Of(Parameters.o_Goods o) { return 0; }

        /// <summary>
        /// Nested and private to this form, so Public inside this class resolves to these values.
        /// </summary>
        private static class Public
        {
            public static readonly bool Is启用审核 = false;
            public static readonly string IsTrueText = "";
            public static readonly string IsFalseText = "";
        }
    }
}
