/*
 * Declares the control fields and the form-level state of the Frm_InLib form, a partial class
 * derived from FrmBaseFrame, and overrides Dispose. The draft and stored views come in pairs: the
 * ListViews lstv_草稿 and lstv_已入库, the DataGridViewX grids dgv_草稿 and dgv_已入库, and a dgvToolButton
 * for each grid. Buttons, radio buttons, a DateTimeInput and a style context menu sit beside them.
 * The remaining fields hold a busy state, two permission flags, a document object, two edit
 * windows, cursor positions and a view style. Dispose releases the components container and then
 * hands on to the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Finance;
using Frame;
using Frame.MyControls;
using Parameters;
using Stock;

namespace Stock
{
    /// <summary>
    ///     进货入库
    /// </summary>
    public partial class Frm_InLib : FrmBaseFrame
    {
        #region 控件

        /// <summary>
        /// Component container that Dispose disposes only when it is non-null; it is the only field
        /// this Dispose releases itself.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tabPanel_框架;
        private Panel panel_left;
        private Panel panel_right;
        private ButtonX btn_新票;
        private Panel panel_A2;
        private ButtonX btn_删除;
        private ButtonX btn_打开;
        private Panel panel_A1;
        private Panel panel_A3;
        private Panel panel_A4;
        private ButtonX btn_查看;
        /// <summary>
        /// Draft list in ListView form; lstv_已入库 is its counterpart for stored documents, and
        /// dgv_草稿 shows the same group in grid form.
        /// </summary>
        private ListView lstv_草稿;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ListView lstv_已入库;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        /// <summary>
        /// Image list held as a component field; this part of the class does not show which list
        /// view uses it.
        /// </summary>
        private ImageList imageListMain;
        /// <summary>
        /// Date picker declared with the three radio buttons below and the two btn_指定日期 step
        /// buttons that follow.
        /// </summary>
        private DateTimeInput dtp_日期;
        private RadioButton rb_指定日期;
        private RadioButton rb_昨天;
        private RadioButton rb_今天;
        private ButtonX btn_整单退货;
        private ButtonX btn_新商品入库;
        private Panel panel_编辑窗口容器;
        private ButtonX btn_复制采购票;
        private ButtonX btn_指定日期加;
        private ButtonX btn_指定日期减;
        private ButtonX btn_反审核;
        private ButtonX btn_入库查询;
        private ButtonX btn_清空;
        private ButtonX btn_刷新;
        /// <summary>
        /// Grid view of the drafts; it is paired with dgvToolButton_草稿, just as dgv_已入库 is paired
        /// with dgvToolButton_已入库.
        /// </summary>
        private DataGridViewX dgv_草稿;
        private DataGridViewX dgv_已入库;
        private dgvToolButton dgvToolButton_草稿;
        private dgvToolButton dgvToolButton_已入库;
        private ButtonX btn_样式;
        private ContextMenuStrip contextMenuStrip_样式;
        private ToolStripMenuItem MenuItem_样式;
        private ToolStripMenuItem MenuItem_大图标;
        private ToolStripMenuItem MenuItem_详细信息;
        private ToolStripMenuItem MenuItem_草稿;
        private ToolStripMenuItem MenuItem_订单生成销售单_隐藏列;
        private ToolStripMenuItem MenuItem_订单生成销售单_保存布局;
        private ToolStripMenuItem MenuItem_已入库;
        private ToolStripMenuItem MenuItem_订单对应的销售单_隐藏列;
        private ToolStripMenuItem MenuItem_订单对应的销售单_保存布局;
        /// <summary>
        /// Column fields prefixed 草稿_ make up the draft column set, and the four unprefixed fields
        /// from 付款方式 to 优惠额 belong to it as well. A search by prefix misses those four, unlike
        /// their 已审核_ counterparts.
        /// </summary>
        private DataGridViewTextBoxColumn 草稿_草稿或审核;
        private DataGridViewTextBoxColumn 草稿_日期;
        private DataGridViewTextBoxColumn 草稿_票号;
        private DataGridViewTextBoxColumn 草稿_供应商名称;
        private DataGridViewTextBoxColumn 草稿_品种数;
        private DataGridViewTextBoxColumn 草稿_入库金额;
        private DataGridViewTextBoxColumn 草稿_仓库名称;
        private DataGridViewTextBoxColumn 草稿_单据号;
        private DataGridViewTextBoxColumn 草稿_操作员;
        private DataGridViewTextBoxColumn 草稿_采购员;
        private DataGridViewTextBoxColumn 草稿_入库票ID;
        private DataGridViewTextBoxColumn 草稿_供应商ID;
        private DataGridViewTextBoxColumn 草稿_仓库ID;
        private DataGridViewTextBoxColumn 草稿_备注;
        private DataGridViewTextBoxColumn 草稿_时间;
        /// <summary>
        /// These four columns have the same names as 已审核_付款方式 through 已审核_优惠额, but without any
        /// prefix.
        /// </summary>
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 付款额;
        private DataGridViewTextBoxColumn 欠款额;
        private DataGridViewTextBoxColumn 优惠额;
        /// <summary>
        /// The 已审核_ set has the same nineteen column names as the draft set but is declared in a
        /// different order. Field declaration order does not decide where a column is shown.
        /// </summary>
        private DataGridViewTextBoxColumn 已审核_草稿或审核;
        private DataGridViewTextBoxColumn 已审核_日期;
        private DataGridViewTextBoxColumn 已审核_票号;
        private DataGridViewTextBoxColumn 已审核_供应商名称;
        private DataGridViewTextBoxColumn 已审核_品种数;
        private DataGridViewTextBoxColumn 已审核_入库金额;
        private DataGridViewTextBoxColumn 已审核_仓库名称;
        private DataGridViewTextBoxColumn 已审核_操作员;
        private DataGridViewTextBoxColumn 已审核_采购员;
        private DataGridViewTextBoxColumn 已审核_单据号;
        private DataGridViewTextBoxColumn 已审核_备注;
        private DataGridViewTextBoxColumn 已审核_时间;
        private DataGridViewTextBoxColumn 已审核_付款方式;
        private DataGridViewTextBoxColumn 已审核_付款额;
        private DataGridViewTextBoxColumn 已审核_欠款额;
        private DataGridViewTextBoxColumn 已审核_优惠额;
        private DataGridViewTextBoxColumn 已审核_供应商ID;
        private DataGridViewTextBoxColumn 已审核_入库票ID;
        private DataGridViewTextBoxColumn 已审核_仓库ID;
        private ButtonX btn_从采购订单生成入库单;

        #endregion

        #region 字段

        /// <summary>
        ///     窗体忙时状态
        /// </summary>
        private Parameters.My_System.BusyState_功能 _myBusyState;

        /// <summary>
        ///     用户有无单据反审核权
        /// </summary>
        private bool _IsHave单据反审核权;

        /// <summary>
        ///     用户有无表格工具使用权
        /// </summary>
        private bool _isHave_表格工具使用权;

        /// <summary>
        ///     单据对象
        /// </summary>
        private o_Piao_In _oPiaoIn;

        /// <summary>
        ///     编辑窗口
        /// </summary>
        private Frm_InLib_Edit _FrmInLibEdit;

        /// <summary>
        ///     新建入库单
        /// </summary>
        private Frm_InLib_EditNew _FrmInLibEditNew;

        /// <summary>
        ///     关闭窗口时的鼠标光标坐标
        /// </summary>
        private Point _ClosePoint;

        /// <summary>
        ///     这个状态用于点击退回按钮的逻辑判断
        /// </summary>
        private State_窗口票状态 _state_窗口票状态;

        /// <summary>
        ///     鼠标光标坐标
        /// </summary>
        private Point _UserMousePostion;

        /// <summary>
        ///     窗体样式 大图标或列表
        /// </summary>
        private enum_窗体样式_大图标或列表 _Global_窗体样式;

        #endregion

        /// <summary>
        ///     释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Both tests are needed: when disposing is false the call comes from the finalizer
            // path, where managed objects must not be touched. The null test skips the call when
            // no container exists.
            if (disposing && ( components != null ))
            {
                // Disposing the container disposes every component registered in it.
                components.Dispose();
            }
            // Runs whether disposing is true or false so the base form can release its own
            // resources, and it comes after the container has been disposed.
            base.Dispose( disposing );
        }
    }
}
