/*
 * Handles the batch view of a stock-count form: it restyles batch labels, loads the batch list and
 * detail rows into grids, and builds the count bar for the current count and library. The methods
 * share form state: the current count _oPanDian, the current batch _oPanDianPi, the library _oLib,
 * the selected label _lb_Cur and the CountBar control. Refresh_库存明细 needs a current batch, and
 * InitCountBar needs both a count and a library.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// 设置选中批的样式
        /// </summary>
        private void SetSelectedStyle()
        {
            foreach (Control item in panel_Libs.Controls)
            {
                // Only MyCountBar controls hold a selected batch label (Lb_Cur; their Tag is the
                // location id); other children of the panel are skipped.
                if (item.GetType() != typeof(MyCountBar))
                    continue;
                MyCountBar bar = (MyCountBar)item;
                if (bar.Lb_Cur == null)
                    continue;
                // The label held in _lb_Cur is left as it is; the label of every other bar is
                // reset to a plain, borderless, white style.
                if (bar.Lb_Cur == _lb_Cur)
                    continue;
                Label lb = bar.Lb_Cur;
                lb.BorderStyle = BorderStyle.None;
                lb.Font = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                lb.BackColor = Color.White;
            }
        }
        /// <summary>
        /// 刷新批
        /// </summary>
        void RefreshPiInf(string sCond)
        {
            DataSet ds = new db_PanDianPi().GetsBy(sCond);
            // When the query returns nothing, the grid is unbound, so no rows from an earlier
            // query stay on screen.
            if (ds == null || ds.Tables[0] == null)
            {
                dgv_PiInf.DataSource = null;
                return;
            }
            dgv_PiInf.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// 刷新明细，采用一次性加载方式，批次可能比较多
        /// </summary>
        void Refresh_库存明细             ()
        {
            // With no current batch, the grid keeps its old rows. The filter below is on the count
            // id (panid), so rows from the whole count are loaded, and each row's PiID cell is
            // given the current batch's ID.
            if (_oPanDianPi == null)
                return;
            dgv_Detail.Rows.Clear();

            //获取这个库这个批的数据
            string sCond = "panid=" + _oPanDian.ID + " {user}";
            // Example: with count ID 5, IsOnlyOwnData set and UserID 7, the condition becomes
            // "panid=5  and userid=7". Otherwise the {user} placeholder is simply removed.
            if (Para.IsOnlyOwnData)
                sCond = sCond.Replace("{user}", " and userid=" + Para.UserID.ToString());
            else
                sCond = sCond.Replace("{user}", "");
             DataSet ds = new db_PanDianDetail().GetsBy(sCond);

             if (ds != null && ds.Tables[0] != null)
             {
                 for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                 {
                     DataRow row = ds.Tables[0].Rows[i];
                     int n = dgv_Detail.Rows.Add();

                     dgv_Detail.Rows[n].Cells["PartID"].Value = row["partid"];

                     dgv_Detail.Rows[n].Cells["PiID"].Value = _oPanDianPi.ID;

                     dgv_Detail.Rows[n].Cells["PartNo"].Value = row["partno"];

                     // The price cell is filled only when Para.CanSeePrice is set; otherwise it
                     // stays empty.
                     if (Para.CanSeePrice)
                         dgv_Detail.Rows[n].Cells["单价"].Value = dbu.ToDecimal(row["f_Price"]);

                     dgv_Detail.Rows[n].Cells["PartName"].Value = row["partname"];

                     dgv_Detail.Rows[n].Cells["Spec"].Value = row["spec"];

                     dgv_Detail.Rows[n].Cells["Unit"].Value = row["unit"];

                     dgv_Detail.Rows[n].Cells["库存"].Value = row["f_S"];

                     dgv_Detail.Rows[n].Cells["复盘"].Value = row["f_ReS"];

                     dgv_Detail.Rows[n].Cells["PDPartid"].Value = row["pdPartid"];

                     // The count, final and time cells are filled only for rows with a non-empty
                     // f_PanTime. Rows that have not been counted leave these cells blank.
                     if (row["f_PanTime"].ToString() != "")
                     {
                         dgv_Detail.Rows[n].Cells["盘点"].Value = row["f_PanS"];

                         dgv_Detail.Rows[n].Cells["最终"].Value = row["f_FinalS"];

                         dgv_Detail.Rows[n].Cells["盘点时间"].Value = row["f_PanTime"];
                     }
                 }
             }
             //获取合计数

             txt_明细合计.Text = "行数:" + dgv_Detail.RowCount + "  盘数:" + dgv_Detail.GetColSum("盘点", "").ToString("0.##") + "  复数:" + dgv_Detail.GetColSum("复盘", "").ToString("0.##") + "  最终:" + dgv_Detail.GetColSum("最终", "").ToString("0.##");
        }

        private void btn_刷新全部库存明细_Click(object sender, EventArgs e)
        {
            Refresh_库存明细();
        }

        /// <summary>
        /// 初始化批信息
        /// </summary>
        private void InitCountBar()
        {
            // The bar, the batch label and the main grid are cleared before the guards, so a
            // missing count or library leaves an empty view.
            CountBar.Clear();
            lb_批信息.Text = "";
            dgv_Main.Rows.Clear();
            if (_oPanDian == null)
                return;
            if (_oLib == null)
                return;
            decimal dDiff = GetSumByLib(_oPanDian.ID.ToString(), _oLib.libID.ToString());
            // These controls start disabled. The only button this method can enable again is
            // btn_新建批盘点.
            btn_录入盘点数.Enabled = btn_录入复盘数.Enabled = btn_修正库存.Enabled = chk_显示无差异行.Enabled = btn_保存盘点表.Enabled = false;
            // bStart is read before the marker text is set to "N", and the check further down
            // depends on this earlier value.
            bool bStart = CountBar.Tag != null && ((Control)CountBar.Tag).Text == "S";
            if (bStart)
                ((Control)CountBar.Tag).Text = "N";

            os_PanDianPi pis = new os_PanDianPi("panid=" + _oPanDian.ID + " and libid=" + _oLib.libID);
            // If the library total is non-zero and at least one batch exists, the bar gets the
            // total plus one segment for each batch whose detail sum is non-zero, coloured by its
            // Num. The method then stops here.
            if (dDiff != 0 && pis != null && pis.objs != null && pis.objs.Length >= 1)
            {
                CountBar.SetTotal(dDiff);
                foreach (o_PanDianPi item in pis.objs)
                {
                    decimal dDetailSum = GetDetailSumByPi(item);
                    if (dDetailSum != 0)
                        CountBar.SetSize(GetColorByNum(item.Num), item.Sum, dDetailSum, item.ID);
                }
                return;
            }

            if (CountBar.Tag == null)
                return;
            if (!bStart)
                return;

            btn_打印盘点表.Visible = btn_打印复盘表.Visible = false;
            btn_修改批.Enabled = btn_删除批.Enabled = false;
            dgv_Main.Visible = lb_合计.Visible = txt_合计.Visible = btn_工具.Visible = false;
            btn_新建批盘点.Enabled = dDiff != 0;

            ((Control)CountBar.Tag).Text = dDiff == 0 ? "E" : "N";
            // All four border widths are set to zero, and each label is then refreshed so it
            // repaints without its border.
            lb_边框1.BackgroundStyle.BorderWidth = lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }
    }
}
