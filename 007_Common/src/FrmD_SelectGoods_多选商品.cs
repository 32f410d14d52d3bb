/*
 * Shows the goods the caller puts in _os_Goods多选 in a read-only grid and lets the user drop
 * entries with a per-row delete button. On load each entry becomes one row. Each delete records
 * that row's hidden goods ID in _remove商品IDs and then removes the row. The OK button sets the
 * dialog result to OK, after which the caller can read the removed IDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_SelectGoods_多选商品 : FrmBaseDialog
    {
        private IContainer components;
        private DataGridViewX dgv_Main;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewButtonColumn 删除;

        /// <summary>需要选择的选品</summary>
        public List<o_Goods多选之一> _os_Goods多选;
        /// <summary>已经移除选买的商品IDs</summary>
        public List<string> _remove商品IDs;

        public FrmD_SelectGoods_多选商品()
        {
            InitializeComponent();

            // Created up front so the caller gets an empty list, not null, when nothing was
            // deleted.
            _remove商品IDs = new List<string>();                
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.dgv_Main = new DataGridViewX();
            this.商品ID = new DataGridViewTextBoxColumn();
            this.品名 = new DataGridViewTextBoxColumn();
            this.规格 = new DataGridViewTextBoxColumn();
            this.品牌 = new DataGridViewTextBoxColumn();
            this.删除 = new DataGridViewButtonColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 307);
            this.panel_Bottom.Size = new Size(743, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(502, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(619, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(743, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Size = new Size(743, 351);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(743, 40);
            this.lb_Caption.Text = "选择商品";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            headerStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("微软雅黑", 10.5F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] {
                this.商品ID,
                this.品名,
                this.规格,
                this.品牌,
                this.删除});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("微软雅黑", 10.5F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = cellStyle;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(743, 307);
            this.dgv_Main.TabIndex = 7;
            this.dgv_Main.CellClick += new DataGridViewCellEventHandler(this.dgv_Main_CellClick);
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Width = 300;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 160;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Width = 160;
            // 
            // 删除
            // 
            this.删除.HeaderText = "删除";
            this.删除.Name = "删除";
            this.删除.ReadOnly = true;
            this.删除.Resizable = DataGridViewTriState.True;
            this.删除.Text = "删除";
            this.删除.Width = 50;
            // 
            // FrmD_SelectGoods_多选商品
            // 
            this.ClientSize = new Size(743, 391);
            this.Font = new Font("微软雅黑", 10.5F);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_SelectGoods_多选商品";
            this.Text = "选择商品";
            this.Load += new EventHandler(this.FrmD_ChooseSupplier_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            // Columns are defined in InitializeComponent, so the grid must not add its own.
            dgv_Main.AutoGenerateColumns = false;

            // With no list set, the grid simply stays empty.
            if (_os_Goods多选 != null)
            {
                for (int i = 0; i < _os_Goods多选.Count; i++)
                {
                    Parameters.o_Goods o_Goods = _os_Goods多选[i].oGoods;
                    
                    // Values go into the columns in order, so the first one lands in the hidden
                    // 商品ID column.
                    dgv_Main.Rows.Add(new string[] {
                        o_Goods.商品ID.ToString(),
                        o_Goods.品名, 
                        o_Goods.规格, 
                        o_Goods.品牌, "删除" });
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {             
            DialogResult = DialogResult.OK;
        }       

        private void dgv_Main_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.dgv_Main.Columns["删除"].Index)
            {
                // Clicking the header gives a row index of -1, which is skipped here.
                if (e.RowIndex >= 0)
                {
                    DataGridViewRow row = this.dgv_Main.Rows[e.RowIndex];
                    // The ID is read before the row is removed, because the cell is gone
                    // afterwards.
                    string 商品ID = row.Cells["商品ID"].Value.ToString();
                    this._remove商品IDs.Add(商品ID);

                    dgv_Main.Rows.RemoveAt(e.RowIndex);                          
                }                
            }
        }
    }
}
