using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.ClassCollect;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        #region 窗体变量
        /// <summary>
        /// 是否初始化完成
        /// </summary>
        bool _IsInitOk = false;
        /// <summary>
        /// 记录窗体名称
        /// </summary>
        string _strObjectName = string.Empty;
        /// <summary>
        /// Container for components created at design time. It stays null if none were added, which
        /// is why Dispose checks it before use.
        /// </summary>
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Panel panel1;
        private Label lb_顾客名称;
        private TextNumBox txt_姓名;
        private Label lb_拼音码;
        private TextNumBox txt_输入码;
        private Label label1;
        private TextBoxLine txt_合计;
        private ButtonX btn_删除;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private ButtonX btn_查询;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private ButtonX btn_复制新增;
        #endregion
        private PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private ListView lstv_顾客;
        private ButtonX btn_图形;
        private ButtonX btn_表格;
        private ImageList imageListMain;
        private DataGridViewTextBoxColumn 操作员ID;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 输入码;
        private DataGridViewTextBoxColumn 权限类别;
        private DataGridViewTextBoxColumn 性别;
        private DataGridViewTextBoxColumn 有效日期;
        private DataGridViewTextBoxColumn 销售优惠限额;
        private DataGridViewTextBoxColumn 联系方式;
        private DataGridViewTextBoxColumn 是否停用;
        private DataGridViewTextBoxColumn 备注;

        private DataGridViewTextBoxColumn 密码;
        private ButtonX btn_密码置空;
        private ButtonX btn_定制报表查看权;

        /// <summary>
        /// Standard Windows Forms dispose pattern. Owned components are released only on an
        /// explicit Dispose (disposing is true), never from the finalizer path. base.Dispose always
        /// runs so the form's own resources are freed either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
