/*
 * Static settings on the shared global_Set partial class, each read and written through one of two
 * stores chosen by the isApp flag. When isApp is true a getter asks Frame.Client.DoClient for the
 * value by a string key and casts the returned object to the property's type; otherwise it returns
 * a backing field declared elsewhere in the class. Some setters mirror this by sending the value
 * to the same key through SetData, while others always write only the local field. Because isApp
 * is read on every access, changing it switches where later reads and writes go, and values in one
 * store are not copied to the other.
 */
using System.Windows.Forms;

namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// Full remote pair: the getter and setter use the same key, "Frame.global_Set." plus the
        /// property name, so a value set in app mode is the value later read back.
        /// </summary>
        public static bool Is_启用有效期
        {
            get
            {
                if (isApp)
                {
                    // The object from OperaData is unboxed to bool, so a null result throws
                    // NullReferenceException and any other boxed type throws InvalidCastException.
                    return (bool)Frame.Client.DoClient.OperaData("Frame.global_Set.Is_启用有效期");
                }
                else
                {
                    return global_Set._Is_启用有效期;
                }
            }
            set
            {
                if (isApp)
                {
                    // The value is passed as object and boxed here; the local _Is_启用有效期 field is
                    // left unchanged in app mode.
                    Frame.Client.DoClient.SetData("Frame.global_Set.Is_启用有效期", value);
                }
                else
                {
                    global_Set._Is_启用有效期 = value;
                }
            }
        }


        /// <summary>
        /// Same pattern as Is_启用有效期, with the key built from this property's name.
        /// </summary>
        public static bool Is_启用库存区分供应商
        {
            get
            {
                if (isApp)
                {
                    return (bool)Frame.Client.DoClient.OperaData("Frame.global_Set.Is_启用库存区分供应商");
                }
                else
                {
                    return global_Set._Is_启用库存区分供应商;
                }
            }
            set
            {
                if (isApp)
                {
                    Frame.Client.DoClient.SetData("Frame.global_Set.Is_启用库存区分供应商", value);
                }
                else
                {
                    global_Set._Is_启用库存区分供应商 = value;
                }
            }
        }

        /// <summary>
        /// Same full pattern; note that this name starts with a lowercase "is_", and the key string
        /// repeats it exactly, case included.
        /// </summary>
        public static bool is_启用顾客积分自定义
        {
            get
            {
                if (isApp)
                {
                    return (bool)Frame.Client.DoClient.OperaData("Frame.global_Set.is_启用顾客积分自定义");
                }
                else
                {
                    return global_Set._is_启用顾客积分自定义;
                }
            }
            set
            {
                if (isApp)
                {
                    Frame.Client.DoClient.SetData("Frame.global_Set.is_启用顾客积分自定义", value);
                }
                else
                {
                    global_Set._is_启用顾客积分自定义 = value;
                }
            }
        }

        /// <summary>
        /// Read-only remote, write-local: the getter follows isApp, but the setter never checks it.
        /// </summary>
        public static int i商品近效期天数
        {
            get
            {
                if (isApp)
                {
                    // Unboxing to int needs a boxed int exactly; a boxed long or a string holding
                    // digits would throw InvalidCastException.
                    return (int)Frame.Client.DoClient.OperaData("Frame.global_Set.i商品近效期天数");
                }
                else
                {
                    return global_Set._i商品近效期天数;
                }
            }
            set
            {
                // In app mode this write lands only in the local field, and the getter keeps
                // returning the remote value, so the assignment is not visible through this
                // property until isApp is false.
                global_Set._i商品近效期天数 = value;
            }
        }

        /// <summary>
        /// Same read-remote, write-local shape as i商品近效期天数.
        /// </summary>
        public static bool is_显示期初建账页
        {
            get
            {
                if (isApp)
                {
                    return (bool)Frame.Client.DoClient.OperaData("Frame.global_Set.is_显示期初建账页");
                }
                else
                {
                    return global_Set._is_显示期初建账页;
                }
            }
            set
            {
                global_Set._is_显示期初建账页 = value;
            }
        }

        /// <summary>
        /// The value stays a plain string with no date parsing, so callers get whatever text the
        /// store holds.
        /// </summary>
        public static string date最后上传日期
        {
            get
            {
                if (isApp)
                {
                    // A reference cast to string lets a null result through as null, unlike the
                    // bool and int properties; a non-string object still throws
                    // InvalidCastException.
                    return (string)Frame.Client.DoClient.OperaData("Frame.global_Set.date最后上传日期");
                }
                else
                {
                    return global_Set._date最后上传日期;
                }
            }
            set
            {
                global_Set._date最后上传日期 = value;
            }
        }

        /// <summary>
        /// Read-remote, write-local: the setter changes only _Used_用户号.
        /// </summary>
        public static string Used_用户号
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.OperaData("Frame.global_Set.Used_用户号");
                }
                else
                {
                    return global_Set._Used_用户号;
                }
            }
            set
            {
                global_Set._Used_用户号 = value;
            }
        }

        /// <summary>
        /// Same read-remote, write-local shape, storing the text as given without checking its
        /// format.
        /// </summary>
        public static string str_每日一报手机号
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.OperaData("Frame.global_Set.str_每日一报手机号");
                }
                else
                {
                    return global_Set._str_每日一报手机号;
                }
            }
            set
            {
                global_Set._str_每日一报手机号 = value;
            }
        }




        /// <summary>
        /// Full remote pair for a string value; both accessors share one key, so a rule set in app
        /// mode is read back unchanged.
        /// </summary>
        public static string str_商品条码生成规则
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.OperaData("Frame.global_Set.str_商品条码生成规则");
                }
                else
                {
                    return global_Set._str_商品条码生成规则;
                }
            }
            set
            {
                if (isApp)
                {
                    Frame.Client.DoClient.SetData("Frame.global_Set.str_商品条码生成规则", value);
                }
                else
                {
                    global_Set._str_商品条码生成规则 = value;
                }
            }
        }

        /// <summary>
        /// Full remote pair for a bool, so the same unboxing rules as Is_启用有效期 apply on read.
        /// </summary>
        public static bool is_商品条码生成
        {
            get
            {
                if (isApp)
                {
                    return (bool)Frame.Client.DoClient.OperaData("Frame.global_Set.is_商品条码生成");
                }
                else
                {
                    return global_Set._is_商品条码生成;
                }
            }
            set
            {
                if (isApp)
                {
                    Frame.Client.DoClient.SetData("Frame.global_Set.is_商品条码生成", value);
                }
                else
                {
                    global_Set._is_商品条码生成 = value;
                }
            }
        }

        /// <summary>
        /// Read-remote, write-local: the text is stored as given, and this code reads and writes it
        /// without parsing.
        /// </summary>
        public static string str_售价取整单位
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.OperaData("Frame.global_Set.str_售价取整单位");
                }
                else
                {
                    return global_Set._str_售价取整单位;
                }
            }
            set
            {
                global_Set._str_售价取整单位 = value;
            }
        }

        /// <summary>
        /// Same read-remote, write-local shape as str_售价取整单位.
        /// </summary>
        public static string str_售价进位规则
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.OperaData("Frame.global_Set.str_售价进位规则");
                }
                else
                {
                    return global_Set._str_售价进位规则;
                }
            }
            set
            {
                global_Set._str_售价进位规则 = value;
            }
        }

        /// <summary>
        /// Full remote pair for an int; the value is passed on without any range check, so zero or
        /// negative numbers are stored as given.
        /// </summary>
        public static int i销售几天后不能退货
        {
            get
            {
                if (isApp)
                {
                    return (int)Frame.Client.DoClient.OperaData("Frame.global_Set.i销售几天后不能退货");
                }
                else
                {
                    return global_Set._i销售几天后不能退货;
                }
            }
            set
            {
                if (isApp)
                {
                    Frame.Client.DoClient.SetData("Frame.global_Set.i销售几天后不能退货", value);
                }
                else
                {
                    global_Set._i销售几天后不能退货 = value;
                }
            }
        }

        /// <summary>
        /// Read-remote, write-local string setting.
        /// </summary>
        public static string str_商品重复检测
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.OperaData("Frame.global_Set.str_商品重复检测");
                }
                else
                {
                    return global_Set._str_商品重复检测;
                }
            }
            set
            {
                global_Set._str_商品重复检测 = value;
            }
        }

        /// <summary>
        /// Read-remote, write-local bool setting; a null remote result throws on the unboxing cast.
        /// </summary>
        public static bool is_检测数值过大的错误
        {
            get
            {
                if (isApp)
                {
                    return (bool)Frame.Client.DoClient.OperaData("Frame.global_Set.is_检测数值过大的错误");
                }
                else
                {
                    return global_Set._is_检测数值过大的错误;
                }
            }
            set
            {
                global_Set._is_检测数值过大的错误 = value;
            }
        }


        /// <summary>
        /// The key here is a call-like expression string with an escaped quoted argument, plus a
        /// second argument "jm000". Getter and setter send the identical pair, so reads and writes
        /// meet at the same remote entry.
        /// </summary>
        public static int LimitLibID
        {
            get
            {
                if (isApp)
                {
                    // Both strings must match the setter's pair exactly; changing either one in
                    // only one accessor splits reads from writes.
                    return (int)Frame.Client.DoClient.OperaData("Frame.Frame.OperatorManage.Right.OperatorRight.get_Right(\"系统右键-库存监控处理\")", "jm000");
                }
                else
                {
                    return global_Set._LimitLibID;
                }
            }
            set
            {
                if (isApp)
                {
                    // SetData takes the key, the "jm000" argument and the value, in that order.
                    Frame.Client.DoClient.SetData("Frame.Frame.OperatorManage.Right.OperatorRight.get_Right(\"系统右键-库存监控处理\")", "jm000", value);
                }
                else
                {
                    global_Set._LimitLibID = value;
                }

            }
        }




        /// <summary>
        /// Unlike the properties above, the getter reads through Execute rather than OperaData,
        /// while the setter still writes with SetData, using the same key and "jm000" argument.
        /// </summary>
        public static string type_入库价格输入
        {
            get
            {
                if (isApp)
                {
                    // Execute's result is cast with a reference cast, so null passes through and a
                    // non-string throws InvalidCastException.
                    return (string)Frame.Client.DoClient.Execute("Frame.Frame.OperatorManage.Right.OperatorRight.get_Right(\"系统右键-入库价格输入\")", "jm000");
                }
                else
                {
                    return global_Set._type_入库价格输入;
                }
            }
            set
            {
                if (isApp)
                {
                    Frame.Client.DoClient.SetData("Frame.Frame.OperatorManage.Right.OperatorRight.get_Right(\"系统右键-入库价格输入\")", "jm000", value);
                }
                else
                {
                    global_Set._type_入库价格输入 = value;
                }

            }
        }





        /// <summary>
        /// Full remote pair using the get_Right key form, read through OperaData and unboxed to
        /// int.
        /// </summary>
        public static int ComputerNum
        {
            get
            {
                if (isApp)
                {
                    return (int)Frame.Client.DoClient.OperaData("Frame.Frame.OperatorManage.Right.OperatorRight.get_Right(\"系统右键-限制终端数量\")", "jm000");
                }
                else
                {
                    return global_Set._ComputerNum;
                }
            }
            set
            {
                if (isApp)
                {
                    Frame.Client.DoClient.SetData("Frame.Frame.OperatorManage.Right.OperatorRight.get_Right(\"系统右键-限制终端数量\")", "jm000", value);
                }
                else
                {
                    global_Set._ComputerNum = value;
                }
            }
        }
        

        /// <summary>
        /// Read-remote, write-local: a value set in app mode goes only to _str_用户卡号 and is not sent
        /// to the remote store.
        /// </summary>
        public static string str_用户卡号
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.OperaData("Frame.global_Set.str_用户卡号");
                }
                else
                {
                    return global_Set._str_用户卡号;
                }
            }
            set
            {
                global_Set._str_用户卡号 = value;
            }
        }


        /// <summary>
        /// Read-remote, write-local: in app mode the setter changes only _str_用户密码, and this code
        /// sends nothing to the remote store.
        /// </summary>
        public static string str_用户密码
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.OperaData("Frame.global_Set.str_用户密码");
                }
                else
                {
                    return global_Set._str_用户密码;
                }
            }
            set
            {
                global_Set._str_用户密码 = value;
            }
        }



        /// <summary>
        /// The read goes through Execute with the get_Right key, but the setter writes only
        /// _xml_RightFile, so in app mode an assigned value is not what the getter returns.
        /// </summary>
        public static string xml_RightFile
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.Execute("Frame.Frame.OperatorManage.Right.OperatorRight.get_Right(\"系统右键-权限文件设置\")", "jm000");
                }
                else
                {
                    return global_Set._xml_RightFile;
                }
            }
            set
            {
                global_Set._xml_RightFile = value;
            }
        }



        /// <summary>
        /// Full remote pair through OperaData and SetData on one get_Right key. This is the last
        /// property, and it keeps the same isApp split as the rest.
        /// </summary>
        public static string sNowOperatorName
        {
            get
            {
                if (isApp)
                {
                    return (string)Frame.Client.DoClient.OperaData("Frame.Frame.OperatorManage.Right.OperatorRight.get_Right(\"系统右键-取操作员姓名\")", "jm000");
                }
                else
                {
                    return global_Set._sNowOperatorName;
                }
            }
            set
            {
                if (isApp)
                {
                    Frame.Client.DoClient.SetData("Frame.Frame.OperatorManage.Right.OperatorRight.get_Right(\"系统右键-取操作员姓名\")", "jm000", value);
                }
                else
                {
                    global_Set._sNowOperatorName = value;
                }
            }
        }
    }
}
