/*
 * Drives the goods-selection dialog: query-mode settings, what the Enter key does, expiry
 * colouring of stock rows, and a multi-select list of goods kept in _os_Goods多选. Ticking a row in
 * dgv_Goods adds or removes its goods in that list through dgv_Goods_CellValueChanged, and the
 * multi-select button always shows the list's count. When code writes the tick column itself, it
 * sets _is停用添加多选商品 around the write so that handler ignores the change. The removal dialog and the
 * re-tick routine both follow this pattern.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
       private void btn_设置_Click(object sender, EventArgs e)
        {
            FrmD_设置查询方式 _d = new FrmD_设置查询方式();
            // Any result other than OK leaves the query mode, style and list untouched.
            if (_d.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // The code radio button is forced on and relabelled with the mode chosen in the
            // dialog.
            rb_按编码.Checked = true;
            rb_按编码.Text = _d._str_查询模式 + "查询";

            // Keyword highlighting is attached to dgv_Goods only when the stored setting equals
            // "启用红色匹配渲染".
            this.is_商品选择窗口启用红色匹配渲染 = CommonFunction.Query_某项设置("是", "否", "否", "启用红色匹配渲染") == "启用红色匹配渲染";
            if (is_商品选择窗口启用红色匹配渲染)
            {
                CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
            }
            // The style is stored before the refresh so the reloaded list uses the new query
            // style.
            _queryStyle = _d._queryStyle;

            Refresh_商品资料列表();
        }
       private void Click_KeyEnter(KeyEnterNumber Number)
        {
            // With query style 1, the first Enter only refreshes and arms the next Enter to
            // select, so a second press picks the goods.
            if (Number == KeyEnterNumber.Refresh && _queryStyle == 1)
            {
                Refresh_商品资料列表();
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
                return;
            }
            // Batch add applies only when its checkbox is both visible and ticked; otherwise Enter
            // acts like the OK button.
            if (chk_批量添加商品.Checked && chk_批量添加商品.Visible)
            {
                Begin_批量添加商品();
            }
            else
            {
                btn_Ok.PerformClick();
            }
        }
       private void dgv_NowLib_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (dgv_NowLib.Rows[e.RowIndex] == null)
            {
                return;
            }
            object _value = dgv_NowLib.Rows[e.RowIndex].Cells["有效期"].Value;
            if (_value == null)
            {
                return;
            }
            // Convert.ToDateTime throws if the cell text is not a date; MinValue is treated as "no
            // expiry".
            DateTime _date = Convert.ToDateTime(_value.ToString());
            if (_date == DateTime.MinValue)
            {
                return;
            }
            DataGridViewCellStyle _style = dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle;
            // Past dates turn white; dates from today through today plus is改订停机 days turn orange,
            // e.g. a value of 30 colours expiries from today to 30 days ahead. Later dates keep
            // the row's existing style.
            if (_date < System.DateTime.Now.Date)
            {
                _style.BackColor = Color.White;
                _style.SelectionBackColor = Color.White;
            }
            else if (_date >= System.DateTime.Now.Date && _date <= System.DateTime.Now.Date.AddDays(SystemConfig._commonConfig.is改订停机))
            {
                _style.BackColor = Color.FromArgb(255, 128, 0);
                _style.SelectionBackColor = Color.FromArgb(255, 128, 0);
            }
        }
       /// <summary>
       /// Handlers are stored in y and updated lock-free: each pass combines or removes against a
       /// snapshot, and CompareExchange installs the result only if y still equals that snapshot,
       /// otherwise the loop retries with the newer value.
       /// </summary>
       public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add
            {
                BoiledEventHandler _handler = y;
                BoiledEventHandler _valueToCompare;
                do
                {
                    _valueToCompare = _handler;
                    _handler = Interlocked.CompareExchange<BoiledEventHandler>(ref y, _valueToCompare + value, _valueToCompare);
                }
                while (_handler != _valueToCompare);
            }
            remove
            {
                BoiledEventHandler _handler = y;
                BoiledEventHandler _valueToCompare;
                do
                {
                    _valueToCompare = _handler;
                    _handler = Interlocked.CompareExchange<BoiledEventHandler>(ref y, _valueToCompare - value, _valueToCompare);
                }
                while (_handler != _valueToCompare);
            }
        }
       private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The setting check and message run only when the user changed the box; the list
            // refreshes in every case.
            if (cb_数量显示类型.Focused)
            {
                if (CommonFunction.Is_某项设置("是", "否", "每页显示量", cb_数量显示类型.Text) == false)
                {
                    CommonFunction.ShowErrorMessageBox("输入仓库商品选择参数并勾选批量后才有效。");
                }
            }
            Refresh_商品资料列表();
        }
       private void MenuItem_新增商品_Click(object sender, EventArgs e)
        {
            // Only administrator roles may add goods; the list refreshes unless the input dialog
            // is cancelled.
            if (CommonFunction.Query_某项权限(SystemConfig.关联品牌管理员, "管理员,FuZhuGuanLiYuan", "Administrator,AssistantAdministrator") == false)
            {
                CommonFunction.ShowErrorMessageBox("只有管理员才能新增商品");
                return;
            }
            FrmD_InputGoods _d = new FrmD_InputGoods();
            _d._strOperatorType = "New";
            if (_d.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            else
            {
                Refresh_商品资料列表();
            }
        }
       private void chk_商品多选_CheckedChanged(object sender, EventArgs e)
        {
            // Multi-select and batch add are kept exclusive: ticking multi-select clears batch
            // add.
            dgv_Goods.Columns[o_Goods多选之一.column勾选商品].Visible = chk_商品多选.Checked;
            if (chk_商品多选.Checked)
            {
                this.chk_批量添加商品.Checked = false;
            }
        }
       private void btn_商品多选_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoods_多选商品 _d = new FrmD_SelectGoods_多选商品();
            // The dialog receives this form's list and returns the IDs to drop in _remove商品IDs.
            _d._os_Goods多选 = this._os_Goods多选;

            if (_d.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            else
            {
                for (int i = 0; i < _d._remove商品IDs.Length; i++)
                {
                    // IDs are parsed as int, so a non-numeric entry throws; every list entry with
                    // that ID is removed.
                    int _id = int.Parse(_d._remove商品IDs[i]);
                    _os_Goods多选.RemoveAll(delegate (o_Goods多选之一 _o)
                    {
                        return _o.oGoods.id == _id;
                    });
                }
                foreach (DataGridViewRow _row in dgv_Goods.Rows)
                {
                    string id = _row.Cells["ID"].Value.ToString();
                    if (_d._remove商品IDs.Contains(id) == false)
                    {
                        continue;
                    }
                    if (_row.Cells[o_Goods多选之一.column勾选商品].Value == null)
                    {
                        continue;
                    }
                    string _勾选值 = _row.Cells[o_Goods多选之一.column勾选商品].Value.ToString();
                    // A tick may read as "True" or as 1, depending on whether the user or code set
                    // it.
                    bool is已选择 = _勾选值 == "True" || _勾选值 == "1";
                    if (is已选择)
                    {
                        _is停用添加多选商品 = true;
                        // The flag suppresses dgv_Goods_CellValueChanged so unticking here does
                        // not edit the list a second time.
                        _row.Cells[o_Goods多选之一.column勾选商品].Value = 0;
                        _is停用添加多选商品 = false;
                    }
                }
                btn_商品多选.Text = _os_Goods多选.Count.ToString() + "";
            }
        }
       private void do_对当前dgv勾选_From已经多选的商品()
        {
            // Re-ticking happens only while multi-select is shown and on, e.g. after a refresh
            // reloads rows.
            if (chk_商品多选.Visible == false)
            {
                return;
            }
            if (chk_商品多选.Checked == false)
            {
                return;
            }
            foreach (DataGridViewRow _row in dgv_Goods.Rows)
            {
                int _id = int.Parse(_row.Cells["ID"].Value.ToString());
                if (_os_Goods多选.Exists(delegate (o_Goods多选之一 _o)
                {
                    return _o.oGoods.id == _id;
                }) == false)
                {
                    continue;
                }
                _is停用添加多选商品 = true;
                // The flag stops this programmatic tick from re-adding an entry already in the
                // list.
                _row.Cells[o_Goods多选之一.column勾选商品].Value = 1;
                _is停用添加多选商品 = false;
            }

        }
       private void dgv_Goods_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            const string key = o_Goods多选之一.column勾选商品;
            // Ignores ticks written by code, grids without the tick column, header rows and edits
            // to other columns.
            if (_is停用添加多选商品)
            {
                return;
            }
            DataGridViewColumn _column = dgv_Goods.Columns[key];
            if (_column == null)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex != dgv_Goods.Columns["勾选商品"].Index)
            {
                return;
            }
            DataGridViewRow _row = dgv_Goods.Rows[e.RowIndex];
            // Only the text "True" counts as ticked; a null cell value would throw here.
            bool is勾选 = _row.Cells["勾选商品"].Value.ToString() == "True";
            o_Goods多选之一 _o选择 = get_商品选择信息(_row, null, true);
            int _id = _o选择.oGoods.id;
            // An entry is added only when its ID is absent, so the list holds no duplicates;
            // unticking removes every entry with that ID.
            if (is勾选)
            {
                if (_os_Goods多选.Exists(delegate (o_Goods多选之一 _o)
                {
                    return _o.oGoods.id == _id;
                }) == false)
                {
                    _os_Goods多选.Add(_o选择);
                }
            }
            else
            {
                _os_Goods多选.RemoveAll(delegate (o_Goods多选之一 _o)
                {
                    return _o.oGoods.id == _id;
                });
            }
            btn_商品多选.Text = _os_Goods多选.Count.ToString();
        }
    }
}
