/*
 * Shows a one-line text prompt. The caller sets CaptionText, PromptText and an initial returnText
 * before the form loads, and the Load handler copies them into the title, caption, prompt label
 * and text box. OK copies the edited text back into returnText, while Cancel leaves it unchanged;
 * both set DialogResult.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    public partial class FrmD_菜单项Input : Frame.FrmBaseDialog
    {        
        /// <summary>
        /// Only read in the Load handler, so values set after the form has loaded do not appear.
        /// </summary>
        public string CaptionText = "";
        public string returnText = "";
        public string PromptText = "";        

        public FrmD_菜单项Input()
        {
            InitializeComponent();
        }

        private void FrmD_菜单项Input_Load(object sender, EventArgs e)
        {
            this.Text = CaptionText;
            lb_Caption.Text = CaptionText;
            txt_returnText.Text = returnText;                       
            lb_Prompt.Text = PromptText;                       
            txt_returnText.Focus();
            // Centres on the primary screen using integer division, e.g. screen width 1920 and
            // form width 402 give x = 759.
            this.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2
                , (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            
            
        }
       
        private void btn_Ok_Click(object sender,EventArgs e)
        {
            // returnText changes only here, so after Cancel the caller still holds its initial
            // value.
            returnText = txt_returnText.Text;
            this.DialogResult = DialogResult.OK ; 
            this.Close();   
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;            
            this.Close();
        }
        
    }
}
