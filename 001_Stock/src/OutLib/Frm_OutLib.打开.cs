/*
 * Lists approved outbound tickets for a chosen date, builds the form's image list, and handles the
 * buttons that create a new ticket, reopen a draft or view an approved one. The open and view
 * handlers share one path: take the selected ticket ID from the grid or the list view according to
 * str_样式, load it with biz_Piao_Out.Query_oByID, refuse missing tickets or tickets in the wrong
 * state, check the busy-state control, then initialise a State_PiaoOut and hand it to Open_销售票.
 * The list view rows built here store the ticket ID in Tag, which btn_查看_Click reads back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : FrmBaseFrame
    {


        //****************************************************



        /// <summary>
        /// 刷新数据
        /// </summary>
        void refresh_List已入库()
        {
            string strSql = "";

            strSql = "SELECT * FROM 票_出 where";
            if (rb_今天.Checked)
            {
                // Dates are compared as 'yyyy-MM-dd' text, so this keeps tickets from today's
                // midnight onward.
                strSql += " 时间 >= '" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' ";
            }
            else if (rb_昨天.Checked)
            {
                // Half-open range: from yesterday's midnight up to, but not including, today's
                // midnight.
                strSql += " 时间 <  '" + System.DateTime.Now.ToString("yyyy-MM-dd") +
                    "' AND 时间 >= '" + System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "' ";
            }
            else if (rb_指定日期.Checked)
            {
                strSql += " 时间 >= '" + dtp_日期.Value.ToString("yyyy-MM-dd") + "' ";
            }

            // Only approved tickets are listed, whatever the date choice.
            strSql += " AND [状态]='" + "已审核" + "'";

            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(strSql);
            if (ds == null)
            {
                return;
            }




            // In detail view the grid is bound straight to the table and the list view is left
            // untouched.
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                dgv_审核.DataSource = ds.Tables[0];
                return;
            }



            // BeginUpdate/EndUpdate hold off repainting while the whole list is rebuilt.
            lstv_已收款.BeginUpdate();
            lstv_已收款.Items.Clear();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string[] strValues = new string[5];
                // An empty document number is shown as "--" so the first column is never blank.
                strValues[0] = (row[o_Piao_Out.ColumnName.单据号].ToString() == "") ? "--" : row[o_Piao_Out.ColumnName.单据号].ToString();
                strValues[1] = Frame.DataType.string_from_obj(row[o_Piao_Out.ColumnName.日期]);

                strValues[2] = "员工 " + row[o_Piao_Out.ColumnName.操作员] + " 开单";

                strValues[3] = "票号 KP" + row[o_Piao_Out.ColumnName.票号];

                strValues[4] = row[o_Piao_Out.ColumnName.销售金额].ToString();



                ListViewItem item = new ListViewItem(strValues);
                // Any ticket whose 票状态 is not "1" is marked with a blue background.
                if (row[o_Piao_Out.ColumnName.票状态].ToString() != "1")
                {
                    item.BackColor = Color.Blue;
                }

                // The ticket ID kept here is what btn_查看_Click passes to Query_oByID.
                item.Tag = row[o_Piao_Out.ColumnName.销售票ID];

                item.ImageIndex = 1;//第一列前面的图片

                lstv_已收款.Items.Add(item);
            }
            lstv_已收款.EndUpdate();

        }





        #region 初始化
        /// <summary>
        /// 初始化 图片集列表
        /// </summary>
        void InitImageList()
        {
            // A missing resource is replaced with a blank 16x16 bitmap so adding to the list never
            // gets null; both images share the key "GOOD", so in imageListMain they are told apart
            // by index (样式8 at 0, 样式1 at 1).
            Image image = (Image)Stock.Properties.Resources.ResourceManager.GetObject("样式8") ?? new Bitmap(16, 16); // blank when the picture is missing
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            imageListMain.Images.Add("GOOD", image);

            image = (Image)Stock.Properties.Resources.ResourceManager.GetObject("样式1") ?? new Bitmap(16, 16);
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            imageListMain.Images.Add("GOOD", image);

        }
        #endregion
        //************************************************************



        private void btn_新票_Click(object sender, EventArgs e)
        {
            State_PiaoOut state = new State_PiaoOut();




            // If the new state cannot be set up as unsaved, no ticket window is opened.
            if (!state.Set_初始化为_未保存())
            {
                return;
            }



            Open_销售票(state);
        }




        private void btn_打开_Click(object sender, EventArgs e)
        {

            int int_位置;
            State_PiaoOut m_state;

            Parameters.o_Piao_Out o = null;




            // The selection is read from the grid in detail view and from the list view otherwise.
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                if (dgv_草稿.CurrentRow == null)
                {
                    return;
                }
                o = biz_Piao_Out.Query_oByID(dgv_草稿.CurrentRow.Cells["销售票ID_销售单"].Value.ToString());
            }
            else
            {
                if (lstv_草稿.Items.Count < 1)
                {
                    return;
                }

                if (lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }

                o = biz_Piao_Out.Query_oByID(lstv_草稿.SelectedItems[0].Tag.ToString());
            }

            // The ticket vanished since the list was built, so the draft list is reloaded.
            if (o == null)
            {
                MyMessageBox.ShowError("票据不存在");
                refresh_List草稿();
                return;
            }

            // Only drafts may be reopened here; both lists are reloaded so the stale entry moves
            // to its right place.
            if (o.票状态 == "已审核")
            {
                MyMessageBox.ShowError("票据状态不允许此操作：" + o.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            int_位置 = 0;
            // TestBusy_票 returns true when the ticket is busy and sets int_位置 to the position
            // shown in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, o.销售票ID, ref int_位置))
            {
                MyMessageBox.ShowError("销售 票库存 忙 第" + int_位置 + "条");
                return;
            }

            m_state = new State_PiaoOut();
            // A draft opens in the saved state, loaded by its ID.
            if (!m_state.Set_初始化为_已保存(o.销售票ID))
            {
                return;
            }

            Open_销售票(m_state);
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            int int_位置;
            State_PiaoOut m_state;

            Parameters.o_Piao_Out o = null;

            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                if (dgv_审核.CurrentRow == null)
                {
                    return;
                }
                o = biz_Piao_Out.Query_oByID(dgv_审核.CurrentRow.Cells["销售票ID_审核"].Value.ToString());
            }
            else
            {
                if (lstv_已收款.Items.Count < 1)
                {
                    return;
                }

                if (lstv_已收款.SelectedItems.Count < 1)
                {
                    return;
                }

                o = biz_Piao_Out.Query_oByID(lstv_已收款.SelectedItems[0].Tag.ToString());
            }

            if (o == null)
            {
                MyMessageBox.ShowError("票据不存在");
                refresh_List已入库();
                return;
            }

            // Drafts cannot be viewed here; they belong to the open button.
            if (o.票状态 == "草稿")
            {
                MyMessageBox.ShowError("票据状态不允许此操作：" + o.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            int_位置 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, o.销售票ID, ref int_位置))
            {
                MyMessageBox.ShowError("销售 票库存 忙 第" + int_位置 + "条");
                return;
            }

            m_state = new State_PiaoOut();
            // Here the ticket opens in the approved state instead of the saved one.
            if (!m_state.Set_初始化为_已审核(o.销售票ID))
            {
                return;
            }

            Open_销售票(m_state);
        }
    }
}
