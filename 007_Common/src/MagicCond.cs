/*
 * One filter-condition row: a column label, an operator dropdown and a value box. Assigning
 * columnMsg rebuilds the operator list and the value input mode from the column's data type.
 * Setting is_OR to true turns the row into an "或" separator and hides the operator and value
 * controls. Hovering the label shows a delete icon, and pressing near its left edge removes the
 * row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Common
{
    public partial class MagicCond : UserControl
    {
        columnMsg _columnMsg;
        public columnMsg columnMsg
        {
            get
            {
                return _columnMsg;
            }
            set
            {
                _columnMsg = value;
                // The operator list is rebuilt here, so any selection made before columnMsg is
                // assigned is lost.
                set控件数据类型();
            }
        }
        bool _is_OR;
        public bool is_OR
        {
            get
            {
                return _is_OR;
            }
            set
            {
                _is_OR = value;
                set控件_或状态(_is_OR);
            }
        }

        public MagicCond()
        {
            InitializeComponent();

            // Index 0 is 包含 from the designer's ten items until columnMsg replaces the list.
            this.cb_符号.SelectedIndex = 0;
        }

        private void set控件_或状态(bool isOR)
        {
            if (isOR)
            {
                this.lb_列名.Text = "或";
            }
            this.txt_条件值.Visible = !isOR;
            if (isOR)
            {
                this.cb_符号.Visible = false;
            }
            else
            {
                this.cb_符号.Visible = !isOR;
            }
            this.lb_盖住cb.Visible = !isOR;
        }

        private void set控件数据类型()
        {
            this.cb_符号.Items.Clear();
            // Types other than string, int, decimal, double and DateTime leave the list empty with
            // nothing selected, and InputType unchanged.
            if (this._columnMsg.data_Type == typeof(string))
            {
                this.cb_符号.Items.AddRange(new object[] { 包含, 等于, 开头, 不等于, });
                this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
            else if (this._columnMsg.data_Type == typeof(int) || this._columnMsg.data_Type == typeof(decimal) || this._columnMsg.data_Type == typeof(double))
            {
                this.cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值, });
                this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
            }
            else if (this._columnMsg.data_Type == typeof(DateTime))
            {
                this.cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值, });
                // DateTime shares the numeric operators but keeps unrestricted input, so date text
                // can be typed.
                this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
            if (this.cb_符号.Items.Count > 0)
            {
                this.cb_符号.SelectedIndex = 0;
            }
        }

        private void lb_列名_MouseEnter(object sender, EventArgs e)
        {
            this.btn_删除条件.Visible = true;
        }

        private void lb_列名_MouseLeave(object sender, EventArgs e)
        {
            this.btn_删除条件.Visible = false;
        }

        private void lb_列名_MouseDown(object sender, MouseEventArgs e)
        {
            // The delete icon spans x 3 to 17, so a press at X 16 or less on the label counts as a
            // hit.
            if (e.X <= 16)
            {
                //删除条件
                this.Parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
        {
            this.cb_符号.DroppedDown = true;
        }
    }
}
