/*
 * Declares the state of a Windows Forms window derived from FrmBaseSizeFrame: layout panels,
 * labels, combo boxes, date inputs, action buttons and a DataGridView with its columns, plus
 * fields for the record, supplier, deletion list and edit progress. Every field holds only its
 * type's default until other code assigns it. The override of Dispose releases the designer
 * component container before handing cleanup to the base form.
 */
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Container for designer-created components that are not child controls. Dispose frees it,
        /// and it stays null if nothing was added to it.
        /// </summary>
        private IContainer components;
        private Panel panel_Bottom;
        private ContextMenuStrip contextMenuStrip_回收站;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private Panel panel2;
        private Panel ImgPanel_Center;
        private Panel panel_PicTop;
        private Panel panel10;
        private Panel ImgPanel_Left2;
        private Panel ImgPanel_Left1;
        private Panel panel7;
        private Panel ImgPanel_Right2;
        private Panel ImgPanel_Right1;
        private Panel panel14;
        private Panel ImgPanel_Bottom;
        private Panel ImgPanel_LeftBottom;
        private Panel ImgPanel_RightBottom;
        private Panel panel13;
        private Panel ImgPanel_Top;
        private Label lb_PiaoTitle;
        private LableLine lableLine2;
        private LableLine lableLine1;
        private Panel ImgPanel_LeftTop;
        private Panel ImgPanel_RightTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private TextBoxX txt_供应商IME;
        private Label label4;
        private LableLine txt_票号;
        private Label lb_经办人;
        private LableLine txt_供应商;
        private Label lb_供应商;
        private Label label1;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private Label label2;
        private MyComboBox cb_仓库;
        private MyComboBox cb_经办人;
        private LableLine txt_经办人;
        private LableLine txt_仓库;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private LableLine txt_金额;
        private Label label6;
        private Label label7;
        private LableLine txt_数量;
        private Label lb_金额;
        private LableLine txt_品种;
        private Label label3;
        private MyComboBox cb_备注;
        private LableLine txt_备注;
        private LableLine txt_日期;
        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        private btn_SmallDoc btn_小资料;
        private dgvToolButton dgvToolButton_表格设置;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private LableLine txt_交货日期;
        private Label label5;
        private DataGridView dgv_Main;
        private TextNumBox txt_单据号;
        private Label lb_单据号标示;
        private LableLine lb_单据号;
        private DevComponents.DotNetBar.ButtonX btn_供应商预付款;
        /// <summary>
        /// Column fields of dgv_Main. All are text columns except btn_删除行, so each cell value is
        /// edited or shown as text.
        /// </summary>
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 订单帐ID;
        private DataGridViewTextBoxColumn 订单票ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 入库数量;
        private DataGridViewTextBoxColumn 未入库数量;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// The one button column, which draws a clickable button in every grid row.
        /// </summary>
        private DataGridViewButtonColumn btn_删除行;
        private DataGridViewTextBoxColumn 要保存吗;
        /// <summary>
        /// An untyped ArrayList, so it accepts any object and readers must cast what they take out.
        /// </summary>
        private ArrayList deleted_帐;
        /// <summary>
        /// Public string fields with no property wrapper, so code outside the class can read or
        /// overwrite them at any time.
        /// </summary>
        public string _PiaoType;
        public string _WindowState;
        public string _PiaoInOrderID;
        /// <summary>
        /// Object references that start as null. Any member using them must cope with that until
        /// they are assigned.
        /// </summary>
        private o_Piao_In_Order _oPiaoInOrder;
        private o_Supplier _oSupplier;
        /// <summary>
        /// These flags start as false.
        /// </summary>
        private bool _isDel;
        private bool _Is_InitOk;
        private bool _Is加载票时发生异常;
        /// <summary>
        /// Starts at 0, which is also the index of the first grid row.
        /// </summary>
        private int _iCurrentEditRowIndex;
        /// <summary>
        /// Holds references to grid rows. It is not created here, so it is null until assigned.
        /// </summary>
        private List<DataGridViewRow> lst_回收项;

        /// <summary>
        /// Stops the JIT from inlining this method into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false on the finalizer path, where other managed objects must
            // not be touched. The null check covers a form for which no container was created.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Runs in both cases, so the base form always releases its own resources.
            base.Dispose(disposing);
        }
    }
}
