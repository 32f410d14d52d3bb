/*
 * Lets an operator pick a stock lot by scanning a serial number and passes the serial record and
 * the chosen lot to a callback the caller supplies. Enter in the textbox, or the Query button,
 * runs reFresh. It looks up the serial and fills the grid with lots of the same product and
 * warehouse that still have stock. A later Enter, or OK, checks the serial again, rejects serials
 * already in the comma-separated used list, and calls add_一行商品_通过序列号. _is可以添加 decides whether
 * Enter queries or adds, and the caller must set the callback before OK runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Dialog that stays open while the operator scans serials one after another; each chosen lot
    /// is handed to the add_一行商品_通过序列号 callback.
    /// </summary>
    public class FrmD_用序列号选商品 : Frame.FrmBaseDialog
    {
        // 选中商品后返回消息
        public Add_一行商品_通过序列号 add_一行商品_通过序列号;
        // 已使用过的序列号(输入进来)
        public string str已使用序列号;

        /// <summary>
        /// Lets Enter work in two steps: the first Enter after an edit runs the query, and the next
        /// Enter adds the row.
        /// </summary>
        private bool _is可以添加; // txt_序列号 有变动，加入后重置 = false

        public FrmD_用序列号选商品()
        {
            InitializeComponent();
            // Starts empty so the duplicate check in btn_Ok_Click is skipped until the caller
            // fills in used serials.
            str已使用序列号 = "";
        }

        private void FrmD_用序列号选商品_Load(object sender, EventArgs e)
        {
            #region 格式化DataGridView
            // Only the four designer columns, bound by DataPropertyName, are shown; other columns
            // returned by get_序列号管理 stay hidden.
            dgv_库存信息.AutoGenerateColumns = false;
            // The registry value is 1 when auto-add is on. A missing value reads as 0, which
            // leaves it off.
            chk_自动添加.Checked = Frame.CommonX.LoadReg("Stock_POS", "Check", "用序列号选商品_自动添加", 0) == 1 ? true : false;
            #endregion
        }

        private void FrmD_用序列号选商品_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown rather than Load because a control can only take focus once
            // the form is visible.
            txt_序列号.Focus();
        }
        #region 键盘事件(控制txt_序列号,load一样)
        /// <summary>
        /// 键盘事件(控制txt_序列号,load一样)
        /// </summary>
        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Enter, Up and Down do nothing here except return focus to the
            // textbox at the end.
            switch (e.KeyCode)
            {
                #region Enter
                case Keys.Enter:
                    // If the text changed since the last query, TextChanged has cleared the flag,
                    // so this press queries instead of adding.
                    switch (_is可以添加)
                    {
                        case true:
                            btn_Ok.PerformClick();
                            break;
                        default:
                            reFresh();
                            break;
                    }
                    // Set after either branch, so the following Enter adds unless the text is
                    // edited again.
                    _is可以添加 = true;
                    break;
                #endregion
                #region Up
                case Keys.Up:
                    // Arrow keys pick the cell in the visible 批号 column, since 库存ID is hidden and
                    // cannot be the current cell.
                    switch (dgv_库存信息.CurrentCell == null)
                    {
                        case true:
                            // Returns without refocusing the textbox when the grid has no current
                            // cell.
                            return;
                        case false:
                            switch (dgv_库存信息.CurrentCell.RowIndex <= 0)
                            {
                                case true:
                                    // Marks the key as handled at the first or last row so the
                                    // arrow does not reach the textbox.
                                    e.Handled = true;
                                    break;
                                case false:
                                    // Moves the grid selection while focus stays in the textbox,
                                    // so the scanner can keep typing.
                                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex - 1].Cells["批号"];
                                    e.Handled = true;
                                    break;
                            }
                            break;
                    }
                    break;
                #endregion
                #region Down
                case Keys.Down:
                    switch (dgv_库存信息.CurrentCell == null)
                    {
                        case true:
                            return;
                        case false:
                            // Example with 3 rows: at RowIndex 2 the test 2 >= 2 holds, so the key
                            // is swallowed with no move; at RowIndex 1 the selection moves to row
                            // 2.
                            switch (dgv_库存信息.CurrentCell.RowIndex >= dgv_库存信息.Rows.Count - 1)
                            {
                                case true:
                                    e.Handled = true;
                                    break;
                                case false:
                                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex + 1].Cells["批号"];
                                    e.Handled = true;
                                    break;
                            }
                            break;
                    }
                    break;
                #endregion
            }
            // Enter and handled arrows end here; Up or Down with no current cell have already
            // returned.
            txt_序列号.Focus();
        }
        #endregion
        #region OK(添加记录,防止重复添加)
        /// <summary>
        /// OK(添加记录,防止重复添加)
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Focus goes back first so the next scan lands in the textbox even when OK was clicked
            // with the mouse.
            txt_序列号.Focus();
            #region 判断
            // Blank or whitespace-only input is rejected before any lookup.
            if (txt_序列号.Text.Trim() == "")
            {
                MessageBox.Show("请检查输入的条码!!!");
                return;
            }
            #endregion

            string ErrorString = "";

            // Each entry must match the input exactly. Surrounding spaces are not trimmed here.
            if (str已使用序列号 != "")
            {
                #region 防止已经选中的序列号重复添加
                // Example: with "A1,B2" the entries are A1 and B2, so input B2 stops at the second
                // entry and nothing is added.
                string[] str_Array = str已使用序列号.Split(new char[] { ',' });

                for (int i = 0; i < str_Array.Length; i++)
                {
                    switch (str_Array[i] != txt_序列号.Text)
                    {
                        case true:
                            break;
                        default:
                            MessageBox.Show("该序列号已添加,请查看再添加!");
                            return;
                    }
                }
                #endregion
            }

            #region 判断
            // Quotes are doubled so a serial that contains ' cannot end the filter literal.
            string Str_过滤语句 = "序列号文本='" + txt_序列号.Text.Replace("'", "''") + "'";
            // Chain stores with a positive LimitLibID only see serials in their own warehouse. A
            // value of 0 or less means no limit.
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID > 0)
            {
                Str_过滤语句 += " and 仓库ID = " + Frame.global_Set.LimitLibID;
            }
            // The serial is looked up again on OK because the text may have changed since the grid
            // was filled.
            Parameters.o_NowLib_serial oNowLib_serial = Parameters.biz_NowLib_serial.Query_oByCond(Str_过滤语句);
            // Null when no serial row matches, for example when the text was edited after the grid
            // was filled.
            if (oNowLib_serial == null)
            {
                txt_序列号.SelectAll();
                MessageBox.Show("序列号文本已变更，请查询确认该序列号!");
                return;
            }
            // No current row when the query found no lots, or after a successful add cleared the
            // grid.
            if (dgv_库存信息.CurrentRow == null)
            {
                MessageBox.Show("请选择库存记录!");
                return;
            }
            #endregion
            // The lot comes from the hidden 库存ID cell of the selected row, so the operator's row
            // choice decides which lot is passed with the serial.
            Parameters.o_NowLib oNowLib = Parameters.biz_NowLib.Query_oByID(dgv_库存信息.CurrentRow.Cells["库存ID"].Value.ToString());

            // The callback returns "" on success and an error text otherwise, which drives the
            // branch below.
            ErrorString = add_一行商品_通过序列号(oNowLib_serial, oNowLib);

            #region 添加成功后清空序列号输入框
            if (ErrorString == "")
            {
                txt_序列号.Text = "";
                // Clearing the grid makes the next serial go through a new query before anything
                // can be added.
                dgv_库存信息.DataSource = null;
            }
            else
            {
                // Selecting the text lets the next scan replace it instead of appending.
                txt_序列号.SelectAll();
                MessageBox.Show(ErrorString);
            }
            #endregion
        }
        #endregion


        /// <summary>
        /// Any edit, including a new scan, forces a new query before the next add.
        /// </summary>
        private void txt_序列号_TextChanged(object sender, EventArgs e)
        {
            _is可以添加 = false;
        }
        #region 刷新（查询）
        /// <summary>
        /// 刷新（查询）
        /// </summary>
        private void reFresh()
        {
            // The grid is cleared first, so a failed lookup leaves no stale rows for OK to add.
            dgv_库存信息.DataSource = null;
            Parameters.o_NowLib_serial o_NowLib_serial = null;
            DataSet ds = null;
            string Str_过滤语句 = "";
            #region 拼接查询字符串
            string Str_序列号条件 = "序列号文本=" + "'" + txt_序列号.Text.Replace("'", "''") + "'";
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID > 0)
            {
                Str_序列号条件 += " and 仓库ID = " + Frame.global_Set.LimitLibID;
            }
            #endregion

            // The first lookup finds the serial record, whose 商品ID, 仓库ID and 进价 build the lot
            // filter below.
            o_NowLib_serial = Parameters.biz_NowLib_serial.Query_oByCond(Str_序列号条件);
            if (o_NowLib_serial == null)
            {
                MessageBox.Show("序列号 " + txt_序列号.Text + " 无库存,不允许添加");
                return;
            }

            // Lots are matched on product and warehouse. With cost accounting on, the purchase
            // price must also match, so lots bought at other prices are left out.
            Str_过滤语句 = "商品ID=" + o_NowLib_serial.商品ID + " and 仓库ID=" + o_NowLib_serial.仓库ID;
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
            {
                Str_过滤语句 += " and 进价=" + o_NowLib_serial.进价.ToString();
            }
            // Only lots that still have normal quantity in stock are offered.
            Str_过滤语句 += " and 正常数量 > 0";

            // The second lookup returns the candidate lots that the grid binds to.
            ds = new Parameters.db_NowLib().get_序列号管理(Str_过滤语句);

            #region 显示
            // With no data set or no table the grid stays empty, and OK will then report that no
            // row is selected.
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            dgv_库存信息.DataSource = ds.Tables[0];

            // When this runs from the Enter handler, a successful add clears the textbox and
            // TextChanged resets the flag. The handler then sets it true again, and the next typed
            // character resets it.
            if (chk_自动添加.Checked && ds.Tables[0].Rows.Count == 1)
            {
                // With auto-add on and exactly one matching row, that row is added right away, with
                // no second Enter.
                btn_Ok.PerformClick();
            }
            #endregion

        }
        #endregion

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Clicking Query counts as a completed query, so the next Enter adds.
            _is可以添加 = true;
            // reFresh is called after the flag is set, so an auto-add inside it still runs
            // btn_Ok_Click's checks in full.
            reFresh();
        }

        private void chk_自动添加_CheckedChanged(object sender, EventArgs e)
        {
            // Writes 1 or 0, the same values Load reads back. Setting Checked in Load fires this
            // handler whenever the loaded value differs from the designer default, which saves
            // that same value again.
            if (!Frame.CommonX.SaveReg("Stock_POS", "Check", "用序列号选商品_自动添加", chk_自动添加.Checked ? 1 : 0))
            {
                MessageBox.Show("保存自动添加记录到注册表时出错!!!");
            }
        }


        #region 窗体内 组件定义
        private System.ComponentModel.IContainer components = null;
        private Frame.TextNumBox txt_序列号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Rows come from the DataTable set in reFresh; 库存ID is hidden and read by btn_Ok_Click.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.CheckBox chk_自动添加;

        /// <summary>
        /// The first argument is the serial record found by the fresh lookup in btn_Ok_Click, and
        /// the second is the lot chosen in the grid.
        /// </summary>
        public delegate string Add_一行商品_通过序列号(Parameters.o_NowLib_serial oNowLib_serial, Parameters.o_NowLib oNowLib);

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, and only when
            // it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_序列号 = new Frame.TextNumBox();
            this.dgv_库存信息 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.chk_自动添加 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存信息)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "取消";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 227);
            this.panel_Bottom.Size = new System.Drawing.Size(446, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(205, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(446, 40);
            // 
            // 
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(356, 0);
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(446, 40);
            this.lb_Caption.Text = "用序列号选商品";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_自动添加);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.txt_序列号);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dgv_库存信息);
            this.panel_Main.Size = new System.Drawing.Size(446, 271);
            // 
            // 
            // 
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.dgv_库存信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序列号, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_查询, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_自动添加, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "序列号:";
            // 
            // txt_序列号
            // 
            this.txt_序列号.allowDown = true;
            this.txt_序列号.allowEnter = true;
            this.txt_序列号.AllowNegative = true;
            this.txt_序列号.allowUp = true;
            // 
            // 
            // 
            this.txt_序列号.Border.Class = "TextBoxBorder";
            this.txt_序列号.DecimalPlaces = 0;
            this.txt_序列号.FocusHighlightEnabled = true;
            this.txt_序列号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_序列号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_序列号.Location = new System.Drawing.Point(64, 30);
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.Size = new System.Drawing.Size(218, 23);
            this.txt_序列号.TabIndex = 7;
            this.txt_序列号.TextChanged += new System.EventHandler(this.txt_序列号_TextChanged);
            this.txt_序列号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号_KeyDown);
            // 
            // dgv_库存信息
            // 
            this.dgv_库存信息.AllowUserToAddRows = false;
            this.dgv_库存信息.AllowUserToDeleteRows = false;
            this.dgv_库存信息.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_库存信息.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_库存信息.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_库存信息.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_库存信息.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_库存信息.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.批号,
            this.仓库,
            this.供应商});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_库存信息.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_库存信息.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_库存信息.Location = new System.Drawing.Point(17, 59);
            this.dgv_库存信息.MultiSelect = false;
            this.dgv_库存信息.Name = "dgv_库存信息";
            this.dgv_库存信息.ReadOnly = true;
            this.dgv_库存信息.RowHeadersWidth = 25;
            this.dgv_库存信息.RowTemplate.Height = 23;
            this.dgv_库存信息.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_库存信息.ShowCellToolTips = false;
            this.dgv_库存信息.Size = new System.Drawing.Size(408, 137);
            this.dgv_库存信息.TabIndex = 8;
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // 批号
            // 
            this.批号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            // 
            // 供应商
            // 
            this.供应商.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(299, 29);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(71, 24);
            this.btn_查询.TabIndex = 17;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // chk_自动添加
            // 
            this.chk_自动添加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chk_自动添加.AutoSize = true;
            this.chk_自动添加.Location = new System.Drawing.Point(14, 205);
            this.chk_自动添加.Name = "chk_自动添加";
            this.chk_自动添加.Size = new System.Drawing.Size(334, 18);
            this.chk_自动添加.TabIndex = 59;
            this.chk_自动添加.Text = "如果只匹配到一条记录设置为，读码后自动添加";
            this.chk_自动添加.UseVisualStyleBackColor = true;
            this.chk_自动添加.CheckedChanged += new System.EventHandler(this.chk_自动添加_CheckedChanged);
            // 
            // FrmD_用序列号选商品
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(446, 311);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_用序列号选商品";
            this.Text = "用序列号选商品";
            this.Load += new System.EventHandler(this.FrmD_用序列号选商品_Load);
            this.Shown += new System.EventHandler(this.FrmD_用序列号选商品_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存信息)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
