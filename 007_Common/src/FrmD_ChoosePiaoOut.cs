/*
 * Shows a dialog that lists outgoing tickets matching a filter and returns the ticket the user
 * picks in _strPiaoID, with DialogResult.OK. On Load, the form sets the caption and today's date
 * range, and applies the draft layout when the state is draft. It then calls RefreshData_Piao,
 * which passes the SQL condition from getSelectCond to db_Piao_Out. Both customer buttons write
 * the shared _oCustomer, which getSelectCond reads at the next query. Confirming re-reads the
 * ticket and rejects non-draft ones unless the constructor flag allows them. Delete and clear call
 * the 销售出库 delete for each ticket and then re-query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

using Frame;

using Parameters;

namespace Common
{


    /// <summary>
    /// The caller constructs this with the flag, shows it modally, and reads _strPiaoID only when
    /// the result is OK.
    /// </summary>
    public class FrmD_ChoosePiaoOut : Frame.FrmBaseDialog
    {

        /// <summary>
        /// Comma-separated ticket types. getSelectCond splits this value on commas, so one value
        /// gives a single equality and several give an OR group.
        /// </summary>
        public string _strPiaoType = "";
        /// <summary>
        /// Used both as the query's state filter and, at Load, to choose the draft layout. The
        /// public fields can be changed after construction, and Load reads whatever values they
        /// hold then.
        /// </summary>
        public string _strPiaoState = "";
        /// <summary>
        /// Stays empty until btn_Ok_Click fills it from the hidden 销售票ID column of the selected
        /// row.
        /// </summary>
        public string _strPiaoID = "";
        /// <summary>
        /// A null value means no customer filter is applied.
        /// </summary>
        private o_Customer _oCustomer = null;

        /// <summary>
        /// When true, confirming also accepts tickets whose state is not draft.
        /// </summary>
        private bool _is_允许选中已审核的票 = false;

       

        //构造函数 参数 ：允许选中已审核票据？是为草稿单的查询票据时用 false ，为查看更改票时用True
        public FrmD_ChoosePiaoOut(bool Is_允许选中已审核的票)
        {
            InitializeComponent();
            _strPiaoType = "出货票"; 
            _strPiaoState = 票状态.草稿;
            _strPiaoID = "";
            _is_允许选中已审核的票 = Is_允许选中已审核的票;
        }

       /// <summary>
       /// 当Form加载时
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void FrmD_ChoosePiaoOut_Load(object sender, EventArgs e)
        {
            // With the constructor defaults the caption becomes "出货票查询-草稿".
            this.lb_Caption.Text = _strPiaoType + "查询-" + _strPiaoState;

            // The grid columns are predefined with DataPropertyName, so turning off
            // auto-generation keeps any extra dataset columns out of view.
            dgv_票.AutoGenerateColumns = false;

            // These dates only reach the query while panel_已收款 is visible.
            dtp_日期._BeginDate = DateTime.Now.Date;
            dtp_日期._EndDate = DateTime.Now.Date;

            dgvToolButton_Goods.set_精简模式();

            // Columns.Remove by name throws if the column is absent, so this block relies on Load
            // running once. Hiding panel_已收款 also drops the date range from getSelectCond.
            if (_strPiaoState == 票状态.草稿)
            {
                btn_清空.Visible = true;
                btn_删除.Visible = true;

                dgv_票.Columns.Remove("操作员");
                dgv_票.Columns.Remove(TheSys.strColName_收款员);
                dgv_票.Columns.Remove(TheSys.strColName_付款方式);

                //隐藏 "已审核票" 区域
                panel_已收款.Visible = false;

                //显示 "草稿票" 区域
                panel_草稿.Visible = true;
            }

            // The first query runs after the panel visibility is set, because getSelectCond reads
            // it.
            RefreshData_Piao();
        }


        private void FrmD_ChoosePiaoOut_Shown(object sender, EventArgs e)
        {
            dgv_票.Focus();
        }



        //检索票 获取满足条件的票的数据
        private void RefreshData_Piao()
        {
            db_Piao_Out db = new db_Piao_Out();

            DataSet ds = db.SelectPiaoInfoByCond(getSelectCond());

            // A null dataset clears the grid; otherwise only the first table is bound.
            if (ds == null)
            {
                dgv_票.DataSource = null;
            }
            else
            {
                dgv_票.DataSource = ds.Tables[0];
            }

            dgv_票.Focus();

        }


        //通过检索条件来选票
        private string getSelectCond()
        {
            //票据状态
            string strCond = " (1=1) and (" + TheSys.strColName_票状态 + " = '" + _strPiaoState + "') ";

            // For example, "出货票" gives one element and a plain equality, while "A,B" gives "((1=2)
            // or (票据类型='A') or (票据类型='B'))".
            string[] _strPiaoTypes = this._strPiaoType.Split(',');

            //根据票据号缩小检索范围
            if (txt_票号.Text.Trim() != "")
            {
                // Trim is only used for the emptiness test; the text itself goes in untrimmed,
                // with single quotes doubled.
                strCond += " and (" + TheSys.strColName_票据号 + " = '" + txt_票号.Text.Replace("'", "''") + "') ";
            }

            //票据类型
            if (_strPiaoTypes.Length == 1)
            {
                strCond += " and (" + TheSys.strColName_票据类型 + " = '" + this._strPiaoType + "') ";
            }
            else
            {
                // The 1=2 seed makes every type appendable with "or" and leaves the group false if
                // nothing matches.
                strCond += " and ((1=2) ";
                foreach (string strPiaoType in _strPiaoTypes)
                {
                    strCond += " or (" + TheSys.strColName_票据类型 + " = '" + strPiaoType + "') ";
                }
                strCond += ") ";
            }

            //根据票据日期范围缩小检索范围
            if (panel_已收款.Visible == true)
            {
                // Both ends are inclusive and carry only the date part in yyyy-MM-dd form.
                strCond = strCond + " and (" + TheSys.strColName_票据日期 + " >= '" + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "') and (" + TheSys.strColName_票据日期 + " <= '" + dtp_日期._EndDate.ToString("yyyy-MM-dd") + "') ";
            }

            //若顾客不为null
            if (_oCustomer != null)
            {
                // The customer ID is appended without quotes.
                strCond += " and " + TheSys.strColNameP_顾客ID + " = " + _oCustomer.顾客ID;
            }

            // The library restriction applies only when LimitLibID is nonzero and 连锁模式 is on.
            if (Frame.global_Set.LimitLibID != 0)
            {
                if (Frame.global_Set.is_连锁模式)
                {
                    strCond += " and " + TheSys.strColName_库房ID + " = " + Frame.global_Set.LimitLibID.ToString();
                }
            }

            return strCond;

        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 1) { return; }

            // With MultiSelect off, at most one row is selected; if the grid has rows but none is
            // selected, nothing happens.
            if (dgv_票.SelectedRows.Count >= 1)
            {
                this._strPiaoID = dgv_票.SelectedRows[0].Cells[TheSys.strColName_销售票ID].Value.ToString();
            }
            else
            {
                return;
            }

            //增加条件判断票据的状态，已经审核的票不能进入进行编辑
            Parameters.o_Piao_Out otemp = biz_Piao_Out.Query_oByID(_strPiaoID);
            if (otemp == null)
            {
                MessageBox.Show(StringValue.s_操作出错 + _strPiaoID);
                return;
            }

            if (otemp.票状态 != 票状态.草稿)
            {
                if (this._is_允许选中已审核的票 == false)
                {
                    MessageBox.Show("已审核的票据不能进入编辑！");
                    return;
                }
            }

            // The designer sets btn_Ok.DialogResult to None, so OK is set here only after every
            // check passes.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }



        private void dgv_票_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter in the grid behaves like the OK button, as does a double-click below.
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }



        private void dgv_票_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData_Piao();
        }

        /// <summary>
        /// 收款 选择顾客
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择顾客_Click(object sender, EventArgs e)
        {
            // The button's text doubles as its toggle state. Clearing or choosing a customer does
            // not re-query; the change applies at the next 查询.
            if (btn_选择顾客.Text.Equals(strBtnName._按钮_清空顾客选择))
            {
                this._oCustomer = null;
                this.txt_顾客.Text = "";
                btn_选择顾客.Text = strBtnName._按钮_显示所有顾客;
                return;
            }

            FrmD_ChooseCustomer fcCustomer = new FrmD_ChooseCustomer();
            fcCustomer._Allow_添加顾客 = false;

            if (fcCustomer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this._oCustomer = fcCustomer.oCustomer;
                this.txt_顾客.Text = this._oCustomer.顾客名称;
                btn_选择顾客.Text = strBtnName._按钮_清空顾客选择;
                return;
            }
        }


        /// <summary>
        /// This is the draft-panel twin of btn_选择顾客_Click. It writes the same _oCustomer but
        /// updates only its own label and button text.
        /// </summary>
        private void btn_选择顾客_草稿票_Click(object sender, EventArgs e)
        {
            if (btn_选择顾客_草稿票.Text.Equals(strBtnName._按钮_清空顾客选择))
            {
                this._oCustomer = null;
                this.txt_顾客2.Text = "";
                btn_选择顾客_草稿票.Text = strBtnName._按钮_显示所有顾客;
                return;
            }

            FrmD_ChooseCustomer fcCustomer = new FrmD_ChooseCustomer();
            fcCustomer._Allow_添加顾客 = false;

            if (fcCustomer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this._oCustomer = fcCustomer.oCustomer;
                this.txt_顾客2.Text = this._oCustomer.顾客名称;
                btn_选择顾客_草稿票.Text = strBtnName._按钮_清空顾客选择;
                return;
            }
        }


        /// <summary>
        /// This deletes every ticket currently listed. A failure for one row shows its message and
        /// the loop continues to the next row.
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringValue.s_指定票清空_可还原, StrOper.strMessageBox_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The grid is not rebound until after the loop, so the row count stays the same
                // while deleting.
                for (int i = 0; i < dgv_票.Rows.Count; i++)
                {
                    //取出此行票据的ID
                    string strPiaoID = dgv_票.Rows[i].Cells[TheSys.strColName_销售票ID].Value.ToString();


                    string strInfo = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(strPiaoID);
                    if (strInfo != "")
                    {
                        MessageBox.Show(strInfo, StrOper.strMessageBox_Caption,
                                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }

                RefreshData_Piao();
            }

            return;

        }


        /// <summary>
        /// This deletes only the current row, after the user confirms.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null) { return; }

            if (MessageBox.Show(StringValue.s_票清空操作前要审核, StrOper.strMessageBox_Caption, MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // string_from_obj is used here, whereas the clear loop calls Value.ToString()
            // directly.
            string strPiaoID = Frame.DataType.string_from_obj(dgv_票.CurrentRow.Cells[TheSys.strColName_销售票ID].Value);

            string strInfo = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(strPiaoID);
            if (strInfo != "")
            {
                MessageBox.Show(strInfo, StrOper.strMessageBox_Caption,
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            RefreshData_Piao();

        }

        private void txt_票号_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the ticket-number box runs the query without moving through the buttons.
            if (e.KeyCode == Keys.Return)
            {
                RefreshData_Piao();
            }
        }


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer-created components container is disposed here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout sets AcceptButton to null and btn_Ok to DialogResult None, so Enter
        /// is handled only by the KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel_已收款 = new DevComponents.DotNetBar.PanelEx();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.dtp_日期 = new DateInterval();
            this.btn_选择顾客 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.销售票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_草稿 = new DevComponents.DotNetBar.PanelEx();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_顾客2 = new Frame.MyControls.LableLine(this.components);
            this.btn_选择顾客_草稿票 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dgvToolButton_Goods = new Frame.MyControls.dgvToolButton(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_已收款.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            this.panel_草稿.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.Text = "取消";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_删除);
            this.panel_Bottom.Controls.Add(this.btn_清空);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 443);
            this.panel_Bottom.Size = new System.Drawing.Size(834, 51);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_清空, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_删除, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(553, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(834, 47);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(721, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 47);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 33);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 33);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(834, 47);
            this.lb_Caption.Text = "出货票查询";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_票);
            this.panel_Main.Controls.Add(this.panel_草稿);
            this.panel_Main.Controls.Add(this.panel_已收款);
            this.panel_Main.Location = new System.Drawing.Point(0, 47);
            this.panel_Main.Size = new System.Drawing.Size(834, 494);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_已收款, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_草稿, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_票, 0);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(7, 8);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(47, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 8;
            this.btn_删除.Text = "删除";
            this.btn_删除.Visible = false;
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_清空.Location = new System.Drawing.Point(58, 8);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(47, 23);
            this.btn_清空.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_清空.TabIndex = 8;
            this.btn_清空.Text = "清空";
            this.btn_清空.Visible = false;
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_查询.Location = new System.Drawing.Point(622, 8);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 10;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // panel_已收款
            // 
            this.panel_已收款.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_已收款.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_已收款.Controls.Add(this.dgvToolButton_Goods);
            this.panel_已收款.Controls.Add(this.txt_顾客);
            this.panel_已收款.Controls.Add(this.dtp_日期);
            this.panel_已收款.Controls.Add(this.btn_选择顾客);
            this.panel_已收款.Controls.Add(this.btn_查询);
            this.panel_已收款.Controls.Add(this.labelX3);
            this.panel_已收款.Controls.Add(this.labelX1);
            this.panel_已收款.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_已收款.Location = new System.Drawing.Point(0, 0);
            this.panel_已收款.Name = "panel_已收款";
            this.panel_已收款.Size = new System.Drawing.Size(834, 35);
            this.panel_已收款.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_已收款.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_已收款.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_已收款.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_已收款.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_已收款.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_已收款.Style.GradientAngle = 90;
            this.panel_已收款.TabIndex = 11;
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.Blue;
            this.txt_顾客.Location = new System.Drawing.Point(413, 3);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(158, 28);
            this.txt_顾客.TabIndex = 15;
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime(2011, 9, 26, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期._EndDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dtp_日期.Location = new System.Drawing.Point(42, 7);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 9;
            // 
            // btn_选择顾客
            // 
            this.btn_选择顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择顾客.Location = new System.Drawing.Point(574, 10);
            this.btn_选择顾客.Name = "btn_选择顾客";
            this.btn_选择顾客.Size = new System.Drawing.Size(42, 23);
            this.btn_选择顾客.TabIndex = 14;
            this.btn_选择顾客.Text = strBtnName._按钮_显示所有顾客;
            this.btn_选择顾客.Click += new System.EventHandler(this.btn_选择顾客_Click);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(376, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(36, 20);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "顾客";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(9, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(36, 20);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = "日期";
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.销售票ID,
            this.日期1,
            this.票号,
            this.顾客名称,
            this.品种数,
            this.销售金额,
            this.业务员,
            this.操作员,
            this.收款员,
            this.付款方式,
            this.单据号,
            this.备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_票.Location = new System.Drawing.Point(0, 70);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.Size = new System.Drawing.Size(834, 373);
            this.dgv_票.TabIndex = 12;
            this.dgv_票.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_票_CellMouseDoubleClick);
            this.dgv_票.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_票_KeyDown);
            // 
            // 销售票ID
            // 
            this.销售票ID.DataPropertyName = "销售票ID";
            this.销售票ID.HeaderText = "销售票ID";
            this.销售票ID.Name = "销售票ID";
            this.销售票ID.ReadOnly = true;
            this.销售票ID.Visible = false;
            // 
            // 日期1
            // 
            this.日期1.DataPropertyName = "日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.日期1.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期1.HeaderText = "日期";
            this.日期1.Name = "日期1";
            this.日期1.ReadOnly = true;
            this.日期1.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle6;
            this.顾客名称.HeaderText = "顾客";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 165;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数.DefaultCellStyle = dataGridViewCellStyle7;
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            this.品种数.Width = 55;
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "销售金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.销售金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.销售金额.HeaderText = "金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.ReadOnly = true;
            this.销售金额.Width = 75;
            // 
            // 业务员
            // 
            this.业务员.DataPropertyName = "业务员";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.业务员.DefaultCellStyle = dataGridViewCellStyle9;
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            this.业务员.ReadOnly = true;
            this.业务员.Width = 70;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员.DefaultCellStyle = dataGridViewCellStyle10;
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.Width = 70;
            // 
            // 收款员
            // 
            this.收款员.DataPropertyName = "收款员";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.收款员.DefaultCellStyle = dataGridViewCellStyle11;
            this.收款员.HeaderText = "收款员";
            this.收款员.Name = "收款员";
            this.收款员.ReadOnly = true;
            this.收款员.Width = 70;
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式.DefaultCellStyle = dataGridViewCellStyle12;
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            this.付款方式.Width = 70;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle13;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // panel_草稿
            // 
            this.panel_草稿.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_草稿.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_草稿.Controls.Add(this.txt_票号);
            this.panel_草稿.Controls.Add(this.txt_顾客2);
            this.panel_草稿.Controls.Add(this.btn_选择顾客_草稿票);
            this.panel_草稿.Controls.Add(this.buttonX1);
            this.panel_草稿.Controls.Add(this.labelX2);
            this.panel_草稿.Controls.Add(this.labelX4);
            this.panel_草稿.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_草稿.Location = new System.Drawing.Point(0, 35);
            this.panel_草稿.Name = "panel_草稿";
            this.panel_草稿.Size = new System.Drawing.Size(834, 35);
            this.panel_草稿.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_草稿.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_草稿.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_草稿.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_草稿.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_草稿.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_草稿.Style.GradientAngle = 90;
            this.panel_草稿.TabIndex = 13;
            this.panel_草稿.Visible = false;
            // 
            // txt_票号
            // 
            this.txt_票号.Border.Class = "TextBoxBorder";
            this.txt_票号.FocusHighlightEnabled = true;
            this.txt_票号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_票号.Location = new System.Drawing.Point(42, 6);
            this.txt_票号.MaxLength = 100;
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(175, 23);
            this.txt_票号.TabIndex = 16;
            this.txt_票号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_票号_KeyDown);
            // 
            // txt_顾客2
            // 
            this.txt_顾客2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客2.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_顾客2.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客2.BackgroundStyle.Class = "";
            this.txt_顾客2.LineColor = System.Drawing.Color.Blue;
            this.txt_顾客2.Location = new System.Drawing.Point(267, 2);
            this.txt_顾客2.Name = "txt_顾客2";
            this.txt_顾客2.Size = new System.Drawing.Size(158, 29);
            this.txt_顾客2.TabIndex = 15;
            // 
            // btn_选择顾客_草稿票
            // 
            this.btn_选择顾客_草稿票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择顾客_草稿票.Location = new System.Drawing.Point(430, 9);
            this.btn_选择顾客_草稿票.Name = "btn_选择顾客_草稿票";
            this.btn_选择顾客_草稿票.Size = new System.Drawing.Size(33, 23);
            this.btn_选择顾客_草稿票.TabIndex = 14;
            this.btn_选择顾客_草稿票.Text = strBtnName._按钮_显示所有顾客;
            this.btn_选择顾客_草稿票.Click += new System.EventHandler(this.btn_选择顾客_草稿票_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX1.Location = new System.Drawing.Point(468, 9);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(10, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(37, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "票号";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(226, 11);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(36, 20);
            this.labelX4.TabIndex = 11;
            this.labelX4.Text = "顾客";
            // 
            // dgvToolButton_Goods
            // 
            this.dgvToolButton_Goods.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_Goods.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dgvToolButton_Goods.dgv_Using = this.dgv_票;
            this.dgvToolButton_Goods.ExcelCaption = null;
            this.dgvToolButton_Goods.isToExcelAndPrint = false;
            this.dgvToolButton_Goods.Location = new System.Drawing.Point(789, 8);
            this.dgvToolButton_Goods.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton_Goods.Name = "dgvToolButton_Goods";
            this.dgvToolButton_Goods.NoShowColumns = "";
            this.dgvToolButton_Goods.Size = new System.Drawing.Size(37, 24);
            this.dgvToolButton_Goods.TabIndex = 56;
            this.dgvToolButton_Goods.Text = "工具";
            this.dgvToolButton_Goods.TheEndText = "";
            this.dgvToolButton_Goods.TheHeaderText = "";
            // 
            // FrmD_ChoosePiaoOut
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 541);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChoosePiaoOut";
            this.Text = "出货票查询";
            this.Load += new System.EventHandler(this.FrmD_ChoosePiaoOut_Load);
            this.Shown += new System.EventHandler(this.FrmD_ChoosePiaoOut_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_已收款.ResumeLayout(false);
            this.panel_已收款.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            this.panel_草稿.ResumeLayout(false);
            this.panel_草稿.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.PanelEx panel_已收款;
        private DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btn_选择顾客;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.PanelEx panel_草稿;
        private Frame.MyControls.LableLine txt_顾客2;
        private DevComponents.DotNetBar.ButtonX btn_选择顾客_草稿票;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// This is a hidden column bound to "销售票ID"; the OK, delete and clear handlers read it by
        /// that name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private Frame.MyControls.dgvToolButton dgvToolButton_Goods;

    }

    /// <summary>
    /// 销售票查询用的列名（与表格的列名相同）
    /// </summary>
    internal static class TheSys
    {
        /// <summary>
        /// These names are spliced into SQL text and also used to look up grid cells and columns,
        /// so they must match the dataset and column names.
        /// </summary>
        public const string strColName_销售票ID = "销售票ID";
        public const string strColName_票状态 = "票状态";
        public const string strColName_票据号 = "票据号";
        public const string strColName_票据类型 = "票据类型";
        public const string strColName_票据日期 = "票据日期";
        public const string strColNameP_顾客ID = "顾客ID";
        public const string strColName_库房ID = "库房ID";
        public const string strColName_收款员 = "收款员";
        public const string strColName_付款方式 = "付款方式";
    }

    /// <summary>
    /// 票据状态
    /// </summary>
    internal static class 票状态
    {
        /// <summary>
        /// Compared against _strPiaoState in Load and against the re-read ticket's state in
        /// btn_Ok_Click.
        /// </summary>
        public const string 草稿 = "草稿";
    }

    /// <summary>
    /// 提示文字
    /// </summary>
    internal static class StringValue
    {
        public const string s_操作出错 = "操作出错";
        public const string s_指定票清空_可还原 = "指定票清空，可还原";
        public const string s_票清空操作前要审核 = "票清空操作前要审核";
    }

    /// <summary>
    /// 提示窗口标题
    /// </summary>
    internal static class StrOper
    {
        public const string strMessageBox_Caption = "提示";
    }

    /// <summary>
    /// 选择顾客按钮的文字
    /// </summary>
    internal static class strBtnName
    {
        /// <summary>
        /// The customer buttons compare their own text against these values to decide whether to
        /// clear or choose.
        /// </summary>
        public const string _按钮_显示所有顾客 = "显示所有顾客";
        public const string _按钮_清空顾客选择 = "清空顾客选择";
    }
}
