namespace Query
{
    partial class FrmQ_费用曲线图
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Windows 窗体设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_费用曲线图));
            this.plPayGrid = new DevComponents.DotNetBar.PanelEx();
            this.dateInterval1 = new Common.DateInterval();
            this.gp_1 = new AxgrproLib.AxGridppReport();
            this.gp_2 = new AxgrproLib.AxGridppReport();
            this.gp_3 = new AxgrproLib.AxGridppReport();
            this.gp_1Label = new System.Windows.Forms.Label();
            this.gp_2Label = new System.Windows.Forms.Label();
            this.gp_3Label = new System.Windows.Forms.Label();
            this.plPayGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gp_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp_3)).BeginInit();
            this.tabDetailControl.TabPages[0].SuspendLayout();
            this.tabDetailControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_除主表之外其他表格数据
            // 
            this.dgv_除主表之外其他表格数据.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dgv_除主表之外其他表格数据.Paint += new System.Windows.Forms.PaintEventHandler(this.dgv_除主表之外其他表格数据_Paint);
            // 
            // tabDetailControl
            // 
            this.tabDetailControl.SelectedTabFont = null;
            // 
            // TabDetail
            // 
            this.TabDetail.Click += new System.EventHandler(this.TabDetail_Click);
            this.TabDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(200)))));
            // 
            // plPayGrid
            // 
            this.plPayGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.plPayGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.plPayGrid.Controls.Add(this.dateInterval1);
            this.plPayGrid.Controls.Add(this.gp_3Label);
            this.plPayGrid.Controls.Add(this.gp_2Label);
            this.plPayGrid.Controls.Add(this.gp_1Label);
            this.plPayGrid.Controls.Add(this.gp_3);
            this.plPayGrid.Controls.Add(this.gp_2);
            this.plPayGrid.Controls.Add(this.gp_1);
            this.plPayGrid.Location = new System.Drawing.Point(0, 26);
            this.plPayGrid.Name = "plPayGrid";
            this.plPayGrid.Size = new System.Drawing.Size(885, 462);
            this.plPayGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plPayGrid.Style.BackColor1.Color = System.Drawing.Color.White;
            this.plPayGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plPayGrid.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.plPayGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.plPayGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plPayGrid.Style.GradientAngle = 90;
            this.plPayGrid.TabIndex = 62;
            // 
            // dateInterval1
            // 
            this.dateInterval1._BeginDate = new System.DateTime(((long)(0)));
            this.dateInterval1._CurrentDate = System.DateTime.Today;
            this.dateInterval1._EndDate = System.DateTime.Today;
            this.dateInterval1._IsHorizontal = true;
            this.dateInterval1.BackColor = System.Drawing.Color.Transparent;
            this.dateInterval1.Location = new System.Drawing.Point(0, 3);
            this.dateInterval1.Name = "dateInterval1";
            this.dateInterval1.Size = new System.Drawing.Size(448, 24);
            this.dateInterval1.TabIndex = 62;
            // 
            // gp_1
            // 
            this.gp_1.Enabled = true;
            this.gp_1.Location = new System.Drawing.Point(0, 33);
            this.gp_1.Name = "gp_1";
            this.gp_1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("gp_1.OcxState")));
            this.gp_1.Size = new System.Drawing.Size(456, 423);
            this.gp_1.TabIndex = 6;
            // 
            // gp_2
            // 
            this.gp_2.Enabled = true;
            this.gp_2.Location = new System.Drawing.Point(450, 33);
            this.gp_2.Name = "gp_2";
            this.gp_2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("gp_2.OcxState")));
            this.gp_2.Size = new System.Drawing.Size(437, 423);
            this.gp_2.TabIndex = 7;
            // 
            // gp_3
            // 
            this.gp_3.Enabled = true;
            this.gp_3.Location = new System.Drawing.Point(0, 0);
            this.gp_3.Name = "gp_3";
            this.gp_3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("gp_3.OcxState")));
            this.gp_3.Size = new System.Drawing.Size(390, 36);
            this.gp_3.TabIndex = 11;
            this.gp_3.Visible = false;
            // 
            // gp_1Label
            // 
            this.gp_1Label.BackColor = System.Drawing.Color.Gainsboro;
            this.gp_1Label.Location = new System.Drawing.Point(0, 33);
            this.gp_1Label.Name = "gp_1Label";
            this.gp_1Label.Size = new System.Drawing.Size(456, 23);
            this.gp_1Label.TabIndex = 68;
            this.gp_1Label.Text = "财政结构曲线";
            this.gp_1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gp_2Label
            // 
            this.gp_2Label.BackColor = System.Drawing.Color.Gainsboro;
            this.gp_2Label.Location = new System.Drawing.Point(450, 33);
            this.gp_2Label.Name = "gp_2Label";
            this.gp_2Label.Size = new System.Drawing.Size(437, 23);
            this.gp_2Label.TabIndex = 69;
            this.gp_2Label.Text = "中央转移支付曲线";
            this.gp_2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gp_3Label
            // 
            this.gp_3Label.BackColor = System.Drawing.Color.Gainsboro;
            this.gp_3Label.Location = new System.Drawing.Point(-1, 38);
            this.gp_3Label.Name = "gp_3Label";
            this.gp_3Label.Size = new System.Drawing.Size(892, 23);
            this.gp_3Label.TabIndex = 70;
            this.gp_3Label.Text = "全区县市区财政支出情况";
            this.gp_3Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gp_3Label.Visible = false;
            // 
            // FrmQ_费用曲线图
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 495);
            this.Controls.Add(this.plPayGrid);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmQ_费用曲线图";
            this.Text = "费用曲线图";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Frm_MouseDown);
            this.Controls.SetChildIndex(this.FrameInfoPanel2, 0);
            this.Controls.SetChildIndex(this.plPayGrid, 0);
            this.plPayGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gp_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gp_3)).EndInit();
            this.tabDetailControl.TabPages[0].ResumeLayout(false);
            this.tabDetailControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx plPayGrid;
        private AxgrproLib.AxGridppReport gp_1;
        private AxgrproLib.AxGridppReport gp_2;
        private AxgrproLib.AxGridppReport gp_3;
        private Common.DateInterval dateInterval1;
        private System.Windows.Forms.Label gp_3Label;
        private System.Windows.Forms.Label gp_2Label;
        private System.Windows.Forms.Label gp_1Label;
    }
}
