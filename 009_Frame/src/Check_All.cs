/*
 * Turns a check box into a "select all" control for one column of a DataGridView, named by
 * dgv_ColumnName, whose cells hold 1 or 0. Assigning the dgv_Using property hooks the box's Click
 * and the grid's mouse, scroll, width and data-source events. A click on the box writes its state
 * into every row. A click on a cell in that column flips that cell, recounts the set rows and
 * checks the box only when all rows are set. Scrolling and width changes move the box horizontally
 * so it stays centred over the column.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 控件特性dgv_Using 对应的Gridview 
    /// </summary>
    public partial class Check_All : CheckBox
    {

        #region    1.0 构造函数
        /// <summary>
        /// 新建一个check_all对象
        /// </summary>
        public Check_All()
        {

            this._ColumnName = "";
            this.InitializeComponent();
            
        }
        public Check_All(System.ComponentModel.IContainer container)
        {
            this._ColumnName = "";
            // Registering with the container lets it dispose this control along with its other
            // components.
            container.Add(this);
            this.InitializeComponent();
        }

        #endregion

        #region  2.0 属性
        private string _ColumnName;
        private int _checkedCount;
        /// <summary>
        /// Must match the Name of a grid column; every handler looks up columns and cells by this
        /// string.
        /// </summary>
        public string dgv_ColumnName
        {
            get
            {
                return this._ColumnName;
            }
            set
            {
                this._ColumnName = value;
            }
        }
        #endregion

        #region  3.0 方法

        #region 3.1 重新定位位置
        /// <summary>
        /// Changes only Left, not Top. The box's x position is the total width of the visible
        /// columns displayed before the target column, plus the centring offset.
        /// </summary>
        private void ReSet_position()
        {
            if ((_dgv_Using.Columns[this._ColumnName]) != null)
            {
                int precedingWidth = 0;
                foreach (DataGridViewColumn col in this._dgv_Using.Columns)
                {
                    if (col.Visible && col.DisplayIndex < (this._dgv_Using.Columns[this._ColumnName]).DisplayIndex)
                    {
                        precedingWidth += col.Width;
                    }
                }
                // Centres the box over the column, measured from the grid's left edge past the row
                // headers and the preceding visible columns, and shifted by the horizontal scroll;
                // for example, a column 60 wide and a box 14 wide give an offset of (60 - 14) / 2 = 23.
                this.Left = this._dgv_Using.Left + this._dgv_Using.RowHeadersWidth + precedingWidth + ((this._dgv_Using.Columns[this._ColumnName]).Width - this.Width) / 2 - this._dgv_Using.HorizontalScrollingOffset;
            }


        }
        #endregion

        #region 3.2check控件单击事件响应方法

        /// <summary>
        /// Raised by the box's own Click event. By then CheckBox has already toggled Checked, so
        /// the loop writes the new state to every row.
        /// </summary>
        private void checkBox1_Click(System.Object sender, System.EventArgs e)
        {
            int value;

            if (this._dgv_Using.RowCount >= 1)
            {
                _checkedCount = 0;

                for (value = 0; value <= this._dgv_Using.RowCount - 1; value++)
                {
                    if (this.Checked == true)
                    {
                        (this._dgv_Using.Rows[value].Cells[this._ColumnName]).Value = 1;
                        _checkedCount += 1;
                    }
                    else
                    {
                        (this._dgv_Using.Rows[value].Cells[_ColumnName]).Value = 0;
                        // Unchecking leaves the count at 0, while checking ends with it equal to
                        // RowCount.
                        _checkedCount = 0;
                    }
                }
            }
        }
        #endregion

        #region 3.3check控件dgv_Using对应的控件被单击时响应方法
        /// <summary>
        /// Handles a mouse press on a grid cell. Header presses have a row or column index of -1
        /// and are ignored.
        /// </summary>
        private void DataGridView_cellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int i;
            int value;
            this._checkedCount = 0;
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {

                if (_dgv_Using.Columns[e.ColumnIndex].Name == _ColumnName)
                {
                    if (this._dgv_Using == null)
                    {
                        return;
                    }


                    // The count is taken before the clicked cell changes, so it still includes
                    // that cell's old value.
                    for (i = 0; i <= this._dgv_Using.Rows.Count - 1; i++)
                    {
                        if (DataType.int_from_obj(this._dgv_Using.Rows[i].Cells[_ColumnName].Value) == 1)
                        {
                            this._checkedCount += 1;
                        }
                    }

                    value = 0;
                    if ((this._dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value) != null)
                    {
                        value = DataType.strToInt(this._dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value.ToString());
                    }
                    (this._dgv_Using.Rows[e.RowIndex].Cells[_ColumnName]).Value = 1 - value;
                    // Adjusts the count for the flip. For example, with 5 rows and 4 set, clicking
                    // the unset row gives 4 + 1 = 5. That equals RowCount, so the box becomes
                    // checked.
                    if (1 - value != 0)
                    {
                        this._checkedCount += 1;
                    }
                    else
                    {
                        this._checkedCount -= 1;
                    }
                    this.Set_chkState();
                }
            }
        }
        #endregion

        #region 3.4check控件dgv_Using对应的控件滚动条滚动时响应方法
        private void dgv_Scoll(object sender, ScrollEventArgs e)
        {

            this.ReSet_position();
        }
        #endregion

        #region 3.5check控件dgv_Using对应的控件列宽改变时响应方法
        private void dgv_columnwidthChang(object sender, DataGridViewColumnEventArgs e)
        {
            if (_ColumnName == e.Column.Name)
            {
                this.ReSet_position();

                // Hides the box when its new Left would fall inside the row-header area.
                if (this.Left < (this._dgv_Using.Left + this._dgv_Using.RowHeadersWidth))
                {
                    this.Visible = false;
                }
                else
                {
                    this.Visible = true;
                }
            }
        }
        #endregion

        #region 3.6check控件dgv_Using对应的控件行头宽改变时 方法
        private void dgv_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            this.ReSet_position();
        }
        #endregion

        #region 3.7check控件dgv_Using 数据源改变
        private void _dgvUing_DataSourceChanged(object sender, EventArgs e)
        {
            // Only the box and the count are reset here; cell values in the new data are left as
            // they are.
            this.Checked = false;
            _checkedCount = 0;
        }
        #endregion 
        #region 3.8设置所有行checkbox列对应的行是否被选中
        /// <summary>
        /// When the count equals RowCount the box is checked, and when it is lower the box is
        /// unchecked. A count above RowCount leaves the box as it is.
        /// </summary>
        private void Set_chkState()
        {
            if (this._checkedCount == this._dgv_Using.RowCount)
            {
                this.Checked = true;
            }
            else if (this._checkedCount < this._dgv_Using.RowCount)
            {
                this.Checked = false;
            }
        }
        #endregion
        #endregion
    }

}
