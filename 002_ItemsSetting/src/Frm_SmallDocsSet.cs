/*
 * Maintains small reference entries grouped by category: the left grid holds a fixed category list
 * built at load, and choosing a category reloads the right grid through
 * biz_doc_small_items.QueryByClass. Adding and editing both open FrmD_InputSmallDoc, told the
 * operation by a string and given the category. Unless the dialog is cancelled, the grid is then
 * reloaded and the previously selected row index restored. Deleting asks for confirmation and
 * removes by the row's 序号. Every entry selection change looks the entry up by ID to decide whether
 * the edit and delete buttons are shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;

namespace ItemsSetting
{
    public class Frm_SmallDocsSet : FrmBaseFrame
    {
        #region 自动创建内容不用修改

        public Frm_SmallDocsSet()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_dgDetail = new System.Windows.Forms.Label();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_Edit = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddNew = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dg_Types = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Types)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(9, 9);
            this.btn_Close.Size = new System.Drawing.Size(94, 29);
            this.btn_Close.TabIndex = 0;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(607, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(720, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel3);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(720, 413);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(720, 40);
            this.lb_Caption.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "类别划分";
            // 
            // lb_dgDetail
            // 
            this.lb_dgDetail.AutoSize = true;
            this.lb_dgDetail.Location = new System.Drawing.Point(9, 46);
            this.lb_dgDetail.Name = "lb_dgDetail";
            this.lb_dgDetail.Size = new System.Drawing.Size(63, 14);
            this.lb_dgDetail.TabIndex = 6;
            this.lb_dgDetail.Text = "资料详情";
            // 
            // btn_Delete
            // 
            this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Delete.Location = new System.Drawing.Point(405, 383);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(93, 28);
            this.btn_Delete.TabIndex = 5;
            this.btn_Delete.Text = "删除资料";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Edit.Location = new System.Drawing.Point(306, 383);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(93, 27);
            this.btn_Edit.TabIndex = 4;
            this.btn_Edit.Text = "修改资料";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_AddNew
            // 
            this.btn_AddNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddNew.Location = new System.Drawing.Point(207, 383);
            this.btn_AddNew.Name = "btn_AddNew";
            this.btn_AddNew.Size = new System.Drawing.Size(93, 28);
            this.btn_AddNew.TabIndex = 3;
            this.btn_AddNew.Text = "添加类型";
            this.btn_AddNew.Click += new System.EventHandler(this.btn_AddNew_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dg_Types);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(215, 413);
            this.panel1.TabIndex = 4;
            // 
            // dg_Types
            // 
            this.dg_Types.AllowUserToAddRows = false;
            this.dg_Types.AllowUserToDeleteRows = false;
            this.dg_Types.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_Types.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_Types.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.类别});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_Types.DefaultCellStyle = dataGridViewCellStyle1;
            this.dg_Types.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dg_Types.HighlightSelectedColumnHeaders = false;
            this.dg_Types.Location = new System.Drawing.Point(4, 64);
            this.dg_Types.MultiSelect = false;
            this.dg_Types.Name = "dg_Types";
            this.dg_Types.ReadOnly = true;
            this.dg_Types.RowHeadersWidth = 25;
            this.dg_Types.RowTemplate.Height = 23;
            this.dg_Types.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_Types.Size = new System.Drawing.Size(205, 315);
            this.dg_Types.StandardTab = true;
            this.dg_Types.TabIndex = 2;
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            this.类别.HeaderText = "";
            this.类别.Name = "类别";
            this.类别.ReadOnly = true;
            this.类别.Width = 160;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_Delete);
            this.panel3.Controls.Add(this.btn_Edit);
            this.panel3.Controls.Add(this.dgv_Main);
            this.panel3.Controls.Add(this.lb_dgDetail);
            this.panel3.Controls.Add(this.btn_AddNew);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(215, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(505, 413);
            this.panel3.TabIndex = 5;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(9, 64);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(487, 315);
            this.dgv_Main.StandardTab = true;
            this.dgv_Main.TabIndex = 2;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            // 
            // Frm_SmallDocsSet
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(720, 453);
            this.Name = "Frm_SmallDocsSet";
            this.Load += new System.EventHandler(this.Frm_SmallDocsSet_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Types)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_Delete;
        private DevComponents.DotNetBar.ButtonX btn_Edit;
        private ButtonX btn_AddNew;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lb_dgDetail;
        private DataGridViewX dgv_Main;
        private DataGridViewX dg_Types;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类别;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Form_Load

        /// <summary>
        /// 装载
        /// </summary>
        private void Frm_SmallDocsSet_Load(object sender, EventArgs e)
        {
            // The single 类别 column is designed in, so rows are added by hand and each new last
            // row's first cell gets a label; eleven rows result, the last with an empty label.
            this.dg_Types.AutoGenerateColumns = false;
            dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "客供料";
            dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "外发出单";
            dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "外发回单";
            dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "样板外发";
            dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "样板回单";
            dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "样板挑选";
            dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "生产过账";
            dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "采购请购";
            dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "仓库用料";
            this.dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "五金用料";
            this.dg_Types.Rows.Add();
            this.dg_Types[0, dg_Types.Rows.Count - 1].Value = "";

            // Hooked only after all rows exist, so filling the list does not run a query per added
            // row; the explicit ShowNowTypeItems call then loads entries for whichever row is
            // current.
            this.dg_Types.SelectionChanged += new System.EventHandler(this.dg_Types_SelectionChanged);
            ShowNowTypeItems();
            this.dg_Types.Select();
        }

        #endregion

        #region SetButton

        /// <summary>
        /// 按钮可操作性设置
        /// </summary>
        /// <param name="isInEdit">当前是否在编辑资料</param>
        private void SetButtonEdit(bool isInEdit)
        {
            // One flag drives all five controls, so while editing neither grid nor any action
            // button accepts input, and passing false re-enables them all together.
            this.btn_AddNew.Enabled = !isInEdit;
            this.btn_Edit.Enabled = !isInEdit;
            this.btn_Delete.Enabled = !isInEdit;
            this.dgv_Main.Enabled = !isInEdit;
            this.dg_Types.Enabled = !isInEdit;
        }

        #endregion

        /// <summary>
        /// 添加
        /// </summary>
        private void btn_AddNew_Click(object sender, EventArgs e)
        {
            if (this.dg_Types.Rows.Count < 1) { return; }
            // The selected entry index is captured before the dialog so the same position can be
            // reselected after the grid is rebound; with no rows or selection it is 0.
            int currentid = this.CurrentItemRowIndex();
            string Tp = this.dg_Types.Rows[this.dg_Types.CurrentRow.Index].Cells["类别"].Value.ToString();

            FrmD_InputSmallDoc frm = new FrmD_InputSmallDoc();
            frm._strOperatorType = "添加资料";
            frm._strSmallDocType = Tp;

            // Only an explicit Cancel result skips the reload; any other dialog result refreshes
            // the list.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) { return; }
            ShowNowTypeItems();
            this.CurrentItemRowIndex(currentid);

            this.dgv_Main.Select();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            Modification();
            this.dgv_Main.Select();
        }

        /// <summary>
        /// Shared by the edit button and a double-click on an entry; it copies the selected row's
        /// cells into an o_doc_small_items and passes it to the dialog as the item to change.
        /// </summary>
        void Modification()
        {
            if (this.dg_Types.Rows.Count < 1) { return; }
            if (this.dgv_Main.SelectedRows.Count <= 0) { return; }
            int currentid = this.CurrentItemRowIndex();

            DataGridViewRow row = this.dgv_Main.SelectedRows[0];
            Parameters.o_doc_small_items o = new Parameters.o_doc_small_items();
            // 序号 is read twice: MainID takes the cell value by a direct int cast, while the 序号
            // field goes through its string form and strToInt.
            o.MainID = (int)row.Cells["序号"].Value;
            string Tp = this.dg_Types.Rows[this.dg_Types.CurrentRow.Index].Cells["类别"].Value.ToString();
            o.类别 = Tp;
            o.名称 = row.Cells["名称"].Value.ToString();
            o.序号 = Frame.DataType.strToInt(row.Cells["序号"].Value.ToString());
            o.备注 = row.Cells["备注"].Value.ToString();

            FrmD_InputSmallDoc frm = new FrmD_InputSmallDoc();
            frm._strOperatorType = "修改资料";
            frm._strSmallDocType = Tp;
            frm._oItem = o;

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) { return; }
            ShowNowTypeItems();
            this.CurrentItemRowIndex(currentid);
        }

        /// <summary>
        /// Returns the first selected row's index, or 0 when the grid is empty or nothing is
        /// selected.
        /// </summary>
        private int CurrentItemRowIndex()
        {
            if (this.dgv_Main.RowCount < 1 || this.dgv_Main.SelectedRows.Count < 1)
            {
                return 0;
            }
            return this.dgv_Main.SelectedRows[0].Index;
        }

        /// <summary>
        /// Restores a remembered position after rebinding, clamped to the last row; e.g. index 5
        /// with only 3 rows left selects row 2. Nothing happens when the grid is empty or has no
        /// selection.
        /// </summary>
        private void CurrentItemRowIndex(int CurrentIndex)
        {
            if (this.dgv_Main.RowCount >= 1 && this.dgv_Main.SelectedRows.Count >= 1)
            {
                if (CurrentIndex < this.dgv_Main.RowCount)
                {
                    // Setting CurrentCell in full-row select mode also selects that row, which
                    // raises SelectionChanged and refreshes the button visibility.
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[CurrentIndex].Cells["名称"];
                }
                else
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 1].Cells["名称"];
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            string strMessage;
            DialogResult result;
            // Focus moves to the entry grid first so the confirmation and the deleted row refer to
            // what the user sees highlighted there.
            this.dgv_Main.Select();
            if (this.dgv_Main.SelectedRows.Count >= 1)
            {
                strMessage = "确认删除当前资料吗？";
                result = System.Windows.Forms.MessageBox.Show(strMessage, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result.Equals(DialogResult.Cancel)) { return; }

                if (this.Delete() == false)
                {
                    System.Windows.Forms.MessageBox.Show("操作失败！");
                    return;
                }
                // After a delete the grid is rebound without restoring the earlier position.
                ShowNowTypeItems();
            }
            else
            {
                return;
            }
        }

        protected bool Delete()
        {
            // The selected row's 序号 is passed as a string key, and the result of
            // biz_doc_small_items.Delete is returned unchanged to the caller, which reports false
            // as a failure.
            return Parameters.biz_doc_small_items.Delete(this.dgv_Main.SelectedRows[0].Cells["序号"].Value.ToString());
        }

        /// <summary>
        /// 显示当前类别列表中的内容
        /// </summary>
        void ShowNowTypeItems()
        {
            // No current category row means nothing to show, and the entry grid keeps its previous
            // contents.
            if (this.dg_Types.CurrentRow == null) { return; }
            string CurrentType = this.dg_Types.CurrentRow.Cells["类别"].Value.ToString();
            // The detail caption follows the chosen category by appending 详情 to its label.
            this.lb_dgDetail.Text = CurrentType + "详情";

            Parameters.os_doc_small_items o = Parameters.biz_doc_small_items.QueryByClass(CurrentType);

            bool isvalid;

            // A null result and a result whose isValid is false are treated alike: the grid is
            // unbound and shows no rows.
            if (o != null)
            {
                isvalid = o.isValid;
            }
            else
            {
                isvalid = false;
            }

            if (isvalid)
            {
                this.dgv_Main.DataSource = o.objs;
                // The 序号 and 类别 columns come from binding, so they can only be hidden after
                // DataSource is set; they remain in the grid for the code that reads 序号 by name.
                this.dgv_Main.Columns["序号"].Visible = false;
                this.dgv_Main.Columns["类别"].Visible = false;
            }
            else
            {
                this.dgv_Main.DataSource = null;
            }

        }

        /// <summary>
        /// 选择资料改变
        /// </summary>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            SetButtonVisibleState();
        }

        /// <summary>
        /// 设置“修改”，“删除”按钮可操作性
        /// </summary>
        void SetButtonVisibleState()
        {
            bool TurnOn;
            // An empty grid or a missing lookup returns early, so the buttons keep whatever
            // visibility they last had.
            if (this.dgv_Main.RowCount >= 1 && this.dgv_Main.SelectedRows.Count >= 1)
            {
                TurnOn = true;
                string itemValue = this.dgv_Main.SelectedRows[0].Cells["序号"].Value.ToString();
                Parameters.o_doc_small_items o = Parameters.biz_doc_small_items.Query_oByID(itemValue);
                if (o != null)
                {
                    // An entry whose trimmed 备注 equals 不可删除 hides both edit and delete; Visible is
                    // toggled here, separate from the Enabled flags set by SetButtonEdit.
                    if (o.备注.Trim() == "不可删除")
                    {
                        TurnOn = false;
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }

            this.btn_Edit.Visible = this.btn_Delete.Visible = TurnOn;
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }

        private void dg_Types_SelectionChanged(object sender, EventArgs e)
        {
            ShowNowTypeItems();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // keyData carries modifier bits, so only plain Left or Right match; Shift+Left and
            // similar combinations leave focus where it is.
            if (keyData == Keys.Left)
            {
                this.dg_Types.Select();
            }
            if (keyData == Keys.Right)
            {
                this.dgv_Main.Select();
            }
            // Every key goes on to the base handling, so arrow keys still reach the focused grid after focus moves;
            // Left jumps to the category list and Right to the entry list.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
