/*
 * Static pass-through methods over three kinds of state and calls: the process-wide settings
 * fields of global_Set, the per-instance fields of a MobilePayMent object, and library calls for
 * settings tables, XML, reflection, strings and files. The static getters and setters share the
 * same fields, so a value stored through a Set call is what every later Get returns anywhere in
 * the process. The XML writer wrappers must follow the writer's own order: start the document,
 * open and close elements in nested pairs, end the document, then close. The reflection wrappers
 * form two chains: one from a metadata token to a Type, and one from a field's or property's type
 * through ChangeType to a value that SetValue accepts.
 */
namespace Frame
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public partial class global_Set
    {
        /// <summary>
        /// Every member below wraps one field read, field write or library call in a static method
        /// that is kept from being inlined. Arguments arrive as object and are cast inside, so an
        /// argument of the wrong type fails here with InvalidCastException rather than at the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIs启用有效期()
        {
            // Returns the static field's current value; SetIs启用有效期 further down is the matching
            // writer.
            return Is_启用有效期;
        }

        /// <summary>
        /// Same shape as GetIs启用有效期: a direct static read, with SetIs启用库存区分供应商 as its writer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIs启用库存区分供应商()
        {
            return Is_启用库存区分供应商;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDate最后上传日期()
        {
            // Returned as object, so a caller needs a cast to use it as text; the matching setter,
            // SetDate最后上传日期, stores a string.
            return date最后上传日期;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsed用户号()
        {
            // Used_用户号 is written by SetUsed用户号 with a string and comes back as object, like every
            // text getter in this class.
            return Used_用户号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStr每日一报手机号()
        {
            return str_每日一报手机号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStr商品条码生成规则()
        {
            return str_商品条码生成规则;
        }
        /// <summary>
        /// A flag with SetIs商品条码生成 as its writer; GetStr商品条码生成规则 above reads the companion text
        /// setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIs商品条码生成()
        {
            return is_商品条码生成;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIs启用顾客积分自定义()
        {
            return is_启用顾客积分自定义;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStr售价取整单位()
        {
            return str_售价取整单位;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStr售价进位规则()
        {
            return str_售价进位规则;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetI销售几天后不能退货()
        {
            // Returned exactly as stored; the int setter enforces no range, so zero or a negative
            // count can come back here.
            return i销售几天后不能退货;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIs显示期初建账页()
        {
            return is_显示期初建账页;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIs检测数值过大的错误()
        {
            return is_检测数值过大的错误;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStr商品重复检测()
        {
            return str_商品重复检测;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStr用户卡号()
        {
            // Written through SetStr用户卡号 near the end of the class; GetStr用户密码 below follows the
            // same pairing with SetStr用户密码.
            return str_用户卡号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStr用户密码()
        {
            return str_用户密码;
        }
        /// <summary>
        /// The payment accessors cast their argument to MobilePayMent, so a null argument throws
        /// NullReferenceException on the member access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAli开发者AppID(object c)
        {
            // Each payment getter reads from the instance passed in rather than from static state,
            // so two MobilePayMent objects keep independent values.
            return ((MobilePayMent)c).ali_开发者AppID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAli开发者PID(object c)
        {
            return ((MobilePayMent)c).ali_开发者PID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAli开发者私钥(object c)
        {
            return ((MobilePayMent)c).ali_开发者私钥;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetAli启用支付宝支付(object c)
        {
            // Returns bool directly, so unlike the text getters beside it, no cast back is needed
            // by the caller.
            return ((MobilePayMent)c).ali_启用支付宝支付;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAli应用授权令牌(object c)
        {
            return ((MobilePayMent)c).ali_应用授权令牌;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAli支付宝公钥(object c)
        {
            return ((MobilePayMent)c).ali_支付宝公钥;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAli子商户PID(object c)
        {
            return ((MobilePayMent)c).ali_子商户PID;
        }
        /// <summary>
        /// The wx getters follow the ali ones: each reads one field of the given instance and
        /// returns text as object, or the enable flag as bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWx开发者AppID(object c)
        {
            return ((MobilePayMent)c).wx_开发者AppID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWx开发者商户号(object c)
        {
            return ((MobilePayMent)c).wx_开发者商户号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWx开发者支付秘钥(object c)
        {
            return ((MobilePayMent)c).wx_开发者支付秘钥;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetWx启用微信支付(object c)
        {
            return ((MobilePayMent)c).wx_启用微信支付;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWx子商户商户号(object c)
        {
            return ((MobilePayMent)c).wx_子商户商户号;
        }
        /// <summary>
        /// The result is returned as object. SelectAllRows and LoadIniString accept a table only as
        /// DataTable, so anything passed to them must be one or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectAllSettings()
        {
            return IniSetting.selectAll();
        }
        /// <summary>
        /// The returned DataRow array holds the table's own row objects, not copies, so later edits
        /// to a row show through the array's entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectAllRows(object c)
        {
            // With no filter, Select returns every row of the table. An empty table gives an empty
            // array, not null.
            return ((DataTable)c).Select();
        }
        /// <summary>
        /// All four arguments are cast before the call, so a default passed as a non-string fails
        /// here even when the setting is present in the table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadIniString(object c, object e, object g, object i)
        {
            // The third argument picks the LoadGlobalSet overload: this wrapper passes a string
            // default and the next one passes a decimal default.
            return IniSetting.LoadGlobalSet((string)c, (string)e, (string)g, (DataTable)i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPrintCompanyName(object c)
        {
            // Stores the text in the static printCompanyName; a null argument stores null, since
            // casting null to string succeeds.
            printCompanyName = (string)c;
        }
        /// <summary>
        /// Because dDefault is declared decimal, the call binds at compile time to the decimal
        /// LoadGlobalSet overload; only the two key strings and the table are cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal LoadIniDecimal(object c, object e, decimal dDefault, object g)
        {
            return IniSetting.LoadGlobalSet((string)c, (string)e, dDefault, (DataTable)g);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int DecimalToInt(decimal c)
        {
            // Casting decimal to int drops the fraction toward zero, so 12.9 becomes 12 and -3.7
            // becomes -3. A value outside the int range throws OverflowException instead of
            // wrapping.
            return (int)c;
        }
        /// <summary>
        /// The JiFen setters take int, so a decimal from LoadIniDecimal must be narrowed first; for
        /// example, 100.5 passed through DecimalToInt becomes 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetJiFenJinE(int value) { JiFen_JinE = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetJiFenZheXian(int value) { JiFen_ZheXian = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetJiFenXiaoShu(int value) { JiFen_XiaoShu = value; }
        /// <summary>
        /// UseMultiCode is stored as int, and any int is accepted with no range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseMultiCode(int value) { UseMultiCode = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs启用条码包含功能(bool value) { is_启用条码包含功能 = value; }
        /// <summary>
        /// Unlike the bool setters around it, this field takes text, so the argument is cast to
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs启用副单位(object c) { Is_启用副单位 = (string)c; }
        /// <summary>
        /// The comparison is exact, with no tolerance: 0.1 + 0.2 equals 0.3 in decimal, unlike in
        /// double, because decimal keeps base-ten digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal c, decimal e)
        {
            // Decimal equality ignores scale, so 1.0 and 1.00 compare equal.
            return (c == e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs自动计算主单位数量(bool value) { Is_自动计算主单位数量 = value; }
        /// <summary>
        /// Bool setters such as this one take a typed bool, so unlike the text setters they cannot
        /// fail a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllow特价商品积分(bool value) { Allow特价商品积分 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllow产生负库存(bool value) { Allow产生负库存 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsPrintMustCheck(bool value) { isPrintMustCheck = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsSelectSellPrice(bool value) { isSelectSellPrice = value; }
        /// <summary>
        /// The cast accepts only a string, so a DateTime value has to be turned into text before
        /// this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDate已处理日期(object c) { date已处理日期 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDB备份路径(object c)
        {
            // The path is stored as given, with no trimming and no check that it exists.
            DB_备份路径 = (string)c;
        }
        /// <summary>
        /// Day counts are stored as given; zero and negative values pass through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetI几天后清空0库存(int value) { i几天后清空0库存 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetI商品近效期天数(int value) { i商品近效期天数 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs强制刷卡选顾客(bool value) { Is_强制刷卡选顾客 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs入库窗口禁止修改成本价(bool value) { Is_入库窗口禁止修改成本价 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs连锁模式(bool value) { is_连锁模式 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs售价方案(object c) { is_售价方案 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStr折扣规则(object c) { str_折扣规则 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStr成本核算(object c) { str_成本核算 = (string)c; }
        /// <summary>
        /// Writer for the flag that GetIs启用有效期 reads; because the field is static, every later read
        /// sees the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs启用有效期(bool value) { Is_启用有效期 = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs启用库存区分供应商(bool value) { Is_启用库存区分供应商 = value; }
        /// <summary>
        /// This and the following text setters pair with the object-typed getters at the top, so a
        /// value set here comes back unchanged from the matching Get.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDate最后上传日期(object c)
        {
            date最后上传日期 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUsed用户号(object c)
        {
            Used_用户号 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStr每日一报手机号(object c)
        {
            str_每日一报手机号 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStr商品条码生成规则(object c)
        {
            str_商品条码生成规则 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs商品条码生成(bool value) { is_商品条码生成 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs检测数值过大的错误(bool value) { is_检测数值过大的错误 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs显示期初建账页(bool value) { is_显示期初建账页 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs启用顾客积分自定义(bool value) { is_启用顾客积分自定义 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStr售价取整单位(object c)
        {
            str_售价取整单位 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStr售价进位规则(object c)
        {
            str_售价进位规则 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetI销售几天后不能退货(int value) { i销售几天后不能退货 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStr商品重复检测(object c)
        {
            str_商品重复检测 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // This is the machine's local time, not UTC.
            return DateTime.Now;
        }
        /// <summary>
        /// DataType.ToDateTime receives the string as cast here; a non-string argument, including a
        /// DateTime, throws InvalidCastException before it is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object c)
        {
            return DataType.ToDateTime((string)c);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object c, object e)
        {
            // String == compares ordinal values and is case-sensitive. Two nulls compare equal,
            // but null and an empty string do not.
            return ((string)c == (string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStr用户卡号(object c) { str_用户卡号 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStr用户密码(object c)
        {
            str_用户密码 = (string)c;
        }
        /// <summary>
        /// Assigning through the cast compiles only because MobilePayMent is a reference type, so
        /// the write lands in the caller's own object and is seen through every reference to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAli开发者AppID(object c, object e)
        {
            ((MobilePayMent)c).ali_开发者AppID = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAli开发者PID(object c, object e)
        {
            ((MobilePayMent)c).ali_开发者PID = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAli开发者私钥(object c, object e)
        {
            ((MobilePayMent)c).ali_开发者私钥 = (string)e;
        }
        /// <summary>
        /// The flag arrives as bool, so only the instance argument is cast; a null instance throws
        /// NullReferenceException, as it does in the getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAli启用支付宝支付(object c, bool value)
        {
            ((MobilePayMent)c).ali_启用支付宝支付 = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAli应用授权令牌(object c, object e)
        {
            ((MobilePayMent)c).ali_应用授权令牌 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAli支付宝公钥(object c, object e)
        {
            ((MobilePayMent)c).ali_支付宝公钥 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAli子商户PID(object c, object e)
        {
            ((MobilePayMent)c).ali_子商户PID = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWx开发者AppID(object c, object e)
        {
            ((MobilePayMent)c).wx_开发者AppID = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWx开发者商户号(object c, object e)
        {
            ((MobilePayMent)c).wx_开发者商户号 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWx开发者支付秘钥(object c, object e)
        {
            ((MobilePayMent)c).wx_开发者支付秘钥 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWx启用微信支付(object c, bool value)
        {
            ((MobilePayMent)c).wx_启用微信支付 = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWx子商户商户号(object c, object e)
        {
            ((MobilePayMent)c).wx_子商户商户号 = (string)e;
        }
        /// <summary>
        /// Returned as object, so it needs a cast to Encoding before use; its GetPreamble gives the
        /// little-endian byte-order mark.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUnicodeEncoding()
        {
            // Encoding.Unicode is UTF-16 little-endian.
            return Encoding.Unicode;
        }
        /// <summary>
        /// Formatting changes only the whitespace between elements, not the values that are read
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetXmlFormatting(object c, Formatting e)
        {
            ((XmlTextWriter)c).Formatting = e;
        }
        /// <summary>
        /// This must be the writer's first call: it writes the version 1.0 XML declaration and
        /// throws InvalidOperationException if anything has already been written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteStartDocument(object c)
        {
            ((XmlWriter)c).WriteStartDocument();
        }
        /// <summary>
        /// Opens an element that stays open until a matching WriteEndElement; elements opened in
        /// sequence nest, so opening A and then B makes B a child of A.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteStartElement(object c, object e)
        {
            ((XmlWriter)c).WriteStartElement((string)e);
        }
        /// <summary>
        /// Unlike the wrappers around it, this one hands its argument to Add_Pass without a cast,
        /// so no type check happens in this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddPass(object c)
        {
            return global_Set.Add_Pass(c);
        }
        /// <summary>
        /// Writes a complete element in one call, so it needs no WriteEndElement; characters such
        /// as &amp; and &lt; in the value are escaped, which is the form GetInnerXml later returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteElementString(object c, object e, object g)
        {
            ((XmlWriter)c).WriteElementString((string)e, (string)g);
        }
        /// <summary>
        /// LimitLibID and type_入库价格输入 have getters only; nothing in this class writes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLimitLibID()
        {
            return LimitLibID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetType入库价格输入()
        {
            return type_入库价格输入;
        }
        /// <summary>
        /// Closes the most recently opened element; with no element open, it throws
        /// InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteEndElement(object c)
        {
            ((XmlWriter)c).WriteEndElement();
        }
        /// <summary>
        /// Closes any elements still open, so a missing WriteEndElement is filled in here rather
        /// than leaving the output unbalanced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteEndDocument(object c)
        {
            ((XmlWriter)c).WriteEndDocument();
        }
        /// <summary>
        /// Flushes what was written and closes the writer; any later write through the same object
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseXmlWriter(object c)
        {
            ((XmlWriter)c).Close();
        }
        /// <summary>
        /// A true result does not guarantee that a later Load or Copy succeeds, because the file
        /// can change or be locked between the check and its use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object c)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // or for one the process may not read.
            return File.Exists((string)c);
        }
        /// <summary>
        /// For example, parts "C:\data", "\" and "set.xml" give "C:\data\set.xml"; each part is
        /// cast to string first, so a non-string part throws even though Concat itself takes any
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object c, object e, object g)
        {
            // string.Concat treats a null part as empty, so a null segment does not throw here.
            return string.Concat(new object[] { (string)c, (string)e, (string)g });
        }
        /// <summary>
        /// Load replaces any content the document already held. A missing file throws
        /// FileNotFoundException or DirectoryNotFoundException, and badly formed XML throws
        /// XmlException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoadXmlDocument(object c, object e)
        {
            ((XmlDocument)c).Load((string)e);
        }
        /// <summary>
        /// The result is typed object. Passed to GetElementsByTagName, a null root gets through the
        /// cast but the call then throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDocumentElement(object c)
        {
            // DocumentElement is null when the document has no root element.
            return ((XmlDocument)c).DocumentElement;
        }
        /// <summary>
        /// Returns only the handle; GetTypeFromHandle below turns it into a Type, so a token is
        /// resolved in these two steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // The token is resolved against this class's own module. A token that is not valid
            // there throws ArgumentOutOfRangeException or ArgumentException.
            return typeof(global_Set).Module.ResolveType(token).TypeHandle;
        }
        /// <summary>
        /// A default, empty RuntimeTypeHandle gives null instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle c)
        {
            return Type.GetTypeFromHandle(c);
        }
        /// <summary>
        /// Name is the simple member name with no namespace or declaring type; for example, the
        /// field global_Set.DB_备份路径 gives DB_备份路径.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberName(object c)
        {
            return ((MemberInfo)c).Name;
        }
        /// <summary>
        /// The match is on the qualified element name and is case-sensitive, and the special name *
        /// matches every element.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetElementsByTagName(object c, object e)
        {
            // GetElementsByTagName matches at any depth below the element, not only among direct
            // children. It returns an empty list rather than null when nothing matches.
            return ((XmlElement)c).GetElementsByTagName((string)e);
        }
        /// <summary>
        /// The list is live: if the document changes after the list is taken, Count changes with
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNodeCount(object c)
        {
            return ((XmlNodeList)c).Count;
        }
        /// <summary>
        /// For a list of three nodes, indexes 0 to 2 return nodes and 3 returns null, so a loop
        /// bounded by GetNodeCount never meets null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeAt(object c, int e)
        {
            // The list indexer returns null for an index at or beyond Count rather than throwing.
            return ((XmlNodeList)c)[e];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInnerXml(object c)
        {
            // InnerXml returns markup, not decoded text. A value written as a&b comes back as
            // a&amp;b unless it is decoded afterwards.
            return ((XmlNode)c).InnerXml;
        }
        /// <summary>
        /// The argument is cast to string before Dec_Pass, so a null stays null and a non-string
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DecPass(object c)
        {
            return global_Set.Dec_Pass((string)c);
        }
        /// <summary>
        /// The type reported here serves as the target for ChangeType, so that SetFieldValue
        /// receives a value of the field's own type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetFieldType(object c)
        {
            return ((FieldInfo)c).FieldType;
        }
        /// <summary>
        /// Conversion uses the current culture, so "1,5" converted to decimal gives 1.5 under a
        /// culture with a comma decimal separator. A conversion to an enum type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ChangeType(object c, Type e)
        {
            // ChangeType needs the value to implement IConvertible and throws for null when the
            // target is a value type. For example, "True" converts to bool, while "abc" converted
            // to int throws FormatException.
            return Convert.ChangeType(c, e);
        }
        /// <summary>
        /// For a static field, the target argument is ignored and may be null; a value whose type
        /// cannot be assigned to the field throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldValue(object c, object e, object g)
        {
            ((FieldInfo)c).SetValue(e, g);
        }
        /// <summary>
        /// Does for a property what GetFieldType does for a field: it supplies the target type for
        /// ChangeType before SetPropertyValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetPropertyType(object c)
        {
            return ((PropertyInfo)c).PropertyType;
        }
        /// <summary>
        /// The fourth argument is the index array and must be null for a non-indexed property; a
        /// property with no setter throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPropertyValue(object c, object e, object g, object i)
        {
            ((PropertyInfo)c).SetValue(e, g, (object[])i);
        }
        /// <summary>
        /// Message is only the top-level text; the details held in InnerException are not included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object c)
        {
            return ((Exception)c).Message;
        }
        /// <summary>
        /// A null part counts as empty, so "a" and null give "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object c, object e)
        {
            return string.Concat((string)c, (string)e);
        }
        /// <summary>
        /// The instance argument is cast to SymmetryCrypt, so a null instance throws
        /// NullReferenceException when the method is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EncryptString(object c, object e)
        {
            return ((SymmetryCrypt)c).EncryptString((string)e);
        }
        /// <summary>
        /// The match is ordinal and case-sensitive: replacing "a" with "x" in "A-b-a" gives
        /// "A-b-x".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object c, object e, object g)
        {
            // Replace swaps every occurrence. An empty search string throws ArgumentException, and
            // a null replacement removes the matches.
            return ((string)c).Replace((string)e, (string)g);
        }
        /// <summary>
        /// A negative index also throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringFrom(object c, int e)
        {
            // Substring keeps everything from index e to the end: "abcdef" from 2 gives "cdef". An
            // index equal to the length gives an empty string, and one beyond it throws
            // ArgumentOutOfRangeException.
            return ((string)c).Substring(e);
        }
        /// <summary>
        /// Mirrors EncryptString: the same cast on the SymmetryCrypt instance, with the text passed
        /// as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DecryptString(object c, object e)
        {
            return ((SymmetryCrypt)c).DecryptString((string)e);
        }
        /// <summary>
        /// The source must exist or FileNotFoundException is thrown, and overwriting a read-only
        /// destination throws UnauthorizedAccessException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyFile(object c, object e, bool g)
        {
            // With the third argument true, an existing destination file is overwritten; with
            // false, it throws IOException. The destination directory must already exist.
            File.Copy((string)c, (string)e, g);
        }
    }
}
