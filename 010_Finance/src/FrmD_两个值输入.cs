/*
 * Collects up to two text values in a dialog. Callers fill the public label, visibility,
 * decimal-place and maximum fields before showing it. Load applies those fields to the caption,
 * labels and boxes. OK checks the first value against the maximum, then copies both boxes into
 * Value_名称 and Value_信息, which the caller reads once the dialog returns OK.
 */
using System; 
using System.ComponentModel; 
using System.Drawing; 
using DevComponents.DotNetBar; 
using System.Windows.Forms; 
using Common; namespace Finance {/// <summary>
/// FrmD_两个值输入的摘要说明
/// </summary> 
public class FrmD_两个值输入 : Frame.FrmBaseDialog {private System.ComponentModel.IContainer components; 
    private Frame.TextNumBox txt_名称; 
    private System.Windows.Forms.Label lb_名称; 
    private System.Windows.Forms.Label lb_Msg; 
    private Frame.TextNumBox txt_信息; 
    private System.Windows.Forms.Label lb_信息; 
    /// <summary>
    /// Stays hidden with empty text unless the title is exactly 默认最高授信额.
    /// </summary>
    private System.Windows.Forms.Label lb_元; 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>  
    protected override void Dispose(bool disposing) 
    {if (disposing && (components != null)) 
        {components.Dispose();} 
    base.Dispose(disposing);} /// <summary> 
    /// 不可以使用代码编辑器修改这个方法的内容。
    /// </summary> 
    private void InitializeComponent() { 
        this.txt_名称 = new Frame.TextNumBox(); 
        this.lb_名称 = new System.Windows.Forms.Label(); 
        this.lb_Msg = new System.Windows.Forms.Label(); 
        this.lb_信息 = new System.Windows.Forms.Label(); 
        this.txt_信息 = new Frame.TextNumBox(); 
        this.lb_元 = new System.Windows.Forms.Label(); 
        this.panel_Bottom.SuspendLayout(); 
        this.panel_BottomBtn.SuspendLayout(); 
        this.panel_Close.SuspendLayout(); 
        this.panel_Top.SuspendLayout(); 
        this.panel_Main.SuspendLayout(); 
        this.SuspendLayout(); 
        // 
        // btn_Ok
        // 
        this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None; this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);     
        // 
        // panel_Bottom
        // 
        this.panel_Bottom.Controls.Add(this.lb_Msg); this.panel_Bottom.Location = new System.Drawing.Point(0, 73); this.panel_Bottom.Size = new System.Drawing.Size(394, 44); this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0); this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);     
        // 
        // panel_BottomBtn
        // 
        this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);     
        // 
        // btn_Close
        // 
        this.btn_Close.Location = new System.Drawing.Point(-72, 5);     
        // 
        // panel_Close
        // 
        this.panel_Close.Location = new System.Drawing.Point(374, 0); this.panel_Close.Size = new System.Drawing.Size(20, 40);     
        // 
        // panel_Top
        // 
        this.panel_Top.Size = new System.Drawing.Size(394, 40); this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center; this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White; this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255); this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder; this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText; this.panel_Top.Style.GradientAngle = 90;     
        // 
        // panel_Main
        // 
        this.panel_Main.Controls.Add(this.lb_元); this.panel_Main.Controls.Add(this.txt_名称); this.panel_Main.Controls.Add(this.txt_信息); this.panel_Main.Controls.Add(this.lb_信息); this.panel_Main.Controls.Add(this.lb_名称); this.panel_Main.Size = new System.Drawing.Size(394, 117); this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center; this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground; this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2; this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder; this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText; this.panel_Main.Style.GradientAngle = 90; this.panel_Main.TabIndex = 0; this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0); this.panel_Main.Controls.SetChildIndex(this.lb_信息, 0); this.panel_Main.Controls.SetChildIndex(this.txt_信息, 0); this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0); this.panel_Main.Controls.SetChildIndex(this.lb_元, 0); this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);     
        // 
        // lb_Caption
        // 
        this.lb_Caption.Size = new System.Drawing.Size(394, 40); this.lb_Caption.Text = "";     
        // 
        // txt_名称
        // 
        this.txt_名称.allowDown = true; this.txt_名称.allowEnter = true; this.txt_名称.AllowNegative = true; this.txt_名称.allowUp = true; this.txt_名称.Border.Class = ""; this.txt_名称.DecimalPlaces = 0; this.txt_名称.FocusHighlightEnabled = true; this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;this.txt_名称.Location = new System.Drawing.Point(59, 15); this.txt_名称.MaxLength = 50; this.txt_名称.Name = "txt_名称"; this.txt_名称.Size = new System.Drawing.Size(270, 23); this.txt_名称.TabIndex = 0;     
        // 
        // lb_名称
        // 
        this.lb_名称.Location = new System.Drawing.Point(10, 17); this.lb_名称.Name = "lb_名称";this.lb_名称.Size = new System.Drawing.Size(41, 21); this.lb_名称.TabIndex = 45; this.lb_名称.Text = "名称"; this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;     
        // 
        // lb_Msg
        // 
        this.lb_Msg.AutoSize = true;this.lb_Msg.Location = new System.Drawing.Point(4, 8); this.lb_Msg.Name = "lb_Msg";this.lb_Msg.Size = new System.Drawing.Size(49, 14); this.lb_Msg.TabIndex = 7; this.lb_Msg.Text = "lb_Msg"; this.lb_Msg.Visible = false;     
        // 
        // lb_信息
        // 
        this.lb_信息.Location = new System.Drawing.Point(10, 46); this.lb_信息.Name = "lb_信息"; this.lb_信息.Size = new System.Drawing.Size(41, 21); this.lb_信息.TabIndex = 45; this.lb_信息.Text = "信息"; this.lb_信息.TextAlign = System.Drawing.ContentAlignment.MiddleRight;     
        // 
        // txt_信息
        // 
        this.txt_信息.allowDown = true; this.txt_信息.allowEnter = true; this.txt_信息.AllowNegative = true; this.txt_信息.allowUp = true; this.txt_信息.Border.Class = ""; this.txt_信息.DecimalPlaces = 0; this.txt_信息.FocusHighlightEnabled = true;this.txt_信息.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;this.txt_信息.InputType = Frame.TextNumBox.enumInputType.不限制;this.txt_信息.Location = new System.Drawing.Point(59, 44); this.txt_信息.MaxLength = 50; this.txt_信息.Name = "txt_信息"; this.txt_信息.Size = new System.Drawing.Size(270, 23); this.txt_信息.TabIndex = 0;     
        // 
        // lb_元
        // 
        this.lb_元.AutoSize = true;this.lb_元.Location = new System.Drawing.Point(336, 18); this.lb_元.Name = "lb_元"; this.lb_元.Size = new System.Drawing.Size(28, 14); this.lb_元.TabIndex = 46; this.lb_元.Text = ""; this.lb_元.Visible = false;     
        // 
        // FrmD_两个值输入
        // 
        this.ClientSize = new System.Drawing.Size(394, 157); this.Name = "FrmD_两个值输入"; this.Text = "";this.Load += new System.EventHandler(this.FrmD_一两个值输入_Load);this.panel_Bottom.ResumeLayout(false);this.panel_Bottom.PerformLayout();this.panel_BottomBtn.ResumeLayout(false);this.panel_Close.ResumeLayout(false);this.panel_Top.ResumeLayout(false);this.panel_Top.PerformLayout();this.panel_Main.ResumeLayout(false);this.panel_Main.PerformLayout();this.ResumeLayout(false);}
    /// <summary>
    /// Callers set these before showing the dialog; they take effect in Load. An empty second label
    /// hides the second box.
    /// </summary>
    public string _Lb_Title; 
    public string _Lb_名称; 
    public bool _isShow_名称; 
    public string _Lb_信息;  
    /// <summary>
    /// A value above zero switches the first box to decimal input with that many places and a
    /// 12-character limit. Zero or a negative value leaves it as plain text of up to 50 characters.
    /// </summary>
    public int _int_名称_小数位数; 
    public decimal _deci_最大金额; 
    public string Value_名称; 
    /// <summary>
    /// These are both the prefill text and the result. A rejected OK leaves them unchanged.
    /// </summary>
    public string Value_信息; 
    /// <summary>
    ///  构造函数
    /// </summary> 
    public FrmD_两个值输入() 
    {InitializeComponent(); 
        _Lb_Title = ""; 
        _isShow_名称 = true; 
        _Lb_名称 = ""; 
        Value_名称 = ""; 
    _Lb_信息 = ""; 
        // Box texts are assigned last. A hidden box still receives its Value_ text, and OK still
        // copies it back.
        Value_信息 = "";}private void FrmD_一两个值输入_Load(object sender, EventArgs e) 
    {if (_int_名称_小数位数 > 0) {txt_名称.DecimalPlaces = _int_名称_小数位数;txt_名称.InputType = Frame.TextNumBox.enumInputType.小数;txt_名称.MaxLength = 12;}this.lb_Caption.Text= _Lb_Title;this.lb_名称.Text = _Lb_名称;this.lb_信息.Text = _Lb_信息;if (!_isShow_名称) {txt_名称.Visible = false;}if (_Lb_信息 == "") {txt_信息.Visible = false;}if (_Lb_Title == "默认最高授信额")lb_元.Visible = true;txt_名称.Text = Value_名称;txt_信息.Text = Value_信息;
     }/// <summary>
    ///确定
    /// </summary> 
    private void btn_Ok_Click(object sender, EventArgs e) 
    {lb_Msg.Visible = false; 
        // A maximum of zero means no limit, so the check is skipped entirely and any amount is
        // accepted.
        if (_deci_最大金额 != 0) 
        { 
            // Both sides are compared by absolute value, so with a maximum of 500 an entry of -600
            // is rejected just like 600. Only the first value is checked.
            if (Math.Abs(Frame.DataType.strToDecimal(txt_名称.Text)) > Math.Abs(_deci_最大金额)) 
            {lb_Msg.Visible = true; 
                lb_Msg.Text = "已经超过最大值"; 
                lb_Msg.ForeColor = Color.Red;return;}}
     Value_名称 = txt_名称.Text; 
     Value_信息 = txt_信息.Text; 
    // Outputs are written only after the limit check passes; the OK button's own DialogResult is
    // None, so the dialog stays open on a rejected amount.
    this.DialogResult = DialogResult.OK;}}
}
