/*
 * Links each name in the list to a .grf report template file under Frame.global_Set.ReportPath,
 * and lets the user edit the selected template in a dialog, restore it from a copy in the 原始报表
 * folder, upload its bytes to the database, or write the stored database copy back over the local
 * file. Every action follows the same path: GetCurrentItemText reads the selection, _reportList
 * turns it into a file name, and a path built from ReportPath must exist before anything else
 * happens. _reportList is filled only in the Load handler, so until the form has loaded every
 * lookup fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using System.IO;

namespace Common
{
    /// <summary>
    /// 报表编辑窗口
    /// </summary>
    public partial class Frm_EditReport : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Maps list display names to template file names; its keys are also the only source of the
        /// list items, so each key must be unique or Add throws.
        /// </summary>
        Dictionary<string, string> _reportList;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_EditReport()
        {
            InitializeComponent();
            _reportList = new Dictionary<string, string>();
        }
        /// <summary>
        /// 窗体加载函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_EditReport_Load(object sender, EventArgs e)
        {
            _reportList.Add("FrmI_ItemRegister", "项目登记.grf");
            _reportList.Add("FrmI_Customer", "标签模板-客户管理.grf");
            _reportList.Add("FrmI_Modality", "标签模板-仪器编号.grf");
            _reportList.Add("FrmI_Personnel", "标签模板-人员管理.grf");
            _reportList.Add("FrmI_SampleSheet", "标签模板-标签打印.grf");
            _reportList.Add("FrmI_AuthEmRegister", "授权登记.grf");
            _reportList.Add("报表-项目登记", "表单打印-项目登记.grf");
            _reportList.Add("报表-测量基本数据", "表单打印-测量基本数据.grf");
            _reportList.Add("报表-测量计算", "表单打印-测量计算.grf");
            _reportList.Add("FrmI_ItemRegister_New", "项目受理流程-项目受理单（新）.grf");
            _reportList.Add("FrmI_NdtItemRegister", "项目受理流程-项目受理单.grf");
            _reportList.Add("FrmI_SamplingSheet", "项目受理流程-取样单.grf");
            _reportList.Add("FrmI_MaterialsTransferSheet", "项目受理流程-器材转交单.grf");
            _reportList.Add("FrmI_NdtMeasure", "现场检测流程-检测单（常规）.grf");
            _reportList.Add("FrmI_NdtMeasure_ZQ", "现场检测流程-检测单（周期性）.grf");
            _reportList.Add("FrmI_NdtMeasure_TX", "现场检测流程-检测单（他农）.grf");
            _reportList.Add("FrmI_NdtMeasure_three_routine", "现场检测流程-检测单(常规-三种档位).grf");

            // The designer fills the list with the same names; clearing and refilling from the
            // dictionary keeps the list and the lookup keys in step.
            list_报表显示名称.Items.Clear();
            foreach (KeyValuePair<string, string> item in _reportList)
            {
                list_报表显示名称.Items.Add(item.Key);
            }
        }

        /// <summary>
        /// 获取列表控件当前选中显示的txt
        /// </summary>
        /// <returns></returns>
        string GetCurrentItemText()
        {
            // SelectedIndex is -1 when nothing is selected; the message is shown here, so callers
            // just return on an empty string.
            if (this.list_报表显示名称.SelectedIndex < 0)
            {
                MessageBox.Show("选中的报表无效，请重新选择或联系管理员");
                return "";
            }
            else
            { 
                return this.list_报表显示名称.Items[list_报表显示名称.SelectedIndex].ToString();
            }
        }

        /// <summary>
        /// 编辑选中的报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_编辑报表_Click(object sender, EventArgs e)
        {
            string rep = GetCurrentItemText();
            if (rep == "")
            {
                return;
            }
            // The list is filled from the dictionary keys, so this check fails only if the two
            // fall out of step.
            if (!_reportList.ContainsKey(rep))
            {
                MessageBox.Show("选中的报表无效，请重新选择或联系管理员" + rep);
                return;
            }
            // Joins with a backslash, e.g. ReportPath "D:\R" and "项目登记.grf" give "D:\R\项目登记.grf".
            string fullPath = Frame.global_Set.ReportPath + "\\" + _reportList[rep];
            if (!File.Exists(fullPath))
            {
                MessageBox.Show("选中的报表无效，请重新选择或联系管理员" + fullPath);
                return;
            }
            // Shown modally, so the button handler does not return until the editor closes; the
            // editor gets only the full file path.
            FrmI_EditReport frmReport = new FrmI_EditReport ();
            frmReport.Text = "编辑报表-" + rep;
            frmReport._reportPath = fullPath;
            frmReport.ShowDialog();
        }

        /// <summary>
        /// 恢复选中的报表到初始设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_恢复默认报表_Click(object sender, EventArgs e)
        {
            string rep = GetCurrentItemText();
            if (rep == "")
            {
                return;
            }

            if (!_reportList.ContainsKey(rep))
            {
                MessageBox.Show("选中的报表无效，请重新选择或联系管理员" + rep);
                return;
            }
            string fullPath = Frame.global_Set.ReportPath + "\\" + _reportList[rep];
            // The folder name is appended directly to ReportPath with no separator, so this path
            // lands in the subfolder only when ReportPath already ends in a backslash.
            string srcPath = Frame.global_Set.ReportPath + "原始报表\\" + _reportList[rep];

            if (!File.Exists(srcPath))
            {
                MessageBox.Show("选中的报表无效，请重新选择或联系管理员" + srcPath);
                return;
            }

            if (System.Windows.Forms.MessageBox.Show(string.Format("您是否真的要使用原始版本的报表【{0}】？",rep) , "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                return;
            // An empty return means success; any other string is an error text to show as is.
            string retMsg = ReplaceFile(srcPath, fullPath);
            if (retMsg == "")
            {
                MessageBox.Show("恢复选中报表成功");
            }
            else
            {
                MessageBox.Show(retMsg);
            }

        }

        /// <summary>
        /// 替换当前的报表文件
        /// </summary>
        /// <param name="SourceFilePath"></param>
        /// <param name="DestFilePath"></param>
        /// <returns></returns>
        string ReplaceFile(string SourceFilePath, string DestFilePath)
        {
            string retMsg = "";

            try
            {
                // Checked again here, not only by the caller, so the destination is never deleted
                // when there is no source to copy.
                if (File.Exists(SourceFilePath))
                {
                    // File.Copy without the overwrite flag throws if the destination exists, hence
                    // the delete first; File.Delete does nothing when the file is absent.
                    File.Delete(DestFilePath);
                    File.Copy(SourceFilePath, DestFilePath);
                }
                else
                {
                    retMsg = "找不到原始版本的报表，源路径：" + SourceFilePath;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from delete or copy become the returned message instead of escaping
                // to the click handler.
                retMsg = ex.Message;
            }
            return retMsg;
        }

        /// <summary>
        /// A double-click goes through the edit button, so it gets the same selection and file
        /// checks.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //直接编辑
            btn_编辑报表.PerformClick();
        }

        /// <summary>
        /// 上传报表的按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_上传报表_Click(object sender, EventArgs e)
        {
            string rep = GetCurrentItemText();
            if (rep == "")
            {
                return;
            }

            if( !_reportList.ContainsKey(rep))
            {
                MessageBox.Show("选中的报表无效，请重新选择或联系管理员" + rep);
                return;
            }

            string key =  _reportList[rep];
            // Unlike the edit and download paths, no separator is added between ReportPath and the
            // file name.
            string fullPath = Frame.global_Set.ReportPath + key;

            if( !File.Exists(fullPath))
            {
                MessageBox.Show("选中的报表无效，请重新选择或联系管理员" + fullPath);
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("是否真的要上传报表【" + rep + "】？", "上传报表", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) { return; }

            //先清空数据库表对应的内容
            Parameters.db_Files db = new Parameters.db_Files();
            // Called with the same type label and file name the new record gets; it runs before
            // the file is read and inserted, so a failure inside the try block leaves no stored
            // copy for this key.
            if (!db.DeleteByCond("开发文件名", key))
            {
                MessageBox.Show("清除数据库中原有的报表失败！");
                return;
            }

            try
            {
                byte[] buff = File.ReadAllBytes( fullPath);
                Parameters.o_Files o = new o_Files();
                o.关联类型 = "开发文件名";
                o.文件名称 = key;
                o.数据 = buff;
                o.文件格式 = "grf";
                if (Parameters.biz_Files.Add(o)) { }
                else
                {
                    // Turns a false result into an exception so it reaches the same catch and
                    // message box as read failures.
                    throw new Exception("上传的开发文件失败！");
                }
                MessageBox.Show("上传选中报表成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 下载按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下载报表_Click(object sender, EventArgs e)
        {
            string rep = GetCurrentItemText();
            if (rep == "")
            {
                return;
            }

            if (!_reportList.ContainsKey(rep))
            {
                MessageBox.Show("选中的报表无效，请重新选择或联系管理员" + rep);
                return;
            }
            string key = _reportList[rep];
            string fullPath = Frame.global_Set.ReportPath + "\\" + key;

            // The local file must already exist before a download is allowed, even though it is
            // about to be replaced.
            if (!File.Exists(fullPath))
            {
                MessageBox.Show("选中的报表无效，请重新选择或联系管理员" + fullPath);
                return;
            }

            // Single quotes in the file name are doubled so they stay inside the SQL string
            // literal; LIMIT 1 takes at most one stored copy.
            Parameters.o_Files o = Parameters.biz_Files.Query_oByCond(
                string.Format("关联类型='开发文件名' AND 文件名称='{0}' LIMIT 1", key.Replace("'", "''")));

            // A null result means nothing was uploaded under this file name.
            if (o == null)
            {
                MessageBox.Show(rep + "报表不存在，请先上传");
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("是否真的要下载报表【" + rep + "】？", "下载报表", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            { return; }

            try
            {
                // The local file is deleted before the write, so if the write then fails, the
                // local copy is already gone.
                File.Delete(fullPath);
                File.WriteAllBytes (fullPath, o.数据);

                MessageBox.Show("下载选中报表成功");
            }
            catch (Exception)
            {
                // Shows only a generic message; the exception text is discarded.
                MessageBox.Show(rep + "报表下载失败");
            }
        }
    }
}
