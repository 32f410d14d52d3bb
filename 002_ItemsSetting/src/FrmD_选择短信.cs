/*
 * Lets the user pick one saved message template or delete one. The grid lists only template names
 * read from the registry dictionary. Selecting a row loads that template's text into the read-only
 * box. OK copies the text into str_短信内容 and closes with OK, while delete removes the named entry
 * and reloads the grid.
 */
using System;
using Frame;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Data;

namespace ItemsSetting
{
    public class FrmD_选择短信 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox txt_短信内容;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;

        /// <summary>
        /// Set only when OK passes both checks; otherwise it keeps its previous value.
        /// </summary>
        public string str_短信内容;

        public FrmD_选择短信()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_短信内容 = new System.Windows.Forms.RichTextBox();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = Res.确定;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 234);
            this.panel_Bottom.Size = new System.Drawing.Size(542, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(301, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(542, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(477, 0);
            this.panel_Close.Size = new System.Drawing.Size(65, 40);
            // 
            // btn_导航
            // 
            this.btn_导航.Location = new System.Drawing.Point(50, 8);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(50, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(542, 40);
            this.lb_Caption.Text = Res.选择短信;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.txt_短信内容);
            this.panel_Main.Size = new System.Drawing.Size(542, 278);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_短信内容, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_删除, 0);
            // 
            // txt_短信内容
            // 
            this.txt_短信内容.Enabled = false;
            this.txt_短信内容.Location = new System.Drawing.Point(160, 0);
            this.txt_短信内容.MaxLength = 130;
            this.txt_短信内容.Name = "txt_短信内容";
            this.txt_短信内容.Size = new System.Drawing.Size(375, 228);
            this.txt_短信内容.TabIndex = 6;
            this.txt_短信内容.Text = Res.短信内容;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_Main.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(Res.字体, 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.名称});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(Res.字体, 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(4, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.ShowCellToolTips = false;
            this.dgv_Main.Size = new System.Drawing.Size(150, 207);
            this.dgv_Main.TabIndex = 7;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            // 
            // 名称
            // 
            this.名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.名称.DataPropertyName = Res.Name;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle4;
            this.名称.HeaderText = Res.Name;
            this.名称.Name = Res.Name;
            this.名称.ReadOnly = true;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Location = new System.Drawing.Point(6, 209);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(148, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 62;
            this.btn_删除.Text = Res.消息提示;
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // FrmD_选择短信
            // 
            this.ClientSize = new System.Drawing.Size(542, 318);
            this.Font = new System.Drawing.Font(Res.字体, 10.5F);
            this.Name = "FrmD_保存短信内容";
            this.Text = Res.选择短信;
            this.Load += new System.EventHandler(this.FrmD_保存短信内容_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmD_保存短信内容_Load(object sender, EventArgs e)
        {
            // With auto columns off, the grid shows only the designer's 名称 column, bound by its
            // DataPropertyName Res.Name.
            dgv_Main.AutoGenerateColumns = false;

            // The OK handler is attached here rather than in InitializeComponent, once per Load.
            this.btn_Ok.Click += btn_Ok_Click;

            refreshData();
        }


        private void refreshData()
        {
            txt_短信内容.Text = "";

            // Unbinding before rebinding makes the grid drop its old rows and current row before
            // the fresh table arrives.
            dgv_Main.DataSource = null;

            #region 短信模板
            DataTable dt客户短信列表 = new DataTable();

            // This column name must match the 名称 column's DataPropertyName, or the grid shows
            // empty cells.
            dt客户短信列表.Columns.Add(Res.Name, typeof(string));
            // Each key is a template name and only the names go into the grid; the text is read
            // again on each selection.
            Dictionary<string, string> 短信内容列表 = CommonX.LoadRegDictionary(Res.短信模板项目, Res.短信模板内容);
            // With no templates, the grid binds an empty table, so CurrentRow is null and OK is
            // refused.
            if (短信内容列表.Count > 0)
            {
                foreach (string 模板名称 in 短信内容列表.Keys)
                {
                    DataRow dr = dt客户短信列表.NewRow();
                    dr[Res.Name] = 模板名称;
                    dt客户短信列表.Rows.Add(dr);
                }
            }
            dgv_Main.DataSource = dt客户短信列表;
            #endregion
        }


        /// <summary>确定选择。</summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                MessageBox.Show(Res.msg请选择一个短信模板);
                // Resets DialogResult so the dialog stays open if the OK button carries its own
                // dialog result.
                this.DialogResult = DialogResult.None;
                return;
            }

            // The box is disabled, so its text only ever comes from the selected template; an
            // empty stored template is refused here.
            if (txt_短信内容.Text == "")
            {
                MessageBox.Show(Res.msg请选择或输入一个短信内容模板);
                this.DialogResult = DialogResult.None;
                return;
            }

            str_短信内容 = txt_短信内容.Text;

            this.DialogResult = DialogResult.OK;

            this.Close();
        }


        /// <summary>删除。</summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            #region 验证
            // With no row selected, delete does nothing and shows no message.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            #endregion

            #region 确认提示
            // Anything other than OK in the confirmation leaves the template untouched.
            if (MessageBox.Show(Res.msg确认删除, Res.消息提示, MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            #endregion

            #region 删除操作

            // The cell value is the template name, which is also the key passed to DeleteReg.
            if (!CommonX.DeleteReg(Res.短信模板项目, Res.短信模板内容, dgv_Main.CurrentRow.Cells[Res.Name].Value.ToString()))
            {
                MessageBox.Show(Res.删除失败);
                return;
            }

            #endregion

            #region 刷新界面

            // Reloads the list so the deleted name is gone and the text box is cleared.
            refreshData();

            #endregion

            // The success message is shown only after the grid has been rebuilt.
            MessageBox.Show(Res.删除成功);
        }


        /// <summary>双击明细表行事件。</summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row runs the same checks as OK and confirms the choice.
            this.btn_Ok.PerformClick();
        }


        /// <summary>选择表行事件。</summary>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // Rebinding or emptying the grid can leave no current row, so there is no name to look
            // up.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // A name with no stored text loads as "", which OK then refuses.
            txt_短信内容.Text = CommonX.LoadReg(Res.短信模板项目, Res.短信模板内容,
                dgv_Main.CurrentRow.Cells[Res.Name].Value.ToString(), "");
        }
    }
}
