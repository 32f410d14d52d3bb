/*
 * Holds the edit dialog for a process template, which has two grids: raw materials (原料) and
 * products (产品). Load names the grid columns, sets the captions and then, for a positive
 * _Int_工艺ID, fills the name, note and 停用 flag from biz_Gongyi.Query_oByID. It fills both grids
 * from the detail rows of db_GongYi_Detail.Select_明细. The two add buttons open the goods picker
 * through Select_商品 and append a row with AddRow_商品. Only raw-material rows also get a warehouse
 * through Set_仓库. Every cell lookup uses a column name built as field plus "_原料" or "_产品", so the
 * renaming at the start of Load must run before any row is added.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// FrmD_工艺模板编辑's fields and the handlers its layout (FrmD_工艺模板编辑.Designer.cs) wires that no piece of the
    /// first commit holds: the layout declares none of its controls, and the load and "add goods" handlers
    /// are written here from the calls its proxies (FrmD_工艺模板编辑.辅助.cs) record (biz_Gongyi.Query_oByID,
    /// db_GongYi_Detail.Select_明细, the goods picker with 加工模板, biz_Lib.Query_oByID).
    /// </summary>
    public partial class FrmD_工艺模板编辑
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btn_增加原料;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_原料;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX bnt_增加产品;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_产品;
        private DevComponents.DotNetBar.ButtonX btn_设置;
        private System.Windows.Forms.Label lb_开户地点;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.CheckBox chk_停用;
        private Frame.TextNumBox txt_工艺名称;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_加工前右键菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_删除;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_设置仓库;
        /// <summary>
        /// Load copies each field name into its column's Name, so these suffixes (_原料, _产品) are the
        /// keys that AddRow_商品 and Load build cell names from.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺明细ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        /// <summary>
        /// 仓库 and 仓库ID have no suffix and exist only in dgv_原料, which is why Set_仓库 addresses them
        /// by plain name and is never called for product rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺明细ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewButtonColumn 删除_产品;
        /// <summary>"新增" (a new template, or a copy of _Int_工艺ID) or "修改" (edit _Int_工艺ID).</summary>
        public string _str_新增或修改 = "新增";
        /// <summary>
        /// A value below 1 means there is no stored template to read, and Load returns right after
        /// setting the captions.
        /// </summary>
        public int _Int_工艺ID = 0;
        /// <summary>Set when the template was deleted while the dialog was open (nothing in the dialog deletes one).</summary>
        public bool _bl_删除 = false;
        /// <summary>
        /// Stays null for a new template or when the lookup in Load finds nothing.
        /// </summary>
        Parameters.o_Gongyi _oGongyi = null;

        private void ShowMsg(string msg)
        {
            new Frame.FrmD_CommonDialog().ShowMsg(msg);
        }

        private void FrmD_工艺模板编辑_Load(object sender, EventArgs e)
        {
            // The layout leaves the columns unnamed and the captions empty; the code finds the columns by
            // their field names, and the captions are the names' words (品名_原料 -> 品名).
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                // Only columns whose Name is still empty are renamed. For example, 品名_原料 gets Name
                // "品名_原料" and header "品名", while 仓库ID has no underscore and keeps "仓库ID" as its
                // header.
                if (f.GetValue(this) is DataGridViewColumn col && col.Name == "")
                {
                    col.Name = f.Name;
                    col.HeaderText = f.Name.Split('_')[0];
                }
            }
            // The delete column uses its column text for every button, so this one assignment
            // labels the button on each product row.
            删除_产品.Text = "删除";
            btn_增加原料.Text = "增加原料";
            bnt_增加产品.Text = "增加产品";
            btn_设置.Text = "设置";
            ToolStripMenuItem_删除.Text = "删除";
            ToolStripMenuItem_设置仓库.Text = "设置仓库";
            label1.Text = "工艺名称";
            lb_开户地点.Text = "备注";
            chk_停用.Text = "停用";
            labelX5.Text = "原料";
            labelX7.Text = "产品";
            if (_Int_工艺ID < 1)
                return;
            _oGongyi = biz_Gongyi.Query_oByID(_Int_工艺ID.ToString());
            if (_oGongyi == null)
            {
                // After this message the grids stay empty and the dialog stays open.
                ShowMsg("工艺模板不存在！");
                return;
            }
            txt_工艺名称.Text = _oGongyi.工艺名称;
            txt_备注.Text = _oGongyi.备注;
            // The box is ticked only when the stored value is exactly "是".
            chk_停用.Checked = _oGongyi.是否停用 == "是";
            DataSet ds = new db_GongYi_Detail().Select_明细(_Int_工艺ID.ToString());
            // A null result leaves both grids empty, but the header fields above stay filled.
            if (ds == null)
                return;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Rows whose value is not "原料" go to dgv_产品. The value also becomes the cell-name
                // suffix, so it has to match one of the two column suffixes.
                string str_原料或产品 = dr["原料或产品"].ToString();
                DataGridViewRow row = AddRow_商品(str_原料或产品 == "原料" ? dgv_原料 : dgv_产品, str_原料或产品,
                    Frame.DataType.int_from_obj(dr["商品ID"]), dr["品名"], dr["规格"], dr["单位"], dr["品牌"]);
                // These three cells are set here because AddRow_商品 fills only the goods fields.
                row.Cells["工艺明细ID_" + str_原料或产品].Value = dr["工艺明细ID"];
                row.Cells["工艺ID_" + str_原料或产品].Value = dr["工艺ID"];
                row.Cells["数量_" + str_原料或产品].Value = dr["数量"];
                // The stored warehouse ID is resolved again to get its name, so the grid shows the
                // current 仓库名称.
                if (str_原料或产品 == "原料")
                    Set_仓库(row, Frame.DataType.int_from_obj(dr["仓库ID"]));
            }
        }

        private void FrmD_工艺模板编辑_Shown(object sender, EventArgs e)
        {
            txt_工艺名称.Focus();
        }

        private void btn_选择原料_Click(object sender, EventArgs e)
        {
            Parameters.o_NowLib oNowLib;
            // Returns null when the picker is closed without OK, and then no row is added.
            o_Goods oGoods = Select_商品(out oNowLib);
            if (oGoods == null)
                return;
            DataGridViewRow row = AddRow_商品(dgv_原料, "原料", oGoods.商品ID, oGoods.品名, oGoods.规格, oGoods.单位, oGoods.品牌);
            // The warehouse is filled only when the picker returned a stock record; otherwise the
            // row's 仓库 cells stay empty.
            if (oNowLib != null)
                Set_仓库(row, oNowLib.仓库ID);
        }

        private void bnt_增加产品_Click(object sender, EventArgs e)
        {
            Parameters.o_NowLib oNowLib;
            o_Goods oGoods = Select_商品(out oNowLib);
            // Product rows take no warehouse, so the returned oNowLib is not used.
            if (oGoods != null)
                AddRow_商品(dgv_产品, "产品", oGoods.商品ID, oGoods.品名, oGoods.规格, oGoods.单位, oGoods.品牌);
        }

        /// <summary>The goods picked in the goods window opened for 加工模板; null when none is picked.</summary>
        private o_Goods Select_商品(out Parameters.o_NowLib oNowLib)
        {
            // The out value has to be assigned before the early null return on cancel.
            oNowLib = null;
            Common.FrmD_SelectGoodsX frm = Common.CommonBiz.GetWindows_SelectGoods();
            frm.set_窗口功能类型(Common.enum_选择商品类型.加工模板, false);
            if (frm.ShowDialog() != DialogResult.OK)
                return null;
            // The goods and stock record are read from the picker only after it has closed with
            // OK.
            oNowLib = frm._oNowLib;
            return frm._oGoods;
        }

        private DataGridViewRow AddRow_商品(DataGridView dgv, string str_原料或产品, int int_商品ID, object 品名, object 规格, object 单位, object 品牌)
        {
            // Rows.Add() appends an empty row and returns its index, so the new row is always
            // last.
            DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
            row.Cells["商品ID_" + str_原料或产品].Value = int_商品ID;
            row.Cells["品名_" + str_原料或产品].Value = 品名;
            row.Cells["规格_" + str_原料或产品].Value = 规格;
            row.Cells["单位_" + str_原料或产品].Value = 单位;
            row.Cells["品牌_" + str_原料或产品].Value = 品牌;
            return row;
        }

        /// <summary>
        /// Shared by Load and the raw-material add button. The row must come from dgv_原料, the only
        /// grid with 仓库 and 仓库ID cells.
        /// </summary>
        private void Set_仓库(DataGridViewRow row, int int_仓库ID)
        {
            o_Lib oLib = biz_Lib.Query_oByID(int_仓库ID.ToString());
            // When the ID matches no warehouse, the row keeps whatever its warehouse cells already
            // held, which is empty for a new row.
            if (oLib == null)
                return;
            row.Cells["仓库ID"].Value = oLib.仓库ID;
            row.Cells["仓库"].Value = oLib.仓库名称;
        }
    }
}
