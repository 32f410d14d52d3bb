using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Two members of the sales-order list that its pieces call and no file of the first commit holds for this
    /// program (Frm_OutOrder.另一版本.刷新已审核.cs holds another program's refresh_List已审核 over ZZYS tables and cls_Pub), written
    /// from their callers after refresh_List草稿 and the order editor's audit checks.
    /// </summary>
    public partial class Frm_OutOrder
    {
        /// <summary>
        /// 刷新已审核订单: the audited orders in the date range of dtp_已审核, narrowed by the chosen customer
        /// (txt_顾客.Tag), salesman (btn_业务员.Tag) and ticket number (txt_票号), newest first; then the sales
        /// bills of the selected order.
        /// </summary>
        private void refresh_List已审核()
        {
            btn_完成.Enabled = false;
            btn_查看已审核.Enabled = false;
            btn_删除已审核.Enabled = false;
            btn_新入库票.Enabled = false;
            btn_打开入库单.Enabled = false;
            btn_删除草稿销售单.Enabled = false;
            btn_反审核.Enabled = false;
            lstv_已审核.Items.Clear();
            dgv_订单审核.DataSource = null;

            string sql = "select * from o_Piao_Out_Order where 状态=? and 录入日期>=? and 录入日期<?";
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
            values.Add("已审核");
            values.Add(dtp_已审核._BeginDate.Date);
            values.Add(dtp_已审核._EndDate.Date.AddDays(1));
            if (txt_顾客.Tag != null)
            {
                sql += " and 顾客ID=?";
                values.Add(((o_Customer)txt_顾客.Tag).顾客ID);
            }
            if (btn_业务员.Tag != null)
            {
                sql += " and 经办人=?";
                values.Add(((o_Employee)btn_业务员.Tag).姓名);
            }
            if (txt_票号.Text.Trim() != "")
            {
                sql += " and 票号 like ?";
                values.Add("%" + txt_票号.Text.Trim() + "%");
            }
            if (DataType.strToInt(global_Set.sNowOperatorID) != 0 && !biz_Right.os_NowOperatorRights.HaveRight("o_Piao_Out", "超级管理权"))
            {
                sql += " and 操作员=?";
                values.Add(global_Set.sNowOperatorName);
            }
            sql += " order by 订单票ID desc";

            DataSet ds = ParamSql.GetDataSet(sql, values.ToArray());
            if (ds == null)
            {
                lstv_出库单_审核订单.Items.Clear();
                dgv_订单生成销售单.DataSource = null;
                return;
            }

            dgv_订单审核.DataSource = ds.Tables[0];
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string[] strs = new string[5];
                strs[0] = dr["单据号"].ToString() == "" ? "   " : dr["单据号"].ToString();
                strs[1] = "已审核";
                strs[2] = "业务员:  " + dr["经办人"].ToString();
                strs[3] = "备注:  " + dr["备注"].ToString();
                strs[4] = "票号:" + dr["票号"].ToString() + "  " + "票日期:" + Convert.ToDateTime(dr["录入日期"].ToString()).ToString("yyyy-MM-dd");
                ListViewItem lvItem = new ListViewItem(strs);
                lvItem.Tag = dr["订单票ID"];
                lvItem.ImageKey = "已审核";
                lvItem.Group = lstv_已审核.Groups[0];
                lstv_已审核.Items.Add(lvItem);
            }

            ReFresh_list审核订单对应出库单();
        }

        /// <summary>
        /// The stored order's own checks before it is audited from the list (the editor makes the same ones
        /// before its audit): it has goods lines, and no goods stands on more than one line. "" when it passes.
        /// </summary>
        private string 审核前检查订单(string str_订单票ID)
        {
            DataSet ds = new db_Soldalix_Out_Order().GetList(str_订单票ID, "");
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return "订单中没有商品";
            DataSet ds重复 = biz_Soldalix_Out_Order.Query_重复商品(DataType.strToInt(str_订单票ID));
            if (ds重复 != null && ds重复.Tables.Count > 0 && ds重复.Tables[0].Rows.Count > 0)
                return "订单中有商品重复：" + ds重复.Tables[0].Rows[0]["品名"];
            return "";
        }
    }
}
