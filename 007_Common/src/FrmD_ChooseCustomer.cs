/*
 * A modal dialog that lets the operator pick one customer and hands it back through oCustomer with
 * DialogResult OK. RefreshData is the single query path: it builds a SQL filter from the search
 * box, the selected tree category and the row-limit combo, then binds the first result table to
 * dgv_Main. The text box, tree and combo events all call it. The global flag Is_强制刷卡选顾客 switches
 * the whole form into a card-swipe mode: the tree is hidden, matching is exact on 条码, and the
 * query runs only when OK is pressed. The add and view buttons open FrmD_InputCustomer in "Add" or
 * "Modify" mode.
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


namespace Common
{
    /// <summary>
    /// 选择用户
    /// </summary>
    public class FrmD_ChooseCustomer : FrmBaseDialog
    {

        #region 定义变量与属性

        //-----------------定义输入属性------------------
        /// <summary>
        /// 按指定的拼音码查询顾客
        /// </summary>
        public string sPIM = "";
        //-----------------定义输出属性------------------
        /// <summary>
        /// 顾客信息
        /// </summary>
        public o_Customer oCustomer;

        /// <summary>
        /// Callers may set this to false before showing the dialog. Load can also clear it, so it
        /// only ever goes from true to false.
        /// </summary>
        public bool _Allow_添加顾客 = true;

        /// <summary>
        /// Time of the last key press in the search box, used by txt_拼音码_KeyPress to tell fast
        /// card-reader input from typing.
        /// </summary>
        private DateTime _dt;
        #endregion


        #region 顾客选择窗口

        public FrmD_ChooseCustomer()
        {
            InitializeComponent();
            // Seeds the key timer so the first key press has a reference time.
            _dt = DateTime.Now;
        }

        /// <summary>
        /// 加载窗口
        /// </summary>
        private void FrmD_ChooseCustomer_Load(object sender, EventArgs e)
        {
            // The grid uses hand-made columns bound by DataPropertyName. Without this, binding the
            // "select *" result would add a column for every table field.
            dgv_Main.AutoGenerateColumns = false;//(重要!)

            // The handler is detached while the default item is set, so selecting it does not
            // trigger a query before the tree and search text are ready.
            cb_数量显示类型.SelectedIndexChanged -= new EventHandler(cb_数量显示类型_SelectedIndexChanged);
            cb_数量显示类型.SelectedIndex = 0;
            cb_数量显示类型.SelectedIndexChanged += new EventHandler(cb_数量显示类型_SelectedIndexChanged);

            dgvToolButton_顾客.set_精简模式();

            // Card-swipe mode: the tree is hidden, the grid takes its width, and shortcuts are
            // disabled on the box. No initial query runs.
            if (Frame.global_Set.Is_强制刷卡选顾客)
            {
                dgv_Main.Left = customerTree.Left;
                dgv_Main.Width = this.panel_Main.Width - 5;
                customerTree.Visible = false;
                lb_条码.Text = "请刷卡选择顾客";
                txt_拼音码.ShortcutsEnabled = false;
            }
            else
            {
                customerTree.Refresh_Tree();
                // Assigning the text fires TextChanged, and so a query, only if the text actually
                // changes. The explicit RefreshData makes sure the grid loads even when sPIM is
                // empty.
                txt_拼音码.Text = sPIM;
                RefreshData();
            }

            // This right check can only turn adding off. A caller's false is never switched back
            // on.
            bool bHaveRight = biz_Right.os_NowOperatorRights.HaveRight("A1", "FRM_N_TransGoods_0");
            if (_Allow_添加顾客 && !bHaveRight)
            {
                _Allow_添加顾客 = false;
            }

            txt_拼音码.Select();
            txt_拼音码.Focus();
            SetAddEnable();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            string sql = "select * from 顾客 where 1=1 ";
            int iCount = 0;
            // Single quotes are doubled because the key is pasted inside SQL string literals
            // below.
            string sKey = txt_拼音码.Text.Replace("'", "''");

            if (Frame.global_Set.Is_强制刷卡选顾客)
            {
                // An empty box adds no condition, so every customer matches, subject to the row
                // limit.
                if (txt_拼音码.Text.Trim() != "")
                    sql = sql + " and 顾客.条码='" + sKey + "'";
            }
            else
            {
                if (txt_拼音码.Text.Trim() != "")
                {
                    // Builds an OR of substring LIKE matches over ID, 拼音码, barcode, name and
                    // phone. For example, "zs" yields "and (顾客.顾客ID like '%zs%' or 顾客.拼音码 like
                    // '%zs%' ... or 顾客.联系电话 like '%zs%')".
                    string[] select = new string[12];
                    select[0] = sql;
                    select[1] = " and (顾客.顾客ID like '%";
                    select[2] = sKey;
                    select[3] = "%' or 顾客.拼音码 like '%";
                    select[4] = sKey;
                    select[5] = "%' or 顾客.条码 like '%";
                    select[6] = sKey;
                    select[7] = "%' or 顾客.顾客名称 like '%";
                    select[8] = sKey;
                    select[9] = "%' or 顾客.联系电话 like '%";
                    select[10] = sKey;
                    select[11] = "%')";
                    sql = string.Concat(select);
                }

                if (customerTree.Visible)
                {
                    // Level 0 is the root node and is skipped. A child node with 分类ID > 0 adds an
                    // AND on 所属编号, so the category and the text filter combine.
                    if (customerTree.SelectedNode != null && customerTree.SelectedNode.Level > 0 && customerTree.SelectedNode.Tag != null)
                    {
                        o_CustomerTree oTree = (o_CustomerTree)customerTree.SelectedNode.Tag;
                        if (oTree.分类ID > 0)
                            sql = sql + " and 所属编号='" + oTree.分类编号 + "'";
                    }
                }
            }

            // The first two combo items cap the rows at 100 or 1000. Any other item, such as 全部显示,
            // passes 0 as it stands.
            if (cb_数量显示类型.SelectedItem == ci_前100名)
                iCount = 100;
            else if (cb_数量显示类型.SelectedItem == ci_前1000名)
                iCount = 1000;

            DataSet ds = new db_Customer().SelectCustomerByCond(sql, iCount);
            // A null DataSet empties the grid. A non-null one binds its first table.
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                lb_提示.Visible = false;
            }
            else
            {
                dgv_Main.DataSource = ds.Tables[0];
            }

            txt_拼音码.Focus();
        }

        /// <summary>
        /// 确定按钮单击
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // In swipe mode the query runs only here, and only once more than 2 characters have
            // been read. Otherwise the grid keeps its previous rows.
            if (Frame.global_Set.Is_强制刷卡选顾客 && txt_拼音码.Text.Length > 2)
            {
                RefreshData();
            }

            if (dgv_Main.Rows.Count <= 0)
            {
                MessageBox.Show("没有选择顾客", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting DialogResult to None keeps the dialog open after the warning.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            if (dgv_Main.SelectedRows.Count <= 0)
            {
                MessageBox.Show("没有选择顾客", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // The selected row's hidden 顾客ID is used to reload the full customer object, which the
            // caller reads after OK.
            if (dgv_Main.SelectedRows[0].Cells["顾客ID"].Value != null)
                oCustomer = biz_Customer.Query_oByID(dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString());
            if (oCustomer == null)
            {
                MessageBox.Show("没有选择顾客", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 顾客信息DataGridView双击
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the same checks as the OK button.
            btn_Ok.PerformClick();
        }

        /// <summary>
        /// 设置是否能添加顾客
        /// </summary>
        private void SetAddEnable()
        {
            // Only disables the button and never re-enables it.
            if (!_Allow_添加顾客)
            {
                btn_添加顾客.Enabled = false;
            }
        }

        /// <summary>
        /// 顾客拼音码TextChanged
        /// </summary>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Outside swipe mode, each edit re-runs the search.
            if (!global_Set.Is_强制刷卡选顾客)
            {
                RefreshData();
            }            
        }

        /// <summary>
        /// 添加顾客单击
        /// </summary>
        private void btn_添加顾客_Click(object sender, EventArgs e)
        {
            FrmD_InputCustomer fCustomer = new FrmD_InputCustomer();

            fCustomer._oCustomer = null;
            // "Add" mode with a null customer, so the input dialog creates a new record.
            fCustomer._strOperatorType = "Add";

            if (fCustomer.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            // Putting the new customer's 拼音码 in the search box fires TextChanged, which (outside
            // swipe mode) re-queries so the new customer shows in the grid.
            txt_拼音码.Text = fCustomer._oCustomer.拼音码;
        }

        /// <summary>
        /// 查看附加信息单击
        /// </summary>
        private void btn_查看附加信息_Click(object sender, EventArgs e)
        {
            // Looks up the selected row's customer and opens it in "Modify" mode. With no usable
            // row and no earlier lookup, a warning is shown instead.
            if (dgv_Main.SelectedRows.Count > 0 && dgv_Main.SelectedRows[0].Cells["顾客ID"].Value != null)
            {
                oCustomer = biz_Customer.Query_oByID(dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString());
            }

            if (oCustomer == null)
            {
                MessageBox.Show("没有选择顾客", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FrmD_InputCustomer fCustomer = new FrmD_InputCustomer();
            fCustomer._oCustomer = oCustomer;
            fCustomer._strOperatorType = "Modify";

            fCustomer.ShowDialog();
        }

        /// <summary>
        /// 顾客树AfterSelect
        /// </summary>
        private void customerTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each tree selection re-runs the query with the new category filter.
            RefreshData();
        }

        /// <summary>
        /// 拼音码按键按下
        /// </summary>
        private void txt_拼音码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the character enters the box. A gap of more than 32 ms since
            // the previous key clears the box, so the new character starts a fresh code. Keys
            // arriving 10 ms apart keep accumulating, while a key after a 500 ms pause begins
            // again.
            if (Frame.global_Set.Is_强制刷卡选顾客)
            {
                DateTime newDt = DateTime.Now;
                TimeSpan ts = newDt - _dt;
                //控制输入间隔
                if (ts.TotalMilliseconds > 32)
                {
                    txt_拼音码.Clear();
                }
                _dt = newDt;
            }
        }

        /// <summary>
        /// 顾客拼音码KeyDown
        /// </summary>
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid's current row while focus stays in the search box. The
            // target cell is 顾客名称 because the 顾客ID column is hidden and cannot be made current. At
            // the first or last row the position does not change, and Handled stops the caret from
            // moving.
            if (e.KeyCode == Keys.Up)
            {
                if (dgv_Main.CurrentCell == null)
                    return;
                if (dgv_Main.CurrentCell.RowIndex > 0)
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex - 1].Cells["顾客名称"];
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgv_Main.CurrentCell == null)
                    return;
                if (dgv_Main.CurrentCell.RowIndex < dgv_Main.Rows.Count - 1)
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex + 1].Cells["顾客名称"];
                e.Handled = true;
            }

            // Returns focus to the box after other keys. The early returns for a null CurrentCell
            // skip this line.
            txt_拼音码.Focus();
        }

        /// <summary>
        /// 顾客数量类型选择项改变
        /// </summary>
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the row limit re-runs the query.
            RefreshData();
        }

        #endregion

        //------------------------------------Dispose------------------------
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent变量定义

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_条码;
        private DevComponents.DotNetBar.ButtonX btn_添加顾客;
        private DevComponents.DotNetBar.ButtonX btn_查看附加信息;
        private CustomerTree customerTree;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开户日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.Label lb_提示;
        private TextNumBox txt_拼音码;
        private Frame.MyControls.dgvToolButton dgvToolButton_顾客;
        private MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;

        #endregion

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.dgvToolButton_顾客 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开户日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否允许欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.btn_查看附加信息 = new DevComponents.DotNetBar.ButtonX();
            this.btn_添加顾客 = new DevComponents.DotNetBar.ButtonX();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.customerTree = new Common.CustomerTree(this.components);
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
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_提示);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 307);
            this.panel_Bottom.Size = new System.Drawing.Size(630, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_提示, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(389, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(630, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(540, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(630, 40);
            this.lb_Caption.Text = "选择顾客";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.customerTree);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(630, 351);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.customerTree, 0);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.顾客类型,
            this.积分,
            this.联系电话,
            this.所属区域,
            this.开户日期,
            this.顾客地址,
            this.证件号码,
            this.是否允许欠款,
            this.条码,
            this.拼音码,
            this.顾客备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(177, 51);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(451, 250);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle6;
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 160;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客类型.DefaultCellStyle = dataGridViewCellStyle8;
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.积分.DefaultCellStyle = dataGridViewCellStyle10;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 60;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle11;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.所属区域.DefaultCellStyle = dataGridViewCellStyle12;
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            this.所属区域.ReadOnly = true;
            // 
            // 开户日期
            // 
            this.开户日期.DataPropertyName = "开户日期";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.Format = "yyyy-MM-dd";
            this.开户日期.DefaultCellStyle = dataGridViewCellStyle13;
            this.开户日期.HeaderText = "开户日期";
            this.开户日期.Name = "开户日期";
            this.开户日期.ReadOnly = true;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客地址.DefaultCellStyle = dataGridViewCellStyle14;
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.证件号码.DefaultCellStyle = dataGridViewCellStyle15;
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            this.证件号码.ReadOnly = true;
            this.证件号码.Width = 145;
            // 
            // 是否允许欠款
            // 
            this.是否允许欠款.DataPropertyName = "是否允许欠款";
            this.是否允许欠款.HeaderText = "是否允许欠账";
            this.是否允许欠款.Name = "是否允许欠款";
            this.是否允许欠款.ReadOnly = true;
            this.是否允许欠款.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否允许欠款.Width = 70;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle17;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle18;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Width = 55;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客备注.DefaultCellStyle = dataGridViewCellStyle19;
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cb_数量显示类型);
            this.panel1.Controls.Add(this.dgvToolButton_顾客);
            this.panel1.Controls.Add(this.txt_拼音码);
            this.panel1.Controls.Add(this.btn_查看附加信息);
            this.panel1.Controls.Add(this.btn_添加顾客);
            this.panel1.Controls.Add(this.lb_条码);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 47);
            this.panel1.TabIndex = 0;
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Add_Space = false;
            this.cb_数量显示类型.allowDown = true;
            this.cb_数量显示类型.allowEnter = true;
            this.cb_数量显示类型.allowUp = true;
            this.cb_数量显示类型.ContentType = Common.EnumContentType.none;
            this.cb_数量显示类型.DisplayMember = "Text";
            this.cb_数量显示类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.FormattingEnabled = true;
            this.cb_数量显示类型.ItemHeight = 17;
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Location = new System.Drawing.Point(283, 12);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.option = "";
            this.cb_数量显示类型.Size = new System.Drawing.Size(100, 23);
            this.cb_数量显示类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数量显示类型.TabIndex = 55;
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
            // 
            // ci_前100名
            // 
            this.ci_前100名.Text = "最近100名";
            // 
            // ci_前1000名
            // 
            this.ci_前1000名.Text = "最近1000名";
            // 
            // ci_全部显示
            // 
            this.ci_全部显示.Text = "全部显示";
            // 
            // dgvToolButton_顾客
            // 
            this.dgvToolButton_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_顾客.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_顾客.dgv_Using = this.dgv_Main;
            this.dgvToolButton_顾客.ExcelCaption = null;
            this.dgvToolButton_顾客.isToExcelAndPrint = true;
            this.dgvToolButton_顾客.Location = new System.Drawing.Point(591, 11);
            this.dgvToolButton_顾客.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton_顾客.Name = "dgvToolButton_顾客";
            this.dgvToolButton_顾客.NoShowColumns = "";
            this.dgvToolButton_顾客.Size = new System.Drawing.Size(37, 24);
            this.dgvToolButton_顾客.TabIndex = 54;
            this.dgvToolButton_顾客.Text = "工具";
            this.dgvToolButton_顾客.TheEndText = "";
            this.dgvToolButton_顾客.TheHeaderText = "";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = false;
            this.txt_拼音码.allowEnter = false;
            this.txt_拼音码.AllowNegative = false;
            this.txt_拼音码.allowUp = false;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(158, 12);
            this.txt_拼音码.MaxLength = 100;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(120, 23);
            this.txt_拼音码.TabIndex = 4;
            this.txt_拼音码.WatermarkText = "拼音码/顾客ID/条码";
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            this.txt_拼音码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_拼音码_KeyDown);
            this.txt_拼音码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_拼音码_KeyPress);
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Location = new System.Drawing.Point(12, 17);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(147, 14);
            this.lb_提示.TabIndex = 4;
            this.lb_提示.Text = "F1快捷键:快速新建顾客";
            this.lb_提示.Visible = false;
            // 
            // customerTree
            // 
            this.customerTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.customerTree.AutoChangeState = false;
            this.customerTree.HideSelection = false;
            this.customerTree.ItemHeight = 20;
            this.customerTree.Location = new System.Drawing.Point(3, 51);
            this.customerTree.Name = "customerTree";
            this.customerTree.Size = new System.Drawing.Size(170, 250);
            this.customerTree.TabIndex = 6;
            this.customerTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.customerTree_AfterSelect);
            // 
            // btn_添加顾客
            // 
            this.btn_添加顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加顾客.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_添加顾客.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加顾客.Location = new System.Drawing.Point(390, 12);
            this.btn_添加顾客.Name = "btn_添加顾客";
            this.btn_添加顾客.Size = new System.Drawing.Size(94, 23);
            this.btn_添加顾客.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加顾客.TabIndex = 2;
            this.btn_添加顾客.Text = "单击创建顾客";
            this.btn_添加顾客.Click += new System.EventHandler(this.btn_添加顾客_Click);
            // 
            // btn_查看附加信息
            // 
            this.btn_查看附加信息.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看附加信息.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查看附加信息.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看附加信息.Location = new System.Drawing.Point(490, 12);
            this.btn_查看附加信息.Name = "btn_查看附加信息";
            this.btn_查看附加信息.Size = new System.Drawing.Size(94, 23);
            this.btn_查看附加信息.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查看附加信息.TabIndex = 3;
            this.btn_查看附加信息.Text = "查看附加信息";
            this.btn_查看附加信息.Click += new System.EventHandler(this.btn_查看附加信息_Click);
            // 
            // lb_条码
            // 
            this.lb_条码.AutoSize = true;
            this.lb_条码.Location = new System.Drawing.Point(5, 16);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(147, 14);
            this.lb_条码.TabIndex = 1;
            this.lb_条码.Text = "F1快捷键:快速新建顾客";
            // 
            // FrmD_ChooseCustomer
            // 
            this.ClientSize = new System.Drawing.Size(630, 391);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChooseCustomer";
            this.Text = "选择顾客";
            this.Load += new System.EventHandler(this.FrmD_ChooseCustomer_Load);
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
