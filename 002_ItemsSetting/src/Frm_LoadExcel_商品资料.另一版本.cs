/*
 * Shows rows in the grid dgv_Main, whose first column is a checkbox named 选择. It lets the user
 * check or uncheck every row and keeps a live count and 售价 total in txt_合计. It also draws row
 * numbers, lets the borderless window be dragged by its title button, and deletes ImpTable.xml
 * when the form closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;


using Frame;
using Frame.DataControl;
using DevComponents.DotNetBar;
using Common;
using Common.FlashControl;//在Datagridview中动态插入控件

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        public Frm_LoadExcel_商品资料()
        {
            InitializeComponent();
        }

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            

            // The grid starts with a single row, and both select buttons return early while only
            // that one row exists.
            dgv_Main.RowCount = 1;
            ht_ItemType = new Hashtable();
        }

        private void btn_全选_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount == 1) return;

            dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex].Cells[0].Value = true;

            for (Int16 i = 0; i < dgv_Main.RowCount; i++)
            {
                dgv_Main.Rows[i].Cells[0].Value = true;
            }
            // RefreshEdit makes a cell currently in edit mode show the new value instead of its
            // stale edited state.
            dgv_Main.RefreshEdit();

            // The totals are recomputed after every bulk change so the summary matches the
            // checkboxes.
            Pro_统计();
        }

        private void btn_全不选_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount == 1) return;
            dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex].Cells[0].Value = false;

            for (Int16 i = 0; i < dgv_Main.RowCount; i++)
            {
                dgv_Main.Rows[i].Cells[0].Value = false;
            }
            dgv_Main.RefreshEdit();

            Pro_统计();
        }

        #region 绘制行号
        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            DataGridViewStringHelper.RowIndex(sender, e.RowIndex, e.RowBounds);
        }
        #endregion

        #region 计算合计金额

        private void Pro_统计()
        {
            try
            {
                Int16 i_选择行数 =0;
                Decimal m_合计 = 0;
                for (Int16 i = 0; i < dgv_Main.RowCount; i++)
                {
                    // A checkbox cell that was never set holds null and counts as unchecked; it is
                    // skipped before the Boolean cast below, which would throw on null.
                    if (this.dgv_Main.Rows[i].Cells["选择"].Value == null)
                        continue;

                    // A row counts only if it is checked and has a 售价 value. For example, checked
                    // rows priced 10 and 2.5 plus a checked row with no price give 选择行：2 and
                    // ￥12.50.
                    if ((Boolean)this.dgv_Main.Rows[i].Cells["选择"].Value == true && dgv_Main.Rows[i].Cells["售价"].Value != null)
                    {
                        i_选择行数 += 1;
                        m_合计 += Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["售价"].Value);

                    }
                }
                txt_合计.Text = "选择行：" + i_选择行数 + "；   合计金额：￥" + m_合计.ToString("0.00");
            }
            catch (Exception ex)
            {
                // Any failure in the loop, such as a price Convert.ToDecimal cannot parse, shows
                // the exception message in place of the summary.
                txt_合计.Text = "selectedRows异常！" + ex.Message;
            }
        }


        #endregion

        /// <summary>
        /// 重写Dispose方法，释放内存资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            dgv_Main.DataSource = null;
            if (disposing)
            {
                GC.SuppressFinalize(this);
            }
            base.Dispose(disposing);
        }

        #region 通用方法
        #region 标题栏事件
        #region 拖动窗体
        /// <summary>
        /// Holds the cursor position inside the button when the left button was pressed.
        /// </summary>
        int left, top;

        //鼠标移动事件
        private void btn_导航_MouseMove(object sender, MouseEventArgs e)
        {
            //当鼠标左键按下时
            if (e.Button == MouseButtons.Left)
            {
                // e.X is relative to the button, which moves with the form, so the difference is
                // the drag step. Pressing at X=40 and moving to X=55 shifts the form 15 pixels
                // right.
                this.Left = Left + (e.X - left);
                this.Top = Top + (e.Y - top);
            }
        }

        //鼠标左键按下事件
        private void btn_导航_MouseDown(object sender, MouseEventArgs e)
        {
            //当鼠标左键按下时
            if (e.Button == MouseButtons.Left)
            {
                this.left = e.X;
                this.top = e.Y;
            }
        }
        #endregion

        private void Frm_LoadExcel_商品资料_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes ImpTable.xml by relative path every time the form closes.
            Common.FileHelper.DeleteFile("ImpTable.xml");
        }
        #endregion

        #endregion
    }
}
