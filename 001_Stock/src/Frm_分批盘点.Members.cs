using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Members the joined pieces of Frm_分批盘点 call and that only its held-out pieces hold, in another program's
    /// vocabulary and tables (Frm_分批盘点.另一版本.汇总.cs, .另一版本.全部明细.cs, .另一版本.批明细.cs, .另一版本.合计.cs): written from their callers over this
    /// program's count tables (PanDian, PanDianPi, PanDianDetail), reusing Parameters.KuCun.盘点. A batch's
    /// 盘点进度 is its step: 1 count, 2 recount, 3 correct stock, 4 done.
    /// </summary>
    public partial class Frm_分批盘点
    {
        /// <summary>The settings the load reads: no store limit per operator in this program; the store icons.</summary>
        private static class Constant
        {
            internal const bool LimitLibByUser = false;
            internal static string CurUserID { get { return global_Set.sNowOperatorID; } }
            internal static Image GetImage(string name) { return Common.CommonBiz.GetImageResource(name); }
        }

        /// <summary>The store and batch calls the pieces make, pointed at this program's.</summary>
        private static class m_Lib
        {
            internal static os_Lib GetAllInitLibByWhere(string where) { return biz_Lib.Query_osByCond(where); }
        }

        private static class m_PanDianPi
        {
            internal static os_PanDianPi GetPanDianPiByWhere(string where) { return ToOs(new db_PanDianPi().SelectInfByCond(where)); }
            internal static bool Update(o_PanDianPi o) { return Parameters.KuCun.盘点.PanDianPi_Update(o); }
            internal static string Delete(o_PanDianPi o) { return DeletePanDian_Pi(o.盘点批ID.ToString()); }
        }

        /// <summary>How the closed editor tells its host: hiding the list's editor container hands the window back.</summary>
        private Action<bool> ShowWindowMsg
        {
            get { return visible => { if (this.Parent != null) this.Parent.Visible = visible; }; }
        }

        public bool ThumbnailCallback() { return false; }

        private static os_PanDianPi ToOs(DataSet ds)
        {
            os_PanDianPi os = new os_PanDianPi();
            return os.Mapping(ds) ? os : null;
        }

        private static os_PanDianPi GetListBySql(string sql) { return ToOs(ParamSql.GetDataSet(sql)); }

        private static o_Lib GetInfBySql(string sql)
        {
            os_Lib os = biz_Lib.GetList(sql);
            return os == null || os.objs == null || os.objs.Length == 0 ? null : os.objs[0];
        }

        private static decimal SumColumn(DataTable dt, string column)
        {
            decimal sum = 0;
            foreach (DataRow r in dt.Rows)
                sum += DataType.decimal_from_obj(r[column]);
            return sum;
        }

        /// <summary>Deletes a batch with its lines; "" = done, else the message.</summary>
        private static string DeletePanDian_Pi(string 盘点批ID)
        {
            if (!ParamSql.ExecuteSQL("delete from PanDianDetail where 盘点批ID=?", 盘点批ID)
                || !ParamSql.ExecuteSQL("delete from PanDianPi where 盘点批ID=?", 盘点批ID))
                return "删除盘点批出错!";
            return "";
        }

        /// <summary>The batch's counted lines (a count or a recount sheet: this program keeps one count a line).</summary>
        private static DataSet GetPiDetailsByPiCode(int 盘点批ID, string PanDianType)
        {
            return ParamSql.GetDataSet("select * from PanDianDetail where 盘点批ID=? and 盘点数量 is not null", 盘点批ID);
        }

        /// <summary>Prints the batch's count sheet as Frm_简易盘点 does.</summary>
        private void PrintedOne(int 盘点批ID, string 盘点人员, string PanDianType)
        {
            Common.ToPrint.print_盘点单(盘点批ID, _oPanDianPi.仓库ID, PanDianType, "");
        }

        /// <summary>The store's stock to count (its current stock).</summary>
        private decimal GetSumByLib(string sPanDianID, string sLibID)
        {
            if (sPanDianID.Trim() == "" || sLibID.Trim() == "")
                return 0;
            return biz_NowLib.QueryLib_ShuLiang(sLibID);
        }

        /// <summary>The stock a batch's lines hold.</summary>
        private decimal GetDetailSumByPi(o_PanDianPi oPanDianPi)
        {
            if (oPanDianPi == null)
                return 0;
            DataSet ds = ParamSql.GetDataSet("select isnull(sum(库存数量),0) as n from PanDianDetail where 盘点批ID=?", oPanDianPi.盘点批ID);
            return ds == null ? 0 : DataType.decimal_from_obj(ds.Tables[0].Rows[0]["n"]);
        }

        private Color GetColorByNum(int num)
        {
            switch (num)
            {
                case 1: return _cColorOne;
                case 2: return _cColorTwo;
                case 3: return _cColorThree;
                case 4: return _cColorFour;
                default: return Color.DarkBlue;
            }
        }

        /// <summary>1 when the check is finished.</summary>
        private int CompleteState(o_PanDian o) { return o == null ? 0 : o.盘点结束; }

        /// <summary>The batch a bar item stands for (its tag is the 盘点批ID).</summary>
        private o_PanDianPi GetLabelInfo(string tag) { return biz_PanDianPi.Query_oByID(tag); }

        /// <summary>Stores the check's difference in quantity and money over all its batches.</summary>
        private void ModifyPanDianInf()
        {
            if (_oPanDianPi == null || _oPanDian == null) { return; }
            DataSet ds = Parameters.KuCun.盘点.Select_差异合计(_oPanDian.盘点ID);
            if (ds != null)
            {
                _oPanDian.差异数量 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["差异数量"]);
                _oPanDian.差异金额 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["差异金额"]);
            }
            if (!Parameters.KuCun.盘点.PanDian_Update(_oPanDian))
            {
                MessageBox.Show("修改盘点失败！");
            }
        }

        /// <summary>The store's batches on its bar, one item a batch coloured by its step.</summary>
        private void InitCountBar()
        {
            CountBar.RemoveAllItem();
            lb_批信息.Text = "";
            dgv_Main.Rows.Clear();
            _oPanDianPi = null;
            btn_录入盘点数.Enabled = btn_录入复盘数.Enabled = btn_修正库存.Enabled = chk_显示无差异行.Enabled = btn_保存盘点表.Enabled = false;
            if (_oPanDian == null || _oLib == null)
                return;
            btn_新建批盘点.Enabled = CompleteState(_oPanDian) != 1;
            CountBar.MaxValue = GetSumByLib(_oPanDian.盘点ID.ToString(), _oLib.仓库ID.ToString());
            os_PanDianPi pis = ToOs(ParamSql.GetDataSet("select * from PanDianPi where 盘点ID=? and 仓库ID=? order by 盘点批ID", _oPanDian.盘点ID, _oLib.仓库ID));
            if (CountBar.MaxValue <= 0 || pis == null)
                return;
            foreach (o_PanDianPi item in pis.objs)
            {
                decimal dDetailSum = GetDetailSumByPi(item);
                if (dDetailSum != 0)
                    CountBar.AddItem(GetColorByNum(item.盘点进度), item.批名称, dDetailSum, item.盘点批ID);
            }
        }

        private void ShowPiContent()
        {
            if (_oPanDianPi == null)
            {
                lb_批信息.Text = lb_批信息.Tag + " 无信息 ";
                return;
            }
            lb_批信息.Text = lb_批信息.Tag + " " + _oPanDianPi.批名称 + "；盘点人员：" + _oPanDianPi.盘点人员 + "；商品条件：" + _oPanDianPi.商品条件;
            InitPiDetail();
        }

        /// <summary>The buttons and the framed step of the batch's 盘点进度.</summary>
        void SetBtnsEnable()
        {
            int state = _oPanDianPi.盘点进度;
            if (state < 1 || state > 4)
                return;
            btn_录入盘点数.Enabled = state == 1 || state == 3;
            btn_录入复盘数.Enabled = state == 2;
            btn_修正库存.Enabled = state == 3;
            btn_保存盘点表.Enabled = state == 2 || state == 3;
            chk_显示无差异行.Visible = chk_显示无差异行.Enabled = state == 4;
            btn_打印复盘表.Visible = btn_打印盘点表.Visible = state != 1;
            lb_边框1.BackgroundStyle.BorderWidth = state == 1 ? 1 : 0;
            lb_边框2.BackgroundStyle.BorderWidth = state == 2 ? 1 : 0;
            lb_边框3.BackgroundStyle.BorderWidth = state == 3 ? 1 : 0;
            lb_边框4.BackgroundStyle.BorderWidth = state == 4 ? 1 : 0;
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }

        /// <summary>
        /// The batch's lines (only those with a difference when correcting, or done without 显示无差异行); counts
        /// are typed in while counting or recounting (盘点进度 2, 3).
        /// </summary>
        void InitPiDetail()
        {
            dgv_Main.Rows.Clear();
            if (_oPanDianPi == null)
                return;
            int state = _oPanDianPi.盘点进度;
            DataSet ds = Parameters.KuCun.盘点.Select_盘点明细(_oPanDianPi.盘点批ID, state == 3 || (state == 4 && !chk_显示无差异行.Checked), "", "", false, "");
            dgv_Main.CellValueChanged -= dgv_Main_CellValueChanged;
            FillRows(dgv_Main, ds, "");
            dgv_Main.CellValueChanged += dgv_Main_CellValueChanged;
            bool editable = state == 2 || state == 3;
            dgv_Main.Columns["盘点数量"].ReadOnly = !editable;
            dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = editable ? _cColorFour : Color.White;
            txt_合计.Text = string.Concat(new object[] { "单品种数：", dgv_Main.RowCount, " 库存数量：", CommFun.GetSumFrom_Dgv(dgv_Main, "库存数量").ToString("#0.000#"),
                " 盘点数量：", CommFun.GetSumFrom_Dgv(dgv_Main, "盘点数量").ToString("#0.000#"), " 差异数量：", CommFun.GetSumFrom_Dgv(dgv_Main, "差异数量").ToString("#0.000#") });
        }

        /// <summary>Adds the rows of ds to dgv, each cell from the column of its name without prefix.</summary>
        private static void FillRows(DataGridView dgv, DataSet ds, string prefix)
        {
            if (ds == null)
                return;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int n = dgv.Rows.Add();
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    string name = col.Name.Replace(prefix + "盘点_", "").Replace("_" + prefix, "").Replace(prefix, "");
                    if (ds.Tables[0].Columns.Contains(name) && dr[name] != DBNull.Value)
                        dgv.Rows[n].Cells[col.Index].Value = dr[name];
                }
            }
        }

        /// <summary>A count typed in: its difference is count - stock (empty with an empty count), marked 修改.</summary>
        private void update_差异数量(int rowIndex)
        {
            DataGridViewRow row = dgv_Main.Rows[rowIndex];
            object count = row.Cells["盘点数量"].Value;
            if (count == null || count.ToString().Trim() == "")
                row.Cells["差异数量"].Value = null;
            else
                row.Cells["差异数量"].Value = DataType.decimal_from_obj(count) - DataType.decimal_from_obj(row.Cells["库存数量"].Value);
            row.Cells["操作员"].Value = global_Set.sNowOperatorName;
            row.Cells["修改标志"].Value = "修改";
        }

        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dgv_Main.RowHeadersDefaultCellStyle.ForeColor))
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? dgv_Main.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 5);
        }

        private void chk_显示无差异行_CheckedChanged(object sender, EventArgs e)
        {
            InitPiDetail();
        }

        private void btn_刷新各仓库汇总_Click(object sender, EventArgs e)
        {
            panel_Libs.Controls.Clear();
            dgv_PiInf.DataSource = null;
            Refresh_汇总页各仓库盘点进度条();
        }

        /// <summary>Each store's bar on the summary page: its batches of this check against its stock.</summary>
        private void Refresh_汇总页各仓库盘点进度条()
        {
            os_Lib os = biz_Lib.QueryAll();
            if (_oPanDian == null || os == null || os.objs == null)
                return;
            for (int i = 0; i < os.objs.Length; i++)
            {
                o_Lib lib = os.objs[i];
                DevComponents.DotNetBar.LabelX lb = new DevComponents.DotNetBar.LabelX();
                lb.Text = "仓库：" + lib.仓库名称;
                lb.SetBounds(15, 20 + i * 55, 130, 35);
                lb.Parent = panel_Libs;
                Common.MyCountBar mcb = new Common.MyCountBar();
                mcb.Tag = lib.仓库ID;
                mcb.SetBounds(150, 20 + i * 55, Math.Max(panel_Libs.Width - 165, 100), 35);
                mcb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                mcb.SelectedItemChanged += new Common.MyCountBar.ItemClickHandler(mcb_SelectedItemChanged);
                mcb.Parent = panel_Libs;
                mcb.MaxValue = GetSumByLib(_oPanDian.盘点ID.ToString(), lib.仓库ID.ToString());
                os_PanDianPi pis = ToOs(ParamSql.GetDataSet("select * from PanDianPi where 盘点ID=? and 仓库ID=? order by 盘点批ID", _oPanDian.盘点ID, lib.仓库ID));
                if (mcb.MaxValue <= 0 || pis == null)
                    continue;
                foreach (o_PanDianPi p in pis.objs)
                {
                    decimal sum = GetDetailSumByPi(p);
                    if (sum > 0)
                        mcb.AddItem(GetColorByNum(p.盘点进度), p.批名称, sum, lib.仓库ID);
                }
            }
        }

        /// <summary>A store's bar clicked: its batches of this check in the list below.</summary>
        private void mcb_SelectedItemChanged(Label lb)
        {
            if (lb == null || lb.Tag == null || _oPanDian == null)
                return;
            DataSet ds = ParamSql.GetDataSet("select p.*,l.仓库名称 as 仓库 from PanDianPi p left join 仓库 l on l.仓库ID=p.仓库ID where p.盘点ID=? and p.仓库ID=? order by p.盘点批ID",
                _oPanDian.盘点ID, DataType.int_from_obj(lb.Tag));
            dgv_PiInf.DataSource = ds == null ? null : ds.Tables[0];
        }

        /// <summary>Every line of the check, batch by batch, on the all-lines page.</summary>
        void Refresh_库存明细()
        {
            dgv_Detail.Rows.Clear();
            if (_oPanDian == null)
                return;
            os_PanDianPi pis = ToOs(ParamSql.GetDataSet("select * from PanDianPi where 盘点ID=? order by 盘点批ID", _oPanDian.盘点ID));
            for (int i = 0; pis != null && i < pis.objs.Length; i++)
                FillRows(dgv_Detail, Parameters.KuCun.盘点.Select_盘点明细(pis.objs[i].盘点批ID, false, "", "", false, ""), "全部");
            txt_明细合计.Text = "行数:" + dgv_Detail.RowCount + "  库存:" + CommFun.GetSumFrom_Dgv(dgv_Detail, "全部库存数量").ToString("0.##")
                + "  盘点:" + CommFun.GetSumFrom_Dgv(dgv_Detail, "全部盘点数量").ToString("0.##") + "  差异:" + CommFun.GetSumFrom_Dgv(dgv_Detail, "全部差异数量").ToString("0.##");
        }

        private void btn_刷新全部库存明细_Click(object sender, EventArgs e)
        {
            Refresh_库存明细();
        }
    }
}
