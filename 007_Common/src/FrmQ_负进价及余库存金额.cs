using System;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 负进价及余库存金额: no file of the first commit holds this dialog; written from its one caller (MainSpace
    /// FrmSystemSet, when the costing method goes from 不核算成本 to 先进先出法). It lists the goods that
    /// db_Goods.Select_负进价及无数量存金额 returns (_dt: a negative price, or a stock value without a purchase price);
    /// OK goes on with the change, Cancel (DialogResult.Cancel) makes the caller put the method back.
    /// </summary>
    public class FrmQ_负进价及余库存金额 : Frame.FrmBaseDialog
    {
        public DataTable _dt;
        private DataGridView dgv_商品;

        public FrmQ_负进价及余库存金额()
        {
            this.dgv_商品 = new DataGridView();
            this.dgv_商品.Name = "dgv_商品";
            this.dgv_商品.Dock = DockStyle.Fill;
            this.dgv_商品.ReadOnly = true;
            this.dgv_商品.AllowUserToAddRows = false;
            this.panel_Main.Controls.Add(this.dgv_商品);
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Load += new EventHandler(this.FrmQ_负进价及余库存金额_Load);
            this.Name = "FrmQ_负进价及余库存金额";
            this.Text = "负进价及余库存金额的商品";
        }

        private void FrmQ_负进价及余库存金额_Load(object sender, EventArgs e)
        {
            this.dgv_商品.DataSource = this._dt;
        }
    }
}
