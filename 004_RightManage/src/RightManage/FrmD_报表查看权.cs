/*
 * Lets the user pick a set of custom reports from a grid with a checkbox column. A caller sets
 * _reportIDs to a comma list before the form loads, then Load binds every report and ticks the
 * rows whose ReportID is in that list. Clicks on the checkbox column and the two bulk buttons
 * change the 0/1 cell values, and the OK handler writes the ticked IDs and names back into
 * _reportIDs and _reportNames. The static return_报表查询范围 turns a stored ID list into report names
 * without showing the dialog. Both code paths pass ID lists through toSafeIdList before putting
 * them into SQL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace RightManage
{
    /// <summary>
    /// Reuses the panels, caption and btn_Ok inherited from FrmBaseDialog; InitializeComponent
    /// resizes them and adds the grid and the two bulk-select buttons.
    /// </summary>
    public class FrmD_报表查看权 : FrmBaseDialog
    {

        private System.ComponentModel.IContainer components;

        private LabelX lb_提示;
        private DataGridViewX dgv_Main;
        private ButtonX btn_全不选;
        private ButtonX btn_全选;
        /// <summary>
        /// Holds an int 0 or 1 rather than a bool. The column is read-only, so values change only
        /// through the click handler and the two bulk buttons.
        /// </summary>
        private DataGridViewCheckBoxColumn 选中;
        private DataGridViewTextBoxColumn ReportID;
        private DataGridViewTextBoxColumn 报表名称;
        /// <summary>
        /// Serves as input and output: read by Load to pre-tick rows, and overwritten by
        /// btn_Ok_Click with the ticked IDs, for example "1,5,9".
        /// </summary>
        public string _reportIDs = "";
        /// <summary>
        /// Output only: Load never reads it, and btn_Ok_Click rebuilds it in the same order as
        /// _reportIDs.
        /// </summary>
        public string _reportNames = "";

        #region 代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lb_提示 = new DevComponents.DotNetBar.LabelX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ReportID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.报表名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_全选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全不选 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_全不选);
            this.panel_Bottom.Controls.Add(this.btn_全选);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 274);
            this.panel_Bottom.Size = new System.Drawing.Size(494, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_全选, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_全不选, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(253, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(494, 40);
            this.lb_Caption.Text = "选择报表";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(397, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(494, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Size = new System.Drawing.Size(494, 318);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.BackgroundStyle.Class = "";
            this.lb_提示.Location = new System.Drawing.Point(17, 23);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(180, 20);
            this.lb_提示.TabIndex = 6;
            this.lb_提示.Text = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.选中,
            this.ReportID,
            this.报表名称});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(12, 45);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(470, 219);
            this.dgv_Main.StandardTab = true;
            this.dgv_Main.TabIndex = 7;
            this.dgv_Main.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellClick);
            // 
            // 选中
            // 
            this.选中.DataPropertyName = "选中";
            this.选中.HeaderText = "选中";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.选中.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.选中.Width = 45;
            // 
            // ReportID
            // 
            this.ReportID.DataPropertyName = "ReportID";
            this.ReportID.HeaderText = "ReportID";
            this.ReportID.Name = "ReportID";
            this.ReportID.ReadOnly = true;
            this.ReportID.Visible = false;
            // 
            // 报表名称
            // 
            this.报表名称.DataPropertyName = "报表名称";
            this.报表名称.HeaderText = "报表名称";
            this.报表名称.Name = "报表名称";
            this.报表名称.ReadOnly = true;
            this.报表名称.Width = 330;
            // 
            // btn_全选
            // 
            this.btn_全选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全选.Location = new System.Drawing.Point(13, 8);
            this.btn_全选.Name = "btn_全选";
            this.btn_全选.Size = new System.Drawing.Size(57, 26);
            this.btn_全选.TabIndex = 58;
            this.btn_全选.Text = "全选";
            this.btn_全选.Click += new System.EventHandler(this.btn_全选_Click);
            // 
            // btn_全不选
            // 
            this.btn_全不选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全不选.Location = new System.Drawing.Point(76, 8);
            this.btn_全不选.Name = "btn_全不选";
            this.btn_全不选.Size = new System.Drawing.Size(57, 26);
            this.btn_全不选.TabIndex = 58;
            this.btn_全不选.Text = "全不选";
            this.btn_全不选.Click += new System.EventHandler(this.btn_全不选_Click);
            // 
            // FrmD_报表查看权
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(494, 358);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.MaximizeBox = true;
            this.Name = "FrmD_报表查看权";
            this.Text = "FrmD_报表查看权";
            this.Load += new System.EventHandler(this.FrmD_报表查看权_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public FrmD_报表查看权()
        {
            InitializeComponent();
        }

        private void FrmD_报表查看权_Load(object sender, EventArgs e)
        {
            // Columns are declared in the designer and bound by DataPropertyName; auto-generation
            // would add duplicate columns.
            this.dgv_Main.AutoGenerateColumns = false;

            string sqlTmp = "select t.* from os_CustomReport t";
            // This first result gives the full list of rows the user can choose from.
            Parameters.os_CustomReport osTmp = Parameters.biz_CustomReport.Query_osByCond(sqlTmp);
            if (osTmp != null)
            {
                // Grid rows follow the order of the query result, which is also the order
                // btn_Ok_Click writes IDs in.
                this.dgv_Main.DataSource = osTmp.objs;
            }

            // This second query fetches only the reports already granted, so the loop below can
            // tick their rows.
            sqlTmp = "select t.* from os_CustomReport t";
            if (_reportIDs != "")
            {
                sqlTmp = "select t.* from os_CustomReport t where t.ReportID in(" + toSafeIdList(_reportIDs) + ")";
            }
            Parameters.os_CustomReport osTmp1 = Parameters.biz_CustomReport.Query_osByCond(sqlTmp);

            if (osTmp1 == null)
                return;

            // Pre-ticking is skipped when no IDs were passed in, because the second query then
            // returns every report and would tick all rows.
            if (_reportIDs.Trim() == "")
                return;

            for (int xTmp0 = 0; xTmp0 < this.dgv_Main.Rows.Count; xTmp0++)
            {
                // The hidden ReportID cell is converted with int_from_obj before the lookup, so
                // the cost grows with rows times granted reports.
                if (isHave_ID(Frame.DataType.int_from_obj(this.dgv_Main.Rows[xTmp0].Cells["ReportID"].Value), osTmp1))
                {
                    // Sets 1, the same value btn_Ok_Click and the toggle treat as ticked.
                    this.dgv_Main.Rows[xTmp0].Cells["选中"].Value = 1;
                }
            }
        }

        #region 方法

        /// <summary>
        /// Linear search over the granted set, run once per grid row. Returns false when the set
        /// has no objects.
        /// </summary>
        private bool isHave_ID(int reportID, Parameters.os_CustomReport osTmp)
        {
            bool result = false;
            // Stops at the first match, so duplicate IDs in the granted set do no harm.
            for (int iTmp = 0; iTmp < osTmp.objs.Length; iTmp++)
            {
                if (osTmp.objs[iTmp].ReportID == reportID)
                {
                    result = true;
                    break;
                }

            }
            return result;
        }

        /// <summary>
        /// Rebuilds a comma list from only the entries that parse as int, so the result can be
        /// pasted into an IN clause. Example: " 3, x,7" becomes "3,7".
        /// </summary>
        private static string toSafeIdList(string ids)
        {
            List<string> listTmp = new List<string>();
            if (ids != null)
            {
                foreach (string sTmp in ids.Split(','))
                {
                    int idTmp;
                    // Entries that fail to parse are dropped, including empty ones from input such
                    // as "1,,2". Parsed values are written back in canonical form, so " 007"
                    // becomes "7".
                    if (int.TryParse(sTmp.Trim(), out idTmp))
                    {
                        listTmp.Add(idTmp.ToString());
                    }
                }
            }
            // Returning the literal null keeps the IN clause valid when no ID parses; "in(null)"
            // matches no row, so an input like "a,b" selects nothing instead of producing broken
            // SQL.
            return listTmp.Count > 0 ? string.Join(",", listTmp.ToArray()) : "null";
        }

        /// <summary>
        /// Rebuilds _reportIDs and _reportNames from the ticked rows in grid order. Callers read
        /// these fields after the dialog closes.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this._reportIDs = "";
            this._reportNames = "";
            // IDs and names are appended in the same pass, so the nth ID matches the nth name.
            int iTmp = 0;
            while (iTmp < this.dgv_Main.Rows.Count)
            {
                if (Frame.DataType.int_from_obj(this.dgv_Main.Rows[iTmp].Cells["选中"].Value) == 1)
                {
                    this._reportIDs = this._reportIDs + "," + this.dgv_Main.Rows[iTmp].Cells["ReportID"].Value.ToString();
                    this._reportNames = this._reportNames + "," + this.dgv_Main.Rows[iTmp].Cells["报表名称"].Value.ToString();
                }
                iTmp++;
            }
            // Each chosen item is appended with a leading comma, so trimming commas from both ends
            // leaves "1,5,9". With nothing ticked, both strings are empty.
            this._reportIDs = this._reportIDs.Trim(",".ToArray());
            this._reportNames = this._reportNames.Trim(",".ToArray());
        }

        private void dgv_Main_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;

            // Header clicks arrive with RowIndex -1 and are ignored by this guard; clicks on the
            // name column do not toggle.
            if (((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
                && (this.dgv_Main.Columns[e.ColumnIndex].Name == "选中"))
            {
                // The checkbox column is read-only, so a click toggles the value here between 0
                // and 1; a null or empty cell is read as 0 by int_from_obj and becomes 1.
                this.dgv_Main.Rows[rowIndex].Cells["选中"].Value = 1 - Frame.DataType.int_from_obj(this.dgv_Main.Rows[rowIndex].Cells["选中"].Value);
            }
        }

        /// <summary>
        /// Ticks every row, including rows the user never scrolled to, by writing 1 directly to
        /// each cell.
        /// </summary>
        private void btn_全选_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                this.dgv_Main.Rows[i].Cells["选中"].Value = 1;
            }
        }

        /// <summary>
        /// Writes 0 to every row; clicking OK afterwards leaves both output fields empty.
        /// </summary>
        private void btn_全不选_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                this.dgv_Main.Rows[i].Cells["选中"].Value = 0;
            }
        }
        #endregion

        /// <summary>
        /// Turns a comma list of report IDs into their names joined by commas. Returns an empty
        /// string for blank input or a failed query, and throws on null input.
        /// </summary>
        public static string return_报表查询范围(string reportIDs)
        {
            // Whitespace-only input such as "  " returns early without running a query.
            if (reportIDs.Trim() == "")
            {
                return "";
            }

            // Query_osByCond takes the condition only and selects every column of the reports.
            string _reportIDs = "ReportID in(" + toSafeIdList(reportIDs) + ")";

            // With input like "a,b", toSafeIdList yields "null", so the query matches no report
            // and the method returns an empty string after the loop.
            Parameters.os_CustomReport osTmp = Parameters.biz_CustomReport.Query_osByCond(_reportIDs);
            if (osTmp != null)
            {
                _reportIDs = "";
                for (int iTmp = 0; iTmp < osTmp.objs.Length; iTmp++)
                {
                    // Names come in query order, not input order, and any IDs with no matching
                    // report are dropped.
                    _reportIDs = _reportIDs + "," + osTmp.objs[iTmp].报表名称;
                }
                return _reportIDs.Trim(",".ToArray());
            }
            else
            {
                return "";
            }
        }
        #endregion

    }
}
