/*
 * Handles the search button. It filters records by the trimmed name-or-pinyin text, loads them
 * through PubGetPub.GetDataSet and turns them into buttons, then clears the processing-record
 * grid. If any buttons exist, it reads the grouped maxi_source values for the current account's
 * seat and department and adds one button for each value that matches exactly one base-system row.
 * It then shows the grid's row count and field sum and recolours the grid. The status label is
 * updated at each stage, and any exception ends with 操作失败.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
       
        private void btn_查找_Click(object sender, EventArgs e)
        {
            string strSql = "";

            DataSet ds = new DataSet();

            // The loading message is shown before any query runs, and every later outcome replaces
            // it.
            JALDANIX_SetLabelStatus(this.labelX_result, "正在加载...", Parameters.CommonConstParameterClass.C_OPERATION_SUCCESS_COLOR);

            try
            {
                // With blank text only the type and delete-flag filter is used; otherwise maxc_tag
                // or mstrPyCode must contain the text, with single quotes doubled so that, for
                // example, O'Neil becomes O''Neil inside the literal.
                if (this.txt_品名或拼音码.Text.Trim() != "")
                {
                    strSql = this.strSQLWhere(new string[] { " maxi_type=151127634 and maxd_delflag='1' ",
                                                   " and   ( maxc_tag like '%" + this.txt_品名或拼音码.Text.Trim().Replace("'", "''") + "%' ",
                                                   " or   mstrPyCode like '%" + this.txt_品名或拼音码.Text.Trim().Replace("'", "''") + "%' ) " });
                }
                else
                {
                    strSql = this.strSQLWhere(new string[] { " maxi_type=151127634 and maxd_delflag='1' " });
                }


              



                //检索

                Parameters.db_Piao_Change db_piao = new Parameters.db_Piao_Change();
                // A null result is treated as a failed query, and the method stops with the
                // failure status.
                ds = (DataSet)this.PubGetPub.GetDataSet(db_piao, strSql);

                if (ds == null)
                {

                    JALDANIX_SetLabelStatus(this.labelX_result, "加载数据失败。", Parameters.CommonConstParameterClass.C_OPERATION_DBFAIL_COLOR);
                    return;
                }


                //显示在材料控件上

                DataTable dt_Button = (DataTable)ds.Tables[0].Copy();
                this.btn_产品项目.Visible = true;

                JALDANIX_Create_Button(dt_Button, "maxc_tag", false);
                JALDANIX_SetLabelStatus(this.labelX_result, "加载成功", Parameters.CommonConstParameterClass.C_OPERATION_SUCCESS_COLOR);


                //清空之前的记录
                this.dgv_加工记录.DataSource = null;

                this.dgv_加工记录.Refresh();



                // No child controls after button creation means nothing matched, so the
                // second-level lookup, the totals and the recolouring are all skipped.
                if (this.btn_产品项目.Controls.Count < 1)
                {
                    JALDANIX_SetLabelStatus(this.labelX_result_jgjl, "没有记录", Parameters.CommonConstParameterClass.C_OPERATION_DBFAIL_COLOR);
                    return;

                }




                //显示二级工序

                strSql = "";

                // Grouping by maxi_source returns each source value once; seat and department come
                // from the first row of the account's ParentInfo.
                strSql = this.strSQLWhere(new string[] {"select maxi_source from Tab_Rec_Change1 ",
                                               " where maxd_delflag='1' " ,
                                               " and   maxi_source=198591973 ",
                                               " and   maxi_deletename=" + this.Lbl_Account.ParentInfo.Rows[0][Parameters.CommonConstParameterClass.C_SEATNUMBER].ToString(),
                                               " and   maxi_deptname=" + this.Lbl_Account.ParentInfo.Rows[0][Parameters.CommonConstParameterClass.C_BELONGDEPTID].ToString(),
                                               " group by  maxi_source" });
                DataSet ds_remember_locus = (DataSet)this.PubGetPub.GetDataSet(db_piao, strSql);
                // This failure only sets the status and does not return; the next check then skips
                // the second-level block.
                if(ds_remember_locus==null)
                {
                    JALDANIX_SetLabelStatus(this.labelX_result, "加载二级工序失败。", Parameters.CommonConstParameterClass.C_OPERATION_DBFAIL_COLOR);
                }
                if (ds_remember_locus != null && ds_remember_locus.Tables[0] != null && ds_remember_locus.Tables[0].Rows.Count > 0)
                {


                    DataRow RowMemberCountry = null;
                    db_Base_System dbBase = new db_Base_System();
                    strSql = " maxi_type=197534414 and maxd_delflag='1'  ";

                    // The base-system rows are fetched once and afterwards filtered in memory for
                    // each source value.
                    DataSet ds_Base_sys = (DataSet)this.PubGetPub.GetDataSet(dbBase, strSql);
                    if(ds_Base_sys==null)
                    {
                        JALDANIX_SetLabelStatus(this.labelX_result, "获取二级工序失败。", Parameters.CommonConstParameterClass.C_OPERATION_DBFAIL_COLOR);
                        return;
                    }
                    
                        DataTable dt_Base_sys = (DataTable)ds_Base_sys.Tables[0].Copy();
                        for (int i = 0; i <= ds_remember_locus.Tables[0].Rows.Count - 1; i++)
                        {
                            // A button is added only when exactly one base row has that mstrCode;
                            // zero or several matches add nothing, and the repeated call fetches
                            // that single row.
                            if (this.JALDANIX_DataRows(dt_Base_sys, new string[] { " and maxi_type=197534414 and maxd_delflag='1' and mstrCode=" + ds_remember_locus.Tables[0].Rows[i][0].ToString() }).Length == 1)
                            {
                                RowMemberCountry = this.JALDANIX_DataRows(dt_Base_sys, new string[] { " and maxi_type=197534414 and maxd_delflag='1' and mstrCode=" + ds_remember_locus.Tables[0].Rows[i][0].ToString() })[0];

                                this.JALDANIX_Create_Button_noPara(RowMemberCountry, "maxc_tag");
                            }


                        }

                    
                }

                // The count shown is the grid rows minus one, so a grid of 5 rows reports 加载记录4条.
                JALDANIX_SetLabelStatus(this.labelX_result, "加载记录" + (this.dgv_加工记录.Rows.Count - 1).ToString() + "条", Parameters.CommonConstParameterClass.C_OPERATION_SUCCESS_COLOR);

                this.txt_加工记录合计.Text = "共:" + this.JALDANIX_FieldSum(this.dgv_加工记录).ToString() + " 个";

                set_加工记录_背景色();

            }
            catch
            {
                // Any exception from the steps above is swallowed here and shown only as 操作失败.
                JALDANIX_SetLabelStatus(this.labelX_result, "操作失败", Parameters.CommonConstParameterClass.C_OPERATION_DBFAIL_COLOR);
                return;
            }


        }
    }
}
