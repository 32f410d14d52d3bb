/*
 * A simple stock-count form: the user filters goods by category, keyword and two further text
 * boxes, loads them into the grid through the business layer, edits counts in the grid and saves
 * the whole grid back. Lock and unlock switch the grid and buttons between editable and read-only.
 * A right-click on a row can open the product's picture, but only when the stored key value
 * matches.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Frame;

namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        Bll_进销存 _BllInv = new Bll_进销存();
        /// <summary>
        /// Read once when the form is built; it later decides whether the right-click picture menu
        /// appears.
        /// </summary>
        string _key = Frame.clsPub.RightManage.Right_Reg.Instance.GetValue("KEYINFO").ToString();

        public Frm_简易盘点()
        {
            InitializeComponent();
            // Hands the grid to the base frame.
            base.mydgvName = this.dgv;
        }

        private void Frm_简易盘点_FormClosing(object sender, FormClosingEventArgs e)
        {

               AddCmdTitle("商品类别",txtCategory);
            AddCmdTitle("关键字", txtKey);
        }


        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter acts like Tab, moving focus to the next control.
                SendKeys.Send("{Tab}");
            }
        }
        private void Frm_临时盘点_Load(object sender, EventArgs e)
        {
            // Load reuses the clear handler, so the form opens with an empty grid and focus on the
            // type box.
            this.btnClear_Click(null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The grid is unbound before the new result is assigned.
            this.dgv.DataSource = null;

            dgv.DataSource = _BllInv.QD(this.txtCategory.Text.Trim(), this.txtKey.Text.Trim(), this.txtType.Text.Trim(), this.txtLS.Text.Trim(), "Frm_进销存_进");
        }
        /// <summary>
        /// 清空
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only category and keyword are reset; txtType and txtLS keep their text.
            this.txtCategory.Text = "";
            this.txtKey.Text = "";
            this.txtType.Focus();
            dgv.DataSource = null;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.dgv.RowCount <= 0) return;

            // The whole grid goes to the save call, and only its result flag decides what follows.
            clsDataReturn _drtn = _BllInv.jianYI_PanDian(dgv, " ");

            if (_drtn.result)
            {
                Fun.Msg("盘点成功,请检查库存！");

                this.btnClear_Click(null, null);
                // Clear runs first, so this refresh filters on type and the txtLS value alone.
                this.btnQuery_Click(null, null);
            }
        }
        /// <summary>
        /// 锁定所有
        /// </summary>
        private void btnLockAll_Click(object sender, EventArgs e)
        {
            controlEnable(false);
        }

        /// <summary>
        /// 解锁所有
        /// </summary>
        private void btnUnLockAll_Click(object sender, EventArgs e)
        {
            controlEnable(true);
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="falg"></param>
        private void controlEnable(bool falg)
        {
            this.btnClear.Enabled = falg;
            this.btnQuery.Enabled = falg;
            this.btnRefreshNew.Enabled = falg;
            this.btnSave.Enabled = falg;
            this.btnUnLockAll.Enabled = falg;

            // The grid's read-only state is always the inverse of the flag passed in.
            this.dgv.ReadOnly = !falg;

            this.btnLockAll.Enabled = !falg;
        }


        private void dgv_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.dgv.CurrentRow == null) return;
            // The menu appears only when the key value equals "500".
            if (_key != "500")
                return;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                DataGridView.HitTestInfo htc =
                (sender as DataGridView).HitTest(e.X, e.Y);
                // Clicks on the header row or below the last row give a negative index and are
                // ignored.
                if (htc.RowIndex < 0) return;


                int m_nColumn;
                m_nColumn = htc.ColumnIndex;

                // The code reads the code from the grid's current row, not from the row under the
                // cursor.
                string barCode = dgv.CurrentRow.Cells["商品编号"].Value.ToString();

                System.Data.DataRow CurrentRow;
                // Takes the first row of the picture lookup; an empty result returns here before
                // any menu is shown.
                var picRows = _BllInv.get_商品图片(barCode).Rows;
                if (picRows.Count == 0) return;
                CurrentRow = picRows[0];

                string filename = CurrentRow["picName"].ToString();


                ContextMenu m_Menu_clear = new ContextMenu();

                m_Menu_clear.MenuItems.Add("查看图片", (s, ep) =>
                {
                    // The picture path is the application root plus the products image folder and
                    // the stored file name.
                    string pic_pathFile = clsPub.Root + "\\Images\\Products\\" + filename;
                    this.FindForm().TopMost = false;
                    Common.FrmD_商品图片 frm = new Common.FrmD_商品图片();
                    // Owning the picture window keeps it in front of this form.
                    this.FindForm().AddOwnedForm(frm);
                    frm.Show_图片(pic_pathFile);
                    frm.Activate();

                });
                // The menu opens at the click point, relative to the grid.
                m_Menu_clear.Show(dgv, new Point(e.X, e.Y));
            }

        }
    }
}
