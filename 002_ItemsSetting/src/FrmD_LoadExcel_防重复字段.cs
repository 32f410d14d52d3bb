/*
 * A dialog for choosing which import fields to read from an Excel load. It returns a comma-joined
 * list of the ticked fields' display texts and a flag for generating pinyin codes automatically.
 * On load, the list is filled from a query over the Type_导入字段 enum entries, and fixed positions
 * are pre-ticked. OK rebuilds the result from the ticked items and rejects an empty selection. The
 * selection-change handler ticks the 商家编码 entry again if the user unticks it. Callers read the two
 * public fields after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public class FrmD_LoadExcel_防重复字段 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Result of the dialog: ticked names joined by commas with the outer commas trimmed, e.g.
        /// "a,b"; it is left empty when no field is ticked.
        /// </summary>
        public string _str_字段列表;
        public Boolean _Is_自动生成拼音码;
        int _height_缩放值 = 160;
        private System.ComponentModel.IContainer components = null;

        public FrmD_LoadExcel_防重复字段()
        {
            InitializeComponent();
            _str_字段列表 = "";
            _Is_自动生成拼音码 = true;
        }

        private void FrmD_LoadExcel_防重复字段_Load(object sender, EventArgs e)
        {
            Frame.os_Enum o = Frame.biz_Enum.QueryAll(typeof(Type_导入字段));
            if (o != null)
            {
                // Items are Frame.o_Enum objects, and the text shown comes from their
                // DisplayMember property, which is the same text GetItemText reads back when OK
                // builds the result.
                this.list_字段列表.DataSource = o.objs;
                this.list_字段列表.DisplayMember = "DisplayMember";
                this.list_字段列表.ValueMember = "SelectedValue";
                this.list_字段列表.SelectedIndex = 0;
            }
            // These indexes assume the enum list has at least eight entries, and they run even
            // when the query returns null, so an empty list throws here.
            this.list_字段列表.SetItemChecked(0, true);
            this.list_字段列表.SetItemChecked(1, true);
            this.list_字段列表.SetItemChecked(3, true);
            this.list_字段列表.SetItemChecked(2, true);
            this.list_字段列表.SetItemChecked(6, true);
            this.list_字段列表.SetItemChecked(7, true);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Cleared first so that each OK press rebuilds the list from scratch instead of
            // appending to an earlier attempt.
            _str_字段列表 = "";
            foreach (object o in this.list_字段列表.CheckedItems)
            {
                // Each checked item's display text is added after a leading comma, so "a,b" builds
                // as ",a,b" and the trim below removes the extra comma.
                this._str_字段列表 = this._str_字段列表 + "," +this.list_字段列表.GetItemText(o);
            }

            if (_str_字段列表 == "")
            {
                MessageBox.Show("请至少选择1个字段!");
                this.list_字段列表.Focus();
                // None keeps the dialog open when nothing is ticked, so the caller never receives
                // an empty field list with an OK result.
                this.DialogResult = DialogResult.None;
                return;
            }

            // The pinyin flag is copied only on a successful OK, so a cancelled dialog keeps the
            // constructor default of true.
            this._Is_自动生成拼音码 = this.chk_自动生成拼音码.Checked;

            this._str_字段列表=this._str_字段列表.Trim(new char[] { ','});
        }

        private void list_字段列表_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckedListBox clb = (CheckedListBox)sender;
            Frame.o_Enum item = (Frame.o_Enum)this.list_字段列表.SelectedItem;
            // Index 7 is the required 商家编码 field, which the load handler checks by default; if the
            // user unticks it, it is ticked again and a message is shown.
            if (item.SelectedValue == 7)
            {
                Boolean is_设置 = false;
                foreach (object o in this.list_字段列表.CheckedItems)
                {
                    // The entry counts as ticked when a ticked item's display text equals the 商家编码
                    // enum member's name.
                    if (this.list_字段列表.GetItemText(o) == Type_导入字段.商家编码.ToString())
                    {
                        is_设置 = true;
                        break;
                    }
                }

                if (is_设置 == false)
                {
                    this.list_字段列表.SetItemChecked(7, true);
                    MessageBox.Show("商家编码字段是必须选择的!");
                }
            }
        }
        /// <summary>
        /// Disposes the designer component container, then lets the base dialog release its own
        /// resources.
        /// </summary>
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
        /// The OK button and the panels come from Frame.FrmBaseDialog; this method adds the field
        /// list, labels and checkbox to panel_Main and wires the OK, selection-change and Load
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.list_字段列表 = new System.Windows.Forms.CheckedListBox();
            this.lb_说明 = new System.Windows.Forms.Label();
            this.chk_自动生成拼音码 = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(415, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label32);
            this.panel_Main.Controls.Add(this.chk_自动生成拼音码);
            this.panel_Main.Controls.Add(this.lb_说明);
            this.panel_Main.Controls.Add(this.list_字段列表);
            this.panel_Main.Size = new System.Drawing.Size(415, 271);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.list_字段列表, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_说明, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_自动生成拼音码, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label32, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 227);
            this.panel_Bottom.Size = new System.Drawing.Size(415, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(174, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(325, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(415, 40);
            this.lb_Caption.Text = "选择导入字段";
            // 
            // list_字段列表
            // 
            this.list_字段列表.CheckOnClick = true;
            this.list_字段列表.FormattingEnabled = true;
            this.list_字段列表.Location = new System.Drawing.Point(70, 55);
            this.list_字段列表.Name = "list_字段列表";
            this.list_字段列表.Size = new System.Drawing.Size(284, 148);
            this.list_字段列表.TabIndex = 6;
            this.list_字段列表.SelectedValueChanged += new System.EventHandler(this.list_字段列表_SelectedValueChanged);
            // 
            // lb_说明
            // 
            this.lb_说明.Location = new System.Drawing.Point(67, 33);
            this.lb_说明.Name = "lb_说明";
            this.lb_说明.Size = new System.Drawing.Size(353, 22);
            this.lb_说明.TabIndex = 7;
            this.lb_说明.Text = "根据导入的Excel，选择需要的字段,商家编码字段是必须选择的.\r\n表格字段来源于Excel中的工作表名或网页中的网页表名.";
            this.lb_说明.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_自动生成拼音码
            // 
            this.chk_自动生成拼音码.AutoSize = true;
            this.chk_自动生成拼音码.Checked = true;
            this.chk_自动生成拼音码.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_自动生成拼音码.Location = new System.Drawing.Point(51, 12);
            this.chk_自动生成拼音码.Name = "chk_自动生成拼音码";
            this.chk_自动生成拼音码.Size = new System.Drawing.Size(124, 18);
            this.chk_自动生成拼音码.TabIndex = 8;
            this.chk_自动生成拼音码.Text = "自动生成拼音码";
            this.chk_自动生成拼音码.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.Color.Gray;
            this.label32.Location = new System.Drawing.Point(68, 207);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(329, 12);
            this.label32.TabIndex = 101;
            this.label32.Text = "所有条码和款号的细码、颜色、尺码的拼音码会根据商品名称自动获取\r\n";
            // 
            // FrmD_LoadExcel_防重复字段
            // 
            this.ClientSize = new System.Drawing.Size(415, 311);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_LoadExcel_防重复字段";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_LoadExcel_防重复字段_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.CheckedListBox list_字段列表;
        private System.Windows.Forms.Label lb_说明;
        private System.Windows.Forms.CheckBox chk_自动生成拼音码;
        private System.Windows.Forms.Label label32;
    }
}
