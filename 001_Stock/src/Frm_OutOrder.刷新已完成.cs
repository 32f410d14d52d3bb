/*
 * Fills the form's completed-order list and the outbound-document lists tied to a selected order,
 * reading from the database by query. refresh_List已完成 loads orders in the chosen date range into
 * both a grid and a ListView, tagging each ListView item with its order ID. The two selection
 * refreshers read that ID from either the ListView or the grid, depending on _Global_窗体样式, and
 * pass it to refresh_List出库单. That method uses the ListView it is given to decide which grid and
 * buttons to reset and fill.
 */
namespace Stock
{
  using DevComponents.DotNetBar;
  using DevComponents.DotNetBar.Controls;
  using Frame;
  using Parameters;
  using System;
  using System.Data;
  using System.Windows.Forms;

  public partial class Frm_OutOrder : FrmBaseFrame
  {
    /// <summary>
    /// Disables the buttons and clears both views first, so a null result or an empty query leaves
    /// no stale rows from the previous range.
    /// </summary>
    private void refresh_List已完成()
    {
      this.btn_反完成.Enabled = false;
      this.btn_打开已完成.Enabled = false;
      this.btn_查看入库单.Enabled = false;
      this.lstv_已完成.Items.Clear();
      this.dgv_订单完成.DataSource = null;
      // The inner join to Piao_Out_Order_ gives the line rows for the quantity and amount sums. An
      // order with no line rows is therefore not listed. The left joins keep an order even when
      // its customer, delivery term or contact is absent.
      string strSql = " select a.int_订单票ID, a.str_运输方式, a.str_物流单号,a.str_目的地,a.str_IssuePlace,a.datetime_订单时间, isnull(b.str_客商名称,'') as str_客户, x.str_交货期限,max(f.str_称呼) as str_联系人,a.str_经手人, sum(j.dec_数量) as dec_数量, sum(j.dec_金额) as dec_合计金额  from Piao_Out_Order as a left join Basic_CustomerSupplier as b on a.int_客商ID = b.int_客商ID   join Piao_Out_Order_ as j on j.int_订单票ID=a.int_订单票ID  left join Basic_Base_DeliveryTime as x on j.int_交货期限ID = x.int_交货期限ID  left join Basic_CustomerSupplier_Contacter as f on a.int_联系人ID=f.int_联系人ID  where a.int_销售状态ID in(1,2) ";
      strSql = strSql + " and a.datetime_订单时间 >= '" + this.dtp_日期._BeginDate + "' and a.datetime_订单时间 <= '" + this.dtp_日期._EndDate + "'";
      // Operator ID 0 and holders of the 超级管理权 right see every operator's orders. Anyone else sees
      // only rows whose int_经手人ID matches their own.
      if (Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID) != 0 && !biz_Right.os_NowOperatorRights.HaveRight("o_Piao_Out", "超级管理权"))
      {
        strSql = strSql + " and a.int_经手人ID=" + Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID).ToString();
      }
      // Every selected column that is not aggregated is grouped. The contact name is taken with
      // max instead, so it is not grouped.
      strSql = strSql + "  group by a.int_订单票ID, a.str_运输方式, a.str_物流单号, a.str_目的地,a.str_IssuePlace,a.datetime_订单时间, isnull(b.str_客商名称,'') , x.str_交货期限,a.str_经手人";
      DataSet dataSet = Frame.Database.base_db.dbFunction.GetDataSet(strSql);
      if (dataSet == null)
      {
        return;
      }
      if (dataSet.Tables[0].Rows.Count == 0)
      {
        return;
      }
      this.dgv_订单完成.DataSource = dataSet.Tables[0];
      foreach (DataRow item in dataSet.Tables[0].Rows)
      {
        string str_客户 = "";
        if (item["str_客户"].ToString() != "")
        {
          str_客户 = item["str_客户"].ToString();
        }
        string[] items = new string[]
        {
          str_客户,
          "",
          "联系人: " + item["str_联系人"],
          "交货期限: " + item["str_交货期限"].ToString(),
          "数量: " + Convert.ToDecimal(item["dec_数量"]).ToString() + "    合计金额: " + Convert.ToDecimal(item["dec_合计金额"]).ToString("#,##0.00")
        };
        ListViewItem listViewItem = new ListViewItem(items);
        // The Tag holds the order ID, which Refresh_list完成订单对应出库单 reads back with Convert.ToInt32.
        listViewItem.Tag = item["int_订单票ID"];
        listViewItem.ImageKey = "汇总出库单";
        listViewItem.Group = this.lstv_已完成.Groups[0];
        this.lstv_已完成.Items.Add(listViewItem);
      }
    }

    /// <summary>
    /// Which grid and buttons are reset and filled is chosen by comparing the passed ListView with
    /// lstv_出库单_审核订单 and lstv_出库单_完成订单 by reference. Any other ListView is only cleared and filled.
    /// </summary>
    private void refresh_List出库单(int int_订单票ID, ListView lstv_出库单)
    {
      if (lstv_出库单 == this.lstv_出库单_审核订单)
      {
        this.btn_打开入库单.Enabled = false;
        this.btn_删除草稿销售单.Enabled = false;
        this.dgv_订单生成销售单.DataSource = null;
      }
      else if (lstv_出库单 == this.lstv_出库单_完成订单)
      {
        this.btn_查看入库单.Enabled = false;
        this.dgv_订单对应的销售单.DataSource = null;
      }
      lstv_出库单.Items.Clear();
      string strWhere = " a.int_订单票ID=" + int_订单票ID.ToString();
      // The ordering clause is appended to the condition text, so it ends up after the where
      // condition passed to SelectByCond.
      strWhere = strWhere + " order by a.int_出库单ID";
      DataSet dataSet = new db_Piao_Out().SelectByCond(" where " + strWhere);
      if (dataSet == null)
      {
        return;
      }
      if (dataSet.Tables[0].Rows.Count == 0)
      {
        return;
      }
      if (lstv_出库单 == this.lstv_出库单_审核订单)
      {
        this.dgv_订单生成销售单.DataSource = dataSet.Tables[0];
        // Only the reviewed-order view runs this selection update. It does so after its grid is
        // bound and before the ListView is filled.
        this.do_选择改变_出库单_审核订单(true);
      }
      else if (lstv_出库单 == this.lstv_出库单_完成订单)
      {
        this.dgv_订单对应的销售单.DataSource = dataSet.Tables[0];
      }
      foreach (DataRow dataRow in dataSet.Tables[0].Rows)
      {
        string str_客户 = "";
        if (dataRow["str_客户"].ToString() != "")
        {
          str_客户 = dataRow["str_客户"].ToString();
        }
        string[] items = new string[]
        {
          str_客户,
          "",
          "联系人: " + dataRow["str_联系人"].ToString(),
          "交货期限: " + dataRow["str_交货期限"].ToString(),
          "数量: " + dataRow["dec_数量"].ToString() + "    合计金额: " + Convert.ToDecimal(dataRow["dec_发货金额"].ToString()).ToString("#,##0.00")
        };
        ListViewItem listViewItem = new ListViewItem(items);
        listViewItem.Tag = dataRow["int_出库单ID"];
        // A row whose 位置状态 is neither 已入库 nor 辅线 is still added, but with no group and no image
        // key set.
        if (dataRow["str_位置状态"].ToString() == "已入库")
        {
          listViewItem.ImageKey = "已入库";
          listViewItem.Group = lstv_出库单.Groups[0];
        }
        else if (dataRow["str_位置状态"].ToString() == "辅线")
        {
          listViewItem.ImageKey = "辅线出库";
          listViewItem.Group = lstv_出库单.Groups[1];
        }
        lstv_出库单.Items.Add(listViewItem);
      }
    }

    private void ReFresh_list审核订单对应出库单()
    {
      int int_订单票ID = -1;
      this.lstv_出库单_审核订单.Items.Clear();
      this.dgv_订单生成销售单.DataSource = null;
      this.btn_打开入库单.Enabled = false;
      this.btn_删除草稿销售单.Enabled = false;
      // In large-icon style the order ID comes from the selected ListView item's Tag. Otherwise it
      // comes from the 订单审核_订单票ID cell of the first selected grid row. An empty list or no
      // selection leaves everything cleared.
      if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
      {
        if (this.lstv_已审核.Items.Count < 1)
        {
          return;
        }
        if (this.lstv_已审核.SelectedItems.Count < 1)
        {
          return;
        }
        int_订单票ID = Convert.ToInt32(this.lstv_已审核.SelectedItems[0].Tag);
      }
      else
      {
        if (this.dgv_订单审核.RowCount < 1)
        {
          return;
        }
        if (this.dgv_订单审核.SelectedRows.Count < 1)
        {
          return;
        }
        int_订单票ID = Convert.ToInt32(this.dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString());
      }
      this.refresh_List出库单(int_订单票ID, this.lstv_出库单_审核订单);
    }

    private void Refresh_list完成订单对应出库单()
    {
      int int_订单票ID = -1;
      // Views are cleared here only when nothing is selected. With a selection, refresh_List出库单
      // does the clearing itself.
      if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
      {
        if (this.lstv_已完成.Items.Count < 1 || this.lstv_已完成.SelectedItems.Count < 1)
        {
          this.lstv_出库单_完成订单.Items.Clear();
          this.dgv_订单对应的销售单.DataSource = null;
          this.btn_查看入库单.Enabled = false;
          return;
        }
        int_订单票ID = Convert.ToInt32(this.lstv_已完成.SelectedItems[0].Tag);
      }
      else
      {
        if (this.dgv_订单完成.RowCount < 1 || this.dgv_订单完成.SelectedRows.Count < 1)
        {
          this.lstv_出库单_完成订单.Items.Clear();
          this.dgv_订单对应的销售单.DataSource = null;
          this.btn_查看入库单.Enabled = false;
          return;
        }
        int_订单票ID = Convert.ToInt32(this.dgv_订单完成.SelectedRows[0].Cells["订单完成_订单票ID"].Value.ToString());
      }
      this.refresh_List出库单(int_订单票ID, this.lstv_出库单_完成订单);
    }

    private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
    {
      // Saves the pointer position, relative to the ListView, at the time the button is released.
      this._UserMousePostion.X = e.X;
      this._UserMousePostion.Y = e.Y;
    }
  }
}
