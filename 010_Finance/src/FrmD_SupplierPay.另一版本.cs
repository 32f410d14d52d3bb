/*
 * A Windows Forms dialog collects one supplier payment entry for a year and month, checks it, and
 * saves it as an o_SupplierPay record through biz_SupplierPay. Init fills the year, month and
 * business-category lists and wires the supplier handler. That handler sets a default outgoing
 * type and can lock it. When the user confirms, save_data calls judge_data, which hands the
 * fixed-asset-renewal type to data_isRight_FixedAssetsRenewal. save_data then builds the record
 * and rejects it if a matching year, month, supplier, category and type already exists, by two
 * separate lookups. After a save attempt it records the outcome in bSuccess and always closes the
 * dialog.
 */
using System;
using System.Windows.Forms;
using DBTable.Finance;
using System.Data;
using Parameters;
using System.Collections;
using DevComponents.DotNetBar;			//高级界面组件
using RightManage;

namespace Finance
{
    public partial class FrmD_SupplierPay : Frame.FrmBaseDialog
    {
        #region 变量属性
        //成功保存标志
        public bool bSuccess
        {
            // Only save_data sets this, and only after bizUse.Save runs: true when Save returns
            // true, false otherwise. If validation or a duplicate lookup stops the save, the value
            // is left as it was, which is false on a new form.
            get;
            set;
        }
        #endregion

        #region 构造查询函数
        public FrmD_SupplierPay()
        {
            InitializeComponent();
        }

        //商品资料
        public void ItemInfo(Guid ItemGuid)
        {

        }
        #endregion

        #region 页面显示函数
        //页面加载
        private void FrmD_SupplierPay_Load(object sender, EventArgs e)
        {
            // All list setup and the supplier handler are wired here rather than in the
            // constructor, so they run once the form is loading.
            this.Init();
        }

        //初始化信息
        private void Init()
        {
            // Built in the same text format as the year list items, so assigning it to
            // cmbYear.Text picks the current year's item if it is in the list.
            String strselect_车型 = DateTime.Now.Year.ToString() + "年(按年出账)";

            #region 年度下拉
            //cmbYear
            cmbYear.BeginUpdate();
            //加入全部
            for (int iyear = 2000; iyear < 2050; iyear++)
            {
                // Items cover 2000 to 2049, so item index i stands for year 2000 + i. save_data
                // relies on this when it turns SelectedIndex back into a year.
                this.cmbYear.Items.Add(iyear + "年(按年出账)");
            }
            cmbYear.EndUpdate();

            // The saved year comes from SelectedIndex, not from this text, so this default only
            // counts if it matches one of the listed items.
            this.cmbYear.Text = strselect_车型;
            #endregion

            #region 月份下拉
            cmbMonth.BeginUpdate();
            //加入全部
            cmbMonth.Items.Add("1月");
            cmbMonth.Items.Add("2月");
            cmbMonth.Items.Add("3月");
            cmbMonth.Items.Add("4月");
            cmbMonth.Items.Add("5月");
            cmbMonth.Items.Add("6月");
            cmbMonth.Items.Add("7月");
            cmbMonth.Items.Add("8月");
            cmbMonth.Items.Add("9月");
            cmbMonth.Items.Add("10月");
            cmbMonth.Items.Add("11月");
            cmbMonth.Items.Add("12月");
            cmbMonth.EndUpdate();
            // Month item index i stands for month i + 1. For example, "1月" is index 0, which
            // save_data stores as month 1.
            cmbMonth.Text = "1月";
            #endregion

            //cmbJingYing
            cmbJingYing.BeginUpdate();
            // The flags are not exclusive, and each set flag appends its tokens to option before
            // refresh_data. A client with both GS and JM appends "-3-" twice.
            if (Common.ClientInfo.GS)
            {//控股
                cmbJingYing.option += "-2-";
                cmbJingYing.option += "-3-";
                cmbJingYing.option += "-4-";
            }
            if (Common.ClientInfo.ZY)
            {//直营
                cmbJingYing.option += "-1-";
            }
            if (Common.ClientInfo.JM)
            {//加盟
                cmbJingYing.option += "-3-";
            }
            if (Common.ClientInfo.LS)
            {//零售
                cmbJingYing.option += "-4-";
            }
            cmbJingYing.refresh_data();
            cmbJingYing.EndUpdate();

            //yhj
            this.lab_iYouHuiISJ.Text = Parameters.biz_Operator.GetMaxYouHuiJinE("MaxYHJEISJ").ToString();
            // This line and the previous one copy the GetMaxYouHuiJinE results for keys MaxYHJEISJ
            // and MaxYHJEOSJ into labels. save_data later parses the label text back into decimals
            // for the record.
            this.lab_iYouHuiOSJ.Text = Parameters.biz_Operator.GetMaxYouHuiJinE("MaxYHJEOSJ").ToString();

            // The handler is attached at the end of Init, so earlier selection changes made during
            // loading do not reach it.
            this.cmbSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbSupplier_SelectedValueChanged);
        }

        //供应商SelectedValueChanged事件
        private void cmbSupplier_SelectedValueChanged(object sender, EventArgs e)
        {
            int iType = this.o_Supplier.默认资产分类ID;
            // The supplier's default type is pushed into cmbType each time the supplier selection
            // changes, replacing any type the user picked before.
            this.cmbType.SelectedValue = iType;

            //如果要默认资产类型，那么实现资产类型是禁用的
            if (iType == Common.CommonParas.SYSID)
            {
                // The type is locked only when the supplier's default equals
                // Common.CommonParas.SYSID. Any other value leaves the user free to change it.
                cmbType.Enabled = false;
            }
            else
            {
                cmbType.Enabled = true;
            }
        }
        #endregion

        #region 页面函数
        //按钮确定单击
        private void but_sure_Click(object sender, EventArgs e)
        {
            // All validation, duplicate lookups, saving and closing happen inside save_data. The
            // click handler adds no checks of its own.
            this.save_data();
        }

        //按钮取消单击
        private void but_no_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //保存商品成本
        private void save_data()
        {
            //如果界面上的数据不正确返回 bFlag = false
            if (this.judge_data() == false)
            {
                // A failed check leaves the dialog open and bSuccess unchanged. judge_data has
                // already shown the reason.
                return;
            }

            #region 获得界面数据
            o_SupplierPay item = new o_SupplierPay();

            item.供应商 = this.cmbSupplier.strValue;
            // Year and month come from list positions. For example, index 25 gives 2025 and month
            // index 11 gives 12.
            item.年份 = this.cmbYear.SelectedIndex + 2000;
            item.月份 = this.cmbMonth.SelectedIndex + 1;
            item.出账类型 = this.cmbType.strValue;
            item.经营分类 = this.cmbJingYing.strValue;

            item.项目 = this.txt_proname.Text.Trim();
            item.Contract = this.txt_Contract.Text.Trim();
            item.Contact = this.txt_Contact.Text.Trim();
            item.Tel = this.txt_Tel.Text.Trim();

            item.Remark = this.txt_Remark.Text.Trim();

            //yhj
            item.iYouHuiISJ = Convert.ToDecimal(this.lab_iYouHuiISJ.Text);
            item.iYouHuiOSJ = Convert.ToDecimal(this.lab_iYouHuiOSJ.Text);

            // Amounts are taken from each control's Value, while judge_data read the ratio limits
            // from Text.
            item.money1 = this.neb_money1.Value;

            item.ratio1 = this.neb_ratio1.Value;

            item.money2 = this.neb_money2.Value;

            item.ratio2 = this.neb_ratio2.Value;

            item.money3 = this.neb_money3.Value;

            //系统信息
            item.shift_num = CommonBase.tableParmeter.intShiftId;
            item.user_id = CommonBase.loginUser.strLoginUserId;
            item.check_date = CommonBase.tableParmeter.getSysdate;
            item.rec_date = DateTime.Now;//这里用系统时间，是准确的，不是从服务器端取的时间！最后保存时很可能尚未返回！
            item.rec_id = CommonBase.loginUser.strLoginUserId;
            #endregion


            biz_SupplierPay bizUse = new biz_SupplierPay();
            // Two instances are used: checkUse only for the existing-entry lookup, and bizUse only
            // for the save.
            biz_SupplierPay checkUse = new biz_SupplierPay();

            #region 查看是否已经添加
            // The keys match the o_SupplierPay fields filled above, so the lookup uses the same
            // year, month, type, category and supplier as the record being saved.
            Hashtable htCondition = new Hashtable();
            htCondition.Add("年份", this.cmbYear.SelectedIndex + 2000);
            htCondition.Add("月份", this.cmbMonth.SelectedIndex + 1);
            htCondition.Add("出账类型",this.cmbType.strValue);
            htCondition.Add("经营分类", cmbJingYing.strValue);
            htCondition.Add("供应商", cmbSupplier.strValue);

            //主表里已存在的数据
            DataTable dtFirst = checkUse.SearchFirstData(htCondition);

            // Any matching row stops the save with a message. The dialog stays open and bSuccess
            // is not changed.
            if (dtFirst.Rows.Count > 0)
            {
                DialogResult result = MessageBox.Show("该年该月已添加了"+cmbSupplier.strText+"的账目，请检查后再添加！");

                return;
            }
            #endregion

            #region 查看是否已经固定过账目
            int iSupplier, iJingYing, iType;
            // TryParse gives 0 when a combo value is not a whole number, so such a value is
            // queried as 0 rather than raising an error.
            int.TryParse(cmbSupplier.strValue, out iSupplier);
            int.TryParse(cmbJingYing.strValue, out iJingYing);
            int.TryParse(cmbType.strValue, out iType);

            // The five placeholders are filled in order: year, month, supplier, business category
            // and outgoing type. All of them are integers by this point.
            String sql_check = "select * from Finance_SupplierPay A where A.年份={0} and A.月份={1} and A.供应商={2} and A.经营分类={3} and A.出账类型={4} ";
            sql_check = string.Format(sql_check,
                this.cmbYear.SelectedIndex + 2000,//0
                this.cmbMonth.SelectedIndex + 1,//1
                iSupplier,//2
                iJingYing,//3
                iType
                );

            DataBase.DataAccess da = new DataBase.DataAccess();
            da.Fill(sql_check);
            // The query result is read from the first table that da.Fill loaded.
            DataTable dt = da.Tables[0];
            // A second lookup, this time straight against Finance_SupplierPay, stops the save if
            // any row matches the five values.
            if (dt.Rows.Count > 0)
            {
                CustomControl.Message.ShowMessageOK("该年月"+cmbSupplier.strText+"固定成本出账目已经固定，不用再添加");
                return;
            }
            #endregion

            // This runs only after every check passes and neither lookup found a matching row.
            bool bResult = bizUse.Save(item);

            //修改成功
            String strMessage = "";
            if (bResult)
            {
                strMessage = "保存成功";
                this.bSuccess = true;
            }
            else
            {
                strMessage = "保存失败，请检查后重试！";
                this.bSuccess = false;
            }

            //消息显示
            if (!Common.ClientInfo.batch)
            {//不是批量的才显示消息
                // When Common.ClientInfo.batch is true no message is shown, but bSuccess still
                // records the outcome for the caller.
                CustomControl.Message.ShowMessageOK(strMessage);
            }

            // The dialog closes whether the save worked or not, so callers must read bSuccess to
            // tell the two apart.
            this.Close();
        }

        /// <summary>
        /// 判断数据是否合法
        /// </summary>
        /// <returns></returns>
        private bool judge_data()
        {
            // The fixed-asset-renewal type gets its own stricter validator, and none of the checks
            // below run for it.
            if (this.cmbType.strValue == Common.固定资产续期)
            {
                return this.data_isRight_FixedAssetsRenewal();
            }

            #region 界面数据正确性
            // Either the placeholder text "请选择" or a blank counts as no selection. The
            // business-category and type checks below use the same rule.
            if (this.cmbSupplier.Text.Trim() == "请选择" || this.cmbSupplier.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请选择供应商！");
                return false;
            }

            // Project text that starts with "选择" is treated as still holding a prompt, not a
            // chosen project.
            if (this.txt_proname.Text.Trim().Length == 0 || this.txt_proname.Text.Trim().StartsWith("选择") == true)
            {
                CustomControl.Message.ShowMessageOK("请选择项目！");
                return false;
            }

            if (this.cmbJingYing.Text.Trim() == "请选择" || this.cmbJingYing.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请选择经营分类！");
                return false;
            }


            if (this.cmbType.Text.Trim() == "请选择" || this.cmbType.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请选择出账类型！");
                return false;
            }
            // Focus goes back to the supplier box before the amount checks. A failing amount check
            // then moves focus to the field at fault.
            this.cmbSupplier.Focus();

            #region 金钱不为null
            if (this.neb_money1.Text.Trim().Length == 0)//
            {
                CustomControl.Message.ShowMessageOK("出账金额不能为空！");
                this.neb_money1.Focus();
                // Clearing the form's AcceptButton means pressing Enter no longer fires the
                // default button after a failed check. Every amount and ratio failure below does
                // the same.
                this.neb_money1.FindForm().AcceptButton = null;
                return false;
            }

            if (this.neb_money2.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("返点不能为空！");
                this.neb_money2.Focus();
                this.neb_money2.FindForm().AcceptButton = null;
                return false;
            }

            if (this.neb_money3.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("入账金额不能为空！");
                this.neb_money3.Focus();
                this.neb_money3.FindForm().AcceptButton = null;
                return false;
            }
            #endregion

            #region 比例
            if (this.neb_ratio1.Text.Trim().Length == 0)//
            {
                CustomControl.Message.ShowMessageOK("出账金额的比例不能为空！");
                this.neb_ratio1.Focus();
                this.neb_ratio1.FindForm().AcceptButton = null;
                return false;
            }

            if (this.neb_ratio2.Text.Trim().Length == 0)//
            {
                CustomControl.Message.ShowMessageOK("返点的比例不能为空！");
                this.neb_ratio2.Focus();
                this.neb_ratio2.FindForm().AcceptButton = null;
                return false;
            }

            #endregion

            // The outgoing ratio must lie in the range 0.01 to 100, ends included. For example,
            // 0.005 fails and 100 passes. Convert.ToDecimal throws if the text is not a number.
            if (Convert.ToDecimal(this.neb_ratio1.Text.Trim()) < 0.01m || Convert.ToDecimal(this.neb_ratio1.Text.Trim()) > 100m)
            {
                CustomControl.Message.ShowMessageOK("出账金额的比例在0.01与100之间！");
                this.neb_ratio1.Focus();
                this.neb_ratio1.FindForm().AcceptButton = null;
                return false;
            }

            // The rebate ratio may be negative but must stay within -99.99 to 99.99. For example,
            // 100 fails.
            if (Convert.ToDecimal(this.neb_ratio2.Text.Trim()) < -99.99m || Convert.ToDecimal(this.neb_ratio2.Text.Trim()) > 99.99m)
            {


                CustomControl.Message.ShowMessageOK("返点的比例在-99.99与99.99之间！");
                this.neb_ratio2.Focus();
                this.neb_ratio2.FindForm().AcceptButton = null;
                return false;
            }

            // The balance and sign rules work on the controls' Values, the same numbers save_data
            // stores.
            Decimal money1 = this.neb_money1.Value;
            Decimal money2 = this.neb_money2.Value;
            Decimal money3 = this.neb_money3.Value;

            // For the 销售奖励提成 type the four rules below are skipped, so negative or unbalanced
            // amounts are accepted for it.
            if (this.cmbType.strValue != Common.销售奖励提成)
            {
                #region 入账金额不能为负数
                if (money3 < 0)
                {
                    CustomControl.Message.ShowMessageOK("入账金额不能为负数！");
                    this.neb_money3.Focus();
                    this.neb_money3.FindForm().AcceptButton = null;
                    return false;
                }
                #endregion

                #region 验证数学关系式/取前两后个
                // The incoming amount must equal the outgoing amount plus the rebate exactly. For
                // example, 1000 + 100 = 1100 passes, and any difference, even 0.01, fails.
                if (Math.Abs(money1 + money2 - money3) > 0) //2012-02-02
                {
                    CustomControl.Message.ShowMessageOK("入账金额/出账金额/返点必须满足相应的条件！");
                    this.neb_money2.Focus();
                    this.neb_money2.FindForm().AcceptButton = null;
                    return false;
                }
                #endregion

                #region 验证其他数值关系
                // The rebate may not exceed the outgoing amount in size. For example, money1 =
                // 100, money2 = 200, money3 = 300 balances but fails here.
                if (Math.Abs(money1) < Math.Abs(money2))
                {
                    CustomControl.Message.ShowMessageOK("返点金额的绝对值不能大于出账金额的绝对值！");
                    this.neb_money2.Focus();
                    this.neb_money2.FindForm().AcceptButton = null;
                    return false;
                }
                #endregion

                #region 如果实际返点数额为负，那么应该修改类型
                // This runs after the size check. So money1 = 500, money2 = -50, money3 = 450
                // balances and passes the size check, but is rejected here.
                if (money2 < 0)
                {
                    CustomControl.Message.ShowMessageOK("实际返点金额不能为负数！");
                    this.neb_money2.Focus();
                    this.neb_money2.FindForm().AcceptButton = null;
                    return false;
                }
                #endregion
            }

            // The year, month and project emptiness checks apply to every type, including 销售奖励提成,
            // and run only after the amount checks.
            if (this.cmbYear.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请输入年份！");
                return false;
            }

            if (this.cmbMonth.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请选择月份！");
                return false;
            }

            if (this.txt_proname.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请选择费用项目！");
                this.txt_proname.Focus();
                return false;
            }

            #endregion

            return true;
        }

        /// <summary>
        /// 固定资产续期
        /// </summary>
        /// <returns></returns>
        private bool data_isRight_FixedAssetsRenewal()
        {
            #region 第一步判断
            // The renewal path repeats the main path's selection checks. Unlike the main path, it
            // moves focus to the supplier box when no supplier is chosen.
            if (this.cmbSupplier.Text.Trim() == "请选择" || this.cmbSupplier.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请选择供应商！");
                this.cmbSupplier.Focus();
                return false;
            }
            if (this.cmbJingYing.Text.Trim() == "请选择" || this.cmbJingYing.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请选择经营分类！");
                return false;
            }
            if (this.cmbType.Text.Trim() == "请选择" || this.cmbType.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请选择出账类型！");
                return false;
            }
            if (this.cmbYear.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请输入年份！");
                return false;
            }
            if (this.cmbMonth.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("请选择月份！");
                return false;
            }
            if (this.txt_proname.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("项目不能为空！");
                this.txt_proname.Focus();
                return false;
            }


            // Contract, contact and telephone are required only for renewal entries. The main path
            // does not check these three fields.
            if (this.txt_Contract.Text.Trim().Length <= 0)
            {
                CustomControl.Message.ShowMessageOK("合同不能为空！");
                this.txt_Contract.Focus();
                return false;
            }

            if (this.txt_Contact.Text.Trim().Length <= 0)
            {
                CustomControl.Message.ShowMessageOK("联系人不能为空！");
                this.txt_Contact.Focus();
                return false;
            }

            if (this.txt_Tel.Text.Trim().Length <= 0)
            {
                CustomControl.Message.ShowMessageOK("联系电话不能为空！");
                this.txt_Tel.Focus();
                return false;
            }

            this.cmbSupplier.Focus();
            #endregion

            #region 第二步判断
            #region 非空
            // From here the non-empty and ratio-range checks match judge_data, with the same
            // limits and the same clearing of AcceptButton.
            if (this.neb_money1.Text.Trim().Length == 0)//
            {
                CustomControl.Message.ShowMessageOK("出账金额不能为空！");
                this.neb_money1.Focus();
                this.neb_money1.FindForm().AcceptButton = null;
                return false;
            }

            if (this.neb_money2.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("返点不能为空！");
                this.neb_money2.Focus();
                this.neb_money2.FindForm().AcceptButton = null;
                return false;
            }

            if (this.neb_money3.Text.Trim().Length == 0)
            {
                CustomControl.Message.ShowMessageOK("入账金额不能为空！");
                this.neb_money3.Focus();
                this.neb_money3.FindForm().AcceptButton = null;
                return false;
            }
            #endregion

            #region 比例
            if (this.neb_ratio1.Text.Trim().Length == 0)//
            {
                CustomControl.Message.ShowMessageOK("出账金额的比例不能为空！");
                this.neb_ratio1.Focus();
                this.neb_ratio1.FindForm().AcceptButton = null;
                return false;
            }

            if (this.neb_ratio2.Text.Trim().Length == 0)//
            {
                CustomControl.Message.ShowMessageOK("返点的比例不能为空！");
                this.neb_ratio2.Focus();
                this.neb_ratio2.FindForm().AcceptButton = null;
                return false;
            }

            #endregion

            if (Convert.ToDecimal(this.neb_ratio1.Text.Trim()) < 0.01m || Convert.ToDecimal(this.neb_ratio1.Text.Trim()) > 100m)
            {
                CustomControl.Message.ShowMessageOK("出账金额的比例在0.01与100之间！");
                this.neb_ratio1.Focus();
                this.neb_ratio1.FindForm().AcceptButton = null;
                return false;
            }

            if (Convert.ToDecimal(this.neb_ratio2.Text.Trim()) < -99.99m || Convert.ToDecimal(this.neb_ratio2.Text.Trim()) > 99.99m)
            {
                CustomControl.Message.ShowMessageOK("返点的比例在-99.99与99.99之间！");
                this.neb_ratio2.Focus();
                this.neb_ratio2.FindForm().AcceptButton = null;
                return false;
            }




            // In this path the balance and sign rules apply no matter which type is chosen, since
            // the 销售奖励提成 exception exists only in judge_data.
            Decimal money1 = this.neb_money1.Value;
            Decimal money2 = this.neb_money2.Value;
            Decimal money3 = this.neb_money3.Value;

            // In this path the entry must balance as in the main path: money3 = money1 + money2.
            // For example, 500 + 50 = 550 passes, while 500 + 50 = 450 fails.
            if (Math.Abs(money1 + money2 - money3) > 0) //2012-02-02
            {
                CustomControl.Message.ShowMessageOK("入账金额/出账金额/返点必须满足相应的条件！");
                this.neb_money1.Focus();
                this.neb_money1.FindForm().AcceptButton = null;
                return false;
            }
            #region 入账金额不能为负数
            // Negativity is checked after balance, so an entry such as money1 = -100, money2 = 0,
            // money3 = -100 balances and is rejected here.
            if (money3 < 0)
            {
                CustomControl.Message.ShowMessageOK("入账金额不能为负数！");
                this.neb_money3.Focus();
                this.neb_money3.FindForm().AcceptButton = null;
                return false;
            }
            #endregion

            #region 验证数学关系式/取前两后个
            if (Math.Abs(money1 + money2 - money3) > 0) //2012-02-02
            {
                CustomControl.Message.ShowMessageOK("入账金额/出账金额/返点必须满足相应的条件！");
                this.neb_money2.Focus();
                this.neb_money2.FindForm().AcceptButton = null;
                return false;
            }
            #endregion

            #region 验证其他数值关系
            // This keeps |money2| <= |money1|. It runs after the balance checks above.
            if (Math.Abs(money1) < Math.Abs(money2))
            {
                CustomControl.Message.ShowMessageOK("返点金额的绝对值不能大于出账金额的绝对值！");
                this.neb_money2.Focus();
                this.neb_money2.FindForm().AcceptButton = null;
                return false;
            }
            #endregion

            #region 如果实际返点数额为负，那么应该修改类型
            // Because the size check comes first, a negative rebate reaches this check only when
            // its size is at most money1's.
            if (money2 < 0)
            {
                CustomControl.Message.ShowMessageOK("实际返点金额不能为负数！");
                this.neb_money2.Focus();
                this.neb_money2.FindForm().AcceptButton = null;
                return false;
            }
            #endregion
            #endregion
            // True is returned only when every renewal check has passed. judge_data then hands
            // this value straight back to save_data.
            return true;
        }
        #endregion


    }
}
