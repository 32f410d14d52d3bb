/*
 * Draws a horizontal bar in which each added item is a label whose column width is its value
 * divided by MaxValue, while a filler label in the last column takes whatever share is left. Item
 * labels are kept in a list in the same left-to-right order as the TableLayoutPanel columns, and
 * one label at a time is the current selection, shown with a border, red text and a bold font.
 * AddItem, clicks and the left and right buttons move that selection, refresh the button states
 * through SetBtnsEnable and raise SelectedItemChanged; RemoveItem does the same when it finds a
 * new selection. Whether the filler itself can be selected is decided by Lb_RemainEnable when the
 * control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 比重控件
    /// </summary>
    public partial class MyCountBar : UserControl
    {
        /// <summary>
        /// Divisor for every item width in AddItem; a value of 0 makes that decimal division throw.
        /// Changing it does not resize columns that were already added.
        /// </summary>
        private decimal _maxValue = 100;
        private string _remainText = "未设置";
        private Color _remainColor = Color.White;
        /// <summary>
        /// The selected label: an entry of _lst_Items, the filler lb_Remain, or null before any
        /// item is added when the filler cannot be selected.
        /// </summary>
        private Label _lb_Cur;
        /// <summary>
        /// Read by MyCountBar_Load to make the filler selectable, and by RemoveItem, RemoveAllItem,
        /// btn_Right_Click and SetBtnsEnable to decide whether selection may rest on the filler.
        /// </summary>
        private bool _lb_RemainEnable;
        /// <summary>
        /// Item labels in column order: entry i sits in column i. The filler is never in this list,
        /// so IndexOf returns -1 when it is selected.
        /// </summary>
        private List<Label> _lst_Items = new List<Label>();

        #region 自定义属性
        /// <summary>
        /// 项目条的总值
        /// </summary>
        [Category("自定义属性"),DefaultValue(""),Description("项目条的总值")]
        public decimal MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        /// <summary>
        /// 项目条中默认填充项显示的文本
        /// </summary>
        [Category("自定义属性"), DefaultValue(""), Description("项目条中默认填充项显示的文本")]
        public string RemainText
        {
            get { return _remainText; }
            // Writes straight through to the filler label, so the new text shows at once.
            set { _remainText = value; lb_Remain.Text = _remainText; }
        }

        /// <summary>
        /// 项目条中默认填充项的背景颜色
        /// </summary>
        [Category("自定义属性"), DefaultValue(""), Description("项目条中默认填充项的背景颜色")]
        public Color RemainColor
        {
            get { return _remainColor; }
            set { _remainColor = value; lb_Remain.BackColor = _remainColor; }
        }

        /// <summary>
        /// 当前选择的项
        /// </summary>
        [Category("自定义属性"), DefaultValue(""), Description("当前选择的项")]
        public Label Lb_Cur
        {
            // Read-only; subscribers can read the Tag set by AddItem to tell which item is
            // selected.
            get { return _lb_Cur; }
        }

        /// <summary>
        /// 是否启用保留项事件
        /// </summary>
        [Category("自定义属性"), DefaultValue(""), Description("是否启用保留项事件")]
        public bool Lb_RemainEnable
        {
            get { return _lb_RemainEnable; }
            // Only takes full effect if set before Load, because the filler's click and hover
            // handlers are wired there and nowhere else.
            set { _lb_RemainEnable = value; }
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// 比重控件的构造函数
        /// </summary>
        public MyCountBar()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// When the filler is selectable, it starts out as the selection, styled like a selected
        /// item, and gets the same click and hover handlers as the items.
        /// </summary>
        private void MyCountBar_Load(object sender, EventArgs e)
        {
            if (_lb_RemainEnable)
            {
                _lb_Cur = lb_Remain;
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Cursor = System.Windows.Forms.Cursors.Hand;
                lb_Remain.Click += new System.EventHandler(ItemsClick);
                lb_Remain.MouseEnter += new System.EventHandler(lb_MouseEnter);
                lb_Remain.MouseLeave += new System.EventHandler(lb_MouseLeave);
            }
        }

        #region 选择项目事件
        /// <summary>
        /// 选择项目事件
        /// </summary>
        /// <param name="lb"></param>
        public delegate void ItemClickHandler(Label lb);
        /// <summary>
        ///选择项目事件
        /// </summary>
        public event ItemClickHandler SelectedItemChanged;
        #endregion

        #region 事件处理程序
        /// <summary>
        /// 项目条发生改变时触发
        /// </summary>
        /// <param name="lb">鼠标选择的Lable项</param>
        private void SelectedItemChangedImp(Label lb)
        {
            // Checks for subscribers first, since invoking an event with none attached would
            // throw.
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(lb);
            }
        }

        #region 鼠标进入项
        /// <summary>
        /// 项目条中项目的鼠标进入事件
        /// </summary>
        /// <param name="lb">鼠标事件中选择的Lable项</param>
        public delegate void ItemMouseEnterHandler(Label lb);

        /// <summary>
        /// 项目条中项目的鼠标进入事件
        /// </summary>
        public event ItemMouseEnterHandler ItemMouseEnter;
        #endregion

        /// <summary>
        /// 项目进入后发生
        /// </summary>
        /// <param name="lb">鼠标事件中选择的Lable项</param>
        private void ItemMouseEnterImp(Label lb)
        {
            if (ItemMouseEnter != null)
            {
                ItemMouseEnter(lb);
            }
        }

        /// <summary>
        /// 项目条中项目的鼠标离开事件
        /// </summary>
        /// <param name="lb">鼠标事件中选择的Lable项</param>
        public delegate void ItemMouseLeaveHandler(Label lb);
        /// <summary>
        /// 项目条中项目的鼠标离开事件
        /// </summary>
        public event ItemMouseLeaveHandler ItemMouseLeave;

        /// <summary>
        /// 项目离开后发生
        /// </summary>
        /// <param name="lb">鼠标事件中选择的Lable项</param>
        private void ItemMouseLeaveImp(Label lb)
        {
            if (ItemMouseLeave != null)
            {
                ItemMouseLeave(lb);
            }
        }

        /// <summary>
        /// 鼠标离开时触发
        /// </summary>
        /// <param name="sender">鼠标事件对象</param>
        /// <param name="e">鼠标事件参数</param>
        private void lb_MouseLeave(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to labels: the filler and the
            // labels built in AddItem.
            Label m = (Label)sender;
            ItemMouseLeaveImp(m);
        }

        /// <summary>
        /// 鼠标进入时触发
        /// </summary>
        /// <param name="sender">鼠标事件对象</param>
        /// <param name="e">鼠标事件参数</param>
        private void lb_MouseEnter(object sender, EventArgs e)
        {
            Label m = (Label)sender;
            ItemMouseEnterImp(m);
        }

        /// <summary>
        /// 鼠标单击时触发
        /// </summary>
        /// <param name="sender">鼠标事件对象</param>
        /// <param name="e">鼠标事件参数</param>
        private void ItemsClick(object sender, EventArgs e)
        {
            // Restyles the old selection first and the clicked label second, so clicking the label
            // that is already selected leaves it selected.
            Label m;

            //取消上次项目条中选择项目
            _lb_Cur.BorderStyle = BorderStyle.None;
            _lb_Cur.ForeColor = Color.Black;
            _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lb_Cur.Refresh();

            m = (Label)sender;
            m.BorderStyle = BorderStyle.FixedSingle;
            m.ForeColor = Color.Red;
            m.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Refresh repaints the label at once instead of waiting for the next paint.
            m.Refresh();
            _lb_Cur = m;

            // Buttons are updated before subscribers are told, so a handler reading their state
            // sees the new selection's state.
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }
        #endregion 
        #region 移除项目条中的项
        /// <summary>
        /// 移除项目条中的项
        /// </summary>
        public void RemoveItem()
        {
            // Only an item can be removed; with nothing selected, or with the filler selected
            // (IndexOf gives -1), nothing changes.
            if (_lb_Cur == null) { return; }
            int im = _lst_Items.IndexOf(_lb_Cur);
            if (im == -1) { return; }

            _lst_Items.Remove(_lb_Cur);
            panel_Main.Controls.Remove(_lb_Cur);
            // Dropping the item's column style and one column lets the filler column take back the
            // freed share. Example: MaxValue 100 with items 30 and 50 gives widths 0.3, 0.5, 0.2;
            // removing the first leaves 0.5 and a filler of 1 - 0.5 = 0.5.
            panel_Main.ColumnStyles.RemoveAt(im);
            panel_Main.ColumnCount -= 1;
            panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = Math.Max(0f, 1 - GetSumWidth());

            //重新排列后面的项
            for (int i = im; i < _lst_Items.Count; i++)
            {
                // Each later item moves one column left, so list index and column index stay
                // equal.
                panel_Main.Controls.Add(_lst_Items[i], i, 0);
            }
            // The filler is placed in the new last column after the shift.
            panel_Main.SetColumn(lb_Remain, panel_Main.ColumnCount - 1);

            // Selection passes to the item before the removed one. If the first item was removed,
            // it passes to the filler when the filler can be selected, otherwise to the new first item.
            if (im - 1 < 0 && !_lb_RemainEnable && _lst_Items.Count > 0) { im = 1; }
            // Here im is the removed item's old index, so im - 1 is the item that stood just
            // before it.
            if (im - 1 >= 0)
            {
                _lst_Items[im - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[im - 1].ForeColor = Color.Red;
                _lst_Items[im - 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[im - 1].Refresh();
                _lb_Cur = _lst_Items[im - 1];
                SelectedItemChangedImp(_lb_Cur);
            }
            else if (_lb_RemainEnable)
            {
                // Reached when no item is left before the removed one and the filler is
                // selectable.
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                _lb_Cur = lb_Remain;
                SelectedItemChangedImp(_lb_Cur);
            }
            // Runs on every path, including when the bar is left with no items.
            SetBtnsEnable();
        }

        /// <summary>
        /// 移除项目条中的所有项
        /// </summary>
        public void RemoveAllItem()
        {
            // Rebuilds the layout from scratch: one column holding only the filler.
            panel_Main.Controls.Clear();
            _lst_Items.Clear();
            _lb_Cur = null;
            panel_Main.ColumnStyles.Clear();
            panel_Main.ColumnCount = 1;
            // This 100 is a different scale from the fractions AddItem uses; AddItem overwrites
            // the filler width with 1 minus the item sum once an item is inserted.
            panel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panel_Main.Controls.Add(this.lb_Remain, 0, 0);
            lb_Remain.Refresh();

            //启用保留项时，将保留项选中
            if (_lb_RemainEnable)
            {
                // Selects the filler without raising SelectedItemChanged.
                _lb_Cur = lb_Remain;
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                SetBtnsEnable();
            }
            panel_Main.RowCount = 1;
            panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        }
        #endregion

        #region 获取项目条中所有项当前长度
        /// <summary>
        /// 获取项目条中所有项当前长度
        /// </summary>
        /// <returns>项目的长度</returns>
        private float GetSumWidth()
        {
            // Sums every column but the last, that is the item fractions without the filler.
            // Example: widths 0.3, 0.5, 0.2 give 0.8.
            float width = 0;
            for (int i = 0; i < panel_Main.ColumnCount - 1; i++)
            {
                width += panel_Main.ColumnStyles[i].Width;
            }

            return width;
        }
        #endregion

        #region 增加项目条中的项
        /// <summary>
        /// 添加项目条的项
        /// </summary>
        /// <param name="BackColor">项目背景颜色</param>
        /// <param name="Text">文本</param>
        /// <param name="Value">值</param>
        /// <param name="tag">项目索引</param>
        public void AddItem(System.Drawing.Color BackColor, string Text, decimal Value, int tag)
        {
            //添加进度条中的项目
            Label lb;

            // Inserts the new column just before the filler, with width Value / MaxValue; Value 50
            // with MaxValue 100 gives 0.5.
            panel_Main.ColumnStyles.Insert(panel_Main.ColumnCount - 1, new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, (float)(Value / _maxValue)));
            panel_Main.ColumnCount += 1;

            // The filler gets what the items leave. Example: items 0.3 and 0.5 leave 0.2; if they
            // sum past 1, say 0.3 and 0.8, the filler is set to 0 and the items keep their own
            // widths.
            float remainWidth = 1 - GetSumWidth();
            if (remainWidth >= 0)
            {
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = remainWidth;
            }
            else
            {
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = 0;
            }

            // The new label is built already in the selected style, because it becomes the
            // selection below.
            lb = new Label();
            lb.Cursor = System.Windows.Forms.Cursors.Hand;
            lb.BackColor = BackColor;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Name = "Label" + Text;
            lb.Text = Text;
            // Tag carries the caller's index, boxed as an int, so subscribers can tell items
            // apart.
            lb.Tag = tag;
            lb.Dock = DockStyle.Fill;
            lb.Location = new System.Drawing.Point(0, 0);
            lb.Margin = new System.Windows.Forms.Padding(0);
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = Color.Red;
            lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lb.Click += new System.EventHandler(ItemsClick);
            lb.MouseEnter += new System.EventHandler(lb_MouseEnter);
            lb.MouseLeave += new System.EventHandler(lb_MouseLeave);

            // The filler moves first to the new last column, freeing the cell at ColumnCount - 2
            // for the new label.
            panel_Main.Controls.Add(lb_Remain, panel_Main.ColumnCount - 1, 0);
            lb_Remain.Refresh();
            panel_Main.Controls.Add(lb, panel_Main.ColumnCount - 2, 0);
            lb.Refresh();

            //取消上次选中项
            if (_lb_Cur != null)
            {
                // The previous selection, item or filler, is put back to the plain style.
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
            }

            //选中新添加的项
            _lb_Cur = lb;
            // Added to the list after placement and before SetBtnsEnable, which needs the new
            // item's index.
            _lst_Items.Add(lb);
            _lb_Cur.Refresh();
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }
        #endregion

        #region 左右点击按钮处理
        /// <summary>
        /// 点击左移键处理函数
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void btn_Left_Click(object sender, EventArgs e)
        {
            // Moving left from the first item does nothing.
            int im = _lst_Items.IndexOf(_lb_Cur);
            if (im == 0) { return; }

            //当前为保留项时，选中最后一项
            if (im == -1)
            {
                // With no items there is nowhere to move to, so the filler stays selected.
                if (_lst_Items.Count <= 0) { return; }

                _lst_Items[_lst_Items.Count - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[_lst_Items.Count - 1].ForeColor = Color.Red;
                _lst_Items[_lst_Items.Count - 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[_lst_Items.Count - 1].Refresh();
                _lb_Cur = _lst_Items[_lst_Items.Count - 1];

                lb_Remain.BorderStyle = BorderStyle.None;
                lb_Remain.ForeColor = Color.Black;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();

                SetBtnsEnable();
                SelectedItemChangedImp(_lb_Cur);
                return;
            }

            //取消选中
            _lst_Items[im].BorderStyle = BorderStyle.None;
            _lst_Items[im].ForeColor = Color.Black;
            _lst_Items[im].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[im].Refresh();

            //选中项处理
            _lst_Items[im - 1].BorderStyle = BorderStyle.FixedSingle;
            _lst_Items[im - 1].ForeColor = Color.Red;
            _lst_Items[im - 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[im - 1].Refresh();
            _lb_Cur = _lst_Items[im - 1];

            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        /// <summary>
        /// 点击右移键处理函数
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void btn_Right_Click(object sender, System.EventArgs e)
        {
            // IndexOf is -1 when the filler is selected; SetBtnsEnable disables this button then,
            // so the handler works from an item.
            int im = _lst_Items.IndexOf(_lb_Cur);

            //当前为最后一项时，选中保留项
            if (im == _lst_Items.Count - 1)
            {
                // On the last item, moving right reaches the filler only if it is selectable;
                // otherwise nothing happens.
                if (!_lb_RemainEnable) { return; }

                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();

                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                _lb_Cur = lb_Remain;

                SetBtnsEnable();
                SelectedItemChangedImp(_lb_Cur);
                return;
            }

            //取消选中
            _lst_Items[im].BorderStyle = BorderStyle.None;
            _lst_Items[im].ForeColor = Color.Black;
            _lst_Items[im].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[im].Refresh();

            //选中项处理
            _lst_Items[im + 1].BorderStyle = BorderStyle.FixedSingle;
            _lst_Items[im + 1].ForeColor = Color.Red;
            _lst_Items[im + 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[im + 1].Refresh();
            // Otherwise the item at im + 1 becomes the selection; it exists because im is below
            // the last index.
            _lb_Cur = _lst_Items[im + 1];

            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        /// <summary>
        /// 设置左右按钮的可用性
        /// </summary>
        private void SetBtnsEnable()
        {
            // -1 when the filler is selected or nothing is.
            int curIndex = _lst_Items.IndexOf(_lb_Cur);

            if (_lb_RemainEnable)
            {
                // With a selectable filler, left is available from any item after the first, or
                // from the filler when there is an item to go back to.
                if (curIndex > 0 || (_lb_Cur == lb_Remain && _lst_Items.Count > 0))
                {
                    btn_Left.Enabled = true;
                }
                else
                {
                    btn_Left.Enabled = false;
                }

                if (_lb_Cur == lb_Remain)
                {
                    btn_Right.Enabled = false;
                }
                else if (curIndex == _lst_Items.Count - 1 && GetSumWidth() == 1)
                {
                    // On the last item, right is disabled only when the item widths sum to exactly
                    // 1, leaving the filler no width; for example items 0.5 and 0.5.
                    btn_Right.Enabled = false;
                }
                else
                {
                    btn_Right.Enabled = true;
                }
            }
            else
            {
                // Without a selectable filler, the buttons only step between items: left from any
                // item after the first, right from any item before the last.
                if (curIndex > 0)
                {
                    btn_Left.Enabled = true;
                }
                else
                {
                    btn_Left.Enabled = false;
                }

                // Also true with an empty list, where -1 >= -1, so right stays disabled.
                if (curIndex >= _lst_Items.Count - 1)
                {
                    btn_Right.Enabled = false;
                }
                else
                {
                    btn_Right.Enabled = true;
                }
            }
        }
        #endregion 
    }
}
