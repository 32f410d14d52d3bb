/*
 * Runs a batch stock-count window. On load it either creates a new count sheet or loads an
 * existing one by ID, depending on the mode the caller sets before showing the form, then builds a
 * tab strip. The strip has one tab per warehouse, then a summary tab and an all-detail tab. The
 * selected strip tab decides which page of the main tab control is shown and which warehouse
 * record _oLib holds; the other handlers read that record. Closing saves the current page and
 * updates the sheet. For a new sheet that ended with no batch rows, closing also drops the
 * in-memory sheet.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Parameters;

using System.Drawing;
using DataQuery;
using Common;
using Frame;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// Warehouse record of the selected strip tab, found by matching its LibName to the tab's
        /// Name. It is null while the summary or all-detail tab is selected, so any code using it
        /// must allow for null.
        /// </summary>
        private o_Lib _oLib ;
        private o_PanDianPi _oPanDianPi;
        /// <summary>
        /// These four start as the same grey in the constructor. Init_初始化显示窗口各分页 then replaces them
        /// with the back colours of the four legend labels, so recolouring those labels in the
        /// designer changes the row colours.
        /// </summary>
        private Color _cColorOne;
        private Color _cColorTwo;
        private Color _cColorThree;
        private Color _cColorFour;
        /// <summary>
        /// Set to a pink in the constructor and not reassigned in this class.
        /// </summary>
        private Color _cColorPro;
        private System.Windows.Forms.Label _lb_Cur;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabStrip tab_Libs;
        private DevComponents.DotNetBar.TabControl tabC_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_仓库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_汇总;
        private Common.MyCountBar CountBar;
        private DevComponents.DotNetBar.ButtonX btn_修正库存;
        private DevComponents.DotNetBar.ButtonX btn_录入复盘数;
        private DevComponents.DotNetBar.ButtonX btn_录入盘点数;
        private DevComponents.DotNetBar.ButtonX btn_新建批盘点;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton btn_工具;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private System.Windows.Forms.Label lb_ColorFourth;
        private System.Windows.Forms.Label lb_ColorThird;
        private System.Windows.Forms.Label lb_ColorSecond;
        private System.Windows.Forms.Label lb_ColorFirst;
        private DevComponents.DotNetBar.ButtonX btn_保存盘点表;
        private System.Windows.Forms.CheckBox chk_显示无差异行;
        private DevComponents.DotNetBar.LabelX lb_保存提示;
        private System.Windows.Forms.Panel panel_Libs;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PiInf;
        private System.Windows.Forms.Panel panel_汇总批信息;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btn_修改批;
        private DevComponents.DotNetBar.LabelX lb_第一步;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Panel panel_A1;
        private DevComponents.DotNetBar.LabelX lb_批信息;
        private System.Windows.Forms.Panel panel_批信息;
        private DevComponents.DotNetBar.ButtonX btn_刷新各仓库汇总;
        private DevComponents.DotNetBar.ButtonX btn_删除批;
        private DevComponents.DotNetBar.LabelX lb_第三步;
        private DevComponents.DotNetBar.LabelX lb_第二步;
        private DevComponents.DotNetBar.LabelX lb_边框1;
        private DevComponents.DotNetBar.LabelX lb_边框2;
        private DevComponents.DotNetBar.LabelX lb_边框4;
        private DevComponents.DotNetBar.LabelX lb_边框3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_全部库存明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Detail;
        private System.Windows.Forms.Panel panel_A2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.ButtonX btn_打印盘点表;
        private DevComponents.DotNetBar.ButtonX btn_打印复盘表;
        private System.Windows.Forms.Panel panel_A3;
        private DevComponents.DotNetBar.ButtonX btn_刷新全部库存明细;
        private DevComponents.DotNetBar.TabItem tabItem_A1;
        private DevComponents.DotNetBar.TabItem tabItem_A2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_批名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_开始时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_商品条件;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点进度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_备注;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Label lb_alt_s;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位比率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标志;

        /// <summary>
        /// The defaults make a caller that sets nothing get a new, empty sheet: mode "新增票" with an
        /// empty sheet ID.
        /// </summary>
        public Frm_分批盘点()
        {
            InitializeComponent();

            _WindowState = "新增票";
            _oPanDianID = "";
            _cColorFour = Color.FromArgb(224, 224, 224);
            _cColorTwo = Color.FromArgb(224, 224, 224);
            _cColorThree = Color.FromArgb(224, 224, 224);
            _cColorPro = Color.FromArgb(255, 192, 255);
            _cColorOne = Color.FromArgb(224, 224, 224);
            //添加网格布局相关设置信息
            //SettingDataGridView(this): another program's grid-layout store, which no part holds
        }

        /// <summary>
        /// Both early returns skip Init_初始化显示窗口各分页, so a failed create, busy check or lookup leaves
        /// the window open with no warehouse tabs.
        /// </summary>
        private void Frm_CheckLib_Edit_Load(object sender, EventArgs e)
        {
            int iRet = 0;
            // _WindowState and _oPanDianID must be set by the caller before the form loads. "新增票"
            // makes a new sheet, "修改票" opens the sheet with _oPanDianID, and any other value skips
            // both branches, leaving _oPanDian as it was.
            if (_WindowState == "新增票")
            {
                _oPanDian = new o_PanDian();
                // (another program's operator and delete flag of the sheet: this program's check holds neither)
                iRet = 0;
                // Add reports the new key through iRet rather than setting it on the object, so
                // 盘点ID must be copied back from iRet before anything uses it.
                if (biz_PanDian.Add(_oPanDian, ref iRet) == false)
                {
                    MessageBox.Show("创建盘点信息失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _oPanDian.盘点ID = iRet;
                // The busy check runs only after Add succeeds and 盘点ID is filled in, because it is
                // keyed by that ID; if it fails the new sheet still exists.
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.盘点, _oPanDian.盘点ID) == false)
                {
                    MessageBox.Show("该盘点表正在被使用，无法录入！");
                    return;
                }
            }
            else if (_WindowState == "修改票")
            {
                // An edit whose ID matches no sheet returns null, which stops the load here.
                _oPanDian = biz_PanDian.Query_oByID(_oPanDianID);
                if ((_oPanDian == null))
                {
                    MessageBox.Show("盘点信息获取失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The null check covers a mode that matched neither branch and left _oPanDian unset;
            // in that case both supplier columns stay hidden. Otherwise they show only when the
            // sheet's 区分供应商 is exactly 1.
            dgv_Main.Columns["供应商"].Visible = (_oPanDian != null && _oPanDian.区分供应商 == 1);
            dgv_Detail.Columns["供应商_全部"].Visible = (_oPanDian != null && _oPanDian.区分供应商 == 1);
            Init_初始化显示窗口各分页();
        }
        /// <summary>
        /// Rebuilds the strip in a fixed order: warehouse tabs sorted by ID, then 汇总, then 总盘点明细.
        /// It then resolves the selected tab to a warehouse and refreshes the detail grid.
        /// </summary>
        private void Init_初始化显示窗口各分页()
        {
            Image image1;
            String sSql;
            os_Lib oLibs;
            Image.GetThumbnailImageAbort callback;
            o_Lib oLib;
            TabItem ti_仓库, ti_汇总, ti_总明细;
            o_Lib[] arrLibs;
            int i;

            //记录已盘1/2/3/4次的显示颜色
            _cColorOne = lb_ColorFirst.BackColor;
            // The legend labels must already have their colours when this runs, since they are
            // copied into the fields here.
            _cColorTwo = lb_ColorSecond.BackColor;
            _cColorThree = lb_ColorThird.BackColor;
            _cColorFour = lb_ColorFourth.BackColor;
            // Clearing first lets this method run again without duplicating tabs.
            tab_Libs.Tabs.Clear();
            image1 = null;

            ////添加数据设置
            dgv_Main.AllowUserToAddRows = dgv_PiInf.AllowUserToAddRows = dgv_Detail.AllowUserToAddRows = false;

            //1、加载各仓库分页
            sSql = "select * from Lib";
            // With the per-user limit on, only warehouses whose UserID equals the current user are
            // listed. For example, user 7 gives "select * from Lib where UserID = 7 order by ID".
            if (Constant.LimitLibByUser)
            {
                sSql = sSql + " where UserID = " + Constant.CurUserID.ToString();
            }
            sSql = sSql + " order by ID";
            oLibs = biz_Lib.GetList(sSql);
            callback = new Image.GetThumbnailImageAbort(this.ThumbnailCallback);
            // A null result or an empty list adds no warehouse tabs, leaving only the summary and
            // all-detail tabs.
            if ((oLibs != null) && (oLibs.objs != null) && oLibs.objs.Length > 0)
            {
                arrLibs = oLibs.objs;
                for (i = 0; i < arrLibs.Length; i++)
                {
                    oLib = arrLibs[i];
                    ti_仓库 = new DevComponents.DotNetBar.TabItem();
                    ti_仓库.Text = "仓库：" + oLib.仓库名称;
                    // The tab Name holds the raw warehouse name, and the later lookups query Lib
                    // by that name. Two warehouses with the same name would therefore resolve to
                    // whichever row the query returns.
                    ti_仓库.Name = oLib.仓库名称;
                    // A warehouse with no image gets a tab without an icon; otherwise the image is
                    // shrunk to a 30×30 thumbnail.
                    image1 = Constant.GetImage(oLib.图片编号);
                    if (image1 != null)
                    {
                        ti_仓库.Image = image1.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                    }
                    tab_Libs.Tabs.Add(ti_仓库);
                }
            }
            // Moving the refresh button into the summary panel makes it show only on that page,
            // and BringToFront keeps it above the panel's other controls.
            btn_刷新各仓库汇总.Parent = tabControlPanel2;
            btn_刷新各仓库汇总.BringToFront();

            //2、加载汇总页
            ti_汇总 = new DevComponents.DotNetBar.TabItem();
            ti_汇总.Text = "汇总";
            ti_汇总.Name = "ti_汇总";
            image1 = Constant.GetImage("mark.jpg");
            if (image1 != null)
            {
                ti_汇总.Image = image1.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
            }
            ti_汇总.PredefinedColor = eTabItemColor.Apple;
            tab_Libs.Tabs.Add(ti_汇总);
            // Runs right after the summary tab is added, so the progress bars are built before the
            // all-detail tab exists.
            Refresh_汇总页各仓库盘点进度条();

            //3、加载总盘点明细页
            ti_总明细 = new DevComponents.DotNetBar.TabItem();
            ti_总明细.Text = "总盘点明细";
            ti_总明细.Name = "ti_总明细";
            image1 = Constant.GetImage("mark.jpg");
            if (image1 != null)
            {
                ti_总明细.Image = image1.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
            }
            ti_总明细.PredefinedColor = eTabItemColor.Apple;
            tab_Libs.Tabs.Add(ti_总明细);

            // Uses whichever tab the strip reports as selected. Single quotes are doubled to keep
            // the SQL literal intact, so a name A'B is sent as 'A''B'. If the selected tab is one
            // of the two fixed tabs, its Name matches no warehouse.
            _oLib = GetInfBySql("select * from Lib where LibName = '" + tab_Libs.SelectedTab.Name.Replace("'", "''") + "'");
            // Runs after _oLib is set, so the detail refresh sees the current warehouse or its
            // absence.
            Refresh_库存明细();
        }
        /// <summary>
        /// Clicking the save button in code runs its handler first. The current page's edits are
        /// therefore stored before ModifyPanDianInf writes the sheet.
        /// </summary>
        private void Frm_CheckLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            os_PanDianPi oPanDianPi;
            int iPanDianID;
            btn_保存盘点表.PerformClick();//保存当前页面的数据
            ModifyPanDianInf();
            // Only new sheets are checked: the sheet counts as empty when no PanDianPi row carries
            // its 盘点ID.
            if (_WindowState == "新增票")
            {
                oPanDianPi = GetListBySql("select * from PanDianPi where PanDianID = " + _oPanDian.盘点ID);
                if ((oPanDianPi == null) || (oPanDianPi.objs == null) || (oPanDianPi.objs.Length < 1))
                {
                    iPanDianID = _oPanDian.盘点ID;
                    // An int's ToString is never empty, so the message shows whenever no batch
                    // rows were found.
                    if (!String.IsNullOrEmpty(iPanDianID.ToString()))
                    {
                        MessageBox.Show("本次盘点未建立任何盘点批！");
                    }
                    // Only the in-memory reference is cleared here; no row is removed in this
                    // method.
                    _oPanDian = null;
                }
            }
        }


        #region 右侧面板的事件
        /// <summary>
        /// Runs on every tab change, including the changes made while Init_初始化显示窗口各分页 adds tabs.
        /// </summary>
        private void tab_Libs_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The switch goes by tab Name, so the two fixed tabs are recognised by the names
            // Init_初始化显示窗口各分页 gives them rather than by position.
            switch (tab_Libs.SelectedTab.Name)
            {
                case "ti_汇总":
                    // The two fixed tabs return before InitCountBar, so the count bar is reset
                    // only when a warehouse tab is chosen.
                    _oLib = null; tabC_Main.SelectedTab = tabItem_汇总; return;
                case "ti_总明细":
                    _oLib = null; tabC_Main.SelectedTab = tabItem_全部库存明细; return;
                default:
                    // The lookup is the same one used at startup, so a warehouse tab whose name no
                    // longer exists in Lib gets whatever GetInfBySql returns for no match.
                    _oLib = GetInfBySql("select * from Lib where LibName = '" + tab_Libs.SelectedTab.Name.Replace("'", "''") + "'");
                    tabC_Main.SelectedTab = tabItem_仓库; break;
            }
            InitCountBar();
        }

        #endregion
    }
}
