using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        /// <summary>
        /// Holds designer-created components that are not controls; the Dispose override below
        /// releases them.
        /// </summary>
        private IContainer components;
        private Frame.MyControls.LableLine txt_合并后数量;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_单位_上级商品;
        private Label lb_合并后数量说明;
        private TextNumBox txt_拆分比例;
        private TextNumBox txt_合并数量;
        private TextNumBox txt_售价_上级商品;
        private TextNumBox txt_规格_上级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Label lb_合并数量;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label lb_品名_当前商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Label label24;
        private Label label14;
        private Label label23;
        private Label label16;
        private Label lb_换算说明_上级商品;
        private Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private DevComponents.DotNetBar.PanelEx panel_设置转换规则;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private MyComboBox cb_仓库_当前商品;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private Label label2;
        private Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_上级商品;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Label lb_说明_选择上级商品;
        private Frame.MyControls.LableLine lb_拆分比例;
        private DevComponents.DotNetBar.ButtonX btn_编辑上级商品;
        private Label lb_当前商品_单位;
        private CheckBox chk_指定批次;

        public o_Goods _oGoods_当前商品;
        public o_Lib _oLib;
        public o_NowLib nowLib;
        private o_GoodsBili _oGoodsBili;
        private o_Goods _oGoods_上级商品;
        private bool _IsHave_进价利润查看权;

        #region Dispose重载
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, because from the
            // finalizer (disposing false) they may already be finalized. components stays null
            // when the designer created none.
            if( disposing && (components != null) )
                components.Dispose();
            // Always chain to the base so the form releases its own resources on both disposal
            // paths.
            base.Dispose( disposing );
        }
        #endregion
    }
}
