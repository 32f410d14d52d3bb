/*
 * Lists stock-count tickets from View_PanDian whose check date falls in the chosen range, as tiles
 * in an unfinished group (state 0) and a finished group, and hosts the editor for a new or opened
 * ticket inside panel_编辑窗口容器. New and Open pick a window state, mark the ticket busy through
 * 忙状态控制, then embed either Frm_分批盘点 or Frm_简易盘点 as a child control and hide panel_Top. Hiding the
 * container fires its VisibleChanged handler, which runs Close_盘点票: it reads the ticket back from
 * the editor, reloads the list, releases the busy mark, animates toward _ClosePoint and clears the
 * per-edit fields. Closing the form while an editor is shown first asks that editor to close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;
using Parameters.KuCun;
using Parameters.My_System;
using Frame; 


namespace Stock
{
    public partial class Frm_CheckLib : FrmBaseFrame
    {

        /// <summary>
        /// Set from the selected tile's Tag in Open_草稿票, stays null for a new ticket, and is
        /// replaced in Close_盘点票 by the editor's _oPanDianA.
        /// </summary>
        private o_PanDian _oPanDian = null;//指向的编辑盘点票(要编辑的票对象)

        /// <summary>
        /// At most one of these two editors is created per opening, chosen by _type_盘点方式; both are
        /// reset to null after each edit.
        /// </summary>
        private Frm_分批盘点 _FrmCheckLibEdit;//编辑盘点的窗口
        private Frm_简易盘点 _Frm简易盘点;
        /// <summary>
        /// Reset to "分批盘点" on every opening; only the value "简易全盘" selects the simple editor, any
        /// other value selects the batch editor.
        /// </summary>
        private String _type_盘点方式 = "分批盘点";
        /// <summary>
        /// Screen coordinates. For a new ticket with 225x100 tiles it is list point (14 + 112, 34 +
        /// 50) = (126, 84) converted by PointToScreen.
        /// </summary>
        private System.Drawing.Point _ClosePoint;              //关闭窗口时,窗口的目标点坐标是此控件的中心

        #region 窗口打开状态
        private enum State_窗口票状态
        {
            未设置 = 0,
            新增票 = 1,
            修改票 = 2
        }
        private State_窗口票状态 _state_窗口票状态 = State_窗口票状态.未设置;
        /// <summary>
        /// True for a new ticket or an opened unfinished one; Close_盘点票 uses it to move the
        /// animation target to the first finished tile once.
        /// </summary>
        private bool Is_新增或打开草稿单操作 = true;
        #endregion

        public Frm_CheckLib()
        {
            InitializeComponent();
            this.SetAll_双缓存();
            this.Width = 200; this.Height = 50; this.Left = 1; this.Top = 100;
        }

        private void Frm_CheckLib_Load(object sender, EventArgs e)
        {
            // The range starts at midnight one month before today and ends now.
            dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期1._EndDate = DateTime.Now;

            InitImageList();
            refresh_List历史盘点();
        }

        private void Frm_CheckLib_Shown(object sender, EventArgs e)
        {
            this.btn_新盘点.Focus();
        }

        private void InitImageList()
        {
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            imageListMain.Images.Add("空盘点", CommonBiz.GetImageResource("空盘点"));
            imageListMain.Images.Add("非空盘点", CommonBiz.GetImageResource("非空盘点"));
        }

        /// <summary>
        /// 查询盘点,打开历史盘点表单
        /// </summary>
        private void refresh_List历史盘点()
        {
            // The list is cleared first, so an empty or failed query leaves it empty.
            lstv_历史盘点.Items.Clear();
            string sql = "";

            //盘点管理
            string date1 = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            // One day is added to the end date and compared with a strict "<", so check times
            // anywhere on the end day still match: an end day D gives DateCheck < D+1 at 00:00.
            string date2 = dtp_日期1._EndDate.AddDays(1).ToString("yyyy-MM-dd");
            sql = @"
                SELECT CAST(keyid AS varchar) AS 单据号码,CAST(id AS varchar) as 玖姨电脑序列号,TaskSource AS 任务来源,TaskName 任务名称,MadeDate AS 制单日期,MachineNumber AS 机器号,Area AS 区域,Bin AS 仓位,MaterialNumber AS 物料号, MaterialName AS 物料名称, units AS 单位,QtyCheck AS 盘点数量, QtyCheck_old AS 盘点数量_old, PeopleCheck AS 盘点人,PeopleCheck_old AS 盘点人_old, DateCheck AS 盘点时间,DateCheck_old AS 盘点时间_old,StateCheck AS 盘点状态,Competence AS 使用权限 FROM View_PanDian WHERE DateCheck>='" + date1 + "' AND DateCheck<'" + date2 + "'";
            DataSet odsPanDian = Parameters.biz_PanDian.queyr_盘点管理(sql);

            if ((odsPanDian == null) || (odsPanDian.Tables.Count <= 0))
                return;

            Frm_进度条 oFrm_进度条 = null;
            // The progress window appears only above 100 rows; exactly 100 rows loads without it.
            if (odsPanDian.Tables[0].Rows.Count > 100)
            {
                oFrm_进度条 = new Frm_进度条();
                oFrm_进度条.lb_Caption.Text = "正在读取盘点列表,请稍候...";//设置缓冲界面出现时的提示语
                oFrm_进度条.Show();
                oFrm_进度条.Refresh();
            }

            List<ListViewItem> list = new List<ListViewItem>();//多组之间添加总数量,需要用到中间变量
            for (int i = 0; i < odsPanDian.Tables[0].Rows.Count; i++)
            {
                DataRow row = odsPanDian.Tables[0].Rows[i];
                // Four tile text lines: date plus task name, ticket number, checked quantity, old
                // checked quantity.
                string[] List = { "日期:" + DataType.ToDateTime(row["制单日期"].ToString()).ToString("yyyy-MM-dd") + row["任务名称"].ToString(), "单据号码:" + row["单据号码"].ToString(), "盘点数量:" + DataType.strToDecimal(row["盘点数量"].ToString()), "原盘点数量:" + DataType.strToDecimal(row["盘点数量_old"].ToString()) };
                ListViewItem oListViewItem = new ListViewItem(List);
                // The ticket number in Tag is the key that open and delete use to look the ticket
                // up again.
                oListViewItem.Tag = row["单据号码"];
                int state盘点 = DataType.strToInt(row["盘点状态"].ToString());
                // State 0 gives the empty image and Groups[0] (未完成); any other state goes to
                // Groups[1] (已完成), in the order the groups were added.
                oListViewItem.ImageKey = state盘点 == 0 ? "空盘点" : "非空盘点";
                oListViewItem.Group = state盘点 == 0 ? lstv_历史盘点.Groups[0] : lstv_历史盘点.Groups[1];//未完成与已完成的组别
                list.Add(oListViewItem);

                if (oFrm_进度条 != null)
                    oFrm_进度条.AddValue(odsPanDian.Tables[0].Rows.Count, i);
            }
            lstv_历史盘点.Items.AddRange(list.ToArray());//添加组的显示列表元素
            if (oFrm_进度条 != null)
            {
                oFrm_进度条.Close();
                oFrm_进度条 = null;
            }
        }


        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_打开.PerformClick();
        }

        /// <summary>
        /// Deletes each selected ticket; skips items with no Tag, tickets no longer found, tickets
        /// marked busy and deletes that report an error.
        /// </summary>
        private  void btn_删除_Click(object sender, EventArgs e)
        {
            if (lstv_历史盘点.Items.Count < 1)
                return;
            //判断是否选择记录
            if (lstv_历史盘点.SelectedItems.Count < 1)
                return;
            if (MessageBox.Show("确定要删除这些消息？", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                return;

            int deleteIndex = 0;//已删除的记录数量
            int totalSelect = 0;//总共的选择记录量

            foreach (ListViewItem item in lstv_历史盘点.SelectedItems)
            {
                totalSelect++;
                if (item.Tag == null)
                {
                    MessageBox.Show("第" + item.Index + "条记录无效！", "删除记录", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int dateid = DataType.strToInt(item.Tag.ToString());
                if (Parameters.biz_PanDian.Query_oByID(dateid.ToString()) == null)
                {
                    refresh_List历史盘点();
                    continue;
                }
                if (忙状态控制.TestBusy_票(BusyState_功能.盘点, dateid))
                    continue;

                //删除一条信息
                string str = 盘点.DelCheckLibRecord(dateid.ToString());
                // An empty string from DelCheckLibRecord means success; any other text is shown as
                // the error.
                if (str != "")
                {
                    MessageBox.Show(str, "删除记录", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                deleteIndex++;
            }

            // When nothing was deleted the list is not reloaded.
            if (deleteIndex < 1)
            {
                MessageBox.Show("没有删除任何记录！");
                return;
            }

            // Counts every skipped item whatever the reason: 5 selected with 3 deleted gives
            // "有2票未删除".
            int totalDelete = totalSelect - deleteIndex;//未删除的数量
            string warn = "有" + totalDelete.ToString() + "票未删除";
            warn += "，该票可能正在编辑，请先退出该票窗口！";

            if (totalDelete > 0)
                MessageBox.Show(warn);

            refresh_List历史盘点();//刷新历史盘点窗口
        }

        /// <summary>
        /// Same steps as the delete button, but over every item in the list rather than the
        /// selection.
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (lstv_历史盘点.Items.Count < 1)
                return;
            if (MessageBox.Show("确定要清空所有记录？", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                return;

            int deleteIndex = 0;//已删除的记录数量
            int totalSelect = 0;//总共的记录量

            foreach (ListViewItem item in lstv_历史盘点.Items)
            {
                totalSelect++;
                if (item.Tag == null)
                {
                    MessageBox.Show("第" + item.Index + "条记录无效！", "删除记录", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int dateid = DataType.strToInt(item.Tag.ToString());
                if (Parameters.biz_PanDian.Query_oByID(dateid.ToString()) == null)
                {
                    refresh_List历史盘点();
                    continue;
                }
                if (忙状态控制.TestBusy_票(BusyState_功能.盘点, dateid))
                    continue;

                //删除一条信息
                string str = 盘点.DelCheckLibRecord(dateid.ToString());
                if (str != "")
                {
                    MessageBox.Show(str, "删除记录", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                deleteIndex++;
            }

            if (deleteIndex < 1)
            {
                MessageBox.Show("没有删除任何记录！");
                return;
            }

            int totalDelete = totalSelect - deleteIndex;//未删除的数量
            string warn = "有" + totalDelete.ToString() + "票未清空";
            warn += "，该票可能正在编辑，请先退出该票窗口！";

            if (totalDelete > 0)
                MessageBox.Show(warn);

            refresh_List历史盘点();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_List历史盘点();
        }

        private void btn_新盘点_Click(object sender, EventArgs e)
        {
            // Target is the centre of the first tile position, used for the closing animation of a
            // new ticket.
            _ClosePoint = new System.Drawing.Point(14 + lstv_历史盘点.TileSize.Width / 2, 34 + lstv_历史盘点.TileSize.Height / 2);
            _ClosePoint = lstv_历史盘点.PointToScreen(_ClosePoint);
            _state_窗口票状态 = State_窗口票状态.新增票;
            Is_新增或打开草稿单操作 = true;
            Open_盘点票(_state_窗口票状态);
            lstv_历史盘点.Focus();
        }

        //打开草稿或进行中的票
        private void btn_打开_Click(object sender, EventArgs e)
        {
            Open_草稿票();
        }

        /// <summary>
        /// Only the first selected tile is opened.
        /// </summary>
        private void Open_草稿票()
        {
            if (lstv_历史盘点.Items.Count < 1)
                return;
            //判断是否选择记录
            if (lstv_历史盘点.SelectedItems.Count < 1)
                return;

            _ClosePoint = new System.Drawing.Point(lstv_历史盘点.SelectedItems[0].Position.X + lstv_历史盘点.TileSize.Width / 2, lstv_历史盘点.SelectedItems[0].Position.Y + lstv_历史盘点.TileSize.Height / 2);
            _ClosePoint = lstv_历史盘点.PointToScreen(_ClosePoint);

            // The ticket is read fresh from the store so a ticket deleted elsewhere is reported
            // and the list reloaded.
            _oPanDian = Parameters.biz_PanDian.Query_oByID(lstv_历史盘点.SelectedItems[0].Tag.ToString());
            if (_oPanDian == null)
            {
                MessageBox.Show("该盘点票不存在，可能已被删除！");
                refresh_List历史盘点();
                return;
            }

            int busyID = 0;
            // Refuses to open when the ticket is already marked busy; busyID receives the holder
            // shown in the message.
            if (忙状态控制.TestBusy_票(BusyState_功能.盘点, _oPanDian.盘点ID, ref busyID))
            {
                MessageBox.Show("该票正在被编辑(" + busyID + ")，请稍候再试！");
                return;
            }

            // Finished tickets (盘点结束 == 1) open with the flag false, so closing them keeps the
            // tile they came from as the animation target.
            Is_新增或打开草稿单操作 = false;
            if (_oPanDian.盘点结束 != 1)
                Is_新增或打开草稿单操作 = true;
            _state_窗口票状态 = State_窗口票状态.修改票;
            Open_盘点票(_state_窗口票状态);
        }

        private void Open_盘点票(State_窗口票状态 state_窗口票状态)
        {
            // Nothing opens without a state, and a modify needs a loaded ticket.
            if (state_窗口票状态 == State_窗口票状态.未设置)
                return;
            if (state_窗口票状态 != State_窗口票状态.新增票 && _oPanDian == null)
                return;

            string windowState = "";
            if (state_窗口票状态 == State_窗口票状态.新增票)
                windowState = "新增票";
            if (state_窗口票状态 == State_窗口票状态.修改票)
            {
                // The ticket is marked busy before any editor is built; if that fails nothing is
                // shown.
                if (!忙状态控制.SetBusy_票(BusyState_功能.盘点, _oPanDian.盘点ID))
                {
                    MessageBox.Show("该盘点票正在被编辑，无法打开！");
                    return;
                }
                windowState = "修改票";
            }

            // The container is shrunk to 1x1, undocked and emptied before being made visible, and
            // only docked to fill after the editor is added.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            _type_盘点方式 = "分批盘点";
            int 区分供应商 = 0;
            int 区分批号 = 0;
            if (state_窗口票状态 == State_窗口票状态.新增票)
            {
                // For a new ticket the method and the supplier and batch flags come from the
                // FrmD_盘点方式 dialog; anything but OK returns without an editor.
                FrmD_盘点方式 oFrmD_盘点方式 = new FrmD_盘点方式();
                if (oFrmD_盘点方式.ShowDialog() != DialogResult.OK)
                    return;
                _type_盘点方式 = oFrmD_盘点方式._Type_盘点方式;
                区分供应商 = oFrmD_盘点方式._区分供应商;
                区分批号 = oFrmD_盘点方式._区分批号;
            }
            else
            {
                // An existing ticket's method is taken from its 备注 text.
                if (_oPanDian != null && _oPanDian.备注 == "简易全盘")
                    _type_盘点方式 = "简易全盘";
                if (state_窗口票状态 == State_窗口票状态.修改票
                    && !忙状态控制.SetBusy_票(BusyState_功能.盘点, _oPanDian.盘点ID))
                {
                    MessageBox.Show("该盘点票正在被其他窗口编辑，无法打开！");
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;
            if (_type_盘点方式 == "简易全盘")
            {
                _Frm简易盘点 = new Frm_简易盘点();
                // Editors are non top-level forms so they can sit inside the panel as child
                // controls.
                _Frm简易盘点.TopLevel = false;
                _Frm简易盘点._WindowState = windowState;
                _Frm简易盘点._oPanDianID = _oPanDian != null ? _oPanDian.盘点ID.ToString() : "";
                // The simple editor takes the supplier and batch flags from the ticket when one is
                // loaded, otherwise from the dialog.
                _Frm简易盘点._区分供应商 = _oPanDian != null ? _oPanDian.区分供应商 : 区分供应商;
                _Frm简易盘点._区分批号 = _oPanDian != null ? _oPanDian.区分批号 : 区分批号;
                panel_编辑窗口容器.Controls.Add(_Frm简易盘点);
                _Frm简易盘点.Show();
                _Frm简易盘点.Dock = DockStyle.Fill;
            }
            else
            {
                _FrmCheckLibEdit = new Frm_分批盘点();
                _FrmCheckLibEdit.TopLevel = false;
                _FrmCheckLibEdit._WindowState = windowState;
                _FrmCheckLibEdit._oPanDianID = _oPanDian != null ? _oPanDian.盘点ID.ToString() : "";
                panel_编辑窗口容器.Controls.Add(_FrmCheckLibEdit);
                _FrmCheckLibEdit.Show();
                _FrmCheckLibEdit.Dock = DockStyle.Fill;
            }

            // panel_Top stays hidden while an editor is shown and is restored in Close_盘点票.
            panel_Top.Visible = false;//隐藏父容器
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.Focus();
        }

        //将编辑的窗口关闭
        private void Close_盘点票()
        {
            // Reads the ticket back from whichever editor matches the current method, so a newly
            // saved ticket is known here.
            if (_type_盘点方式 != "简易全盘" && _FrmCheckLibEdit != null)
                _oPanDian = _FrmCheckLibEdit._oPanDianA;
            if (_type_盘点方式 == "简易全盘" && _Frm简易盘点 != null)
                _oPanDian = _Frm简易盘点._oPanDianA;

            refresh_List历史盘点();

            // After a ticket becomes finished in this session the animation targets the first tile
            // of the finished group instead.
            if (_oPanDian != null
                && _oPanDian.盘点结束 == 1
                && Is_新增或打开草稿单操作
                && lstv_历史盘点.Groups[1].Items.Count > 0)
            {
                _ClosePoint = new System.Drawing.Point(lstv_历史盘点.Groups[1].Items[0].Position.X + lstv_历史盘点.TileSize.Width / 2, lstv_历史盘点.Groups[1].Items[0].Position.Y + lstv_历史盘点.TileSize.Height / 2);
                _ClosePoint = lstv_历史盘点.PointToScreen(_ClosePoint);
                Is_新增或打开草稿单操作 = false;
            }

            // If releasing the busy mark fails, the method returns before panel_Top is shown again
            // and before the per-edit fields are cleared.
            if (!忙状态控制.CancelBusy_票(BusyState_功能.盘点))
            {
                MessageBox.Show("取消盘点票的编辑状态失败！");
                return;
            }

            panel_Top.Visible = true;
            // The shrink animation runs only when a ticket was read back; the fields are cleared
            // in both branches.
            if (_oPanDian != null)
            {
                ClearAll_出库票窗口打开操作所使用的变量();
                CommonFunction.Animation_ChangeSmallTo(_ClosePoint);
            }
            else
            {
                ClearAll_出库票窗口打开操作所使用的变量();
            }
        }
       
        /// <summary>
        /// Only acts while an editor is shown; if the container is still visible after the editor's
        /// Close, form closing is cancelled.
        /// </summary>
        private void Frm_PanDian_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!panel_编辑窗口容器.Visible)
                return;

            if (_FrmCheckLibEdit != null)
            {
                _FrmCheckLibEdit.Close();
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                    return;
                }
            }
            if (_Frm简易盘点 != null)
            {
                _Frm简易盘点.Close();
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Resets every per-edit field so the next New or Open starts from 未设置.
        /// </summary>
        private void ClearAll_出库票窗口打开操作所使用的变量()
        {
            _oPanDian = null;

            _FrmCheckLibEdit = null;
            _Frm简易盘点 = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
        }

        private void panel_库存盘点编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding the container ends an edit; showing it during opening also raises this
            // event but does nothing.
            if (panel_编辑窗口容器.Visible == false)
                Close_盘点票();
        }
    }
}
