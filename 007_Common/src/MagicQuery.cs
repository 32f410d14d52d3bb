/*
 * Lets the user build row filters for the DataGridView assigned to dgv_Using, and turns them into
 * a SQL where or having clause. Conditions come from two places. One is the add-condition menu
 * that refresh_Dgv所有列 builds from the grid's columns. The other is the grid's right-click menu,
 * which fills the dialog with the clicked cell's value. Both routes end in Add_新条件, which stacks a
 * MagicCond in Panel_Conds and raises MagicQuery查询事件. getWhere, getHaving, getJoinSQL and
 * GetCondition read those MagicCond controls back in the order they were added. OR separator
 * controls split the conditions into groups. A single Frm_添加条件 instance is reused for every dialog
 * and carries the clicked row and column from dgv_CellMouseDown to the menu click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections;

using Frame;

namespace Common
{
    public partial class MagicQuery : UserControl
    {

        private DataGridView _dgv_Using;
        public DataGridView dgv_Using
        {
            get
            {
                return _dgv_Using;
            }
            set
            {
                // Assigning a grid gives it this control's context menu and the CellMouseDown
                // handler. A null assignment stores null and wires nothing.
                _dgv_Using = value;
                if (_dgv_Using != null)
                {
                    _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
                    _dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(dgv_CellMouseDown);
                    // Column ToolTipText is used to carry query metadata (see getColumnMsg), so
                    // cell tooltips are turned off.
                    _dgv_Using.ShowCellToolTips = false;
                }
            }
        }

        private Frm_添加条件 _Frm_新条件;
        private bool _is横向;
        private bool _is显示查询按钮 = true;

        [Category("自定义属性"), Description("是否显示查询按钮"), DefaultValue(true)]
        public bool is显示查询按钮
        {
            get
            {
                return _is显示查询按钮;
            }
            set
            {
                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;
                // The right panel narrows when the query button is hidden. is横向 applies the same
                // two widths.
                panel_Right.Width = _is显示查询按钮 ? 170 : 63;
            }
        }

        /// <summary>
        /// Comma-separated column names. IsCanEditColumn compares each piece exactly, with no
        /// trimming, so "a, b" excludes "a" but not "b".
        /// </summary>
        private string _NoShowColumns = "";
        [Category("自定义属性"), Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割"), DefaultValue(null)]
        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns = value; }
        }

        private bool _is显示鼠标右键菜单 = true;
        /// <summary>
        /// 设置是否在dgv的单元格中弹出菜单
        /// </summary>
        [Category("自定义属性"), Description("显示鼠标右键菜单"), DefaultValue(true)]
        public bool is显示鼠标右键菜单
        {
            get { return _is显示鼠标右键菜单; }
            set
            {
                _is显示鼠标右键菜单 = value;
                // This only changes the menu of a grid that is already assigned. dgv_CellMouseDown
                // also rechecks the flag on every mouse press.
                if (_dgv_Using != null)
                    _dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null;
            }
        }

        /// <summary>
        /// The event carries no arguments. Subscribers read the current conditions back through
        /// getWhere, getHaving or GetCondition.
        /// </summary>
        public delegate void NewCondQueryHanlder();
        [Category("行为"), Description("用户更改查询条件产生的事件"), DefaultValue(null)]
        public event NewCondQueryHanlder MagicQuery查询事件;


        /// <summary>
        /// 这个事件产生的目的是为了让客户端不用毫无节制的检测更新
        /// </summary>
        private void NewCondQuery_Active()
        {
            // Raised when a condition is added or removed, when Enter is pressed in a condition's
            // value box, and when the query button is clicked.
            if (this.MagicQuery查询事件 != null)
                this.MagicQuery查询事件();
        }

        #region 是否横向显示功能

        [Category("自定义属性"), Description("显示效果是否横向"), DefaultValue(null)]
        public bool is横向
        {
            get
            {
                return _is横向;

            }
            set
            {
                // Only the buttons and panels move here. Conditions get their Dock when they are
                // created, so ones that already exist keep their old docking.
                _is横向 = value;
                if (_is横向)
                {
                    this.panel_Bottom.Height = 0;
                    this.panel_Right.Width = _is显示查询按钮 ? 170 : 63;
                    this.btn_查询.Parent = panel_Right;
                    this.btn_添加条件.Parent = panel_Right;
                    this.Height = 24;
                    btn_查询.Left = 67;
                }
                else
                {
                    this.panel_Right.Width = 0;
                    this.panel_Bottom.Height = 24;

                    this.btn_查询.Parent = panel_Bottom;
                    this.btn_添加条件.Parent = panel_Bottom;
                    // Centers the query button in the bottom panel. For example, a Width of 300
                    // and a button width of 75 give (300-75)/2 = 112 with integer division.
                    btn_查询.Left = (this.Width - btn_查询.Width) / 2;
                }
            }
        }

        #endregion
        public MagicQuery()
        {
            this.InitializeComponent();
            // Set explicitly so the panels and buttons start in the vertical arrangement.
            this.is横向 = false;
            _Frm_新条件 = new Frm_添加条件();
        }

        #region 对外公布的方法，以提供查询条件
        public string getWhere()
        {
            // Uses only conditions whose column is not marked as a having column. getHaving takes
            // the rest. Both return text that starts with " where ".
            return getWhereOrHaving(false);
        }
        public string getHaving()
        {
            return getWhereOrHaving(true);
        }
        /// <summary>
        /// 条件语句，以 and 开头，接在已有 where 之后
        /// </summary>
        public string getJoinSQL()
        {
            // Gives text like "and (1=1 and x like '%a%') ", ready to be appended to an existing
            // where clause.
            return "and" + GetCondition(false);
        }
        /// <summary>
        /// 条件本身（去掉开头的 where），括号保住其中的 or：" (1=1 and ...) "
        /// </summary>
        public string GetCondition(bool isHaving = false)
        {
            // Drops the 7-character " where " prefix. For example, " where 1=1 and a = '1' "
            // becomes " (1=1 and a = '1') ". The parentheses stop any or inside from binding to
            // the caller's other conditions.
            return " (" + getWhereOrHaving(isHaving).Substring(" where ".Length).Trim() + ") ";
        }
        #endregion

        #region 获取sql语句
        private string getWhereOrHaving(bool isHaving)
        {
            // Starting from "1=1" lets every condition be prefixed with " and ", and makes an
            // empty condition list produce "1=1".
            string strSQL = "1=1";

            //值两边的引号
            string tmpStr_引号 = "";
            string tmpStr_other = "";
            string tmpName = "";
            MagicCond tmpC = null;
            string tmpStr_colunm_value;

            // Add_新条件 and the OR separator both call BringToFront, which puts the newest control
            // at index 0. Walking down from the last index therefore visits the conditions oldest
            // first.
            for (int vObj = this.Panel_Conds.Controls.Count - 1; vObj >= 0; vObj--)
            {
                // The cast assumes Panel_Conds holds only MagicCond controls.
                tmpC = (MagicCond)this.Panel_Conds.Controls[vObj];

                //或条件的分隔
                if (tmpC.is_OR)
                {
                    // Written only after a condition already placed in this clause, or "1=1 or" would keep every row.
                    if (strSQL != "1=1" && !strSQL.EndsWith(" or "))
                        strSQL = strSQL + " or ";
                    // Separators are tested before the having filter, so they take part in both
                    // the where and the having passes. Consecutive separators collapse into one "
                    // or ".
                    continue;
                }

                columnMsg tmpMsg = tmpC.columnMsg;
                if (tmpMsg.is_HavingSql != isHaving)
                    continue;

                // A value that fails validation is cleared in the UI and skipped, so building the
                // query can change what the user sees.
                if (!get验证数据结果(tmpMsg.data_Type, tmpC.txt_条件值.Text, tmpMsg.format))
                {
                    tmpC.txt_条件值.Text = "";
                    continue;
                }

                tmpStr_引号 = "";
                if (tmpMsg.data_Type == typeof(System.String))
                    tmpStr_引号 = "'";
                if (tmpMsg.data_Type == typeof(System.DateTime))
                {
                    tmpStr_引号 = "'";
                    if (tmpMsg.format == "yyyy-MM-dd" || tmpMsg.format == "yyyy-MM" || tmpMsg.format == "yyyy")
                        tmpStr_引号 = "'";
                }

                // other_name comes from the column ToolTipText. The having marker is stripped from
                // it, and an empty result falls back to the column's DataPropertyName.
                tmpStr_other = tmpMsg.other_name;
                if (tmpStr_other.StartsWith(Frm_添加条件.const_HavingSql))
                    tmpStr_other = tmpStr_other.Substring(Frm_添加条件.const_HavingSql.Length);
                tmpName = (tmpStr_other == "") ? tmpMsg.db_name : tmpStr_other;

                // The value first goes through the translation table, then single quotes are
                // doubled. For example, O'Neil becomes O''Neil.
                tmpStr_colunm_value = fun_检查值转换表(tmpName, tmpC.txt_条件值.Text).Replace("'", "''");

                //不带引号的比较值必须是数值
                if (tmpStr_引号 == "" && tmpC.cb_符号.Text != "包含" && tmpC.cb_符号.Text != "开头"
                    && tmpC.cb_符号.Text != "等于" && tmpC.cb_符号.Text != "不等于")
                {
                    // Only unquoted values with an operator typed directly into the SQL reach this
                    // check, for example ">=" on a Decimal column.
                    decimal tmpDec;
                    if (!Decimal.TryParse(tmpStr_colunm_value, out tmpDec))
                    {
                        tmpC.txt_条件值.Text = "";
                        continue;
                    }
                }

                // After a separator, the next condition joins with that " or " instead of " and ".
                // The list A, OR, B gives "1=1 and A or B".
                if (!strSQL.EndsWith(" or "))
                    strSQL = strSQL + " and ";

                // The four named operators always quote the value, even on numeric columns. Any
                // other operator text is placed as-is, for example "Amount >= 10".
                if (tmpC.cb_符号.Text == "包含")
                    strSQL = strSQL + tmpName + " like '%" + tmpStr_colunm_value + "%'";
                else if (tmpC.cb_符号.Text == "开头")
                    strSQL = strSQL + tmpName + " like '" + tmpStr_colunm_value + "%'";
                else if (tmpC.cb_符号.Text == "等于")
                    strSQL = strSQL + tmpName + " = '" + tmpStr_colunm_value + "'";
                else if (tmpC.cb_符号.Text == "不等于")
                    strSQL = strSQL + tmpName + " <> '" + tmpStr_colunm_value + "'";
                else
                    strSQL = strSQL + tmpName + " " + tmpC.cb_符号.Text + " " + tmpStr_引号 + tmpStr_colunm_value + tmpStr_引号;
            }

            //截去最后一个 or
            if (strSQL.EndsWith(" or "))
                strSQL = strSQL.Substring(0, strSQL.Length - 4);

            return " where " + strSQL + " ";
        }

        #region 对空的处理，以及Double,Float的处理
        /// <summary>
        /// Decimal and Double values must parse as decimal. DateTime values must match the pattern
        /// for their format and then pass DateTime.Parse. Every other type passes, including an
        /// empty string. An empty Decimal, Double or DateTime value fails, so its condition is
        /// dropped.
        /// </summary>
        private bool get验证数据结果(Type dataType, string value, string format)
        {
            if (dataType == typeof(System.Decimal) || dataType == typeof(System.Double))
            {
                try
                {
                    Decimal.Parse(value);
                }
                catch
                {
                    return false;
                }
            }
            if (dataType == typeof(System.DateTime))
            {
                try
                {
                    switch (format)
                    {
                        case "yyyy-MM-dd":
                        case "yyyy-MM":
                        case "yyyy":
                            // IsMatch is not anchored, so the pattern can match anywhere in the
                            // value.
                            if (!Regex.IsMatch(value, @"\d{4}"))
                                return false;
                            break;
                        default:
                            if (!Regex.IsMatch(value, @"\d{4}-\d{2}-\d{2}"))
                                return false;
                            break;
                    }
                    DateTime.Parse(value);
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        #endregion

        #region 刷新DGv的列标记值
        /// <summary>
        /// Rebuilds the add-condition menu from the grid's current columns. Call it again after
        /// columns change. It does nothing while no grid is assigned.
        /// </summary>
        public void refresh_Dgv所有列()
        {
            if (this._dgv_Using == null)
                return;

            this.btn_查询.SubItems.Clear();
            menu_增加条件.Items.Clear();
            columnMsg tmpMsg;
            DataGridViewCellStyle tmpStyle;
            ToolStripMenuItem tmpItem;

            for (int vObj = 0; vObj < _dgv_Using.ColumnCount; vObj++)
            {
                if (!this.IsCanEditColumn(this._dgv_Using.Columns[vObj].Name))
                    continue;
                if (!this._dgv_Using.Columns[vObj].Visible)
                    continue;

                tmpMsg = getColumnMsg(this._dgv_Using.Columns[vObj]);
                // Columns listed in NoShowColumns, hidden columns and columns whose ToolTipText
                // carries the hidden-column marker are all left out of the menu.
                if (this._dgv_Using.Columns[vObj].ToolTipText.Contains(Frm_添加条件.const_隐藏列Str))
                    continue;

                //没有数据类型时根据列的格式判断
                if (tmpMsg.data_Type == null)
                {
                    tmpStyle = this._dgv_Using.Columns[vObj].DefaultCellStyle;
                    if (tmpStyle != null)
                    {
                        // Type is guessed from the display format. A format containing "yyyy",
                        // "MM" or "dd" becomes DateTime. Any other non-empty format, such as "N2",
                        // becomes Decimal. An empty format becomes String.
                        if (tmpStyle.Format.Contains("yyyy") || tmpStyle.Format.Contains("MM") || tmpStyle.Format.Contains("dd") || tmpStyle.Format.Contains("yyyy-MM-dd"))
                            tmpMsg.data_Type = typeof(System.DateTime);
                        else if (tmpStyle.Format.Length > 0)
                            tmpMsg.data_Type = typeof(System.Decimal);
                        else
                            tmpMsg.data_Type = typeof(System.String);
                    }
                }

                #region ToolStripMenuItem部分
                tmpItem = new ToolStripMenuItem();
                tmpItem.Name = "条件_" + vObj.ToString();
                // menu_添加動态条件_Click takes everything after the first space as the header, so
                // headers that contain spaces survive the round trip.
                tmpItem.Text = "条件 " + this._dgv_Using.Columns[vObj].HeaderText;
                tmpItem.Click += new System.EventHandler(this.menu_添加动态条件_Click);
                // The column's columnMsg travels in Tag to the click handler.
                tmpItem.Tag = tmpMsg;
                menu_增加条件.Items.Add(tmpItem);
                #endregion
            }

            //添加隔离条件
            menu_增加条件.Items.Add(new ToolStripSeparator());
            // The OR item always comes last, after a separator.
            tmpItem = new ToolStripMenuItem();
            tmpItem.Name = "menu_添加分隔_或";
            tmpItem.Text = "加入条件或";
            tmpItem.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            menu_增加条件.Items.Add(tmpItem);
        }
        #endregion

        #region 列是否可以作为条件
        /// <summary>
        /// 列不在NoShowColumns列表中时返回true
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private bool IsCanEditColumn(string columnName)
        {
            // The comparison is exact and case-sensitive. With the default empty string, only a
            // column with an empty name is excluded.
            string[] strArr = _NoShowColumns.Split(','); //以“,”为分割点

            for (int vObj = 0; vObj < strArr.Length; vObj++)
            {
                if (columnName == strArr[vObj])
                    return false;
            }

            return true;
        }
        #endregion

        #region 对外提供是否可以进行条件添加对的方法
        /// <summary>
        /// Each entry is "column|old|new", split on '|', so names and values must not contain that
        /// character.
        /// </summary>
        private ArrayList _ColumnValChange = new ArrayList();
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // The column name must be the one getWhereOrHaving looks up: the other name if there
            // is one, otherwise DataPropertyName.
            this._ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }
        /// <summary>
        /// 查询表中是否是验证列,是就返回新值,否则返回旧值
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="oldVal"></param>
        /// <returns></returns>
        private string fun_检查值转换表(string columnName, string oldVal)
        {
            string strCol = "";
            string oldV = "";
            string newV = "";
            string str;

            if (this._ColumnValChange.Count < 1)
                return oldVal;
            else
            {
                strCol = "";

                // The first matching entry wins. For example, after Add_列值转换("Status","Open","1"),
                // a typed value of "Open" is sent as 1 (quoted if the column is a string).
                foreach (string cv in this._ColumnValChange)
                {
                    str = cv;

                    strCol = str.Split('|')[0];
                    oldV = str.Split('|')[1];
                    newV = str.Split('|')[2];

                    if (columnName == strCol && oldVal == oldV)
                        return newV;
                }
                return oldVal;
            }
        }
        #endregion

        #region 鼠标右键菜单项的点击事件处理
        void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tmpItem = (ToolStripMenuItem)sender;

            this._Frm_新条件.DataType = ((columnMsg)tmpItem.Tag).data_Type;

            this._Frm_新条件.lb_列名.Text = tmpItem.Text.Substring(tmpItem.Text.IndexOf(" ") + 1);

            // The dialog is reset before each use because the same form instance is shared by
            // every path.
            this._Frm_新条件.cb_符号.Text = "Like";
            this._Frm_新条件.txt_条件值.Text = "";

            // Focus is set on the value box before the modal dialog opens.
            this._Frm_新条件.txt_条件值.Select();

            this._Frm_新条件.format = ((columnMsg)tmpItem.Tag).format;

            if (this._Frm_新条件.ShowDialog() != DialogResult.OK)
                return;

            // Add_新条件 copies the operator, value and label from the dialog after it closes with
            // OK.
            this.Add_新条件((columnMsg)tmpItem.Tag);
        }

        void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            MagicCond tmpC;
            int tmpInt;

            // Builds an OR separator with a default columnMsg. Unlike Add_新条件, it does not raise
            // the query event.
            tmpC = new MagicCond();

            // The label width is read before docking changes the control's size, then reused as
            // the separator's width or label width.
            tmpInt = tmpC.lb_列名.Width;

            tmpC.columnMsg = default(columnMsg);

            tmpC.Dock = (this._is横向) ? DockStyle.Left : DockStyle.Top;
            tmpC.is_OR = true;
            if (!_is横向)
                tmpC.lb_列名.Width = tmpInt;
            else
                tmpC.Width = tmpInt;
            this.Panel_Conds.Controls.Add(tmpC);
            tmpC.BringToFront();

            if (_is横向)
            {
                // When the new control runs past the edge of Panel_Conds, the whole control grows
                // to fit it plus the button panel and 4 pixels.
                if (tmpC.Left + tmpC.Width > this.Panel_Conds.Width)
                    this.Width = tmpC.Width + tmpC.Left + this.panel_Right.Width + 4;
            }
            else
            {
                if (tmpC.Top + tmpC.Height > this.Panel_Conds.Height)
                    this.Height = tmpC.Top + tmpC.Height + this.panel_Bottom.Height + 4;
            }
        }

        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_dgv_Using == null)
                return;
            if (_dgv_Using.CurrentCell == null)
                return;
            if (!is显示鼠标右键菜单)
                return;

            // The menu is detached while this control is hidden, so the grid shows no query menu
            // then.
            if (this.Visible)
            {
                _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
            }
            else
            {
                _dgv_Using.ContextMenuStrip = null;
                return;
            }

            if (e.Button != MouseButtons.Right)
                return;
            // Header cells report negative indices and are ignored.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;

            _dgv_Using.Rows[e.RowIndex].Selected = true;
            _dgv_Using.CurrentCell = _dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Row and column are stored on the shared dialog form because 本列查询等于_Click reads them
            // later instead of CurrentCell.
            _Frm_新条件._iDgv当前行 = e.RowIndex;
            _Frm_新条件._iDgv当前列 = e.ColumnIndex;

            //字符列显示包含/开头/等于/不等于，其它列显示数值比较
            bool is字符 = _dgv_Using.Columns[e.ColumnIndex].ValueType == typeof(System.String);
            本列查询大于.Visible = !is字符;
            本列查询大于等于.Visible = !is字符;
            本列查询小于.Visible = !is字符;
            本列查询小于等于.Visible = !is字符;
            本列查询开头.Visible = is字符;
            本列查询包含.Visible = is字符;
            toolStripSeparator2.Visible = !is字符;
            本列查询不等于_数值.Visible = !is字符;
            本列查询等于_数值.Visible = !is字符;
            本列查询等于.Visible = is字符;
            本列查询不等于.Visible = is字符;
        }

        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            if (_dgv_Using == null)
                return;
            if (_dgv_Using.CurrentCell == null)
                return;

            // The operator is taken from the clicked item's text after its first space, so item
            // texts need the form "prefix operator".
            string tmpStr_菜单 = ((ToolStripMenuItem)sender).Text;
            int tmpInt_行 = _Frm_新条件._iDgv当前行;
            int tmpInt_列 = _Frm_新条件._iDgv当前列;
            DataGridViewColumn tmpCol = _dgv_Using.Columns[tmpInt_列];

            if (tmpCol.ToolTipText.Contains(Frm_添加条件.const_隐藏列Str))
            {
                string tmpStr_列 = (tmpCol.HeaderText == "") ? "该列" : tmpCol.HeaderText;
                MessageBox.Show(tmpStr_列 + " 不能作为查询条件");
                return;
            }

            object tmpVal = _dgv_Using.Rows[tmpInt_行].Cells[tmpInt_列].Value;
            // A null cell ends silently. A DBNull value continues and becomes an empty string.
            if (tmpVal == null)
                return;

            _Frm_新条件.DataType = tmpCol.ValueType;
            _Frm_新条件.cb_符号.Text = tmpStr_菜单.Substring(tmpStr_菜单.IndexOf(" ") + 1);
            _Frm_新条件.lb_列名.Text = tmpCol.HeaderText;
            _Frm_新条件.txt_dgv列名.Text = tmpCol.Name;
            _Frm_新条件.format = tmpCol.DefaultCellStyle.Format;

            string tmpStr_值 = tmpVal.ToString();
            // For example, format "N2" and value 1234.5 give "1,234.50" (with a comma as group
            // separator), then "1234.50" once the group separator is removed.
            if (_Frm_新条件.DataType == typeof(System.Decimal) && _Frm_新条件.format != "")
            {
                decimal tmpDec = Frame.DataType.decimal_from_obj(tmpStr_值);
                tmpStr_值 = tmpDec.ToString(_Frm_新条件.format).Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "");
            }
            _Frm_新条件.txt_条件值.Text = tmpStr_值;

            if (_Frm_新条件.DataType == typeof(System.DateTime))
            {
                try
                {
                    // The inner branch only reassigns the same string, so dates are always shown
                    // as yyyy-MM-dd HH:mm:ss. If the value is not a DateTime, the cast throws, the
                    // exception is swallowed, and the ToString text stays.
                    string tmpStr_格式 = "yyyy-MM-dd HH:mm:ss";
                    if (_Frm_新条件.format != "")
                    {
                        if (_Frm_新条件.format == "yyyy-MM-dd HH:mm:ss")
                            tmpStr_格式 = _Frm_新条件.format;
                    }
                    _Frm_新条件.txt_条件值.Text = ((DateTime)tmpVal).ToString(tmpStr_格式);
                }
                catch
                {
                }
            }

            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();

            if (_Frm_新条件.ShowDialog() != DialogResult.OK)
                return;

            // columnMsg is rebuilt from the column itself, so the having marker and other name
            // apply just as they do for menu-added conditions.
            columnMsg tmpMsg = getColumnMsg(tmpCol);
            Add_新条件(tmpMsg);
        }
        #endregion

        #region 添加条件
        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // Opens the add-condition menu next to the button. It is empty until refresh_Dgv所有列
            // has run.
            menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
        }

        private void Add_新条件(columnMsg myCol)
        {
            MagicCond tmpC = new MagicCond();
            tmpC.columnMsg = myCol;
            tmpC.cb_符号.Text = this._Frm_新条件.cb_符号.Text;
            tmpC.txt_条件值.Text = this._Frm_新条件.txt_条件值.Text;
            tmpC.lb_列名.Text = this._Frm_新条件.lb_列名.Text;
            tmpC.Dock = (this._is横向) ? DockStyle.Left : DockStyle.Top;
            // Pressing Enter in the condition's value box raises the query event through
            // magicCond_KeyPress.
            tmpC.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress);
            this.Panel_Conds.Controls.Add(tmpC);
            // Moves the condition to index 0, which gives getWhereOrHaving its oldest-first order.
            tmpC.BringToFront();

            if (_is横向)
            {
                if (tmpC.Left + tmpC.Width > this.Panel_Conds.Width)
                    this.Width = tmpC.Left + tmpC.Width + this.panel_Right.Width + 4;
            }
            else
            {
                if (tmpC.Top + tmpC.Height > this.Panel_Conds.Height)
                    this.Height = tmpC.Top + tmpC.Height + this.panel_Bottom.Height + 4;
            }

            NewCondQuery_Active();
        }

        /// <summary>
        /// Shrinks the control by the removed condition's size along the layout direction, then
        /// raises the query event.
        /// </summary>
        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (_is横向)
                this.Width = this.Width - e.Control.Width;
            else
                this.Height = this.Height - e.Control.Height;

            NewCondQuery_Active();
        }

        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character sent for the Enter key.
            if (e.KeyChar == '\r')
                NewCondQuery_Active();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }
        #endregion

        #region 从dgv的标题中右键得到列的属性
        private columnMsg getColumnMsg(DataGridViewColumn dgvCol)
        {
            columnMsg tmpMsg = new columnMsg();
            tmpMsg.data_Type = dgvCol.ValueType;
            // A having column is marked by the having prefix at the start of ToolTipText. The
            // whole tooltip is kept as other_name, and getWhereOrHaving strips the prefix later.
            tmpMsg.is_HavingSql = dgvCol.ToolTipText.StartsWith(Frm_添加条件.const_HavingSql);
            tmpMsg.other_name = dgvCol.ToolTipText;
            tmpMsg.show_name = dgvCol.HeaderText;
            tmpMsg.format = dgvCol.DefaultCellStyle.Format;
            tmpMsg.db_name = dgvCol.DataPropertyName;
            return tmpMsg;
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
