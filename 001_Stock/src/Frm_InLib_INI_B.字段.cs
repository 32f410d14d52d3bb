/*
 * Holds the state of a stock-in entry form: two public strings that callers can assign, plus one
 * text column field for each column of its detail grid.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Parameters.My_System;

namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Both fields start as empty strings rather than null, so comparing them needs no null
        /// check.
        /// </summary>
        public string _WindowState = "";          //是增加单据还是修改单据
        public string _PiaoInID = "";       //入库票主键ID

        /// <summary>
        /// Every column is a plain text-box column, so numeric ones such as 数量, 进价 and 金额 are
        /// edited as text in the grid.
        /// </summary>
        private DataGridViewTextBoxColumn 入库帐ID;
        private DataGridViewTextBoxColumn 入库票ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 副数量;
        private DataGridViewTextBoxColumn 副单位;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 序号;
    }
}
