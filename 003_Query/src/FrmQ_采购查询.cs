/*
 * Declares one part of a partial Windows Forms class derived from FrmBaseFrame: the form's
 * controls, its per-instance state, and its dispose logic. The controls include a tab control with
 * two items and two panels, and three DataGridViewX grids with typed column fields. The filter
 * controls come in two parallel sets: each set has a date interval, a supplier check box, a
 * LableLine and a button, a grouping combo box, a MyComboBox, a TextBoxX and a MagicQuery. Beside
 * the controls sit two o_Supplier references, a public int and two bool flags. Dispose is the only
 * method and follows the standard two-path dispose pattern.
 */
namespace Query
{
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        /// <summary>
        /// Container for designer-created components. Dispose tests it for null before releasing
        /// it, so it may be left unset when no component on the form needed a container.
        /// </summary>
        private IContainer components;
        private Label label2;
        /// <summary>
        /// Three grids are declared here, and every column field below is a
        /// DataGridViewTextBoxColumn, so the cells hold text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        /// <summary>
        /// First of two DateInterval fields. The other, with the _采购明细 suffix, belongs to the
        /// second filter set, and each set keeps its own range.
        /// </summary>
        private Common.DateInterval dtp_日期_采购单;
        private LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private dgvToolButton dgvToolButton_采购明细;
        private Label label1;
        private TextBoxLine txt_明细合计;
        private Label label3;
        private TextBoxLine txt_票合计;
        private dgvToolButton dgvToolButton_采购查询;
        private CheckBox chk_供应商;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tp_明细;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Common.DateInterval dtp_日期_采购明细;
        private CheckBox cb_供应商_采购明细;
        private LableLine txt_供应商_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_供应商_采购明细;
        private Label label5;
        private Label label8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询;
        private Label label9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分组查询_采购明细;
        private Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_仓库_明细;
        /// <summary>
        /// Two MagicQuery instances are held, one per filter set, so each set can be queried
        /// without touching the other's state.
        /// </summary>
        private Common.MagicQuery Query_采购明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码明细;
        private Label label4;
        private Common.MagicQuery Query_采购单;
        private Label label6;
        private Label label7;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        /// <summary>
        /// Combo box items stored as fields, five with cbi_ names and three numbered ones, so code
        /// can compare a selection against a specific item object.
        /// </summary>
        private DevComponents.Editors.ComboItem cbi_已入库;
        private DevComponents.Editors.ComboItem cbi_草稿;
        private DevComponents.Editors.ComboItem cbi_全部;
        private Label label11;
        private DevComponents.Editors.ComboItem cbi_已完成;
        private DevComponents.Editors.ComboItem cbi_已审核;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_明细票状态;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private Label label12;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_评价;
        /// <summary>
        /// Column fields let code reach a column object directly instead of looking it up by index
        /// or name string. The suffixes keep otherwise identical names, such as 序列号 and 序列号_明细,
        /// distinct within the class.
        /// </summary>
        private DataGridViewTextBoxColumn 商家编码_采购单明细;
        private DataGridViewTextBoxColumn 品名_采购单明细;
        private DataGridViewTextBoxColumn 规格_采购单明细;
        private DataGridViewTextBoxColumn 单位_采购单明细;
        private DataGridViewTextBoxColumn 数量_采购单明细;
        private DataGridViewTextBoxColumn 进价_采购单明细;
        private DataGridViewTextBoxColumn 金额_采购单明细;
        private DataGridViewTextBoxColumn 副数量_帐;
        private DataGridViewTextBoxColumn 副单位_帐;
        private DataGridViewTextBoxColumn 批号_采购单明细;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 条码_帐;
        private DataGridViewTextBoxColumn 品牌_采购单明细;
        private DataGridViewTextBoxColumn 仓库名称_采购单明细;
        private DataGridViewTextBoxColumn 有效期_采购单明细;
        private DataGridViewTextBoxColumn 帐备注_采购单明细;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 入库票ID_采购单;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 日期_采购单;
        private DataGridViewTextBoxColumn 票号_采购单;
        private DataGridViewTextBoxColumn 供应商_采购单;
        private DataGridViewTextBoxColumn 地址;
        private DataGridViewTextBoxColumn 品种数_采购单;
        private DataGridViewTextBoxColumn 入库金额_采购单;
        private DataGridViewTextBoxColumn 付款额_采购单;
        private DataGridViewTextBoxColumn 优惠额_采购单;
        private DataGridViewTextBoxColumn 欠款额_采购单;
        private DataGridViewTextBoxColumn 订单id;
        private DataGridViewTextBoxColumn 关联订单;
        private DataGridViewTextBoxColumn 采购员_采购单;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 付款方式_采购单;
        private DataGridViewTextBoxColumn 入库方式_采购单;
        private DataGridViewTextBoxColumn 仓库名称_采购单;
        private DataGridViewTextBoxColumn 单据号;
        private DataGridViewTextBoxColumn 备注_采购单;
        private DataGridViewTextBoxColumn 时间_采购单;
        private DataGridViewTextBoxColumn 评价;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 单据号_明细;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 供应商;
        private DataGridViewTextBoxColumn 地址_明细;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 序列号_明细;
        private DataGridViewTextBoxColumn 采购员;
        private DataGridViewTextBoxColumn 操作员_明细;
        private DataGridViewTextBoxColumn 仓库;
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 入库方式;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 时间;
        private DataGridViewTextBoxColumn 帐备注;
        private DataGridViewTextBoxColumn 商品备注_明细;
        private DataGridViewTextBoxColumn 不计算库存;
        /// <summary>
        /// Two separate o_Supplier references, one per filter set, so choosing a supplier in one
        /// set leaves the other set's choice unchanged.
        /// </summary>
        private o_Supplier _oSupplier_采购单;
        private o_Supplier _oSupplier_采购明细;
        /// <summary>
        /// Public and mutable, so code outside the form can read or set this value.
        /// </summary>
        public int _flowType;
        /// <summary>
        /// Two flags held per form instance. As bool fields they start false until something
        /// assigns them.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;

        /// <summary>
        /// Tells the JIT never to inline this method, so Dispose keeps its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. On the finalizer path it is
            // false, and the managed container is skipped because its objects may already have
            // been finalized.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs on both paths, whatever disposing is, so the base class always gets to release
            // its own resources after this class has released its container.
            base.Dispose(disposing);
        }
    }
}
