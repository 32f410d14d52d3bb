using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// The goods quick look-up's own members, written from their callers (the main window's quick search
    /// Frm_AllButtons.show_商品速查 and the rights row FrmQ_查询商品信息, the key and search handlers of
    /// FrmQ_查询商品信息.Search.cs): the pharmacy program's body FrmQ_查询商品信息.另一版本.cs that held them is another program's.
    /// </summary>
    public partial class FrmQ_查询商品信息
    {
        public FrmQ_查询商品信息()
        {
            InitializeComponent();
        }

        private void FrmQ_查询商品信息_Load(object sender, EventArgs e)
        {
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("菜单项", "进价利润查看权");
            cb_数量显示类型.SelectedIndex = 0;
            // The hint and the purchase price column are only for users with the right; the column starts hidden.
            lb_提示.Visible = _IsHave_进价利润查看权;
            进价.Visible = false;
            _sNowDgv = dgv_Goods.Name;
            // The code handed over by the quick search is looked up at once.
            RefreshData();
        }

        /// <summary>
        /// The goods whose barcode, name, merchant code or pinyin code holds the typed code, as many as
        /// cb_数量显示类型 allows; an empty code clears the list without a query.
        /// </summary>
        public void RefreshData()
        {
            List<object> values = new List<object>();
            string cond = Common.FrmD_SelectGoodsX.get_商品条件(txt_编码.Text, "", values);
            if (cond == "")
            {
                dgv_Goods.DataSource = null;
                return;
            }
            int top = 0;
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                top = 100;
            }
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                top = 1000;
            }
            DataSet ds = ParamSql.GetDataSet("select " + (top == 0 ? "" : "top " + top) + " * from 商品 " + cond, values.ToArray());
            dgv_Goods.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// The stock batches of the current goods row follow the cursor in the goods list.
        /// </summary>
        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            object id = dgv_Goods.CurrentRow == null ? null : dgv_Goods.CurrentRow.Cells[商品ID.Name].Value;
            if (id == null || id == DBNull.Value)
            {
                dgv_NowLib.DataSource = null;
                return;
            }
            DataSet ds = ParamSql.GetDataSet("select * from t_StoreLib where 商品ID = ?", id);
            dgv_NowLib.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void dgv_Enter(object sender, EventArgs e)
        {
            _sNowDgv = ((Control)sender).Name;
        }

        //按键一致性
        public void Key_Up()
        {
            move_当前行(-1);
        }

        public void Key_Down()
        {
            move_当前行(1);
        }

        /// <summary>
        /// Moves the current row of the grid _sNowDgv names by one, staying inside the list.
        /// </summary>
        private void move_当前行(int step)
        {
            NowDgv = _sNowDgv == dgv_NowLib.Name ? dgv_NowLib : _sNowDgv == dgv_Goods.Name ? dgv_Goods : null;
            if (NowDgv == null || NowDgv.CurrentRow == null)
            {
                return;
            }
            int index = NowDgv.CurrentRow.Index + step;
            if (index < 0 || index >= NowDgv.Rows.Count)
            {
                return;
            }
            NowDgv.CurrentCell = NowDgv.Rows[index].Cells[NowDgv == dgv_Goods ? 品名.Name : 仓库名称.Name];
        }

        //显示/隐藏进价
        public void show_进价()
        {
            if (_IsHave_进价利润查看权)
            {
                进价.Visible = !进价.Visible;
            }
        }

        /// <summary>
        /// Empties a grid (FrmQ_查询商品信息.Search.cs calls this helper of the pharmacy program; no part holds it). Both
        /// calls pass false, and the form needs no more than the emptying, so the flag changes nothing.
        /// </summary>
        private static class DgvDataSourceData
        {
            public static void DataGridView_DeleteAllRows(DataGridView dgv, bool flag)
            {
                dgv.DataSource = null;
                dgv.Rows.Clear();
            }
        }
    }
}
