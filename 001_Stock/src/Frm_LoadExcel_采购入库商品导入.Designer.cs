using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using DataQuery;
using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// Holds disposable designer components; only Dispose(bool) releases it.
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
        private System.Windows.Forms.Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        public o_Soldalix_In[] _oSoldalixIns;
        /// <summary>
        /// Null until assigned, because it has no initializer.
        /// </summary>
        DataSet _ds;
        /// <summary>
        /// Null until assigned, because it has no initializer.
        /// </summary>
        DataTable _dt;

        /// <summary>
        /// 未匹配商品计数器
        /// </summary>
        int _int_无匹配数 = 0;
        /// <summary>
        /// Like the other two counters, this starts at zero for each new form instance.
        /// </summary>
        int _int_多匹配数 = 0;
        /// <summary>
        /// 已匹配数
        /// </summary>
        int _int_匹配数 = 0;
        /// <summary>
        /// 将匹配方式保存为字符串
        /// </summary>
        string _str_匹配方式s = "";
        /// <summary>
        /// 采购入库单为2，采购退货出库单为3，暂时都做为采购单处理 2013-2-21
        /// </summary>
        public string _PiaoType = "";

        Frm_进度条 _frm_进度条;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call. When disposing is
        /// false (finalizer path), the contained managed objects may already be finalized, so they
        /// are left alone. The base call always runs last so FrmBaseFrame still releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components has no initializer here and stays null unless assigned, so this check
            // avoids a NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
