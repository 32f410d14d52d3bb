namespace Common
{
    partial class FrmD_浮窗显示票账信息
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevComponents.DotNetBar.ButtonX btn_关闭;
        private System.Windows.Forms.Panel panel_Size;
        private System.Windows.Forms.Panel panel_Max;
        private DevComponents.DotNetBar.ButtonX btn_不透明;
        private DevComponents.DotNetBar.ButtonX btn_更透明;
        private System.Windows.Forms.Panel panel_Full;
        private System.Windows.Forms.Panel panel_合计;
        private System.Windows.Forms.Panel panel_票信息;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_标题;
        private System.Windows.Forms.Label lb_标题;
        private System.Windows.Forms.Label lb_票号;
        private System.Windows.Forms.Label txt_日期;
        private System.Windows.Forms.Label txt_票号;
        private System.Windows.Forms.Label lb_日期;
        private System.Windows.Forms.Label txt_客户或供应商;
        private System.Windows.Forms.Label lb_客户或供应商;
        private System.Windows.Forms.Label txt_采购员或业务员;
        private System.Windows.Forms.Label txt_单据号;
        private System.Windows.Forms.Label lb_采购员或业务员;
        private System.Windows.Forms.Label lb_单据号;
        private System.Windows.Forms.Label lb_仓库信息;
        private System.Windows.Forms.Label txt_合计品种;
        private System.Windows.Forms.Label txt_合计数量;
        private System.Windows.Forms.Label txt_合计金额;
        private System.Windows.Forms.Label lb_合计品种;
        private System.Windows.Forms.Label lb_合计数量;
        private System.Windows.Forms.Label lb_合计金额;
        private System.Windows.Forms.Label txt_备注信息;
        private System.Windows.Forms.Label lb_备注信息;
        private System.Windows.Forms.Label txt_票ID;
        private System.Windows.Forms.Label lb_票ID;
        private System.Windows.Forms.Label txt_交货日期;
        private System.Windows.Forms.Label lb_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 多单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未入库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未完成数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
