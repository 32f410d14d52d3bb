/*
 * Declares the fields of a partial WinForms form derived from Frame.FrmBaseSizeFrame: its panels,
 * buttons, labels, combo boxes, picture boxes and context menus, a DataGridView with typed text
 * and button columns, and a set of state flags and strings. The constructor calls
 * InitializeComponent before it sets any state field. It then gives the three public strings an
 * empty value and creates two fresh collections. A read-only property exposes the _oPiaoIn object.
 * Dispose releases the component container and then defers to the base class.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using Parameters;
using Parameters.My_System;
using Frame.MyControls;
using Common;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true and the container is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;

        /// <summary>
        /// The constructor assigns a new ArrayList to this field again, so the list created here is
        /// replaced. The list is non-generic, so code reading its items must cast them from object.
        /// </summary>
        private System.Collections.ArrayList deleted_帐 = new System.Collections.ArrayList();

        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private System.Windows.Forms.DataGridView dgv_Main;
        private Parameters.o_Piao_In _oPiaoIn;
        /// <summary>
        /// Exposes the same reference held in _oPiaoIn and has no setter, so outside code can read
        /// the object but cannot replace it.
        /// </summary>
        public Parameters.o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }
        public Frm_InLib_Edit()
        {
            // InitializeComponent runs before the assignments below. Until they run, _WindowState,
            // _PiaoInID, _PiaoType and lst_回收项 are still null, and any handler raised during
            // initialization would see those nulls.
            InitializeComponent();
            // Sets the three public strings to empty rather than leaving them null; callers can
            // overwrite these public fields after construction.
            _WindowState = "";
            _PiaoInID = "";
            _PiaoType = "";
            deleted_帐 = new System.Collections.ArrayList();
            // This field has no initializer, so it stays null until this line gives it an empty
            // list of grid rows.
            lst_回收项 = new List<System.Windows.Forms.DataGridViewRow>();
        }
        private Parameters.o_Supplier _oSupplier;
        /// <summary>
        /// Like the other bool fields here, this starts false; the fields without an initializer
        /// are also false by language default.
        /// </summary>
        private bool _isDel = false;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_单据审核权;
        /// <summary>
        /// Public and mutable, so any holder of the form can change this value at any time after
        /// construction.
        /// </summary>
        public string _PiaoType;
        public string _WindowState;
        public string _PiaoInID;
        /// <summary>
        /// Public flag that starts false; nothing in this class body sets it to true.
        /// </summary>
        public bool _is_进行了直接开新单操作 = false;
        
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Frame.MyControls.LableLine txt_日期;
        private System.Windows.Forms.Label lb_采购员;
        private Frame.MyControls.LableLine lb_单据号;

        /// <summary>
        /// Starts false; it has no initializer beyond the default and no assignment in these lines.
        /// </summary>
        private bool _Is_InitOk = false;
        /// <summary>
        /// This field gets no value here, so it holds the default for its type until it is
        /// assigned.
        /// </summary>
        private Parameters.My_System.BusyState_功能 _myBusyState;

        private Frame.MyControls.LableLine txt_供应商;
        private System.Windows.Forms.Label lb_供应商;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Starts false, so no exception state is recorded when the form is constructed.
        /// </summary>
        private bool _Is加载票时发生异常 = false;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_采购员;
        private Frame.MyControls.LableLine txt_采购员;
        private Frame.MyControls.LableLine txt_仓库;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.Panel panel14;
        private Frame.MyControls.LableLine txt_金额;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private Common.MyComboBox cb_备注;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private Frame.MyControls.LableLine txt_备注;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label lb_金额;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.PictureBox pic_Top;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private DevComponents.DotNetBar.ButtonX btn_新单;
        private DevComponents.DotNetBar.ButtonX btn_调单;
        private DevComponents.DotNetBar.ButtonX btn_打印价签;
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_按金额计算单价;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        internal DevComponents.DotNetBar.ButtonX btn_更多功能;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_更多功能;
        private System.Windows.Forms.ToolStripMenuItem btnI_反审核当前单据;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// A button column inside dgv_Main, separate from the toolbar ButtonX fields declared
        /// elsewhere in the form.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;

        /// <summary>
        /// Defaults to 0, which is also a valid row index, so it points at row 0 until something
        /// assigns it.
        /// </summary>
        private int _iCurrentEditRowIndex;
        /// <summary>
        /// The constructor assigns this list, so it is non-null once construction finishes.
        /// </summary>
        private System.Collections.Generic.List<System.Windows.Forms.DataGridViewRow> lst_回收项;
        /// <summary>
        /// Null until assigned, so code using it must handle the case where it has not been set.
        /// </summary>
        private Common.FrmD_商品图片 _FrmD_商品图片;

        /// <summary>
        /// Standard dispose pattern: managed components are released only when disposing is true.
        /// This skips that step on the finalizer path, where other managed objects may already be
        /// gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in both branches, so the base form's own cleanup always runs after the local
            // container is handled.
            base.Dispose(disposing);
        }

    }
}
