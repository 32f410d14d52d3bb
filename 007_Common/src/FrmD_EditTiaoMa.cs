/*
 * Edits a list of barcodes kept in the hidden box txt_Hide as one comma-wrapped string such as
 * ",A,B,". Load splits that string into the list box. Add and remove update both the string and
 * the list so they stay in step. Pressing Enter in the input box runs add.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
 
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
	/// <summary>
	/// Summary description for FrmD_EditTiaoMa.
	/// </summary>
	public class FrmD_EditTiaoMa : FrmBaseDialog
	{

		private System.ComponentModel.IContainer components;
		private ListBox lst_Main;
		private ButtonX btn_新增;
		private TextNumBox txt_条码;
		private ButtonX btn_删除;
		/// <summary>
		/// Hidden; holds the barcode list as a comma-wrapped string, e.g. ",A,B,".
		/// </summary>
		public TextNumBox txt_Hide;
		public FrmD_EditTiaoMa()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void FrmD_EditTiaoMa_Load(object sender, EventArgs e)
		{
			//加载条码列表
			lst_Main.Items.Clear();
			if(txt_Hide.Text.Trim() == "")
			{
				return;
			}
			// Wrapping in commas lets the ",item," search in add match the first and last entries
			// too; "A,B" becomes ",A,B,".
			if(!txt_Hide.Text.StartsWith(","))			
			{
				txt_Hide.Text = ","+txt_Hide.Text;
			}

			if(!txt_Hide.Text.EndsWith(","))
			{
				txt_Hide.Text = txt_Hide.Text + ",";
			}

			string[] listText = txt_Hide.Text.Split(',');             
			for(int i=0;i<listText.Length;i++)
			{
				// The wrapping commas make Split return empty strings at both ends; those are
				// skipped.
				if (listText[i].Trim().Length > 0)
				{
					lst_Main.Items.Add(listText[i]);
				}
			}

			txt_条码.Select();
		}

		private void btn_新增_Click(object sender, EventArgs e)
		{
			string item = txt_条码.Text.Trim();
			// Searching t for ",item," matches whole entries only, so "12" is not found in
			// ",123,".
			string t = txt_Hide.Text.Trim();

			if(item.Length < 1)
			{
				return;
			}

			//该条码号已存在
			if(t.IndexOf("," + item + ",") >= 0)
			{
				MessageBox.Show("该条码号已存在！");
				txt_条码.Select();
				return;
			}

			//仅支持添加一个条码号
			if(item.IndexOf(",") >= 0)
			{
				MessageBox.Show("一次仅支持添加一个条码号！");
				txt_条码.Select();
				return;
			}

			//添加新条码
			if(t.Length < 1)
			{
				t = "," + item + ",";
			}
			else
			{
				// t already ends with a comma, so ",A," plus "B" gives ",A,B,".
				t += item + ",";
			}

			txt_Hide.Text = t;
			lst_Main.Items.Add(item);
			txt_条码.Clear();

			txt_条码.Select();
		}

		private void btn_删除_Click(object sender, EventArgs e)
		{
			if(lst_Main.SelectedIndex<0)
			{
				MessageBox.Show("请选择要移除的条码号！");
				txt_条码.Select();
				return;
			}

			string item = "," + lst_Main.SelectedItem.ToString() + ",";
			string cl = txt_Hide.Text.Trim();
			if(cl.Length > 0 && cl.Substring(0, 1) != ",")
			{
				cl = "," + cl;
			}

			// Replacing ",B," with "," removes one entry: ",A,B,C," becomes ",A,C,".
			cl = cl.Replace(item, ",");
			// Removing the only entry leaves ",", which is cleared to empty.
			if(cl == ",")
			{
				cl = "";
			}
			txt_Hide.Text = cl;

			lst_Main.Items.Remove(lst_Main.SelectedItem);
			return;
		}

		private void txt_条码_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
			{
				btn_新增.PerformClick();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.lst_Main = new System.Windows.Forms.ListBox();
			this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
			this.txt_条码 = new Frame.TextNumBox();
			this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
			this.txt_Hide = new Frame.TextNumBox();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Text = "条码";
			// 
			// panel_Top
			// 
			// 
			// 
			// 
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.txt_Hide);
			this.panel_Main.Controls.Add(this.btn_删除);
			this.panel_Main.Controls.Add(this.btn_新增);
			this.panel_Main.Controls.Add(this.txt_条码);
			this.panel_Main.Controls.Add(this.lst_Main);
			this.panel_Main.Size = new System.Drawing.Size(598, 287);
			// 
			// 
			// 
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.lst_Main, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_条码, 0);
			this.panel_Main.Controls.SetChildIndex(this.btn_新增, 0);
			this.panel_Main.Controls.SetChildIndex(this.btn_删除, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_Hide, 0);
			// 
			// lst_Main
			// 
			this.lst_Main.FormattingEnabled = true;
			this.lst_Main.ItemHeight = 14;
			this.lst_Main.Location = new System.Drawing.Point(23, 29);
			this.lst_Main.Name = "lst_Main";
			this.lst_Main.Size = new System.Drawing.Size(316, 200);
			this.lst_Main.TabIndex = 6;
			// 
			// btn_新增
			// 
			this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_新增.Location = new System.Drawing.Point(357, 58);
			this.btn_新增.Name = "btn_新增";
			this.btn_新增.Size = new System.Drawing.Size(81, 25);
			this.btn_新增.TabIndex = 74;
			this.btn_新增.Text = "新 增";
			this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
			// 
			// txt_条码
			// 
			this.txt_条码.allowDown = true;
			this.txt_条码.allowEnter = true;
			this.txt_条码.AllowNegative = true;
			this.txt_条码.allowUp = true;
			// 
			// 
			// 
			this.txt_条码.Border.Class = "";
			this.txt_条码.DecimalPlaces = 0;
			this.txt_条码.FocusHighlightEnabled = true;
			this.txt_条码.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txt_条码.InputType = Frame.TextNumBox.enumInputType.不限制;
			this.txt_条码.Location = new System.Drawing.Point(357, 29);
			this.txt_条码.MaxLength = 100;
			this.txt_条码.Name = "txt_条码";
			this.txt_条码.Size = new System.Drawing.Size(195, 23);
			this.txt_条码.TabIndex = 73;
			// 
			// btn_删除
			// 
			this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_删除.Location = new System.Drawing.Point(357, 89);
			this.btn_删除.Name = "btn_删除";
			this.btn_删除.Size = new System.Drawing.Size(81, 25);
			this.btn_删除.TabIndex = 75;
			this.btn_删除.Text = "移 除";
			this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
			// 
			// txt_Hide
			// 
			this.txt_Hide.allowDown = true;
			this.txt_Hide.allowEnter = true;
			this.txt_Hide.AllowNegative = true;
			this.txt_Hide.allowUp = true;
			// 
			// 
			// 
			this.txt_Hide.Border.Class = "";
			this.txt_Hide.DecimalPlaces = 0;
			this.txt_Hide.FocusHighlightEnabled = true;
			this.txt_Hide.InputType = Frame.TextNumBox.enumInputType.不限制;
			this.txt_Hide.Location = new System.Drawing.Point(357, 206);
			this.txt_Hide.Name = "txt_Hide";
			this.txt_Hide.Size = new System.Drawing.Size(195, 23);
			this.txt_Hide.TabIndex = 76;
			this.txt_Hide.Visible = false;
			// 
			// FrmD_EditTiaoMa
			// 
			this.AcceptButton = null;
			this.ClientSize = new System.Drawing.Size(598, 327);
			this.Name = "FrmD_EditTiaoMa";
			this.Text = "条码";
			this.Load += new System.EventHandler(this.FrmD_EditTiaoMa_Load);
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
