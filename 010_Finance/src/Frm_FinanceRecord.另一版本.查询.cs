/*
 * Builds a SQL filter for finance flow records and loads the matching rows into the grid of the
 * active tab, asset or operation. GetCond reads that tab's tree node, date range, void checkbox
 * and free query box, and returns a string of " and ..." clauses. RefreshData passes that string
 * to db_FinanceRecord.Search_流转记录, binds the first result table, shows a shown/total count and
 * colours the rows. The two fill methods then walk the bound grid and, for qualifying rows, write
 * the neighbouring flow number found in the same result table into the Clyndelayflag cell.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using Parameters;
using System.Drawing.Drawing2D;
using DevComponents.Editors;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using RightManage;
using System.Runtime.CompilerServices;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetCond()
        {
            string str = "";
            if (this.tabControl_查账.SelectedTab == this.tabItem_资产)
            {
                // No node, an untagged node and the "全部资产" node all land here, so an empty
                // selection still limits rows to 资产对账 records.
                if ((this.tree_资产.SelectedNode == null) || (this.tree_资产.SelectedNode.Tag == null) || (this.tree_资产.SelectedNode.Tag.ToString() == "全部资产"))
                {
                    str = str + " and isfloatorder='资产对账' and (ifixcard is not null or (ifixcard is null and iAccBeginPeriod>='201810')) ";
                }
                else if (this.tree_资产.SelectedNode.Tag.ToString() == "华立远望天线集团所有工业企业资产")
                {
                    str = str + "   and ifixcard like 'HLYW%' and isfloatorder='资产对账'  ";
                }
                else if (this.tree_资产.SelectedNode.Tag.ToString() == "华立远望天线集团所有商业企业")
                {
                    str = str + "   and ifixcard like 'JTSY%' and isfloatorder='资产对账'  ";
                }
                else if (this.tree_资产.SelectedNode.Tag.ToString() == "华立远望天线集团所有服务业企业")
                {
                    str = str + "   and ifixcard like 'JTFW%' and isfloatorder='资产对账'  ";
                }
                else if (this.tree_资产.SelectedNode.Tag != null)
                {
                    // Any other tag is read as a numeric asset class ID, and Convert.ToInt32
                    // throws if the tag text is not a number.
                    str = str + " and AssetClassID=" + Convert.ToInt32(this.tree_资产.SelectedNode.Tag);
                }
                // Both ends are inclusive by whole day. DATEDIFF(day, Value1, OrientDATE) >= 0
                // keeps days on or after Value1, and DATEDIFF(day, Value2, OrientDATE) <= 0 keeps
                // days on or before Value2. So when Value1 equals Value2, that full day is
                // returned whatever the time part of OrientDATE.
                str = str + " and DATEDIFF(day,'" + this.date_日期资产.Value1.ToString("yyyy-MM-dd") + "',OrientDATE)>=0 and DATEDIFF(day,'" + this.date_日期资产.Value2.ToString("yyyy-MM-dd") + "',OrientDATE)<=0";
                str = str + (this.chk_显示作废项资产.Checked ? "" : " and Ivalidflag is null");
                if (!this.Query_资产查询.Text.Equals(""))
                {
                    // The query box text is inserted unchanged after " and ", so it must be a
                    // complete SQL predicate over the queried columns.
                    str = str + " and " + this.Query_资产查询.Text;
                }
            }
            else
            {
                // Unlike the asset branch, having no node selected adds no category clause here,
                // so every operation row in the date range can match.
                if ((this.tree_经营.SelectedNode != null) && (this.tree_经营.SelectedNode.Tag.ToString() != "全部经营"))
                {
                    if (this.tree_经营.SelectedNode.Tag.ToString() == "工业")
                    {
                        str = str + " and CMethod='工业与民品' ";
                    }
                    else if (this.tree_经营.SelectedNode.Tag.ToString() == "商业")
                    {
                        str = str + " and CMethod='商业' ";
                    }
                    else if (this.tree_经营.SelectedNode.Tag.ToString() == "DWSY")
                    {
                        str = str + " and CMethod='服务' ";
                    }
                    else if (this.tree_经营.SelectedNode.Tag != null)
                    {
                        str = str + " and InvClassID=" + Convert.ToInt32(this.tree_经营.SelectedNode.Tag);
                    }
                }
                str = str + " and DATEDIFF(day,'" + this.date_日期经营.Value1.ToString("yyyy-MM-dd") + "',FINDATES)>=0 and DATEDIFF(day,'" + this.date_日期经营.Value2.ToString("yyyy-MM-dd") + "',FINDATES)<=0";
                str = str + (this.chk_显示作废项经营.Checked ? "" : " and Ivalidflag is null");
                if (!this.Query_经营查询.Text.Equals(""))
                {
                    str = str + " and " + this.Query_经营查询.Text;
                }
            }
            str = str + " ";
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData()
        {
            DataSet ds = new Parameters.db_FinanceRecord().Search_流转记录(this.GetCond(), 0);
            // The wait box appears only when the result exceeds _BigDgvCount rows, the same limit
            // above which the fill methods skip their work.
            if ((ds != null) && (ds.Tables[0].Rows.Count > this._BigDgvCount))
            {
                new FrmD_CommonDialog().ShowWaitBox("正在读取数据......");
            }
            if (this.tabControl_查账.SelectedTab == this.tabItem_资产)
            {
                this.dgv_资产.DataSource = (ds == null) ? null : ds.Tables[0];
                this.txt_资产合计.Text = (ds != null) ? ("显示了 " + this.dgv_资产.Rows.Count + " / " + ds.Tables[0].Rows.Count.ToString().Trim().Replace(",", "")) : "";
                this.RowPrintColor("资产对账", this.dgv_资产);
                // The fill runs after binding, because it reads and writes cells of the rows the
                // grid has just been given.
                this.do_Dgv填充流转字段_资产(ds);
            }
            else
            {
                this.dgv_经营.DataSource = (ds == null) ? null : ds.Tables[0];
                this.txt_经营合计.Text = (ds != null) ? ("显示了 " + this.dgv_经营.Rows.Count + " / " + ds.Tables[0].Rows.Count.ToString().Trim().Replace(",", "")) : "";
                this.RowPrintColor("经营对账", this.dgv_经营);
                this.do_Dgv填充流转字段_经营(ds);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void do_Dgv填充流转字段_资产(DataSet ds)
        {
            // Each qualifying row builds a DataView filter over the whole result table, so the
            // work grows with the square of the row count. The method returns early on an empty
            // grid, a grid above _BigDgvCount or a null data set.
            if (this.dgv_资产.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_资产.Rows.Count > this._BigDgvCount)
            {
                return;
            }
            if (ds == null)
            {
                return;
            }
            for (int n = 0; n < this.dgv_资产.Rows.Count; n++)
            {
                string catalogName = Convert.ToString(this.dgv_资产.Rows[n].Cells["ifixcard"].Value);
                if (!catalogName.StartsWith("DWSY"))
                {
                    continue;
                }
                int code = Convert.ToInt32(this.dgv_资产.Rows[n].Cells["num_1"].Value);
                decimal temp = Convert.ToDecimal(this.dgv_资产.Rows[n].Cells["TEMP"].Value);
                bool isNext = temp == 0.0M;
                // A TEMP of zero looks forward and any other value looks back. For example, num_1
                // 57 with TEMP 0 searches for ilyncode 58, and with TEMP 3 it searches for 56.
                int target = isNext ? code + 1 : code - 1;
                DataView view = new DataView(ds.Tables[0]);
                view.RowFilter = "ilyncode = " + target.ToString();
                if (view.Count < 1)
                {
                    continue;
                }
                string name = isNext ? "下一流转号：" : "上一流转号：";
                name = name + Convert.ToString(view[0]["ilyncode"]);
                // The text uses the first matching row's ilyncode, which equals target, giving for
                // example "下一流转号：58". If no row matches, the cell is left as it was.
                this.dgv_资产.Rows[n].Cells["Clyndelayflag"].Value = name;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void do_Dgv填充流转字段_经营(DataSet ds)
        {
            if (this.dgv_经营.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_经营.Rows.Count > this._BigDgvCount)
            {
                return;
            }
            if (ds == null)
            {
                return;
            }
            for (int n = 0; n < this.dgv_经营.Rows.Count; n++)
            {
                // This pairs rows the same way as the asset grid, except that the DWSY prefix is
                // tested on Cinvcode instead of ifixcard.
                string catalogName = Convert.ToString(this.dgv_经营.Rows[n].Cells["Cinvcode"].Value);
                if (!catalogName.StartsWith("DWSY"))
                {
                    continue;
                }
                int code = Convert.ToInt32(this.dgv_经营.Rows[n].Cells["num_1"].Value);
                decimal temp = Convert.ToDecimal(this.dgv_经营.Rows[n].Cells["TEMP"].Value);
                bool isNext = temp == 0.0M;
                int target = isNext ? code + 1 : code - 1;
                DataView view = new DataView(ds.Tables[0]);
                view.RowFilter = "ilyncode = " + target.ToString();
                if (view.Count < 1)
                {
                    continue;
                }
                string name = isNext ? "下一流转号：" : "上一流转号：";
                name = name + Convert.ToString(view[0]["ilyncode"]);
                this.dgv_经营.Rows[n].Cells["Clyndelayflag"].Value = name;
            }
        }
    }
}
