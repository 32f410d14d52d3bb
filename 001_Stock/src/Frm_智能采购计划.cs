/*
 * Builds a purchase plan grid from data fetched through db_NowLib, and shows one item's purchase
 * price history in a second grid. Refresh_Dgv_Main assembles three condition fragments (a goods
 * category filter from GetCond, a warehouse exclusion clause and a sellable-days text), fetches
 * the plan, then hands the first table to AddRow and calls refresh_合计. get_拟采购进价和供应商 picks a price
 * and supplier for one item from a price dataset, either the newest or the lowest row. _oGoodsType
 * is the shared state read by GetCond; while it is null no category filter is produced.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Stock
{
    public partial class Frm_智能采购计划 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Starts as null in the constructor; GetCond uses it only when it is non-null and chk_商品分类
        /// is checked.
        /// </summary>
        Parameters.o_GoodsType _oGoodsType;

        private DevComponents.DotNetBar.PanelEx panel_条件;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_最低价格;
        private DevComponents.DotNetBar.ButtonX btn_最近价格;
        private Frame.MyControls.LableLine txt_商品分类;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private DevComponents.DotNetBar.PanelEx panel_采购输入区域;
        private DevComponents.DotNetBar.PanelEx panel_历史价区域;
        private Frame.DataGridViewEx dgv_单品历史采购;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label label5;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextNumBox txt_可销天数;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_可销天数;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem4;
        private System.Windows.Forms.CheckBox chk_商品分类;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_历史价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_历史价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 历史价_历史价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_历史价;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_够卖多少天;
        private DevComponents.DotNetBar.ButtonX btn_修改单价;
        private DevComponents.DotNetBar.PanelEx panel_说明;
        private DevComponents.DotNetBar.ButtonX btn_生成采购订单;
        private Frame.Check_All check_All1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Frame.TextNumBox txt_采购记录天数;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chk_排除仓库;
        private Common.MyComboBox cb_仓库;
        private DevComponents.DotNetBar.ButtonX btn_勾选同供应商商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 可销天数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拟采购金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewButtonColumn 删除;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;

        public Frm_智能采购计划()
        {
            _oGoodsType = null;

            InitializeComponent();
        }

        private void Frm_智能采购计划_Load(object sender, EventArgs e)
        {
            // Both grids are switched to editable at load so users can change cell values at
            // runtime.
            dgv_Main.ReadOnly = false;
            dgv_单品历史采购.ReadOnly = false;

            // Refresh_Dgv_Main uses txt_可销天数 only when the selected item's Value is "-1"; this
            // default selects the first entry.
            cb_可销天数.SelectedIndex = 0;

            // The date picker defaults to one month before the current time.
            dtp_日期.Value = DateTime.Now.AddMonths(-1);

            show_说明(true);
        }

        private void Frm_智能采购计划_Shown(object sender, EventArgs e)
        {
            // Places check_All1 over the grid's header area: 2 pixels right of the row headers,
            // with its bottom 1 pixel above the bottom of the column header band. For example,
            // with a header height of 30 and a checkbox height of 16, it sits 13 pixels below the
            // grid's top.
            check_All1.Location = new Point(dgv_Main.Location.X + dgv_Main.RowHeadersWidth + 2, dgv_Main.Location.Y + dgv_Main.ColumnHeadersHeight - check_All1.Height - 1);
        }

        /// <summary>
        /// Returns "" when there is no category filter; otherwise it returns "[商品分类] in " followed
        /// by the string from _oGoodsType.
        /// </summary>
        string GetCond()
        {
            string str_cmd = "";
            if (_oGoodsType == null || !chk_商品分类.Checked)
            { }
            else
            {
                str_cmd += "[商品分类] in " + _oGoodsType.GetWhereStr_ID_中含有下属只含明细的();
            }

            return str_cmd;
        }

        /// <summary>
        /// The day count, the category condition, the warehouse clause and the sellable-days text
        /// are all passed as strings to Get_智能采购计划.
        /// </summary>
        void Refresh_Dgv_Main(int days)
        {
            string str_cmd = GetCond();

            string str_仓库 = "";
            // The warehouse id is pasted in unquoted through ToString, and the clause starts with
            // " and " so that it follows an existing condition.
            if (chk_排除仓库.Checked && cb_仓库.SelectedValue != null)
            {
                str_仓库 = " and RKWHGenDetail.[仓库] != " + cb_仓库.SelectedValue.ToString(); ;
            }
            else
            {
                str_仓库 = "";
            }

            string str_可销 = "";
            // If no item is selected, the null-conditional yields null and Convert.ToString gives
            // "", so str_可销 stays empty. If the Value is "-1" and txt_可销天数 reads 15, str_可销
            // becomes "15天".
            if (Convert.ToString((cb_可销天数.SelectedItem as DevComponents.Editors.ComboItem)?.Value) == "-1")
            { 
                str_可销 = Frame.DataType.strToInt(txt_可销天数.Text).ToString() + "天";
            }
            else
            { }

            DataSet ds = new Parameters.db_NowLib().Get_智能采购计划(days.ToString(),
                            str_cmd, str_仓库, str_可销);

 

            // The grid is cleared before the null check, so a failed fetch leaves it empty. The
            // message then reads, for example, "近30天" for days = 30.
            dgv_Main.Rows.Clear();
            if (ds != null)
            {
                // Only the first table of the returned set is displayed.
                AddRow(ds.Tables[0]);
                refresh_合计();
            }
            else
            { MessageBox.Show("近" + days + "天"); }
        }

        /// <summary>
        /// Clears the grid itself, so it can be called on its own. Each cell is copied by column
        /// name, so every listed name must exist both in the table and in the grid. A null table
        /// leaves the grid empty.
        /// </summary>
        void AddRow(DataTable dt)
        {
            dgv_Main.Rows.Clear();

            int i = 0;
            if (dt != null)
            {
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    int index_row = dgv_Main.Rows.Add();

                    dgv_Main.Rows[index_row].Cells["商品ID"].Value = dt.Rows[i]["商品ID"];
                    dgv_Main.Rows[index_row].Cells["分类编号"].Value = dt.Rows[i]["分类编号"];
                    dgv_Main.Rows[index_row].Cells["品名"].Value = dt.Rows[i]["品名"];
                    dgv_Main.Rows[index_row].Cells["规格"].Value = dt.Rows[i]["规格"];
                    dgv_Main.Rows[index_row].Cells["单位"].Value = dt.Rows[i]["单位"];
 
                    dgv_Main.Rows[index_row].Cells["销售数量"].Value = dt.Rows[i]["销售数量"];
                    dgv_Main.Rows[index_row].Cells["库存数量"].Value = dt.Rows[i]["库存数量"];
                    dgv_Main.Rows[index_row].Cells["可销天数"].Value = dt.Rows[i]["可销天数"];
                    dgv_Main.Rows[index_row].Cells["拟采购数量"].Value = dt.Rows[i]["拟采购数量"];

                    dgv_Main.Rows[index_row].Cells["拟采购单价"].Value = dt.Rows[i]["拟采购单价"];
                    dgv_Main.Rows[index_row].Cells["拟采购金额"].Value = dt.Rows[i]["拟采购金额"];
                    dgv_Main.Rows[index_row].Cells["供应商"].Value = dt.Rows[i]["供应商"];

                    dgv_Main.Rows[index_row].Cells["条码"].Value = dt.Rows[i]["条码"];
                }
            }
        }

        /// <summary>
        /// The row filter concatenates str_商品ID directly, so it must be numeric text. If Type_价格
        /// matches neither option, no sort is applied and the first matching row in table order is
        /// used. When nothing matches, the method returns false and leaves both ref values
        /// unchanged.
        /// </summary>
        bool get_拟采购进价和供应商(DataSet ds_商品进价, string str_商品ID,string Type_价格, ref decimal dec_进价, ref string str_供应商)
        {
            DataView dv = new DataView(ds_商品进价.Tables[0]);
            dv.RowFilter = " ID_商品 = " + str_商品ID;

            if (Type_价格 == "最近进价")
            {
                dv.Sort = "日期 Desc";
            }
            if (Type_价格 == "最低进价")
            {
                dv.Sort = "售价 Asc";
            }

            if (dv.Count < 1)
            {
                return false;
            }

            str_供应商 = dv[0]["供应商"].ToString();
            // The price is read from the "售价" column by converting its text to decimal.
            dec_进价 = Convert.ToDecimal(dv[0]["售价"].ToString());
            return true;
        }

        /// <summary>
        /// Fetches the last day_最近N天 days of prices for one item. If the fetch returns null, the
        /// method returns before clearing, so the grid keeps its previous rows.
        /// </summary>
        private void refresh_单品历史价(int ID_商品, int day_最近N天)
        {
            int i = 0;
            DataSet ds = null;

            ds = new Parameters.db_NowLib().Get_商品进价(day_最近N天, ID_商品.ToString());
            if (ds == null)
            { return; }

            DataView dv = new DataView(ds.Tables[0]);
            // The rows are filtered again by item id and sorted newest first, so the history list
            // starts with the latest purchase.
            dv.RowFilter = " ID_商品 = " + ID_商品.ToString();
            dv.Sort = "日期 Desc";

            dgv_单品历史采购.Rows.Clear();

            for (i = 0; i < dv.Count; i++)
            {
                int index_row = dgv_单品历史采购.Rows.Add();
                dgv_单品历史采购.Rows[index_row].Cells["商品ID_历史价"].Value = ID_商品.ToString();
                dgv_单品历史采购.Rows[index_row].Cells["日期_历史价"].Value = dv[i]["日期"];
                // Converting through the text of the value turns whatever type the column holds
                // into a decimal for display.
                dgv_单品历史采购.Rows[index_row].Cells["历史价_历史价"].Value = Convert.ToDecimal(dv[i]["售价"].ToString());
                dgv_单品历史采购.Rows[index_row].Cells["供应商_历史价"].Value = dv[i]["供应商"].ToString();
            }
        }
    }
}
