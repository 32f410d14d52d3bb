/*
 * Lets the user pick a source and a destination warehouse for a transfer, either from two combo
 * boxes or by clicking tiles in a list view. Load fills the tile icons and items, then copies any
 * existing combo selections into _oLibFrom and _oLibTo. The combo handlers and the mouse-up
 * handler keep those two fields current. OK checks them and closes with DialogResult.OK, so the
 * caller reads both public fields afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 调仓
    /// </summary>
    public partial class FrmD_ChooseLibTo : FrmBaseDialog
    {
        /// <summary>
        /// Source warehouse, read by the caller after OK. It stays null until a combo or tile
        /// selection sets it.
        /// </summary>
        public o_Lib _oLibFrom;
        public o_Lib _oLibTo;

        /// <summary>
        /// 调仓
        /// </summary>
        public FrmD_ChooseLibTo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void FrmD_ChooseLibTo_Load(object sender, EventArgs e)
        {
            this.InitImageListMain();
            this.InitList();//构造仓库列表
            // Empty text means nothing is selected, so SelectedValue is read only when a selection
            // exists.
            if (cb_调出仓库.Text.Trim() != "")
            {
                _oLibFrom = Parameters.biz_Lib.Query_oByID(cb_调出仓库.SelectedValue.ToString());//重置调出仓库
            }
            if (cb_调入仓库.Text.Trim() != "")
            {
                _oLibTo = Parameters.biz_Lib.Query_oByID(cb_调入仓库.SelectedValue.ToString());//重置调入仓库
            }
            cb_调出仓库.Select();
        }

        /// <summary>
        /// 初始化列表图标
        /// </summary>
        private void InitImageListMain()
        {
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            // Registers six icons under the keys "仓库1" to "仓库6". Tiles find their icon through
            // ImageKey, so a 图片编号 outside these keys shows no image.
            for (int i = 1; i <= 6; i++)
            {
                Image img = CommonBiz.GetImageResource("仓库" + i);
                imageListMain.Images.Add("仓库" + i, img);
            }
        }

        /// <summary>
        /// 构造仓库列表
        /// </summary>
        private void InitList()
        {
            listView_Lib.Items.Clear();
            // An empty condition queries every warehouse. A null result or an empty array leaves
            // the list with no items.
            var os_lib = Parameters.biz_Lib.Query_osByCond("");
            if (os_lib == null || os_lib.objs == null || os_lib.objs.Length < 1)
            {
                return;
            }
            foreach (var item in os_lib.objs)
            {
                string[] arrs = new string[1];
                arrs[0] = item.仓库名称;
                var lst = new ListViewItem(arrs);
                lst.Tag = item.仓库ID;
                lst.ImageKey = item.图片编号;
                // Every tile goes into the single group created in the designer.
                lst.Group = listView_Lib.Groups[0];
                listView_Lib.Items.Add(lst);
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The checks run in order: both warehouses chosen, then distinct IDs, then the
            // chain-store limit.
            if (_oLibFrom == null || _oLibTo == null)
            {
                MessageBox.Show("请指定仓库");
                return;
            }
            if (_oLibFrom.仓库ID == _oLibTo.仓库ID)
            {
                MessageBox.Show("调出仓库与调入仓库不能相同", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The limit applies only when all three hold: not an Access database, LimitLibID above
            // zero, and chain mode on. For example, with LimitLibID 3, a source of 5 is rejected
            // and a source of 3 passes.
            if (!global_Set.isAccessDatabase && global_Set.LimitLibID > 0 && global_Set.is_连锁模式)
            {
                if (_oLibFrom.仓库ID != global_Set.LimitLibID)
                {
                    MessageBox.Show("当前商品仅限于指定仓库,不允许调出");
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 输入变更
        /// </summary>
        private void cb_调出仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears any earlier message before the new selection is stored.
            lb_ErrMsg.Text = "";//消除错误提示
            if (cb_调出仓库.Text.Trim() != "")
            {
                this._oLibFrom = Parameters.biz_Lib.Query_oByID(cb_调出仓库.SelectedValue.ToString());
            };
        }

        /// <summary>
        /// 输入变更
        /// </summary>
        private void cb_调入仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_ErrMsg.Text = "";//消除错误提示
            if (cb_调入仓库.Text.Trim() != "")
            {
                this._oLibTo = Parameters.biz_Lib.Query_oByID(cb_调入仓库.SelectedValue.ToString());
            };
        }

        /// <summary>
        /// 列表项目拖曳启动事件
        /// </summary>
        private void listView_Lib_ItemDrag(object sender, ItemDragEventArgs e)
        {
            //启动拖曳事件
            if (e.Button == MouseButtons.Left) {
                var item = e.Item as ListViewItem;
                object o = item.Tag;
                // A drag starts only for a left-button drag on an item whose Tag is not null and
                // whose ID still resolves to a warehouse.
                if (o != null) {
                    if (Parameters.biz_Lib.Query_oByID(o.ToString()) != null) {
                        this.DoDragDrop(e.Item, DragDropEffects.All);
                    }
                }
            }
        }

        /// <summary>
        /// 项目单击
        /// </summary>
        private void listView_Lib_MouseUp(object sender, MouseEventArgs e)
        {
            lb_ErrMsg.Text = "";
            var sender1 = (ListView)sender;
            // The focused item supplies the source warehouse and the item under the pointer
            // supplies the destination. A single click on one icon sets only the destination and
            // keeps the source already chosen.
            var item1 = sender1.FocusedItem;
            if (item1 != null && item1 != this.listView_Lib.GetItemAt(e.X, e.Y))
            {
                this._oLibFrom = Parameters.biz_Lib.Query_oByID((item1.Tag.ToString()));
                // Setting SelectedValue can raise the combo's SelectedIndexChanged handler, which
                // looks up the same warehouse again and clears lb_ErrMsg.
                this.cb_调出仓库.SelectedValue = this._oLibFrom.仓库ID;
            }
            //选定项目所指定的仓库
            var item = this.listView_Lib.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                this._oLibTo = Parameters.biz_Lib.Query_oByID(item.Tag.ToString());
                this.cb_调入仓库.SelectedValue = this._oLibTo.仓库ID;
            }
            // Every mouse-up runs the OK validation, including a click on empty space. If either
            // warehouse is still unset, the "请指定仓库" message appears.
            btn_Ok.PerformClick();
        }

        /// <summary>
        /// 进入拖曳事件
        /// </summary>
        private void listView_Lib_DragEnter(object sender, DragEventArgs e)
        {
            // Only data offered under the format name "Parameters.o_Lib" is accepted as a move.
            // Anything else gets None.
            if (e.Data.GetDataPresent("Parameters.o_Lib"))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

    }
}
