/*
 * A dialog for typing a SQL query and checking that it runs before it is accepted, with three
 * buttons that fill the box with sample queries. A caller can set _str_SQL before showing the
 * dialog, and the Load handler puts that text in the box. On OK, a copy of the text has its
 * placeholders filled and is run through base_db.dbFunction.GetDataSet_throw. Only when that run
 * succeeds does the dialog set _str_SQL, return DialogResult.OK and close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using Frame;
using Frame.Database;

namespace Common
{
    public class FrmD_录入SQL : FrmBaseDialog
    {
        /// <summary>
        /// Set before showing to edit an existing query; holds the accepted text after OK.
        /// </summary>
        public string _str_SQL;

        private System.ComponentModel.IContainer components;
        private Frame.TextNumBox txt_SQL;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_表格语句;
        private DevComponents.DotNetBar.ButtonX btn_饼形图语句;
        private DevComponents.DotNetBar.ButtonX btn_柱状图语句;

        public FrmD_录入SQL()
        {
            InitializeComponent();

            // Starting at "" means the Load handler keeps the designer's empty box unless a caller
            // has set a value.
            _str_SQL = "";

        }

        private void FrmD_查询性能设置_Load(object sender, EventArgs e)
        {
            // Only a non-empty value replaces the box text.
            if (_str_SQL != "") //传入编辑的语句
                txt_SQL.Text = _str_SQL;
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The trimmed text is used only for the emptiness test and for the test copy. The
            // saved value is read again from txt_SQL.Text, so it keeps its surrounding whitespace.
            string str_SQL = txt_SQL.Text.Trim();
            // An empty or whitespace-only query is accepted as "" without a test run.
            if (str_SQL == "")
            {
                _str_SQL = "";
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            try
            {
                ///动态生成当前日期
                str_SQL = str_SQL.Replace("@年份", DateTime.Now.ToString("yyyy"));
                // @日期 is also filled with the four-digit year, the same as @年份, so the test run
                // only checks that the query executes.
                str_SQL = str_SQL.Replace("@日期", DateTime.Now.ToString("yyyy"));
                // For the test run the month is always 1, so "@月份 月份" becomes "1 月份".
                str_SQL = str_SQL.Replace("@月份", "1");
                // Removes every '#', including any inside string literals.
                str_SQL = str_SQL.Replace("#", "");

                // Only the tested copy is rewritten for SQL Server; the text in the box is left
                // unchanged.
                if (!global_Set.isAccessDatabase)
                    str_SQL = str_SQL.Replace("FORMAT(", "CONVERT(varchar(10),"); //SQL Server下的SQL语句转换

                // Any exception here keeps the dialog open with the message shown and leaves
                // _str_SQL unchanged.
                base_db.dbFunction.GetDataSet_throw(str_SQL);
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL语句有问题！" + ex.Message);
                return;
            }

            // The saved text is the box text, not the tested copy, so placeholders and '#' stay in
            // it for later runs; on SQL Server, CONVERT(varchar(10), is turned back into FORMAT(
            // so the stored query keeps one spelling whichever database tested it.
            if (!global_Set.isAccessDatabase)
                _str_SQL = txt_SQL.Text.Replace("CONVERT(varchar(10),", "FORMAT(");
            else
                _str_SQL = txt_SQL.Text;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        ///表格语句
        /// </summary>
        private void btn_表格语句_Click(object sender, EventArgs e)
        {
            // The table template selects every placeholder as its own column. This shows how a
            // filled value appears as a constant column in each row.
            txt_SQL.Text = "SELECT numid1,numid2,stringid1,stringid2,numname,stringname,@年份 年份,@月份 月份,@日期 日期  \r\nFROM t_data_Test";
        }

        /// <summary>
        ///柱状图语句
        /// </summary>
        private void btn_柱状图语句_Click(object sender, EventArgs e)
        {
            // The lines are joined with \r\n so each '--' comment ends at its own line and does
            // not hide the next clause. The template returns the columns name and value.
            txt_SQL.Text = "SELECT convert(Nvarchar(10),@日期) name,sum(numcost) value  \r\nFROM t_data_Test \r\nwhere  YEAR(@日期) = @年份   --过滤1条  \r\ngroup by @日期    --分组1条  ";
        }

        /// <summary>
        ///饼形图语句
        /// </summary>
        private void btn_饼形图语句_Click(object sender, EventArgs e)
        {
            // Empty stringarea1 values are grouped under the label '无', so no slice has a blank
            // name. Like the bar template, it returns the columns name and value.
            txt_SQL.Text = "SELECT case when stringarea1='' then '无' else stringarea1 end name,sum(numcost) value  \r\nFROM t_data_Test \r\ngroup by stringarea1";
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
        /// Places the text box, label and three template buttons on the inherited panel_Main. Wires
        /// the Load handler, the OK button and the template buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_SQL = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_表格语句 = new DevComponents.DotNetBar.ButtonX();
            this.btn_柱状图语句 = new DevComponents.DotNetBar.ButtonX();
            this.btn_饼形图语句 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Cancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Cancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Cancel.Location = new System.Drawing.Point(114, 8);
            this.btn_Cancel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Cancel.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Cancel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // btn_Ok
            // 
            this.btn_Ok.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Ok.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Ok.Location = new System.Drawing.Point(8, 8);
            this.btn_Ok.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Ok.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 417);
            this.panel_Bottom.Size = new System.Drawing.Size(928, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(703, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(225, 44);
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.Style = DevComponents.DotNetBar.eBallonStyle.Balloon;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(928, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(826, 0);
            this.panel_Close.Size = new System.Drawing.Size(102, 40);
            this.panel_Close.Visible = false;
            // 
            // btn_导航
            // 
            this.btn_导航.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_导航.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_导航.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_导航.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_导航.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_导航.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_导航.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // btn_Close
            // 
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Close.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Close.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Close.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Close.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Close.Size = new System.Drawing.Size(94, 26);
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Close.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(928, 40);
            this.lb_Caption.Text = "录入SQL";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_饼形图语句);
            this.panel_Main.Controls.Add(this.btn_柱状图语句);
            this.panel_Main.Controls.Add(this.btn_表格语句);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_SQL);
            this.panel_Main.Size = new System.Drawing.Size(928, 461);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_表格语句, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_柱状图语句, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_饼形图语句, 0);
            // 
            // txt_SQL
            // 
            this.txt_SQL.allowDown = true;
            this.txt_SQL.allowEnter = true;
            this.txt_SQL.AllowNegative = true;
            this.txt_SQL.allowUp = true;
            this.txt_SQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SQL.Border.Class = "TextBoxBorder";
            this.txt_SQL.DecimalPlaces = 2;
            this.txt_SQL.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_SQL.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_SQL.Location = new System.Drawing.Point(4, 47);
            this.txt_SQL.Multiline = true;
            this.txt_SQL.Name = "txt_SQL";
            this.txt_SQL.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_SQL.Size = new System.Drawing.Size(917, 364);
            this.txt_SQL.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(497, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "SQL语句中可使用@年份、@月份、@日期，保存前将校验语句是否可执行";
            // 
            // btn_表格语句
            // 
            this.btn_表格语句.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_表格语句.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_表格语句.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_表格语句.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_表格语句.Location = new System.Drawing.Point(668, 12);
            this.btn_表格语句.Name = "btn_表格语句";
            this.btn_表格语句.Size = new System.Drawing.Size(80, 29);
            this.btn_表格语句.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_表格语句.TabIndex = 26;
            this.btn_表格语句.Text = "表格语句";
            this.btn_表格语句.Click += new System.EventHandler(this.btn_表格语句_Click);
            // 
            // btn_柱状图语句
            // 
            this.btn_柱状图语句.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_柱状图语句.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_柱状图语句.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_柱状图语句.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_柱状图语句.Location = new System.Drawing.Point(754, 13);
            this.btn_柱状图语句.Name = "btn_柱状图语句";
            this.btn_柱状图语句.Size = new System.Drawing.Size(80, 29);
            this.btn_柱状图语句.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_柱状图语句.TabIndex = 26;
            this.btn_柱状图语句.Text = "柱状图语句";
            this.btn_柱状图语句.Click += new System.EventHandler(this.btn_柱状图语句_Click);
            // 
            // btn_饼形图语句
            // 
            this.btn_饼形图语句.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_饼形图语句.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_饼形图语句.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_饼形图语句.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_饼形图语句.Location = new System.Drawing.Point(840, 12);
            this.btn_饼形图语句.Name = "btn_饼形图语句";
            this.btn_饼形图语句.Size = new System.Drawing.Size(80, 29);
            this.btn_饼形图语句.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_饼形图语句.TabIndex = 26;
            this.btn_饼形图语句.Text = "饼形图语句";
            this.btn_饼形图语句.Click += new System.EventHandler(this.btn_饼形图语句_Click);
            // 
            // FrmD_录入SQL
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(928, 501);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_录入SQL";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_查询性能设置_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
