/*
 * Password-change dialog: when both entries match, OK stores the text in _strName1 and closes with
 * DialogResult.OK; otherwise it shows a message and keeps the dialog open.
 */
using DevComponents.DotNetBar;

namespace Frame.Database
{
	public partial class FrmD_修改密码 : FrmBaseDialog
	{
		/// <summary>
		///构造函数
		/// </summary>
		public FrmD_修改密码()
		{
			// Double buffering is enabled before InitializeComponent builds the controls.
			this.DoubleBuffered = true;
			this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
		}	
	}
}
