/*
 * Assigns generated barcodes to many goods at once. On OK, the code picks the goods from the
 * chosen range and checkbox, finds a starting sequence number, and checks that the last number
 * still fits the current goods rule. It then writes one barcode per goods and saves them all in
 * one call. The caller must fill list_goods before the dialog is used with the "当前显示" range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_Goods条码批量生成 : Frame.FrmBaseDialog
    {
        public FrmD_Goods条码批量生成()
        {
            InitializeComponent();
        }

        private void FrmD_Goods条码批量生成_Load(object sender, EventArgs e)
        {
            // Starts on the first item, "所有商品".
            cb_商品范围.SelectedIndex = 0;
        }
        /// <summary>
        /// Filled by the caller; only read when the range is "当前显示".
        /// </summary>
        public List<o_Goods> list_goods;
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Goods[] _ary_goods = get要生成条码商品();
            // The OK button has DialogResult None, so returning here leaves the dialog open.
            if (_ary_goods == null || _ary_goods.Length == 0)
            {
                MessageBox.Show("没有要生成条码的商品！");
                return;
            }
            int _num_start = getStartNumber();
            o_Goods _goods;


            // This is the last sequence number that will be used. For example, a start of 5 with 3
            // goods gives 7, and that number is checked against the rule.
            int _num_length = _num_start - 1 + _ary_goods.Length;

            if (!Biz_Goods条码规则.is验证数字位数(_num_length, Biz_Goods条码规则.get_商品规则()))
            {
                MessageBox.Show("产生的条码超出规则定义的范围，请另外定义一个条码规则！");
                return;
            }

            for (int _i = 0; _i < _ary_goods.Length;_i++ )
            {
                _goods = _ary_goods[_i];
                // When UseMultiCode is 1, each generated code is wrapped in braces.
                if (Frame.global_Set.UseMultiCode == 1)
                {
                    _goods.条码 = "{" + Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), (_num_start+_i))
                        + "}";
                }
                else
                {
                    _goods.条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), (_num_start+_i));
                }
            }

            // If the save fails, the goods objects still hold their new barcodes in memory, but
            // the dialog stays open.
            if (Parameters.biz_Goods.modify条码ById(_ary_goods) == false)
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("条码批量生成失败!");
                return;
            }
            else
            {
                MessageBox.Show(_ary_goods.Length + "行条码批量生成成功!");
                this.DialogResult = DialogResult.OK;
                return;
            }
        }


        private int getStartNumber()
        {   
            int _num_start = -1;
            string _str_Sql;

            // With all goods and the box checked, numbering restarts at 1 and no query is made.
            if (cb_商品范围.SelectedItem.ToString() == "所有商品" && chk_条码.Checked)
            {
                _num_start = 1;
            }

            if (_num_start != -1)
            {
                return _num_start;
            }

            _num_start = 1;
            _str_Sql = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());

            db_Goods _db_Goods = new db_Goods();

            DataSet _ds = _db_Goods.SelectByCond(_str_Sql);

            if ( _ds == null)
                return _num_start;

            // Takes the numeric part of the first returned barcode and adds one. A null DataSet
            // keeps the start at 1.
            _num_start = Frame.DataType.strToInt(Biz_Goods条码规则.get_数字(_ds.Tables[0].Rows[0]["条码"].ToString(),
                Biz_Goods条码规则.get_商品规则())) + 1;

            return _num_start;
        }

        //获得要生成条码的商品
        private o_Goods[] get要生成条码商品()
        {
            o_Goods[] _ary_Goods = null;
            List<o_Goods> _list_dList = new List<o_Goods>();
            string _ls = "";
            os_Goods _os_Goods = null;
            //当前显示
            if (cb_商品范围.SelectedItem.ToString() == "当前显示")
            {
                // When checked, every listed goods item is renumbered. When unchecked, only items
                // whose trimmed barcode is empty are kept.
                if (chk_条码.Checked )
                {
                    _ary_Goods = list_goods.ToArray();
                }
                else
                {
                    _ls = "";
                    foreach (o_Goods obj in list_goods)
                    {

                        if (obj.条码.Trim() == "" || obj.条码.Trim() == _ls)
                            _list_dList.Add(obj);
                    }


                    _ary_Goods = _list_dList.ToArray();
                }
            }
            //所有商品
            if (cb_商品范围.SelectedItem.ToString() == "所有商品")
            {
                _ls = "";
                if (chk_条码.Checked)
                {
                    // When checked, an empty string is passed. When unchecked, SQL selecting goods
                    // with a null or empty barcode is passed.
                    _os_Goods = Parameters.biz_Goods.QueryBy条码(_ls);
                }
                else
                {
                    _ls = "SELECT * FROM T_Goods WHERE [条码] is null or [条码]=''";
                    _os_Goods = Parameters.biz_Goods.QueryBy条码(_ls);
                }


                if (_os_Goods != null)
                {
                    _ary_Goods = _os_Goods.objs ;
                }
            }
            return _ary_Goods;
        }
    }
}
