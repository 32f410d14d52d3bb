/*
 * Lets the user pick a spreadsheet file, lists its worksheet names in a combo box, and reads the
 * chosen sheet into a DataTable. If the sheet names cannot be read, the file is parsed as XML
 * instead. The XML result is kept in _dt_XmlDataTable, and the combo box then shows a single
 * "Xml文件" entry. ReadCustomerInfo returns that cached table when it is set; otherwise it queries
 * the selected sheet and stores the result in _ds.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 客户化资料导入设置
    /// </summary>
    public partial class Frm_LoadExcel_顾客资料 : Frame.FrmBaseFrame
    {
        public Frm_LoadExcel_顾客资料()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }


        /// <summary>
        /// 初始化。。。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_LoadExcel_顾客资料_Load(object sender, EventArgs e)
        {
            // The grid only displays imported rows; users cannot edit them.
            dgv_Main.ReadOnly = true;
        }

        /// <summary>
        /// 选择xml文件，并读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "批量导入钢材资料";
            openFileDialog.Filter = "Excel文件|*.xls|Excel文件|*.xlsx";
            // Index 1 starts the dialog on the .xls filter; the user can switch to .xlsx.
            openFileDialog.FilterIndex = 1;
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                //xml文件的路径
                txt_Excel文件路径.Text = openFileDialog.FileName;
                try
                {
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                    // Clears any earlier XML result so ReadCustomerInfo reads the new sheet
                    // instead of stale data.
                    _dt_XmlDataTable = null;
                }
                catch (Exception ex)
                {
                    // Fallback: when sheet names cannot be listed, try reading the same file as
                    // XML.
                    try
                    {
                        _dt_XmlDataTable = ReadXml_顾客资料(openFileDialog.FileName);
                        cb_ExcelWorkSheet.DataSource = null;
                        cb_ExcelWorkSheet.Items.Clear();
                        cb_ExcelWorkSheet.Items.Add("Xml文件");
                        cb_ExcelWorkSheet.SelectedIndex = 0;
                        // Returning here skips the error message shown when both readers fail.
                        return;
                    }
                    catch (Exception exc)
                    {
                        _dt_XmlDataTable = null;
                    }
                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("选择的EXCEL文件错误，请选择正确的EXCEL文件");
                }
               
                    
               

            }
        }

        /// <summary>
        /// 加载Excel中表名
        /// </summary>
        /// <returns></returns>
        private ArrayList LoadExcelTableName()
        {
            ArrayList tmpList = new ArrayList();
            foreach (DataRow tmpRow in Frame.CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // Takes the third column of each row returned for the workbook as the sheet name.
                tmpList.Add(tmpRow[2]);
            }
            return tmpList;
        }
        private DataTable ReadCustomerInfo()
        {

            // A loaded XML table takes priority over any selected sheet.
            if (this._dt_XmlDataTable != null)
                return _dt_XmlDataTable;
            try
            {
                Dictionary<string, Type> tmpDic = new Dictionary<string, Type>();
                // Forces these named columns to DateTime or Double when the sheet is read.
                tmpDic.Add("发运日期", Type.GetType("System.DateTime"));
                tmpDic.Add("预计到货日期", Type.GetType("System.DateTime"));
                tmpDic.Add("包装重量", Type.GetType("System.Double"));
                tmpDic.Add("薄板重量", Type.GetType("System.Double"));
                // The sheet name is bracketed with "$" appended, so "Sheet1" is queried as
                // [Sheet1$].
                _ds = Frame.CommFun.GetExcelSheetContent("SELECT * FROM ["+cb_ExcelWorkSheet.Text+"$]", txt_Excel文件路径.Text, tmpDic);
            }
            catch (Exception ex)
            {
                // Any read failure yields null, so callers must check for null.
                _ds = null;
            }
            if (null == _ds)
                return null;
            return _ds.Tables[0];
        }
    }
}
