/*
 * Declares the controls and state of a form built around two grids: one with product columns such
 * as name, specification, prices and codes, and one with stock columns such as warehouse, cost,
 * quantity, batch and supplier, along with a code text box, a row-count combo box, a query button,
 * a permission flag and a grid reference.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public partial class FrmQ_查询商品信息 : Frame.FrmBaseFrame
    {
        private IContainer components;
        private DataGridViewX dgv_Goods;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        private DataGridViewX dgv_NowLib;
        private System.Windows.Forms.Panel panel_History;
        private System.Windows.Forms.Label lb_提示;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.Label lb_拼音码;
        /// <summary>
        /// This text box is public while the other controls are private, so code outside this class
        /// can read or set it directly.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private DataGridViewTextBoxColumn 库存ID;
        private DataGridViewTextBoxColumn 仓库ID;
        private DataGridViewTextBoxColumn 仓库名称;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 供应商;
        private DataGridViewTextBoxColumn 入库日期;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 总数量;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 商品折扣;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 备注;
        private Common.MyComboBox cb_数量显示类型;
        /// <summary>
        /// These three items are the combo box's choices for how many rows to show.
        /// </summary>
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private string _sNowDgv;

        /// <summary>
        /// Starts false and stays false until other code in this class sets it.
        /// </summary>
        bool _IsHave_进价利润查看权 = false;   
      
        /// <summary>
        /// Starts null, so code that reads it has to handle the case where no grid has been
        /// assigned yet.
        /// </summary>
        DevComponents.DotNetBar.Controls.DataGridViewX NowDgv = null;
           
    }
}
