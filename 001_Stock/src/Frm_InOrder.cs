/*
 * Hosts the purchase-in order screen. Load builds a hidden floating window, the image list and
 * default date ranges. It also reads a saved global setting that picks the 大图标 list view or the
 * grid view, and enables controls from the current operator's rights. Draft orders go into lstv_草稿
 * with the order object kept in each item's Tag. Opening a draft reads its ID from whichever view
 * _Global_窗体样式 selects and queries the order again. It then checks that the order exists, is in
 * state "草稿" and is not busy before opening it for editing.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Parameters.My_System;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        #region 构造、窗体与控件事件

        public Frm_InOrder()
        {
            InitializeComponent();
            Set_Frm_MinWidth(200);
            Set_Frm_MinHeight(50);
            IniLog(" -初始化执行,在干的事情");
            // _UserMousePostion starts at the origin and is later converted to screen coordinates
            // relative to lstv_草稿 when a draft is opened.
            _UserMousePostion = new Point();
        }
        void Frm_InOrder_Load(object sender, EventArgs e)
        {
            _FrmD_浮窗显示票账信息 = new FrmD_浮窗显示票账信息();
            // As an owned form, the floating window stays above this form. It is kept hidden until
            // it is asked for.
            AddOwnedForm(_FrmD_浮窗显示票账信息);
            _FrmD_浮窗显示票账信息._groupName = TopLevelControl.GetType().FullName;//指定退出时该窗体浮窗的初始化模式
            _FrmD_浮窗显示票账信息.Visible = false;

            btn_浮窗显示.Enabled=true;

            //解决图片的装载
            InitImageList();

            // Formatting as yyyy-MM-dd and parsing back drops the time part, so the range begins
            // at midnight one month ago.
            dtp_日期._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + "");
            dtp_日期._EndDate = DateTime.Now;
            dtp_已审核._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-3d).ToString("yyyy-MM-dd") + "");//如果不加这一句，当审核期线时，会产生错误。
            // The chained assignment sets both end dates to the current time.
            dtp_已审核._EndDate = dtp_日期._EndDate = DateTime.Now;

            panel_TopBtns.Height = 57;

            // With generated columns off, only the designer's columns appear. The 订单草稿 grid must
            // have a column named "订单票ID" for the open-draft handler.
            dgv_订单草稿.AutoGenerateColumns = false;
            dgv_订单审核.AutoGenerateColumns = false;
            dgv_订单生成入库单.AutoGenerateColumns = false;
            dgv_订单完成.AutoGenerateColumns = false;
            dgv_订单对应的入库单.AutoGenerateColumns = false;

            string str_窗体样式 = Frame.IniSetting.LoadGlobalSet(this.GetType().FullName, "Global_窗体样式", enum_窗体样式_大图标或列表.大图标.ToString());
            // Any saved value other than the name 大图标, including a missing setting replaced by the
            // default, falls back to 详细信息.
            _Global_窗体样式 = str_窗体样式 == enum_窗体样式_大图标或列表.大图标.ToString() ? enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.详细信息;
            ToolStripMenuItem temp按钮 = _Global_窗体样式 == enum_窗体样式_大图标或列表.大图标 ? MenuItem_大图标 : MenuItem_详细信息; 

            ///是否有表格工具使用权;
            _isHave_表格工具使用权 = biz_Right.os_NowOperatorRights.HaveRight("o_Piao_In_Order", "手动移动票据");
            // All five grid tool buttons follow the single "手动移动票据" right.
            dgvToolButton_订单草稿.Enabled = _isHave_表格工具使用权;
            dgvToolButton_订单审核.Enabled = _isHave_表格工具使用权;
            dgvToolButton_订单生成销售单.Enabled = _isHave_表格工具使用权;
            dgvToolButton_订单完成.Enabled = _isHave_表格工具使用权;
            dgvToolButton_订单对应的销售单.Enabled = _isHave_表格工具使用权;

            do_切换大图标与详细信息列表(temp按钮);

            bool isHave_成品库全部权限=biz_Right.os_NowOperatorRights.HaveRight("o_Piao_In", "超级管理权");
            // Without the "超级管理权" right, both the right panel and the completed-order list view
            // are disabled.
            if (!isHave_成品库全部权限)
            {
                panel_right.Enabled = lstv_入库单_完成订单.Enabled = false;
            }

            _isHave_单据反审核权 = biz_Right.os_NowOperatorRights.HaveRight("o_Piao_In_Order", "审核_反审核");

            //获取是否有进价利润查看权
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("菜单项", "进价利润查看权");
        }
        void Frm_InOrder_Shown(object sender, EventArgs e)
        {
            btn_新票.Focus();
        }
        #region 快捷菜单事件
        void InitImageList()
        {
            Image theImage = null;
            // The colour depth is set before any image is added.
            imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;

            theImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("大图标") ?? new Bitmap(16, 16); // blank when the picture is missing
            imageListMain.Images.Add("大图标", theImage);
            theImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("详细信息") ?? new Bitmap(16, 16);
            imageListMain.Images.Add("详细信息", theImage);
            theImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("大图标2") ?? new Bitmap(16, 16);
            imageListMain.Images.Add("大图标2", theImage);
        }
      
        #endregion
        #endregion

        #region 往窗体listview 加项
        void Add_草稿票(Parameters.o_Piao_In_Order oPiaoInOrder, string str_名称)
        {
            // Each item has five columns: name, a fixed "1", date, order number, and count with
            // amount. The amount uses two decimals, so 12.5 shows as "12.50".
            string[] temp_strs = new string[5];
            temp_strs[0] = str_名称; //数据项名称                                                           
            temp_strs[1] = "1";
            temp_strs[2] = "日期:" + oPiaoInOrder.录入日期;
            temp_strs[3] = "订单号:" + oPiaoInOrder.票号;
            temp_strs[4] = " 数量:" + oPiaoInOrder.品种数.ToString() + "     金额:" + oPiaoInOrder.订单金额.ToString("#0.00");
            ListViewItem temp_item = new ListViewItem(temp_strs);
            // btn_打开草稿_Click reads this Tag back as the order object.
            temp_item.Tag = oPiaoInOrder;
            temp_item.ImageKey = "大图标";
            // This assumes lstv_草稿 already has at least one group.
            temp_item.Group = lstv_草稿.Groups[0];
            lstv_草稿.Items.Add(temp_item);
        }
        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            #region 修改
            string Guid = "";
            Parameters.o_Piao_In_Order oPiao_In_Order=null;
            int Int_忙状态=0;

            //是否有菜单项
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_草稿.Items.Count < 1) { return; }
                if (lstv_草稿.SelectedItems.Count < 1) { return; }
                oPiao_In_Order = (Parameters.o_Piao_In_Order)lstv_草稿.SelectedItems[0].Tag;
                Guid = oPiao_In_Order.订单票ID.ToString();
            }
            else
            {
                // In grid mode the ID comes from the first selected row. In both modes, having no
                // rows or no selection returns silently.
                if (dgv_订单草稿.Rows.Count < 1) { return; }
                if (dgv_订单草稿.SelectedRows.Count < 1) { return; }
                Guid = dgv_订单草稿.SelectedRows[0].Cells["订单票ID"].Value.ToString();
            }

            #region 查询 订单草稿================
            // The order is always queried again by ID, so the state checks below see current data
            // rather than the object cached in Tag.
            oPiao_In_Order = Parameters.biz_Piao_In_Order.Query_oByID(Guid);
            #endregion

            if (oPiao_In_Order == null)
            {
                // A deleted draft triggers a refresh of the draft, approved and completed lists.
                MessageBox.Show("该草稿已不存在！");
                #region  刷新部份
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                #endregion
                return;
            }
            // A draft may only be reopened while its state is "草稿"; any other state is shown to the user, and all three lists are refreshed so the
            // stale entry disappears.
            if (oPiao_In_Order.状态 != "草稿")
            {
                MessageBox.Show("该草稿当前状态为：" + oPiao_In_Order.状态);
                #region  刷新部份
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                #endregion
                return;
            }

            #region 窗口控制
            Int_忙状态 = 0;
            // When another user holds the order, TestBusy_票 returns true and puts that user's
            // number in Int_忙状态 for the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.采购订单, oPiao_In_Order.订单票ID, ref Int_忙状态))
            {
                MessageBox.Show("该草稿已被编号为【" + Int_忙状态 + "】的用户打开！");
                return;
            }
            // The closing point is captured before Open_订单票 opens the draft in 修改 mode.
            _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);
            Open_订单票(Frm_InOrder.State_窗口票状态.修改, oPiao_In_Order);
            #endregion
            #endregion
            lstv_草稿.Focus();
        }

        /// <summary>
        /// These member names are the exact strings stored in and compared against the
        /// "Global_窗体样式" setting.
        /// </summary>
        enum enum_窗体样式_大图标或列表
        {
            大图标,
            详细信息
        }

        #endregion
    }
}
