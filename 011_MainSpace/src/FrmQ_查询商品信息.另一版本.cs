/*
 * A product lookup form. RefreshData turns the text in txt_编码 into a LIKE filter over the YPBM,
 * PinYin and CJ fields, runs it through db_NowLib with the branch filter, and binds the result to
 * dgv_Goods. Each change of current row in dgv_Goods reloads dgv_NowLib with the rows for that
 * goods id. Key_Up and Key_Down move within whichever grid _sNowDgv names, and Key_Enter opens the
 * selected goods in a FrmD_InputGoods dialog in 查看商品 mode. Load sets the permission flag and trims
 * columns by industry type; a close by the user only hides the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Parameters;

namespace MainSpace
{
    public partial class FrmQ_查询商品信息 : Frame.FrmBaseFrame
    {
        public FrmQ_查询商品信息()
        {
            InitializeComponent();
        }

        private void FrmQ_查询商品信息_Load(object sender, EventArgs e)
        {
            // The permission result is cached in a field. Both lb_提示 visibility here and every
            // later show_进价 call read it, so it has to be set first.
            this._IsHave_进价利润查看权 = FrmQ_CommonDataSearch.IsHaveQX(CommonFunction.oLoginReturn, "进价利润查看", "");
            //数量显示选项
            this.cb_数量显示类型.SelectedIndex = 0;
            this.lb_提示.Visible = this._IsHave_进价利润查看权;

            // Columns are predefined on both grids. With auto-generation on, binding a DataTable
            // would add a column for every returned field.
            this.dgv_Goods.AutoGenerateColumns = false;
            this.dgv_NowLib.AutoGenerateColumns = false;
            // The jj column starts hidden. Only show_进价 can reveal it, and only when the
            // permission flag is set.
            this.dgv_NowLib.Columns[Pub_Class.Str_Name(Enum_Name.jj)].Visible = false;
            CommonFunction.SetTabIndex(this.dgvToolButton_采购查询);
            CommonFunction.Search_KeyWords(ref this.dgv_Goods, (Font)this.Font);

            // The pharmacy industry keeps the PdmRegisterNo, ph and yxq columns and drops Imei;
            // every other industry keeps Imei and drops those three. The Contains checks keep
            // Remove from failing on a column that is already gone.
            if (globa.Str_行业类型 == Pub_Class.Str_Name(Enum_Name.Industry_Pharmacy))
            {
                if (this.dgv_Goods.Columns.Contains(Pub_Class.Str_Name(Enum_Name.Imei)))
                {
                    this.dgv_Goods.Columns.Remove(Pub_Class.Str_Name(Enum_Name.Imei));
                }
            }
            else
            {
                if (this.dgv_Goods.Columns.Contains(Pub_Class.Str_Name(Enum_Name.PdmRegisterNo)))
                {
                    this.dgv_Goods.Columns.Remove(Pub_Class.Str_Name(Enum_Name.PdmRegisterNo));
                }
                if (this.dgv_Goods.Columns.Contains(Pub_Class.Str_Name(Enum_Name.ph)))
                {
                    this.dgv_Goods.Columns.Remove(Pub_Class.Str_Name(Enum_Name.ph));
                }
                if (this.dgv_Goods.Columns.Contains(Pub_Class.Str_Name(Enum_Name.yxq)))
                {
                    this.dgv_Goods.Columns.Remove(Pub_Class.Str_Name(Enum_Name.yxq));
                }
            }
        }
        private void FrmQ_查询商品信息_Shown(object sender, EventArgs e)
        {
            // The caret is placed at the end of txt_編码's text, and focus then moves on to btn_查询,
            // so the button is what ends up focused.
            this.txt_编码.Focus();
            this.txt_编码.SelectionStart = this.txt_编码.Text.Length;
            this.btn_查询.Focus();
        }

        //按键一致性
        public void Key_Up()
        {
            // _sNowDgv chooses the grid; if it names neither grid, nothing moves. In dgv_Goods the
            // new current cell is in the PdmName column, in dgv_NowLib the BranchName column.
            if (_sNowDgv == Pub_Class.Str_DgvName(Enum_Name.dgv_Goods))
            {
                NowDgv = this.dgv_Goods;
                if (NowDgv.Rows.Count <= 0)
                {
                    return;
                }

                // At the first row (index 0) the move stops instead of indexing row -1.
                if (NowDgv.SelectedRows[0].Index <= 0)
                {
                    return;
                }
                NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index - 1].Cells[Pub_Class.Str_Name(Enum_Name.PdmName)];
            }
            else if (_sNowDgv == Pub_Class.Str_DgvName(Enum_Name.dgv_NowLib))
            {
                NowDgv = this.dgv_NowLib;
                if (NowDgv.Rows.Count <= 0)
                {
                    return;
                }

                if (NowDgv.SelectedRows[0].Index <= 0)
                {
                    return;
                }
                NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index - 1].Cells[Pub_Class.Str_Name(Enum_Name.BranchName)];
            }
        }

        public void Key_Down()
        {
            if (_sNowDgv == Pub_Class.Str_DgvName(Enum_Name.dgv_Goods))
            {
                NowDgv = this.dgv_Goods;
                if (NowDgv.Rows.Count <= 0)
                {
                    return;
                }
                // This mirrors the Key_Up guard at the bottom edge: with 5 rows, a selection at
                // index 4 stays where it is.
                if (NowDgv.SelectedRows[0].Index >= NowDgv.Rows.Count - 1)
                {
                    return;
                }
                NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index + 1].Cells[Pub_Class.Str_Name(Enum_Name.PdmName)];
            }
            else if (_sNowDgv == Pub_Class.Str_DgvName(Enum_Name.dgv_NowLib))
            {
                NowDgv = this.dgv_NowLib;
                if (NowDgv.Rows.Count <= 0)
                {
                    return;
                }
                if (NowDgv.SelectedRows[0].Index >= NowDgv.Rows.Count - 1)
                {
                    return;
                }
                NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index + 1].Cells[Pub_Class.Str_Name(Enum_Name.BranchName)];
            }
        }

        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The double-click path checks the permission against the stock-query key, and
            // Key_Enter then checks it again against the goods-info key, so both must pass.
            if (FrmQ_CommonDataSearch.IsHaveQX(CommonFunction.oLoginReturn, "商品双击查看", globa.Str_Q_查询_库存查询_) == false)
            {
                return;
            }
            this.Key_Enter();
        }

        //显示/隐藏进价
        public void show_进价()
        {
            if (this._IsHave_进价利润查看权)
            {
                // This flips the column rather than setting it, so two calls restore the original
                // state; without the permission, calls do nothing.
                this.dgv_NowLib.Columns[Pub_Class.Str_Name(Enum_Name.jj)].Visible = !this.dgv_NowLib.Columns[Pub_Class.Str_Name(Enum_Name.jj)].Visible;
            }
        }

        //回车事件
        public void Key_Enter()
        {
            if (FrmQ_CommonDataSearch.IsHaveQX(CommonFunction.oLoginReturn, "商品双击查看", globa.Str_Q_查询_进销存查询_商品信息查询_) == false)
            {
                return;
            }

            if (this.dgv_Goods.RowCount < 1)
            {
                return;
            }

            if (this.dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }

            // Only the id is taken from the grid. GetGoodsById re-fetches the goods, so the dialog
            // receives a full goods object rather than the row's displayed values.
            string sGoodsId = this.dgv_Goods.SelectedRows[0].Cells[Pub_Class.Str_Name(Enum_Name.Id)].Value.ToString();
            o_Goods o_Goods = Pub_Class.GetGoodsById(sGoodsId);
            if (o_Goods != null)
            {
                Common.FrmD_InputGoods ffg = new Common.FrmD_InputGoods();
                ffg._oGoods = o_Goods;
                ffg._strOperatorType = "查看商品";
                ffg._GoodsTypeNumber = o_Goods.GoodsType.ToString();
                Parameters.o_GoodsType oGoodsType;
                // The enum name is built from "GoodsType" plus the numeric type, so type 3 gives
                // "GoodsType3". If that resolves to null, _GoodsTypeName is left unset.
                oGoodsType = (Parameters.o_GoodsType)Common.EnumHelper.StrToEnum("GoodsType" + o_Goods.GoodsType + ""); //药品分类
                if (oGoodsType != null)
                {
                    ffg._GoodsTypeName = Common.EnumHelper.GetEnumDescription(oGoodsType);
                }
                // Both hierarchy checkboxes are disabled before ShowDialog, which blocks until the
                // dialog is closed.
                ffg.chk_设置上级商品.Enabled = ffg.chk_设置下级商品.Enabled = false;
                ffg.ShowDialog();
            }
            else
            {
                Pub_Class.ShowMessageBoxInformation("请选择需要查看的商品");
            }
        }

        private string getCond()
        {
            // The condition opens with " and (1=1" so it can be appended to an existing WHERE
            // clause; the parenthesis is closed at the end. An empty search gives " and (1=1)".
            // For the text ab, if WriteSqlCond leaves it unchanged, the result is " and (1=1  and
            // (YPBM like '%ab%' or PinYin like '%ab%' or CJ like '%ab%') )".
            string sSql = " and (1=1";
            if (this.txt_编码.Text.Trim() != "")
            {
                sSql = sSql + "  and (YPBM like '%" + Common.CommonFunction.WriteSqlCond(this.txt_编码.Text.Trim()) + "%' ";
                string[] str = new string[6];
                str[0] = sSql;
                str[1] = "or PinYin like '%";
                str[2] = Common.CommonFunction.WriteSqlCond(this.txt_编码.Text.Trim());
                str[3] = "%' or CJ like '%";
                str[4] = Common.CommonFunction.WriteSqlCond(this.txt_编码.Text.Trim());
                str[5] = "%') ";
                sSql = string.Concat(str);
            }
            sSql = sSql + ")";
            return sSql;
        }

        //刷新数据
        public void RefreshData()
        {
            // An empty search clears the goods grid instead of running getCond's catch-all
            // condition.
            if (this.txt_编码.Text.Trim() == "")
            {
                dgv_Goods.DataSource = null;
                return;
            }

            DataSet ds = new DataSet();
            string sSql = this.getCond();
            string sSql1 = "";
            // The choice "查库存量" leaves sSql1 empty. Any other choice is passed to
            // GetCondOfPHAStock to build an extra quantity condition.
            if (this.cb_数量显示类型.Text != null && this.cb_数量显示类型.Text.ToString() != "查库存量")
            {
                sSql1 = Common.CommonFunction.GetCondOfPHAStock(this.cb_数量显示类型.Text.ToString(), "", "");
            }

            ds = new db_NowLib().SelectGoodsWithSQLCondWithHTIfUseImei(sSql, Pub_Class.FillSQLBranchId(), "", false, "", true, sSql1);

            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count >= 0)
            {
                dgv_Goods.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_Goods.DataSource = null;
            }
        }

        //药品dgv行改变时
        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this.dgv_Goods.CurrentRow != null)
            {
                // The stock filter has the form GoodsId=<id>, with the id inserted unquoted.
                string sSql = Pub_Class.Str_Name(Enum_Name.GoodsId) + "=" + this.dgv_Goods.CurrentRow.Cells[Pub_Class.Str_Name(Enum_Name.Id)].Value.ToString();

                DataSet ds = new db_NowLib().SelectDataWithSQLCond(sSql, "", false, "");

                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count >= 0)
                {
                    this.dgv_NowLib.DataSource = ds.Tables[0];
                }
                else
                {
                    this.dgv_NowLib.DataSource = null;
                }
            }
            else
            {
                this.dgv_NowLib.DataSource = null;
            }
        }

        private void dgv_Goods_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // This runs after every row paint and reapplies keyword highlighting using the current
            // search text.
            CommonFunction.Set_KeyWords(this.txt_编码.Text, true);
        }

        private void FrmQ_查询商品信息_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The query-form flag is cleared for every close reason, including the ones that go on
            // to close the form.
            this.Set_isQueryFrmExist(false);
            // A close by the user is cancelled and the form hidden, so this form instance is kept
            // and reused; only the query-form flag is cleared here.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Pub_Class.ShowMessageBoxInformation(this.dgv_Goods.Columns[Pub_Class.Str_Name(Enum_Name.Tax)]);
        }
    }
}
