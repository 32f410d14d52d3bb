/*
 * Loads goods records from a user-chosen file into an import form. Choosing a file locks the path
 * box and calls do_读取excel. That method first tries to list the workbook's sheet names into
 * cb_ExcelWorkSheet. If that fails, it falls back to ReadXml_商品资料, caches the result in
 * _dt_XmlDataTable and puts a single placeholder entry in the combo. ReadGoodsInfo later reads
 * from whichever source succeeded, and it relies on _dt_XmlDataTable being null for the sheet path
 * and non-null for the fallback path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        #region 变量

        /// <summary>
        /// Holds the last read result, and ReadGoodsInfo replaces it on every call. It is null
        /// after a failed sheet query.
        /// </summary>
        private DataSet _ds = null;

        /// <summary>
        /// 2014-0723
        /// 传递进来的分类对象
        /// </summary>
        Parameters.os_GoodsType _osGoodsType = null;

        Common.FrmD_SelectGoodsType _FrmD_SelectType = null;

        /// <summary>
        /// Non-null only when the last chosen file could not be listed as a workbook but was read
        /// by ReadXml_商品资料. ReadGoodsInfo then returns this table instead of querying a sheet.
        /// </summary>
        DataTable _dt_XmlDataTable = null;

        Frame.Frm_进度条 _frm_进度条 = null;

        #endregion

        #region 控件

        private IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.ButtonX btn_全不选;
        private DevComponents.DotNetBar.ButtonX btn_全选;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_选择分类;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.TextBoxLine txt_合计;
        private Label lb_合计;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 分类ID;
        private DataGridViewTextBoxColumn 商品分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 商品折扣;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 预警下限;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 不计算库存;
        private DataGridViewTextBoxColumn 开启序列号;
        private DataGridViewTextBoxColumn 商家编码;
        private Label lb_商品分类提示;
        private DevComponents.DotNetBar.ButtonX btn_重新读取;

        #endregion

        #region 通用执行

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Frm_LoadExcel_商品资料()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            // Passing false makes the grid read-only when the form opens.
            DISetDataGridViewEditStatus(dgv_Main,false);
        }
        #endregion

        #region 按钮处理

        /// <summary>
        /// Parses id as an int and returns the text that the lookup call gives for it. A
        /// non-numeric id makes int.Parse throw a FormatException.
        /// </summary>
        private static string GetLan(string id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(int.Parse(id)); }

        /// <summary>
        /// Inverts the flag, so isEdit true clears ReadOnly and false sets it.
        /// </summary>
        private static void DISetDataGridViewEditStatus(DataGridView dgv, bool isEdit) { dgv.ReadOnly = !isEdit; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileD = null;
            openFileD = new OpenFileDialog();
            openFileD.Title = GetLan("96658");
            openFileD.Filter = GetLan("96668");
            openFileD.FilterIndex = 1;
            openFileD.RestoreDirectory = false;
            if (openFileD.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = openFileD.FileName;
            }
            else
            {
                // On cancel the previous path, the combo contents and the cached table all stay
                // unchanged.
                return;
            }
            // The path box is locked only after a file has been chosen, so the path the reads use
            // stays fixed.
            txt_Excel文件路径.ReadOnly = true;
          
            do_读取excel(txt_Excel文件路径.Text);
        }

        /// <summary>
        /// 读取excel
        /// </summary>
        /// <param name="FileName"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void do_读取excel(string FileName)
        {
            try
            {
                // LoadExcelTableName reads the path from txt_Excel文件路径, not from FileName. The
                // click handler sets both to the same value just before this call.
                cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                // Clearing the cache here makes ReadGoodsInfo take the sheet-query path for this
                // file, not data left over from an earlier fallback read.
                _dt_XmlDataTable = null;
            }
            catch (Exception)
            {
                try
                {
                    _dt_XmlDataTable = ReadXml_商品资料(FileName);
                    // The binding is dropped before Items.Clear because WinForms does not allow
                    // changes to Items while DataSource is set.
                    cb_ExcelWorkSheet.DataSource = null;
                    cb_ExcelWorkSheet.Items.Clear();
                    // One placeholder entry stands in for a sheet name so the combo has a
                    // selection. ReadGoodsInfo ignores it while _dt_XmlDataTable is set.
                    cb_ExcelWorkSheet.Items.Add(GetLan("96722"));
                    cb_ExcelWorkSheet.SelectedIndex = 0;
                    return;
                }
                catch (Exception)
                {
                    _dt_XmlDataTable = null;
                }

                // Both reads failed here, so the combo is left empty and unbound and the cache
                // stays null.
                cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show(GetLan("96746"));
            }
        }

        /// <summary>
        /// 20201102 loead 表名
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ArrayList LoadExcelTableName()
        {
            ArrayList lisTableName = new ArrayList();
            foreach (DataRow dr in Frame.CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // Each row's third column (index 2) is taken as the sheet name. The names are
                // added in the order GetExcelSheetNames returns them.
                lisTableName.Add(dr[2]);
            }
            return lisTableName;
        }

        /// <summary>
        /// 20201102 从页面获取了excel导入
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable ReadGoodsInfo()
        {
            // For the fallback path, _ds gets a copy of the cached table while the caller receives
            // the cached table itself. Edits to the returned table therefore do not reach
            // _ds.Tables[0].
            if (_dt_XmlDataTable != null)
            {
                _ds = new DataSet();
                _ds.Tables.Add(_dt_XmlDataTable.Copy());
                return _dt_XmlDataTable;
            }

            try
            {
                // Maps ten column names to string so the sheet query reads those columns as text.
                // A repeated key would make Add throw, which would land in the catch and return
                // null.
                Dictionary<string, Type> dic = new Dictionary<string, Type>();
                dic.Add(GetLan("93772"), typeof(string));
                dic.Add(GetLan("93780"), typeof(string));
                dic.Add(GetLan("93794"), typeof(string));
                dic.Add(GetLan("93808"), typeof(string));
                dic.Add(GetLan("93846"), typeof(string));
                dic.Add(GetLan("103260"), typeof(string));
                dic.Add(GetLan("93834"), typeof(string));
                dic.Add(GetLan("96606"), typeof(string));
                dic.Add(GetLan("96444"), typeof(string));
                dic.Add(GetLan("98386"), typeof(string));
                // The selected sheet name gets "$" appended inside brackets. For a sheet named
                // Sheet1 the query becomes select * from [Sheet1$].
                _ds = Frame.CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text +
                    "$]", txt_Excel文件路径.Text, dic);
            }
            catch (Exception)
            {
                // Any failure in building the map or in the query is reported to the caller only
                // as a null return.
                _ds = null;
            }
            
            if (_ds == null)
            {
                return null;
            }
            // Only the first table of the result is returned.
            return _ds.Tables[0];

        }
        #endregion
    }
}
