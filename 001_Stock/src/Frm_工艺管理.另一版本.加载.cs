/*
 * Loads and fills the process-template form. Load makes the grids editable, sets the date filter
 * to the last seven days, defines grid columns, applies the permission check and then fills the
 * main grid. refreshDgv_工艺模板 queries v_工艺模板 and folds consecutive records sharing an id_工艺 into
 * one grid row, joining their before- and after-processing items with "|". refreshDgv_工艺模板_双窗口
 * instead binds the unfolded query result directly. Both refresh methods end by reselecting an
 * optional template id and calling Control_按钮.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 加工
    /// </summary>
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        public Frm_工艺管理()
        {
            InitializeComponent();

            Array_明细 = new string[2, 8];

        }

        private void Frm_工艺管理_Load(object sender, EventArgs e)
        {
            dgv_main.ReadOnly = dgv_加工记录.ReadOnly = false;
            dgv_双窗口.ReadOnly = dgv_加工前明细.ReadOnly = dgv_加工后明细.ReadOnly = false;
            dgv_双窗口.Dock = DockStyle.Fill;

            // Start is midnight seven days ago and end is the current moment.
            dtp_日期.StartDate = DateTime.Now.AddDays(-7).Date;
            dtp_日期.EndDate = DateTime.Now;

            Init_gv(dgv_加工记录, 2, 8, @"id,pY_工艺,D/M/Y,pY_客户,D/M/Y,pB_单号,D/M/Y,pB_数量,D/M/Y");
            Init_gv(dgv_加工记录, 10, 8, @"摘要,D/M/Y,数量,D/M/Y,公式,D/M/Y,guid,D/M/Y");
            Init_gv(dgv_main, 2, 3, @"id,pY_工艺,D/M/Y,pY_客户,D/M/Y,pB_单号,D/M/Y,pB_数量,D/M/Y");
            Init_gv(dgv_main, 5, 3, @"摘要,D/M/Y,数量,D/M/Y,公式,D/M/Y,guid,D/M/Y");
            Init_gv(dgv_加工前明细, 0, 4, @"id,pY_工艺,D/M/Y,pY_客户,D/M/Y,pB_单号,D/M/Y,pB_数量,D/M/Y");
            Init_gv(dgv_加工后明细, 0, 4, @"摘要,D/M/Y,数量,D/M/Y,公式,D/M/Y,guid,D/M/Y");

            // Without this permission, the unit price and amount columns are hidden and the second
            // tool button's captions are reassigned.
            bool b权限 = 权限Check(USER.常用档ScopeQX, tag常用档, tagStr工艺模板);
            if (!b权限)
            {//只读
                dgv_加工记录.Columns[@"pY_单价"].Visible = false;
                dgv_加工记录.Columns[@"pY_金额"].Visible = false;
                SetDgvToolBtn(dgvToolButton2, @"btn_定金支付:定金|btn_定金记录:记录");
            }

            // An empty id means no row is reselected after loading.
            refreshDgv_工艺模板("");
        }

        void refreshDgv_工艺模板(string str_编辑工艺ID = "")
        {
            // Rows are added by hand rather than bound, so the old ones must be removed first.
            dgv_main.Rows.Clear();

            string sql = @"select * from v_工艺模板 where 1=1";
            if (txt_品名.Text.Trim() != "")
                sql += @" and pB_品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + @"%'";
            if (!chk_显示停用工艺.Checked)
                sql += @" and pX启用=1 ";

            DataSet dsQuery = new db_Gongyi().GetDataSet(sql);

            if (dsQuery != null)
            {
                int id_上一工艺 = 0;
                DataGridViewRow row = null;
                string[] ssA = new string[3];   //加工前 (0)摘要 (1)数量 (2)公式
                string[] ssB = new string[3];   //加工后 (0)摘要 (1)数量 (2)公式

                foreach (DataRow item in dsQuery.Tables[0].Rows)
                {
                    // A new id_工艺 flushes the accumulated strings into the previous row and opens
                    // a new row. Records of one template must therefore arrive adjacent, or that
                    // template is split across several grid rows.
                    if (Convert.ToInt32(item["id_工艺"]) != id_上一工艺)
                    {
                        if (row != null) 填写工艺明细(row, ssA, ssB);

                        dgv_main.Rows.Add();
                        row = dgv_main.Rows[dgv_main.RowCount - 1];
                        row.Cells[@"id_工艺"].Value = item["id_工艺"];
                        row.Cells[@"pY_工艺"].Value = item["pX工艺"];
                        row.Cells[@"pY_客户"].Value = item["pY_客户"];

                        ssA[0] = ssA[1] = ssA[2] = "";
                        ssB[0] = ssB[1] = ssB[2] = "";
                        id_上一工艺 = Convert.ToInt32(item["id_工艺"]);
                    }

                    if (item["pX类型"].ToString() == @"加工前")
                    {
                        // The separator is added only after the first entry, keeping the three
                        // strings aligned by position. For example, two items give "A x|B y",
                        // "1|2" and "f1|f2".
                        if (ssA[0] != "")
                        {
                            ssA[0] += "|";
                            ssA[1] += "|";
                            ssA[2] += "|";
                        }
                        ssA[0] += item["pB_品名"].ToString() + @" " + item["pB_规格"].ToString();
                        // f0 prints the quantity with no decimals, so 2.6 shows as "3".
                        ssA[1] += Convert.ToDecimal(item["pY_数量"]).ToString(@"f0");
                        ssA[2] += item["pB_公式"].ToString();
                    }
                    else
                    {
                        if (ssB[0] != "")
                        {
                            ssB[0] += "|";
                            ssB[1] += "|";
                            ssB[2] += "|";
                        }
                        ssB[0] += item["pB_品名"].ToString() + item["pB_规格"].ToString();
                        ssB[1] += Convert.ToDecimal(item["pY_数量"]).ToString(@"f0");
                        ssB[2] += item["pB_公式"].ToString();
                    }
                }

                // The loop writes a row only when the next id appears, so the last template is
                // flushed here.
                if (row != null) 填写工艺明细(row, ssA, ssB);

                txt_合计.Text = @"合计:" + dgv_main.Rows.Count.ToString() + @"笔";
            }
            else
            {
                txt_合计.Text = "";
            }

            if (str_编辑工艺ID != "") dgv_工艺模板_SelectRowfromDataID(dgv_main, @"id_工艺", str_编辑工艺ID);
            Control_按钮();
        }

        void 填写工艺明细(DataGridViewRow row, string[] ssA, string[] ssB)
        {
            row.Cells[@"加工前摘要"].Value = ssA[0];
            row.Cells[@"加工后摘要"].Value = ssB[0];
            row.Cells[@"加工前数量"].Value = ssA[1];
            row.Cells[@"加工后数量"].Value = ssB[1];
            row.Cells[@"加工前公式"].Value = ssA[2];
            row.Cells[@"加工后公式"].Value = ssB[2];
        }

        void refreshDgv_工艺模板_双窗口(string str_编辑工艺ID = "")
        {
            string sql = @"select * from v_工艺模板 where 1=1";
            if (!chk_显示停用工艺.Checked)
                sql += @" and pX启用=1 ";

            // There is no name filter, and each record becomes its own bound row rather than being
            // folded per template.
            DataSet dsQuery = new db_Gongyi().QueryDataSet(sql);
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

            // Reselection runs after binding so the grid rows exist to search.
            if (str_编辑工艺ID != "") dgv_工艺模板_SelectRowfromDataID(dgv_双窗口, @"id_工艺", str_编辑工艺ID);
            Control_按钮();
        }
    }
}
