/*
 * Sets up and fills the stock-initialization (type B) entry form. The constructor fixes the
 * document type and empty state. The Load handler numbers the grid rows and calls ReLoad, which
 * resolves the current document into _oPiaoIn, reads operator rights and then runs the shared
 * appearance setup. The appearance setup fills the grid, totals and header controls from that
 * object, so _oPiaoIn must be set before it runs. In read-only state, controls are then locked.
 * SetFirstFocus runs on Shown, after layout, and places the cursor for edit state.
 */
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
        /// <summary>
        /// Read-only view of the document object; returns whatever ReLoad or refresh_票显示 last
        /// stored, so it can be null before loading.
        /// </summary>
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
            // The type is stored as the enum's integer text and copied into 入库方式 whenever ReLoad
            // creates a new document.
            _PiaoType = ((int)Enum_库存初始化方式.库存初始化方式B).ToString();
            _myBusyState = BusyState_功能.库存初始化;

            InitializeComponent();
            this.SetAll_双缓存();       //双缓存,提高绘图速度

            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }

        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            new CommFun().dgv_添加行号(dgv_Main);                ///dgv_Main 表格固定设置

            ReLoad();
        }

        /// <summary>
        /// 刷新窗体
        /// </summary>
        private void ReLoad()
        {
            // In edit or read-only state the document is fetched by _PiaoInID; a failed fetch only
            // warns, and the next check then replaces it with a blank document.
            if (_WindowState == "修改状态" || _WindowState == "只读状态")
            {
                _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
                if (null == _oPiaoIn)
                {
                    MessageBox.Show("读取单据失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // Guarantees _oPiaoIn is non-null from here on, which Init初始化通用外观 relies on when it
            // reads 入库票ID.
            if (_WindowState == "新增状态" || null == _oPiaoIn)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.入库方式 = _PiaoType;
            }

            // For one configured company name, the price and amount columns are hidden outright
            // instead of being made read-only.
            if (Frame.global_Set.en_公司名称 == "示例单位甲")
            {
                dgv_Main.Columns["进价"].Visible = false;
                dgv_Main.Columns["金额"].Visible = false;
            }

            if (Frame.global_Set.en_版本名称 == en_软件版本.ver_标准版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }

            // Rights are read once per ReLoad; the date-change right is applied later in
            // Init初始化通用外观, and the audit right disables the audit button here.
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("单据存储权", "进价利润查看权");
            _IsHave_日期修改权 = biz_Right.os_NowOperatorRights.HaveRight("单据存储权", "单据日期修改权");
            _IsHave_单据审核权 = biz_Right.os_NowOperatorRights.HaveRight("单据存储权", "单据审核权");

            if (!_IsHave_单据审核权)
            {
                btn_审核入库.Enabled = false;
            }

            if (!fenverel_Code._testOk)
            {
                dgv_Main.Columns["进价"].ReadOnly = true;
                dgv_Main.Columns["金额"].ReadOnly = true;
            }

            Init初始化通用外观();

            // Runs after the appearance setup so the read-only locks win over any Enabled or
            // Visible values set there.
            if (_WindowState == "只读状态")
            {
                setControlsReadOnly();
            }

            // Set last, so the flag only turns true after every control has been populated.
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

            // Loads the grid rows for the current document ID; for a new document this is whatever
            // ID the blank object carries.
            Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);

            set_刷新合计();

            if (_PiaoType == "\\DbFiles\\入库单(新).txt"
                || _PiaoType == "\\DbFiles\\入库单.txt")
            {
                RefreshComboBox(cb_备注);
            }

            // Header fields come from a fresh database read in refresh_票显示, not from the object
            // already held.
            if (_WindowState == "修改状态" || _WindowState == "只读状态")
            {
                refresh_票显示();
            }

            if (_WindowState == "新增状态")
            {
                dtp_日期.Value = Biz_Common.CurrentDate();
                txt_票号.Text = "";

                // A default warehouse is applied only in chain mode with a nonzero limit; the text
                // box copies whatever the combo box then shows.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    cb_仓库.SelectedValue = Frame.global_Set.LimitLibID; //默认仓库
                }
                txt_仓库.Text = cb_仓库.Text;

                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            if (_PiaoType == "\\DbFiles\\入库单(新).txt" && !Frame.fenverel_Code._testOk)
            {
                dgv_Main.Columns["进价"].ReadOnly = true;
                // This gray back color is the marker that setControlsEdit later uses to keep the
                // column read-only.
                dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            dgvToolButton_表格设置.Tag = "入库单表格";
            if (Frame.global_Set.en_公司名称 == "示例单位乙")
            {
                dgvToolButton_表格设置.Tag = dgvToolButton_表格设置.Tag + "_定制";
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
            PiaoInID = _oPiaoIn.入库票ID;
            // Re-queries by ID; if nothing is found, the held object and all controls stay
            // unchanged.
            oPiao_In = biz_Piao_In.Query_oByID(PiaoInID.ToString());
            if (oPiao_In == null)
            {
                return;
            }
            _oPiaoIn = oPiao_In;

            txt_票号.Text = _oPiaoIn.票号;

            dtp_日期.Value = _oPiaoIn.日期;

            txt_单据号.Text = _oPiaoIn.单据号;

            // Only a positive warehouse ID is selected; 0 or below clears the combo box, and
            // txt_仓库 keeps its previous text.
            if (_oPiaoIn.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.SelectedIndex = -1;//表明无人使用,设置为NULL
            }

            cb_备注.Text = _oPiaoIn.备注;
            txt_备注.Text = _oPiaoIn.备注;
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

            // The date picker is hidden, so its value is copied into a text box as, for example,
            // "2024-01-05 (Friday)" under an English culture.
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd (dddd)");

            dgv_Main.ReadOnly = true;

            dgv_Main.Columns["条码"].Visible = false;

            dgvToolButton_表格设置.Visible = false;

            dgv_Main.AllowUserToAddRows = false;
        }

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

            dgv_Main.Columns["条码"].Visible = true;

            dgvToolButton_表格设置.Visible = true;

            dgv_Main.AllowUserToAddRows = true;

            int i = 0;
            // Undoes the blanket ReadOnly=false above for columns painted gray (224,224,224), such
            // as the locked price column.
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

            // Selection is always cleared, but focus and cursor placement happen only in edit
            // state.
            if (_WindowState != "修改状态")
            {
                return;
            }

            dgv_Main.Focus();

            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }

            // Puts the cursor on the 序号 cell of the grid's final row so entry continues at the
            // bottom.
            dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["序号"];
        }
    }
}
