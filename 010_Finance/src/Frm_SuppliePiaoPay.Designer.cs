using Common;
using Frame.MyControls;
namespace Finance
{
    partial class Frm_SuppliePiaoPay
    {
        #region 自定义控件变量

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_查询票;
        private System.Windows.Forms.CheckBox chk_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_出库方式;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private System.Windows.Forms.CheckBox chk_显示完全付款的票;
        private DevComponents.DotNetBar.ButtonX btn_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_销售明细菜单;
        private DevComponents.DotNetBar.ButtonX btn_付款;
        private DevComponents.DotNetBar.ButtonX btn_对期初付款;
        private DateInterval dtp_日期;
        private LableLine txt_期初优惠额;
        private LableLine txt_期初应付额;
        private LableLine txt_期初欠款额;
        private LableLine txt_期初已付额;
        private Frame.TextBoxLine txt_合计PayFor;
        private Frame.Check_All check_All1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevComponents.Editors.ComboItem 全部;
        private DevComponents.Editors.ComboItem 采购入库;
        private DevComponents.Editors.ComboItem 采购退货;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出明细ExcelToolStripMenuItem;
        private dgvToolButton dgvToolButton2;
        private System.Windows.Forms.ContextMenuStrip menu_明细菜单;
        private System.Windows.Forms.DataGridView dgv_明细Excel;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PayFor;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tc_Pay;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_Piao;
        private DevComponents.DotNetBar.TabItem tp_Init;
        // Read and set by Frm_SupplierPay, which opens this form for one supplier.
        public Parameters.o_Supplier _oSupplier;
        public bool _Is_已经收款;
        #endregion
    }
}
