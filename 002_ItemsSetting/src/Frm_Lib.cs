/*
 * Shows warehouse records in a read-only grid and lets the user add, modify or delete them. On
 * load and after each successful action, RefreshData reloads all records from biz_Lib and rebuilds
 * the grid rows by hand. Add and Modification open FrmD_InputLib with operator type "N" or "U" and
 * refresh unless the dialog returns Cancel. Each record is found again through its ID, which is
 * stored in a hidden grid column.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms; 
using DevComponents.DotNetBar; 
using DevComponents.DotNetBar.Controls; 
namespace ItemsSetting { 
	public class Frm_Lib : Frame.FrmBaseFrame { 
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
		private DevComponents.DotNetBar.ButtonX btn_删除;
		private DevComponents.DotNetBar.ButtonX btn_修改;
		private DevComponents.DotNetBar.ButtonX btn_新增;
		private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
		private System.Windows.Forms.DataGridViewImageColumn 仓库图片;
		private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
		private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
		private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
		/// <summary>
		/// Joined with "ID" this forms the cell key "仓库ID", so the ID column's Name must keep
		/// matching it.
		/// </summary>
		private string _strObjectName = "仓库";
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
			this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
			this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
			this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.仓库图片 = new System.Windows.Forms.DataGridViewImageColumn();
			this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel_Top.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(642, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(519, 0);
			this.panel_Close.Size = new System.Drawing.Size(123, 40);
			// 
			// btn_Close
			// 
			this.btn_Close.Size = new System.Drawing.Size(115, 26);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(642, 40);
			this.lb_Caption.Text = "仓库设置";
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.btn_删除);
			this.panel_Main.Controls.Add(this.dgv_Main);
			this.panel_Main.Controls.Add(this.btn_修改);
			this.panel_Main.Controls.Add(this.btn_新增);
			this.panel_Main.Size = new System.Drawing.Size(642, 283);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			// 
			// btn_删除
			// 
			this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_删除.Location = new System.Drawing.Point(526, 64);
			this.btn_删除.Name = "btn_删除";
			this.btn_删除.Size = new System.Drawing.Size(100, 23);
			this.btn_删除.TabIndex = 29;
			this.btn_删除.Text = "删除";
			this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
			// 
			// btn_修改
			// 
			this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_修改.Location = new System.Drawing.Point(526, 35);
			this.btn_修改.Name = "btn_修改";
			this.btn_修改.Size = new System.Drawing.Size(100, 23);
			this.btn_修改.TabIndex = 29;
			this.btn_修改.Text = "修改";
			this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
			// 
			// btn_新增
			// 
			this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_新增.Location = new System.Drawing.Point(526, 6);
			this.btn_新增.Name = "btn_新增";
			this.btn_新增.Size = new System.Drawing.Size(100, 23);
			this.btn_新增.TabIndex = 29;
			this.btn_新增.Text = "新增";
			this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
			// 
			// dgv_Main
			// 
			this.dgv_Main.AllowUserToAddRows = false;
			this.dgv_Main.AllowUserToDeleteRows = false;
			this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.仓库ID,
			this.仓库图片,
			this.仓库名称,
			this.已停用,
			this.备注});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dgv_Main.Location = new System.Drawing.Point(12, 6);
			this.dgv_Main.MultiSelect = false;
			this.dgv_Main.Name = "dgv_Main";
			this.dgv_Main.ReadOnly = true;
			this.dgv_Main.RowHeadersWidth = 25;
			this.dgv_Main.RowTemplate.Height = 50;
			this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_Main.Size = new System.Drawing.Size(500, 265);
			this.dgv_Main.TabIndex = 1;
			this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
			// 
			// 仓库ID
			// 
			this.仓库ID.DataPropertyName = "仓库ID";
			this.仓库ID.HeaderText = "仓库ID";
			this.仓库ID.Name = "仓库ID";
			this.仓库ID.ReadOnly = true;
			this.仓库ID.Visible = false;
			// 
			// 仓库图片
			// 
			this.仓库图片.HeaderText = "仓库图片";
			this.仓库图片.Name = "仓库图片";
			this.仓库图片.ReadOnly = true;
			this.仓库图片.Width = 70;
			// 
			// 仓库名称
			// 
			this.仓库名称.DataPropertyName = "仓库名称";
			this.仓库名称.HeaderText = "仓库名称";
			this.仓库名称.Name = "仓库名称";
			this.仓库名称.ReadOnly = true;
			this.仓库名称.Width = 200;
			// 
			// 已停用
			// 
			this.已停用.DataPropertyName = "已停用";
			this.已停用.HeaderText = "已停用";
			this.已停用.Name = "已停用";
			this.已停用.ReadOnly = true;
			this.已停用.Width = 60;
			// 
			// 备注
			// 
			this.备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.备注.DataPropertyName = "备注";
			this.备注.HeaderText = "备注";
			this.备注.Name = "备注";
			this.备注.ReadOnly = true;
			// 
			// Frm_Lib
			// 
			this.ClientSize = new System.Drawing.Size(642, 323);
			this.Font = new System.Drawing.Font("宋体", 10.5F);
			this.Name = "Frm_Lib";
			this.Text = "仓库设置";
			this.Load += new System.EventHandler(this.FrmQ_Lib_Load);
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
			this.ResumeLayout(false);
		}
		public Frm_Lib() { 
			InitializeComponent(); 
		} 
		private void FrmQ_Lib_Load(object sender, EventArgs e) { 
			// With auto generation off, RefreshData fills only the five designed columns,
			// addressed by column Name.
			dgv_Main.AutoGenerateColumns = false; 
			this.RefreshData(); 
		} 
		private void btn_查询_Click(object sender, EventArgs e) { 
			this.RefreshData(); 
		} 
		private void btn_新增_Click(object sender, EventArgs e) { 
			Add(false); 
		} 
		/// <summary>
		/// With IsCopyNew false, o stays null and the dialog receives no record; with true, it
		/// receives the selected row's record.
		/// </summary>
		private void Add(bool IsCopyNew) {
			Parameters.o_Lib o = null;
			string _ss = "";
			if (IsCopyNew) {
				if (dgv_Main.RowCount < 1) return; 
				if (dgv_Main.SelectedRows.Count >= 1){
					_ss = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
				}
				else {
					return; 
				}
				o = Parameters.biz_Lib.Query_oByID(_ss);
				if (o==null) {
					MessageBox.Show("新增" + _strObjectName + "成功！"); 
					return;
				}
			}
			Common.FrmD_InputLib frm = new Common.FrmD_InputLib();
			frm._oLib = o;
			frm._strOperatorType = "N";
			// Any result other than Cancel reloads the grid.
			if (frm.ShowDialog() == DialogResult.Cancel) { 
				return; 
			} 
			this.RefreshData(); 
		} 
		private void btn_修改_Click(object sender, EventArgs e) { 
			Modification(); 
		} 
		private void Modification() { 
			if (dgv_Main.RowCount < 1) return; 
			Parameters.o_Lib o = null; 
			if (dgv_Main.SelectedRows.Count >= 1){
				// MultiSelect is off, so SelectedRows[0] is the only selected row.
				string _ss = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString(); 
				o = Parameters.biz_Lib.Query_oByID(_ss);
			}
			else {
				return; 
			}
			if (o == null) {
				MessageBox.Show("新增" + _strObjectName + "成功！"); 
				return;
			}
			Common.FrmD_InputLib frm = new Common.FrmD_InputLib();
			frm._oLib = o;
			frm._strOperatorType = "U";
			if (frm.ShowDialog() == DialogResult.Cancel) { 
				return; 
			} 
			this.RefreshData(); 
		} 
		private void btn_删除_Click(object sender, EventArgs e) { 
			if (dgv_Main.RowCount < 1) return; 
			string _ss =""; 
			string _s1 =""; 
			if (dgv_Main.SelectedRows.Count >= 1){
				_ss = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString(); 
				// A non-empty string from is_删除仓库 is shown and blocks deletion; an empty string
				// lets the confirmation proceed.
				_s1 = Parameters.biz_Lib.is_删除仓库(Frame.DataType.strToInt(_ss));
				if (_s1 != "") {
					MessageBox.Show(_s1);
					return;
				}
				if (MessageBox.Show("确认删除" + _strObjectName + dgv_Main.SelectedRows[0].Cells["仓库名称"].Value.ToString() + "吗？", "删除提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return; 
				if (Parameters.biz_Lib.Delete(_ss)) { 
					this.RefreshData();
				} 
				else {
					MessageBox.Show("删除失败");
				}
			} 
		} 
		/// <summary>
		/// A null result, a null array and an empty array each just clear the grid and return.
		/// </summary>
		private void RefreshData() { 
			Parameters.os_Lib os = Parameters.biz_Lib.QueryAll(); 
			if (os == null) {
				dgv_Main.Rows.Clear();
				return;
			}
			if (os.objs == null) {
				dgv_Main.Rows.Clear();
				return;
			}
			if (os.objs.Length <= 0) {
				dgv_Main.Rows.Clear();
				return;
			}
			dgv_Main.Rows.Clear(); 
			Parameters.o_Lib o;
			int k=0,i=0;
			Parameters.o_Lib[] objs = os.objs; 
			for (i = 0; i < objs.Length; i++) { 
				o = objs[i];
				k = dgv_Main.Rows.Add(); 
				dgv_Main.Rows[k].Cells["仓库ID"].Value = o.仓库ID;
				// A flag of 1 shows "已停用"; any other value, for example 0, shows "正在使用".
				dgv_Main.Rows[k].Cells["已停用"].Value = o.已停用 == 1 ? "已停用" : "正在使用";  
				dgv_Main.Rows[k].Cells["仓库图片"].Value = Common.CommonBiz.GetImageResource(o.图片编号);
				dgv_Main.Rows[k].Cells["仓库名称"].Value = o.仓库名称;
				dgv_Main.Rows[k].Cells["备注"].Value = o.备注; 
			}
		} 
		#region dgv_Main 
		/// <summary>
		/// Acts on the selected row, not on e.RowIndex.
		/// </summary>
		private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { 
			Modification(); 
		} 
		#endregion 
	} 
} 
