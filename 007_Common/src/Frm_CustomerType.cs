/*
 * Shows customer types in a read-only grid and lets the user add, edit and delete them. Loading
 * the form, and each add, edit or delete that succeeds, calls RefreshData, which rebinds the grid
 * to the first table of a fresh query. Add and Modification look up the selected row's record by
 * its hidden ID column, hand it to an input dialog along with 新增 or 修改 as the operator type, and
 * skip the refresh when the dialog returns Cancel.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class Frm_CustomerType : FrmBaseFrame
    {
        private IContainer components;
        private DataGridViewX dgv_Main;
        private ButtonX btn_删除;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private DataGridViewTextBoxColumn 顾客类型ID;
        private DataGridViewTextBoxColumn 类型名称;
        private DataGridViewTextBoxColumn 折扣;
        private DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Used in messages and to build the ID column name: "顾客类型" + "ID" gives "顾客类型ID", the
        /// hidden column's Name, so changing this breaks every row lookup.
        /// </summary>
        private readonly string _strObjectName = "顾客类型";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            btn_删除 = new ButtonX();
            btn_修改 = new ButtonX();
            btn_新增 = new ButtonX();
            dgv_Main = new DataGridViewX();
            顾客类型ID = new DataGridViewTextBoxColumn();
            类型名称 = new DataGridViewTextBoxColumn();
            折扣 = new DataGridViewTextBoxColumn();
            备注 = new DataGridViewTextBoxColumn();
            panel_Close.SuspendLayout();
            panel_Top.SuspendLayout();
            panel_Main.SuspendLayout();
            ((ISupportInitialize)dgv_Main).BeginInit();
            SuspendLayout();
            btn_Close.Location = new Point(14, 8);
            btn_Close.Size = new Size(100, 0x19);
            lb_Caption.Size = new Size(0x282, 40);
            lb_Caption.Text = "顾客类型";
            panel_Close.Location = new Point(0x201, 0);
            panel_Close.Size = new Size(0x81, 40);
            panel_Top.Size = new Size(0x282, 40);
            panel_Top.Style.Alignment = StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = Color.White;
            panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;
            panel_Main.Controls.Add(btn_删除);
            panel_Main.Controls.Add(dgv_Main);
            panel_Main.Controls.Add(btn_修改);
            panel_Main.Controls.Add(btn_新增);
            panel_Main.Size = new Size(0x282, 0x11b);
            panel_Main.Style.Alignment = StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;
            btn_删除.AccessibleRole = AccessibleRole.PushButton;
            btn_删除.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            btn_删除.Location = new Point(0x20f, 0x40);
            btn_删除.Name = "btn_删除";
            btn_删除.Size = new Size(100, 0x17);
            btn_删除.TabIndex = 0x1d;
            btn_删除.Text = "删除";
            btn_删除.Click += new EventHandler(btn_删除_Click);
            btn_修改.AccessibleRole = AccessibleRole.PushButton;
            btn_修改.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            btn_修改.Location = new Point(0x20f, 0x23);
            btn_修改.Name = "btn_修改";
            btn_修改.Size = new Size(100, 0x17);
            btn_修改.TabIndex = 0x1d;
            btn_修改.Text = "修改";
            btn_修改.Click += new EventHandler(btn_修改_Click);
            btn_新增.AccessibleRole = AccessibleRole.PushButton;
            btn_新增.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            btn_新增.Location = new Point(0x20f, 6);
            btn_新增.Name = "btn_新增";
            btn_新增.Size = new Size(100, 0x17);
            btn_新增.TabIndex = 0x1d;
            btn_新增.Text = "新增";
            btn_新增.Click += new EventHandler(btn_新增_Click);
            dgv_Main.AllowUserToAddRows = false;
            dgv_Main.AllowUserToDeleteRows = false;
            dgv_Main.AllowUserToResizeRows = false;
            dgv_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            dgv_Main.ColumnHeadersDefaultCellStyle = style;
            dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_Main.Columns.AddRange(new DataGridViewColumn[] { 顾客类型ID, 类型名称, 折扣, 备注 });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            dgv_Main.DefaultCellStyle = style2;
            dgv_Main.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            dgv_Main.Location = new Point(12, 3);
            dgv_Main.MultiSelect = false;
            dgv_Main.Name = "dgv_Main";
            dgv_Main.ReadOnly = true;
            dgv_Main.RowHeadersWidth = 0x19;
            dgv_Main.RowTemplate.Height = 0x17;
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.Size = new Size(500, 0x10c);
            dgv_Main.TabIndex = 1;
            dgv_Main.CellDoubleClick += new DataGridViewCellEventHandler(dgv_Main_CellDoubleClick);
            顾客类型ID.DataPropertyName = "顾客类型ID";
            顾客类型ID.HeaderText = "顾客类型ID";
            顾客类型ID.Name = "顾客类型ID";
            顾客类型ID.ReadOnly = true;
            顾客类型ID.Visible = false;
            类型名称.DataPropertyName = "类型名称";
            类型名称.HeaderText = "类型名称";
            类型名称.Name = "类型名称";
            类型名称.ReadOnly = true;
            类型名称.Width = 150;
            折扣.DataPropertyName = "折扣";
            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            style3.Format = "N2";
            折扣.DefaultCellStyle = style3;
            折扣.HeaderText = "折扣(%)";
            折扣.Name = "折扣";
            折扣.ReadOnly = true;
            折扣.Width = 70;
            备注.DataPropertyName = "备注";
            备注.HeaderText = "备注";
            备注.Name = "备注";
            备注.ReadOnly = true;
            备注.Width = 200;
            base.ClientSize = new Size(0x282, 0x143);
            base.Name = "Frm_CustomerType";
            Text = "顾客类型";
            base.Load += new EventHandler(Frm_CustomerType_Load);
            panel_Close.ResumeLayout(false);
            panel_Top.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            ((ISupportInitialize)dgv_Main).EndInit();
            ResumeLayout(false);
        }

        public Frm_CustomerType()
        {
            InitializeComponent();
        }

        private void Frm_CustomerType_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation keeps only the four designer columns, matched to table
            // columns by DataPropertyName; it must be set before RefreshData binds the grid.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();
            dgv_Main.Select();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }

        /// <summary>
        /// With IsCopyNew false, the dialog gets a null record. With true, the selected row's
        /// record is fetched first and passed in, and the method returns silently when no row is
        /// selected.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            o_CustomerType _o = null;
            if (IsCopyNew)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                string strTemp = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                _o = biz_CustomerType.Query_oByID(strTemp);
                if (_o == null)
                {
                    MessageBox.Show("未找到所选" + _strObjectName + "！");
                    return;
                }
            }
            FrmD_InputCustomerType _f = new FrmD_InputCustomerType();
            _f._oCustomerType = _o;
            _f._strOperatorType = "新增";
            // Any result other than Cancel is treated as a save and triggers a refresh.
            if (_f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            RefreshData();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        /// <summary>
        /// Shared by the 修改 button and a double-click on any grid cell.
        /// </summary>
        private void Modification()
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // MultiSelect is false, so SelectedRows[0] is the only selected row.
            string strTemp = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            o_CustomerType _o = biz_CustomerType.Query_oByID(strTemp);
            if (_o == null)
            {
                MessageBox.Show("未找到所选" + _strObjectName + "！");
                return;
            }
            FrmD_InputCustomerType _f = new FrmD_InputCustomerType();
            _f._oCustomerType = _o;
            _f._strOperatorType = "修改";
            if (_f.ShowDialog() == DialogResult.Cancel)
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
            // The prompt names the row by its 类型名称 cell; choosing Cancel leaves the data
            // untouched.
            if (MessageBox.Show("确认删除" + _strObjectName + dgv_Main.SelectedRows[0].Cells["类型名称"].Value.ToString() + "吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The ID cell text is converted to an int through the Frame.DataType helpers before
            // the delete call.
            int intTemp = Frame.DataType.strToInt(Frame.DataType.string_from_obj(dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString()));
            string strTemp = biz_CustomerType.删除顾客类型(intTemp);
            // An empty string means the delete succeeded; any other text is shown to the user and
            // the grid is not refreshed.
            if (strTemp != "")
            {
                MessageBox.Show(strTemp);
            }
            else
            {
                RefreshData();
            }
        }

        private void RefreshData()
        {
            // QueryAll runs before the grid query, and its return value, if any, is not used here.
            biz_CustomerType.QueryAll();
            db_CustomerType _db = new db_CustomerType();
            DataSet _ds = _db.SelectAll_百分率();
            // A null DataSet clears the grid instead of leaving stale rows visible.
            if (_ds != null)
            {
                dgv_Main.DataSource = _ds.Tables[0];
            }
            else
            {
                dgv_Main.DataSource = null;
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }
    }
}
