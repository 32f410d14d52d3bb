/*
 * A single-line input dialog. The caller sets CaptionText, PromptText, returnText and is复制 before
 * showing it, because the Load handler reads them only once, into the title, caption label, prompt
 * label and text box. Clicking OK, or pressing Enter in the box, writes the edited text back into
 * returnText and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    public class Frm_InputDialog : FrmBaseDialog
    {
        public Frm_InputDialog()
        {
            InitializeComponent();
        }

        public string CaptionText;
        /// <summary>
        /// Serves as both the initial text of the box and the result; it is overwritten only by the
        /// OK handler.
        /// </summary>
        public string returnText;
        public string PromptText;
        public bool is复制 = false;

        #region 系统内置代码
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


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.txt_returnText = new Frame.TextNumBox();
            this.btn_复制 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 100);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(402, 40);
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(349, 0);
            this.panel_Close.Size = new System.Drawing.Size(53, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(45, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(402, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_复制);
            this.panel_Main.Controls.Add(this.txt_returnText);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Size = new System.Drawing.Size(402, 144);
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_returnText, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_复制, 0);
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(12, 18);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new System.Drawing.Size(63, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = "提示内容：";
            // 
            // txt_returnText
            // 
            this.txt_returnText.allowDown = true;
            this.txt_returnText.allowEnter = true;
            this.txt_returnText.AllowNegative = true;
            this.txt_returnText.allowUp = true;
            this.txt_returnText.Border.Class = "";
            this.txt_returnText.DecimalPlaces = 0;
            this.txt_returnText.FocusHighlightEnabled = true;
            this.txt_returnText.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_returnText.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_returnText.Location = new System.Drawing.Point(19, 38);
            this.txt_returnText.Name = "txt_returnText";
            this.txt_returnText.Size = new System.Drawing.Size(354, 23);
            this.txt_returnText.TabIndex = 10;
            this.txt_returnText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_returnText_KeyDown);
            // 
            // btn_复制
            // 
            this.btn_复制.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制.Location = new System.Drawing.Point(308, 9);
            this.btn_复制.Name = "btn_复制";
            this.btn_复制.Size = new System.Drawing.Size(65, 23);
            this.btn_复制.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制.TabIndex = 62;
            this.btn_复制.Text = "复制内容";
            this.btn_复制.Visible = false;
            this.btn_复制.Click += new System.EventHandler(this.btn_复制_Click);
            // 
            // Frm_InputDialog
            // 
            this.ClientSize = new System.Drawing.Size(402, 184);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_InputDialog";
            this.Shown += new System.EventHandler(this.Frm_InputDialog_Shown);
            this.Load += new System.EventHandler(this.Frm_InputDialog_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Prompt;
        private TextNumBox txt_returnText;
        private DevComponents.DotNetBar.ButtonX btn_复制;

        #endregion

        #endregion

        private void Frm_InputDialog_Load(object sender, EventArgs e)
        {
            this.btn_复制.Visible = this.is复制;
            this.Text = this.CaptionText;
            this.lb_Caption.Text = this.CaptionText;
            this.txt_returnText.Text = this.returnText;
            this.lb_Prompt.Text = this.PromptText;
            // A focus request made before the form is visible may not stick, so the Shown handler
            // repeats it.
            this.txt_returnText.Focus();
        }
        private void Frm_InputDialog_Shown(object sender, EventArgs e)
        {
            this.txt_returnText.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            returnText = this.txt_returnText.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // returnText keeps whatever the caller set, so callers should check DialogResult
            // before reading it.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void txt_returnText_KeyDown(object sender, KeyEventArgs e)
        {
            // Routing Enter through PerformClick makes it take the same path as clicking OK.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void btn_复制_Click(object sender, EventArgs e)
        {
            // Copies the label text, which is the PromptText set at Load.
            Clipboard.SetDataObject(this.lb_Prompt.Text);
            MessageBox.Show("提示信息：" + this.lb_Prompt.Text + "已经复制到剪贴板。");
        }
    }
}
