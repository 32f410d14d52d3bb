/*
 * Declares the state, helper objects, events and designer controls for one part of the
 * Frm_OutLib_EditX form, which derives from Frame.FrmBaseSizeFrame. Both constructors build new
 * State_Piao, o_数据层 and Mod_* instances and set _type_销售方式 to "销售给顾客" before InitializeComponent
 * runs. Only the two-argument constructor then writes a ticket ID and an Enum_State into _state.
 * Because most fields are public or internal, other classes can reach and replace the form's
 * state, helpers and controls directly.
 */
using Stock.OutLib;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Common;
using RightManage;
using DevComponents.DotNetBar;
using Stock.Properties;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;
using Finance;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 出库
    /// </summary>
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Leaves _state.PiaoID and _state.State at whatever values State_Piao's own constructor
        /// gives them; only the sale mode string gets an explicit value here.
        /// </summary>
        public Frm_OutLib_EditX()
        {
            // The helpers are created before InitializeComponent, so they are already non-null if
            // anything triggered during control setup reads them.
            _state = new State_Piao();
            _o数据层 = new o_数据层();
            mod_销售明细 = new Mod_销售明细();
            mod_销售票 = new Mod_销售票();
            mod_顾客 = new Mod_顾客();
            mod_按钮菜单 = new Mod_按钮菜单();
            mod_系统 = new Mod_系统();
            // Both constructors start the public field _type_销售方式 with this same literal, and a
            // caller may overwrite it after construction.
            _type_销售方式 = "销售给顾客";
            InitializeComponent();
            // Runs after InitializeComponent, so the call receives the form with its
            // designer-created controls already in place.
            FormHelper.SetDrawerColor(this);
        }

        /// <summary>
        /// 特殊初始化窗口
        /// </summary>
        /// <param name="PiaoID"></param>
        /// <param name="state"></param>
        public Frm_OutLib_EditX(int PiaoID, Enum_State state)
        {
            // This constructor repeats the default one's setup instead of chaining with : this(),
            // so a change to either setup block has to be copied into the other or the two ways of
            // opening the form will drift apart.
            _state = new State_Piao();
            _o数据层 = new o_数据层();
            mod_销售明细 = new Mod_销售明细();
            mod_销售票 = new Mod_销售票();
            mod_顾客 = new Mod_顾客();
            mod_按钮菜单 = new Mod_按钮菜单();
            mod_系统 = new Mod_系统();
            _type_销售方式 = "销售给顾客";
            InitializeComponent();

            FormHelper.SetDrawerColor(this);

            // These values are stored only after the shared setup and overwrite State_Piao's
            // defaults; nothing here checks PiaoID, so zero or negative IDs pass through
            // unchanged.
            _state.PiaoID = PiaoID;
            _state.State = state;
        }

        #region 定义 事件
        /// <summary>
        /// Each event field stays null until a handler subscribes, so any code that raises one must
        /// check for null or use ?.Invoke.
        /// </summary>
        public event de_初始化_一次就够_EventHandler ev_初始化_一次就够;
        public event de_初始化_窗口恢复默认状态_EventHandler ev_初始化_窗口恢复默认状态;
        public event de_从数据层显示数据_EventHandler ev_从数据层显示数据;
        public event de_进入只读状态_EventHandler ev_进入只读状态;
        public event de_保存前检测界面错误_EventHandler ev_保存前检测界面错误;

        #endregion

        #region 变量
        /// <summary>
        /// Public fields let code outside the class read or replace the sale mode, ticket state and
        /// helper objects after the form is built.
        /// </summary>
        public string _type_销售方式;
        public State_Piao _state;
        public Mod_顾客 mod_顾客;
        public Mod_销售票 mod_销售票;
        public Mod_销售明细 mod_销售明细;
        public Mod_按钮菜单 mod_按钮菜单;
        public Mod_系统 mod_系统;

        public o_数据层 _o数据层 ;
        /// <summary>
        /// Neither constructor assigns this field, so it holds its type's default value until
        /// something else sets it.
        /// </summary>
        public Parameters.My_System.BusyState_功能 _myBusyState;

        /// <summary>
        /// The constructors never assign these flags, so they start as false.
        /// </summary>
        public bool _is_正在读取数据;
        public bool _isHave_修改销售价权;
        private bool _Is窗口初始化时读数据错误;
        /// <summary>
        /// Never assigned in the constructors, so it starts at 0, which is also the index of a real
        /// first grid row and cannot mean "no row being edited".
        /// </summary>
        private int _iCurrentEditRowIndex;
        /// <summary>
        /// Starts as null; no instance of the picture form is created in the constructors.
        /// </summary>
        private Common.FrmD_商品图片 _FrmD_商品图片;
        #endregion

        #region 控件
        /// <summary>
        /// Standard designer container for non-visual components, such as the context menus and the
        /// balloon tip, that are disposed along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls declared internal can be reached from other classes in the same assembly;
        /// private ones, such as the labels and picture boxes, can be reached only inside this
        /// form.
        /// </summary>
        internal System.Windows.Forms.DataGridView dgv_Main;
        internal System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        internal DevComponents.DotNetBar.ButtonX btn_删除单据;
        internal DevComponents.DotNetBar.ButtonX btn_销售收款;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        internal Common.MyComboBox cb_业务员;
        internal Frame.MyControls.LableLine txt_顾客;
        internal DevComponents.DotNetBar.ButtonX btn_顾客;
        internal DevComponents.DotNetBar.Controls.TextBoxX txt_顾客IME;
        internal Frame.MyControls.LableLine txt_销售金额;
        internal Frame.MyControls.LableLine txt_数量;
        internal Frame.MyControls.LableLine txt_品种;
        internal DevComponents.DotNetBar.ButtonX btn_选择商品;
        internal Frame.MyControls.LableLine txt_票号;
        internal DevComponents.DotNetBar.ButtonX btn_打印销售单;
        internal System.Windows.Forms.Panel panel_PicTop;
        internal Frame.MyControls.LableLine txt_业务员;
        internal DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        internal DevComponents.DotNetBar.ButtonX btn_回收站;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        internal Common.MyComboBox cb_备注;
        internal Frame.MyControls.LableLine txt_备注;
        internal Frame.MyControls.LableLine txt_日期;
        internal DevComponents.DotNetBar.BalloonTip balloonTip_顾客;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_赠品;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_非赠品;
        internal DevComponents.DotNetBar.ButtonX btn_商品菜单;
        internal Common.btn_SmallDoc btn_小资料;
        internal Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label label9;
        internal Frame.MyControls.LableLine lb_单据号;
        internal Frame.MyControls.dgvToolButton dgvToolButton_用户自定义列宽;
        internal System.Windows.Forms.Panel panel_NewPiao;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.PictureBox pic_Left;
        internal System.Windows.Forms.Panel panel_PicBottom;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        internal System.Windows.Forms.Label lb_PiaoTitle;
        private System.Windows.Forms.PictureBox pic_Top;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        internal Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_售价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考售价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_普通限价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_最低限价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_选择销售价格;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考价2;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考价3;
        internal DevComponents.DotNetBar.ButtonX btn_调单;
        internal DevComponents.DotNetBar.ButtonX btn_新单;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        internal DevComponents.DotNetBar.ButtonX btn_用序列号选商品;
        private System.Windows.Forms.Label label10;
        internal Common.MyComboBox cb_仓库;
        internal Frame.MyControls.LableLine txt_仓库;
        internal DevComponents.DotNetBar.ButtonX btn_更多功能;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_更多功能;
        internal System.Windows.Forms.ToolStripMenuItem btnI_统一设定价格;
        internal System.Windows.Forms.ToolStripMenuItem btnI_订单未采购商品;
        internal System.Windows.Forms.ToolStripMenuItem btnI_从Excel导入;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_上移;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_下移;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private System.Windows.Forms.Panel panel_NewMain;
        private System.Windows.Forms.Panel panel_PicCaption;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        internal System.Windows.Forms.ToolStripMenuItem btnI_标识未完成销售订单的商品;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_特价;
        public System.Windows.Forms.ToolStripMenuItem btnI_反审核当前单据;
        private System.Windows.Forms.Label label5;
        internal DevComponents.DotNetBar.ButtonX btn_业务员;
        internal DevComponents.DotNetBar.ButtonX btn_保存;
        /// <summary>
        /// The grid's columns are kept as fields so code can refer to each column object directly
        /// instead of finding it by name or index.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// As a DataGridViewButtonColumn it has no Click event of its own; clicks on its cells
        /// reach dgv_Main's cell-click events with this column's index.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        internal DevComponents.DotNetBar.ButtonX btn_已销退货选商品;
        #endregion

    }
}
