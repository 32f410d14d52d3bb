/*
 * Lists asset categories in a read-only grid and lets the user add, edit or delete them. On load,
 * RefreshData asks the business layer for categories with a condition string, leaving out the
 * WeChat and Alipay categories when those payment options are enabled. Add and edit open
 * FrmD_InputZiChan with an operation type and an optional record, and reload the grid unless the
 * dialog returns Cancel. Delete asks for confirmation and reloads only when the business call
 * returns an empty string. Edit and delete find the record through the hidden ID column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;
using Common;
namespace ItemsSetting
{
    /// <summary> 资产类别</summary>
    public class Frm_ZiChan : FrmBaseFrame
    {
        #region 属性

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DataGridViewTextBoxColumn 资产分类ID;
        private DataGridViewImageColumn 资产分类图片;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 停用;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewX dgv_Main;


        /// <summary>
        /// Set once in the constructor and used in message texts.
        /// </summary>
        string _strObjectName;
        #endregion

        #region 构造函数

        /// <summary>类别设置</summary>
        public Frm_ZiChan()
        {
            InitializeComponent();
            this._strObjectName = "orm_Finance_ZiChan";
        }
        #endregion

        #region methodName

        #region 释放资源
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose, then lets the
            // base frame release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region windows 窗体设计器生成的代码

        /// <summary>
        /// Builds a read-only, single-selection, full-row-select grid. The hidden 资产分类ID column
        /// holds the key that edit and delete read. The image column has no DataPropertyName
        /// because RefreshData fills each row's cells itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产分类图片 = new System.Windows.Forms.DataGridViewImageColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(642, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(508, 0);
            this.panel_Close.Size = new System.Drawing.Size(134, 40);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "资产类别";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Size = new System.Drawing.Size(642, 283);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.资产分类ID,
            this.资产分类图片,
            this.名称,
            this.金额,
            this.停用,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 50;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(508, 265);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 资产分类ID
            // 
            this.资产分类ID.DataPropertyName = "资产分类ID";
            this.资产分类ID.HeaderText = "资产分类ID";
            this.资产分类ID.Name = "资产分类ID";
            this.资产分类ID.ReadOnly = true;
            this.资产分类ID.Visible = false;
            // 
            // 资产分类图片
            // 
            this.资产分类图片.HeaderText = "图片";
            this.资产分类图片.Name = "资产分类图片";
            this.资产分类图片.ReadOnly = true;
            this.资产分类图片.Width = 70;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 150;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.Width = 80;
            // 
            // 停用
            // 
            this.停用.DataPropertyName = "停用";
            this.停用.HeaderText = "停用";
            this.停用.Name = "停用";
            this.停用.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(530, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 29;
            this.btn_删除.Text = "删除资产";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(530, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 29;
            this.btn_修改.Text = "修改资产";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(530, 6);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 29;
            this.btn_新增.Text = "新增资产";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // Frm_ZiChan
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_ZiChan";
            this.Text = "Frm_OrganisationStructure";
            this.Load += new System.EventHandler(this.Frm_ZiChan_Load);
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(126, 26);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region methodName

        private void Frm_ZiChan_Load(object sender, EventArgs e)
        {
            // Keeps only the designer's columns, so the manual cell filling in RefreshData matches
            // the column names.
            this.dgv_Main.AutoGenerateColumns = false;
            RefreshData();
            // Gives the grid focus so the first row is selected and ready for the edit and delete
            // buttons.
            this.dgv_Main.Select();
        }

        #endregion

        #region 查询
        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        #endregion

        #region 新增修改资产类型
        private void btn_新增_Click(object sender, EventArgs e)
        {
            this.Add(false);
            dgv_Main.Select();
        }
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            this.Add(true);
            dgv_Main.Select();
        }
        /// <summary>
        /// With IsCopyNew false, o类别 stays null, so the dialog receives no record and only the
        /// "Add" operation type.
        /// </summary>
        void Add(bool IsCopyNew)
        {
            o_Finance_ZiChan o类别 = null;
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
                string strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + ""].Value.ToString();
                o类别 = biz_Finance_ZiChan.Query_oByID(strID);
                if (o类别 == null)
                {
                    MessageBox.Show("" + _strObjectName + "");
                    return;
                }
            }
            FrmD_InputZiChan frmInput = new FrmD_InputZiChan();
            frmInput._oFinance_ZiChan = o类别;
            frmInput._strOperatorType = "Add";
            // Any result other than Cancel is treated as a saved change, so the grid is reloaded.
            if (frmInput.ShowDialog() != DialogResult.Cancel)
            {
                this.RefreshData();
            }
        }
        /// <summary>
        /// 修改
        /// </summary>    
        private void btn_修改_Click(object sender, EventArgs e)
        {
            this.Modification();
            dgv_Main.Select();
        }

        private void Modification()
        {
            string strID;
            o_Finance_ZiChan o类别 = null;
            // Returns without a message when the grid is empty or nothing is selected.
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            strID = dgv_Main.SelectedRows[0].Cells["资产分类ID"].Value.ToString();
            // Re-reads the record by ID, so the dialog gets the stored data rather than the grid
            // text.
            o类别 = biz_Finance_ZiChan.Query_oByID(strID);
            if (o类别 == null)
            {
                MessageBox.Show("" + _strObjectName + "");
                return;
            }
            // Categories whose 资产类别 is "动产" or empty are refused with a message and never reach
            // the dialog.
            if (o类别.资产类别 == "动产" || o类别.资产类别 == "")
            {
                MessageBox.Show("不允许修改默认资产");
                return;
            }
            FrmD_InputZiChan frmInput = new FrmD_InputZiChan();
            frmInput._oFinance_ZiChan = o类别;
            frmInput._strOperatorType = "modification";
            if (frmInput.ShowDialog() != DialogResult.Cancel)
            {
                this.RefreshData();
            }
        }
        #endregion

        #region 删除资产类型
        private void btn_删除_Click(object sender, EventArgs e)
        {
            dgv_Main.Select();
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // Continues on OK and stops on Cancel.
            if (MessageBox.Show("" + _strObjectName + dgv_Main.SelectedRows[0].Cells["名称"].Value.ToString() + "", "是否确认此操作", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.Cancel)
            {
                // Converts the hidden ID cell to a string and then to an int before passing it to
                // the business call.
                int IID = Frame.DataType.strToInt(Frame.DataType.string_from_obj(dgv_Main.SelectedRows[0].Cells["资产分类ID"].Value));
                string str = biz_FinanceRecord.is_删除某一资产(IID);
                // An empty return string means the delete succeeded; any other text is shown to
                // the user as the reason.
                if (str == "")
                {
                    this.RefreshData();
                }
                else
                {
                    MessageBox.Show(str);
                }
            }

        }
        #endregion

        #endregion

        #region 数据操作

        /// <summary>
        /// 刷新资产类别列表
        /// </summary>
        private void RefreshData()
        {
            // Clearing first means a null or empty query result leaves the grid empty, not showing
            // stale rows.
            dgv_Main.Rows.Clear();
            // Starts from "true" so each exclusion can always be appended with " and ". With both
            // payments enabled, the condition becomes "true and 资产类别 <> '微信' and 资产类别 <> '支付宝'".
            string strCond1 = "true";
            if (Frame.global_Set.payment.wx_启用微信支付)
            {
                strCond1 = strCond1 + " and 资产类别 <> '微信'";
            }
            if (Frame.global_Set.payment.ali_启用支付宝支付)
            {
                strCond1 = strCond1 + " and 资产类别 <> '支付宝'";
            }
            os_Finance_ZiChan os录入信息 = biz_Finance_ZiChan.Query_osByCond(strCond1);
            if (os录入信息 == null || os录入信息.objs == null)
            {
                dgv_Main.Rows.Clear();
                return;
            }
            o_Finance_ZiChan[] oa录入信息 = os录入信息.objs;
            if(oa录入信息.Length==0)
            {
                dgv_Main.Rows.Clear();
                return;
            }
            foreach (o_Finance_ZiChan o录入信息 in oa录入信息)
            {
                int i = dgv_Main.Rows.Add();
                dgv_Main.Rows[i].Cells["资产分类ID"].Value = o录入信息.资产分类ID;
                dgv_Main.Rows[i].Cells["名称"].Value = o录入信息.名称;
                dgv_Main.Rows[i].Cells["金额"].Value = o录入信息.金额;
                dgv_Main.Rows[i].Cells["备注"].Value = o录入信息.备注;
                // The image is looked up from the record's 图片编号, not bound from data.
                dgv_Main.Rows[i].Cells["资产分类图片"].Value = Common.CommonBiz.GetImageResource(o录入信息.图片编号);
                // A 停用 value of 1 shows "是", and any other value shows "否".
                dgv_Main.Rows[i].Cells["停用"].Value = o录入信息.停用 == 1 ? "是" : "否";
            }
        }
        #endregion
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row runs the same checks and dialog as the edit button.
            this.Modification();
        }
    }
}
