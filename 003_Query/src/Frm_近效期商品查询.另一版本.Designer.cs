using System;
using Frame;
using Common;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Models;
using BLL;
namespace Query
{
    partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textNum_near_days = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.superGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.GridColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColGoodsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColCommonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColProducter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridnearDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColIsUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColStorageCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColGoodsSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColLocationCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColUseful = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridCodeprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColRetailMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColIsble = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridColIsPch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textNum_day = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.invalid_money = new Common.MyComboBox();
            this.invalid_qty = new Common.MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbox_stock_state = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInput_end = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.dateTimeInput_start = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.label_pcsflag = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dept_combox = new Common.MyComboBox();
            this.tabStrip = new DevComponents.DotNetBar.TabStrip();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_end)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabStrip)).BeginInit();
            this.SuspendLayout();
            // 
            // textNum_near_days
            // 
            this.textNum_near_days.InputType = Frame.TextNumBox.enumInputType.integeric;
            this.textNum_near_days.Location = new System.Drawing.Point(476, 8);
            this.textNum_near_days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textNum_near_days.Name = "textNum_near_days";
            this.textNum_near_days.Size = new System.Drawing.Size(110, 26);
            this.textNum_near_days.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(589, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "天";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "查询结果";
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 71);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft YaHei", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1423, 476);
            this.tabControl1.TabIndex = 16;
            this.tabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabItem1});
            this.tabControl1.Text = "查询结果";
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.superGridControl);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1423, 443);
            this.tabControlPanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.TabItem = this.tabItem1;
            // 
            // superGridControl
            // 
            this.superGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl.Location = new System.Drawing.Point(1, 1);
            this.superGridControl.Name = "superGridControl";
            this.superGridControl.PrimaryGrid.AllowEdit = false;
            this.superGridControl.PrimaryGrid.EnableFiltering = true;
            this.superGridControl.PrimaryGrid.EnableWordWrap = false;
            this.superGridControl.PrimaryGrid.ShowTreeButtons = true;
            this.superGridControl.Size = new System.Drawing.Size(1421, 441);
            this.superGridControl.TabIndex = 0;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.tabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.tabControlPanel1.Controls.Add(this.dataGridView);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1423, 443);
            this.tabControlPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GridColId,
            this.GridColGoodsId,
            this.GridColCommonName,
            this.GridColProducter,
            this.GridColItemNo,
            this.GridColQty,
            this.GridColPrice,
            this.GridColDate,
            this.GridnearDays,
            this.GridColIsUse,
            this.GridColunit,
            this.GridColGoodsName,
            this.GridColStorageCode,
            this.GridColGoodsSpec,
            this.GridColBatchNo,
            this.GridColLocationCode,
            this.GridColUseful,
            this.GridCodeprice,
            this.GridColRetailMoney,
            this.GridColIsble,
            this.GridColIsPch});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(1, 1);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.RowHeadersWidth = 80;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(1421, 441);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.Sorted += new System.EventHandler(this.dataGridView_Sorted);
            // 
            // GridColId
            // 
            this.GridColId.DataPropertyName = "Rowid";
            this.GridColId.HeaderText = "GridColId";
            this.GridColId.Name = "GridColId";
            this.GridColId.ReadOnly = true;
            this.GridColId.Visible = false;
            // 
            // GridColGoodsId
            // 
            this.GridColGoodsId.DataPropertyName = "goods_id";
            this.GridColGoodsId.FillWeight = 120F;
            this.GridColGoodsId.HeaderText = "商品编码";
            this.GridColGoodsId.Name = "GridColGoodsId";
            this.GridColGoodsId.ReadOnly = true;
            // 
            // GridColCommonName
            // 
            this.GridColCommonName.DataPropertyName = "commonname";
            this.GridColCommonName.HeaderText = "商品通用名";
            this.GridColCommonName.Name = "GridColCommonName";
            this.GridColCommonName.ReadOnly = true;
            // 
            // GridColProducter
            // 
            this.GridColProducter.DataPropertyName = "producer";
            this.GridColProducter.HeaderText = "生产厂商";
            this.GridColProducter.Name = "GridColProducter";
            this.GridColProducter.ReadOnly = true;
            // 
            // GridColItemNo
            // 
            this.GridColItemNo.DataPropertyName = "item_no";
            this.GridColItemNo.HeaderText = "剩余批次";
            this.GridColItemNo.Name = "GridColItemNo";
            this.GridColItemNo.ReadOnly = true;
            // 
            // GridColQty
            // 
            this.GridColQty.DataPropertyName = "qty";
            this.GridColQty.HeaderText = "数量";
            this.GridColQty.Name = "GridColQty";
            this.GridColQty.ReadOnly = true;
            // 
            // GridColPrice
            // 
            this.GridColPrice.DataPropertyName = "purchase_price";
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.GridColPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridColPrice.HeaderText = "进价";
            this.GridColPrice.Name = "GridColPrice";
            this.GridColPrice.ReadOnly = true;
            this.GridColPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GridColDate
            // 
            this.GridColDate.DataPropertyName = "validate_date";
            this.GridColDate.HeaderText = "有效期";
            this.GridColDate.Name = "GridColDate";
            this.GridColDate.ReadOnly = true;
            // 
            // GridnearDays
            // 
            this.GridnearDays.DataPropertyName = "near_days";
            this.GridnearDays.HeaderText = "天数";
            this.GridnearDays.Name = "GridnearDays";
            this.GridnearDays.ReadOnly = true;
            // 
            // GridColIsUse
            // 
            this.GridColIsUse.DataPropertyName = "isuse";
            this.GridColIsUse.HeaderText = "启用";
            this.GridColIsUse.Name = "GridColIsUse";
            this.GridColIsUse.ReadOnly = true;
            // 
            // GridColunit
            // 
            this.GridColunit.DataPropertyName = "unit";
            this.GridColunit.HeaderText = "单位";
            this.GridColunit.Name = "GridColunit";
            this.GridColunit.ReadOnly = true;
            // 
            // GridColGoodsName
            // 
            this.GridColGoodsName.DataPropertyName = "goodsname";
            this.GridColGoodsName.HeaderText = "商品名称";
            this.GridColGoodsName.Name = "GridColGoodsName";
            this.GridColGoodsName.ReadOnly = true;
            // 
            // GridColStorageCode
            // 
            this.GridColStorageCode.DataPropertyName = "storagecode";
            this.GridColStorageCode.HeaderText = "仓库编码";
            this.GridColStorageCode.Name = "GridColStorageCode";
            this.GridColStorageCode.ReadOnly = true;
            // 
            // GridColGoodsSpec
            // 
            this.GridColGoodsSpec.DataPropertyName = "goods_spec";
            this.GridColGoodsSpec.HeaderText = "规格";
            this.GridColGoodsSpec.Name = "GridColGoodsSpec";
            this.GridColGoodsSpec.ReadOnly = true;
            // 
            // GridColBatchNo
            // 
            this.GridColBatchNo.DataPropertyName = "batch_no";
            this.GridColBatchNo.HeaderText = "批号";
            this.GridColBatchNo.Name = "GridColBatchNo";
            this.GridColBatchNo.ReadOnly = true;
            // 
            // GridColLocationCode
            // 
            this.GridColLocationCode.DataPropertyName = "location_code";
            this.GridColLocationCode.HeaderText = "货位编号";
            this.GridColLocationCode.Name = "GridColLocationCode";
            this.GridColLocationCode.ReadOnly = true;
            // 
            // GridColUseful
            // 
            this.GridColUseful.DataPropertyName = "usefuldays";
            this.GridColUseful.HeaderText = "物理效期";
            this.GridColUseful.Name = "GridColUseful";
            this.GridColUseful.ReadOnly = true;
            // 
            // GridCodeprice
            // 
            this.GridCodeprice.DataPropertyName = "retailmoney";
            this.GridCodeprice.HeaderText = "零售额";
            this.GridCodeprice.Name = "GridCodeprice";
            this.GridCodeprice.ReadOnly = true;
            // 
            // GridColRetailMoney
            // 
            this.GridColRetailMoney.DataPropertyName = "retailprice";
            this.GridColRetailMoney.HeaderText = "零售价";
            this.GridColRetailMoney.Name = "GridColRetailMoney";
            this.GridColRetailMoney.ReadOnly = true;
            // 
            // GridColIsble
            // 
            this.GridColIsble.DataPropertyName = "isble";
            this.GridColIsble.HeaderText = "停用";
            this.GridColIsble.Name = "GridColIsble";
            this.GridColIsble.ReadOnly = true;
            // 
            // GridColIsPch
            // 
            this.GridColIsPch.DataPropertyName = "isCheck";
            this.GridColIsPch.HeaderText = "品termsameId";
            this.GridColIsPch.Name = "GridColIsPch";
            this.GridColIsPch.ReadOnly = true;
            // 
            // textNum_day
            // 
            this.textNum_day.InputType = Frame.TextNumBox.enumInputType.integeric;
            this.textNum_day.Location = new System.Drawing.Point(245, 8);
            this.textNum_day.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textNum_day.Name = "textNum_day";
            this.textNum_day.Size = new System.Drawing.Size(110, 26);
            this.textNum_day.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(358, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "天";
            // 
            // invalid_money
            // 
            this.invalid_money.Add_Space = true;
            this.invalid_money.allowDown = false;
            this.invalid_money.allowEnter = true;
            this.invalid_money.allowUp = false;
            this.invalid_money.Ch_Color = System.Drawing.SystemColors.GradientActiveCaption;
            this.invalid_money.CloseToolTip = null;
            this.invalid_money.CloseToolTipText = null;
            this.invalid_money.ContentType = Common.EnumContentType.Money;
            this.invalid_money.DisplayMember = "Text";
            this.invalid_money.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.invalid_money.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.invalid_money.Ft_Color = System.Drawing.Color.Black;
            this.invalid_money.FormattingEnabled = true;
            this.invalid_money.ItemHeight = 15;
            this.invalid_money.Location = new System.Drawing.Point(917, 8);
            this.invalid_money.Name = "invalid_money";
            this.invalid_money.option = "";
            this.invalid_money.PinYin = "";
            this.invalid_money.Size = new System.Drawing.Size(112, 21);
            this.invalid_money.TabIndex = 15;
            // 
            // invalid_qty
            // 
            this.invalid_qty.Add_Space = false;
            this.invalid_qty.allowDown = false;
            this.invalid_qty.allowEnter = true;
            this.invalid_qty.allowUp = false;
            this.invalid_qty.CloseToolTip = null;
            this.invalid_qty.CloseToolTipText = null;
            this.invalid_qty.ContentType = Common.EnumContentType.Qty;
            this.invalid_qty.DisplayMember = "Text";
            this.invalid_qty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.invalid_qty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.invalid_qty.Ft_Color = System.Drawing.Color.Black;
            this.invalid_qty.FormattingEnabled = true;
            this.invalid_qty.ItemHeight = 15;
            this.invalid_qty.Location = new System.Drawing.Point(677, 8);
            this.invalid_qty.Name = "invalid_qty";
            this.invalid_qty.option = "";
            this.invalid_qty.PinYin = "";
            this.invalid_qty.Size = new System.Drawing.Size(98, 21);
            this.invalid_qty.TabIndex = 9;
            this.invalid_qty.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(796, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 15);
            this.label11.TabIndex = 45;
            this.label11.Text = "小于于等于库存金额";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(596, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 15);
            this.label10.TabIndex = 46;
            this.label10.Text = "小于于库存";
            // 
            // cbox_stock_state
            // 
            this.cbox_stock_state.DisplayMember = "Text";
            this.cbox_stock_state.FormattingEnabled = true;
            this.cbox_stock_state.ItemHeight = 15;
            this.cbox_stock_state.Items.AddRange(new object[] {
            this.comboItem1});
            this.cbox_stock_state.Location = new System.Drawing.Point(911, 39);
            this.cbox_stock_state.Name = "cbox_stock_state";
            this.cbox_stock_state.PopupWidth = 150;
            this.cbox_stock_state.Size = new System.Drawing.Size(120, 21);
            this.cbox_stock_state.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbox_stock_state.TabIndex = 51;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "全部";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(845, 41);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(64, 23);
            this.labelX6.TabIndex = 52;
            this.labelX6.Text = "状态查询";
            // 
            // dateTimeInput_end
            // 
            this.dateTimeInput_end.AllowEmptyState = false;
            // 
            // 
            // 
            this.dateTimeInput_end.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput_end.ButtonClear.Visible = true;
            // 
            // 
            // 
            this.dateTimeInput_end.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput_end.ButtonDropDown.Visible = true;
            this.dateTimeInput_end.CustomFormat = "yyyy-M-d";
            this.dateTimeInput_end.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.dateTimeInput_end.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateTimeInput_end.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInput_end.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dateTimeInput_end.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput_end.MonthCalendar.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeInput_end.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.dateTimeInput_end.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput_end.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dateTimeInput_end.MonthCalendar.CommandsBackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeInput_end.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.dateTimeInput_end.MonthCalendar.DisplayMonth = new System.DateTime(2008, 10, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.dateTimeInput_end.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput_end.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInput_end.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput_end.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dateTimeInput_end.MonthCalendar.NavigationBackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeInput_end.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.dateTimeInput_end.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput_end.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput_end.Name = "dateTimeInput_end";
            this.dateTimeInput_end.Size = new System.Drawing.Size(137, 25);
            this.dateTimeInput_end.TabIndex = 53;
            this.dateTimeInput_end.Tag = "dateTimeInput_end";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(754, 72);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(12, 23);
            this.labelX9.TabIndex = 54;
            this.labelX9.Text = "-";
            // 
            // dateTimeInput_start
            // 
            this.dateTimeInput_start.AllowEmptyState = false;
            // 
            // 
            // 
            this.dateTimeInput_start.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput_start.ButtonClear.Visible = true;
            // 
            // 
            // 
            this.dateTimeInput_start.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput_start.ButtonDropDown.Visible = true;
            this.dateTimeInput_start.CustomFormat = "yyyy-M-d";
            this.dateTimeInput_start.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateTimeInput_start.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInput_start.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dateTimeInput_start.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput_start.MonthCalendar.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeInput_start.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.dateTimeInput_start.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput_start.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dateTimeInput_start.MonthCalendar.CommandsBackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeInput_start.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.dateTimeInput_start.MonthCalendar.DisplayMonth = new System.DateTime(2008, 10, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.dateTimeInput_start.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput_start.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInput_start.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput_start.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dateTimeInput_start.MonthCalendar.NavigationBackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeInput_start.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.dateTimeInput_start.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput_start.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput_start.Name = "dateTimeInput_start";
            this.dateTimeInput_start.Size = new System.Drawing.Size(137, 25);
            this.dateTimeInput_start.TabIndex = 55;
            this.dateTimeInput_start.Tag = "dateTimeInput_start";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(680, 71);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(25, 23);
            this.labelX4.TabIndex = 56;
            this.labelX4.Text = "效期";
            // 
            // label_pcsflag
            // 
            this.label_pcsflag.AutoSize = true;
            this.label_pcsflag.Location = new System.Drawing.Point(18, 43);
            this.label_pcsflag.Name = "label_pcsflag";
            this.label_pcsflag.Size = new System.Drawing.Size(49, 15);
            this.label_pcsflag.TabIndex = 143;
            this.label_pcsflag.Text = "药品类";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 144;
            this.label1.Text = "科室：";
            // 
            // dept_combox
            // 
            this.dept_combox.Add_Space = false;
            this.dept_combox.allowDown = false;
            this.dept_combox.allowEnter = true;
            this.dept_combox.allowUp = false;
            this.dept_combox.Ch_Color = System.Drawing.SystemColors.GradientActiveCaption;
            this.dept_combox.CloseToolTip = null;
            this.dept_combox.CloseToolTipText = null;
            this.dept_combox.ContentType = Common.EnumContentType.Str;
            this.dept_combox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept_combox.DropDownHeight = 160;
            this.dept_combox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dept_combox.Ft_Color = System.Drawing.Color.Black;
            this.dept_combox.FormattingEnabled = true;
            this.dept_combox.ItemHeight = 15;
            this.dept_combox.Location = new System.Drawing.Point(82, 12);
            this.dept_combox.Name = "dept_combox";
            this.dept_combox.option = "";
            this.dept_combox.PinYin = "";
            this.dept_combox.Size = new System.Drawing.Size(124, 21);
            this.dept_combox.TabIndex = 141;
            this.dept_combox.Tag = "库房会计";
            // 
            // tabStrip
            // 
            this.tabStrip.ColorScheme.ColorAlignment = DevComponents.DotNetBar.ColorScheme.VisualStudio2008Colors.Max;
            this.tabStrip.ColorScheme.HorizontalColors.Start1Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabStrip.ColorScheme.HorizontalColors.Start1Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(196)))));
            this.tabStrip.ColorScheme.HorizontalColors.Start1Position = 0.6F;
            this.tabStrip.ColorScheme.HorizontalColors.Start2Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(212)))), ((int)(((byte)(126)))));
            this.tabStrip.ColorScheme.HorizontalColors.Start2Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(223)))), ((int)(((byte)(119)))));
            this.tabStrip.ColorScheme.HorizontalColors.Start2Position = 0.6F;
            this.tabStrip.ColorScheme.HorizontalColors.Window1Color = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(168)))), ((int)(((byte)(214)))));
            this.tabStrip.ColorScheme.HorizontalColors.Window1ColorPosition = 0.5F;
            this.tabStrip.ColorScheme.HorizontalColors.Window2Color = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(227)))), ((int)(((byte)(247)))));
            this.tabStrip.ColorScheme.HorizontalColors.Window2ColorPosition = 0.7F;
            this.tabStrip.ColorScheme.VerticalColors.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(180)))));
            this.tabStrip.ColorScheme.VerticalColors.OuterLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabStrip.ColorScheme.VerticalColors.Start1Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabStrip.ColorScheme.VerticalColors.Start1Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(197)))));
            this.tabStrip.ColorScheme.VerticalColors.Start1Position = 0.7F;
            this.tabStrip.ColorScheme.VerticalColors.Start2Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(211)))), ((int)(((byte)(120)))));
            this.tabStrip.ColorScheme.VerticalColors.Start2Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(222)))), ((int)(((byte)(128)))));
            this.tabStrip.ColorScheme.VerticalColors.Start2Position = 0.7F;
            this.tabStrip.ColorScheme.VerticalColors.Window1Color = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(168)))), ((int)(((byte)(214)))));
            this.tabStrip.ColorScheme.VerticalColors.Window1ColorPosition = 0.5F;
            this.tabStrip.ColorScheme.VerticalColors.Window2Color = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(247)))));
            this.tabStrip.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabStrip.Location = new System.Drawing.Point(1360, 0);
            this.tabStrip.Name = "tabStrip";
            this.tabStrip.Size = new System.Drawing.Size(63, 476);
            this.tabStrip.Stretch = true;
            this.tabStrip.TabIndex = 142;
            this.tabStrip.TabStripElement.Font = new System.Drawing.Font("宋体", 9F);
            this.tabStrip.Text = "tabStrip1";
            this.tabStrip.Visible = false;
            // 
            // Frm_近效期商品查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1423, 547);
            this.Controls.Add(this.tabStrip);
            this.Controls.Add(this.label_pcsflag);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dept_combox);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dateTimeInput_start);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.dateTimeInput_end);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.cbox_stock_state);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.invalid_money);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.invalid_qty);
            this.Controls.Add(this.textNum_near_days);
            this.Controls.Add(this.textNum_day);
            this.Controls.Add(this.tabControl1);
            this.Name = "Frm_近效期商品查询";
            this.RightManagementModuleName = "近效期商品查询";
            this.Text = "近效期商品查询";
            this.Load += new System.EventHandler(this.Frm_近效期商品查询_Load);
            this.Shown += new System.EventHandler(this.Frm_近效期商品查询_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_近效期商品查询_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_end)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabStrip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MyComboBox invalid_money;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox textNum_day;
        private Frame.TextNumBox textNum_near_days;
        private MyComboBox invalid_qty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbox_stock_state;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput_end;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput_start;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColGoodsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColCommonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColProducter;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColItemNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridnearDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColIsUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColGoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColStorageCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColGoodsSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColLocationCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColUseful;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridCodeprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColRetailMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColIsble;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridColIsPch;
        private System.Windows.Forms.Label label_pcsflag;
        private System.Windows.Forms.Label label1;
        private MyComboBox dept_combox;
        private DevComponents.DotNetBar.TabStrip tabStrip;

    }
}
