/*
 * Saves every non-empty row of dgv_Main and first matches each row against stored product records,
 * either one query per row or a DataTable cache loaded once. save_all_soldalix drives the loop and
 * calls Get_已存在商品 for each row. Get_已存在商品 builds a filter from the row's cells, copies three
 * fields back from the first match, and hands the result to Draw_单元格. Draw_单元格 either locks the
 * identifying cells or writes a no-match marker. Failures become exceptions whose message is
 * returned, so an empty string means success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_InLib_EditNew :FrmBaseSizeFrame
    {
        /// <summary>
        /// By default the filter joins five cells. Get_重复检测项 can replace it with a condition on one
        /// column only.
        /// </summary>
        void Get_已存在商品(DataGridViewRow row, DataTable dt_商品资料缓存)
        {
            // The cell texts are passed through EscapeSqlQuotes before going into the filter,
            // including the last cell.
            String 条件 = GetString(37770) + EscapeSqlQuotes(getCellText(row.Cells[GetString(2896)]))
                + GetString(37782) + EscapeSqlQuotes(getCellText(row.Cells[GetString(2932)]))
                + GetString(37806) + EscapeSqlQuotes(getCellText(row.Cells[GetString(2950)]))
                + GetString(37830) + EscapeSqlQuotes(getCellText(row.Cells[GetString(2914)]))
                + GetString(37854) + EscapeSqlQuotes(getCellText(row.Cells[GetString(37712)]))
                + GetString(76);
            o_Goods o_商品 =null;
            // Here the comparison value also serves as the column key, so the narrowed filter
            // reads the cell of that same column.
            if (Get_重复检测项() == GetString(8662))
                条件 = GetString(30884) + EscapeSqlQuotes(getCellText(row.Cells[GetString(8662)])) + GetString(76);
            if (Get_重复检测项() == GetString(8776))
                条件 = GetString(37882) + EscapeSqlQuotes(getCellText(row.Cells[GetString(8776)])) + GetString(76);
            if(dt_商品资料缓存==null)
            {
                // With no cache, every row costs one product lookup. save_all_soldalix builds a cache
                // only above 100 rows.
                o_商品 = (o_Goods)Query_商品ByCond(条件 + GetString(37898));
                if(o_商品!=null)
                {
                    // These are the same three cells the cached branch fills from p[0], so both
                    // paths leave the row in the same shape.
                    row.Cells[GetString(2874)].Value = Get_商品ID(o_商品);
                    row.Cells[GetString(8662)].Value = Get_商家编码(o_商品);
                    row.Cells[GetString(8566)].Value = Get_条码(o_商品);
                    Draw_单元格(row, true);
                }
                else
                    Draw_单元格(row, false);
            }
            else
            {
                // The cache is searched in two stages. The second suffix is tried only when the
                // first returns nothing. On several matches only the first row is used.
                DataRow[] p = dt_商品资料缓存.Select(条件 + GetString(16644));
                if (p == null || p.Length == 0)
                    p = dt_商品资料缓存.Select(条件 + GetString(37936));
                if(p!=null && p.Length!=0)
                {
                    row.Cells[GetString(2874)].Value = p[0][GetString(2874)];
                    row.Cells[GetString(8662)].Value = p[0][GetString(8662)];
                    row.Cells[GetString(8566)].Value = p[0][GetString(8566)];
                    Draw_单元格(row, true);
                }
                else
                    Draw_单元格(row, false);
            }
        }
        
        /// <summary>
        /// With no match, only the marker cell changes. Cells locked by an earlier match keep their
        /// grey, read-only state.
        /// </summary>
        void Draw_单元格(DataGridViewRow row, bool bl_存在)
        {
            if (!bl_存在)
            {
                row.Cells[GetString(37960)].Value = GetString(37986);
                return;
            }
            // RGB 224,224,224 is a light grey. The same colour is applied to all fourteen cells
            // below, and each is also made read-only.
            Color 灰色 = Color.FromArgb(224, 224, 224);
            row.Cells[GetString(8662)].Style.BackColor = 灰色;
            row.Cells[GetString(8662)].ReadOnly = true;
            row.Cells[GetString(8566)].Style.BackColor = 灰色;
            row.Cells[GetString(8566)].ReadOnly = true;
            row.Cells[GetString(2896)].Style.BackColor = 灰色;
            row.Cells[GetString(2896)].ReadOnly = true;
            row.Cells[GetString(2932)].Style.BackColor = 灰色;
            row.Cells[GetString(2932)].ReadOnly = true;
            row.Cells[GetString(2950)].Style.BackColor = 灰色;
            row.Cells[GetString(2950)].ReadOnly = true;
            row.Cells[GetString(2914)].Style.BackColor = 灰色;
            row.Cells[GetString(2914)].ReadOnly = true;
            row.Cells[GetString(8776)].Style.BackColor = 灰色;
            row.Cells[GetString(8776)].ReadOnly = true;
            row.Cells[GetString(37688)].Style.BackColor = 灰色;
            row.Cells[GetString(37688)].ReadOnly = true;
            row.Cells[GetString(37700)].Style.BackColor = 灰色;
            row.Cells[GetString(37700)].ReadOnly = true;
            row.Cells[GetString(16142)].Style.BackColor = 灰色;
            row.Cells[GetString(16142)].ReadOnly = true;
            row.Cells[GetString(16156)].Style.BackColor = 灰色;
            row.Cells[GetString(16156)].ReadOnly = true;
            row.Cells[GetString(16170)].Style.BackColor = 灰色;
            row.Cells[GetString(16170)].ReadOnly = true;
            row.Cells[GetString(8712)].Style.BackColor = 灰色;
            row.Cells[GetString(8712)].ReadOnly = true;
            row.Cells[GetString(8690)].Style.BackColor = 灰色;
            row.Cells[GetString(8690)].ReadOnly = true;
            // This marker is what save_all_soldalix reads in the marker cell. A row counts as
            // unmatched only when the cell holds the other, no-match text.
            row.Cells[GetString(37960)].Value = GetString(37972);
        }
        
        string save_all_soldalix()
        {
            Frm_进度条 frm_进度 = null;
            try
            {
                // The progress form is created only above 300 rows. It is updated for each
                // non-empty row and closed both after the loop and in the catch block.
                if (dgv_Main.Rows.Count > 300)
                {
                    frm_进度 = new Frm_进度条();
                    frm_进度._str_标题 = GetString(37996);
                    frm_进度.setJDT(dgv_Main.Rows.Count, 0);
                    frm_进度.Show();
                }
                DataGridViewRow row = null;
                DataTable dt_商品资料缓存=null;
                // The cache is loaded only above 100 rows. If SelectAll returns null, dt_商品资料缓存
                // stays null and every row falls back to a per-row query.
                if (dgv_Main.Rows.Count > 100)
                {
                    DataSet ds = new db_Goods().SelectAll();
                    if(ds!=null)
                        dt_商品资料缓存 = ds.Tables[0];
                }

                for (int i = 0; i < dgv_Main.Rows.Count; ++i)
                {
                    row = dgv_Main.Rows[i];
                    if (rowIsEmpty(row)) 
                        continue;
                    if(frm_进度!=null)
                        frm_进度.setJDT(dgv_Main.Rows.Count, i);

                    String str_状态 = getCellText(row.Cells[GetString(8828)]);
                    if (str_状态 == GetString(14228))
                    {
                        // A row with this status is skipped unless its marker shows no match and
                        // its ID is nonzero. Example: marker = no-match and ID 57, so the ID
                        // becomes 0 and the row is treated as the status at 2692.
                        if (getCellText(row.Cells[GetString(37960)]) != GetString(37986) || ToInt32(row.Cells[GetString(2874)].Value) == 0)
                            continue;
                        else
                        {
                            row.Cells[GetString(2874)].Value = 0;
                            str_状态 = GetString(2692);
                        }
                    }
                    // Every row that is not skipped is looked up, even one whose status matches
                    // neither save branch below. Such a row is looked up but never saved.
                    Get_已存在商品(row,dt_商品资料缓存);
                    if (str_状态 == GetString(2692))
                    {
                        // The first failed save throws and ends the loop. Earlier rows stay saved,
                        // and the deletes and status clearing after the loop are skipped.
                        if (!saveRow(row, GetString(2692)))
                            throw new System.Exception(GetString(14640));
                    }
                    if (str_状态 == "")
                    {
                        if (!saveRow(row, GetString(2762)))
                            throw new System.Exception(GetString(14654));
                    }
                }
                if(frm_进度!=null)
                    frm_进度.Close_Jdt();

                // Deletes run only after every row saved. deleted_帐 is cleared only if all of them
                // succeed, so a failure leaves every entry queued.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; ++i)
                    {
                        String zhid = (String)deleted_帐[i];
                        if (!Delete_入库帐(zhid))
                            throw new System.Exception(GetString(14668));
                    }
                    deleted_帐.Clear();
                }
                // The status cell of each row in lst_回收项 is cleared. The list itself is left
                // unchanged here.
                int icol = dgv_Main.Columns[GetString(8828)].Index;
                foreach (DataGridViewRow r in lst_回收项)
                {
                    r.Cells[icol].Value = "";
                }
                return "";
            }
            catch (System.Exception err)
            {
                if(frm_进度!=null)
                    frm_进度.Close_Jdt();
                return err.Message;
            }
        }

        // The hidden-string store's wrapper this piece calls (the obfuscator stand-in, stubs/Obfuscator).
        private static string GetString(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }
    }//end class
}//end namespace
