/*
 * Runs five data-consistency checks in a fixed order (bill records, suppliers, customers, stock,
 * serial numbers) on the UI thread, then reports what it found to a web service. A single button
 * starts, pauses and resumes the run. State is shared through the fields: _str_执行 names the
 * current stage, _Int_当前数组下标 is the position inside it, _Dt holds the stage's rows and _当前项错误
 * counts its errors. Each Check_ loop calls Application.DoEvents so a pause click can clear _bl_执行
 * and make the loop return mid-stage; Begin_检测异常数据 later continues from the stored index.
 * Send_Error uploads counts read from result-label Tags, either when the run completes with errors
 * or when the form closes before completion.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using MainSpace.DataErrorService;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Net;

namespace MainSpace
{
    /// <summary>
    /// 数据检测界面
    /// </summary>
    public partial class Frm_CheckData : FrmBaseFrame
    {
        //当前执行标示
        bool _bl_执行 = true;
        //当前执行名称
        string _str_执行;
        //商品数据源
        DataTable _Dt;
        //当前数据元素下标
        int _Int_当前数组下标;
        //本次检查存在的异常数据
        int _当前项错误;
        //记录开始时间
        DateTime _statTime;
        //记录结束时间
        DateTime _endTime = DateTime.MinValue;
        //票帐错误的计数
        int[] _Arr_票帐错误 = new int[6];

        /// <summary>
        /// Only builds the controls; the first stage name is set later, in the Load handler.
        /// </summary>
        public Frm_CheckData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体Load执行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_CheckData_Load(object sender, EventArgs e)
        {
            // The result labels are cleared to "" because Begin_检测异常数据 and Send_Error treat any
            // non-empty result label as "this stage found errors"; left as the designer's "none",
            // every stage would count as failed.
            lb_序列号.Text = lb_票据.Text = lb_库存.Text = lb_顾客.Text = lb_供应商.Text = "";
            // Begin_检测异常数据 dispatches on this string with Equals, so it must match one of the
            // Message stage constants exactly.
            _str_执行 = Message.校对票帐数据;
        }

        /// <summary>
        /// The button text is the run state: start leads to pause, pause to resume, resume back to
        /// pause, and the completed text marks the end.
        /// </summary>
        private void btn_控制_Click(object sender, EventArgs e)
        {
            if (Equals(btn_控制.Text, Message.按钮_开始检测))
            {
                // Start time is taken only on the first start, not on resume, so the reported
                // duration includes any time spent paused.
                _statTime = DateTime.Now;
                _bl_执行 = true;
                btn_控制.Text = Message.按钮_暂停检测;
                Begin_检测异常数据();
            }
            else if (Equals(btn_控制.Text, Message.按钮_暂停检测))
            {
                // Nothing is stopped directly here. This handler runs nested inside a Check_
                // loop's DoEvents; after it returns, the loop sees the cleared flag and exits,
                // keeping its index and _Dt.
                _bl_执行 = false;
                btn_控制.Text = Message.按钮_恢复执行;
            }
            else if (Equals(btn_控制.Text, Message.按钮_恢复执行))
            {
                _bl_执行 = true;
                btn_控制.Text = Message.按钮_暂停检测;
                // Re-enters the stage named by _str_执行 at the stored index. Row-based stages keep
                // their already loaded _Dt instead of reloading it.
                Begin_检测异常数据();
            }
            else if (Equals(btn_控制.Text, Message.按钮_检测已完成))
            {
                MessageBox.Show(Message.是否终止检测);
            }
        }

        /// <summary>
        /// 按顺序执行各项检测
        /// </summary>
        private void Begin_检测异常数据()
        {
            // A paused run ignores calls until the flag is set again.
            if (!_bl_执行) return;
            if (Equals(_str_执行, Message.按钮_检测已完成)) return;
            // The stage blocks are separate ifs, not else-ifs. When a stage finishes and renames
            // _str_执行, the next block runs in the same call; a stage cut short by a pause keeps
            // its name, so all later blocks are skipped.
            if (Equals(_str_执行, Message.校对票帐数据))
            {
                Check_票帐正确性();
                // The bill stage has nine steps, indexed 0 to 8. Only an index of 9, reached when
                // the loop ran to the end, moves the run on. _Dt is nulled so the next stage loads
                // its own table.
                if (_Int_当前数组下标 == 9)
                {
                    _str_执行 = Message.检查供应商库存量;
                    _当前项错误 = _Int_当前数组下标 = 0;
                    _Dt = null;
                }
            }
            if (Equals(_str_执行, Message.检查供应商库存量))
            {
                Check_供应商();
                // A row stage ends when its loader returned null or the index equals the row
                // count. Example: with 3 supplier rows, a full loop leaves the index at 3 and the
                // stage advances; a pause after row 1 leaves it at 1, and the stage repeats on
                // resume.
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    // With a null table, Check_供应商 returned before setting Maximum, so the bar
                    // still has the designer's maximum of 1. This fills it so the stage does not
                    // look stalled.
                    if (_Dt == null) progressBar_供应商.Value = progressBar_供应商.Maximum;
                    _str_执行 = Message.检测顾客库存量;
                    // The counters are reset because Refresh_界面错误数量 shows a running total per
                    // stage, not per run.
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (Equals(_str_执行, Message.检测顾客库存量))
            {
                Check_顾客();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null) progressBar_顾客.Value = progressBar_顾客.Maximum;
                    _str_执行 = Message.筛查库存总量;
                    _当前项错误 = _Int_当前数组下标 = 0;
                    _Dt = null;
                }
            }
            if (Equals(_str_执行, Message.筛查库存总量))
            {
                Check_库存();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null) progressBar_库存.Value = progressBar_库存.Maximum;
                    _str_执行 = Message.检测商品序列号;
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (Equals(_str_执行, Message.检测商品序列号))
            {
                Check_序列号();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null) progressBar_序列号.Value = progressBar_序列号.Maximum;
                    timer1.Stop();
                    _str_执行 = Message.按钮_检测已完成;
                    btn_控制.Text = Message.按钮_检测已完成;
                    // Disabling the button ends the click cycle. _endTime fixes the duration that
                    // Send_Error reports.
                    btn_控制.Enabled = false;
                    _endTime = DateTime.Now;
                }
            }
            // A result label gets text only through Refresh_界面错误数量, which runs after an error is
            // counted. So results are uploaded only when the run completed and some stage failed.
            // Otherwise, on completion, the no-errors message is shown.
            if (!Equals(lb_库存.Text, "") || !Equals(lb_顾客.Text, "") || !Equals(lb_供应商.Text, "") ||
                !Equals(lb_票据.Text, "") || !Equals(lb_序列号.Text, ""))
            {
                if (Equals(_str_执行, Message.按钮_检测已完成))
                {
                    Send_Error();
                    return;
                }
            }
            if (Equals(_str_执行, Message.按钮_检测已完成))
                MessageBox.Show(Message.检测结束提示);
        }
        /// <summary>
        /// 检测票帐数据
        /// </summary>
        private void Check_票帐正确性()
        {
            // Each step passes its index (0 to 8) to Check_票据 together with the six-slot counter
            // array by ref. Get_票帐错误描述 later reads that array.
            int 错误条数 = 0;
            progressBar_票帐.Minimum = 0;
            // A maximum of 9 matches the loop bound, so the bar is full after step 8 sets Value to
            // 9.
            progressBar_票帐.Maximum = 9;
            progressBar_票帐.Step = 1;
            错误条数 = 0;
            while (_Int_当前数组下标 < 9)
            {
                // DoEvents lets a pause click run before the flag is checked. Returning here
                // leaves the index on the step not yet done, so that step runs again on resume.
                Application.DoEvents();
                if (!_bl_执行) return;
                错误条数 = Common.CheckData.Check_票据(_Int_当前数组下标, ref _Arr_票帐错误);
                if (错误条数 != 0)
                {
                    _当前项错误 += 错误条数;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                // Value is set to index+1 before the increment, so after step k the bar shows k+1
                // of the maximum.
                progressBar_票帐.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }
        /// <summary>
        /// 检测供应商数据状态
        /// </summary>
        private void Check_供应商()
        {
            string _str_供应商编号 = null;
            decimal _dec_供应商预付款 = default(decimal);
            decimal _dec_供应商金额 = default(decimal);
            decimal _dec_供应商付款 = default(decimal);
            decimal _dec_供应商余额 = default(decimal);
            decimal _dec_供应商预付余额 = default(decimal);
            decimal _dec_差额 = default(decimal);
            // The table is loaded only on first entry to the stage; a resume continues with the
            // same table and index. A null result returns at once, and Begin_检测异常数据 then closes
            // the stage.
            if (_Dt == null) _Dt = Common.CheckData.Get_所有供应商();
            if (_Dt == null) return;
            progressBar_供应商.Minimum = 0;
            // With zero rows the loop never runs, and Begin_检测异常数据 sees index 0 equal to count 0
            // and advances.
            progressBar_供应商.Maximum = _Dt.Rows.Count;
            progressBar_供应商.Step = 1;
            _dec_差额 = new decimal(0);
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                if (!_bl_执行) return;
                _str_供应商编号 = Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["ID_V"]);
                _dec_供应商余额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["你应付"]);
                _dec_供应商付款 =
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["你已付"]);
                _dec_供应商预付余额 =
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预付余额"]);
                _dec_供应商预付款 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["你预付"]);
                _dec_供应商金额 =
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["应收"]);
                // The difference is zeroed for each row. It is passed by ref to all three checks,
                // so whatever one check leaves in it is what the next check receives.
                _dec_差额 = new decimal(0);
                // Each of the three checks that returns false adds one error, so one supplier can
                // add up to three. Example: failing the payment and prepayment checks adds 2.
                if (!Common.CheckData.Check_应付_By付款记录(_str_供应商编号, _dec_供应商余额, _dec_供应商付款, ref _dec_差额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_应付_By票(_str_供应商编号, _dec_供应商余额, _dec_供应商金额, ref _dec_差额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_预付(_str_供应商编号, _dec_供应商预付款, _dec_供应商预付余额, ref _dec_差额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                progressBar_供应商.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }
        /// <summary>
        /// 检测顾客数据状态
        /// </summary>
        private void Check_顾客()
        {
            string _str_顾客编号 = null;
            decimal _dec_顾客预收款 = default(decimal);
            decimal _dec_顾客金额 = default(decimal);
            decimal _dec_顾客收款 = default(decimal);
            decimal _dec_顾客余额 = default(decimal);
            decimal _dec_顾客预收余额 = default(decimal);
            decimal _dec_差额 = default(decimal);
            if (_Dt == null) _Dt = Common.CheckData.Get_全部顾客();
            if (_Dt == null) return;
            progressBar_顾客.Minimum = 0;
            progressBar_顾客.Maximum = _Dt.Rows.Count;
            progressBar_顾客.Step = 1;
            _dec_差额 = new decimal(0);
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                if (!_bl_执行) return;
                _str_顾客编号 =
                    Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["ID_C"]);
                _dec_顾客余额 =
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["余额"]);
                _dec_顾客预收款 =
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预收"]);
                _dec_顾客预收余额 =
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预收余额"]);
                _dec_顾客收款 =
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["已收"]);
                _dec_顾客金额 =
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["应收"]);
                _dec_差额 = new decimal(0);
                // Same pattern as the supplier loop, with receivable checks: up to three errors
                // per customer.
                if (!Common.CheckData.Check_应收_By收款记录(_str_顾客编号, _dec_顾客余额, _dec_顾客收款,
                                                     ref _dec_差额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_应收_By票(_str_顾客编号, _dec_顾客余额, _dec_顾客金额, ref _dec_差额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                if (!Common.CheckData.Check_预收(_str_顾客编号, _dec_顾客预收款, _dec_顾客预收余额, ref _dec_差额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                progressBar_顾客.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }
        /// <summary>
        /// 检测库存数据状态
        /// </summary>
        private void Check_库存()
        {
            decimal _dec_差额 = default(decimal);
            decimal _dec_库存总量 = default(decimal);
            if (_Dt == null)
                _Dt = Common.CheckData.Get_当前商品库存();
            if (_Dt == null) return;
            progressBar_库存.Minimum = 0;
            progressBar_库存.Maximum = _Dt.Rows.Count;
            progressBar_库存.Step = 1;
            // The difference and total are zeroed once, before the loop, and passed by ref for
            // every row. Unlike the supplier and customer loops, they are not reset per row, so
            // each call receives whatever the previous row's call left.
            _dec_差额 = new decimal(0);
            _dec_库存总量 = new decimal(0);
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                if (!_bl_执行) return;
                if (!Common.CheckData.Check_库存与统计库存(Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["ID_I"]),
                                                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预存量"]),
                                                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["数量"]),
                                                    ref _dec_差额, ref _dec_库存总量))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                progressBar_库存.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }

        /// <summary>
        /// 检查序列号调配
        /// </summary>
        private void Check_序列号()
        {
            decimal _序列号总量 = default(decimal);
            if (_Dt == null)
                _Dt = Common.CheckData.Get_全部启用了序列号管理且有库存的商品();
            if (_Dt == null) return;
            progressBar_序列号.Minimum = 0;
            progressBar_序列号.Maximum = _Dt.Rows.Count;
            progressBar_序列号.Step = 1;
            // As in the stock loop, the serial total is zeroed once and carried by ref across all
            // rows.
            _序列号总量 = new decimal(0);
            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                if (!_bl_执行) return;
                if (!Common.CheckData.Check_商品序列号数(Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["ID_I"]),
                                                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["库存量"]),
                                                    ref _序列号总量))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                progressBar_序列号.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }

        /// <summary>
        /// 代码复用函数：刷新某个功能错误数量
        /// </summary>
        /// <param name="str_当前执行类型">当前执行的功能</param>
        /// <param name="int_错误数量">显示异常的数量</param>
        private void Refresh_界面错误数量(string str_当前执行类型, int int_错误数量)
        {
            // Every call follows a counted error, so the warning line switches to the upload
            // notice.
            lb_警示.Text = Message.非冗余检测;
            if (Equals(str_当前执行类型, Message.筛查库存总量))
            {
                // Tag keeps the bare integer that Send_Error reports, while Text adds the unit for
                // display.
                lb_库存.Text = int_错误数量.ToString() + Message.个;
                lb_库存.Tag = int_错误数量;
            }
            else if (Equals(str_当前执行类型, Message.检查供应商库存量))
            {
                lb_供应商.Text = int_错误数量.ToString() + Message.个;
                lb_供应商.Tag = int_错误数量;
            }
            else if (Equals(str_当前执行类型, Message.检测顾客库存量))
            {
                lb_顾客.Text = int_错误数量.ToString() + Message.个;
                lb_顾客.Tag = int_错误数量;
            }
            else if (Equals(str_当前执行类型, Message.校对票帐数据))
            {
                // The bill stage sets only Text. Its detail is reported through _Arr_票帐错误 in
                // Get_票帐错误描述, not through a Tag.
                lb_票据.Text = int_错误数量.ToString() + Message.个;
            }
            else if (Equals(str_当前执行类型, Message.检测商品序列号))
            {
                lb_序列号.Text = int_错误数量.ToString() + Message.个;
                lb_序列号.Tag = int_错误数量;
            }
        }
        private void Send_Error()
        {
            // Repeats the empty-label test because FormClosing calls this directly, even when no
            // stage has found errors.
            if (Equals(lb_库存.Text, "") && Equals(lb_顾客.Text, "") && Equals(lb_供应商.Text, "") &&
                Equals(lb_票据.Text, "") && Equals(lb_序列号.Text, ""))
                return;
            DataErrorService.DataErrorService srv = new DataErrorService.DataErrorService();
            // The service is probed first. If it is not reachable, the report is dropped without a
            // message.
            if (!CheckActiveWebService(srv.Url)) return;
            try
            {
                MainSpace.DataErrorService.o_Data_Scan _data = new DataErrorService.o_Data_Scan();
                //判断扫描时长
                if (_endTime == DateTime.MinValue)
                {
                    // When the form closes before completion, _endTime is still MinValue, so the
                    // duration runs up to now.
                    _endTime = DateTime.Now;
                }
                // Example: start at 10:00:00 and end at 10:02:30.7 give TotalSeconds 150.7, which
                // the cast truncates to 150.
                TimeSpan timeSpan = _endTime - _statTime;
                _data.扫描时长 = (int)timeSpan.TotalSeconds;
                // These counts are the Tags written by Refresh_界面错误数量 for the supplier, customer
                // and stock stages.
                _data.供应商错误数 = Frame.DataType.int_from_obj(lb_供应商.Tag);
                _data.顾客错误数 = Frame.DataType.int_from_obj(lb_顾客.Tag);
                _data.商品错误数 = Frame.DataType.int_from_obj(lb_库存.Tag);
                _data.用户编号 = Frame.global_Set.Used_用户号;
                // Substring(4, 2) takes characters 4 and 5 of the enum name; a name shorter than 6
                // characters has no such part and adds nothing.
                string sName = Frame.global_Set.en_版本名称.ToString();
                _data.软件名称 = DBGlobal.en_ErrorText + (sName.Length >= 6 ? sName.Substring(4, 2) : "");
                _data.软件版本 = Frame.global_Set.sSoftVersion;
                //扫描票帐
                _data.票帐错误 = Get_票帐错误描述();
                // The serial count goes into a text field as prefix plus number, for example
                // "序列号异常:4".
                if (!Equals(lb_序列号.Text, ""))
                    _data.其他错误 = Message.序列号强制检测 + Frame.DataType.int_from_obj(lb_序列号.Tag);

                // Exceptions thrown while the report is built or sent are caught below and written
                // to the application log, not rethrown.
                srv.add_DataScan(_data);
            }
            catch (Exception ex) { Frame.SaveLog.Write_App("上传错误报告" + ex.Message, true); }
        }
        /// <summary>
        /// 获取票帐错误描述
        /// </summary>
        /// <returns></returns>
        private string Get_票帐错误描述()
        {
            // Concatenates a name and count for each of the six slots above zero, with no
            // separator. Example: slot 0 = 2 and slot 4 = 1 give "交易总表2付款记录1". All zeros give "".
            string _str = "";
            if (_Arr_票帐错误[0] > 0)
                _str += "交易总表" + _Arr_票帐错误[0];
            if (_Arr_票帐错误[1] > 0)
                _str += "交易记录" + _Arr_票帐错误[1];
            if (_Arr_票帐错误[2] > 0)
                _str += "关卡差价" + _Arr_票帐错误[2];
            if (_Arr_票帐错误[3] > 0)
                _str += "付款订单" + _Arr_票帐错误[3];
            if (_Arr_票帐错误[4] > 0)
                _str += "付款记录" + _Arr_票帐错误[4];
            if (_Arr_票帐错误[5] > 0)
                _str += "付款明细" + _Arr_票帐错误[5];
            return _str;
        }
        /// <summary>
        /// 关闭动作执行前面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_CheckData_FormClosing(object sender, FormClosingEventArgs e)
        {
            //检测未完成
            if (!Equals(_str_执行, Message.按钮_检测已完成))
            {
                // Closing mid-run uploads the partial results. A completed run has already
                // uploaded from Begin_检测异常数据, so it is not sent twice.
                Send_Error();
            }
        }

        /// <summary>
        /// 检测Web服务是否可用
        /// </summary>
        /// <param name="url"></param>
        private static bool CheckActiveWebService(object url)
        {
            // Sends a HEAD request for the service address plus the WSDL suffix, using default
            // credentials and a 5000 ms timeout. Availability requires status 200 and a content
            // type starting with text/xml.
            bool _Bl_Active = false;
            try
            {
                string str = (string)url + Message.服务地址后缀;
                HttpWebRequest resquest;
                resquest = (HttpWebRequest)WebRequest.Create(str);
                resquest.UseDefaultCredentials = true;
                resquest.Method = "HEAD";
                resquest.Timeout = 5000;
                using (HttpWebResponse response = (HttpWebResponse)resquest.GetResponse())
                {
                    if (response.StatusCode == HttpStatusCode.OK &&
                        response.ContentType != null &&
                        response.ContentType.StartsWith("text/xml", StringComparison.Ordinal))
                    {
                        _Bl_Active = true;
                    }
                    else
                    {
                        _Bl_Active = false;
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
                // WebRequest reports timeouts, refused connections and error statuses as
                // WebException. Each of these is logged to Trace and read as unavailable.
                Trace.Write(ex.Message);
                _Bl_Active = false;
            }
            return _Bl_Active;
        }

        /// <summary>
        /// 数据检测窗口的界面文字。各检测阶段的名称同时是检测状态的值，互不相同。
        /// </summary>
        private static class Message
        {
            public const string 校对票帐数据 = "校对票帐数据";
            public const string 检查供应商库存量 = "检查供应商库存量";
            public const string 检测顾客库存量 = "检测顾客库存量";
            public const string 筛查库存总量 = "筛查库存总量";
            public const string 检测商品序列号 = "检测商品序列号";
            /// <summary>
            /// The button texts are compared in btn_控制_Click, so each must differ from the others
            /// for the state cycle to work.
            /// </summary>
            public const string 按钮_开始检测 = "开始检测";
            public const string 按钮_暂停检测 = "暂停检测";
            public const string 按钮_恢复执行 = "恢复执行";
            /// <summary>
            /// Used both as button text and as the final value of _str_执行, which makes Begin_检测异常数据
            /// return early on later calls.
            /// </summary>
            public const string 按钮_检测已完成 = "检测已完成";
            public const string 是否终止检测 = "检测已完成，请关闭窗口。";
            public const string 检测结束提示 = "检测结束，没有发现异常数据。";
            public const string 非冗余检测 = "发现异常数据，检测结果将上传以便分析。";
            public const string 序列号强制检测 = "序列号异常:";
            public const string 个 = "个";
            /// <summary>加在数据上传服务地址后，取服务说明，用来判断服务是否可用。</summary>
            public const string 服务地址后缀 = "?WSDL";
        }
    }
}
