/*
 * Handles goods actions on this form: rebuilding the pinyin code of every goods record, and
 * enabling or disabling the goods selected in the grid. The rebuild reads all goods, computes each
 * code with ShuRuMa, and writes them back inside one database transaction while a progress window
 * is shown. Enabling and disabling turn the selected rows into a comma-separated ID string and
 * pass it to Update_已停用, where true disables and false enables. A successful change, a query, or
 * Enter in the name box all reload the grid through RefreshData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using RightManage;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        private void 重新生成所有商品拼音码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancel leaves before any database work; only OK goes on.
            if (DialogResult.Cancel == MessageBox.Show("重新生成所有商品拼音码将消耗较长时间，确认要生成吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {
                return;
            }
            DataSet dsRet = new db_Goods().SelectAll();
            // An empty result shows a message and ends here, so no transaction is opened.
            if (dsRet == null || dsRet.Tables[0].Rows.Count == 0)
            {
                ShowErrorMessage("无商品可对比");
                return;
            }

            Frm_进度条 frmProgresbar = new Frame.Frm_进度条();
            frmProgresbar.Show();
            // The transaction starts after the progress window opens, and every Modify below runs
            // in it, so one failure undoes all earlier rows.
            db_Goods.dbFunction.BeginTransaction();
            try
            {
                for (int i = 0; i < dsRet.Tables[0].Rows.Count; i++)
                {
                    string chinese = dsRet.Tables[0].Rows[i]["品名"].ToString();
                    string pycode = My_数据转换.ShuRuMa(chinese);
                    frmProgresbar.AddValue(dsRet.Tables[0].Rows.Count, i);

                    o_Goods mod = new o_Goods();
                    mod.商品ID = Convert.ToInt32(dsRet.Tables[0].Rows[i]["商品ID"].ToString());
                    mod.拼音码 = pycode;
                    // Codes are cut to 60 characters; a 75-character code keeps its first 60.
                    mod.拼音码 = mod.拼音码.Length > 60 ? mod.拼音码.Substring(0, 60) : mod.拼音码;
                    // A false return becomes an exception so the catch block rolls back the whole
                    // batch.
                    if (!biz_Goods.Modify(mod, "拼音码"))
                    {
                        throw (new Exception("无法获取ChineseName：[" + chinese + "]的拼音码【商品】"));
                    }
                }
                db_Goods.dbFunction.Commit();
                // The grid reloads only after the commit succeeds.
                this.RefreshData();
            }
            catch (Exception ex)
            {
                db_Goods.dbFunction.RollBack(ex);
                ShowErrorMessage(ex.Message.ToString());
            }
            finally
            {
                // The progress window closes on both success and failure.
                if (frmProgresbar != null) frmProgresbar.Close();
            }
        }

        private void ShowErrorMessage(string text) { MessageBox.Show(text); }

        private void Query_商品_MagicQuery查询事件()
        {
            this.RefreshData();
        }

        private string get_界面商品ID()
        {
            string strRet = "";
            for (int i = 0; i < this.dgv_Main.SelectedRows.Count; i++)
            {
                // Each selected ID is followed by a comma, so IDs 5 and 12 give "5,12,".
                strRet += Convert.ToInt32(dgv_Main.SelectedRows[i].Cells["商品ID"].Value) + ",";
            }
            // No selection returns an empty string, which both callers treat as nothing selected.
            if (this.dgv_Main.SelectedRows.Count == 0)
            {
                return "";
            }
            else
            {
                // The trailing comma is trimmed, so "5,12," becomes "5,12".
                if (strRet != "") strRet = strRet.TrimEnd(new char[] { ',' });//去掉结尾字符
            }
            return strRet;
        }

        private void 启用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = get_界面商品ID();
            if (id == "")
            {
                ShowErrorMessage("无选中商品");
                return;
            }
            if (DialogResult.OK != MessageBox.Show("确认启用这些商品吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)) return;
            if (new db_Goods().Update_已停用(id, false))
            {
                RefreshData();
            }
            else
            {
                ShowErrorMessage("启用商品失败");
            }
        }

        private void 停用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = get_界面商品ID();
            if (id == "")
            {
                ShowErrorMessage("无选中商品");
                return;
            }
            if (DialogResult.OK != MessageBox.Show("确认停用这些商品吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)) return;
            // True marks the selected goods as stopped.
            if (new db_Goods().Update_已停用(id, true))
            {
                RefreshData();
            }
            else
            {
                ShowErrorMessage("停用商品失败");
            }
        }

        private void btn_编辑分类_Click(object sender, EventArgs e)
        {
            this.GoodsTypeTree.do_弹出右键菜单(btn_编辑分类);
        }

        private void txt_品名_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box reruns the query.
            if (e.KeyCode == Keys.Return)
            {
                RefreshData();
            }
        }
    }
}
