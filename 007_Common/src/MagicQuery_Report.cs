/*
 * Builds SQL where and having fragments from condition controls that the user adds against a
 * Grid++ report. Conditions come from two menus: the add-condition button's menu of report fields,
 * built by refresh_Dgv所有列, and the viewer's right-click menu for the selected column. Both fill
 * the shared Frm_添加条件_Report dialog, and on OK Add_新条件 docks a MagicCond_Report into Panel_Conds.
 * OR markers are separate children that split conditions into or-groups. Adding a condition or
 * removing any child resizes the control (tracked in _条件增长) and raises MagicQuery查询事件; Enter in a
 * value box and the query button also raise it. GridppReport_Using and DisplayViewer_Using must be
 * set, and refresh_Dgv所有列 called, before the field menu has entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Collections;
using Frame;
using System.Text.RegularExpressions;

namespace Common
{
    /// <summary>
    /// Conditions live only as children of Panel_Conds; their order in Panel_Conds.Controls is the
    /// order getWhereOrHaving reads them in.
    /// </summary>
    public class MagicQuery_Report : UserControl
    {

        #region 变量

        /// <summary>
        /// Supplies the columns and fields for both menus; refresh_Dgv所有列 and the right-click
        /// handlers return early while it is null.
        /// </summary>
        private grproLib.GridppReport _GridppReport_Using;
        public grproLib.GridppReport GridppReport_Using
        {
            get { return _GridppReport_Using; }
            set
            {
                _GridppReport_Using = value;
            }
        }
        private AxgrproLib.AxGRDisplayViewer _DisplayViewer_Using;
        /// <summary>
        /// Assigning a viewer gives it the right-click column menu and subscribes to its MouseUp;
        /// null is stored but nothing is attached.
        /// </summary>
        public AxgrproLib.AxGRDisplayViewer DisplayViewer_Using
        {
            get { return _DisplayViewer_Using; }
            set
            {
                _DisplayViewer_Using = value;

                if (_DisplayViewer_Using == null)
                    return;

                _DisplayViewer_Using.ContextMenuStrip = this.menu_Dgv右键菜单;
                _DisplayViewer_Using.MouseUpEvent += new AxgrproLib._IGRDisplayViewerEvents_MouseUpEventHandler(_DisplayViewer_Using_MouseUpEvent);
            }
        }
        
        /// <summary>
        /// One dialog instance is reused for every new condition; Add_新条件 copies the symbol, value
        /// and label from it after ShowDialog returns OK.
        /// </summary>
        private Frm_添加条件_Report _Frm_新条件;

        private bool _is显示查询按钮 = true;        
        [System.ComponentModel.Description("是否显示查询按钮")]
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.DefaultValue(true)]
        public bool is显示查询按钮
        {
            get{return _is显示查询按钮;}
            // Hiding the query button narrows the right panel from 170 to 63 pixels; is横向 applies
            // the same widths when it switches to horizontal.
            set
            {
                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;
                panel_Right.Width = _is显示查询按钮 ? 170 : 63;
            }
        }
        
        private bool _is横向;
        [System.ComponentModel.Description("显示效果是否横向")]
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.DefaultValue(null)]
        public bool is横向
        {
            get { return _is横向; }
            // Horizontal mode collapses the bottom bar, moves both buttons into the right panel
            // and fixes the height at 24; vertical mode empties the right panel and centres the
            // query button using the current width. Existing conditions keep the Dock side they
            // were created with.
            set
            {
                int height = 24;

                _is横向 = value;

                if ( _is横向 )
                {
                    panel_Bottom.Height = 0;
                    panel_Right.Width = _is显示查询按钮 ? 170 : 63;
                    btn_添加条件.Parent = btn_查询.Parent = panel_Right;
                    this.Height = height;
                    btn_查询.Left = 67;
                }
                else
                {
                    panel_Right.Width = 0;
                    panel_Bottom.Height = height;
                    btn_添加条件.Parent = btn_查询.Parent = panel_Bottom;
                    btn_查询.Left = (this.Width - btn_查询.Width) / 2;
                }
            }
        }

        /// <summary>
        /// Split on commas and compared exactly by IsCanEditColumn, with no trimming of spaces.
        /// </summary>
        private string _NoShowColumns = "";
        [System.ComponentModel.Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.DefaultValue(null)]
        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns = value; }
        }

        //列名 旧值 新值
        System.Collections.ArrayList _ColumnValChange = new System.Collections.ArrayList();

        /// <summary>
        /// Total pixels added to fit conditions; removals shrink by at most this amount, so
        /// removals alone cannot take the control below its size before the first growth.
        /// </summary>
        private int _条件增长 = 0;

        #endregion

        public MagicQuery_Report()
        {
            InitializeComponent();

            // Set after InitializeComponent because the setter moves the designer's panels and
            // buttons.
            this.is横向 = false;
            _Frm_新条件 = new Frm_添加条件_Report();
        }


        public string getWhere()
        {
            // Takes only conditions whose column is not flagged is_HavingSql.
            return getWhereOrHaving(false);
        }

        public string getHaving()
        {
            // Takes only conditions on columns whose Tag begins with 计算公式; the text still starts
            // with the word where.
            return getWhereOrHaving(true);
        }

        /// <summary>
        /// Loops from the highest child index down. Each new condition calls BringToFront, which
        /// moves it to index 0, so this visits conditions oldest first. The text starts as the
        /// literal where, each condition not following " or " gets " and " in front, a trailing "
        /// or " is cut, and the result is wrapped in parentheses. Example: an Integer column Qty
        /// with &gt;= and 5 gives "(where and Qty &gt;= 5)"; no usable condition gives "(where)".
        /// </summary>
        private string getWhereOrHaving(bool isHaving)
        {
            string where = "where", fuhao = "", searchName = "";
            //遍历条件集合
            for (int i = this.Panel_Conds.Controls.Count - 1; i >= 0; i--)
            {
                MagicCond_Report tmpMagicCond = (MagicCond_Report)this.Panel_Conds.Controls[i];

                //如果是 或 条件,则在前面的条件后加上 or
                if (tmpMagicCond.is_OR)
                {
                    // Separators are checked before the is_HavingSql filter, so they are written
                    // only after a condition already placed in this clause.
                    if (where != "where" && !where.EndsWith(" or "))
                        where = string.Concat(where, " or ");
                    continue;
                }

                columnMsg_Report tmpColumnMsg = tmpMagicCond.columnMsg;

                // Both clauses read the same list; the column's is_HavingSql flag decides which
                // clause takes each condition.
                if (isHaving != tmpColumnMsg.is_HavingSql)
                    continue;

                //如果条件值不合法 则清空并跳过此条件
                if (get验证数据结果(tmpColumnMsg.data_Type, tmpMagicCond.txt_条件值.Text) == false)
                {
                    // Clearing the box here removes the invalid value from the visible condition
                    // as well as from the SQL.
                    tmpMagicCond.txt_条件值.Text = "";
                    continue;
                }

                string symbol = tmpMagicCond.cb_符号.Text.Trim();
                // Anything other than the four like keywords or a short operator, for example
                // between, drops the condition.
                if (!is合法符号(symbol))
                    continue;

                // Text and date values are quoted; the three numeric field types are written bare.
                fuhao = "'";
                //看条件值是哪种类型 数值类型不加引号
                if (tmpColumnMsg.data_Type == grproLib.GRFieldType.grftInteger
                    || tmpColumnMsg.data_Type == grproLib.GRFieldType.grftFloat
                    || tmpColumnMsg.data_Type == grproLib.GRFieldType.grftCurrency)
                    fuhao = "";

                string otherName = tmpColumnMsg.other_name;
                // An other_name beginning with 计算公式 has that prefix removed and the rest used as
                // the searched expression; an empty result falls back to db_name.
                if (otherName.StartsWith("计算公式"))
                    otherName = otherName.Substring("计算公式".Length);

                if (otherName == "")
                    searchName = tmpColumnMsg.db_name;
                else
                    searchName = otherName;

                if (!where.EndsWith(" or "))
                    where = string.Concat(where, " and ");

                // The value is first swapped through the Add_列值转换 table, keyed by this search
                // name, and then single quotes are doubled, so O'Neil is written as O''Neil.
                string value = fun_检查值转换表(searchName, tmpMagicCond.txt_条件值.Text).Replace("'", "''");
                // For numeric columns the converted value must still be a plain number, so a text
                // replacement from the table drops the condition.
                if (fuhao == "" && !is数值(value))
                    continue;

                // 包含, 开头, 结尾 and 匹配 become like patterns with % on both sides, at the end, at the
                // start, or nowhere, always in quotes even for numeric columns; other symbols give
                // name, symbol, value, e.g. Name = 'abc' or Qty <> 3.
                if (symbol == "包含")
                    where = string.Concat(where, searchName, " like '%", value, "%'");
                else if (symbol == "开头")
                    where = string.Concat(where, searchName, " like '", value, "%'");
                else if (symbol == "结尾")
                    where = string.Concat(where, searchName, " like '%", value, "'");
                else if (symbol == "匹配")
                    where = string.Concat(where, searchName, " like '", value, "'");
                else
                    where = string.Concat(where, searchName, " ", symbol, " ", fuhao, value, fuhao);
            }//第1个for结束

            // A final OR marker leaves " or " (4 characters) at the end.
            if (where.EndsWith(" or "))
            {
                where = where.Substring(0, where.Length - 4);
            }
            
            return string.Concat("(", where, ")");
        }

        /// <summary>
        /// Accepts the four like keywords or one to two characters drawn from &lt; &gt; = !, so =,
        /// &lt;&gt;, &gt;= and != pass.
        /// </summary>
        private static bool is合法符号(string symbol)
        {
            if (symbol == "包含" || symbol == "开头" || symbol == "结尾" || symbol == "匹配")
                return true;
            return Regex.IsMatch(symbol, @"^[<>=!]{1,2}$");
        }

        private static bool is数值(string value)
        {
            decimal result;
            // Both the character pattern (optional sign, digits, dots, commas, surrounding spaces)
            // and decimal.TryParse must succeed; an empty string fails the pattern.
            return Regex.IsMatch(value, @"^\s*[+-]?[0-9.,]+\s*$") && decimal.TryParse(value, out result);
        }

        /// <summary>
        /// Numeric types must parse as decimal, so an empty box fails. DateTime must match
        /// yyyy-MM-dd with an optional HH:mm:ss and a year from 1900 to 2999, and DateTime.Parse
        /// must then not throw, which rejects dates such as 2023-02-30 that the pattern admits. Any
        /// other type passes unchecked.
        /// </summary>
        private bool get验证数据结果(grproLib.GRFieldType dataType, string value)
        {
            switch (dataType)
            {
                case grproLib.GRFieldType.grftInteger:
                case grproLib.GRFieldType.grftFloat:
                case grproLib.GRFieldType.grftCurrency:
                    try
                    {
                        decimal.Parse(value);

                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                case grproLib.GRFieldType.grftDateTime:
                    try
                    {
                        if (System.Text.RegularExpressions.Regex.IsMatch(value, @"^((19\d{2})|(2\d{3}))-((1[012])|(0[1-9]))-((3[012])|([12][0-9])|(0[1-9]))[ ]?(([0-2][0-9]):[0-5][0-9]:[0-5][0-9])?[0-9]*$"))//yyyy-mm-dd 13:14:15 可省略时分秒
                            DateTime.Parse(value);
                        else
                        {
                            return false;
                        }
                    }
                    catch
                    {
                        return false;
                    }
                    break;
            }

            return true;
        }

        #region 右键菜单的处理

        /// <summary>
        /// 刷新Datagridview所有列
        /// </summary>
        public void refresh_Dgv所有列()
        {
            // Rebuilds the field menu from the visible detail columns. A column is left out if it
            // has no field, its field value is null, its Tag contains '|', or reading it throws.
            // The OR-marker item always comes last, after a separator.
            if (_GridppReport_Using == null)
                return;

            this.btn_查询.SubItems.Clear();
            this.menu_增加条件.Items.Clear();

            // The report's column collection is read with indices 1 through Count.
            for (int i = 1; i <= _GridppReport_Using.DetailGrid.Columns.Count; i++)
            {
                try
                {
                    grproLib.IGRColumn tmpColumn = this._GridppReport_Using.DetailGrid.Columns[i];

                    if (!tmpColumn.Visible)
                        continue;

                    grproLib.IGRField tmpField = this._GridppReport_Using.FieldByName(tmpColumn.Name);

                    if (tmpField == null || tmpField.Value == null)
                    {
                        continue;
                    }

                    columnMsg_Report tmpMsg = getColumnMsg(tmpField, tmpColumn);

                    //标记为不可查询的列 不加入菜单
                    if (tmpColumn.Tag != null && ((string)tmpColumn.Tag).Contains("|"))
                        continue;

                    System.Windows.Forms.ToolStripMenuItem tt = new ToolStripMenuItem();
                    tt.Name = "menu_列" + i.ToString();
                    // menu_添加动态条件_Click recovers the field name as the text after the first space,
                    // so "[字段] Qty" yields Qty.
                    tt.Text = "[字段] " + tmpField.Name;

                    tt.Click += new EventHandler(menu_添加动态条件_Click);                    
                    tt.Tag = tmpMsg;

                    this.menu_增加条件.Items.Add(tt);
                }
                catch (Exception ee)
                {
                }
            }
            this.menu_增加条件.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem tmp或 = new ToolStripMenuItem();
            tmp或.Name = "menu_或";
            tmp或.Text = "[其他条件 或...]";
            tmp或.Click += new EventHandler(menu_添加分隔_或_Click);
            this.menu_增加条件.Items.Add(tmp或);
        }

        private bool IsCanEditColumn(string columnName)
        {
            // Spaces are not trimmed, so a value of "A, B" never matches a column named B.
            string[] strs = _NoShowColumns.Split(',');
            foreach (string str in strs)
                if (columnName == str)
                    return false;

            return true;
        }

        /// <summary>
        /// 添加列值变化中转表
        /// </summary>
        /// <param name="str_列名"></param>
        /// <param name="str_旧值"></param>
        /// <param name="str_新值"></param>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // Entries are stored as column|old|new and read back by splitting on '|', so a '|'
            // inside any part shifts the pieces.
            _ColumnValChange.Add( str_列名 + "|" + str_旧值 + "|" + str_新值);
        }

        /// <summary>
        /// 检查中转表有无此条件 即是否发生值变化
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="oldVal"></param>
        /// <returns></returns>
        private string fun_检查值转换表(string columnName ,string oldVal)
        {
            // Scans the list in insertion order and returns the new value of the first entry whose
            // column and old value equal the inputs exactly; with no match the input is returned.
            // Example: after Add_列值转换("State","Open","1"), State/Open returns 1.
            if(_ColumnValChange.Count < 1)
            {
                return oldVal;
            }

            string columnName1 = "", oldVal1 = "";
            string newVal1 = "";
            foreach (string str in _ColumnValChange)
            {
                columnName1 = str.Split('|')[0];
                oldVal1 = str.Split('|')[1];
                newVal1 = str.Split('|')[2];
                if(columnName == columnName1 && oldVal == oldVal1)
                {
                    return newVal1;
                }
            }

            return oldVal;
        }


        /// <summary>
        /// 添加动态条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            // The sender's Tag holds the columnMsg_Report that refresh_Dgv所有列 attached. The dialog
            // is reset to = with an empty value before it is shown.
            ToolStripMenuItem tmpItem = (ToolStripMenuItem)sender;

            _Frm_新条件.DataType = ((columnMsg_Report)tmpItem.Tag).data_Type;
            _Frm_新条件.lb_列名.Text = tmpItem.Text.Substring(tmpItem.Text.IndexOf(" ") + 1);
            _Frm_新条件.cb_符号.Text = "=";
            _Frm_新条件.txt_条件值.Text = "";
            _Frm_新条件.txt_条件值.Select();

            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                this.Add_新条件( (columnMsg_Report)tmpItem.Tag);
            }
        }

        /// <summary>
        /// 增加分隔 或..
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            // OR markers carry a default columnMsg_Report and no KeyPress handler;
            // getWhereOrHaving reads only is_OR from them. Adding one does not raise the query
            // event, but removing it does.
            MagicCond_Report tmpCondCtrl = new MagicCond_Report();

            int txt_lb_width = tmpCondCtrl.lb_列名.Width;

            tmpCondCtrl.columnMsg = default(columnMsg_Report);
            tmpCondCtrl.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            tmpCondCtrl.is_OR = true; //新增时自动添加 或 条件

            if (this._is横向)
                tmpCondCtrl.Width = txt_lb_width;
            else
                tmpCondCtrl.lb_列名.Width = txt_lb_width;

            Panel_Conds.Controls.Add( tmpCondCtrl );
            // Child index 0 makes the marker dock after the earlier conditions, and the reverse
            // loop in getWhereOrHaving reaches it in display order.
            tmpCondCtrl.BringToFront();

            //横向
            if (this._is横向)
            {
                //如果后面的地方 不够 则变宽
                if (tmpCondCtrl.Left + tmpCondCtrl.Width > Panel_Conds.Width)
                {
                    // Growth is computed against the old size, so this line must stay before the
                    // assignment that follows.
                    _条件增长 += tmpCondCtrl.Left + tmpCondCtrl.Width + panel_Right.Width + 4 - this.Width;
                    this.Width = tmpCondCtrl.Left + tmpCondCtrl.Width + panel_Right.Width + 4;
                }
            }//竖向
            else
            {
                //如果下面的地方 不够 则变高
                if (tmpCondCtrl.Top + tmpCondCtrl.Height > Panel_Conds.Height)
                {
                    _条件增长 += tmpCondCtrl.Top + tmpCondCtrl.Height + panel_Bottom.Height + 4 - this.Height;
                    this.Height = tmpCondCtrl.Top + tmpCondCtrl.Height + panel_Bottom.Height + 4;
                }
            }
        }

        #endregion

        #region DataGridView事件
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        #endregion

        #region 发出事件

        [System.ComponentModel.Category("行为")]
        [System.ComponentModel.Description("用户更改查询条件产生的事件")]
        [System.ComponentModel.DefaultValue(null)]
        public event NewCondQueryHanlder MagicQuery查询事件;
        public delegate void NewCondQueryHanlder();
        /// <summary>
        /// The event carries no data; getWhere and getHaving give the current clauses.
        /// </summary>
        private void NewCondQuery_Active()
        {
            if (MagicQuery查询事件 != null)
            {
                MagicQuery查询事件();
            }
        }

        #endregion

        private void _DisplayViewer_Using_MouseUpEvent(object sender, AxgrproLib._IGRDisplayViewerEvents_MouseUpEvent e)
        {
            if (this._GridppReport_Using == null)
                return;
            if(this._DisplayViewer_Using == null)
                return;

            // Only a right click opens the column menu, at the position the viewer reports.
            if (e.button == grproLib.GRMouseButton.grmbRight)
                this.menu_Dgv右键菜单.Show(e.xPos, e.yPos);
        }

        #region 右键单列查询

        /// <summary>
        /// Shared by all eight 本列查询 items: the symbol is the item text after the first space, so
        /// 本列查询 &gt;= yields &gt;= and 本列查询 包含 yields 包含. The selected column must have a field
        /// with a value and no '|' in its Tag; otherwise a message names it, or says 此列 when it has
        /// no name.
        /// </summary>
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            if (this._GridppReport_Using == null)
                return;

            ToolStripMenuItem tmpItem = (ToolStripMenuItem)sender;
            string keystr = tmpItem.Text;

            grproLib.IGRColumn selColumn = this._GridppReport_Using.ColumnByName(_DisplayViewer_Using.SelColumnName); //获得选中的列
            if (selColumn == null)
                return;
            grproLib.IGRField tmpField = this._GridppReport_Using.FieldByName(_DisplayViewer_Using.SelColumnName);

            //不可查询的列 或 没有值的列 给出提示
            if ((selColumn.Tag != null && ((string)selColumn.Tag).Contains("|")) || tmpField == null || tmpField.Value == null)
            {
                string columnName = selColumn.Name == "" ? "此列" : selColumn.Name;
                MessageBox.Show(columnName + " 不能作为查询条件!");
                return;
            }

            this._Frm_新条件.DataType = tmpField.FieldType;
            this._Frm_新条件.cb_符号.Text = keystr.Substring( keystr.IndexOf(" ") + 1);
            this._Frm_新条件.lb_列名.Text = selColumn.Name;
            this._Frm_新条件.txt_dgv列名.Text = selColumn.Name;

            if (tmpField.Value != null)
            {
                this._Frm_新条件.txt_条件值.Text = Frame.DataType.string_from_obj(tmpField.Value);

                switch (this._Frm_新条件.DataType)
                {
                    case grproLib.GRFieldType.grftDateTime:
                        try
                        {
                            // Writes dates as yyyy-MM-dd HH:mm:ss so that the date pattern in
                            // get验证数据结果 accepts them later; if the cast fails, the generic text is
                            // kept.
                            this._Frm_新条件.txt_条件值.Text = ((DateTime)tmpField.Value).ToString("yyyy-MM-dd HH:mm:ss");//datetime 类型要有统一格式
                        }
                        catch
                        { ;}
                        break;
                }
            }
            else
            {
                this._Frm_新条件.txt_条件值.Text = "";
            }

            this._Frm_新条件.txt_条件值.SelectAll();
            this._Frm_新条件.txt_条件值.Select();

            if (this._Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                // The condition metadata is built only after OK, from the same column and field.
                columnMsg_Report tmpCol = getColumnMsg(tmpField, selColumn);

                this.Add_新条件( tmpCol );
            }
        }
        #endregion

        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            this.menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
        }

        /// <summary>
        /// Copies the dialog's symbol, value and label into a new condition docked for the current
        /// orientation. If the condition overflows Panel_Conds, the control grows: in vertical mode
        /// with Height 111, a 24-pixel bottom bar and a 30-high condition at Top 80, 110 &gt; 87,
        /// so Height becomes 80+30+24+4 = 138 and _条件增长 rises by 27. The query event fires after
        /// each addition.
        /// </summary>
        private void Add_新条件(columnMsg_Report myCol)
        {
            MagicCond_Report tmpCondCtrl = new MagicCond_Report();

            tmpCondCtrl.columnMsg = myCol;
            tmpCondCtrl.cb_符号.Text = _Frm_新条件.cb_符号.Text;
            tmpCondCtrl.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            tmpCondCtrl.lb_列名.Text = _Frm_新条件.lb_列名.Text;
            tmpCondCtrl.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            // Enter in the value box reruns the query through magicCond_KeyPress.
            tmpCondCtrl.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress);

            Panel_Conds.Controls.Add(tmpCondCtrl);
            tmpCondCtrl.BringToFront();

            //横向
            if (this._is横向)
            {
                //如果后面的地方 不够 则变宽
                if (tmpCondCtrl.Left + tmpCondCtrl.Width > Panel_Conds.Width)
                {
                    _条件增长 += tmpCondCtrl.Left + tmpCondCtrl.Width + panel_Right.Width + 4 - this.Width;
                    this.Width = tmpCondCtrl.Left + tmpCondCtrl.Width + panel_Right.Width + 4;
                }
            }//竖向
            else
            {
                //如果下面的地方 不够 则变高
                if (tmpCondCtrl.Top + tmpCondCtrl.Height > Panel_Conds.Height)
                {
                    _条件增长 += tmpCondCtrl.Top + tmpCondCtrl.Height + panel_Bottom.Height + 4 - this.Height;
                    this.Height = tmpCondCtrl.Top + tmpCondCtrl.Height + panel_Bottom.Height + 4;
                }
            }

            NewCondQuery_Active();

        }

        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (_is横向)
            {
                // Shrinks by the removed condition's size, but never by more than the growth added in Add_新条件.
                // Removing a condition also triggers a new query.
                int shrinkW = Math.Min(e.Control.Width, _条件增长);
                _条件增长 -= shrinkW;
                this.Width = this.Width - shrinkW;
            } //横向 变窄
            else
            {
                // Continuing the Add_新条件 example, removing the 30-high condition shrinks by
                // min(30, 27) = 27, back to 111 with _条件增长 at 0.
                int shrinkH = Math.Min(e.Control.Height, _条件增长);
                _条件增长 -= shrinkH;
                this.Height = this.Height - shrinkH;
            } //竖向 变矮

            NewCondQuery_Active();
        }
                
        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers the query; other keys pass through.
            if (e.KeyChar == '\r')
            {
                NewCondQuery_Active();
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }

        #region 公共处理
        private columnMsg_Report getColumnMsg(grproLib.IGRField tmpField, grproLib.IGRColumn tmpColumn )
        {
            // A column Tag starting with 计算公式 routes the condition to getHaving. other_name is the
            // field Tag's text when that is set, otherwise the field name; db_name and show_name
            // are always the field name.
            columnMsg_Report return_msg = new columnMsg_Report();

            bool isHaving = false;

            //如果是计算列,则默认就是having里的sql 
            if (tmpColumn.Tag != null && ((string)tmpColumn.Tag).StartsWith("计算公式"))
            {
                isHaving = true;
            }

            string otherName = tmpField.Name;
            if (tmpField.Tag != null)
                otherName = tmpField.Tag.ToString();

            return_msg.db_name = tmpField.Name;
            return_msg.show_name = tmpField.Name;
            return_msg.other_name = otherName;
            return_msg.is_HavingSql = isHaving;//额外属性
            return_msg.data_Type = tmpField.FieldType;

            return return_msg;
        }
        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip menu_增加条件;
        private System.Windows.Forms.ContextMenuStrip menu_Dgv右键菜单;
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询包含;
        private System.Windows.Forms.ToolStripMenuItem 本列查询开头;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.Panel Panel_Conds;
        public System.Windows.Forms.Panel panel_Bottom;
        public DevComponents.DotNetBar.ButtonX btn_查询;
        public DevComponents.DotNetBar.ButtonX btn_添加条件;
        public System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 加入条件或;

        protected override void Dispose(bool disposing)
        {
            // The components container owns both context menus, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All eight column items in menu_Dgv右键菜单 share 本列查询等于_Click, and 加入条件或 uses
        /// menu_添加分隔_或_Click. menu_增加条件 stays empty until refresh_Dgv所有列 fills it. Panel_Conds,
        /// added first, fills the space the right and bottom panels leave, which is 87 of the
        /// 111-pixel height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Conds = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_添加条件 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.menu_增加条件 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Dgv右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.panel_Bottom.SuspendLayout();
            this.menu_Dgv右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Conds
            // 
            this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
            this.Panel_Conds.Name = "Panel_Conds";
            this.Panel_Conds.Size = new System.Drawing.Size(216, 87);
            this.Panel_Conds.TabIndex = 1;
            this.Panel_Conds.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Panel_Conds_ControlRemoved);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Controls.Add(this.btn_添加条件);
            this.panel_Bottom.Controls.Add(this.btn_查询);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_添加条件
            // 
            this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
            this.btn_添加条件.Name = "btn_添加条件";
            this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
            this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加条件.TabIndex = 1;
            this.btn_添加条件.Text = "添加条件";
            this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_查询.Location = new System.Drawing.Point(87, 0);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 0;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // menu_增加条件
            // 
            this.menu_增加条件.Name = "menu_增加条件";
            this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
            // 
            // menu_Dgv右键菜单
            // 
            this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本列查询包含,
            this.本列查询等于,
            this.本列查询开头,
            this.本列查询不等于,
            this.toolStripSeparator1,
            this.本列查询大于,
            this.本列查询大于等于,
            this.本列查询小于,
            this.本列查询小于等于,
            this.toolStripSeparator2,
            this.加入条件或});
            this.menu_Dgv右键菜单.Name = "menu_增加条件";
            this.menu_Dgv右键菜单.Size = new System.Drawing.Size(171, 236);
            // 
            // 本列查询等于
            // 
            this.本列查询等于.Name = "本列查询等于";
            this.本列查询等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于.Text = "本列查询 =";
            this.本列查询等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询不等于
            // 
            this.本列查询不等于.Name = "本列查询不等于";
            this.本列查询不等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于.Text = "本列查询 <>";
            this.本列查询不等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // 本列查询大于
            // 
            this.本列查询大于.Name = "本列查询大于";
            this.本列查询大于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于.Text = "本列查询 >";
            this.本列查询大于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询大于等于
            // 
            this.本列查询大于等于.Name = "本列查询大于等于";
            this.本列查询大于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于等于.Text = "本列查询 >=";
            this.本列查询大于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于
            // 
            this.本列查询小于.Name = "本列查询小于";
            this.本列查询小于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于.Text = "本列查询 <";
            this.本列查询小于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于等于
            // 
            this.本列查询小于等于.Name = "本列查询小于等于";
            this.本列查询小于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于等于.Text = "本列查询 <=";
            this.本列查询小于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询开头
            // 
            this.本列查询开头.Name = "本列查询开头";
            this.本列查询开头.Size = new System.Drawing.Size(170, 22);
            this.本列查询开头.Text = "本列查询 开头";
            this.本列查询开头.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询包含
            // 
            this.本列查询包含.Name = "本列查询包含";
            this.本列查询包含.Size = new System.Drawing.Size(170, 22);
            this.本列查询包含.Text = "本列查询 包含";
            this.本列查询包含.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // 加入条件或
            // 
            this.加入条件或.Name = "加入条件或";
            this.加入条件或.Size = new System.Drawing.Size(170, 22);
            this.加入条件或.Text = "加入条件 或...";
            this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(216, 0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(53, 87);
            this.panel_Right.TabIndex = 3;
            // 
            // MagicQuery_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_Conds);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Bottom);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MagicQuery_Report";
            this.Size = new System.Drawing.Size(269, 111);
            this.panel_Bottom.ResumeLayout(false);
            this.menu_Dgv右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
