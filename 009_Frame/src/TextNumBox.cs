/*
 * A WinForms text box built on TextBoxX that can restrict typing to integers or decimals, block a
 * few special characters, and move focus between controls with Enter, Down and Up. The KeyPress
 * handler screens each typed character by building the text that would result and test-parsing it.
 * The TextChanged handler strips characters again after any change, including ones that bypass
 * KeyPress. While InputType is not 不限制, leaving the box rewrites its non-empty text through
 * DataType.strToDecimal.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace Frame
{
    public class TextNumBox : TextBoxX
    {
        #region 数字
        public enum enumInputType
        {
            不限制 = 0,
            整数,
            小数
        }

        public enum enum_字符输入控制
        {
            不允许输入特殊字符=1,
            不限制
        }
        #endregion

        /// <summary>
        /// The constructor sets _allowDown, _allowUp and _允许负数 to true, overriding these
        /// initializers.
        /// </summary>
        private bool _allowEnter=true, _allowDown=false, _允许负数, _allowUp=false;
        public bool allowEnter
        {
            get { return _allowEnter; }
            set { _allowEnter = value; }
        }

        public bool allowDown
        {
            get { return _allowDown; }
            set { _allowDown = value; }
        }
        public bool allowUp
        {
            get { return _allowUp; }
            set { _allowUp = value; }
        }
        
        private int _小数位数;
        

        /// <summary>
        /// The setter keeps the Leave handler in step with the mode: it is detached for 不限制 and
        /// attached otherwise. Setting a restricted mode again attaches another copy.
        /// </summary>
        [DescriptionAttribute("当值=小数时,必须设置属性DecimalPlaces小数位")]
        public enumInputType InputType
        {
            get
            { return this._InputType; }
            set
            {
                this._InputType = value;
                if (_InputType == enumInputType.不限制)
                {
                    this.Leave -= new System.EventHandler(TextNumBox_Leave);
                }
                else
                {
                    this.Leave += new System.EventHandler(TextNumBox_Leave);
                }
            }
        }

        private enumInputType _InputType = enumInputType.不限制;


        /// <summary>
        /// Runs only while a restricted InputType is set. Empty text is left alone, and any other
        /// text is replaced by the ToString of DataType.strToDecimal's result.
        /// </summary>
        void TextNumBox_Leave(object sender, EventArgs e)
        {
            if (this.Text != "")
            {
                this.Text = (DataType.strToDecimal(this.Text.ToString()).ToString());
            }
        }

        #region 字段
        public bool AllowNegative
        {
            get{
                return _允许负数;}
            set { _允许负数 = value; }
        }
        public int DecimalPlaces
        {
            get { return _小数位数; }
            set { _小数位数 = value; }
        }
        public enum_字符输入控制 Input_字符输入控制
        {
            get { return _Input_字符输入控制; }
            set { _Input_字符输入控制 = value; }
        }
        private enum_字符输入控制 _Input_字符输入控制 = enum_字符输入控制.不允许输入特殊字符;
        #endregion
        
        public TextNumBox()
        {
            this._allowUp = true;
            this._allowDown = true;
            this._允许负数 = true;
            this.Border.Class = "<border-class>";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextNumBox_KeyDown);
            this.TextChanged += new System.EventHandler(this.TextNumBox_TextChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keyPressEvent);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Border.Class = "";
            this.FocusHighlightEnabled = true;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs after every change, including paste, which KeyPress never sees. Each Replace
        /// assigns Text and so raises this event again from inside the handler.
        /// </summary>
        private void TextNumBox_TextChanged(object sender, EventArgs e)
        {
            if (Input_字符输入控制 == enum_字符输入控制.不允许输入特殊字符)
            {
                Text = Text.Replace("'", "");
                Text = Text.Replace(@"\", "");
                Text = Text.Replace("<special-char>", "");
            }
        }

        /// <summary>
        /// Enter, Down and Up move focus through the parent's tab order, each only when its flag is
        /// set. Up goes backward and the other two go forward. The next control is selected only
        /// when it exists and has TabStop. This handler uses Parent without a null check.
        /// </summary>
        private void TextNumBox_KeyDown(object sender, KeyEventArgs e)
        {
            Control contol = null;

            Control cTemp = null;
            if (e.KeyCode == Keys.Return)
            {
                if (_allowEnter) {
                    cTemp = this.Parent;
                    contol = cTemp.GetNextControl(this, true);
                    if (contol != null && contol.TabStop)
                    {
                        contol.Select();
                        CommonX.RunMethod(contol, "<method-name>");
                    }
                }

            }
           
            else if (e.KeyCode == Keys.Down)
            {
                if (_allowDown == true)
                {
                    cTemp = this.Parent;
                    contol = cTemp.GetNextControl(this, true);
                    if (contol != null && contol.TabStop)
                    {
                        contol.Select();
                        CommonX.RunMethod(contol, "<method-name>");
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (_allowUp == true)
                {
                    cTemp = this.Parent;
                    contol = cTemp.GetNextControl(this, false);
                    if (contol != null && contol.TabStop)
                    {
                        contol.Select();
                        CommonX.RunMethod(contol, "<method-name>");
                    }
                }
            }
        }


        /// <summary>
        /// The checks run in order and set Handled but never clear it, so an earlier rejection
        /// holds even when later checks pass. Returning early accepts the key unless Handled is
        /// already set. Backspace (char 8) is always accepted in the numeric modes.
        /// </summary>
        private void keyPressEvent(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\'' || e.KeyChar == '[' || e.KeyChar == ']')
            {
                if (Input_字符输入控制 == enum_字符输入控制.不允许输入特殊字符)
                {
                    e.Handled = true;
                    return;
                }
            }
            if (InputType == enumInputType.不限制)
            {
                return;
            }
            if (e.KeyChar == 8)
            {
                return;
            }
            if (e.KeyChar == ' ' || e.KeyChar == '+' || e.KeyChar == ',')
            {
                e.Handled = true;
                return;
            }
            // A minus typed into empty text returns here and skips parsing, so a lone "-" is kept
            // when negatives are allowed. Otherwise it falls through and is judged by the parse
            // below.
            if (e.KeyChar == '-')
            {
                if (!AllowNegative)
                {
                    e.Handled = true;
                }
                if (this.Text.Length == 0)
                {
                    return;
                }
            }
            if (InputType == enumInputType.整数)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
            }

            // Builds the text as it would look after this key, replacing any selection. For
            // example, Text "123" with "2" selected and '9' typed gives "193".
            string str = "";
            if (SelectionLength == 0)
            {
                str = Text.Insert(SelectionStart, Convert.ToString(e.KeyChar));
            }
            else
            {
                str = Text.Substring(0, SelectionStart) + Convert.ToString(e.KeyChar) + Text.Substring(SelectionStart + SelectionLength);
            }
            if (str == "<text-a>" || str == "<text-b>")
            {
                return;
            }

            if (InputType == enumInputType.整数)
            {
                try
                {
                    // Rejects anything Int64 cannot parse, such as letters, '.', or values beyond
                    // its range.
                    Convert.ToInt64(str);
                }
                catch (Exception)
                {
                    e.Handled = true;
                }
            }

            //小数部分
            if (InputType == enumInputType.小数)
            {
                if (str.IndexOf('-') > 0)
                {
                    e.Handled = true;
                }
                if (str.IndexOf('.') >= 0)
                {
                    // Counts the characters after the last '.'. With DecimalPlaces 2, "12.34"
                    // gives 5 - 3 = 2 and is allowed, while "12.345" gives 3 and is blocked.
                    if (str.Length - (str.LastIndexOf('.') + 1) > _小数位数)
                    {
                        e.Handled = true;
                    }
                }
                try
                {
                    Convert.ToDecimal(str);
                }
                catch (Exception)
                {
                    e.Handled = true;
                }
            }
        }

    }
}
