using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using DataQuery;
using Common;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
           /// <summary>
           /// Columns of the import grid for one receipt line; all are text box columns, so entries
           /// are edited as text.
           /// </summary>
           private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 有效期;
    }
}
