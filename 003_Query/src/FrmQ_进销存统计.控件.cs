/*
 * Declares the controls and flags shared by the partial classes of FrmQ_进销存统计, and releases the
 * component container when the form is disposed. The start and end date pickers, goods tree,
 * amount/quantity radios and chart-type combo feed the monthly query. The warehouse combo, dtp_日期1
 * and the product list drive the per-product grid. _是否刷新数据 decides whether tree and chart-type
 * events reload anything.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using Common;
namespace Query
{
    public partial class FrmQ_进销存统计 : Frame.FrmBaseFrame
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; when disposing is false,
            // only the base class cleanup below runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base cleanup runs last, after this form's own components are gone, whichever branch
            // was taken.
            base.Dispose(disposing);
        }

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Supplies _BeginDate and _EndDate to the per-product stock query, separately from dt_起始日期
        /// and dt_结束日期, which bound the monthly query.
        /// </summary>
        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询_采购明细;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        /// <summary>
        /// An empty dgv_商品 is the signal that makes switching to tabItem2 load the product data.
        /// </summary>
        private Frame.DataGridViewEx dgv_商品;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_起始日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_结束日期;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// A selection change here reloads the chart only when its text is not empty.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_图形状;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem8;
        /// <summary>
        /// When checked, the amount column becomes the value column handed to the reshaping helper;
        /// otherwise the quantity column is used.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_金额;
        private System.Windows.Forms.RadioButton rb_数;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.PanelEx pl_报表;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_合计;
        private Common.GoodsTree Tree_Goods_明细;
        /// <summary>
        /// Its selected non-root node with a Tag narrows the monthly query and every monthly stock
        /// query to one goods category.
        /// </summary>
        private Common.GoodsTree Tree_Goods;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Visible only in per-product mode; its current row chooses the product shown in dgv_商品.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_分类类统计;
        private System.Windows.Forms.RadioButton rb_商品统计;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品规格;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// When its text differs from the default label, its SelectedValue becomes the warehouse
        /// argument of the per-product query.
        /// </summary>
        private Common.MyComboBox cb_仓库;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Pressing Enter here clicks btn_查询_采购明细.
        /// </summary>
        private Frame.TextNumBox txt_编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进货数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进货金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拆分数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拆分金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存金额;
        /// <summary>
        /// While false, tree selection and chart-type changes leave the displayed data as it is.
        /// </summary>
        private bool _是否刷新数据;
        private grproLib.GridppReport gReport;
        private bool _IsHave_进价利润查看权;
    }
}
