/*
 * Declares the controls and state of a Windows Forms import form built on Frame.FrmBaseFrame. The
 * controls suggest a two-step tab layout: one page picks an Excel file and worksheet, and the
 * other shows product rows in dgv_Main along with the warehouse and matching controls. The fields
 * hold the match results, four integer counters, the warehouse ID and a progress form. The only
 * behavior shown is the Dispose override, which releases the components container.
 */
using Frame;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 公司往来__销售导入
    /// </summary>
    public partial class Frm_LoadExcel_销售出库商品导入 : Frame.FrmBaseFrame
    {
        #region 控件
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private Frame.TextNumBox txt_匹配方式;
        private System.Windows.Forms.Label lb_匹配商品方式;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.Label label1;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        /// <summary>
        /// Text columns of dgv_Main, one field per grid column, starting with the hidden-key style
        /// 商品ID and ending with 备注.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private DevComponents.DotNetBar.LabelX labelX1;
        #endregion


        #region 变量
        /// <summary>
        /// 匹配信息
        /// </summary>
        public Parameters.o_Soldalix_Out[] _oSoldalixOuts = null;
        /// <summary>
        /// 匹配方式
        /// </summary>
        public string _匹配方式 = null;

        /// <summary>
        /// Both are created empty when the form is constructed, so code that reads them never sees
        /// null.
        /// </summary>
        DataSet _ds = new DataSet();
        DataTable _dt = new DataTable();
        /// <summary>
        /// Four counters that start at zero; nothing shown here resets them.
        /// </summary>
        int _int_无匹配数 = 0;
        int _int_多匹配数 = 0;
        int _int_匹配数 = 0;
        int _int_无库存数 = 0;
        /// <summary> 仓库ID </summary>
        string _仓库ID;
        /// <summary>
        /// Left null until assigned elsewhere, as a reference-type field default.
        /// </summary>
        Frame.Frm_进度条 _frm_进度条;

        #endregion


        #region 方法

        /// <summary>
        /// When disposing is true and components exists, the container is disposed first.
        /// base.Dispose is then always called, so the base form releases its own resources. When
        /// disposing is false, the managed container is not touched.
        /// </summary>
        protected override void Dispose(bool disposing) {
          if (disposing && (components != null)) {
            components.Dispose();
          }
          base.Dispose(disposing);
        }


        #endregion


    }
}
