/*
 * Supplies the stock-count form's per-row difference calculation, its row-number painting and the
 * summary page showing count progress per warehouse. The summary page queries the warehouses. For
 * each one it places a label and a count bar in panel_Libs, filling the bar with quantities from
 * unfinished and finished count batches. Clicking a bar item turns that item's warehouse id and
 * text prefix into a SQL condition fragment for RefreshPiInf, then records the clicked label in
 * _lb_Cur. The refresh button clears the panel and the detail grid first, so the bars are rebuilt
 * from scratch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// Recomputes one row's difference as qty_sync minus qty_pd and puts the 1-based row number
        /// in the no cell only while qty_sync holds a value. Example: qty_sync 10 and qty_pd 7 on
        /// row 0 give qty_panDian 3 and no "1".
        /// </summary>
        private void update_差异数量(int rowIndex)
        {
            DataGridViewRow dgvr;
            decimal a, b;

            if (rowIndex < 0)
                return;
            dgvr = (DataGridViewRow)dgv_Main.Rows[rowIndex];
            if (dgvr == null)
                return;
            // If either quantity is missing, the difference is cleared and qty_sync is left as it
            // was.
            if (dgvr.Cells["qty_sync"].Value == null || dgvr.Cells["qty_pd"].Value == null)
            {
                dgvr.Cells["qty_panDian"].Value = null;
            }
            else if (!string.IsNullOrEmpty(dgvr.Cells["qty_sync"].Value.ToString()))
            {
                a = Convert.ToDecimal(dgvr.Cells["qty_sync"].Value);
                // A zero qty_sync is cleared to null rather than producing a difference.
                // qty_panDian then keeps its previous value, and the no cell becomes empty.
                if (a == 0)
                    dgvr.Cells["qty_sync"].Value = null;
                else
                {
                    b = Convert.ToDecimal(dgvr.Cells["qty_pd"].Value);
                    dgvr.Cells["qty_panDian"].Value = a - b;
                }
            }
            else
                dgvr.Cells["qty_sync"].Value = null;
            dgvr.Cells["no"].Value = dgvr.Cells["qty_sync"].Value != null ? (rowIndex + 1).ToString() : "";
        }

        //添加一个行号显示在DataGridView中
        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string i = null;
            int age = 0;

            SolidBrush b = new SolidBrush(dgv_Main.RowHeadersDefaultCellStyle.ForeColor);

            try
            {
                int index = e.RowIndex;

                i = index.ToString();
                // The row index is 0-based, so row 4 is drawn as "5", 20 pixels right of and 5
                // pixels below the row's top-left corner.
                age = Convert.ToInt32(i) + 1;

                string count = age.ToString();

                e.Graphics.DrawString(count, e.InheritedRowStyle.Font,
                    b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 5);
            }
            finally
            {
                // A brush is created for every painted row, so it is disposed in finally even if
                // drawing throws.
                if (b != null)
                    ((IDisposable)b).Dispose();
            }

        }

        //取消用筛选的方法来显示有差异行，直接在原有DataGridView上显示  2014_06_17
        private void chk_显示无差异行_CheckedChanged(object sender, EventArgs e)
        {
            // Every toggle of the checkbox reloads the detail grid through InitPiDetail.
            InitPiDetail();
        }

        private void btn_刷新各仓库汇总_Click(object sender, EventArgs e)
        {
            // Clearing first matters because the refresh adds new labels and bars at fixed
            // positions. Without it, controls from the previous refresh would pile up under the
            // new ones.
            panel_Libs.Controls.Clear();

            dgv_PiInf.DataSource = null;
            Refresh_汇总页各仓库盘点进度条();
        }

        //刷新各个仓库的盘点进度条
        private void Refresh_汇总页各仓库盘点进度条()
        {
            string sql;
            os_Lib os;
            Image.GetThumbnailImageAbort callback;
            DevComponents.DotNetBar.LabelX lb;
            Common.MyCountBar mcb;
            Image img;
            decimal sum, sum1, sum2;
            os_PanDianPi os_pi;
            object[] temp, temp2;
            o_PanDianPi[] pis;
            int i;

            sql = "select * from o_Lib where equal(fyid,lib,@p1)";
            // For users limited to certain warehouses, @p1 is replaced by the user's fyid in the
            // SQL text. Otherwise the placeholder stays in the query as written.
            if (CPublic.Var.IsLibLimited)
                sql = sql.Replace("@p1", CPublic.Var.LocalUser.fyid.ToString());
            sql = sql + " order by lib";

            //从数据库读出所有仓库
            os = DataQuery.Query.GetOs_LibBySql(sql);
            callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            // With no warehouse rows, nothing is added and the panel stays empty.
            if (os == null)
                return;
            if (os.objs == null)
                return;
            if (os.objs.Length <= 0)
                return;

            for (i = 0; i < os.objs.Length; i++)
            {
                lb = new DevComponents.DotNetBar.LabelX();
                lb.WordWrap = false;
                lb.Text = "仓位：" + os.objs[i].libname;
                lb.Tag = os.objs[i].libid;
                lb.Name = os.objs[i].libname;
                lb.Left = 15;
                // Each warehouse takes a 55-pixel band, so warehouse 0 sits at top 20 and
                // warehouse 1 at 75. Its bar starts right of the 130-wide label and stretches with
                // the panel.
                lb.Top = 20 + i * 55;
                lb.Width = 130;
                lb.Height = 35;
                img = Common.ImageHelper.GetImage(os.objs[i].pic);
                if (img != null)
                    lb.Image = img.GetThumbnailImage(35, 35, callback, System.IntPtr.Zero);
                lb.Parent = panel_Libs;

                mcb = new Common.MyCountBar();
                mcb.Text = "-" + os.objs[i].libname;
                mcb.Tag = os.objs[i].libid;
                mcb.Height = 35;
                mcb.Width = panel_Libs.Width - 165;
                mcb.Left = 150;
                mcb.Top = 20 + i * 55;
                mcb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                mcb.ItemClick += new Common.MyCountBar.ItemClickHandler(mcb_SelectedItemChanged);
                mcb.Parent = panel_Libs;

                //sum总数量，sum1已盘点数量，sum2已结束的盘点数量
                sum = GetSumByLib(_oPanDian.pdid.ToString(), os.objs[i].libid.ToString());
                // Total is set only for a positive sum; otherwise the bar keeps whatever Total it
                // starts with.
                if (sum > 0)
                    mcb.Total = sum;

                //读取详细盘点信息.计算仓位盘点进度
                temp = new object[] { "select * from o_PanDianPi where pdid=", _oPanDian.pdid, " and vrid2=", os.objs[i].libid, " and del=0 and vract<>'盘点单结束'" };
                os_pi = DataQuery.Query.GetOs_PanDianPiBySql(string.Concat(temp));
                sum1 = 0;
                if (os_pi != null && os_pi.objs != null && os_pi.objs.Length > 0)
                {
                    pis = os_pi.objs;
                    for (int ii = 0; ii < pis.Length; ii++)
                        sum1 += GetDetailSumByPi(pis[ii]);
                }
                if (sum1 > 0)
                    mcb.AddItem(_cColorFour, "已盘" + Math.Round(sum1 / sum * 100) + "%", sum1, os.objs[i].libid);

                //读取详细盘点信息.已经点完的
                os_pi = null;
                // Same sum, restricted to batches marked as ended.
                temp2 = new object[] { "select * from o_PanDianPi where pdid=", _oPanDian.pdid, " and vrid2=", os.objs[i].libid, " and del=0 and vract='盘点单结束'" };
                os_pi = DataQuery.Query.GetOs_PanDianPiBySql(string.Concat(temp2));
                sum2 = 0;
                if (os_pi != null && os_pi.objs != null && os_pi.objs.Length > 0)
                {
                    pis = os_pi.objs;
                    for (int ii = 0; ii < pis.Length; ii++)
                        sum2 += GetDetailSumByPi(pis[ii]);
                }
                if (sum2 > 0)
                    mcb.AddItem(_cColorPro, "总体" + Math.Round(sum2 / sum * 100) + "%", sum2, os.objs[i].libid);

                // For example, with a total of 200, 50 counted and 30 finished, the bar shows 40%;
                // with no total, the text stays empty.
                mcb.Percentage = sum > 0 ? "完成" + Math.Round((sum1 + sum2) / sum * 100) + "%" : "";
            }
        }

        //点击进度条后在上方的表中只显示该仓库的盘点详情
        private void mcb_SelectedItemChanged(Label lb)
        {
            string sql = "";
            object[] temp, o;

            // A label without a Tag carries no warehouse id, so it is rejected with a message.
            if (lb.Tag == null)
            {
                MessageBox.Show("总体仓位不能点击", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            sql = "";
            // The fragment begins with " and " and filters this count's undeleted batches for the
            // clicked warehouse. Items whose text starts with 总体 select ended batches, and all
            // others select unfinished ones, mirroring the two queries that filled the bar.
            if (lb.Text.StartsWith("总体"))
            {
                o = new object[] { " and vrid2=", Convert.ToInt32(lb.Tag), " and pdid=", _oPanDian.pdid, " and del=0 and vract='盘点单结束'" };
                sql = string.Concat(o);
            }
            else
            {
                temp = new object[] { " and vrid2=", Convert.ToInt32(lb.Tag), " and pdid=", _oPanDian.pdid, " and del=0 and vract<>'盘点单结束'" };
                sql = string.Concat(temp);
            }
            RefreshPiInf(sql);
            _lb_Cur = lb;
            SetSelectedStyle();
        }
    }
}
