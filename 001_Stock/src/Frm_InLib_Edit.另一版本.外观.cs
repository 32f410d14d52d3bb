/*
 * Prepares the stock-in ticket edit form. ReLoad chooses the busy state from _PiaoType, then loads
 * the ticket or creates a new one. It reads the user's rights, resolves a supplier, and calls
 * Init初始化通用外观 to set up the grid and controls. It then switches the controls to read-only or edit
 * and marks _Is_InitOk. Load problems only raise _Is加载票时发生异常, and the Shown handler closes the
 * form when that flag is set. The order matters because Init初始化通用外观 reads the rights flags,
 * _oSupplier and _oPiaoIn, which ReLoad must fill first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using RightManage;
using DevComponents.DotNetBar;
using Common;
using Frame;
using static Common.testSomething;
using static Frame.fenverel_Code;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ReLoad()
        {
            // The four type checks are separate ifs, so a _PiaoType that matches none leaves
            // _myBusyState unchanged. Only the two 采购 types show the Excel import button.
            if (_PiaoType == ((int)en_票类型.采购入库单).ToString())
            {
                _myBusyState = My_System.BusyState_功能.采购入库;
                btn_从Excel导入.Visible = true;
            }
            if (_PiaoType == ((int)en_票类型.综合模式_采购入库单).ToString())
            {
                _myBusyState = My_System.BusyState_功能.综合模式采购入库;
                btn_从Excel导入.Visible = true;
            }
            if (_PiaoType == ((int)en_票类型.其他入库单).ToString())
            {
                _myBusyState = My_System.BusyState_功能.其他入库;
            }
            if (_PiaoType == ((int)en_票类型.综合模式_其他入库单).ToString())
            {
                _myBusyState = My_System.BusyState_功能.综合模式其他入库;
            }

            // A failed load does not return early: it raises the flag and falls through to the
            // next block, which creates an empty ticket so that later code never dereferences
            // null.
            if (_WindowState == "修改票号" || _WindowState == "查看第三方数据")
            {
                this._oPiaoIn = (o_Piao_In)Get票实例ByID(_PiaoInID);
                if (_oPiaoIn == null)
                {
                    MessageBox.Show("当前进行的是采购入库操作,打开的票据是空的,请检查.", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    _Is加载票时发生异常 = true;
                }
            }

            // This also runs after a failed load, not only for new tickets.
            if (_WindowState == "新建单据" || _oPiaoIn == null)
            {
                this._oPiaoIn = new o_Piao_In();
                _oPiaoIn.ke单据号 = "";
            };

            if (Get软件模式() != "")
            {
                dgv_Main.Columns["Price_进_Total"].Visible = false;
                dgv_Main.Columns["Price_进_Amount"].Visible = false;
            }

            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.广东沙面特殊版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            };

            // All three rights are looked up for the current user under Rights._采购入库_. Init初始化通用外观
            // reads 日期修改权 and 进价利润查看权, so these lookups must come before it.
            _IsHave_进价利润查看权 = GetFunctionIsHaveByPubUserID(GetPubUserID(), Rights._采购入库_, Rights.Right_进价利润查看权);     //权限设置

            _IsHave_日期修改权 = GetFunctionIsHaveByPubUserID(GetPubUserID(), Rights._采购入库_, Rights.Right_日期修改权);     //权限设置

            _IsHave_单据审核权 = GetFunctionIsHaveByPubUserID(GetPubUserID(), Rights._采购入库_, Rights.Right_单据审核权);     //权限设置

            // Lookup order is the ticket's ke门店_ID, then the default instance, then a blank
            // o_Supplier. After the next block _oSupplier is non-null, which Init初始化通用外观 needs for
            // _oSupplier.ke名称.
            if (_oPiaoIn.ke门店_ID > 0)
            {
                this._oSupplier = (o_Supplier)Frm_Supplier_Choose.ser.Get实例ByID(_oPiaoIn.ke门店_ID.ToString());
            };

            if (_oSupplier == null)
            {
                o_Supplier defaultSupplier = (o_Supplier)Frm_Supplier_Choose.ser.Get默认实例();
                if (defaultSupplier == null)
                {
                    this._oSupplier = new o_Supplier();
                }
                else
                {
                    this._oSupplier = defaultSupplier;
                }
            }

            // When the ticket has no id, this lookup replaces the fallback chosen above. If it
            // finds a supplier, it also writes that supplier's keID back into the ticket.
            if (_oPiaoIn.ke门店_ID == 0)
            {
                o_Supplier namedSupplier = (o_Supplier)Frm_Supplier_Choose.ser.Get实例ByName("");
                if (namedSupplier == null)
                {
                    this._oSupplier = new o_Supplier();
                }
                else
                {
                    _oPiaoIn.ke门店_ID = namedSupplier.keID;
                    this._oSupplier = namedSupplier;
                }
            }

            if (!Frame.fenverel_Code._testOk)
            {
                dgv_Main.Columns["序号_index"].ReadOnly = true;
                dgv_Main.Columns["数量_i_real626"].ReadOnly = true;
            }

            if (!Common.testSomething._testHenHao)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            // A non-empty return is an error message; it is shown and flags the load as failed.
            string sMsg = Init初始化通用外观();
            if (sMsg != "")
            {
                MessageBox.Show(sMsg);
                _Is加载票时发生异常 = true;
            }

            // In third-party view the whole form is read-only; every other state is editable.
            if (_WindowState == "查看第三方数据")
            {
                setControlsReadOnly();
            }
            else
            {
                setControlsEdit();
            }

            SetSupplierInfo();
            // This is set only after every step above has run.
            _Is_InitOk = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            // Focus is set before the check, so a failed load still closes once the form has been
            // shown.
            SetFirstFocus();
            if (_Is加载票时发生异常)
            {
                this.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Init初始化通用外观()
        {
            // This relies on ReLoad having already read the date-modify right.
            dtp_日期.Enabled = _IsHave_日期修改权;
            txt_供应商.Text = _oSupplier.ke名称;
            lb_PiaoTitle.Text = _PiaoType + "PiaoType";
            btn_回收站.Image = Get图片("");
            btn_回收站.Tooltip = "";

            if (_PiaoType == ((int)en_票类型.采购入库单).ToString())
            {
                btn_审核入库.Text = "保存审核(F8)";
            }

            // If reading the detail rows fails, the method returns before totals, column locks and
            // new-ticket defaults are applied.
            Set_DataGridView显示(dgv_Main, false);//设置DataGridView的显示

            if (!Read_Soldalix_To_Dgv(_oPiaoIn.ke明细))
            {
                return "采购入库单界面,类型不对.";
            }

            set_刷新合计();

            if (_PiaoType == ((int)en_票类型.综合模式_采购入库单).ToString() || _PiaoType == ((int)en_票类型.采购入库单).ToString())
            {
                cb_备注.Set小资料类型("");
            }

            // The 其他 types hide the document-number, supplier and buyer controls. Users without
            // 进价利润查看权 also lose the amount fields and get an extra grid-format suffix.
            if (_PiaoType == ((int)en_票类型.其他入库单).ToString() || _PiaoType == ((int)en_票类型.综合模式_其他入库单).ToString())
            {
                lb_单据号标示.Visible = false;
                lb_单据号.Visible = false;
                txt_单据号.Visible = false;
                lb_PiaoTitle.Text = "" + _PiaoType + "PiaoType";
                cb_备注.Set小资料类型("");

                btn_供应商.Visible = false;
                txt_供应商.Visible = false;
                txt_供应商IME.Visible = false;
                lb_供应商.Visible = false;
                txt_采购员.Visible = false;
                cb_采购员.Visible = false;
                lb_采购员.Visible = false;

                if (!_IsHave_进价利润查看权)
                {
                    dgv_Main.Columns["序号_index"].Visible = false;
                    dgv_Main.Columns[""].Visible = false;
                    txt_金额.Visible = false;
                    lb_金额.Visible = false;
                    dgvToolButton_表格设置.FormatName = dgvToolButton_表格设置.FormatName + "格式_入库_无利润查看权";//设置DataGridView的显示
                };

                btn_小资料.SmallClass = Common.Small_Class.表格批量输入类型采购入库;
            }

            if (_PiaoType == ((int)en_票类型.其他入库单).ToString() || _PiaoType == ((int)en_票类型.采购入库单).ToString())
            {
                dgv_Main.Columns[""].ReadOnly = true;
                dgv_Main.Columns[""].ReadOnly = true;
                dgv_Main.Columns[""].ReadOnly = true;
                dgv_Main.Columns[""].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                dgv_Main.Columns[""].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                dgv_Main.Columns[""].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // 序号_index is locked for every 其他入库单. It is locked for a 采购入库单 only when the
            // cost-accounting type equals 成本核算为按零售结存.
            if (_PiaoType == ((int)en_票类型.其他入库单).ToString()
                || (_PiaoType == ((int)en_票类型.采购入库单).ToString() && GetSys_成本核算类型() == Type_成本核算.成本核算为按零售结存 + ""))
            {
                dgv_Main.Columns["序号_index"].ReadOnly = true;
                dgv_Main.Columns["序号_index"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            if (_WindowState == "修改票号" || _WindowState == "查看第三方数据")
            {
                refresh_票显示();
            }

            // A new ticket takes the server time and a fresh number. Warehouse selection runs in
            // two steps, and the default-warehouse setting wins when both apply. The text boxes
            // copy the combo text afterwards, so they show the final choice.
            if (_WindowState == "新建单据")
            {
                dtp_日期.Value = Get服务器时间();
                txt_票号.Text = "未产生" + Get新单据号();

                int defaultStoreID = GetFunctionValue(Rights._商行系统管理_, ((int)en_票类型.综合模式_采购入库单).ToString(), Rights.Right_默认差价金额为0_01, 0);
                if (defaultStoreID != 0)
                {
                    cb_仓库.SelectedValue = defaultStoreID;
                }

                if (Get默认仓库_ID() != 0 && Is使用默认仓库())
                {
                    cb_仓库.SelectedValue = Get默认仓库_ID();
                }

                txt_仓库.Text = cb_仓库.Text;
                txt_采购员.Text = cb_采购员.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            if (_PiaoType == ((int)en_票类型.综合模式_采购入库单).ToString() && Is综合模式锁定进价())
            {
                dgv_Main.Columns["序号_index"].ReadOnly = true;
                dgv_Main.Columns["序号_index"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // FormatName is built by appending, so its final value depends on which branches ran.
            // For example, a 其他入库单 viewed without the profit right ends with 格式_入库_无利润查看权 followed
            // by 格式_入库.
            dgvToolButton_表格设置.FormatName = dgvToolButton_表格设置.FormatName + "格式_入库";//设置DataGridView的显示

            if (!IsShow扩展列())
            {
                dgv_Main.Columns[""].Visible = false;
                dgvToolButton_表格设置.FormatName = dgvToolButton_表格设置.FormatName + "";
            }

            if (Get软件模式() == "")
            {
                dgvToolButton_表格设置.FormatName = dgvToolButton_表格设置.FormatName + "";
            }

            // An empty string tells ReLoad that setup succeeded.
            return "";
        }
    }
}
