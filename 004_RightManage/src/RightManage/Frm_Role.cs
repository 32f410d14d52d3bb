/*
 * A form for editing roles, built on the shared query and edit base form. It fills a grid from
 * biz_Role.QueryAll, shows the selected row in three text boxes, and saves, deletes or lists
 * search fields through overrides of the base form. os1 holds the last query result and is shared
 * by display, delete and item lookup, so a query must run before those work.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace RightManage
{
    public class Frm_Role : Frame.FrmEdit_QueryBase
    {
        /// <summary>
        /// Last QueryAll result; null or invalid means there are no rows.
        /// </summary>
        Parameters.os_Role os1;
        private Frame.MyTextBox txt_角色ID;
        private Frame.MyTextBox txt_名称;
        private Frame.MyTextBox txt_备注;
        private System.ComponentModel.IContainer components;

        public Frm_Role()  
        {  
            InitializeComponent();  
        }  

        protected override void Dispose(bool disposing)
        {  
            if (disposing && (components != null)) {  
                components.Dispose();  
            }  
            base.Dispose(disposing);  
        }  

        /// <summary>
        /// Casts the text looked up for the numeric id to string; it supplies captions, control
        /// names and the operation text tested in SaveAll.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        private void InitializeComponent() {
            this.txt_角色ID = new Frame.MyTextBox();
            this.txt_名称 = new Frame.MyTextBox();
            this.txt_备注 = new Frame.MyTextBox();
            this.panel_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
            this.panel_Edit.SuspendLayout();
            this.panel_Grid.SuspendLayout();
            this.panel_Function.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            this.dg_Main.Size = new System.Drawing.Size(515, 315);
            this.panel_Edit.BackColor = System.Drawing.Color.Transparent;
            this.panel_Edit.Controls.Add(this.txt_角色ID);
            this.panel_Edit.Controls.Add(this.txt_名称);
            this.panel_Edit.Controls.Add(this.txt_备注);
            this.panel_Edit.Size = new System.Drawing.Size(261, 352);
            this.panel_Edit.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Edit.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Edit.Controls.SetChildIndex(this.txt_角色ID, 0);
            this.panel_Edit.Controls.SetChildIndex(this.panel_Function, 0);
            this.txt_Sum.Border.Class = GetString(3800);
            this.txt_Sum.Size = new System.Drawing.Size(297, 23);
            this.txt_Sum.Text = GetString(3830);
            this.panel_Grid.Size = new System.Drawing.Size(515, 315);
            this.cb_Find.Size = new System.Drawing.Size(150, 24);
            this.txt_Find.Border.Class = GetString(3800);
            this.panel_Function.Size = new System.Drawing.Size(261, 165);
            this.lb_Caption.Text = GetString(3854);
            this.panel_Main.Location = new System.Drawing.Point(261, 0);
            this.panel_Main.Size = new System.Drawing.Size(515, 352);
            this.txt_角色ID.BackColor = System.Drawing.Color.Transparent;
            this.txt_角色ID.Caption = GetString(3760);
            this.txt_角色ID.Location = new System.Drawing.Point(-37, 9);
            this.txt_角色ID.Name = GetString(3866);
            this.txt_角色ID.ReadOnly = false;
            this.txt_角色ID.Size = new System.Drawing.Size(289, 28);
            this.txt_角色ID.TabIndex = 1;
            this.txt_角色ID.Visible = false;
            this.txt_名称.BackColor = System.Drawing.Color.Transparent;
            this.txt_名称.Caption = GetString(3886);
            this.txt_名称.Location = new System.Drawing.Point(-37, 37);
            this.txt_名称.Name = GetString(3894);
            this.txt_名称.ReadOnly = false;
            this.txt_名称.Size = new System.Drawing.Size(289, 27);
            this.txt_名称.TabIndex = 2;
            this.txt_备注.BackColor = System.Drawing.Color.Transparent;
            this.txt_备注.Caption = GetString(138);
            this.txt_备注.Location = new System.Drawing.Point(-37, 64);
            this.txt_备注.Name = GetString(3910);
            this.txt_备注.ReadOnly = false;
            this.txt_备注.Size = new System.Drawing.Size(289, 27);
            this.txt_备注.TabIndex = 3;
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(776, 437);
            this.Name = GetString(3926);
            this.Load += new System.EventHandler(this.Frm_Role_Load);
            this.panel_Button.ResumeLayout(false);
            this.panel_Button.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
            this.panel_Edit.ResumeLayout(false);
            this.panel_Grid.ResumeLayout(false);
            this.panel_Function.ResumeLayout(false);
            this.panel_Function.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);
        }  

        private void Frm_Role_Load(object sender, EventArgs e)
        {

        }  

        protected override void Biz_QueryAll() 
        {
            os1 = biz_Role.QueryAll();
            // On a null or invalid result the count is set to 0 and the grid is cleared, so the
            // base form sees an empty list.
            if (os1 == null || os1.isValid == false)
            {
                this.itemCount_base = 0;
                this.dg_Main.DataSource = null;
                return;
            }
            this.itemCount_base = os1.objs.Length;
            this.dg_Main.DataSource = os1.objs;
        }

        protected override void ShowTexts(int iPoint)
        {

            if (os1 == null || !os1.isValid) return;

            this.txt_角色ID.Text = os1.objs[iPoint].角色ID.ToString();
            this.txt_名称.Text = os1.objs[iPoint].名称;
            this.txt_备注.Text = os1.objs[iPoint].备注;

        }

        protected override bool SaveAll(string strOperate) {  
            o_Role item = new o_Role();  
            try {  
                // An empty ID becomes 0, as for a new role; non-numeric text makes int.Parse
                // throw, and the catch returns false before biz_Role is called.
                item.角色ID = this.txt_角色ID.Text == "" ? 0 : int.Parse(this.txt_角色ID.Text);  
                item.名称 = this.txt_名称.Text;  
                item.备注 = this.txt_备注.Text;  
            }  
            catch {  
                return false;  
            }  
            // If strOperate equals text 3946, the item is modified, otherwise it is added.
            return (strOperate == GetString(3946)) ? biz_Role.Modify(item) : biz_Role.Add(item);  
        }  

        protected override bool Delete()
        {
            // Unlike GetItem, there is no check on os1, so a query must already have loaded rows.
            return biz_Role.Delete(os1.objs[this.iNowPoint_base].角色ID.ToString());  
        }

        protected override object GetItem(int iPoint)
        {
            if (os1 == null)
                return null;
            if (os1.isValid == false)
                return null;
            return os1.objs[iPoint];
        }

        protected override void Load_AllFieldTo(ComboBox cb_Find)
        {
            cb_Find.Items.Clear();
            // The search fields use the same captions as the three edit boxes, and the first is
            // preselected.
            cb_Find.Items.Add(GetString(3760));
            cb_Find.Items.Add(GetString(3886));
            cb_Find.Items.Add(GetString(138));
            if (cb_Find.Items.Count > 0)
                cb_Find.SelectedIndex = 0;
        }  
    }
}
