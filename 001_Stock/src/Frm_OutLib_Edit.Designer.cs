using Frame.MyControls;

namespace Stock
{
    partial class Frm_OutLib_Edit
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TopMenu = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsb_AddDefault = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintDialog = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExcel = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txb_PaperID = new Frame.MyControls.TxbSearch();
            this.daB_SupplierName = new DevComponents.DotNetBar.DropDownButton();
            this.tsbClose = new DevComponents.DotNetBar.ButtonX();
            this.cb_WorkProceduer = new System.Windows.Forms.Label();
            this.cmb_WorkProceduer = new DevComponents.DotNetBar.ButtonX();
            this.lab_Manage = new System.Windows.Forms.Label();
            this.txb_Manage = new System.Windows.Forms.TextBox();
            this.lab_HandlePerson = new System.Windows.Forms.Label();
            this.txb_HandlePerson = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txb_Remark2 = new System.Windows.Forms.TextBox();
            this.lablb_InflowDate = new Frame.MyControls.Labellb();
            this.lable1 = new Frame.MyControls.Lable();
            this.ss66 = new Frame.MyControls.LableLine();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgv_using = new Frame.MyControls.dgvInput();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.发料单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.物料编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.物料名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.发料数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实发数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.palPapers = new System.Windows.Forms.Panel();
            this.listPapers = new System.Windows.Forms.ListBox();
            this.palArrow = new System.Windows.Forms.Panel();
            this.btnDown = new DevComponents.DotNetBar.ButtonX();
            this.btnUp = new DevComponents.DotNetBar.ButtonX();
            this.txb_Producer_TMD = new Frame.MyControls.TxbSearch();
            this.lb3 = new System.Windows.Forms.Label();
            this.lable5 = new System.Windows.Forms.Label();
            this.pal1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.TopMenu.SuspendLayout();
            this.daB_SupplierName.SuspendLayout();
            this.dgv_using.SuspendLayout();
            this.palPapers.SuspendLayout();
            this.palArrow.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TopMenu);
            this.panel2.Controls.Add(this.daB_SupplierName);
            this.panel2.Controls.Add(this.tsbClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(997, 32);
            this.panel2.TabIndex = 167;
            // 
            // TopMenu
            // 
            this.TopMenu.BackColor = System.Drawing.Color.Transparent;
            this.TopMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.TopMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TopMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsb_AddDefault,
            this.tsbSave,
            this.tsbPrintDialog,
            this.tsbExcel});
            this.TopMenu.Location = new System.Drawing.Point(0, 4);
            this.TopMenu.Name = "TopMenu";
            this.TopMenu.Padding = new System.Windows.Forms.Padding(7, 0, 1, 0);
            this.TopMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.TopMenu.Size = new System.Drawing.Size(225, 27);
            this.TopMenu.TabIndex = 116;
            this.TopMenu.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.AutoToolTip = false;
            this.tsbAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsbAdd.Image = global::Stock.Properties.Resources.Add;
            this.tsbAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(36, 24);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Visible = false;
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsb_AddDefault
            // 
            this.tsb_AddDefault.AutoToolTip = false;
            this.tsb_AddDefault.BackColor = System.Drawing.Color.Transparent;
            this.tsb_AddDefault.Image = global::Stock.Properties.Resources.默认;
            this.tsb_AddDefault.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_AddDefault.Name = "tsb_AddDefault";
            this.tsb_AddDefault.Size = new System.Drawing.Size(60, 24);
            this.tsb_AddDefault.Text = "新增默认";
            this.tsb_AddDefault.Visible = false;
            this.tsb_AddDefault.Click += new System.EventHandler(this.tsb_AddDefault_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.AutoToolTip = false;
            this.tsbSave.BackColor = System.Drawing.Color.Transparent;
            this.tsbSave.Image = ((System.Drawing.Image)(global::Stock.Properties.Resources.保存));
            this.tsbSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(36, 24);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbPrintDialog
            // 
            this.tsbPrintDialog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbPrintPreview});
            this.tsbPrintDialog.Image = global::Stock.Properties.Resources.打印;
            this.tsbPrintDialog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrintDialog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintDialog.Name = "tsbPrintDialog";
            this.tsbPrintDialog.Size = new System.Drawing.Size(52, 24);
            this.tsbPrintDialog.Text = "打印";
            this.tsbPrintDialog.ToolTipText = "打印";
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = ((System.Drawing.Image)(global::Stock.Properties.Resources.打印));
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(112, 22);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Visible = false;
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbPrintPreview
            // 
            this.tsbPrintPreview.Image = global::Stock.Properties.Resources.打印;
            this.tsbPrintPreview.Name = "tsbPrintPreview";
            this.tsbPrintPreview.Size = new System.Drawing.Size(112, 22);
            this.tsbPrintPreview.Text = "打印预览";
            this.tsbPrintPreview.Click += new System.EventHandler(this.tsbPrintPreview_Click);
            // 
            // tsbExcel
            // 
            this.tsbExcel.BackColor = System.Drawing.Color.Transparent;
            this.tsbExcel.Image = global::Stock.Properties.Resources.Excel;
            this.tsbExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExcel.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbExcel.Name = "tsbExcel";
            this.tsbExcel.Size = new System.Drawing.Size(36, 24);
            this.tsbExcel.Text = "Excel";
            this.tsbExcel.Click += new System.EventHandler(this.tsbExcel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 199;
            this.label1.Text = "出库单";
            // 
            // txb_PaperID
            // 
            this.txb_PaperID.ExcuteKeyD = false;
            this.txb_PaperID.fa_sr = null;
            this.txb_PaperID.Location = new System.Drawing.Point(60, 48);
            this.txb_PaperID.Name = "txb_PaperID";
            this.txb_PaperID.Size = new System.Drawing.Size(187, 21);
            this.txb_PaperID.TabIndex = 198;
            this.txb_PaperID.TxbDD = null;
            this.txb_PaperID.txtBoxTextChanged += new System.EventHandler(this.txb_PaperID_txtBoxTextChanged);
            // 
            // daB_SupplierName
            // 
            this.daB_SupplierName.Arrow = DevComponents.DotNetBar.eArrowDirection.Up;
            this.daB_SupplierName.BackColor = System.Drawing.Color.Transparent;
            this.daB_SupplierName.ColorScheme.HotFont = System.Drawing.Color.White;
            this.daB_SupplierName.ColorScheme.PressedFont = System.Drawing.Color.White;
            this.daB_SupplierName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.daB_SupplierName.DisabledBackColor = System.Drawing.Color.Empty;
            this.daB_SupplierName.DisabledBackColor2 = System.Drawing.Color.Empty;
            this.daB_SupplierName.DropDownControl = this.dgv_using;
            this.daB_SupplierName.Image = global::Stock.Properties.Resources.DropDown;
            this.daB_SupplierName.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.daB_SupplierName.ImageFixedSize = new System.Drawing.Size(13, 13);
            this.daB_SupplierName.ImageScaling = true;
            this.daB_SupplierName.ImageTextSpacing = 5;
            this.daB_SupplierName.Name = "daB_SupplierName";
            this.daB_SupplierName.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.daB_SupplierName.ShowSubItems = false;
            this.daB_SupplierName.Tooltip = "右单击菜单";
            this.daB_SupplierName.Symbol = "57682";
            this.daB_SupplierName.SymbolAlignment = DevComponents.DotNetBar.eSymbolAlignment.Near;
            this.daB_SupplierName.SymbolColor = System.Drawing.Color.Empty;
            this.daB_SupplierName.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.daB_SupplierName.SymbolSize = 10F;
            this.daB_SupplierName.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // tsbClose
            // 
            this.tsbClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.tsbClose.FocusCuesEnabled = false;
            this.tsbClose.HotTrackingGraphics = true;
            this.tsbClose.Image = ((System.Drawing.Image)(global::Stock.Properties.Resources.关闭窗口));
            this.tsbClose.ImageMouseOver = ((System.Drawing.Image)(global::Stock.Properties.Resources.关闭_HOT));
            this.tsbClose.ImageScaling = DevComponents.DotNetBar.eButtonImageScaling.DockOnly;
            this.tsbClose.Location = new System.Drawing.Point(937, 0);
            this.tsbClose.MouseOverTooltip = "关闭";
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.PopupUsesStandardScrollBars = false;
            this.tsbClose.Size = new System.Drawing.Size(30, 30);
            this.tsbClose.SubItemsExpandWidth = 1;
            this.tsbClose.Symbol = "";
            this.tsbClose.SymbolAlignment = DevComponents.DotNetBar.eSymbolAlignment.Near;
            this.tsbClose.SymbolFilled = true;
            this.tsbClose.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.tsbClose.SymbolSize = 20F;
            this.tsbClose.TabIndex = 202;
            this.tsbClose.Text = "✖";
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // cb_WorkProceduer
            // 
            this.cb_WorkProceduer.AutoSize = true;
            this.cb_WorkProceduer.Location = new System.Drawing.Point(559, 53);
            this.cb_WorkProceduer.Name = "cb_WorkProceduer";
            this.cb_WorkProceduer.Size = new System.Drawing.Size(29, 12);
            this.cb_WorkProceduer.TabIndex = 219;
            this.cb_WorkProceduer.Text = "站别";
            // 
            // cmb_WorkProceduer
            // 
            this.cmb_WorkProceduer.Arrow = DevComponents.DotNetBar.eArrowDirection.Up;
            this.cmb_WorkProceduer.BackColor = System.Drawing.Color.Transparent;
            this.cmb_WorkProceduer.ColorScheme.HotFont = System.Drawing.Color.White;
            this.cmb_WorkProceduer.ColorScheme.PressedFont = System.Drawing.Color.White;
            this.cmb_WorkProceduer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_WorkProceduer.DisabledBackColor = System.Drawing.Color.Empty;
            this.cmb_WorkProceduer.DisabledBackColor2 = System.Drawing.Color.Empty;
            this.cmb_WorkProceduer.Image = global::Stock.Properties.Resources.DropDown;
            this.cmb_WorkProceduer.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmb_WorkProceduer.ImageFixedSize = new System.Drawing.Size(13, 13);
            this.cmb_WorkProceduer.ImageScaling = true;
            this.cmb_WorkProceduer.ImageTextSpacing = 5;
            this.cmb_WorkProceduer.Location = new System.Drawing.Point(606, 48);
            this.cmb_WorkProceduer.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.cmb_WorkProceduer.Name = "cmb_WorkProceduer";
            this.cmb_WorkProceduer.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.cmb_WorkProceduer.ShowSubItems = false;
            this.cmb_WorkProceduer.Tooltip = "右单击菜单";
            this.cmb_WorkProceduer.Size = new System.Drawing.Size(168, 22);
            this.cmb_WorkProceduer.Symbol = "57682";
            this.cmb_WorkProceduer.SymbolAlignment = DevComponents.DotNetBar.eSymbolAlignment.Near;
            this.cmb_WorkProceduer.SymbolColor = System.Drawing.Color.Empty;
            this.cmb_WorkProceduer.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.cmb_WorkProceduer.SymbolSize = 10F;
            this.cmb_WorkProceduer.TabIndex = 218;
            this.cmb_WorkProceduer.Text = "SMT";
            this.cmb_WorkProceduer.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // lab_Manage
            // 
            this.lab_Manage.AutoSize = true;
            this.lab_Manage.Location = new System.Drawing.Point(20, 532);
            this.lab_Manage.Name = "lab_Manage";
            this.lab_Manage.Size = new System.Drawing.Size(41, 12);
            this.lab_Manage.TabIndex = 214;
            this.lab_Manage.Text = "保管员";
            // 
            // txb_Manage
            // 
            this.txb_Manage.BackColor = System.Drawing.Color.White;
            this.txb_Manage.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txb_Manage.Location = new System.Drawing.Point(60, 528);
            this.txb_Manage.Name = "txb_Manage";
            this.txb_Manage.ReadOnly = true;
            this.txb_Manage.Size = new System.Drawing.Size(185, 21);
            this.txb_Manage.TabIndex = 215;
            // 
            // lab_HandlePerson
            // 
            this.lab_HandlePerson.AutoSize = true;
            this.lab_HandlePerson.Location = new System.Drawing.Point(299, 531);
            this.lab_HandlePerson.Name = "lab_HandlePerson";
            this.lab_HandlePerson.Size = new System.Drawing.Size(29, 12);
            this.lab_HandlePerson.TabIndex = 216;
            this.lab_HandlePerson.Text = "领料";
            // 
            // txb_HandlePerson
            // 
            this.txb_HandlePerson.BackColor = System.Drawing.Color.White;
            this.txb_HandlePerson.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txb_HandlePerson.Location = new System.Drawing.Point(338, 527);
            this.txb_HandlePerson.Name = "txb_HandlePerson";
            this.txb_HandlePerson.ReadOnly = true;
            this.txb_HandlePerson.Size = new System.Drawing.Size(185, 21);
            this.txb_HandlePerson.TabIndex = 217;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 560);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 204;
            this.label4.Text = "备注：";
            // 
            // txb_Remark2
            // 
            this.txb_Remark2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F);
            this.txb_Remark2.Location = new System.Drawing.Point(15, 575);
            this.txb_Remark2.Multiline = true;
            this.txb_Remark2.Name = "txb_Remark2";
            this.txb_Remark2.Size = new System.Drawing.Size(968, 42);
            this.txb_Remark2.TabIndex = 203;
            // 
            // lablb_InflowDate
            // 
            this.lablb_InflowDate.BackColor = System.Drawing.Color.Transparent;
            this.lablb_InflowDate.Location = new System.Drawing.Point(795, 46);
            this.lablb_InflowDate.Name = "lablb_InflowDate";
            this.lablb_InflowDate.Size = new System.Drawing.Size(177, 27);
            this.lablb_InflowDate.TabIndex = 211;
            this.lablb_InflowDate.TheText = null;
            // 
            // lable1
            // 
            this.lable1.BackColor = System.Drawing.Color.Transparent;
            this.lable1.Location = new System.Drawing.Point(741, 46);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(51, 27);
            this.lable1.TabIndex = 212;
            this.lable1.TheText = "出库日期";
            // 
            // ss66
            // 
            this.ss66.BackColor = System.Drawing.Color.Transparent;
            this.ss66.LineColor = System.Drawing.Color.Blue;
            this.ss66.Location = new System.Drawing.Point(12, 45);
            this.ss66.Name = "ss66";
            this.ss66.P_ForceEndX = -1;
            this.ss66.P_ForceStartX = -1;
            this.ss66.Size = new System.Drawing.Size(959, 31);
            this.ss66.TabIndex = 221;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(60, 82);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(152, 35);
            this.panel3.TabIndex = 227;
            // 
            // dgv_using
            // 
            this.dgv_using.AllowDrop = true;
            this.dgv_using.AllowUserToOrderColumns = true;
            this.dgv_using.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgv_using.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_using.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_using.ColumnHeadersHeight = 25;
            this.dgv_using.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_using.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.批号,
            this.发料单号,
            this.物料编码,
            this.物料名称,
            this.规格,
            this.发料数量,
            this.实发数,
            this.备注,
            this.Delete});
            this.dgv_using.Location = new System.Drawing.Point(22, 115);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_using.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_using.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgv_using.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dgv_using.Location = new System.Drawing.Point(22, 115);
            this.dgv_using.MultiSelect = false;
            this.dgv_using.Name = "dgv_using";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_using.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_using.RowHeadersWidth = 20;
            this.dgv_using.RowTemplate.Height = 25;
            this.dgv_using.ShowCellToolTips = false;
            this.dgv_using.Size = new System.Drawing.Size(963, 417);
            this.dgv_using.TabIndex = 228;
            this.dgv_using.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_using_CellEndEdit);
            this.dgv_using.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_using_CellEnter);
            this.dgv_using.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_using_CellLeave);
            this.dgv_using.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_using_CellMouseDown);
            this.dgv_using.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_using_CellMouseUp);
            this.dgv_using.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_using_CellValidated);
            this.dgv_using.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_using_CellValidating);
            this.dgv_using.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_using_CellValueChanged);
            this.dgv_using.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_using_ColumnWidthChanged);
            this.dgv_using.CurrentCellChanged += new System.EventHandler(this.dgv_using_CurrentCellChanged);
            this.dgv_using.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_using_DataError);
            this.dgv_using.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_using_EditingControlShowing);
            this.dgv_using.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgv_using_RowsAdded);
            this.dgv_using.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_using_Scroll);
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "BatchNumber";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            // 
            // 发料单号
            // 
            this.发料单号.DataPropertyName = "OutLibID";
            this.发料单号.HeaderText = "发料单号";
            this.发料单号.MaxInputLength = 17;
            this.发料单号.Name = "发料单号";
            this.发料单号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.发料单号.Width = 130;
            // 
            // 物料编码
            // 
            this.物料编码.DataPropertyName = "MTLID";
            this.物料编码.HeaderText = "物料编码";
            this.物料编码.MaxInputLength = 18;
            this.物料编码.Name = "物料编码";
            this.物料编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.物料编码.Width = 180;
            // 
            // 物料名称
            // 
            this.物料名称.DataPropertyName = "MtlName";
            this.物料名称.HeaderText = "物料名称";
            this.物料名称.MaxInputLength = 50;
            this.物料名称.Name = "物料名称";
            this.物料名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.物料名称.Width = 130;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "Specification";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 发料数量
            // 
            this.发料数量.DataPropertyName = "QTY";
            this.发料数量.HeaderText = "发料数量";
            this.发料数量.Name = "发料数量";
            this.发料数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.发料数量.Width = 80;
            // 
            // 实发数
            // 
            this.实发数.DataPropertyName = "RealQTY";
            this.实发数.HeaderText = "实发数";
            this.实发数.Name = "实发数";
            this.实发数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.实发数.Width = 80;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "Remarks";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Delete
            // 
            this.Delete.DataPropertyName = "Delete";
            this.Delete.HeaderText = "删除";
            this.Delete.Name = "Delete";
            // 
            // palPapers
            // 
            this.palPapers.Controls.Add(this.listPapers);
            this.palPapers.Controls.Add(this.palArrow);
            this.palPapers.Dock = System.Windows.Forms.DockStyle.Right;
            this.palPapers.Location = new System.Drawing.Point(305, 0);
            this.palPapers.Name = "palPapers";
            this.palPapers.Size = new System.Drawing.Size(112, 139);
            this.palPapers.TabIndex = 255;
            // 
            // listPapers
            // 
            this.listPapers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listPapers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPapers.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8F);
            this.listPapers.FormattingEnabled = true;
            this.listPapers.ItemHeight = 17;
            this.listPapers.Location = new System.Drawing.Point(0, 40);
            this.listPapers.Name = "listPapers";
            this.listPapers.Size = new System.Drawing.Size(112, 99);
            this.listPapers.TabIndex = 257;
            this.listPapers.Click += new System.EventHandler(this.listPapers_Click);
            // 
            // palArrow
            // 
            this.palArrow.Controls.Add(this.btnDown);
            this.palArrow.Controls.Add(this.btnUp);
            this.palArrow.Dock = System.Windows.Forms.DockStyle.Top;
            this.palArrow.Location = new System.Drawing.Point(0, 0);
            this.palArrow.Name = "palArrow";
            this.palArrow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.palArrow.Size = new System.Drawing.Size(112, 40);
            this.palArrow.TabIndex = 255;
            // 
            // btnDown
            // 
            this.btnDown.AutoSizeSymbol = true;
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDown.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDown.Location = new System.Drawing.Point(0, 36);
            this.btnDown.Name = "btnDown";
            this.btnDown.PopupUsesStandardScrollBars = false;
            this.btnDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDown.Size = new System.Drawing.Size(115, 23);
            this.btnDown.Symbol = "";
            this.btnDown.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnDown.SymbolSize = 10F;
            this.btnDown.TabIndex = 49;
            this.btnDown.Text = "   ▼";
            this.btnDown.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnDown.Tooltip = "选择";
            // 
            // btnUp
            // 
            this.btnUp.AutoSizeSymbol = true;
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnUp.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8F);
            this.btnUp.Location = new System.Drawing.Point(3, 7);
            this.btnUp.Name = "btnUp";
            this.btnUp.PopupUsesStandardScrollBars = false;
            this.btnUp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnUp.Size = new System.Drawing.Size(110, 23);
            this.btnUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUp.Symbol = "";
            this.btnUp.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnUp.SymbolSize = 10F;
            this.btnUp.TabIndex = 48;
            this.btnUp.Text = "▲   ";
            this.btnUp.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnUp.Tooltip = "隐藏";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // txb_Producer_TMD
            // 
            this.txb_Producer_TMD.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txb_Producer_TMD.ExcuteKeyD = false;
            this.txb_Producer_TMD.fa_sr = null;
            TableNameAndFieldName tableNameAndFieldName1 = new TableNameAndFieldName();
            tableNameAndFieldName1.Key = (string)global::Stock.Properties.Resources.ResourceManager.GetObject("\u00A0\u00A0\u00A0\r\n\u0005\u0000");
            tableNameAndFieldName1.Value = global::Stock.Properties.Resources.ResourceManager.GetString("_000");
            TableNameAndFieldName tableNameAndFieldName2 = new TableNameAndFieldName();
            tableNameAndFieldName2.Key = global::Stock.Properties.Resources.ResourceManager.GetString("_001");
            tableNameAndFieldName2.Value = global::Stock.Properties.Resources.ResourceManager.GetString("_002");
            TableNameAndFieldName tableNameAndFieldName3 = new TableNameAndFieldName();
            tableNameAndFieldName3.Key = global::Stock.Properties.Resources.ResourceManager.GetString("_003");
            tableNameAndFieldName3.Value = global::Stock.Properties.Resources.ResourceManager.GetString("_004");
            this.txb_Producer_TMD.Group_KeyAndValue = new TableNameAndFieldName[] {
        tableNameAndFieldName1,
        tableNameAndFieldName2,
        tableNameAndFieldName3};
            this.txb_Producer_TMD.Location = new System.Drawing.Point(60, 82);
            this.txb_Producer_TMD.Name = "txb_Producer_TMD";
            this.txb_Producer_TMD.Size = new System.Drawing.Size(152, 27);
            this.txb_Producer_TMD.TabIndex = 223;
            this.txb_Producer_TMD.TxbDD = null;
            this.txb_Producer_TMD.txtBoxTextChanged += new System.EventHandler(this.txb_Producer_TMD_txtBoxTextChanged);
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Location = new System.Drawing.Point(18, 94);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(41, 12);
            this.lb3.TabIndex = 5;
            this.lb3.Text = "批  号";
            // 
            // lable5
            // 
            this.lable5.AutoSize = true;
            this.lable5.Location = new System.Drawing.Point(322, 53);
            this.lable5.Name = "lable5";
            this.lable5.Size = new System.Drawing.Size(53, 12);
            this.lable5.TabIndex = 243;
            this.lable5.Text = "供应商：";
            // 
            // Frm_LibEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(997, 627);
            this.Controls.Add(this.lable5);
            this.Controls.Add(this.lb3);
            this.Controls.Add(this.txb_Producer_TMD);
            this.Controls.Add(this.cb_WorkProceduer);
            this.Controls.Add(this.cmb_WorkProceduer);
            this.Controls.Add(this.dgv_using);
            this.Controls.Add(this.palPapers);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ss66);
            this.Controls.Add(this.lab_Manage);
            this.Controls.Add(this.txb_Manage);
            this.Controls.Add(this.lab_HandlePerson);
            this.Controls.Add(this.txb_HandlePerson);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txb_Remark2);
            this.Controls.Add(this.lablb_InflowDate);
            this.Controls.Add(this.lable1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txb_PaperID);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Movable = true;
            this.Name = "Frm_LibEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TheContentHight = 735;
            this.TheContentWidth = 997;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_LibEdit_FormClosing);
            this.Text = "Frm_OutLib_Edit";
            this.Load += new System.EventHandler(this.Frm_LibEdit_Load);
            this.panel2.ResumeLayout(false);
            this.TopMenu.ResumeLayout(false);
            this.TopMenu.PerformLayout();
            this.daB_SupplierName.ResumeLayout(false);
            this.dgv_using.ResumeLayout(false);
            this.palPapers.ResumeLayout(false);
            this.palArrow.ResumeLayout(false);
            this.pal1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip TopMenu;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSplitButton tsbPrintDialog;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint;
        private System.Windows.Forms.ToolStripMenuItem tsbPrintPreview;
        private System.Windows.Forms.ToolStripButton tsbExcel;
        private System.Windows.Forms.Label lable5;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.TxbSearch txb_PaperID;
        private Frame.MyControls.Labellb lablb_InflowDate;
        private Frame.MyControls.Lable lable1;
        private DevComponents.DotNetBar.ButtonX tsbClose;
        private System.Windows.Forms.Label cb_WorkProceduer;
        private DevComponents.DotNetBar.ButtonX cmb_WorkProceduer;
        private System.Windows.Forms.Label lab_Manage;
        private System.Windows.Forms.TextBox txb_Manage;
        private System.Windows.Forms.Label lab_HandlePerson;
        private System.Windows.Forms.TextBox txb_HandlePerson;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txb_Remark2;
        private Frame.MyControls.LableLine ss66;
        private System.Windows.Forms.ToolStripButton tsb_AddDefault;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.DropDownButton daB_SupplierName;
        public Frame.MyControls.dgvInput dgv_using;
        private System.Windows.Forms.Panel palPapers;
        private System.Windows.Forms.ListBox listPapers;
        private System.Windows.Forms.Panel palArrow;
        private DevComponents.DotNetBar.ButtonX btnDown;
        private DevComponents.DotNetBar.ButtonX btnUp;
        private Frame.MyControls.TxbSearch txb_Producer_TMD;
        private System.Windows.Forms.Label lb3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 发料单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 物料编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 物料名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 发料数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实发数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
    }
}
