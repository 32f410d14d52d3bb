/*
 * Shows a read-only grid of records from db_JiFen_DuiXian.SelectJiFenByCond, filtered by a date
 * range and, optionally, one customer. It also writes a summary of the row count and the sums of
 * the 积分调整 and 积分兑现 columns. Load, the query button, the customer picker and the checkbox each
 * call RefreshDgv_DuiXian. That method builds its WHERE-style text through getSelectCond, binds
 * the first returned table, then copies the caption and summary into dgvToolButton2 for export.
 * The customer chosen in the picker is kept in _oCustomer and filters only while chk_顾客 is
 * checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Query
{
    public class FrmQ_积分兑现查询 : FrmBaseFrame
    {
        /// <summary>
        /// Set from the picker dialog and null when it returned no customer. Unchecking chk_顾客 does
        /// not clear it, so checking the box again reuses the earlier choice.
        /// </summary>
        Parameters.o_Customer _oCustomer;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_DuiXian;
        private System.Windows.Forms.CheckBox chk_顾客;
        private Frame.MyControls.LableLine txt_顾客名称;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.Label label2;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分调整;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分兑现;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        public FrmQ_积分兑现查询()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the form it receives already holds all its
            // controls.
            ZoomInit(this);
        }
        private void FrmQ_积分兑现查询_Load(object sender, EventArgs e)
        {
            // With auto-generation off, the bound table fills only the designer columns through
            // their DataPropertyName, and result columns without a match stay hidden.
            dgv_DuiXian.AutoGenerateColumns = false;
            // Begin date is the first day of the previous month: on 15 March it becomes 1
            // February, and on 10 January it becomes 1 December of the year before.
            dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-") + "1");
            // This carries the current time of day, but getSelectCond uses only its date part.
            dtp_日期1._EndDate = DateTime.Now;
            RefreshDgv_DuiXian();
        }
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseCustomer frm = new Common.FrmD_ChooseCustomer();
            frm._Allow_添加顾客 = false;
            frm.ShowDialog();
            if (frm.oCustomer != null)
            {
                _oCustomer = frm.oCustomer;
                txt_顾客名称.Text = _oCustomer.顾客名称;
            }
            else
            {
                _oCustomer = null;
                txt_顾客名称.Text = "";
            }
            // The selection is stored whether or not the dialog returned OK, but the grid is
            // refreshed only on OK, so a cancelled dialog can leave the grid showing the previous
            // customer's rows.
            if (frm.DialogResult == DialogResult.OK)
            {
                RefreshDgv_DuiXian();
            }
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // With the box checked and no name shown, the query is dropped after the message. With
            // the box unchecked, the query always runs.
            if (chk_顾客.Checked)
            {
                if (txt_顾客名称.Text.Trim() == "")
                {
                    MessageBox.Show("供应商未选中！");
                    return;
                }
            }
            RefreshDgv_DuiXian();
        }
        string getSelectCond()
        {
            // For a range of 1 February to 10 March, the text becomes " 1=1 and 日期 >= 'yyyy-02-01'
            // and 日期 < 'yyyy-03-11'". The leading 1=1 lets further clauses start with " and".
            string ret = "";
            string[] cond = new string[5];
            cond[0] = " 1=1 and 日期 >= '";
            cond[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            // End date goes into the filter as the following day in yyyy-MM-dd with a strict "<",
            // so records dated anywhere on the end day itself are included.
            cond[2] = "' and 日期 < '";
            cond[3] = dtp_日期1._EndDate.AddDays(1).ToString("yyyy-MM-dd");
            cond[4] = "'";
            ret = string.Concat(cond);
            // The customer clause is added only when the box is checked and a customer has been
            // chosen; checked with no customer selected falls back to the date range alone.
            if (chk_顾客.Checked)
            {
                if (_oCustomer != null)
                {
                    // The ID is appended without quotes, so 顾客ID is compared as a number.
                    ret = ret + " and 顾客ID = " + _oCustomer.顾客ID.ToString();
                }
            }
            return ret;
        }
        void RefreshDgv_DuiXian()
        {
            Parameters.db_JiFen_DuiXian db_DuiXian = new Parameters.db_JiFen_DuiXian();
            System.Data.DataSet ds = null;
            string caption = "";
            // The condition is rebuilt on every refresh, so it reflects the current dates,
            // checkbox and picker state.
            ds = db_DuiXian.SelectJiFenByCond(getSelectCond(), 0);
            // A null result clears both the grid and the summary text, so the export header and
            // footer below pick up an empty footer.
            if (ds == null)
            {
                dgv_DuiXian.DataSource = null;
                txt_票合计.Text = "";
            }
            else
            {
                // Only the first table of the returned set is shown. Any further tables are
                // ignored.
                dgv_DuiXian.DataSource = ds.Tables[0];
                // RowCount is reliable as a record count only because AllowUserToAddRows is false,
                // so there is no trailing new-row placeholder.
                txt_票合计.Text = "找到满足下面条件的累计数据：\r\n共找到 " + dgv_DuiXian.RowCount.ToString() + " 笔\r\n累计调整积分 " + CommFun.GetSumFrom_Dgv(dgv_DuiXian, 积分调整.Name, "").ToString("0.0") + "分\r\n累计兑现积分 " + CommFun.GetSumFrom_Dgv(dgv_DuiXian, 积分兑现.Name, "").ToString("0.0") + "分\r\n其间：增加日期和操作不会进行累加。";
            }
            // The caption shows the end date as picked, not the following day used in the filter,
            // and it is set even when the query returned nothing.
            caption = "有关积分兑现情况查看 " + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + "  到 " + dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton2.TheHeaderText = caption;
            // The footer is read back from the summary box, so this must run after that text is
            // set.
            dgvToolButton2.TheEndText = txt_票合计.Text;
        }
        private void chk_顾客_CheckedChanged(object sender, EventArgs e)
        {
            // The name box and the picker button are usable only while the box is checked,
            // matching the designer's disabled start state.
            txt_顾客名称.Enabled = chk_顾客.Checked;
            btn_供应商.Enabled = chk_顾客.Checked;
            // Every toggle of the checkbox reloads at once, even when it has just been checked and
            // no customer is chosen yet.
            RefreshDgv_DuiXian();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// 设计器生成的方法副本
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_DuiXian = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.txt_顾客名称 = new Frame.MyControls.LableLine(this.components);
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_日期1 = new Common.DateInterval();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.兑现记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分调整 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分兑现 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.兑现商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DuiXian)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(574, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(698, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.dgvToolButton2);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_票合计);
            this.panel_Main.Controls.Add(this.chk_顾客);
            this.panel_Main.Controls.Add(this.txt_顾客名称);
            this.panel_Main.Controls.Add(this.btn_供应商);
            this.panel_Main.Controls.Add(this.dtp_日期1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dgv_DuiXian);
            this.panel_Main.Size = new System.Drawing.Size(698, 345);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(698, 40);
            this.lb_Caption.Text = "积分兑现查询";
            // 
            // dgv_DuiXian
            // 
            this.dgv_DuiXian.AllowUserToAddRows = false;
            this.dgv_DuiXian.AllowUserToDeleteRows = false;
            this.dgv_DuiXian.AllowUserToResizeRows = false;
            this.dgv_DuiXian.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DuiXian.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DuiXian.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_DuiXian.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.兑现记录ID,
            this.日期,
            this.顾客名称,
            this.条码,
            this.积分调整,
            this.积分兑现,
            this.积分余额,
            this.兑现商品,
            this.操作员,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DuiXian.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_DuiXian.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_DuiXian.Location = new System.Drawing.Point(0, 38);
            this.dgv_DuiXian.MultiSelect = false;
            this.dgv_DuiXian.Name = "dgv_DuiXian";
            this.dgv_DuiXian.ReadOnly = true;
            this.dgv_DuiXian.RowHeadersWidth = 25;
            this.dgv_DuiXian.RowTemplate.Height = 23;
            this.dgv_DuiXian.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_DuiXian.Size = new System.Drawing.Size(698, 276);
            this.dgv_DuiXian.TabIndex = 81;
            // 
            // chk_顾客
            // 
            this.chk_顾客.AutoSize = true;
            this.chk_顾客.Location = new System.Drawing.Point(376, 11);
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Size = new System.Drawing.Size(54, 18);
            this.chk_顾客.TabIndex = 86;
            this.chk_顾客.Text = "工牌号";
            this.chk_顾客.UseVisualStyleBackColor = true;
            this.chk_顾客.CheckedChanged += new System.EventHandler(this.chk_顾客_CheckedChanged);
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客名称.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客名称.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客名称.BackgroundStyle.Class = "";
            this.txt_顾客名称.Enabled = false;
            this.txt_顾客名称.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_顾客名称.Location = new System.Drawing.Point(433, 10);
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(118, 20);
            this.txt_顾客名称.TabIndex = 85;
            // 
            // btn_供应商
            // 
            this.btn_供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_供应商.Enabled = false;
            this.btn_供应商.Location = new System.Drawing.Point(555, 8);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(36, 24);
            this.btn_供应商.TabIndex = 84;
            this.btn_供应商.Text = "...";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期1._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(38, 9);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 82;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 83;
            this.label2.Text = "日期";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.dgv_Using = this.dgv_DuiXian;
            this.dgvToolButton2.ExcelCaption = null;
            this.dgvToolButton2.isToExcelAndPrint = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(619, 317);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.NoShowColumns = "";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.TabIndex = 89;
            this.dgvToolButton2.Text = "导出";
            this.dgvToolButton2.TheEndText = "";
            this.dgvToolButton2.TheHeaderText = "";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(7, 321);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 88;
            this.label3.Text = "统计";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_票合计
            // 
            this.txt_票合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_票合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.txt_票合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票合计.Border.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_票合计.Border.BorderBottomWidth = 1;
            this.txt_票合计.Border.Class = "TextBoxBorder";
            this.txt_票合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_票合计.Location = new System.Drawing.Point(44, 320);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(569, 17);
            this.txt_票合计.TabIndex = 87;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(606, 8);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.btn_查询.TabIndex = 90;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // 兑现记录ID
            // 
            this.兑现记录ID.DataPropertyName = "兑现记录ID";
            this.兑现记录ID.HeaderText = "兑现记录ID";
            this.兑现记录ID.Name = "兑现记录ID";
            this.兑现记录ID.ReadOnly = true;
            this.兑现记录ID.Visible = false;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "yyyy-MM-dd";
            this.日期.DefaultCellStyle = dataGridViewCellStyle3;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 80;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle4;
            this.顾客名称.HeaderText = "工牌号";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 165;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.条码.DefaultCellStyle = dataGridViewCellStyle5;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Width = 90;
            // 
            // 积分调整
            // 
            this.积分调整.DataPropertyName = "积分调整";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.0";
            this.积分调整.DefaultCellStyle = dataGridViewCellStyle6;
            this.积分调整.HeaderText = "积分调整";
            this.积分调整.Name = "积分调整";
            this.积分调整.ReadOnly = true;
            this.积分调整.Width = 75;
            // 
            // 积分兑现
            // 
            this.积分兑现.DataPropertyName = "积分兑现";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.0";
            this.积分兑现.DefaultCellStyle = dataGridViewCellStyle7;
            this.积分兑现.HeaderText = "积分兑现";
            this.积分兑现.Name = "积分兑现";
            this.积分兑现.ReadOnly = true;
            this.积分兑现.Width = 75;
            // 
            // 积分余额
            // 
            this.积分余额.DataPropertyName = "积分余额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "0.0";
            this.积分余额.DefaultCellStyle = dataGridViewCellStyle8;
            this.积分余额.HeaderText = "积分余额";
            this.积分余额.Name = "积分余额";
            this.积分余额.ReadOnly = true;
            this.积分余额.Width = 70;
            // 
            // 兑现商品
            // 
            this.兑现商品.DataPropertyName = "兑现商品";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.兑现商品.DefaultCellStyle = dataGridViewCellStyle9;
            this.兑现商品.HeaderText = "兑现商品";
            this.兑现商品.Name = "兑现商品";
            this.兑现商品.ReadOnly = true;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员.DefaultCellStyle = dataGridViewCellStyle10;
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle11;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Width = 240;
            // 
            // FrmQ_积分兑现查询
            // 
            this.ClientSize = new System.Drawing.Size(698, 385);
            this.Name = "FrmQ_积分兑现查询";
            this.Load += new System.EventHandler(this.FrmQ_积分兑现查询_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DuiXian)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
