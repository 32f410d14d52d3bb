using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        /// <summary>
        /// Container for components that need disposal. It can stay null when nothing was
        /// registered with it, so Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ButtonX btn_选择Excel文件位置;
        private ButtonX btn_导入数据;
        private ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private ButtonX btn_上一步;
        private ButtonX btn_下一步;
        /// <summary>
        /// Tab control with two panels and two tab items. The previous and next buttons are
        /// declared beside them.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_第一步;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem_第二步;
        private LabelX labelX6;
        private PanelEx panelEx1;
        private DataGridViewX dgv_Main;
        private ButtonX btn_查看模板;
        private System.Windows.Forms.Label lb_提示;
        private LabelX labelX1;
        private ButtonX btn_选择分类;
        private ButtonX btn_全不选;
        private ButtonX btn_全选;
        /// <summary>
        /// Text columns of dgv_Main, one for each field the grid shows.
        /// </summary>
        private DataGridViewTextBoxColumn 分类ID;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 预警下限;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.CheckBox chk_启用商品分类管理;

        /// <summary>
        /// Public, so code outside the form can read or assign it. The shown code neither fills nor
        /// reads it.
        /// </summary>
        public Parameters.o_Soldalix_InNew[] _oSoldalixInNews;
        public Enum_库存初始化方式 _enum_库存初始化方式;
        /// <summary>
        /// References to other forms held by this one. They are not created in the shown code, so
        /// they may be null.
        /// </summary>
        FrmD_SelectGoodsType _FrmD_SelectType;
        Frm_进度条 _frm_进度条;

        /// <summary>
        /// Releases the components container only when disposing is true. The base Dispose call
        /// then runs in every case, so the base form still frees its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            
            base.Dispose(disposing);
        }
    }
}
