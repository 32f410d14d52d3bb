/*
 * Groups a caller-supplied DataTable by one or more key columns, sums numeric item columns within
 * each group, counts the rows in each group, and shows the result in a read-only grid with a
 * totals line beneath it. The caller fills the three public fields before the form is shown. On
 * Load, refresh_统计 sorts the source's view, copies its rows in order and walks them, keeping the
 * open group's keys and running totals in two lists. b_条件相同 decides whether a row continues the
 * open group, and dr_生成行记录 turns a finished group into an output row. The export button writes the
 * grid to an .xls file, gated by a flag in global_Set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace Frame.MyControls
{
    /// <summary>
    /// 分组统计数据
    /// </summary>
    public class Frm_统计结果 : FrmBaseDialog
    {
        public Frm_统计结果()
        {
            // InitializeComponent also wires the Load handler, so the public fields only need to
            // be set before the form is shown, not before this constructor returns.
            InitializeComponent();
        }

        /// <summary>
        /// Source rows to group. Every name in the two arrays below must be a column of this table,
        /// because cells are looked up by name.
        /// </summary>
        public DataTable _dt_源;
        /// <summary>
        /// Item columns to sum. Each cell must be empty or parse as a decimal, otherwise the whole
        /// result is discarded.
        /// </summary>
        public string[] _str_统计项目;
        /// <summary>
        /// Key columns, compared as text. Their order sets the sort order and the leading columns
        /// of the result.
        /// </summary>
        public string[] _str_统计条件;

        private System.ComponentModel.IContainer components;

        private void Frm_统计结果_Load(object sender, EventArgs e)
        {
            // A null result means bad input or a failed number conversion, and the dialog closes
            // as cancelled without showing a partial grid.
            DataTable dt_temp = refresh_统计(_dt_源, _str_统计条件, _str_统计项目);
            if (dt_temp == null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            dgv_统计结果.DataSource = dt_temp;

            // The count reflects only result rows, because users cannot add rows to this grid.
            txt_合计.Text = "共有" + dgv_统计结果.Rows.Count.ToString() + "行";
            // Columns after the condition columns are the summed items, followed by 统计个数.
            for (int i = _str_统计条件.Length; i < dgv_统计结果.Columns.Count; i++)
            {
                txt_合计.Text = txt_合计.Text + "," + dgv_统计结果.Columns[i].Name + "的总计：" + CommFun.GetSumFrom_Dgv(dgv_统计结果, dgv_统计结果.Columns[i].Name, "").ToString("0.000");
                dgv_统计结果.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                if (dgv_统计结果.Columns[i].Name.Contains("总计"))
                {
                    dgv_统计结果.Columns[i].DefaultCellStyle.Format = "0.000";
                }
                // When a name contains both words, this format replaces the 0.000 format set
                // above.
                if (dgv_统计结果.Columns[i].Name.Contains("金额"))
                {
                    dgv_统计结果.Columns[i].DefaultCellStyle.Format = "0.00";
                }
            }
            // Key columns get a fixed width of 120, while summed and count columns keep the grid's
            // default width.
            for (int i = 0; i < _str_统计条件.Length; i++)
            {
                dgv_统计结果.Columns[i].Width = 120;
            }
        }

        /// <summary>
        /// 分组统计
        /// </summary>
        private DataTable refresh_统计(DataTable dt_源, string[] str_统计条件, string[] str_统计项目)
        {
            // Empty arrays pass this check. With no conditions, every row matches the empty key
            // set, so the whole table collapses into one result row, or into no rows if the table
            // is empty.
            if (dt_源 == null || str_统计条件 == null || str_统计项目 == null)
            {
                return null;
            }
            int i; int j; int x; int y;
            for (i = 0; i < str_统计条件.Length; i++)
            {
                for (j = 0; j < str_统计项目.Length; j++)
                {
                    // A field cannot be both a grouping key and a summed item, since both would
                    // need the same column name in the result table.
                    if (str_统计条件[i].ToString() == str_统计项目[j].ToString())
                    {
                        MessageBox.Show("统计条件与统计项目不能相同!");
                        return null;
                    }
                }
            }
            int int_记录行数;
            int int_统计结果行数;

            DataRow dr_新行;
            DataTable dt_统计条件;
            DataView dv_统计结果 = dt_源.DefaultView;

            // Grouping depends on this sort: rows with equal condition values must sit next to
            // each other, because the loop below closes a group whenever a row differs from the
            // one before it. This sets the sort on the source table's own DefaultView, so the
            // caller's view stays sorted after this call.
            for (i = 0; i < str_统计条件.Length; i++)
            {
                // For conditions A and B, the sort string is built as "A", then "A,A", then
                // "A,A,B", so the first key appears twice in it.
                if (i == 0)
                {
                    dv_统计结果.Sort = str_统计条件[i].ToString();
                }
                dv_统计结果.Sort = dv_统计结果.Sort + "," + str_统计条件[i].ToString();
            }
            // The argument is only the new table's name. Every source row is copied in sorted
            // order, so each row is counted once in its group.
            dt_统计条件 = dv_统计结果.ToTable("DISTINCTROW");

            // The result layout is the key columns as String, then the item columns as Decimal,
            // then 统计个数 as String. Load relies on this order when it starts its totals loop at the
            // count of key columns.
            DataTable dt = new DataTable();
            // These two lists are parallel to the condition and item arrays. They hold the open
            // group's key text and running totals, and both are overwritten whenever a new group
            // starts.
            List<String> ls_统计条件 = new List<string>();
            List<Decimal> l_统计项目 = new List<Decimal>();
            for (x = 0; x < str_统计条件.Length; x++)
            {
                dt.Columns.Add(str_统计条件[x].ToString(), System.Type.GetType("System.String"));
                ls_统计条件.Add("");
            }
            for (y = 0; y < str_统计项目.Length; y++)
            {
                dt.Columns.Add(str_统计项目[y].ToString(), System.Type.GetType("System.Decimal"));
                l_统计项目.Add(new Decimal(0));
            }
            dt.Columns.Add("统计个数", System.Type.GetType("System.String"));

            dr_新行 = null;
            int_记录行数 = 0;
            // Worked example with sorted keys A, A, B. Row 0 starts group A with count 1. Row 1
            // matches, so its values are added and the count becomes 2. Row 2 differs, so A is
            // written with count 2, then B starts. Because row 2 is the last row, B is written
            // with count 1. With no source rows nothing is written and the result is an empty
            // table.
            for (int_统计结果行数 = 0; int_统计结果行数 < dt_统计条件.Rows.Count; int_统计结果行数++)
            {
                bool b_重复;
                // On row 0 the stored keys are still empty strings. If every condition value in
                // the first row is empty, that row counts as a duplicate and its values are added
                // to the starting zeros, which gives the same result.
                b_重复 = b_条件相同(str_统计条件, ls_统计条件, int_统计结果行数, dt_统计条件);
                if (b_重复)//重复计数
                {
                    for (j = 0; j < str_统计项目.Length; j++)
                    {
                        try
                        {
                            // A DBNull cell also gives an empty string here, so null values count
                            // as 0 just like blank ones.
                            string str_值 = dt_统计条件.Rows[int_统计结果行数][str_统计项目[j]].ToString();
                            // An empty cell counts as 0. Any value that does not parse discards
                            // the whole result.
                            l_统计项目[j] = l_统计项目[j] + decimal.Parse(str_值 == "" ? "0" : str_值);
                        }
                        catch
                        {
                            MessageBox.Show("数据转换失败!");
                            return null;
                        }
                    }
                    int_记录行数++;
                    if (int_统计结果行数 == dt_统计条件.Rows.Count - 1)
                    {
                        dr_新行 = dr_生成行记录(dt, str_统计条件, str_统计项目, ls_统计条件, l_统计项目, int_记录行数);
                        dt.Rows.Add(dr_新行);
                    }
                }
                else//不重复计数
                {
                    // The group being closed is written before the stored keys and totals are
                    // overwritten with this row's values.
                    if (int_统计结果行数 != 0)
                    {
                        dr_新行 = dr_生成行记录(dt, str_统计条件, str_统计项目, ls_统计条件, l_统计项目, int_记录行数);
                        dt.Rows.Add(dr_新行);
                        // The count resets to 0 here and is raised to 1 below for the row that
                        // opens the new group.
                        int_记录行数 = 0;
                    }
                    for (x = 0; x < str_统计条件.Length; x++)
                    {
                        ls_统计条件[x] = dt_统计条件.Rows[int_统计结果行数][str_统计条件[x]].ToString();
                    }
                    for (y = 0; y < str_统计项目.Length; y++)
                    {
                        try
                        {
                            string str_值 = dt_统计条件.Rows[int_统计结果行数][str_统计项目[y]].ToString();
                            // This assigns instead of adding, so the new group's totals start from
                            // this row's values rather than from the closed group's.
                            l_统计项目[y] = decimal.Parse(str_值 == "" ? "0" : str_值);
                        }
                        catch
                        {
                            MessageBox.Show("数据转换失败!");
                            return null;
                        }
                    }
                    int_记录行数++;
                    // The last row has no following row to trigger a write, so both branches flush
                    // the open group here.
                    if (int_统计结果行数 == dt_统计条件.Rows.Count - 1)
                    {
                        dr_新行 = dr_生成行记录(dt, str_统计条件, str_统计项目, ls_统计条件, l_统计项目, int_记录行数);
                        dt.Rows.Add(dr_新行);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Builds, but does not add, one output row from the stored keys and totals. The caller
        /// adds it to dt. The int count goes into the String column 统计个数 and is stored as its text.
        /// </summary>
        private DataRow dr_生成行记录(DataTable dt, string[] str_生成条件, string[] str_生成项目, List<string> list_条件值, List<Decimal> list_项目值, int int_条目数)
        {
            DataRow dr_行记录 = dt.NewRow();
            int i_条件 = str_生成条件.Length;
            int i_项目 = str_生成项目.Length;
            for (int i = 0; i < i_条件; i++)
            {
                // For condition fields whose name contains 时间, only the first 10 characters are
                // kept, so a 19-character value groups and shows as 10. Shorter values are kept
                // whole.
                if (str_生成条件[i].Contains("时间"))
                {
                    int i_temp = list_条件值[i].Length;
                    if (i_temp > 10)
                    {
                        // Truncation happens only here, after grouping has compared the full
                        // values. Two groups whose keys differ only after character 10 therefore
                        // give two result rows that show the same key.
                        dr_行记录[str_生成条件[i]] = list_条件值[i].Substring(0, 10);
                    }
                    else
                    {
                        // Here i_temp equals the full length, so this keeps the whole value.
                        dr_行记录[str_生成条件[i]] = list_条件值[i].Substring(0, i_temp);
                    }
                }
                else
                {
                    dr_行记录[str_生成条件[i]] = list_条件值[i];
                }
            }
            for (int i = 0; i < i_项目; i++)
            {
                dr_行记录[str_生成项目[i]] = list_项目值[i];
            }
            dr_行记录["统计个数"] = int_条目数;
            return dr_行记录;
        }

        /// <summary>
        /// Compares each key cell's text with the stored key for that position and stops at the
        /// first mismatch. With an empty condition array the loop never runs and the result is
        /// true.
        /// </summary>
        private bool b_条件相同(string[] str_生成条件, List<string> list_条件, int int_记录行, DataTable dt)
        {
            bool b_相同;
            b_相同 = true;
            for (int i = 0; i < str_生成条件.Length; i++)
            {
                if (dt.Rows[int_记录行][str_生成条件[i]].ToString() != list_条件[i])
                {
                    b_相同 = false;
                    break;
                }
            }
            return b_相同;
        }

        private void btn_导出_Click(object sender, EventArgs e)
        {
            if (this.dgv_统计结果 == null)
            {
                return;
            }
            // The permission flag is checked before the save dialog opens, so a user without it
            // never picks a file.
            if (!global_Set.IsHave_表格工具使用权)
            {
                MessageBox.Show("您没有使用表格工具的权限!");
                return;
            }

            // An error message appears only when toExcel returns false. A cancelled dialog returns
            // true and stays silent.
            if (!toExcel())
            {
                MessageBox.Show("导出到Excel的操作失败");
                return;
            }
        }


        private bool toExcel()
        {
            // Cancelling the save dialog is not treated as a failure, so no error message is
            // shown.
            if (dialog_SaveExcel.ShowDialog() == DialogResult.Cancel)
            {
                return true;
            }
            string str1 = dialog_SaveExcel.FileName;
            // The grid is written to the path chosen in the dialog, whose filter limits the choice
            // to .xls names. The boolean result passes straight back to the click handler.
            return dgvToExcel.writeExcelFile(dgv_统计结果, str1, null, "");
        }


        /// <summary>
        /// Disposes the designer's component container, which owns txt_合计, before the base dialog
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides laying out controls, this sets the grid read-only with adding and deleting rows
        /// disabled, and hooks up the Load and export click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_统计结果 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_合计 = new TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btn_导出 = new DevComponents.DotNetBar.ButtonX();
            this.dialog_SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(-101, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(-207, 8);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Controls.Add(this.txt_合计);
            this.panel_Bottom.Controls.Add(this.btn_导出);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 355);
            this.panel_Bottom.Size = new System.Drawing.Size(674, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_导出, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_合计, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(664, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(10, 44);
            // 
            // btn_Close
            // 
            this.btn_Close.Visible = true;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(674, 40);
            this.lb_Caption.Text = "统计结果";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(577, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(674, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_统计结果);
            this.panel_Main.Size = new System.Drawing.Size(674, 399);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_统计结果, 0);
            // 
            // dgv_统计结果
            // 
            this.dgv_统计结果.AllowUserToAddRows = false;
            this.dgv_统计结果.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_统计结果.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_统计结果.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_统计结果.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_统计结果.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_统计结果.Location = new System.Drawing.Point(0, 6);
            this.dgv_统计结果.MultiSelect = false;
            this.dgv_统计结果.Name = "dgv_统计结果";
            this.dgv_统计结果.ReadOnly = true;
            this.dgv_统计结果.RowHeadersWidth = 23;
            this.dgv_统计结果.RowTemplate.Height = 23;
            this.dgv_统计结果.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_统计结果.ShowCellToolTips = false;
            this.dgv_统计结果.Size = new System.Drawing.Size(674, 356);
            this.dgv_统计结果.TabIndex = 6;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            // 
            // 
            // 
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(41, 24);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(530, 17);
            this.txt_合计.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "label1";
            // 
            // btn_导出
            // 
            this.btn_导出.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导出.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_导出.Location = new System.Drawing.Point(577, 15);
            this.btn_导出.Name = "btn_导出";
            this.btn_导出.Size = new System.Drawing.Size(76, 24);
            this.btn_导出.TabIndex = 17;
            this.btn_导出.Text = "导出到Excel";
            this.btn_导出.Click += new System.EventHandler(this.btn_导出_Click);
            // 
            // dialog_SaveExcel
            // 
            this.dialog_SaveExcel.DefaultExt = "xls";
            this.dialog_SaveExcel.Filter = "Excel文件(*.xls)|*.xls";
            this.dialog_SaveExcel.Title = "导出Excel文件";
            // 
            // Frm_统计结果
            // 
            this.ClientSize = new System.Drawing.Size(674, 439);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Frm_统计结果";
            this.Text = "统计结果";
            this.Load += new System.EventHandler(this.Frm_统计结果_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Bound to the table returned by refresh_统计 in Load, and used as the source for both the
        /// totals text and the Excel export.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_统计结果;
        private TextBoxLine txt_合计;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_导出;
        /// <summary>
        /// Default extension xls with a single Excel filter, so a name typed without an extension
        /// is saved as .xls.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dialog_SaveExcel;



    }
}
