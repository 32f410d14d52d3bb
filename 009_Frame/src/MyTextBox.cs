/*
 * Combines a caption label and a DotNetBar text box into one control, and passes Caption, Text,
 * ReadOnly and SelectAll through to those two child controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
    public partial class MyTextBox : UserControl
    {
        public String Caption { get { return lb_Caption.Text; } set { lb_Caption.Text = value; } }
        /// <summary>
        /// The override reads and writes the inner box, so the control's own Text never holds the
        /// value.
        /// </summary>
        public override string Text { get { return this.TextBox1.Text; } set { this.TextBox1.Text = value; } }

        public bool ReadOnly { get { return this.TextBox1.ReadOnly; } set { this.TextBox1.ReadOnly = value; } }

        public void SelectAll() { this.TextBox1.SelectAll(); }

        public MyTextBox()
        {
            // Must run first, because every member reads TextBox1 or lb_Caption, and both are null
            // until this call creates them.
            InitializeComponent();
        }

    }
}
