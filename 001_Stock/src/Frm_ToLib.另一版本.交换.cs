/*
 * Validates the user's inputs and acts on the records selected in listViewEx1, whose item Tags
 * hold o_Piao_To values, anchored to the Xiangzi box passed into the constructor. Save runs a
 * chain of checks, each showing a message box and returning at the first failure. It then rejects
 * a selected record whose date equals the chosen date and hands the selected items to EditFile.
 * Batch insert runs a similar chain, adds a DataRepository lookup that fills the name box, and
 * ends with ReloadPiao. EditProp copies the form inputs onto one record and rebuilds its derived
 * lists, and UpdateContentProp copies field text from a BackgroundApp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// To库
    /// </summary>
    public partial class Frm_ToLib : FrmBaseFrame
    {
        #region 变量
        /// <summary>
        /// 箱子
        /// </summary>
        Xiangzi xiangzi_1;

        /// <summary>
        /// 飞牌列表
        /// </summary>
        using_piao_fei listPiaoFei = new using_piao_fei();
        #endregion

        #region 构造
        /// <summary>
        /// This constructor leaves xiangzi_1 unset, but save and batch insert both read
        /// xiangzi_1.代码, so those paths need the constructor that takes a Xiangzi.
        /// </summary>
        public Frm_ToLib()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造
        /// </summary>
        public Frm_ToLib(Xiangzi xiangzi)
        {
            InitializeComponent();
            xiangzi_1 = xiangzi;
            // Calls the radio handler directly with null sender and args so the board section
            // starts in its handled state; it comes after InitializeComponent because the handler
            // works on controls that only exist from then on.
            radGuoWai_CheckedChanged(null, null);   //初始化板块
        }
        #endregion

        #region 事件
        #region 页面事件
        /// <summary>
        /// 页面加载
        /// </summary>
        private void Frm_ToLib_Load(object sender, EventArgs e)
        {
            // The loading message is shown around setting() and the column resize, so the user
            // sees it while the exchange's stocks are fetched.
            ShowLoading("正在获取入驻交易所所有个股...");
            setting();
            this.listView1.SetResizeColumn();
            HideLoading();
        }
        #endregion

        #region 按钮
        /// <summary>
        /// 单个插入
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
          
            bool ret = false;
            // Reads listView1, not listViewEx1, and uses only the first selected item; its Tag
            // must be an o_Piao_To or the cast throws InvalidCastException.
            if (listView1.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("你还没选择代码");
                return;
            }
            o_Piao_To oToPiao = (Parameters.o_Piao_To)listView1.SelectedItems[0].Tag;
            DateTime date = dtpTimeFrom.Value.Date;
            string strMsg = "";
            #region 验证
             // Every date that Select yields is compared. If it yields none, the check passes.
             if (listViewEx1.Select<o_Piao_To, DateTime>(e1 => e1.日期).Contains(dtpTimeFrom.Value.Date))
                {
                    string strDate = dtpTimeFrom.Value.ToString("yyyy-MM-dd");
                    string msg = "列表已经存在     " + txtPiaoMa.Text.Trim() + "  " + strDate + "日信息,修改后请先删除旧信息";
                    MessageBoxEx.Show(msg);
                    return;
                }
            #endregion
            #region 单个飞牌入库
            // The record takes its code, name and linked date from the box, not from the selected
            // row; only the price field and the note come from the selected record.
            using_piao_fei oPiaoFei = new using_piao_fei();
            oPiaoFei.代码 = xiangzi_1.代码;
            oPiaoFei.名称 = xiangzi_1.名称;
            oPiaoFei.关联日期 = xiangzi_1.日期;
            // The enum is stored by its integer value, since the field holds an int.
            oPiaoFei.关连飞牌日期模式 = (int)ToLibOneDayFeiPaiMode.前一天;
            oPiaoFei.现价 = oToPiao.换手率;
            // C# reads the literal 0300 as decimal 300; a leading zero does not make it octal.
            oPiaoFei.现价时间 = 0300;
            oPiaoFei.前收盘 = 0;
            oPiaoFei.标注 = oToPiao.标注;
            #endregion
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            #region 验证
            // Each check returns at its first failure, so the user sees one message at a time, in
            // this order.
            if (txtPiaoMa.Text.Trim() == "")
            {
                MessageBoxEx.Show("你还没输入代码");
                return;
            }
            if (listViewEx1.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("你还没选择代码");
                return;
            }
            if (tb涨跌停模式.Text.Trim() == "")
            {
                MessageBoxEx.Show("你还没输入【涨跌停模式】");
                return;
            }
            // This null check must come before the ToString call below, which would otherwise
            // throw.
            if (dbJuPan.SelectedItem == null)
            {
                MessageBoxEx.Show("你还没选择【当天飞牌时段】");
                return;
            }
            if (dbJuPan.SelectedItem.ToString() == "特殊时间")
            {
                if (tbSpecialTime.Text.Trim() == "")
                {
                    MessageBoxEx.Show("特殊时间不能为空");
                    return;
                }
            }
            // dbSpec has no null check here, so it needs a selected item when save runs.
            if (dbSpec.SelectedItem.ToString() == "否")
            {
                if (tbJuliStockld.Text.Trim() == "")
                {
                    MessageBoxEx.Show("请填写参考个股代码");
                    return;
                }
            }
            if (tbFreeze.Text.Trim() == "")
            {
                MessageBoxEx.Show("你还没输入【法定冻结数】");
                return;
            }
            // Unboxing SelectedItem needs a boxed ToLibFeiPaiMode value; a null or other type
            // makes the cast throw.
            if (ToLibFeiPaiMode.飞三天个股与资金 == (ToLibFeiPaiMode)dbFeiMotal.SelectedItem)
            { 
                 if (tb_allDays.Text.Trim() == "")
                {
                    MessageBoxEx.Show("你还没输入【累计天数】");
                    return;
                }
                 double allDays = 0;
                 // Only whether the text parses is kept; the parsed number is discarded, and
                 // EditProp later converts the same text with ToInt.
                 bool ret_3 = double.TryParse(tb_allDays.Text.Trim(), out allDays);
                 if (ret_3 == false)
                 {
                     MessageBoxEx.Show("【累计天数】必须为整数");
                     return;
                 }
            }
            if (tb_hsl.Text.Trim() == "")
            {
                MessageBoxEx.Show("你还没输入【换手率】");
                return;
            }
            // Rows are grouped by date before counting. For example, 25 rows spread over 18
            // distinct dates pass, while 21 distinct dates are rejected.
            if (listViewEx1.Select<o_Piao_To, DateTime>(e1 => e1.日期).Distinct().Count() > 20)
            {
                MessageBoxEx.Show("查出日期去重后超过20天,请联系管理员处理");
                return;
            }
            string strCode = txtPiaoMa.Text.Trim();
            // Only codes containing a dot take this check. "600000.SH" passes; "600000.SHA" fails
            // on length, and "600000.HK" fails on suffix.
            if (strCode.IndexOf(".") != -1)  //代码检验
            {
                if (strCode.Length != 9)
                {
                    MessageBoxEx.Show("格式应为:600000.SH或000001.SZ");
                    return;
                }
                else
                {
                    if (strCode.Contains(".SH") == false && strCode.Contains(".SZ") == false)
                    {
                        MessageBoxEx.Show("格式应为:600000.SH或000001.SZ");
                        return;
                    }
                }
            }

            if (strCode.Length == 6)
            {
            }
            // Uses ordinal, case-sensitive string equality after trimming, so "600000.sh" does not
            // match "600000.SH".
            if (strCode.Trim() != xiangzi_1.代码.Trim())
            {
                MessageBoxEx.Show("个股代码与binlog中的代码不匹配!");
                return;
            }
            #endregion
            bool ret = false;
            string msg = "新增";
            DateTime date = dtpTimeFrom.Value.Date;
            // Any one selected record dated on the chosen day stops the save before the file is
            // written.
            foreach (ListViewItem item in listViewEx1.SelectedItems)
            {
                o_Piao_To oToPiao = (Parameters.o_Piao_To)item.Tag;
                if (dtpTimeFrom.Value.Date == oToPiao.日期)
                {
                    string strDate = dtpTimeFrom.Value.ToString("yyyy-MM-dd");

                    msg = "列表已经存在     " + txtPiaoMa.Text.Trim() + "  " + strDate + "日信息,修改后请先删除旧信息";
                    MessageBoxEx.Show(msg);
                    return;

                }
                // Compares against the first date the sequence yields; when it yields none,
                // FirstOrDefault gives DateTime.MinValue, so the test is true.
                if (dtpTimeFrom.Value.Date >= listViewEx1.Select<o_Piao_To, DateTime>(e1 => e1.日期).FirstOrDefault())
                {
                    ret = true;
                }
            }
            #region 生成电脑文件
            // Copies the selection into a List because EditFile takes a list rather than the
            // selected-items collection.
            List<ListViewItem> list = new List<ListViewItem>();

            foreach (ListViewItem item in listViewEx1.SelectedItems)
            {
                list.Add(item);
            }
            EditFile(list);
            #endregion
            // msg is still "新增" here, because the duplicate-date path returned before reaching
            // this line.
            BarMessaggeBox(msg + "飞牌库成功");
        }


        /// <summary>
        /// 编辑属性
        /// </summary>
        private void EditProp(o_Piao_To item)
        {
            // Text boxes and drop-downs are converted with the ToEnum, ToInt and ToDecimal
            // extensions, so each input must be in a form they accept.
            item.涨跌停模式 = (ToLibDiePaiMode)tb涨跌停模式.Text.Trim().ToEnum(typeof(ToLibDiePaiMode));
            item.局盘时段 = (ToLibJuPanMode)dbJuPan.SelectedItem.ToString().ToEnum(typeof(ToLibJuPanMode));
            item.特殊时间 = tbSpecialTime.Text.Trim().ToInt();
            // When the selection is "否", Replace swaps in the typed reference code; any other
            // selection is stored as it is.
            item.参考股 = dbSpec.SelectedItem.ToString().Replace("否", tbJuliStockld.Text.Trim());
            item.法定冻结 = tbFreeze.Text.Trim().ToDecimal();
            item.飞牌类型 = (ToLibFeiPaiMode)dbFeiMotal.SelectedItem;
            item.飞牌天数 = tb_allDays.Text.Trim().ToInt();
            item.换手率 = tb_hsl.Text.Trim().ToDecimal();
            // Only the 跌 selection keeps 跌; every other selection maps to 涨跌.
            item.次数模式 =PiaoCiShuMode.跌 == (PiaoCiShuMode)dbBaseLength.SelectedItem ? PiaoCiShuMode.跌: PiaoCiShuMode.涨跌;    
            item.启用重算 = chk_recount.Checked;
            
            // 是否ST is true whenever the non-ST radio button is unchecked.
            item.是否ST = !rad_nostSt.Checked;

            // A non-empty reference code box overrides 参考股 even when dbSpec is not "否".
            if (tbJuliStockld.Text.Trim() != "")
            {
                item.参考股 = tbJuliStockld.Text.Trim();
            }

            if (chk_cj.Checked == true)
            {
                item.成交与竞价 = true;//成交与竞价为true,成交与竞价都输出
            }
            else
            {
                item.成交与竞价 = false;//false,只输出成交
            }
            
            // updateXieYi is called before the time-sharing list is reset, and a null result is
            // replaced by an empty list before it is copied to _litKLine.
            item.litKLine = item.updateXieYi();  //筹码线
            item.litTimeSharing = new List<int>();  //分时线
            if (item.litKLine == null) 
                item.litKLine = new List<int>();
            item._litKLine = item.litKLine;
            // Rates are derived from litSecondTimeSharing; a null result becomes an empty list
            // before _litBuySell is set.
            item.litBuySellRate = item.BuyAndSell(item.litSecondTimeSharing);
            if (item.litBuySellRate == null) 
                item.litBuySellRate = new List<double>();
            item._litBuySell = item.litBuySellRate;
        }
        #region 批量界面无代码

        /// <summary>
        /// 批量入库
        /// </summary>
        private void btnBatchInsert_Click(object sender, EventArgs e)
        {
            #region 验证
            // Repeats the save checks except those for 累计天数, 换手率 and the 20-date limit, and adds a
            // lookup that confirms the code is recorded.
            if (txtPiaoMa.Text.Trim() == "")
            {
                MessageBoxEx.Show("你还没输入代码");
                return;
            }
            if (listViewEx1.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("你还没选择代码");
                return;
            }
            if (tb涨跌停模式.Text.Trim() == "")
            {
                MessageBoxEx.Show("你还没输入【涨跌停模式】");
                return;
            }
            if (dbJuPan.SelectedItem == null)
            {
                MessageBoxEx.Show("你还没选择【局盘时段】");
                return;
            }
            if (dbJuPan.SelectedItem.ToString() == "特殊时间")
            {
                if (tbSpecialTime.Text.Trim() == "")
                {
                    MessageBoxEx.Show("特殊时间不能为空");
                    return;
                }
            }
            if (dbSpec.SelectedItem.ToString() == "否")
            {
                if (tbJuliStockld.Text.Trim() == "")
                {
                    MessageBoxEx.Show("请填写参考个股代码");
                    return;
                }
            }
            if (tbFreeze.Text.Trim() == "")
            {
                MessageBoxEx.Show("你还没输入【法定冻结数】");
                return;
            }
            string strCode = txtPiaoMa.Text.Trim();

            if (strCode.IndexOf(".") != -1)  //代码检验
            {
                if (strCode.Length != 9)
                {
                    MessageBoxEx.Show("格式应为:600000.SH或000001.SZ");
                    return;
                }
                else
                {
                    if (strCode.Contains(".SH") == false && strCode.Contains(".SZ") == false)
                    {
                        MessageBoxEx.Show("格式应为:600000.SH或000001.SZ");
                        return;
                    }
                }
                //个股代码验证
                using_jiance jianCe = new DataRepository().GetStockInfo(strCode);
                // A null result means the code is not recorded; otherwise the name box is filled
                // with the security name.
                if (jianCe == null)
                {
                    MessageBoxEx.Show("该代码没收录,无法入库,请更换代码");
                    return;
                }
                //验证的时候获取名称
                TXT名称.Text = jianCe.SecurityName;
            }

            // Dotted codes are already held to nine characters above, so this branch and the
            // dotted branch never both run for one code.
            if (strCode.Length == 6)
            {
                using_jiance jianCe = new DataRepository().GetStockInfo(strCode);
                if (jianCe == null)
                {
                    MessageBoxEx.Show("该代码没收录,无法入库,请更换代码");
                    return;
                }
                TXT名称.Text = jianCe.SecurityName;
            }
            if (strCode.Trim() != xiangzi_1.代码.Trim())
            {
                MessageBoxEx.Show("个股代码与binlog中的代码不匹配!");
                return;
            }
            #endregion
            bool ret = false;
            string msg = "新增";
            DateTime date = dtpTimeFrom.Value.Date;
            foreach (ListViewItem item in listViewEx1.SelectedItems)
            {
                o_Piao_To oToPiao = (Parameters.o_Piao_To)item.Tag;
                if (dtpTimeFrom.Value.Date == oToPiao.日期)
                {
                    string strDate = dtpTimeFrom.Value.ToString("yyyy-MM-dd");
                   
                    msg = "列表已经存在     " + txtPiaoMa.Text.Trim() + "  " + strDate + "日信息,修改后请先删除旧信息";
                    MessageBoxEx.Show(msg);
                    return;

                }
                if (dtpTimeFrom.Value.Date >= listViewEx1.Select<o_Piao_To, DateTime>(e1 => e1.日期).FirstOrDefault())
                {
                    ret = true;
                }
            }
            // After the checks pass, only a reload runs; no selected record is edited on this
            // path.
            ReloadPiao();  //重新加载
            return;
        }
        #endregion
        private void EditProp(ListViewItem item)
        {
            // Reads the item's Tag as an o_Piao_To; the cast throws if the Tag holds another type.
            o_Piao_To oPTo = (Parameters.o_Piao_To)item.Tag;
        }

       

        /// <summary>
        /// Drop-downs get their Text rather than SelectedItem, so the save checks that read
        /// SelectedItem depend on the combo box matching that text to one of its items.
        /// </summary>
        private void UpdateContentProp(BackgroundApp oba)
        {
            txtPiaoMa.Text = oba.textPiaoma.Text;
            dtpTimeFrom.Value = oba.dtpTimeFrom.Value;
            tb_hsl.Text = oba.tb_hsl.Text;
            tb涨跌停模式.Text = oba.tb涨跌停模式.Text;
            dbJuPan.Text = oba.dbJuPan.Text;
            dbSpec.Text = oba.dbSpec.Text;
            tbSpecialTime.Text = oba.tbSpecialTime.Text;
            tbFreeze.Text = oba.tbFreeze.Text;
            dbFeiMotal.Text = oba.dbFeiMotal.Text;
            tb_allDays.Text = oba.tb_allDays.Text;
            dbBaseLength.Text = oba.dbBaseLength.Text;

            txt_StockFormatTimeFrom.Text = oba.txt_StockFormatTimeFrom.Text;
            txt_StockFormatTimeTo.Text = oba.txt_StockFormatTimeTo.Text;
        }
        #endregion
        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        private void btnBatchDelete_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 新增板块
        /// </summary>
        private void btnBlock_Click(object sender, EventArgs e)
        {
            // Opens the board dialog with the key that KeyByValue finds for the currently selected
            // board name.
            BankuaiSelect frm = new BankuaiSelect(o_Params.o_Bankuai.KeyByValue(cbobankuai.SelectedItem.ToString(),false));
            frm.ShowDialog();
            // Only a Yes result reloads the board list and sets radGuoWai, checking it when the
            // chosen model's name equals the current selection.
            if (frm.DialogResult == DialogResult.Yes)
            {
                LanguageModule.LoadDataSrouce<BanKuai>(cbobankuai);
                if (o_Params.o_Bankuai[frm.eModel] == cbobankuai.SelectedItem.ToString())
                {
                    radGuoWai.Checked = true;
                }
                else
                {
                    radGuoWai.Checked = false;
                }
            }
        }
        #endregion
    }
}
