/*
 * A stock-change query form: a goods tree on the left, a date interval and a MagicQuery control on
 * top, and a read-only grid with a totals line below. On load it fills the tree, sets the dates
 * and draws the grid once. After that, every tree selection or MagicQuery query event calls
 * RefreshDgv. RefreshDgv joins the date range, the selected goods type and the MagicQuery
 * condition into one filter string and fetches a DataSet through db_Piao_Out. It then binds the
 * first table and writes the totals.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Finance;
using RightManage;

namespace Query
{
    public partial class FrmQ_变动库存查询 : Frame.FrmBaseFrame
    {
        public FrmQ_变动库存查询()
        {
            InitializeComponent();
        }

        //The Form's Load
        private void FrmQ_变动库存查询_Load(object sender, EventArgs e)
        {
            myInit();
        }

        private void myInit()
        {
            Tree_Goods.Refresh_Tree();
            dgv_变动库存查询.AutoGenerateColumns = false;
            // The range starts at midnight at the start of yesterday.
            dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期1._EndDate = DateTime.Now;
            // This runs before the first RefreshDgv, which reads this control's condition and
            // having clause.
            Query_变动库存.refresh_Dgv所有列();
            RefreshDgv();
        }

        //Select Cond
        private string getSelectCond()
        {
            //Cond
            string cond = "";

            //CondByDate
            string[] my = new string[5];            
            my[0] = "变动日期>='";
            my[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            my[2] = "' and 变动日期<'";
            // The end date is moved forward one day and compared with a strict less-than, so every
            // time on the chosen end day still matches.
            my[3] = dtp_日期1._EndDate.AddDays(1).ToString("yyyy-MM-dd");
            my[4] = "'";
            cond = string.Concat(my);

            //Get CondByGoodsTree
            if (Tree_Goods.SelectedNode != null)
            {
                // Level 0 is the root node, so selecting it adds no goods-type filter.
                if (Tree_Goods.SelectedNode.Level > 0 && Tree_Goods.SelectedNode.Tag != null)
                {
                    o_GoodsType my_GoodsType = (o_GoodsType)Tree_Goods.SelectedNode.Tag;//Select GoodsType
                    // Single quotes are doubled so the value stays inside its SQL string literal.
                    cond = cond + " and GoodsTypeID" + "='" + (my_GoodsType.分类编号 ?? "").Replace("'", "''") + "'";
                }
            }

            //Get CondByMagicQuery
            cond = cond + " and " + Query_变动库存.GetCondition();

            //backCond
            return cond;
        }

        //RefreshDgv
        private void RefreshDgv()
        {
            //Define and new db_Piao_Out
            db_Piao_Out my_db = new db_Piao_Out();

            //Refresh
            DataSet tempDataSet = my_db.SelectStockChangeByCond(getSelectCond(), "fcl11" + Query_变动库存.getHaving());
            // A null DataSet clears both the grid and the totals text.
            if (tempDataSet != null)
            {
                dgv_变动库存查询.DataSource = tempDataSet.Tables[0];
                txt_票合计.Text = String.Concat(new string[]
                {
                    "共 ",
                    dgv_变动库存查询.RowCount.ToString(),
                    " 条    销售量=",
                    Frame.CommFun.GetSumFrom_Dgv(dgv_变动库存查询, "销售量", "").ToString("F4"),
                    "    库存量=",
                    Frame.CommFun.GetSumFrom_Dgv(dgv_变动库存查询, "库存量", "").ToString("F4"),
                    " "
                });
            }
            else
            {
                dgv_变动库存查询.DataSource = null;
                txt_票合计.Text = "";
            }
            // The header and end texts are passed to the tool button for Excel export and
            // printing.
            string temCaption = "统计 " + "从" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + "到" + dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            dgvToolButton2.TheHeaderText = temCaption;
            dgvToolButton2.TheEndText = txt_票合计.Text;
        }

        //btn_查询
        private void btn_查询_Click(object sender, EventArgs e)
        {
            //Refresh
            RefreshDgv();
        }

        //Tree_Goods_AfterSelect
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //Refresh
            RefreshDgv();
        }

        //Query_变动库存_MagicQuery查询事件
        private void Query_变动库存_MagicQuery查询事件()
        {
            //Refresh
            RefreshDgv();
        }


    }
}
