/*
 * Imports supplier rows from the grid into supplier objects and passes them to a bulk loader. The
 * import handler first runs Check_名称重复, which flags names already stored, negative balances and
 * names repeated within the grid, and stops the import if it finds any of these. For grids over
 * 100 rows, a progress form is shared through the _frm_进度条 field. The loop advances it, the loader
 * receives it by reference, and afterwards the handler closes and clears it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        /// <summary>
        /// Returns the text stored under the given numeric id. Every cell key and message in this
        /// file comes from it.
        /// </summary>
        private static string DecodeString(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Nothing was loaded from either source, so there is nothing to import.
            if (_ds == null && _dt_XmlDataTable == null)
                return;

            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show(DecodeString(97034));
                return;
            }

            if (!Check_名称重复())
                return;

            // The progress window appears only above 100 rows. For smaller imports the field stays
            // null and every progress call is skipped.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            var o = new List<o_Supplier>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_Main.Rows[i];
                var o_Supplier = new o_Supplier();
                o_Supplier.名称 = Convert.ToString(row.Cells[DecodeString(1212)].Value).Trim();
                o_Supplier.供应商分类 = Convert.ToString(row.Cells[DecodeString(1220)].Value).Trim();
                o_Supplier.税号 = Convert.ToString(row.Cells[DecodeString(2412)].Value).Trim();
                o_Supplier.供应商备注 = Convert.ToString(row.Cells[DecodeString(2420)].Value).Trim();
                o_Supplier.账号 = Convert.ToString(row.Cells[DecodeString(1234)].Value).Trim();
                o_Supplier.联系人 = Convert.ToString(row.Cells[DecodeString(2584)].Value).Trim();
                o_Supplier.联系电话 = Convert.ToString(row.Cells[DecodeString(2568)].Value).Trim();
                o_Supplier.联系电话2 = Convert.ToString(row.Cells[DecodeString(2576)].Value).Trim();
                o_Supplier.地址 = Convert.ToString(row.Cells[DecodeString(2430)].Value).Trim();
                // The disabled flag is 1 only when the cell text equals the stored comparison
                // string exactly. Anything else, including an empty cell, gives 0.
                o_Supplier.已停用 = Convert.ToString(row.Cells[DecodeString(576)].Value) == DecodeString(95068) ? 1 : 0;

                // A supplied shorthand code is used as is. Otherwise one is derived from the
                // trimmed name, and if the name cell is null the field keeps its default.
                object 易记码 = row.Cells[DecodeString(2402)].Value;
                if (易记码 != null && Convert.ToString(易记码) != "")
                {
                    o_Supplier.拼音码 = 易记码.ToString();
                }
                else if (row.Cells[DecodeString(1212)].Value != null)
                {
                    o_Supplier.拼音码 = My_数据转换.ShuRuMa(row.Cells[DecodeString(1212)].Value.ToString().Trim());
                }

                // The single payable column seeds three balances at once. Convert.ToDecimal turns
                // a null cell into 0 and throws on non-numeric text.
                o_Supplier.期初欠款额 = o_Supplier.应付额 = o_Supplier.期初应付额 = Convert.ToDecimal(row.Cells[DecodeString(1128)].Value);
                o_Supplier.预付款 = o_Supplier.期初预付额 = Convert.ToDecimal(row.Cells[DecodeString(2524)].Value);

                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);

                o.Add(o_Supplier);
            }

            // An empty result means success and closes the form with OK. Any other text is shown
            // as the error, and the form stays open with Cancel.
            var str = Parameters.ZiLiao.供应商.Load_供应商信息(o, ref _frm_进度条);

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            if (str == "")
            {
                MessageBox.Show(DecodeString(97058));
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(str);
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Returns true only when no problem was found. Otherwise it shows every collected message
        /// in one box, grouped as existing names, in-grid repeats, negative payables, then negative
        /// prepayments.
        /// </summary>
        private bool Check_名称重复()
        {
            var 名称重复 = "";
            var 已存在 = "";
            var 应付有误 = "";
            var 预付有误 = "";
            for (var i = 0; i < dgv_Main.Rows.Count; i++)
            {
                string 名称 = Convert.ToString(dgv_Main.Rows[i].Cells[DecodeString(1212)].Value).Trim();
                // Runs one database query per row. Single quotes in the name are doubled so it can
                // sit inside the quoted condition.
                var o_Supplier = Parameters.biz_Supplier.Query_oByCond(
                    DecodeString(97070) + 名称.Replace("'", "''") + DecodeString(97084));
                if (o_Supplier != null)
                {
                    // Row numbers are reported 1-based, so the grid's third row appears as 3.
                    已存在 = 已存在 + DecodeString(97090) + (i + 1) + DecodeString(97096) + 名称 + DecodeString(97112);
                }

                decimal 预付 = Convert.ToDecimal(dgv_Main.Rows[i].Cells[DecodeString(2524)].Value);
                decimal 应付 = Convert.ToDecimal(dgv_Main.Rows[i].Cells[DecodeString(1128)].Value);
                if (应付 < 0m)
                {
                    应付有误 = 应付有误 + DecodeString(97090) + (i + 1) + DecodeString(97096) + 名称 + DecodeString(97112);
                }

                if (预付 < 0m)
                {
                    预付有误 = 预付有误 + DecodeString(97090) + (i + 1) + DecodeString(97096) + 名称 + DecodeString(97112);
                }

                // Each pair is compared once, with j after i, so rows 2 and 5 sharing a name give
                // one entry rather than two. Empty later names are skipped.
                for (var j = i + 1; j < dgv_Main.Rows.Count; j++)
                {
                    string 其他名称 = Convert.ToString(dgv_Main.Rows[j].Cells[DecodeString(1212)].Value);
                    if (其他名称 == "")
                        continue;
                    if (名称 == 其他名称)
                    {
                        名称重复 = 名称重复 + DecodeString(97120) + (i + 1) + DecodeString(97128) + (j + 1) + DecodeString(97138);
                    }
                }
            }

            var str = "";
            if (已存在 != "")
                str = DecodeString(97148) + 已存在;
            if (名称重复 != "")
                str = str + DecodeString(97190) + 名称重复;
            if (应付有误 != "")
                str = str + DecodeString(97238) + 应付有误;
            if (预付有误 != "")
                str = str + DecodeString(97332) + 预付有误;

            if (str == "")
                return true;

            MessageBox.Show(str, DecodeString(2882), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }
    }
}
