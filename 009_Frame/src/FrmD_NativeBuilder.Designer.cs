using System;
using System.Runtime.CompilerServices;

namespace Frame
{
	partial class FrmD_NativeBuilder
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel1;

		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_step;

		private DevComponents.DotNetBar.ButtonX btn_menu编辑;

		private System.Windows.Forms.Panel panel5;

		private System.Windows.Forms.Label label11;

		private System.Windows.Forms.Panel panel2;

		private DevComponents.DotNetBar.ButtonX btn_add;

		private DevComponents.DotNetBar.ButtonX btn_update;

		private DevComponents.DotNetBar.ButtonX btn_del;

		private System.Windows.Forms.Label lb_统计;

		public DevComponents.DotNetBar.Controls.ComboBoxEx cb_menu;

		private System.Windows.Forms.DataGridViewTextBoxColumn 步聚类型;

		private System.Windows.Forms.DataGridViewTextBoxColumn 窗口标题;

		private System.Windows.Forms.DataGridViewTextBoxColumn 控件名称;

		private System.Windows.Forms.DataGridViewTextBoxColumn 显示信息;

		private System.Windows.Forms.DataGridViewTextBoxColumn 显示时长;

		private System.Windows.Forms.DataGridViewTextBoxColumn 赋值属性;

		private System.Windows.Forms.DataGridViewTextBoxColumn 赋值;

		private System.Windows.Forms.DataGridViewTextBoxColumn 事件类型;

		private System.Windows.Forms.DataGridViewTextBoxColumn 控件类型;

		private System.Windows.Forms.DataGridViewTextBoxColumn 打开新窗口;

		private System.Windows.Forms.DataGridViewTextBoxColumn 窗口类名;

		private System.Windows.Forms.DataGridViewTextBoxColumn 列名;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				((System.IDisposable)components).Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			panel1 = new System.Windows.Forms.Panel();
			dgv_step = new DevComponents.DotNetBar.Controls.DataGridViewX();
			btn_menu编辑 = new DevComponents.DotNetBar.ButtonX();
			panel5 = new System.Windows.Forms.Panel();
			cb_menu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			label11 = new System.Windows.Forms.Label();
			panel2 = new System.Windows.Forms.Panel();
			lb_统计 = new System.Windows.Forms.Label();
			btn_del = new DevComponents.DotNetBar.ButtonX();
			btn_update = new DevComponents.DotNetBar.ButtonX();
			btn_add = new DevComponents.DotNetBar.ButtonX();
			步聚类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			窗口标题 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			控件名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			显示信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			显示时长 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			赋值属性 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			赋值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			事件类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			控件类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			打开新窗口 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			窗口类名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			列名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			panel_Close.SuspendLayout();
			panel_Top.SuspendLayout();
			panel_Main.SuspendLayout();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgv_step).BeginInit();
			panel5.SuspendLayout();
			panel2.SuspendLayout();
			SuspendLayout();
			panel_Close.Location = new System.Drawing.Point(390, 0);
			panel_Top.Size = new System.Drawing.Size(514, 40);
			panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panel_Top.Style.GradientAngle = 90;
			panel_Main.Controls.Add(panel1);
			panel_Main.Controls.Add(panel2);
			panel_Main.Controls.Add(panel5);
			panel_Main.Size = new System.Drawing.Size(514, 236);
			panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			panel_Main.Style.GradientAngle = 90;
			lb_Caption.Size = new System.Drawing.Size(514, 40);
			panel1.Controls.Add(dgv_step);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(0, 33);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(514, 170);
			panel1.TabIndex = 0;
			dgv_step.AllowUserToAddRows = false;
			dgv_step.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			dgv_step.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dgv_step.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dgv_step.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgv_step.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[12]
			{
				步聚类型,
				窗口标题,
				控件名称,
				显示信息,
				显示时长,
				赋值属性,
				赋值,
				事件类型,
				控件类型,
				打开新窗口,
				窗口类名,
				列名
			});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dgv_step.DefaultCellStyle = dataGridViewCellStyle3;
			dgv_step.Dock = System.Windows.Forms.DockStyle.Fill;
			dgv_step.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			dgv_step.HighlightSelectedColumnHeaders = false;
			dgv_step.Location = new System.Drawing.Point(0, 0);
			dgv_step.MultiSelect = false;
			dgv_step.Name = "dgv_step";
			dgv_step.ReadOnly = true;
			dgv_step.RowHeadersVisible = false;
			dgv_step.RowHeadersWidth = 25;
			dgv_step.RowTemplate.Height = 23;
			dgv_step.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgv_step.ShowCellToolTips = false;
			dgv_step.Size = new System.Drawing.Size(514, 170);
			dgv_step.TabIndex = 105;
			dgv_step.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_step_CellDoubleClick);
			btn_menu编辑.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_menu编辑.Location = new System.Drawing.Point(248, 4);
			btn_menu编辑.Name = "btn_menu编辑";
			btn_menu编辑.Size = new System.Drawing.Size(52, 26);
			btn_menu编辑.TabIndex = 87;
			btn_menu编辑.Text = "菜单编辑";
			btn_menu编辑.Click += new System.EventHandler(btn_menu编辑_Click);
			panel5.Controls.Add(cb_menu);
			panel5.Controls.Add(label11);
			panel5.Controls.Add(btn_menu编辑);
			panel5.Dock = System.Windows.Forms.DockStyle.Top;
			panel5.Location = new System.Drawing.Point(0, 0);
			panel5.Name = "panel5";
			panel5.Size = new System.Drawing.Size(514, 33);
			panel5.TabIndex = 2;
			cb_menu.DisplayMember = "Text";
			cb_menu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			cb_menu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cb_menu.FormattingEnabled = true;
			cb_menu.ItemHeight = 17;
			cb_menu.Location = new System.Drawing.Point(63, 6);
			cb_menu.Name = "cb_menu";
			cb_menu.Size = new System.Drawing.Size(169, 23);
			cb_menu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			cb_menu.TabIndex = 91;
			cb_menu.SelectedIndexChanged += new System.EventHandler(cb_menu_SelectedIndexChanged);
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(12, 10);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(35, 14);
			label11.TabIndex = 90;
			label11.Text = "菜单：";
			panel2.Controls.Add(lb_统计);
			panel2.Controls.Add(btn_del);
			panel2.Controls.Add(btn_update);
			panel2.Controls.Add(btn_add);
			panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			panel2.Location = new System.Drawing.Point(0, 203);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(514, 33);
			panel2.TabIndex = 3;
			lb_统计.AutoSize = true;
			lb_统计.Location = new System.Drawing.Point(12, 10);
			lb_统计.Name = "lb_统计";
			lb_统计.Size = new System.Drawing.Size(56, 14);
			lb_统计.TabIndex = 91;
			lb_统计.Text = "共有配置步骤项";
			btn_del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_del.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btn_del.Location = new System.Drawing.Point(453, 3);
			btn_del.Name = "btn_del";
			btn_del.Size = new System.Drawing.Size(52, 26);
			btn_del.TabIndex = 90;
			btn_del.Text = "删除";
			btn_del.Click += new System.EventHandler(btn_del_Click);
			btn_update.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_update.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btn_update.Location = new System.Drawing.Point(393, 3);
			btn_update.Name = "btn_update";
			btn_update.Size = new System.Drawing.Size(52, 26);
			btn_update.TabIndex = 89;
			btn_update.Text = "修改";
			btn_update.Click += new System.EventHandler(btn_update_Click);
			btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btn_add.Location = new System.Drawing.Point(333, 3);
			btn_add.Name = "btn_add";
			btn_add.Size = new System.Drawing.Size(52, 26);
			btn_add.TabIndex = 88;
			btn_add.Text = "添加";
			btn_add.Click += new System.EventHandler(btn_add_Click);
			步聚类型.DataPropertyName = "moudle_formTitle";
			步聚类型.HeaderText = "步聚类型";
			步聚类型.Name = "步聚类型";
			步聚类型.ReadOnly = true;
			窗口标题.DataPropertyName = "frmTitle";
			窗口标题.HeaderText = "窗口标题";
			窗口标题.Name = "窗口标题";
			窗口标题.ReadOnly = true;
			控件名称.DataPropertyName = "controlName";
			控件名称.HeaderText = "控件名称";
			控件名称.Name = "控件名称";
			控件名称.ReadOnly = true;
			显示信息.DataPropertyName = "caption";
			显示信息.HeaderText = "显示信息";
			显示信息.Name = "显示信息";
			显示信息.ReadOnly = true;
			显示信息.Width = 130;
			显示时长.DataPropertyName = "viewTime";
			显示时长.HeaderText = "显示时长";
			显示时长.Name = "显示时长";
			显示时长.ReadOnly = true;
			赋值属性.DataPropertyName = "setKey";
			赋值属性.HeaderText = "赋值属性";
			赋值属性.Name = "赋值属性";
			赋值属性.ReadOnly = true;
			赋值.DataPropertyName = "setValue";
			赋值.HeaderText = "赋值";
			赋值.Name = "赋值";
			赋值.ReadOnly = true;
			事件类型.DataPropertyName = "eventType";
			事件类型.HeaderText = "事件类型";
			事件类型.Name = "事件类型";
			事件类型.ReadOnly = true;
			控件类型.DataPropertyName = "controlType";
			控件类型.HeaderText = "控件类型";
			控件类型.Name = "控件类型";
			控件类型.ReadOnly = true;
			打开新窗口.DataPropertyName = "newFrmTitle";
			打开新窗口.HeaderText = "打开新窗口";
			打开新窗口.Name = "打开新窗口";
			打开新窗口.ReadOnly = true;
			窗口类名.DataPropertyName = "newFrmClassName";
			窗口类名.HeaderText = "窗口类名";
			窗口类名.Name = "窗口类名";
			窗口类名.ReadOnly = true;
			列名.DataPropertyName = "columnName";
			列名.HeaderText = "列名";
			列名.Name = "列名";
			列名.ReadOnly = true;
			ClientSize = new System.Drawing.Size(514, 276);
			Location = new System.Drawing.Point(0, 0);
			Name = "FrmD_NativeBuilder";
			Text = "UI命令设置";
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(FrmD_NativeBuilder_FormClosed);
			Load += new System.EventHandler(FrmD_NativeBuilder_Load);
			panel_Close.ResumeLayout(false);
			panel_Top.ResumeLayout(false);
			panel_Top.PerformLayout();
			panel_Main.ResumeLayout(false);
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dgv_step).EndInit();
			panel5.ResumeLayout(false);
			panel5.PerformLayout();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			ResumeLayout(false);
		}
	}
}
