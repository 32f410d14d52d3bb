/*
 * Holds process-wide configuration as static members of one partial class, so every caller reads
 * and writes the same values without needing an instance. A set of wrapper methods forwards key
 * lookups and writes to a pluggable IGlobalSetCache, and returns fixed defaults when no cache is
 * installed. Most settings properties choose their store through the static isApp flag. When it is
 * true they read and write the cache under a key equal to the property name; otherwise they use a
 * private static backing field. The remaining members are plain public static fields that ignore
 * isApp and are read and written directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Frame
{
    public partial class global_Set
    {
        #region 其他变量
        /// <summary>
        /// Shared store used by every wrapper below. Until it is non-null, each getter returns its
        /// default and each write is discarded. Replacing it with another instance leaves values
        /// written to the old one behind.
        /// </summary>
        public static IGlobalSetCache iGlobalSetCache;
        /// <summary>
        /// 获取变量
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static object Get变量(string key)
        {
            if (iGlobalSetCache != null)
                return iGlobalSetCache.Get变量(key);
            return null;
        }
        /// <summary>
        /// Falls back to the empty string rather than null. This differs from the non-app string
        /// properties, whose backing fields start as null.
        /// </summary>
        public static string GetString_变量(string key)
        {
            if (iGlobalSetCache != null)
                return iGlobalSetCache.GetString_变量(key);
            return "";
        }
        public static bool Getbool_变量(string key)
        {
            // The && short-circuits, so with no cache the call returns false without touching the
            // null reference.
            return  iGlobalSetCache!=null && iGlobalSetCache.Getbool_变量(key);
        }
        public static int GetInt_变量(string key)
        {
            // Returns 0 with no cache, so a caller cannot tell a missing cache from a stored zero.
            if (iGlobalSetCache != null)
                return iGlobalSetCache.GetInt_变量(key);
            return 0;
        }
        public static decimal GetDecimal_变量(string key)
        {
            if (iGlobalSetCache != null)
                return iGlobalSetCache.GetDecimal_变量(key);
            // The int literal 0 converts implicitly to decimal 0m.
            return 0;
        }
        public static void Add_变量(string key, object value)
        {
            // Writes are silently dropped when the cache is null. The value is passed as object,
            // so int and bool settings reach the cache boxed.
            if (iGlobalSetCache != null)
                iGlobalSetCache.Add_变量(key, value);
        }
        #endregion
        #region 公共属性
        //应用模式
        public static bool isApp;
        /// <summary>
        /// Read and written only while isApp is false. Once isApp is true, a value stored here
        /// earlier stays put but is no longer returned.
        /// </summary>
        private static string _printCompanyName;
        /// <summary>
        /// Every property from here down to str_成本核算 follows this pattern. The getter and setter
        /// test isApp on each call, so the flag can be flipped at runtime and the next access
        /// switches stores. Example: with isApp false, setting "A" fills _printCompanyName. After
        /// isApp becomes true, the getter asks the cache for key "printCompanyName" and returns
        /// that value, or "" with no cache, never "A".
        /// </summary>
        public static string printCompanyName
        {
            get
            {
                if (isApp)
                {
                    return GetString_变量("printCompanyName");
                }
                else
                {
                    return _printCompanyName;
                }
            }
            set
            {
                if (isApp)
                {
                    // This key must match the literal in the getter exactly; renaming one without
                    // the other makes reads miss the written value.
                    Add_变量("printCompanyName", value);
                    // The early return leaves the backing field untouched in app mode, so the two
                    // stores never mirror each other.
                    return;
                }
                _printCompanyName = value;
            }
        }
       

        private static Int32 _JiFen_JinE;
        /// <summary>
        /// Integer setting. With isApp true and no cache installed, setting it to 5 is discarded
        /// and reading it yields 0.
        /// </summary>
        public static Int32 JiFen_JinE
        {
            get
            {
                if (isApp)
                {
                    return GetInt_变量("JiFen_JinE");
                }
                else
                {
                    return _JiFen_JinE;
                }
            }
            set
            {
                if (isApp)
                {

                    Add_变量("JiFen_JinE", value);
                    return;
                }
                _JiFen_JinE = value;
            }
        }
        private static Int32 _JiFen_ZheXian;

        public static Int32 JiFen_ZheXian
        {
            get
            {
                if (isApp)
                {
                    return GetInt_变量("JiFen_ZheXian");
                }
                else
                {
                    return _JiFen_ZheXian;
                }
            }
            set
            {
                if (isApp)
                {

                    Add_变量("JiFen_ZheXian", value);
                    return;
                }
                _JiFen_ZheXian = value;
            }
        }
        private static Int32 _JiFen_XiaoShu;
        public static Int32 JiFen_XiaoShu
        {
            get
            {
                if (isApp)
                {
                    return GetInt_变量("JiFen_XiaoShu");
                }
                else
                {
                    return _JiFen_XiaoShu;
                }
            }
            set
            {
                if (isApp)
                {
                    Add_变量("JiFen_XiaoShu", value);
                    return;
                }
                _JiFen_XiaoShu = value;
            }
        }
        private static Int32 _UseMultiCode;
        /// <summary>
        /// In app mode the getter and setter both use the cache; otherwise the private field.
        /// </summary>
        public static Int32 UseMultiCode
        {
            get
            {
                if (isApp)
                {
                    return GetInt_变量("UseMultiCode");
                }
                else
                {
                    return _UseMultiCode;
                }
            }
            set { if (isApp) { Add_变量("UseMultiCode", value); return; } _UseMultiCode = value; }
        }
        private static bool _Allow特价商品积分;
        /// <summary>
        /// Boolean settings read through Getbool_变量, so whenever isApp is true and the cache is
        /// null they report false, whatever was last assigned.
        /// </summary>
        public static bool Allow特价商品积分
        {
            get
            {
                if (isApp)
                {
                    return Getbool_变量("Allow特价商品积分");
                }
                else
                {
                    return _Allow特价商品积分;
                }
            }
            set
            {
                if (isApp)
                {
                    Add_变量("Allow特价商品积分", value);
                    return;
                }
                _Allow特价商品积分 = value;
            }
        }
        private static bool _Allow产生负库存;
        public static bool Allow产生负库存
        {
            get
            {
                if (isApp)
                {
                    return Getbool_变量("Allow产生负库存");
                }
                else
                {
                    return _Allow产生负库存;
                }
            }
            set
            {
                if (isApp)
                {
                    Add_变量("Allow产生负库存", value);
                    return;
                }
                _Allow产生负库存 = value;
            }
        }
        private static bool _isPrintMustCheck;
        /// <summary>
        /// In app mode the getter and setter both use the cache; otherwise the private field.
        /// </summary>
        public static bool isPrintMustCheck
        {
            get
            {
                if (isApp)
                {
                    return Getbool_变量("isPrintMustCheck");
                }
                else
                {
                    return _isPrintMustCheck;
                }
            }
            set { if (isApp) { Add_变量("isPrintMustCheck", value); return; } _isPrintMustCheck = value; }
        }
        private static bool _isSelectSellPrice;
        public static bool isSelectSellPrice
        {
            get
            {
                if (isApp)
                {
                    return Getbool_变量("isSelectSellPrice");
                }
                else
                {
                    return _isSelectSellPrice;
                }
            }
            set
            {
                if (isApp)
                {
                    Add_变量("isSelectSellPrice", value);
                    return;
                }
                _isSelectSellPrice = value;
            }
        }
        private static string _Is_启用副单位;
        /// <summary>
        /// Holds a string rather than a bool; whatever text the cache or field holds is returned as
        /// is, with no parsing here.
        /// </summary>
        public static string Is_启用副单位
        {
            get
            {
                if (isApp)
                {
                    return GetString_变量("Is_启用副单位");
                }
                else
                {
                    return _Is_启用副单位;
                }
            }
            set { if (isApp) { Add_变量("Is_启用副单位", value); return; } _Is_启用副单位 = value; }
        }
        private static bool _Is_自动计算主单位数量;
        public static bool Is_自动计算主单位数量
        {
            get
            {
                if (isApp)
                {
                    return Getbool_变量("Is_自动计算主单位数量");
                }
                else
                {
                    return _Is_自动计算主单位数量;
                }
            }
            set { if (isApp) { Add_变量("Is_自动计算主单位数量", value); return; } _Is_自动计算主单位数量 = value; }
        }
        private static string _date已处理日期;
        /// <summary>
        /// The date is kept as a string. Neither store parses or validates it, so its format is
        /// whatever the setter was given.
        /// </summary>
        public static string date已处理日期
        {
            get
            {
                if (isApp)
                {
                    return GetString_变量("date已处理日期");
                }
                else
                {
                    return _date已处理日期;
                }
            }
            set { if (isApp) { Add_变量("date已处理日期", value); return; } _date已处理日期 = value; }
        }
        private static Int32 _i几天后清空0库存;
        /// <summary>
        /// In non-app mode an unset value reads as 0, the default for a static int field. This
        /// matches the cache fallback, so both modes start at 0.
        /// </summary>
        public static Int32 i几天后清空0库存
        {
            get
            {
                if (isApp)
                {
                    return GetInt_变量("i几天后清空0库存");
                }
                else
                {
                    return _i几天后清空0库存;
                }
            }
            set
            {
                if (isApp)
                {
                    Add_变量("i几天后清空0库存", value);
                    return;
                }
                _i几天后清空0库存 = value;
            }
        }
        private static bool _Is_使用商品属性;
        public static bool Is_使用商品属性
        {
            get
            {
                if (isApp)
                {
                    return Getbool_变量("Is_使用商品属性");
                }
                else
                {
                    return _Is_使用商品属性;
                }
            }
            set { if (isApp) { Add_变量("Is_使用商品属性", value); return; } _Is_使用商品属性 = value; }
        }
        private static bool _Is_强制刷卡选顾客;
        public static bool Is_强制刷卡选顾客
        {
            get
            {
                if (isApp)
                {
                    return Getbool_变量("Is_强制刷卡选顾客");
                }
                else
                {
                    return _Is_强制刷卡选顾客;
                }
            }
            set { if (isApp) { Add_变量("Is_强制刷卡选顾客", value); return; } _Is_强制刷卡选顾客 = value; }
        }
        private static bool _Is_入库窗口禁止修改成本价;
        public static bool Is_入库窗口禁止修改成本价
        {
            get
            {
                if (isApp)
                {
                    return Getbool_变量("Is_入库窗口禁止修改成本价");
                }
                else
                {
                    return _Is_入库窗口禁止修改成本价;
                }
            }
            set { if (isApp) { Add_变量("Is_入库窗口禁止修改成本价", value); return; } _Is_入库窗口禁止修改成本价 = value; }
        }
        private static string _DB_备份路径;
        /// <summary>
        /// The path is stored as given; nothing here checks that it exists or is well formed.
        /// </summary>
        public static string DB_备份路径
        {
            get
            {
                if (isApp)
                {
                    return GetString_变量("DB_备份路径");
                }
                else
                {
                    return _DB_备份路径;
                }
            }
            set { if (isApp) { Add_变量("DB_备份路径", value); return; } _DB_备份路径 = value; }
        }
        private static bool _is_连锁模式;
        public static bool is_连锁模式
        {
            get
            {

                if (isApp)
                {
                    return Getbool_变量("is_连锁模式");
                }
                else
                {
                    return _is_连锁模式;
                }
            }
            set
            {
                if (isApp)
                {
                    Add_变量("is_连锁模式", value);
                    return;
                }
                _is_连锁模式 = value;
            }
        }
        private static bool _is_启用条码包含功能;
        public static bool is_启用条码包含功能
        {
            get
            {
                if (isApp)
                {
                    return Getbool_变量("is_启用条码包含功能");
                }
                else
                {
                    return _is_启用条码包含功能;
                }
            }
            set { if (isApp) { Add_变量("is_启用条码包含功能", value); return; } _is_启用条码包含功能 = value; }
        }
        private static string _is_售价方案;
        /// <summary>
        /// Holds a string despite the is_ prefix, and in app mode it is read through GetString_变量.
        /// </summary>
        public static string is_售价方案
        {
            get
            {
                if (isApp)
                {
                    return GetString_变量("is_售价方案");
                }
                else
                {
                    return _is_售价方案;
                }
            }
            set
            {
                if (isApp)
                {
                    Add_变量("is_售价方案", value);
                    return;
                }
                _is_售价方案 = value;
            }
        }
        private static string _str_折扣规则;
        /// <summary>
        /// The rule text is held without parsing; any interpretation happens wherever it is read.
        /// </summary>
        public static string str_折扣规则
        {
            get
            {
                if (isApp)
                {
                    return GetString_变量("str_折扣规则");
                }
                else
                {
                    return _str_折扣规则;
                }
            }
            set
            {
                if (isApp)
                {
                    Add_变量("str_折扣规则", value);
                    return;
                }
                _str_折扣规则 = value;
            }
        }
        private static string _str_成本核算;
        /// <summary>
        /// This is the last property using the dual-store pattern; the members after it are not
        /// affected by isApp.
        /// </summary>
        public static string str_成本核算
        {
            get
            {
                if (isApp)
                {
                    return GetString_变量("str_成本核算");
                }
                else
                {
                    return _str_成本核算;
                }
            }
            set
            {
                if (isApp)
                {
                    Add_变量("str_成本核算", value);
                    return;
                }
                _str_成本核算 = value;
            }
        }
        /// <summary>
        /// These private fields have no property here, so isApp does not route them and they are
        /// reachable only from inside the class.
        /// </summary>
        private static bool _Is_启用有效期;
     

        private static bool _Is_启用库存区分供应商;
       

        private static bool _is_启用顾客积分自定义;
      
        private static Int32 _i商品近效期天数;
       
        private static bool _is_显示期初建账页;
    
        private static string _date最后上传日期;
        

        private static string _Used_用户号;
      

        private static string _str_每日一报手机号;
       

        private static string _str_商品条码生成规则;
       

        private static bool _is_商品条码生成;
       

        private static string _str_售价取整单位;
       
        private static string _str_售价进位规则;
       

        private static Int32 _i销售几天后不能退货;
        private static string _str_商品重复检测;
        
        private static bool _is_检测数值过大的错误;
        
        #endregion
        #region 移动支付
        /// <summary>
        /// Starts as null and is not created here, so code using it must check for null until
        /// something assigns it.
        /// </summary>
        public static MobilePayMent payment = null; //第三方手机网银
       
        #endregion
        #region 流通助手
        /// <summary>
        /// Private like the fields above it, and likewise not tied to isApp or the cache.
        /// </summary>
        private static string _str_用户卡号;
       
        private static string _str_用户密码;
        #endregion
        #region 新海服务器通道服务
        //公共属性   
        public static string str_IP获取方式;
        /// <summary>
        /// As a DateTime, it holds DateTime.MinValue until assigned.
        /// </summary>
        public static DateTime dt_宣传信息不显示;
        //新海账号
        public static string str_新海账号;
        public static string str_新海密码;
        //服务器IP
        public static string str_服务器IP;
        public static string str_实例名或端口号;
        /// <summary>
        /// A plain int that stays 0 until set; nothing here checks that it is a valid port number.
        /// </summary>
        public static int int_新海通道_端口号;
        //服务器通道服务和远程通道服务
        public static bool Is_启用新海账号服务;
        public static bool Is_启用新海远程通道服务;
        #endregion
        #region 公共静态变量
        //全局变量
        public static bool is_显示虚拟库存;
        public static string type_显示虚拟库存方式;
        public static string use_code;
        public static string reg_code;
        public static string install_Date;
        public static string lastOperator;
        public static string lastOffice;
        /// <summary>
        /// Public despite its underscore prefix, and not wrapped by a property, so any code can
        /// change it directly.
        /// </summary>
        public static int _LimitLibID;
        //是否用于只能操作部分软件模块
        public static string programName;
        public static int int_本机默认业务员ID;
        public static string sLoginName;
        public static string sPassword;
        public static string sServerName;
        public static string sIniDataBase;
        public static string sDBToolPwd;

        public static bool is启用动画线;
        public static string SellReportFormat;//销售打印网格
        public static bool isDefaultPrice_History;//价格历史默认单位
        //短信
        public static string sn_短信群发;
        public static string pw_短信群发;
        public static string qydm_短信群发;

        //扫描枪
        public static bool is启用条码部分匹配;
        /// <summary>
        /// Both start at 0. Nothing here keeps them in range or relates them to is启用条码部分匹配.
        /// </summary>
        public static  int i_条码开始位;
        public static  int i_条码长度;

        private static string _type_入库价格输入;

        
        public static string str_本机操作员ID;
        public static string str_本机业务员ID;
        public static string type_商品选择模式;
        #region silde 
        public static string sMoneyBoxPort;
        //COM1：下接出纳助手，上接电脑　BaudRate=9600，DataBits=8，Parity=0，StopBits=1
        public static string sCustomerDisplayPort;
        //COM2：下接顾客显示器，上接电脑　BaudRate=19200，DataBits=8，Parity=0，StopBits=2
        /// <summary>
        /// CustomerDisplay
        /// </summary>
        public static string sCustomerDisplayBrand;
        //顾客显示器品牌，Carry-CD,Partner,Evision,Cynber
        public static string sCustomerDisplayPortBit;//"9600,8,0,1" 或职 "2400,8,0,1"
        /// <summary>
        /// An int rather than a bool, as is iPrintPiaoWithPay below, so the meaning of each value
        /// depends on the code that reads it.
        /// </summary>
        public static int iAutoUnLockMoneyBox;//是否自动巡检出纳助手
        public static string sReportStyle;//小票样式 admin,Standard
        public static string sReportTitle1;
        public static string sReportTitle2;
        public static string sReportFootnote1;
        public static string sReportFootnote2;
        public static int iPrintPiaoWithPay;
        public static bool is_Pos显示打印预览;
        #endregion

        public static string Pos_OutLib;
        public static bool Pos_OutLib_Fixed;
        public static string PosKey;

        #region 电子称
        public static bool is_启用电子秤;
        public static string str_电子秤_商品条码;
        public static string str_电子秤_金额;
        public static string str_电子秤_单价;
        /// <summary>
        /// The decimal-place settings are kept as strings; nothing here converts them to numbers.
        /// </summary>
        public static string str_电子秤_金额_小数位;
        public static string str_电子秤_单价_小数位;
        #endregion
        public static string addGoodsType;
        public static string str_弹出钱箱密码;
        public static string str_界面放大倍数;
       
        #region 云功能
        /// <summary>
        /// Kept as a string, unlike dt_最后抓包时间 below, which is a DateTime and holds
        /// DateTime.MinValue until set.
        /// </summary>
        public static string Cloud_Date;//http 抓包时间
        public static bool is_启用网店功能;
        /// <summary>
        /// Both intervals default to 0 and are not range-checked here.
        /// </summary>
        public static int int_间隔N秒抓包;
        public static int int_间隔N秒同步;
        public static DateTime dt_最后抓包时间;
        public static bool is_找零自动变成预收款;
        #endregion
        public static bool isAccessDatabase;
        public static string str_单机数据库类型;
        public static bool is_仓库软件;
       

        public static bool is_沙箱测试;
        public static int int_SQL执行标记;
        public static bool Cloud_Enable_云备份;
        public static int Cloud_Smtp端口;
        public static int Cloud_Pop端口;
        public static string Cloud_Smtp服务器地址;
        public static string Cloud_Pop服务器地址;
        public static string Cloud_User;
        public static string Cloud_PassWord;
        /// <summary>
        /// A Decimal that defaults to 0m until assigned.
        /// </summary>
        public static Decimal Cloud_MaxBoxSiz;
        private static Int32 _ComputerNum;
        /// <summary>
        /// Starts as the enum's zero value, whichever member of en_软件版本 that is, until something
        /// assigns it.
        /// </summary>
        public static en_软件版本 en_版本名称;
        public static string AppStartPath;

        /// <summary>
        /// 注册数据文件
        /// </summary>
        public static string xmlFileName;
        private static string _xml_RightFile;
     
        /// <summary>
        /// Null until assigned; nothing here builds or validates the string.
        /// </summary>
        public static string ConnectString;
        public static bool isRegistered;//是否已注册
        public static bool willThrowSqlError;//是否需要抛出sql错误，并终止程序
        public static string ReportPath;
        /// <summary>
        /// Nothing here refreshes it, so it keeps the last assigned value, DateTime.MinValue at
        /// start.
        /// </summary>
        public static DateTime CurrentDate;    //当前日期，界面上的
        public static string sSoftVersion;    //软件版本
        public static string sSoftSource;    //源码说明
        public static string sSoft_是否正式;
        public static bool IsHave_表格工具使用权;

        public static string sNowOperatorID;//当前操作员
        private static string _sNowOperatorName;
       
       /// <summary>
        ///当前机构ID
       /// </summary>
        public static string sNowOfficeID;//当前机构
        public static string sNowOfficeName;
        public static string sCurrentWindowName;
        #endregion

        public static string save_log_Path;//保存日志文件路径
        //显示在查询主界面的几个控件
        public static Control Ctrl_库存;
        public static Control Ctrl_现金;
        public static Control Ctrl_应收;
        public static Control Ctrl_应付;
        /// <summary>
        /// Rectangle is a struct, so it starts as Rectangle.Empty and each read returns a copy
        /// rather than a live view.
        /// </summary>
        public static Rectangle MainFormContent;
        /// <summary>
        /// Explicitly null, so callers must check it before use until an implementation is
        /// assigned.
        /// </summary>
        public static IInterAction IInteraction=null;
        public static string reg_type;

        #region 公共构造方法
        /// <summary>
        /// Every member is static, so an instance made with this empty constructor carries no state
        /// of its own, and all callers share the same values.
        /// </summary>
        public global_Set()
        {
        }
        #endregion
    }
}
