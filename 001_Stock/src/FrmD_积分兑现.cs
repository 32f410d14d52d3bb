/*
 * A dialog for redeeming a customer's points for an item. On load it shows the customer's
 * remaining points and fills the item list from biz_SetJiFen.QueryAll. Changing the item or the
 * quantity recomputes the points used as unit cost times quantity, reading the item held in
 * _oSetJiFen. On OK it checks the customer, the item and the quantity in that order, then passes
 * the total to SaveJiFenDuiHuan. The caller must assign _oCustomer before the form loads.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Common;
using Frame;
using DataQuery;

namespace Stock
{
    public class FrmD_积分兑现 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_兑现商品;
        private Common.MyComboBox cb_兑现商品;
        private System.Windows.Forms.Label lb_备注;
        private System.Windows.Forms.Label lb_使用积分;
        private System.Windows.Forms.Label lb_顾客积分;

        /// <summary>
        /// Set by the caller. Load shows its 积分 (blank when null), and OK refuses to save while it
        /// is null.
        /// </summary>
        public Parameters.o_Customer _oCustomer;
        private Frame.MyControls.LableLine txt_使用积分;
        private Frame.MyControls.LableLine txt_顾客积分;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_兑现数量;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The item last looked up by its 设置ID. It is set on load, on each selection change and
        /// again on OK. The quantity handler reads it without querying.
        /// </summary>
        private Parameters.o_SetJiFen _oSetJiFen = null;
        #region 窗体初始化

        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_兑现商品 = new System.Windows.Forms.Label();
            this.cb_兑现商品 = new Common.MyComboBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.lb_使用积分 = new System.Windows.Forms.Label();
            this.lb_顾客积分 = new System.Windows.Forms.Label();
            this.txt_兑现数量 = new Frame.TextNumBox();
            this.txt_使用积分 = new Frame.MyControls.LableLine(this.components);
            this.txt_顾客积分 = new Frame.MyControls.LableLine(this.components);
            this.txt_备注 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 178);
            this.panel_Bottom.Size = new System.Drawing.Size(367, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(126, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(367, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(270, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(367, 40);
            this.lb_Caption.Text = "兑现详情";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_兑现商品);
            this.panel_Main.Controls.Add(this.cb_兑现商品);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_使用积分);
            this.panel_Main.Controls.Add(this.lb_顾客积分);
            this.panel_Main.Controls.Add(this.txt_使用积分);
            this.panel_Main.Controls.Add(this.txt_顾客积分);
            this.panel_Main.Controls.Add(this.txt_兑现数量);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(367, 222);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_兑现数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_顾客积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_使用积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_顾客积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_使用积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_兑现商品, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_兑现商品, 0);
            // 
            // lb_兑现商品
            // 
            this.lb_兑现商品.AutoSize = true;
            this.lb_兑现商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_兑现商品.Location = new System.Drawing.Point(43, 46);
            this.lb_兑现商品.Name = "lb_兑现商品";
            this.lb_兑现商品.Size = new System.Drawing.Size(63, 14);
            this.lb_兑现商品.TabIndex = 66;
            this.lb_兑现商品.Text = "兑现商品：";
            this.lb_兑现商品.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_兑现商品
            // 
            this.cb_兑现商品.Add_Space = false;
            this.cb_兑现商品.allowDown = true;
            this.cb_兑现商品.allowEnter = true;
            this.cb_兑现商品.allowUp = true;
            this.cb_兑现商品.ContentType = Common.EnumContentType.none;
            this.cb_兑现商品.DisplayMember = "Name";
            this.cb_兑现商品.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_兑现商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_兑现商品.FormattingEnabled = true;
            this.cb_兑现商品.ItemHeight = 17;
            this.cb_兑现商品.Location = new System.Drawing.Point(112, 42);
            this.cb_兑现商品.Name = "cb_兑现商品";
            this.cb_兑现商品.option = "数据来源";
            this.cb_兑现商品.Size = new System.Drawing.Size(173, 23);
            this.cb_兑现商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_兑现商品.TabIndex = 0;
            this.cb_兑现商品.SelectedIndexChanged += new System.EventHandler(this.cb_兑现商品_SelectedIndexChanged);
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_备注.Location = new System.Drawing.Point(71, 142);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 65;
            this.lb_备注.Text = "备注：";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_使用积分
            // 
            this.lb_使用积分.AutoSize = true;
            this.lb_使用积分.BackColor = System.Drawing.Color.Transparent;
            this.lb_使用积分.Location = new System.Drawing.Point(43, 110);
            this.lb_使用积分.Name = "lb_使用积分";
            this.lb_使用积分.Size = new System.Drawing.Size(63, 14);
            this.lb_使用积分.TabIndex = 63;
            this.lb_使用积分.Text = "使用积分：";
            this.lb_使用积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客积分
            // 
            this.lb_顾客积分.AutoSize = true;
            this.lb_顾客积分.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客积分.Location = new System.Drawing.Point(43, 14);
            this.lb_顾客积分.Name = "lb_顾客积分";
            this.lb_顾客积分.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客积分.TabIndex = 64;
            this.lb_顾客积分.Text = "剩余积分：";
            this.lb_顾客积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_使用积分
            // 
            this.txt_使用积分.BackColor = System.Drawing.Color.Transparent;
            this.txt_使用积分.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_使用积分.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_使用积分.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_使用积分.BackgroundStyle.Class = "";
            this.txt_使用积分.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_使用积分.Location = new System.Drawing.Point(112, 106);
            this.txt_使用积分.Name = "txt_使用积分";
            this.txt_使用积分.Size = new System.Drawing.Size(173, 23);
            this.txt_使用积分.TabIndex = 69;
            // 
            // txt_顾客积分
            // 
            this.txt_顾客积分.BackColor = System.Drawing.Color.Transparent;
            this.txt_顾客积分.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客积分.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客积分.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客积分.BackgroundStyle.Class = "";
            this.txt_顾客积分.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_顾客积分.Location = new System.Drawing.Point(112, 10);
            this.txt_顾客积分.Name = "txt_顾客积分";
            this.txt_顾客积分.Size = new System.Drawing.Size(173, 23);
            this.txt_顾客积分.TabIndex = 70;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(112, 138);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(173, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // txt_兑现数量
            // 
            this.txt_兑现数量.allowDown = true;
            this.txt_兑现数量.allowEnter = true;
            this.txt_兑现数量.AllowNegative = true;
            this.txt_兑现数量.allowUp = true;
            this.txt_兑现数量.Border.Class = "TextBoxBorder";
            this.txt_兑现数量.DecimalPlaces = 0;
            this.txt_兑现数量.FocusHighlightEnabled = true;
            this.txt_兑现数量.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_兑现数量.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_兑现数量.Location = new System.Drawing.Point(112, 74);
            this.txt_兑现数量.Name = "txt_兑现数量";
            this.txt_兑现数量.Size = new System.Drawing.Size(173, 23);
            this.txt_兑现数量.TabIndex = 1;
            this.txt_兑现数量.Text = "";
            this.txt_兑现数量.TextChanged += new System.EventHandler(this.txt_兑现数量_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(43, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 63;
            this.label1.Text = "兑现数量：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_积分兑现
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(367, 262);
            this.Name = "FrmD_积分兑现";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_SetJiFen_Load);
            this.Shown += new System.EventHandler(this.FrmD_SetJiFen_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public FrmD_积分兑现()
        {
            InitializeComponent();
        }

        #region load
        
        private void FrmD_SetJiFen_Load(object sender, EventArgs e)
        {
            //剩余积分
            txt_顾客积分.Text = _oCustomer == null? "" : _oCustomer.积分.ToString("0.00");
            
            // When this returns null, a message is shown and loading stops. The combo stays
            // unbound and the used-points box stays empty.
            Parameters.os_SetJiFen os = Parameters.biz_SetJiFen.QueryAll();
            if (os == null)
            {
                MessageBox.Show("暂无积分兑现商品");
                return;
            }
            cb_兑现商品.DataSource = os.objs;
            // Overrides the designer's DisplayMember of "Name", so the list and cb_兑现商品.Text show
            // each item's 兑现商品.
            cb_兑现商品.DisplayMember = "兑现商品";
            // 设置ID is the key passed to Query_oByID, after int_from_obj and ToString, in the load
            // step and in both other lookups.
            cb_兑现商品.ValueMember = "设置ID";

            // Selecting index 0 assumes the list has at least one item.
            cb_兑现商品.SelectedIndex = 0;
           
            _oSetJiFen =  Parameters.biz_SetJiFen.Query_oByID(Frame.DataType.int_from_obj(cb_兑现商品.SelectedValue).ToString());
            if (_oSetJiFen == null)
            {
                return;
            }
            //使用积分
            txt_使用积分.Text = _oSetJiFen.消耗积分.ToString("0.00");
        }

        private void FrmD_SetJiFen_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the cursor starts on the item list.
            cb_兑现商品.Focus();
        }

        private void cb_兑现商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Queries by the new selection and caches the result, so later quantity edits reuse
            // this item without another query.
            _oSetJiFen = Parameters.biz_SetJiFen.Query_oByID(
               Frame.DataType.int_from_obj(cb_兑现商品.SelectedValue).ToString());
            // With no item found the cost falls back to 0, so the used-points box shows 0.00
            // rather than failing.
            decimal aa  =  _oSetJiFen == null ? 0:_oSetJiFen.消耗积分;
            aa = aa * Frame.DataType.strToDecimal(txt_兑现数量.Text);
            txt_使用积分.Text = aa.ToString("0.00");
        }

        private void txt_兑现数量_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the cost from the cached item; for example 20 points each times quantity
            // 4 shows 80.00.
            decimal aa = _oSetJiFen == null ? 0 : _oSetJiFen.消耗积分;
            aa = aa * Frame.DataType.strToDecimal(txt_兑现数量.Text);
            txt_使用积分.Text = aa.ToString("0.00");
        }
        #endregion

        #region btn_Click
        /// <summary>
        /// Pressing Enter in the note box submits the dialog.
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same key code.
            if (e.KeyCode == Keys.Return)
                this.btn_Ok.PerformClick();
        }


        /// <summary>
        /// Each failed check shows a message, resets DialogResult and returns before anything is
        /// saved.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            decimal b1 = 0;

            if (_oCustomer == null)
            {
                MessageBox.Show(@"没有找到顾客资料");
                // Setting DialogResult to None keeps the dialog open after the OK click instead of
                // closing it.
                this.DialogResult = DialogResult.None;
                return;
            }
            // The item is looked up again from the current selection, so the cost saved is always
            // read at save time, not taken from the cached field.
            _oSetJiFen = Parameters.biz_SetJiFen.Query_oByID(
               Frame.DataType.int_from_obj(cb_兑现商品.SelectedValue).ToString());
            if (_oSetJiFen != null)
                b1 = _oSetJiFen.消耗积分;
            else
            {
                MessageBox.Show(@"没有找到积分商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.None;
                return;
            }
            decimal m = Frame.DataType.strToDecimal(txt_兑现数量.Text);
            // Quantities below 1, including blank or zero input, are refused before any points are
            // worked out.
            if (m < 1)
            {
                MessageBox.Show("兑现数量不能小于1");
                txt_兑现数量.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            // From here on b1 holds the total points, not the unit cost.
            b1 *= m;
            // Brings the display in line with the total that is about to be saved.
            txt_使用积分.Text = b1.ToString("0.00");

            // The saved description is the combo text, "×", and the quantity to two places; for an
            // item costing 50 points and quantity 3 the cost saved is 150.00.
            string alert_ = Parameters.XiaoShou.积分.SaveJiFenDuiHuan( _oCustomer.顾客ID.ToString(),cb_兑现商品.Text + "×" + m.ToString("0.00"), b1, txt_备注.Text, "1");
            // Any non-blank text returned by the save is treated as an error; DialogResult is
            // reset to None so the dialog stays open.
            if(!string.IsNullOrEmpty(alert_.Trim())&&alert_ != "")
            {
                MessageBox.Show(alert_);
                this.DialogResult = DialogResult.None;
                return;
            }

        }
        #endregion

    }
}
