/*
 * Lists goods from db_拆分合并 in dgv_Main, filtered by the selected category node, a name-or-code key
 * and an optional check that both unit levels are set. It then rewrites each conversion ratio as
 * readable text and shows row and stock totals. Rights are read once at load to hide the price
 * columns and the edit button. _商品ID carries the edited goods ID from btn_修改_Click into the
 * following RefreshData, which reselects that row and clears the field. F5, F6 and double-click
 * only forward to btn_拆分 and btn_合并.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;
using Parameters;
using DataQuery;
using RightManage;

namespace Stock
{
#pragma warning disable CS0108 // “Frm_拆分合并.btn_查询_Click 等一个或多个字段隐藏了继承的成员。要使当前成员替代该实现，请添加 new 关键字。如果要隐藏该成员，请使用 new 关键字。”
    public partial class Frm_拆分合并 : FrmBaseFrame
#pragma warning restore CS0108 // “Frm_拆分合并.btn_查询_Click 等一个或多个字段隐藏了继承的成员。要使当前成员替代该实现，请添加 new 关键字。如果要隐藏该成员，请使用 new 关键字。”
    {
        /// <summary>
        /// ID of the goods last opened for editing; RefreshData uses it to reselect that row after
        /// reloading and then sets it back to 0.
        /// </summary>
        int _商品ID = 0;
        bool _IsHave_进价利润查看权 = false; //是否具有 进价利润查看权 权限
        /// <summary>
        /// Whether the operator holds the 商品资料 menu right; without it Load hides btn_修改.
        /// </summary>
        bool _IsHave_商品资料 = false;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并查询;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并;
        private GoodsTree GoodsTypeTree;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_拆分;
        private Label lb_品名或编码;
        private TextNumBox txt_品名或编码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Label label1;
        private TextBoxLine txt_合计;
        private CheckBox chk_只显示有上下级单位的;
        private dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.ButtonX btn_合并;
        private DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private Label lb_票号;
        private Label label2;
        private dgvToolButton dgvToolButton2;
        private Label label3;
        private TextBoxLine txt_拆分票合计;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 标识;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 转换比例;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewCheckBoxColumn 已停用;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 下级商品单位;
        private DataGridViewEx dgv_票明细;
        private DataGridViewTextBoxColumn 转换票ID;
        private DataGridViewTextBoxColumn 仓库ID;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 类型;
        private DataGridViewTextBoxColumn 品名_查询;
        private DataGridViewTextBoxColumn 前规格;
        private DataGridViewTextBoxColumn 前单位;
        private DataGridViewTextBoxColumn 前进价;
        private DataGridViewTextBoxColumn 前批号;
        private DataGridViewTextBoxColumn 前供应商;
        private DataGridViewTextBoxColumn 前数量;
        private DataGridViewTextBoxColumn 后规格;
        private DataGridViewTextBoxColumn 后单位;
        private DataGridViewTextBoxColumn 后进价;
        private DataGridViewTextBoxColumn 后批号;
        private DataGridViewTextBoxColumn 后供应商;
        private DataGridViewTextBoxColumn 后数量;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 仓库;
        private DataGridViewTextBoxColumn 操作员;
        private MyComboBox cb_top;

        public Frm_拆分合并()
        {
            InitializeComponent();
        }

        private void Frm_拆分合并_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            dgv_票明细.AutoGenerateColumns = false;
            // First day of the previous month: the date one month back is cut to "yyyy-MM" and
            // "-01" is appended before parsing again, so any day in March gives the first of
            // February.
            dtp_日期._BeginDate = Convert.ToDateTime(DateTime.Today.AddMonths(-1).ToString("yyyy-MM") + "-01");
            dtp_日期._EndDate = DateTime.Today;

            #region 判断权限
            // Rights are read only here, so a change made while the form is open takes effect only
            // when it is opened again.
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("菜单项", "进价利润查看权");
            _IsHave_商品资料 = biz_Right.os_NowOperatorRights.HaveRight("菜单项", "商品资料");
            #endregion

            // The tree is filled before the first query so RefreshData sees a valid node state.
            GoodsTypeTree.Refresh_Tree();
            RefreshData();

            dgv_票明细.ShowColumn(5, 6, "包含进价");
            dgv_票明细.ShowColumn(11, 6, "包含进价");
            // Without the purchase-price right, both price columns stay hidden and the tool button
            // does not offer them.
            if (!_IsHave_进价利润查看权)
            {
                dgv_票明细.Columns["前进价"].Visible = false;
                dgv_票明细.Columns["后进价"].Visible = false;
                dgvToolButton2.NoShowColumns = "前进价,后进价";
            }
            if (!_IsHave_商品资料)
                btn_修改.Visible = false;
            cb_top.SelectedIndex = 0;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        void RefreshData()
        {
            // "1=1" lets every optional filter below be appended as " and ..." with no check for
            // whether it is the first condition.
            string strsqlDataSource = "select * from db_拆分合并 where 1=1";
            Parameters.o_GoodsType oGoodsType;
            DataSet ds;

            // Level 0 is the root node, which applies no category filter; other nodes must carry
            // an o_GoodsType in Tag.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                oGoodsType = (Parameters.o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                // Prefix match on 分类编号, so a parent code such as "01" also returns goods in
                // subcategories like "0103".
                if (oGoodsType.分类ID > 0)                     //选中时间
                    strsqlDataSource += " and 分类编号 like '" + oGoodsType.分类编号 + "%'";
            }

            if (txt_品名或编码.Text.Trim() != "")
            {
                // Single quotes are doubled so the key stays inside the SQL string literal; it is
                // matched anywhere in either 品名 or 商品编码.
                string strKey = txt_品名或编码.Text.Trim().Replace("'", "''");
                strsqlDataSource += string.Concat(new string[] { " and ([品名] like '%", strKey, "%' or [商品编码] like '%", strKey, "%')" });
            }
            // Both unit fields must be non-null and non-empty, leaving only goods that have an
            // upper and a lower unit.
            if (chk_只显示有上下级单位的.Checked)
                strsqlDataSource += " and [上级商品单位] is not null and [上级商品单位] != '' and [下级商品单位] is not null and [下级商品单位] != ''";
            strsqlDataSource += " order by 分类编号, 商品ID";

            ds = Frame.Database.base_db.dbFunction.GetDataSet(strsqlDataSource);
            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
                // Replaces the numeric 转换比例 cell with text for rows whose 标识 is not empty; for 单位
                // 箱, ratio 12 and 下级商品单位 瓶 it gives "1箱=12瓶", and "0.##" turns 2.50 into "2.5". A
                // zero ratio shows "未设置". Rows with an empty 标识 keep the raw value.
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    string strOrder = Convert.ToString(dgv_Main.Rows[i].Cells["标识"].Value);
                    decimal dec转换比例 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["转换比例"].Value);
                    string str单位 = Convert.ToString(dgv_Main.Rows[i].Cells["单位"].Value);
                    string str下级单位 = Convert.ToString(dgv_Main.Rows[i].Cells["下级商品单位"].Value);

                    if (strOrder != "")
                    {
                        if (dec转换比例 != 0)
                            dgv_Main.Rows[i].Cells["转换比例"].Value = string.Concat(new string[] { "1", str单位, "=", dec转换比例.ToString("0.##"), str下级单位 });
                        else
                            dgv_Main.Rows[i].Cells["转换比例"].Value = "未设置";
                    }
                }
                // Row count of the result table, followed by the sum of the 库存数量 column read back
                // from the grid.
                txt_合计.Text = "合计：" + ds.Tables[0].Rows.Count.ToString();
                txt_合计.Text = txt_合计.Text + "  库存数量：" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "库存数量", "").ToString();
                // Returns the cursor to the goods just edited, then clears the ID so later
                // refreshes do not jump back to it.
                Frame.CommFun.SelectEditRow(dgv_Main, "商品ID", _商品ID.ToString());
                _商品ID = 0;
            }
            else
            {
                // When the query returns no DataSet, the grid and the totals are cleared instead
                // of keeping stale rows.
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
            }
            // Saved column settings are reapplied after each rebind.
            dgvToolButton1.Read_RegSetting();
        }

        /// <summary>
        /// 修改商品基本资料
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            // The ID is stored before the dialog opens, so the refresh after a successful edit can
            // find the same goods again.
            string strGoodsID = dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
            _商品ID = Convert.ToInt32(strGoodsID);
            if (dgv_Main.Rows.Count < 1) return;
            // The goods record is loaded fresh by ID rather than built from the grid row; if it is
            // gone, the user is told and nothing opens.
            Parameters.o_Goods _oGoods = Parameters.biz_Goods.Query_oByID(strGoodsID);
            if (_oGoods == null)
            {
                MessageBox.Show("该商品资料不存在！");
                return;
            }

            // The input dialog runs in 修改 mode, with the category name and code taken from the
            // current grid row.
            Common.FrmD_InputGoods oInputGoods = new FrmD_InputGoods();
            oInputGoods._oGoods = _oGoods;
            oInputGoods._strOperatorType = "修改";
            oInputGoods._GoodsTypeName = dgv_Main.CurrentRow.Cells["分类"].Value.ToString();
            oInputGoods._GoodsTypeNumber = dgv_Main.CurrentRow.Cells["分类编号"].Value.ToString();

            // Only Cancel skips the reload; any other result queries again so the edited values
            // and totals show.
            if (oInputGoods.ShowDialog() == DialogResult.Cancel)
                return;

            RefreshData();
        }

        /// <summary>
        /// Every category change reruns the full query.
        /// </summary>
        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// The search button reruns the query with the current key and checkbox state.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名或编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the key box runs the same query as the search button.
            if (e.KeyCode == Keys.Return)
                RefreshData();
        }

        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a goods row acts like pressing btn_拆分.
            btn_拆分.PerformClick();
        }

        /// <summary>
        /// F5 and F6 are caught at form level so they work whichever control has focus; returning
        /// true stops further handling of the key. All other keys are passed to the base
        /// implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                btn_拆分.PerformClick();
                return true;
            }
            else if (keyData == Keys.F6)
            {
                btn_合并.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
