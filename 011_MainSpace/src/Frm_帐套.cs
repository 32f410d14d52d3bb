/*
 * Lets the user pick an account set, a database on the server, from a grid, and reconnects the
 * shared connection to it. On load, saved connection settings are read into _conMsg, the database
 * is switched to master, and the server's database list is bound to the grid. The Ok button or a
 * double-click saves the chosen name to global_Set and reconnects with it. Loading, confirming and
 * closing all reconnect through Check_Connect, which reopens the shared connection from _conMsg.
 * Closing without OK reconnects to the database saved in global_Set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Database; // 数据库类

namespace MainSpace
{
    public class Frm_帐套 : FrmBaseDialog
    {
        #region 变量区域
        private System.ComponentModel.IContainer components;
        private DataGridViewX dgv_账套;
        private DataGridViewTextBoxColumn 帐套名称;
        /// <summary>
        /// Connection settings used by every Check_Connect call; its sIniDataBase moves between
        /// master, the chosen name and the saved global name.
        /// </summary>
        private ConnectMsg _conMsg = new ConnectMsg();
        #endregion

        #region [= 构造,释放 =]
        public Frm_帐套()
        {
            InitializeComponent();
        }
        // 释放
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dgv_账套 = new DataGridViewX();
            this.帐套名称 = new DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(140, 5);
            this.btn_Cancel.Size = new System.Drawing.Size(83, 24);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(52, 5);
            this.btn_Ok.Size = new System.Drawing.Size(83, 24);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 124);
            this.panel_Bottom.Size = new System.Drawing.Size(308, 36);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(67, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 36);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Size = new System.Drawing.Size(308, 20);
            this.lb_Caption.Text = "选择帐套";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(211, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 20);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(308, 20);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_账套);
            this.panel_Main.Location = new System.Drawing.Point(0, 20);
            this.panel_Main.Size = new System.Drawing.Size(308, 160);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_账套, 0);
            // 
            // dgv_账套
            // 
            this.dgv_账套.AllowUserToAddRows = false;
            this.dgv_账套.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_账套.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_账套.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_账套.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_账套.ColumnHeadersVisible = false;
            this.dgv_账套.Columns.AddRange(new DataGridViewColumn[] {
            this.帐套名称});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgv_账套.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_账套.Dock = DockStyle.Fill;
            this.dgv_账套.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_账套.Location = new System.Drawing.Point(0, 0);
            this.dgv_账套.MultiSelect = false;
            this.dgv_账套.Name = "dgv_账套";
            this.dgv_账套.ReadOnly = true;
            this.dgv_账套.RowHeadersWidth = 25;
            this.dgv_账套.RowTemplate.Height = 23;
            this.dgv_账套.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_账套.Size = new System.Drawing.Size(308, 124);
            this.dgv_账套.TabIndex = 6;
            this.dgv_账套.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_账套_CellDoubleClick);
            // 
            // 帐套名称
            // 
            this.帐套名称.DataPropertyName = "帐套名称";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            this.帐套名称.Width = 200;
            // 
            // Frm_帐套
            // 
            this.ClientSize = new System.Drawing.Size(308, 180);
            this.Name = "Frm_帐套";
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.Frm_帐套_FormClosing);
            this.Load += new System.EventHandler(this.Frm_帐套_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region [= 窗体初始化,加载数据,Check_Connect,结束程序 =]

        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            // Without this the grid would add a column for every field of the list table; only the
            // 帐套名称 column shows, bound by its DataPropertyName.
            dgv_账套.AutoGenerateColumns = false;

            RefreshDatabase();
        }

        private void RefreshDatabase()
        {
            DataSet ds;

            // Settings are reloaded from the file on each refresh, before the database name is
            // overridden, so server and login come from the saved file.
            _conMsg.Read_XML_File();
            // Databases are listed while connected to master, so the list loads even when the
            // saved account set no longer exists.
            _conMsg.sIniDataBase = "master";
            if (Check_Connect())
            {
                ds = DBCommonObject.SQLDatabaseList(_conMsg);
                if (ds != null)
                {
                    // Only the first table is shown, and its rows need a 帐套名称 field to fill the
                    // grid's single column.
                    dgv_账套.DataSource = ds.Tables[0];
                }
                else
                {
                    dgv_账套.DataSource = null;
                }
            }
            else
            {
                // On a failed connection the grid is left as it was, so on first load it stays
                // empty.
                return;
            }
        }

        /// <summary>
        /// 连接数据库成功返回 true，否则返回 false
        /// </summary>
        private bool Check_Connect()
        {
            bool ok;
            SG_Manager owner;
            FrmD_InputPath o_Input_Path;  // 窗体

            // Close the shared connection first so IniConnect opens a fresh one with the settings
            // now in _conMsg.
            base_db.dbFunction.DbConnect1.Close();

            // When this fails, the reason is read from sErrMsg for the message below.
            ok = base_db.dbFunction.IniConnect(_conMsg);

            if (ok)
            {
                return true;
            }

            MessageBox.Show("连接数据库出错:" + base_db.dbFunction.sErrMsg);

            // An Access setup gets no database tool prompt, only the error message.
            if (global_Set.isAccessDatabase)
            {
                return false;
            }

            // A cancelled prompt returns false with no further messages.
            o_Input_Path = new FrmD_InputPath();
            o_Input_Path._InputType = "DB_PATH";
            if (o_Input_Path.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }

            // Only an exact match after trimming opens the database tool; even then this returns
            // false and the user must reconnect.
            if (o_Input_Path._strName.Trim() == global_Set.sDBToolPwd)
            {
                owner = new SG_Manager();
                owner.ShowDialog();
                MessageBox.Show("请重新连接!");
            }
            else
            {
                MessageBox.Show("密码错误!");
            }

            return false;
        }
        #endregion
        #region 确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Nothing selected, for example an empty list, leaves the dialog open.
            if (dgv_账套.CurrentRow == null)
            {
                return;
            }

            string new_name;
            // FullRowSelect with MultiSelect off means CurrentRow is the one highlighted row, and
            // the name comes from its 帐套名称 cell.
            new_name = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();

            // The choice is saved to local settings before the connection is tested, so a failing
            // database stays saved.
            global_Set.sIniDataBase = new_name;
            global_Set.SaveAll_LocalSetting();
            _conMsg.sIniDataBase = new_name;

            if (!Check_Connect())
            {
                // A failed connection closes the dialog as cancelled; on success DialogResult is
                // left to the Ok button.
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        #region 双击账套
        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click takes the same path as the Ok button, including its checks.
            btn_Ok.PerformClick();
        }
        #endregion

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than OK reconnects to the database held in global_Set, undoing the
            // master connection used for listing.
            if (this.DialogResult != DialogResult.OK)
            {
                _conMsg.sIniDataBase = global_Set.sIniDataBase;
                // The result is ignored and the close is not cancelled, so a failed reconnect
                // still closes the form after Check_Connect's messages.
                Check_Connect();
            }
        }
    }
}
