using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;
using Common;
using Object_Stock;
using RightManage.BaseClass;
using Parameters;
using COM;
using DAL;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
    {
        public FrmQ_网店销售查询()
        {
            InitializeComponent();
        }

        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            dtp_日期1.DateBegin = dtp_日期_采购明细.DateBegin = DateTime.Parse(DateTime.Now.ToString(StringFormat.D) + " 00:00:00");
            dtp_日期1.DateEnd = dtp_日期_采购明细.DateEnd = DateTime.Now;
            cb_票状态.SelectedIndex = 0;
            cb_票明细状态.SelectedIndex = 0;
            if (GlobalConstant.GetSystemType() != "类型A")
            {
                dgv_明细.Columns.Remove("明细列D");
                dgv_明细.Columns.Remove("明细列E");
                dgv_全部明细.Columns.Remove("明细列F");
                dgv_全部明细.Columns.Remove("明细列G");
            }
            if (!GlobalConstant.IsShowExtendColumns())
            {
                dgv_明细.Columns.Remove("明细列H");
                dgv_全部明细.Columns.Remove("明细列I");
            }
            _IsHave_进价利润查看权 = RightUse.computeRight(MagicRights.GetCurrUseInfo, MagicRights.Menu_销售明细管理, MagicRights.Charge_进价利润查看);
            _ISHave_全仓库查询权 = RightUse.computeRight(MagicRights.GetCurrUseInfo, MagicRights.Menu_销售明细管理, MagicRights.Chagha_全仓库销售查询);
            myInit();
        }
        private void myInit()
        {
            if (_IsHave_进价利润查看权 == false)
            {
                dgv_票.Columns.Remove("利润");
                dgv_票.Columns.Remove("票列A");
                dgv_票.Columns.Remove("票列B");
                dgv_全部明细.Columns.Remove("明细列A");
                dgv_全部明细.Columns.Remove("明细列B");
                dgv_全部明细.Columns.Remove("明细列C");
            }
            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;
            cb_按赠品查询.SelectedIndex = 0;
            dtp_日期1.DateBegin = dtp_日期_采购明细.DateBegin = DateTime.Parse(DateTime.Now.ToString(StringFormat.D) + " 00:00:00");
            dtp_日期1.DateEnd = dtp_日期_采购明细.DateEnd = DateTime.Now;
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_销售单.Init();
            Query_销售明细.Init();
        }
        private String getPiaoCond()
        {
            String strWhere;
            string[] strs = {" 销售日期 BETWEEN '", dtp_日期1.DateBegin.ToString(StringFormat.D),
                             "' AND '", dtp_日期1.DateEnd.ToString(StringFormat.D), "'"};
            strWhere = String.Concat(strs);
            if (txt_拼音码.Text.ToString().Trim() != "")
            {
                strWhere += Frame.MyTools.GetPinYinCond(txt_拼音码.Text, "运营商.拼音简码");
            }

            if (_ISHave_全仓库查询权 == false)
            {
                if (GlobalConstant.IsMultiStore() && GlobalConstant.GetCurrentStoreID() != 0)
                {
                    strWhere += " AND 销售单.门店ID=" + GlobalConstant.GetCurrentStoreID().ToString();
                }
            }
            strWhere += " " + Query_销售单.GetQueryCond();
            if (cb_票状态.SelectedItem != null && cb_票状态.SelectedItem.ToString() != "所有")
            {
                 strWhere += "AND sys_状态='" + cb_票状态.SelectedItem.ToString() + "' ";
            }
            return strWhere;
        }

        private String getPiaoCond_日期()
        {
            String strWhere;
            string[] strs2 = {" 销售日期 BETWEEN '", dtp_日期1.DateBegin.ToString(StringFormat.D),
                             "' and '", dtp_日期1.DateEnd.ToString(StringFormat.D), "'"};
            strWhere = String.Concat(strs2);
            return strWhere;
        }

        private String getMingXiCond()
        {
            String strWhere;
            string[] strs1 = {" 销售日期 BETWEEN '", dtp_日期_采购明细.DateBegin.ToString(StringFormat.D),
                             "' AND '", dtp_日期_采购明细.DateEnd.ToString(StringFormat.D), "'"};
            strWhere = String.Concat(strs1);
            if (txt_拼音码_销售明细.Text.ToString().Trim() != "")
            {
                strWhere += " AND (物资详细.拼音简码 like '%" + txt_拼音码_销售明细.Text.ToString().Trim().Replace("'", "''") + "%') ";
            }

            String is_zengpin;
            is_zengpin = cb_按赠品查询.Text;
            if (is_zengpin == "只查询赠品")
            {
                strWhere += "AND sys_销售运作方式ID='" + GlobalConstant.Inventory_Operation_ZengPin + "' ";
            }
            if (is_zengpin == "不要查询赠品")
            {
                strWhere += "AND sys_销售运作方式ID <> '" + GlobalConstant.Inventory_Operation_ZengPin + "' ";
            }
            strWhere += " " + Query_销售明细.GetQueryCond();
            if (cb_票明细状态.SelectedItem != null && cb_票明细状态.SelectedItem.ToString() != "所有")
            {
                strWhere += "AND sys_状态='" + cb_票明细状态.SelectedItem.ToString() + "' ";
            }
            return strWhere;
        }

        private void RefreshData_Piao()
        {
            String strWhere = getPiaoCond();
            Parameters.db_Piao_Out temp = new Parameters.db_Piao_Out();
            DataSet ds = temp.Query(strWhere);
            if (ds == null)
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            else
            {
                dgv_票.DataSource = ds.Tables[0];
                string[] strs = {"共有", dgv_票.RowCount.ToString(),
                                 "张票，共收", dgv_票.GetColumnSum("实收", "").ToString(),
                                 "，合计A", dgv_票.GetColumnSum("合计列A", "").ToString("0.00"),
                                 "，合计B", dgv_票.GetColumnSum("合计列B", "").ToString("0.00"),
                                 "，合计C", dgv_票.GetColumnSum("合计列C", "").ToString("0.00"),
                                 "，合计D", dgv_票.GetColumnSum("合计列D", "").ToString("0.00")};
                txt_票合计.Text = String.Concat(strs);
                if (_IsHave_进价利润查看权)
                {
                    txt_票合计.Text = txt_票合计.Text + "，利润" + dgv_票.GetColumnSum("利润", "").ToString("0.00");
                    txt_票合计.Text = txt_票合计.Text + "，合计E" + dgv_票.GetColumnSum("票列B", "").ToString("0.00");
                }
            }

            String strTitle = "日期" + dtp_日期1.DateBegin.ToString(StringFormat.D) + "至" + dtp_日期1.DateEnd.ToString(StringFormat.D);
            dgvToolButton_销售单.PrintTitle = strTitle;
            dgvToolButton_销售单.PrintBottom = txt_票合计.Text;
        }
        private void RefreshData_MingXi()
        {
            Parameters.db_Soldalix_Out temp;
            DataSet ds;

            if (dgv_票.CurrentRow == null || dgv_票.CurrentRow.IsNewRow)
            {
                dgv_明细.DataSource = null;
                return;
            }
            temp = new Parameters.db_Soldalix_Out();
            ds = temp.QueryByPiaoID(dgv_票.CurrentRow.Cells["运营商ID"].Value.ToString());
            if (ds == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            dgv_明细.DataSource = ds.Tables[0];
        }
    }
}
