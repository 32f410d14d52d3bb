/*
 * Drives the stock-transfer list form. On load it applies permissions that hide or disable search
 * controls and the row-open button column. Locating a record sets the chosen ID and row, either
 * from the selected grid row or by matching a stored 库存帐ID, before the base handler runs. New
 * documents open in Frm_ToLib_Edit. A context menu of mouse-ready check items mirrors, previews
 * and writes back flags held in SysParameters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib_List : Frm_List_P1_UI
    {
        public Frm_ToLib_List()
        {
            InitializeComponent();
        }

        private void Frm_ToLib_List_Load(object sender, EventArgs e)
        {
            this.TitleControl.Text = SysParameters.缺省参数s.系统名称s;

            InitGroup(This_Group);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.WindowsDefaultLocation;

            this.MaximizeBox = false;
            this.MinimizeBox = false;

            #region 权限
            // An explicitly supplied parent form takes priority; otherwise the MDI parent is
            // looked up.
            if (parentForm != null)
                this.进FrmMdi父窗体FrmMdi父窗体 = parentForm;
            else
                this.进FrmMdi父窗体FrmMdi父窗体 = this.FindMdiParent(SysParameters.LoginSystem_清除缓存);

            this.测试 = new StrongOperation(this.Text + "列表", this.权限键);


            // All these search controls share one visibility, tied to the edit right.
            btn_选择商品.Visible = this.btn_小资料.Visible = this.txt_Search.Visible = lb_PiaoTitle.Visible = label5.Visible = lb_日期.Visible = 测试.EditRight.Allowed;
            // When every search control is hidden but the close button is visible, the top panel
            // shrinks to 22 pixels and panel14 is hidden, leaving only a thin close strip.
            if ((!btn_选择商品.Visible) && (!btn_选择商品.Visible) && (!btn_小资料.Visible) && (!txt_Search.Visible)
                && (!lb_PiaoTitle.Visible) && (!label5.Visible) && (!lb_日期.Visible) && btn_Close.Visible)
            {
                panel_PicTop.Height = 22;
                panel14.Visible = false;
            }

            if (测试.打开单据 == false)
            {
                // Without the open-document right, the three jump buttons are disabled and a
                // button column is hidden.
                btn_搜索至库存统计单.Enabled = btn_搜索至过程票单.Enabled = btn_搜索至调库票单.Enabled = false;
                // Scans columns from last to first and stops at the first button column found, so
                // only the rightmost button column is hidden.
                for (int i = dgv_Main.Columns.Count; i-- != 0; )
                {
                    if (dgv_Main.Columns[i] is DataGridViewButtonColumn)
                    {
                        dgv_Main.Columns[i].Visible = false;
                        break;
                    }
                }
            }
            #endregion
            // A grid with exactly 11 columns hides the table-settings tool button.
            if (this.dgv_Main.Columns.Count == 11)
            {
                this.dgvToolButton_表格设置.Visible = false;
            }
        }

        protected internal override void Frm_List_Shown(object sender, EventArgs e)
        {
            base.Frm_List_Shown(sender, e);
        }

        protected internal override void Btn_Local_Click(object sender, EventArgs e)
        {
            // A row number of -1 means the ID comes from the grid selection; any other value means
            // a stored 库存帐ID must be resolved first.
            if (查表FrmDateGridChoose_行号 == -1)
            {
                // With no row selected there is nothing to locate.
                if (dgv_Main.SelectedRows.Count == 0)
                    return;
                DataGridViewRow dr = dgv_Main.SelectedRows[0];

                // Which key column supplies the ID depends on parentFormOld: 库存ID when it is null,
                // 库存单ID otherwise.
                if (parentFormOld == null)
                {
                    // A value of -1 means the row holds no record, so the locate is abandoned
                    // before any state changes.
                    if ((int)GetCellValue(dr, 库存ID, false) == -1)
                        return;
                    查表FrmDateGridChoose_ID = (int)GetCellValue(dr, 库存ID, false);
                }
                else
                {
                    if ((int)GetCellValue(dr, 库存单ID, false) == -1)
                        return;
                    查表FrmDateGridChoose_ID = (int)GetCellValue(dr, 库存单ID, false);
                }
                查表FrmDateGridChoose_DR = dr;
            }
            else
            {

                // A failed lookup stops here, so the base handler never runs with an unresolved
                // ID.
                if (选择帐单取行号() == -1)
                {
                    return;
                }
            }
            base.Btn_Local_Click(sender, e);
        }

        /// <summary>
        /// Walks the rows bottom-up comparing each 库存帐ID with the stored ID. On a match the stored
        /// ID is replaced by that row's 库存ID and the row is kept, e.g. stored 57 matching a row
        /// with 库存ID 12 at index 3 leaves the ID at 12 and returns 3. With no match it shows a
        /// message and returns -1, leaving the stored ID unchanged.
        /// </summary>
        private int 选择帐单取行号()
        {
            for (int i = dgv_Main.Rows.Count; i-- != 0; )
            {
                DataGridViewRow dr2 = this.dgv_Main.Rows[i];
                if ((int)GetCellValue(dr2, 库存帐ID, false) == 查表FrmDateGridChoose_ID)
                {
                    查表FrmDateGridChoose_ID = (int)GetCellValue(dr2, 库存ID, false);
                    查表FrmDateGridChoose_DR = dr2;
                    return i;
                }
            }
            MessageBox.Show("库存帐未找到");
            return -1;
        }

        protected internal override void BarButtonItem_Refresh_Click(object sender, EventArgs e)
        {
            // Clearing the date and search checks resets the filters before the list is reshown.
            dateTimePicker1.Checked = dateTimePicker2.Checked = txt_Search.Checked = false;
            // Resetting to -1 makes the next locate use the selected row instead of a stored
            // 库存帐ID.
            查表FrmDateGridChoose_行号 = -1;
            this.Frm_List_Shown(sender, e);
            // The third drop-down item of the new button is shown only when the export tool
            // exists.
            btn_新建.ButtonDropDown.Items[2].Visible = StatisticalMethods.IsExportToolExist;
        }

        protected override Frm_BasePaper New_PaperFrm()
        {
            return new Frm_ToLib_Edit();
        }



        internal override object FindPaperForm_of_ListExtends(int id)
        {
            // Only -1 returns the chosen form; every other ID yields null.
            if (id == -1)
                return this.渐变Frm查表FrmDateGridChoose;
            return null;
        }


        protected override void FillHeadCombox()
        {
            base.FillHeadCombox();
        }

        private void dgv_Main_SizeChanged(object sender, EventArgs e)
        {
            dgv_Main.Invalidate();
        }

        private void Frm_ToLib_List_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Only an OK from the report-initialization dialog reruns the load logic, with
            // IsLoaded cleared so it runs in full; IsLoaded is cleared on either outcome.
            DialogResult dr = new Frm_InitializeReport().置类型(EnumReportInitializeType.查询报表);
            if (dr == DialogResult.OK)
            {
                this.IsLoaded = false;
                Frm_ToLib_List_Load(null, null);
            }
            this.IsLoaded = false;
        }

        /// <summary>
        /// Copies the ten stored flags into the menu items; the 全部 item is not touched here.
        /// </summary>
        private void ChkMenu_鼠标就绪()
        {
            this.chkMenu副单位.Checked = SysParameters.Stock_帐单副单位鼠标就绪标记s;
            this.chkMenu日期.Checked = SysParameters.Stock_帐单日期鼠标就绪标记s;
            this.chkMenu商家编码.Checked = SysParameters.Stock_帐单商家编码鼠标就绪标记s;
            this.chkMenu数量.Checked = SysParameters.Stock_帐单数量鼠标就绪标记s;
            this.chkMenu品牌.Checked = SysParameters.Stock_帐单品牌鼠标就绪标记s;
            this.chkMenu条码.Checked = SysParameters.Stock_帐单条码鼠标就绪标记s;
            this.chkMenu单位.Checked = SysParameters.Stock_帐单单位鼠标就绪标记s;
            this.chkMenu批号.Checked = SysParameters.Stock_帐单批号鼠标就绪标记s;
            this.chkMenu品名.Checked = SysParameters.Stock_帐单品名鼠标就绪标记s;
            this.chkMenu规格.Checked = SysParameters.Stock_帐单规格鼠标就绪标记s;
        }

        private void ChkMenu所有鼠标就绪控制(bool value)
        {
            this.chkMenu副单位.Checked = this.chkMenu日期.Checked = this.chkMenu商家编码.Checked =
                                this.chkMenu数量.Checked = this.chkMenu品牌.Checked = this.chkMenu条码.Checked =
                               this.chkMenu单位.Checked = this.chkMenu批号.Checked = this.chkMenu品名.Checked =
                               this.chkMenu规格.Checked = value;

        }
        /// <summary>
        /// Runs after the base handler so the menu shows the current stored flags.
        /// </summary>
        protected override void MouseReady_In()
        {
            base.MouseReady_In();


            this.ChkMenu_鼠标就绪();


        }

        /// <summary>
        /// While the pointer is over 全部, every item shows the opposite of 全部's check state as a
        /// preview.
        /// </summary>
        private void chkMenu全部_MouseEnter(object sender, EventArgs e)
        {
            Package.Mouseenter(sender);
            bool value = this.chkMenu全部.Checked;
            this.ChkMenu所有鼠标就绪控制(!value);
        }

        /// <summary>
        /// On leaving, every item takes 全部's own check state, not the individually stored flags.
        /// </summary>
        private void chkMenu全部_MouseLeave(object sender, EventArgs e)
        {

            bool value = this.chkMenu全部.Checked;
            Package.Mouseenter(sender);
            this.ChkMenu所有鼠标就绪控制(value);
        }
        protected internal override void Btn_MouseReady_Click(object sender, EventArgs e)
        {
            // The menu opens at the current cursor position instead of at the button.
            this.btn_鼠标就绪.ContextMenuStrip.Show(Cursor.Position);
        }
        private void chkMenu副单位_Click(object sender, EventArgs e)
        {
            // Each item's click writes its new check state straight back to its own SysParameters
            // flag.
            SysParameters.Stock_帐单副单位鼠标就绪标记s = this.chkMenu副单位.Checked;
        }

        private void chkMenu日期_Click(object sender, EventArgs e)
        {
            SysParameters.Stock_帐单日期鼠标就绪标记s = this.chkMenu日期.Checked;
        }



        private void chkMenu数量_Click(object sender, EventArgs e)
        {
            SysParameters.Stock_帐单数量鼠标就绪标记s = this.chkMenu数量.Checked;
        }

        private void chkMenu品牌_Click(object sender, EventArgs e)
        {
            SysParameters.Stock_帐单品牌鼠标就绪标记s = this.chkMenu品牌.Checked;
        }

        private void chkMenu条码_Click(object sender, EventArgs e)
        {
            SysParameters.Stock_帐单条码鼠标就绪标记s = this.chkMenu条码.Checked;
        }

        private void chkMenu单位_Click(object sender, EventArgs e)
        {
            SysParameters.Stock_帐单单位鼠标就绪标记s = this.chkMenu单位.Checked;
        }

        private void chkMenu批号_Click(object sender, EventArgs e)
        {
            SysParameters.Stock_帐单批号鼠标就绪标记s = this.chkMenu批号.Checked;
        }

        private void chkMenu品名_Click(object sender, EventArgs e)
        {
            SysParameters.Stock_帐单品名鼠标就绪标记s = this.chkMenu品名.Checked;
        }

        private void chkMenu规格_Click(object sender, EventArgs e)
        {
            SysParameters.Stock_帐单规格鼠标就绪标记s = this.chkMenu规格.Checked;
        }

        private void chkMenu全部_Click(object sender, EventArgs e)
        {
            // Only the 全部 flag is stored; the individual item flags are left as they were.
            SysParameters.Stock_帐单全部鼠标就绪标记s = this.chkMenu全部.Checked;
        }

        private void chkMenu商家编码_Click(object sender, EventArgs e)
        {
            SysParameters.Stock_帐单商家编码鼠标就绪标记s = this.chkMenu商家编码.Checked;
        }
        #region MouseReady
        private void 鼠标就绪_Click(object sender, EventArgs e)
        {
            // The PiaoTitle label is the control handed to 进聚焦拼音码.
            进聚焦拼音码(this.lb_PiaoTitle);
        }
        #endregion

    }

}
