/*
 * Sets the starting values of global_Set's static settings in its static constructor, and supplies
 * small static helpers that forward calls for the class. The constructor calls InitRuntime first.
 * It then assigns defaults: literals, enum member names, strings fetched by index through
 * LoadString, and file paths joined onto AppStartPath. The helpers cast their object arguments to
 * the real types and forward them to one of several targets: an IGlobalSetCache instance passed
 * in, the class's own 变量 methods, the ASP.NET session, DataType converters, IniSetting, or
 * global_Set property getters. Each helper is marked NoInlining, so the JIT keeps every call to it
 * a separate call.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Web;
using System.Web.SessionState;

namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// Runs once, before the first use of any static member of global_Set. If any assignment
        /// below throws, the runtime wraps the error in a TypeInitializationException and the type
        /// stays unusable for the rest of the process.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static global_Set()
        {
            // Called before every other statement, so each LoadString call and each path join
            // below runs only after InitRuntime has returned.
            InitRuntime();
            // No cache instance is attached at start. The Cache* helpers take their
            // IGlobalSetCache as an argument and do not read this field.
            iGlobalSetCache = null;
            isApp = false;
            // LoadString fetches an entry by integer index and returns it as object. The cast to
            // string throws InvalidCastException if the entry is not a string, and that would fail
            // the whole type initializer.
            _printCompanyName = (string)LoadString(5664);

            _JiFen_JinE = 10;
            _JiFen_ZheXian = 10;
            _JiFen_XiaoShu = 0;

            _UseMultiCode = 0;
            _Allow特价商品积分 = true;
            _Allow产生负库存 = true;
            _isPrintMustCheck = true;
            _isSelectSellPrice = false;
            // Index 3450 is also loaded into sSoft_是否正式 further down, so both settings start with
            // the same text.
            _Is_启用副单位 = (string)LoadString(3450);
            _Is_自动计算主单位数量 = true;
            _date已处理日期 = "";
            _i几天后清空0库存 = 365;
            _Is_使用商品属性 = false;
            _Is_强制刷卡选顾客 = false;
            _Is_入库窗口禁止修改成本价 = false;
            _DB_备份路径 = (string)LoadString(3456);
            _is_连锁模式 = false;
            //是否启用条码包含功能
            _is_启用条码包含功能 = false;
            _is_售价方案 = "";
            _str_折扣规则 = (string)LoadString(3496);
            // Enum ToString stores the member's name, not its number, so any code that compares
            // this setting must compare against that name string.
            _str_成本核算 = Type_成本核算.个别计价法.ToString();
            _Is_启用有效期 = false;
            _Is_启用库存区分供应商 = false;
            _is_启用顾客积分自定义 = false;
            _i商品近效期天数 = 30;
            _is_显示期初建账页 = true;
            _date最后上传日期 = "";
            _Used_用户号 = "";
            _str_商品条码生成规则 = (string)LoadString(5680);
            _is_商品条码生成 = false;
            _str_售价取整单位 = (string)LoadString(3532);
            _str_售价进位规则 = (string)LoadString(3538);
            _i销售几天后不能退货 = 30;
            _str_商品重复检测 = (string)LoadString(3550);
            _is_检测数值过大的错误 = true;
            // A single MobilePayMent is created here and held in a static field, so every reader
            // of payment shares this one instance.
            payment = new MobilePayMent();
            //用户卡号
            _str_用户卡号 = "";
            //用户密码
            _str_用户密码 = "";
            // Stored as the enum member's name, the same way as _str_成本核算.
            str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
            // DateTime.MinValue is the earliest value DateTime can hold, so any real time compares
            // as later than this default.
            dt_宣传信息不显示 = DateTime.MinValue;
            str_新海账号 = "";
            str_新海密码 = "";
            str_服务器IP = "";
            //实例名或端口号
            str_实例名或端口号 = "";
            int_新海通道_端口号 = 9090;
            Is_启用新海账号服务 = true;
            Is_启用新海远程通道服务 = true;
            is_显示虚拟库存 = false;
            type_显示虚拟库存方式 = (string)LoadString(5780);
            use_code = (string)LoadString(5792);
            reg_code = "";
            install_Date = (string)LoadString(5848);
            lastOperator = "";
            lastOffice = "";
            _LimitLibID = 0;
            //程序名
            programName = "";
            int_本机默认业务员ID = 0;
            sLoginName = (string)LoadString(5872);
            sPassword = "";
            //服务器名
            sServerName = (string)LoadString(5880);
            sIniDataBase = (string)LoadString(5902);
            sDBToolPwd = (string)LoadString(5920);
            is启用动画线 = true;
            //默认打印票据格式
            SellReportFormat = (string)LoadString(5930);
            isDefaultPrice_History = false;
            sn_短信群发 = "";
            pw_短信群发 = "";
            qydm_短信群发 = "";
            //是否启用条码部分匹配
            is启用条码部分匹配 = false;
            //条码开始位
            i_条码开始位 = 1;
            //条码长度
            i_条码长度 = 1;
            _type_入库价格输入 = (string)LoadString(5940);
            str_本机操作员ID = "";
            str_本机业务员ID = "";
            type_商品选择模式 = (string)LoadString(5964);
            sMoneyBoxPort = (string)LoadString(5976);
            sCustomerDisplayPort = (string)LoadString(5988);
            sCustomerDisplayBrand = (string)LoadString(6002);
            sCustomerDisplayPortBit = (string)LoadString(6010);
            iAutoUnLockMoneyBox = 0;
            sReportStyle = (string)LoadString(6022);

            sReportTitle1 = "";
            sReportTitle2 = "";
            sReportFootnote1 = "";
            sReportFootnote2 = "";
            iPrintPiaoWithPay = 1;
            is_Pos显示打印预览 = false;
            Pos_OutLib = "";
            Pos_OutLib_Fixed = true;
            PosKey = (string)LoadString(6046);

            is_启用电子秤 = false;
            str_电子秤_商品条码 = (string)LoadString(6294);
            str_电子秤_金额 = (string)LoadString(6304);
            str_电子秤_单价 = (string)LoadString(6316);
            str_电子秤_金额_小数位 = (string)LoadString(6326);
            // Uses the same index, 6326, as the line above, so the amount and unit-price
            // decimal-place settings start out equal.
            str_电子秤_单价_小数位 = (string)LoadString(6326);
            addGoodsType = (string)LoadString(6332);
            str_弹出钱箱密码 = "";
            str_界面放大倍数 = (string)LoadString(6348);
            Cloud_Date = "";
            is_启用网店功能 = false;
            int_间隔N秒抓包 = 3600;
            int_间隔N秒同步 = 3600;
            // Takes the full time of day from GetNow at type initialization, not a date-only
            // value.
            dt_最后抓包时间 = GetNow();
            is_找零自动变成预收款 = false;
            // Both this flag and str_单机数据库类型 below are set at start; nothing here keeps them
            // consistent with each other.
            isAccessDatabase = true;
            str_单机数据库类型 = (string)LoadString(6364);
            is_仓库软件 = false;
            is_沙箱测试 = false;
            int_SQL执行标记 = 0;

            //--云备份
            Cloud_Enable_云备份 = false;
            Cloud_Smtp端口 = 0;
            Cloud_Pop端口 = 0;
            Cloud_Smtp服务器地址 = "";
            Cloud_Pop服务器地址 = "";
            Cloud_User = "";
            Cloud_PassWord = "";
            Cloud_MaxBoxSiz = 2048;

            _ComputerNum = 1;
            en_版本名称 = en_软件版本.ver_标准版;
            //程序开始路径
            AppStartPath = (string)Concat2(GetStartupPath(), LoadString(6380));
            xmlFileName = (string)Concat2(AppStartPath, LoadString(6386));
            _xml_RightFile = "";
            ConnectString = "";
            //本机是否已注册
            isRegistered = false;
            willThrowSqlError = true;
            ReportPath = (string)Concat2(AppStartPath, LoadString(6436));
            // Calls GetNow a second time, separately from dt_最后抓包时间 above, so the two values can
            // differ by the time elapsed between the calls. .Date drops the time of day: a value
            // taken in the afternoon becomes midnight of the same day.
            CurrentDate = GetNow().Date;
            sSoftVersion = (string)LoadString(6454);
            sSoftSource = "";
            sSoft_是否正式 = (string)LoadString(3450);
            IsHave_表格工具使用权 = false;
            // Index 6466 is also used for sNowOfficeID two lines below, so the operator ID and
            // office ID start with the same text.
            sNowOperatorID = (string)LoadString(6466);
            _sNowOperatorName = (string)LoadString(6474);
            sNowOfficeID = (string)LoadString(6466);
            sNowOfficeName = "";
            sCurrentWindowName = "";
            //字符串LOG打印路径
            save_log_Path = (string)Concat2(AppStartPath, LoadString(6484));
            // default(Rectangle) is the empty rectangle, with X, Y, Width and Height all zero.
            MainFormContent = default(Rectangle);
            IInteraction = null;
            reg_type = "";
        }

        #region GlobalSetCache

        /// <summary>
        /// Casts c to IGlobalSetCache and e to string. An argument of the wrong type throws
        /// InvalidCastException, while a null e is passed on as a null string. The lookup goes to
        /// whatever cache instance the caller supplies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CacheGet变量(object c, object e)
        {
            return ((IGlobalSetCache)c).Get变量((string)e);
        }

        /// <summary>
        /// Returns a constant; NoInlining keeps each call a real call rather than letting the JIT
        /// replace it with the constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        /// <summary>
        /// Same as AlwaysTrue, with the opposite constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Typed variant of CacheGet变量 that calls GetString_变量. The Bool, Int and Decimal helpers
        /// below follow the same cast-and-forward pattern, each with its own typed getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CacheGetString变量(object c, object e)
        {
            return ((IGlobalSetCache)c).GetString_变量((string)e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CacheGetBool变量(object c, object e)
        {
            return ((IGlobalSetCache)c).Getbool_变量((string)e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CacheGetInt变量(object c, object e)
        {
            return ((IGlobalSetCache)c).GetInt_变量((string)e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal CacheGetDecimal变量(object c, object e)
        {
            return ((IGlobalSetCache)c).GetDecimal_变量((string)e);
        }

        /// <summary>
        /// Only c and e are cast; the new value g is passed on as object unchanged. The bool result
        /// comes straight from Update_变量.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CacheUpdate变量(object c, object e, object g)
        {
            return ((IGlobalSetCache)c).Update_变量((string)e, g);
        }

        /// <summary>
        /// Called as the first statement of the static constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.PVbs8I1zWTQjJ();
        }
        #endregion

        #region 字符串资源
        /// <summary>
        /// Looks up an entry by integer index and returns it as object, so each caller casts the
        /// result itself. The same index can be loaded more than once, as the constructor does with
        /// 3450, 6326 and 6466.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LoadString(int c)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(c);
        }
        #endregion

        #region 变量
        /// <summary>
        /// This region forwards to global_Set's own static 变量 methods rather than to an
        /// IGlobalSetCache instance. Its only conversion is the string cast of the name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetString变量(object c)
        {
            return global_Set.GetString_变量((string)c);
        }

        /// <summary>
        /// The value e is passed to Add_变量 as object without any conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Add变量(object c, object e)
        {
            Add_变量((string)c, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetInt变量(object c)
        {
            return GetInt_变量((string)c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetBool变量(object c)
        {
            return Getbool_变量((string)c);
        }
        #endregion

        #region Session
        /// <summary>
        /// HttpContext.Current is null outside an ASP.NET request. Passing that null on to
        /// GetSession then throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentContext()
        {
            return HttpContext.Current;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSession(object c)
        {
            // HttpContext.Session is null when session state is not enabled for the request.
            // GetSessionValue and SetSessionValue would then fail on that null.
            return ((HttpContext)c).Session;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSessionValue(object c, object e)
        {
            // The HttpSessionState indexer returns null for a key that is absent, so a missing
            // entry and a stored null look the same to the caller.
            return ((HttpSessionState)c)[(string)e];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IntFromObj(object c)
        {
            return DataType.int_from_obj(c);
        }

        /// <summary>
        /// Assigning through the indexer adds the key if it is new and replaces the value if the
        /// key already exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSessionValue(object c, object e, object g)
        {
            ((HttpSessionState)c)[(string)e] = g;
        }
        #endregion

        #region 属性读取
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StringFromObj(object c)
        {
            return DataType.string_from_obj(c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrintCompanyName()
        {
            return global_Set.printCompanyName;
        }

        /// <summary>
        /// SaveIniString and SaveIniDecimal call different SaveGlobalSet overloads; which one runs
        /// depends on the static type of the third argument. Both return that call's bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveIniString(object c, object e, object g)
        {
            return Frame.IniSetting.SaveGlobalSet((string)c, (string)e, (string)g);
        }

        /// <summary>
        /// Reads the JiFen_JinE property rather than its _JiFen_JinE backing field, so any logic in
        /// the property getter applies to the value returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetJiFenJinE()
        {
            return Frame.global_Set.JiFen_JinE;
        }

        /// <summary>
        /// The implicit conversion from int to decimal is exact and cannot overflow, because
        /// decimal covers the whole int range; for example, 10 becomes 10m. It lets int settings
        /// such as JiFen_JinE be passed to SaveIniDecimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal IntToDecimal(int c)
        {
            return c;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveIniDecimal(object c, object e, decimal dVal)
        {
            return Frame.IniSetting.SaveGlobalSet((string)c, (string)e, dVal);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetJiFenZheXian()
        {
            return Frame.global_Set.JiFen_ZheXian;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetJiFenXiaoShu()
        {
            return Frame.global_Set.JiFen_XiaoShu;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetAllow特价商品积分()
        {
            return Frame.global_Set.Allow特价商品积分;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetAllow产生负库存()
        {
            return Frame.global_Set.Allow产生负库存;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetUseMultiCode()
        {
            return Frame.global_Set.UseMultiCode;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetIs启用条码包含功能()
        {
            return Frame.global_Set.is_启用条码包含功能;
        }

        /// <summary>
        /// Returns object because Is_启用副单位 holds text, loaded through LoadString, despite its Is_
        /// prefix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetIs启用副单位()
        {
            return Frame.global_Set.Is_启用副单位;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetIs自动计算主单位数量()
        {
            return Frame.global_Set.Is_自动计算主单位数量;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetIsPrintMustCheck()
        {
            return Frame.global_Set.isPrintMustCheck;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetIsSelectSellPrice()
        {
            return Frame.global_Set.isSelectSellPrice;
        }

        /// <summary>
        /// date已处理日期 is a string and starts out empty, not a DateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDate已处理日期()
        {
            return Frame.global_Set.date已处理日期;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetI几天后清空0库存()
        {
            return global_Set.i几天后清空0库存;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetI商品近效期天数()
        {
            return global_Set.i商品近效期天数;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetIs强制刷卡选顾客()
        {
            return global_Set.Is_强制刷卡选顾客;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetIs入库窗口禁止修改成本价()
        {
            return global_Set.Is_入库窗口禁止修改成本价;
        }

        /// <summary>
        /// Returns the backup path as object; it starts out as the string loaded from index 3456.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDB备份路径()
        {
            return Frame.global_Set.DB_备份路径;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetIs连锁模式()
        {
            return Frame.global_Set.is_连锁模式;
        }

        /// <summary>
        /// is_售价方案 holds a string and starts empty despite its is_ prefix; callers must cast the
        /// result, not test it as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetIs售价方案()
        {
            return Frame.global_Set.is_售价方案;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStr折扣规则()
        {
            return Frame.global_Set.str_折扣规则;
        }

        /// <summary>
        /// Returns the stored enum member name, which starts as the name of Type_成本核算.个别计价法.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStr成本核算()
        {
            return Frame.global_Set.str_成本核算;
        }
        #endregion
    }
}
