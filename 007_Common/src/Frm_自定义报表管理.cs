/*
 * Lists custom report definitions and manages the layout file that belongs to each one. Every
 * action first reads the ReportID of the current grid row, then loads a fresh record through
 * biz_CustomReport. The local layout file for a record is always at global_Set.ReportPath + "\" +
 * FileID + ".short". Upload and download move that file's bytes to and from the o_Files record
 * with the same FileID. The add and edit actions reload the grid through refreshDgv only when
 * their dialog returns OK, and style editing and preview try a download first if the local file is
 * missing.
 */
using System;
using System.Windows.Forms;
using Parameters;
using System.IO;

namespace Common
{
    /// <summary>
    /// 自定义报表基础设置
    /// </summary>
    public partial class Frm_自定义报表管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// These control fields are created, placed and wired to the handlers below by
        /// InitializeComponent in the designer part of this class.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_编辑报表;
        private DevComponents.DotNetBar.ButtonX btn_下载报表;
        private DevComponents.DotNetBar.ButtonX btn_上传报表;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_新增报表;
        private DevComponents.DotNetBar.ButtonX btn_编辑报表样式;
        private DevComponents.DotNetBar.ButtonX btn_打印预览;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购单_明细;
        private System.Windows.Forms.CheckBox chk_显示停用报表;

        public Frm_自定义报表管理()
        {
            // This must run before any handler, because every handler reads dgv_Main, the buttons
            // or the check box that it creates.
            InitializeComponent();
        }
        /// <summary>
        /// 加载程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_EditReport_Load(object sender, EventArgs e)
        {
            // With this off, only the designer's columns appear, each bound by DataPropertyName,
            // and any other property of the bound objects stays out of the grid; it must be set
            // before refreshDgv assigns DataSource.
            this.dgv_Main.AutoGenerateColumns = false;   //设置是否自动产生列
            refreshDgv();    //刷新网格数据
        }


        /// <summary>
        /// 增加报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新增报表_Click(object sender, EventArgs e)
        {
            // Unlike the edit path, no _oReport is assigned here before the dialog is shown.
            FrmD_自定义报表定义 frm = new FrmD_自定义报表定义();     //定义自定义报表对象
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refreshDgv(); //刷新网格数据
            }
        }
        /// <summary>
        /// 编辑报表内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_编辑报表_Click(object sender, EventArgs e)
        {
            // If the grid is empty or has no current row, the handler returns without any message;
            // the other row actions use the same guard.
            if (this.dgv_Main.Rows.Count < 1 || this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            int int_ReportID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["ReportID"].Value);    //获取内码
            // The record is loaded again by ID rather than taken from the bound row, so the dialog
            // gets the stored data, which may be newer than the grid shows.
            o_CustomReport o_CustomReport = biz_CustomReport.Query_oByID(int_ReportID.ToString());//查询出对象
            if (o_CustomReport == null)
            {
                MessageBox.Show("不存在ReportID =  " + int_ReportID);
                return;
            }
            FrmD_自定义报表定义 frm  = new FrmD_自定义报表定义();         //定义自定义报表对象
            frm._oReport = o_CustomReport;          //赋值报表对象
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refreshDgv(); //刷新网格数据
            }
        }

        /// <summary>
        /// 编辑报表样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_编辑报表样式_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1 || this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            int int_ReportID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["ReportID"].Value);  //获取内码
            o_CustomReport o_CustomReport = biz_CustomReport.Query_oByID(int_ReportID.ToString());  //查询出对象
            if (o_CustomReport == null)
            {
                MessageBox.Show("不存在ReportID =  " + int_ReportID);
                return;
            }
            // Example: with FileID 15, this is ReportPath\15.short, the same name that download
            // writes and upload reads.
            string path = Frame.global_Set.ReportPath + "\\" + o_CustomReport.FileID.ToString() + ".short";//获取文件路径

            if (!File.Exists(path))//如果文件路径不存在
            {
                // This asks the hidden download button to run its handler; the second File.Exists
                // check below decides the outcome whether or not a file appeared.
                this.btn_下载报表.PerformClick();  //下载报表
            }
            if (!File.Exists(path))
            {
                MessageBox.Show("不存在文件：" + path);
                return;
            }
            //打开文件
            FrmI_EditReport frm = new FrmI_EditReport();    //定义报表设计
            frm.Text = "报表设计 - " + o_CustomReport.报表名称;
            frm._reportPath = path;  //路径赋值
            frm.ShowDialog();       //对话框显示
        }
        /// <summary>
        /// 上传报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_上传报表_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1 || this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            int id = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["ReportID"].Value);  //报表内码
            string result = do_上传报表到服务器(id);    //上传到服务器
            // The helper returns "" only on success; any other text is a message to show,
            // including the one returned when the user cancels the upload.
            if(result!="")
            {
                MessageBox.Show(result);        //信息提示
            }
            else
            {
                MessageBox.Show("上传报表成功");
            }
        }
        /// <summary>
        /// 下载报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下载报表_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1 || this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            int id = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["ReportID"].Value);  //报表内码
            string result = do_下载报表到本地(id);   //下载报表到本地
            if (result != "")
            {
                MessageBox.Show(result);  //信息提示
            }
        }
        /// <summary>
        /// 下载报表到本地
        /// </summary>
        /// <param name="int_ReportID">报表内码</param>
        /// <returns></returns>
        public static string do_下载报表到本地(int int_ReportID)
        {
            // This is public and static, so it can be called without the form; it returns "" on
            // success or an error text, and it never shows a message itself.
            o_CustomReport o_CustomReport = biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if (o_CustomReport == null)
            {
                return "下载报表到本地 - 不存在ReportID =  " + int_ReportID;
            }
            o_Files o_Files = biz_Files.Query_oByID(o_CustomReport.FileID.ToString());
            if (o_Files == null)
            {
                return "下载报表到本地 -  不存在 数据文件的数据" + o_CustomReport.FileID;
            }
            string path = "";
            try
            {

                // File.Delete does not throw when the file is absent. A missing ReportPath folder
                // or a locked file raises an exception, which the catch below turns into the
                // returned text.
                path = Frame.global_Set.ReportPath + "\\" + o_Files.FileID.ToString() + ".short";
                File.Delete(path);
                File.WriteAllBytes(path, o_Files.数据);
            }
            catch (Exception ex)
            {
                return o_CustomReport.报表名称 + " - 下载报表到本地 - " + ex.Message;
            }
            return "";
        }
        /// <summary>
        /// 上传报表到服务器
        /// </summary>
        /// <param name="int_ReportID">报表内码</param>
        /// <returns></returns>
        private string do_上传报表到服务器(int int_ReportID)
        {
            o_CustomReport o_CustomReport = biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if (o_CustomReport == null)
            {
                return "下载报表到本地 - 不存在ReportID =  " + int_ReportID;
            }
            // The file is looked up before the confirmation prompt, so the user is only asked when
            // there is something to upload.
            string path = Frame.global_Set.ReportPath + "\\" + o_CustomReport.FileID.ToString() + ".short";
            if (!File.Exists(path))
            {
                return "不存在文件：" + path;
            }
            if (MessageBox.Show("正在将  " + o_CustomReport.报表名称 + " 上传到服务器", "上传报表", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return "上传报表到服务器 - 用户终止上传操作";
            }
            try
            {

                // The whole file is read into memory, and its byte count goes into 长度 next to the
                // data.
                byte[] byte_数据 = File.ReadAllBytes(path);
                o_Files o_Files = new o_Files();
                o_Files.长度 = byte_数据.Length;
                o_Files.关联类型 = "报表";
                o_Files.文件名称 = o_CustomReport.报表名称;
                o_Files.文件格式 = "short";
                o_Files.数据 = byte_数据;
                int int_returnFileID;
                // Reusing the report's FileID makes Modify overwrite the existing file record
                // rather than create a new one; a FileID that does not parse as int throws and
                // ends up as the returned message.
                o_Files.FileID = int.Parse(o_CustomReport.FileID.ToString());
                int_returnFileID = o_Files.FileID;
                // A false result from Modify is turned into an exception, so every failure leaves
                // this method through the same catch and return path.
                if (!biz_Files.Modify(o_Files, ref int_returnFileID))
                {
                    throw new Exception("修改报表关联的数据字典的附件错误");
                }

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";

        }

        /// <summary>
        /// 刷新网格数据
        /// </summary>
        private void refreshDgv()
        {
            // The grid and the total are cleared first, so if the query returns null the form
            // shows an empty list rather than stale rows.
            this.dgv_Main.DataSource = null;
            this.txt_合计.Text = "";
            // The query is named by a string. Example: with the check box cleared, the name
            // becomes "查询企业报表_仅限启用"; with it checked, the base name is used as is.
            string strSql = "查询企业报表";
            if (!this.chk_显示停用报表.Checked)
            {
                strSql = strSql + "_仅限启用";
            }
            os_CustomReport oS_CustomReport = biz_CustomReport.Query_osByCond(strSql);    //按条件查询自定义报表
            if (oS_CustomReport == null)
            {
                return;
            }
            this.dgv_Main.DataSource = oS_CustomReport.objs;
            // AllowUserToAddRows is false, so the count has no placeholder row. Example: 12
            // reports give "合计 - 12 - 笔记录".
            this.txt_合计.Text = "合计 - " + this.dgv_Main.Rows.Count + " - 笔记录";
        }

        #region 打印预览

        private void btn_打印预览_Click(object sender, EventArgs e)
        {

            if (this.dgv_Main.Rows.Count < 1 || this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            int int_ReportID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["ReportID"].Value);
            o_CustomReport o_CustomReport = biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if (o_CustomReport == null)
            {
                MessageBox.Show("下载报表到本地 - 不存在ReportID =  " + int_ReportID);
                return;
            }
            string path = Frame.global_Set.ReportPath + "\\" + o_CustomReport.FileID.ToString() + ".short";
            if (!File.Exists(path))
            {
                btn_下载报表.PerformClick();
            }
            if (!File.Exists(path))
            {
                MessageBox.Show("不存在文件：" + path);
                return;
            }
            try
            {
                // The type is matched on its string form. Only 表格报表 opens the table print form,
                // and every other value opens the curve chart form.
                if (o_CustomReport.报表类型.ToString() == Parameters.MapTypes.表格报表.ToString())
                {
                    Frm_CustomPrint frm = new Frm_CustomPrint();
                    frm._oCustomReport = o_CustomReport;
                    frm.ShowDialog();
                }
                else
                {
                    Frm_CustomPrint_曲线图 frm = new Frm_CustomPrint_曲线图();
                    frm._oCustomReport = o_CustomReport;
                    frm.ShowDialog();
                }
            }
            catch
            {
            }

        }
        #endregion  //打印预览

        /// <summary>
        /// 是否显示停用的报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_显示停用报表_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle reruns the whole query, so the row selection and scroll position are
            // lost.
            refreshDgv();    //刷新网格数据
        }
    }
}
