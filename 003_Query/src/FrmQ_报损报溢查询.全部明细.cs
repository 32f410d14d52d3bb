/*
 * Drives the all-details tab of the loss/overflow query form. A query event builds a condition
 * from the tab's filters, loads the matching rows into the grid and writes a footer with the row
 * count and column sums. The same footer text, with the date range as a header, is passed to the
 * grid's toolbar. The file also uppercases filter text as it is typed, opens a serial-number
 * dialog for the current row, and sends selection changes and query events to the refresh methods.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Finance;
using Frame;
using Common;
using Frame.MyControls;
using Parameters;

namespace Query
{
    /// <summary>
    /// 报损报溢查询_v2
    /// </summary>
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        /// <summary>
        /// 全部明细 -->刷新数据
        /// </summary>
        void RefreshData_AllMingXi()
        {
            string cond = getCond_明细(); //获取全部明细条件

            db_Piao_In dsBillIn = new db_Piao_In { };
            // The result can be null; the else branch then clears both the grid and the footer.
            var dsRep = dsBillIn.SelectSunYiMingXi_ByCond(cond); //报损报溢查询

            if (dsRep != null)
            {
                // Only the first table of the returned set is bound.
                dgv_全部明细.DataSource = dsRep.Tables[0]; //赋书数据（绑定明细中的数据）

                //实现合计功能，合计dgv指定列
                txt_明细合计.Text = "合计：" + dgv_全部明细.Rows.Count + "条  盘亏数量" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "盘亏数量", "").ToString("N2") + "  盘盈数量" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "盘盈数量", "").ToString("N2");
                // The return-quantity sum is added only when the configured company name matches
                // this exact string.
                if (global_Set.en_公司名称 == "示例公司")
                    txt_明细合计.Text = txt_明细合计.Text + "  退货量" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "退货量", "").ToString("N2");
            }
            else
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = ""; //明细合计为空
            }

            // This runs after both branches, so an empty result still gets the date-range header,
            // with an empty footer.
            dgvToolButton1.TheHeaderText = "由 " + dtp_明细._BeginDate.ToString("yyyy-MM-dd") + " 至 " + dtp_明细._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton1.TheEndText = txt_明细合计.Text;
        }

        #region 按键触发事件
        
        /// <summary>
        /// 全部明细查询--查询
        /// </summary>
        private void btn_查询_明细_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Cell_Click
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi(); //票明细单击，刷新 报损报溢数据
        }
        #endregion

        #region 文本框改变事件
        private void txt_品名_明细_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text moves the caret, so its position is saved first and restored
            // afterwards, which keeps typing in place.
            int selStart = txt_品名_明细.SelectionStart;
            txt_品名_明细.Text = txt_品名_明细.Text.ToUpper(); //全部明细 -->输入品名首字母快速查询，转化成大写字母
            txt_品名_明细.SelectionStart = selStart;
        }
        private void txt_输入码_明细_TextChanged(object sender, EventArgs e)
        {
            int selStart = txt_输入码_明细.SelectionStart;
            txt_输入码_明细.Text = txt_输入码_明细.Text.ToUpper(); //全部明细 -->输入商品快速查询条件，首字符转成大写
            txt_输入码_明细.SelectionStart = selStart;
        }


        #endregion
        #region 其它

        private void btn_查询_单_Click(object sender, EventArgs e) //保留查询按钮，并没发现实际用处
        { 
        }

        /// <summary>
        /// 序列号，弹出序列号查询窗口（报损报溢操作届面的）
        /// </summary>
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Returns early on an empty grid, and does nothing when no row is current.
            if (dgv_全部明细.Rows.Count < 1)
                return;
            if (dgv_全部明细.CurrentRow != null)
            {
                var frm = new FrmD_QuerySerial();
                // The current row's serial-number cell is handed to the dialog before it is shown
                // modally.
                frm._str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号"].Value.ToString(); //赋序列号值
                frm.ShowDialog(); 
            }
        }


        #endregion
        #region Query Event
        /// <summary>
        /// The magic-query event for the tickets tab reloads the ticket list.
        /// </summary>
        private void Query_票_MagicQuery查询事件()
        {
            RefreshData_Piao();//票据查询    
        }
        private void Query_全部明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();//全部明细
        }
        #endregion

        private void tab_Main_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Any tab switch repaints the details page.
            tp_明细.Refresh();
        }
    }
}
