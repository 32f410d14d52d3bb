/*
 * Lets a caller edit print text and font sizes through public fields. The caller sets the title,
 * header text, end text and the two font sizes, then shows the form modally. The Load handler
 * copies them into text boxes, turning the sizes into strings. OK parses the boxes back, using
 * DataType.strToInt for the sizes, sets DialogResult to OK and closes; Cancel closes with the
 * fields unchanged. Pressing Enter in the end-text box goes down the same OK path.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Web;
using DevComponents.Editors;

namespace Frame
{
    /// <summary>
    /// Dialog that edits print settings through public fields: the caller sets them before showing,
    /// and reads them back only when the result is OK.
    /// </summary>
    public class FrmD_打印设置 : Frame.FrmBaseDialog
    {
        public FrmD_打印设置()
        {
            // Must run before Load, since the Load handler writes into the text boxes created
            // here.
            InitializeComponent();
        }



        //窗口标题                    
        public string TheTitleText;
        //表格前文字
        public string TheHeaderText;
        //表格后文字
        public string TheEndText;
        //表格内文字字号
        public int int_表格字号;
        //标题文字字号
        public int int_标题字号;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Prompt;  //提示标签        
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TextNumBox txt_表格前文字;
        private TextNumBox txt_窗口标题;
        private TextNumBox txt_表格后文字;
        /// <summary>
        /// Public with no field copy, so callers read Checked directly; it starts checked and keeps
        /// whatever the user set even after Cancel.
        /// </summary>
        public System.Windows.Forms.CheckBox cb_自动调整列宽;
        private TextNumBox txt_标题字号;
        private System.Windows.Forms.Label label3;
        private TextNumBox txt_表格字号;
        private System.Windows.Forms.Label label6;

        //初始加载界面
        private void FrmD_打印设置_Load(object sender, System.EventArgs e)
        {
            //默认的表头文字
            this.txt_窗口标题.Text = this.TheTitleText;            
            //默认的表头文字
            this.txt_表格前文字.Text = this.TheHeaderText;
            //默认的表尾文字
            this.txt_表格后文字.Text = this.TheEndText;
            //默认的表格字号
            this.txt_表格字号.Text = this.int_表格字号.ToString();
            //默认的标题字号
            this.txt_标题字号.Text = this.int_标题字号.ToString();
            // Selecting the title text lets typing replace it at once.
            this.txt_窗口标题.SelectAll();
        }

        //按Okay按钮时
        private void btn_Ok_Click(object sender, EventArgs e)
        {           
            
            // Fields are written only on OK, so cancelling leaves the caller's values untouched.
            this.TheTitleText = this.txt_窗口标题.Text;
            //表格上写入的内容
            this.TheHeaderText = this.txt_表格前文字.Text;
            //表格下写入的内容
            this.TheEndText = this.txt_表格后文字.Text;
            //字号双向读取
            this.int_表格字号 = DataType.strToInt(this.txt_表格字号.Text);
            // Font sizes come from integer-only boxes that reject negatives; what an empty box
            // yields depends on DataType.strToInt.
            this.int_标题字号 = DataType.strToInt(this.txt_标题字号.Text);
            // Setting DialogResult before Close makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
            // Closing a modal form hides it instead of disposing it, so the caller can still read
            // the fields after ShowDialog returns.
            this.Close();
        }
        
        //按取消按钮时
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is copied back here, so the public fields keep the caller's values.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //在表尾写文字的文本框中
        private void txt_表格后文字_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the last text box confirms the dialog, since AcceptButton is null and Enter
            // is not bound to OK elsewhere.
            if (e.KeyCode == Keys.Return)
            {
                // PerformClick runs btn_Ok_Click, which saves the fields and closes the form.
                this.btn_Ok.PerformClick();
            }
        }

        //释放类
        protected override void Dispose(bool disposing)
        {
            // components may be null because InitializeComponent never creates it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the inherited panels while controls are placed, then resumed at
        /// the end. Each SetChildIndex(…, 0) call brings one control to the front in turn, so
        /// txt_标题字号, set last, ends on top of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_窗口标题 = new Frame.TextNumBox();
            this.txt_表格前文字 = new Frame.TextNumBox();
            this.txt_表格后文字 = new Frame.TextNumBox();
            this.cb_自动调整列宽 = new System.Windows.Forms.CheckBox();
            this.txt_标题字号 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_表格字号 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 177);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-39, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(402, 40);
            this.lb_Caption.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2362);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(349, 0);
            this.panel_Close.Size = new System.Drawing.Size(53, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(402, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_标题字号);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_表格字号);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.cb_自动调整列宽);
            this.panel_Main.Controls.Add(this.txt_表格后文字);
            this.panel_Main.Controls.Add(this.txt_表格前文字);
            this.panel_Main.Controls.Add(this.txt_窗口标题);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Size = new System.Drawing.Size(402, 221);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_窗口标题, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_表格前文字, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_表格后文字, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_自动调整列宽, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_表格字号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_标题字号, 0);
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(41, 37);
            this.lb_Prompt.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11204);
            this.lb_Prompt.Size = new System.Drawing.Size(77, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11226);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 66);
            this.label1.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8540);
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11240);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 95);
            this.label2.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8302);
            this.label2.Size = new System.Drawing.Size(91, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11256);
            // 
            // txt_窗口标题
            // 
            this.txt_窗口标题.allowDown = true;
            this.txt_窗口标题.allowEnter = true;
            this.txt_窗口标题.AllowNegative = true;
            this.txt_窗口标题.allowUp = true;
            this.txt_窗口标题.Border.Class = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(346);
            this.txt_窗口标题.DecimalPlaces = 0;
            this.txt_窗口标题.FocusHighlightEnabled = true;
            this.txt_窗口标题.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_窗口标题.Location = new System.Drawing.Point(109, 33);
            this.txt_窗口标题.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11272);
            this.txt_窗口标题.Size = new System.Drawing.Size(258, 23);
            this.txt_窗口标题.TabIndex = 0;
            // 
            // txt_表格前文字
            // 
            this.txt_表格前文字.allowDown = true;
            this.txt_表格前文字.allowEnter = true;
            this.txt_表格前文字.AllowNegative = true;
            this.txt_表格前文字.allowUp = true;
            this.txt_表格前文字.Border.Class = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(346);
            this.txt_表格前文字.DecimalPlaces = 0;
            this.txt_表格前文字.FocusHighlightEnabled = true;
            this.txt_表格前文字.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_表格前文字.Location = new System.Drawing.Point(109, 62);
            this.txt_表格前文字.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11292);
            this.txt_表格前文字.Size = new System.Drawing.Size(258, 23);
            this.txt_表格前文字.TabIndex = 1;
            // 
            // txt_表格后文字
            // 
            this.txt_表格后文字.allowDown = true;
            this.txt_表格后文字.allowEnter = true;
            this.txt_表格后文字.AllowNegative = true;
            this.txt_表格后文字.allowUp = true;
            this.txt_表格后文字.Border.Class = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(346);
            this.txt_表格后文字.DecimalPlaces = 0;
            this.txt_表格后文字.FocusHighlightEnabled = true;
            this.txt_表格后文字.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_表格后文字.Location = new System.Drawing.Point(109, 91);
            this.txt_表格后文字.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11314);
            this.txt_表格后文字.Size = new System.Drawing.Size(258, 23);
            this.txt_表格后文字.TabIndex = 2;
            this.txt_表格后文字.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_表格后文字_KeyDown);
            // 
            // cb_自动调整列宽
            // 
            this.cb_自动调整列宽.AutoSize = true;
            this.cb_自动调整列宽.Checked = true;
            this.cb_自动调整列宽.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_自动调整列宽.Location = new System.Drawing.Point(30, 153);
            this.cb_自动调整列宽.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11336);
            this.cb_自动调整列宽.Size = new System.Drawing.Size(110, 18);
            this.cb_自动调整列宽.TabIndex = 11;
            this.cb_自动调整列宽.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11358);
            this.cb_自动调整列宽.UseVisualStyleBackColor = true;
            // 
            // txt_标题字号
            // 
            this.txt_标题字号.allowDown = true;
            this.txt_标题字号.allowEnter = true;
            this.txt_标题字号.AllowNegative = false;
            this.txt_标题字号.allowUp = true;
            this.txt_标题字号.Border.Class = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(346);
            this.txt_标题字号.DecimalPlaces = 0;
            this.txt_标题字号.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_标题字号.Location = new System.Drawing.Point(262, 120);
            this.txt_标题字号.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11374);
            this.txt_标题字号.Size = new System.Drawing.Size(70, 23);
            this.txt_标题字号.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(196, 125);
            this.label3.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8464);
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11394);
            // 
            // txt_表格字号
            // 
            this.txt_表格字号.allowDown = true;
            this.txt_表格字号.allowEnter = true;
            this.txt_表格字号.AllowNegative = false;
            this.txt_表格字号.allowUp = true;
            this.txt_表格字号.Border.Class = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(346);
            this.txt_表格字号.DecimalPlaces = 0;
            this.txt_表格字号.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_表格字号.Location = new System.Drawing.Point(109, 120);
            this.txt_表格字号.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11408);
            this.txt_表格字号.Size = new System.Drawing.Size(70, 23);
            this.txt_表格字号.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 124);
            this.label6.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8318);
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11428);
            // 
            // FrmD_打印设置
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(402, 261);
            this.Name = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11442);
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_打印设置_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
