using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Common;

using DataQuery;
using Frame;

using Parameters;
using Parameters.My_System;
using DevComponents.DotNetBar;

namespace Stock
{
    /// <summary>
    /// 采购入库单
    /// </summary>
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        public o_Piao_In _oPiaoInA
        {
            get
            {
                return _oPiaoIn;
            }
        }

        public Frm_InLib_INI_B()
        {
            _WindowState = "";
            _PiaoInID = "";
            _PiaoType = "\\DbFiles\\入库单(新).txt";
            _myBusyState = BusyState_功能.只游览;

            InitializeComponent();
            Frame.class_文档操作.SetDoubleBuffered(this);       //双缓存,提高绘图速度

            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }

        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            new CommFun().SetDataGridView(dgv_Main);                ///dgv_Main 表格固定设置

            ReLoad();
        }

        /// <summary>
        /// 刷新窗体
        /// </summary>
        private void ReLoad()
        {
            // A failed read leaves _oPiaoIn null, and the next block then starts a blank receipt
            // so the later steps never work on null; the user only sees the message.
            if (_WindowState == "修改" || _WindowState == "游览")
            {
                _oPiaoIn = (o_Piao_In)Frame.comm.Read_Piao_In(_PiaoInID);
                if (null == _oPiaoIn)
                {
                    MessageBox.Show("读取单据失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // "新增" always gets a fresh receipt, even if one was loaded earlier in the form's life.
            if (_WindowState == "新增" || null == _oPiaoIn)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.Piao_Type = "入库";
            }

            if (Frame.global_Set.str_单位名称 == "示例单位甲")
            {
                dgv_Main.Columns["Column_进价"].Visible = false;
                dgv_Main.Columns["Column_进价金额"].Visible = false;
            }

            if (Frame.global_Set.en_版本名称 == en_软件版本.进销存标准版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }

            _IsHave_进价利润查看权 = Fun_Right.IsHave(FrmFactory.Fun_User().oUser, "单据存储权", "进价利润查看权");
            _IsHave_日期修改权 = Fun_Right.IsHave(FrmFactory.Fun_User().oUser, "单据存储权", "单据日期修改权");
            _IsHave_单据审核权 = Fun_Right.IsHave(FrmFactory.Fun_User().oUser, "单据存储权", "单据审核权");

            if (!_IsHave_单据审核权)
            {
                btn_审核入库.Enabled = false;
            }

            if (!fenverel_Code._testOk)
            {
                dgv_Main.Columns["Column_状态"].ReadOnly = true;
                dgv_Main.Columns["Column_入库"].ReadOnly = true;
            }

            Init初始化通用外观();

            // This must run after Init初始化通用外观, which re-enables the date picker from the date
            // right; doing it earlier would let a viewer change the date again.
            if (_WindowState == "游览")
            {
                setControlsReadOnly();
            }

            // Set last, so handlers that check _Is_InitOk ignore the control changes made while
            // loading.
            _Is_InitOk = true;
        }


        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();
        }


        /// <summary>
        /// 初始化通用外观
        /// </summary>
        private void Init初始化通用外观()
        {
            dtp_日期.Enabled = _IsHave_日期修改权;
            dgv_Main.AutoGenerateColumns = false;

            Read_Soldalix_To_Dgv(_oPiaoIn.GId);

            set_刷新合计();

            if (_PiaoType == "\\DbFiles\\入库单(新).txt"
                || _PiaoType == "\\DbFiles\\入库单.txt")
            {
                cb_备注.Set小资料类型("库存查询");
            }

            // The receipt is read again from its GId, so the fields show the stored values rather
            // than the copy loaded in ReLoad.
            if (_WindowState == "修改" || _WindowState == "游览")
            {
                refresh_票显示();
            }

            if (_WindowState == "新增")
            {
                dtp_日期.Value = Frame.comm.Get_服务器时间();
                txt_票号.Text = "IN$" + Frame.comm.Get_新票号();

                if (Frame.global_Set.int_默认仓库ID != 0 && Frame.global_Set.bool_启用默认仓库)
                {
                    cb_仓库.SelectedValue = Frame.global_Set.int_默认仓库ID; //默认仓库
                }
                // Copies whatever the combo shows; with no default warehouse this may be empty.
                txt_仓库.Text = cb_仓库.Text;

                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            // Locking the status column also greys it, and setControlsEdit relies on that colour
            // to keep the column read-only.
            if (_PiaoType == "\\DbFiles\\入库单(新).txt" && Frame.global_Set.bool_锁定状态列)
            {
                dgv_Main.Columns["Column_状态"].ReadOnly = true;
                dgv_Main.Columns["Column_状态"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            dgvToolButton_表格设置.TableName = "入库单表格";
            if (Frame.global_Set.str_单位名称 == "示例单位乙")
            {
                dgvToolButton_表格设置.TableName = dgvToolButton_表格设置.TableName + "_定制";
            }
        }


        private void refresh_票显示()
        {
            int PiaoInID;
            o_Piao_In oPiao_In;
            if (null == _oPiaoIn)
            {
                return;
            }
            PiaoInID = _oPiaoIn.GId;
            oPiao_In = (o_Piao_In)Frame.comm.Read_Piao_In(PiaoInID.ToString());
            if (oPiao_In == null)
            {
                return;
            }
            _oPiaoIn = oPiao_In;

            txt_票号.Text = _oPiaoIn.PiaoNum;

            dtp_日期.Value = _oPiaoIn.PiaoDate;

            txt_单据号.Text = _oPiaoIn.DanJuHao;

            // A StoreID of zero or below means no warehouse was chosen, so the combo is cleared
            // instead of being set to a missing value.
            if (_oPiaoIn.StoreID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoIn.StoreID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.SelectedIndex = -1;//表明无人使用,设置为NULL
            }

            cb_备注.Text = _oPiaoIn.Note;
            txt_备注.Text = _oPiaoIn.Note;
        }


        private void setControlsReadOnly()
        {
            cb_仓库.Enabled = false;
            dtp_日期.Enabled = false;

            btn_审核入库.Enabled = false;
            btn_删除单据.Enabled = false;

            btn_打印入库单.Enabled = true;

            cb_备注.Visible = false;
            btn_小资料.Visible = false;
            dtp_日期.Visible = false;

            ToolStripMenuItem_按金额计算单价.Visible = false;

            // In view mode the picker is hidden, so the date is shown as text, e.g. "2024-03-05
            // (Tuesday)" with an English culture.
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd (dddd)");

            dgv_Main.ReadOnly = true;

            dgv_Main.Columns["Column_条码"].Visible = false;

            dgvToolButton_表格设置.Visible = false;

            dgv_Main.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Turns on every control setControlsReadOnly turned off; the date picker is enabled here
        /// without checking the date right.
        /// </summary>
        private void setControlsEdit() //打开录入票时,控件权限控制必要处理
        {
            cb_仓库.Enabled = true;
            dtp_日期.Enabled = true;
            btn_审核入库.Enabled = true;
            btn_删除单据.Enabled = true;

            dtp_日期.Visible = true;
            btn_小资料.Visible = true;
            cb_备注.Visible = true;

            ToolStripMenuItem_按金额计算单价.Visible = true;

            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd (dddd)");

            dgv_Main.ReadOnly = false;

            dgv_Main.Columns["Column_条码"].Visible = true;

            dgvToolButton_表格设置.Visible = true;

            dgv_Main.AllowUserToAddRows = true;

            int i = 0;
            // Matching on the exact grey colour is how locked columns are found, so changing that
            // colour elsewhere would make them editable.
            for (i = 0; i < dgv_Main.ColumnCount; i++)
            {
                if (dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                {
                    dgv_Main.Columns[i].ReadOnly = true; //灰色的列不可编辑
                }
            }
        }


        private void SetFirstFocus()
        {
            dgv_Main.ClearSelection();              ///清除表格选定区域

            // Only an edited receipt gets focus on its last row; new and view modes leave the
            // selection empty.
            if (_WindowState != "修改")
            {
                return;
            }

            dgv_Main.Focus();

            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }

            // Goes to the last row, which in edit mode is the empty new row because adding rows is
            // allowed.
            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["Column_序"];
        }
    }
}
