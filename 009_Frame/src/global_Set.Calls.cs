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
        internal static bool iU8Rluq9f31fATwGKIc()
        {
            return Is_启用有效期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool LVF01Aq7A1a4CbSf8Wf()
        {
            return Is_启用库存区分供应商;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object H4Juy8qqLHLinYO4maP()
        {
            return date最后上传日期;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object WZbDmrqTbSMDGAkqdLY()
        {
            return Used_用户号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object iRjqiwqXdtcrgifoojP()
        {
            return str_每日一报手机号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FVaXh3qLu7m1ujPR4yF()
        {
            return str_商品条码生成规则;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool U7vhktqukry77rtlIhk()
        {
            return is_商品条码生成;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool pKg5eCqaTDn64TqlNcu()
        {
            return is_启用顾客积分自定义;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object iYRb5QqSn7JfvHuUdZs()
        {
            return str_售价取整单位;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LswNwhq6ffKEPmcg6AO()
        {
            return str_售价进位规则;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int kduQoDqyVYOWJUySR5W()
        {
            return i销售几天后不能退货;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool flhfx1qYjx3sowWc1JZ()
        {
            return is_显示期初建账页;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AoJjLdqpsZCAX4gMWvA()
        {
            return is_检测数值过大的错误;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object XWeBTfqHwtt8TnDNDSg()
        {
            return str_商品重复检测;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object lD0F7SqtDTwUjp071NI()
        {
            return str_用户卡号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object JbWiwmqZEAocLFRNqDL()
        {
            return str_用户密码;
        }
        /// <summary>
        /// The payment accessors cast their argument to MobilePayMent, so a null argument throws
        /// NullReferenceException on the member access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Jc7lyCqvfHT2DHoR4nQ(object c)
        {
            return ((MobilePayMent)c).ali_开发者AppID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object wM7aMQqbsektyBY93Et(object c)
        {
            return ((MobilePayMent)c).ali_开发者PID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object fdEbtyqjlOLyvqdS4Aw(object c)
        {
            return ((MobilePayMent)c).ali_开发者私钥;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool cWCM4yqFsFkHJfYFEm6(object c)
        {
            return ((MobilePayMent)c).ali_启用支付宝支付;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object gktvnNqwAnEWDP4myTL(object c)
        {
            return ((MobilePayMent)c).ali_应用授权令牌;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RUO0FQqm5mL3IGFbphn(object c)
        {
            return ((MobilePayMent)c).ali_支付宝公钥;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object vW1PD2qnpOc5unquOpl(object c)
        {
            return ((MobilePayMent)c).ali_子商户PID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object h7jFO8qRl7H2hfl7iOt(object c)
        {
            return ((MobilePayMent)c).wx_开发者AppID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object O8vexiqfqwxhWRO9Nes(object c)
        {
            return ((MobilePayMent)c).wx_开发者商户号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QLYX2GqCmldfSI9UnB5(object c)
        {
            return ((MobilePayMent)c).wx_开发者支付秘钥;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool F4LV6xqVjtTnIRpjNhh(object c)
        {
            return ((MobilePayMent)c).wx_启用微信支付;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object oWPvl1q3SNeL86I787q(object c)
        {
            return ((MobilePayMent)c).wx_子商户商户号;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GFOx6iqWy7l0aMx3tyL()
        {
            return IniSetting.selectAll();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ggMc6XqKFlbyMWugAWC(object c)
        {
            // With no filter, Select returns every row of the table. An empty table gives an empty
            // array, not null.
            return ((DataTable)c).Select();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ybFG5tqN1L7n3DGoivS(object c, object e, object g, object i)
        {
            // The third argument picks the LoadGlobalSet overload: this wrapper passes a string
            // default and the next one passes a decimal default.
            return IniSetting.LoadGlobalSet((string)c, (string)e, (string)g, (DataTable)i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NdfG9yq2y1BVThDlW4j(object c)
        {
            printCompanyName = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal LYlB4Xqskexl1beUOrS(object c, object e, decimal dDefault, object g)
        {
            return IniSetting.LoadGlobalSet((string)c, (string)e, dDefault, (DataTable)g);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int yCtnJWqgZUpYXiJw2GF(decimal c)
        {
            // Casting decimal to int drops the fraction toward zero, so 12.9 becomes 12 and -3.7
            // becomes -3. A value outside the int range throws OverflowException instead of
            // wrapping.
            return (int)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void rR8qnJqeLmZE1EDJsky(int value) { JiFen_JinE = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void nGdBroqoo7DLYCLmZIn(int value) { JiFen_ZheXian = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void hmieCQqhp8jQo4B6bmT(int value) { JiFen_XiaoShu = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void nL4AO0qB6vTGhoulKVZ(int value) { UseMultiCode = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void JQJwMIq5KBQPLwjUcE4(bool value) { is_启用条码包含功能 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void o324ZWqMUNPcpxxdmOo(object c) { Is_启用副单位 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool jBCqDkqQnhXivHKwFe9(decimal c, decimal e)
        {
            // Decimal equality ignores scale, so 1.0 and 1.00 compare equal.
            return (c == e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RGNMsVqEAQBxoYNlcvI(bool value) { Is_自动计算主单位数量 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void bvtJWYqPA4aKkTfxalN(bool value) { Allow特价商品积分 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Hof5s1qI9tZWvD7mqHQ(bool value) { Allow产生负库存 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SlSygsq4V706EYatrby(bool value) { isPrintMustCheck = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SDQYWXqODsE4q8t7nHG(bool value) { isSelectSellPrice = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IkTi9AqUHAfwoPe4Vha(object c) { date已处理日期 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void cyPvGnqxBo5fP4Gvjle(object c)
        {
            DB_备份路径 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void YLgbDwqd2dD5X4V5mpg(int value) { i几天后清空0库存 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void F797CSq83sIeo3FyfqQ(int value) { i商品近效期天数 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Q7IAAiqDbh6cei0ABZb(bool value) { Is_强制刷卡选顾客 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void k1FQFWqk13i0aViv9LD(bool value) { Is_入库窗口禁止修改成本价 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AJjilSqiWdZHR2PsKsP(bool value) { is_连锁模式 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void kHpB9Kq0xVICIinmvAW(object c) { is_售价方案 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void t8GhgBqrOHA3owJ6Xmu(object c) { str_折扣规则 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OjjBNOqGX3kE3XIalAM(object c) { str_成本核算 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void eOLpgfqAskhYCNVA9jq(bool value) { Is_启用有效期 = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void J3etUCqJTiwfacUQy9G(bool value) { Is_启用库存区分供应商 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void wIn8YGq15HXkYky4wFa(object c)
        {
            date最后上传日期 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void vNlZwDqcvkTjrB4UYJi(object c)
        {
            Used_用户号 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void iqcbMZqlcetxCZyQtIl(object c)
        {
            str_每日一报手机号 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void P2t45XqzI8ZAwTxRMN0(object c)
        {
            str_商品条码生成规则 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AnyAymT9AQQ6lfaQNjL(bool value) { is_商品条码生成 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DU6fQdT7DkEUfn6X11F(bool value) { is_检测数值过大的错误 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void hW4MfuTqi1tgGoXPepX(bool value) { is_显示期初建账页 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void mCumhbTToJvflHpYoQE(bool value) { is_启用顾客积分自定义 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void YjbVSpTXcs7kDkDuQHi(object c)
        {
            str_售价取整单位 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OE5Fv6TLZmFcaDHPy4K(object c)
        {
            str_售价进位规则 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IllavoTuVgTa7sVnegx(int value) { i销售几天后不能退货 = value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Sn9tZTTaLWwaby8m5ji(object c)
        {
            str_商品重复检测 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GSTn7rTSlylFfQBZrjk()
        {
            // This is the machine's local time, not UTC.
            return DateTime.Now;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime Xu5L43T6a12q3Qy38tg(object c)
        {
            return DataType.ToDateTime((string)c);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TM3hFQTyEPGXEXH7GAM(object c, object e)
        {
            // String == compares ordinal values and is case-sensitive. Two nulls compare equal,
            // but null and an empty string do not.
            return ((string)c == (string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void e7mSxJTYrbbWZOoBoi0(object c) { str_用户卡号 = (string)c; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void G8F1YKTpZgIwp8GsXnO(object c)
        {
            str_用户密码 = (string)c;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void nrkCAsTH04HtFYqW7I7(object c, object e)
        {
            ((MobilePayMent)c).ali_开发者AppID = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void KKlNYATtmNgo6Hv6ilI(object c, object e)
        {
            ((MobilePayMent)c).ali_开发者PID = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LctTiwTZrVd3YRLhShV(object c, object e)
        {
            ((MobilePayMent)c).ali_开发者私钥 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void qRKMVaTvSrckXrQYYWE(object c, bool value)
        {
            ((MobilePayMent)c).ali_启用支付宝支付 = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void gYTLxhTbXvLYVmvUyq3(object c, object e)
        {
            ((MobilePayMent)c).ali_应用授权令牌 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MlCpDZTjBoL2O4iO7Yo(object c, object e)
        {
            ((MobilePayMent)c).ali_支付宝公钥 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void L16jyATFkBbV8e9pNZ9(object c, object e)
        {
            ((MobilePayMent)c).ali_子商户PID = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void zR2u46TwK6JaOA3BDno(object c, object e)
        {
            ((MobilePayMent)c).wx_开发者AppID = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RZb0wkTmYqJEvyCdjbC(object c, object e)
        {
            ((MobilePayMent)c).wx_开发者商户号 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BEydXwTniSDpKDqjFjj(object c, object e)
        {
            ((MobilePayMent)c).wx_开发者支付秘钥 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void a5qiNLTRYkpZPwVRg40(object c, bool value)
        {
            ((MobilePayMent)c).wx_启用微信支付 = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void bClblrTfG04ojvLDisq(object c, object e)
        {
            ((MobilePayMent)c).wx_子商户商户号 = (string)e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object pAxJ8HTCm7bWlnYEuVY()
        {
            // Encoding.Unicode is UTF-16 little-endian.
            return Encoding.Unicode;
        }
        /// <summary>
        /// Formatting changes only the whitespace between elements, not the values that are read
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void HoAQZeTV4s1vlXU5SUP(object c, Formatting e)
        {
            ((XmlTextWriter)c).Formatting = e;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void JoeyByT3PvfqKIeBEhg(object c)
        {
            ((XmlWriter)c).WriteStartDocument();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void vdTdsoTWrRsxuvkx3xn(object c, object e)
        {
            ((XmlWriter)c).WriteStartElement((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object kY21ZPTK0X1IOi1wwZe(object c)
        {
            return global_Set.Add_Pass(c);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void m1UhjZTNPbEmje9lnUV(object c, object e, object g)
        {
            ((XmlWriter)c).WriteElementString((string)e, (string)g);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int C2GEvqT2L70v9uKxTCI()
        {
            return LimitLibID;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object aTvOaYTsuw0r8VIpMF2()
        {
            return type_入库价格输入;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void x4IEd6Tg2ft61w5uvTM(object c)
        {
            ((XmlWriter)c).WriteEndElement();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void aHBGwYTeWls323eOrDD(object c)
        {
            ((XmlWriter)c).WriteEndDocument();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void hlf4YyToLmSQj8vWPoX(object c)
        {
            ((XmlWriter)c).Close();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool nuDcI7ThJEeX2HgW4km(object c)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // or for one the process may not read.
            return File.Exists((string)c);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RsMOApTBmhknyCnPXGo(object c, object e, object g)
        {
            // string.Concat treats a null part as empty, so a null segment does not throw here.
            return string.Concat(new object[] { (string)c, (string)e, (string)g });
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void fgWjncT5oC6KEEbKwU0(object c, object e)
        {
            ((XmlDocument)c).Load((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Pm4hD2TMFmOXLOHTwoI(object c)
        {
            // DocumentElement is null when the document has no root element.
            return ((XmlDocument)c).DocumentElement;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle dJJL7nTQW59jsDO1TU5(int token)
        {
            // The token is resolved against this class's own module. A token that is not valid
            // there throws ArgumentOutOfRangeException or ArgumentException.
            return typeof(global_Set).Module.ResolveType(token).TypeHandle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type lCZ7j8TEGWvd1FJjhGu(RuntimeTypeHandle c)
        {
            return Type.GetTypeFromHandle(c);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object xyRMlCTPqbYHNhOdwWL(object c)
        {
            return ((MemberInfo)c).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object R3OxslTIy7YQ0E39g2w(object c, object e)
        {
            // GetElementsByTagName matches at any depth below the element, not only among direct
            // children. It returns an empty list rather than null when nothing matches.
            return ((XmlElement)c).GetElementsByTagName((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int UgQsTbT4grjMfMTUhg2(object c)
        {
            return ((XmlNodeList)c).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CJ99q4TOAxQET7Ch6xS(object c, int e)
        {
            // The list indexer returns null for an index at or beyond Count rather than throwing.
            return ((XmlNodeList)c)[e];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EDD5vhTUy4AAFMaG6EO(object c)
        {
            // InnerXml returns markup, not decoded text. A value written as a&b comes back as
            // a&amp;b unless it is decoded afterwards.
            return ((XmlNode)c).InnerXml;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ahpsu0TxFOIrQoD8BVM(object c)
        {
            return global_Set.Dec_Pass((string)c);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type T6nEeSTdJKh7PJAvbIc(object c)
        {
            return ((FieldInfo)c).FieldType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Ry55UoT8nxgZycVw9d6(object c, Type e)
        {
            // ChangeType needs the value to implement IConvertible and throws for null when the
            // target is a value type. For example, "True" converts to bool, while "abc" converted
            // to int throws FormatException.
            return Convert.ChangeType(c, e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void qUI73RTDaAxDMiZnDJR(object c, object e, object g)
        {
            ((FieldInfo)c).SetValue(e, g);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type ElwKvbTk6gFpoFdvsbo(object c)
        {
            return ((PropertyInfo)c).PropertyType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Q7fDCuTiEGd1OBdL9HC(object c, object e, object g, object i)
        {
            ((PropertyInfo)c).SetValue(e, g, (object[])i);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object b3ELgrT0WflhRT0Cm33(object c)
        {
            return ((Exception)c).Message;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RyqfHbTrZFP0nlY8Dfd(object c, object e)
        {
            return string.Concat((string)c, (string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UNw5nMTG0rm8sjuLoZr(object c, object e)
        {
            return ((SymmetryCrypt)c).EncryptString((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Vx9vwKTA9xtq72cov7t(object c, object e, object g)
        {
            // Replace swaps every occurrence. An empty search string throws ArgumentException, and
            // a null replacement removes the matches.
            return ((string)c).Replace((string)e, (string)g);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object lhb1npTJd58tNu1BomS(object c, int e)
        {
            // Substring keeps everything from index e to the end: "abcdef" from 2 gives "cdef". An
            // index equal to the length gives an empty string, and one beyond it throws
            // ArgumentOutOfRangeException.
            return ((string)c).Substring(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object KmT8WfT1VdbBNVCok3c(object c, object e)
        {
            return ((SymmetryCrypt)c).DecryptString((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FKvow6TcrZQ9hgTB4r4(object c, object e, bool g)
        {
            // With the third argument true, an existing destination file is overwritten; with
            // false, it throws IOException. The destination directory must already exist.
            File.Copy((string)c, (string)e, g);
        }
    }
}
