/*
 * Runs a goods maintenance window: a type tree filters a grid of goods, and buttons add, copy,
 * edit and delete a goods record. The edit and copy paths reload the record from the Goods table
 * by the ID in the grid row, pass it to a FrmD_InputGoods dialog and refresh the grid unless the
 * dialog is cancelled. Delete first checks sysdefine for uses of the goods name, then asks for
 * confirmation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

using DevComponents.DotNetBar;
using Frame;
using Common;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        public Frm_Goods()
        {
            InitializeComponent();
            // Right-clicking the grid opens the same function menu whose items Load hides or
            // removes per software version.
            this.dgv_Main.ContextMenuStrip = Menu_功能;
        }

        private void FrmQ_Goods_Load(object sender, EventArgs e)
        {
        	// The picture form is owned by this window and kept off the taskbar, and its group
        	// name is this form's full type name.
        	_FrmD_商品图片 = new Common.FrmD_商品图片();
        	this.AddOwnedForm(_FrmD_商品图片);
            _FrmD_商品图片._groupName = this.GetType().FullName;
            _FrmD_商品图片.ShowInTaskbar = false;
            Query_商品.refresh_Dgv所有列();
            if (global_Set.en_版本名称 == en_软件版本.药业) {
                MenuItem_显示图片.Visible = false;
            }

        	setControl();
        	
        	// The batch barcode item is kept only for the 药业 and 通用 versions; every other version
        	// loses it from the menu.
        	if (global_Set.en_版本名称 != en_软件版本.药业 && global_Set.en_版本名称 != en_软件版本.通用) {
        		Menu_功能.Items.Remove(批量条码生成ToolStripMenuItem);
        	}
        }

        public void setControl()
        {
            // Which columns are hidden depends on the database name and on dgvToolButton1.is_保存.
            // The grid has no unbox-quantity, scanning or supplier column, so only the ID column is hidden.
            if ("CJYYGL" == global_Set.sIniDataBase)
            {
                //诊疗项目
                if (dgvToolButton1.is_保存 == false)
                {
                }
            }
            else
            {
                if (dgvToolButton1.is_保存 == false)
                {
                    this.dgv_Main.Columns[((int)enum_Goods.ID)].Visible = false;
                }
            }
        }
        private void Frm_Goods_Shown(object sender, EventArgs e)
        {
            // Columns must not be generated from the data source, because the code addresses cells
            // by the enum_Goods ordinal positions of the designer columns.
            dgv_Main.AutoGenerateColumns = false;
            GoodsTypeTree.Refresh_Tree();
            cb_数量显示类型.SelectedIndex = 0;
            // The loaded flag and the 非停用 filter are set before the first RefreshData call, so the
            // first load lists non-disabled goods.
            isloaded = true;
            _enum_特定商品类型 = enum_特定商品.非停用;
            btn_特定商品.Text = "非停用";
            RefreshData();
        }
        
        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void btn_新增_Click(object sender, System.EventArgs e)
        {
            Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }
        
        /// <summary>
        /// IsCopyNew chooses the source of the dialog's starting data: true copies the grid's
        /// current row, false starts empty and takes the goods type from the tree selection.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            if (IsCopyNew)
            {
                if (dgv_Main.RowCount < 1)
                    return;
                if (dgv_Main.CurrentRow == null)
                    return;

                // The ID is read from the grid but the record is reloaded from the database, so a
                // row deleted since the grid was filled is reported instead of copied.
                string strID = dgv_Main.CurrentRow.Cells[(int)enum_Goods.ID].Value.ToString();
                _商品ID = int.Parse(strID);

                Parameters.o_Goods oGoods = (o_Goods)sql_对象获取("TOP 1 * FROM [Goods] WITH(NOLOCK) WHERE [ID] = " + _商品ID + "");
                if (oGoods == null)
                {
                    MessageBox.Show("该商品已被删除");
                    return;
                }
                // The copy starts with 商品ID cleared to 0 while every other field is carried
                // over from the source record.
                oGoods.商品ID = 0;

                FrmD_InputGoods frmNew = new FrmD_InputGoods();
                frmNew._strOperatorType = "新增";

                frmNew._oGoods = oGoods;
                frmNew._GoodsTypeName = dgv_Main.CurrentRow.Cells[(int)enum_Goods.GoodsTypeName].Value.ToString();
                frmNew._GoodsTypeNumber = dgv_Main.CurrentRow.Cells[(int)enum_Goods.GoodsTypeNumber].Value.ToString();
                // Cancelling returns before RefreshData, so the grid reloads only when the dialog
                // is confirmed.
                if (frmNew.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                FrmD_InputGoods frmAdd = new FrmD_InputGoods();
                frmAdd._strOperatorType = "新增";
                frmAdd._oGoods = null;
                if (GoodsTypeTree.SelectedNode != null)
                {
                    // Only nodes at level 1 or deeper carry an o_GoodsType in Tag; a level-0 root
                    // node leaves the type name and number unset.
                    if (GoodsTypeTree.SelectedNode.Level >= 1)
                    {
                        frmAdd._GoodsTypeNumber = ((o_GoodsType)GoodsTypeTree.SelectedNode.Tag).分类编号;
                        frmAdd._GoodsTypeName = GoodsTypeTree.SelectedNode.Text;
                    }
                }

                if (frmAdd.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }

            RefreshData();

        }

 

        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
           
        }
        /// <summary>
        /// 修改方法
        /// </summary>
        private void Modification()
        {
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            // Unlike delete, editing uses the current row rather than the first selected row, and
            // parses the ID with int.Parse.
            string strID = dgv_Main.CurrentRow.Cells[(int)enum_Goods.ID].Value .ToString();
            _商品ID = int.Parse(strID);
                Parameters.o_Goods oGoods = (o_Goods)sql_对象获取("TOP 1 * FROM [Goods] WITH(NOLOCK) WHERE [ID] = " + _商品ID + "");

                if (oGoods == null)
                {
                    MessageBox.Show("该商品已被删除");
                    return;
                }
                FrmD_InputGoods frmMod = new FrmD_InputGoods();
                frmMod._oGoods = oGoods;
                frmMod._strOperatorType = "修改";
                frmMod._GoodsTypeName = dgv_Main.CurrentRow.Cells[(int)enum_Goods.GoodsTypeName].Value.ToString();
                frmMod._GoodsTypeNumber = dgv_Main.CurrentRow.Cells[(int)enum_Goods.GoodsTypeNumber].Value.ToString();
                if (frmMod.ShowDialog() == DialogResult.Cancel)
                {                    
                    return;
                }
             RefreshData();

        }

        /// <summary>
        /// The first row of "select " + the given text, as a goods record; no row gives null.
        /// </summary>
        private static object sql_对象获取(string sql)
        {
            os_Goods os = new os_Goods();
            return os.Mapping(Frame.Database.base_db.dbFunction.GetDataSet("select " + sql)) ? os.objs[0] : null;
        }

        /// <summary>
        /// The first column of the first row the query returns, as text; no row gives the default.
        /// </summary>
        private static object SetThis(string sql, string strDefault)
        {
            System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            return ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 ? strDefault : Convert.ToString(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Returns an empty string on success and a message on failure; callers test the result
        /// against "" rather than a bool.
        /// </summary>
        private static object sql_DeleteOneData(string strID) { return biz_Goods.Delete(strID) ? "" : "删除失败"; }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            string sValue = null;
            Parameters.o_Goods oGoods = null;
            
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // Delete acts on the first selected row, not the current row, and quietly stops when
            // the ID cell is not an integer.
            string strID = dgv_Main.SelectedRows[0].Cells[(int)enum_Goods.ID].Value.ToString();
            int goodsID;
            if (!int.TryParse(strID, out goodsID))
            {
                return;
            }
            oGoods = (o_Goods)sql_对象获取("TOP 1 * FROM [Goods] WITH(NOLOCK) WHERE [ID] = " + goodsID + "");

            if (oGoods != null)
            {
            	//判断该商品是否被调用
            	
                string sid = (string)(SetThis( "select  top 1  * from sysdefine WITH(NOLOCK) where ParamType in('病症诊从','药案录入名称')  AND ParamCode ='" + (oGoods.品名 ?? "").Replace("'", "''") + "' ",""));

                // SetThis returns the "" default when no sysdefine row matches, so any other value
                // means the name is in use under one of the two ParamTypes.
                if (sid != "")
                {
                    MessageBox.Show("商品:" +oGoods.品名+"  已被调用不能删除！");
                    return;
                }
                sValue = "您要把批次名称为：" + oGoods.品名 + "的商品删掉吗？";
            }
            else
            {
                return;
            }

            // Only an explicit OK goes on to delete; Cancel or closing the box leaves the record
            // untouched.
            if (MessageBox.Show(sValue, "删除确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Deletion passes the original ID text from the grid, not the parsed goodsID.
            string sResult = (string)sql_DeleteOneData(strID);
            if (sResult != "")
            {
                MessageBox.Show(sResult);
                return;
            }

            RefreshData();
        }

    }
}
