/*
 * Shows a Grid++ report in a preview dialog and lets callers decide what it shows before the
 * dialog opens. The three-argument constructor loads the report file and attaches the Initialize
 * and FetchRecord handlers. Callers then queue detail rows, parameter values, static box texts and
 * column or control visibility through the public setters, and those handlers apply everything
 * when the report initializes and fetches records. Load labels the buttons by print type, or
 * prints and closes at once in direct-print mode. For tags listed in _list_reports, a button
 * downloads report styles on a worker thread, switches the loaded report file and saves the chosen
 * format to local settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.Database;
using Frame.Service1.Web1;
using grproLib;
using Common;

namespace Common
{
    /// <summary>
    /// 基础打印报表界面
    /// </summary>
    public partial class Frm_PrintBase : FrmBaseDialog
    {
        #region 变量定义
        /// <summary>
        /// Load overwrites this from global_Set.IsHave_表格工具使用权, so a value set by a caller before
        /// showing the form has no effect.
        /// </summary>
        public bool Is_显示工具条 = false;   //  是否显示报表工具条
        /// <summary>
        /// When false, Load hides panel_Bottom, which holds the button panel, so the OK and cancel
        /// buttons disappear with it.
        /// </summary>
        public bool _IsShowButton = true;   //  如果不显示按钮,直接导出打印 
        /// <summary>
        /// Chooses which global setting supplies and stores the sales format: sReportStyle when
        /// true, SellReportFormat otherwise, both in Load and in refresh_刷新显示当前报表.
        /// </summary>
        public bool IsPOSPrint = false;      //  是否小票打印
        /// <summary>
        /// Set only in btn_Ok_Click after a print call, so a caller can tell after the dialog
        /// closes whether printing was sent.
        /// </summary>
        public bool _IsPrint = false;       //  是否点击了 打印按钮
        #region 私有变量
        /// <summary>
        /// 底层报表打印组件界面
        /// </summary>
        private GridppReport _GridppReport = new GridppReportClass();
        /// <summary>
        /// The full report path is this prefix concatenated with the file name, with no separator
        /// added, so the prefix must end with its own separator; a null setting becomes "" and the
        /// bare file name is checked instead.
        /// </summary>
        private string _ReportFilePath = (global_Set.ReportPath == null ? "" : global_Set.ReportPath);
        private string _ReportName = "";
        private string _TagName = "";
        private printType _printType = printType.prType_预览_不打印;
        /// <summary>
        /// Only row 0 is read, and each column is matched to a report parameter of the same name.
        /// </summary>
        private DataTable _ParametersData = null;           // 若有属性,则参数值从 Tables[0] 中读 
        /// <summary>
        /// FetchRecord passes this on only when it is non-null and has at least one row; otherwise
        /// the detail grid stays empty.
        /// </summary>
        private DataTable _ReportDetailGridData = null;     // 明细表格数据
        private bool _IsHave_设计报表权 = false;            //  是否允许重新设计报表
        private string _str_网络下载报表 = "";              // 网络下载报表样式名
        /// <summary>
        /// The four setter dictionaries below are filled with Add, so registering the same name
        /// twice throws ArgumentException.
        /// </summary>
        private Dictionary<string, bool> _MastControlList = new Dictionary<string, bool>();  //隐藏或显示 控件列表
        private Dictionary<string, bool> _MastColumnList = new Dictionary<string, bool>();  //隐藏或显示 列表
        private Dictionary<string, string> _ColumnTexts = new Dictionary<string, string>();   //列标题
        private Dictionary<string, string> _StaticFieldTables = new Dictionary<string, string>();   //控件赋值
        private Service1 _service = new Service1();     // 下载云报表使用
        /// <summary>
        /// Keeps the enum's default value until the check in Load assigns it; the combo handler and
        /// the download path both read it.
        /// </summary>
        private enum_FunType _type;                     // 下载云报表使用
        /// <summary>
        /// Every name is followed by a comma, the last one included, and the tag is matched against
        /// this joined string with Contains.
        /// </summary>
        private string _list_reports = ("Frm_CommonSell_PriceList,FrmCommonSell单据打印," +
                "Frm_CommonSell_PriceList_P1,FrmCommonSell单据打印_P1,Frm_CommonSell_Price_Report," +   //销售报价单.P1  类型
                "Frm_PurchaseSingle,Frm_PurchaseSinglePrint," +   //采购 类型
                "FrmBS_销售报表所有格式," +               //销售 类型
                "FrmStock_LocationSingle,FrmStock_LocationSinglePrint," +   //调拨-拣货单
                "FrmStock_Location_ZG_Single,FrmStock_Location_ZG_SinglePrint," +   //直送,不管拣货单
                "FrmStock_InSingle,FrmStock_InSinglePrint,Frm_PurchaseInStorage,Frm_PurchaseInStoragePrint," +   //入库单
                "FrmOtherStockIndoor,FrmOtherStockIndoorPrint," +   //其它入库单
                "Frm_CommonSellReture,Frm_CommonSellRetunePrint," +   //销售退货单  
                "Frm_PurchaseReture,Frm_PurchaseRetunePrint,Frm_PurchaseRetunePrint_P2," +   //采购退货单
                "Frm_OtherStockOutStorage,Frm_OtherStockOutStoragePrint," +   //其它出库单
                "Frm_InventoryDifferenceSingle,Frm_InventoryDifferenceSinglePrint," +   //盘点差异单  
                "Frm_InventoryImportExport" +   //盘点导入导出对话框
                ",");   //结尾一个逗号
        #endregion
        #endregion

        /// <summary>
        /// This constructor loads no report and attaches no report handlers, so the queued settings
        /// and detail rows are applied only for forms built through the three-argument constructor.
        /// </summary>
        public Frm_PrintBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="str_报表文件名">报表文件名（ReportPath 下）</param>
        /// <param name="str_TagName">报表标题（界面名称）</param>
        /// <param name="printtype">打印方式</param>
        public Frm_PrintBase(string str_报表文件名, string str_TagName, printType printtype)
            : this()
        {
            this._ReportName = str_报表文件名;
            this._TagName = str_TagName;
            this._printType = printtype;
            // A missing file leaves the report empty without any message, and the form can still
            // be shown.
            if (System.IO.File.Exists(this._ReportFilePath + this._ReportName))
            {
                this._GridppReport.LoadFromFile(this._ReportFilePath + this._ReportName);
            }
            // Initialize applies the queued settings and parameters; FetchRecord supplies the
            // detail rows. Both read the fields at event time, so the setters must be called
            // before the report runs.
            this._GridppReport.Initialize += new _IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
            this._GridppReport.FetchRecord += new _IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecord);
        }

        #region 对外函数
        /// <summary>
        /// 外部调用,填充明细控件
        /// </summary>
        /// <param name="dataTable">明细表格的报表 形式数据</param>
        public void fill_From_DataTable(DataTable dataTable)
        {
            this._ReportDetailGridData = dataTable;
        }
        /// <summary>
        /// 外部调用,填充明细控件
        /// </summary>
        /// <param name="SQL">明细表格的报表 SQL</param>
        public void fill_From_SQL(string SQL)
        {
            // A null DataSet leaves the earlier detail data in place; only the first table is
            // used.
            DataSet dsTemp = Frame.Database.base_db.dbFunction.GetDataSet(SQL);
            if (dsTemp != null)
            {
                _ReportDetailGridData = dsTemp.Tables[0];
            }
        }

        /// <summary>
        /// 外部调用,填充参数控件
        /// </summary>
        /// <param name="SQL">参数报表 SQL</param>
        public void FillParameters_From_SQL(string SQL)
        {
            // Same rule as fill_From_SQL: a null result keeps the previous parameter table.
            DataSet dsTemp = Frame.Database.base_db.dbFunction.GetDataSet(SQL);
            if (dsTemp != null)
            {
                _ParametersData = dsTemp.Tables[0];
            }
        }

        /// <summary>
        /// 对外函数,设置是否显示
        /// </summary>
        /// <param name="str_列名称">列名称,必须是 报表中的静态变量</param>
        /// <param name="is_是否显示">是否显示</param>
        public void set_隐藏或显示列(string str_列名称, bool is_是否显示)
        {
            // Applied as the visibility of the report column with this name when the report
            // initializes.
            _MastColumnList.Add(str_列名称, is_是否显示);
        }
        /// <summary>
        /// 对外函数,设置 控件 是否显示
        /// </summary>
        /// <param name="str_控件名称">控件名称,如 companyName </param>
        /// <param name="is_是否显示">是否显示</param>
        public void set_隐藏或显示控件(string str_控件名称, bool is_是否显示)
        {
            // Applied as the visibility of the report control with this name.
            _MastControlList.Add(str_控件名称, is_是否显示);
        }
        /// <summary>
        /// 对外函数,设置 静态变量 值
        /// </summary>
        /// <param name="str_控件名称">控件名称,如 companyName </param>
        /// <param name="str_控件值">控件值</param>
        public void set_控件赋值(string str_控件名称, string str_控件值)
        {
            // The name must be a static box control; the text is written through AsStaticBox.
            _StaticFieldTables.Add(str_控件名称, str_控件值);
        }

        /// <summary>
        /// 对外函数,设置列标题
        /// </summary>
        /// <param name="str_列名称">列名称,必须是 报表中的静态变量</param>
        /// <param name="str_列标题">列标题</param>
        public void set_列标题(string str_列名称, string str_列标题)
        {
            // Handled exactly like set_控件赋值, through ControlByName(...).AsStaticBox, so the name
            // must be a static box rather than a column.
            _ColumnTexts.Add(str_列名称, str_列标题);
        }


        /// <summary>
        /// 对外函数,设置报表窗口选项：“显示报表设计”为 false 时不显示重新设计报表按钮；“使用SkinEngine”（项目中没有皮肤引擎）只记下
        /// </summary>
        public void set_选项(string str_选项, bool is_启用)
        {
            // Uses the indexer, so repeated calls overwrite the value instead of throwing; Load
            // reads only the "显示报表设计" key.
            _选项[str_选项] = is_启用;
        }
        private Dictionary<string, bool> _选项 = new Dictionary<string, bool>();

        /// <summary>
        /// 对外函数,设置子报表
        /// </summary>
        /// <param name="frm_SubReport">子报表界面</param>
        /// <param name="str_子报表名称">子报表名称,在设计报表时定义的名称</param>
        public bool set_子报表(Frm_PrintBase frm_SubReport, string str_子报表名称)
        {
            try
            {
                // Any exception from the lookup or the assignment turns into a false return
                // instead of propagating.
                this._GridppReport.ControlByName(str_子报表名称).AsSubReport.Report= frm_SubReport._GridppReport;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        #endregion


        /// <summary>
        /// 底层组件
        /// </summary>
        public GridppReport GridppReport
        {
            // Returns the same object the viewer displays, so changes made through it show in the
            // preview.
            get { return this._GridppReport; }
        }

        #region 私有函数

        #region 界面加载
        private void Frm_PrintBase_Load(object sender, EventArgs e)
        {
            this.Is_显示工具条 = Frame.global_Set.IsHave_表格工具使用权;
            // The viewer is bound to the report that the constructor already loaded.
            this.grid_view.Report = this._GridppReport;
            this.grid_view.ShowToolbar = this.Is_显示工具条;
            this.grid_view.Refresh();
            this.Text = this._TagName;
            this.Width = 900;
            this.Height = 480;
            // Three print types are handled: 预览_打印 relabels the buttons, 预览_不打印 makes OK the
            // accept button returning OK, and 直接打印 prints and closes below.
            if (this._printType == printType.prType_预览_打印)
            {
                this.btn_Ok.Text = "打印";
                this.btn_Cancel.Text = "关闭";
            }
            if (this._printType == printType.prType_预览_不打印)
            {
                this.btn_Ok.Text = "确定";
                this.AcceptButton = this.btn_Ok;
                this.btn_Ok.DialogResult = DialogResult.OK;
            }
            if (this._IsShowButton)
            {
                this.btn_Ok.Select();
                this.btn_Ok.Focus();
            }
            else
            {
                this.panel_Bottom.Visible = false;
            }
            // The form is hidden, Print clicks OK, which prints and closes, and the return skips
            // the sales-format and download setup.
            if (this._printType == printType.prType_直接打印)
            {
                this.Visible = false;
                this.Print();
                this.Close();
                return;
            }
            // The format combo is shown only for this tag, and its text comes from the global
            // setting picked by IsPOSPrint. Setting Text here does not reload, because the change
            // handler requires focus.
            if (this._TagName == "FrmBS_销售报表所有格式")
            {
                this.lb_销售单.Visible = true;
                this.cb_销售表格格式.Visible = true;
                this.cb_销售表格格式.Text = IsPOSPrint ? Frame.global_Set.sReportStyle : Frame.global_Set.SellReportFormat;
            }
            // The check also sets _type as a side effect, and the download button and the combo
            // handler depend on that.
            if (this._TagName.Trim() != "" && this.do_判断是否允许下载网络报表_并确定下载报表类型(this._TagName))
            {
                this.btn_网络下载报表样式.Visible = true;
            }
            this._IsHave_设计报表权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("报表", "设计报表");
            // Visible only with the right and when the option is either unset or true; for
            // example, right granted and set_选项("显示报表设计", false) hides it.
            this.btn_设计报表.Visible = this._IsHave_设计报表权 && (!this._选项.ContainsKey("显示报表设计") || this._选项["显示报表设计"]);
        }
        #endregion

        #region gReport_Initialize
        /// <summary>
        /// grid_view.Report 参数赋值
        /// </summary>
        private void gReport_Initialize()
        {
            #region 设置 公司名
            // Any exception is swallowed so initialization goes on, but a failure on one title box
            // skips the boxes after it in this block.
            try
            {
                this._GridppReport.ControlByName("val_reportTitle1").AsStaticBox.Text = Frame.global_Set.printCompanyName + this._TagName;
                this._GridppReport.ControlByName("val_reportTitle2").AsStaticBox.Text = "";
                this._GridppReport.ControlByName("val_reportName").AsStaticBox.Text = this._TagName;
            }
            catch
            {
            }
            #endregion

            //是否有 列要隐藏
            if (this._MastColumnList != null && this._MastColumnList.Count > 0)
            {
                foreach (var item in _MastColumnList)
                {
                    // Each entry has its own try, so one bad name does not stop the others.
                    try
                    {
                        this._GridppReport.ColumnByName(item.Key).Visible = item.Value;
                    }
                    catch
                    {
                    }
                }
            }
            //是否有 控件要隐藏
            if (this._MastControlList != null && this._MastControlList.Count > 0)
            {
                foreach (var item in _MastControlList)
                {
                    try
                    {
                        this._GridppReport.ControlByName(item.Key).Visible = item.Value;
                    }
                    catch
                    {
                    }
                }
            }
            //静态变量是否要赋值
            if (this._StaticFieldTables != null && this._StaticFieldTables.Count > 0)
            {
                foreach (var item in this._StaticFieldTables)
                {
                    try
                    {
                        this._GridppReport.ControlByName(item.Key).AsStaticBox.Text = item.Value;
                    }
                    catch
                    {
                    }
                }
            }

            #region set 列头(静态变量)
            if (_ColumnTexts != null && _ColumnTexts.Count > 0)
            {
                foreach (var item in _ColumnTexts)
                {
                    try
                    {
                        this._GridppReport.ControlByName(item.Key).AsStaticBox.Text = item.Value;
                    }
                    catch
                    {
                    }
                }
            }
            #endregion

            #region 参数 赋值
            // Runs after the static boxes; it also clears the report's query SQL and connection
            // string.
            this.Set_报表参数值(this._ParametersData);
            #endregion

            if (this._GridppReport.DetailGrid != null)
            {
                // Clears the detail recordset's source so rows come only from ReportFetchRecord
                // and not from a query stored in the report file.
                this._GridppReport.DetailGrid.Recordset.ConnectionString = "";
                this._GridppReport.DetailGrid.Recordset.QuerySQL = "";
            }
        }
        #endregion

        

        #region 报表加载了-赋值明细
        private void ReportFetchRecord()
        {
            if (this._ReportDetailGridData != null)
            {
                if (this._ReportDetailGridData.Rows.Count > 0)
                {
                    Utility.FillRecordToReport(this._GridppReport, this._ReportDetailGridData);
                    
                }
            }
        }


        #endregion

        #region 点击确定,准备打印等
        /// <summary>
        /// 准备打印,给 Report 打印参数赋值
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The printer name is taken from the report's val_Print box; if that fails, the
                // current printer setting is kept.
                this._GridppReport.Printer.PrinterName = this._GridppReport.ControlByName("val_Print").AsStaticBox.Text;
            }
            catch
            {
            }
            // In preview-only mode OK just closes with an OK result and _IsPrint stays false.
            if (this._printType != printType.prType_预览_不打印)
            {
                this._GridppReport.Print(false);
                this._IsPrint = true;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 直接打印
        /// </summary>
        private void Print()
        {
            // Direct printing goes through the same OK handler, so it shares the printer selection
            // and the close.
            this.btn_Ok.PerformClick();
        }
        #endregion

        #region 重写 Esc 键事件
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes with Cancel in every print type, before the focused control sees the
            // key.
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 显示报表设计界面
        /// <summary>
        /// 有设计报表权限时,打开报表设计界面
        /// </summary>
        private void btn_设计报表_Click(object sender, EventArgs e)
        {
            // Repeats the right check, so the handler does nothing without the right even if the
            // button is visible.
            if (!this._IsHave_设计报表权)
                return;

            FrmI_EditReport frmSell_EditReport = new FrmI_EditReport();
            frmSell_EditReport.Text = this._TagName;
            string str_报表文件路径 = _ReportFilePath + _ReportName;
            // If the report file is missing, the click does nothing.
            if (System.IO.File.Exists(str_报表文件路径))
            {
                frmSell_EditReport._reportPath = str_报表文件路径;
                frmSell_EditReport.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// 根据 传过来的 列名和 对应的值设置报表参数值
        /// </summary>
        /// <param name="datatable"></param>
        public void Set_报表参数值(DataTable datatable)
        {
            // Cleared before the null check, so even without parameter data the report keeps no
            // query or connection of its own.
            this._GridppReport.QuerySQL = "";//查询sql
            this._GridppReport.ConnectionString = "";//数据库连接串
            if (datatable == null)
                return;
            try
            {
                for (int i = 0; i < datatable.Columns.Count; i++)
                {
                    // For example, a column named like an existing parameter sets that parameter
                    // to the row 0 value as a string, while a column with no matching parameter is
                    // skipped; a table with no rows throws at Rows[0] and the catch leaves the
                    // parameters unset.
                    if (_GridppReport.Parameters.IndexByName(datatable.Columns[i].ToString()) != -1)
                    {
                        this._GridppReport.ParameterByName(datatable.Columns[i].ToString()).Value = datatable.Rows[0][i].ToString();
                    }
                }
            }
            catch
            {

            }
        }
        #region 销售价格表格格式选择事件
        /// <summary>
        /// 销售价格表格格式选择事件
        /// </summary>
        private void cb_销售表格格式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only user selection while the combo has focus reloads the report; changes made in
            // code are ignored.
            if (this.cb_销售表格格式.Focused != true) return;
            string cb_Text = this.cb_销售表格格式.SelectedItem.ToString();
            if (cb_Text == "")
                return;
            this.refresh_刷新显示当前报表(this._type, cb_Text);
        }
        #endregion
        /// <summary>
        /// 判断,是否允许下载网络报表,并确定下载报表类型
        /// </summary>
        private bool do_判断是否允许下载网络报表_并确定下载报表类型(string tagName)
        {
            // The tag is looked for as a substring of the comma-joined list; false leaves _type
            // unchanged.
            if (_list_reports.Contains(tagName) == false) return false;//判断原来有没有这个报表
            // Maps the tag to the style category for the download service; every tag not in the
            // two PriceList groups or the Purchase group, the default included, maps to BS.
            switch (tagName)
            {
                case "Frm_CommonSell_PriceList":
                case "FrmCommonSell单据打印":
                case "Frm_CommonSell_Price_Report":
                    this._type = enum_FunType.CommonSell_PriceList;
                    break;
                case "Frm_CommonSell_PriceList_P1":
                case "FrmCommonSell单据打印_P1":
                    this._type = enum_FunType.CommonSell_PriceList_P1;
                    break;
                case "Frm_PurchaseSingle":
                case "Frm_PurchaseSinglePrint":
                case "Frm_PurchaseInStorage":
                case "Frm_PurchaseInStoragePrint":
                    this._type = enum_FunType.Purchase;
                    break;
                case "FrmBS_销售报表所有格式":
                case "FrmStock_InSingle":
                case "FrmStock_InSinglePrint":
                case "FrmOtherStockIndoor":
                case "FrmOtherStockIndoorPrint":
                case "FrmStock_LocationSingle":
                case "FrmStock_LocationSinglePrint":
                case "FrmStock_Location_ZG_Single":
                case "FrmStock_Location_ZG_SinglePrint":
                case "Frm_CommonSellReture":
                case "Frm_CommonSellRetunePrint":
                case "Frm_PurchaseReture":
                case "Frm_PurchaseRetunePrint":
                case "Frm_PurchaseRetunePrint_P2":
                case "Frm_OtherStockOutStorage":
                case "Frm_OtherStockOutStoragePrint":
                case "Frm_InventoryDifferenceSingle":
                case "Frm_InventoryDifferenceSinglePrint":
                case "Frm_InventoryImportExport":
                    this._type = enum_FunType.BS;
                    break;
                default:
                    this._type = enum_FunType.BS;
                    break;
            }
            return true;
        }

        /// <summary>
        /// 下载并选择报表样式
        /// </summary>
        private void btn_网络下载报表样式_Click(object sender, EventArgs e)
        {
            string str_任务栏提示 = "当前界面,没有设置网络报表样式";
            new FrmD_CommonDialog().ShowMsg(str_任务栏提示);
            // The download runs on a worker thread; the button stays disabled until the worker's
            // finally block enables it again through Invoke.
            System.Threading.Thread thread = new System.Threading.Thread(do_下载并选择报表);
            thread.Start();
            this.btn_网络下载报表样式.Enabled = false;
        }
        /// <summary>
        /// 从网络下载报表样式,并弹出选择窗口
        /// </summary>
        private void do_下载并选择报表()
        {
            try
            {
                string OutMsg = "";
                // A non-empty OutMsg is shown on the UI thread and ends the download, and the
                // finally block still enables the button again.
                os_Reports osReports = _service.Get_Reports(enum_SoftType.enum_CommonReport, _type, ref OutMsg);
                if (OutMsg != "")
                {
                    this.Invoke(new Action(() => MessageBox.Show(OutMsg)));
                    return;
                }
                //弹出选择对话框
                this.Invoke(new Action(() => do_弹出选择窗口(osReports, _type)));
            }
            catch (Exception ex)
            {
                // Invoke is called only while the form's handle exists.
                if (this.IsHandleCreated) this.Invoke(new Action(() => MessageBox.Show(ex.Message)));
            }
            finally
            {
                if (this.IsHandleCreated) this.Invoke(new Action(() => this.btn_网络下载报表样式.Enabled = true));
            }
        }
        /// <summary>
        /// 弹出选择窗口
        /// </summary>
        /// <param name="osReports"></param>
        /// <param name="type"></param>
        private void do_弹出选择窗口(os_Reports osReports, enum_FunType type)
        {
            FrmD_选择网络报表样式 frmD_选择网络报表样式 = new FrmD_选择网络报表样式();
            frmD_选择网络报表样式._osReports = osReports;
            frmD_选择网络报表样式._type = type;
            if (frmD_选择网络报表样式.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The combo text is set from _str_網络下载报表's value and the combo's selected item is
                // then passed on as the format name.
                this.cb_销售表格格式.Text = this._str_网络下载报表;
                //如果选择成功,刷新报表
                this.refresh_刷新显示当前报表(type, this.cb_销售表格格式.SelectedItem.ToString());
            }
        }
        /// <summary>
        /// 加载所选格式的报表文件,并保存所选格式
        /// </summary>
        /// <param name="type"></param>
        /// <param name="str_销售报表格式"></param>
        private void refresh_刷新显示当前报表(enum_FunType type, string str_销售报表格式)
        {
            // The viewer is stopped and the report cleared before the new file is loaded into the
            // same report object.
            this.grid_view.Stop();
            this.grid_view.Report.Clear();
            GridppReport frm_报表 = this._GridppReport;
            // The file name comes from the type and format through the selection dialog's static
            // helper; storing it in _ReportName makes the design button open the new file.
            string str_报表文件 = FrmD_选择网络报表样式.return_物理报表文件名(type, str_销售报表格式);
            //报表文件名
            this._ReportName = str_报表文件;
            if (System.IO.File.Exists(this._ReportFilePath + this._ReportName))
            {
                frm_报表.LoadFromFile(this._ReportFilePath + this._ReportName);
            }
            else
            {
                MessageBox.Show("报表不存在" + this._ReportName);
                return;
            }
            this.grid_view.Start();
            this.grid_view.Refresh();
            //配置文件保存报表格式
            if (IsPOSPrint)
            {
                Frame.global_Set.sReportStyle = this.cb_销售表格格式.Text;
            }
            else
            {
                Frame.global_Set.SellReportFormat = this.cb_销售表格格式.Text;
            }
            global_Set.SaveAll_LocalSetting();
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
