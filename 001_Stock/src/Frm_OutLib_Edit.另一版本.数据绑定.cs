/*
 * Drives an edit form for a stock-out bill on top of Frame.FrmBaseSizeFrame. Init registers the
 * table and key names, buttons, default state, rights object and posting object that the base form
 * works with. GetDataByPiaoID loads a DataSet for a bill, and DataBinging fills the header
 * controls from the first tb_StockOut row and binds both grids to that same DataSet. ChkCanSave
 * runs the gate-pass and stock-quantity checks before saving. The nested State_PiaoOut holds the
 * bill id and a 13-flag button array for the unsaved, saved and approved states, and
 * ResetNewedFlow moves the form into the saved state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Frame;
using Common;
using Model;
using Model.ModelView;
using DevComponents.DotNetBar;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 〖功能〗销售出库
    /// </summary>
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 构造函数

        public Frm_OutLib_Edit()
        {
            InitializeComponent();

            // The window title carries the os_GotFocusColor value in parentheses after the form
            // caption.
            this.Text = "销售出库 " + "(" + Lib_OnFocusControlColor.os_GotFocusColor + ")";

            // The price-scheme combo is filled from EnumPrice, and DataBinging later picks its
            // items by position, so this list must hold at least six entries.
            Lib_DataSource.DataSource_TextValueByEnum2(cob_价格方案.ComboBox, typeof(EnumPrice));
            Set_HotKeyTag();
        }

        #endregion

        #region 加载

        /// <summary>
        /// 加载初始化
        /// </summary>
        public override void Init()
        {
            //基础内容
            this.Set_TabControl = Tabc_base;
            // No second add panel is used, so Set_PnlAdd2 is explicitly null.
            this.Set_PnlAdd = pln_底部;
            this.Set_PnlAdd2 = null;

            //编辑
            this.Set_FatherDataTalbe = "tb_StockOut";
            // These names tie the header table and the child table together: Ch_父KeyID links child
            // rows to a header's Fa_编号, and Ch_编号 identifies each child row.
            this.Set_FatherKeyID = "Fa_编号";
            this.Set_ChildTable = "tb_StockOutChild";
            this.Set_ChildTableKeyID = "Ch_父KeyID";
            this.Set_ChildTableRowidKeyID = "Ch_编号";

            //【单据启动】
            this.Set_BillStart = new BillStart()
            {
                s_PlusButton = btn_添加,
                s_EditButton = btn_修改,
                s_DataPanel = pln_数据录入区,
                s_UpButton = btn_上一张,
                s_DownButton = btn_下一张,
                s_MonitorDataGridView = dgv_主表,
            };

            //【状态】
            this.Set_DefaultState = new State_PiaoOut(this);

            //【权限】
            this.Set_RightState = new rsBillState();

            //【过账】
            this.Set_FmDao = new Model.eiu_OutStock();

            //------------------------------   数据集合 -------------------------------------
            this.Set_List_Col_tb_StockOut = new View_ColTable_3().Get_View_ColTable("tb_StockOut").List_ColTable;
            // The column definitions for both tables are fetched by table name, so they must match
            // the table names set above.
            this.Set_List_Col_tb_StockOutChild = new View_ColTable_3().Get_View_ColTable("tb_StockOutChild").List_ColTable;

            //------------------------------- 综合性的表格列 ------------------------------------------------------------
            this.Set_List_View_ColTable = new List<View_ColTable>();
        }

        /// <summary>
        /// 加载页面调用
        /// </summary>
        public override void GetDataByPiaoID(PiaoInfo piaoInfo)
        {
            // BeginInvoke queues the load on the UI thread, so it runs only after the current
            // message has been handled.
            this.BeginInvoke(new Action(delegate
            {
                // The bill's DataSet is fetched by s_ChildTableRid, and the same DataSet is both
                // displayed and passed to FanBack_State_PiaoOut.
                DataSet ds = new UseData().GetDataTable_OutStock(piaoInfo.s_ChildTableRid);
                this.DataBinging(ds, new object[1] { piaoInfo });
                FanBack_State_PiaoOut(ds);
            }));
        }

        /// <summary>
        /// 数据展示
        /// </summary>
        public override void DataBinging(DataSet ds, Object[] p)
        {
            // p[0] must be a PiaoInfo; otherwise the as cast yields null and piaoinfo.Int_IsLockup
            // throws on the next use.
            PiaoInfo piaoinfo = p[0] as PiaoInfo;
            // Every header field below reads dt.Rows[0], so the tb_StockOut table must contain at
            // least one row.
            DataTable dt = ds.Tables["tb_StockOut"];

            //数据录入
            this.dgv_主表.DataSource = ds;
            // The grid's colours follow Int_IsLockup through dgv_背景色_审核锁定 once the rows are bound.
            this.dgv_主表.DataMember = "tb_StockOut";
            Lib_Skin_DataGridView.dgv_背景色_审核锁定(this.dgv_主表, piaoinfo.Int_IsLockup);

            #region 仓库

            // The warehouse is selected by numeric value, and the displayed text is then trimmed.
            cob_仓库名称.ComboBox.SelectedValue = Convert.ToInt32(dt.Rows[0]["Fa_仓库编号"]);
            cob_仓库名称.ComboBox.Text = cob_仓库名称.ComboBox.Text.Trim();

            #endregion

            //往来单位
            txt_往来单位.Text = dt.Rows[0]["Fa_往来单位"].ToString();
            txt_往来单位.Text = txt_往来单位.Text.Trim();

            //开单时间
            dat_开单时间.Text = dt.Rows[0]["Fa_开单时间"].ToString();

            #region 价格方案

            // Fa_售价方案 selects a combo item by position, so a stored 2 shows Items[2]; any value
            // outside 0 to 5 throws ArgumentOutOfRangeException.
            switch (Convert.ToInt32(dt.Rows[0]["Fa_售价方案"]))
            {
                case 0:
                    cob_价格方案.ComboBox.Text = cob_价格方案.ComboBox.Items[0].ToString();
                    break;
                case 1:
                    cob_价格方案.ComboBox.Text = cob_价格方案.ComboBox.Items[1].ToString();
                    break;
                case 2:
                    cob_价格方案.ComboBox.Text = cob_价格方案.ComboBox.Items[2].ToString();
                    break;
                case 3:
                    cob_价格方案.ComboBox.Text = cob_价格方案.ComboBox.Items[3].ToString();
                    break;
                case 4:
                    cob_价格方案.ComboBox.Text = cob_价格方案.ComboBox.Items[4].ToString();
                    break;
                case 5:
                    cob_价格方案.ComboBox.Text = cob_价格方案.ComboBox.Items[5].ToString();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            #endregion

            //备注
            txt_备注.Text = dt.Rows[0]["Fa_备注"].ToString();

            //出库单号
            txt_单号.Text = dt.Rows[0]["Fa_出库单号"].ToString();

            //打印单号
            this.txt_DH.Text = "" + 
                piaoinfo.Str_DH.PadLeft(dgv_主表.CurrentRow.DataGridView.Convert_SysColIndex_To_UserColIndex(
                    dgv_主表.CurrentRow.DataGridView.Columns["Col_打印单号"].Index), '0');

            //-------------------------- Child ----------------------------

            //数据录入
            this.dgv_子表.DataSource = ds;
            // The child grid shares the header's DataSet and shows only tb_StockOutChild.
            this.dgv_子表.DataMember = "tb_StockOutChild";

            //ToTop.
            this.BeginInvoke(new Action(delegate
            {
                // This work is deferred again until the binding above has been processed, and the
                // grid is then scrolled back to its first row.
                Txt_ReDgvZiBiao_ExpressPath.Text = dt.Rows[0]["Txt_子表行输入固定长短代码"].ToString();
                dgv_子表.FirstDisplayedScrollingRowIndex = 0;
            }));
        }

        /// <summary>
        /// 保存后,重置当前状态
        /// </summary>
        /// <param name="piaoID"></param>
        public virtual void ResetNewedFlow(string piaoID)
        {
            ((State_PiaoOut)this.Set_DefaultState).Set_初始化为_已保存(Convert.ToInt32(piaoID));
            // The saved flags are set first so that s_CurrentWriteAndSelectState receives the
            // updated state object.
            this.Set_BillStart.s_CurrentWriteAndSelectState(this.Set_DefaultState);
        }

        #endregion

        #region 保存

        /// <summary>
        /// 检查是否可以保存
        /// </summary>
        public bool ChkCanSave(out string str_Message)
        {
            // The message is cleared first so that every return path leaves a defined value in
            // str_Message.
            str_Message = "";

            //主表
            if (dgv_主表.Lib_IsNullRow() == true)
            {
                // The counterparty LostFocus handler is run with a placeholder sender before any
                // check, so its side effects apply to the data that gets checked.
                txt_往来单位_LostFocus(new object(), new EventArgs());

                //门卫
                string strWei = new UniversalTool_F().Stock_出入库检查最后出入_业务("","出库",ParameterSet_biz.os_GatePass);

                // Only "有效", "无记录" or an empty result pass silently; any other text is shown and
                // the user must answer Yes to continue.
                if (strWei != "有效" && strWei != "无记录" && strWei != "")
                {
                    str_Message = "注意：" + "\r\n" + "\r\n" + strWei + "\r\n" + "\r\n" + "是否继续？";

                    if (Lib_MessageBox.MessageBox_问题(str_Message) != DialogResult.Yes)
                    {
                        // Focus is moved after the message box closes, through the message queue.
                        this.BeginInvoke(new Action(delegate { cob_仓库名称.Focus(); }));
                        return false;
                    }
                }

                #region (库存盘点 | 库上售卖) 不能超过库存

                //检查
                string strError;
                // The cast unboxes the warehouse cell, so it must hold an Int32; the product ids
                // come from the child column at EnumPiao子表.产品编号.
                bool isOk = new instead_BalancePan_inOut().Out_EnoughWith_T(
                    (int)(dgv_主表.CurrentRow.Cells["Col_仓库编号"].Value),
                    dgv_子表.GetColDataForBySysIndex_Int32((int)EnumPiao子表.产品编号, -1, -1), strError: out strError);

                //存在错误
                if (strError.Trim() != "")
                {
                    // Any non-blank strError blocks saving, whatever isOk returned, and its text
                    // is shown under the shortage notice.
                    Lib_MessageBox.MessageBox_错误提示("" +
                        "以下库存不足, 请调整出库数量" +
                        "\r\n" + "，或 检查仓库是否准确 " +
                        System.Environment.NewLine + System.Environment.NewLine + 
                        "错误信息: " + System.Environment.NewLine + System.Environment.NewLine + strError
                        );
                    this.BeginInvoke(new Action(delegate { cob_仓库名称.Focus(); }));
                    return false;
                }

                #endregion
            }

            // When Lib_IsNullRow returns false, all checks are skipped and saving is allowed.
            return true;
        }

        #endregion

        /// <summary>
        /// 价票状态
        /// </summary>
        public class State_PiaoOut : State_Base
        {
            /// <summary>
            /// 构造函数
            /// </summary>
            public State_PiaoOut(Frm_OutLib_Edit frmPiaoOut)
            {
                // The form reference lets the approved state reach its timer and both grids.
                this.frm_个 = frmPiaoOut;
            }

            /// <summary>
            /// frm_个 is set once, in the constructor.
            /// </summary>
            private Frm_OutLib_Edit frm_个;

            #region 变量

            /// <summary>
            /// 票主键
            /// </summary>
            private int m_iPiaoID;

            /// <summary>
            /// 票主键
            /// </summary>
            public int PiaoID
            {
                // PiaoID is 0 while the bill is unsaved; the saved and approved states set it to
                // the real bill id.
                get { return m_iPiaoID; }
                set { m_iPiaoID = value; }
            }

            #endregion

            #region 票初始化规划

            /// <summary>
            /// 票初始化为未保存
            /// </summary>
            public bool Set_初始化为_未保存()
            {
                // The unsaved flag array differs from the saved one only in its first three
                // entries: true, false, false here against false, true, true.
                this.PiaoID = 0;

                //请放在放后面,避免错乱

                m_btnFirst = new bool[] { true, false, false, false, false, false, false, true, true, false, false, false, false };

                return true;
            }

            /// <summary>
            /// 票初始化为保存
            /// </summary>
            public bool Set_初始化为_已保存(int PiaoID)
            {
                this.PiaoID = PiaoID;

                // Entries 1, 2, 7 and 8 are true; entries 7 and 8 stay true in all three states.
                m_btnFirst = new bool[] { false, true, true, false, false, false, false, true, true, false, false, false, false };

                return true;
            }

            /// <summary>
            /// 票初始化为已审核
            /// </summary>
            public bool Set_初始化为_已审核(int PiaoID)
            {
                this.PiaoID = PiaoID;

                // Approval stops timer_定时入操作员 and paints both grids with bgcolor_AlreadCheck.
                frm_个.timer_定时入操作员.Enabled = false;
                frm_个.dgv_主表.BackgroundColor = Lib_Color.bgcolor_AlreadCheck;
                frm_个.dgv_子表.BackgroundColor = Lib_Color.bgcolor_AlreadCheck;

                // Only entries 7 and 8 stay true, so none of the first three flags is set once the
                // bill is approved.
                m_btnFirst = new bool[] { false, false, false, false, false, false, false, true, true, false, false, false, false };

                return true;
            }

            #endregion
        }
    }
}
