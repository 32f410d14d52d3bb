/*
 * Shows a dialog in which the user picks function IDs from a checkbox tree of rights and gets them
 * back as a comma-separated string. The caller sets ids before showing the form. On Load that
 * string is split into idsList, and the tree is built recursively from the rights table, with
 * nodes whose RightID is in the list shown checked. On OK the checked leaf nodes are gathered back
 * into ids.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;


using Frame;


namespace RightManage
{
	/// <summary>
	/// FrmD_关联功能
	/// </summary>
	public class FrmD_关联功能ID : FrmBaseDialog
	{
		/// <summary>
		/// Comma-separated RightIDs; read on Load and overwritten on OK only if at least one leaf
		/// is checked.
		/// </summary>
		private string _ids ;
		private ArrayList	idsList ;
		private	bool isLoaded = false ;
		private System.Windows.Forms.TreeView tree_Menu;
		/// <summary>
		/// 需要设置的功能ID(2,4,12,23)
		/// </summary>
		public string ids
		{
			get{return _ids;}
			set{_ids = value;}
		}
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmD_关联功能ID()
		{
			idsList = new ArrayList() ;

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		private void FrmD_关联功能ID_Load(object sender, System.EventArgs e)
		{
			// ids must be set before the form loads, since Split on a null string throws. Entries
			// are kept as split, so " 4" will not match "4".
			idsList.AddRange( ids.Split(new char[]{','}) ) ;

			load_tree_菜单按钮() ;
			// Nodes[0] is the root node created in InitializeComponent; the rights tree hangs
			// under it.
			tree_Menu.Nodes[0].Expand();

			isLoaded = true ;
		}

        private void load_tree_菜单按钮()
        {
            DataSet ds = null;
            DataView dv;
            DataRowView[] rows;
            DataRowView row;
            TreeNode tn;
            ds = new Parameters.db_Right().SelectByCond("", "");

            if (ds == null || ds.Tables[0] == null)
                return;

            dv = ds.Tables[0].DefaultView;
            dv.Sort = "ParentID asc";

            // FindRows matches on the sort key ParentID, so this collects the rows whose ParentID is
            // 0, and each becomes a top-level node under the root.
            rows = dv.FindRows(0);
            if (rows.Length == 0)
                return;

            for (int i = 0; i < rows.Length; i++)
            {
                row = rows[i];
                string isMenu = row.Row["IsMenu"].ToString();

                // A top-level row that is skipped drops its whole subtree, because CreateTreeNode
                // is only called for rows that were added.
                if (isMenu == "L" ||
                    isMenu == "T"
                    )
                    continue;

                if (global_Set.en_版本名称 == en_软件版本.改进版)
                {
                    if (isMenu == "I")
                    {
                        continue;
                    }
                }

                tn = tree_Menu.Nodes[0].Nodes.Add(row.Row["RightName"].ToString());
                tn.Tag = row.Row["RightID"].ToString();
                // Top-level nodes start unchecked whatever ids holds; only a checked child can
                // check them later.
                tn.Checked = false;

                CreateTreeNode(dv, tn);
            }

            tree_Menu.Nodes[0].Tag = "0";
        }

		private void CreateTreeNode( DataView dv, TreeNode tnParent )
		{
			DataRowView[]	rows ;
			TreeNode		tn ;
			DataRowView		row ;

			// Tag holds the RightID as a string; FindRows matches it against the ParentID sort key
			// set in load_tree_菜单按钮, so the child rows of this node are found.
			rows = dv.FindRows( tnParent.Tag ) ;

			if( rows.Length == 0 )
				return ;

			for( int i = 0 ; i < rows.Length ; i ++ ) {
				row = rows[i] ;

				// These filters apply to child rows at every depth, so a filtered row also hides
				// all its descendants.
				if( !global_Set.isAccessDatabase )
				{
					if( row.Row["IsMenu"].ToString() == "T" )
						continue ;
					if( row.Row["IsMenu"].ToString() == "R" )
						continue ;
				}

				if( global_Set.en_版本名称 == en_软件版本.改进版 )
				{
					if( row.Row["IsMenu"].ToString() == "I" )
						continue ;
					// Exact "I" is skipped, but "W", "L" and "K" are skipped when they appear
					// anywhere in the IsMenu code.
					if( row.Row["IsMenu"].ToString().Contains( "W" ) )
						continue ;
					if( row.Row["IsMenu"].ToString().Contains( "L" ) )
						continue ;
					if( row.Row["IsMenu"].ToString().Contains( "K" ) )
						continue ;
				}

				tn = tnParent.Nodes.Add( row.Row["RightName"].ToString() ) ;
				tn.Tag = row.Row["RightID"].ToString() ;

				tn.Checked = setNodeSelectState( tn.Tag.ToString() ) ;

				// Only the immediate parent is marked. That parent has already been handled, so
				// the mark does not reach further up the tree.
				if( tn.Checked && tn.Parent != null && !tn.Parent.Checked )
					tn.Parent.Checked = true ;

				CreateTreeNode( dv, tn ) ;
			}				
		}

		private bool setNodeSelectState( string rightid )
		{
			bool	bRet = false ;

			// Exact string match against the split ids; for example, "12" matches in "2,4,12" but
			// "1" does not.
			foreach( string str in idsList )
				if( str == rightid )
				{
					bRet = true ;
					break ;
				}

			return bRet ;
		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			this.Close() ;
		}


		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			string		ids = "" ;

			// CheckChild prepends each tag, so leaves 4 then 12 give "12,4,". The cut below turns
			// this into "12,4".
			CheckChild( tree_Menu.Nodes[0], ref ids ) ;

			// With nothing checked, ids keeps its old value and DialogResult is not set to OK.
			if (ids.Length != 0)
			{
				ids = ids.Substring(0, ids.LastIndexOf(","));

				this.ids = ids ;

				this.DialogResult=DialogResult.OK;
			}

			this.Close();

		}

		private void CheckChild( TreeNode tnc, ref string ids )
		{
			if (tnc.Nodes.Count == 0)
				return;

			foreach( TreeNode tnTemp in tnc.Nodes )
			{
				// Only checked leaves are collected; checked nodes that have children are not
				// included.
				if( tnTemp.Checked && tnTemp.Nodes.Count == 0 )
					ids = tnTemp.Tag.ToString() + "," + ids ;

				CheckChild( tnTemp, ref ids ) ;
			}

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("菜单菜单");
			this.tree_Menu = new System.Windows.Forms.TreeView();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 289);
            this.panel_Bottom.Size = new System.Drawing.Size(516, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(275, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(516, 40);
            this.lb_Caption.Text = "关联功能ID菜单";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(419, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(516, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Size = new System.Drawing.Size(516, 333);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.FullRowSelect = true;
            this.tree_Menu.ItemHeight = 18;
            this.tree_Menu.Location = new System.Drawing.Point(106, 3);
            this.tree_Menu.Name = "tree_Menu";
            treeNode1.Name = "";
            treeNode1.Text = "菜单菜单";
            this.tree_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tree_Menu.Size = new System.Drawing.Size(278, 280);
            this.tree_Menu.TabIndex = 14;
            // 
            // FrmD_关联功能ID
            // 
            this.ClientSize = new System.Drawing.Size(516, 373);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_关联功能ID";
            this.Text = "关联功能ID菜单";
            this.Load += new System.EventHandler(this.FrmD_关联功能ID_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
