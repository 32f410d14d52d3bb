/*
 * Lets the operator pick a customer, shows that customer's details and points, and lists the
 * customer's points adjustment and redemption records with totals. The picker dialog opened by the
 * query button or by Enter in the pinyin box sets _strCustomerID, and ShowText then reloads the
 * fields and calls RefreshData for the grid. Both settings buttons need a customer already chosen.
 * After their dialog closes, they reload the record so the new balance and history appear.
 */
using System;
using System.Windows.Forms;
using Parameters;
using System.Data;
using Common;
using Frame;

namespace Stock
{
    public partial class Frm_JiFen : Frame.FrmBaseFrame
    {
        /// <summary>
        /// ID of the customer on display; an empty string means none has been chosen, and the
        /// handlers and RefreshData check for it.
        /// </summary>
        string _strCustomerID;

        public Frm_JiFen()
        {
            InitializeComponent();

            _strCustomerID = "";
        }

        private void Frm_JiFen_Load(object sender, EventArgs e)
        {
            // Only the designer's columns show, each bound to a table column through its
            // DataPropertyName, so the query must return those column names.
            dgv_DuiXian.AutoGenerateColumns = false;

            // The adjustment button works only for operators holding this right; the redemption
            // button is not gated here.
            bool bReadRight = biz_Right.os_NowOperatorRights.HaveRight(biz_Right.cs_积分查询 , "积分调整" ) ;
            btn_积分调整.Enabled  = bReadRight;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowText()
        {
            o_Customer oTemp = biz_Customer.Query_oByID(_strCustomerID);
            if ( oTemp == null )
            {
                return;
            }

            txt_顾客名称.Text = oTemp.顾客名称.ToString();
            txt_拼音码.Text = oTemp.拼音码.ToString();
            txt_条码.Text = oTemp.条码.ToString();;
            txt_证件号码.Text = oTemp.证件号码.ToString();
            o_CustomerType odd =  Parameters.biz_CustomerType.Query_oByID(oTemp.顾客类型ID.ToString());
            // A type ID with no matching record shows a blank instead of throwing.
            cb_顾客类型.Text = odd != null ? odd.类型名称 : "";
            txt_所属区域.Text  = oTemp.所属区域.ToString();
            dtp_开户日期.Text = oTemp.开户日期.ToString();
            txt_联系电话.Text = oTemp.联系电话.ToString();
            txt_顾客地址.Text = oTemp.顾客地址.ToString();
            // "F0" drops decimals, so a balance of 120.6 shows as "121".
            txt_积分.Text = oTemp.积分.ToString( "F0" );
            txt_顾客备注.Text = oTemp.顾客备注.ToString();

            RefreshData();
        }

        /// <summary>
        /// 清空显示
        /// </summary>
        private void ClearText()
        {
            txt_顾客名称.Text = "";
            txt_拼音码.Text = "";
            txt_条码.Text = "";
            txt_证件号码.Text = "";
            cb_顾客类型.Text = "";
            txt_所属区域.Text = "";
            dtp_开户日期.Text = "";
            txt_联系电话.Text = "";
            txt_顾客地址.Text = "";
            txt_积分.Text = "";
            txt_顾客备注.Text = "";
        }

        /// <summary>
        /// 显示顾客 兑现积分、调整积分 记录
        /// </summary>
        private void RefreshData()
        {
            // Nothing to load until a customer is chosen.
            if ( _strCustomerID == "" )
            {
                return;
            }

            db_JiFen_DuiXian oQuery = new db_JiFen_DuiXian();
            // The customer ID is appended straight onto the relation prefix to form the filter
            // text.
            string strWhere = DataQuery.DataRelation.R_jifenduixian_顾客 + _strCustomerID;
            DataSet dsTemp = oQuery.SelectJiFenByCond( strWhere , 0 );

            // A null result unbinds the grid and leaves the summary line as it was.
            if ( dsTemp != null )
            {
                dgv_DuiXian.DataSource = dsTemp.Tables[ 0 ];
            }
            else
            {
                dgv_DuiXian.DataSource = null;
                return;
            }
            // With 3 rows whose adjustments sum to 50 and redemptions to 20, this reads "合计：3条
            // 积分调整：50 积分兑现：20".
            txt_票合计.Text = "合计："
                + dgv_DuiXian.RowCount.ToString()
                +"条 积分调整："
                + Frame.CommFun.GetSumFrom_Dgv( dgv_DuiXian ,  "积分调整" , "" ).ToString( "F0" )
                + " 积分兑现："
                + Frame.CommFun.GetSumFrom_Dgv( dgv_DuiXian , "积分兑现" , "" ).ToString( "F0" );
        }

        private void btn_查询_Click( object sender, EventArgs e )
        {
            checkCustomer();
        }

        private void checkCustomer()
        {
            FrmD_ChooseCustomer o = new FrmD_ChooseCustomer();
            // The typed pinyin code is passed to the picker as its starting filter.
            o.sPIM = txt_拼音码.Text.Trim();

            if ( o.ShowDialog() == System.Windows.Forms.DialogResult.Cancel )
            {
                return;
            }

            if ( o.oCustomer == null )
            {
                return ;
            }

            // The default customer is refused, so _strCustomerID never holds its ID.
            if ( o.oCustomer.是否默认顾客 == 1 )
            {
                MessageBox.Show( Parameters.cs_String.缺省顾客不允许操作  ) ;
                return ;
            }
            _strCustomerID = o.oCustomer.顾客ID.ToString();
            ShowText();
        }

        private void btn_积分调整设置_Click( object sender, EventArgs e )
        {
            Parameters.o_Customer oCusomer ;
            // The customer is fetched again so the dialog gets the current record.
            if (_strCustomerID == "")
            {
                MessageBox.Show( "不存在该顾客！") ;
                txt_拼音码.Focus()  ;
                return;
            }

            oCusomer = Parameters.biz_Customer.Query_oByID( _strCustomerID );

            if (oCusomer == null)
            {
                MessageBox.Show( "不存在该顾客！") ;
                txt_拼音码.Focus()  ;
                return ;
            }

            FrmD_积分调整 o = new FrmD_积分调整()  ;
            o._oCustomer = oCusomer ;
            o.ShowDialog() ;
            // RefreshData is called here and again inside ShowText, so the grid is queried twice.
            RefreshData();
            ShowText();
        }

        private void btn_积分兑现设置_Click( object sender, EventArgs e )
        {
            Parameters.o_Customer oCusomer;
            if ( _strCustomerID == "" )
            {
                MessageBox.Show( "不存在该顾客！" );
                txt_拼音码.Focus();
                return;
            }

            oCusomer = Parameters.biz_Customer.Query_oByID( _strCustomerID );

            if ( oCusomer == null )
            {
                MessageBox.Show( "不存在该顾客！" );
                txt_拼音码.Focus();
                return;
            }

            FrmD_积分兑现 o = new FrmD_积分兑现();
            o._oCustomer = oCusomer;
            o.ShowDialog();
            RefreshData();
            ShowText();
        }

        private void txt_拼音码_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Enter )
            {
                checkCustomer();
            }
        }

    }
}
