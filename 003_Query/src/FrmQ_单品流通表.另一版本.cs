/*
 * Sets up the query form's filter panels and result grid. On load it hands each panel to its
 * style-match helper, and the grid's footer text follows the row count. A checkbox locks and
 * resets the product filters.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_单品流通表 : Frame.FrmBaseFrame
    {

        public FrmQ_单品流通表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both panel pairs get the same two calls, panelEx2 with uiStyleMatchAll1 and panelEx3
        /// with uiStyleMatchAll2, after colour binding is set up.
        /// </summary>
        private void 打开窗体_Tai_Shows(object sender, EventArgs e)
        {
            Frame.TextBoxLine.init_ColorBinding();
            uiStyleMatchAll1.forCommand_PanelEx(panelEx2); Frame.UI.Edit_Enterpanel(panelEx2);
            uiStyleMatchAll2 .forCommand_PanelEx (panelEx3); Frame.UI.Edit_Enterpanel(panelEx3);

        }

        private void dgv_List_SelectionChanged(object sender, EventArgs e)
        {
            // An empty grid leaves the footer as it was; with 12 rows it becomes menuHeaderTxt
            // followed by "12".
            if (dgv_List.Rows.Count > 0)
            {
                dgvToolButton1.TheEndText = dgvToolButton1.menuHeaderTxt + dgv_List.Rows.Count.ToString();
            }
        }

        private void cob_Brand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The length test keeps Substring(0, 3) from throwing on text shorter than three
            // characters.
            if (((MyComboBox)sender).EXText.Length >= 3 && ((MyComboBox)sender).EXText.Substring(0, 3) == "ALL")
            { return; }
        }

        private void chk_Order_CheckedChanged(object sender, EventArgs e)
        {
            // Checking disables these nine filters; unchecking re-enables them without restoring
            // earlier values.
            txt_Product_No.Enabled = !chk_Order.Checked;
            lbl_Mat_No1 .Enabled = !chk_Order.Checked;
            lbl_Mat_No .Enabled = !chk_Order.Checked;
            txtProduct_Name .Enabled = !chk_Order.Checked;
            cob_Brand .Enabled = !chk_Order.Checked;
            cob_Style_Grade .Enabled = !chk_Order.Checked;
            myComboBox4.Enabled = !chk_Order.Checked;
            myComboBox3.Enabled = !chk_Order.Checked;
            myComboBox2.Enabled = !chk_Order.Checked;

            // Only on checking are the locked fields emptied and the combo boxes set to their
            // first item.
            if (chk_Order.Checked)
            {
                txt_Product_No.Clear();
                lbl_Mat_No .Clear();
                lbl_Mat_No1 .Clear();
                txtProduct_Name .Clear();
                cob_Brand .SelectedIndex = 0;
                cob_Style_Grade .SelectedIndex = 0;
                myComboBox4.SelectedIndex = 0;
                myComboBox3.SelectedIndex = 0;
                myComboBox2.SelectedIndex = 0;
            }
        }

    }
}
