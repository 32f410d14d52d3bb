/*
 * These are the control and state fields of a WinForms form that derives from FrmBaseFrame, along
 * with its Dispose override. The form is built on DevComponents DotNetBar controls. Nested
 * TabControls, TableLayoutPanels and panels hold four ListViews and five DataGridViewX grids, and
 * each grid has its own typed column fields. Beside the controls sit fields for child edit forms,
 * a floating window, two permission flags, two cached ticket objects, two Point values and a
 * display style setting. The other partial pieces of the class share these fields, and Dispose
 * releases the components container before the base form cleans up.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Stock
{
public partial class Frm_OutOrder : FrmBaseFrame
{
    #region IDisposable 成员
    /// <summary>
    /// Frees the components container and then hands control to FrmBaseFrame, so both the base form
    /// and the container are released when the form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Managed children are released only on the explicit disposing path. When disposing is
        // false the call comes from finalization, and other managed objects may already be
        // finalized, so touching components there is not allowed. The null test covers the case
        // where nothing ever assigned the container.
        if (disposing && this.components != null)
        {
            // Disposing the container disposes every component that was added to it, so those
            // components need no separate cleanup here.
            this.components.Dispose();
        }
        // Runs on both paths, whether disposing is true or false, so the base form always gets to
        // release its own window and handle resources.
        base.Dispose(disposing);
    }
    #endregion


    /// <summary>
    /// Holds the container that Dispose releases. It stays null until something assigns it, and in
    /// that case Dispose skips it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// The DotNetBar TabControl is named in full here because System.Windows.Forms also defines a
    /// TabControl, and both namespaces are imported, so a bare name would be ambiguous.
    /// </summary>
    private DevComponents.DotNetBar.TabControl tabControl2;
    private TabControlPanel tabControlPanel4;
    /// <summary>
    /// Outer tab strip. Its TabItem fields tab_草稿, tab_完成 and tab_已审核 each pair with a
    /// TabControlPanel that hosts one page of the form.
    /// </summary>
    private DevComponents.DotNetBar.TabControl tab_订单;
    private TabControlPanel tabControlPanel1;
    private TabItem tab_草稿;
    private TabControlPanel tabControlPanel2;
    private TabControlPanel tabControlPanel3;
    private TabItem tab_完成;
    private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
    private System.Windows.Forms.Panel panel3;

    /// <summary>
    /// Each of the four ListView fields has exactly seven ColumnHeader fields declared right after
    /// it, numbered columnHeader1 through columnHeader35 across the four groups.
    /// </summary>
    private System.Windows.Forms.ListView lstv_已审核;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private System.Windows.Forms.ColumnHeader columnHeader9;
    private System.Windows.Forms.ColumnHeader columnHeader10;
    private System.Windows.Forms.ColumnHeader columnHeader11;
    private System.Windows.Forms.ColumnHeader columnHeader12;
    private System.Windows.Forms.ColumnHeader columnHeader13;
    private System.Windows.Forms.ColumnHeader columnHeader14;


    private System.Windows.Forms.Panel panel4;
    private ButtonX btn_查看已审核;
    private System.Windows.Forms.Panel panel_right;

    /// <summary>
    /// The second ListView uses columnHeader15 to columnHeader21. The numbers run on from the
    /// previous group, so a header's number alone does not tell which ListView it belongs to.
    /// </summary>
    private System.Windows.Forms.ListView lstv_出库单_审核订单;
    private System.Windows.Forms.ColumnHeader columnHeader15;
    private System.Windows.Forms.ColumnHeader columnHeader16;
    private System.Windows.Forms.ColumnHeader columnHeader17;
    private System.Windows.Forms.ColumnHeader columnHeader18;
    private System.Windows.Forms.ColumnHeader columnHeader19;
    private System.Windows.Forms.ColumnHeader columnHeader20;
    private System.Windows.Forms.ColumnHeader columnHeader21;


    private System.Windows.Forms.Panel panel6;
    private ButtonX btn_打开入库单;
    private DevComponents.DotNetBar.PanelEx panel7;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Panel panel8;

    /// <summary>
    /// Third ListView, with columnHeader22 to columnHeader28.
    /// </summary>
    private System.Windows.Forms.ListView lstv_已完成;
    private System.Windows.Forms.ColumnHeader columnHeader22;
    private System.Windows.Forms.ColumnHeader columnHeader23;
    private System.Windows.Forms.ColumnHeader columnHeader24;
    private System.Windows.Forms.ColumnHeader columnHeader25;
    private System.Windows.Forms.ColumnHeader columnHeader26;
    private System.Windows.Forms.ColumnHeader columnHeader27;
    private System.Windows.Forms.ColumnHeader columnHeader28;


    private System.Windows.Forms.Panel panel9;
    private ButtonX btn_打开已完成;
    private System.Windows.Forms.Panel panel10;
    private System.Windows.Forms.Panel panel11;

    /// <summary>
    /// Fourth ListView, with columnHeader29 to columnHeader35.
    /// </summary>
    private System.Windows.Forms.ListView lstv_出库单_完成订单;
    private System.Windows.Forms.ColumnHeader columnHeader29;
    private System.Windows.Forms.ColumnHeader columnHeader30;
    private System.Windows.Forms.ColumnHeader columnHeader31;
    private System.Windows.Forms.ColumnHeader columnHeader32;
    private System.Windows.Forms.ColumnHeader columnHeader33;
    private System.Windows.Forms.ColumnHeader columnHeader34;
    private System.Windows.Forms.ColumnHeader columnHeader35;


    private System.Windows.Forms.Panel panel12;
    private ButtonX btn_查看入库单;
    private ButtonX btn_删除已审核;
    private System.Windows.Forms.Panel panel5;
    private DevComponents.DotNetBar.PanelEx panel13;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Panel panel1;

    /// <summary>
    /// This ListView is declared last, yet its headers are columnHeader1 to columnHeader7. The
    /// number order does not follow the order of declaration.
    /// </summary>
    private System.Windows.Forms.ListView lstv_草稿;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ColumnHeader columnHeader7;


    private System.Windows.Forms.Panel panel2;
    private ButtonX btn_清空草稿;
    private ButtonX btn_删除草稿;
    private ButtonX btn_打开草稿;
    private System.Windows.Forms.Panel panel14;
    private ButtonX btn_新票;
    private ButtonX btn_新入库票;
    private ButtonX btn_查询已完成;
    private DevComponents.DotNetBar.LabelX labelX1;
    /// <summary>
    /// A date range control from the Common library. A second one, dtp_已审核, is declared further
    /// down.
    /// </summary>
    private Common.DateInterval dtp_日期;
    /// <summary>
    /// This is the only public field. Code outside the form can reach this TabItem directly, while
    /// every other control stays private.
    /// </summary>
    public TabItem tab_已审核;
    private System.Windows.Forms.ImageList imageListMain;
    private System.Windows.Forms.Panel panel_编辑窗口容器;
    /// <summary>
    /// A LableLine from Frame.MyControls, placed next to the btn_顾客 button.
    /// </summary>
    private Frame.MyControls.LableLine txt_顾客;
    private ButtonX btn_顾客;
    private DevComponents.DotNetBar.PanelEx panel_TopBtns;
    private DevComponents.DotNetBar.PanelEx btn_已完成;
    private DevComponents.DotNetBar.PanelEx btn_已审核;
    private DevComponents.DotNetBar.PanelEx btn_草稿;
    private DevComponents.DotNetBar.ButtonX btn_反完成;
    private DevComponents.DotNetBar.ButtonX btn_完成;
    private DevComponents.DotNetBar.ButtonX btn_审核;
    private PictureBox pictureBox1;
    private ButtonX btn_删除草稿销售单;
    private Label label5;
    private Label label4;
    private Label label3;
    private Label label1;
    private ButtonX btn_业务员;
    /// <summary>
    /// Context menu holding MenuItem_所有业务员 and one other item, declared next to btn_业务员.
    /// </summary>
    private ContextMenuStrip Menu_业务员;
    private ToolStripMenuItem MenuItem_所有业务员;
    private ToolStripMenuItem tttToolStripMenuItem;

    /// <summary>
    /// Context menu with three summary items, declared next to btn_汇总.
    /// </summary>
    private ContextMenuStrip menu_汇总;
    private ToolStripMenuItem 按顾客汇总ToolStripMenuItem;
    private ToolStripMenuItem 按商品汇总ToolStripMenuItem;
    private ToolStripMenuItem 缺货汇总ToolStripMenuItem;
    private ButtonX btn_汇总;
    private ButtonX btn_已全部转化的订单;
    private ButtonX btn_反审核;
    private ButtonX btn_生成采购订单;
    private Common.DateInterval dtp_已审核;
    private ButtonX btn_已审核查询;
    private Label label6;
    private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
    private Label label8;
    private PictureBox pictureBox2;
    private ButtonX btn_复制销售订单;

    private ButtonX btn_样式;
    /// <summary>
    /// Context menu whose items form five groups, each with a 隐藏列 and a 保存布局 entry. The group names
    /// match the five DataGridViewX fields and the five dgvToolButton fields.
    /// </summary>
    private ContextMenuStrip contextMenuStrip_样式;
    private ToolStripMenuItem MenuItem_样式;
    private ToolStripMenuItem MenuItem_大图标;
    private ToolStripMenuItem MenuItem_详细信息;
    private ToolStripMenuItem MenuItem_订单草稿;
    private ToolStripMenuItem MenuItem_订单草稿_隐藏列;
    private ToolStripMenuItem MenuItem_订单草稿_保存布局;
    private ToolStripMenuItem MenuItem_订单审核;
    private ToolStripMenuItem MenuItem_订单审核_隐藏列;
    private ToolStripMenuItem MenuItem_订单审核_保存布局;
    private ToolStripMenuItem MenuItem_订单生成销售单;
    private ToolStripMenuItem MenuItem_订单生成销售单_隐藏列;
    private ToolStripMenuItem MenuItem_订单生成销售单_保存布局;
    private ToolStripMenuItem MenuItem_订单完成;
    private ToolStripMenuItem MenuItem_订单完成_隐藏列;
    private ToolStripMenuItem MenuItem_订单完成_保存布局;
    private ToolStripMenuItem MenuItem_订单对应的销售单;
    private ToolStripMenuItem MenuItem_订单对应的销售单_隐藏列;
    private ToolStripMenuItem MenuItem_订单对应的销售单_保存布局;

    /// <summary>
    /// Five dgvToolButton fields, one per DataGridViewX grid, matched by the same name suffix.
    /// </summary>
    private Frame.MyControls.dgvToolButton dgvToolButton_订单草稿;
    private Frame.MyControls.dgvToolButton dgvToolButton_订单审核;
    private Frame.MyControls.dgvToolButton dgvToolButton_订单生成销售单;
    private Frame.MyControls.dgvToolButton dgvToolButton_订单完成;
    private Frame.MyControls.dgvToolButton dgvToolButton_订单对应的销售单;

    /// <summary>
    /// All five grids use the DevComponents DataGridViewX type. Each grid's typed columns are
    /// declared below and carry the grid's name suffix as a prefix.
    /// </summary>
    private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单草稿;
    private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单完成;
    private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单对应的销售单;
    private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单审核;
    private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单生成销售单;
    private DevComponents.DotNetBar.ButtonX btn_浮窗显示;

    /// <summary>
    /// Sixteen columns belong to the 订单完成 grid. The 订单审核 grid uses the same sixteen names in the
    /// same order.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_订单票ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_顾客ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_录入日期;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_票号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_品种数;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_订单金额;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_顾客名称;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_经办人;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_操作员;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_单据号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_备注;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_交货日期;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_门店ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_状态;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_网上订单状态;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_网上订单;

    /// <summary>
    /// Same sixteen column names as the 订单完成 set, with only the prefix changed.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单票ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_顾客ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_录入日期;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_票号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_品种数;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单金额;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_顾客名称;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_经办人;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_操作员;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_单据号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_备注;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_交货日期;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_门店ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_状态;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_网上订单状态;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_网上订单;

    /// <summary>
    /// Also sixteen columns, but this set has 业务员 where the other two sets have 经办人, and 顾客名称 comes
    /// before 品种数. Code that maps between these grids by position would misalign at those columns.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_订单票ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_顾客ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_录入日期;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_票号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_顾客名称;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_品种数;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_订单金额;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_业务员;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_操作员;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_单据号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_备注;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_交货日期;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_门店ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_状态;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_网上订单状态;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_网上订单;

    /// <summary>
    /// Fifteen columns. The first, 草稿或审核, is placed ahead of the 销售票ID column.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_草稿或审核;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_销售票ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_顾客ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_日期;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_票号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_品种数;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_销售金额;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_税额;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_顾客名称;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_业务员;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_操作员;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_单据号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_备注;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_仓库名称;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_时间;


    /// <summary>
    /// The same fifteen names as the 订单对应的销售单 set, in the same order.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_草稿或审核;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_销售票ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_顾客ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_日期;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_票号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_品种数;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_销售金额;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_税额;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_顾客名称;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_业务员;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_操作员;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_单据号;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_备注;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_仓库名称;
    private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_时间;
    private ButtonX btn_刷新;

    /// <summary>
    /// Both flags start as false, the default for bool, until other code sets them.
    /// </summary>
    private bool _isHave_单据反审核权;
    private bool _isHave_表格工具使用权;

    /// <summary>
    /// Reference to a floating display window from the Common library. It stays null until
    /// something assigns it.
    /// </summary>
    private Common.FrmD_浮窗显示票账信息 _FrmD_浮窗显示票账信息;


    /// <summary>
    /// Child edit forms kept as fields, so one instance of each can be reused instead of created
    /// again each time.
    /// </summary>
    private Stock.Frm_OutOrder_Edit _FrmOutOrderEdit;
    private Stock.Frm_OutLib_EditX _FrmOutLibEdit;
    /// <summary>
    /// Holds a State_窗口票状态 value that the other partial pieces of this class can read and change.
    /// </summary>
    private State_窗口票状态 _state_窗口票状态;

    /// <summary>
    /// Two cached objects from the Parameters namespace, one of type o_Piao_Out_Order and one of
    /// type o_Piao_Out.
    /// </summary>
    private Parameters.o_Piao_Out_Order _oPiaoOutOrder;
    private Parameters.o_Piao_Out _oPiaoOut;
    /// <summary>
    /// Point is a struct, so both fields start at (0, 0) rather than null.
    /// </summary>
    private System.Drawing.Point _ClosePoint;
    private System.Drawing.Point _UserMousePostion;

    /// <summary>
    /// The explicit values pin 大图标 to 0 and 列表 to 1, so any stored or cast integer maps to a fixed
    /// style.
    /// </summary>
    private enum enum_窗体样式_大图标或列表
    {
        大图标 = 0,
        列表 = 1
    }
    /// <summary>
    /// An enum field starts at zero, so the style is 大图标 until it is assigned.
    /// </summary>
    private enum_窗体样式_大图标或列表 _Global_窗体样式;

}
}
