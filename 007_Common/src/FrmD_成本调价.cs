/*
 * Dialog for setting a new cost price on one goods item. The caller must fill _oGoods and _进价
 * before showing it. Load displays them, and OK validates the new price, asks for confirmation,
 * builds an o_PriceChange and passes it to 成本核算.Adjust_CostPrice.
 */
using System;
using System.Windows.Forms;

using Frame;

using Parameters;
using Parameters.ShangPin;

namespace Common
{
	/// <summary>
	/// 库存调价
	/// </summary>
	public partial class FrmD_成本调价 : FrmBaseDialog
	{
		/// <summary>
		/// Load dereferences this, so it must be set before the form is shown.
		/// </summary>
		public o_Goods _oGoods;
		public string _进价="";
		
		public FrmD_成本调价()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		void FrmD_成本调价_Load(object sender, EventArgs e)
		{			
			lb_商品信息.Text="商品:"+_oGoods.品名+"  规格:"+_oGoods.规格;
			txt_调前价格.Text=_进价;
			txt_调后价格.Focus();
		}
		
		void btn_Ok_Click(object sender, EventArgs e)
		{
			if (txt_调后价格.Text.Trim()=="")
			{
				MessageBox.Show("核算有效单价必须大于 \"0\"!");
				txt_调后价格.Focus();
				return;
			}

			// The texts are compared, not the numbers, so "10" and "10.00" count as different
			// prices.
			if (txt_调后价格.Text.Trim()==txt_调前价格.Text)
			{
				MessageBox.Show("调后价格与调前价格相同!");
				txt_调后价格.Focus();
				return;
			}

			if (MessageBox.Show("是否将单价调整为:" + txt_调后价格.Text.Trim()+" 元",
			                    "提醒",
			                    MessageBoxButtons.OKCancel,
			                    MessageBoxIcon.Question) == DialogResult.Cancel)
				return;

			o_PriceChange oPriceChange=new o_PriceChange();
			oPriceChange.商品ID=_oGoods.商品ID;
			oPriceChange.当时金额=_oGoods.库存总金额;
			oPriceChange.调后进价=DataType.strToDecimal(txt_调后价格.Text);
			oPriceChange.日期=DateTime.Now.Date;
			oPriceChange.操作员=global_Set.sNowOperatorName;
			oPriceChange.备注=txt_备注.Text;
				
			// An empty string means success; any other value is shown as a message and the dialog
			// stays open.
			string sRe=成本核算.Adjust_CostPrice(oPriceChange);
			
			if (sRe!="")
			{
				MessageBox.Show(sRe);
				return;
			}		
			
			this.DialogResult=DialogResult.OK;			
		}
		
		/// <summary>
		/// Pressing Enter in the remark box submits through the OK button's click handler.
		/// </summary>
		void txt_备注_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter)
			{
				btn_Ok.PerformClick();
			}
		}
	}
}
