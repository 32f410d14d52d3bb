/*
 * Shows a message in a centred dialog that counts down and closes itself. Load puts msg into the
 * red label and starts a one-second timer. Each tick shows the remaining seconds, then decrements.
 * The Cancel button, also bound to Esc, closes it early.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace MainSpace
{
	public class Frm_autoClose : System.Windows.Forms.Form
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static string ResText(int id)
		{
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.lb_Msg = new System.Windows.Forms.Label();
			this.lb_读秒窗口 = new System.Windows.Forms.Label();
			this.timer_初始化读秒 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btn_Cancel.Location = new System.Drawing.Point(368, 171);
			this.btn_Cancel.Name = ResText(2972);
			this.btn_Cancel.Size = new System.Drawing.Size(111, 31);
			this.btn_Cancel.TabIndex = 10;
			this.btn_Cancel.Text = ResText(4610);
			// 
			// lb_Msg
			// 
			this.lb_Msg.Font = new System.Drawing.Font(ResText(222), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			this.lb_Msg.ForeColor = System.Drawing.Color.Red;
			this.lb_Msg.Location = new System.Drawing.Point(41, 51);
			this.lb_Msg.Name = ResText(16060);
			this.lb_Msg.Size = new System.Drawing.Size(438, 118);
			this.lb_Msg.TabIndex = 11;
			this.lb_Msg.Text = ResText(16076);
			// 
			// lb_读秒窗口
			// 
			this.lb_读秒窗口.AutoSize = true;
			this.lb_读秒窗口.Font = new System.Drawing.Font(ResText(222), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			this.lb_读秒窗口.Location = new System.Drawing.Point(41, 176);
			this.lb_读秒窗口.Name = ResText(16084);
			this.lb_读秒窗口.Size = new System.Drawing.Size(128, 16);
			this.lb_读秒窗口.TabIndex = 12;
			this.lb_读秒窗口.Text = ResText(16102);
			// 
			// timer_初始化读秒
			// 
			this.timer_初始化读秒.Interval = 1000;
			this.timer_初始化读秒.Tick += new System.EventHandler(this.timer_初始化读秒_Tick);
			// 
			// Frm_autoClose
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(511, 214);
			this.ControlBox = false;
			this.Controls.Add(this.lb_读秒窗口);
			this.Controls.Add(this.lb_Msg);
			this.Controls.Add(this.btn_Cancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = ResText(16122);
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.Frm_autoClose_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Label lb_Msg;
		private System.Windows.Forms.Label lb_读秒窗口;
		private System.Windows.Forms.Timer timer_初始化读秒;
		/// <summary>
		/// Set to 10 in the constructor, so the tenth tick shows 1, drops to 0 and closes the form
		/// about ten seconds after load.
		/// </summary>
		private int _int_初始化读秒_总秒数;
		public Frm_autoClose()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.xGkUn7lzZA1bk();
			_int_初始化读秒_总秒数 = 10;
			InitializeComponent();
		}
		private string _msg;
		public string msg
		{
			get
			{
				return _msg;
			}
			set
			{
				_msg = value;
			}
		}

		private void Frm_autoClose_Load(object sender, EventArgs e)
		{
			// _msg is read only here, so set msg before showing the form.
			lb_Msg.Text = _msg;
			timer_初始化读秒.Start();
		}

		private void timer_初始化读秒_Tick(object sender, EventArgs e)
		{
			lb_读秒窗口.Text = _int_初始化读秒_总秒数.ToString() + ResText(16152);
			_int_初始化读秒_总秒数 -= 1;
			if (_int_初始化读秒_总秒数 < 1)
			{
				// Stopping first keeps further ticks from firing while the form closes.
				timer_初始化读秒.Stop();
				this.Close();
			}
		}
	}
}
