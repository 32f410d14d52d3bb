/*
 * Sets up a stock-in style form whose behaviour is chosen by FunctionName. The Load handler fills
 * the list's group headers and image list, reads user permissions, sets the default date and fills
 * both lists. It also runs two one-time licence checks, picks the busy state and visible buttons,
 * and applies the view style saved in an ini file. The draft refresh builds a WHERE string from
 * fixed pieces, binds the query result to the grid, and turns each row into a list item through
 * Add_草稿票. FunctionName decides group headers, busy state, button visibility and which value heads
 * each draft item.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using DataQuery;
using Common;
using RightManage;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Finance;

namespace Stock
{
    public partial class Frm_InLib : FrmBaseFrame
    {
        public Frm_InLib()
        {
            // Frame layout values are assigned after InitializeComponent so they apply to the
            // built controls.
            _UserMousePostion = new Point();
            CommandOperation.InitFormStyle(this);
            InitializeComponent();
            CommandOperation.DisableCloseMenu(this);
            this.LeftPanelWidth = 200;
            this.TopPanelHeight = 50;
            this.FrameStyle = 1;
            this.BottomPanelHeight = 100;
            MessageManage.ShowMsg(Msg.获取源代码失败);
        }

        #region 窗体事件，菜单右键事件，表格事件
        /// <summary>
        /// 加载上次窗体的样式
        /// </summary>
        private void Frm_InLib_Load(object sender, EventArgs e)
        {
            //状态设置
            dgv_草稿.AllowUserToAddRows = false;
            dgv_已入库.AllowUserToAddRows = false;
            // Group headers and image keys must exist before the refreshes below add items that
            // point at group 0 and image key P.
            InitGroupName();
            InitImageList();
            // This cached permission later enables both the 反审核 and 清空 buttons.
            _IsHave单据反审核权 = RightManage.UserInfo.GetCurUser.Get是否有指定功能菜单(
                My_System.FunctionName.F_采购入库, My_System.BtnName.btn_反审核);
            //入库单日期默认为两天前
            dtp_日期.Value = My_System.GetCurrentTime().AddDays(-2);
            refresh_List草稿();
            refresh_List已入库();
            lb_Caption.Text = FunctionName + My_System.PublicStr.标题后缀;
            //检测授权
            if (!Frame.fenverel_Code._曾经测试)
            {
                // The static flag is set before the check runs, so the check happens once per
                // process even if it later fails.
                Frame.fenverel_Code._曾经测试 = true;
                if (!LicenseManage.CheckLicense())
                {
                    Parameters.db_Piao_In o_Piao = new Parameters.db_Piao_In();
                    // An unlicensed copy with more than 120 tickets clears the shared _testOk
                    // flag; fewer tickets leave it unchanged.
                    if (o_Piao.ThisTicketCount > 120)
                    {
                        Frame.fenverel_Code._testOk = false;
                    }
                }
            }
            if (!Common.testSomething._tested)
            {
                Common.testSomething._tested = true;
                if (!LicenseManage.IsRegistered())
                {
                    Parameters.db_Soldalix_In o_Soldalix = new Parameters.db_Soldalix_In();
                    DateTime dt_Now = DateTime.Now;
                    // With no registration, any record dated after the current moment clears
                    // _testHenHao.
                    if (o_Soldalix.ExistsAfter(dt_Now))
                    {
                        Common.testSomething._testHenHao = false;
                    }
                }
            }
            // These tests are separate ifs, so a FunctionName matching none leaves _myBusyState at
            // its earlier value.
            if (FunctionName == My_System.FunctionName.F_进货退货)
            {
                _myBusyState = My_System.BusyState_功能.进货退货状态;
            }
            if (FunctionName == My_System.FunctionName.F_进货入库)
            {
                _myBusyState = My_System.BusyState_功能.进货入库状态;
            }
            if (FunctionName == My_System.FunctionName.F_其他入库)
            {
                _myBusyState = My_System.BusyState_功能.其他入库状态;
            }
            if (FunctionName == My_System.FunctionName.F_调拨入库)
            {
                _myBusyState = My_System.BusyState_功能.调拨入库状态;
            }
            // The copy button is sized like the generate-from-order button so the two match when
            // both are shown for 进货入库.
            btn_复制采购票.Size = btn_从采购订单生成入库单.Size;
            btn_整单退货.Visible = FunctionName == My_System.FunctionName.F_进货退货;
            btn_新商品入库.Visible = FunctionName == My_System.FunctionName.F_进货入库;
            btn_复制采购票.Visible = FunctionName == My_System.FunctionName.F_进货入库;
            btn_从采购订单生成入库单.Visible = FunctionName == My_System.FunctionName.F_进货入库;
            dgv_草稿.AllowUserToAddRows = false;
            dgv_已入库.AllowUserToAddRows = false;
            string s = My_System.GetIniValue(My_System.PublicStr.Ini_文件名, My_System.PublicStr.Ini_节点名,
                My_System.PublicStr.Ini_键名_进货, My_System.PublicStr.Ini_默认值);
            // Only an ini value exactly equal to the enum name 大图标 selects large icons. Any other
            // text selects 详细信息, for example a missing key that returns Ini_默认值 when that default
            // is not that name.
            _Global_窗体样式 = s == enum_窗体样式_大图标或列表.大图标.ToString() ?
                enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.详细信息;
            System.Windows.Forms.ToolStripMenuItem menuItem = _Global_窗体样式 == enum_窗体样式_大图标或列表.大图标 ?
                MenuItem_大图标 : MenuItem_详细信息;
            _isHave_表格工具使用权 = RightManage.UserInfo.GetCurUser.Get是否有指定功能菜单(
                My_System.FunctionName.F_采购入库, My_System.BtnName.btn_表格工具);
            // Both grid tool buttons follow a single permission, read once on load.
            dgvToolButton_草稿.Enabled = _isHave_表格工具使用权;
            dgvToolButton_已入库.Enabled = _isHave_表格工具使用权;
            do_切换大图标与详细信息列表(menuItem);
            if (RightManage.UserInfo.GetCurUser.Get是否有指定功能菜单(
                My_System.FunctionName.F_采购入库, My_System.BtnName.btn_反审核))
            {
                btn_反审核.Enabled = true;
            }
            btn_反审核.Enabled = _IsHave单据反审核权;
            btn_清空.Enabled = _IsHave单据反审核权;
            // The handler is attached last, so setting the default date earlier in Load does not
            // fire it.
            dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);
        }
        /// <summary>
        /// 窗体Load之后，那再让焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_InLib_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown because calling Focus before the form is visible has no
            // effect.
            btn_新票.Focus();
        }
        /// <summary>
        /// 选项卡分组
        /// </summary>
        private void InitGroupName()
        {
            // The draft header is set for every function. The other header depends on the
            // function, with 进货退货 using the returned-goods title.
            lstv_草稿.Groups[My_System.PublicStr.组Key_草稿].Header = FunctionName + My_System.PublicStr.组标题_草稿;
            if (FunctionName == My_System.FunctionName.F_进货入库)
            {
                lstv_已入库.Groups[My_System.PublicStr.组Key_已入库].Header = FunctionName + My_System.PublicStr.组标题_已入库;
            }
            if (FunctionName == My_System.FunctionName.F_进货退货)
            {
                lstv_已入库.Groups[My_System.PublicStr.组Key_已入库].Header = FunctionName + My_System.PublicStr.组标题_已退货;
            }
            if (FunctionName == My_System.FunctionName.F_其他入库 ||
                FunctionName == My_System.FunctionName.F_调拨入库)
            {
                lstv_已入库.Groups[My_System.PublicStr.组Key_已入库].Header = FunctionName + My_System.PublicStr.组标题_已入库;
            }
        }
        #endregion

        #region refresh List
        /// <summary>
        /// 展示待确认的进货
        /// </summary>
        private void refresh_List草稿()
        {
            // The list is hidden while it is cleared and refilled, and it is shown again only in
            // large-icon mode.
            lstv_草稿.Visible = false;
            lstv_草稿.Items.Clear();
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                lstv_草稿.Visible = true;
            }
            // Unbinding first leaves the grid empty if the query below returns nothing.
            dgv_草稿.DataSource = null;
            string str_WHERE = My_System.PublicStr.SQL_单据类型等于 + FunctionName + My_System.PublicStr.单引号;
            // The recent-days filter is added only when a day count is set and the option is on;
            // zero days means no date limit.
            if (My_System.PublicParameters.LocalSQLServerNameAndOtherInfo.DaysOfCloseSeacrch_天数 != 0
                && My_System.PublicParameters.LocalSQLServerNameAndOtherInfo.IsCloseSeacrch_启用近期查询)
            {
                str_WHERE = str_WHERE + My_System.PublicStr.SQL_近X天
                    + My_System.PublicParameters.LocalSQLServerNameAndOtherInfo.DaysOfCloseSeacrch_天数.ToString();
            }
            // The numbers become text through Concat. The full string reads 单据类型等于 + FunctionName
            // + quote, then optional 近X天 + days, then 审核状态等于0, 草稿标志等于1, 条件结束 and 排序, which selects
            // unaudited drafts.
            str_WHERE = string.Concat(new object[]
            {
                str_WHERE, My_System.PublicStr.SQL_审核状态等于, 0, My_System.PublicStr.SQL_草稿标志等于, 1, My_System.PublicStr.SQL_条件结束
            });
            str_WHERE = str_WHERE + My_System.PublicStr.SQL_排序;
            //获取数据
            DataSet ds = new Parameters.db_Piao_In().GetDataSet(str_WHERE);
            // A null result, no tables or zero rows all return with the list cleared and the grid
            // unbound.
            if (ds == null)
            {
                return;
            }
            if (ds.Tables.Count < 1)
            {
                return;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return;
            }
            dgv_草稿.DataSource = ds.Tables[0];
            //返回数据结果
            System.Data.DataRow drow = null;
            Parameters.o_Piao_In o票__进货 = null;
            string str_供应商名称 = "";
            string str_仓库名称 = "";
            //遍历查询结果
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                drow = ds.Tables[0].Rows[i];
                o票__进货 = new Parameters.o_Piao_In();
                o票__进货.SetValueByDataRow(drow);
                // The ID columns are passed as the names. A blank or whitespace value becomes 字母k,
                // so Add_草稿票 never receives an empty string from here.
                str_供应商名称 = string.IsNullOrEmpty(drow[My_System.DataMember.供应商ID].ToString().Trim()) ?
                    My_System.PublicStr.字母k : drow[My_System.DataMember.供应商ID].ToString().Trim();
                str_仓库名称 = string.IsNullOrEmpty(drow[My_System.DataMember.仓库ID].ToString().Trim()) ?
                    My_System.PublicStr.字母k : drow[My_System.DataMember.仓库ID].ToString().Trim();
                Add_草稿票(o票__进货, str_供应商名称, str_仓库名称);
            }
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                lstv_草稿.Visible = true;
            }
        }
        /// <summary>
        /// 添加单据到草稿
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="str_供应商名称"></param>
        /// <param name="str_仓库名称"></param>
        private void Add_草稿票(Parameters.o_Piao_In oPiaoIn, string str_供应商名称, string str_仓库名称)
        {
            // Functions outside the four known ones keep M as the first column.
            string _str_供应商名称其他类 = My_System.PublicStr.M;
            if (FunctionName == My_System.FunctionName.F_进货入库 ||
                FunctionName == My_System.FunctionName.F_进货退货)
            {
                // Purchase and return drafts are labelled by supplier. Other and transfer drafts
                // are labelled by warehouse.
                _str_供应商名称其他类 = string.IsNullOrEmpty(str_供应商名称.Trim()) ?
                    My_System.PublicStr.字母k : str_供应商名称.Trim();
            }
            else if (FunctionName == My_System.FunctionName.F_其他入库 ||
                FunctionName == My_System.FunctionName.F_调拨入库)
            {
                _str_供应商名称其他类 = string.IsNullOrEmpty(str_仓库名称.Trim()) ?
                    My_System.PublicStr.字母k : str_仓库名称.Trim();
            }
            var arr_str_单据信息 = new string[5];
            arr_str_单据信息[0] = _str_供应商名称其他类;
            arr_str_单据信息[1] = My_System.PublicStr.M;
            // The array holds five columns: label, M, prefixed number, prefixed date, and ID
            // joined with money formatted by the G format string.
            arr_str_单据信息[2] = My_System.PublicStr.票号前缀 + oPiaoIn.Number;
            arr_str_单据信息[3] = My_System.PublicStr.日期前缀 + oPiaoIn.Datetime;
            arr_str_单据信息[4] = string.Concat(My_System.PublicStr.ID前缀, oPiaoIn.ID.ToString(),
                My_System.PublicStr.金额前缀, oPiaoIn.Money.ToString(My_System.PublicStr.G));
            //添加列表项
            var lsv_Item = new System.Windows.Forms.ListViewItem(arr_str_单据信息);
            {
                // The Tag keeps the whole o_Piao_In, so later handlers can read the document from
                // the selected item without another query.
                lsv_Item.Tag = oPiaoIn;
                lsv_Item.ImageKey = My_System.DataMember.P;
                // Groups[0] relies on lstv_草稿 having at least one group defined.
                lsv_Item.Group = lstv_草稿.Groups[0];
                lstv_草稿.Items.Add(lsv_Item);
            }
        }
        #endregion

        #region ImageList

        private void InitImageList()
        {
            System.Drawing.Image img;
            // Depth is set before adding images so both icons are stored at 32 bits.
            imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            img = (System.Drawing.Image)Common.ImageHelper.GetObject(My_System.DataMember.P);
            // Key P is the image every draft item uses; M is registered under its own key.
            imageListMain.Images.Add(My_System.DataMember.P, img);
            img = (System.Drawing.Image)Common.ImageHelper.GetObject(My_System.DataMember.M);
            imageListMain.Images.Add(My_System.DataMember.M, img);
        }
        #endregion
    }
}
