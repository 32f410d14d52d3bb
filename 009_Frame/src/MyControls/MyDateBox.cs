/*
 * Provides a masked date entry box in yyyy/MM/dd form that keeps the caret on digit positions and
 * moves focus with the arrow and Enter keys. The constructor sets the mask, overwrite mode and
 * today's date, and wires the KeyDown, KeyUp and Leave handlers. KeyUp rewrites Text after
 * deletions and repositions a one-character selection. KeyDown moves to the previous or next
 * control in the parent's tab order, gated by three flags. Reading the date parses Text and, on
 * failure, clears the box and focuses it.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Frame.MyControls
{
    public class MyDateBox : DevComponents.DotNetBar.Controls.MaskedTextBoxAdv
    {
        public void DateValue(DateTime dateValue)
        {
            this.Text = dateValue.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 获取日期值
        /// </summary>
        public DateTime DateValue()
        {
            try
            {
                // Splitting on both '-' and '/' accepts the dashes written by the setters as well
                // as the mask's slashes, e.g. "2024/05/06" yields the parts 2024, 05 and 06.
                string[] dt = this.Text.Split('-', '/');
                // Years below 1753 are handled the same way as unparsable text and go to the catch
                // block.
                if (int.Parse(dt[0]) < 1753)
                    throw new Exception();
                return new DateTime(int.Parse(dt[0]), int.Parse(dt[1]), int.Parse(dt[2]));
            }
            catch
            {
                // Any failure, including a missing part, clears the box, returns focus to it for
                // re-entry, and yields 1900-01-01 as the fallback.
                this.Text = "";
                this.Focus();
                return DateTime.Parse("1900-01-01");
            }
        }

        private DateTime _value = DateTime.MinValue;
        public DateTime value
        {
            get
            {
                // Reading goes through DateValue(), so a bad entry clears Text and takes focus as
                // a side effect of this getter.
                _value = DateValue();
                return _value;
            }
            set
            {
                // Out-of-range years are stored as 1900-01-01 but shown as an empty box.
                _value = value.Year < 1753 ? DateTime.Parse("1900-01-01") : value;
                this.Text = value.Year < 1753 ? "" : value.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Together with _allowDown and _allowUp, this flag gates one navigation key in
        /// MyDateBox_KeyDown, and all three default to allowed.
        /// </summary>
        private bool _allowEnter = true;

        public bool allowEnter
        {
            get { return _allowEnter; }
            set { _allowEnter = value; }
        }

        private bool _allowDown = true;

        public bool allowDown
        {
            get { return _allowDown; }
            set { _allowDown = value; }
        }

        private bool _allowUp = true;

        public bool allowUp
        {
            get { return _allowUp; }
            set { _allowUp = value; }
        }

        public MyDateBox()
        {
            InitializeComponent();

            // Mask positions are 0-3 for the year, 4 for a separator, 5-6 for the month, 7 for a
            // separator and 8-9 for the day; keyUpEvent relies on these indexes.
            Mask = "0000/00/00";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(MyDateBox_KeyDown);
            // Overwrite mode keeps the text length fixed, so typed digits replace characters
            // rather than shift them.
            this.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            KeyUp += new KeyEventHandler(keyUpEvent);
            Leave += new EventHandler(leaveEvent);
            this.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        private void MyDateBox_KeyDown(object sender, KeyEventArgs e)
        {
            Control cPre;
            Control cPre2;
            Control cNext;
            Control cNext2;
            if (e.KeyCode == Keys.Up)
            {
                if (!_allowUp)
                    return;
                cPre = this.Parent;
                // Up moves to the previous control in the parent's tab order, and nothing happens
                // if there is none.
                cPre2 = cPre.GetNextControl(this, false);
                if (cPre2 == null)
                    return;
                cPre2.Select();
                // After the target is selected, its button1_Click is invoked by name through
                // CommonX.RunMethod.
                CommonX.RunMethod(cPre2, "button1_Click");
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Enter and Down share the forward navigation but are gated by separate flags.
                if (!_allowEnter && e.KeyCode == Keys.Return)
                    return;

                if (!_allowDown && e.KeyCode == Keys.Down)
                    return;

                cNext = this.Parent;
                cNext2 = cNext.GetNextControl(this, true);
                if (cNext2 == null)
                    return;
                cNext2.Select();
                CommonX.RunMethod(cNext2, "button1_Click");
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }


        private void keyUpEvent(object sender, KeyEventArgs e)
        {
            int pos = this.SelectionStart;
            StringBuilder strbase = new StringBuilder(this.Text);

            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                // A '0' is put back at the caret, so the deleted digit becomes zero and the later
                // digits keep their positions.
                strbase.Insert(pos, '0');
                this.Text = strbase.ToString();

                if (e.KeyCode == Keys.Back)
                {
                    if (pos > 0) --pos;
                    // Backspace steps left and skips a separator: from 5, --pos gives 4, then 3,
                    // the last year digit.
                    if (pos == 4 || pos == 7) --pos;
                }
                else
                {
                    if (pos < 10) ++pos;
                    // Delete steps right up to the end at 10 and likewise jumps over positions 4
                    // and 7.
                    if (pos == 4 || pos == 7) ++pos;
                }
            }
            else if (pos <= this.Text.Length && pos > 0)
            {
                if (e.KeyData == Keys.Left)
                {
                    // Left from just after a separator (5 or 8) skips it, so two steps land on the
                    // previous digit, e.g. 5 to 3.
                    if (pos == 5 || pos == 8) --pos;
                    --pos;
                }
                else if (e.KeyData == Keys.Right)
                {
                    // Right keeps pos at 5 or 8, the first month and day digits, and otherwise
                    // moves it back one.
                    if (pos != 5 && pos != 8) --pos;
                }
                else if (pos == 4 || pos == 7)
                {
                    // When typing a digit puts the caret on a separator, the caret advances to the
                    // next digit.
                    ++pos;
                }
            }

            // Selecting one character at the caret highlights the digit that the next keystroke
            // overwrites.
            this.SelectionStart = pos;
            this.SelectionLength = 1;
        }

        private void leaveEvent(object sender, EventArgs e)
        {
        }


        protected  override void Dispose(bool disposing)
        {
            // The designer container created in InitializeComponent is disposed before the base
            // control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        private System.ComponentModel.IContainer components;
    }
}
