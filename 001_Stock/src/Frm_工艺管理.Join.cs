using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Frm_工艺管理's members that no piece of this program holds: its pieces Frm_工艺管理.另一版本.加载.cs (constructor,
    /// load, template lists) and Frm_工艺管理.另一版本.查找.cs (record search) are another program's (held out), so the
    /// constructor, the load, the two template lists (db_Gongyi) and the processing-record search are
    /// written here from their callers: the layout's handlers, the record helpers of Frm_工艺管理.加工记录.cs
    /// (Clear_数组, Set_赋值_数组, Set_赋值_Dgv, set_加工记录_背景色) and db_Piao_Change's processing-record
    /// query that nothing else calls.
    /// </summary>
    public partial class Frm_工艺管理
    {
        public Frm_工艺管理()
        {
            InitializeComponent();

            Array_明细 = new string[2, 8];
        }

        private void Frm_工艺管理_Load(object sender, EventArgs e)
        {
            dtp_日期._BeginDate = DateTime.Now.AddDays(-7).Date;
            dtp_日期._EndDate = DateTime.Now;

            refreshDgv_工艺模板("");
        }

        private static string GetText(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// The single-window list: one row per template, its materials and products each joined by "|"
        /// (name and spec, quantity, unit), e.g. 数量_原料 "2|5" for two materials.
        /// </summary>
        void refreshDgv_工艺模板(string str_编辑工艺ID = "")
        {
            dgv_main.Rows.Clear();

            DataSet dsQuery = new db_Gongyi().Select_工艺模板(txt_品名.Text.Trim(), chk_显示停用工艺.Checked);
            if (dsQuery != null)
            {
                int id_上一工艺 = 0;
                DataGridViewRow row = null;
                string[] ss原料 = new string[3];   //(0)品名规格 (1)数量 (2)单位
                string[] ss产品 = new string[3];

                foreach (DataRow item in dsQuery.Tables[0].Rows)
                {
                    // Rows come ordered by template, so a new grid row starts when the ID changes.
                    if (row == null || Convert.ToInt32(item["工艺ID"]) != id_上一工艺)
                    {
                        if (row != null) 填写工艺行(row, ss原料, ss产品);

                        row = dgv_main.Rows[dgv_main.Rows.Add()];
                        row.Cells["工艺ID"].Value = item["工艺ID"];
                        row.Cells["名称"].Value = item["工艺名称"];
                        row.Cells["是否停用"].Value = item["是否停用"];

                        ss原料[0] = ss原料[1] = ss原料[2] = "";
                        ss产品[0] = ss产品[1] = ss产品[2] = "";
                        id_上一工艺 = Convert.ToInt32(item["工艺ID"]);
                    }
                    // A template without lines has one row with no goods.
                    if (item["原料或产品"] == DBNull.Value)
                        continue;

                    string[] ss = item["原料或产品"].ToString() == "原料" ? ss原料 : ss产品;
                    if (ss[0] != "")
                    {
                        ss[0] += "|";
                        ss[1] += "|";
                        ss[2] += "|";
                    }
                    ss[0] += (item["品名"].ToString() + " " + item["规格"].ToString()).Trim();
                    ss[1] += Convert.ToDecimal(item["数量"]).ToString("0.####");
                    ss[2] += item["单位"].ToString();
                }

                if (row != null) 填写工艺行(row, ss原料, ss产品);

                txt_合计.Text = @"合计:" + dgv_main.Rows.Count.ToString() + @"笔";
            }
            else
            {
                txt_合计.Text = "";
            }

            if (str_编辑工艺ID != "") SelectRow_工艺ID(dgv_main, "工艺ID", str_编辑工艺ID);
            Control_按钮();
        }

        void 填写工艺行(DataGridViewRow row, string[] ss原料, string[] ss产品)
        {
            row.Cells["品名_原料"].Value = ss原料[0];
            row.Cells["数量_原料"].Value = ss原料[1];
            row.Cells["单位_原料"].Value = ss原料[2];
            row.Cells["品名_产品"].Value = ss产品[0];
            row.Cells["数量_产品"].Value = ss产品[1];
            row.Cells["单位_产品"].Value = ss产品[2];
        }

        /// <summary>
        /// The two-window list: one row per template with its summed material and product quantities; its
        /// lines show below (refreshDgv_加工明细).
        /// </summary>
        void refreshDgv_工艺模板_双窗口(string str_编辑工艺ID = "")
        {
            DataSet dsQuery = new db_Gongyi().Select_工艺模板汇总(chk_显示停用工艺.Checked);
            if (dsQuery != null)
            {
                dgv_双窗口.DataSource = dsQuery.Tables[0];
                txt_合计.Text = @"合计:" + dgv_双窗口.RowCount.ToString() + @"笔";
            }
            else
            {
                dgv_双窗口.DataSource = null;
                txt_合计.Text = "";
            }

            if (str_编辑工艺ID != "") SelectRow_工艺ID(dgv_双窗口, "工艺ID_双窗口", str_编辑工艺ID);
            Control_按钮();
        }

        void SelectRow_工艺ID(DataGridView dgv, string str_列, string str_工艺ID)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (Convert.ToString(r.Cells[str_列].Value) != str_工艺ID)
                    continue;
                // The ID column is hidden, and a hidden cell cannot be made current.
                foreach (DataGridViewCell c in r.Cells)
                {
                    if (c.Visible)
                    {
                        dgv.CurrentCell = c;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The processing records (tab 记录) of the dates chosen, optionally of the goods whose name or
        /// pinyin code holds the text typed: one row per processing bill, its materials (slot 0, taken out)
        /// and products (slot 1, put in) gathered by Set_赋值_数组 and written by Set_赋值_Dgv.
        /// </summary>
        private void btn_查找_Click(object sender, EventArgs e)
        {
            List<object> values = new List<object>();
            string str_Where = "[date_日期]>=? and [date_日期]<?";
            values.Add(dtp_日期._BeginDate.Date);
            values.Add(dtp_日期._EndDate.Date.AddDays(1));
            string str_品名或拼音码 = txt_品名或拼音码.Text.Trim();
            if (str_品名或拼音码 != "")
            {
                str_Where += " and ([商品名称] like ? or [拼音码] like ?)";
                values.Add("%" + str_品名或拼音码 + "%");
                values.Add("%" + str_品名或拼音码 + "%");
            }

            dgv_加工记录.Rows.Clear();
            DataSet ds = new db_Piao_Change().SelectPiaoSoldalix_加工明细查询(str_Where, values.ToArray());
            if (ds == null)
            {
                txt_加工记录合计.Text = "";
                return;
            }

            // The bills in the order they first come, each with its lines.
            Dictionary<string, List<DataRow>> dic_票 = new Dictionary<string, List<DataRow>>();
            List<string> list_票ID = new List<string>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string str_转换票ID = dr["转换票ID"].ToString();
                if (!dic_票.ContainsKey(str_转换票ID))
                {
                    dic_票[str_转换票ID] = new List<DataRow>();
                    list_票ID.Add(str_转换票ID);
                }
                dic_票[str_转换票ID].Add(dr);
            }

            foreach (string str_转换票ID in list_票ID)
            {
                DataGridViewRow dgvr = dgv_加工记录.Rows[dgv_加工记录.Rows.Add()];
                Clear_数组();
                foreach (DataRow dr in dic_票[str_转换票ID])
                {
                    // I_转换类型 2 is a line taken out (a material), 1 a line put in (a product).
                    Set_赋值_数组(Convert.ToInt32(dr["I_转换类型"]) == 2 ? 0 : 1, dr);
                    foreach (DataGridViewColumn col in dgv_加工记录.Columns)
                        if (col.DataPropertyName != "" && dr.Table.Columns.Contains(col.DataPropertyName) && dr[col.DataPropertyName] != DBNull.Value)
                            dgvr.Cells[col.Index].Value = dr[col.DataPropertyName];
                }
                Set_赋值_Dgv(dgvr);
            }

            txt_加工记录合计.Text = @"合计:" + dgv_加工记录.Rows.Count.ToString() + @"笔";
            set_加工记录_背景色();
        }

        /// <summary>
        /// The two row colours the record grid alternates between, one per processing bill.
        /// </summary>
        private static class lib_DataGridView
        {
            public static Color getDgv_ColorBackRow(int i)
            {
                return i == 0 ? Color.White : Color.FromArgb(227, 239, 255);
            }
        }

        /// <summary>
        /// SetDgvLine's callback once TryFindCell has made the found cell current: selects its row.
        /// </summary>
        private static class FindDataGridCell
        {
            public static void FindCellRowIndex(object sender)
            {
                DataGridView dgv = (DataGridView)sender;
                if (dgv.CurrentCell != null)
                    dgv.Rows[dgv.CurrentCell.RowIndex].Selected = true;
            }
        }
    }
}
