/*
 * Lets the user pick a salesperson for the outbound order through an employee chooser dialog,
 * shows the chosen name in the salesperson combo box, and releases the form's components on
 * disposal.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {

        #region 控件事件

        private void btn_业务员_Click(object sender, EventArgs e)
        {
            FrmD_ChooseEmployee r = null;
            Parameters.o_Employee emp;

            r = new FrmD_ChooseEmployee();
            r.str_员工类型 = "销售员";
            r.str_标题 = "选择业务员";
            r.is允许管理本机默认业务员 = true;
            // Only an OK result changes the combo text, so cancelling keeps whatever name was
            // there.
            if (r.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                emp = r.chooseEmployee;
                this.cb_业务员.Text = emp.姓名;
            }
        }

        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs whether or not components exist.
            base.Dispose(disposing);
        }

    }
}
