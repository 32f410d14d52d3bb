/*
 * Lets the user pick one of two radio options and passes the caller's comma-separated _IDs to the
 * matching follow-up dialog. This form ends with OK only when that follow-up dialog returns OK,
 * and otherwise with Cancel. On load, caAction or global_Set.is_售价方案 can pick an option and submit
 * straight away.
 */
using System;
using System.Windows.Forms;
using Frame;
 
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Data.SqlClient;

namespace ItemsSetting
{
    public partial class FrmD_选择类型 : FrmBaseDialog
    {
        public string _IDs;
        public string caAction;

        public FrmD_选择类型()
        {
            _IDs = "";
            caAction = "";
            InitializeComponent();
        }
     
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            submit();
        }
        private void submit()
        {
            // Strips leading and trailing commas, so ",3,5," becomes "3,5". An empty result shows
            // a message and keeps the dialog open.
            _IDs = _IDs.Trim(',');
            if (_IDs == "")
            {
                MessageBox.Show("请选择对应的明细");
                this.DialogResult = DialogResult.None;
                return;
            }
            // Defaults to Cancel so the dialog closes unless the chosen follow-up dialog returns
            // OK.
            this.DialogResult = DialogResult.Cancel;
            if (rb_顾客类型.Checked)
            {
                FrmD_选择顾客类型 frmD = new FrmD_选择顾客类型();
                frmD._IDs = _IDs;
                if (frmD.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else if (rb_顾客所属区域.Checked)
            {
                FrmD_选择顾客分类树 frmD = new FrmD_选择顾客分类树();
                frmD._IDs = _IDs;
                if (frmD.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void FrmD_选择类型_Load(object sender, EventArgs e)
        {
            // caAction is checked before global_Set.is_售价方案, so it wins when both apply.
            if (caAction == "按顾客分类")
            {
                this.rb_顾客所属区域.Checked =true ;
                submit();
            }
            else if (global_Set.is_售价方案 == "按顾客类型" || caAction == "按顾客类型")
            {
                this.rb_顾客类型.Checked = true ;
                submit();
            }
        }
    }
}
