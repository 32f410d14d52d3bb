/*
 * Opens stock-in tickets from the draft and stocked lists of the stock form, and creates
 * whole-ticket returns, showing each in an editor form embedded in panel_编辑窗口容器. The two open
 * methods read the selected ticket ID from either the icon list or the grid, reload the ticket,
 * check its state and busy lock, then set _state_窗口票状态 and call Open_采购票. The return button builds
 * a new draft return ticket from a chosen stocked ticket, saves it, reloads it and opens it the
 * same way. Open_采购票 maps the form state to an editor mode string, locks editable tickets, and
 * swaps the editor into the panel while hiding the main toolbar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DataQuery;
using Parameters;
using Finance;
using Common;

namespace Stock
{
    //库存管理
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        #region//变量
        /// <summary>
        /// "只读票","新增票","复制采购票""修改票"
        /// </summary>
        #endregion

        #region//操作方法
        //根据状态，打开现有票。打开草稿票
        private void Open_草稿票()
        {
            string s = "";
            // The selected ID comes from whichever view is active: the icon list keeps the ticket
            // object in each item's Tag, and the grid keeps it in a hidden-style ID column. An
            // empty view or no selection returns without a message.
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
                // _ClosePoint keeps the last mouse position converted to screen coordinates of the
                // control the ticket was picked from.
                _ClosePoint = this.lstv_草稿.PointToScreen(_UserMousePostion);
                _oPiaoIn = (o_Piao_In)(lstv_草稿.SelectedItems[0].Tag);
                int PiaoIn_ID = _oPiaoIn.PiaoIn_ID;
                s = PiaoIn_ID.ToString();
            }
            else
            {
                if (dgv_草稿.RowCount < 1)
                {
                    return;
                }
                if (dgv_草稿.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = this.dgv_草稿.PointToScreen(_UserMousePostion);
                s = dgv_草稿.SelectedRows[0].Cells["col_草稿_PiaoIn_ID"].Value.ToString();
            }
            //重新读取票，以获得最新状态
            _oPiaoIn = (o_Piao_In)Function_DataQuery.GetObject.Get_o_Piao_In(s);

            if (_oPiaoIn == null)
            {
                MessageBox.Show("没有选中草稿，无法操作！");
                refresh_List已入库();
                refresh_List草稿();
                return;
            }
            if (_oPiaoIn.sPiaoState != "草稿票")
            {
                MessageBox.Show("该票当前状态为：" + _oPiaoIn.sPiaoState);
                refresh_List已入库();
                refresh_List草稿();
                return;
            }
            int UserID = 0;
            // TestBusy_票 returns true when another user holds the ticket and fills UserID through
            // ref, so the message can name that user's ID.
            if (My_System.忙状态控制.TestBusy_票(_myBusyState, _oPiaoIn.PiaoIn_ID, ref UserID))
            {
                MessageBox.Show("该票正被用户（" + UserID + "）使用中，请稍后再试！");
                return;
            }
            // Drafts open as editable; Open_采购票 then takes the busy lock for this state.
            _state_窗口票状态 = State_窗口票状态.修改票;
            Open_采购票(_state_窗口票状态);
        }
        //根据状态，已审核票
        private void Open_已审核的票()
        {
            string s = "";
            // Same selection logic as Open_草稿票, but for the stocked list and its
            // "col_已入库_PiaoIn_ID" column.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已入库.Items.Count < 1)
                {
                    return;
                }
                if (lstv_已入库.SelectedItems.Count < 1)
                {
                    return;
                }
                _ClosePoint = this.lstv_已入库.PointToScreen(_UserMousePostion);
                _oPiaoIn = (o_Piao_In)(lstv_已入库.SelectedItems[0].Tag);
                int PiaoIn_ID = _oPiaoIn.PiaoIn_ID;
                s = PiaoIn_ID.ToString();
            }
            else
            {
                if (dgv_已入库.RowCount < 1)
                {
                    return;
                }
                if (dgv_已入库.SelectedRows.Count < 1)
                {
                    return;
                }
                _ClosePoint = this.dgv_已入库.PointToScreen(_UserMousePostion);
                s = dgv_已入库.SelectedRows[0].Cells["col_已入库_PiaoIn_ID"].Value.ToString();
            }
            //重新读取票，以获得最新状态
            _oPiaoIn = (o_Piao_In)Function_DataQuery.GetObject.Get_o_Piao_In(s);

            if (_oPiaoIn == null)
            {
                MessageBox.Show("请选中已审核入库票！");
                refresh_List已入库();
                refresh_List草稿();
                return;
            }
            // Only tickets whose reloaded state is "已入库票" may be opened here.
            if (_oPiaoIn.sPiaoState != "已入库票")
            {
                MessageBox.Show("该票当前状态为：" + _oPiaoIn.sPiaoState);
                refresh_List已入库();
                refresh_List草稿();
                return;
            }
            int UserID = 0;
            if (My_System.忙状态控制.TestBusy_票(_myBusyState, _oPiaoIn.PiaoIn_ID, ref UserID))
            {
                MessageBox.Show("该票正被用户（" + UserID + "）使用中，请稍后再试！");
                return;
            }
            // Stocked tickets open read-only, so Open_采购票 does not take a busy lock, although the
            // check above still refuses a ticket someone else holds.
            _state_窗口票状态 = State_窗口票状态.只读票;
            Open_采购票(_state_窗口票状态);
        }
        #endregion

        #region//界面操作方法
        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            //选择要退货的入库票
            FrmD_ChoosePiaoIn fc = new FrmD_ChoosePiaoIn();

            //设置票种类即可
            fc._sPiaoType = "采购票";
            // The picker is limited to "采购票" tickets in the "已入库票" state, so only stocked purchase
            // tickets can be returned.
            fc._sPiaoState = "已入库票";
            if (fc.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            o_Piao_In o_P = fc._oPiaoIn;

            if (o_P == null)
            {
                MessageBox.Show("没有入库票选中，不能进行整单退货！","系统提示：",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            //新建整单退货票
            o_Piao_In o_New = new o_Piao_In();
            o_New.iKuweiID = o_P.iKuweiID;
            o_New.sYewuyuan_ShouGou = o_P.sYewuyuan_ShouGou;
            o_New.sCaoZuoYuan = My_System.sUserName;
            o_New.iGongYingShangID = o_P.iGongYingShangID;
            o_New.sPiaoNo = CommonFun.Get_新票号("TH", DateTime.Now);
            o_New.sPiaoState = "草稿票";
            o_New.sGongYingShang = o_P.sGongYingShang;
            o_New.sPiaoDate = DateTime.Now.Date;
            o_New.sPiaoType = "采购退货票";
            o_New.iPiaoType = CommonFun.Get_退货票类型(o_P.iPiaoType);
            o_New.dtLuRuShiJian = DateTime.Now;
            o_New.sJieSuanFangShi = o_P.sJieSuanFangShi;

            // Save_整单退货票 returns an empty string on success and a message otherwise.
            string s = (string)Function_DataQuery.SavePiao.Save_整单退货票(o_P, o_New);
            if (s != "")
            {
                MessageBox.Show(s, "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The ticket is reloaded by the ID read from o_New after the save, so a null result
            // means the saved ticket could not be found.
            int PiaoIn_ID = o_New.PiaoIn_ID;
            o_New = (o_Piao_In)Function_DataQuery.GetObject.Get_o_Piao_In(PiaoIn_ID.ToString());
            if (o_New == null)
            {
                MessageBox.Show("整单退货票生成失败！", "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The close point is the centre of the draft list, offset by 14 and 34; for a 400 by
            // 300 list that is (214, 184) in list coordinates, then converted to screen
            // coordinates.
            _ClosePoint = new Point(14 + lstv_草稿.Size.Width / 2, 34 + lstv_草稿.Size.Height / 2);
            _ClosePoint = this.lstv_草稿.PointToScreen(_ClosePoint);
            _oPiaoIn = o_New;
            _state_窗口票状态 = State_窗口票状态.新增整单退货票;
            Open_采购票(_state_窗口票状态);
        }
        #endregion
        
        /// <summary>
        /// 打开修改状态的票
        /// </summary>
        private void Open_采购票(State_窗口票状态 state_窗口票状态)
        {
            // Only the two new-ticket states may run without a loaded ticket; every other state
            // needs _oPiaoIn.
            if (state_窗口票状态 != State_窗口票状态.新增票
                && state_窗口票状态 != State_窗口票状态.新增新商品入库票
                && _oPiaoIn == null)
            {
                return;
            }

            string WindowState = "";

            //已审核票以只读方式打开
            if (state_窗口票状态 == State_窗口票状态.只读票){
                WindowState = "只读票";
            }

            //新增空票、新商品入库票
            if (state_窗口票状态 == State_窗口票状态.新增票 || state_窗口票状态 == State_窗口票状态.新增新商品入库票){
                WindowState = "新增票";
            }
            // Editable states take the busy lock before anything is shown; if SetBusy_票 fails,
            // nothing on the form has changed yet.
            if (state_窗口票状态 == State_窗口票状态.修改票
                || state_窗口票状态 == State_窗口票状态.新增整单退货票
                || state_窗口票状态 == State_窗口票状态.复制采购票)
            {
                if (!My_System.忙状态控制.SetBusy_票(_myBusyState, _oPiaoIn.PiaoIn_ID))
                {
                    MessageBox.Show("该票处于忙碌状态，无法打开！");
                    return;
                }
                WindowState = "修改票";
            }

            this.Cursor = Cursors.WaitCursor;
            // The panel is shrunk, emptied and shown before the new editor is added, which drops
            // any editor it was hosting before.
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            // New-product stock-in and tickets with iPiaoType 1 use Frm_InLib_EditNew, all others
            // use Frm_InLib_Edit; the unused editor field is set to null so only one editor
            // reference stays.
            if (state_窗口票状态 == State_窗口票状态.新增新商品入库票
                || (_oPiaoIn != null && _oPiaoIn.iPiaoType == 1))
            {
                _FrmInLibEditNew = new Frm_InLib_EditNew();
                // TopLevel must be false before a Form can be added as a child control of the
                // panel.
                _FrmInLibEditNew.TopLevel = false;
                _FrmInLibEditNew._PiaoType = this.FunctionName;
                _FrmInLibEditNew._WindowState = WindowState;
                _FrmInLibEditNew._PiaoInID = _oPiaoIn != null ? _oPiaoIn.PiaoIn_ID.ToString() : "";
                _FrmInLibEditNew.Show();
                panel_编辑窗口容器.Controls.Add(_FrmInLibEditNew);
                _FrmInLibEditNew.Dock = DockStyle.Fill;
                _FrmInLibEdit = null;
            }
            else
            {
                _FrmInLibEdit = new Frm_InLib_Edit();
                _FrmInLibEdit.TopLevel = false;
                _FrmInLibEdit._PiaoType = this.FunctionName;
                _FrmInLibEdit._WindowState = WindowState;
                _FrmInLibEdit._PiaoInID = _oPiaoIn != null ? _oPiaoIn.PiaoIn_ID.ToString() : "";
                _FrmInLibEdit.Show();
                panel_编辑窗口容器.Controls.Add(_FrmInLibEdit);
                _FrmInLibEdit.Dock = DockStyle.Fill;
                _FrmInLibEditNew = null;
            }
            // The main buttons are disabled and the top panel hidden while the editor fills the
            // panel.
            setButtonsEnabled(false);
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.BringToFront();
        }

        private void setButtonsEnabled(bool isEnabled)
        {
            // One flag drives all five toolbar buttons and the top panel together, so calling it
            // with true restores the list view's controls.
            btn_新票.Enabled = btn_打开.Enabled = btn_删除.Enabled = btn_查看.Enabled = btn_整单退货.Enabled = isEnabled;
            panel_Top.Visible = isEnabled;
        }
    }
}
