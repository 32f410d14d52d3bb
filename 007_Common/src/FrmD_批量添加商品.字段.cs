/*
 * Declares the fields of the batch goods-adding dialog, a partial class derived from
 * Frame.FrmBaseDialog. It holds a tab control with four tab items and their panels of labels and
 * number boxes, two radio buttons, and fields for goods, stock, customer, permission flags, a
 * discount and a delegate. Its Dispose override releases the component container before passing
 * control to the base dialog.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 批量添加商品
    /// </summary>
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Container for components tied to the form's lifetime; Dispose checks it for null, since
        /// it may never be assigned.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The four TabItem fields declared below are 采购入库, 调库, 销售出库 and 订单.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_Main;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;

        private Label lb_进价_入库;

        private Frame.TextNumBox txt_进价_入库;

        private Label lb_数量_入库;

        private Frame.TextNumBox txt_数量_入库;

        private Label lb_批号_入库;

        private Frame.TextNumBox txt_批号_入库;

        private DevComponents.DotNetBar.TabItem tabItem_采购入库;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;

        private Frame.TextNumBox txt_数量_调库;

        private Label label3;

        private DevComponents.DotNetBar.TabItem tabItem_调库;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;

        private Label label1;

        private Frame.TextNumBox txt_单价_出库;

        private Label label2;

        private Frame.TextNumBox txt_数量_出库;

        private DevComponents.DotNetBar.TabItem tabItem_销售出库;

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;

        private DevComponents.DotNetBar.TabItem tabItem_订单;

        private Label label4;

        private Frame.TextNumBox txt_价格_订单;

        private Label label5;

        private Frame.TextNumBox txt_数量_订单;

        private RadioButton rb_赠品销售;

        private RadioButton rb_正常销售;

        /// <summary>
        /// Public fields can be read and written by other classes; the private ones only inside
        /// this class.
        /// </summary>
        public en_操作类型 _strType;

        public Parameters.o_Goods _oGoods;

        public Parameters.o_NowLib _oNowLib;

        public string _sCustomerID;

        public bool _IsHave_低于进价销售权;

        public bool _IsHave_修改销售价权;

        public bool _IsHave_进价利润查看权;

        private DataGridView _dgv_Main;

        private Parameters.o_Customer _oCustomer;

        private bool _IsHave_赠品销售权;

        /// <summary>
        /// As an unassigned decimal field it starts at zero.
        /// </summary>
        public decimal dec_折扣;

        public bool _IS清空商品ID为空;

        public de_销售批量添加 do_de_销售批量添加;

        private BoiledEventHandler boiledEventHandler;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not from a finalizer, so the
            // container is disposed only then.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base dialog always releases its own resources.
            base.Dispose(disposing);
        }
    }
}
