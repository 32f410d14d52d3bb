/*
 * Lists one supplier's receivable and payable records within a date range, marks each row's status
 * and shading, and totals the amount columns into a summary line. RefreshAll stores the supplier
 * id and reloads; the query button reloads with that stored id and the current dates and checkbox.
 * The void button voids the selected record through the finance rules, reloads the grid only when
 * that succeeds, and then raises Boiled so subscribers can react.
 */
#region

using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Common;
using Frame;
#endregion

namespace Finance
{
    /// <summary>
    ///     对于供应商的往来记录的统一处理
    /// </summary>
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        public FrmQ_往来记录_应付()
        {
            InitializeComponent();

            // Called after InitializeComponent, so the form's controls already exist when it runs.
            ZoomInit(this);
        }

        private void FrmQ_供应商往来记录_应付_Load(object sender, EventArgs e)
        {
            dgv_往来.ReadOnly = false;
            // The default range runs from one month before now up to now.
            date_日期._BeginDate = DateTime.Now.AddMonths(-1);
            date_日期._EndDate = DateTime.Now;
            // Header merges use fixed column indexes, so they must be kept in step with the grid's
            // column order: columns 3 and 4 share the 付款 header and column 9 gets 状态.
            dgv_往来.MergeColumnHeader(3, 4, "付款");
            dgv_往来.MergeColumnHeader(9, 9, "状态");//往来记录新增状态列
        }

        /// <summary>
        ///     根据该单位的ID，刷新该供应商的往来统计
        /// </summary>
        /// <param name="i_供应商ID"></param>
        public void RefreshAll(int i_供应商ID)
        {
            // Kept in the field so later query and void reloads use the same supplier.
            _供应商ID = i_供应商ID;
            Refresh_WangLai();
        }

        /// <summary>
        ///     统计往来
        /// </summary>
        private void Refresh_WangLai()
        {
            decimal money_YingF;
            decimal money_YuFu;
            decimal money_YingS;
            decimal money_YuSh;
            string str_单据编号;
            int i关联数;

            // An id below 1 counts as no supplier, so the grid and the summary are cleared.
            if (_供应商ID < 1)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            Parameters.o_Supplier o_supp = Parameters.biz_Supplier.Query_oByID(_供应商ID.ToString());


            #region 获取往来信息
            // The begin date is padded with 00:00:00 and the end date with 23:59:59, so both end
            // days are fully included; when begin and end are the same day, that whole day is
            // covered.
            string sql =
                             "select YingSF_id,FaSheng_D,ShengYue_money,Bz_name from z_view_YingSF_statistics where FaSheng_D>='" +
                             date_日期._BeginDate.ToString("yyyy-MM-dd") + " 00:00:00' and FaSheng_D<='" +
                             date_日期._EndDate.ToString("yyyy-MM-dd") + " 23:59:59' ";

            // The subquery picks the supplier's record ids whose Bz_state is not 5, and the outer
            // query returns every row of those ids in the date range.
            sql += " and YingSF_id in (select YingSF_id from z_view_YingSF_statistics where Supplier_id=" + _供应商ID.ToString();
            sql += " and Bz_state<>5";
            sql += ")";
            if (chk_仅显示应付付款记录.Checked)
                sql += " and YuanYin_style=3";

            System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            txt_往来.Text = "";
            Parameters.db_YingSF_rec db_rec = new Parameters.db_YingSF_rec();

            #endregion

            #region 初始化dgv_往来核算，并统计

            if (ds == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }
            // The loop below reads cells by grid column name, so those columns must exist in the
            // bound grid.
            dgv_往来.DataSource = ds.Tables[0];

            for (int i = 0; i < dgv_往来.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_往来.Rows[i];
                if (row.Cells["单据日期"].Value == null || row.Cells["单据日期"].Value.ToString().Trim() == "")
                {
                    // A row without a document date has columns 3 to 7 shaded gray.
                    for (int j = 3; j < 8; j++)
                        row.Cells[j].Style.BackColor = Color.LightGray;
                }

                // A row without a document number has columns 9 to 17 shaded and gets no status,
                // because there is no number to look up.
                if (row.Cells["单据编号"].Value == null || row.Cells["单据编号"].Value.ToString().Trim() == "")
                {
                    for (int j = 9; j < 18; j++)
                        row.Cells[j].Style.BackColor = Color.LightGray;
                    continue;
                }

                str_单据编号 = row.Cells["单据编号"].Value.ToString();
                if (row.Cells["收支情况"].Value.ToString() == "手工")
                {
                    row.Cells["状态"].Value = "手工";
                    continue;
                }

                // With 1 linked detail the status shows the linked ticket number, and with more it
                // shows the count, so 3 gives "3张关联单". A count of 0 leaves the status unchanged.
                i关联数 = db_rec.Select_Detail数目(str_单据编号);
                if (i关联数 == 1)
                    row.Cells["状态"].Value = "关联：" + db_rec.Select_In票号By付款记录ID(str_单据编号);
                else if (i关联数 > 1)
                    row.Cells["状态"].Value = i关联数.ToString() + "张关联单";
            }

            // The sums are taken after the loop from the bound grid, and the format turns 12345.6
            // into "12,345.60".
            money_YingF = dgv_往来.GetColumnSum("应付金额", "");
            money_YuSh = dgv_往来.GetColumnSum("余额", "");
            money_YuFu = dgv_往来.GetColumnSum("付款金额", "");
            money_YingS = dgv_往来.GetColumnSum("收款金额","");

            txt_往来.Text += "应付账款总计 " + money_YingF.ToString("#,##0.00") +
                          ",应付余额 " + money_YuSh.ToString("#,##0.00") +
                          ",付款总计 " + money_YuFu.ToString("#,##0.00") +
                          ",收款总计 " + money_YingS.ToString("#,##0.00") + "。";
            #endregion
        }

        #region 按键处理


        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }
        private void btn_作废_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only after a successful void, so a cancelled or failed void
            // leaves the rows as they are.
            if(InvalidateRecord()==false)
                return;
            Refresh_WangLai();
        }

        /// <summary>
        /// Returns true only when the void succeeds. Checks run in order: a row is selected, the
        /// type is allowed, the number is not empty, the user has the right, the finance rules
        /// allow it, and the user confirms.
        /// </summary>
        private bool InvalidateRecord()
        {
            string t样式;
            string YingSF_id;
            Parameters.o_YingSF_rec o_yingsf;
            string YingSF_G;
            string str_Error;

            if (dgv_往来.SelectedRows.Count < 1)
                return false;

            t样式 = dgv_往来.SelectedRows[0].Cells["单据类型"].Value.ToString();
            // Settlement and manual documents are refused here and must be voided through their
            // source document.
            if (t样式.Equals("采购结算单") == true || t样式.Equals("手工单") == true)
            {
                MessageBox.Show("单据类型为\"" + t样式 + "\"的单据请通过作废原单据来作废！");
                return false;
            }
            YingSF_id = dgv_往来.SelectedRows[0].Cells["单据编号"].Value.ToString();
            if (YingSF_id == "")
                return false;

            o_yingsf = Parameters.biz_YingSF_rec.Query_oByID(YingSF_id);

            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务-台账", "作废") == false)
            {
                MessageBox.Show("对不起，您没有作废往来记录的权限！");
                return false;
            }

            // A non-empty string is the reason the record cannot be voided, and it is shown as is.
            YingSF_G = Parameters.CaiWu.付款记录.isKillRecord(o_yingsf);
            if (YingSF_G != "")
            {
                MessageBox.Show(YingSF_G);
                return false;
            }

            if (MessageBox.Show("确定要作废该单据吗？作废的数据已经在相关的统计表中产生过影响，数据将不可恢复！", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return false;

            str_Error = "";
            // The source chooses the void routine. For any other source neither routine runs,
            // str_Error stays empty, and the code goes on to the success message.
            if (o_yingsf.来源 == "应付付款")
                str_Error = Parameters.CaiWu.付款记录.KillRecord_付款_应收应付(o_yingsf);
            else if (o_yingsf.来源 == "手工")
                str_Error = Parameters.CaiWu.付款记录.KillRecord_付款_期初(o_yingsf);

            if (str_Error.Trim() != "")
            {
                MessageBox.Show("单据作废失败！\n" + str_Error);
                return false;
            }

            MessageBox.Show("单据作废成功！");

            // The handler is null when nobody is subscribed, because Delegate.Remove returns null
            // once the last handler is removed.
            if (boiledHandler != null)
            {
                boiledHandler(this);
            }
            return true;
        }

        #endregion


        /// <summary>
        /// 双击显示关联的往来记录
        /// </summary>
        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks give a row index of -1 and are ignored.
            if (e.RowIndex < 0 || e.RowIndex >= dgv_往来.RowCount)
                return;
            ShowWangLaiDetail(e.RowIndex);
        }

        public event BoiledEventHandler Boiled
        {
            // Handlers are added and removed with compare-and-swap on boiledHandler, retrying until no other
            // thread changed it in between, so no subscription is lost.
            add
            {
                BoiledEventHandler current = boiledHandler;
                BoiledEventHandler previous;
                do
                {
                    previous = current;
                    // Combining with a null previous value returns the new handler itself.
                    BoiledEventHandler combined = (BoiledEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref boiledHandler, combined, previous);
                } while (current != previous);
            }
            remove
            {
                BoiledEventHandler current = boiledHandler;
                BoiledEventHandler previous;
                do
                {
                    previous = current;
                    BoiledEventHandler removed = (BoiledEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref boiledHandler, removed, previous);
                } while (current != previous);
            }
        }
    }
}
