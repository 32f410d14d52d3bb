/*
 * Makes a combo column accept free text. Each cell adds any new string value to its own Items
 * before the base combo cell parses or formats it. InitializeEditingControl turns the shared
 * editing ComboBox into an editable box that shows the current text. ParseFormattedValue covers
 * typed input and GetFormattedValue covers bound values, both through AddItem.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 可输入的下拉列：单元格的编辑框是可输入的下拉框（DropDown），输入了 Items 里没有的值时把它加进该格的 Items，
    /// 表格便收下这个值；绑定来的值不在 Items 里时照样显示。
    /// </summary>
    public class DataGridViewComboEditBoxColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewComboEditBoxColumn()
        {
            // New rows clone this template, so every cell of the column gets the editable
            // behaviour.
            CellTemplate = new DataGridViewComboEditBoxCell();
        }
    }

    /// <summary>DataGridViewComboEditBoxColumn 的单元格。</summary>
    public class DataGridViewComboEditBoxCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox cb = DataGridView.EditingControl as ComboBox;
            if (cb != null)
            {
                cb.DropDownStyle = ComboBoxStyle.DropDown;
                // Text is set after switching to DropDown so that a value not in the list still
                // appears in the box.
                cb.Text = Convert.ToString(initialFormattedValue);
            }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            AddItem(formattedValue);
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            AddItem(value);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        private void AddItem(object value)
        {
            string text = value as string;
            // Only non-empty strings are added, and nothing is added when the cell uses a
            // DataSource, because Items cannot be changed while the cell is bound.
            if (!string.IsNullOrEmpty(text) && DataSource == null && !Items.Contains(text))
                Items.Add(text);
        }
    }
}
