/*
 * Lists the small-data items of one category in a grid and lets an operator add, edit or delete
 * them through the FrmD_添加小资料 dialog. The caller sets _strSmallClass and _strCaptionName before
 * the form loads: the first filters rows by object_name, and the second goes into the caption and
 * is handed to the dialog. The view right is read once in the constructor and enforced in Load.
 * Add, edit (button, double-click or Enter) and delete all end in RefreshData, which reloads the
 * whole category ordered by 序号.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RightManage;
using Frame;

namespace Common
{
    /// <summary>
    /// The caption, main panel and bottom buttons come from FrmBaseDialog. The designer code here
    /// only resizes them and adds the grid and three action buttons.
    /// </summary>
    public class Frm_小资料 : FrmBaseDialog
    {
        private IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_添加;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn MainID;

        /// <summary>
        /// The caller sets this before showing the form. RefreshData matches it against
        /// object_name, and it is passed to the dialog as _strObjectName.
        /// </summary>
        public string _strSmallClass;                    // 表名称
        /// <summary>
        /// Appears after the arrow in the caption and is passed to the dialog as _strType; it does
        /// not change which rows are loaded.
        /// </summary>
        public string _strCaptionName;                  // 名称
        bool isHaveRight;//当前操作员是否有权限查看

        public Frm_小资料()
        {
            InitializeComponent();
            isHaveRight = false;
            _strSmallClass = "";
            _strCaptionName = "";
            // The right is checked once, at construction. Without it the form starts minimised,
            // and Load warns the operator and closes the window.
            isHaveRight = CheckOperatorRight();
            if (isHaveRight)
            {
                return;
            }
            WindowState = FormWindowState.Minimized;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons are anchored top-right so they follow the right edge when the window is
        /// resized, and the grid is anchored on all sides to fill the rest. The columns'
        /// DataPropertyName values match the query's 名称, 序号 and MainID columns.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            this.btn_添加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.名称 = new DataGridViewTextBoxColumn();
            this.序号 = new DataGridViewTextBoxColumn();
            this.MainID = new DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize)this.dgv_Main).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new Point(130, -26);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new Point(24, -26);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 223);
            this.panel_Bottom.Size = new Size(392, 10);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(151, 0);
            this.panel_BottomBtn.Size = new Size(241, 10);
            this.panel_BottomBtn.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new Point(-68, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(392, 40);
            this.lb_Caption.Text = "小资料管理";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(368, 0);
            this.panel_Close.Size = new Size(24, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(392, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.btn_添加);
            this.panel_Main.Size = new Size(392, 233);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.btn_添加, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_删除, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_修改, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // btn_添加
            // 
            this.btn_添加.AccessibleRole = AccessibleRole.PushButton;
            this.btn_添加.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_添加.Location = new Point(311, 6);
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Size = new Size(70, 23);
            this.btn_添加.TabIndex = 25;
            this.btn_添加.Text = "添加";
            this.btn_添加.Click += new EventHandler(this.btn_添加_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = AccessibleRole.PushButton;
            this.btn_修改.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_修改.Location = new Point(311, 36);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new Size(70, 23);
            this.btn_修改.TabIndex = 25;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = AccessibleRole.PushButton;
            this.btn_删除.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_删除.Location = new Point(311, 66);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new Size(70, 23);
            this.btn_删除.TabIndex = 25;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.dgv_Main.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgv_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] {
            this.名称,
            this.序号,
            this.MainID});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = cellStyle;
            this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new Point(0, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(305, 218);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            nameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = nameStyle;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 200;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Width = 45;
            // 
            // MainID
            // 
            this.MainID.DataPropertyName = "MainID";
            this.MainID.HeaderText = "MainID";
            this.MainID.Name = "MainID";
            this.MainID.ReadOnly = true;
            this.MainID.Visible = false;
            // 
            // Frm_小资料
            // 
            this.ClientSize = new Size(392, 273);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "Frm_小资料";
            this.Text = "小资料";
            this.Load += new EventHandler(this.Frm_小资料_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_Main).EndInit();
            this.ResumeLayout(false);
        }

        private void Frm_小资料_Load(object sender, EventArgs e)
        {
            // Close is called inside Load and the method returns, so the caption is never set and
            // no data is queried for an operator without the right.
            if (!isHaveRight)
            {
                MessageBox.Show("当前操作员没有权限查看此模块 ，无法使用，请与系统管理员联系！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
                return;
            }

            lb_Caption.Text = "小资料管理->" + _strCaptionName;
            // Automatic column generation is turned off, so only the three designer columns bind
            // by DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();
        }
        /// <summary>
        /// 检查操作员是否有查看权限
        /// </summary>
        /// <returns></returns>
        public bool CheckOperatorRight()
        {
            // Asks whether the current operator has the 查看 action on the 小资料 module. It is called
            // only from the constructor, so a change of rights does not affect a form that is
            // already open.
            return Parameters.biz_Right.os_NowOperatorRights.HaveRight("小资料","查看");
        }
        private void btn_添加_Click(object sender, EventArgs e)
        {
            // Add mode passes a null item, so the dialog has no record to prefill.
            Parameters.o_doc_small_items item = null;
            FrmD_添加小资料 frm = new FrmD_添加小资料();
            frm._strObjectName = _strSmallClass;
            frm._strType = _strCaptionName;
            frm._odoc_small_items = item;
            frm._strOperatorType = "Add";
            // The list is reloaded only when the dialog returns something other than Cancel.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            RefreshData();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        private void Modification()
        {
            // An empty grid or a grid with no selected row does nothing. Double-click and Enter
            // reach this method too.
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // MainID is a hidden column, but it still carries each row's key. Lookups go by this
            // key, not by the visible row position.
            string strGUID = dgv_Main.SelectedRows[0].Cells["MainID"].Value.ToString();

            // The item is reloaded by key, so edits start from the stored record. A null result
            // means the row no longer exists.
            Parameters.o_doc_small_items item = Parameters.biz_doc_small_items.Query_oByID(strGUID);
            if (item == null)
            {
                MessageBox.Show("请选择要修改的项！");
                return;
            }

            FrmD_添加小资料 frm = new FrmD_添加小资料();
            frm._strObjectName = _strSmallClass;
            frm._strType = _strCaptionName;
            frm._odoc_small_items = item;
            // Modify mode gets the freshly queried item, with the same class and caption values as
            // Add.
            frm._strOperatorType = "Modify";
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            RefreshData();
        }


        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // Uses the same hidden-key lookup as Modification, but here a row that no longer
            // exists is skipped without any message.
            string strGUID = dgv_Main.SelectedRows[0].Cells["MainID"].Value.ToString();

            Parameters.o_doc_small_items item = Parameters.biz_doc_small_items.Query_oByID(strGUID);
            if (item == null)
            {
                return;
            }
            // Only OK goes on; Cancel, or closing the box, leaves the item untouched.
            if (MessageBox.Show("是否删除该项“" + item.名称 + "”", "询问", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The grid is reloaded only when Delete reports success; on failure the old rows stay
            // and a message is shown.
            if (Parameters.biz_doc_small_items.Delete(strGUID))
            {
                RefreshData();
            }
            else
            {
                MessageBox.Show("删除失败！");
            }
        }

        private void RefreshData()
        {
            Parameters.db_doc_small_items _dbSmall = new Parameters.db_doc_small_items();
            // Single quotes are doubled so the class name stays inside the SQL string literal. A
            // null class name matches items with an empty object_name.
            string strWhere = "object_name=\'"+(_strSmallClass ?? "").Replace("'", "''")+"\' order by 序号";
            // Example: with _strSmallClass set to a'b, the condition reads object_name='a''b'
            // order by 序号.
            DataSet ds=_dbSmall.SelectByCond(strWhere);

            // The grid is cleared before the result checks, so a failed or empty query leaves an
            // empty grid rather than stale rows.
            dgv_Main.DataSource = null;
            if (ds == null)
            {
                return;
            }
            // An empty table is left unbound, so the grid stays empty and edit and delete stop at
            // their RowCount check.
            if (ds.Tables[0].Rows.Count <= 0)
            {
                return ;
            }
            dgv_Main.DataSource=  ds.Tables[0];
        }

        /// <summary>
        /// A double-click on any cell edits the currently selected row, since Modification reads
        /// the selection rather than e.RowIndex.
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }
        //键盘的回车键确定
         protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //回车键
            if (keyData == Keys.Enter)
            {
                // Enter edits the selected row wherever focus is on the form.
                Modification();
            }
            // Every key goes on to the base handling, so Enter still reaches the focused control
            // after Modification runs.
            return base.ProcessCmdKey(ref msg, keyData);

        }
    }
}
