/*
 * Declares the fields of the partial form class Frm_默认进价管理: a DotNetBar tab control with one panel
 * and tab, labels, text boxes, a combo box, two buttons, a GoodsTree, a MagicQuery, a grid with
 * its typed columns, and a DataTable. Being private members of a partial class, they are reachable
 * from every other part of the same class, and Dispose releases the component container before
 * handing off to the base form.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Container released in Dispose; it may stay null, which the null check there allows for.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_价格设定;
        private System.Windows.Forms.Label lb_剂型;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_合计售价;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_售价;
        private Common.GoodsTree Tree_售价;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否特价;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_保存售价;
        private Frame.Check_All chk_选中;
        private DevComponents.DotNetBar.ButtonX btn_批量调整进价;
        private Common.MagicQuery Query_查询;
        /// <summary>
        /// Grid columns for dgv_售价; 选择 is the only checkbox column, and all the others are text box
        /// columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否修改;
        /// <summary>
        /// Plain DataTable rather than a control, so the components container does not dispose it.
        /// </summary>
        private System.Data.DataTable _dt_售价;

        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
        /// run from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are touched only on an explicit dispose, and only if the container
            // exists, so a null container never throws here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form always releases its own resources.
            base.Dispose(disposing);
        }  
        }
}
