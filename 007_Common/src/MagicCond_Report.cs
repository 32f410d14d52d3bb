/*
 * A single report-filter row with a column label, an operator dropdown and a value box. Assigning
 * columnMsg rebuilds the operator list and the value input type from the column's data type.
 * Setting is_OR turns the row into a separator that shows only a label. Hovering the label shows a
 * delete icon, and a click near the label's left edge removes and disposes the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public class MagicCond_Report : UserControl
    {
        #region 属性
        columnMsg_Report _columnMsg;
        /// <summary>
        /// Every assignment rebuilds the operator list, so any operator chosen earlier resets to
        /// the first one.
        /// </summary>
        public columnMsg_Report columnMsg 
        {
            get { return _columnMsg; }
            set
            {
                _columnMsg = value;
                set控件数据类型();
            }
        }
        //
        /// <summary>
        /// 是否显示为 或
        /// </summary>
        bool _is_OR;
        /// <summary>
        /// True rewrites the label to 或 and hides the inputs; false only shows the inputs again and
        /// leaves the label text unchanged.
        /// </summary>
        public bool is_OR
        {
            get { return _is_OR; }
            set
            {
                _is_OR = value;
                //
                set控件_或状态(_is_OR);
            }
        }
        #endregion
        //
        #region MyRegion

        public MagicCond_Report()
        {
            InitializeComponent();
            //
            cb_符号.SelectedIndex = 0;
        }
        #endregion
        //
        void set控件_或状态(bool isOR)
        {
            if (isOR)
            {
                lb_列名.Text = "或";
            }
            //
            txt_条件值.Visible = !isOR;
            // This label sits at x 117–133, over the right 16 pixels of the combo (77 + 56 = 133),
            // and its click opens the dropdown.
            lb_盖住cb.Visible = !isOR;
            cb_符号.Visible = !isOR;
        }
        //
        void set控件数据类型()
        {
            // Clearing first keeps a repeated columnMsg assignment from appending duplicate
            // operators.
            cb_符号.Items.Clear();
            //
            if (_columnMsg.data_Type == grproLib.GRFieldType.grftFloat || _columnMsg.data_Type == grproLib.GRFieldType.grftInteger)
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                // Integer columns take whole-number input only here; float columns take decimals.
                txt_条件值.InputType = _columnMsg.data_Type == grproLib.GRFieldType.grftInteger ? Frame.TextNumBox.enumInputType.整数 : Frame.TextNumBox.enumInputType.小数;
            }
            else if (_columnMsg.data_Type == grproLib.GRFieldType.grftString)
            {
                cb_符号.Items.AddRange(new object[] { 等于, 不等于, Like, 开头, 包含 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
            else if (_columnMsg.data_Type == grproLib.GRFieldType.grftDateTime)
            {
                // Date columns get the numeric comparison set but take unrestricted text.
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
            //
            if (cb_符号.Items.Count > 0)
            {
                cb_符号.SelectedIndex = 0;
            }
        }
        //
        #region  控件事件
        //
        void lb_列名_MouseEnter(object sender, EventArgs e)
        {
            this.btn_删除条件.Visible = true;
        }
        //
        void lb_列名_MouseLeave(object sender, EventArgs e)
        {
            this.btn_删除条件.Visible = false;
        }
        //
        void lb_列名_MouseDown(object sender, MouseEventArgs e)
        {
            // The delete icon spans x 3–17 near the label's left edge, so a press within 16 pixels
            // counts as a delete click.
            if (e.X <= 16)
            {
                // The row is detached from its parent before disposal, and this relies on Parent
                // being set.
                this.Parent.Controls.Remove(this);//移除
                this.Dispose();//删除控件
            }
        }
        //
        void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
        {
            this.cb_符号.DroppedDown = true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MagicCond_Report));
            this.btn_删除条件 = new System.Windows.Forms.Label();
            this.txt_条件值 = new Frame.TextNumBox();
            this.cb_符号 = new Common.MyComboBox();
            this.等于 = new DevComponents.Editors.ComboItem();
            this.大于 = new DevComponents.Editors.ComboItem();
            this.大于等于 = new DevComponents.Editors.ComboItem();
            this.小于 = new DevComponents.Editors.ComboItem();
            this.小于等于 = new DevComponents.Editors.ComboItem();
            this.不等于 = new DevComponents.Editors.ComboItem();
            this.开头 = new DevComponents.Editors.ComboItem();
            this.Like = new DevComponents.Editors.ComboItem();
            this.包含 = new DevComponents.Editors.ComboItem();
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.lb_盖住cb = new System.Windows.Forms.Label();
            this.panel_Fill = new System.Windows.Forms.Panel();
            this.panel_Fill.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_删除条件
            // 
            this.btn_删除条件.AutoSize = true;
            this.btn_删除条件.BackColor = System.Drawing.Color.Transparent;
            this.btn_删除条件.ForeColor = System.Drawing.Color.Red;
            this.btn_删除条件.Image = ((System.Drawing.Image)(resources.GetObject("btn_删除条件.Image")));
            this.btn_删除条件.Location = new System.Drawing.Point(3, 4);
            this.btn_删除条件.Name = "btn_删除条件";
            this.btn_删除条件.Size = new System.Drawing.Size(14, 14);
            this.btn_删除条件.TabIndex = 4;
            this.btn_删除条件.Text = "";
            this.btn_删除条件.Visible = false;
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = false;
            this.txt_条件值.allowEnter = false;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = false;
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.Dock = System.Windows.Forms.DockStyle.Right;
            this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_条件值.Location = new System.Drawing.Point(133, 0);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(100, 23);
            this.txt_条件值.TabIndex = 1;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = false;
            this.cb_符号.allowEnter = false;
            this.cb_符号.allowUp = false;
            this.cb_符号.ContentType = Common.EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.Dock = System.Windows.Forms.DockStyle.Right;
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] {
            this.等于,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于,
            this.不等于,
            this.Like,
            this.开头,
            this.包含});
            this.cb_符号.Location = new System.Drawing.Point(77, 0);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(56, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 2;
            // 
            // 等于
            // 
            this.等于.Text = "=";
            // 
            // 大于
            // 
            this.大于.Text = ">";
            // 
            // 大于等于
            // 
            this.大于等于.Text = "≥";
            // 
            // 小于
            // 
            this.小于.Text = "<";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "≤";
            // 
            // 不等于
            // 
            this.不等于.Text = "<>";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // Like
            // 
            this.Like.Text = "包含";
            // 
            // 包含
            // 
            this.包含.Text = "结尾";
            // 
            // lb_列名
            // 
            this.lb_列名.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(0, 5);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(77, 15);
            this.lb_列名.TabIndex = 3;
            this.lb_列名.Text = "列名称";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lb_列名.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lb_列名.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_列名_MouseDown);
            this.lb_列名.MouseEnter += new System.EventHandler(this.lb_列名_MouseEnter);
            this.lb_列名.MouseLeave += new System.EventHandler(this.lb_列名_MouseLeave);
            // 
            // lb_盖住cb
            // 
            this.lb_盖住cb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_盖住cb.BackColor = System.Drawing.Color.White;
            this.lb_盖住cb.ForeColor = System.Drawing.Color.Silver;
            this.lb_盖住cb.Location = new System.Drawing.Point(117, 1);
            this.lb_盖住cb.Name = "lb_盖住cb";
            this.lb_盖住cb.Size = new System.Drawing.Size(16, 21);
            this.lb_盖住cb.TabIndex = 5;
            this.lb_盖住cb.Text = "";
            this.lb_盖住cb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_盖住cb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_盖住cb_MouseDown);
            // 
            // panel_Fill
            // 
            this.panel_Fill.Controls.Add(this.btn_删除条件);
            this.panel_Fill.Controls.Add(this.lb_列名);
            this.panel_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Fill.Location = new System.Drawing.Point(0, 0);
            this.panel_Fill.Name = "panel_Fill";
            this.panel_Fill.Size = new System.Drawing.Size(77, 23);
            this.panel_Fill.TabIndex = 6;
            // 
            // MagicCond_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_Fill);
            this.Controls.Add(this.lb_盖住cb);
            this.Controls.Add(this.cb_符号);
            this.Controls.Add(this.txt_条件值);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "MagicCond_Report";
            this.Size = new System.Drawing.Size(233, 23);
            this.panel_Fill.ResumeLayout(false);
            this.panel_Fill.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label btn_删除条件;
        /// <summary>
        /// These are public so the owner can read the chosen operator and value.
        /// </summary>
        public Frame.TextNumBox txt_条件值;
        public MyComboBox cb_符号;
        DevComponents.Editors.ComboItem 等于;
        DevComponents.Editors.ComboItem 大于;
        DevComponents.Editors.ComboItem 小于;
        DevComponents.Editors.ComboItem 包含;
        DevComponents.Editors.ComboItem 大于等于;
        DevComponents.Editors.ComboItem 小于等于;
        DevComponents.Editors.ComboItem 不等于;
        DevComponents.Editors.ComboItem 开头;
        DevComponents.Editors.ComboItem Like;
        public DevComponents.DotNetBar.LabelX lb_列名;
        private System.Windows.Forms.Label lb_盖住cb;
        public System.Windows.Forms.Panel panel_Fill;
    }
}
