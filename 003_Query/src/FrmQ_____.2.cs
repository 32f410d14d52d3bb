using Common;
using DevComponents.DotNetBar;
using Frame;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
namespace Query
{
    /// <summary>
    /// 采购明细及票明细
    /// </summary>
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        public FrmQ_采购查询()
        {
            InitializeComponent();
            _flowType = -1;
        }

        void FrmQ_采购查询_Load(object sender, EventArgs e)
        {
            this.cb_票状态.SelectedIndex = 0;
            this.cb_明细票状态.SelectedIndex = 0;
            if (!Common.UserGlobal.IsMultiStore)
            {
                dgv_明细.Columns.Remove("store_name");
                dgv_全部明细.Columns.Remove("store");
            }

            _IsHave_进价利润查看权 = RightManage.RightInfo.JudgeRight(UserGlobal.User_Company, Parameters.SqlName.SensitiveData, Parameters.AttributeName.进价利润查看权);
            _ISHave_全仓库查询权 = RightManage.RightInfo.JudgeRight(UserGlobal.User_Company, Parameters.SqlName.SensitiveData, Parameters.AttributeName.全仓库查询权);
            if (!_IsHave_进价利润查看权)
            {
                dgv_明细.Columns.Remove("in_price");
                dgv_明细.Columns.Remove("in_money");
                dgv_全部明细.Columns.Remove("net_price");
                dgv_全部明细.Columns.Remove("profit");
                dgv_票.Columns.Remove("money1");

            }
            dgvToolButton_采购明细.Hide();
            myInit();
        }


        /// <summary>
        /// 初始化
        /// </summary>
        private void myInit()
        {
            cb_仓库.Text = cb_仓库_明细.Text = "全门店";
            if (!_ISHave_全仓库查询权)
            {
                if (Common.UserGlobal.IsStoreUser && Common.UserGlobal.User_Instance != 0)
                {
                    cb_仓库.Enabled = cb_仓库_明细.Enabled = false;
                    cb_仓库.SelectedValue = cb_仓库_明细.SelectedValue = Common.UserGlobal.User_Instance;
                }

            }

            #region 自动录入模化界面查询时使用
            ///根据类型更换按钮权限增加或者查询
            string flowTypeName = FunctionName.Trim();
            if (flowTypeName != "")
            {
                _flowType = Parameters.AttributeName.StringToAttribute(flowTypeName);
            }
            this.Show_分组查询(_flowType);
            #endregion
            MaskGridView(dgv_票, false);
            MaskGridView(dgv_明细, false);

            MaskGridView(dgv_全部明细, false);
            dtp_日期_采购明细.开始日期 = dtp_日期_采购单.开始日期 = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期_采购明细.结束日期 = dtp_日期_采购单.结束日期 = DateTime.Now;

            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_采购单.InitQuery();
            Query_采购明细.InitQuery();
        }

        ///刷新票信息(票界面)
        void RefreshData_Piao()
        {
            Parameters.db_Piao_In db = new Parameters.db_Piao_In();
            System.Data.DataSet ds = db.getDs(getPiaoCond());
            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];
                txt_票合计.Text = "合计: " + dgv_票.RowCount.ToString() + " ";

                if (dgv_票.Columns.Contains("money") && dgv_票.Columns["money"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + " 开票 " + DataGridFormater.SumColumn(dgv_票, "money", "").ToString();
                }
                if (dgv_票.Columns.Contains("money1") && dgv_票.Columns["money1"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + " 未开票 " + DataGridFormater.SumColumn(dgv_票, "money1", "").ToString("N2") + "  ";
                }
                if (dgv_票.Columns.Contains("money2") && dgv_票.Columns["money2"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + " 普通开票 " + DataGridFormater.SumColumn(dgv_票, "money2", "").ToString("N2") + "  ";
                }
                if (dgv_票.Columns.Contains("money3") && dgv_票.Columns["money3"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + " 其他开票 " + DataGridFormater.SumColumn(dgv_票, "money3", "").ToString("N2") + " ";
                }
                if (dgv_票.Columns.Contains("money4") && dgv_票.Columns["money4"].Visible)
                {
                    txt_票合计.Text = txt_票合计.Text + " 退货 " + DataGridFormater.SumColumn(dgv_票, "money4", "").ToString("N2") + "  ";
                }
            }
            else
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }

            dgvToolButton_采购查询.SubTitle = "日期: " + dtp_日期_采购单.开始日期.ToString("yyyy-MM-dd") + " 至 " + dtp_日期_采购单.结束日期.ToString("yyyy-MM-dd");
            dgvToolButton_采购查询.FootText = txt_票合计.Text;
        }
        /// <summary>
        /// 刷新票信息的条件
        /// </summary>
        /// <returns></returns>
        string getPiaoCond()
        {
            string cond = "";

            string[] conds = new string[5];
            conds[0] = "j.f_billdate  >= '";
            conds[1] = dtp_日期_采购单.开始日期.ToString("yyyy-MM-dd");
            conds[2] = "' and j.f_billdate  <= '";
            conds[3] = dtp_日期_采购单.结束日期.ToString("yyyy-MM-dd");
            conds[4] = "'";
            cond = string.Concat(conds);

            if ((chk_供应商.Checked == true))
            {
                if (txt_供应商.Text.Trim() != "")
                {
                    cond += " and j.supplier = " + _oSupplier_采购单.ID.ToString();
                }
            }

            if (txt_拼音码.Text.Trim() !="" )
            {
                cond += " and (concat(cm.f_code,f_name,f_alias,f_charcode,f_international,f_spec) like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%')";
            }

            if (cb_仓库.Text.Trim() != "全门店")
            {
                cond += " and  j.store_id = " + Convert.ToInt32(cb_仓库.SelectedValue);
            }

            cond += AddCond();

            cond += " and " + Query_采购单.GetCondition();

            if (this.cb_票状态.SelectedItem != null)
            {
                if (cb_票状态.SelectedItem.ToString() != "全部")
                {
                    cond += " and j.f_status='" + cb_票状态.SelectedItem.ToString() + "'";
                }
            }

            return cond;
        }

        /// <summary>
        /// 刷新明细信息的条件
        /// </summary>
        /// <returns></returns>
        string getMingXiCond()
        {
            string cond = "";

            string[] conds = new string[5];
            conds[0] = "j.f_billdate  >= '";
            conds[1] = dtp_日期_采购明细.开始日期.ToString("yyyy-MM-dd");
            conds[2] = "' and j.f_billdate  <= '";
            conds[3] = dtp_日期_采购明细.结束日期.ToString("yyyy-MM-dd");
            conds[4] = "'";
            cond = string.Concat(conds);

            if ((cb_供应商_采购明细.Checked == true))
            {
                if (txt_供应商_采购明细.Text.Trim() != "")
                {
                    cond += " and j.supplier = " + _oSupplier_采购明细.ID.ToString();
                }
            }

            if (txt_拼音码明细.Text.Trim() != "")
            {
                cond += " and cm.f_name like '%" + txt_拼音码明细.Text.Trim().Replace("'", "''") + "%'";
            }

            if (cb_仓库_明细.Text.Trim() != "全门店")
            {
                cond += " and  j.store_id = " + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }

            cond += AddCond();

            cond += " and " + Query_采购明细.GetCondition();

            if (this.cb_明细票状态.SelectedItem != null)
            {
                if (cb_明细票状态.SelectedItem.ToString() != "全部")
                {
                    cond += " and j.f_status='" + cb_明细票状态.SelectedItem.ToString() + "'";
                }
            }

            return cond;
        }

    }
}
