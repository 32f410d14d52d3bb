/*
 * Runs the load stage of a simple full stocktake form. On load it creates or reopens a stocktake
 * header, builds one tab per warehouse and makes sure each has a stocktake batch, then selects the
 * batch for the current tab. On show it adjusts grid columns, fills the grid and sets the toolbar
 * from the batch's progress. The form tracks the current header, warehouse, batch and the IsInitOk
 * flag, which the handlers read. Each tab switch, tree selection, filter toggle and close first
 * saves the grid to the current batch, then reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;

using DataQuery;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Frame;
using Common;
using Parameters;
using System.Drawing.Imaging;
namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        public Frm_简易盘点()
        {
            // An empty ID with the new-entry state makes Load create a fresh header, so a caller
            // reopening an existing stocktake must change both fields before the form loads.
            _oPanDianID = "";
            _WindowState = WindowState_新增;

            InitializeComponent();
        }

        #region Frm_简易盘点_Load(object sender, EventArgs e)
        private void Frm_简易盘点_Load(object sender, EventArgs e)
        {
            new CommFun().dgv_添加行号(dgv_Main);
            // The audit right is read once here and later decides whether the correct-stock button
            // can appear.
            _IsHave_单据审核权 = biz_Right.os_NowOperatorRights.HaveRight("菜单项", "单据审核权");
            this.cb_商品停用.SelectedIndex = 0;
            tree_Goods.Refresh_Tree();

            // The header must exist before the tabs are built, because Init_盘点批商品仓库数据 creates
            // batches only when _oCurrentPanDian is set.
            _oCurrentPanDian = set_当前盘点();
            if (_oCurrentPanDian == null)
            {
                this.Close(); return;
            }
            Init_盘点批商品仓库数据();

            // With no tabs there is no warehouse to count, and IsInitOk stays false, so Shown
            // closes the form.
            if (tab_Libs.SelectedTab == null)
            {
                this.Enabled = false;
                panel_Top.Visible = true;
                MessageBox.Show("当前库房下你没有权限管理任何子库！");
                return;
            }

            // Each tab's Tag holds its warehouse ID, which is passed as a string to the lookup.
            _oCurrentLib = Parameters.biz_Lib.Query_oByID(tab_Libs.SelectedTab.Tag.ToString());
            // This normally finds the batch that Init_盘点批商品仓库数据 just created for this warehouse
            // and creates it only if it is missing.
            _oCurrentPanDianPi = set_当前盘点批(_oCurrentPanDian.盘点ID, _oCurrentLib.仓库ID);
            if (_区分供应商 == 1 || _区分批号 == 1)
                btn_盘点机导入.Visible = false;

            // Set last, so Shown and the tab-change handler do nothing until loading has fully
            // finished.
            IsInitOk = true;
        } 
        #endregion
        /// <summary>
        /// 窗体加载完之后运行
        /// </summary>
        private void Frm_简易盘点_Shown(object sender, EventArgs e)
        {
            // Load may have stopped early after a failed header or batch step, or with no
            // warehouse tabs.
            if (!IsInitOk)
            {
                this.Close();
                return;
            }

            // The three shortage columns are removed, not hidden, when the shortage display mode
            // is anything other than "显示".
            if (方式_亏盘显示 != "显示")
            {
                dgv_Main.Columns.Remove("亏盘数量1");
                dgv_Main.Columns.Remove("亏盘数量2");
                dgv_Main.Columns.Remove("亏盘数量3");
            }
            dgv_Main.Columns["批号"].Visible = global_Set.Is_启用有效期;

            //数据初始化
            Refresh_盘点商品列表();
            //初始化工具栏
            set_简易盘点批状态();

            if (!_IsHave_单据审核权)
            {
                btn_修正库存.Visible = false;
            }

            if (_oCurrentPanDian == null) { return; }

            if (_oCurrentPanDian.区分批号 == 0)
            {
                dgv_Main.Columns["批号"].Visible = false;
            }
            if (_oCurrentPanDian.区分供应商 == 0)
            {
                dgv_Main.Columns["供应商"].Visible = false;
            }
        }

        /// <summary>
        /// 设置当前盘点主表，没有就值添加，有则选择已有的
        /// </summary>
        /// <returns></returns>
        private o_PanDian set_当前盘点()
        {
            o_PanDian oPanDian = null;
            // Any other window state leaves oPanDian null, and Load then closes the form.
            switch (_WindowState)
            {
                case WindowState_新增:
                    {
                        oPanDian = new o_PanDian();
                        oPanDian.开始日期 = DateTime.Now;
                        oPanDian.盘点结束 = 0;
                        oPanDian.备注 = "简易全盘";
                        oPanDian.区分供应商 = _区分供应商;
                        oPanDian.区分批号 = _区分批号;
                        int ID_盘点 = 0;
                        // Add returns the new header's key through ID_盘点, and the key is copied
                        // back onto the object.
                        if (!biz_PanDian.Add(oPanDian, ref ID_盘点))
                        {
                            MessageBox.Show("新建盘点失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return null;
                        }
                        oPanDian.盘点ID = ID_盘点;
                        // The busy flag is claimed only after the header is saved, so on failure
                        // the saved header remains and null is returned.
                        if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.盘点, oPanDian.盘点ID))
                        {
                            MessageBox.Show("当前盘点正在处理中！");
                            return null;
                        }
                        break;
                    }
                case WindowState_修改:
                    {
                        oPanDian = biz_PanDian.Query_oByID(_oPanDianID);
                        if (oPanDian == null)
                        {
                            MessageBox.Show("当前盘点不存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return null;
                        }
                        break;
                    }
            }
            return oPanDian;
        }

        /// <summary>
        /// 设置当前盘点项目对应的盘点批
        /// 如果是初次获得，则创建盘点批
        /// </summary>
        /// <param name="ID_盘点"></param>
        /// <param name="ID_仓库"></param>
        /// <returns></returns>
        private o_PanDianPi set_当前盘点批(int ID_盘点, int ID_仓库)
        {
            o_PanDianPi oPanDianPi = null;
            // Looks up an existing batch for this header and warehouse, ordered by batch ID.
            string strSql = "SELECT * FROM " + ConstSpace.PanDianPi_TableName + " WHERE ID_盘点 = " + ID_盘点.ToString() + " AND ID_仓库 = " + ID_仓库.ToString() + " ORDER BY ID_盘点批";
            oPanDianPi = biz_PanDianPi.GetByMatStateByIngstate(strSql);
            if (oPanDianPi != null)
            {
                return oPanDianPi;
            }
            oPanDianPi = new o_PanDianPi();
            oPanDianPi.仓库ID = ID_仓库;
            oPanDianPi.盘点ID = ID_盘点;
            oPanDianPi.批名称 = "简易盘点";
            oPanDianPi.开始时间 = DateTime.Now;
            string strSQL = Parameters.KuCun.盘点.CreatePanDian_Pi(oPanDianPi, _区分供应商, _区分批号, true);
            // CreatePanDian_Pi returns an error text, and an empty string means the batch was
            // created.
            if (strSQL != "")
            {
                MessageBox.Show("创建盘点批失败：" + strSQL);
                return null;
            }
            // This also overwrites the form's current batch, so during Init's loop it briefly
            // points at each new batch until Load sets it for the selected tab.
            _oCurrentPanDianPi = oPanDianPi;
            return oPanDianPi;
        }

        /// <summary>
        /// 初始化仓库页签
        /// </summary>
        private void Init_盘点批商品仓库数据()
        {
            tab_Libs.Tabs.Clear();
            dgv_Main.AutoGenerateColumns = false;
            // "1 = 1" lets the optional warehouse filter be appended with a plain AND.
            string strSQL = "SELECT * FROM " + ConstSpace.Lib_TableName + " WHERE 1 = 1";
            if (_Is限定仓库)
            {
                strSQL = strSQL + " AND ID_仓库 = " + _ID_当前仓库.ToString();
            }
            strSQL = strSQL + " ORDER BY ID_仓库";
            os_Lib oLib = Parameters.biz_Lib.GetList(strSQL);
            // GetThumbnailImage requires an abort callback, and ThumbnailCallback always returns
            // false.
            System.Drawing.Image.GetThumbnailImageAbort myCallback = ThumbnailCallback;
            if (oLib == null) { return; }
            if (oLib.objs != null)
            {
                if (oLib.objs.Length > 0)
                {
                    o_Lib[] o_LibS = oLib.objs;
                    for (int i = 0; i < 0 + o_LibS.Length; i += 1)
                    {
                        DevComponents.DotNetBar.TabItem add = new DevComponents.DotNetBar.TabItem();
                        add.Name = "tab_" + o_LibS[i].仓库名称;
                        add.Text = o_LibS[i].仓库名称;
                        add.Tag = o_LibS[i].仓库ID;

                        Image img_old = CommonBiz.GetImageResource(o_LibS[i].图片编号);
                        if (img_old != null)
                        {
                            // Tab icons are scaled to 30×30 pixels from the warehouse's image
                            // resource.
                            Image img_new = img_old.GetThumbnailImage(30, 30, myCallback, IntPtr.Zero);
                            add.Image = img_new;
                        }

                        this.tab_Libs.Tabs.Add(add);
                        if (_oCurrentPanDian != null)
                        {
                            // This ensures each listed warehouse has a batch under the header
                            // before any tab is viewed, and the returned batch is discarded.
                            set_当前盘点批(_oCurrentPanDian.盘点ID, o_LibS[i].仓库ID);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Reads _oCurrentPanDianPi, so it must run only after a batch has been chosen for the
        /// current tab.
        /// </summary>
        public void set_简易盘点批状态()
        {
            //如果盘点批状态是已经完成
            if (_oCurrentPanDianPi.盘点进度 == 4)
            {
                //dgv颜色
                dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                // A finished batch freezes the count column and switches the grid to showing only
                // rows with differences.
                dgv_Main.Columns["盘点数量"].ReadOnly = true;
                chk_只显示差异行.Checked = true;
                btn_修正库存.Visible = false;
            }
            else
            {
                //dgv颜色
                dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = Color.White;
                dgv_Main.Columns["盘点数量"].ReadOnly = false;
                // Unchecking here raises chk_只显示差异行_CheckedChanged, which saves and reloads the
                // grid.
                chk_只显示差异行.Checked = false;

                //是否有修改权限
                if (_IsHave_单据审核权)
                {
                    //检测是否有盘点商品存在
                    this.btn_修正库存.Visible = (dgv_Main.Rows.Count > 0 ? true : false);
                }
            }
        }

        /// <summary>
        /// Switching tabs moves the form to another warehouse's batch.
        /// </summary>
        private void tab_Libs_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (!IsInitOk) { return; }
            // The save must come before the current warehouse and batch are replaced, or edits
            // would be written to the newly selected batch.
            Save_盘点商品列表(null);
            _oCurrentLib = Parameters.biz_Lib.Query_oByID(tab_Libs.SelectedTab.Tag.ToString());
            _oCurrentPanDianPi = set_当前盘点批(_oCurrentPanDian.盘点ID, _oCurrentLib.仓库ID);
            Refresh_盘点商品列表();
            set_简易盘点批状态();
        }

        private void Frm_简易盘点_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pending grid edits are written back on every close, including closes during a failed
            // load.
            Save_盘点商品列表(null);

            if (search按钮_只显示有盘点差异的商品 != null)
            {
                search按钮_只显示有盘点差异的商品.Visible = false;
            }
        }

        /// <summary>
        /// Returning false tells GetThumbnailImage never to abort.
        /// </summary>
        public bool ThumbnailCallback() { return false; }

        private void chk_只显示差异行_CheckedChanged(object sender, EventArgs e)
        {
            Save_盘点商品列表(null);
            Refresh_盘点商品列表();
            // The warehouse name, percentage and progress bar are shown only when all rows are
            // listed.
            lb_当前仓库名称.Visible = lb_进度条百分比.Visible = progressBar_盘点进度.Visible = !chk_只显示差异行.Checked;
        }

        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Save_盘点商品列表(null);
            // The search text is cleared so the new category's list is not filtered by a stale
            // condition.
            this.txt_查找条件.Text = "";
            Refresh_盘点商品列表();
        }
    }
}
