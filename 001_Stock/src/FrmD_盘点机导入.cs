/*
 * Reads a text file exported from a counting device, splits each line into a barcode field and a
 * quantity field, and writes those quantities into the count lines of the current count batch.
 * Reading fills the grid from the file using the chosen separator and columns. Importing first
 * checks every grid row against goods records and the batch, marking rejected rows in the 导入提示
 * column. It then saves the unmarked rows one at a time through saveOrUpdate_盘点明细, removing each
 * imported row from the grid. The three radio buttons decide whether an imported quantity replaces
 * the stored count, adds to it, or leaves it unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;


namespace Stock
{
    /// <summary>
    /// A dialog built on Frame.FrmBaseDialog. Its OK button is relabelled 导入 and given
    /// DialogResult.None, so clicking it runs btn_Ok_Click without closing the dialog by itself.
    /// </summary>
    public class FrmD_盘点机导入 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_选择文件位置;
        private Frame.TextBoxLine txt_文件路径;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分割方式;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_列表;
        private DevComponents.DotNetBar.ButtonX btn_读数;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数量列;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_码列;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rb_按数量和;
        private System.Windows.Forms.RadioButton rb_按原数量;
        private System.Windows.Forms.RadioButton rb_按导入数量;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 导入提示;

        public int _盘点单ID;
        /// <summary>
        /// The count batch the import writes into. The caller must set it before 导入 is clicked,
        /// because both the check pass and saveOrUpdate_盘点明细 read its 盘点批ID, and the save also
        /// reads its 仓库ID.
        /// </summary>
        public Parameters.o_PanDianPi _oCurrentPanDianPi;
        /// <summary>
        /// The optional calling form. When it is non-null, it is told to reload its goods list and
        /// batch state after an import run.
        /// </summary>
        public Frm_简易盘点 _FrmD盘点;
        public string _libID = "";
        public FrmD_盘点机导入()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the click and selection handlers. Column order matters
        /// here: the handlers reach cells both by the names 条码, 数量 and 导入提示 and by the positions 0
        /// and 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_选择文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.txt_文件路径 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_分割方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_读数 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_列表 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.导入提示 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_码列 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_数量列 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.rb_按导入数量 = new System.Windows.Forms.RadioButton();
            this.rb_按原数量 = new System.Windows.Forms.RadioButton();
            this.rb_按数量和 = new System.Windows.Forms.RadioButton();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_列表)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Text = "导入";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label5);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 397);
            this.panel_Bottom.Size = new System.Drawing.Size(746, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label5, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(505, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(746, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(656, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(746, 40);
            this.lb_Caption.Text = "盘点机导入";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.rb_按数量和);
            this.panel_Main.Controls.Add(this.rb_按原数量);
            this.panel_Main.Controls.Add(this.rb_按导入数量);
            this.panel_Main.Controls.Add(this.dgv_列表);
            this.panel_Main.Controls.Add(this.cb_数量列);
            this.panel_Main.Controls.Add(this.dgvToolButton1);
            this.panel_Main.Controls.Add(this.cb_码列);
            this.panel_Main.Controls.Add(this.cb_分割方式);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.btn_读数);
            this.panel_Main.Controls.Add(this.txt_文件路径);
            this.panel_Main.Controls.Add(this.btn_选择文件位置);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Size = new System.Drawing.Size(746, 441);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_选择文件位置, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_文件路径, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_读数, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_分割方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_码列, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgvToolButton1, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_数量列, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_列表, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_按导入数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_按原数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_按数量和, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(20, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 82;
            this.label3.Text = "文件";
            // 
            // btn_选择文件位置
            // 
            this.btn_选择文件位置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择文件位置.Location = new System.Drawing.Point(594, 15);
            this.btn_选择文件位置.Name = "btn_选择文件位置";
            this.btn_选择文件位置.Size = new System.Drawing.Size(75, 25);
            this.btn_选择文件位置.TabIndex = 81;
            this.btn_选择文件位置.Text = "浏览";
            this.btn_选择文件位置.Click += new System.EventHandler(this.btn_选择文件位置_Click);
            // 
            // txt_文件路径
            // 
            this.txt_文件路径.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.txt_文件路径.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_文件路径.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_文件路径.Border.BorderBottomWidth = 1;
            this.txt_文件路径.Border.Class = "TextBoxBorder";
            this.txt_文件路径.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_文件路径.Location = new System.Drawing.Point(61, 23);
            this.txt_文件路径.Name = "txt_文件路径";
            this.txt_文件路径.ReadOnly = true;
            this.txt_文件路径.Size = new System.Drawing.Size(526, 17);
            this.txt_文件路径.TabIndex = 83;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(339, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 121;
            this.label1.Text = "数量列";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(305, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 121;
            this.label2.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(452, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 121;
            this.label4.Text = "*";
            // 
            // cb_分割方式
            // 
            this.cb_分割方式.DisplayMember = "Text";
            this.cb_分割方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_分割方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_分割方式.FormattingEnabled = true;
            this.cb_分割方式.ItemHeight = 17;
            this.cb_分割方式.Items.AddRange(new object[] {
            "Tab",
            "回车",
            "空格",
            "逗号"});
            this.cb_分割方式.Location = new System.Drawing.Point(61, 56);
            this.cb_分割方式.Name = "cb_分割方式";
            this.cb_分割方式.Size = new System.Drawing.Size(109, 23);
            this.cb_分割方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_分割方式.TabIndex = 124;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 14);
            this.label8.TabIndex = 123;
            this.label8.Text = "分割方式";
            // 
            // btn_读数
            // 
            this.btn_读数.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_读数.Location = new System.Drawing.Point(593, 54);
            this.btn_读数.Name = "btn_读数";
            this.btn_读数.Size = new System.Drawing.Size(75, 25);
            this.btn_读数.TabIndex = 81;
            this.btn_读数.Text = "读数";
            this.btn_读数.Click += new System.EventHandler(this.btn_读数_Click);
            // 
            // dgv_列表
            // 
            this.dgv_列表.AllowUserToAddRows = false;
            this.dgv_列表.AllowUserToDeleteRows = false;
            this.dgv_列表.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgv_列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.条码,
            this.数量,
            this.导入提示});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_列表.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_列表.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_列表.Location = new System.Drawing.Point(61, 87);
            this.dgv_列表.MultiSelect = false;
            this.dgv_列表.Name = "dgv_列表";
            this.dgv_列表.ReadOnly = true;
            this.dgv_列表.RowHeadersWidth = 25;
            this.dgv_列表.RowTemplate.Height = 23;
            this.dgv_列表.Size = new System.Drawing.Size(526, 291);
            this.dgv_列表.TabIndex = 125;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Width = 120;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.数量.DefaultCellStyle = dataGridViewCellStyle2;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.Width = 120;
            // 
            // 导入提示
            // 
            this.导入提示.HeaderText = "导入提示";
            this.导入提示.Name = "导入提示";
            this.导入提示.ReadOnly = true;
            this.导入提示.Width = 235;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(329, 14);
            this.label5.TabIndex = 124;
            this.label5.Text = "读数后请核对列表，再点击导入";
            // 
            // cb_码列
            // 
            this.cb_码列.DisplayMember = "Text";
            this.cb_码列.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_码列.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_码列.FormattingEnabled = true;
            this.cb_码列.ItemHeight = 17;
            this.cb_码列.Items.AddRange(new object[] {
            "第一列",
            "第二列",
            "第三列",
            "第四列",
            "第五列"});
            this.cb_码列.Location = new System.Drawing.Point(246, 56);
            this.cb_码列.Name = "cb_码列";
            this.cb_码列.Size = new System.Drawing.Size(60, 23);
            this.cb_码列.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_码列.TabIndex = 126;
            this.cb_码列.SelectedIndexChanged += new System.EventHandler(this.cb_码列_SelectedIndexChanged);
            // 
            // cb_数量列
            // 
            this.cb_数量列.DisplayMember = "Text";
            this.cb_数量列.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数量列.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量列.FormattingEnabled = true;
            this.cb_数量列.ItemHeight = 17;
            this.cb_数量列.Items.AddRange(new object[] {
            "第一列",
            "第二列",
            "第三列",
            "第四列",
            "第五列"});
            this.cb_数量列.Location = new System.Drawing.Point(398, 56);
            this.cb_数量列.Name = "cb_数量列";
            this.cb_数量列.Size = new System.Drawing.Size(56, 23);
            this.cb_数量列.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数量列.TabIndex = 126;
            this.cb_数量列.SelectedIndexChanged += new System.EventHandler(this.cb_数量列_SelectedIndexChanged);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvToolButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.dgvToolButton1.dgv_Using = this.dgv_列表;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(597, 355);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dgvToolButton1.TabIndex = 127;
            this.dgvToolButton1.Text = "工具";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 128;
            this.label6.Text = "条码列";
            // 
            // rb_按导入数量
            // 
            this.rb_按导入数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_按导入数量.AutoSize = true;
            this.balloonTipBase.SetBalloonCaption(this.rb_按导入数量, null);
            this.balloonTipBase.SetBalloonText(this.rb_按导入数量, "用导入的数量替换盘点数量");
            this.rb_按导入数量.Location = new System.Drawing.Point(595, 262);
            this.rb_按导入数量.Name = "rb_按导入数量";
            this.rb_按导入数量.Size = new System.Drawing.Size(95, 18);
            this.rb_按导入数量.TabIndex = 130;
            this.rb_按导入数量.Text = "按导入数量";
            this.rb_按导入数量.UseVisualStyleBackColor = true;
            // 
            // rb_按原数量
            // 
            this.rb_按原数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_按原数量.AutoSize = true;
            this.balloonTipBase.SetBalloonCaption(this.rb_按原数量, null);
            this.balloonTipBase.SetBalloonText(this.rb_按原数量, "保留原盘点数量，只重新计算差异数量");
            this.rb_按原数量.Location = new System.Drawing.Point(594, 286);
            this.rb_按原数量.Name = "rb_按原数量";
            this.rb_按原数量.Size = new System.Drawing.Size(81, 18);
            this.rb_按原数量.TabIndex = 130;
            this.rb_按原数量.Text = "按原数量";
            this.rb_按原数量.UseVisualStyleBackColor = true;
            // 
            // rb_按数量和
            // 
            this.rb_按数量和.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_按数量和.AutoSize = true;
            this.balloonTipBase.SetBalloonCaption(this.rb_按数量和, null);
            this.balloonTipBase.SetBalloonText(this.rb_按数量和, "把导入的数量累加到原盘点数量上");
            this.rb_按数量和.Checked = true;
            this.rb_按数量和.Location = new System.Drawing.Point(596, 310);
            this.rb_按数量和.Name = "rb_按数量和";
            this.rb_按数量和.Size = new System.Drawing.Size(81, 18);
            this.rb_按数量和.TabIndex = 130;
            this.rb_按数量和.TabStop = true;
            this.rb_按数量和.Text = "按数量和";
            this.rb_按数量和.UseVisualStyleBackColor = true;
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(590, 213);
            this.lb_提示.MaximumSize = new System.Drawing.Size(150, 0);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(147, 42);
            this.lb_提示.TabIndex = 131;
            this.lb_提示.Text = "请选择盘点数量的导入方式：";
            // 
            // FrmD_盘点机导入
            // 
            this.ClientSize = new System.Drawing.Size(746, 481);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_盘点机导入";
            this.Text = "盘点机导入";
            this.Load += new System.EventHandler(this.FrmD_盘点机导入_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_列表)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmD_盘点机导入_Load(object sender, EventArgs e)
        {
            // The defaults are Tab, barcode in the first column and quantity in the second.
            // Setting them fires the column-change checks, which pass because the indices differ.
            this.cb_分割方式.SelectedIndex = 0;
            this.cb_码列.SelectedIndex = 0;
            this.cb_数量列.SelectedIndex = 1;
        }

        /// <summary>
        /// Fills the path box, which is read-only, so this is the only way to set it. Cancelling
        /// leaves any earlier path unchanged.
        /// </summary>
        private void btn_选择文件位置_Click(object sender, EventArgs e)
        {

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Application.StartupPath;
            dlg.Filter = "盘点机数据文件(*.txt)|*.txt";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txt_文件路径.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Maps the separator combo text to the separator string. Text that matches no choice
        /// yields "", which btn_读数_Click treats as no separator chosen.
        /// </summary>
        private string Get_分隔符()
        {
            string str_return;
            if (cb_分割方式.Text == "Tab")
            {
                // The literal holds a single tab character.
                str_return = "	";
            }
            else if (cb_分割方式.Text == "回车")
            {
                str_return = "\r";
            }
            else if (cb_分割方式.Text == "空格")
            {
                str_return = " ";
            }
            else if (cb_分割方式.Text == "逗号")
            {
                str_return = ",";
            }
            else
            {
                str_return = "";
            }

            return str_return;
        }

        /// <summary>
        /// Turns a column choice into a zero-based field index; for example, 第三列 gives 2. The
        /// combos hold only these five texts, so once btn_读数_Click has checked that they are not
        /// empty, the result is always between 0 and 4.
        /// </summary>
        private Int32 Get_列数(string str_列数)
        {
            Int32 int32_return = -1;
            switch (str_列数)
            {
                case "第一列":
                    int32_return = 0;
                    break;
                case "第二列":
                    int32_return = 1;
                    break;
                case "第三列":
                    int32_return = 2;
                    break;
                case "第四列":
                    int32_return = 3;
                    break;
                case "第五列":
                    int32_return = 4;
                    break;
                default:
                    break;
            }
            return int32_return;
        }

        /// <summary>
        /// Validates the file, separator and column choices, then rebuilds the grid from the file
        /// line by line.
        /// </summary>
        private void btn_读数_Click(object sender, EventArgs e)
        {
            if (txt_文件路径.Text == "" || !File.Exists(txt_文件路径.Text))
            {
                MessageBox.Show("请选择文件地址");
                return;
            }

            string str_分隔符 = Get_分隔符();
            if (str_分隔符 == "")
            {
                MessageBox.Show("请选择分割方式");
                return;
            }
            if (cb_数量列.Text == "" || cb_码列.Text == "")
            {
                MessageBox.Show("请选择条码和数量所在列");
                return;
            }

            // The grid is cleared first, so reading the same file twice replaces the rows instead
            // of stacking them.
            dgv_列表.Rows.Clear();

            Int32 mIndex, nIndex;
            mIndex = Get_列数(cb_码列.Text);
            nIndex = Get_列数(cb_数量列.Text);

            string str_一行;
            string[] str_arrar;
            decimal decimal_temp = new decimal();
            // The file is decoded with Encoding.Default, so the device file must use that encoding
            // for its barcodes to match goods records.
            StreamReader sr = new StreamReader(txt_文件路径.Text, System.Text.Encoding.Default);
            while ((str_一行 = sr.ReadLine()) != null)
            {
                if (str_一行 == "")
                {
                    continue;
                }
                // Split takes the separator as a character set. With the "回车" choice the separator
                // is "\r", which ReadLine has already removed, so each whole line becomes one
                // field.
                str_arrar = str_一行.Split(str_分隔符.ToCharArray());
                // Lines too short to hold the barcode column are skipped without a row or a
                // message, so they never show up in the failure count.
                if (str_arrar.Length <= mIndex)
                {
                    continue;
                }
                // Rows.Add returns the new row's index. The error message below uses that index
                // plus 1, which counts grid rows, not file lines, and the two differ once any line
                // has been skipped.
                int rowID = dgv_列表.Rows.Add();
                dgv_列表.Rows[rowID].Cells["条码"].Value = str_arrar[mIndex];
                // A line that reaches the barcode column but not the quantity column still gets a
                // grid row, with its quantity left empty. The import step later counts that row as
                // unrecognized instead of dropping it silently.
                if (str_arrar.Length <= nIndex)
                {
                    continue;
                }

                //将盘点数量转为可以识别的十进制
                decimal_temp = Frame.DataType.strToDecimal(str_arrar[nIndex]);
                // The parsed value is printed back and compared with the raw text, so any text
                // that does not round-trip exactly is rejected, not only text that fails to parse.
                // The check rejects "abc", and also a value whose canonical form differs from how
                // it was written, so the quantity column must be written the way decimal.ToString
                // prints it.
                if (str_arrar[nIndex] != decimal_temp.ToString())
                {
                    // Each bad quantity shows its own message box. The row keeps its barcode with
                    // an empty quantity, so the import step reports it as 无法入库.
                    MessageBox.Show("第" + (rowID + 1) + "行第" + (nIndex + 1) + "列的数量“" + str_arrar[nIndex] + "”不是有效数字");
                    dgv_列表.Rows[rowID].Cells["数量"].Value = "";
                    continue;
                }
                // The raw text is stored, not the parsed decimal. The N2 column format therefore
                // does not reformat it, and the later decimal.Parse sees exactly the text that
                // passed the check.
                dgv_列表.Rows[rowID].Cells["数量"].Value = str_arrar[nIndex];
            }
        }

        /// <summary>
        /// Runs in two passes: a check pass that only marks rows and counts them, then a write pass
        /// over the rows left unmarked.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Int32 int32_重复 = 0, int32_未识别 = 0;
            string str_msg;
            DataSet ds;

            #region 统计条码重复和不存在的数量
            foreach (DataGridViewRow row in dgv_列表.Rows)
            {
                if (row.Cells["条码"].Value == null || row.Cells["条码"].Value.ToString() == ""
                    || row.Cells["数量"].Value == null || row.Cells["数量"].Value.ToString() == "")
                {
                    int32_未识别++;
                    // Cells[2] is the 导入提示 column by position. The write pass skips every row
                    // where this cell is set.
                    row.Cells[2].Value = "无法入库";
                    continue;
                }

                // Quotes are doubled here too, because this barcode is also pasted into SQL
                // condition text.
                string str_条码 = row.Cells[0].Value.ToString().Replace("'", "''");
                ds = null;
                // When UseMultiCode is 1, the barcode is looked up through 多码表. Any other value
                // matches it against 货号 instead.
                if (Frame.global_Set.UseMultiCode == 1)
                {
                    ds = new Parameters.db_Goods().QueryBy条码("商品ID in (select 商品ID from 多码表 where 多码ID='" + str_条码 + "')");
                }
                else
                {
                    ds = new Parameters.db_Goods().QueryBy条码("货号='" + str_条码 + "'");
                }

                // A missing result, or a result with no rows, counts the row as unrecognized.
                if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 1)
                {
                    int32_未识别++;
                    row.Cells[2].Value = "无法入库";
                    continue;
                }
                // More than one goods record for a barcode marks the row 条码重复 and counts it as a
                // duplicate, not as unrecognized.
                if (ds.Tables[0].Rows.Count > 1)
                {
                    int32_重复++;
                    row.Cells[2].Value = "条码重复";
                    continue;
                }
                // This lookup matches only on 货号, even when multi-code mode found the goods
                // through 多码表. A multi-code barcode that is not also a 货号 can therefore be
                // reported as missing from the batch.
                if (Parameters.biz_Goods.Query_oByCond("货号='" + str_条码 + "' and 商品ID in (select 商品ID from 盘点明细 where 盘点批ID=" + _oCurrentPanDianPi.盘点批ID + ")") == null)
                {
                    int32_未识别++;
                    row.Cells[2].Value = "本盘点批中无此商品";
                }
            }
            #endregion

            // Every row was marked as duplicate or unrecognized, so there is nothing left to
            // write. An empty grid also lands here, since 0 + 0 equals a row count of 0.
            if (int32_重复 + int32_未识别 == dgv_列表.RowCount)
            {
                MessageBox.Show("没有可以导入的数据");
                return;
            }
            // If any row was rejected, the user must confirm. Cancel leaves the marks in the grid,
            // so the reason for each rejected row stays visible.
            if (int32_未识别 != 0 || int32_重复 != 0)
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show("有" + int32_未识别.ToString() + "条未识别，" + int32_重复 + "条条码重复，是否继续导入？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
            }

            //将列表数据插入到盘点明细中
            Frame.Frm_进度条 frm = new Frame.Frm_进度条();
            // AddValue is given the current row count at each step because successful rows keep
            // shrinking the grid. For example, if 10 rows start and 3 have been imported, the
            // total passed is 7.
            frm.Show();
            frm._str_标题 = "正在导入盘点数据";
            frm.Refresh();
            str_msg = "";
            int int_rowindex = 0;
            int int32_成功 = 0;
            // The index advances only on skipped or failed rows. A successful row is removed,
            // which shifts the next row into the same index. The rows left in the grid are exactly
            // the ones not imported, and the final summary counts them.
            while (int_rowindex < dgv_列表.Rows.Count)
            {
                frm.AddValue(dgv_列表.Rows.Count, int_rowindex);
                DataGridViewRow row = dgv_列表.Rows[int_rowindex];
                // A non-null 导入提示 cell means the pre-check above already rejected the row. Rows
                // are skipped on this mark alone, not on what the mark says.
                if (row.Cells["条码"].Value == null || row.Cells["条码"].Value.ToString() == ""
                    || row.Cells["数量"].Value == null || row.Cells["数量"].Value.ToString() == ""
                    || row.Cells["导入提示"].Value != null)
                {
                    int_rowindex++;
                    continue;
                }

                // The cell text is passed as is. saveOrUpdate_盘点明细 does its own quote doubling and
                // decimal parsing.
                str_msg = saveOrUpdate_盘点明细(row.Cells["条码"].Value.ToString(), row.Cells["数量"].Value.ToString());
                // An empty result means there is no count line for these goods in the batch. That
                // row is removed like a success but is not counted, so the success count can be
                // lower than the number of rows that disappear.
                if (string.IsNullOrEmpty(str_msg) || str_msg == "成功")
                {
                    if (str_msg == "成功")
                    {
                        int32_成功++;
                    }
                    dgv_列表.Rows.RemoveAt(int_rowindex);
                    continue;
                }
                // A failed save shows the barcode followed by the returned text, and the row stays
                // in the grid.
                MessageBox.Show(row.Cells[0].Value.ToString() + str_msg);
                str_msg = "";
                int_rowindex++;
            }
            frm.Close();

            // Refreshes the calling simple-count form when one was passed in, so it shows the
            // updated counts and batch state.
            if (_FrmD盘点 != null)
            {
                // Both calls run after the loop, even when nothing was imported.
                _FrmD盘点.Refresh_盘点商品列表();
                _FrmD盘点.set_简易盘点批状态();
            }

            // The 未导入 count is the grid rows left over. It includes rows rejected in the check
            // pass, rows skipped in the write pass and rows whose save failed.
            MessageBox.Show("成功" + int32_成功.ToString() + "条，未导入" + dgv_列表.RowCount.ToString() + "条");
            // The dialog closes with OK only when every row was imported. Otherwise it stays open
            // with the leftover rows for review.
            if (dgv_列表.RowCount == 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Returns "成功" when the record is saved, "" when the batch has no line for these goods,
        /// and any other text as a failure message that is shown with the barcode.
        /// </summary>
        private string saveOrUpdate_盘点明细(string str_条码, string str_盘点数量)
        {
            Parameters.o_Goods o_good = null;
            // Single quotes are doubled because the barcode is pasted into SQL condition text.
            string str_码 = str_条码.Replace("'", "''");
            // Uses the same lookup rule as the check pass, so a barcode resolves to the same goods
            // record here.
            if (Frame.global_Set.UseMultiCode == 1)
            {
                o_good = Parameters.biz_Goods.Query_oByCond("商品ID in (select 商品ID from 多码表 where 多码ID='" + str_码 + "')");
            }
            else
            {
                o_good = Parameters.biz_Goods.Query_oByCond("货号='" + str_码 + "'");
            }

            // Shown with the barcode as a failure, and the row stays in the grid.
            if (o_good == null)
            {
                return "商品ID不存在商品记录";
            }

            // Finds the count line for these goods within the current batch only.
            Parameters.o_PanDianDetail o_detail = Parameters.biz_PanDianDetail.Query_oByCond("商品ID=" + o_good.商品ID + " and 盘点批ID=" + _oCurrentPanDianPi.盘点批ID);
            if (o_detail == null)
            {
                return "";
            }

            // When 按原数量 is chosen, neither branch runs. The stored count stays the same and only
            // the difference, batch number and operator are refreshed.
            if (rb_按导入数量.Checked)
            {
                // The text already passed the round-trip check in btn_读数_Click, so decimal.Parse
                // reads the same value. For example, an import of 7 sets the count to 7.
                o_detail.盘点数量 = decimal.Parse(str_盘点数量);
            }
            else if (rb_按数量和.Checked)
            {
                // For example, a stored count of 5 plus an imported 3 gives 8.
                o_detail.盘点数量 = o_detail.盘点数量 + decimal.Parse(str_盘点数量);
            }
            // The difference is always recomputed from the new count. For example, a count of 12
            // against stock of 10 gives 2.
            o_detail.差异数量 = o_detail.盘点数量 - o_detail.库存数量;                 //盘点数量与库存数量之差

            // An empty batch number is filled from the current stock record of the same goods in
            // the batch's warehouse. A batch number that is already set is never overwritten.
            if (o_detail.批号 == "")
            {
                // The stock record is matched by goods and by the batch's warehouse. If none
                // exists, the batch number stays empty.
                Parameters.o_NowLib oLib = Parameters.biz_NowLib.Query_oByCond("商品ID=" + o_good.商品ID + " and 仓库ID=" + _oCurrentPanDianPi.仓库ID);
                if (oLib != null)
                {
                    o_detail.批号 = oLib.批号;
                }
            }
            // The operator is set only if none is recorded yet, so an earlier operator is kept on
            // re-import.
            if (o_detail.操作员 == "")
            {
                // Takes the name of the operator currently logged in.
                o_detail.操作员 = Frame.global_Set.sNowOperatorName;
            }
            // Only a successful Modify returns "成功", which is the one result btn_Ok_Click counts
            // toward the success total.
            if (Parameters.biz_PanDianDetail.Modify(o_detail))
            {
                return "成功";
            }
            else
            {
                return "修改导入数量失败";
            }
        }

        /// <summary>
        /// Also runs when the Load handler sets the quantity column, at which point both combos
        /// already have a selection.
        /// </summary>
        private void cb_数量列_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_码列.SelectedIndex == cb_数量列.SelectedIndex)
            {
                MessageBox.Show("条码列和数量列不能相同！"); ;
                // Resetting to the first column triggers this handler again. If the barcode column
                // is also the first column, the warning repeats and the two combos stay equal.
                this.cb_数量列.SelectedIndex = 0;
            }
        }

        private void cb_码列_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection equal to the quantity column is refused and the barcode column is reset
            // to the first column.
            if (cb_码列.SelectedIndex == cb_数量列.SelectedIndex)
            {
                MessageBox.Show("条码列和数量列不能相同！");
                // The same re-entry applies here when the quantity column is the first column.
                this.cb_码列.SelectedIndex = 0;
            }
        }
    }
}
