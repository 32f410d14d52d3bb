/*
 * Shows a dialog that lists order records from db_Piao_Out_Order, filtered by a date range, the
 * fixed '已审核' state and an optional customer, and lets the user pick one. On load, today's date
 * fills both ends of the range, the grid and filter panel are trimmed, and the first query runs.
 * The OK button, an Enter key press and a double-click on the grid all read the hidden 订单票ID cell
 * of the selected row and check it with Query_oByID. Only when that check passes does the dialog
 * close with OK, so a caller should read _strPiaoID after ShowDialog returns OK.
 */
using System.Windows.Forms; 
using System.Collections.Generic; 
using System; 
using Parameters; 

namespace Common
{
    public class FrmD_ChoosePiaoOutOrder : Frame.FrmBaseDialog
    {
        
        /// <summary>
        /// The type and state fields are set before InitializeComponent and before Load reads them.
        /// _strPiaoID starts as "" so a caller reading it after a cancel gets an empty string, not
        /// null.
        /// </summary>
        public FrmD_ChoosePiaoOutOrder( bool Is_允许选中已审核的票 )
        {
            _strPiaoType = Parameters.enm_PiaoKind.小票.ToString() ;
            _strPiaoState = Parameters.enm_PiaoState.已审核.ToString() ;
            
            InitializeComponent() ;

            this._strPiaoID = "" ;
        }
         
        private void FrmD_ChoosePiaoOut_Load( object sender, EventArgs e )
        {
            // With auto-generation off, only the designer columns appear, each bound through its
            // DataPropertyName.
            this.dgv_票 .AutoGenerateColumns = false ;

            this.dtp_日期._BeginDate = System.DateTime.Now.Date ;
            this.dtp_日期._EndDate = System.DateTime.Now.Date ;

            // The constructor sets _strPiaoState to this value, so this branch runs unless a
            // caller changes _strPiaoState before the form loads.
            if( this._strPiaoState == Parameters.enm_PiaoState.已审核.ToString() )
            { 
                this.dgv_票.Columns.Remove( this.操作员.Name ) ;
                this.dgv_票.Columns .Remove ( this.经办人.Name ) ;
                this.dgv_票.Columns.Remove( this.备注.Name ) ;
                this.panel_已收款 .Visible = false ;
            }

            this.RefreshData_Piao() ;
        }

         
        private void FrmD_ChoosePiaoOut_Shown( object sender, EventArgs e )
        {
            this.dgv_票.Focus() ;
        }
         
        /// <summary>
        /// Builds a filter text for SelectPiaoInfoByCond from the current date range and customer,
        /// then binds the result to the grid.
        /// </summary>
        private void RefreshData_Piao()
        {
            string sqlWhere = "" ;

            sqlWhere = "更改时间1 >= '" + this.dtp_日期._BeginDate.ToString( "yyyy-M-d" ) + "' AND " ;
            // "yyyy-M-d" writes month and day without leading zeros. Adding " 23:59:59" to the end
            // date means a range of one day runs from midnight to the last second of that day.
            sqlWhere += "更改时间1 <= '" + this.dtp_日期._EndDate.ToString( "yyyy-M-d" ) + " 23:59:59'" ;

            // This state filter is fixed and does not follow _strPiaoState.
            sqlWhere += " AND ( 状态 In ('已审核') )" ;

            if( this._oCustomer != null )
            { 
                // This clause is added only when a customer has been chosen, and the ID is
                // appended without quotes.
                sqlWhere += " AND 顾客ID = " + this._oCustomer.顾客ID ;
            }

            System.Data.DataSet ds = new Parameters.db_Piao_Out_Order().SelectPiaoInfoByCond( sqlWhere ) ;

            if( ds == null )
            { 
                // A null DataSet clears the grid. An empty table simply shows no rows.
                this.dgv_票.DataSource = null ;
            }
            else
            { 
                this.dgv_票.DataSource = ds.Tables [0] ;
            }
            this.dgv_票.Focus() ;
        }

         
        private void btn_Ok_Click( object sender, EventArgs e )
        {
            // MultiSelect is off and rows are selected whole, so SelectedRows[0] is the single
            // chosen row.
            if( this.dgv_票.RowCount < 1 )
            { 
                return ;
            }
            if( this.dgv_票.SelectedRows.Count < 1 )
            { 
                return ;
            }

            // The ID comes from the hidden 订单票ID column by name, so that column must stay in the
            // grid even though it is not shown.
            this._strPiaoID = this.dgv_票.SelectedRows [0].Cells [ "订单票ID" ].Value.ToString() ;

            Parameters.o_Piao_Out_Order oPiao = Parameters.biz_Piao_Out_Order.Query_oByID( this._strPiaoID ) ;

            if( oPiao == null )
            { 
                MessageBox.Show( "系统中没有订单票号为：" + this._strPiaoID ) ;
                return ;
            }

            // btn_Ok.DialogResult is None in the designer, so the dialog closes only here, after
            // the lookup succeeds.
            this.DialogResult = DialogResult.OK ;
            this.Close() ;
        }
         
        private void dgv_票_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Enter ) 
            { 
                // Enter goes through the OK click handler, so the same checks apply.
                this.btn_Ok.PerformClick() ;
            }
        }

         
        private void dgv_票_CellMouseDoubleClick( object sender, DataGridViewCellMouseEventArgs e )
        {
            this.btn_Ok.PerformClick() ;
        }

         
        private void btn_查询_Click( object sender, EventArgs e )
        {
            RefreshData_Piao() ;
        }

         
        private void btn_选择顾客_Click( object sender, EventArgs e )
        {
            FrmD_ChooseCustomer dlg ;

            // The button text holds the toggle state: "清除客户" means a customer is currently
            // selected. Neither branch refreshes the grid; the change takes effect on the next
            // query.
            if( this.btn_选择顾客.Text != "清除客户" )
            { 
                dlg = new FrmD_ChooseCustomer() ;
                dlg._Allow_添加顾客 = false ;

                if( dlg.ShowDialog() != DialogResult.OK )
                { 
                    return ;
                }

                this._oCustomer = dlg.oCustomer ;
                this.txt_顾客.Text = this._oCustomer.顾客名称 ;
                this.btn_选择顾客.Text = "清除客户" ;
            }
            else
            { 
                this.txt_顾客.Text = "" ;
                this._oCustomer = null ;
                this.btn_选择顾客.Text = "选择客户" ;
            }
        }

         
        private void txt_票号_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Enter ) 
            { 
                RefreshData_Piao() ;
            }
        }

         
        /// <summary>
        /// Runs the same checks as btn_Ok_Click. It fires for any double-click inside the grid as
        /// long as a row is selected.
        /// </summary>
        private void dgv_票_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            Parameters.o_Piao_Out_Order oPiao ;

            if( this.dgv_票.RowCount < 1 ) 
            { 
                return ;
            }
            if( this.dgv_票.SelectedRows.Count < 1 ) 
            { 
                return ;
            }

            this._strPiaoID = this.dgv_票.SelectedRows [0].Cells [ "订单票ID" ].Value.ToString() ;

            oPiao = Parameters.biz_Piao_Out_Order.Query_oByID( this._strPiaoID ) ;
            if( oPiao == null ) 
            { 
                MessageBox.Show( "系统中没有订单票号为：" + this._strPiaoID ) ;
                return ;
            }

            this.DialogResult = DialogResult.OK ;
            this.Close() ;
        }

         
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            { 
                components.Dispose();
            }
            base.Dispose( disposing ) ;
        }



        #region Windows 窗体设计器生成的代码
    
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel_已收款 = new DevComponents.DotNetBar.PanelEx();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.dtp_日期 = new Common.DateInterval();
            this.btn_选择顾客 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_已收款.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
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
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 443);
            this.panel_Bottom.Size = new System.Drawing.Size(834, 51);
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
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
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
            this.lb_Caption.Text = "小票";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_票);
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
            this.panel_Main.Controls.SetChildIndex(this.dgv_票, 0);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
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
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.btn_选择顾客.Text = "选择客户";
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
            this.labelX1.Text = "日期：";
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
            this.订单票ID,
            this.票号,
            this.单据号,
            this.顾客,
            this.品种数,
            this.操作员,
            this.备注,
            this.订单金额,
            this.经办人});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_票.Location = new System.Drawing.Point(0, 35);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.ShowCellToolTips = false;
            this.dgv_票.Size = new System.Drawing.Size(834, 408);
            this.dgv_票.TabIndex = 6;
            this.dgv_票.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_票_MouseDoubleClick);
            // 
            // 订单票ID
            // 
            this.订单票ID.DataPropertyName = "订单票ID";
            this.订单票ID.HeaderText = "订单票ID";
            this.订单票ID.Name = "订单票ID";
            this.订单票ID.ReadOnly = true;
            this.订单票ID.Visible = false;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            // 
            // 顾客
            // 
            this.顾客.DataPropertyName = "顾客";
            this.顾客.HeaderText = "顾客";
            this.顾客.Name = "顾客";
            this.顾客.ReadOnly = true;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // 订单金额
            // 
            this.订单金额.DataPropertyName = "订单金额";
            this.订单金额.HeaderText = "订单金额";
            this.订单金额.Name = "订单金额";
            this.订单金额.ReadOnly = true;
            // 
            // 经办人
            // 
            this.经办人.DataPropertyName = "经办人";
            this.经办人.HeaderText = "经办人";
            this.经办人.Name = "经办人";
            this.经办人.ReadOnly = true;
            // 
            // FrmD_ChoosePiaoOutOrder
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 541);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChoosePiaoOutOrder";
            this.Text = "选择出库单据";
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
            this.ResumeLayout(false);
        }
        #endregion
         
        private System.ComponentModel.IContainer components = null ;
        private DevComponents.DotNetBar.PanelEx panel_已收款 ; 
        private DateInterval dtp_日期 ;  
        private DevComponents.DotNetBar.ButtonX btn_查询 ; 
        private DevComponents.DotNetBar.LabelX labelX1 ;
        private DevComponents.DotNetBar.ButtonX btn_选择顾客 ;
        private Frame.MyControls.LableLine txt_顾客 ;
        private DevComponents.DotNetBar.LabelX labelX3 ; 
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票 ;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID ;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员 ;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经办人;
          
        /// <summary>
        /// Load compares _strPiaoState against the 已审核 value to decide whether to trim the grid and
        /// hide the filter panel.
        /// </summary>
        public string _strPiaoType ;     
        public string _strPiaoState ;    
        /// <summary>
        /// Holds the dialog's result. It is set from the selected row on each confirm attempt.
        /// </summary>
        public string _strPiaoID ;        
         
        /// <summary>
        /// When this is null, the query has no customer filter.
        /// </summary>
        private Parameters.o_Customer _oCustomer ;
    }    
}
