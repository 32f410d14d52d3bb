/*
 * A supplier picker dialog. The search box text and the row-limit combo both drive RefreshData,
 * which queries db_Supplier and binds the first returned table to a read-only, single-selection
 * grid. OK, a double-click, or Enter in the grid passes the selected row's 供应商ID to
 * biz_Supplier.Query_oByID. The dialog closes with OK only when that lookup returns a supplier.
 * Callers set sPIM and _Allow_添加供应商 before the form loads, because Load reads both once.
 */
using System;
using System.Collections.Generic;
using Frame;
using Parameters;
using System.Data;

namespace Common
{
    public class FrmD_ChooseSupplier :  FrmBaseDialog
    {
        /// <summary>
        /// Initial search text, copied into txt_拼音码 during Load; later changes have no effect.
        /// </summary>
        public string sPIM;
        /// <summary>
        /// Result of the dialog, filled by btn_Ok_Click; the caller should read it only after
        /// DialogResult.OK.
        /// </summary>
        public o_Supplier oSupplier;
        /// <summary>
        /// Lets the caller force the add button off even when the operator has the right; it is
        /// only applied by SetAddEnable during Load.
        /// </summary>
        public bool _Allow_添加供应商 ;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 默认供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;
        private DevComponents.DotNetBar.ButtonX btn_添加供应商;
        private DevComponents.DotNetBar.ButtonX btn_查看附加信息;
        private System.Windows.Forms.Label lb_提示;
        private MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;

        public FrmD_ChooseSupplier()
        {
            _Allow_添加供应商 = true;
            sPIM = "";
            InitializeComponent();
        }

        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            // The handler is detached while index 0 (前100名) is selected so that this assignment
            // does not query; the explicit RefreshData below then loads once with that limit.
            cb_数量显示类型.SelectedIndexChanged -= new EventHandler(cb_数量显示类型_SelectedIndexChanged);
            cb_数量显示类型.SelectedIndex = 0;
            cb_数量显示类型.SelectedIndexChanged += new EventHandler(cb_数量显示类型_SelectedIndexChanged);

            // Assigning Text raises TextChanged, which also runs RefreshData when the value
            // differs from the current text.
            this.txt_拼音码.Text = this.sPIM;
            dgv_Main.AutoGenerateColumns = false;
            this.RefreshData();
            this.txt_拼音码.Select();
            this.txt_拼音码.Focus();
            SetAddEnable();
        }

        private void RefreshData()
        {
            string strWhere;           
            string strName;
            int iMaxCount;
            DataSet oDataSet;

            strWhere = "";
            // The input is cleaned by To_过滤特殊字符, and single quotes are doubled, before it is
            // embedded in the where text. Whitespace-only input leaves strWhere empty.
            strName = CommonBiz.To_过滤特殊字符(txt_拼音码.Text);
            if (strName.Trim() != "")
            {
                strName = strName.Replace("'", "''");
                strWhere = strWhere
                    + "" + strName
                    + "" + strName
                    + "" + strName
                    + "" + strName
                    + "";
            }

            // Stays 0 for 全部显示; for example, choosing 前1000名 passes 1000 to Select_供应商.
            iMaxCount = 0;

            if (this.cb_数量显示类型.SelectedItem == this.ci_前100名)
                iMaxCount = 100;
            else if (this.cb_数量显示类型.SelectedItem == this.ci_前1000名)
                iMaxCount = 1000;

            oDataSet = new db_Supplier().Select_供应商(strWhere, iMaxCount);

            if (oDataSet != null)
            {
                this.dgv_Main.DataSource = oDataSet.Tables[0];
            }
            else
            {
                this.dgv_Main.DataSource = null;
                // The hint label is hidden only when the query returns no DataSet; a successful
                // load leaves its visibility unchanged.
                this.lb_提示.Visible = false;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Cleared first so a failed lookup can never return a supplier left over from an
            // earlier click.
            oSupplier = null;
            if (this.dgv_Main.SelectedRows.Count > 0 && this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value != null)
                oSupplier = biz_Supplier.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString ());
            if (oSupplier != null)

            {
                // btn_Ok.DialogResult is set to None in InitializeComponent, so the dialog closes
                // only through this assignment.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else 
            {
                System.Windows.Forms.MessageBox.Show("尚未选择供应商!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // PerformClick routes the double-click through the same validation as the OK button.
            this.btn_Ok.PerformClick();
        }

        private void FrmD_ChooseSupplier_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is true, so Escape cancels the dialog even while the grid or the textbox
            // has focus.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void dgv_Main_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                this.btn_Ok_Click(sender, e);
        }

        private void txt_拼音码_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.RefreshData();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                // Up and Down move the grid's current row while typing focus stays in the textbox.
                // The 名称 cell is targeted because the hidden 供应商ID column cannot hold the current
                // cell.
                if (this.dgv_Main.CurrentCell != null)//方向键-向下
                {
                    // With 10 rows and the current row at 9, the row stays put, but the key is
                    // still marked handled so the caret does not move.
                    if (this.dgv_Main.CurrentCell.RowIndex < this.dgv_Main.Rows.Count - 1)
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.CurrentCell.RowIndex + 1].Cells["名称"];
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                if (this.dgv_Main.CurrentCell != null) //方向键-向上
                {
                    if (this.dgv_Main.CurrentCell.RowIndex > 0)
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.CurrentCell.RowIndex - 1].Cells["名称"];
                    e.Handled = true;
                }
            }
        }

        private void FrmD_ChooseSupplier_Shown(object sender, EventArgs e)
        {
            this.txt_拼音码.SelectAll();
            this.txt_拼音码.Focus();
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke re-queries the database; Enter in the box also forces a reload.
            RefreshData();
        }

        private void btn_添加供应商_Click(object sender, EventArgs e)
        {
           
            Add();

        }
        /// <summary>
        /// 增加
        /// </summary>
        private void Add()
        {
            o_Supplier oSupplier;
            FrmD_InputSupplier frmD_InputSupplier;
            // A null supplier together with "添加" opens the input form in add mode.
            oSupplier = null;

            frmD_InputSupplier = new FrmD_InputSupplier();

            frmD_InputSupplier._oSupplier = oSupplier;
            frmD_InputSupplier._strOperatorType = "添加";

            // Any result other than Cancel reloads the list so that a new supplier appears.
            if (frmD_InputSupplier.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// 设置添加供应商按钮是否可用
        /// </summary>
        private void SetAddEnable()
        {
            DataSet oDataSet;
            int iCount;

            // The button is enabled when the operator has at least one "供应商资料" right row; a null
            // DataSet or table disables it.
            oDataSet = new db_Right().SelectOperatorRightByCond(Frame.global_Set.sNowOperatorID, "供应商资料");
            if (oDataSet != null && oDataSet.Tables[0] != null)
            {
                iCount = oDataSet.Tables[0].Rows.Count;
                if (iCount >= 1)
                {
                    btn_添加供应商.Enabled = true;
                }
                else
                {
                    btn_添加供应商.Enabled = false;
                }
            }
            else
            {
                btn_添加供应商.Enabled = false;
            }


            // Applied last, so the caller's flag can only turn the button off, never on.
            if (!_Allow_添加供应商)
                btn_添加供应商.Enabled = false;
        }

        /// <summary>
        /// 查看附加信息
        /// </summary>
        private void btn_查看附加信息_Click(object sender, EventArgs e)
        {
            
            FrmD_InputSupplier oFrm;

            // The supplier is loaded into the shared oSupplier field and then opened in "查看修改"
            // mode. The list is not refreshed after that dialog closes.
            if (this.dgv_Main.SelectedRows.Count > 0 && this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value != null)
                oSupplier = biz_Supplier.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString ());
            if (oSupplier != null)
            {
                oFrm = new FrmD_InputSupplier ();
                oFrm._oSupplier = oSupplier;
                oFrm._strOperatorType = "查看修改";
                oFrm.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("尚未选择供应商!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshData();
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
        /// Column Names must match the strings used in cell lookups ("供应商ID", "名称"), and
        /// DataPropertyName must match the columns of the returned table. The combo item order
        /// fixes index 0 as 前100名, which Load relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 拼音码CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 名称CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 供应商分类CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 地址CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 联系人CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 联系电话CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_查看附加信息 = new DevComponents.DotNetBar.ButtonX();
            this.btn_添加供应商 = new DevComponents.DotNetBar.ButtonX();
            this.txt_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认供应商 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.供应商备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_数量显示类型 = new MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_提示);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 307);
            this.panel_Bottom.Size = new System.Drawing.Size(635, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_提示, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(394, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(635, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(545, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(635, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(635, 351);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cb_数量显示类型);
            this.panel1.Controls.Add(this.btn_查看附加信息);
            this.panel1.Controls.Add(this.btn_添加供应商);
            this.panel1.Controls.Add(this.txt_拼音码);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 59);
            this.panel1.TabIndex = 6;
            // 
            // btn_查看附加信息
            // 
            this.btn_查看附加信息.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看附加信息.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查看附加信息.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看附加信息.Location = new System.Drawing.Point(519, 16);
            this.btn_查看附加信息.Name = "btn_查看附加信息";
            this.btn_查看附加信息.Size = new System.Drawing.Size(103, 23);
            this.btn_查看附加信息.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查看附加信息.TabIndex = 2;
            this.btn_查看附加信息.Text = "";
            this.btn_查看附加信息.Click += new System.EventHandler(this.btn_查看附加信息_Click);
            // 
            // btn_添加供应商
            // 
            this.btn_添加供应商.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加供应商.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_添加供应商.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加供应商.Location = new System.Drawing.Point(410, 16);
            this.btn_添加供应商.Name = "btn_添加供应商";
            this.btn_添加供应商.Size = new System.Drawing.Size(103, 23);
            this.btn_添加供应商.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加供应商.TabIndex = 2;
            this.btn_添加供应商.Text = "";
            this.btn_添加供应商.Click += new System.EventHandler(this.btn_添加供应商_Click);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_拼音码.Location = new System.Drawing.Point(135, 16);
            this.txt_拼音码.MaxLength = 100;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(100, 23);
            this.txt_拼音码.TabIndex = 1;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(28, 12);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(161, 14);
            this.lb_提示.TabIndex = 3;
            this.lb_提示.Text = "";
            this.lb_提示.Visible = false;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("", 10.5F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.拼音码,
            this.名称,
            this.供应商分类,
            this.地址,
            this.联系人,
            this.联系电话,
            this.默认供应商,
            this.供应商备注});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("", 10.5F);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = defaultCellStyle;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 59);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(635, 242);
            this.dgv_Main.TabIndex = 0;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Main_KeyDown);
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            拼音码CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = 拼音码CellStyle;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 55;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            名称CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = 名称CellStyle;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 165;
            // 
            // 供应商分类
            // 
            this.供应商分类.DataPropertyName = "供应商分类";
            供应商分类CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.供应商分类.DefaultCellStyle = 供应商分类CellStyle;
            this.供应商分类.HeaderText = "";
            this.供应商分类.Name = "供应商分类";
            this.供应商分类.ReadOnly = true;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            地址CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.地址.DefaultCellStyle = 地址CellStyle;
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            // 
            // 联系人
            // 
            this.联系人.DataPropertyName = "联系人";
            联系人CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系人.DefaultCellStyle = 联系人CellStyle;
            this.联系人.HeaderText = "联系人";
            this.联系人.Name = "联系人";
            this.联系人.ReadOnly = true;
            this.联系人.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            联系电话CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = 联系电话CellStyle;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 默认供应商
            // 
            this.默认供应商.DataPropertyName = "默认供应商";
            this.默认供应商.HeaderText = "默认供应商";
            this.默认供应商.Name = "默认供应商";
            this.默认供应商.ReadOnly = true;
            this.默认供应商.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.默认供应商.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.默认供应商.TrueValue = "默认供应商";
            // 
            // 供应商备注
            // 
            this.供应商备注.DataPropertyName = "供应商备注";
            this.供应商备注.HeaderText = "供应商备注";
            this.供应商备注.Name = "供应商备注";
            this.供应商备注.ReadOnly = true;
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Add_Space = false;
            this.cb_数量显示类型.allowDown = true;
            this.cb_数量显示类型.allowEnter = true;
            this.cb_数量显示类型.allowUp = true;
            this.cb_数量显示类型.ContentType = EnumContentType.none;
            this.cb_数量显示类型.DisplayMember = "Text";
            this.cb_数量显示类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.FormattingEnabled = true;
            this.cb_数量显示类型.ItemHeight = 17;
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Location = new System.Drawing.Point(241, 16);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.option = "";
            this.cb_数量显示类型.Size = new System.Drawing.Size(121, 23);
            this.cb_数量显示类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数量显示类型.TabIndex = 56;
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
            // 
            // ci_前100名
            // 
            this.ci_前100名.Text = "前100名";
            // 
            // ci_前1000名
            // 
            this.ci_前1000名.Text = "前1000名";
            // 
            // ci_全部显示
            // 
            this.ci_全部显示.Text = "全部显示";
            // 
            // FrmD_ChooseSupplier
            // 
            this.ClientSize = new System.Drawing.Size(635, 391);
            this.Font = new System.Drawing.Font("", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChooseSupplier";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_ChooseSupplier_Load);
            this.Shown += new System.EventHandler(this.FrmD_ChooseSupplier_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_ChooseSupplier_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
