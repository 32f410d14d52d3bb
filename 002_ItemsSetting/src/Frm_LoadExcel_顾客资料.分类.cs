/*
 * Fills in the customer-category cells of each grid row from the full category list. Each row is
 * matched first by category number, then by category name, and a name match counts only when
 * exactly one category has that name. Rows that match neither way are cleared and get an ID of -1.
 * Both lookup helpers read the list that AutoSet_顾客分类 loads into _osCustomerTree at its start.
 */
using System;
using RightManage;
using Frame;
using Parameters;
using Common;
using System.Collections.Generic;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        private void AutoSet_顾客分类()
        {
            // The list is reloaded on every call so the helpers below search current data.
            _osCustomerTree = biz_CustomerTree.QueryAll();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                Parameters.o_CustomerTree o_Customer22;

                if (dgv_Main.Rows[i].Cells["分类编号"].Value != null)
                {
                    // The number takes precedence: a hit overwrites the name cell with the
                    // category's own name and skips the name lookup.
                    o_Customer22 = return_By分类编号(dgv_Main.Rows[i].Cells["分类编号"].Value.ToString());
                    if (o_Customer22 != null)
                    {
                        dgv_Main.Rows[i].Cells["顾客分类"].Value = o_Customer22.名称;
                        dgv_Main.Rows[i].Cells["分类ID"].Value = o_Customer22.分类ID;
                        continue;
                    }
                }

                if (dgv_Main.Rows[i].Cells["顾客分类"].Value != null)
                {
                    List<Parameters.o_CustomerTree> oo = retrun_By分类名称(dgv_Main.Rows[i].Cells["顾客分类"].Value.ToString());
                    // A name shared by several categories yields null here, so the row is cleared
                    // rather than guessing one.
                    if (oo != null && oo.Count == 1)
                    {
                        dgv_Main.Rows[i].Cells["分类ID"].Value = oo[0].分类ID;
                        dgv_Main.Rows[i].Cells["分类编号"].Value = oo[0].分类编号;
                        continue;
                    }
                }

                // Rows that match neither way have all three cells reset.
                dgv_Main.Rows[i].Cells["顾客分类"].Value = null;
                dgv_Main.Rows[i].Cells["分类ID"].Value = -1;
                dgv_Main.Rows[i].Cells["分类编号"].Value = null;
            }


        }
        private o_CustomerTree return_By分类编号(string TypeNumber)
        {
            for (int i = 0; i < _osCustomerTree.objs.Length; i++)
            {
                // Convert.ToString turns the stored number into text so it can be compared with
                // the cell's text; the first match wins.
                if (Convert.ToString(_osCustomerTree.objs[i].分类编号) == TypeNumber)
                    return _osCustomerTree.objs[i];
            }
            return null;
        }
        private List<Parameters.o_CustomerTree> retrun_By分类名称(string TypeName)
        {
            List<o_CustomerTree> oo = new List<o_CustomerTree>();
            for (int i = 0; i < _osCustomerTree.objs.Length; i++)
            {
                if (_osCustomerTree.objs[i].名称 == TypeName)
                {
                    oo.Add(_osCustomerTree.objs[i]);
                }
            }
            // Returns null for zero or several matches.
            if (oo.Count == 1) { return oo; } else { return null; }

        }
    }

}
