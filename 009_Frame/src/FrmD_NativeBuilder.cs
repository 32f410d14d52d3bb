/*
 * A single window lists the configured UI steps for one menu of a module form and lets the user
 * add, edit or delete them. getInstance closes any open instance, keeping its location in
 * NativeConfig, and builds a new one; Load fills the menu combo and restores that location.
 * Choosing a menu stores its name in NativeConfig and reloads the grid from NativeConfig by getKey
 * plus the menu text. Add and update open a FrmD_NativeInput whose callback refreshes the grid and
 * drops the reference; setFoucus forwards a picked control to that open input window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
	public partial class FrmD_NativeBuilder : FrmBaseFrame
	{
		private string _moudle_formTitle;

		private string _moudle_type;

		private FrmD_NativeInput frmD_NativeInput;

		private Control _currentFormControl;

		/// <summary>
		/// Holds the current window and is cleared in FormClosed, so getInstance and getInsance see
		/// null once it has closed.
		/// </summary>
		private static FrmD_NativeBuilder frmD_NativeBuilder;

		public FrmD_NativeBuilder(string formTitle, string type, Control formControl)
		{
			InitializeComponent();
			_moudle_formTitle = formTitle;
			_moudle_type = type;
			_currentFormControl = formControl;
		}

		public string moudle_formTitle
		{
			get
			{
				return _moudle_formTitle;
			}
			set
			{
				_moudle_formTitle = value;
			}
		}

		public string moudle_type
		{
			get
			{
				return _moudle_type;
			}
			set
			{
				_moudle_type = value;
			}
		}

		public Control currentFormControl
		{
			get
			{
				return _currentFormControl;
			}
			set
			{
				_currentFormControl = value;
			}
		}

		public static FrmD_NativeBuilder getInstance(string formTitle, string type, Control formControl)
		{
			// The type comparison is exact, so subclasses of FrmBaseUIStyleForm do not match and
			// get no KeyPreview change.
			if (formControl.GetType() == typeof(FrmBaseUIStyleForm))
			{
				FrmBaseFrame frmBaseFrame = (FrmBaseFrame)formControl;
				frmBaseFrame.KeyPreview = true;
			}
			if (frmD_NativeBuilder != null)
			{
				// The location is saved before Close so the replacement window opens where the old
				// one was; Load reads it back.
				NativeConfig.formShowLoaction = frmD_NativeBuilder.Location;
				frmD_NativeBuilder.Close();
			}
			// This is set after Close because the old window's FormClosed handler resets the flag
			// to false.
			NativeConfig.is_确定菜单 = true;
			frmD_NativeBuilder = new FrmD_NativeBuilder(formTitle, type, formControl);
			return frmD_NativeBuilder;
		}

		public static FrmD_NativeBuilder getInsance()
		{
			return frmD_NativeBuilder;
		}

		private void FrmD_NativeBuilder_Load(object sender, EventArgs e)
		{
			lb_Caption.Text = moudle_formTitle + "-->步骤管理";
			refresh_MenuItem();
			dgv_step.AutoGenerateColumns = false;
			// On a DropDownList combo, setting Text selects the item with that text, if any, and
			// that selection loads the steps.
			cb_menu.Text = NativeConfig.str_当前菜单名称;
			if (!NativeConfig.formShowLoaction.IsEmpty)
			{
				Location = NativeConfig.formShowLoaction;
			}
			else
			{
				// With no saved location the window is centred on the primary screen; for example,
				// a window 514 wide on a 1920-wide screen gets x = 703.
				Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - Width) / 2, (Screen.PrimaryScreen.Bounds.Height - Height) / 2);
			}
		}

		private void FrmD_NativeBuilder_FormClosed(object sender, FormClosedEventArgs e)
		{
			NativeConfig.is_确定菜单 = false;
			frmD_NativeBuilder = null;
			// A pending input window is closed along with this editor.
			if (frmD_NativeInput != null)
			{
				frmD_NativeInput.Close();
			}
		}

		private void dgv_step_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click reuses the update path, including its null checks.
			btn_update.PerformClick();
		}

		private void refresh_MenuItem()
		{
			cb_menu.Items.Clear();
			// A null list leaves the combo empty.
			List<string> list = NativeConfig.getInstance().getMenutItems(getKey());
			if (list != null)
			{
				foreach (string item in list)
				{
					cb_menu.Items.Add(item);
				}
			}
		}

		private void btn_menu编辑_Click(object sender, EventArgs e)
		{
			Frmd_编辑菜单项 frmd_编辑菜单项 = new Frmd_编辑菜单项();
			frmd_编辑菜单项.key = getKey();
			frmd_编辑菜单项.moudle_formTitle = moudle_formTitle;
			frmd_编辑菜单项.moudle_type = moudle_type;
			frmd_编辑菜单项.TopMost = true;
			frmd_编辑菜单项.ShowDialog();
			// Both lists reload after the modal dialog returns, since the menu items may have
			// changed.
			refresh_MenuItem();
			refresh_step();
		}

		private void cb_menu_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null after Items.Clear in refresh_MenuItem; the stored name is kept then.
			if (cb_menu.SelectedItem != null)
			{
				NativeConfig.str_当前菜单名称 = cb_menu.SelectedItem.ToString();
			}
			refresh_step();
		}

		/// <summary>
		/// It does nothing unless an input window from Add or Update is open.
		/// </summary>
		public void setFoucus(Control control)
		{
			Control form = control.FindForm();
			if (frmD_NativeInput == null)
			{
				return;
			}
			Control target = control;
			// An unnamed FrmBaseInputSelectForm is replaced by its grandparent, and that
			// grandparent must still have a name.
			if (target.Name == "" && target.GetType() == typeof(FrmBaseInputSelectForm))
			{
				target = control.Parent.Parent;
			}
			if (target.Name == "")
			{
				MessageBox.Show("请先完成:");
				return;
			}
			frmD_NativeInput.set_初始化窗品信息(target, form);
		}

		private void refresh_step()
		{
			lb_统计.Text = "共有配置步骤项";
			// With no menu selected, the grid is unbound and the label shows no count.
			if (cb_menu.SelectedItem == null)
			{
				dgv_step.DataSource = null;
				return;
			}
			string text = cb_menu.Text;
			List<NativeVo> nativeVoList = NativeConfig.getInstance().getNativeVoList(getKey(), text);
			dgv_step.DataSource = new BindingList<NativeVo>(nativeVoList);
			// The count comes from the bound rows; for example, 5 steps give "共有配置步骤项5项".
			lb_统计.Text = "共有配置步骤项" + dgv_step.Rows.Count + "项";
		}

		private void btn_del_Click(object sender, EventArgs e)
		{
			if (dgv_step.CurrentRow == null)
			{
				return;
			}
			// Any result other than Cancel goes ahead with the delete.
			if (MessageBox.Show("【你确定要删除吗？】", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.Cancel)
			{
				NativeVo nativeVo = (NativeVo)dgv_step.CurrentRow.DataBoundItem;
				// When delStep returns false, the step is reported as already run or already
				// removed.
				if (NativeConfig.getInstance().delStep(moudle_type, moudle_formTitle, cb_menu.Text, nativeVo))
				{
					refresh_step();
					MessageBox.Show("【请注意，删除的步骤项，将不能恢复，请慎重删除】");
				}
				else
				{
					MessageBox.Show("【此步骤项已经被执行或已被删除】");
				}
			}
		}

		private void btn_add_Click(object sender, EventArgs e)
		{
			if (cb_menu.SelectedItem == null)
			{
				return;
			}
			frmD_NativeInput = new FrmD_NativeInput();
			frmD_NativeInput.TopMost = true;
			// The callback refreshes the grid and clears frmD_NativeInput; a later Add or Update
			// replaces the reference to any input window still open.
			frmD_NativeInput.callBack = this.successCallBack;
			frmD_NativeInput.moudle_formTitle = moudle_formTitle;
			frmD_NativeInput.moudle_type = moudle_type;
			frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString();
			frmD_NativeInput.Show();
		}

		private void successCallBack()
		{
			refresh_step();
			frmD_NativeInput = null;
		}

		private void btn_update_Click(object sender, EventArgs e)
		{
			if (cb_menu.SelectedItem == null || dgv_step.CurrentRow == null)
			{
				return;
			}
			// DataBoundItem is the NativeVo from the BindingList set in refresh_step, and it is
			// handed to the input window.
			NativeVo nativeVo = (NativeVo)dgv_step.CurrentRow.DataBoundItem;
			frmD_NativeInput = new FrmD_NativeInput();
			frmD_NativeInput.TopMost = true;
			frmD_NativeInput.moudle_formTitle = moudle_formTitle;
			frmD_NativeInput.moudle_type = moudle_type;
			frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString();
			frmD_NativeInput.nativeVo = nativeVo;
			frmD_NativeInput.callBack = this.successCallBack;
			frmD_NativeInput.Show();
		}

		/// <summary>
		/// Every NativeConfig lookup here uses this key, except delStep, which takes the type and
		/// title directly.
		/// </summary>
		private string getKey()
		{
			return NativeConfig.getInstance().getkey(moudle_type, moudle_formTitle);
		}
	}
}
