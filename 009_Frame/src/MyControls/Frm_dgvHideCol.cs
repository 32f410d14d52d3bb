/*
 * A dialog that lists the columns of an assigned DataGridView in a checked list, pre-checking the
 * ones that are currently hidden. Callers set dgv_Main and _NoShowColumns before the form loads.
 * The Load handler walks the grid's columns and asks IsCanEditColumn whether each one may be
 * listed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame.DesignPattern;
using System.Resources;

namespace Frame.MyControls
{
    /// <summary>
    /// 设置不显示列选择窗体
    /// </summary>
    public class Frm_dgvHideCol : FrmBaseDialog
    {
        public Frm_dgvHideCol()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckedListBox clst_columns;
        private System.Windows.Forms.Label lb_Prompt;
        /// <summary>
        /// The grid whose columns are listed; when it is null, the list stays empty.
        /// </summary>
        public DataGridView dgv_Main;
        /// <summary>
        /// Comma-separated column names that are left out of the list; it must be non-null whenever
        /// dgv_Main is set.
        /// </summary>
        public string _NoShowColumns;

        #region InitializeComponent
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                ((System.IDisposable)(components)).Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.clst_columns = new System.Windows.Forms.CheckedListBox();
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(129, 8);
            this.btn_Cancel.Size = new System.Drawing.Size(100, 24);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(23, 8);
            this.btn_Ok.Size = new System.Drawing.Size(100, 24);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 286);
            this.panel_Bottom.Size = new System.Drawing.Size(346, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(105, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(105, 9);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(346, 40);
            this.lb_Caption.Text = ((string)(LanguageHelper.FromResources(187444)));
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Controls.Add(this.clst_columns);
            this.panel_Main.Size = new System.Drawing.Size(346, 330);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_columns, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(249, 0);
            // 
            // clst_columns
            // 
            this.clst_columns.CheckOnClick = true;
            this.clst_columns.FormattingEnabled = true;
            this.clst_columns.Location = new System.Drawing.Point(14, 22);
            this.clst_columns.Name = ((string)(LanguageHelper.FromResources(187454)));
            this.clst_columns.Size = new System.Drawing.Size(320, 260);
            this.clst_columns.TabIndex = 7;
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(12, 4);
            this.lb_Prompt.Name = ((string)(LanguageHelper.FromResources(11204)));
            this.lb_Prompt.Size = new System.Drawing.Size(125, 12);
            this.lb_Prompt.TabIndex = 8;
            this.lb_Prompt.Text = ((string)(LanguageHelper.FromResources(187482)));
            // 
            // Frm_dgvHideCol
            // 
            this.ClientSize = new System.Drawing.Size(346, 370);
            this.Name = ((string)(LanguageHelper.FromResources(187506)));
            this.Text = ((string)(LanguageHelper.FromResources(187444)));
            this.Load += new System.EventHandler(this.Frm_dgvHideCol_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Events

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_dgvHideCol_Load(object sender, EventArgs e)
        {
            if (dgv_Main == null)
            {
                return;
            }
            for (int intTemp = 0; intTemp < dgv_Main.Columns.Count; intTemp++)
            {
                string strValue = dgv_Main.Columns[intTemp].Name;
                if (IsCanEditColumn(strValue))
                {
                    // A checked item means a hidden column: a column with Visible false is added
                    // checked.
                    bool isLoad = !dgv_Main.Columns[intTemp].Visible;

                    clst_columns.Items.Add(strValue, isLoad);
                }
            }
        }
        
        //判断列是否可修改
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsCanEditColumn(string columnName)
        {
            // Names are matched exactly and are not trimmed. For example, with "Id,Name" the
            // column Name is excluded, but with "Id, Name" it is listed, because the entry is "
            // Name".
            string[] aryStr = _NoShowColumns.Split(',');
            for (int count = 0; count < aryStr.Length; count++)
            {
                string strTemp = aryStr[count];
                if (columnName == strTemp)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        
    }
}
