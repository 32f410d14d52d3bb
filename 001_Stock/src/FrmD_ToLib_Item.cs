/*
 * Shows one goods item's details and a grid of its current stock rows, optionally limited to one
 * source warehouse, and lets the user pick a row and enter a quantity to transfer out. The caller
 * sets _oGoods, and optionally _oSrcLib and _IsHave_进价利润查看权, before showing the dialog; Load then
 * fills the labels and the grid. Confirming checks the quantity against the selected stock record,
 * builds an o_Soldalix_To line with price, quantity, amount and batch, stores the warehouse name
 * in _sLib and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using DataQuery;
using RightManage;
using Finance;

namespace Stock
{
    /// <summary>
    /// Dialog that picks a stock lot for one item and returns a transfer line in _oSoldalixTo and the
    /// warehouse name in _sLib.
    /// </summary>
    public class FrmD_ToLib_Item : Frame.FrmBaseDialog
    {
        public FrmD_ToLib_Item()
        {
            InitializeComponent();
        }

        //商品
        public Parameters.o_Goods _oGoods = null;
        //原认库
        public Parameters.o_Lib _oSrcLib = null;

        //要调的产品
        public Parameters.o_Soldalix_To _oSoldalixTo = null;
        //出库之后显示
        public string _sLib = null;

        /// <summary>
        /// Set by the caller before the dialog loads; decides whether the 进价 column is shown.
        /// </summary>
        public bool _IsHave_进价利润查看权 = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private Frame.TextNumBox txt_数量;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Libs;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_单位;
        private Frame.MyControls.LableLine txt_规格;
        private Frame.MyControls.LableLine txt_品牌;
        private Frame.MyControls.LableLine txt_品名;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Field names differ from column Name values: this column is named 商品库存ID and 仓库名称 is
        /// named 名称, and the code looks cells up by those Name values.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销完日期;

        private void FrmD_ToLib_Item_Load(object sender, EventArgs e)
        {
            dgv_Libs.AutoGenerateColumns = false;
            // A hidden column stays bound, so the confirm handler still reads the price from it.
            if (!_IsHave_进价利润查看权)
            {
                dgv_Libs.Columns["进价"].Visible = false;
            }

            // Both steps return at once when _oGoods is null, leaving the labels empty and the
            // grid unbound.
            InitContent();

            RefreshLibData();

            dgv_Libs.Focus();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitContent()
        {
            if (_oGoods == null) return;

            txt_品名.Text = _oGoods.品名;

            txt_规格.Text = _oGoods.规格;

            txt_品牌.Text = _oGoods.品牌;

            txt_单位.Text = _oGoods.单位;

        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshLibData()
        {
            if (_oGoods == null) return;

            string sGoodID = _oGoods.商品ID.ToString();
            // The condition starts with the goods ID and is passed to GetNowLibByCond as is; with
            // _oSrcLib set, goods 15 and warehouse 3 give " 15 and a.仓库ID =3".
            string sCond = " " + sGoodID;

            if (_oSrcLib != null)
            {
                sCond += " and a.仓库ID =" + _oSrcLib.仓库ID.ToString();
            }

            DataSet ds = (new Parameters.db_NowLib()).GetNowLibByCond(sCond);

            // A null result clears the grid instead of keeping rows from an earlier load.
            if (ds == null || ds.Tables == null)
            {
                dgv_Libs.DataSource = null;
                return;
            }

            // Only the first table is shown; with AutoGenerateColumns off, only the designer
            // columns matched by DataPropertyName appear.
            dgv_Libs.DataSource = ds.Tables[0];

        }
        /// <summary>
        /// 确定
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // txt_数量 allows negative input, so an empty box and zero or negative quantities
            // are all rejected here.
            if (txt_数量.Text == "")
            {
                MessageBox.Show("数量为空！", "系统提示 ",
       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // decimal_from_obj parses the text, and this check rejects zero and negatives such as
            // "0" or "-2".
            if (Frame.DataType.decimal_from_obj(txt_数量.Text) <= 0)
            {
                MessageBox.Show("数量必须大于零！", "系统提示 ",
       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_数量.Select();
                txt_数量.Focus();
                return;
            }

            // MultiSelect is off and rows are selected whole, so SelectedRows[0] is the single
            // chosen stock row.
            if (dgv_Libs.RowCount < 1 || dgv_Libs.SelectedRows.Count < 1)
            {
                 MessageBox.Show("没有选择库存信息！", "系统提示 ",
             MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //当前库存
            Parameters.o_NowLib oKCrow = biz_NowLib.Query_oByID(dgv_Libs.SelectedRows[0].Cells["商品库存ID"].Value.ToString());

            // The quantity check below uses 数量 from the record returned by Query_oByID, not the
            // grid cell.
            if (oKCrow == null)
            {
                MessageBox.Show("库存信息不存在！", "系统提示 ",
             MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Each confirm attempt makes a new line object; 金额 is 进价 times 数量, so price 12.50 and
            // quantity 4 give 50.00, while 批号 comes from the queried record and the price from the
            // grid cell.
            _oSoldalixTo = new o_Soldalix_To();

            //商品ID            
            _oSoldalixTo.商品ID = _oGoods.商品ID;

            //进价
            _oSoldalixTo.进价 = Frame.DataType.decimal_from_obj(dgv_Libs.SelectedRows[0].Cells["进价"].Value);
            //数量
            _oSoldalixTo.数量 = Frame.DataType.decimal_from_obj(txt_数量.Text);


            //金额
            _oSoldalixTo.金额 = _oSoldalixTo.进价 * _oSoldalixTo.数量;

            //批号
            _oSoldalixTo.批号 = oKCrow.批号;

            //名称
            _sLib = dgv_Libs.SelectedRows[0].Cells["名称"].Value.ToString();

            // The stock check runs after _oSoldalixTo and _sLib are already set, so a rejected
            // quantity still leaves them filled; callers should read them only when DialogResult
            // is OK.
            if (oKCrow.数量 < _oSoldalixTo.数量)
            {
                MessageBox.Show("数量超过库存数量！", "系统提示 ",
             MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_数量.Select();
                txt_数量.Focus();
                return;
            }


            // Only here does the dialog close with OK; btn_Ok's own DialogResult is None, so a
            // failed check keeps it open.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler from any focused control and closes the
        /// dialog as cancelled.
        /// </summary>
        private void FrmD_ToLib_Item_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void dgv_Libs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Together with Enter in the quantity box, which runs the same checks as clicking
                // OK, this lets a row and quantity be chosen from the keyboard alone.
                txt_数量.Focus();
            }
        }

        private void txt_数量_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so here only the base class
        /// disposal does work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The quantity box takes decimals with four places, and the grid is read-only with
        /// full-row, single selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.txt_单位 = new Frame.MyControls.LableLine();
            this.txt_规格 = new Frame.MyControls.LableLine();
            this.txt_品牌 = new Frame.MyControls.LableLine();
            this.txt_品名 = new Frame.MyControls.LableLine();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_数量 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dgv_Libs = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销完日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Libs)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 301);
            this.panel_Bottom.Size = new System.Drawing.Size(515, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(274, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(515, 40);
            this.lb_Caption.Text = "选择调出库存";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(418, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(515, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Libs);
            this.panel_Main.Controls.Add(this.groupBox1);
            this.panel_Main.Controls.Add(this.txt_数量);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Size = new System.Drawing.Size(515, 345);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Libs, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_备注);
            this.groupBox1.Controls.Add(this.txt_单位);
            this.groupBox1.Controls.Add(this.txt_规格);
            this.groupBox1.Controls.Add(this.txt_品牌);
            this.groupBox1.Controls.Add(this.txt_品名);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(515, 132);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品信息";
            // 
            // txt_备注
            // 
            this.txt_备注.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_备注.Location = new System.Drawing.Point(85, 105);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(229, 15);
            this.txt_备注.TabIndex = 17;
            // 
            // txt_单位
            // 
            this.txt_单位.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_单位.Location = new System.Drawing.Point(246, 68);
            this.txt_单位.Name = "txt_单位";
            this.txt_单位.Size = new System.Drawing.Size(68, 16);
            this.txt_单位.TabIndex = 18;
            // 
            // txt_规格
            // 
            this.txt_规格.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_规格.Location = new System.Drawing.Point(85, 68);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(111, 16);
            this.txt_规格.TabIndex = 23;
            // 
            // txt_品牌
            // 
            this.txt_品牌.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_品牌.Location = new System.Drawing.Point(376, 106);
            this.txt_品牌.Name = "txt_品牌";
            this.txt_品牌.Size = new System.Drawing.Size(100, 16);
            this.txt_品牌.TabIndex = 22;
            // 
            // txt_品名
            // 
            this.txt_品名.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_品名.Location = new System.Drawing.Point(85, 32);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(229, 16);
            this.txt_品名.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(33, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 14);
            this.label10.TabIndex = 12;
            this.label10.Text = "备注：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(202, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 10;
            this.label8.Text = "单位：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(339, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 11;
            this.label9.Text = "品牌：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(33, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "规格：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "品名：";
            // 
            // txt_数量
            // 
            this.txt_数量.allowDown = true;
            this.txt_数量.allowEnter = true;
            this.txt_数量.AllowNegative = true;
            this.txt_数量.allowUp = true;
            this.txt_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_数量.Border.Class = "TextBoxBorder";
            this.txt_数量.DecimalPlaces = 4;
            this.txt_数量.FocusHighlightEnabled = true;
            this.txt_数量.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_数量.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_数量.Location = new System.Drawing.Point(101, 272);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(100, 23);
            this.txt_数量.TabIndex = 1;
            this.txt_数量.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 276);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "数量：";
            // 
            // dgv_Libs
            // 
            this.dgv_Libs.AllowUserToAddRows = false;
            this.dgv_Libs.AllowUserToDeleteRows = false;
            this.dgv_Libs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Libs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Libs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Libs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.dataGridViewTextBoxColumn1,
            this.仓库ID,
            this.仓库名称,
            this.进价,
            this.数量,
            this.批号,
            this.入库日期,
            this.销完日期});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Libs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Libs.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Libs.Location = new System.Drawing.Point(0, 138);
            this.dgv_Libs.MultiSelect = false;
            this.dgv_Libs.Name = "dgv_Libs";
            this.dgv_Libs.ReadOnly = true;
            this.dgv_Libs.RowHeadersWidth = 25;
            this.dgv_Libs.RowTemplate.Height = 23;
            this.dgv_Libs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Libs.Size = new System.Drawing.Size(515, 128);
            this.dgv_Libs.TabIndex = 0;
            this.dgv_Libs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Libs_KeyDown);
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "商品库存ID";
            this.库存ID.HeaderText = "商品库存ID";
            this.库存ID.Name = "商品库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "商品ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "商品ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "名称";
            this.仓库名称.ReadOnly = true;
            this.仓库名称.Width = 80;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.进价.DefaultCellStyle = dataGridViewCellStyle3;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.Width = 70;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.数量.DefaultCellStyle = dataGridViewCellStyle4;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.Width = 70;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            this.入库日期.DefaultCellStyle = dataGridViewCellStyle5;
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            this.入库日期.ReadOnly = true;
            this.入库日期.Width = 85;
            // 
            // 销完日期
            // 
            this.销完日期.DataPropertyName = "销完日期";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "yyyy-MM-dd";
            this.销完日期.DefaultCellStyle = dataGridViewCellStyle6;
            this.销完日期.HeaderText = "销完日期";
            this.销完日期.Name = "销完日期";
            this.销完日期.ReadOnly = true;
            this.销完日期.Visible = false;
            this.销完日期.Width = 85;
            // 
            // FrmD_ToLib_Item
            // 
            this.ClientSize = new System.Drawing.Size(515, 385);
            this.KeyPreview = true;
            this.Name = "FrmD_ToLib_Item";
            this.Text = "选择调出库存";
            this.Load += new System.EventHandler(this.FrmD_ToLib_Item_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_ToLib_Item_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Libs)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
