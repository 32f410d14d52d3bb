/*
 * Loads the detail rows of the current count batch from the database into dgv_Main, filtered by
 * the form's controls, then writes summary totals into txt_合计. Refresh_盘点商品列表 builds a chain of
 * SQL conditions and passes them to db_PanDianDetail.WhereSelect. It copies each returned row into
 * a new grid row while CellValueChanged is detached, then sums columns and calls retrun_差异数量 twice
 * for the positive and negative difference totals. _oCurrentPanDianPi must be set before the call.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        /// <summary>
        /// Clears and rebuilds the grid, showing lb_保存提示 during the load; the Refresh call repaints
        /// the label before the query blocks the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Refresh_盘点商品列表()
        {
            dgv_Main.Rows.Clear();
            DataSet dataSet = null;
            Parameters.o_GoodsType f_oGoodsType = null;
            lb_保存提示.Visible = true;
            lb_保存提示.Text = "正在加载盘点商品，请稍候...";
            lb_保存提示.Refresh();
            // Each fragment starts with " and", so the filters can be appended in any combination
            // after the batch condition.
            string fSqlWhere = " and A.PanDianPiID=" + _oCurrentPanDianPi.PanDianPiID.ToString();
            #region 获取条件
            // Keeps only rows whose counted amount differs from the recorded stock.
            fSqlWhere += chk_只显示差异行.Checked ? " and A.StockAmount_AferPandian<>A.StockAmount " : "";
            if (tree_Goods.SelectedNode != null)
            {
                // The node Tag must be an o_GoodsType or null; a null Tag leaves the type filter
                // off.
                f_oGoodsType = (Parameters.o_GoodsType)tree_Goods.SelectedNode.Tag;
            }
            if (f_oGoodsType != null)
            {
                // Prefix match, so a selected type code "01" also matches child codes such as
                // "0102".
                fSqlWhere += " and A.GoodsTypeCode like '" + f_oGoodsType.GoodsTypeCode + "%' ";
            }
            if (txt_查找条件.Text != "")
            {
                // Doubling single quotes keeps the search text inside the SQL literal, so O'Neil
                // becomes O''Neil.
                string fSearchText = txt_查找条件.Text.Replace("'", "''");
                fSqlWhere += " and ( A.GoodsID like '%" + fSearchText + "%' ";
                fSqlWhere += " or A.GoodsName like '%" + fSearchText + "%' ";
                fSqlWhere += " or A.GoodsSpec like '%" + fSearchText + "%' ";
                // Pinyin is matched against the uppercased text, so "abc" and "ABC" give the same
                // result.
                fSqlWhere += " or A.GoodsPinYin like '%" + fSearchText.ToUpper() + "%') ";
            }
            if (chk_只显示库存不为0的.Checked)
            {
                fSqlWhere += " and   A.StockAmount<>0 ";
            }
            // Any other text in cb_商品停用 adds neither condition, so all rows are shown.
            if (cb_商品停用.Text == "否")
            {
                fSqlWhere += "  and (A.GoodsTypeDelStatus is null  or A.GoodsTypeDelStatus <>2021071201)   ";


            }
            if (cb_商品停用.Text == "是")
            {
                fSqlWhere += " and A.GoodsTypeDelStatus=2021071201  ";
            }
            #endregion
            dataSet = new Parameters.db_PanDianDetail().WhereSelect(fSqlWhere);
            // Filling cells in code would otherwise fire the edit handler once per cell; it is
            // reattached only at the end of this method.
            dgv_Main.CellValueChanged -= dgv_Main_CellValueChanged;
            #region 刷新
            if (dataSet != null && dataSet.Tables[0] != null)
            {
                for (int i = 0; i < dataSet.Tables[0].Rows.Count;)
                {
                    int fo_Count = dgv_Main.Rows.Add();
                    DataRow fo_Row = dataSet.Tables[0].Rows[i];

                    dgv_Main["PanDianDetailID", fo_Count].Value = fo_Row["PanDianDetailID"];
                    dgv_Main["PanDianPiID", fo_Count].Value = _oCurrentPanDianPi.PanDianPiID;
                    dgv_Main["GoodsID", fo_Count].Value = fo_Row["GoodsID"];
                    dgv_Main["GoodsName", fo_Count].Value = fo_Row["GoodsName"];
                    dgv_Main["GoodsSpec", fo_Count].Value = fo_Row["GoodsSpec"];
                    dgv_Main["GoodsUnit", fo_Count].Value = fo_Row["GoodsUnit"];
                    dgv_Main["GoodsBarCode", fo_Count].Value = fo_Row["GoodsBarCode"];
                    dgv_Main["GoodsModels", fo_Count].Value = fo_Row["GoodsModels"];
                    dgv_Main["StockAmount_AferPandian", fo_Count].Value = fo_Row["StockAmount_AferPandian"];
                    dgv_Main["Amount_SD", fo_Count].Value = fo_Row["Amount_SD"];
                    dgv_Main["Goods_Number", fo_Count].Value = fo_Row["Goods_Number"];
                    dgv_Main["GoodsComment", fo_Count].Value = fo_Row["GoodsComment"];
                    dgv_Main["Goods_SupplierName", fo_Count].Value = fo_Row["Goods_SupplierName"];
                    dgv_Main["GoodsPurPrice", fo_Count].Value = Convert.ToDecimal(fo_Row["GoodsPurPrice"]);
                    dgv_Main["GoodsNameEx", fo_Count].Value = fo_Row["GoodsNameEx"];
                    dgv_Main["GoodsRate", fo_Count].Value = fo_Row["GoodsRate"];
                    dgv_Main["GoodsTypeName", fo_Count].Value = fo_Row["GoodsTypeName"];
                    // When this check is false, the price column is left empty for every row.
                    if (Frame.PublicMethods.IsShowGoodsPrice())
                    {
                        dgv_Main["GoodsLastPrice", fo_Count].Value = Convert.ToDecimal(fo_Row["GoodsLastPrice"]);
                    }
                    if (Frame.PublicMethods.GetVersionType() == "专业版")
                    {
                        dgv_Main["SalePrice1", fo_Count].Value = fo_Row["GoodsSalePrice1"];
                        dgv_Main["SalePrice2", fo_Count].Value = fo_Row["GoodsSalePrice2"];
                        dgv_Main["SalePrice3", fo_Count].Value = fo_Row["GoodsSalePrice3"];
                    }
                    dgv_Main["StockAmount", fo_Count].Value = fo_Row["StockAmount"];
                    dgv_Main["clm_实盘10", fo_Count].Value = fo_Row["clm_实盘10"];
                    // A blank Remark leaves the cell null rather than an empty string.
                    if (fo_Row["Remark"].ToString() != "")
                    {
                        dgv_Main["Remark", fo_Count].Value = fo_Row["Remark"];
                    }
                    // Every loaded row gets the same reason, whatever is stored in the database.
                    dgv_Main["clm_盘点原因", fo_Count].Value = "正常盘点";
                    i++;
                }
            }
            // Row count, the two stock column sums, and the positive and negative sums of
            // clm_实盘10, each formatted to four decimals.
            txt_合计.Text = string.Format("数量合计:{0} ,导入库存合计:{1},当前库存合计:{2},正差异数{3}、负差异数{4}",
                dgv_Main.RowCount,
                dgv_Main.Compute("StockAmount_AferPandian", "").ToString("n4"),
                dgv_Main.Compute("StockAmount", "").ToString("n4"),
                retrun_差异数量(true).ToString("n4"),
                retrun_差异数量(false).ToString("n4"));
            #endregion
            lb_保存提示.Visible = false;
            dgv_Main.CellValueChanged += dgv_Main_CellValueChanged;
            // Runs only after the grid and totals are complete.
            Refresh_进度条();
        }

        /// <summary>
        /// Sums clm_实盘10 across all grid rows, adding only positive values when the flag is true
        /// and only negative values otherwise. For cells 3, -2 and 5, true gives 8 and false gives
        /// -2. Any exception returns -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal retrun_差异数量(bool is_返回正差异数量)
        {
            decimal decRetn = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; )
                {

                    decimal fo_PositiveNumber = Frame.PublicMethods.WriteForGetDecimal(dgv_Main["clm_实盘10", i].Value);
                    if (is_返回正差异数量)
                    {
                        if (fo_PositiveNumber > 0)
                        {
                            decRetn += fo_PositiveNumber;
                        }
                    }
                    else
                    {
                        if (fo_PositiveNumber < 0)
                        {
                            // Negative values are added as they are, so the negative total stays
                            // negative.
                            decRetn += fo_PositiveNumber;
                        }
                    }
                    i++;
                }
            }
            catch
            {
                return -1;
            }

            return decRetn;
        }

    }
}
