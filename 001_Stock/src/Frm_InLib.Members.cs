using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Parameters.CaiGou;

namespace Stock
{
    /// <summary>
    /// Frm_InLib's constructor, load, lists and the opening of its editor: the pieces that hold them (Frm_InLib.另一版本.*.cs)
    /// are other programs' rewrites of the form, so these are written after the purchase-order list Frm_InOrder,
    /// on o_Piao_In, biz_Piao_In and Parameters' 采购入库. A receipt stands as a draft (采购入库.票状态_新增票) until
    /// its audit books it into stock (票状态_已审核).
    /// </summary>
    public partial class Frm_InLib
    {
        public Frm_InLib()
        {
            _UserMousePostion = new Point();
            InitializeComponent();
        }

        private void Frm_InLib_Load(object sender, EventArgs e)
        {
            _myBusyState = Parameters.My_System.BusyState_功能.采购入库;
            _IsHave单据反审核权 = biz_Right.os_NowOperatorRights.HaveRight("o_Piao_In", "审核_反审核");
            _isHave_表格工具使用权 = biz_Right.os_NowOperatorRights.HaveRight("o_Piao_In", "手动移动票据");
            btn_反审核.Enabled = _IsHave单据反审核权;
            btn_清空.Enabled = _IsHave单据反审核权;
            dtp_日期.Value = DateTime.Now.Date;
            dtp_日期.Enabled = btn_指定日期加.Enabled = btn_指定日期减.Enabled = rb_指定日期.Checked;
            _Global_窗体样式 = enum_窗体样式_大图标或列表.详细信息;
            显示隐藏控件_样式();
            refresh_List草稿();
            refresh_List已入库();
            //检测授权 (Frm_InLib.另一版本.加载.cs's checks, on Frm_InLib.界面辅助.cs's CheckCode/GetTicketCount/IsCodeRight/IsOverMonthSix)
            if (!Frame.fenverel_Code._曾经测试)
            {
                Frame.fenverel_Code._曾经测试 = true;
                if (!CheckCode())
                {
                    Parameters.db_Piao_In o_Piao = new Parameters.db_Piao_In();
                    if (GetTicketCount(o_Piao) > 120)
                    {
                        Frame.fenverel_Code._testOk = false;
                    }
                }
            }
            if (!Common.testSomething._tested)
            {
                Common.testSomething._tested = true;
                if (!IsCodeRight())
                {
                    Parameters.db_Soldalix_In o_Soldalix = new Parameters.db_Soldalix_In();
                    DateTime dt_Now = DateTime.Now;
                    if (IsOverMonthSix(o_Soldalix, dt_Now))
                    {
                        Common.testSomething._testHenHao = false;
                    }
                }
            }
            dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);
        }

        /// <summary>The draft receipts, newest first.</summary>
        private void refresh_List草稿()
        {
            Fill_List(lstv_草稿, dgv_草稿, ParamSql.GetDataSet("select * from Piao_In where 票状态=? order by 入库票ID desc", 采购入库.票状态_新增票));
        }

        /// <summary>The audited receipts of the day the date choice names (today, yesterday or the date picked).</summary>
        private void refresh_List已入库()
        {
            DateTime day = rb_今天.Checked ? DateTime.Now.Date : rb_昨天.Checked ? DateTime.Now.Date.AddDays(-1) : dtp_日期.Value.Date;
            Fill_List(lstv_已入库, dgv_已入库, ParamSql.GetDataSet("select * from Piao_In where 票状态=? and 日期>=? and 日期<? order by 入库票ID desc",
                采购入库.票状态_已审核, day, day.AddDays(1)));
        }

        private void Fill_List(ListView lstv, DataGridView dgv, DataSet ds)
        {
            lstv.Items.Clear();
            dgv.DataSource = null;
            if (ds == null || ds.Tables.Count < 1)
                return;
            dgv.DataSource = ds.Tables[0];
            os_Piao_In os = new os_Piao_In();
            if (!os.Mapping(ds))
                return;
            foreach (o_Piao_In o in os.objs)
            {
                o_Supplier oS = biz_Supplier.Query_oByID(o.供应商ID.ToString());
                ListViewItem item = new ListViewItem(new string[] { oS == null ? "" : oS.名称, o.票号, o.日期.ToString("yyyy-MM-dd"),
                    o.品种数.ToString(), o.入库金额.ToString("0.00"), o.操作员, o.备注 });
                item.Tag = o;
                item.Group = lstv.Groups[0];
                lstv.Items.Add(item);
            }
        }

        /// <summary>The ID of the receipt chosen in the list (large icons) or the grid (details); "" when none is.</summary>
        private string Get选中票ID(ListView lstv, DataGridView dgv, string idColumn)
        {
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                return lstv.SelectedItems.Count < 1 ? "" : ((o_Piao_In)lstv.SelectedItems[0].Tag).入库票ID.ToString();
            if (dgv.SelectedRows.Count < 1)
                return "";
            return Convert.ToString(dgv.SelectedRows[0].Cells[idColumn].Value);
        }

        private void Open_草稿票()
        {
            _oPiaoIn = biz_Piao_In.Query_oByID(Get选中票ID(lstv_草稿, dgv_草稿, "草稿_入库票ID"));
            if (_oPiaoIn == null)
                return;
            // Re-read: another station may have audited it meanwhile.
            if (_oPiaoIn.票状态 != 采购入库.票状态_新增票)
            {
                MessageBox.Show("该票当前状态为：" + _oPiaoIn.票状态);
                refresh_List已入库();
                refresh_List草稿();
                return;
            }
            int userID = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _oPiaoIn.入库票ID, ref userID))
            {
                MessageBox.Show("该票正被用户（" + userID + "）使用中，请稍后再试！");
                return;
            }
            Open_采购票(State_窗口票状态.修改票);
        }

        private void Open_已审核的票()
        {
            _oPiaoIn = biz_Piao_In.Query_oByID(Get选中票ID(lstv_已入库, dgv_已入库, "已审核_入库票ID"));
            if (_oPiaoIn == null)
                return;
            Open_采购票(State_窗口票状态.只读票);
        }

        /// <summary>Opens the editor in the list's editing panel, as Frm_InOrder opens it: 新增, 修改 or 只读.</summary>
        private void Open_采购票(State_窗口票状态 state)
        {
            if (state == State_窗口票状态.新增新商品入库票)
            {
                // The new-goods receipt opens in Frm_InLib_EditNew, as Frm_InLib_INI opens it.
                panel_编辑窗口容器.SuspendLayout();
                panel_编辑窗口容器.Controls.Clear();
                panel_编辑窗口容器.Visible = true;
                Frm_InLib_EditNew frmNew = new Frm_InLib_EditNew();
                frmNew.TopLevel = false;
                frmNew._PiaoType = "采购入库";
                frmNew._WindowState = "新增状态";
                frmNew.Show();
                panel_编辑窗口容器.Controls.Add(frmNew);
                frmNew.Dock = DockStyle.Fill;
                setButtonsEnabled(false);
                panel_编辑窗口容器.Dock = DockStyle.Fill;
                panel_编辑窗口容器.ResumeLayout();
                panel_编辑窗口容器.BringToFront();
                return;
            }
            _state_窗口票状态 = state;
            if ((state == State_窗口票状态.修改票 || state == State_窗口票状态.新增整单退货票 || state == State_窗口票状态.复制采购票)
                && !Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, _oPiaoIn.入库票ID))
            {
                MessageBox.Show("该票处于忙碌状态，无法打开！");
                return;
            }
            Cursor = Cursors.WaitCursor;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmInLibEdit = new Frm_InLib_Edit();
            _FrmInLibEdit.TopLevel = false;
            // A return (整单退货) opens as one, as the editor checks and counts it.
            _FrmInLibEdit._PiaoType = state != State_窗口票状态.新增票 && _oPiaoIn != null && _oPiaoIn.入库方式 == "采购退货" ? "采购退货" : "采购入库";
            _FrmInLibEdit._WindowState = state == State_窗口票状态.新增票 ? "新增" : state == State_窗口票状态.只读票 ? "只读" : "修改";
            _FrmInLibEdit._PiaoInID = state == State_窗口票状态.新增票 || _oPiaoIn == null ? "" : _oPiaoIn.入库票ID.ToString();
            // Added to the panel before Show, so its Load runs with the panel as its parent (Mono).
            panel_编辑窗口容器.Controls.Add(_FrmInLibEdit);
            _FrmInLibEdit.Dock = DockStyle.Fill;
            _FrmInLibEdit.Show();
            setButtonsEnabled(false);
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.BringToFront();
            Cursor = Cursors.Default;
        }

        private void setButtonsEnabled(bool isEnabled)
        {
            tabPanel_框架.Visible = isEnabled;
        }

        /// <summary>The editor hides the panel when it closes: the lists take over again and show what it saved.</summary>
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            if (panel_编辑窗口容器.Visible)
                return;
            if (_FrmInLibEdit != null && _FrmInLibEdit._oPiaoInA != null && _FrmInLibEdit._oPiaoInA.入库票ID > 0)
                Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
            _oPiaoIn = null;
            _FrmInLibEdit = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
            setButtonsEnabled(true);
            refresh_List草稿();
            refresh_List已入库();
        }

        private void Frm_InLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!panel_编辑窗口容器.Visible || _FrmInLibEdit == null)
                return;
            // Closing the editor hides the panel; while it stays open the list does not close.
            _FrmInLibEdit.Close();
            if (panel_编辑窗口容器.Visible)
                e.Cancel = true;
        }

        private void btn_打开_Click(object sender, EventArgs e) { Open_草稿票(); }
        private void btn_查看_Click(object sender, EventArgs e) { Open_已审核的票(); }
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e) { btn_打开.PerformClick(); }
        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e) { btn_查看.PerformClick(); }
        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) btn_打开.PerformClick(); }
        private void dgv_已入库_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) btn_查看.PerformClick(); }
        private void btn_刷新_Click(object sender, EventArgs e) { refresh_List草稿(); refresh_List已入库(); }
        private void btn_样式_Click(object sender, EventArgs e) { contextMenuStrip_样式.Show(btn_样式, new Point(0, btn_样式.Height)); }
        private void MenuItem_大图标_Click(object sender, EventArgs e) { _Global_窗体样式 = enum_窗体样式_大图标或列表.大图标; 显示隐藏控件_样式(); }
        private void MenuItem_详细信息_Click(object sender, EventArgs e) { _Global_窗体样式 = enum_窗体样式_大图标或列表.详细信息; 显示隐藏控件_样式(); }

        private void 显示隐藏控件_样式()
        {
            bool 大图标 = _Global_窗体样式 == enum_窗体样式_大图标或列表.大图标;
            lstv_草稿.View = lstv_已入库.View = View.LargeIcon;
            lstv_草稿.Visible = lstv_已入库.Visible = 大图标;
            dgv_草稿.Visible = dgv_已入库.Visible = !大图标;
            dgvToolButton_草稿.Visible = dgvToolButton_已入库.Visible = !大图标 && _isHave_表格工具使用权;
        }

        /// <summary>Takes an audited receipt back to draft, its stock out again (采购入库.UnAuditing_采购入库_采购退货).</summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            o_Piao_In o = biz_Piao_In.Query_oByID(Get选中票ID(lstv_已入库, dgv_已入库, "已审核_入库票ID"));
            if (o == null)
                return;
            result_反审核检查 result = do_检查是否允许执行反审核(o);
            if (result.result != result_结果类型.通过检查)
            {
                if (result.err != "")
                    MessageBox.Show(result.err);
                return;
            }
            string err = 采购入库.UnAuditing_采购入库_采购退货(o.入库票ID.ToString());
            if (err != "")
            {
                MessageBox.Show(err + " 反审核失败!");
                return;
            }
            refresh_List已入库();
            refresh_List草稿();
        }

        /// <summary>
        /// The checks before a receipt is taken back to draft (the list's 反审核 and the editor's): it must still be there
        /// and audited, and the user confirms.
        /// </summary>
        public static result_反审核检查 do_检查是否允许执行反审核(o_Piao_In oPiaoIn)
        {
            result_反审核检查 result = new result_反审核检查();
            o_Piao_In o = oPiaoIn == null ? null : biz_Piao_In.Query_oByID(oPiaoIn.入库票ID.ToString());
            if (o == null)
            {
                result.err = "错误，要反审核的入库票不存在！";
                return result;
            }
            if (o.票状态 != 采购入库.票状态_已审核)
            {
                result.err = "当前记录票状态为：" + o.票状态;
                return result;
            }
            if (MessageBox.Show("确定要执行反审核吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                result.result = result_结果类型.取消检查;
                return result;
            }
            result.result = result_结果类型.通过检查;
            return result;
        }

        /// <summary>Frm_InLib.删除与新票.cs's busy test of a draft it would clear: whether another station holds it.</summary>
        private bool Test_票(int 入库票ID)
        {
            int userID = 0;
            return Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, 入库票ID, ref userID);
        }

        /// <summary>Frm_InLib.删除与新票.cs's check before a new-goods receipt: whether the goods table holds any goods yet.</summary>
        private static class Goods_TopLib
        {
            public static bool MustInit(db_Goods db)
            {
                DataSet ds = db.SelectTopLimit_ByCond("", 1);
                return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
            }
        }
    }
}
