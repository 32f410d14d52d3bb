/*
 * Declares the form's controls and grid columns and disposes its component container. Dispose
 * releases the container only when called with disposing set to true, and always passes control to
 * the base form's Dispose afterwards. The fields form two parallel filter sets built from the same
 * control types: a date interval, a checkbox and combo pair for each of the from and to
 * warehouses, a status combo with three items, a MagicQuery and a tool button. One set has no
 * suffix and the other carries the _调库明细 suffix. The rest are three DataGridViewX grids and the
 * text-box columns declared for them.
 */
namespace Query
{
    partial class FrmQ_调库查询
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the component finalizer calls this method, so managed
            // objects such as the container are touched only on an explicit Dispose call.
            if (disposing )
            {
                // components stays null unless container-owned components were created, so this
                // check avoids a NullReferenceException on a form that has none.
                if (components !=null )
                {
                    // Disposing the container also disposes every component that was added to it.
                    components.Dispose();
                }
            }
            // This runs on both paths so the base form always performs its own cleanup, including
            // its window handle and child controls.
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// These are the unsuffixed filter fields. Their counterparts of the same types sit further
        /// down with the _调库明细 suffix.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_从仓库;
        private Common.DateInterval dtp_日期_调库单;
        private Frame.MyControls.dgvToolButton dgvToolButton_调库单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_调库明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_到仓库;
        private Common.MyComboBox cb_从仓库;
        private Common.MyComboBox cb_到仓库;
        /// <summary>
        /// The tab control holds two panel and item pairs, matching the two filter sets.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_调库明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_调库单;
        /// <summary>
        /// This is a copy of the unsuffixed warehouse and date filters, so each filter set keeps
        /// its own selections independently.
        /// </summary>
        private Common.MyComboBox cb_到仓库_调库明细;
        private System.Windows.Forms.CheckBox chk_到仓库_调库明细;
        private Common.MyComboBox cb_从仓库_调库明细;
        private System.Windows.Forms.CheckBox chk_从仓库_调库明细;
        private Common.DateInterval dtp_日期_调库明细;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码_明细;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// There are two MagicQuery instances, one for each suffix group.
        /// </summary>
        private Common.MagicQuery Query_调库明细;
        private Common.MagicQuery Query_调库单;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        /// <summary>
        /// Each column is its own class field, so every name must be unique. That is why repeated
        /// headings such as 日期, 票号 or 品名 carry suffixes like _票, _账, _帐 or _明细.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_调库单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票状态;
        private System.Windows.Forms.Label lb_票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        /// <summary>
        /// Each status combo is backed by three ComboItem fields. The _调库明细 set declares the same
        /// three items in the same order.
        /// </summary>
        private DevComponents.Editors.ComboItem ci_全部;
        private DevComponents.Editors.ComboItem ci_已出库;
        private DevComponents.Editors.ComboItem ci_已入库;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态_调库明细;
        private DevComponents.Editors.ComboItem ci_全部_调库明细;
        private DevComponents.Editors.ComboItem ci_已出库_调库明细;
        private DevComponents.Editors.ComboItem ci_已入库_调库明细;
        private System.Windows.Forms.Label lb_票状态_调库明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票状态_调库明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注_明细;
        /// <summary>
        /// The _账 columns repeat headings already used by unsuffixed columns such as 品名 and 数量. The
        /// suffix keeps their field names distinct.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;



    }
}
