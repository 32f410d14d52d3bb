namespace Query
{
    public partial class FrmQ_序列号管理 : Frame.FrmBaseFrame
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

        private DevComponents.DotNetBar.TabItem tp_明细;
        private DevComponents.DotNetBar.TabItem tp_票;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_合计;
        private Common.GoodsTree Tree_Goods;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_规格;
        private System.Windows.Forms.Label label1;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private DevComponents.DotNetBar.ButtonX btn_修改序列号;
        private Frame.TextNumBox txt_品牌;
        private Common.MagicQuery Query_采购单;
        private DevComponents.DotNetBar.ButtonX btn_强制停用序列号;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem ti_序列号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private Frame.MyControls.LableLine txt_商品品牌;
        private Frame.MyControls.LableLine txt_商品规格;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lb_规格;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_序列号流通;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 首次付款说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 从仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 到仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private Frame.MyControls.LableLine txt_商品名称;
        private DevComponents.DotNetBar.ButtonX btn_序列号查询;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.TabItem ti_序列号流通;
        private Frame.TextNumBox txt_序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private bool _IsHave_进价利润查看权;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
