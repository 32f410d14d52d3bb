/*
 * Loads the detail lines of one outbound slip into the dgv_Main grid. Read_Soldalix_To_Dgv fetches
 * the lines through db_Soldalix_Out.GetList and empties the grid. It then calls Add_NewRow once
 * per fetched record, and Add_NewRow copies the record's fields into cells by column name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        bool Read_Soldalix_To_Dgv(int outPiaoID)
        {
            // An ID below 1 means there is nothing to load, so it counts as success and the grid
            // is left as it is.
            if (outPiaoID < 1)
                return true;
            System.Data.DataSet dsList = (System.Data.DataSet)new Parameters.db_Soldalix_Out().GetList(outPiaoID.ToString());
            // A null result or a DataSet with no tables reports failure before the grid is
            // touched.
            if ((dsList == null))
                return false;
            if (dsList.Tables.Count < 1)
                return false;
            // The current row is removed separately only when it is not the new-row placeholder,
            // and then the rest are cleared.
            if (dgv_Main.CurrentRow != null && !dgv_Main.CurrentRow.IsNewRow)
                dgv_Main.Rows.Remove(dgv_Main.CurrentRow);
            dgv_Main.Rows.Clear();
            int i = 0;

            // Only the first table is read, and its rows are appended in order.
            for (i = 0; (i <= dsList.Tables[0].Rows.Count - 1); i++)
            {
                Add_NewRow(dsList.Tables[0].Rows[i]);
            }

            return true;
        }

        void Add_NewRow(DataRow DataRow)
        {
            System.Windows.Forms.DataGridViewRow Row;
            dgv_Main.Rows.Add();
            // With the grid's new-row placeholder, the added row sits just above it. For example,
            // an empty grid holds 1 row, and after Add RowCount is 2, so index 0 is the added row.
            Row = dgv_Main.Rows[(dgv_Main.RowCount - 2)];
            Row.Cells["col_IDs"].Value = DataRow["col_PiaoID"];
            Row.Cells["col_XiangMuID"].Value = DataRow["col_XiangMuID"];
            Row.Cells["col_XiangMu"].Value = DataRow["col_XiangMu"];
            Row.Cells["col_ucXiangMu"].Value = DataRow["col_ucXiangMu"];
            Row.Cells["col_GuiGe"].Value = DataRow["col_GuiGe"];
            // The type ID is not read from the record but looked up per row from col_XiangMuID.
            // Convert.ToInt32 throws if that field is DBNull.
            Row.Cells["col_TypeID"].Value = new Parameters.db_GoodsType().GetTypeIDByXiangMu(Convert.ToInt32(DataRow["col_XiangMuID"]));
            Row.Cells["col_ZuiJiShu"].Value = DataRow["col_ZuiJiShu"];
            Row.Cells["col_ZongJine"].Value = DataRow["col_ZongJine"];
            Row.Cells["col_zhixing_ZongJine"].Value = DataRow["col_zhixing_ZongJine"];
            Row.Cells["col_JiSuanJine"].Value = DataRow["col_JiSuanJine"];
            Row.Cells["col_HeTongBianHao"].Value = DataRow["col_HeTongBianHao"];
            Row.Cells["col_DanJiaID"].Value = DataRow["col_DanJiaID"];
            Row.Cells["col_DanJia"].Value = DataRow["col_DanJia"];
            Row.Cells["col_ucDanJia"].Value = DataRow["col_ucDanJia"];
            Row.Cells["col_ShuLiang"].Value = DataRow["col_ShuLiang"];
            Row.Cells["col_JianSheDiDian"].Value = DataRow["col_JianSheDiDian"];
            Row.Cells["col_JiJian"].Value = DataRow["col_JiJian"];
            Row.Cells["col_WeiTiao"].Value = DataRow["col_WeiTiao"];
            Row.Cells["col_PingMing"].Value = DataRow["col_PingMing"];
            Row.Cells["col_TuJieBianHao"].Value = DataRow["col_TuJieBianHao"];
            Row.Cells["col_Remark"].Value = DataRow["col_Remark"];
            Row.Cells["col_PiZhunShu"].Value = DataRow["col_PiZhunShu"];
            Row.Cells["col_XiangMuType"].Value = DataRow["col_XiangMuType"];
            Row.Cells["col_WanChengBiLi"].Value = DataRow["col_WanChengBiLi"];
            Row.Cells["col_SBianhao"].Value = DataRow["col_SBianhao"];
            Row.Cells["col_ConstPro"].Value = DataRow["col_ConstPro"];
            Row.Cells["col_X"].Value = DataRow["col_X"];
            Row.Cells["col_Y"].Value = DataRow["col_Y"];
            Row.Cells["col_ProgrammeName"].Value = DataRow["col_ProgrammeName"];

            Row.Cells["col_BianHao"].Value = DataRow["col_BianHao"];
            // Here grid and source names differ: col_SanTong takes col_SanTongType, and
            // col_RiQiChuLi takes col_ShenHeRiQi.
            Row.Cells["col_SanTong"].Value = DataRow["col_SanTongType"];
            //审核日期
            Row.Cells["col_RiQiChuLi"].Value = DataRow["col_ShenHeRiQi"];
        }
    }
}
