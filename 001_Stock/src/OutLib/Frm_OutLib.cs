/*
 * Shows a form listing outbound sales tickets. When the form loads it sets its mode from
 * FunctionName, restores the saved display style and fills the draft and approved lists. It then
 * shows or hides buttons by mode and by operator rights. The draft list is filled from db_Piao_Out
 * rows with the form's function name and the 草稿 state. Operators without the super-admin right see
 * only their own rows. The rows are bound to dgv_草稿 in the 详细信息 style, or else turned into
 * large-icon items in lstv_草稿.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Parameters;
using My_System = Parameters.My_System;


using Common;

namespace Stock.OutLib
{
    /// <summary>
    /// 出库界面。
    /// </summary>
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        #region 参数
        /// <summary>
        /// Set during Load from FunctionName.
        /// </summary>
        My_System.BusyState_功能 _myBusyState;

        //保存样式字符串
        private String str_样式 = "详细信息";

        Point _ClosePoint;

        //销售票编辑窗口
        Frm_OutLib_EditX _FrmOutLibEdit;
        #endregion 参数

        #region 控件
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private DevComponents.DotNetBar.ButtonX btn_新票;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.ButtonX btn_查看;
        private System.Windows.Forms.RadioButton rb_指定日期;
        private System.Windows.Forms.RadioButton rb_昨天;
        private System.Windows.Forms.RadioButton rb_今天;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_整单退货;
        private DevComponents.DotNetBar.ButtonX btn_复制销售单;
        private DevComponents.DotNetBar.ButtonX btn_指定日期加;
        private DevComponents.DotNetBar.ButtonX btn_指定日期减;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private DevComponents.DotNetBar.ButtonX btn_销售查询;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_草稿;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_样式;
        private System.Windows.Forms.ToolStripMenuItem 样式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 草稿ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 大图标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 详细信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 草稿隐藏列ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 草稿保存布局ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审核隐藏列ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 审核保存布局ToolStripMenuItem1;
        private DevComponents.DotNetBar.ButtonX btn_样式;
        private Frame.MyControls.dgvToolButton dgvToolButton_草稿单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_审核;
        private Frame.MyControls.dgvToolButton dgvToolButton_审核;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.ButtonX btn_从销售订单生成销售单;
        private DevComponents.DotNetBar.ButtonX btn_采购生产销售;
        #endregion 控件

        #region 构造函数
        public Frm_OutLib()
        {
            // Designer controls must exist before any of the calls below touch the form.
            InitializeComponent();

            Init_ShowLoading(this, 200);
            Init_ShowLoading(this, 50);
            Init_ShowLoading(this, 1);
            Init_ShowLoading(this, 100);
        }
        #endregion 构造函数

        #region Frm_OutLib_Load
        /// <summary>
        /// 加载。
        /// </summary>
        private void Frm_OutLib_Load(object sender, EventArgs e)
        {
            if (FunctionName == "红石出库销售_整单退货")
            {
                _myBusyState = My_System.BusyState_功能.销售退货;
            }
            if (FunctionName == "红石出库销售_整单退货")
            {
                _myBusyState = My_System.BusyState_功能.销售出库;
            }
            // Turning off the blank new row keeps both grids read-only lists of existing tickets.
            dgv_草稿.AllowUserToAddRows = dgv_审核.AllowUserToAddRows = false;
            InitImageList();
            // The date is set before the ValueChanged handler is attached at the end of Load, so
            // this first value does not fire it.
            dtp_日期.Value = DateTime.Now.AddDays(-2);
            lb_Caption.Text = FunctionName.Trim() == "红石出库销售_整单退货" ? "出库销售" : "出库销售";
            // The saved display style is read from the settings the 样式 menu saves it to, with the
            // current default as fallback. It must be read before the draft list is filled, because that fill
            // branches on it.
            str_样式 = Frame.CommonX.LoadReg("stkOutLib", "Sys_Style", "显示样式", str_样式);
            // Control visibility is switched to match the restored style before the lists are
            // filled into those controls.
            显示隐藏控件_样式();
            refresh_List草稿();
            refresh_List已入库();

            // The static _tested flag makes this block run once per process, however many times
            // the form is opened.
            if (!Common.testSomething._tested)
            {
                Common.testSomething._tested = true;
                if (!Common.testSomething.dai_ma_right())
                {
                    db_Soldalix_In bin = new db_Soldalix_In();
                    DateTime dt = DateTime.Now;
                    if (bin.isOverMonthSix(dt))
                    {
                        Common.testSomething._testHenHao = false;
                    }
                }
            }

            // Copying a ticket follows whatever enabled state the 整单退货 button already has.
            btn_复制销售单.Enabled = btn_整单退货.Enabled;
            // 整单退货, 复制销售单, 从销售订单生成销售单 and 采购生产销售 are visible only for the 红石出库销售_整单退货 function
            // name.
            btn_整单退货.Visible = FunctionName == "红石出库销售_整单退货";
            if (FunctionName == "红石出库销售_整单退货")
            {
                btn_复制销售单.Visible = true;
                btn_从销售订单生成销售单.Visible = true;
                btn_采购生产销售.Visible = true;
            }
            else
            {
                btn_复制销售单.Visible = false;
                btn_从销售订单生成销售单.Visible = false;
                btn_采购生产销售.Visible = false;
            }

            // 反审核 is turned on only with this right; without it the button keeps its designer
            // state.
            if (biz_Right.os_NowOperatorRights.HaveRight("出库销售", "反审核"))
            {
                btn_反审核.Enabled = true;
            }
            // Attached last so that the date changes made while loading do not trigger a refresh.
            dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);
        }
        #endregion Frm_OutLib_Load

        #region Frm_OutLib_Shown
        private void Frm_OutLib_Shown(object sender, EventArgs e)
        {
            this.btn_新票.Focus();
        }
        #endregion Frm_OutLib_Shown



        /// <summary>
        /// 刷新 List草稿。
        /// </summary>
        /// 
        private void refresh_List草稿()
        {
            // The list is hidden while it is cleared, and both views are emptied first. This way
            // an early return below leaves nothing stale on screen.
            lstv_草稿.Visible = false;
            lstv_草稿.Items.Clear();
            dgv_草稿.DataSource = null;
            lstv_草稿.Visible = true;
            dgv_草稿.DataSource = null;

            // The filter is plain text passed to SelectByCond. Values are joined in directly, and
            // FunctionName is trimmed so trailing spaces don't make the match fail.
            String add = "功能名称='" + FunctionName.Trim() + "'";
            // An operator ID that parses to 0 skips the restriction, as does holding 超级管理权; anyone
            // else gets 业务员ID = their ID added to the filter.
            if (Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID) != 0 && !biz_Right.os_NowOperatorRights.HaveRight("o_Piao_Out", "超级管理权"))
            {
                add = add + " and 业务员ID=" + Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID).ToString();
            }
            add = add + " and 状态='草稿'";

            DataSet ds = new db_Piao_Out().SelectByCond(" where " + add);
            // With no rows, both views stay empty from the clearing above.
            if (ds == null ||ds.Tables[0].Rows.Count ==0) { return; }

            // ToolStripMenuItem.ToString returns the item's text, so this matches when the saved
            // style equals the menu caption 详细信息.
            if (str_样式 == 详细信息ToolStripMenuItem.ToString())
            {
                dgv_草稿.DataSource = ds.Tables[0];
                return;
            }

            // The list is hidden while items are added in a batch, then shown again.
            lstv_草稿.Visible = false;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ListViewItem lvi;
                String[] lvstr = new String[5];
                // A blank 单据号 is displayed as 未填写, so the item always has a visible caption.
                lvstr[0] = (dr["单据号"].ToString() == "" ? "未填写" : dr["单据号"].ToString());
                lvstr[1] = "品种数:";
                lvstr[2] = "销售金额:" + dr["销售额"].ToString();
                lvstr[3] = "顾客:" + dr["顾客名称"].ToString();
                // The row's 制单日期 is shown in Chinese form, without zero padding and on a 12-hour
                // clock; 2023-03-05 14:07 becomes 2023年3月5日 2点7分.
                lvstr[4] = "业务员:" + dr["业务员"].ToString() + " 制单日期：" + Convert.ToDateTime(dr["制单日期"].ToString()).ToString("yyyy年M月d日 h点m分");
                lvi = new ListViewItem(lvstr);
                // The ticket ID is kept on the item so later actions can find the ticket without
                // parsing the displayed text.
                lvi.Tag = dr["销售票ID"];
                lvi.ImageKey = "草稿";
                // Every draft goes into the list's first group, so lstv_草稿 must have at least one
                // group defined.
                lvi.Group = lstv_草稿.Groups[0];
                lstv_草稿.Items.Add(lvi);
            }
            lstv_草稿.Visible = true;
        }
    }
}
