/*
 * Drives the sales-order form's startup and the opening of draft orders. On load it creates an
 * owned floating info window, fills the image list, and sets both date filters to start at
 * midnight three days back. It then picks the large-icon or list layout from a saved setting,
 * enables tools by operator rights, and loads only the draft list. Opening a draft reads the
 * selected order ID from whichever view is active and re-queries the order. It opens the order for
 * editing only if it is still a draft and not busy elsewhere; other outcomes refresh all three
 * lists.
 */
using Common;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {

        #region  【构造】 _
        public Frm_OutOrder()
        {
            InitializeComponent();

            // Starts at the client origin; btn_打开草稿_Click converts it to screen coordinates for
            // _ClosePoint.
            _UserMousePostion = new Point();
        }
        #endregion

        #region "用到的函数"

        private void Frm_InOrder_Load(object sender, EventArgs e)
        {
            string str_窗体样式;
            ToolStripMenuItem menuItem_窗体样式;
            bool isHave_超级管理权;

            _FrmD_浮窗显示票账信息 = new FrmD_浮窗显示票账信息();
            // Making the floating window an owned form keeps it tied to this form, and the full
            // type name gives it a group name per form class.
            this.AddOwnedForm(_FrmD_浮窗显示票账信息);
            _FrmD_浮窗显示票账信息._groupName = this.GetType().FullName;
            _FrmD_浮窗显示票账信息.ShowInTaskbar = false;

            btn_浮窗显示.Enabled = true;

            InitImageList();

            // The date is cut to "yyyy-MM-dd" and " 00:00:00" is appended, so the range starts at
            // midnight three days before today, not at the current time of day.
            dtp_日期._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_已审核._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_已审核._EndDate = dtp_日期._EndDate = DateTime.Now;

            panel_TopBtns.Height = 57;

            // All five grids start hidden; the saved layout applied below decides what is shown.
            dgv_订单草稿.Visible = false;
            dgv_订单审核.Visible = false;
            dgv_订单生成销售单.Visible = false;
            dgv_订单完成.Visible = false;
            dgv_订单对应的销售单.Visible = false;

            // With nothing saved the default is large icons; any stored text other than that enum
            // name, even an unexpected one, falls through to the list layout.
            str_窗体样式 = Frame.IniSetting.LoadGlobalSet(this.GetType().FullName, "Global_窗体样式", enum_窗体样式_大图标或列表.大图标.ToString());
            if (str_窗体样式 == enum_窗体样式_大图标或列表.大图标.ToString())
            {
                _Global_窗体样式 = enum_窗体样式_大图标或列表.大图标;
            }
            else
            {
                _Global_窗体样式 = enum_窗体样式_大图标或列表.列表;
            }
            menuItem_窗体样式 = (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标) ? MenuItem_大图标 : MenuItem_详细信息;

            // This single right gates all five grid tool buttons.
            _isHave_表格工具使用权 = biz_Right.os_NowOperatorRights.HaveRight( "o_Piao_Out_Order", "手动移动票据");

            dgvToolButton_订单草稿.Enabled = _isHave_表格工具使用权;
            dgvToolButton_订单审核.Enabled = _isHave_表格工具使用权;
            dgvToolButton_订单生成销售单.Enabled = _isHave_表格工具使用权;
            dgvToolButton_订单完成.Enabled = _isHave_表格工具使用权;
            dgvToolButton_订单对应的销售单.Enabled = _isHave_表格工具使用权;

            do_切换大图标与详细信息列表(menuItem_窗体样式);

            refresh_List草稿();

            // Without the super-admin right, the right panel and the completed-order list are
            // disabled together.
            isHave_超级管理权 = biz_Right.os_NowOperatorRights.HaveRight( "o_Piao_Out", "超级管理权");
            if (isHave_超级管理权 == false)
            {
                panel_right.Enabled = lstv_出库单_完成订单.Enabled = false;
            }

            // Only stored here; it is not used in this method.
            _isHave_单据反审核权 = biz_Right.os_NowOperatorRights.HaveRight( "o_Piao_Out_Order", "审核_反审核");

            dgvToolButton_订单草稿.Text = "订单草稿";
            dgvToolButton_订单审核.Text = "订单审核";
            dgvToolButton_订单完成.Text = "订单完成";
        }

        private void Frm_OutOrder_Shown(object sender, EventArgs e)
        {
            btn_新票.Focus();
        }

        private void InitImageList()
        {
            Image image草稿票;
            Image image已审核;
            Image image已完成;
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            image草稿票 = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("草稿票") ?? new Bitmap(16, 16); // blank when the picture is missing
            this.imageListMain.Images.Add("草稿票", image草稿票);
            image已审核 = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("已审核") ?? new Bitmap(16, 16); // blank when the picture is missing
            this.imageListMain.Images.Add("已审核", image已审核);
            image已完成 = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("已完成") ?? new Bitmap(16, 16); // blank when the picture is missing
            this.imageListMain.Images.Add("已完成", image已完成);
        }

        /// <summary>
        /// Builds one five-column large-icon item. The Tag holds 订单票ID, which btn_打开草稿_Click reads
        /// back to find the order.
        /// </summary>
        private void Add_草稿票(System.Data.DataRow dr)
        {
            string[] strs; ListViewItem lvItem;
            strs = new string[5];

            #region 给票据赋值

            #region 0 交货方式
            // Three spaces stand in for an empty 单据号, so the item's main text is never blank.
            strs[0] = (dr["单据号"].ToString() == "" ? "   " : dr["单据号"].ToString());
            #endregion
            #region 1 
            strs[1] = "草稿";
            #endregion
            #region 2 制单人
            strs[2] = "制单人:  " + dr["操作员"].ToString();
            #endregion
            #region 3 备注
            strs[3] = "备注:  " + dr["备注"].ToString();
            #endregion
            #region 4 票据类型与日期
            // 录入日期 goes through its string form; a value Convert.ToDateTime cannot parse throws
            // here.
            strs[4] = "票号:" + dr["票号"].ToString() + "  " + "票日期:" + Convert.ToDateTime(dr["录入日期"].ToString()).ToString("yyyy-MM-dd");
            #endregion

            #endregion

            lvItem = new ListViewItem(strs);
            lvItem.Tag = dr["订单票ID"];
            lvItem.ImageKey = "草稿票";
            lvItem.Group = lstv_草稿.Groups[0];

            lstv_草稿.Items.Add(lvItem);
        }

        #endregion

        #region "新票与开票相关函数"
        /// <summary>
        /// Opens the selected draft for editing. Without any rows or a selection, nothing happens.
        /// </summary>
        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            string str_票号ID;
            o_Piao_Out_Order myObj = null;
            int int_状态;

            str_票号ID = "";

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
                // Records where the edit window should return to, relative to the list that was
                // clicked.
                _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);

                str_票号ID = lstv_草稿.SelectedItems[0].Tag.ToString();
            }
            else
            {
                if (dgv_订单草稿.RowCount < 1)
                {
                    return;
                }
                if (dgv_订单草稿.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = dgv_订单草稿.PointToScreen(_UserMousePostion);

                str_票号ID = dgv_订单草稿.SelectedRows[0].Cells["订单草稿_订单票ID"].Value.ToString();
            }
            // The order is re-read by ID because the list may be stale; another user may have
            // deleted or advanced it.
            myObj = biz_Piao_Out_Order.Query_oByID(str_票号ID);

            if (myObj == null)
            {
                MessageBox.Show("未找到该订单票！");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // Any state other than 草稿 is reported, and all lists are refreshed so the view catches
            // up.
            if (myObj.状态 != "草稿")
            {
                MessageBox.Show("订单票当前状态: " + myObj.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int_状态 = 0; //是否正在开票或修改标志

            // TestBusy_票 returns true when the order is already being worked on and fills int_状态
            // with that state, which the message shows.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, myObj.订单票ID, ref int_状态))
            {
                MessageBox.Show("正在操作订单票！ 状态: " + int_状态 + " ，请稍后再试！");
                return;
            }

            Open_订单票(State_窗口票状态.修改, myObj);

            lstv_草稿.Focus();
        }
        #endregion
    }



}
