/*
 * Sets up a ticket query form: designer code wires the grid, search-key combo, text box and query
 * component, and Load may drop a grid column by operator right before layout. PrepareLayout calls
 * PrepareCondCtrl_Layout through PrepareLayoutItem to rebuild the search-key list and condition
 * panel, then picks the status combo's first entry. Queries run from the base query button or the
 * query component's event. Typing in the text box reruns the ticket lookup, rebinds the grid and
 * refreshes totals.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using Parameters;

namespace Query
{
    public partial class FrmQ_调库查询 : Frame.FrmBaseFrame
    {
        private void InitializeComponent()
        {
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.tabControl1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Tabs.Add(this.tabItem1);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.DrawItemBackground = true;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(992, 578);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            // 
            // comboBoxEx机器码
            // 
            this.comboBoxEx机器码.DisplayMember = "Text";
            this.comboBoxEx机器码.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx机器码.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx机器码.FormattingEnabled = true;
            this.comboBoxEx机器码.ItemHeight = 14;
            this.comboBoxEx机器码.Items.AddRange(new object[] {
            this.comboBoxItem_用卡金额,
            this.comboBoxItem_刷卡方式,
            this.comboBoxItem_卡号,
            this.comboBoxItem_实用卡金额,
            this.comboBoxItem_票号,
            this.comboBoxItem_POS流水号});
            this.comboBoxEx机器码.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboBoxItem_用卡金额
            // 
            this.comboBoxItem_用卡金额.Text = "用卡金额";
            // 
            // comboBoxItem_刷卡方式
            // 
            this.comboBoxItem_刷卡方式.Text = "刷卡方式";
            // 
            // comboBoxItem_卡号
            // 
            this.comboBoxItem_卡号.Text = "卡号";
            // 
            // comboBoxItem_实用卡金额
            // 
            this.comboBoxItem_实用卡金额.Text = "实用卡金额";
            // 
            // comboBoxItem_票号
            // 
            this.comboBoxItem_票号.Text = "票号";
            // 
            // comboBoxItem_POS流水号
            // 
            this.comboBoxItem_POS流水号.Text = "POS流水号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(27, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "查\u3000询\u3000键：";
            this.label3.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // magicQuery1
            // 
            this.magicQuery1.dgv_Using = this.dgv_Using;
            this.magicQuery1.is横向 = false;
            this.magicQuery1.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.magicQuery1_MagicQuery查询事件);
            // 
            // textBoxX机器码
            // 
            this.textBoxX机器码.FocusHighlightEnabled = true;
            this.textBoxX机器码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxX机器码.TextChanged += new System.EventHandler(this.textBoxX机器码_TextChanged);
            // 
            // myComboBox机器码
            // 
            this.myComboBox机器码.Add_Space = false;
            this.myComboBox机器码.allowDown = false;
            this.myComboBox机器码.allowEnter = true;
            this.myComboBox机器码.allowUp = false;
            this.myComboBox机器码.ContentType = Common.EnumContentType.系统权限;
            this.myComboBox机器码.Enabled = false;
            this.myComboBox机器码.option = "";
            this.myComboBox机器码.FormattingEnabled = false;
            // 
            // dateInterval
            // 
            this.dateInterval._BeginDate = new System.DateTime(2011, 5, 9, 11, 3, 45, 759);
            this.dateInterval._CurrentDate = new System.DateTime(2011, 5, 9, 11, 3, 45, 759);
            this.dateInterval._EndDate = new System.DateTime(2011, 5, 9, 11, 3, 45, 759);
            this.dateInterval._IsHorizontal = true;
            this.dateInterval.MaximumSize = new System.Drawing.Size(100000, 83);
            this.dateInterval.MinimumSize = new System.Drawing.Size(0, 83);
            this.dateInterval.Name = "dateInterval";
            // 
            // FrmQ_调库查询
            // 
            this.ClientSize = new System.Drawing.Size(992, 624);
            this.Name = "FrmQ_调库查询";
            this.Load += new System.EventHandler(this.FrmQ_调库查询_Load);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Using)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void PrepareLayoutItem()
        {

            PrepareCondCtrl_Layout();

        }

        protected override void PrepareLayout()
        {
            Program.subui(this.buttonX_Super);
            PrepareLayoutItem();
            this.tabControl1.SelectedTabFont = this.myComboBox机器码.Font;

            // The status combo is in the panel only when Is_启用副单位 is true, so this picks index 1
            // (审核查询) when enabled and index 0 (请选择) otherwise, replacing the text set during
            // PrepareCondCtrl_Layout.
            if (this.groupPanel_Cond.Controls.IndexOf(this.myComboBox机器码) == -1)
            {
                this.myComboBox机器码.SelectedIndex = 0;
                this.myComboBox机器码.Text = "请选择";
            }
            else
            {
                this.myComboBox机器码.SelectedIndex = 1;
                this.myComboBox机器码.Text = "审核查询";
            }
        }

        protected override void PrepareCondCtrl_Layout()
        {
            base.PrepareCondCtrl_Layout();
            this.comboBoxEx机器码.AllowDrop = true;
            this.comboBoxEx机器码.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx机器码.Style = eDotNetBarStyle.StyleManagerControlled;
            // Rebuilds the designer list so 票号 comes first, which SelectedIndex 0 below then
            // selects.
            this.comboBoxEx机器码.Items.Clear();
            this.comboBoxEx机器码.Items.Add(this.comboBoxItem_票号);
            this.comboBoxEx机器码.Items.Add(this.comboBoxItem_卡号);
            this.comboBoxEx机器码.Items.Add(this.comboBoxItem_用卡金额);
            this.comboBoxEx机器码.Items.Add(this.comboBoxItem_实用卡金额);
            this.comboBoxEx机器码.Items.Add(this.comboBoxItem_刷卡方式);
            this.comboBoxEx机器码.Items.Add(this.comboBoxItem_POS流水号);

            comboBoxEx机器码.SelectedIndex = 0;

            if (Frame.global_Set.Is_启用副单位 == true)
            {
                this.myComboBox机器码.Text = "请选择";
                this.myComboBox机器码.Enabled = true;
            }
            else
            {
                this.myComboBox机器码.Text = "审核查询";
                this.myComboBox机器码.Enabled = false;
            }
            myComboBox机器码.Items.Clear();
            myComboBox机器码.Items.AddRange(new string[] { "请选择", "审核查询", "确定查询", "退确认查询", "退单查询"});


            // Removes every control from the back so RemoveAt indices stay valid, leaving only the
            // text box and, when the feature is on, the status combo.
            for (int i = groupPanel_Cond.Controls.Count - 1; i >= 0; i--)
            {
                groupPanel_Cond.Controls.RemoveAt(i);
            }

            groupPanel_Cond.Controls.Add(this.textBoxX机器码);

            if (Frame.global_Set.Is_启用副单位 == true)
            {
                groupPanel_Cond.Controls.Add(this.myComboBox机器码);
            }
        }

        #region 查询

        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            base.buttonX_query_Click(null, null);

        }

        private void magicQuery1_MagicQuery查询事件()
        {
            // The numeric check applies only when the search key's text is exactly this field
            // name; any other key sends the input straight to the query.
            if ("To_票表.被调天数" == this.comboBoxEx机器码.Text.Trim())
            {
                if (!Common.MyFun.IsNumeric(textBoxX机器码.Text))
                {
                    Common.MyFun.ShowMessageBox("请输入数字");
                    return;
                }
            }

            m_datablue = null;
            Query_From_To();
        }

        #endregion

        private void textBoxX机器码_TextChanged(object sender, System.EventArgs e)
        {
            // Runs on every text change, building a fresh query form from the query component's
            // current where clause and binding the first returned table.
            m_queryform = new form_queryGD();
            m_queryform.queryoption = magicQuery1.getWhere();
            DataSet ds = new DataSet();
            ds = Parameters.db_Piao_To.getInstance().SelectPiaoInfoByCond(m_queryform.queryoption);
            this.dt_showdb = ds.Tables[0];
            this.dgv_Using.DataSource = this.dt_showdb;

            // Both sums come from dgv and are formatted to two decimals, while the ticket count
            // comes from dgv_Using.
            decimal d1 = Frame.CommFun.GetSumFrom_Dgv(dgv, "金额");
            decimal d2 = Frame.CommFun.GetSumFrom_Dgv(dgv, "票面余额");

            this.label_总计录入.Text = "【总计录入：" + this.dgv_Using.RowCount + "张票; 金额合计： " + Common.CommonBiz.To_Converted_ToTwoPoints(d1) + "; 票面余额合计： " + Common.CommonBiz.To_Converted_ToTwoPoints(d2) + "】";
        }

        private void btn_Click取消选择_Click(object sender, EventArgs e)
        {
            // Clears the 选择 cell on each row; no rows are removed, so the loop direction does not
            // matter.
            for (int i = dgv_Using.Rows.Count - 1; i >= 0; i--)
            {
                dgv_Using.Rows[i].Cells["选择"].Value = false;
            }

        }

        private void btn_Click选择_Click(object sender, EventArgs e)
        {
            for (int i = dgv_Using.Rows.Count - 1; i >= 0; i--)
            {
                dgv_Using.Rows[i].Cells["选择"].Value = true;
            }
        }

        private void buttonX_view_Click(object sender, EventArgs e)
        {
            // Needs a prior query that left rows in il_rows; only the first row reaches the modal
            // detail dialog.
            if (m_queryform == null || m_queryform.il_rows.Count == 0)
            {
                Common.MyFun.ShowMessageBox("请先查询，再查看。");
                return;
            }


            Frame._图票信息 _图票信息 = new Frame._图票信息();

            _图票信息.il_mainRow = m_queryform.il_rows[0];
            _图票信息.ShowDialog();
        }

        private void FrmQ_调库查询_Load(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            // Grid shows only its defined columns, and 系统表编号 is removed when the operator holds
            // this right, before PrepareLayout runs.
            this.dgv_Using.AutoGenerateColumns = false;
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("Query.dll", "否隐藏进出调库表内容") == true)
            {
                this.dgv_Using.Columns.Remove("系统表编号");
            }
            
            PrepareLayout();
        }
    }
}
