/*
 * A modal dialog lets the operator pick one stock row for a single goods item, enter a quantity
 * and a selling price, and returns the choice as an o_Soldalix_Out. The caller sets _oGoods and
 * _sCustomerID, and optionally _oLib and _sPiaoType, before showing it. Load fills the goods
 * labels, the last purchase price and a default selling price, then loads the matching stock rows
 * into dgv_Libs. btn_Ok_Click checks the price, the selected row and the quantity, fills
 * _oSoldalixOut and _sLib, and closes with DialogResult.OK only when every check passes; Escape
 * closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Frame;
using Parameters;

namespace Stock
{
    public class FrmD_OutLib_Item : FrmBaseDialog
    {

        /// <summary>
        /// Goods whose stock is listed; when null, InitContent and RefreshLibData leave the form
        /// empty and btn_Ok_Click stops at its first check.
        /// </summary>
        public o_Goods _oGoods;
        public string _sCustomerID;
        /// <summary>
        /// When set, the stock query is limited to this 仓库ID; when null, rows from every warehouse
        /// holding the goods are listed.
        /// </summary>
        public o_Lib _oLib;

        /// <summary>
        /// Set to the sales-order type by the constructor; a caller opening the dialog for another
        /// document type must overwrite it before showing the form, since RefreshLibData runs in
        /// Load and btn_Ok_Click reads it again.
        /// </summary>
        public string _sPiaoType;

        /// <summary>
        /// Result of the dialog, created anew on each OK click.
        /// </summary>
        public o_Soldalix_Out _oSoldalixOut;

        /// <summary>
        /// Warehouse name of the chosen stock row, read from the grid's 仓库名称 cell.
        /// </summary>
        public string _sLib;
        //输出

        private bool _IsHave_修改销售价权;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private Frame.TextNumBox txt_数量;
        private Frame.TextNumBox txt_卖价;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Libs;
        private Frame.MyControls.LableLine txt_历史价;
        private System.Windows.Forms.Label lb_历史价;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_单位;
        private Frame.MyControls.LableLine txt_规格;
        private Frame.MyControls.LableLine txt_品牌;
        private Frame.MyControls.LableLine txt_品名;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销完日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        public FrmD_OutLib_Item()
        {
            InitializeComponent();

            this._sPiaoType = Frame.Global.EDI_O.单据类型_销售开单;
        }

        private void FrmD_OutLib_Item_Load(object sender, EventArgs e)
        {
            // Only the designer columns, bound by DataPropertyName, are shown; otherwise the
            // DataTable's own columns would be appended to the grid.
            dgv_Libs.AutoGenerateColumns = false;

            InitContent();

            RefreshLibData();

            dgv_Libs.Focus();

            this._IsHave_修改销售价权 = biz_Right.os_NowOperatorRights
                .HaveRight(Frame.Global.EDI_O.KYLB_ALL, Frame.Global.EDI_O.KYMC_CangKu_XiaoShouJiLu_XiaoShouKaiDan_XiaoShouJia);
        }

        private void InitContent()
        {
            const string DateFormat = "yyyy-MM-dd";

            #region

            if (this._oGoods != null)
            {
                this.txt_品名.Text = this._oGoods.品名;
                this.txt_品牌.Text = this._oGoods.品牌;
                this.txt_规格.Text = this._oGoods.规格;
                this.txt_单位.Text = this._oGoods.单位;

                int iShangPinID = this._oGoods.商品ID;
                string sWhere_ShangPinID = iShangPinID.ToString();
                // Single quotes are doubled so the customer id can sit inside a quoted literal of
                // the condition text; a null id becomes an empty string.
                string sWhere_CustomerID = (this._sCustomerID ?? "").Replace("'", "''");

                string sWhere = EDI_O.Param_73_商品ID_客户ID + sWhere_ShangPinID + EDI_O.Param_74_客户ID + sWhere_CustomerID;

                #region 历史价格

                o_HistoryPrice oHistoryPrice = biz_HistoryPrice.Query_oByCond(sWhere);


                if (oHistoryPrice != null)
                {
                    // Shows the last purchase as its date and price with two decimals, e.g. a
                    // purchase at 12.5 appears as the date followed by 【12.50.
                    this.txt_历史价.Text = oHistoryPrice.购买时间.ToString(DateFormat) + "【" + oHistoryPrice.购买价格.ToString("N2");
                }
                else
                {
                    this.txt_历史价.Text = "";
                }

                #endregion

                // The default price comes from the customer and goods pricing rule and is shown
                // with two decimals, so 3.456 appears as 3.46.
                this.txt_卖价.Text = Parameters.ShangPin.售价.Compute_销售价格(this._sCustomerID, iShangPinID.ToString()).ToString("N2");

                // Operators without the selling-price right cannot edit the proposed price.
                this.txt_卖价.ReadOnly = !biz_Right.os_NowOperatorRights
                    .HaveRight(Frame.Global.EDI_O.KYLB_ALL, Frame.Global.EDI_O.KYMC_CangKu_XiaoShouJiLu_XiaoShouKaiDan_XiaoShouJia);

                this.txt_数量.Text = "0";
            }
            #endregion
        }


        //试在这个界面上显示一下库存情况

        private void RefreshLibData()
        {
            #region
            if (this._oGoods == null)
            {
                return;
            }

            //取当前库存

            int iShangPinID = this._oGoods.商品ID;
            // The condition starts with the goods id; the warehouse filter below is appended to
            // it.
            string sWhere = Frame.Global.EDI_O.Fld_14_商品ID + iShangPinID;

            if (_sPiaoType == Parameters.EDI_O.单据类型_销售开单) // 零售出库也调用的这同一个窗口。因此，需要区分二个单据类型。
            {
                if (Frame.global_Set.Allow产生负库存)
                {
                    sWhere = sWhere + "";
                }
                else
                {
                    sWhere = sWhere + "";
                }
            }

            if (_oLib != null)
            {
                sWhere = sWhere + Frame.Global.EDI_O.Fld_22_库ID + "=" + _oLib.仓库ID.ToString();
            }

            DataSet oDS = new db_NowLib().GetNowLibByCond(sWhere);

            if (oDS == null || oDS.Tables == null || oDS.Tables[0].Rows.Count < 0)
            {
                this.dgv_Libs.DataSource = null;
                return;
            }

            // The first table of the result becomes the grid source; this method runs only from
            // Load, so the grid is not reloaded afterwards.
            this.dgv_Libs.DataSource = oDS.Tables[0];

            #endregion
        }



        /// <summary>
        /// Returns true when the goods has a usable price or the operator may change prices. A
        /// special-price item (是否特价商品 == 1) is judged by 特价, any other by 零售价; only when that price
        /// is zero or less does the typed price matter. E.g. 零售价 0 with txt_卖价 0 shows a message
        /// and returns false, while txt_卖价 5 passes.
        /// </summary>
        private bool check_是否设定了零售价()
        {

            if (this._oGoods == null)
                return false;

            if (this._IsHave_修改销售价权)
                return true;

            if ((this._oGoods.是否特价商品 == 1 && this._oGoods.特价 <= 0)
                || (this._oGoods.是否特价商品 < 1 && this._oGoods.零售价 <= 0))
            {
                if (Frame.DataType.strToDecimal(this.txt_卖价.Text) <= 0)
                {
                    MessageBox.Show("没有设置零售价，且操作员没有修改销售价的权限!");
                    return false;
                }
            }

            return true;
        }



        /// <summary>
        /// Checks run in order: goods price, empty fields, price against cost, stock selection,
        /// stock quantity; any failure returns with the form still open.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region

            if (!check_是否设定了零售价())
            {
                return;
            }

            if (this.txt_数量.Text == "")
            {
                MessageBox.Show("", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.txt_卖价.Text == "")
            {
                MessageBox.Show("", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Cost stays 0 when no row is selected, so any price of zero or more passes the
            // comparison below.
            decimal fJinJia = 0;

            if (this.dgv_Libs.Rows.Count > 0
                && this.dgv_Libs.SelectedRows.Count > 0
                && this.dgv_Libs.SelectedRows[0].Cells["进价"].Value != null)
            {
                fJinJia = Frame.DataType.strToDecimal(this.dgv_Libs.SelectedRows[0].Cells["进价"].Value.ToString());
            }

            // A price below the selected row's 进价 needs the operator right: with it the operator
            // confirms through OK/Cancel, without it saving is refused. E.g. 进价 8 and price 7.5
            // enter this branch; price 8 does not.
            if (Frame.DataType.decimal_from_obj(this.txt_卖价.Text) < fJinJia)
            {
                if (biz_Right.os_NowOperatorRights.HaveRight(Frame.Global.EDI_O.KYLB_ALL, Frame.Global.EDI_O.KYMC_ALL_销售开单_销售开单允许查看负库存库存))
                {
                    if (MessageBox.Show("没有选择库存," +
                                        "保存零售出库单的话，需要在输入明细后，由系统统一安排库存。" +
                                        "\n\n确认要保存这笔出库单吗?"
                                        , "提示"
                                        , MessageBoxButtons.OKCancel
                                        , MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        this.txt_卖价.SelectAll();
                        this.txt_卖价.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("操作员没有权限不能查看负的库存,因此不可以保存数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_卖价.SelectAll();
                    this.txt_卖价.Focus();
                    return;
                }
            }
            #endregion

            #region
            // 销售开单如果没有选择库存，应该不能保存, 原因是为了校验选择的库存是否正确

            if (this.dgv_Libs.RowCount <= 0 || this.dgv_Libs.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择库存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The stock row is loaded again through biz_NowLib by the hidden 库存ID column, so the
            // quantity and cost used below come from that record and not from the grid cells.
            o_NowLib oNowLib = biz_NowLib.Query_oByID(this.dgv_Libs.SelectedRows[0].Cells["库存ID"].Value.ToString());

            if (oNowLib == null)
            {
                MessageBox.Show("", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            // 输出内容
            this._oSoldalixOut = new o_Soldalix_Out();

            this._oSoldalixOut.仓库ID = oNowLib.仓库ID;

            this._oSoldalixOut.商品ID = this._oGoods.商品ID;
            this._oSoldalixOut.数量 = Frame.DataType.decimal_from_obj(this.txt_数量.Text);

            this._oSoldalixOut.卖价 = Frame.DataType.decimal_from_obj(this.txt_卖价.Text);
            // Amount is price times quantity, e.g. 2.5 × 4 = 10.
            this._oSoldalixOut.销售金额 = this._oSoldalixOut.卖价 * this._oSoldalixOut.数量;

            this._oSoldalixOut.批号 = oNowLib.批号;

            this._oSoldalixOut.进价 = oNowLib.进价; //指定进价.这样与就可以先行确定费用

            this._sLib = this.dgv_Libs.SelectedRows[0].Cells["仓库名称"].Value.ToString();

            // The stock limit is checked only after _oSoldalixOut and _sLib are filled, so a rejected
            // quantity still leaves them set while DialogResult stays unset. Callers should read
            // them only after an OK result.
            if (oNowLib.数量 < this._oSoldalixOut.数量
                && this._sPiaoType == Frame.Global.EDI_O.单据类型_销售开单
                && !Frame.global_Set.Allow产生负库存)
            {
                MessageBox.Show("没有产生负库存，输入数量过多！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_数量.Select();
                this.txt_数量.Focus();
                return;
            }


            // Only this assignment closes the dialog with OK, because btn_Ok's own DialogResult is
            // set to None in InitializeComponent.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmD_OutLib_Item_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is on, so Escape reaches this handler even while a child control has
                // focus.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void dgv_Libs_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid moves focus to the quantity box; marking it handled keeps the grid
            // from moving its selection to the next row, which would change the chosen stock row.
            if (e.KeyCode == Keys.Return)
            {
                this.txt_数量.Focus();
                e.Handled = true;
            }

        }

        private void txt_卖价_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the price box runs the same checks as clicking OK.
            if (e.KeyCode == Keys.Return)
                this.btn_Ok.PerformClick();
        }

        private void txt_数量_TextChanged(object sender, EventArgs e)
        {
            if (this._sPiaoType == Parameters.EDI_O.单据类型_零售出库)
            {
                if (Frame.DataType.decimal_from_obj(this.txt_数量.Text) > 0)
                    this.txt_数量.Text = "" + this.txt_数量.Text;
            }

            // Keeps the caret at the end of the text after every change.
            this.txt_数量.SelectionStart = this.txt_数量.Text.Length;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid's column Names match the cell keys read in btn_Ok_Click (进价,
        /// 库存ID, 仓库名称), and the 库存ID, 仓库ID and 进价 columns are bound but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_历史价 = new Frame.MyControls.LableLine();
            this.lb_历史价 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.txt_单位 = new Frame.MyControls.LableLine();
            this.txt_规格 = new Frame.MyControls.LableLine();
            this.txt_品牌 = new Frame.MyControls.LableLine();
            this.txt_品名 = new Frame.MyControls.LableLine();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_数量 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_卖价 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dgv_Libs = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销完日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Libs)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 360);
            this.panel_Bottom.Size = new System.Drawing.Size(545, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(304, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(545, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(448, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(545, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Libs);
            this.panel_Main.Controls.Add(this.groupBox1);
            this.panel_Main.Controls.Add(this.txt_卖价);
            this.panel_Main.Controls.Add(this.txt_数量);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(545, 404);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_数量, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_卖价, 0);
            this.panel_Main.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Libs, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_历史价);
            this.groupBox1.Controls.Add(this.lb_历史价);
            this.groupBox1.Controls.Add(this.txt_备注);
            this.groupBox1.Controls.Add(this.txt_单位);
            this.groupBox1.Controls.Add(this.txt_规格);
            this.groupBox1.Controls.Add(this.txt_品牌);
            this.groupBox1.Controls.Add(this.txt_品名);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 157);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // txt_历史价
            // 
            this.txt_历史价.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_历史价.Location = new System.Drawing.Point(81, 128);
            this.txt_历史价.Name = "txt_历史价";
            this.txt_历史价.Size = new System.Drawing.Size(391, 19);
            this.txt_历史价.TabIndex = 12;
            // 
            // lb_历史价
            // 
            this.lb_历史价.AutoSize = true;
            this.lb_历史价.Location = new System.Drawing.Point(29, 133);
            this.lb_历史价.Name = "lb_历史价";
            this.lb_历史价.Size = new System.Drawing.Size(49, 14);
            this.lb_历史价.TabIndex = 11;
            this.lb_历史价.Text = "";
            // 
            // txt_备注
            // 
            this.txt_备注.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_备注.Location = new System.Drawing.Point(81, 98);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(229, 15);
            this.txt_备注.TabIndex = 17;
            // 
            // txt_单位
            // 
            this.txt_单位.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_单位.Location = new System.Drawing.Point(242, 61);
            this.txt_单位.Name = "txt_单位";
            this.txt_单位.Size = new System.Drawing.Size(68, 16);
            this.txt_单位.TabIndex = 18;
            // 
            // txt_规格
            // 
            this.txt_规格.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_规格.Location = new System.Drawing.Point(81, 61);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(111, 16);
            this.txt_规格.TabIndex = 23;
            // 
            // txt_品牌
            // 
            this.txt_品牌.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_品牌.Location = new System.Drawing.Point(372, 99);
            this.txt_品牌.Name = "txt_品牌";
            this.txt_品牌.Size = new System.Drawing.Size(100, 16);
            this.txt_品牌.TabIndex = 22;
            // 
            // txt_品名
            // 
            this.txt_品名.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_品名.Location = new System.Drawing.Point(81, 25);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(229, 16);
            this.txt_品名.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 14);
            this.label10.TabIndex = 12;
            this.label10.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(198, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 10;
            this.label8.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(335, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 11;
            this.label9.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "";
            // 
            // txt_数量
            // 
            this.txt_数量.allowDown = true;
            this.txt_数量.allowEnter = true;
            this.txt_数量.AllowNegative = true;
            this.txt_数量.allowUp = true;
            this.txt_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_数量.Border.Class = "";
            this.txt_数量.DecimalPlaces = 4;
            this.txt_数量.FocusHighlightEnabled = true;
            this.txt_数量.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_数量.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_数量.Location = new System.Drawing.Point(67, 331);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(100, 23);
            this.txt_数量.TabIndex = 1;
            this.txt_数量.TextChanged += new System.EventHandler(this.txt_数量_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 335);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "";
            // 
            // txt_卖价
            // 
            this.txt_卖价.allowDown = true;
            this.txt_卖价.allowEnter = true;
            this.txt_卖价.AllowNegative = true;
            this.txt_卖价.allowUp = true;
            this.txt_卖价.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_卖价.Border.Class = "";
            this.txt_卖价.DecimalPlaces = 4;
            this.txt_卖价.FocusHighlightEnabled = true;
            this.txt_卖价.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_卖价.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_卖价.Location = new System.Drawing.Point(245, 331);
            this.txt_卖价.Name = "txt_卖价";
            this.txt_卖价.Size = new System.Drawing.Size(100, 23);
            this.txt_卖价.TabIndex = 2;
            this.txt_卖价.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_卖价_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 335);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "";
            // 
            // dgv_Libs
            // 
            this.dgv_Libs.AllowUserToAddRows = false;
            this.dgv_Libs.AllowUserToDeleteRows = false;
            this.dgv_Libs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Libs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Libs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Libs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.dataGridViewTextBoxColumn1,
            this.仓库ID,
            this.仓库名称,
            this.进价,
            this.数量,
            this.批号,
            this.入库日期,
            this.销完日期,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Libs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Libs.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Libs.Location = new System.Drawing.Point(0, 163);
            this.dgv_Libs.MultiSelect = false;
            this.dgv_Libs.Name = "dgv_Libs";
            this.dgv_Libs.ReadOnly = true;
            this.dgv_Libs.RowHeadersWidth = 25;
            this.dgv_Libs.RowTemplate.Height = 23;
            this.dgv_Libs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Libs.Size = new System.Drawing.Size(545, 162);
            this.dgv_Libs.TabIndex = 0;
            this.dgv_Libs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Libs_KeyDown);
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "";
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "";
            this.进价.DefaultCellStyle = dataGridViewCellStyle3;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.Visible = false;
            this.进价.Width = 70;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.数量.DefaultCellStyle = dataGridViewCellStyle4;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.Width = 70;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            this.入库日期.DefaultCellStyle = dataGridViewCellStyle5;
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            this.入库日期.ReadOnly = true;
            this.入库日期.Width = 85;
            // 
            // 销完日期
            // 
            this.销完日期.DataPropertyName = "销完日期";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "yyyy-MM-dd";
            this.销完日期.DefaultCellStyle = dataGridViewCellStyle6;
            this.销完日期.HeaderText = "销完日期";
            this.销完日期.Name = "销完日期";
            this.销完日期.ReadOnly = true;
            this.销完日期.Visible = false;
            this.销完日期.Width = 85;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Width = 130;
            // 
            // FrmD_OutLib_Item
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(545, 444);
            this.KeyPreview = true;
            this.Name = "FrmD_OutLib_Item";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_OutLib_Item_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_OutLib_Item_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Libs)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
