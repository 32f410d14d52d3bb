/*
 * Lets a bill form pick one or several goods, plus a stock batch for each. The caller sets the
 * document rule (through the constructor or set_窗口功能类型), the warehouse and the customer, then
 * shows the window. On each show, VisibleChanged clears earlier results, runs the rule's checks
 * and lists goods for the preset code. Searches become a parameterised condition from get_商品条件;
 * the goods found are kept in _dic_商品 by 商品ID, and the current goods row drives the batch grid,
 * whose rows mirror _list_库存 by index. btn_Ok_Click fills _oGoods, _oNowLib and _os_Goods多选 and
 * closes with OK; Enter, double-click and the preset-code mode all go through it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品选择窗口（通用）：按编码/名称/条码/拼音码查找，或按商品分类树列出商品，选中后交回商品
    /// (_oGoods) 与其库存批次 (_oNowLib)；允许多选时交回 _os_Goods多选。
    /// The form's own pieces (FrmD_SelectGoodsX.另一版本*.cs) are held out: they are
    /// written against other programs' names. This piece is written from its callers (Stock bill
    /// forms, Query, MainSpace, which keeps one window and reuses it) and from those pieces' own
    /// rules where they name this project's classes: the document rule (Rule_公共付款) must be set
    /// first, an empty search lists nothing, "A,B" means code or name A with a spec containing B,
    /// the first stock batch with stock is preselected, and multi-select refuses an empty pick.
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 交给调用者的参数
        /// <summary>
        /// 打开时放进查找框的编码（调用者在单据中录入的编码）
        /// </summary>
        public string _IniCode = "";
        /// <summary>
        /// 返回选中的商品
        /// </summary>
        public o_Goods _oGoods;
        /// <summary>
        /// 返回选中的库存批次（没有库存时为 null）
        /// </summary>
        public o_NowLib _oNowLib;
        /// <summary>
        /// 返回选中的多个商品（只在多选时有内容）
        /// </summary>
        public List<o_Goods多选之一> _os_Goods多选 = new List<o_Goods多选之一>();
        /// <summary>
        /// 进价折扣（调用者交给批量添加窗口的折扣；批量添加窗口没有编进来，这里只保存）
        /// </summary>
        public decimal dec_折扣;
        /// <summary>
        /// 调用者交给批量添加窗口的设置（同上，只保存）
        /// </summary>
        public bool _IS清空商品ID为空 = true;
        /// <summary>
        /// 销售单批量添加商品的方法（同上，只保存）
        /// </summary>
        public de_销售批量添加 do_de_销售批量添加;

        /// <summary>
        /// _rule is null until set_窗口功能类型 runs, and null again after _Do_恢复窗口参数初始值. While it is
        /// null the window refuses to search or return goods.
        /// </summary>
        private Rule_公共付款 _rule;
        private bool _is_允许同时选中多个商品;
        private DataGridView _dgv_Main;
        private string _strType = "";
        private BoiledEventHandler _do_赠品标记;
        /// <summary>
        /// 打开时带了编码：第一次回车直接选中商品，而不是重新查找
        /// </summary>
        private KeyEnterNumber _KeyEnter_Num = KeyEnterNumber.Refresh;
        /// <summary>
        /// Holds the goods shown in dgv_Goods, keyed by 商品ID. Rows carry only the ID, and this
        /// lookup turns a row back into its goods.
        /// </summary>
        private readonly Dictionary<int, o_Goods> _dic_商品 = new Dictionary<int, o_Goods>();
        /// <summary>
        /// Holds the current goods' batches in the same order as the rows of dgv_NowLib. The batch
        /// grid's columns are made unsortable, so a row index still points at the same batch in
        /// this list.
        /// </summary>
        private readonly List<o_NowLib> _list_库存 = new List<o_NowLib>();
        #endregion

        #region 构造
        public FrmD_SelectGoodsX()
        {
            InitializeComponent();
            // The tree is filled after InitializeComponent creates it. Its AfterSelect handler
            // does not query while the window is still hidden.
            _Refresh_商品树();
        }

        /// <summary>
        /// 直接指定窗口功能类型
        /// </summary>
        public FrmD_SelectGoodsX(enum_选择商品类型 IniType, bool is_允许同时选中多个商品)
            : this()
        {
            set_窗口功能类型(IniType, is_允许同时选中多个商品);
        }
        #endregion

        #region 调用者设置
        /// <summary>
        /// 限定的仓库（0 或负数：不限仓库）；打开窗口时交给单据规则
        /// </summary>
        public int 仓库ID;
        /// <summary>
        /// 顾客（销售出库、销售退货必须有顾客）；打开窗口时交给单据规则
        /// </summary>
        public int 顾客ID;

        /// <summary>
        /// 窗口功能类型（单据规则）。The rule is made on the first call only; a later call keeps it
        /// and changes only the multi-select permission.
        /// </summary>
        public void set_窗口功能类型(enum_选择商品类型 IniType, bool is_允许同时选中多个商品 = false)
        {
            // To switch a reused window to another document type, call _Do_恢复窗口参数初始值 first so that
            // _rule is null again.
            if (_rule == null)
            {
                _rule = new Rule_公共付款(IniType);
            }
            _is_允许同时选中多个商品 = is_允许同时选中多个商品;
        }

        public void set_仓库ID(int int_仓库ID)
        {
            仓库ID = int_仓库ID;
        }

        public void set_顾客ID(int int_顾客ID)
        {
            顾客ID = int_顾客ID;
        }

        /// <summary>
        /// 单据的明细表格和单据类型（给批量添加商品用；批量添加窗口没有编进来，这里只保存）
        /// </summary>
        public void set_批量添加(ref DataGridView Dgv, string strType)
        {
            _dgv_Main = Dgv;
            _strType = strType;
        }

        /// <summary>
        /// 销售出库时把赠品行标为红色的方法（批量添加窗口加完商品时调用；批量添加窗口没有编进来，这里只保存）
        /// </summary>
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add { _do_赠品标记 += value; }
            remove { _do_赠品标记 -= value; }
        }

        /// <summary>
        /// 恢复窗口参数至开启窗口之前的状态（MainSpace 重复使用同一个窗口，每次交出前调用）
        /// </summary>
        public void _Do_恢复窗口参数初始值()
        {
            // _rule is cleared here, so the caller must set the window type again before the next
            // show. dec_折扣, _IS清空商品ID为空, do_de_销售批量添加 and the event subscribers are not reset.
            _IniCode = "";
            _oGoods = null;
            _oNowLib = null;
            _os_Goods多选.Clear();
            _rule = null;
            顾客ID = 0;
            仓库ID = 0;
            _is_允许同时选中多个商品 = false;
            _dgv_Main = null;
            _strType = "";
            _KeyEnter_Num = KeyEnterNumber.Refresh;
        }

        /// <summary>
        /// 重新读入商品分类树，选中根节点
        /// </summary>
        public void _Refresh_商品树()
        {
            Tree_Goods.Refresh_Tree();
            if (Tree_Goods.Nodes.Count > 0)
            {
                Tree_Goods.SelectedNode = Tree_Goods.Nodes[0];
                Tree_Goods.SelectedNode.Expand();
            }
        }
        #endregion

        #region 打开窗口
        private void FrmD_SelectGoodsX_VisibleChanged(object sender, EventArgs e)
        {
            // The window may be reused (MainSpace keeps one), so it is set up each time it is shown.
            if (!this.Visible)
            {
                return;
            }
            // Results are cleared on every show, so a cancelled pick never hands back the previous
            // selection.
            _os_Goods多选.Clear();
            _oGoods = null;
            _oNowLib = null;
            lb_Msg.Text = "";
            panel_Goods.Enabled = true;

            if (_rule == null)
            {
                Set_不能选择("未设置单据规则！");
                return;
            }
            // The customer and warehouse are passed to the rule before InitRule. A non-empty
            // message from InitRule disables the goods panel and shows the reason.
            _rule.set_顾客ID(顾客ID);
            _rule.set_仓库ID(仓库ID);
            string sErr = _rule.InitRule(顾客ID, 仓库ID);
            if (sErr != "")
            {
                Set_不能选择("单据规则检查失败：" + sErr);
                return;
            }

            // Only a positive warehouse ID is looked up; 0 or a negative ID shows all warehouses.
            o_Lib oLib = _rule.int_仓库ID > 0 ? biz_Lib.Query_oByID(_rule.int_仓库ID.ToString()) : null;
            lb_仓库.Text = oLib != null ? "仓库：" + oLib.仓库名称 : "仓库：全部";

            chk_商品多选.Visible = _is_允许同时选中多个商品;
            chk_商品多选.Checked = false;
            dgv_Goods.Columns["选中"].Visible = false;

            // A preset code arms the first Enter to pick. The code is cut to the box's MaxLength
            // (50) because text set in code is not limited by MaxLength. The box is focused only
            // after its text is set, so txt_編码_TextChanged, which acts only while the box has
            // focus, leaves the chosen mode alone.
            _KeyEnter_Num = _IniCode != "" ? KeyEnterNumber.SelectGoods : KeyEnterNumber.Refresh;
            string code = _IniCode ?? "";
            if (code.Length > txt_编码.MaxLength)
            {
                code = code.Substring(0, txt_编码.MaxLength);
            }
            txt_编码.Text = code;
            Refresh_商品资料列表();
            txt_编码.SelectAll();
            txt_编码.Focus();
        }

        private void Set_不能选择(string str_原因)
        {
            // Disables the goods panel and empties both grids, so neither search nor selection
            // works until the next successful show.
            lb_Msg.Text = str_原因;
            panel_Goods.Enabled = false;
            dgv_Goods.DataSource = null;
            dgv_NowLib.DataSource = null;
            MessageBox.Show(str_原因);
        }
        #endregion

        #region 查找
        /// <summary>
        /// 商品的查找条件："" 表示不查找。文本里有逗号时为 "编码或品名,规格"；否则在条码、品名、商家编码、
        /// 拼音码中模糊查找；选中分类（根节点以下）时只查此分类及其下级分类。条件里的 ? 依次取 values 的值。
        /// </summary>
        public static string get_商品条件(string str_查找, string str_分类编号, List<object> values)
        {
            // values is only appended to, so it must start empty for the ? marks to line up with
            // it.
            string text = (str_查找 ?? "").Trim();
            List<string> conds = new List<string>();
            if (text != "")
            {
                // Both the ASCII and the full-width comma split the text. "ABC，500ml" gives the
                // equality test with values ABC, ABC, ABC and %500ml%. "abc" gives four like
                // tests, with %abc% three times and %ABC% for 拼音码. A category of 0102 adds 分类编号
                // like 0102%.
                string[] parts = text.Split(',', '，');
                if (parts.Length > 1)
                {
                    // Text after a second comma is ignored.
                    string a = parts[0].Trim();
                    conds.Add("(条码 = ? or 品名 = ? or 商家编码 = ?) and 规格 like ?");
                    values.AddRange(new object[] { a, a, a, "%" + parts[1].Trim() + "%" });
                }
                else
                {
                    string t = "%" + text + "%";
                    conds.Add("(条码 like ? or 品名 like ? or 商家编码 like ? or 拼音码 like ?)");
                    values.AddRange(new object[] { t, t, t, t.ToUpper() });
                }
            }
            if (!string.IsNullOrEmpty(str_分类编号))
            {
                conds.Add("分类编号 like ?");
                values.Add(str_分类编号 + "%");
            }
            if (conds.Count == 0)
            {
                return "";
            }
            return "where " + string.Join(" and ", conds.ToArray());
        }

        private string get_选中分类编号()
        {
            TreeNode node = Tree_Goods.SelectedNode;
            // The root node (level 0) and nodes without an o_GoodsType tag give no category
            // filter.
            if (node == null || node.Level == 0)
            {
                return "";
            }
            o_GoodsType type = node.Tag as o_GoodsType;
            return type != null ? type.分类编号 : "";
        }

        /// <summary>
        /// 按查找框和分类树刷新商品列表
        /// </summary>
        private void Refresh_商品资料列表()
        {
            List<object> values = new List<object>();
            string cond = get_商品条件(txt_编码.Text, get_选中分类编号(), values);
            // An empty search under the root lists nothing rather than every goods.
            os_Goods os = new os_Goods();
            // At most 500 goods are listed. A failed Mapping shows an empty list, the same as an
            // empty condition.
            if (cond == "" || !os.Mapping(ParamSql.GetDataSet("select top 500 商品.* from 商品 " + cond, values.ToArray())))
            {
                os = null;
            }
            Show_商品列表(os != null ? os.objs : new o_Goods[0]);
        }

        /// <summary>
        /// 把查到的商品放进商品列表，第一行为当前行
        /// </summary>
        private void Show_商品列表(o_Goods[] goods)
        {
            // The map and the table are rebuilt together, and a goods whose 商品ID is already listed
            // is skipped, so each ID has exactly one row.
            _dic_商品.Clear();
            DataTable dt = new DataTable();
            dt.Columns.Add("选中", typeof(bool));
            dt.Columns.Add("商品ID", typeof(int));
            dt.Columns.Add("条码");
            dt.Columns.Add("品名");
            dt.Columns.Add("规格");
            dt.Columns.Add("单位");
            dt.Columns.Add("品牌");
            dt.Columns.Add("零售价", typeof(decimal));
            foreach (o_Goods o in goods)
            {
                if (o == null || _dic_商品.ContainsKey(o.商品ID))
                {
                    continue;
                }
                _dic_商品[o.商品ID] = o;
                dt.Rows.Add(false, o.商品ID, o.条码, o.品名, o.规格, o.单位, o.品牌, o.零售价);
            }
            dgv_Goods.DataSource = dt;
            dgv_Goods.Columns["商品ID"].Visible = false;
            dgv_Goods.Columns["选中"].Visible = chk_商品多选.Checked;
            foreach (DataGridViewColumn c in dgv_Goods.Columns)
            {
                // Only the 选中 checkbox column stays editable.
                c.ReadOnly = c.Name != "选中";
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            lb_商品行数.Text = "行数：" + dt.Rows.Count.ToString();
            // The batch grid is reloaded for whichever row is current after rebinding.
            refresh_当前库存列表();
        }

        private o_Goods get_当前商品()
        {
            if (dgv_Goods.CurrentRow == null)
            {
                return null;
            }
            return get_行商品(dgv_Goods.CurrentRow);
        }

        private o_Goods get_行商品(DataGridViewRow row)
        {
            object id = row.Cells["商品ID"].Value;
            o_Goods o;
            // A row with no 商品ID, or with an ID missing from the map, gives null.
            if (id == null || id == DBNull.Value || !_dic_商品.TryGetValue(Convert.ToInt32(id), out o))
            {
                return null;
            }
            return o;
        }

        /// <summary>
        /// 商品在限定仓库（或全部仓库）中的库存批次
        /// </summary>
        private o_NowLib[] get_库存批次(int int_商品ID)
        {
            string cond = " and 商品ID=" + int_商品ID.ToString();
            // With no rule, or with a warehouse ID of 0 or less, batches from every warehouse are
            // returned.
            if (_rule != null && _rule.int_仓库ID > 0)
            {
                cond += " and 仓库ID=" + _rule.int_仓库ID.ToString();
            }
            os_NowLib os = biz_NowLib.Query_osByCond(cond);
            return os != null && os.objs != null ? os.objs : new o_NowLib[0];
        }

        /// <summary>
        /// 刷新当前商品的库存批次，选中第一个有库存的批次（都没有库存时选第一个）
        /// </summary>
        private void refresh_当前库存列表()
        {
            _list_库存.Clear();
            o_Goods oGoods = get_当前商品();
            if (oGoods != null)
            {
                _list_库存.AddRange(get_库存批次(oGoods.商品ID));
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("仓库ID", typeof(int));
            dt.Columns.Add("批号");
            dt.Columns.Add("数量", typeof(decimal));
            dt.Columns.Add("进价", typeof(decimal));
            dt.Columns.Add("入库日期", typeof(DateTime));
            foreach (o_NowLib n in _list_库存)
            {
                dt.Rows.Add(n.仓库ID, n.批号, n.数量, n.进价, n.入库日期);
            }
            dgv_NowLib.DataSource = dt;
            foreach (DataGridViewColumn c in dgv_NowLib.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Placing the current cell on the first in-stock batch makes that batch the default
            // for a single pick.
            int index = get_首个有库存批次(_list_库存);
            if (index >= 0 && index < dgv_NowLib.Rows.Count)
            {
                dgv_NowLib.CurrentCell = dgv_NowLib.Rows[index].Cells["数量"];
            }
        }

        /// <summary>
        /// 第一个数量大于 0 的批次；都没有库存时为第一个；没有批次时为 -1
        /// </summary>
        private static int get_首个有库存批次(IList<o_NowLib> list)
        {
            // Example: quantities 0, -2, 5, 3 give 2; quantities 0, 0 give 0; an empty list gives
            // -1.
            if (list.Count == 0)
            {
                return -1;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].数量 > 0)
                {
                    return i;
                }
            }
            return 0;
        }
        #endregion

        #region 选择
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (_rule == null)
            {
                MessageBox.Show("未设置单据规则！");
                return;
            }

            // 多选
            if (chk_商品多选.Visible && chk_商品多选.Checked)
            {
                // EndEdit commits a checkbox that is still being edited, so the last tick counts.
                dgv_Goods.EndEdit();
                _os_Goods多选.Clear();
                foreach (DataGridViewRow row in dgv_Goods.Rows)
                {
                    if (!(row.Cells["选中"].Value is bool) || !(bool)row.Cells["选中"].Value)
                    {
                        continue;
                    }
                    o_Goods oGoods = get_行商品(row);
                    if (oGoods == null)
                    {
                        continue;
                    }
                    o_Goods多选之一 o = new o_Goods多选之一();
                    o.oGoods = oGoods;
                    // Each picked goods gets its batch from a fresh query using the same
                    // first-in-stock rule, not from the batch grid. These picks are not checked
                    // against stock.
                    o_NowLib[] libs = get_库存批次(oGoods.商品ID);
                    int index = get_首个有库存批次(libs);
                    o.oNowLib = index >= 0 ? libs[index] : null;
                    _os_Goods多选.Add(o);
                }
                if (_os_Goods多选.Count <= 0)
                {
                    MessageBox.Show("您没有添加商品！");
                    return;
                }
                // The first pick is also returned through _oGoods and _oNowLib.
                _oGoods = _os_Goods多选[0].oGoods;
                _oNowLib = _os_Goods多选[0].oNowLib;
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // 单选
            o_Goods goods = get_当前商品();
            if (goods == null)
            {
                MessageBox.Show("请选择商品！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            o_NowLib nowLib = null;
            // The batch is taken from _list_库存 by row index; when there is no batch row, nowLib
            // stays null.
            if (dgv_NowLib.CurrentRow != null && dgv_NowLib.CurrentRow.Index < _list_库存.Count)
            {
                nowLib = _list_库存[dgv_NowLib.CurrentRow.Index];
            }
            // Goods kept without stock (不计算库存) can always be picked; other goods need stock
            // unless the document type allows picking without stock or negative stock is allowed.
            bool has库存 = nowLib != null && nowLib.数量 > 0;
            // Example: a goods with 不计算库存 = 0 whose only batch holds 0 is refused unless the rule
            // or global_Set allows it.
            if (!has库存 && goods.不计算库存 != 1 && !_rule.is_允许无库存选择 && !global_Set.Allow产生负库存)
            {
                MessageBox.Show("商品【" + goods.品名 + "】没有库存，不能选择！");
                return;
            }
            _oGoods = goods;
            _oNowLib = nowLib;
            // The multi-pick list is emptied so the caller sees only the single result.
            _os_Goods多选.Clear();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region 操作
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // The button always searches. Because the mode is reset, the next Enter searches again
            // before it can pick.
            _KeyEnter_Num = KeyEnterNumber.Refresh;
            Refresh_商品资料列表();
        }

        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // The Down key moves focus into the goods list when it has rows.
            if (e.KeyCode == Keys.Down && dgv_Goods.Rows.Count > 0)
            {
                dgv_Goods.Focus();
                e.Handled = true;
                return;
            }
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
            // With a code brought from the bill, the first Enter picks the goods found for it.
            if (_KeyEnter_Num == KeyEnterNumber.SelectGoods && dgv_Goods.CurrentRow != null)
            {
                _KeyEnter_Num = KeyEnterNumber.Refresh;
                btn_Ok.PerformClick();
                return;
            }
            _KeyEnter_Num = KeyEnterNumber.SelectGoods;
            Refresh_商品资料列表();
        }

        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
            // Typing again means the next Enter searches first.
            if (txt_编码.Focused)
            {
                _KeyEnter_Num = KeyEnterNumber.Refresh;
            }
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // No query runs while the window is hidden (the constructor selects the root) or while
            // the panel is disabled after a failed rule check.
            if (this.Visible && panel_Goods.Enabled)
            {
                Refresh_商品资料列表();
            }
        }

        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            // Every change of the current goods row reloads that goods' batches.
            refresh_当前库存列表();
        }

        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In multi-select mode, a double-click on the checkbox column only toggles the tick
            // and does not confirm.
            if (e.RowIndex >= 0 && !(chk_商品多选.Checked && dgv_Goods.Columns[e.ColumnIndex].Name == "选中"))
            {
                btn_Ok.PerformClick();
            }
        }

        private void dgv_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the goods list confirms the current row.
                e.Handled = true;
                btn_Ok.PerformClick();
            }
        }

        private void chk_商品多选_CheckedChanged(object sender, EventArgs e)
        {
            // The 选中 column exists only after the first list has been bound.
            if (dgv_Goods.Columns.Contains("选中"))
            {
                dgv_Goods.Columns["选中"].Visible = chk_商品多选.Checked;
            }
        }
        #endregion

        #region 界面
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_Goods;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.TextBox txt_编码;
        private System.Windows.Forms.Button btn_查询;
        private System.Windows.Forms.CheckBox chk_商品多选;
        private System.Windows.Forms.Label lb_仓库;
        private System.Windows.Forms.Label lb_商品行数;
        private System.Windows.Forms.Label lb_Msg;
        private GoodsTree Tree_Goods;
        private System.Windows.Forms.DataGridView dgv_Goods;
        private System.Windows.Forms.DataGridView dgv_NowLib;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok's DialogResult is None, so the window closes only where btn_Ok_Click sets OK
        /// after its checks. The fill-docked goods list is added first, so the tree, batch grid and
        /// top bar take their edges and the list fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Goods = new System.Windows.Forms.Panel();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.txt_编码 = new System.Windows.Forms.TextBox();
            this.btn_查询 = new System.Windows.Forms.Button();
            this.chk_商品多选 = new System.Windows.Forms.CheckBox();
            this.lb_仓库 = new System.Windows.Forms.Label();
            this.lb_商品行数 = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.Tree_Goods = new GoodsTree(this.components);
            this.dgv_Goods = new System.Windows.Forms.DataGridView();
            this.dgv_NowLib = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Top: 查找框、查询按钮、多选、仓库
            // 
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Height = 34;
            this.panel_Top.Name = "panel_Top";
            this.txt_编码.Location = new System.Drawing.Point(8, 6);
            this.txt_编码.Size = new System.Drawing.Size(220, 23);
            this.txt_编码.MaxLength = 50;
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            this.txt_编码.TextChanged += new System.EventHandler(this.txt_编码_TextChanged);
            this.btn_查询.Location = new System.Drawing.Point(234, 5);
            this.btn_查询.Size = new System.Drawing.Size(60, 25);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.chk_商品多选.AutoSize = true;
            this.chk_商品多选.Location = new System.Drawing.Point(304, 8);
            this.chk_商品多选.Name = "chk_商品多选";
            this.chk_商品多选.Text = "多选";
            this.chk_商品多选.Visible = false;
            this.chk_商品多选.CheckedChanged += new System.EventHandler(this.chk_商品多选_CheckedChanged);
            this.lb_仓库.AutoSize = true;
            this.lb_仓库.Location = new System.Drawing.Point(370, 9);
            this.lb_仓库.Name = "lb_仓库";
            this.lb_商品行数.AutoSize = true;
            this.lb_商品行数.Location = new System.Drawing.Point(560, 9);
            this.lb_商品行数.Name = "lb_商品行数";
            this.lb_商品行数.Text = "行数：0";
            this.panel_Top.Controls.Add(this.txt_编码);
            this.panel_Top.Controls.Add(this.btn_查询);
            this.panel_Top.Controls.Add(this.chk_商品多选);
            this.panel_Top.Controls.Add(this.lb_仓库);
            this.panel_Top.Controls.Add(this.lb_商品行数);
            // 
            // Tree_Goods: 左边商品分类树
            // 
            this.Tree_Goods.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods.Width = 180;
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.HideSelection = false;
            this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            // 
            // dgv_NowLib: 下边当前商品的库存批次
            // 
            this.dgv_NowLib.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_NowLib.Height = 120;
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.ReadOnly = true;
            this.dgv_NowLib.MultiSelect = false;
            this.dgv_NowLib.RowHeadersVisible = false;
            this.dgv_NowLib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgv_Goods: 商品列表
            // 
            this.dgv_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Goods.Name = "dgv_Goods";
            this.dgv_Goods.AllowUserToAddRows = false;
            this.dgv_Goods.AllowUserToDeleteRows = false;
            this.dgv_Goods.MultiSelect = false;
            this.dgv_Goods.RowHeadersVisible = false;
            this.dgv_Goods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Goods.CurrentCellChanged += new System.EventHandler(this.dgv_Goods_CurrentCellChanged);
            this.dgv_Goods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellDoubleClick);
            this.dgv_Goods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Goods_KeyDown);
            // 
            // panel_Goods
            // 
            this.panel_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Goods.Name = "panel_Goods";
            this.panel_Goods.Controls.Add(this.dgv_Goods);
            this.panel_Goods.Controls.Add(this.dgv_NowLib);
            this.panel_Goods.Controls.Add(this.Tree_Goods);
            this.panel_Goods.Controls.Add(this.panel_Top);
            // 
            // lb_Msg
            // 
            this.lb_Msg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_Msg.Height = 20;
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Goods);
            this.panel_Main.Controls.Add(this.lb_Msg);
            this.panel_Goods.BringToFront();
            // 
            // FrmD_SelectGoodsX
            // 
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Name = "FrmD_SelectGoodsX";
            this.Text = "选择商品";
            this.lb_Caption.Text = "选择商品";
            this.VisibleChanged += new System.EventHandler(this.FrmD_SelectGoodsX_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
