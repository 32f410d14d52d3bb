/*
 * Loads the form for one stock entry slip. The constructor sets empty defaults, and Load reads
 * _WindowState and _PiaoInID, so both must be set before the form loads. Load then fetches the
 * slip for edit or browse mode, or creates a new one, and settles permissions and the supplier. It
 * then calls Init初始化通用外观, which fills the grid, the totals and the header fields. In edit and
 * browse mode that method calls refresh_票显示, which reloads the slip from the store, and Shown
 * places the focus. _oPiaoIn is the shared state that all of these read and replace.
 */
namespace Stock
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Exposes the slip that Load fetched or created, so callers can read it after the form has
        /// loaded.
        /// </summary>
        public Parameters.o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }

        public Frm_InLib_EditNew()
        {
            deleted_帐 = new System.Collections.ArrayList();
            _PiaoType = "";
            _WindowState = "";
            _PiaoInID = "";
            // 正常 is the default, so unless a caller changes this field, Load takes the supplier
            // lookup path.
            _enum_库存初始化方式 = Parameters.Enum_库存初始化方式.正常;
            lst_回收项 = new List<DataGridViewRow>();
            InitializeComponent();
        }

        /// <summary>
        /// 装载事件
        /// </summary>
        /// <param name="sender">发送端</param>
        /// <param name="e">参数列表</param>
        private void Frm_InLib_EditNew_Load(object sender, EventArgs e)
        {
            new Frame.CommFun().Datagridview_BackColor_Set(dgv_Main);

            if (_WindowState == Frame.UsedByForm.WinState_修改 || _WindowState == Frame.UsedByForm.WinState_浏览)
            {
                // If the fetch returns null, the 错误_无权操作 message is shown and the check below
                // creates a blank slip, so the form still opens.
                _oPiaoIn = (Parameters.o_Piao_In)Common.StockCreateDao.Get_PiaoIn(_PiaoInID);
                if (_oPiaoIn == null)
                {
                    MessageBox.Show(Frame.UsedByForm.错误_无权操作, Frame.UsedByForm.提示, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // Covers add mode and also a failed fetch in edit or browse mode.
            if (_WindowState == Frame.UsedByForm.WinState_新增 || _oPiaoIn == null)
            {
                _oPiaoIn = new Parameters.o_Piao_In();
                _oPiaoIn.strPiaoType = Frame.UsedByForm.PiaoType_入库;
            }

            Init_DanWei_Data();

            // The 有效期 and 批号 columns stay visible only in the 版本_批号管理 version.
            if (Frame.UsedByForm.Get软件版本() != Frame.UsedByForm.版本_批号管理)
            {
                dgv_Main.Columns["有效期"].Visible = dgv_Main.Columns["批号"].Visible = false;
            }

            // Three rights are checked for the current user on the 库存初始化单 module. The date right
            // is applied later to dtp_日期 in Init初始化通用外观.
            _IsHave_进价利润查看权 = RightManage.RightFun.IsCanRight(登陆卡.UserID, DaoDu_模块窗体.库存初始化单, DaoDu_模块窗体.库存初始化单_进价利润查看权);
            _IsHave_日期修改权 = RightManage.RightFun.IsCanRight(登陆卡.UserID, DaoDu_模块窗体.库存初始化单, DaoDu_模块窗体.库存初始化单_日期修改权);
            _IsHave_单据审核权 = RightManage.RightFun.IsCanRight(登陆卡.UserID, DaoDu_模块窗体.库存初始化单, DaoDu_模块窗体.库存初始化单_单据审核入库权);

            if (!_IsHave_单据审核权)
            {
                btn_审核入库.Enabled = false;
            }

            if (_enum_库存初始化方式 == Parameters.Enum_库存初始化方式.正常)
            {
                // The supplier is resolved in steps: first the saved supplier, if nSupplierID > 0.
                // If that gives nothing, the default supplier is used, and if that is also null,
                // an empty o_Supplier is used. For example, nSupplierID 0 skips the fetch and
                // falls to the default, so SetSupplierInfo never gets a null supplier.
                if (_oPiaoIn.nSupplierID > 0)
                {
                    _oSupplier = (Parameters.o_Supplier)Common.StockCreateDao.Get_Supplier(_oPiaoIn.nSupplierID.ToString());
                }
                if (_oSupplier == null)
                {
                    Parameters.o_Supplier oSupplier = (Parameters.o_Supplier)Common.StockCreateDao.Get_默认供应商();
                    if (oSupplier == null)
                    {
                        _oSupplier = new Parameters.o_Supplier();
                    }
                    else
                    {
                        _oSupplier = oSupplier;
                    }
                }
                SetSupplierInfo();
            }
            else
            {
                // In other modes the title shows the enum name, and the supplier and buyer
                // controls are hidden. _oSupplier is not resolved here, which is why Init初始化通用外观
                // reads it only when txt_供应商 is visible.
                lb_PiaoTitle.Text = _enum_库存初始化方式.ToString();
                lb_供应商.Visible = txt_供应商IME.Visible = btn_供应商.Visible = txt_供应商.Visible = false;
                lb_采购员.Visible = cb_采购员.Visible = txt_采购员.Visible = false;
            }

            if (!Frame.fenverel_Code._testOk)
            {
                // When the flag is false, price and amount cannot be edited in the grid.
                dgv_Main.Columns["单价"].ReadOnly = dgv_Main.Columns["金额"].ReadOnly = true;
            }

            if (!Common.testSomething._testHenHao)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            if (_WindowState == Frame.UsedByForm.WinState_浏览)
            {
                dgv_Main.ReadOnly = true;
            }

            Init初始化通用外观();

            // The 删除 column is removed only after Init初始化通用外观 has loaded the rows and the totals.
            if (_WindowState == Frame.UsedByForm.WinState_浏览)
            {
                setControlsReadOnly();
                dgv_Main.Columns.Remove("删除");
            }
        }

        private void Frm_InLib_EditNew_Shown(object sender, EventArgs e)
        {
            // The grid is selected before the supplier box, so focus ends in the supplier box
            // unless the window is in edit mode.
            dgv_Main.Select();
            txt_供应商IME.Select();
            txt_供应商IME.Focus();
            if (_WindowState == Frame.UsedByForm.WinState_修改)
            {
                dgv_Main.Focus();
                // In edit mode focus moves from the supplier box to the last row of the grid. If
                // the grid has no rows, no current cell is set.
                if (dgv_Main.Rows.Count > 0)
                {
                    this.dgv_Main.CurrentCell=dgv_Main.Rows[dgv_Main.Rows.Count-1].Cells["dgvTextBoxColumn_序号"];
                }
            }
        }

        /// <summary>
        /// 初始化通用外观
        /// </summary>
        private void Init初始化通用外观()
        {
            // Guarded because _oSupplier is only resolved when the supplier controls are shown.
            if (txt_供应商.Visible)
            {
                txt_供应商.Text = _oSupplier.strSupplierName;
            }
            btn_回收站.Image = Frame.CommFun.GetImage(Frame.UsedByForm.图标_回收站);
            btn_回收站.Tooltip = "回收站";
            dtp_日期.Enabled = _IsHave_日期修改权;
            // Users cannot add or delete rows directly. The rows come from Read_Soldalix_To_Dgv
            // for the slip's id, and the totals are computed right after.
            dgv_Main.AllowUserToAddRows = false;
            dgv_Main.AllowUserToDeleteRows = false;
            Read_Soldalix_To_Dgv(_oPiaoIn.nPiaoInID);
            set_刷新合计();

            dgv_Main.Columns["商品名称"].HeaderCell.Style.ForeColor = Color.Red;
            dgv_Main.Columns["数量"].HeaderCell.Style.ForeColor = Color.Red;
            dgv_Main.Columns["单价"].HeaderCell.Style.ForeColor = Color.Red;
            dgv_Main.Columns["金额"].HeaderCell.Style.ForeColor = Color.Red;

            cb_备注.BindData("备注");

            if (_WindowState == Frame.UsedByForm.WinState_修改 || _WindowState == Frame.UsedByForm.WinState_浏览)
            {
                refresh_票显示();
            }

            if (_WindowState == Frame.UsedByForm.WinState_新增)
            {
                // For a new slip, the ticket number is the prefix plus the next serial number. A
                // default warehouse is applied only when its id is nonzero and the setting is on,
                // and txt_仓库 copies the combo text after that.
                dtp_日期.Value = Frame.UsedByForm.日期默认值();
                txt_票号.Text = Frame.UsedByForm.票号前缀 + Frame.UsedByForm.Get票号流水号();
                if (Frame.UsedByForm.设置_默认仓库ID() != 0 && Frame.UsedByForm.设置_使用默认仓库())
                {
                    cb_仓库.SelectedValue = Frame.UsedByForm.设置_默认仓库ID();
                }
                txt_仓库.Text = cb_仓库.Text;
                txt_采购员.Text = cb_采购员.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            // The Tag is built as a key from the form name plus one suffix per hidden or
            // version-specific column. For example, with 产地 hidden in the 尺码 version it becomes
            // "Frm_InLib_EditNew_生产日期_产地_尺码".
            dgvToolButton_表格设置.Tag = "Frm_InLib_EditNew";
            dgv_Main.Columns["生产日期"].Visible = false;
            dgvToolButton_表格设置.Tag += "_生产日期";
            if (!Frame.UsedByForm.设置_显示产地())
            {
                dgv_Main.Columns["产地"].Visible = false;
                dgvToolButton_表格设置.Tag += "_产地";
            }
            if (Frame.UsedByForm.Get软件版本() == Frame.UsedByForm.版本_尺码管理)
            {
                dgvToolButton_表格设置.Tag += "_尺码";
            }

            txt_重复检测.Text = Frame.UsedByForm.Get重复检测数据();
        }

        /// <summary>
        /// Refetches the slip by its current id. If the fetch returns null, the fields keep their
        /// current values; otherwise the fresh slip replaces _oPiaoIn and its fields are copied
        /// into the header controls.
        /// </summary>
        private void refresh_票显示()
        {
            if (_oPiaoIn == null)
            {
                return;
            }

            int nPiaoInID = _oPiaoIn.nPiaoInID;
            Parameters.o_Piao_In oPiaoIn = (Parameters.o_Piao_In)Common.StockCreateDao.Get_PiaoIn(nPiaoInID.ToString());
            if (oPiaoIn == null)
            {
                return;
            }

            _oPiaoIn = oPiaoIn;
            txt_票号.Text = _oPiaoIn.str票号;
            dtp_日期.Value = _oPiaoIn.dt日期;
            txt_采购员.Text = cb_采购员.Text = _oPiaoIn.str采购员;
            txt_单据号.Text = _oPiaoIn.str单据号;
            // A warehouse id of 0 or below clears the selection and leaves txt_仓库 unchanged.
            if (_oPiaoIn.n仓库ID <= 0)
            {
                cb_仓库.SelectedIndex = -1;
            }
            else
            {
                cb_仓库.SelectedValue = _oPiaoIn.n仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            cb_备注.Text = _oPiaoIn.str备注;
            txt_备注.Text = _oPiaoIn.str备注;
        }
    }
}
