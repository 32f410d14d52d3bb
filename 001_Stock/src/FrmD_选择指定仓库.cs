using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// FrmD_选择指定仓库: the warehouses a sales order is turned into a sales bill from
    /// (Mod_订单.do_从销售订单生成销售单 reads 仓库List after OK). No file of the first commit holds it;
    /// written from that caller as a plain list of the warehouses in use, each with a check box.
    /// </summary>
    public class FrmD_选择指定仓库 : Frame.FrmBaseDialog
    {
        public List<int> 仓库List = new List<int>();

        private CheckedListBox clb_仓库;

        public FrmD_选择指定仓库()
        {
            this.clb_仓库 = new CheckedListBox();
            this.clb_仓库.CheckOnClick = true;
            this.clb_仓库.Dock = DockStyle.Fill;
            this.clb_仓库.Name = "clb_仓库";
            this.panel_Main.Controls.Add(this.clb_仓库);
            this.Text = "选择仓库";
            this.Load += new EventHandler(this.FrmD_选择指定仓库_Load);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
        }

        private void FrmD_选择指定仓库_Load(object sender, EventArgs e)
        {
            os_Lib os = biz_Lib.QueryAll();
            if (os == null || os.objs == null)
                return;
            foreach (o_Lib o in os.objs)
            {
                if (o.已停用 == 1)
                    continue;
                clb_仓库.Items.Add(new Item(o));
            }
            if (clb_仓库.Items.Count == 1)
                clb_仓库.SetItemChecked(0, true);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            仓库List.Clear();
            foreach (object item in clb_仓库.CheckedItems)
                仓库List.Add(((Item)item).oLib.仓库ID);
            // No warehouse checked: the dialog stays open.
            if (仓库List.Count == 0)
                this.DialogResult = DialogResult.None;
        }

        private class Item
        {
            public readonly o_Lib oLib;
            public Item(o_Lib o) { oLib = o; }
            public override string ToString() { return oLib.仓库名称; }
        }
    }
}
