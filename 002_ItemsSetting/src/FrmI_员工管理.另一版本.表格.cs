/*
 * Shows employee records in a grid and keeps a list view of items in step with the current grid
 * row. InitWindow sets up the grid and wires two handlers: DataChanged recolours and checks the
 * list view items, and RequestData loads rows using the radio-button filter. The _IsInitOk flag
 * holds back reloads until that setup has run. The remaining overrides cover adding a row,
 * changing the current row and copying server values back into a saved row.
 */
using System;
using Common;
using System.Data;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RightManage;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        #region 初始化窗体
        public FrmI_员工管理()
        {
            InitializeComponent();

            // InitWindow is not called here; it is handed to the base frame through
            // InitWindowMethod.
            this.InitWindowMethod = this.InitWindow;
        }

        private void InitWindow()
        {
            Common.UIHelper.SetMainViewStyle(dgv_Main);

            var data = BllCommon.GetData("员工档案", SystemOption.GetData("员工档案"));
            Common.UIHelper.ConfigDataGridView(dgv_Main, data);
            this.OldToolButton = this.dgvToolButton1;

            this.IsRequestData = false;
            this.DataChanged += () => { ChangedData(); };

            this.IsRequestData = true;
            this.RequestData += () =>
            {
                var val = _GetFilter();
                return BllWebservice.Instacne.Request数据取得("员工档案", "View员工档案", val, lockKey, dgv_Main, true);
            };

            // Setting this before _ReloadData lets the first load go through, because _ReloadData
            // returns at once while the flag is false.
            _IsInitOk = true;

            _ReloadData();
        }
        #endregion

        #region 刷新
        protected override bool Readonly
        {
            set
            {
                base.Readonly = value;
                // The tool button reapplies its own read-only handling to the grid after the base
                // has taken the new value.
                dgvToolButton1.SetOldReadOnly(dgv_Main);
            }
        }
        #endregion

        #region 表格事件
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion 表格事件

        #region Toolbar
        private void ChangedData()
        {
            // All three edit buttons follow the grid's read-only state.
            bt_新增.Enabled = !dgv_Main.ReadOnly;
            bt_复制新增.Enabled = !dgv_Main.ReadOnly;
            bt_修改.Enabled = !dgv_Main.ReadOnly;

            var cur = dgv_Main.CurrentRow;
            // With no current row, the total is cleared and every list item gets the default
            // background.
            if (cur == null)
            {
                txt_合计.Text = "";
                foreach (var i in lstv_员工.Items) ((ListViewItem)i).BackColor = System.Drawing.SystemColors.Window;
                return;
            }

            // The returned sender is taken as the list view item for the current row, and
            // business, when present, as a DataTable of its 账套 rows.
            var data = Common.UIHelper.ViewObject(dgv_Main.CurrentRow, "账套ID1", "员工ID1");
            ((ListViewItem)data.sender).Checked = true;
            ((ListViewItem)data.sender).BackColor = System.Drawing.Color.Gainsboro;
            lstv_员工.EnsureVisible(((ListViewItem)data.sender).Index);
            if (data.business != null)
            {
                var dt = (DataTable)data.business;
                int count = dt.Rows.Count;

                bool isBack;
                // Each list item takes its checked state and colour from the first row whose 账套ID
                // equals the text of its first sub-item. For example, a matching row with 账套状态
                // "True" checks that item.
                for (int i = 0; i < lstv_员工.Items.Count; i++)
                {
                    isBack = true;
                    var item = ((ListViewItem)lstv_员工.Items[i]);
                    for (int j = 0; j < count; j++)
                    {
                        if (item.SubItems[0].Text == dt.Rows[j]["账套ID"].ToString())
                        {
                            item.Checked = dt.Rows[j]["账套状态"].ToString() == "True";
                            // If 账套状态 is not a ZhangtaoState name or number, the back color is left as it is.
                            try { item.BackColor = Item.账套档案_Color((ZhangtaoState)Enum.Parse(typeof(ZhangtaoState), dt.Rows[j]["账套状态"].ToString())); }
                            catch (ArgumentException) { }
                            isBack = false;
                            break;
                        }
                    }

                    // isBack still true means no row matched. Such items go back to the default
                    // background, unless the item is the current row's own item, which keeps its
                    // Gainsboro highlight.
                    if (isBack && item != ((ListViewItem)data.sender))
                        item.BackColor = System.Drawing.SystemColors.Window;
                    // The current row's own item ends up checked even when a matching row set it
                    // unchecked.
                    if (!item.Checked && item == ((ListViewItem)data.sender)) item.Checked = true;
                }
            }
            else
            {
                foreach (var i in lstv_员工.Items) ((ListViewItem)i).BackColor = System.Drawing.SystemColors.Window;
                ((ListViewItem)data.sender).BackColor = System.Drawing.Color.Gainsboro;
            }
        }

        #region 增加
        protected override void Add()
        {
            // A fixed condition replaces _GetFilter here, and the final argument is false, whereas
            // the reload calls pass true.
            this.ExucuteOneRow(BllWebservice.Instacne.Request数据取得("员工档案", "View员工档案", "WHERE 账套ID1 = 0"
                , lockKey, dgv_Main, false), true);
        }

        protected override bool Changedata()
        {
            // The method returns true when the notice is not answered Yes, and the same inversion
            // applies to the result of 修改数据.
            if (dgv_Main.CurrentRow.IsNullOrNew()) return Notice.Show("请先选中或添加一个结果!") != DialogResult.Yes;

            string[] paramstr = ExecuteSql.sql员工档案.GetDataString(dgv_Main.CurrentRow, "", new string[] { "账套ID" });
            return ItemsSetting.FrmI_员工管理.修改数据(paramstr, this.lockKey, this.dgv_Main.CurrentRow.Cells["账套ID1"].Value.ToString()) != DialogResult.Yes;
        }

        public string Insertdata(object[] paramobj)
        {
            string[] paramstr = ExecuteSql.sql员工档案.GetDataString(paramobj);
            return BllWebservice.Instacne.UpdateData_Pro("员工档案", ref paramstr, null, this.lockKey);
        }
        #endregion

        #region 刷新
        protected override void SelectCurrent()
        {
            // Only the first row for which IsLinkCode is true is selected, and its 账套名称 cell
            // becomes current.
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgv_Main.IsLinkCode(dgvr, "账套ID"))
                {
                    dgvr.Selected = true;
                    dgv_Main.CurrentCell = dgvr.Cells["账套名称"];
                    break;
                }
            }
        }
        #endregion

        protected override void SaveSucceed()
        {
            string dllname = "Csdm_员工档案";
            // The three values come from Csdm.GetInfo under the same name and are written into the
            // row that is current at that moment.
            dgv_Main.CurrentRow.Cells["账套ID"].Value = Csdm.GetInfo(dllname, "账套ID");
            dgv_Main.CurrentRow.Cells["创建时间"].Value = Csdm.GetInfo(dllname, "创建时间");
            dgv_Main.CurrentRow.Cells["创建人员"].Value = Csdm.GetInfo(dllname, "创建人员");
        }
        #endregion

        private string _GetFilter()
        {
            // The buttons are tested in order and the first checked one wins. For example, rb_库管员
            // gives "库存管理权=1", and with none checked the filter is an empty string.
            string val = "";

            if (rb_采购员.Checked)
            {
                val = "采购管理权=1";
            }
            else if (rb_库管员.Checked)
            {
                val = "库存管理权=1";
            }
            else if (rb_业务员.Checked)
            {
                val = "销售管理权=1";
            }
            else
            {
                val = "";
            }

            return val;
        }

        private void _ReloadData()
        {
            if (!_IsInitOk) return;
            BllWebservice.Instacne.Request数据取得("员工档案",
                "View员工档案", this._GetFilter(), lockKey, dgv_Main, true);
        }

        public void _SelectRow(string ID)
        {
            // The loop has no break, so the last row whose 员工ID1 matches becomes current. If
            // nothing matches, the current cell is left unchanged.
            foreach (DataGridViewRow item in dgv_Main.Rows)
            {
                if (Convert.ToString(item.Cells["员工ID1"].Value) == ID)
                {
                    dgv_Main.CurrentCell = item.Cells["员工ID1"];
                }
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The reload does nothing until InitWindow has set _IsInitOk.
            _ReloadData();
        }
    }
}
