/*
 * Shows the active income or expense categories in a read-only grid and lets the user add, edit or
 * delete them. The two radio buttons pick the side: each change resets the type column header and
 * reloads the grid through RefreshData. New and Edit open FrmD_InputJingYing with the selected
 * record and the current side, and reload the grid unless the dialog is cancelled. Delete asks for
 * confirmation, then calls biz_Finance_JingYing and reloads on success. set_OnlyShow can lock the
 * screen to one side, and ProcessCmdKey lets the arrow keys switch sides or focus the grid.
 */
namespace ItemsSetting
{
    using Common;
    using Frame;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// 经营分类 窗体
    /// </summary>
	public class Frm_JingYing : FrmBaseFrame 
	{

        private IContainer components;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on a disposing call when it exists;
            // base.Dispose runs in every case.
            if (!disposing || (this.components == null))
            {
            }
            else
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every grid column has a DataPropertyName equal to a column of the query result, so rows
        /// bind to it by name. The hidden ID column is the one the add, edit and delete paths read.
        /// The grid is read-only and allows only single full-row selection, so SelectedRows[0] is
        /// the one chosen row. Income is checked at start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton_支出 = new System.Windows.Forms.RadioButton();
            this.radioButton_收入 = new System.Windows.Forms.RadioButton();
            this.经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收入或支出 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否统计为费用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.radioButton_支出);
            this.panel_Main.Controls.Add(this.radioButton_收入);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Size = new System.Drawing.Size(756, 381);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 1;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(627, 0);
            this.panel_Close.Size = new System.Drawing.Size(129, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(121, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(756, 40);
            this.lb_Caption.Text = "经营分类 项目";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(756, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = System.Drawing.SystemColors.Control;
            style.Font = new System.Drawing.Font("新宋体", 10.5f);
            style.ForeColor = System.Drawing.SystemColors.WindowText;
            style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = style;
            this.dgv_Main.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.经营分类ID,
            this.收入或支出,
            this.名称,
            this.序号,
            this.是否统计为费用,
            this.已停用,
            this.备注});
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = System.Drawing.SystemColors.Window;
            style2.Font = new System.Drawing.Font("新宋体", 10.5f);
            style2.ForeColor = System.Drawing.SystemColors.ControlText;
            style2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = style2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(12, 36);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(624, 332);
            this.dgv_Main.TabIndex = 4;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(642, 95);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 4;
            this.btn_删除.Text = "删 除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(642, 66);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 4;
            this.btn_修改.Text = "修 改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(642, 37);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 4;
            this.btn_新增.Text = "新 增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // radioButton_支出
            // 
            this.radioButton_支出.AutoSize = true;
            this.radioButton_支出.Location = new System.Drawing.Point(66, 12);
            this.radioButton_支出.Name = "radioButton_支出";
            this.radioButton_支出.Size = new System.Drawing.Size(53, 18);
            this.radioButton_支出.TabIndex = 1;
            this.radioButton_支出.Text = "支出";
            this.radioButton_支出.UseVisualStyleBackColor = true;
            this.radioButton_支出.CheckedChanged += new System.EventHandler(this.radioButton_支出_CheckedChanged);
            // 
            // radioButton_收入
            // 
            this.radioButton_收入.AutoSize = true;
            this.radioButton_收入.Checked = true;
            this.radioButton_收入.Location = new System.Drawing.Point(12, 12);
            this.radioButton_收入.Name = "radioButton_收入";
            this.radioButton_收入.Size = new System.Drawing.Size(53, 18);
            this.radioButton_收入.TabIndex = 0;
            this.radioButton_收入.TabStop = true;
            this.radioButton_收入.Text = "收入";
            this.radioButton_收入.UseVisualStyleBackColor = true;
            this.radioButton_收入.CheckedChanged += new System.EventHandler(this.radioButton_收入_CheckedChanged);
            // 
            // 经营分类ID
            // 
            this.经营分类ID.DataPropertyName = "经营分类ID";
            this.经营分类ID.HeaderText = "经营分类ID";
            this.经营分类ID.Name = "经营分类ID";
            this.经营分类ID.ReadOnly = true;
            this.经营分类ID.Visible = false;
            // 
            // 收入或支出
            // 
            this.收入或支出.DataPropertyName = "收入或支出";
            this.收入或支出.HeaderText = "收入或支出";
            this.收入或支出.Name = "收入或支出";
            this.收入或支出.ReadOnly = true;
            this.收入或支出.Width = 85;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 160;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Width = 50;
            // 
            // 是否统计为费用
            // 
            this.是否统计为费用.DataPropertyName = "是否统计为费用";
            this.是否统计为费用.HeaderText = "统计为费用";
            this.是否统计为费用.Name = "是否统计为费用";
            this.是否统计为费用.ReadOnly = true;
            this.是否统计为费用.Width = 120;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Width = 60;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 150;
            // 
            // Frm_JingYing
            // 
            this.ClientSize = new System.Drawing.Size(756, 421);
            this.Font = new System.Drawing.Font("新宋体", 10.5f);
            this.Name = "Frm_JingYing";
            this.Text = "经营分类 项目";
            this.Load += new System.EventHandler(this.Frm_JingYing_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Frm_JingYing()
        {
            // The controls that set_OnlyShow and the handlers use exist only after this call.
            this.InitializeComponent();
        }

        /// <summary>
        /// 设置窗口-只显示 收入、支出之一
        /// </summary>
        /// <param name="str_收入或支出"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void set_OnlyShow(string str_收入或支出)
        {
            // Any value other than "支出", null included, locks the screen to income. The other
            // button is disabled, and the arrow keys in ProcessCmdKey skip it while disabled.
            switch (str_收入或支出)
            {
                case "收入":
                default:
                    this.radioButton_支出.Enabled = false;
                    this.radioButton_收入.Checked = true;
                    break;

                case "支出":
                    this.radioButton_收入.Enabled = false;
                    this.radioButton_支出.Checked = true;
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_JingYing_Load(object sender, EventArgs e)
        {            
            // Turning off auto-generation limits the grid to the seven designer columns. It must
            // happen before CheckedChanged assigns the first DataSource.
            dgv_Main.AutoGenerateColumns = false;
            // CheckedChanged sets the header and loads the grid, then the next line loads it again
            // with the same filter.
            this.CheckedChanged();
            this.RefreshData(this.radioButton_收入.Checked ? "收入" : "支出");
            this.dgv_Main.Select();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Reloads the grid for whichever side is checked.
            this.RefreshData(this.radioButton_收入.Checked ? "收入" : "支出");        
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新增_Click(object sender, EventArgs e)
        {
            this.Add(false);
            this.dgv_Main.Select();  
        }

        /// <summary>
        /// 新增、复制新增
        /// </summary>
        /// <param name="IsCopyNew">为false表示新增，true表示复制新增。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add(bool IsCopyNew)
        {
            o_Finance_JingYing oRoot = null;
            if (IsCopyNew)
            {
                // The copy path needs a selected row to read the source record. Without one it
                // returns with no dialog and no message.
                if (this.dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (this.dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                // The cell is looked up by its column Name, and the hidden ID column is read as
                // text to query the record.
                string strID = this.dgv_Main.SelectedRows[0].Cells["经营分类ID"].Value.ToString();
                oRoot = biz_Finance_JingYing.Query_oByID(strID);
                if (oRoot == null)
                {
                    MessageBox.Show("请选中表头下的一行数据！" + this._strObjectName + "-20");
                    return;
                }
            }
            FrmD_InputJingYing dialog = new FrmD_InputJingYing();
            dialog._oJingYing = oRoot;
            // The dialog receives the side that is checked now, so a new item belongs to the side
            // on screen.
            dialog._ShouRuZhiChu = this.radioButton_收入.Checked ? "收入" : "支出";
            // "NEW" with a non-null _oJingYing is the copy case, and the dialog gets the source
            // record as its starting values.
            dialog._strOperatorType = "NEW";
            // Any result other than Cancel counts as a change and reloads the grid.
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                this.RefreshData(this.radioButton_收入.Checked ? "收入" : "支出");
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_修改_Click(object sender, EventArgs e)
        {
            this.Modification();
            this.dgv_Main.Select();  
        }

        /// <summary>
        /// 编辑
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Modification()
        {
            // With no rows or no selection the method does nothing and shows no message.
            if (this.dgv_Main.RowCount >= 1 && this.dgv_Main.SelectedRows.Count >= 1)
            {
                string strID = this.dgv_Main.SelectedRows[0].Cells["经营分类ID"].Value.ToString();
                o_Finance_JingYing oRoot = Parameters.biz_Finance_JingYing.Query_oByID(strID);
                if (oRoot != null)
                {
                    FrmD_InputJingYing dialog = new FrmD_InputJingYing();
                    dialog._oJingYing = oRoot;
                    dialog._ShouRuZhiChu = this.radioButton_收入.Checked ? "收入" : "支出";
                    // Unlike Add, this passes the existing record with "EDIT".
                    dialog._strOperatorType = "EDIT";
                    if (dialog.ShowDialog() != DialogResult.Cancel)
                    {
                        this.RefreshData(this.radioButton_收入.Checked ? "收入" : "支出");
                    }
                }
                else
                {
                    MessageBox.Show("请选中表头下的一行数据！" + this._strObjectName + "-20");
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_删除_Click(object sender, EventArgs e)
        {
            string str;
            // Focus goes back to the grid first, so it is there even when the checks below return
            // early.
            this.dgv_Main.Select();
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // The prompt joins _strObjectName with the row's name, and only OK goes on to the
            // delete.
            if (MessageBox.Show("确认删除  “" + this._strObjectName + this.dgv_Main.SelectedRows[0].Cells["名称"].Value.ToString() + "”吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
            {
                int nPointer = Frame.DataType.strToInt(Frame.DataType.string_from_obj(this.dgv_Main.SelectedRows[0].Cells["经营分类ID"].Value.ToString()));
                str = biz_Finance_JingYing.删除经营分类(nPointer);
                // The business call returns an empty string on success. Any other text is shown as
                // the error and the grid stays unchanged.
                if (str != "")
                {
                    MessageBox.Show(str);
                }
                else
                {
                    this.RefreshData(this.radioButton_收入.Checked ? "收入" : "支出");
                }
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="cond">收入、支出、</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData(string cond)
        {
            // An empty cond lists active items of both sides.
            string str = "SELECT * FROM dbo.R_FIN_JINGYING WHERE 已停用 = 0 ";
            if (cond != "")
            {
                // Single quotes are doubled before the value goes between quotes. For example,
                // cond "收入" gives "... 已停用 = 0 and 收入或支出 = '收入'".
                str = "SELECT * FROM dbo.R_FIN_JINGYING WHERE 已停用 = 0 and 收入或支出 = '" + (cond ?? "").Replace("'", "''") + "'";
            }
            DataSet dRoot = null;
            db_Finance_JingYing param = new db_Finance_JingYing();
            dRoot = param.SelectByConds(str);
            // If no DataSet comes back, the grid is unbound and shows no rows rather than keeping
            // the old ones.
            if ((dRoot == null) || (dRoot.Tables[0] == null))
            {
                this.dgv_Main.DataSource = null;
            }
            else
            {
                this.dgv_Main.DataSource = dRoot.Tables[0];
            }
        }

        /// <summary>
        /// 双击编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Modification();
        }

        /// <summary>
        /// /收入/支出-判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_收入_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckedChanged();
        }

        /// <summary>
        /// 点击“收入支出”进行操作
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckedChanged()
        {
            // The type column header shows the checked side's label. When the selection moves, the
            // buttons are only ever checked one at a time, so only one branch applies.
            if (this.radioButton_收入.Checked)
            {
                this.dgv_Main.Columns["收入或支出"].HeaderText = "收入";
            }
            if (this.radioButton_支出.Checked)
            {
                this.dgv_Main.Columns["收入或支出"].HeaderText = "支出";
            }
            this.RefreshData(this.radioButton_收入.Checked ? "收入" : "支出");
        }

        /// <summary>
        /// When the selection moves, one button loses its check and the other gains it, so both
        /// handlers fire and each call reloads the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton_支出_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckedChanged();
        }

        /// <summary>
        /// 左右方向键切换收入/支出，上下方向键定位到表格
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left selects income and Right selects expense, each only if that button is enabled.
            // This keeps set_OnlyShow's lock in place.
            if (keyData == Keys.Left)
            {
                if (this.radioButton_收入.Enabled) this.radioButton_收入.Checked = true;
                return false;
            }
            if (keyData != Keys.Up)
            {
                if (keyData == Keys.Down)
                {
                    this.dgv_Main.Select();  
                    // Every path returns false, so each key still goes on to normal handling after
                    // this code acts on it.
                    return false;
                }
                if (keyData != Keys.Right)
                {
                    return false;
                }
                if (this.radioButton_支出.Enabled) this.radioButton_支出.Checked = true;
            }
            else
            {
                this.dgv_Main.Select();
            }
            return false;
        }

        #region  主要控件对象

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private RadioButton radioButton_支出;
        private RadioButton radioButton_收入;
        /// <summary>
        /// Each column field has the same text as the column's Name and DataPropertyName. The code
        /// finds columns by that string, so renaming one breaks the lookups.
        /// </summary>
        private DataGridViewTextBoxColumn 经营分类ID;
        private DataGridViewTextBoxColumn 收入或支出;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 是否统计为费用;
        private DataGridViewTextBoxColumn 已停用;
        private DataGridViewTextBoxColumn 备注;

        #endregion
        #region 自定义变量
        /// <summary>
        /// This text is added to the confirmation prompt and to the "select a row" messages.
        /// </summary>
        private string _strObjectName = "OPERATIONALITEMTEMPLATE";
        #endregion

    }
}
