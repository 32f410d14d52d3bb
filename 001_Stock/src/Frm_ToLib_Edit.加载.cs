/*
 * Sets up the stock-transfer form and handles deleting its ticket. The constructor routes barcode
 * input to the main grid. Load reads the operator's rights, calls InitPiaoState to fetch or create
 * the current transfer ticket, and fills the grid from the ticket's ID. It also hides price and
 * batch columns as rights and settings require. Shown adjusts the grid and closes the form if
 * loading set the error flag. Fields such as _oPiaoTo, _WindowState and _PiaoToID are shared
 * across the partial class, and _WindowState is read during Load, so it needs its value before the
 * form loads.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using Common;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 调库单 窗体
    /// </summary>
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 属性
        /// <summary>
        /// 当前票
        /// </summary>
        public o_Piao_To _oPiaoToA
        {
            // Returns the ticket field, which stays null until InitPiaoState finds or creates a
            // ticket and is set back to null after a stored ticket is deleted.
            get { return _oPiaoTo; }
        }
        #endregion

        #region 窗体初始化
        /// <summary>
        /// 窗体
        /// </summary>
        public Frm_ToLib_Edit()
        {
            InitializeComponent();
            // Routes barcode-scanner input ending in Enter or Tab to dgv_Main; it runs after
            // InitializeComponent so the grid already exists.
            OneCtlProductByBarcodeReader_HaveEnterOrTab(this, dgv_Main);
        }


        #endregion

        #region 事件
        #region 窗体事件

        private void Frm_ToLib_Edit_Load(object sender, EventArgs e)
        {
            SetDataGridViewStyle(dgv_Main);
            if (global_Set.en_版本名称 == en_软件版本.药业)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }
            splitC_Main.Panel2Collapsed = true;
            //调库票权限
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("菜单项", "进价利润查看权");
            _IsHave_日期修改权 = biz_Right.os_NowOperatorRights.HaveRight("菜单项", "日期修改权");
            _IsHave_单据审核权 = biz_Right.os_NowOperatorRights.HaveRight("菜单项", "单据审核权");
            if (_IsHave_单据审核权 == false)//如果不是审核者
            {
                btn_审核.Enabled = false;
            }
            //备注
            cb_备注.option = "备注";
            cb_备注.Text = "";
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;
            // InitPiaoState must run before the null check below, because it is what sets _oPiaoTo
            // for the Edit, View and New states.
            InitPiaoState(_WindowState, _PiaoToID);
            dgv_Main.ReadOnly = false;
            //列权限
            if (_IsHave_进价利润查看权 == false)
            {
                dgv_Main.Columns["进价"].Visible = false;
                dgv_Main.Columns["进价金额"].Visible = false;
            }
            if (!global_Set.Is_启用有效期)
            {
                dgv_Main.Columns["批号"].Visible = false;
                dgv_Main.Columns["有效期"].Visible = false;
            }
            // _oPiaoTo is null here when the ticket ID is not found, or in New state when either
            // warehouse is missing; the flag makes the Shown handler close the form.
            if (_oPiaoTo == null)
            {
                MessageBox.Show("加载单据失败，请关闭此窗体后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SaveLog.Write_App("调库单加载失败", true);
                _Is加载票时发生异常 = true;
                return;
            }
            // A false result means the grid rows could not be read; loading still continues, so
            // totals and buttons are set before Shown closes the form.
            if (Read_Soldalix_To_Dgv(_oPiaoTo.调库票ID) == false)
            {
                MessageBox.Show("当前单据的帐行可能已被删除了，可能已完成此票操作，请关闭此窗体再打开此票或新开票处理。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Is加载票时发生异常 = true;
            }
            set_刷新合计();
            if (_WindowState == "View")
            {
                setPiaoReadOnly();
            }
            btn_回收站.Image = new System.Drawing.Bitmap(16, 16); // the recycle-bin picture is not in the first commit: a blank one
            btn_回收站.Tooltip = "回收站";
            //初始化控件权限
            dtp_日期.Enabled = _IsHave_日期修改权;
            //
            if (审核级数 > 0 && Is启用审核)
            {
                if (_oPiaoTo == null)
                {
                    btn_审核.Text = "审核";
                }
                else
                {
                    // Only the draft and 已调入 states change the button; a transferred ticket
                    // becomes read-only, and its button switches to un-approve and is enabled even
                    // without the approval right.
                    if (_oPiaoTo.票状态 == "草稿")
                    {
                        btn_审核.Text = "审核";
                    }
                    if (_oPiaoTo.票状态 == "已调入")
                    {
                        setPiaoReadOnly();
                        btn_审核.Text = "弃审";
                        btn_审核.Enabled = true;
                    }
                }
            }
            if (_IsHave_进价利润查看权 == false)
            {
                lb_金额.Visible = txt_调库金额.Visible = false;
            }
            if (!global_Set.Is_启用有效期)
            {
                dgv_Main.Columns["批号"].Visible = false;
                dgv_Main.Columns["有效期"].Visible = false;
            }
            ToolStripMenuItem_序列号.Visible = true;
            //
            _IsInitOk = true;
            // The caption is built up step by step; in the pharmacy edition without the price
            // right it ends as "排列表格(行业)(无价格)".
            dgvToolButton_表格设置.Text = "排列表格";
            if (global_Set.en_版本名称 == en_软件版本.药业)
            {
                dgvToolButton_表格设置.Text = dgvToolButton_表格设置.Text + "(行业)";
            }
            if (_IsHave_进价利润查看权 == false)
            {
                dgvToolButton_表格设置.Text = dgvToolButton_表格设置.Text + "(无价格)";
            }
        }

        private void Frm_ToLib_Edit_Shown(object sender, EventArgs e)
        {
            if (_WindowState != "View")//不是查看状态
            {
                fixBTN_ddl(dgv_Main);//汉子可能不全显示
                dgv_Main.Refresh();
            }
            if (_WindowState == "Edit")
            {
                dgv_Main.Refresh();
                //调整最后一列
                SetDgvFillColumn(dgv_Main, dgv_Main.Columns[dgv_Main.Columns.Count - 1].Name + "_Fill");
            }
            if (_Is加载票时发生异常)
            {
                // Closes the form once it is shown if Load set the error flag.
                this.Close();
            }
        }

        #endregion

        private void InitPiaoState(string WindowState, string piaoID)
        {
            // Edit and View read the stored ticket by piaoID and show its number, date, warehouses
            // and note; warehouse names are filled in only when both warehouses are found.
            if (WindowState == "Edit" || WindowState == "View")//编辑或查看，读取已有的票
            {
                _oPiaoTo = biz_Piao_To.Query_oByID(piaoID);
                if (_oPiaoTo == null)
                {
                    MessageBox.Show("未找到此单据，可能已被删除。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //
                txt_票号.Text = _oPiaoTo.票号;
                dtp_日期.Value = _oPiaoTo.日期;
                _oLibFrom = biz_Lib.Query_oByID(_oPiaoTo.从仓库ID.ToString());
                _oLibTo = biz_Lib.Query_oByID(_oPiaoTo.到仓库ID.ToString());
                if (_oLibFrom != null && _oLibTo != null)
                {
                    lb_从仓库.Text = _oLibFrom.仓库名称;
                    lb_到仓库.Text = _oLibTo.仓库名称;
                }
                cb_备注.Text = _oPiaoTo.备注;
                txt_备注.Text = _oPiaoTo.备注;
            }
            // This checks the _WindowState field, not the parameter. In New state, _oLibFrom and
            // _oLibTo must already be set; if either is null, the method returns without creating
            // a ticket and _oPiaoTo stays null.
            if (_WindowState == "New")//新增
            {
                if (_oLibFrom == null || _oLibTo == null)
                {
                    return;
                }
                _oPiaoTo = new o_Piao_To();
                _oPiaoTo.票状态 = "草稿";
                dtp_日期.Value = DateTime.Now;
                // A draft number is "草" followed by a two-digit year, month and day.
                txt_票号.Text = "草" + DateTime.Now.ToString("yyMMdd");
                lb_从仓库.Text = _oLibFrom.仓库名称;
                lb_到仓库.Text = _oLibTo.仓库名称;
            }
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // An approved ticket must be un-approved before it can be deleted.
            if (_oPiaoTo.票状态 == "已调入")
            {
                MessageBox.Show("该票据已被审核，删除票据前请取消审核。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A new ticket has not been stored, so confirming only sets _isDel and closes the
            // form.
            if (_WindowState == "New")
            {
                if (MessageBox.Show("确认删除此票吗?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                _isDel = true;
                this.Close();
            }
            // For a stored ticket, DelToLib_PiaoSoldalix returns a non-empty string as an error
            // message, which stops the close.
            if (_oPiaoTo.调库票ID != 0)
            {
                if (MessageBox.Show("确认删除此票吗?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                string msg = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(_oPiaoTo.调库票ID.ToString());
                if (msg != "")
                {
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Cleared so that _oPiaoToA returns null after the ticket is deleted.
                _oPiaoTo = null;
                _isDel = true;
                this.Close();
            }
        }


        #endregion 
    }
}
