/*
 * Lists serial-numbered stock and traces the movements of a single serial number. The main grid is
 * rebuilt only by refresh, which builds a filter string from the name, spec and brand boxes, the
 * selected goods-tree node and Query_采购单's condition. It passes that string, with an optional row
 * limit, to query_序列号管理. Tree selection and check, the display-type combo and the query control's
 * event all lead into refresh, and editing or force-disabling a serial reloads the list
 * afterwards. The lower panel looks up one typed serial, shows its goods' name, spec and brand,
 * and binds its circulation rows.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using RightManage;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_序列号管理 : FrmBaseFrame
    {
        public FrmQ_序列号管理()
        {
            InitializeComponent();
        }

        private void FrmQ_序列号管理_Load(object sender, EventArgs e)
        {
            // Both grids use the columns already defined on them; turning off auto-generation
            // stops the result fields from adding extra columns.
            dgv_Main.AutoGenerateColumns = dgv_序列号流通.AutoGenerateColumns = false;
            cb_数量显示类型.SelectedIndex = 0;

            this.Query_采购单.refresh_Dgv所有列();
            // An operator without the cost-and-profit right loses the 进价 column entirely, so cost
            // price cannot appear in the grid.
            this._IsHave_进价利润查看权 =  biz_Right.os_NowOperatorRights.HaveRight("4830", "基础资料查询-进价利润查看权");
            if (!this._IsHave_进价利润查看权)
            {
                dgv_Main.Columns.Remove("进价");
            }
            Tree_Goods.Refresh_Tree();
            refresh();
        }

        void refresh()
        {
            this.txt_合计.Text = "";
            dgv_Main.DataSource = null;

            // Each clause starts with " and ", so any mix of filters concatenates, and single
            // quotes in typed text are doubled before it is placed inside the literal.
            string strWhere_Goods = "";
            if (this.txt_品名.Text.Trim() != "")
            {
                strWhere_Goods = strWhere_Goods + " and " + "b_Goods.GoodsName" + " like " + "'%" + this.txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }
            if (this.txt_规格.Text.Trim() != "")
            {
                strWhere_Goods = strWhere_Goods + " and " + "b_Goods.Specification" + " like " + "'%" + this.txt_规格.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_品牌.Text != "")
            {
                strWhere_Goods = strWhere_Goods + "  and  b_Brand.BrandName like '%" + txt_品牌.Text.Trim().Replace("'", "''") + "%'";
            }
            // The first root node is skipped. Its tag must be an o_GoodsType. For example, a node
            // with 分类ID 5 and 分类编号 "0102" adds "and b_Goods.mainType like '%0102%'".
            if (Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Index != 0 && Tree_Goods.SelectedNode.Tag != null)
            {
                var goodsType = (o_GoodsType)Tree_Goods.SelectedNode.Tag;
                if (goodsType.分类ID > 0)
                    strWhere_Goods = strWhere_Goods + " and b_Goods.mainType like '%" + goodsType.分类编号 + "%'";
            }//非执行分类 有主类型时才限制查询          
            if (this.Query_采购单.GetCondition() != "")
            {
                strWhere_Goods = strWhere_Goods + " and " + this.Query_采购单.GetCondition();
            }

            #region 根据查询数据类型，获取对应的typeID

            // An empty typeID means no row limit; choosing ci_前1000名 yields "top 1000".
            string typeID = "";
            if (cb_数量显示类型.SelectedItem == this.ci_前100名)
            {
                typeID = "top 100";
            }
            if (cb_数量显示类型.SelectedItem == this.ci_前1000名)
            {
                typeID = "top 1000";
            }
            #endregion

            DataSet ds = new db_NowLib_serial().query_序列号管理(typeID, strWhere_Goods);
            // The total box and grid were cleared at the top, so a null result leaves both empty.
            if (ds == null)
            {
                return;
            }
            dgv_Main.DataSource = ds.Tables[0];
            this.txt_合计.Text = "本次共查询 " + ds.Tables[0].Rows.Count + "条 库存信息.";
        }

        private void Tree_Goods_AfterCheck(object sender, TreeViewEventArgs e)
        {
            this.refresh();
        }

        private void btn_修改序列号_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) { return; }
            // A DBNull ID turns into "" through ToString, so rows without a serial are ignored.
            if (this.dgv_Main.CurrentRow.Cells["ID"].Value.ToString() == "") { return; }
            FrmD_rec_NowLib_serial frm_Rec = new FrmD_rec_NowLib_serial();
            {
                frm_Rec.str_序列号 = this.dgv_Main.CurrentRow.Cells["ID"].Value.ToString();
                frm_Rec.str_备注 = this.dgv_Main.CurrentRow.Cells["备注"].Value.ToString();

                // The list reloads only when the dialog returns OK; cancelling leaves the grid
                // untouched.
                if (frm_Rec.ShowDialog() != System.Windows.Forms.DialogResult.OK)             //打开对话框，需要点击确定按钮才进行保存 
                { return; }
            }
            this.refresh();
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click takes the same path as the edit button, including its row checks.
            btn_修改序列号.PerformClick();
        }

        private void Query_采购单_MagicQuery查询事件()
        {
            this.refresh();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.refresh();
        }

        private void btn_强制停用序列号_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) { return; }
            // Two confirmations are shown, and cancelling either one stops before anything
            // changes.
            if (MessageBox.Show("确认要 强制停用 序列号信息吗?", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) return;
            if (MessageBox.Show("此操作属于超级管理员权限，请在此输入授权密码！", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Cancel) return;

            string id = this.dgv_Main.CurrentRow.Cells["ID"].Value.ToString();
            // A false result shows the error and skips the reload.
            if (!biz_NowLib_serial.delete_删除列号并更新商品资料状态(id))
            {
                MessageBox.Show("密码错误或无该操作权限");
                return;
            }
            refresh();
            MessageBox.Show("强制停用成功。");
        }

        private void btn_序列号查询_Click(object sender, EventArgs e)
        {
            // Earlier lookup results are cleared first, so a failed lookup shows no stale goods
            // details.
            txt_商品规格.Text = txt_商品名称.Text = txt_商品品牌.Text = "";
            dgv_序列号流通.DataSource = null;
            if (txt_序列号.Text.Trim() == "") { return; }

            // Any text containing "-1" is rejected before a query is made.
            if (txt_序列号.Text.Contains("-1"))
            {
                MessageBox.Show("序列号不可用。");
                txt_序列号.Clear();
                return;
            }

            string strWhere = " s_ID = '" + txt_序列号.Text.Replace("'", "''") + "'";
            var zn = biz_Soldalix_In.Query_oByCond(strWhere);
            if (zn == null)
            {
                MessageBox.Show("未找到该序列号。");
                txt_序列号.Clear();
                return;
            }

            // The serial's record supplies the goods ID that is used to fetch name, spec and
            // brand.
            int goodsID = zn.商品ID;
            var good = biz_Goods.Query_oByID(goodsID.ToString());
            if (good == null)
            {
                MessageBox.Show("未找到该序列号对应的商品，商品ID：" + goodsID.ToString());
                return;
            }

            txt_商品规格.Text = good.规格;
            txt_商品名称.Text = good.品名;
            txt_商品品牌.Text = good.品牌;

            var dsSirial = new db_Soldalix_In().Select_流通情况_By序列号(txt_序列号.Text.Trim());
            if (dsSirial == null) { return; }
            this.dgv_序列号流通.DataSource = dsSirial.Tables[0];
        }

        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same lookup as clicking the button.
            if (e.KeyCode == Keys.Enter)
            {
                btn_序列号查询.PerformClick();
            }
        }

        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refresh();
        }

        private void txt_商品名称_MouseEnter(object sender, EventArgs e)
        {
            // The sender must be a LableLine. Existing tooltips are removed so only this label's
            // full text is shown.
            LableLine item = (LableLine)sender;

            this.toolTip.RemoveAll();
            this.toolTip.Show(item.Text, item);

        }

    }


}
