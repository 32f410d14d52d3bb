using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        public Frm_默认进价管理()
        {
            InitializeComponent();
        }

        private void Frm_售价管理_Load(object sender, EventArgs e)
        {
            this.dgv_售价.AllowUserToAddRows = false;

            if (db_Config.售价商品类型权限 == "生鲜水果,熟食,食品,非食品,熟食中餐,一次性商品")
            {
                this.dgv_售价.Columns.Remove("批发价");
                this.dgv_售价.Columns.Remove("列名2");
                this.dgv_售价.Columns.Remove("列名3");
            }

            if (db_Config.售价商品类型权限 == "食品,非食品,散装超市商品,内购商品,吧台商品,吧台台费,吧台酒水,吧台特色菜,熟食中餐")
            {
                this.dgv_售价.Columns.Remove("资金价");
            }

            this.cb_是否特价.SetText("全部");
            this.Tree_售价.InitTypeAll();
            this.Query_查询.Init();

            Refresh_dgv();
        }

        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            this.txt_品名.InputFocus();
        }

        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isDgv_数据修改了())
            {
                if (MessageBox.Show("数据修改了还没有保存，退出吗?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.btn_保存售价.Click_Nobeep();
                }
            }
        }

        bool isDgv_数据修改了()
        {
            bool is修改 = false;

            if (_dt_售价 == null)
            {
                return false;
            }

            foreach (DataGridViewRow dr in this.dgv_售价.Rows)
            {
                if (dr.Cells["序号"].Value.ParseTo_Str() == "")
                {
                    is修改 = true;
                    break;
                }
            }

            return is修改;
        }

        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            int col_index;

            if (e.KeyData != Keys.Return)
            {
                return;
            }

            if (this.dgv_售价.CurrentCell == null)
            {
                return;
            }

            col_index = this.dgv_售价.CurrentCell.ColumnIndex;
            if (col_index >= this.dgv_售价.Columns.Count - 2)
            {
                return;
            }

            col_index++;
            this.dgv_售价.CurrentCell = this.dgv_售价.CurrentRow.Cells[col_index];
            e.SuppressKeyPress = true;
        }

        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_dgv();
        }

        void Refresh_dgv()
        {
            string str_sql;
            Parameters.o_GoodsType gt;

            if (this.isDgv_数据修改了())
            {
                if (MessageBox.Show("数据修改了还没有保存，退出吗?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.btn_保存售价.Click_Nobeep();
                }
            }

            str_sql = @"select * FROM {view_Goods_基本资料}";

            if (this.Tree_售价.SelectedNode != null
                && this.Tree_售价.SelectedNode.Level != 0
                && this.Tree_售价.SelectedNode.Tag != null)
            {
                gt = (Parameters.o_GoodsType)this.Tree_售价.SelectedNode.Tag;
                if (gt.ID > 0)
                {
                    str_sql += " and 类型编码 like '" + gt.编码 + "%'";
                }
            }

            if (this.txt_品名.Text.Trim() != "")
            {
                str_sql = str_sql + " and (商品名称 like '%" + this.txt_品名.Text.Trim().Replace("'", "''")
                    + "%' or 拼音码 like '%" + this.txt_品名.Text.Trim().Replace("'", "''") + "%')";
            }

            if (this.txt_条码.Text.Trim() != "")
            {
                str_sql += " and " + db_Goods.GetBarCodeWhere(this.txt_条码.Text);
            }

            if (this.cb_是否特价.Text == "是")
            {
                str_sql += " and 是否特价='是'";
            }

            if (this.cb_是否特价.Text == "否")
            {
                str_sql += " and 是否特价='否'";
            }

            str_sql += " and " + this.Query_查询.WhereSql;

            str_sql += @" Order By id ";

            var ds = new db_Goods().Select(str_sql);
            if (ds == null)
            {
                _dt_售价 = null;
            }
            else
            {
                this._dt_售价 = ds.Tables[0];
            }

            if (_dt_售价 == null)
            {
                this.dgv_售价.InitDgvDataSource(null);
                this.txt_合计售价.SetText("");
                return;
            }

            this.dgv_售价.InitDgvDataSource(this._dt_售价);
            this.txt_合计售价.SetText("合计售价：" + this._dt_售价.Rows.Count.ToString());
        }

        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            if (this.dgv_售价.Rows.Count < 1)
            {
                return;
            }

            if (isDgv_数据修改了() == false)
            {
                MessageBox.Show("没有修改的数据", "提示");
                return;
            }

            Parameters.o_Goods og = null;
            int i_id;
            foreach (DataGridViewRow dr in this.dgv_售价.Rows)
            {
                if (dr.Cells["序号"].Value.ParseTo_Str() != "")
                {
                    continue;
                }

                i_id = int.Parse(dr.Cells["ID"].Value.ToString());
                if (i_id < 1)
                {
                    continue;
                }

                og = db_Goods.Fill_Goods_model(i_id.ToString());
                if (og == null)
                {
                    continue;
                }

                og.商品名称 = Convert.ToString(dr.Cells["商品名称"].Value);

                if (db_Goods.Update(og, "商品名称"))
                {
                    continue;
                }

                ShowFormErr("保存失败：" + i_id.ToString());
            }

            MessageBox.Show("保存完成");

            this._dt_售价 = null;
            this.Refresh_dgv();
        }

        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ShowFormErr("存在重复数据");

            if (dgv_售价.EditingControl != null)
            {
                dgv_售价.EditingControl.SetText("");
            }

            dgv_售价.InputFocus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_售价.Columns[e.ColumnIndex].Name == "商品名称")
            {
                this.dgv_售价.Rows[e.RowIndex].Cells["序号"].Value = "";
            }
        }

        bool is选择记录()
        {
            foreach (DataGridViewRow item in this.dgv_售价.Rows)
            {
                if (item.Cells["是否选择"].Value == null)
                {
                    continue;
                }

                if (item.Cells["是否选择"].Value.ToString() == "True")
                {
                    continue;
                }

                return true;
            }

            return false;
        }


    }
}
