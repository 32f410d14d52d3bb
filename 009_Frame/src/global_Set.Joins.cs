/*
 * Adds shared static settings to global_Set and keeps the local settings file.
 * SaveAll_LocalSetting takes each name in localSettingNames, reads its value by reflection from a
 * public static field or property, and writes it as an XML element whose name and text both pass
 * through Add_Pass. LoadAll_LocalSetting works the other way: it walks every public static field
 * and writable property, recomputes the encrypted element name and converts the Dec_Pass text back
 * to the member's type. So a setting round-trips only if its name is listed and its member is
 * public, static and assignable. t_Set_ServerSetting and StringTable just forward into global_Set.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace Frame
{
    /// <summary>
    /// global_Set 的文件调用而未声明的成员：隐藏字符串取值、SaveAll_ServerSetting 使用的写入调用
    /// （各指向 global_Set.初始化.cs 中已有的对应方法），以及本地配置文件（xmlFileName）的保存与载入。
    /// </summary>
    public partial class global_Set
    {
        /// <summary>
        /// Passes id straight through and returns the result unchanged.
        /// </summary>
        public static object GetConstValue(int id) => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);

        /// <summary>宣传信息的数据库表与栏名（MainForm 取宣传信息时由它们拼出查询语句）。</summary>
        public static o_数据库表_宣传 str_数据库表_宣传 = new o_数据库表_宣传();

        /// <summary>积分等调用出错时返回的结果。</summary>
        public static string ERROR = "ERROR";
        /// <summary>表格工具的使用许可数据（有时 IsHave_表格工具使用权 据它判断）。</summary>
        public static byte[] uCount;

        /// <summary>本机 Access 帐套文件所在的目录（ConnectMsg 由它与帐套名拼出帐套文件）。</summary>
        public static string sIniDataBasePath => AppStartPath + (string)LoadString(68326);
        /// <summary>界面上显示日期时间的格式。</summary>
        public static string DateFormaterString = "yyyy-MM-dd HH:mm:ss";

        /// <summary>在线客服名单文件（AppStartPath 下的文件名，空为没有）。</summary>
        public static string file_AgentService = "";
        /// <summary>在线客服按钮在线、掉线时的图标（第一次提交没有图片：空白图）。</summary>
        public static System.Drawing.Image ui客服图标 = new System.Drawing.Bitmap(16, 16);
        /// <summary>
        /// This is a separate Bitmap instance from ui客服图标, so replacing or disposing one leaves the
        /// other untouched.
        /// </summary>
        public static System.Drawing.Image ui掉线图标 = new System.Drawing.Bitmap(16, 16);

        /// <summary>金额显示的小数位数。</summary>
        public static int intDecimalPlace = 2;
        /// <summary>收款时是否提供欠款方式（非 0 为提供）。</summary>
        public static int int_启用欠款 = 1;
        /// <summary>找零转为预收款时的取整单位（不能为 0）。</summary>
        public static decimal deci_预存款取整单位 = 1;

        /// <summary>公司名称：stringDB/intDB 的设置组名以它开头。</summary>
        public static string en_公司名称 = "";
        /// <summary>本机用户设置文件（stringFile/intFile 写入）。</summary>
        public static string UserSetIni => AppStartPath + "UserSet.ini";

        /// <summary>程序开始路径的起点（AppStartPath 由它与隐藏字符串拼成）。</summary>
        internal static object GetStartupPath() => System.Windows.Forms.Application.StartupPath;

        #region SaveAll_ServerSetting / SaveAll_PayMent 的调用
        /// <summary>
        /// Each of these three forwards its arguments unchanged and returns exactly what the
        /// wrapped global_Set method returns.
        /// </summary>
        internal static bool WriteSetting(object c, object e, object g) => SaveIniString(c, e, g);
        internal static bool WriteSettingValue(object c, object e, decimal dVal) => SaveIniDecimal(c, e, dVal);
        internal static decimal ToSettingValue(int c) => IntToDecimal(c);
        #endregion

        /// <summary>
        /// 修改成本核算方式或供应商区分库存之前的检查（FrmSystemSet 调用，第一次提交没有这个成员）：有票据正被某台机器打开
        /// （BusyState 中有打开票ID）时返回给用户看的信息，否则返回空串。
        /// </summary>
        public static object check_票忙状态()
        {
            // Rows whose 打开票ID is 0, negative or NULL fail the > 0 test, so they are not counted.
            int n = Database.base_db.dbFunction.GetIntValue("select count(*) from BusyState where 打开票ID > 0");
            // For example, n = 3 gives "有3张票据正在被打开". When n is 0 the result is the empty string,
            // which callers treat as "nothing open".
            return n > 0 ? "有" + n + "张票据正在被打开" : "";
        }

        #region 本地配置文件
        /// <summary>
        /// 本机设置（数据库连接、本机操作员、POS 与电子秤、云备份等）写入 xmlFileName，元素名与值都经 Add_Pass 加密
        /// （元素名再经 XmlConvert.EncodeLocalName，使其中的密文字符不破坏 XML）。
        /// </summary>
        public static bool SaveAll_LocalSetting()
        {
            XmlTextWriter tx;
            try
            {
                // This constructor creates the file or overwrites an existing one, so every save
                // replaces the whole file. Encoding.Unicode writes UTF-16 with a byte order mark,
                // which XmlDocument.Load detects when reading back.
                tx = new XmlTextWriter(xmlFileName, Encoding.Unicode);
                tx.Formatting = Formatting.Indented;
                tx.WriteStartDocument();
                // The load side uses DocumentElement without checking its name, so this root name
                // is not checked when reading.
                tx.WriteStartElement("Functions");
                foreach (string name in localSettingNames)
                {
                    // The field is tried first, then a property of the same name. A name that
                    // matches neither, or whose value is null, is still written, with an empty
                    // value, so Add_Pass never receives null.
                    object value = typeof(global_Set).GetField(name, BindingFlags.Static | BindingFlags.Public)?.GetValue(null)
                        ?? typeof(global_Set).GetProperty(name, BindingFlags.Static | BindingFlags.Public)?.GetValue(null, null)
                        ?? "";
                    // The "!" prefix from Add_Pass is not a legal first character of an XML name,
                    // so EncodeLocalName escapes it (as _x0021_), along with any other illegal
                    // characters.
                    tx.WriteElementString(XmlConvert.EncodeLocalName(Add_Pass(name)), Add_Pass(value));
                }
                tx.WriteEndElement();
                tx.WriteEndDocument();
                // Close flushes the buffered output. The file is complete only after this call.
                tx.Close();
                return true;
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("global_Set.SaveAll_LocalSetting:" + ex.Message, true);
                // Callers only see false; the reason goes to the application log.
                return false;
            }
        }

        /// <summary>
        /// The order here is the element order in the file; loading does not depend on it. Names
        /// must match member names exactly, because GetField and GetProperty are case-sensitive.
        /// </summary>
        private static readonly string[] localSettingNames = {
            "sLoginName", "sPassword", "sServerName", "sIniDataBase", "str_实例名或端口号", "sDBToolPwd",
            "str_IP获取方式", "str_新海账号", "str_新海密码", "int_新海通道_端口号", "Is_启用新海账号服务", "Is_启用新海远程通道服务",
            "dt_宣传信息不显示", "isAccessDatabase", "str_单机数据库类型", "use_code", "reg_code", "install_Date",
            "lastOperator", "lastOffice", "int_本机默认业务员ID", "str_本机操作员ID", "str_本机业务员ID", "type_商品选择模式",
            "is_显示虚拟库存", "type_显示虚拟库存方式", "is启用动画线", "SellReportFormat", "isDefaultPrice_History",
            "sn_短信群发", "pw_短信群发", "qydm_短信群发", "is启用条码部分匹配", "i_条码开始位", "i_条码长度",
            "sMoneyBoxPort", "sCustomerDisplayPort", "sCustomerDisplayBrand", "sCustomerDisplayPortBit", "iAutoUnLockMoneyBox",
            "sReportStyle", "sReportTitle1", "sReportTitle2", "sReportFootnote1", "sReportFootnote2", "iPrintPiaoWithPay",
            "is_Pos显示打印预览", "Pos_OutLib", "Pos_OutLib_Fixed", "PosKey", "is_启用电子秤", "str_电子秤_商品条码",
            "str_电子秤_金额", "str_电子秤_单价", "str_电子秤_金额_小数位", "str_电子秤_单价_小数位", "addGoodsType",
            "str_弹出钱箱密码", "str_界面放大倍数", "Cloud_Enable_云备份", "Cloud_Smtp端口", "Cloud_Pop端口",
            "Cloud_Smtp服务器地址", "Cloud_Pop服务器地址", "Cloud_User", "Cloud_PassWord", "Cloud_MaxBoxSiz",
            "LimitLibID", "type_入库价格输入" };

        /// <summary>
        /// 读回 xmlFileName：每个公共静态字段与可写属性按加密后的名称查找，找到的值解密后按其类型赋回。
        /// 成功返回空串，否则返回给用户看的信息。
        /// </summary>
        public static string LoadAll_LocalSetting()
        {
            // Returning here leaves every member at its current value.
            if (!File.Exists(xmlFileName))
                return "本地配置文件(*.xml)丢失,请重新配置！路径:" + xmlFileName;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external resources referenced by the file are not fetched
                // while it loads.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlFileName);
                XmlElement xmlElem = xmlDoc.DocumentElement;
                foreach (MemberInfo member in typeof(global_Set).GetMembers(BindingFlags.Static | BindingFlags.Public))
                {
                    FieldInfo field = member as FieldInfo;
                    PropertyInfo property = member as PropertyInfo;
                    // Get-only properties such as UserSetIni and sIniDataBasePath are skipped, as
                    // are methods and other member kinds.
                    if (field == null && (property == null || !property.CanWrite))
                        continue;
                    // The lookup recomputes Add_Pass(member.Name). It only works if Add_Pass
                    // returns the same string for the same input on every run, the same string it
                    // wrote during save.
                    XmlNodeList nodeList = xmlElem.GetElementsByTagName(XmlConvert.EncodeLocalName(Add_Pass(member.Name)));
                    // A member with no saved element keeps its current value.
                    if (nodeList.Count <= 0)
                        continue;
                    // Only the first match is used if the name appears more than once.
                    string value = Dec_Pass(nodeList[0].InnerXml);
                    // ChangeType parses with the current culture, matching the ToString used on
                    // save. Empty text for a numeric or bool member throws, which ends the loop in
                    // the catch block; members assigned before that keep their new values.
                    if (field != null)
                        field.SetValue(null, Convert.ChangeType(value, field.FieldType));
                    else
                        property.SetValue(null, Convert.ChangeType(value, property.PropertyType), null);
                }
                // An empty string means success to the caller; any other text is a message for the
                // user.
                return "";
            }
            catch (Exception ex)
            {
                string strError = "加载本地配置文件global_Set.LoadAll_LocalSetting出现系统错误:" + ex.Message;
                SaveLog.Write_App(strError, true);
                return strError;
            }
        }

        /// <summary>Dec_Pass 的逆运算：加密，作同样三组替换的反向替换，再加一个前缀字符。</summary>
        public static string Add_Pass(object oNoMM)
        {
            // A new SymmetryCrypt is built on every call from the same constructor argument.
            SymmetryCrypt crypt = new SymmetryCrypt("Sd0msghtm3wEM9VZjyc(5406)");
            string msg = crypt.EncryptString(oNoMM.ToString());
            // The three replacements apply one after another to the ciphertext, each working on
            // the previous result.
            msg = msg.Replace("Sd0msghtm3wEM9VZjyc(5446)", "Sd0msghtm3wEM9VZjyc(5452)");
            msg = msg.Replace("Sd0msghtm3wEM9VZjyc(5460)", "Sd0msghtm3wEM9VZjyc(5466)");
            msg = msg.Replace("Sd0msghtm3wEM9VZjyc(208)", "Sd0msghtm3wEM9VZjyc(5474)");
            return "!" + msg;
        }
        #endregion
    }

    /// <summary>LoadAll_ServerSetting 读取服务器参数表 tbl_sys_setting 的调用（IniSetting 与 global_Set 的属性）。</summary>
    internal static class t_Set_ServerSetting
    {
        /// <summary>
        /// The cast requires SelectAllSettings to return a DataTable; any other non-null result
        /// throws InvalidCastException.
        /// </summary>
        internal static System.Data.DataTable GetAll() => (System.Data.DataTable)global_Set.SelectAllSettings();
        internal static void Prepare(System.Data.DataTable dt) => global_Set.SelectAllRows(dt);
        /// <summary>
        /// The compiler picks between the two GetValue overloads by the type of the default
        /// argument, string or decimal.
        /// </summary>
        internal static string GetValue(string sGroup, string sName, string sDefault, System.Data.DataTable dt) => (string)global_Set.LoadIniString(sGroup, sName, sDefault, dt);
        internal static decimal GetValue(string sGroup, string sName, decimal dDefault, System.Data.DataTable dt) => global_Set.LoadIniDecimal(sGroup, sName, dDefault, dt);
        /// <summary>
        /// This returns whatever str_商品条码生成规则 holds now. Read before the setter below assigns it,
        /// it gives the earlier value.
        /// </summary>
        internal static string GetDefaultText() => global_Set.str_商品条码生成规则;

        /// <summary>
        /// Each of these set-only properties writes straight through to the global_Set static of
        /// the same name and type. They have no getter, so the values are read back from global_Set
        /// itself.
        /// </summary>
        internal static string printCompanyName { set => global_Set.printCompanyName = value; }
        internal static int JiFen_JinE { set => global_Set.JiFen_JinE = value; }
        internal static int JiFen_ZheXian { set => global_Set.JiFen_ZheXian = value; }
        internal static int JiFen_XiaoShu { set => global_Set.JiFen_XiaoShu = value; }
        internal static int UseMultiCode { set => global_Set.UseMultiCode = value; }
        internal static bool is_启用条码包含功能 { set => global_Set.is_启用条码包含功能 = value; }
        internal static string Is_启用副单位 { set => global_Set.Is_启用副单位 = value; }
        internal static bool Is_自动计算主单位数量 { set => global_Set.Is_自动计算主单位数量 = value; }
        internal static bool Allow特价商品积分 { set => global_Set.Allow特价商品积分 = value; }
        internal static bool Allow产生负库存 { set => global_Set.Allow产生负库存 = value; }
        internal static bool isPrintMustCheck { set => global_Set.isPrintMustCheck = value; }
        internal static bool isSelectSellPrice { set => global_Set.isSelectSellPrice = value; }
        internal static string date已处理日期 { set => global_Set.date已处理日期 = value; }
        internal static string DB_备份路径 { set => global_Set.DB_备份路径 = value; }
        internal static int i几天后清空0库存 { set => global_Set.i几天后清空0库存 = value; }
        internal static int i商品近效期天数 { set => global_Set.i商品近效期天数 = value; }
        internal static bool Is_强制刷卡选顾客 { set => global_Set.Is_强制刷卡选顾客 = value; }
        internal static bool Is_入库窗口禁止修改成本价 { set => global_Set.Is_入库窗口禁止修改成本价 = value; }
        internal static bool is_连锁模式 { set => global_Set.is_连锁模式 = value; }
        internal static string is_售价方案 { set => global_Set.is_售价方案 = value; }
        internal static string str_折扣规则 { set => global_Set.str_折扣规则 = value; }
        internal static string str_成本核算 { set => global_Set.str_成本核算 = value; }
        internal static bool Is_启用有效期 { set => global_Set.Is_启用有效期 = value; }
        internal static bool Is_启用库存区分供应商 { set => global_Set.Is_启用库存区分供应商 = value; }
        internal static string date最后上传日期 { set => global_Set.date最后上传日期 = value; }
        internal static string Used_用户号 { set => global_Set.Used_用户号 = value; }
        internal static string str_每日一报手机号 { set => global_Set.str_每日一报手机号 = value; }
        internal static string str_商品条码生成规则 { set => global_Set.str_商品条码生成规则 = value; }
        internal static bool is_商品条码生成 { set => global_Set.is_商品条码生成 = value; }
        internal static bool is_检测数值过大的错误 { set => global_Set.is_检测数值过大的错误 = value; }
        internal static bool is_显示期初建账页 { set => global_Set.is_显示期初建账页 = value; }
        internal static bool is_启用顾客积分自定义 { set => global_Set.is_启用顾客积分自定义 = value; }
        internal static string str_售价取整单位 { set => global_Set.str_售价取整单位 = value; }
        internal static string str_售价进位规则 { set => global_Set.str_售价进位规则 = value; }
        internal static int i销售几天后不能退货 { set => global_Set.i销售几天后不能退货 = value; }
        internal static string str_商品重复检测 { set => global_Set.str_商品重复检测 = value; }
        internal static string str_用户卡号 { set => global_Set.str_用户卡号 = value; }
        internal static string str_用户密码 { set => global_Set.str_用户密码 = value; }
    }

    /// <summary>隐藏字符串取值（LoadString）。</summary>
    internal static class StringTable
    {
        /// <summary>
        /// A null result passes through as null; a non-string result throws InvalidCastException.
        /// </summary>
        internal static string Get(int id) => (string)global_Set.LoadString(id);
    }

    /// <summary>宣传信息所在的表及其标题、网址栏（栏名即 o_XuanChuan 的字段名）。</summary>
    public class o_数据库表_宣传
    {
        /// <summary>
        /// These are per-instance defaults. global_Set.str_数据库表_宣传 holds the one shared instance,
        /// so changing its fields changes the names every later query uses.
        /// </summary>
        public string Str设置_数据库表 = "宣传";
        public string Str设置_栏_标题 = "标题";
        public string Str设置_栏_网址 = "网址";
    }
}
