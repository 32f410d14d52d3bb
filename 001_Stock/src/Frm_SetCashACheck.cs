/*
 * Lists records from biz_SetJiFen.QueryAll in a read-only grid and lets the user add, edit or
 * delete them. Adding and editing open FrmD_InputJiFen in "新增" or "修改" mode. Deleting goes through
 * biz_SetJiFen.删除积分兑现商品. Edit and delete both read the key from the hidden 设置ID column of the
 * selected row. After each dialog that is not cancelled, and after each delete that succeeds,
 * RefreshData reloads the whole grid.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 积分兑换方式资料
    /// </summary>
    public class Frm_SetCashACheck : FrmBaseFrame
    {
        #region 构造
        public Frm_SetCashACheck()
        {
            InitializeComponent();       
      
           
        }
        #endregion


        #region 窗口事件
        //窗口载入
        private void Frm_SetCashACheck_Load(object sender, EventArgs e)
        {
            // The columns come from the designer and bind by DataPropertyName; with auto
            // generation off, the grid does not add one column per property of the bound objects.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();
        } 
       
        //新增
        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_InputJiFen frmProF = new FrmD_InputJiFen();
            frmProF._strOperatorType = "新增";
            // A Cancel result means nothing was saved, so the reload is skipped; any other result
            // reloads the grid.
            if (frmProF.ShowDialog() == DialogResult.Cancel)
                return;
            RefreshData();
       
        }
        //修改
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        private void Modification()
        {
            // Both guards return quietly when the grid is empty or nothing is selected. Because
            // MultiSelect is false, SelectedRows[0] is the single chosen row.
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)            
                return;
            
            string strID = dgv_Main.SelectedRows[0].Cells["设置ID"].Value.ToString();           
            FrmD_InputJiFen frmProF = new FrmD_InputJiFen();
            frmProF._strOperatorType = "修改";
            // The dialog gets the record fetched again by its ID instead of the object bound to
            // the grid row.
            frmProF._oSetJiFen = biz_SetJiFen.Query_oByID(strID);
            if (frmProF.ShowDialog() == DialogResult.Cancel)
                return;

            RefreshData();
        }
        //删除
        private void btn_删除_Click(object sender, EventArgs e)
        {
  
            if (dgv_Main.RowCount > 0 && dgv_Main.SelectedRows.Count > 0)//获取选中行数量。
            {
                string strID = dgv_Main.SelectedRows[0].Cells["设置ID"].Value.ToString();

                // The confirmation comes after the key is read, so choosing Cancel leaves both the
                // data and the grid unchanged.
                if (MessageBox.Show("确定要删除此条信息吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;


                int iID = Frame.DataType.strToInt(Frame.DataType.string_from_obj(strID));
                string strResult = biz_SetJiFen.删除积分兑现商品(iID);
                // A non-empty result is shown to the user as a message, and the grid is not
                // refreshed in that case.
                if (strResult != "")
                {
                    MessageBox.Show(strResult);
                    return;
                }
                RefreshData();
            }


        }
        #endregion


        #region 自定义函数

        void RefreshData()
        {

            // A null set, a null array and a zero-length array all clear DataSource. This means
            // rows removed by the last delete do not stay on screen.
            os_SetJiFen os = biz_SetJiFen.QueryAll();
            if (os == null)
            {
                dgv_Main.DataSource = null;
                return;
            }
            if (os.objs == null)
            {
                dgv_Main.DataSource = null;
                return;
            }
            if (os.objs.Length <= 0)
            {
                dgv_Main.DataSource = null;
                return;
            }

            // The grid binds straight to the array, and the designer columns pick the fields they
            // show by DataPropertyName.
            dgv_Main.DataSource = os.objs;
        }
        #endregion

        /// <summary>
        /// Double-clicking any cell follows the same path as the 修改 button.
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.设置ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.兑现商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.兑现商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.消耗积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.一级分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.二级分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(14, 8);
            this.btn_Close.Size = new System.Drawing.Size(100, 25);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(514, 0);
            this.panel_Close.Size = new System.Drawing.Size(128, 40);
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
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Size = new System.Drawing.Size(642, 283);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.设置ID,
            this.兑现商品ID,
            this.兑现商品,
            this.消耗积分,
            this.品名,
            this.品牌,
            this.规格,
            this.单位,
            this.一级分类,
            this.二级分类,
            this.折扣分类,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(500, 265);
            this.dgv_Main.TabIndex = 9;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 设置ID
            // 
            this.设置ID.DataPropertyName = "设置ID";
            this.设置ID.HeaderText = "设置ID";
            this.设置ID.Name = "设置ID";
            this.设置ID.ReadOnly = true;
            this.设置ID.Visible = false;
            // 
            // 兑现商品ID
            // 
            this.兑现商品ID.DataPropertyName = "";
            this.兑现商品ID.HeaderText = "";
            this.兑现商品ID.Name = "";
            this.兑现商品ID.ReadOnly = true;
            this.兑现商品ID.Visible = false;
            // 
            // 兑现商品
            // 
            this.兑现商品.DataPropertyName = "";
            this.兑现商品.HeaderText = "";
            this.兑现商品.Name = "";
            this.兑现商品.ReadOnly = true;
            this.兑现商品.Width = 200;
            // 
            // 消耗积分
            // 
            this.消耗积分.DataPropertyName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "";
            this.消耗积分.DefaultCellStyle = dataGridViewCellStyle3;
            this.消耗积分.HeaderText = "";
            this.消耗积分.Name = "";
            this.消耗积分.ReadOnly = true;
            this.消耗积分.Width = 70;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "";
            this.品名.HeaderText = "";
            this.品名.Name = "";
            this.品名.ReadOnly = true;
            this.品名.Visible = false;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "";
            this.品牌.HeaderText = "";
            this.品牌.Name = "";
            this.品牌.ReadOnly = true;
            this.品牌.Visible = false;
            this.品牌.Width = 55;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "";
            this.规格.HeaderText = "";
            this.规格.Name = "";
            this.规格.ReadOnly = true;
            this.规格.Visible = false;
            this.规格.Width = 55;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "";
            this.单位.HeaderText = "";
            this.单位.Name = "";
            this.单位.ReadOnly = true;
            this.单位.Visible = false;
            this.单位.Width = 55;
            // 
            // 一级分类
            // 
            this.一级分类.DataPropertyName = "";
            this.一级分类.HeaderText = "";
            this.一级分类.Name = "";
            this.一级分类.ReadOnly = true;
            this.一级分类.Visible = false;
            this.一级分类.Width = 70;
            // 
            // 二级分类
            // 
            this.二级分类.DataPropertyName = "";
            this.二级分类.HeaderText = "";
            this.二级分类.Name = "";
            this.二级分类.ReadOnly = true;
            this.二级分类.Visible = false;
            this.二级分类.Width = 70;
            // 
            // 折扣分类
            // 
            this.折扣分类.DataPropertyName = "";
            this.折扣分类.HeaderText = "";
            this.折扣分类.Name = "";
            this.折扣分类.ReadOnly = true;
            this.折扣分类.Visible = false;
            this.折扣分类.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "";
            this.备注.HeaderText = "";
            this.备注.Name = "";
            this.备注.ReadOnly = true;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(528, 64);
            this.btn_删除.Name = "";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 81;
            this.btn_删除.Text = "";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新增.Location = new System.Drawing.Point(528, 6);
            this.btn_新增.Name = "";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增.TabIndex = 81;
            this.btn_新增.Text = "";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改.Location = new System.Drawing.Point(528, 35);
            this.btn_修改.Name = "";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_修改.TabIndex = 81;
            this.btn_修改.Text = "";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // Frm_SetCashACheck
            // 
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_SetCashACheck_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.DataGridViewTextBoxColumn 设置ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 消耗积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 一级分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 二级分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        #endregion
    }
}
