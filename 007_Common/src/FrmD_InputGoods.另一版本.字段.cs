/*
 * Part of a Windows Forms dialog for entering or editing a goods record, holding its control
 * fields, its state fields and a few handlers. The constructor builds the controls and reads a
 * default for the not-count-stock flag from a parameter rule. Hovering over two link labels shows
 * help tooltips. When the form is first shown, the handler centres the multi-unit group panel and
 * blocks mouse-wheel scrolling on the panels in the multi-unit tab. It then fills the upper-goods
 * combo box with goods flagged as multi-unit from the V_Goods view.
 */
using Public.BLL;
using Public.Gui;
using Frame;
using Parameters;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;


namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        // 界面控件
        #region
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Control fields used by the handlers below. groupPanel1, tabControlPanel4, cb_选择上级商品 and
        /// the two hover labels must exist before the form is shown, because the Shown and
        /// MouseHover handlers use them without null checks.
        /// </summary>
        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_品名;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_规格;
        private Frame.TextNumBox txt_规格;
        private System.Windows.Forms.Label lb_单位;
        private System.Windows.Forms.Label lb_零售价;
        private Frame.TextNumBox txt_零售价;
        private System.Windows.Forms.Label lb_参考售价;
        private Frame.TextNumBox txt_参考售价;
        private System.Windows.Forms.Label lb_特价;
        private Frame.TextNumBox txt_特价;
        private System.Windows.Forms.Label lb_预警下限;
        private Frame.TextNumBox txt_预警下限;
        private System.Windows.Forms.Label lb_品牌;
        private System.Windows.Forms.Label lb_商品备注;
        private DevComponents.DotNetBar.ButtonX btn_多条码;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_是否特价商品;
        private MyComboBox cb_单位;
        private btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private Frame.MyControls.LableLine txt_商品分类;
        private MyComboBox cb_副单位;
        private System.Windows.Forms.Label lb_副单位;
        private Frame.TextNumBox txt_副单位比率;
        private System.Windows.Forms.Panel panel_副单位;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_主单位;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_进价;
        private System.Windows.Forms.Label lb_最新进价;
        private System.Windows.Forms.Label label4;
        private MyComboBox cb_品牌;
        private btn_SmallDoc btn_SmallDoc1;
        private Frame.TextNumBox txt_普通限价;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_最低限价;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_默认进价;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_图片;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private System.Windows.Forms.PictureBox pic_商品;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private System.Windows.Forms.CheckBox chk_不计算库存;
        private Frame.TextNumBox txt_参考售价2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_参考售价3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Frame.TextNumBox txt_商品折扣;
        private System.Windows.Forms.Label lab商品折扣提示;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_设置多单位;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private Frame.TextNumBox txt_换算比例_上级商品;
        private System.Windows.Forms.Label txt_单位2_当前商品;
        private Frame.TextNumBox txt_换算比例_下级商品;
        private System.Windows.Forms.Label lb_单位2_下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private Frame.TextNumBox txt_售价_上级商品;
        private Frame.TextNumBox txt_售价_下级商品;
        private Frame.TextNumBox txt_规格_下级商品;
        private MyComboBox cb_单位_上级商品;
        private btn_SmallDoc btn_编辑单位_上级商品;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private MyComboBox cb_单位_下级商品;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_选择下级商品;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_上级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel panel_下级商品;
        private System.Windows.Forms.Label lb_关于多单位的说明;
        private Frame.TextNumBox txt_商品备注;
        private Frame.TextNumBox txt_积分金额;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_商家编码;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// These two check boxes are public, unlike the other controls, so code outside this class
        /// can read or set them directly.
        /// </summary>
        public System.Windows.Forms.CheckBox chk_设置上级商品;
        public System.Windows.Forms.CheckBox chk_设置下级商品;
        private System.Windows.Forms.CheckBox chk_启用序列号;
        #endregion

        // 定义基本变量
        #region
        public string _strOperatorType = "新增"; // 操作类型之新增
        /// <summary>
        /// Public state fields that code outside the class can set. _strOperatorType starts as the
        /// add value unless a caller changes it.
        /// </summary>
        public o_Goods _oGoods;
        public string _GoodsTypeNumber;
        public string _GoodsTypeName;
        private string _ID_商品;
        private bool _Is_保存图片 = false;
        private string _Is_新增or修改图片 = "新增"; // 默认值时新增图片。当修改图片时，此变量为“修改”。
        private string _sPicType;
        /// <summary>
        /// Starts at 0 and is replaced in the constructor with the value read from the goods-data
        /// rule parameter, so the initializer only matters if that call is removed.
        /// </summary>
        private int default不计算库存 = 0;
        private bool _是否启用序列号管理;
        private o_GoodsBili _oGoodsBili_上级;
        private o_GoodsBili _oGoodsBili_下级;
        private bool _is_正在初始化多单位显示;
        private bool _is_切换过_多单位分页;
        private int int_递归循环次数;

        #endregion

        public FrmD_InputGoods()
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
            // Runs after InitializeComponent, so the form handed to PubGet.SetDevComponentsTextBox
            // already has its designer-created controls.
            PubGet.SetDevComponentsTextBox(this);

            //默认不計庫存
            default不计算库存 = BLL.BllParameter.UF_get商品资料规则1dot2(ID角色_管理员工, 商品资料规则1dot2值._默认不計庫存);

        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Follows the standard dispose pattern. components is released only on an explicit
            // Dispose (disposing is true) and only when the designer created a container. The base
            // form is always disposed afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 商品资料 鼠标移到区域限价获得提示信息
        /// </summary>
        private void lb_关于售价_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip object is created on every hover over the label. The text tells the
            // user that a price above the reference sale price falls back to the reference price,
            // and that a price between the area limit and the reference price is restored to the
            // reference price.
            new ToolTip().SetToolTip(lb_关于售价, "大于参考售价时，使用参考售价，确保零卖者赚钱\r\n低于参考售价，高于区域限价时，恢复参考售价。\r\n当按零售价卖出商品时，需要填写的价格");
        }

        /// <summary>
        /// 多单位设置 　鼠标移到区域,获得提示信息 
        /// </summary>
        private void lb_关于多单位的说明_MouseHover(object sender, EventArgs e)
        {
            // Like the price tooltip, each hover builds a fresh ToolTip. The text describes
            // selling one product in several units, for example selling a whole box split into
            // single pieces.
            new ToolTip().SetToolTip(lb_关于多单位的说明, "多单位的说明：\r\n多单位：同一款商品，在不同的环境中按不同的计量单位卖给用户。\r\n例如：整箱可以折零里卖;整打可以折零卖;整米可以折零米卖。\r\n本功能可以多单位，并按多单位销售和采购商品。");
        }

        /// <summary>
        /// 当窗体加载完毕后,
        ///     1.多单位功能禁用windows鼠标滚轮
        ///     2.为了控件不被遮挡,重新指定控制大小
        /// </summary>
        private void FrmD_InputGoods_Shown(object sender, EventArgs e)
        {
            // Centres the panel horizontally with integer division. For example, with a form width
            // of 800 and a panel width of 600, Left = (800 - 600) / 2 = 100. The vertical position
            // uses the same centring, then moves up 20 pixels.
            groupPanel1.Left = (this.Width - groupPanel1.Width) / 2;
            groupPanel1.Top = (this.Height - groupPanel1.Height) / 2 -20;
            // Only direct children of tabControlPanel4 that are Panel instances get the handler.
            // Controls nested deeper, or children of other types, still scroll normally.
            foreach (Control item in tabControlPanel4.Controls)
            {
                if(item is Panel)
                {
                    // For a MouseWheel event, WinForms passes a HandledMouseEventArgs, which
                    // derives from HandledEventArgs. DisableMouseWheel sets Handled to true, which
                    // suppresses the default wheel action on these panels.
                    item.MouseWheel += new MouseEventHandler(DisableMouseWheel);
                }
            }

            // Loads only rows where 是否多单位商品 = 1, taking the ID, name and specification, so only
            // multi-unit goods can be picked as the upper item. The query runs each time the Shown
            // event fires.
            cb_选择上级商品.DataSource = DB.GetData("select ID商品,品名,规格 from V_Goods where 是否多单位商品=1");
            // With these settings, SelectedValue returns the goods ID, while the list shows the
            // product name.
            cb_选择上级商品.ValueMember = "ID商品";
            cb_选择上级商品.DisplayMember = "品名"; 
        }

        /// <summary>
        /// 设置启用或禁用鼠标滚轮动作
        /// </summary>
        private void DisableMouseWheel(object sender, EventArgs e)
        {
            ((HandledEventArgs)e).Handled = true;
        }
    }
}
