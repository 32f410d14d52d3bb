/*
 * Lists sales orders whose status is 已转化, joined to their receivable tickets and a per-ticket sum
 * of variety counts, and lets the user mark selected ones as 完成. The caller sets _oCustomer and
 * _oEmployee before the form loads; Load copies them into the text box Tags, and Load_lst_转化完成订单
 * reads those Tags to build the filter. Refresh_Data binds the first result table and writes the
 * totals line. The 完成 button rechecks each selected order against the database and its busy flag,
 * saves the new status and removes the row, then recomputes the totals from the rows left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Frame;
using Parameters;
using Parameters.My_System;
namespace Stock
{
    /// <summary>
    /// 转化完成的销售单
    /// </summary>
    public partial class FrmD_已全部转化的销售订单 : FrmBaseFrame
    {
        public FrmD_已全部转化的销售订单()
        {
            this.InitializeComponent();
            this.oPiao_Out_Order = new System.Data.DataSet();
            this.lst_oPiao_Out_Order = new List<o_Piao_Out_Order>();
        }

        /// <summary>
        /// Optional filters set by the caller; null means no filter on that field.
        /// </summary>
        public o_Customer _oCustomer;
        public o_Employee _oEmployee;

        List<o_Piao_Out_Order> lst_oPiao_Out_Order;

        /// <summary>
        /// Holds the last query result; replaced on every load.
        /// </summary>
        private DataSet oPiao_Out_Order;

        private void FrmD_已全部转化的销售订单_Load(object sender, EventArgs e)
        {
            // Columns come from the designer through DataPropertyName, so binding the select *
            // result must not add a column for every field.
            this.dgv_已全部转化订单.AutoGenerateColumns = false;

            #region 显示筛选条件

            if (this._oCustomer != null)
            {
                this.lb_顾客.Visible = this.txt_顾客.Visible = true;
                this.txt_顾客.Text = this._oCustomer.顾客名称;
                // The Tag, not the Text, is what the query builder reads for the filter.
                this.txt_顾客.Tag = this._oCustomer;
            }
            if (this._oEmployee != null)
            {
                this.lb_业务员.Visible = this.txt_业务员.Visible = true;
                this.txt_业务员.Text = this._oEmployee.姓名;
                this.txt_业务员.Tag = this._oEmployee;
            }

            #endregion

            #region 绑定并显示总订单列表

            // Query failures are shown as a message so the form still opens.
            try
            {
                this.Refresh_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            #endregion
        }
        /// <summary>
        ///  读取所有转化完成的销售单
        /// </summary>
        /// <returns></returns>
        public bool Load_lst_转化完成订单()
        {
            
            // Each fragment starts with "and" and is appended after the fixed conditions; e.g.
            // customer ID 5 gives "... 状态='已转化' and 订单票.客户ID=5".
            string str_sql = "";
            if (this.txt_顾客.Tag != null)
            {
                str_sql += "and 订单票.客户ID=" + ((o_Customer)this.txt_顾客.Tag).顾客ID;
            }
            if (this.txt_业务员.Tag != null)
            {
                // Single quotes are doubled so a name such as A'B stays inside the SQL literal; a
                // null name becomes an empty string.
                str_sql += " and 订单票.经办人='" + (((o_Employee)this.txt_业务员.Tag).姓名 ?? "").Replace("'", "''") + "'";
            }
            // The library limit applies only when a limit is set and chain mode is on.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                //连锁模式下可以根据门店所对应的库房进行限制
                str_sql += " and 订单票.LibraryID=" + Frame.global_Set.LimitLibID.ToString();
            }

            // The subquery sums variety counts per receivable ticket, so each order yields one row
            // for each receivable ticket whose 子票方向ID points at it.
            string sql_cmd = "select *,T_库存.库存品种种类数 as 品种数 from dbo.订单票,dbo.应收账款票,(select SUM(库存品种种类数) as 库存品种种类数,应收票id from 应收账款票明细 group by 应收票id) as T_库存 where 订单票.订单票ID=应收账款票.子票方向ID and 应收账款票.票ID=T_库存.应收票ID and 订单票.状态='已转化' {条件}";
            sql_cmd = sql_cmd.Replace("{条件}", str_sql);
            this.oPiao_Out_Order = new db_Piao_Out_Order().SelectPiao_可转化完成的销售订单(sql_cmd);

            // False only when the call returns null.
            return this.oPiao_Out_Order != null;
        }

        private void Refresh_Data()
        {
            #region 加载失败则清空

            if (!this.Load_lst_转化完成订单())
            {
                // The totals line keeps its previous text here.
                this.dgv_已全部转化订单.DataSource = null;
                return;
            }
            this.dgv_已全部转化订单.DataSource = this.oPiao_Out_Order.Tables[0];

            #endregion

            #region 显示合计

            // Users cannot add rows, so Rows.Count equals the number of bound orders.
            this.txt_明细合计.Text = "：" + this.dgv_已全部转化订单.Rows.Count
                + ";品种数：" + CommFun.GetSumFrom_Dgv(this.dgv_已全部转化订单, "品种数", "").ToString()
                + ";订单金额：" + CommFun.GetSumFrom_Dgv(this.dgv_已全部转化订单, "订单金额", "").ToString(); 

            #endregion
        }

        private void btn_完成_Click(object sender, EventArgs e)
        {
            int int_总品种种类数 = 0;
            decimal dec_总订单金额 = 0.00M;
            int int_选中数量 = this.dgv_已全部转化订单.SelectedRows.Count;
            if (int_选中数量 < 1)
            {
                MessageBox.Show("你没有选中任何项，无法完成！");
                return;
            }
            if (MessageBox.Show("确定要完成选中的" + int_选中数量.ToString() + "条订单吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            #region 针对每个选中的订单修改状态

            // Counts down so the index stays within SelectedRows while rows are removed from it.
            for (int int_i = this.dgv_已全部转化订单.SelectedRows.Count; int_i > 0; int_i--)
            {
                string str_订单票ID = this.dgv_已全部转化订单.SelectedRows[int_i - 1].Cells["订单票ID"].Value.ToString();
                // Reloads the order so the status check uses current data, not the grid's copy.
                o_Piao_Out_Order oPiao_Out_Order = Parameters.biz_Piao_Out_Order.Query_oByID(str_订单票ID);
                if (oPiao_Out_Order == null)
                {
                    MessageBox.Show("“订单票” 已被删除或已被他人完成，选中的票无法完成。请点击刷新");
                    // Each early return stops the loop; orders already completed stay completed
                    // and removed, and the totals are not recomputed.
                    return;
                }
                //如果订单状态已改变则提示
                if (oPiao_Out_Order.状态 != "已转化")
                {
                    MessageBox.Show("订单状态：" + oPiao_Out_Order.状态);
                    return;
                }
                int s = 0;
                //如果该订单票正在操作则退出.
                if (忙状态控制.TestBusy_票(BusyState_功能.订单转销售单, oPiao_Out_Order.订单票ID, ref s))
                {
                    MessageBox.Show("系统已经有了对于单据号为：" + s + "的单据操作，退出操作。");
                    return;
                }
                oPiao_Out_Order.状态 = "完成";
                if (!Parameters.biz_Piao_Out_Order.Modify(oPiao_Out_Order, "完成"))
                {
                    MessageBox.Show("修改订单票的状态失败！");
                    return;
                }
                this.dgv_已全部转化订单.Rows.RemoveAt(this.dgv_已全部转化订单.SelectedRows[int_i - 1].Index);
            }

            #endregion

            #region 显示剩余订单的合计

            // An empty grid clears the totals line.
            if (this.dgv_已全部转化订单.Rows.Count < 1)
            {
                this.txt_明细合计.Text = "";
                return;
            }
            for (int i = 0; i < this.dgv_已全部转化订单.Rows.Count; i++)
            {
                int_总品种种类数 += int.Parse(this.dgv_已全部转化订单.Rows[i].Cells["品种数"].Value.ToString());
                dec_总订单金额 += decimal.Parse(this.dgv_已全部转化订单.Rows[i].Cells["订单金额"].Value.ToString());
            }
            // The int variety total is formatted with "F2", so 12 shows as "12.00".
            this.txt_明细合计.Text = "：" + this.dgv_已全部转化订单.Rows.Count
                + ";品种数：" + int_总品种种类数.ToString("F2")
                + ";订单金额：" + dec_总订单金额.ToString("F2");

            #endregion
        }
        /// <summary>
        /// 选择要完成的订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_全选_Click(object sender, EventArgs e)
        {
            if (this.dgv_已全部转化订单.Rows.Count < 1)
            {
                return;
            }

            #region 全部选中

            // With full-row selection, selecting every row lets 完成 act on all listed orders.
            for (int int_i = this.dgv_已全部转化订单.Rows.Count - 1; int_i >= 0; int_i--)
            {
                this.dgv_已全部转化订单.Rows[int_i].Selected = true;
            } 

            #endregion
        }

    }
}
