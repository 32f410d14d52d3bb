using System;
using System.Windows.Forms;

namespace Frame
{
    partial class Check_All
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所必需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            // 
            // checkBox1
            // 
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Size = new System.Drawing.Size(104, 24);

        }

        private CheckBox checkBox1;
        private DataGridView _dgv_Using;
        public DataGridView dgv_Using
        {
            get
            {
                return this._dgv_Using;
            }
            set
            {
                this._dgv_Using = value;

                if (_dgv_Using != null)
                {
                    this.Click += new EventHandler(this.checkBox1_Click);
                    this._dgv_Using.CellMouseDown += this.DataGridView_cellClick;
                    this._dgv_Using.Scroll += this.dgv_Scoll;
                    this._dgv_Using.ColumnWidthChanged  += new DataGridViewColumnEventHandler(dgv_columnwidthChang);
                    this._dgv_Using.RowHeadersWidthChanged  += new EventHandler(dgv_RowHeadersWidthChanged);

                    _dgv_Using.DataSourceChanged += new EventHandler(_dgvUing_DataSourceChanged);

                }
            }
        }
        #endregion
    }
}
