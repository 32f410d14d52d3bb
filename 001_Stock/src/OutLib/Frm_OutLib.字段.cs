/*
 * Declares the bound columns and container controls of a sales form whose InitializeComponent
 * creates and wires them. Each grid column takes its binding name, header and format from the
 * form's resources. The reviewed-sales grid (dgv_审核) and the draft grid (dgv_草稿) each share a
 * two-column table layout with a tiled list view.
 */
using System.Windows.Forms;

using Frame;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        #region dgv_审核 字段定义 {用于处理DataGridViewX批量的操作
        /// <summary>
        /// Hidden in the grid but still bound to its data property, so each row carries this value.
        /// </summary>
        private DataGridViewTextBoxColumn 销售票ID_审核;
        private DataGridViewTextBoxColumn 日期_审核;
        private DataGridViewTextBoxColumn 标号_审核;
        private DataGridViewTextBoxColumn 单据号_审核;
        private DataGridViewTextBoxColumn 顾客名称_顾客;
        private DataGridViewTextBoxColumn 品种数_审核;
        private DataGridViewTextBoxColumn 销售金额_历史票;
        private DataGridViewTextBoxColumn 收款额_销售单;
        /// <summary>
        /// Declared before 优惠_销售单, yet the grid shows 优惠 first: display order comes from the
        /// Columns.AddRange call, not from field order.
        /// </summary>
        private DataGridViewTextBoxColumn 欠款额_销售单;
        private DataGridViewTextBoxColumn 优惠_销售单;
        private DataGridViewTextBoxColumn 收银_销售单;
        private DataGridViewTextBoxColumn 业务员_审核;
        private DataGridViewTextBoxColumn 收款员_销售单;
        private DataGridViewTextBoxColumn 付款方式_销售单;
        private DataGridViewTextBoxColumn 销售方式_销售单;
        private DataGridViewTextBoxColumn 备注_审核;
        private DataGridViewTextBoxColumn 时间_审核;
        #endregion
        #region dgv_草稿 字段定义 {用于处理DataGridViewX批量的操作
        /// <summary>
        /// This column and 顾客ID start hidden but stay bound to their data properties.
        /// </summary>
        private DataGridViewTextBoxColumn 销售票ID_销售单;
        private DataGridViewTextBoxColumn 顾客ID;
        private DataGridViewTextBoxColumn 日期_销售单;
        private DataGridViewTextBoxColumn 票号_销售单;
        private DataGridViewTextBoxColumn 品种数_销售单;
        private DataGridViewTextBoxColumn 销售金额_草稿单;
        private DataGridViewTextBoxColumn 顾客名称_销售单;
        private DataGridViewTextBoxColumn 业务员_销售单;
        private DataGridViewTextBoxColumn 单据号;
        private DataGridViewTextBoxColumn 备注_销售单;
        private DataGridViewTextBoxColumn 时间_销售单;
        #endregion

        #region 控件定义
        private ToolTip toolTip;
        private Panel panel1;
        private Panel panel_left;
        private ListView lstv_草稿;
        private Panel panel_right;
        private Panel panel4;
        private Panel panel2;
        private ListView lstv_已收款;
        /// <summary>
        /// columnHeader1 to 7 belong to lstv_草稿 and 8 to 14 to lstv_已收款; only the first four of
        /// each set get an explicit width.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        /// <summary>
        /// Both list views use this as their large-image list, with 75x75 images at 8-bit depth.
        /// </summary>
        private ImageList imageListMain;
        /// <summary>
        /// 编辑销售单的容器
        /// </summary>
        private Panel panel_编辑窗口容器;
        #endregion
    }
}
