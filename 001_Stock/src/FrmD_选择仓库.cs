/*
 * Lists warehouses from db_Lib().SelectAll() in a grid and, on OK, looks up the current row by its
 * hidden 仓库ID cell, leaving the result in the public _o_Lib field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class FrmD_选择仓库 : Frame.FrmBaseDialog
    {
        public Parameters.o_Lib _o_Lib;
        public FrmD_选择仓库()
        {
            InitializeComponent();
        }

        private void FrmD_选择仓库_Load(object sender, EventArgs e)
        {
            // Otherwise binding adds a column per table field beside the designer's three columns.
            this.dgv_仓库.AutoGenerateColumns = false;
            RefreshData();
        }
        private void RefreshData()
        {
            DataSet ds = new db_Lib().SelectAll();
            // A null DataSet leaves the grid empty.
            if (ds == null) { dgv_仓库.Rows.Clear(); return; }
            this.dgv_仓库.DataSource = ds.Tables[0];
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string id = "";
            if (this.dgv_仓库 != null)
            {
                if (this.dgv_仓库.CurrentRow != null)
                {
                    id = this.dgv_仓库.CurrentRow.Cells["仓库ID"].Value.ToString();
                    _o_Lib = biz_Lib.Query_oByID(id);
                }
            }
        }

    }
}
