/*
 * Shows outbound tickets (o_Piao_Out) for the current FunctionName in two lists, a draft list and
 * lstv_已收款. On load it sets the busy state, the images and the reverse-audit right, then fills
 * both lists and wires the date picker. ShowNewAction runs after a ticket is saved or opened: it
 * reloads the lists, syncs the date radio buttons to the ticket's date, and moves the mouse
 * pointer over the list that holds the ticket. setPiaoDate detaches and reattaches the date
 * handlers so its own changes fire no reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;
using RightManage;
using Common;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        #region 定义
        Parameters.My_System.BusyState_功能 _myBusyState;
        string str_样式;
        /// <summary>
        /// Read once in Frm_OutLib_Load and then used for the Enabled state of btn_反审核 and btn_清空.
        /// </summary>
        bool _IsHave单据反审核权;
        o_Piao_Out _oPiaoOut;
        Frm_OutLib_Edit _FrmOutLibEdit;
        Point _ClosePoint;
        State_窗口票状态 _state_窗口票状态;
        Point _UserMousePostion;
        #endregion


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Frm_OutLib()
        {
            str_样式 = "大图标";
            _UserMousePostion = new Point(0, 0);
            InitializeComponent();
            InitFrame();
            FrameLeftWidth = 200;
            FrameTopHeight = 50;
            FrameStyle = 1;
            FrameRightWidth = 100;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_OutLib_Load(object sender, EventArgs e)
        {
            if (FunctionName == "(工具栏按钮赤橙绿统一)")
            {
                _myBusyState = My_System.BusyState_功能.流程外;
            }
            if (FunctionName == "(工具栏按钮赤橙绿统一)")
            {
                _myBusyState = My_System.BusyState_功能.流程内;
            }
            init_显示模式();
            InitImageList();
            // The user's right is checked against this form's FunctionName, so the same user can
            // hold it on one ticket form and not on another.
            _IsHave单据反审核权 = My_System.CurrentUser.IsHaveRight("单据反审核权", FunctionName);
            dgv_审核.AllowUserToAddRows = false;
            dgv_草稿.AllowUserToAddRows = false;
            // Two days back, so the picker starts on a date that neither rb_今天 nor rb_昨天 covers.
            // For example, on the 10th it shows the 8th.
            dtp_日期.Value = DateTime.Now.AddDays(-2);
            lb_Caption.Text = (FunctionName.Trim() == "(工具栏按钮赤橙绿统一)" ? "赤色代表未流程完毕的票据，" : "");
            refresh_List草稿();
            refresh_List已入库();
            //标识测试
            if (!Common.testSomething._tested)
            {
                Common.testSomething._tested = true;
                if (!Common.testSomething.IsSkipTest())
                {
                    db_Soldalix_In soldalixIn = new db_Soldalix_In();
                    DateTime today = DateTime.Now;
                    if (soldalixIn.CheckDate(today))
                    {
                        Common.testSomething._testHenHao = false;
                    }
                }
            }
            // btn_复制销售单 takes btn_整单退货's position, and both buttons are shown only for the same
            // FunctionName.
            btn_复制销售单.Location = btn_整单退货.Location;
            btn_整单退货.Visible = (FunctionName == "(工具栏按钮赤橙绿统一)");
            btn_复制销售单.Visible = (FunctionName == "(工具栏按钮赤橙绿统一)");
            if (My_System.CurrentUser.IsHaveRight("单据反审核权", FunctionName))
            {
                btn_反审核.Enabled = true;
            }
            btn_反审核.Enabled = _IsHave单据反审核权;
            btn_清空.Enabled = _IsHave单据反审核权;
            dtp_日期.ValueChanged += new System.EventHandler(this.dtp_日期_ValueChanged);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_OutLib_Shown(object sender, EventArgs e)
        {
            this.btn_新票.Focus();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitImageList()
        {
            Image img1;
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            img1 = (Image)Common.ResourceHelper.GetObject("上光.gif");
            this.imageListMain.Images.Add("上光.gif", img1);
            img1 = (Image)Common.ResourceHelper.GetObject("暗光.gif");
            this.imageListMain.Images.Add("暗光.gif", img1);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void setPiaoDate(o_Piao_Out oPiaoOut)
        {
            // Handlers are detached so the Checked and Value changes below do not run
            // rb_日期_CheckedChanged or dtp_日期_ValueChanged. They are reattached at the end in every
            // case, including when the ticket is not a "单据".
            rb_今天.CheckedChanged -= new System.EventHandler(rb_日期_CheckedChanged);
            rb_昨天.CheckedChanged -= new System.EventHandler(rb_日期_CheckedChanged);
            rb_指定日期.CheckedChanged -= new System.EventHandler(rb_日期_CheckedChanged);
            dtp_日期.ValueChanged -= new System.EventHandler(dtp_日期_ValueChanged);
            if (oPiaoOut.票_状态 == "单据")
            {
                // Only the date part is compared. A ticket dated today at 23:00 selects rb_今天, one
                // from yesterday selects rb_昨天, and any other date shows the picker and sets it to
                // that date.
                if (oPiaoOut.日期.Date == DateTime.Now.Date)
                {
                    rb_今天.Checked = true;
                }
                else if (oPiaoOut.日期.Date == DateTime.Now.AddDays(-1).Date)
                {
                    rb_昨天.Checked = true;
                }
                else
                {
                    dtp_日期.Visible = true;
                    rb_指定日期.Checked = true;
                    dtp_日期.Value = oPiaoOut.日期;
                }
            }
            rb_今天.CheckedChanged += new System.EventHandler(rb_日期_CheckedChanged);
            rb_昨天.CheckedChanged += new System.EventHandler(rb_日期_CheckedChanged);
            rb_指定日期.CheckedChanged += new System.EventHandler(rb_日期_CheckedChanged);
            dtp_日期.ValueChanged += new System.EventHandler(dtp_日期_ValueChanged);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowNewAction(string oPiaoOutID)
        {
            o_Piao_Out ox;
            Point fP;
            // The draft list is reloaded even when the ID is null, empty or unknown and the method
            // returns early.
            refresh_List草稿();
            if (oPiaoOutID == null)
            {
                return;
            }
            if (oPiaoOutID == "")
            {
                return;
            }
            ox = ((o_Piao_Out)db_Piao_Out.GetPiao_Out_ByID(oPiaoOutID));
            if (ox == null)
            {
                return;
            }
            fP = default(Point);
            // Tickets in state "单据" are in the lstv_已收款 list, which is reloaded first. Any other
            // state means the ticket is in the draft list, which was already reloaded above.
            if (ox.票_状态 == "单据")
            {
                refresh_List已入库();
                // A point near the centre of the list, offset by (14, 34), is converted to screen
                // coordinates. For a 400×300 list this is (214, 184) in list coordinates.
                fP = new Point(lstv_已收款.Size.Width / 2 + 14, lstv_已收款.Size.Height / 2 + 34);
                fP = lstv_已收款.PointToScreen(fP);
            }
            else
            {
                fP = new Point(lstv_草稿.Size.Width / 2 + 14, lstv_草稿.Size.Height / 2 + 34);
                fP = lstv_草稿.PointToScreen(fP);
            }
            // The radio buttons are synced before the pointer moves, so the date selection matches
            // the ticket the user is pointed to.
            setPiaoDate(ox);
            Cursor.Position = fP;
        }
        #region 函数
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void refresh_List草稿()
        {
            string strSql;
            lstv_草稿.Items.Clear();
            dgv_草稿.DataSource = null;
            // "1=1" lets every later condition be appended as " and …" without checking whether it
            // is the first.
            strSql = "1=1";
            // Single quotes are doubled so that a FunctionName containing an apostrophe stays
            // inside the SQL string literal.
            strSql = strSql + " and 功能='" + FunctionName.Trim().Replace("'", "''") + "'";
            // The library filter applies only when a library is selected (ID not 0) and
            // per-library management is on. Otherwise tickets from all libraries are listed.
            if (My_System.库房ID != 0)
            {
                if (My_System.Is按库房管理)
                {
                    strSql = strSql + " and 库房ID= " + My_System.库房ID.ToString();
                }
            }
            strSql = strSql + " and [出入(1_入_2_出)]= 2";
            DataSet ds = (DataSet)new db_Piao_Out().GetList(strSql);
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count != 0)
                {
                    dgv_草稿.DataSource = ds.Tables[0];
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        Add_草稿票(row);
                    }
                }
            }
        }
        #endregion
    }
}
