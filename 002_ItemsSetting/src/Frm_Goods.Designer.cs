namespace ItemsSetting
{
    /// <summary>
    /// 商品资料
    /// </summary>
    public partial class Frm_Goods : Frame.FrmBaseFrame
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

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label label1;

        private Frame.TextBoxLine txt_合计;

        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private Common.GoodsTree GoodsTypeTree;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip Menu_功能;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_打印价签;
        private DevComponents.DotNetBar.ButtonX btn_更多功能;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrint1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintDuo;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示图片;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrintChoice;
        private System.Windows.Forms.ToolStripMenuItem menuItem添加到价签打印列表;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 界面所有商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定商品分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量条码生成ToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem 设置积分金额ToolStripMenuItem;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;

        private DevComponents.DotNetBar.ButtonX btn_特定商品;
        private System.Windows.Forms.ContextMenuStrip Menu_特定商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_全部商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_特价商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_非特价商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_停用商品;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_非停用商品;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 重新生成所有商品拼音码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置预警下限ToolStripMenuItem;

        private Common.MagicQuery Query_商品;

        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否不计算库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否已停用;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否启用序列号;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 启用商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停用商品ToolStripMenuItem;
        private int _MoveLeftOrRight;
        private DevComponents.DotNetBar.ButtonX btn_编辑分类;

        int _商品ID;
        Common.FrmD_商品图片 _FrmD_商品图片;
        bool isloaded;
        int _selectionIdx=-1;
        bool _NoTip;

        int _拖动原点x;

        System.Data.DataTable _dt_价签=null;
        enum_特定商品 _enum_特定商品类型 = enum_特定商品.全部商品;

    }
}
