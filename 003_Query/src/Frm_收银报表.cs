/*
 * Shows one day's cash-register report inside this form: on load and on each date change, refresh
 * empties the report panel and embeds a new borderless, preview-only print form filled from the
 * query for the picked date.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Query
{
    public partial class Frm_收银报表 : FrmBaseFrame
    {
        public Frm_收银报表()
        {
            InitializeComponent();
        }

        private void Frm_收银报表_Load(object sender, EventArgs e)
        {
            // Using Date drops the time part; a Value that differs from the current one also
            // raises ValueChanged, which calls refresh as well.
            this.dtp_报表日期.Value = System.DateTime.Now.Date;
            this.refresh();
        }

        private void dtp_报表日期_ValueChanged(object sender, EventArgs e)
        {
            this.refresh();
        }

        private void refresh()
        {
            Common.Frm_PrintBase frm = null;
            DataSet ds = null;
            if (dtp_报表日期.Value == DateTime.MinValue)
            {
                MessageBox.Show("请选择日期");
                return;
            }
            // Clearing first leaves only the newest report in the panel.
            this.panel_报表容器.Controls.Clear();
            frm = new Common.Frm_PrintBase("FrmSetting", "收银报表", Common.printType.prType_预览_不打印);
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            // A form has to stop being top-level before it can be added to another control's
            // Controls.
            frm.TopLevel = false;
            frm._IsShowButton = false;
            ds = new Parameters.db_YingSF_rec().Select_收银报表(dtp_报表日期.Value);
            // A null DataSet hands a null table on to the print form.
            DataTable table = ds != null ? ds.Tables[0] : null;
            frm.fill_From_DataTable(table);
            frm.set_控件赋值("txt_收款日期", dtp_报表日期.Value.ToString("yyyy-MM-dd"));
            frm.Show();
            this.panel_报表容器.Controls.Add(frm);
        }
    }
}
