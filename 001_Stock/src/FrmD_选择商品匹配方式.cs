/*
 * Lets the user pick which product fields are used for matching, shown as checkbox rows in a grid.
 * On load the saved choice from CommonX.LoadReg ticks each field named in it; on OK the ticked
 * names are joined with dots and stored through CommonX.SaveReg. Set is使用批号 before the form loads,
 * since it decides whether 批号 is offered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Stock
{
    public partial class FrmD_选择商品匹配方式 : FrmBaseDialog
    {
        public bool is使用批号 = true;

        public FrmD_选择商品匹配方式()
        {          
            InitializeComponent();
        }

        private void FrmD_选择商品匹配方式_Load(object sender, EventArgs e)
        {
            dgv_main.AutoGenerateColumns = false;
            string value = CommonX.LoadReg("UI", "商品匹配方式", "商品匹配方式", "");

            List<string> values2 = new List<string>();
            values2.Add("货号");
            values2.Add("名称");
            values2.Add("规格");
            values2.Add("单位");
            values2.Add("色号");
            values2.Add("尺码");

            List<string> values = values2;
            if (is使用批号 == true)
            {
                values.Add("批号");
            }

            // The grid starts empty and cannot show a new-row placeholder, so index i is the row
            // just added. A field is ticked when its name appears anywhere in the saved string.
            for (int i = 0; i < values.Count; i++)
            {
                dgv_main.Rows.Add();
                DataGridViewRow dr;
                dr = dgv_main.Rows[i];

                if (value.Contains(values[i]))
                {
                    dr.Cells["选择"].Value = 选择.TrueValue;
                }
                else
                {
                    dr.Cells["选择"].Value = 选择.FalseValue;
                }
                dr.Cells["匹配字段"].Value = values[i];
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str = "";
            for (int i = 0; i < dgv_main.RowCount; i++)
            {
                if (dgv_main.Rows[i].Cells["选择"].Value.ToString() == "Y")
                {
                    // Each name gets a trailing dot, which is trimmed before saving; ticking 货号
                    // and 规格 stores 货号.规格.
                    str += dgv_main.Rows[i].Cells["匹配字段"].Value.ToString() + ".";
                }
            }
            if (str == "")
            {
                MessageBox.Show("请选择至少一种匹配方式");
                // None keeps the dialog open so the user can change the choice.
                this.DialogResult = DialogResult.None;
            }
            else if (Frame.CommonX.SaveReg("UI", "商品匹配方式", "商品匹配方式", str.Substring(0, str.Length - 1)))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("保存匹配方式失败");
                this.DialogResult = DialogResult.None;
            }
        }   
    }
}
