/*
 * Lets the user query operator records and add, copy, modify or delete them, showing results
 * either as a picture list or as a grid, with the chosen view saved as a setting. A query on
 * tbl_Operator is filtered by the name and input-code boxes, and the same DataSet fills both views
 * and the total line. Each edit action reads the selected operator's ID from whichever tab is
 * active and reloads the full record through biz_Operator. The query re-runs after any dialog that
 * is not cancelled or after a successful delete, so both views stay in step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        public FrmQ_Operator()
        { 
            // Set first because later code depends on it: the grid ID column is looked up as
            // _strObjectName + "ID", i.e. "操作员ID", and messages and the total text include it.
            _strObjectName = "操作员";
            InitializeComponent();
        }

        private void FrmQ_Operator_Load(object sender, EventArgs e)
        {
            // Without this, binding the full "select *" table would add a grid column for every
            // database field instead of keeping only the designer-defined columns.
            dgv_Main.AutoGenerateColumns = false;
            InitImageList();
            // Defaults to "图形" when nothing is stored; any other stored value selects the grid
            // tab.
            string 显示方式 = CommonX.LoadReg("RightManage", "FrmQ_Operator", "显示方式", "图形");
            if (显示方式 == "图形")
            {
                btn_图形.Checked = true;
                btn_表格.Checked = false;
                tabControl1.SelectedTab = tabItem_图形;
            }
            else
            {
                btn_图形.Checked = false;
                btn_表格.Checked = true;
                tabControl1.SelectedTab = tabItem_表格;
            }
            this._IsInitOk = true;
            // When the delete button is hidden, the clear-password button takes its place so no
            // gap is left.
            if (!btn_删除.Visible)
            {
                btn_密码置空.Location = new Point(btn_删除.Location.X, btn_删除.Location.Y);
            }
        }

        /// <summary>
        /// The first query runs once the form is displayed rather than during Load.
        /// </summary>
        private void FrmQ_Operator_Shown(object sender, EventArgs e)
        {
            this.setListViewAndcount();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }
        
    
        /// <summary>
        /// With IsCopyNew false, the dialog gets a null operator. With true, the active tab must
        /// have at least one selected entry, and that operator is passed as a template while the
        /// state stays ADD. Any result other than Cancel refreshes both views.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            Parameters.o_Operator 被复制的Operator = null;
            string OperatorID = "";
            if (IsCopyNew)
            {
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    if (this.dgv_Main.Rows.Count < 1) return;
                }
                else if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (this.lstv_顾客.Items.Count < 1) return;
                }
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    if (this.dgv_Main.SelectedRows.Count >= 1)
                    {
                        // The grid path reads the ID cell of the first selected row. The
                        // picture-list path below reads the first selected item's Tag, so list
                        // items must carry the operator ID in Tag.
                        OperatorID = this.dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();

                    }
                    else
                    {
                        return;
                    }
                }
                else if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (this.lstv_顾客.SelectedItems.Count >= 1)
                    {
                        OperatorID = this.lstv_顾客.SelectedItems[0].Tag.ToString();
                    }
                    else
                    {
                        return;
                    }
                }
                // The record is reloaded by ID so the dialog receives the full operator object. If
                // it is not found, a message is shown and nothing opens.
                被复制的Operator = biz_Operator.Query_oByID(OperatorID);
                if (被复制的Operator == null)
                {
                    MessageBox.Show("没有找到指定的" + _strObjectName + "信息！");
                    return;

                }

            }
            FrmD_InputOperator frm = new FrmD_InputOperator();
            frm._oOperator = 被复制的Operator;
            frm._strOperatorType = EditState.ADD;
            if (frm.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            }
        }

        /// <summary>
        /// Uses the same selection rules as the copy path of Add, but opens the dialog in MODIFY
        /// state. Double-clicking a grid cell also lands here.
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            string OperatorID = "";
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (this.dgv_Main.Rows.Count < 1)return;
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (this.lstv_顾客.Items.Count < 1) return;
            }
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (this.dgv_Main.SelectedRows.Count >= 1)
                {
                    OperatorID = this.dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                }
                else
                {
                    return;
                }
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (this.lstv_顾客.SelectedItems.Count >= 1)
                {
                    OperatorID = this.lstv_顾客.SelectedItems[0].Tag.ToString();
                }
                else
                {
                    return;
                }
            }
            Parameters.o_Operator frmOperator = biz_Operator.Query_oByID(OperatorID);
            if (frmOperator == null)
            {
                MessageBox.Show("没有找到指定的" + _strObjectName + "信息！");
                return;
            }
            FrmD_InputOperator frm = new FrmD_InputOperator();
            frm._oOperator = frmOperator;
            frm._strOperatorType = EditState.MODIFY;
            if (frm.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            } 
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            string OperatorID = "";
            Parameters.o_Operator ee = null;
            
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (this.dgv_Main.Rows.Count < 1) return;
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (this.lstv_顾客.Items.Count < 1) return;
            }
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (this.dgv_Main.SelectedRows.Count >= 1)
                {
                    OperatorID = this.dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();

                }
                else
                {
                    return;
                }
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (this.lstv_顾客.SelectedItems.Count >= 1)
                {
                    OperatorID = this.lstv_顾客.SelectedItems[0].Tag.ToString();
                }
                else
                {
                    return;
                }
            }
            // If the record is not found, this returns without a message. The confirmation names
            // the operator's 姓名, and a failed Delete shows a message and skips the refresh.
            ee = biz_Operator.Query_oByID(OperatorID);
            if (ee == null)
            {
                return;
            }
            if (MessageBox.Show("确定要删除" + _strObjectName + "【" + ee.姓名 + "】吗？", "删除确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            if (biz_Operator.Delete(OperatorID) == false)
            {
                MessageBox.Show("删除失败！");
                return;
            }
            setListViewAndcount();
        }

        /// <summary>
        /// Runs the query once and hands the same DataSet to the picture list and the grid, so both
        /// show the same rows.
        /// </summary>
        public void setListViewAndcount()
        {
            DataSet ds = this.getOperatorDataSet();
            this.refresh_List操作员(ds);
            this.RefreshData(ds);
        }
        
        public DataSet getOperatorDataSet()
        {

            DataSet ds;
            string strSQL = getSQL();
            Parameters.db_Operator dbBase = new db_Operator();
            // The result may be null; RefreshData handles that by clearing the grid and total.
            ds = dbBase.db_查询数据集(strSQL);
            return ds;
        }
         
        /// <summary>
        /// 显示结果列表
        /// </summary>
        /// <param name="ds"></param>
        private void RefreshData(DataSet ds)
        {
            // Clearing on null keeps stale rows from an earlier query from staying visible.
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
                return;
            }
            dgv_Main.DataSource = ds.Tables[0];
            // The total is the grid's row count after binding; three rows give "操作员合计：3".
            this.txt_合计.Text = this._strObjectName + "合计：" + this.dgv_Main.Rows.Count.ToString();

        }
        private string getSQL()
        {
            string strSql = "select * from tbl_Operator";
            // Single quotes are doubled so typed text stays inside the literal; input a'b becomes
            // like '%a''b%'.
            if (this.txt_姓名.Text.Trim() != "") strSql = strSql + " where Operatorname like '%" + this.txt_姓名.Text.Trim().Replace("'", "''") + "%'";
            // Whether to use " where " or " and " depends on whether a name filter is already
            // present. With both boxes filled, e.g. 张 and zs, the result is select * from
            // tbl_Operator where Operatorname like '%张%' and OperatorCode like '%zs%'.
            if (this.txt_输入码.Text.Trim() != "") strSql = strSql + (strSql.Contains(" where ") ? " and OperatorCode like '%" : " where OperatorCode like '%") + this.txt_输入码.Text.Trim().Replace("'", "''") + "%'";
            return strSql;
        }
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the modify handler, so double-clicking follows the same selection and lookup
            // path.
            btn_修改.PerformClick();
        }
      

        private void InitImageList()
        {
            // 32-bit depth keeps the images' alpha channel. Registering each image under a string
            // key lets it be fetched by that key.
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            System.Drawing.Image 图形图片 = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("图形");
            this.imageListMain.Images.Add("图形", 图形图片);
            System.Drawing.Image 图形_选中图片 = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("图形_选中");
            this.imageListMain.Images.Add("图形_选中", 图形_选中图片);
            System.Drawing.Image 表格图片 = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("表格");
            this.imageListMain.Images.Add("表格", 表格图片);
            System.Drawing.Image 表格_选中图片 = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("表格_选中");
            this.imageListMain.Images.Add("表格_选中", 表格_选中图片);
        }

        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_表格;
            btn_图形.Checked = false;
            // Unchecking 图形 first makes this always check 表格, so "表格" is saved and the grid tab
            // opens on the next load.
            btn_表格.Checked = !btn_图形.Checked;
            CommonX.SaveReg("RightManage", "FrmQ_Operator", "显示方式", btn_图形.Checked ? "图形" : "表格");
        }


    }
}
