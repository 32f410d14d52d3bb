/*
 * Registration dialog that shows this machine's use code, saves an entered authorization code, and
 * decides whether the program counts as registered. The constructor fills sUseCode, Load shows it
 * alongside the saved code, and OK writes the new code to global settings. testRegCodeOk tries the
 * dongle first; without one it runs checkNumber, then testRegist (the code's internal checksum),
 * then SeeCode (the code's first group tied to sUseCode). On success it records
 * global_Set.reg_type and calls set_界面注册成功 to lock the form. testInstallDateOk separately returns
 * the remaining trial days.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Parameters;

namespace MainSpace
{
	/// <summary>
	/// Summary description for Frm_UseReg.
	/// </summary>
	public class Frm_UseReg : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// Read by Load, test_code, testRegCodeOk and SeeCode; SeeCode splits it on '-' and needs
		/// its first group to parse as an int.
		/// </summary>
		public string sUseCode;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_UseCode;
		private System.Windows.Forms.Label label2;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_RegCode;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.ButtonX btn_Ok;
		private DevComponents.DotNetBar.ButtonX btn_Cancel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel_RegYes;
		private System.Windows.Forms.Panel panel_RegNo;
		public System.Windows.Forms.Label lb_Version;
		private System.Windows.Forms.Panel panel_用户名注册码;
		private System.Windows.Forms.Label lb_加密锁ok;
		public System.Windows.Forms.LinkLabel lb_Link;
		private System.Windows.Forms.Label lb_注册说明;

		public Frm_UseReg()
		{
			///
			/// Required for Windows Form Designer support
			///
			sUseCode = "";

			InitializeComponent();

			// Runs after InitializeComponent, so the value Load shows and the checks use is the
			// one Safety returns, not the empty placeholder.
			sUseCode = Safety.sUseCode("");
		}

		private void Frm_UseReg_Load(object sender, System.EventArgs e)
		{
			// The box shows the trimmed code plus _ErrCode, so its text can differ from the
			// sUseCode the checks use.
			txt_UseCode.Text = sUseCode.Trim() + Frame.fenverel_Code._ErrCode;
			txt_RegCode.Text = Frame.global_Set.reg_code.Trim();
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// The code is only trimmed and stored here, not validated; SaveAll_LocalSetting
			// persists it and the message asks for a restart.
			Frame.global_Set.reg_code = txt_RegCode.Text.Trim() ;

			Frame.global_Set.SaveAll_LocalSetting();

			MessageBox.Show("授权码已保存，请重新启动程序。");

			this.Close();
		}

		public string get_下载来源()
		{
			// AppStartPath is joined directly, so it must already end with a path separator.
			string path = Frame.global_Set.AppStartPath + "Resouce\\Web_info.txt";

			if( File.Exists(path) ) 
			{
				Frame.MyFile_Read myfile;
				try
				{
					myfile = new Frame.MyFile_Read(path);
					
					string all = myfile.ReadAll().Trim();
					// The marker text is removed before display; if nothing remains, a fixed
					// message is returned instead. Any read failure returns the error text.
					all = all.Replace("odbcAccess","");

					myfile.Close();

					if( all.Length < 1 )
					{
						all = "下载地址为空.";
					}

					return all;

				}
				catch
				{
					return "取得下载地址出错!";
				}
			}
			else
				return "下载来源尚未明确.";

		}

		public bool testRegCodeOk()
		{
			try
			{
				// Without the dynamic library the check logs and fails even if a valid code is
				// saved.
				if( Frame.DogFunction.isDllFileOk ) //添加动态库了
				{
					if( Frame.DogFunction.SeeDog() ) 
					{
						Frame.global_Set.reg_type = "0";

						// The hardware number is written only when is_HardNumber_Right returns
						// "1".
						if( Frame.DogFunction.is_HardNumber_Right() == "1")
						{
							Frame.DogFunction.write_HardNumber();
						}

						this.set_界面注册成功();
						return true;
					}
					else
					{
						// Fallback without a dongle; "2" marks a code-based registration. Any
						// exception also yields false.
						if(Safety.checkNumber(sUseCode)) //合法的机器号
						{
							if(testRegist(Frame.global_Set.reg_code))
							{
								if(SeeCode(Frame.global_Set.reg_code) == false)
								{
									return false;								
								}
								else
								{
									Frame.global_Set.reg_type = "2";

									this.set_界面注册成功();
									return true;
								}
							}
							else
							{
								return false;
							}
						}
						else
						{
							return false;
						}
					}
				}
				else   //没有添加动态库
				{
					Frame.SaveLog.Write_App("界面注册码验证: 动态库起效", true);
					return false;
				}
			}
			catch
			{
				return false;
			}

		}

		/// <summary>
		/// Locks the code box and hides the registration controls; reg_type then picks the view:
		/// "0" or "1" show the dongle label ("1" with other text), "2" shows the code panel, and
		/// any other value leaves both unchanged.
		/// </summary>
		public void set_界面注册成功()
		{
			lb_Version.Text = "v5.01.2005.3";

			txt_RegCode.ReadOnly = true;
			txt_RegCode.BackColor = Color.FromArgb(224,224,224);
			panel_RegNo.Visible = false;
			btn_Ok.Enabled = false;
			lb_Link.Visible = false;
			lb_注册说明.Visible = false;

			if(Frame.global_Set.reg_type == "0")   //0是动态库，只读加密锁状态
			{
				lb_加密锁ok.Visible = true;
				panel_用户名注册码.Visible = false;
			}

			if(Frame.global_Set.reg_type == "2") //正式使用
			{
				lb_加密锁ok.Visible = false;
				panel_用户名注册码.Visible = true;
			}

			if(Frame.global_Set.reg_type == "1")
			{
				lb_加密锁ok.Visible = true;
				panel_用户名注册码.Visible = false;
				lb_加密锁ok.Text = "授权用户时期[v5.05.2005.3]";	
			}

		}

		/// <summary>
		/// Same check chain as the fallback in testRegCodeOk, but it changes neither reg_type nor
		/// the form.
		/// </summary>
		public bool test_code()
		{
			if(Safety.checkNumber(sUseCode)) //合法的机器号
			{
				if(testRegist(Frame.global_Set.reg_code))
				{
					if(SeeCode(Frame.global_Set.reg_code))
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
				
			}
			else //不合法的机器号
			{
				return false;
			}
		}


		/// <summary>
		/// For "A-B-C-H", ss = A+B+C cut to 30 characters, and ChkHexCode(ss) must equal H exactly.
		/// Groups past the fourth are ignored; fewer than four throw and return false.
		/// </summary>
		public bool testRegist(string regCode)
		{	
			
			regCode = regCode.Trim();

			string ss="",h="";
			try
			{
				string[] actionSet;
				actionSet = regCode.Split('-');

				ss = actionSet[0] + actionSet[1]+actionSet[2];		

				if( ss.Length > 30 )
				{
					ss = ss.Substring(0,30);
				}

				h =  Frame.CommFun.ChkHexCode(ss);
				   
				if(h == actionSet[3])
					return true;
				else
					return false;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Returns 0 once more than 200 in-rows or 600 out-rows exist. On first run it stores
		/// today's date, encrypted, and returns 30.
		/// </summary>
		public int testInstallDateOk()
		{
			Parameters.db_Piao_In en = new Parameters.db_Piao_In();
			Parameters.db_Piao_Out enOut = new Parameters.db_Piao_Out();

			int inCount = en.GetCountLines();
			int outCount = enOut.GetCountLines();

			if( inCount > 200 )
			{
				return 0;
			}

			if( outCount > 600 )
			{
				return 0;
			}

			string installDate = Frame.IniSetting.LoadGlobalSet("app","InstallDate","");

			Frame.SymmetryCrypt enIn = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.RC2);

			if( installDate == "" )
			{
				string saved = enIn.EncryptString(DateTime.Today.ToString("yyyy-MM-dd"));
				Frame.IniSetting.SaveGlobalSet("app","InstallDate",saved);
				return 30;
			}

			installDate = enIn.DecryptString(installDate);

			if( installDate == "" )
			{
				return 0;
			}

			try
			{
				DateTime install = DateTime.Parse(installDate);

				DateTime minDate = en.GetMinDate();
				if( minDate == DateTime.MinValue )
				{
					return 30;
				}

				// If install is day 100 and the earliest record is day 5, then 100 - 90 = 10 > 5,
				// so 0 is returned.
				if( install.AddDays(-90) > minDate )
				{
					return 0;
				}

				DateTime maxDate = en.GetMaxDate();
				if( maxDate == DateTime.MinValue )
				{
					return 0;
				}

				// If the latest record is 12 days after install, 30 - 12 = 18 is returned; the
				// result can go negative.
				TimeSpan used = maxDate - install;
				return 30 - used.Days;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Seeds System.Random with the first use-code group XOR a constant plus xor_add; the
		/// code's first group must equal the first Next(10000, 99999). This relies on Random giving
		/// the same sequence for the same seed.
		/// </summary>
		public bool SeeCode(string regCode)
		{
			try
			{
				string[] actionSet;
				actionSet = sUseCode.Split('-');
				bool ok = false;
				
				int mm = 0 ;

				string[] regSet = regCode.Split('-');

				mm  = System.Convert.ToInt32(actionSet[0])^964632;
				mm += Frame.safeSetting.xor_add;

				System.Random rnd = new System.Random(mm);

				ok = regSet[0] == rnd.Next(10000,99999).ToString();

				return ok;
			}
			catch
			{
				return false;
			}

		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Opens the text file through the shell, falling back to Notepad if that fails.
			try
			{
				System.Diagnostics.Process.Start("d:\\木子金牛AI\\项目\\dordatia\\Resouce\\Web_info.txt");
			}
			catch
			{
				System.Diagnostics.Process.Start("NOTEPAD.EXE","d:\\木子金牛AI\\项目\\dordatia\\Resouce\\Web_info.txt");
			}
		}

		private void Frm_UseReg_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{

		}

		private void panel_RegNo_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Double-clicking the not-registered image reveals the code panel and OK button, both
			// hidden at design time.
			panel_用户名注册码.Visible = true;
			btn_Ok.Visible = true;
		}

		private void label3_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a right-button double-click shows the user number with the download source
			// text.
			if(e.Button == MouseButtons.Right)
			{
				string ss = Frame.global_Set.Used_用户号;
				string aa = get_下载来源();

				MessageBox.Show("某某文化 推荐 " + ss + " " + aa);
				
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
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_UseReg));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_UseCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_RegCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.lb_Version = new System.Windows.Forms.Label();
            this.lb_Link = new System.Windows.Forms.LinkLabel();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_RegYes = new System.Windows.Forms.Panel();
            this.panel_RegNo = new System.Windows.Forms.Panel();
            this.panel_用户名注册码 = new System.Windows.Forms.Panel();
            this.lb_加密锁ok = new System.Windows.Forms.Label();
            this.lb_注册说明 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel_用户名注册码.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户号：";
            // 
            // txt_UseCode
            // 
            this.txt_UseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_UseCode.Border.Class = "TextBoxBorder";
            this.txt_UseCode.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UseCode.Location = new System.Drawing.Point(73, 3);
            this.txt_UseCode.Name = "txt_UseCode";
            this.txt_UseCode.ReadOnly = true;
            this.txt_UseCode.Size = new System.Drawing.Size(259, 24);
            this.txt_UseCode.TabIndex = 2;
            this.txt_UseCode.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "授权码：";
            // 
            // txt_RegCode
            // 
            this.txt_RegCode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_RegCode.Border.Class = "TextBoxBorder";
            this.txt_RegCode.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RegCode.Location = new System.Drawing.Point(73, 37);
            this.txt_RegCode.Name = "txt_RegCode";
            this.txt_RegCode.Size = new System.Drawing.Size(259, 24);
            this.txt_RegCode.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("隶书", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(249, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "garranex";
            this.label3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(597, 42);
            this.panel1.TabIndex = 2;
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Ok.Location = new System.Drawing.Point(374, 189);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(103, 30);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Visible = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Version
            // 
            this.lb_Version.AutoSize = true;
            this.lb_Version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lb_Version.Location = new System.Drawing.Point(45, 182);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(49, 14);
            this.lb_Version.TabIndex = 5;
            this.lb_Version.Text = "label6";
            // 
            // lb_Link
            // 
            this.lb_Link.AutoSize = true;
            this.lb_Link.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Link.Location = new System.Drawing.Point(18, 204);
            this.lb_Link.Name = "lb_Link";
            this.lb_Link.Size = new System.Drawing.Size(98, 15);
            this.lb_Link.TabIndex = 6;
            this.lb_Link.TabStop = true;
            this.lb_Link.Text = "竞技交流平站";
            this.lb_Link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(483, 189);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(103, 30);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "取 消";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(72, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(425, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "用户账号管理……　　　　　　　　　　　　　　　　　　　　　　　　　　";
            // 
            // panel_RegYes
            // 
            this.panel_RegYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_RegYes.BackgroundImage")));
            this.panel_RegYes.Location = new System.Drawing.Point(3, 48);
            this.panel_RegYes.Name = "panel_RegYes";
            this.panel_RegYes.Size = new System.Drawing.Size(128, 128);
            this.panel_RegYes.TabIndex = 9;
            // 
            // panel_RegNo
            // 
            this.panel_RegNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_RegNo.BackgroundImage")));
            this.panel_RegNo.Location = new System.Drawing.Point(3, 48);
            this.panel_RegNo.Name = "panel_RegNo";
            this.panel_RegNo.Size = new System.Drawing.Size(128, 128);
            this.panel_RegNo.TabIndex = 10;
            this.panel_RegNo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_RegNo_MouseDoubleClick);
            // 
            // panel_用户名注册码
            // 
            this.panel_用户名注册码.Controls.Add(this.txt_RegCode);
            this.panel_用户名注册码.Controls.Add(this.label2);
            this.panel_用户名注册码.Controls.Add(this.txt_UseCode);
            this.panel_用户名注册码.Controls.Add(this.label1);
            this.panel_用户名注册码.Location = new System.Drawing.Point(147, 92);
            this.panel_用户名注册码.Name = "panel_用户名注册码";
            this.panel_用户名注册码.Size = new System.Drawing.Size(400, 64);
            this.panel_用户名注册码.TabIndex = 11;
            this.panel_用户名注册码.Visible = false;
            // 
            // lb_加密锁ok
            // 
            this.lb_加密锁ok.AutoSize = true;
            this.lb_加密锁ok.ForeColor = System.Drawing.Color.Blue;
            this.lb_加密锁ok.Location = new System.Drawing.Point(144, 74);
            this.lb_加密锁ok.Name = "lb_加密锁ok";
            this.lb_加密锁ok.Size = new System.Drawing.Size(301, 14);
            this.lb_加密锁ok.TabIndex = 12;
            this.lb_加密锁ok.Text = "使用授权状态正常，恭喜拥有模拟正式满版。。";
            this.lb_加密锁ok.Visible = false;
            // 
            // lb_注册说明
            // 
            this.lb_注册说明.AutoSize = true;
            this.lb_注册说明.ForeColor = System.Drawing.Color.DimGray;
            this.lb_注册说明.Location = new System.Drawing.Point(144, 102);
            this.lb_注册说明.Name = "lb_注册说明";
            this.lb_注册说明.Size = new System.Drawing.Size(322, 14);
            this.lb_注册说明.TabIndex = 13;
            this.lb_注册说明.Text = "1. 进入授权页面在输入框下方选择：？门风云录。";
            // 
            // Frm_UseReg
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(597, 256);
            this.Controls.Add(this.panel_用户名注册码);
            this.Controls.Add(this.lb_注册说明);
            this.Controls.Add(this.lb_加密锁ok);
            this.Controls.Add(this.panel_RegNo);
            this.Controls.Add(this.panel_RegYes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lb_Link);
            this.Controls.Add(this.lb_Version);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_UseReg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "garranex";
            this.Load += new System.EventHandler(this.Frm_UseReg_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Frm_UseReg_MouseDoubleClick);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_用户名注册码.ResumeLayout(false);
            this.panel_用户名注册码.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
