/*
 * Lets the user pick grouping columns and total columns from a grid handed in through dgv_Main,
 * then opens Frm_统计结果 with those choices. The caller must set dgv_Main before the form loads. On
 * Load, the grid's columns fill two check lists and every cell is copied as text into dt. On OK,
 * the ticked names are joined into comma lists, split back into arrays, and passed with dt to the
 * result window, which is shown modally. The lists and dt use the same resolved column name for
 * each column, so a ticked item names a dt column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Frame.MyControls
{
    public class Frm_统计 : FrmBaseDialog
    {
        public Frm_统计()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Builds both check lists and a text copy of the grid in dt.
        /// </summary>
        private void Frm_统计_Load(object sender, EventArgs e)
        {
            string strCol = "";
            bool bo = false;

            // With no grid, both lists stay empty, so OK can only show the warning message.
            if (dgv_Main == null)
                return;

            for (int i = 0; i < dgv_Main.Columns.Count; i++)
            {
                // Example: with headers "Qty" and "Qty2", column "Qty" takes its Name because
                // "Qty2" contains "Qty", while "Qty2" keeps its header.
                strCol = dgv_Main.Columns[i].HeaderText;

                for (int k = 0; k < dgv_Main.Columns.Count; k++)
                {
                    if (k == i)
                        continue;

                    // If another column's header contains this header text, the column's Name is
                    // used instead, so the result window does not get two columns with one header.
                    if (dgv_Main.Columns[k].HeaderText.Contains(strCol))
                        strCol = dgv_Main.Columns[i].Name;
                }

                bo = dgv_Main.Columns[i].Visible;

                if (bo)
                {
                    Type type = dgv_Main.Columns[i].ValueType;
                    // Only Decimal, Int32 and Double columns can be totalled; every visible column
                    // can be a grouping condition.
                    if (type == typeof(System.Decimal) || type == typeof(System.Int32) || type == typeof(System.Double))
                    {
                        clst_统计项目.Items.Add(strCol, false);
                    }

                    clst_统计条件.Items.Add(strCol, false);
                }

                // Hidden columns are copied too, so dt keeps the same column order as the grid and
                // column j below matches grid column j.
                dt.Columns.Add(strCol);
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                // dt is read by position j while the grid cell is looked up by the column's Name,
                // which works because dt columns were added in grid order.
                for (int j = 0; j < dgv_Main.Columns.Count; j++)
                {
                    try
                    {
                        // Every value is stored as text; a null cell throws on ToString and is
                        // stored as an empty string.
                        dr[dt.Columns[j].ColumnName] = dgv_Main.Rows[i].Cells[dgv_Main.Columns[j].Name].Value.ToString();
                    }
                    catch
                    {
                        dr[dt.Columns[j].ColumnName] = "";
                    }
                }

                dt.Rows.Add(dr);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_列 = "";
            string str_列2 = "";

            // At least one grouping column and one total column must be ticked, so neither joined
            // list below is ever empty.
            if (clst_统计条件.CheckedItems.Count == 0 || clst_统计项目.CheckedItems.Count == 0)
            {
                MessageBox.Show("您还没有设置统计项目！");
                return;
            }

            // Walks Items rather than CheckedItems so the names keep the list order.
            for (int i = 0; i < clst_统计条件.Items.Count; i++)
            {
                string str = clst_统计条件.Items[i].ToString();

                // CheckedItems holds the same strings added in Load, so Contains matches by string
                // value.
                if (!clst_统计条件.CheckedItems.Contains(str))
                    continue;

                if (str_列2 == "")
                    str_列2 += str;
                else
                    str_列2 += "," + str;
            }

            for (int i = 0; i < clst_统计项目.Items.Count; i++)
            {
                string str = clst_统计项目.Items[i].ToString();

                if (!clst_统计项目.CheckedItems.Contains(str))
                    continue;

                if (str_列 == "")
                    str_列 += str;
                else
                    str_列 += "," + str;
            }

            // Splitting undoes the join, giving one entry per ticked name in list order; ticking A
            // and C gives "A,C", then {"A","C"}.
            string[] s = str_列.Split(',');
            string[] w = str_列2.Split(',');


            Frm_统计结果 frmReport = new Frm_统计结果();
            // The result window gets the same DataTable instance, not a copy.
            frmReport._dt_源 = dt;
            frmReport._str_统计条件 = w;
            frmReport._str_统计项目 = s;
            // ShowDialog blocks until the result window closes, and this dialog stays open
            // afterwards.
            frmReport.ShowDialog();
        }

        /// <summary>
        /// Filled in Load and handed unchanged to the result window on each OK.
        /// </summary>
        private DataTable dt = new DataTable();
        #region 代码
        /// <summary>
        /// components is never assigned in InitializeComponent, so only the base class disposal
        /// does work here.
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
        /// Builds the two check lists and their labels inside panel_Main, and wires the OK click
        /// and Load handlers; the panels and buttons come from FrmBaseDialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.clst_统计条件 = new System.Windows.Forms.CheckedListBox();
            this.clst_统计项目 = new System.Windows.Forms.CheckedListBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 401);
            this.panel_Bottom.Size = new System.Drawing.Size(679, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(438, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(679, 40);
            this.lb_Caption.Text = "统计项目";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(582, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(679, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.clst_统计项目);
            this.panel_Main.Controls.Add(this.clst_统计条件);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(679, 445);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_统计条件, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_统计项目, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "统计条件：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(373, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "统计列：";
            // 
            // clst_统计条件
            // 
            this.clst_统计条件.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.clst_统计条件.CheckOnClick = true;
            this.clst_统计条件.FormattingEnabled = true;
            this.clst_统计条件.Location = new System.Drawing.Point(26, 23);
            this.clst_统计条件.Name = "clst_统计条件";
            this.clst_统计条件.Size = new System.Drawing.Size(291, 364);
            this.clst_统计条件.TabIndex = 8;
            // 
            // clst_统计项目
            // 
            this.clst_统计项目.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.clst_统计项目.CheckOnClick = true;
            this.clst_统计项目.FormattingEnabled = true;
            this.clst_统计项目.Location = new System.Drawing.Point(367, 23);
            this.clst_统计项目.Name = "clst_统计项目";
            this.clst_统计项目.Size = new System.Drawing.Size(291, 364);
            this.clst_统计项目.TabIndex = 9;
            // 
            // Frm_统计
            // 
            this.ClientSize = new System.Drawing.Size(679, 485);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Frm_统计";
            this.Text = "统计项目";
            this.Load += new System.EventHandler(this.Frm_统计_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }


        private System.Windows.Forms.CheckedListBox clst_统计项目;
        private System.Windows.Forms.CheckedListBox clst_统计条件;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Not created in InitializeComponent; the caller assigns it after construction and before
        /// the form is shown.
        /// </summary>
        public System.Windows.Forms.DataGridView dgv_Main;//数据展示列表

        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
