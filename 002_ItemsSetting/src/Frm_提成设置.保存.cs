/*
 * Handles the commission settings grid and the salesperson grid for this form. When a cell is
 * edited, the row's marker column is set to "修改" and a form-level flag is raised. Saving walks the
 * product grid, adds or updates a commission record for each marked row, then clears the markers.
 * The salesperson query reloads its grid with the change handler detached, so that filling the
 * grid does not mark rows as edited.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;
using RightManage;

namespace ItemsSetting
{
  /// <summary>
  /// 提成设置
  /// </summary>
  public partial class Frm_提成设置 : FrmBaseFrame
  {
    #region 保存
    /// <summary>
    /// 保存
    /// </summary>
    private void btn_保存_Click(object sender, EventArgs e)
    {
      // An empty grid returns here, and no message is shown.
      if (dgv_Main.Rows.Count < 1)
      {
        return;
      }
      string 商品编码 = "";
      o_TiCheng_Setting o = null;
      string 消息 = "";
      foreach (DataGridViewRow row in dgv_Main.Rows)
      {
        // Only rows marked by dgv_Main_CellValueChanged are saved. Unmarked rows are skipped.
        if (row.Cells["修改"].Value.ToString() == "")
        {
          continue;
        }

        bl_是否修改 = true;

        商品编码 = row.Cells["编码"].Value.ToString();
        // A null result means the product has no commission record yet, so one is added. Otherwise
        // the fetched record is updated in place.
        o = biz_TiCheng_Setting.Query_oByID(商品编码);

        if (o == null)
        {
          o = new o_TiCheng_Setting();
          o.商品ID = Convert.ToInt32(商品编码);
          o.百分比提成 = Convert.ToDecimal(row.Cells["提成比例"].Value);
          o.备注 = Convert.ToString(row.Cells["提成方式"].Value);
          o.单品提成 = Convert.ToDecimal(row.Cells["提成金额"].Value);
          if (!biz_TiCheng_Setting.Add(o))
          {
            // Failures are collected one line per row, separated by "\r". The loop keeps saving
            // the remaining rows and reports every failure in one message at the end.
            消息 = 消息 + "新增" + row.Cells["品名"].Value.ToString() + "保存失败。" + "\r";
          }
        }
        else
        {
          o.百分比提成 = Convert.ToDecimal(row.Cells["提成比例"].Value);
          o.备注 = Convert.ToString(row.Cells["提成方式"].Value);
          o.单品提成 = Convert.ToDecimal(row.Cells["提成金额"].Value);
          // The three field names passed here match the three properties assigned just above.
          if (!biz_TiCheng_Setting.Modify(o, "百分比提成,单品提成,备注"))
          {
            消息 = 消息 + "修改" + row.Cells["品名"].Value.ToString() + "保存失败。" + "\r";
          }
        }
        // Clearing the marker makes a repeated save skip this row. It does not re-mark the row,
        // because the change handler ignores the 修改 column.
        row.Cells["修改"].Value = "";
      }
      if (bl_是否修改 == false)
      {
        YesTip("没有要保存的数据");
      }
      else if (消息 != "")
      {
        Error(消息);
      }
      else
      {
        YesTip("保存成功。");
      }
      // The flag is reset whichever message was shown, so the next save starts clean.
      bl_是否修改 = false;
    }

    #endregion

    private void YesTip(string text) { MessageBox.Show(text); }

    private void Error(string text) { MessageBox.Show(text); }

    #region 查询


    private void btn_查询_MagicQuery查询事件()
    {
      refresh_Dgv();
    }

    #endregion

    #region dgv_Main
    /// <summary>
    /// dgv_Main的DataError
    /// </summary>
    private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      // The editing control's text is blanked before CancelEdit, so the rejected input is
      // discarded and the cell returns to its prior value.
      Error("请输入正确的数据类型");
      if (dgv_Main.EditingControl != null)
      {
        dgv_Main.EditingControl.Text = "";
      }
      dgv_Main.CancelEdit();
    }

    private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0)
      {
        return;
      }

      string name = dgv_Main.Columns[e.ColumnIndex].Name;
      // Writing the marker raises CellValueChanged again. Returning on this column stops that
      // second event from acting on the marker.
      if (name == "修改")
      {
        return;
      }
      // Only the first edit of a row sets the marker. Rows that are already marked are left as
      // they are.
      if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["修改"]) != "")
      {
        return;
      }
      dgv_Main.Rows[e.RowIndex].Cells["修改"].Value = "修改";

      if (bl_是否修改)
      {
        return;
      }

      bl_是否修改 = true;
    }

    #endregion

    #region 列表


    /// <summary>
    /// 获取单元格文本
    /// </summary>
    private string getCellText(DataGridViewCell cell)
    {
      // A null cell and a null value both give "", so callers can compare against "" without
      // checking for null.
      if (cell == null)
      {
        return "";
      }
      if (cell.Value == null)
      {
        return "";
      }
      return cell.Value.ToString();
    }

    #endregion

    #region 树结构



    /// <summary>
    /// 只显示设置提成的商品
    /// </summary>    
    private void chk_仅显示设置商品_CheckedChanged(object sender, EventArgs e)
    {
      refresh_Dgv();
      // The checkbox state is passed on to set whether the grid may be sorted.
      setDgv_是否允许排序(chk_仅显示设置商品.Checked);
    }

    /// <summary>
    /// 树结构商品分类单击查询
    /// </summary>
    private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
    {
      refresh_Dgv();
    }



    #endregion

    #region 业务员
    /// <summary>
    /// 查询业务员
    /// </summary>
    private void btn_查询业务员_Click(object sender, EventArgs e)
    {
      string sql = "";

      DataSet ds;

      if (bl_修改业务员提成 == true)
      {
        // Choosing OK triggers the salesperson save button before reloading. Choosing Cancel
        // clears the flag, and the pending edits are lost when the rows are cleared.
        if (MessageBox.Show("您改动数据后未保存，确定要查询吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
        {
          btn_保存业务员提成.PerformClick();
        }
        else
        {
          bl_修改业务员提成 = false;
        }
      }
      // The handler is detached while the grid is filled and reattached at the end. This keeps the
      // loaded values from marking rows as edited.
      dgv_业务员.CellValueChanged -= new DataGridViewCellEventHandler(dgv_业务员_CellValueChanged);

      if (txt_姓名.Text != "")
      {
        // Each single quote is doubled so the name fits inside the SQL literal. For example, a'b
        // becomes a''b.
        sql = sql + " and 姓名 like '%" + txt_姓名.Text.Trim().Replace("'", "''") + "%' ";
      }
      // The "where 1=1" prefix lets optional " and …" clauses be appended. With no name entered,
      // the filter is just "where 1=1".
      ds = new db_Employee().Get_Info("where 1=1" + sql);
      dgv_业务员.Rows.Clear();
      if (ds == null)
      {
        txt_业务员合计.Text = "";
      }
      else
      {
        DataGridViewRow row;
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
          dgv_业务员.Rows.Add();
          row = dgv_业务员.Rows[dgv_业务员.RowCount - 1];
          row.Cells["编码"].Value = ds.Tables[0].Rows[i]["员工ID"];
          row.Cells["姓名"].Value = ds.Tables[0].Rows[i]["姓名"];
          row.Cells["销售提成"].Value = ds.Tables[0].Rows[i]["提成比例"];
          row.Cells["职务"].Value = ds.Tables[0].Rows[i]["职务"];
          // The result table may have no 部门 column. In that case the cell is set to null.
          row.Cells["部门"].Value = ds.Tables[0].Columns.Contains("部门") ? ds.Tables[0].Rows[i]["部门"] : null;
          row.Cells["是否修改"].Value = "";
        }
        // For example, a result with 3 rows shows "共3条记录".
        txt_业务员合计.Text = "共" + ds.Tables[0].Rows.Count.ToString() + "条记录";
      }
      dgv_业务员.CellValueChanged += new DataGridViewCellEventHandler(dgv_业务员_CellValueChanged);
    }
    /// <summary>
    /// 检查业务员列表内容是否更改
    /// </summary>
    private void dgv_业务员_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0)
      {
        return;
      }
      string name = dgv_业务员.Columns[e.ColumnIndex].Name;
      if (name == "是否修改")
      {
        return;
      }
      // Only the first change to a row writes "修改" and raises the flag.
      if (getCellText(dgv_业务员.Rows[e.RowIndex].Cells["是否修改"]) != "")
      {
        return;
      }
      dgv_业务员.Rows[e.RowIndex].Cells["是否修改"].Value = "修改";
      if (bl_修改业务员提成)
      {
        return;
      }
      bl_修改业务员提成 = true;
    }
    #endregion

    #region DataGridView所在的区域

    /// <summary>
    /// dgv_业务员的DataError
    /// </summary>
    private void dgv_业务员_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      Error("请输入正确的数据类型");
      if (dgv_业务员.EditingControl != null)
      {
        dgv_业务员.EditingControl.Text = "";
      }
      dgv_业务员.CancelEdit();
    }
    #endregion
  }
}
